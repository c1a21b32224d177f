// Stand-in for the Unity engine: scene objects. An object lives in the engine's scene registry
// from its creation until it is destroyed or its scene ends.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		private bool selfActive = true;
		internal bool keptOnLoad;

		public string tag = "Untagged";

		public Transform transform { get; private set; }

		public GameObject gameObject
		{
			get { return this; }
		}

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.Register(this);
		}

		public bool activeSelf
		{
			get { return selfActive; }
		}

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
					if (!t.gameObject.selfActive)
						return false;
				return !destroyed;
			}
		}

		/// <summary>Finds an active object by name, or by a path of names separated by '/'.</summary>
		public static GameObject Find(string name)
		{
			string[] path = name.Trim('/').Split('/');
			foreach (GameObject go in Engine.LiveObjects())
			{
				if (go.name != path[0] || !go.activeInHierarchy)
					continue;
				if (path.Length == 1)
					return go;
				Transform found = go.transform.FindChild(string.Join("/", path, 1, path.Length - 1));
				if (found != null && found.gameObject.activeInHierarchy)
					return found.gameObject;
			}
			return null;
		}

		/// <summary>Finds the active objects that carry the tag.</summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// A tag that was never defined gives an empty array in this stub, where Unity throws a
			// UnityException.
			List<GameObject> found = new List<GameObject>();
			foreach (GameObject go in Engine.LiveObjects())
				if (go.tag == tag && go.activeInHierarchy)
					found.Add(go);
			return found.ToArray();
		}

		public void SetActive(bool value)
		{
			if (selfActive == value)
				return;
			List<Behaviour> before = ActiveBehaviours();
			selfActive = value;
			if (value)
			{
				foreach (Behaviour b in ActiveBehaviours())
					if (!before.Contains(b))
						Engine.Enable(b);
			}
			else
			{
				foreach (Behaviour b in before)
					if (b.enabled && b.awoken)
						Engine.Message(b, "OnDisable");
			}
		}

		private List<Behaviour> ActiveBehaviours()
		{
			List<Behaviour> list = new List<Behaviour>();
			CollectActive(this, list);
			return list;
		}

		private static void CollectActive(GameObject go, List<Behaviour> list)
		{
			if (!go.activeInHierarchy)
				return;
			foreach (Component c in go.components)
				if (c is Behaviour b)
					list.Add(b);
			foreach (Transform child in go.transform.children)
				CollectActive(child.gameObject, list);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>Creates the component (private constructors too), then sends Awake and, if
		/// the object is active, OnEnable; Start follows before its first frame.</summary>
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (c is Behaviour b && activeInHierarchy)
				Engine.Enable(b);
			return c;
		}

		internal void RemoveComponent(Component c)
		{
			if (c is Behaviour b && b.enabled && activeInHierarchy && b.awoken)
				Engine.Message(b, "OnDisable");
			// OnDestroy goes to every component here, even one whose Awake never ran because its
			// object was never active; Unity calls OnDestroy only on objects that were active
			// before.
			Engine.Message(c, "OnDestroy");
			components.Remove(c);
			c.destroyed = true;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
				if (c is T t)
					return t;
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c))
					return c;
			return null;
		}

		/// <summary>Searches this object and its active children, depth first.</summary>
		public T GetComponentInChildren<T>()
		{
			if (!activeInHierarchy)
				return default(T);
			T own = GetComponent<T>();
			if (own != null)
				return own;
			foreach (Transform child in transform.children)
			{
				T found = child.gameObject.GetComponentInChildren<T>();
				if (found != null)
					return found;
			}
			return default(T);
		}

		/// <summary>Calls the named method on every script of this object that has it.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			// A name that no component has is dropped silently here; Unity's SendMessage logs an
			// error by default when there is no receiver.
			foreach (Component c in components.ToArray())
				Engine.Message(c, methodName, value);
		}

		internal void DestroyNow()
		{
			if (destroyed)
				return;
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.DestroyNow();
			foreach (Component c in components.ToArray())
				if (!(c is Transform))
					RemoveComponent(c);
			if (transform.parent != null)
				transform.parent.children.Remove(transform);
			destroyed = true;
			transform.destroyed = true;
			Engine.Unregister(this);
		}

		/// <summary>Copies this object, its children and the fields of its components. Fields
		/// that point inside the copied hierarchy are pointed at the copies.</summary>
		internal GameObject Clone(Transform parent)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CloneTree(parent, map);
			foreach (Object o in map.Values)
				if (o is Component c && !(c is Transform))
					foreach (FieldInfo f in Engine.Fields(c.GetType()))
						if (f.GetValue(c) is Object target && map.TryGetValue(target, out Object mapped))
							f.SetValue(c, mapped);
			foreach (Object o in map.Values)
				if (o is Behaviour b && b.gameObject.activeInHierarchy)
					Engine.Enable(b);
			return copy;
		}

		private GameObject CloneTree(Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name);
			copy.tag = tag;
			copy.selfActive = selfActive;
			map[this] = copy;
			map[transform] = copy.transform;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.rotation = transform.rotation;
			copy.transform.localScale = transform.localScale;
			if (parent != null)
				copy.transform.parent = parent;
			foreach (Component c in components)
			{
				if (c is Transform)
					continue;
				Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
				// Every instance field is copied as it stands, private and non-serialized ones
				// too, and lists or other plain references stay shared with the original; Unity's
				// Instantiate copies only serialized fields and gives the copy its own lists.
				foreach (FieldInfo f in Engine.Fields(c.GetType()))
					f.SetValue(cc, f.GetValue(c));
				cc.gameObject = copy;
				if (cc is Behaviour b)
				{
					b.awoken = false;
					b.started = false;
				}
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in transform.children)
				child.gameObject.CloneTree(copy.transform, map);
			return copy;
		}
	}
}
