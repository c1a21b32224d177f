// Stand-in for the Unity engine: the base of every engine object. Keeps Unity's rule that a
// destroyed object compares equal to null and tests false.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private string objectName = string.Empty;
		internal bool destroyed;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		/// <summary>Finds the first live component of the type on an active object.</summary>
		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in Engine.LiveObjects())
			{
				if (!go.activeInHierarchy)
					continue;
				foreach (Component c in go.components)
					if (type.IsInstanceOfType(c))
						return c;
			}
			return null;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)FindObjectOfType(typeof(T));
		}

		/// <summary>Keeps the object's root alive when the next scene loads.</summary>
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null)
				go.transform.root.gameObject.keptOnLoad = true;
		}

		public static void Destroy(Object obj)
		{
			if (obj is GameObject go)
				go.DestroyNow();
			else if (obj is Component c && c.gameObject != null)
				c.gameObject.RemoveComponent(c);
			else if (obj != null)
				obj.destroyed = true;
		}

		/// <summary>Copies a GameObject with its children and component fields.</summary>
		public static T Instantiate<T>(T original) where T : Object
		{
			if (original is GameObject go)
				return (T)(Object)go.Clone(null);
			if (original is Component c)
			{
				GameObject copy = c.gameObject.Clone(null);
				return (T)(Object)copy.GetComponent(c.GetType());
			}
			throw new UnityException("Instantiate: unsupported object " + original);
		}

		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null) && !o.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = !a;
			bool bNull = !b;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : ReferenceEquals(other, null) && !this;
		}

		public override int GetHashCode()
		{
			return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		}

		public override string ToString()
		{
			return name + " (" + GetType().Name + ")";
		}
	}
}
