// The example plays the Unity player's part, not game logic: it keeps the saved game between launches, as PlayerPrefs and the
// scene's save plugin do in Unity: the *SaveLoad objects' positions and scales and the PlayerPrefs ints, in one small file.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using StandIn;
using UnityEngine;

public static class SaveFile
{
	// where the program keeps it; deleting it starts a new game
	public static readonly string Default = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PlaneShootEmUp", "save.txt");
	static readonly CultureInfo inv = CultureInfo.InvariantCulture;
	// the file of this run; none (the tests) keeps the scene's defaults
	static string path;

	// before the first frame: what the file holds, if there is one
	public static void Open(string file)
	{
		path = file;
		if (path == null || !File.Exists(path)) return;
		foreach (var w in File.ReadAllLines(path).Select(l => l.Split(' ')))
		{
			if (w[0] == "pref") { PlayerPrefs.SetInt(w[1], int.Parse(w[2], inv)); continue; }
			var f = w.Skip(1).Select(v => float.Parse(v, inv)).ToArray();
			var t = Scene.Find(w[0]).transform;
			t.position = new Vector3(f[0], f[1], f[2]);
			t.localScale = new Vector3(f[3], f[4], f[5]);
		}
	}

	// after a command in which the game saved (it sets SaveControl's x to 1): written, and the flag taken
	public static void Keep()
	{
		var control = Scene.Find("SaveControl").transform;
		if (path == null || control.position.x != 1) return;
		Write();
		control.position = new Vector3(0, control.position.y, control.position.z);
	}

	public static void Write()
	{
		if (path == null) return;
		Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
		File.WriteAllLines(path, Scene.SaveLoads.Select(Line).Concat(Host.Prefs.Select(p => "pref " + p.Key + " " + p.Value.ToString(inv))));
	}

	// an object: name, position, scale
	static string Line(string name)
	{
		var t = Scene.Find(name).transform;
		var values = new[] { t.position.x, t.position.y, t.position.z, t.localScale.x, t.localScale.y, t.localScale.z };
		return name + " " + string.Join(" ", values.Select(v => v.ToString("R", inv)));
	}
}
