/*
 * Checks JSONPlatformHelper's parsing, writing and file helpers. The first test parses nested text
 * and expects whole numbers as long and decimals as double, inside List<object> and
 * Dictionary<string, object>, and expects broken text to throw. The second writes an object as
 * compact and as indented JSON, then runs the file and folder helpers in a fresh folder under the
 * temp path and removes it at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class JsonTests
{
	[Fact]
	public void DeserializeGivesNestedContainersAndRejectsBrokenText()
	{
		Dictionary<string, object> root = JSONPlatformHelper.Parse<Dictionary<string, object>>(
			"{\"a\":[1,null,{\"b\":\"x\"},[2.5]],\"c\":null,\"d\":true}");
		List<object> a = Assert.IsType<List<object>>(root["a"]);
		// The null inside the array is left out of the list, so its three items are 1, the object
		// and [2.5], while the null under c stays in the dictionary.
		Assert.Equal(1L, a[0]);
		Assert.Equal("x", Assert.IsType<Dictionary<string, object>>(a[1])["b"]);
		Assert.Equal(2.5, Assert.IsType<List<object>>(a[2])[0]);
		Assert.Null(root["c"]);
		Assert.Equal(true, root["d"]);

		// An array and an object left unclosed are rejected with a UnityException.
		Assert.Throws<UnityException>(() => JSONPlatformHelper.Deserialize<Dictionary<string, object>>("{\"a\":[1,{\"b\":2}"));
		// Json.NET's reader itself rejects a closing token that does not match, before the helper's own check.
		Assert.ThrowsAny<Exception>(() => JSONPlatformHelper.Deserialize<Dictionary<string, object>>("{\"a\":[1}"));
	}

	[Fact]
	public void ObjectsGoToJsonAndRoundTripThroughAFile()
	{
		Dictionary<string, object> data = new Dictionary<string, object> { { "n", 3 }, { "l", new List<object> { "p", false } } };
		// ToJSON writes without spaces, in the dictionary's insertion order. Beautify indents by
		// two spaces, and its line breaks are turned into \n so that the check holds on any
		// platform.
		Assert.Equal("{\"n\":3,\"l\":[\"p\",false]}", JSONPlatformHelper.ToJSON(data));
		Assert.Equal("{\n  \"n\": 3,\n  \"l\": [\n    \"p\",\n    false\n  ]\n}",
			JSONPlatformHelper.Beautify("{\"n\":3, \"l\":[\"p\",false]}").Replace("\r\n", "\n"));

		string dir = JSONPlatformHelper.CombinePath(Path.GetTempPath(), "json-tests-" + Guid.NewGuid().ToString("N"));
		JSONPlatformHelper.CreateDirectory(dir);
		Assert.True(JSONPlatformHelper.DirectoryExists(dir));
		string file = JSONPlatformHelper.CombinePath(dir, "data.json");
		JSONPlatformHelper.WriteJSONToFile(data, file);
		Dictionary<string, object> back = JSONPlatformHelper.GetObjectFromJSON<Dictionary<string, object>>(file);
		// The 3 written as an int is read back as a long.
		Assert.Equal(3L, back["n"]);
		Assert.Equal(new List<object> { "p", false }, back["l"]);

		string copy = JSONPlatformHelper.CombinePath(dir, "copy.json");
		JSONPlatformHelper.CopyFile(file, copy, false);
		Assert.True(JSONPlatformHelper.FileExists(copy));
		JSONPlatformHelper.DeleteFile(copy);
		Assert.False(JSONPlatformHelper.FileExists(copy));
		// SplitString keeps empty pieces: "a::::b" split on "::" gives a, an empty piece and b.
		Assert.Equal(new[] { "a", "", "b" }, JSONPlatformHelper.SplitString("a::::b", "::"));
		// Only a recursive delete removes a folder that still holds a file.
		Assert.Throws<IOException>(() => JSONPlatformHelper.DeleteDirectory(dir, false));
		Assert.True(JSONPlatformHelper.FileExists(file));
		JSONPlatformHelper.DeleteDirectory(dir, true);
		Assert.False(JSONPlatformHelper.DirectoryExists(dir));
	}
}
