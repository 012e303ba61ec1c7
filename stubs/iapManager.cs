// Stand-in for the store's in-app purchases (iapManager): not the store. It always answers unpaid: it
// unlocks nothing and writes no PlayerPrefs.
using UnityEngine;

public class iapManager {

	public static readonly iapManager Instance = new iapManager ();

	public void buylevel () {
		Debug.Log ("iapManager: the purchase was not paid; nothing is unlocked");
	}
}
