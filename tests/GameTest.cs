using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The game's state is static (PlayerPrefs, Time, the loaded scene): one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts the game as example/ does: saved progress empty, the menu loaded and its first frame run.
public abstract class GameTest : IDisposable {
	readonly TextWriter console = Console.Out;
	readonly StringWriter printed = new StringWriter ();

	protected GameTest () {
		Console.SetOut (printed);
		// The game's state is static, and a test may end paused (0) or in slow motion (0.3), so
		// both are reset.
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		// Console is redirected first, so the menu's startup output lands in Printed.
		Host.Open ();
	}

	public void Dispose () {
		Console.SetOut (console);
	}

	// What the stand-ins printed since the test began: the ads and the addresses opened.
	protected string Printed { get { return printed.ToString (); } }

	protected string PrintedBy (Action action) {
		int start = Printed.Length;
		action ();
		return Printed.Substring (start);
	}

	// A click, or the game's own call, then one frame, as example/ delivers it.
	protected static void Click (string command) {
		Host.Click (command);
		Engine.Frame (Host.FrameLength);
	}

	// From the menu into the level, through its first frame.
	protected static void Play (int level) {
		Click ("Level" + level);
		// Click's frame loads the scene at its end, and this second frame is the level's first.
		Engine.Frame (Host.FrameLength);
	}

	protected static float Alpha (string panel) {
		return GameObject.Find (panel).GetComponent<UIPanel> ().alpha;
	}

	protected static string Visible () {
		// Alpha must be exactly 1, so panels mid-fade are left out.
		return string.Join (" ", GameObject.FindObjectsOfType<UIPanel> ().Where (p => p.alpha == 1).Select (p => p.gameObject.name));
	}

	protected static string Text (string label) {
		return GameObject.Find (label).GetComponent<UILabel> ().text;
	}

	protected static bool Muted (string camera) {
		return GameObject.Find (camera).GetComponent<AudioSource> ().mute;
	}

	protected static string HiddenLocks () {
		MainMenu menu = Host.script.GetComponent<MainMenu> ();
		return string.Join (" ", menu.levels.Concat (menu.levels13).Where (l => !l.activeSelf).Select (l => l.name));
	}
}
