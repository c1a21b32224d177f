/*
 * Debug helpers that log the names of every loaded texture, audio clip or game object found by
 * Resources.FindObjectsOfTypeAll. Each name is numbered by its index in that result, and unnamed
 * objects are skipped.
 */
using UnityEngine;
using DebugUtility;
using Debug = DebugUtility.Debug;
public class Snippets : MonoBehaviour
{
	
    private void ListLoadedTextures()
    {
		UnityEngine.Object[] objs = Resources.FindObjectsOfTypeAll(typeof(Texture));
		string log = string.Empty;
		for (int i = 0; i < objs.Length; i++) 
		{
			if(objs[i].name == string.Empty)
				continue;
			log += i + ". " + objs[i].name + "\n";
			// The text gathered so far is logged and reset once, at index 500; later entries go
			// into the final log call.
			if(i == 500)
			{
				Debug.Log(log);
				log = string.Empty;
			}
			
		}
		
		Debug.Log(log);
    }
	
	private void ListLoadedAudio()
	{
		UnityEngine.Object[] objs = Resources.FindObjectsOfTypeAll(typeof(AudioClip));
		string log = string.Empty;
		for (int i = 0; i < objs.Length; i++) 
		{
			if(objs[i].name == string.Empty)
				continue;
			log += i + ". " + objs[i].name + "\n";
			
		}
		
		Debug.Log(log);
	}
	
	private void ListLoadedGameObjects()
	{
		UnityEngine.Object[] objs = Resources.FindObjectsOfTypeAll(typeof(GameObject));
		string log = string.Empty;
		for (int i = 0; i < objs.Length; i++) 
		{
			if(objs[i].name == string.Empty)
				continue;
			log += i + ". " + objs[i].name + "\n";
			
		}
		
		Debug.Log(log);
	}
}
