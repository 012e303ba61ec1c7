/*
 * Runs a timed handoff to Scene3: Next starts the truck and the 1, 2 and 3 animators and removes
 * the next button, then Wait1 waits five seconds, shows interstitial 0 and loads the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.UI;
public class Scene2 : MonoBehaviour {

	private IEnumerator coroutine;
	// Use this for initialization
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {
		
	 }
	void Next()
	{

		GameObject.Find ("truck").GetComponent <Animator> ().enabled = true;
		GameObject.Find ("1").GetComponent <Animator> ().enabled = true;
		GameObject.Find ("2").GetComponent <Animator> ().enabled = true;
		GameObject.Find ("3").GetComponent <Animator> ().enabled = true;
		// The sprite and the tk2dButton are both switched off, so the button can no longer be seen
		// or used while the wait runs.
		GameObject.Find ("next").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = false;
		coroutine = Wait1(5.0f);
		StartCoroutine (coroutine);


	 }
	IEnumerator Wait1(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		ConsoliAds.Instance.ShowInterstitial (0);
		SceneManager.LoadScene ("Scene3");
		

	}
}
