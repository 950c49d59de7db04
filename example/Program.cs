// Starts the game: loads the menu, then reads commands, one a line, from standard input until it ends:
// a method name (a button's click, or the game's own call), `wait S` (S seconds of frames) or `reach`.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
Host.Open ();
PrintState ();
string line;
while ((line = Console.ReadLine ()) != null) {
	string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0) {
		continue;
	}
	Console.WriteLine ("> " + line.Trim ());
	if (words [0] == "wait" && words.Length == 2) {
		Host.Wait (float.Parse (words [1]));
		PrintState ();
	} else {
		Host.Click (words [0]);
		PrintState ();
		Engine.Frame (Host.FrameLength);
	}
}

static void PrintState () {
	Console.WriteLine ("level " + Application.loadedLevel + ", time scale " + Time.timeScale);
	Console.WriteLine ("  panels: " + string.Join (" ", GameObject.FindObjectsOfType<UIPanel> ().Where (p => p.alpha == 1).Select (p => p.gameObject.name)));
	foreach (UILabel label in GameObject.FindObjectsOfType<UILabel> ()) {
		Console.WriteLine ("  " + label.gameObject.name + ": " + label.text);
	}
	foreach (UISprite bar in GameObject.FindObjectsOfType<UISprite> ()) {
		Console.WriteLine ("  " + bar.gameObject.name + ": " + bar.fillAmount.ToString ("0.000"));
	}
	foreach (Behaviour camera in GameObject.FindObjectsOfType<Behaviour> ().Where (b => b.enabled && (b is CamSmoothFollowPlayer || b is camrotateAroundRagdoll))) {
		Vector3 p = camera.transform.position;
		Console.WriteLine ("  " + camera.gameObject.name + ": " + camera.GetType ().Name + " at " + string.Format ("({0:0.00}, {1:0.00}, {2:0.00})", p.x, p.y, p.z));
	}
	MainMenu menu = Host.script.GetComponent<MainMenu> ();
	if (menu != null) {
		Console.WriteLine ("  locks hidden: " + string.Join (" ", menu.levels.Concat (menu.levels13).Where (l => !l.activeSelf).Select (l => l.name)));
	}
}
