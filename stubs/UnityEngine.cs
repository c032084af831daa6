// A plain stand-in for the Unity engine and its ads service, which can't be had here: only the members
// that the scripts call, each printing what the engine would do.
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		public static Object Instantiate (Object original) {
			Console.WriteLine ("Instantiate " + original.name);
			return new GameObject (original.name + "(Clone)");
		}

		/// <summary>
		/// Unity's bool conversion is also false for a destroyed object; this stub checks only for
		/// null.
		/// </summary>
		public static implicit operator bool (Object obj) { return obj != null; }
	}

	public class GameObject : Object {
		public static List<GameObject> all = new List<GameObject> ();
		public string tag;
		public bool activeSelf = true;
		List<MonoBehaviour> components = new List<MonoBehaviour> ();

		public GameObject (string name) {
			this.name = name;
			all.Add (this);
		}

		public static GameObject FindGameObjectWithTag (string tag) { return all.Find (obj => obj.tag == tag); }

		public void SetActive (bool value) { activeSelf = value; }

		public T AddComponent<T> () where T : MonoBehaviour, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }

		// Calls the method, private ones too, on each of the object's components.
		public void SendMessage (string methodName) {
			// A missing method is skipped silently here, whereas Unity by default logs an error
			// when nothing receives the message.
			foreach (MonoBehaviour component in components) {
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
			}
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
	}

	public class CapsuleCollider : MonoBehaviour { }

	public class RequireComponent : Attribute {
		public RequireComponent (Type requiredComponent) { }
	}

	public class Animation : MonoBehaviour {
		public void Play (string animation) { Console.WriteLine (gameObject.name + " plays " + animation); }
	}

	public struct Vector3 { }

	public struct RaycastHit {
		public Vector3 point;
	}

	public static class Application {
		public static string loadedLevelName;

		public static void LoadLevel (string name) { loadedLevelName = name; }

		public static void OpenURL (string url) { Console.WriteLine ("OpenURL " + url); }

		public static void Quit () { Console.WriteLine ("Quit"); }
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Values live only in memory here; Unity's PlayerPrefs keep them on disk between runs.
		/// </summary>
		static Dictionary<string, string> values = new Dictionary<string, string> ();

		public static string GetString (string key, string defaultValue) { return values.GetValueOrDefault (key, defaultValue); }

		public static void SetString (string key, string value) { values[key] = value; }
	}

	public static class AudioListener {
		public static float volume = 1;
	}
}

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static bool isSupported = true;

		public static void Initialize (string appId, bool testMode) { Console.WriteLine ("Ads start for " + appId); }
	}
}
