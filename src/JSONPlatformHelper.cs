/*
 * Converts objects to JSON text and back, and wraps common file and directory calls. Serializing
 * goes straight through Json.NET. Deserialize walks the reader's tokens itself and rebuilds the
 * data as nested List<object> and Dictionary<string, object> values, returning scalars as the
 * reader gives them. Parse and GetObjectFromJSON both route to Deserialize, and WriteJSONToFile
 * pairs with GetObjectFromJSON to save such data to a file and load it again.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json; 
using UnityEngine;

public class JSONPlatformHelper
{
	public JSONPlatformHelper ()
	{
	}
    /// <summary>
    /// Compact JSON text of the object; Deserialize turns such text back into plain containers.
    /// </summary>
    public static string ToJSON(object obj)
	{
 		return JsonConvert.SerializeObject(obj);
	}
	
	/// <summary>
	/// Parses the text without a target type and writes the result back indented; invalid JSON
	/// throws from the parse.
	/// </summary>
	public static string Beautify(string raw)
	{
		return JsonConvert.SerializeObject(JsonConvert.DeserializeObject(raw), Formatting.Indented);
	}
	
    public static T Parse<T>(string jsonString)
	{
		return Deserialize<T>(jsonString);
	}
    
	/// <summary>
	/// Builds the tree with a stack of open containers, and ret points at the container that
	/// receives the next value. Example "[1,{"a":null}]": the list is pushed and 1 is added. The
	/// dictionary is added to the list and pushed, and "a" is stored as null. EndObject pops back
	/// to the list, EndArray empties the stack and ret keeps the list, which is returned. T must
	/// match that runtime type, here List&lt;object&gt;, or the final cast throws.
	/// </summary>
	public static T Deserialize<T>(string jsonString)
    {
        
        Stack<object> stack = new Stack<object> ();
        object ret = null;
        
        using (var reader = new StringReader (jsonString))  
        using (var jsonReader = new JsonTextReader (reader)) {  
            
            // Holds the last property name until the value, array or object that follows it is
            // stored under that key.
            string propName = null;
            while (jsonReader.Read()) {
                
                switch (jsonReader.TokenType) {
                    
                case JsonToken.StartArray:   
                    List<object> list = new List<object> ();
                    // A new container is attached to the current one before it is pushed: appended
                    // to a list, or stored under the pending key of a dictionary.
                    if (ret != null) {
                        if (ret.GetType () == typeof(List<object>)) {
                            (ret as List<object>).Add (list);
                        } else if (ret.GetType () == typeof(Dictionary<string, object>)) {
                            (ret as Dictionary<string, object>) [propName] = list;
                            propName = null;
                        }
                    }
                    stack.Push (list);
                    ret = stack.Peek ();
                    break;
                    
                case JsonToken.StartObject:
                    Dictionary<string, object> dict = new Dictionary<string, object> ();
                    if (ret != null) {
                        if (ret.GetType () == typeof(List<object>)) {
                            (ret as List<object>).Add (dict);
                        } else if (ret.GetType () == typeof(Dictionary<string, object>)) {
                            (ret as Dictionary<string, object>) [propName] = dict;
                            propName = null;
                        }
                    }
                    stack.Push (dict);
                    ret = stack.Peek ();
                    break;
                    
                case JsonToken.EndArray:
                    if (stack.Peek ().GetType () != typeof(List<object>)) {
                        throw new UnityException ("Error Parsing Json: Expected List<object> but got " + stack.Peek ().GetType ());
                    }
                    stack.Pop ();
                    // When the outermost container closes, the stack is empty and ret stays on
                    // that root, which becomes the result.
                    if (stack.Count > 0)
                        ret = stack.Peek ();
                    break;
                    
                case JsonToken.EndObject:
                    
                    if (stack.Peek ().GetType () != typeof(Dictionary<string, object>)) {
                        throw new UnityException ("Error Parsing Json: Expected Dictionary but got " + stack.Peek ().GetType ());
                    }
                    stack.Pop ();
                    if (stack.Count > 0)
                        ret = stack.Peek ();
                    break;
                    
                case JsonToken.PropertyName:
                    propName = jsonReader.Value as string;
                    break;
                    
                default: 
                    // Scalar tokens land here. Null tokens are not added to a list, so [1,null]
                    // yields a one-element list, while a dictionary keeps the key with a null
                    // value.
                    if (ret != null && ret.GetType () == typeof(List<object>) && jsonReader.TokenType != JsonToken.Null)
                        (ret as List<object>).Add (jsonReader.Value);
                    else if (ret != null && ret.GetType () == typeof(Dictionary<string, object>)) {
                        if (jsonReader.Value == null || jsonReader.TokenType == JsonToken.Null) {
                            (ret as Dictionary<string, object>) [propName] = null;
                        } else
                            (ret as Dictionary<string, object>) [propName] = jsonReader.Value;
                        propName = null;
                    }
                    // A top-level scalar never opens a container, so its value is the one returned.
                    else if (ret == null)
                        ret = jsonReader.Value;
                    break;
                }
            }
            
            // Empty text or a top-level null gives null.
            if (ret == null) {
                ret = jsonReader.Value;
            }
        }
        
        // If containers are still open when the tokens run out, an exception is raised instead of
        // returning a partial tree.
        if (stack.Count != 0)
            throw new UnityException ("Error Parsing JSON: stack not empty");
        
        stack.Clear ();
        
        return (T)ret;
    }
	

	public static bool FileExists (string path)
	{
		return File.Exists (path);
    }

	public static bool DirectoryExists (string path)
	{
		return Directory.Exists (path);
    }
	
	public static void DeleteDirectory (string path,bool recursive)
	{
	    Directory.Delete (path,recursive);
    }
	
	public static void CreateDirectory(string path)
	{
		Directory.CreateDirectory (path);
	}
	
	public static void DeleteFile	(string path)
	{
		File.Delete(path);
	}
	
	public static void CopyFile(string source,string dest,bool overwrite)
	{
		File.Copy(source,dest,overwrite);
	}
	
	public static string CombinePath(string dir,string filename)
	{
		return Path.Combine (dir, filename);
    }
	
	/// <summary>
	/// Empty pieces are kept, so "a,,b" split on "," gives "a", "" and "b".
	/// </summary>
	public static string[] SplitString(string theString,string separator)
	{
		return theString.Split(new string[]{separator},StringSplitOptions.None);

	}
	
	public static void WriteJSONToFile(object theObject,string path)
	{
		string objJSON = ToJSON (theObject);
		
		File.WriteAllText(path,objJSON);
	}
	
	/// <summary>
	/// Reads the whole file and parses it through Deserialize, so T must be a type that method
	/// produces, such as Dictionary&lt;string, object&gt;.
	/// </summary>
	public static T GetObjectFromJSON<T>(string path)
    {
		string objJSON = File.ReadAllText (path) ;
		return Parse<T>(objJSON);
	}
}
