/*
 * Runs a scripted step sequence from 2D trigger hits on the object named "fram". A pencil hit
 * shows "shape-2" and the hand, hides the pencil, and turns on a draggable saw. A later saw hit
 * starts the saw's animation and two timers. At 4 seconds "home" appears and animates; at 6
 * seconds an interstitial is requested and Scene9 loads. Every object is looked up by name with
 * GameObject.Find, so each must exist and be active, or the lookup returns null and the next call
 * throws.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scene8 : MonoBehaviour
{
    IEnumerator coroutine;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    private static int count = 0;
    void OnTriggerEnter2D(Collider2D Col)
    {
        // The check on this object's own name means the handler acts only on "fram"; copies of
        // this script on other colliders ignore all hits.
        if (Col.gameObject.name == "pencil" && gameObject.name == "fram")
        {
            GameObject.Find("shape-2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("pencil").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pencil").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("hand-").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand-saw").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand-saw").GetComponent<BoxCollider2D>().enabled = true;
            // Turning on drag4 is what lets the player carry the saw back onto "fram", which leads
            // to the second branch below.
            GameObject.Find("hand-saw").GetComponent<drag4>().enabled = true;
        }
        if (Col.gameObject.name == "hand-saw" && gameObject.name == "fram")
        {
            GameObject.Find("hand-saw").GetComponent<Animator>().enabled = true;
            // Reassigning the field does not stop the first coroutine, so both timers run from
            // this same hit: home at 4 s, scene change at 6 s.
            coroutine = Wait2(4f);
            StartCoroutine(coroutine);
            coroutine = Wait3(6f);
            StartCoroutine(coroutine);
        } 
    }
    IEnumerator Wait1(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("hand-saw").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("pencil").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("pencil").GetComponent<BoxCollider2D>().enabled = false;
        GameObject.Find("hand-saw").GetComponent<BoxCollider2D>().enabled = true;
        GameObject.Find("hand-saw").GetComponent<drag4>().enabled = true;
        GameObject.Find("hand-").GetComponent<SpriteRenderer>().enabled = true;
    }
    IEnumerator Wait2(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("home").GetComponent<Animator>().enabled = true;
        GameObject.Find("home").GetComponent<SpriteRenderer>().enabled = true;
    }
    IEnumerator Wait3(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // The ad request comes before LoadScene, so it is issued while this scene is still loaded.
        ConsoliAds.Instance.ShowInterstitial(0);
        SceneManager.LoadScene("Scene9");
    }
}
