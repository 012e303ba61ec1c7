/*
 * Drives a two-part tree-cutting sequence by collision. The same script sits on several objects,
 * and each branch of OnTriggerEnter2D fires only for one pair of this object's name and the
 * touching object's name. A matching touch swaps sprites and colliders to expose the next step,
 * then starts delayed coroutines that enable animators. Kunda and Kunda2 open the loading steps,
 * after which two log drops per part raise the static counters count and count1. Update shows the
 * next or next1 button once a counter reaches 2, and Next or Next2 then leave the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.UI;
public class Scene3 : MonoBehaviour {

	/// <summary>
	/// Holds only the most recently started coroutine; each StartCoroutine call has already taken
	/// its enumerator, so overwriting this field does not stop earlier waits.
	/// </summary>
	private IEnumerator coroutine;
 	/// <summary>
 	/// Static, so every instance of this script adds to and reads the same counter; count tracks
 	/// the first pair of log drops, count1 the second.
 	/// </summary>
 	static int count = 0;
	static int count1 = 0;


	// Use this for initialization
	void Start () {
		// Resets both shared counters whenever any instance starts, so a fresh load of the scene
		// begins with no logs placed.
		count = count1 = 0;
	
			

	}
	
	// Update is called once per frame
	void Update () {
	
		// Checked every frame on each instance; the button stays hidden until both drops of the
		// first pair are counted, e.g. after tree (1) and tree (2) land, count is 2 and next
		// becomes visible and clickable.
		if (count == 2) {

			GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("next").GetComponent <SpriteRenderer> ().enabled = true;

		}
		if (count1 == 2) {

			GameObject.Find ("next1").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("next1").GetComponent <SpriteRenderer> ().enabled = true;

		}


	}
	IEnumerator Wait51(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("22").GetComponent <Animator> ().enabled = true;

	}
	IEnumerator Wait53(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("222").GetComponent <Animator> ().enabled = true;
	}
	/// <summary>
	/// Runs one second after the second cut: it starts the tree animation, swaps chain-saw (3) for
	/// chain-saw (6) and enables the collider on chain-saw (4) for the next touch.
	/// </summary>
	IEnumerator Wait52(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("tree").GetComponent <Animator> ().enabled = true;
		GameObject.Find ("chain-saw (4)").GetComponent <BoxCollider2D> ().enabled = true;
		GameObject.Find ("chain-saw (3)").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("chain-saw (6)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("chain-saw (6)").GetComponent <BoxCollider2D> ().enabled = true;
		GameObject.Find ("hand-").GetComponent <SpriteRenderer> ().enabled = true;
		
	}
	/// <summary>
	/// Ends the first cutting stage: besides starting tree2, it switches off the saw colliders and
	/// the drag2 component on chain-saw so no further cut triggers fire.
	/// </summary>
	IEnumerator Wait54(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("tree2").GetComponent <Animator> ().enabled = true;
		GameObject.Find ("chain-saw (5)").GetComponent <BoxCollider2D> ().enabled = false;
		GameObject.Find ("chain-saw").GetComponent <BoxCollider2D> ().enabled = false;
		GameObject.Find ("chain-saw (6)").GetComponent <BoxCollider2D> ().enabled = false;
		GameObject.Find ("chain-saw").GetComponent<drag2> ().enabled = false;
		
	}
	IEnumerator Wait55(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("truck").GetComponent <Animator> ().enabled = true;
		
	}
	/// <summary>
	/// Fires seven seconds after the last cut, measured from the trigger rather than after Wait54
	/// and Wait55, since all three are started together; it stops the 1, 2 and 3 animators and
	/// shows the two logs and hand2 for the loading step.
	/// </summary>
	IEnumerator Wait56(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("1").GetComponent <Animator> ().enabled = false;
		GameObject.Find ("2").GetComponent <Animator> ().enabled = false;
		GameObject.Find ("3").GetComponent <Animator> ().enabled = false;
		GameObject.Find ("tree (1)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("tree (2)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand2").GetComponent <SpriteRenderer> ().enabled = true;

		
	}
	IEnumerator Wait57(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("222 (1)").GetComponent <Animator> ().enabled = true;
		
	}
	IEnumerator Wait58(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("tree2 (1)").GetComponent <Animator> ().enabled = true;
		
	}

	void OnTriggerEnter2D(Collider2D Col) {

		// Every branch compares both names, and no two branches share the same pair, so one
		// collision on one instance acts through at most one branch.
		if (Col.gameObject.name == "chain-saw (2)" && this.gameObject.name == "chain-saw" ) {

			GameObject.Find ("chain-saw (2)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("chain-saw (2)").GetComponent <Animator>().enabled = true;
			// Turning off chain-saw's collider keeps this branch from firing again, and enabling
			// chain-saw (3)'s collider opens the next step.
			GameObject.Find ("chain-saw").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chain-saw").GetComponent <BoxCollider2D> ().enabled = false;
			GameObject.Find ("chain-saw (3)").GetComponent<BoxCollider2D> ().enabled = true;
			coroutine = Wait51 (1.0f);
			StartCoroutine (coroutine);

		}
		if (Col.gameObject.name == "chain-saw (2)" && this.gameObject.name == "chain-saw (3)" ) {
			GameObject.Find ("chain-saw (3)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("chain-saw (3)").GetComponent <Animator>().enabled = true;
			GameObject.Find ("chain-saw (2)").GetComponent <BoxCollider2D> ().enabled = false;
			GameObject.Find ("chain-saw (2)").GetComponent <SpriteRenderer> ().enabled = false;
			coroutine = Wait52 (1.0f);
			StartCoroutine (coroutine);
			
		}
		if (Col.gameObject.name == "chain-saw (4)" && this.gameObject.name == "chain-saw (6)" ) {
			GameObject.Find ("chain-saw (6)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chain-saw (4)").GetComponent <Animator>().enabled = true;
			GameObject.Find ("chain-saw (4)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("chain-saw (3)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chain-saw (5)").GetComponent <BoxCollider2D> ().enabled = true;
			coroutine = Wait53 (1.0f);
			StartCoroutine (coroutine);
			
		}
		if (Col.gameObject.name == "chain-saw (4)" && this.gameObject.name == "chain-saw (5)") {

			GameObject.Find ("chain-saw (5)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("chain-saw (5)").GetComponent <Animator>().enabled = true;
			GameObject.Find ("chain-saw (4)").GetComponent <SpriteRenderer> ().enabled = false;

			// The three waits run in parallel from this moment, so they land at 1, 2 and 7 seconds
			// after the touch.
			coroutine = Wait54(1.0f);
			StartCoroutine (coroutine);
			coroutine = Wait55(2.0f);
			StartCoroutine (coroutine);
			coroutine = Wait56(7.0f);
			StartCoroutine (coroutine);
		}
		if (Col.gameObject.name == "tree (1)" && this.gameObject.name == "tree (3)" ) {
			// Each placed log adds one to count; the dropped log's sprite is hidden and its slot
			// sprite shown, and two such drops make count 2 for Update.
			count = count + 1;
			GameObject.Find ("tree (3)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand3").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("tree (1)").GetComponent <SpriteRenderer> ().enabled = false;
			
		}
		if (Col.gameObject.name == "tree (2)" && this.gameObject.name == "tree (4)" ) {
			count = count + 1;
			GameObject.Find ("tree (4)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand3").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("tree (2)").GetComponent <SpriteRenderer> ().enabled = false;
		}
		if (Col.gameObject.name == "chain-saw (7)" && this.gameObject.name == "chain-saw (1)" ) {

			GameObject.Find ("chain-saw (7)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("chain-saw (7)").GetComponent <Animator>().enabled = true;
			GameObject.Find ("chain-saw (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chain-saw (1)").GetComponent <BoxCollider2D> ().enabled = false;
			coroutine = Wait57 (1.0f);
			StartCoroutine (coroutine);
			
		}
		if (Col.gameObject.name == "chain-saw (8)" && this.gameObject.name == "chain-saw (7)" ) {
			GameObject.Find ("chain-saw (8)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("chain-saw (7)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find ("chain-saw (8)").GetComponent <Animator>().enabled = true;
			coroutine = Wait58(1.0f);
			StartCoroutine (coroutine);
			
		}
		// Touching 222 (2) animates it and enables tree2 (2)'s collider for the touch handled in
		// the next branch.
		if (Col.gameObject.name == "222 (2)" && this.gameObject.name == "chain-saw (1)" ) {
		
			GameObject.Find ("222 (2)").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("tree2 (2)").GetComponent<BoxCollider2D> ().enabled = true;
			

		}
		if (Col.gameObject.name == "tree2 (2)" && this.gameObject.name == "chain-saw (1)" ) {
			// Started together, these run at 0.8, 3 and 8 seconds after the touch: the tree
			// animates, then the truck22 animation starts and the saw is removed, then the t1 to
			// t3 animators stop and the logs tree (3)33 and tree (4)44 appear.
			coroutine = Wait12(0.8f);
			StartCoroutine (coroutine);
			coroutine = Wait23(3.0f);
			StartCoroutine (coroutine);
			coroutine = Wait14(8.0f);
			StartCoroutine (coroutine);
			
		}

		if (Col.gameObject.name == "tree (5)" && this.gameObject.name == "tree (3)33" ) {

			// Second-part counterpart of count; two drops here bring count1 to 2, and Update then
			// shows next1.
			count1 = count1 + 1;
			GameObject.Find ("tree (5)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("tree (3)33").GetComponent <SpriteRenderer> ().enabled = false;
			

		}
		if (Col.gameObject.name == "tree (6)" && this.gameObject.name == "tree (4)44" ) {
			count1 = count1 + 1;
			GameObject.Find ("tree (6)").GetComponent <SpriteRenderer> ().enabled = true;
			GameObject.Find ("tree (4)44").GetComponent <SpriteRenderer> ().enabled = false;

		}

		
	}
	IEnumerator Wait1(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("tree").GetComponent <Animator> ().enabled = true;

	}

	IEnumerator Wait12(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("tree2 (2)").GetComponent <Animator> ().enabled = true;
	}
	IEnumerator Wait23(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("truck22").GetComponent <Animator> ().enabled = true;

		GameObject.Find ("chain-saw (1)").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("chain-saw (1)").GetComponent <BoxCollider2D> ().enabled = false;
	}

	IEnumerator Wait2(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("tree2").GetComponent <Animator> ().enabled = true;

	}
	IEnumerator Wait3(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("truck").GetComponent <Animator> ().enabled = true;
		GameObject.Find ("chain-saw").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("chain-saw").GetComponent <BoxCollider2D> ().enabled = false;
	}
	/// <summary>
	/// Like Wait56, but it also hides the tree and tree2 sprites.
	/// </summary>
	IEnumerator Wait4(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("1").GetComponent <Animator> ().enabled = false;
		GameObject.Find ("2").GetComponent <Animator> ().enabled = false;
		GameObject.Find ("3").GetComponent <Animator> ().enabled = false;
		GameObject.Find ("tree (2)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("tree (1)").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("tree").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("tree2").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand2").GetComponent <SpriteRenderer> ().enabled = true;
		
	}
	IEnumerator Wait14(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("t1").GetComponent <Animator> ().enabled = false;
		GameObject.Find ("t2").GetComponent <Animator> ().enabled = false;
		GameObject.Find ("t3").GetComponent <Animator> ().enabled = false;
		GameObject.Find ("tree (3)33").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("tree (4)44").GetComponent <SpriteRenderer> ().enabled = true;
		GameObject.Find ("tree2 (1)").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("tree2 (2)").GetComponent <SpriteRenderer> ().enabled = false;
		
	}
	/// <summary>
	/// Starts the loading step for the first part: hides the hand2 and cut sprites, animates kunda,
	/// and two seconds later Wait5 opens the door, enables the tree (1) and tree (2) colliders and
	/// shows hand3 so the logs can be dropped.
	/// </summary>
	void Kunda()
	{
		GameObject.Find ("hand2").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("cut").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("kunda").GetComponent <Animator> ().enabled = true;
		coroutine = Wait5(2.0f);
		StartCoroutine (coroutine);

	}
	IEnumerator Wait5(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("door").GetComponent <Animator> ().enabled = true;
		GameObject.Find ("tree (1)").GetComponent <BoxCollider2D> ().enabled = true;
		GameObject.Find ("tree (2)").GetComponent <BoxCollider2D> ().enabled = true;
		GameObject.Find ("hand3").GetComponent <SpriteRenderer> ().enabled = true;


	 }
	IEnumerator Wait15(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("door1").GetComponent <Animator> ().enabled = true;
		GameObject.Find ("tree (3)33").GetComponent <BoxCollider2D> ().enabled = true;
		GameObject.Find ("tree (4)44").GetComponent <BoxCollider2D> ().enabled = true;


	}
	/// <summary>
	/// Animates the camera first, then Wait101 loads Scene5 three seconds later.
	/// </summary>
	void Next()
	{
		GameObject.Find ("tk2dCamera").GetComponent <Animator> ().enabled = true;
		coroutine = Wait101(3.0f);
		StartCoroutine (coroutine);

	 }
	IEnumerator Wait101(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		SceneManager.LoadScene ("Scene5");
		// count is zeroed after the load request; count1 is not touched here, though Start on the
		// next load of this scene resets both.
		count = 0;

	}
	IEnumerator Wait11(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("tree2 (1)").GetComponent <Animator> ().enabled = true;
	
	}
	/// <summary>
	/// Second-part counterpart of Kunda: animates kunda1, and two seconds later Wait15 opens door1
	/// and enables the colliders of tree (3)33 and tree (4)44.
	/// </summary>
	void Kunda2()
	{
		GameObject.Find ("kunda1").GetComponent <Animator> ().enabled = true;
		coroutine = Wait15(2.0f);
		StartCoroutine (coroutine);
		
	}
	/// <summary>
	/// Shows interstitial 0 and loads Scene4 at once, with no camera animation, delay or counter
	/// reset, unlike Next.
	/// </summary>
	void Next2()
	{
		ConsoliAds.Instance.ShowInterstitial (0);
		SceneManager.LoadScene ("Scene4");

	}

}
