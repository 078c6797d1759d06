using UnityEngine;

public class MostraAd : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Runs once when this object starts, so the ad request happens each time a scene
		// containing it is loaded.
		Ads.instance.mostraAds();
	
	}

}
