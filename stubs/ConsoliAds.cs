// Stand-in for the ConsoliAds ad SDK: not the SDK. It prints what it is asked and shows no ad; the
// caller goes on to its scene change.
using UnityEngine;

public enum c_Interstitial {
	AdTypeLevelfail
}

public class ConsoliAds {

	public static readonly ConsoliAds Instance = new ConsoliAds ();

	bool initialized;

	public void initialize (bool userConsent) {
		initialized = true;
		Debug.Log ("ConsoliAds: initialised");
	}

	public void ShowInterstitial (c_Interstitial placement) {
		if (initialized)
			Debug.Log ("ConsoliAds: interstitial " + placement + " asked; no ad is shown here");
		else
			Debug.Log ("ConsoliAds: interstitial asked, but the SDK is not initialised");
	}
}
