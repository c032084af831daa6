// The start: it plays the Unity engine's part, laying out the scenes' objects and starting their scripts.
// Each argument is a shot at the animal that it names, else a menu button.
using UnityEngine;
using MadLevelManager;

public static class Example {
	public static void Main (string[] args) {
		// Levels are loaded by name, so the level name printed after each argument starts out as
		// MainMenu.
		Application.LoadLevel ("MainMenu");
		// This is the play order MadLevel reads. From a scene not in this list, such as MainMenu,
		// its next level is Level1.
		MadLevel.levelNames = new[] { "Level1", "Level2" };

		GameObject menu = new GameObject ("Menu");
		MainMenu mainMenu = menu.AddComponent<MainMenu> ();
		menu.AddComponent<UnityAdInterstitial> ();
		mainMenu.VolumeOn = new GameObject ("VolumeOn");
		mainMenu.VolumeOff = new GameObject ("VolumeOff");
		mainMenu.InfoTexture = new GameObject ("InfoTexture");
		// The help image starts hidden, so the printed help flag shows whether a job turned it on.
		mainMenu.InfoTexture.SetActive (false);
		// Both receiver fields point at one object, which carries the Receiver component added on
		// the next line.
		mainMenu.shareReciever = mainMenu.mReciever = new GameObject ("Plugins");
		mainMenu.mReciever.AddComponent<Receiver> ();

		timer countdown = new GameObject ("TimerLabel") { tag = "TimerLabel" }.AddComponent<timer> ();
		countdown.Seconds = 20;
		DeerCount deerCount = new GameObject ("CounterLabel") { tag = "CounterLabel" }.AddComponent<DeerCount> ();
		deerCount.AnimalLeft = 3;
		deerCount.AnimalCount = 5;

		// Each animal gets a root with Animation and Receiver, plus a separate head whose tag is
		// the animal's name, so an argument naming the animal finds that head.
		foreach (string animalName in new[] { "Deer", "STAG" }) {
			GameObject animal = new GameObject (animalName);
			animal.AddComponent<Animation> ();
			animal.AddComponent<Receiver> ();
			GameObject head = new GameObject (animalName + " head") { tag = animalName };
			head.AddComponent<Hit_Head> ().RootObject = animal;
			// Start is sent by hand because nothing here runs Unity's lifecycle.
			head.SendMessage ("Start");
		}
		menu.SendMessage ("Start");

		foreach (string arg in args) {
			// An argument matching no tag gives null, and the ?. then leaves the head null instead
			// of throwing.
			Hit_Head head = GameObject.FindGameObjectWithTag (arg)?.GetComponent<Hit_Head> ();
			if (head) {
				// The shot carries a default hit point and a new bullet.
				head.OnHit (new RaycastHit (), new AS_Bullet ());
			}
			else {
				// Any other word becomes a method name sent to every component on the menu object;
				// a name no component defines does nothing.
				menu.SendMessage (arg);
			}
			// One line per argument reports the level, volume, help visibility and seconds left,
			// which the tests search for.
			Console.WriteLine ($"{arg}: {Application.loadedLevelName}, volume {AudioListener.volume}, help {mainMenu.InfoTexture.activeSelf}, {countdown.Seconds} s");
		}
	}
}
