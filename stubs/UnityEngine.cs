// Stand-in for the Unity engine (UnityEngine), which is not to be had here: only the members that the
// game's scripts and example/ call, doing plainly what the engine does for them. Engine is the engine's
// own part, which Unity runs by itself: the scene loading and the frame loop, here called by the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void StartCoroutine (IEnumerator routine) {
			Engine.StartCoroutine (routine);
		}
	}

	public class AudioSource : Behaviour {
		public bool mute;
	}

	public class Collider : Component {
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 forward = new Vector3 (0, 0, 1);

		// Turns the position about the line through point along the unit axis, by angle degrees.
		public void RotateAround (Vector3 point, Vector3 axis, float angle) {
			float a = angle * MathF.PI / 180, cos = MathF.Cos (a), sin = MathF.Sin (a);
			Vector3 v = position - point, k = axis;
			Vector3 cross = new Vector3 (k.y * v.z - k.z * v.y, k.z * v.x - k.x * v.z, k.x * v.y - k.y * v.x);
			float dot = k.x * v.x + k.y * v.y + k.z * v.z;
			position = point + v * cos + cross * sin + k * (dot * (1 - cos));
		}

		public void LookAt (Transform target) {
			Vector3 d = target.position - position;
			forward = d * (1 / MathF.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z));
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}

		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }

		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) {
			return a + (b - a) * Math.Clamp (t, 0f, 1f);
		}
	}

	public class GameObject {
		public string name;
		public string tag = "Untagged";
		public readonly Transform transform;
		readonly List<Component> components = new List<Component> ();
		bool active = true;

		// A new object joins the loaded scene.
		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.scene.Add (this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive (bool value) {
			active = value;
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}

		// Calls the method, public or not, on each MonoBehaviour of the object.
		public void SendMessage (string methodName, object value = null) {
			bool received = false;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour> ().ToList ()) {
				received |= Engine.Call (behaviour, methodName, value);
			}
			if (!received) {
				Console.Error.WriteLine ("SendMessage " + methodName + " has no receiver!");
			}
		}

		public static GameObject Find (string name) {
			return Engine.scene.FirstOrDefault (o => o.active && o.name == name);
		}

		public static T[] FindObjectsOfType<T> () where T : Component {
			return Engine.scene.Where (o => o.active).SelectMany (o => o.components.OfType<T> ()).ToArray ();
		}
	}

	public static class Time {
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
	}

	// Kept in memory for the whole run, across scene loads.
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			ints [key] = value;
		}

		public static void DeleteAll () {
			ints.Clear ();
		}
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }

		// Takes effect at the end of the current frame, as Unity's does.
		public static void LoadLevel (int index) {
			Engine.pendingLevel = index;
		}

		// Stands in for the phone opening the store or the browser.
		public static void OpenURL (string url) {
			Console.WriteLine ("OpenURL " + url);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Engine {
		// Builds the objects of a level's scene; false for a level that it doesn't hold.
		public static Func<int, bool> sceneBuilder;
		internal static List<GameObject> scene = new List<GameObject> ();
		internal static int? pendingLevel;
		static readonly List<Routine> routines = new List<Routine> ();
		static double now;
		static int frame;

		class Routine {
			public IEnumerator body;
			public double resumeAt;
			public int resumeFrame;
		}

		// Drops the old scene's objects and coroutines, and builds the level's.
		public static void Load (int level) {
			pendingLevel = null;
			List<GameObject> old = scene;
			scene = new List<GameObject> ();
			if (sceneBuilder (level)) {
				routines.Clear ();
				Application.loadedLevel = level;
			} else {
				scene = old;
				Console.Error.WriteLine ("Level " + level + " couldn't be loaded: the scene builder doesn't hold it");
			}
		}

		// One frame of the given length: Start, Update, the coroutines that are due, then a pending LoadLevel.
		public static void Frame (float seconds) {
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			now += Time.deltaTime;
			MonoBehaviour[] behaviours = GameObject.FindObjectsOfType<MonoBehaviour> ();
			foreach (MonoBehaviour behaviour in behaviours) {
				if (behaviour.enabled && !behaviour.started) {
					behaviour.started = true;
					Call (behaviour, "Start", null);
				}
			}
			foreach (MonoBehaviour behaviour in behaviours) {
				if (behaviour.enabled && behaviour.started && behaviour.gameObject.activeSelf) {
					Call (behaviour, "Update", null);
				}
			}
			foreach (Routine routine in routines.ToList ()) {
				if (frame >= routine.resumeFrame && now >= routine.resumeAt) {
					Step (routine);
				}
			}
			if (pendingLevel != null) {
				Load (pendingLevel.Value);
			}
		}

		internal static void StartCoroutine (IEnumerator body) {
			Routine routine = new Routine { body = body };
			routines.Add (routine);
			Step (routine);
		}

		// Runs the body to its next yield: after a WaitForSeconds it is due once that much scaled time has passed, else next frame.
		static void Step (Routine routine) {
			if (!routine.body.MoveNext ()) {
				routines.Remove (routine);
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.resumeFrame = frame + 1;
			routine.resumeAt = now + (wait == null ? 0 : wait.seconds);
		}

		internal static bool Call (MonoBehaviour behaviour, string methodName, object value) {
			MethodInfo method = behaviour.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) {
				return false;
			}
			method.Invoke (behaviour, method.GetParameters ().Length == 0 ? null : new [] { value });
			return true;
		}
	}
}
