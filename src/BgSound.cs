using UnityEngine;

public class BgSound : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Keeps this object alive when a new scene loads.
		DontDestroyOnLoad (gameObject);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
