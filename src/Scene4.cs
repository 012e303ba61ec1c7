/*
 * Drives a staged 2D cutting scene from trigger contacts between named scene objects. The same
 * component sits on several objects, and OnTriggerEnter2D compares both its own object's name and
 * the other collider's name to choose one step. Pump starts the chain by making wood5 collidable.
 * Each wood piece then swaps to a cut sprite when it touches the next piece, and it opens the
 * following piece once that reaches its matching flat slot. Delayed reveals run as coroutines, and
 * Next2 shows an interstitial ad and loads Scene7.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each step looks objects up by exact name with GameObject.Find, so renaming any scene object
/// breaks the step that uses it. Objects are hidden by turning off their renderer rather than
/// deactivating them, which keeps them findable later, because Find only returns active objects.
/// </summary>
public class Scene4 : MonoBehaviour {
	/// <summary>
	/// Holds only the most recently started routine. Routines started earlier keep running, because
	/// StartCoroutine has already received them.
	/// </summary>
	private IEnumerator coroutine;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Every check pairs the other collider's name with this object's own name, and no two checks
	/// share the same own name. So at most one step runs per contact, and only on the instance
	/// attached to the object named in that check.
	/// </summary>
	void OnTriggerEnter2D(Collider2D Col){
		if (Col.gameObject.name == "chain-saw" && this.gameObject.name == "GameObject"){
			GameObject.Find("chain-saw").GetComponent<Animator> ().enabled = true;
			GameObject.Find("hand-").GetComponent<SpriteRenderer>().enabled = false;
			
			// All four routines start in the same frame and run side by side. Their delays are
			// staggered 0.2 s apart: the first bamboo appears at 2.0 s, then the others at 2.2 s
			// and 2.4 s, and the last bamboo and the next button appear at 2.6 s.
			coroutine = Wait1(2.0f);
			StartCoroutine(coroutine);
			coroutine = Wait2(2.2f);
			StartCoroutine(coroutine);
			coroutine = Wait3(2.4f);
			StartCoroutine(coroutine);
			coroutine = Wait4(2.6f);
			StartCoroutine(coroutine);

		}
		// First link of the wood chain. Pump must already have enabled wood5's collider for this
		// contact to happen.
		if (Col.gameObject.name == "wood6" && this.gameObject.name == "wood5") {
			GameObject.Find ("wood5").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wood5").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("Layer-1").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wood6").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("wood6").GetComponent<Animator> ().enabled = true;
			// Turning off wood5's collider stops it from firing this step again.
			GameObject.Find ("wood5").GetComponent<BoxCollider2D> ().enabled = false;

			GameObject.Find("ll").GetComponent<SpriteRenderer>().enabled = true;
			// Stops wood6's animator 3 s after it was enabled above.
			coroutine = Wait6(3.0f);
			StartCoroutine(coroutine);
		

		}
		// wood6 reaching the flat slot hides it and its marker. It then shows the flat piece and
		// makes wood4 draggable, which unlocks the next link.
		if (Col.gameObject.name == "wood6" && this.gameObject.name == "flat") {
			
			GameObject.Find ("wood6").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find("ll").GetComponent<SpriteRenderer>().enabled = false;

			GameObject.Find("flat").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("flat").GetComponent<Animator>().enabled = true;
			// The three wood4 components are enabled together so the piece can be dragged, can
			// collide and can animate.
			GameObject.Find("wood4").GetComponent<BoxCollider2D>().enabled = true;
			GameObject.Find("wood4").GetComponent<drag>().enabled = true;
			GameObject.Find("wood4").GetComponent<Animator>().enabled = true;
		}
		// Same pattern as wood5/wood6: the wood piece is replaced by its cut version, marker ll2
		// is shown and Layer-2 is hidden. The links that follow repeat this for wood3/wood8,
		// wood2/wood9, wood1/wood10 and wood/wood11, each with the next marker and layer.
		if (Col.gameObject.name == "wood7" && this.gameObject.name == "wood4") {
			GameObject.Find ("wood4").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wood4").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("wood7").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("wood7").GetComponent<Animator> ().enabled = true;

			GameObject.Find("ll2").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("Layer-2").GetComponent<SpriteRenderer> ().enabled = false;
		}
		// Same pattern as the flat step: the cut piece goes into slot flat (1) and wood3 is
		// unlocked. Later slots unlock wood2, wood1 and wood in turn.
		if (Col.gameObject.name == "wood7" && this.gameObject.name == "flat (1)") {

			GameObject.Find ("wood7").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find("ll2").GetComponent<SpriteRenderer>().enabled = false;

			GameObject.Find("flat (1)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("flat (1)").GetComponent<Animator>().enabled = true;
			GameObject.Find("wood3").GetComponent<BoxCollider2D>().enabled = true;
			GameObject.Find("wood3").GetComponent<drag>().enabled = true;
			GameObject.Find("wood3").GetComponent<Animator>().enabled = true;
		}
		if (Col.gameObject.name == "wood8" && this.gameObject.name == "wood3") {
			GameObject.Find ("wood3").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wood3").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("wood8").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("wood8").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("ll3").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("Layer-3").GetComponent<SpriteRenderer> ().enabled = false;
		}
		if (Col.gameObject.name == "wood8" && this.gameObject.name == "flat (2)") {

			GameObject.Find ("wood8").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find("ll3").GetComponent<SpriteRenderer>().enabled = false;

			GameObject.Find("flat (2)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("flat (2)").GetComponent<Animator>().enabled = true;
			GameObject.Find("wood2").GetComponent<BoxCollider2D>().enabled = true;
			GameObject.Find("wood2").GetComponent<drag>().enabled = true;
			GameObject.Find("wood2").GetComponent<Animator>().enabled = true;
		}

		if (Col.gameObject.name == "wood9" && this.gameObject.name == "wood2") {
			GameObject.Find ("wood2").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wood2").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("wood9").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("wood9").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("ll4").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("Layer-4").GetComponent<SpriteRenderer> ().enabled = false;
		}
		if (Col.gameObject.name == "wood9" && this.gameObject.name == "flat (3)") {

			GameObject.Find ("wood9").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find("ll4").GetComponent<SpriteRenderer>().enabled = false;

			GameObject.Find("flat (3)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("flat (3)").GetComponent<Animator>().enabled = true;
			GameObject.Find("wood1").GetComponent<BoxCollider2D>().enabled = true;
			GameObject.Find("wood1").GetComponent<drag>().enabled = true;
			GameObject.Find("wood1").GetComponent<Animator>().enabled = true;
		}
		if (Col.gameObject.name == "wood10" && this.gameObject.name == "wood1") {
			GameObject.Find ("wood1").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wood1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("wood10").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("wood10").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("ll5").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("Layer-5").GetComponent<SpriteRenderer> ().enabled = false;
		}
		if (Col.gameObject.name == "wood10" && this.gameObject.name == "flat (4)") {

			GameObject.Find ("wood10").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find("ll5").GetComponent<SpriteRenderer>().enabled = false;

			GameObject.Find("flat (4)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("flat (4)").GetComponent<Animator>().enabled = true;
			GameObject.Find("wood").GetComponent<BoxCollider2D>().enabled = true;
			GameObject.Find("wood").GetComponent<drag>().enabled = true;
			GameObject.Find("wood").GetComponent<Animator>().enabled = true;
		}

		if (Col.gameObject.name == "wood11" && this.gameObject.name == "wood") {
			GameObject.Find ("wood").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wood").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("wood11").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("wood11").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("ll6").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("Layer-6").GetComponent<SpriteRenderer> ().enabled = false;
		}
		// Last slot. No further wood piece is unlocked; instead the next2 button appears after a
		// delay.
		if (Col.gameObject.name == "wood11" && this.gameObject.name == "flat (5)") {
			
			GameObject.Find ("wood11").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find("ll6").GetComponent<SpriteRenderer>().enabled = false;

			GameObject.Find("flat (5)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("flat (5)").GetComponent<Animator>().enabled = true;

			// next2 appears 3 s after flat (5) is filled.
			coroutine = Wait11(3.0f);
			StartCoroutine(coroutine);
		}
	}
	/// <summary>
	/// Shows next2 and enables its animator and tk2dButton after the wait, so it can only be used
	/// once the final piece is placed.
	/// </summary>
	IEnumerator Wait11(float waitTime){
		yield return new WaitForSeconds (waitTime);
		GameObject.Find("next2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("next2").GetComponent<Animator>().enabled = true;
		GameObject.Find("next2").GetComponent<tk2dButton>().enabled = true;
	}
	/// <summary>
	/// Wait1 to Wait3 each reveal one bamboo sprite after their delay.
	/// </summary>
	IEnumerator Wait1(float waitTime){
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("bambo (3)").GetComponent<SpriteRenderer> ().enabled = true;
	}
	IEnumerator Wait2(float waitTime){
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("bambo").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Stops the animation started when wood5 hit wood6.
	/// </summary>
	IEnumerator Wait6(float waitTime){
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("wood6").GetComponent<Animator> ().enabled = false;
	}
	IEnumerator Wait3(float waitTime){
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("bambo (1)").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Runs last of the four chain-saw routines (2.6 s). It shows the final bamboo, hides the saw,
	/// and shows and enables the next button.
	/// </summary>
	IEnumerator Wait4(float waitTime){
		yield return new WaitForSeconds (waitTime);
		GameObject.Find ("bambo (2)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("chain-saw").GetComponent<SpriteRenderer>().enabled = false ;
		GameObject.Find("next").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;

	}
	/// <summary>
	/// Starts the camera animation and hides and disables the next button, so it cannot be pressed
	/// twice.
	/// </summary>
	void Next(){
		GameObject.Find ("tk2dCamera").GetComponent<Animator> ().enabled = true;
		GameObject.Find("next").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
	}

	/// <summary>
	/// Starts the generator and blade animations and disables the generator button against repeat
	/// presses. It then enables wood5's collider and animator, which the first wood contact needs.
	/// </summary>
	void Pump(){
		GameObject.Find ("genrator").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("genrator").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("cutter-blade-").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("wood5").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("wood5").GetComponent<Animator> ().enabled = true;
	}
	/// <summary>
	/// Shows interstitial 0 from the ad instance before switching to Scene7.
	/// </summary>
	void Next2(){
		ConsoliAds.Instance.ShowInterstitial (0);
		SceneManager.LoadScene ("Scene7");
	}
}
