// The example plays the Unity player's part, not game logic: it loads the scene, runs the frames on the engine stand-in
// and hands the player's typed input to the game, one command a line.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using StandIn;
using UnityEngine;

public static class Player
{
	// The scene, the saved game of the file if one is given (the program's; the tests give none), then the first frame.
	public static void Start(string saveFile = null)
	{
		// The scene comes first, then the save file, then one frame; the state is kept once that
		// first frame has run.
		Scene.Build();
		SaveFile.Open(saveFile);
		Host.Frame();
		SaveFile.Keep();
	}

	// One command of the player's; returns what it prints.
	public static string Do(string line)
	{
		var said = Command(line);
		// The state is kept after every command, even one that was not understood.
		SaveFile.Keep();
		return said;
	}

	static string Command(string line)
	{
		// Repeated spaces give no empty words, and a blank line prints nothing.
		var w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return "";
		// Invariant culture, so "0.5" reads the same whatever the machine's locale.
		var inv = CultureInfo.InvariantCulture;
		float f;
		switch (w[0])
		{
			// A bad number or an extra word falls through to "unknown command".
			case "wait" when w.Length == 2 && float.TryParse(w[1], NumberStyles.Float, inv, out f):
				Host.Run(f);
				return "";
			case "touch" when w.Length == 3 && float.TryParse(w[1], NumberStyles.Float, inv, out f) && float.TryParse(w[2], NumberStyles.Float, inv, out var g):
				// A touch replaces any finger already down, so at most one touch is held at a
				// time.
				Host.Touches.Clear();
				Host.Touches.Add(new Vector2(f, g));
				Host.Frame();
				return "";
			case "lift":
				Host.Touches.Clear();
				Host.Frame();
				return "";
			case "key" when w.Length == 2 && w[1] == "escape":
				Host.PressKey(KeyCode.Escape);
				Host.Frame();
				return "";
			case "click" when w.Length == 2:
				return Use(Scene.Clicks.Select(c => (c.button, c.click)), w[1]);
			case "press" when w.Length == 2:
				return Use(Scene.Holds.Select(c => (c.button, c.press)), w[1]);
			case "release" when w.Length == 2:
				return Use(Scene.Holds.Select(c => (c.button, c.release)), w[1]);
			case "scroll" when w.Length == 3 && float.TryParse(w[2], NumberStyles.Float, inv, out f):
				// With no match, FirstOrDefault gives a default pair whose bar is null. Only an
				// active scrollbar counts.
				var bar = Scene.Scrolls.FirstOrDefault(s => s.bar.name == w[1] && s.bar.activeInHierarchy);
				if (bar.bar == null) return "no scrollbar " + w[1] + " on the screen";
				bar.bar.GetComponent<UnityEngine.UI.Scrollbar>().value = f;
				bar.changed();
				Host.Frame();
				return "";
			case "show":
				return Show.Screen();
			default:
				return "unknown command: " + line.Trim();
		}
	}

	static string Use(System.Collections.Generic.IEnumerable<(GameObject button, Action act)> buttons, string name)
	{
		// The first visible button of that name wins. Hidden buttons with the same name are passed
		// over.
		var b = buttons.FirstOrDefault(x => x.button.name == name && Visible(x.button));
		if (b.button == null) return "no button " + name + " on the screen";
		b.act();
		Host.Frame();
		return "";
	}

	// a button shows, and takes a finger, while it is active and its Image is enabled
	public static bool Visible(GameObject button) => button.activeInHierarchy && button.GetComponent<UnityEngine.UI.Image>().enabled;

	public static void Main()
	{
		Start(SaveFile.Default);
		Console.WriteLine(Show.Screen());
		string line;
		// The loop ends at end of input or once the game quits, and the save is written in both
		// cases.
		while (!Host.Quit && (line = Console.ReadLine()) != null)
		{
			var said = Do(line);
			if (said != "") Console.WriteLine(said);
		}
		SaveFile.Write();
		if (Host.Quit) Console.WriteLine("The game has quit.");
	}
}
