/*
 * Shows a Chartboost interstitial when the object wakes unless "no_ads" is purchased, then polls
 * input each frame to quit or switch scenes.
 */
using UnityEngine;
using ChartboostSDK;
using UnityEngine.UI;

public class Ads : MonoBehaviour {
	void Awake () {
		Debug.Log ("Awake");
		// Without a DBManager instance the purchase can't be checked, so the ad is shown anyway.
		if (SIS.DBManager.GetInstance()){
			if (!SIS.DBManager.isPurchased("no_ads")){
				Chartboost.showInterstitial (CBLocation.Default);
				Debug.Log ("Ads showed");
			} else {
				Debug.Log ("No ads");
			}
		} else {
			Chartboost.showInterstitial (CBLocation.Default);
			Debug.Log ("No DBManager");
		}

	}

	public void Update(){
		if (Input.GetKeyUp (KeyCode.Escape))
			Application.Quit ();
		if (CFInput.GetButton ("RateUs"))
			Application.LoadLevel (Application.levelCount-1);
		if (CFInput.GetKeyDown(KeyCode.Backslash)) {
			Application.LoadLevel(0);
		}
	}
}
