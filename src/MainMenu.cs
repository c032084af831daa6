/*
 * Handles menu buttons: Start applies the saved "Volume" preference, and VolumeControl toggles it,
 * keeping AudioListener.volume, the saved string and both icon objects in step. Other handlers
 * load scenes, open store pages in the browser, or pass share and exit requests to other objects
 * by SendMessage.
 */
using UnityEngine;
using MadLevelManager;

public class MainMenu : MonoBehaviour {

	public GameObject mReciever;
	public GameObject shareReciever;

    public GameObject VolumeOn;
    public GameObject VolumeOff;

    public GameObject InfoTexture;

	// Use this for initialization
	void Start () {
	    // Volume is applied only in the scene named "MainMenu".
	    if (Application.loadedLevelName.Equals ("MainMenu")) {
		    // A missing key counts as "on", so sound plays on first launch.
		    if (PlayerPrefs.GetString ("Volume", "on").Equals ("on")) {
			    AudioListener.volume = 1;
                VolumeOff.SetActive(false);
                VolumeOn.SetActive(true);
		    }
		    else {
			    AudioListener.volume = 0;
                VolumeOff.SetActive(true);
                VolumeOn.SetActive(false);
		    }	
	    }
	}

	public void Menu () {
		Application.LoadLevel ("LevelScene");
	}

    public void Restart(){
		MadLevel.LoadLevelByName (MadLevel.currentLevelName);
	}
	        
    public void Next(){
		// After the last level, this falls back to "LevelScene".
		if (MadLevel.HasNext ()) {
			MadLevel.LoadLevelByName (MadLevel.GetNextLevelName ());
		}
		else {
			MadLevel.LoadLevelByName ("LevelScene");
		}
	}

	public void Play () {
		Application.LoadLevel ("LevelScene");
	}

	public void Rate () {
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.examplestudio.lionhunting2016");
	}

	public void More () {
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Developer");
	}

	public void Share(){
		shareReciever.SendMessage("ShareImage");
	}

	public void VolumeControl () {
		// Only exactly 0 counts as muted, so any other volume becomes 0 on press.
		if (AudioListener.volume == 0) {
			AudioListener.volume = 1;
			PlayerPrefs.SetString ("Volume", "on");
            VolumeOff.SetActive(false);
            VolumeOn.SetActive(true);
		}
		else {
			AudioListener.volume = 0;
			PlayerPrefs.SetString ("Volume", "off");
            VolumeOff.SetActive(true);
            VolumeOn.SetActive(false);
		}
	}

    public void HelpControl(){
        InfoTexture.SetActive(true);
    }

	public void Exit () {
		// An unassigned or destroyed receiver is skipped, and Quit still runs.
		if (mReciever) {
			mReciever.SendMessage("Local");
		}
		Application.Quit ();
	}
}
