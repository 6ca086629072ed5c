// A stand-in for the Unity engine, holding only what src/ calls: no physics, rendering or sound.
using System.Collections;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public static List<GameObject> live = new ();
		public string name, tag;
		public GameObject parent;
		public bool kept;
		List<Component> components = new ();

		public GameObject (string name, GameObject parent = null) { this.name = name; this.parent = parent; live.Add (this); }

		public static GameObject Find (string name) { return live.FirstOrDefault (g => g.name == name); }
		public static GameObject FindGameObjectWithTag (string tag) { return live.FirstOrDefault (g => g.tag == tag); }
		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }

		// Awake runs at once, Start when time next passes
		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add (component);
			if (component is MonoBehaviour script) {
				script.SendMessage ("Awake");
				Time.due.Add ((Time.time, () => script.SendMessage ("Start")));
			}
			return component;
		}

		// its own and all below it, depth first
		public T[] GetComponentsInChildren<T> () {
			return components.OfType<T> ().Concat (live.Where (g => g.parent == this).SelectMany (g => g.GetComponentsInChildren<T> ())).ToArray ();
		}
	}

	public class Component {
		public GameObject gameObject;

		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public T[] GetComponentsInChildren<T> () { return gameObject.GetComponentsInChildren<T> (); }
	}

	public class MonoBehaviour : Component {
		// calls the script's own method of that name
		public void SendMessage (string name, object arg = null) {
			// Only the script's own non-public methods are found, so a public one is silently
			// skipped. Unity instead calls the method, public or not, on every MonoBehaviour of
			// the GameObject.
			GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (this, arg == null ? null : new [] { arg });
		}

		public void Invoke (string name, float delay) { Time.due.Add ((Time.time + delay, () => SendMessage (name))); }
		public static void DontDestroyOnLoad (GameObject target) { target.kept = true; }

		// runs the routine on, wait by wait
		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ()) {
				// A yield of anything but WaitForSeconds, null included, throws here, where Unity
				// would wait a frame.
				Time.due.Add ((Time.time + ((WaitForSeconds) routine.Current).seconds, () => StartCoroutine (routine)));
			}
		}
	}

	public static class Time {
		public static float time;
		internal static List<(float at, Action run)> due = new ();

		// runs in time order all that falls due
		public static void Pass (float seconds) {
			float end = time + seconds;
			while (due.Any (d => d.at <= end)) {
				var next = due.MinBy (d => d.at);
				due.Remove (next);
				time = next.at;
				next.run ();
			}
			time = end;
		}
	}

	public record WaitForSeconds (float seconds);
	public class Collision { }
	public class Animation { }
	public class AudioClip { public string name; }
	public class Rigidbody : Component { public bool isKinematic, useGravity = true; }

	public class ParticleSystem : Component {
		public void Play () { Console.WriteLine (gameObject.name + " bursts"); }
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop;

		public void Play () { Console.WriteLine (gameObject.name + " plays " + clip.name + (loop ? " on loop" : "")); }
	}
}

namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement {
	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager {
		// a single load drops every object that was not kept
		public static void LoadScene (int index, LoadSceneMode mode = LoadSceneMode.Single) {
			Console.WriteLine ("at " + Time.time + "s scene " + index + " loads " + mode);
			if (mode == LoadSceneMode.Single) {
				// Objects go at once, where Unity unloads on the next frame.
				GameObject.live.RemoveAll (g => !g.kept);
			}
		}

		public static void LoadSceneAsync (int index) { LoadScene (index); }
	}
}
