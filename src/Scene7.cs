/*
 * Runs a count-driven reveal and then a drag sequence. Each time an object named 17 enters the
 * trigger on Main, the static count rises, and Update enables the animator and renderer of the
 * object named after the current value. At 16 it sets up a pencil to drag onto fram, which then
 * reveals a hand-saw. Dropping the hand-saw on fram starts two timed coroutines that show home and
 * then load Scene8.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scene7 : MonoBehaviour
{
    static int pencil;
	IEnumerator coroutine;
    /// <summary>
    /// Static, so every Scene7 component in the scene shares one value; statics also outlive scene
    /// loads, which is why Start sets it back to 0.
    /// </summary>
    static int count = 0;
    // Use this for initialization
    void Start()
    {
        count = 0;


    }

    // Update is called once per frame
    void Update()
    {

        // Update reapplies the current step every frame, and setting enabled to true again changes
        // nothing, so the scene only moves on when count does. For example, with count at 3 only
        // block 3 runs, while 1 and 2 stay enabled from earlier frames.
        if (count == 1)
        {
            GameObject.Find("1").GetComponent<Animator>().enabled = true;
            GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 2)
        {
            GameObject.Find("2").GetComponent<Animator>().enabled = true;
            GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 3)
        {
            GameObject.Find("3").GetComponent<Animator>().enabled = true;
            GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 4)
        {
            GameObject.Find("4").GetComponent<Animator>().enabled = true;
            GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 5)
        {
            GameObject.Find("5").GetComponent<Animator>().enabled = true;
            GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 6)
        {
            GameObject.Find("6").GetComponent<Animator>().enabled = true;
            GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 7)
        {
            GameObject.Find("7").GetComponent<Animator>().enabled = true;
            GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 8)
        {
            GameObject.Find("8").GetComponent<Animator>().enabled = true;
            GameObject.Find("8").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 9)
        {
            GameObject.Find("9").GetComponent<Animator>().enabled = true;
            GameObject.Find("9").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 10)
        {
            GameObject.Find("10").GetComponent<Animator>().enabled = true;
            GameObject.Find("10").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 11)
        {
            GameObject.Find("11").GetComponent<Animator>().enabled = true;
            GameObject.Find("11").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 12)
        {
            GameObject.Find("12").GetComponent<Animator>().enabled = true;

            GameObject.Find("12").GetComponent<SpriteRenderer>().enabled = true;


        }
        // Steps 13, 14 and 15 also hide 17 (2), 17 (3) and 17 (1) in turn.
        if (count == 13)
        {
            GameObject.Find("13").GetComponent<Animator>().enabled = true;

            GameObject.Find("13").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("17 (2)").GetComponent<SpriteRenderer>().enabled = false;

        }
        if (count == 14)
        {
            GameObject.Find("14").GetComponent<Animator>().enabled = true;

            GameObject.Find("14").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("17 (3)").GetComponent<SpriteRenderer>().enabled = false;

        }

        if (count == 15)
        {
            GameObject.Find("15").GetComponent<Animator>().enabled = true;
            GameObject.Find("15").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("17 (1)").GetComponent<SpriteRenderer>().enabled = false;

        }

        if (count == 16)
        {
            GameObject.Find("17").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("fram").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("pencil").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand-").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("pencil").GetComponent<Animator>().enabled = true;
            GameObject.Find("pencil").GetComponent<drag4>().enabled = true;
            GameObject.Find("pencil").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("fram").GetComponent<BoxCollider2D>().enabled = true;

            // Jumping to 18 leaves count on a value that matches no block, so this setup runs only
            // once; any later 17 contacts push it to 19, 20 and so on, which match nothing either.
            count = 18;
        }




    }
    void OnTriggerEnter2D(Collider2D Col)
    {

        // Counts once for each entry, so an object that leaves the trigger and enters it again is
        // counted again.
        if (Col.gameObject.name == "17" && gameObject.name == "Main")
        {

            count++;

        }


        // Pencil dropped on fram: shows draw, removes the pencil and its collider, and hands
        // dragging over to hand-saw by enabling its renderer, collider and drag4.
        if (Col.gameObject.name == "fram" && gameObject.name == "pencil")
        {
            GameObject.Find("draw").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("pencil").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pencil").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("hand-").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand-saw").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand-saw").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("hand-saw").GetComponent<drag4>().enabled = true;

        }


        if (Col.gameObject.name == "hand-saw" && gameObject.name == "fram")
        {
            Debug.Log("axe");
            GameObject.Find("hand-saw").GetComponent<Animator>().enabled = true;

            // Both delays are measured from this contact: home appears at 4 s, and at 6 s the ad
            // is shown and Scene8 is loaded.
            coroutine = Wait1(4f);
            StartCoroutine(coroutine);
            coroutine = Wait2(6f);
            StartCoroutine(coroutine);

        }

    }

    IEnumerator Wait1(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("home").GetComponent<Animator>().enabled = true;
            GameObject.Find("home").GetComponent<SpriteRenderer>().enabled = true;

    }

    /// <summary>
    /// Shows an interstitial ad with placement index 0, then loads Scene8 by name, which must be
    /// listed in the build settings.
    /// </summary>
    IEnumerator Wait2(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        ConsoliAds.Instance.ShowInterstitial(0);
        SceneManager.LoadScene("Scene8");
    }
}
