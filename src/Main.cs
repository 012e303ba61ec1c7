using UnityEngine;
using UnityEngine.SceneManagement;

public class Main : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The ad SDK must be initialised before any interstitial is requested.
		ConsoliAds.Instance.initialize(true);
	}
	void Awake()
	{
		
	}
	// Update is called once per frame
	void Update () {
	
	}
	void Play(){

		// The ad is requested before the scene switch.
		ConsoliAds.Instance.ShowInterstitial(c_Interstitial.AdTypeLevelfail);
		SceneManager.LoadScene ("Scene1");
	}
}
