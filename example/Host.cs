// The host's part, which Unity and the game's scenes do and which are not to be had here: it builds each
// level's objects and sets the scripts' fields as the inspector would, runs frames and delivers clicks.
using System;
using System.Linq;
using UnityEngine;

public static class Host {
	public const float FrameLength = 1 / 30f;
	// the object that holds the scene's script: the buttons' clicks go to it
	public static GameObject script;
	public static GameObject player;

	// Loads scene 0, the menu, and runs its first frame.
	public static void Open () {
		Engine.sceneBuilder = Build;
		Engine.Load (0);
		Engine.Frame (FrameLength);
	}

	// A method name goes to the scene's script, as its button would send it; reach walks the player into the winning point.
	public static void Click (string command) {
		if (command == "reach") {
			GameObject.Find ("WinPoint")?.SendMessage ("OnTriggerEnter", player.GetComponent<Collider> ());
		} else {
			script.SendMessage (command);
		}
	}

	public static void Wait (float seconds) {
		int frames = (int) Math.Round (seconds / FrameLength);
		for (int i = 0; i < frames; i++) {
			Engine.Frame (FrameLength);
		}
	}

	public static bool Build (int level) {
		if (level < 0 || level > 30) {
			return false;
		}
		if (level == 0) {
			Menu ();
		} else {
			Level (level);
		}
		return true;
	}

	static void Menu () {
		script = new GameObject ("MainMenu");
		MainMenu menu = script.AddComponent<MainMenu> ();
		Panels ("MainMenuPanel", "HumainMode", "BullMode", "GroundMode", "LoadingPanel", "CommingSoonPanel", "ModePanel");
		menu.PlayButton = Add<TweenPosition> ("PlayButton").gameObject;
		menu.FB = Add<TweenPosition> ("FB").gameObject;
		menu.RateTween = Add<TweenPosition> ("RateTween").gameObject;
		menu.MoreTween = Add<TweenPosition> ("MoreTween").gameObject;
		menu.GameLogo = Add<TweenScale> ("GameLogo").gameObject;
		menu.levels = Locks ("levels", 28);
		menu.levels13 = Locks ("levels13", 3);
	}

	static void Level (int level) {
		script = new GameObject ("GamePlay");
		Panels ("GamePlayPanel", "LaveledFailed", "PausedPanel", "LaveledSuccess", "CloudeHintPanel", "CommingSoonPanel");
		UILabel hint = Add<UILabel> ("HintLabel");
		GameObject map = new GameObject ("KGFMAPSystemOBJ");
		GameObject controls = new GameObject ("Controlfreak");
		GameObject camera = new GameObject ("LionMainCamera");
		player = Add<Collider> ("Player").gameObject;
		player.tag = "Player";
		if (level <= 10) {
			GamePlay game = script.AddComponent<GamePlay> ();
			game.HintLabel = hint;
			game.KGFMAPSystemOBJ = map;
			game.Controlfreak = controls;
			game.LionMainCamera = camera;
			game.TimerLabel = Add<UILabel> ("TimerLabel");
			game.ETJoyStick = new GameObject ("ETJoyStick");
			Add<AudioSource> ("Cameraui");
			Add<winpointScript> ("WinPoint");
		} else {
			GamePlay2Bull game = script.AddComponent<GamePlay2Bull> ();
			game.HintLabel = hint;
			game.KGFMAPSystemOBJ = map;
			game.Controlfreak = controls;
			game.LionMainCamera = camera;
			game.EnemyesLabel = Add<UILabel> ("EnemyesLabel");
			game.playerBloodbar = Add<UISprite> ("playerBloodbar");
			Add<AudioSource> ("NGUICamera");
			camera.transform.position = new Vector3 (0, 3, -6);
			camera.AddComponent<CamSmoothFollowPlayer> ().target = player.transform;
			camrotateAroundRagdoll orbit = camera.AddComponent<camrotateAroundRagdoll> ();
			orbit.target = player.transform;
			orbit.enabled = false;
		}
	}

	static T Add<T> (string name) where T : Component, new () {
		return new GameObject (name).AddComponent<T> ();
	}

	static void Panels (params string[] names) {
		foreach (string name in names) {
			Add<UIPanel> (name);
		}
	}

	static GameObject[] Locks (string name, int count) {
		return Enumerable.Range (0, count).Select (i => new GameObject (name + "[" + i + "]")).ToArray ();
	}
}
