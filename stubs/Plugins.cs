// Plain stand-ins for Unity plug-ins that can't be had here: the level manager, the shooting kit,
// and the receivers of the game's messages.
using UnityEngine;

namespace MadLevelManager {
	public static class MadLevel {
		// The plug-in's level configuration: the levels in play order, set by the start.
		public static string[] levelNames = { };

		public static string currentLevelName { get { return Application.loadedLevelName; } }

		// From a scene not in the list, the first level is next.
		static int nextIndex { get { return Array.IndexOf (levelNames, currentLevelName) + 1; } }

		public static void LoadLevelByName (string levelName) { Application.LoadLevel (levelName); }

		public static bool HasNext () { return nextIndex < levelNames.Length; }

		public static string GetNextLevelName () { return levelNames[nextIndex]; }
	}
}

public class AS_BulletHiter : MonoBehaviour {
	public GameObject RootObject;

	public virtual void OnHit (RaycastHit hit, AS_Bullet bullet) { }

	public void AddAudio (Vector3 point) { Console.WriteLine ("Hit sound"); }
}

public class AS_Bullet : MonoBehaviour { }

public class Receiver : MonoBehaviour {
	void Death () { Console.WriteLine (gameObject.name + " dies"); }

	void ShareImage () { Console.WriteLine ("Share sheet opens"); }

	void Local () { Console.WriteLine ("Local notifications set"); }
}
