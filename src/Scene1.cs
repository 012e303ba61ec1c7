/*
 * Drives a four-step tool puzzle: each target object, named "1" to "4", runs its own copy of this
 * script and reacts only to its matching tool. A match shows the target's sprite and starts its
 * animation, hides the tool, and unlocks the next tool's drag and Animator components. The order
 * is axe on "4", hand clipper on "3", chain saw on "2", then trowel on "1".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scene1 : MonoBehaviour {
	/// <summary>
	/// Per-instance progress marker set to 1 through 4 by the matching step; only the instance on
	/// object "1" can reach 4.
	/// </summary>
	int Count;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Checked every frame, so the forward button stays enabled once object "1" has received
		// the trowel.
		if (Count == 4) {
			GameObject.Find("forword-button").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("forword-button").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Both the colliding tool's name and this object's name must match, so the same script on
	/// another target ignores tools meant for elsewhere.
	/// </summary>
	void OnTriggerEnter2D(Collider2D Col){
		if (Col.gameObject.name == "trowel-snow-shovel-gardening-clip-art-garden-cliparts-png-tearing-clipart" && gameObject.name == "1") {
			GameObject.Find ("1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("trowel-snow-shovel-gardening-clip-art-garden-cliparts-png-tearing-clipart").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("1").GetComponent<Animator>().enabled = true;			
			Count = 4;

		}
		if (Col.gameObject.name == "chain-saw" && gameObject.name == "2") {
			Debug.Log("bbbb");
			GameObject.Find ("2").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("chain-saw").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("2").GetComponent<Animator>().enabled = true;	
			GameObject.Find ("trowel-snow-shovel-gardening-clip-art-garden-cliparts-png-tearing-clipart").GetComponent<drag>().enabled = true;
			GameObject.Find ("trowel-snow-shovel-gardening-clip-art-garden-cliparts-png-tearing-clipart").GetComponent<Animator>().enabled = true;	

			Count = 3;
		}
		if (Col.gameObject.name == "hand-clipper-" && gameObject.name == "3") {
			Debug.Log("cccc");
			GameObject.Find ("3").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("hand-clipper-").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("3").GetComponent<Animator>().enabled = true;	
			GameObject.Find ("chain-saw").GetComponent<drag>().enabled = true;
			GameObject.Find ("chain-saw").GetComponent<Animator>().enabled = true;	
				
			Count = 2;
		}
		// First step: also hides "hand-", and unlocks the hand clipper for the next step.
		if (Col.gameObject.name == "axe" && gameObject.name == "4") {
			Debug.Log("dddd");
			GameObject.Find ("hand-").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("4").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("axe").GetComponent<SpriteRenderer>().enabled = false;

			GameObject.Find ("4").GetComponent<Animator>().enabled = true;	
			GameObject.Find ("hand-clipper-").GetComponent<drag>().enabled = true;
			GameObject.Find ("hand-clipper-").GetComponent<Animator>().enabled = true;	
			
			Count = 1;
		}
	}
	/// <summary>
	/// Requests an interstitial ad, then loads Scene2.
	/// </summary>
	void Next(){

		ConsoliAds.Instance.ShowInterstitial(c_Interstitial.AdTypeLevelfail);
		SceneManager.LoadScene ("Scene2");
		
	}
}
