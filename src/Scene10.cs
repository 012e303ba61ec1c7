/*
 * Runs a two-step drawing-and-cutting scene on the "fram" object. Dropping the pencil on it shows
 * the drawn shape, removes the pencil, and reveals the hand saw with its drag component enabled.
 * Dropping the hand saw then starts the saw's animation and two timers that run at the same time.
 * The home object appears after 4 seconds and the forward button after 6 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
public class Scene10 : MonoBehaviour {
	static int count = 0;
	
	/// <summary>
	/// Holds only the most recently started timer; it is overwritten on each assignment.
	/// </summary>
	IEnumerator coroutine;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	
	void OnTriggerEnter2D(Collider2D Col){
		if (Col.gameObject.name == "pencil" && gameObject.name == "fram") {
			GameObject.Find ("shape-2").GetComponent<SpriteRenderer>().enabled = true;
			
			GameObject.Find ("pencil").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("pencil").GetComponent<BoxCollider2D>().enabled = false;
			
			GameObject.Find ("hand-").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("hand-saw").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("hand-saw").GetComponent<BoxCollider2D>().enabled = true;
			GameObject.Find ("hand-saw").GetComponent<drag4>().enabled = true;
		}
		if (Col.gameObject.name == "hand-saw" && gameObject.name == "fram") {
			GameObject.Find ("hand-saw").GetComponent<Animator>().enabled = true;
			// Both timers start at the same moment, so their delays are measured from this trigger
			// rather than one after the other: for example, home at 4 s and the button at 6 s.
			// Each new hand-saw entry starts another pair.
			coroutine = Wait2(4f);
			StartCoroutine(coroutine);
			coroutine = Wait3(6f);
			StartCoroutine(coroutine);
			
		}
	}
	/// <summary>
	/// Repeats the pencil-to-saw handover after a delay; nothing in this class starts it.
	/// </summary>
	IEnumerator Wait1(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		
		GameObject.Find ("hand-saw").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("pencil").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("pencil").GetComponent<BoxCollider2D>().enabled = false;
		GameObject.Find ("hand-saw").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find ("hand-saw").GetComponent<drag4>().enabled = true;
		GameObject.Find ("hand-").GetComponent<SpriteRenderer>().enabled = true;
		
		
	}
	IEnumerator Wait2(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		
		GameObject.Find ("home").GetComponent<Animator>().enabled = true;
		GameObject.Find ("home").GetComponent<SpriteRenderer>().enabled = true;
		
	}
	IEnumerator Wait3(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		
		GameObject.Find ("forword-button").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("forword-button").GetComponent<tk2dButton>().enabled = true;
		
		
	}
	/// <summary>
	/// Requests an interstitial ad, then loads Scene11.
	/// </summary>
	public void Next(){
		ConsoliAds.Instance.ShowInterstitial(c_Interstitial.AdTypeLevelfail);
		SceneManager.LoadScene("Scene11");
	}
}
