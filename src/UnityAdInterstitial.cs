using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdInterstitial : MonoBehaviour
{
	void Start () { 
		if (Advertisement.isSupported) { // Check if UnityAds is supported on the platform.
			// The second argument false runs the service outside test mode.
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false); // Initialize UnityAds with the Game ID.
		}
	}
}
