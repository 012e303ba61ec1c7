/*
 * Runs a fixed sequence of drag-and-drop steps in one scene by switching the SpriteRenderer,
 * BoxCollider2D and Animator components of named scene objects on and off. The same component is
 * placed on several objects. OnTriggerEnter2D on each instance checks both its own object's name
 * and the name of the collider that entered it. It then either raises one of the shared static
 * counters or switches the next pair of objects directly. Update, which every instance runs, polls
 * those counters each frame and re-applies the state each value implies, so the steps chain: b
 * pieces, s4, the '1' counter, the f pieces, the s, ss, sss and ms alternations, and finally
 * forword-button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Each instance reacts only to the trigger pairs whose names match its own GameObject name. The
/// static fields below give all instances one shared progress state.
/// </summary>
public class Scene12 : MonoBehaviour {
    /// <summary>
    /// Counts entries of the object named '1' into the object named 'main'. Values 1 to 7 each
    /// reveal one more w sprite, and 7 is immediately replaced by 8 so that stage's toggles run
    /// only once.
    /// </summary>
    static int count = 0;
    /// <summary>
    /// s1Drops and s2Drops are both counted when s1 or s2 enters the object named 'fs1 (1)'. Update
    /// passes the enabled collider back and forth between s1 and s2 after each counted drop, so the
    /// counts rise in turns: s1Drops 1, s2Drops 1, s1Drops 2, and so on, until s1Drops 8 after 15
    /// drops in all.
    /// </summary>
    static int s1Drops = 0;
    static int s2Drops = 0;
    /// <summary>
    /// ss1Drops is counted by the object named 'mainside' and ss2Drops by 'mainside (1)'. The two
    /// take turns the same way as the s counters, and ss1Drops 8 ends the stage after 15 drops.
    /// </summary>
    static int ss1Drops = 0;
    static int ss2Drops = 0;
    /// <summary>
    /// sss1Drops is counted by 'top' and sss2Drops by 'top1'. This stage runs longer: it ends at
    /// sss1Drops 10, after 10 + 9 = 19 drops, matching t1 to t19.
    /// </summary>
    static int sss1Drops = 0;
    static int sss2Drops = 0;
    /// <summary>
    /// msDrops is counted by 'pmain' and ms2Drops by 'pmain2'. The stage ends at msDrops 8 after 15
    /// drops, matching p1 to p15.
    /// </summary>
    static int msDrops = 0;
    static int ms2Drops = 0;



    private IEnumerator coroutine;


    // Use this for initialization
    void Start () {
        // Static fields keep their values when the scene is unloaded and loaded again. Without
        // this reset, a later visit would begin with old counts and Update would immediately apply
        // the state of later stages. Every instance runs this line, and since the fields are
        // shared, one run is enough to clear them.
        count = s1Drops = s2Drops = ss1Drops = ss2Drops = sss1Drops = sss2Drops = msDrops = ms2Drops = 0;


	}
	
	// Update is called once per frame
	void Update () {

        

        // Update re-applies the state for each counter value on every frame, not once on change. A
        // block whose condition stays true keeps writing the same flags until its counter moves
        // on. When several blocks are true in the same frame, the one lower in this method wins,
        // and the stages below rely on that order.
        if (count == 1)
        {
            // No code here ever switches a w sprite off, so they accumulate: at count 3, w1, w2
            // and w3 are all shown.
            GameObject.Find("w1").GetComponent<SpriteRenderer>().enabled = true;
            // Hides hand- (1), which the s4 branch of OnTriggerEnter2D shows at the same moment it
            // enables '1'.
            GameObject.Find("hand- (1)").GetComponent<SpriteRenderer>().enabled = false;

        }
        if (count == 2)
        {
            GameObject.Find("w2").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 3)
        {
            GameObject.Find("w3").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 4)
        {
            GameObject.Find("w4").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 5)
        {
            GameObject.Find("w5").GetComponent<SpriteRenderer>().enabled = true;

        }
        if (count == 6)
        {
            GameObject.Find("w6").GetComponent<SpriteRenderer>().enabled = true;

        }
        // Count 7 ends this stage. The '1' object loses its renderer and collider, so it cannot
        // enter 'main' again, and f1 (1) becomes the first piece of the f chain handled in
        // OnTriggerEnter2D.
        if (count == 7)
        {
            GameObject.Find("w7").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("1").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("hand-").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("f1 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f1 (1)").GetComponent<BoxCollider2D>().enabled = true;
            count = 8;
        }






        // Trace of the s stage: the f6 branch enables s1. Dropping s1 makes s1Drops 1, so fs1
        // appears and the collider passes to s2. Dropping s2 makes s2Drops 1, fs2 appears and it
        // passes back to s1. When s1Drops becomes 2 while s2Drops is still 1, both the s2Drops ==
        // 1 block and the s1Drops == 2 block are true. The later one hides s1 and shows s2, so the
        // interleaved order of these blocks is what selects the newest step.
        if (s1Drops ==1)
        {
            GameObject.Find("fs1").GetComponent<SpriteRenderer>().enabled = true;
            // fs1 to fs14 each get their Animator enabled together with the renderer. The fs15
            // block further down enables only the renderer.
            GameObject.Find("fs1").GetComponent<Animator>().enabled = true;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = true;
        
        }

        // An s2 step mirrors the s1 step above: it shows the next fs object, hides s2 and gives s1
        // its collider back for the next drop.
        if (s2Drops == 1)
        {
            GameObject.Find("fs2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs2").GetComponent<Animator>().enabled = true;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = true;

        }

        // Every later pair follows one rule: s1Drops n reveals fs(2n-1) and s2Drops n reveals
        // fs(2n). For example, s1Drops 3 reveals fs5 and s2Drops 3 reveals fs6.
        if (s1Drops == 2)
        {
            GameObject.Find("fs3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs3").GetComponent<Animator>().enabled = true;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = true;
        }


        if (s2Drops == 2)
        {
            GameObject.Find("fs4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs4").GetComponent<Animator>().enabled = true;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = false; ;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = true;

        }

        if (s1Drops == 3)
        {
            GameObject.Find("fs5").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs5").GetComponent<Animator>().enabled = true;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = true;
        }


        if (s2Drops == 3)
        {
            GameObject.Find("fs6").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs6").GetComponent<Animator>().enabled = true;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = true;

        }

        if (s1Drops == 4)
        {
            GameObject.Find("fs7").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs7").GetComponent<Animator>().enabled = true;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = true;
        }


        if (s2Drops == 4)
        {
            GameObject.Find("fs8").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs8").GetComponent<Animator>().enabled = true;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = true;

        }

        if (s1Drops == 5)
        {
            GameObject.Find("fs9").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs9").GetComponent<Animator>().enabled = true;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = true;
        }


        if (s2Drops == 5)
        {
            GameObject.Find("fs10").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs10").GetComponent<Animator>().enabled = true;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = true;

        }

        if (s1Drops == 6)
        {
            GameObject.Find("fs11").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs11").GetComponent<Animator>().enabled = true;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = true;
        }


        if (s2Drops == 6)
        {
            GameObject.Find("fs12").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs12").GetComponent<Animator>().enabled = true;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = false; ;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = true;

        }

        if (s1Drops == 7)
        {
            GameObject.Find("fs13").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs13").GetComponent<Animator>().enabled = true;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = true;
        }


        // s2Drops 7 is the last s2 step. Because its block stays true, it re-enables s1 and hides
        // s2 on every later frame. The s1Drops == 8 block below then hides s1 again, which leaves
        // both s pieces hidden.
        if (s2Drops == 7)
        {
            GameObject.Find("fs14").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fs14").GetComponent<Animator>().enabled = true;
            GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s2").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = true;

        }

        // s1Drops 8 closes the s stage after fs15 and starts the ss stage with ss1.
        if (s1Drops == 8)
        {
            GameObject.Find("fs15").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = false;
            // While s1Drops stays 8, this block sets ss1 shown and ss2 hidden on every frame. The
            // ss blocks come later in Update, so once ss1Drops rises they override this pair.
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = false;
            // Swaps the hand- (2) sprite, shown by the f6 branch, for hand- (3).
            GameObject.Find("hand- (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand- (3)").GetComponent<SpriteRenderer>().enabled = true;

        }



        // In the ss stage, each counted drop enables the next rr Animator, rr1 to rr15. Unlike the
        // fs objects, only the Animator is touched here, and this code never changes the rr
        // renderers.
        if (ss1Drops == 1)
        {
            GameObject.Find("rr1").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (ss2Drops == 1)
        {
            GameObject.Find("rr2").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        // ss1Drops n enables rr(2n-1) and ss2Drops n enables rr(2n). For example, ss2Drops 4
        // enables rr8. As in the s stage, the later block's toggles win when two are true.
        if (ss1Drops == 2)
        {
            GameObject.Find("rr3").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (ss2Drops == 2)
        {
            GameObject.Find("rr4").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (ss1Drops == 3)
        {
            GameObject.Find("rr5").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (ss2Drops == 3)
        {
            GameObject.Find("rr6").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (ss1Drops == 4)
        {
            GameObject.Find("rr7").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (ss2Drops == 4)
        {
            GameObject.Find("rr8").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (ss1Drops == 5)
        {
            GameObject.Find("rr9").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (ss2Drops == 5)
        {
            GameObject.Find("rr10").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (ss1Drops == 6)
        {
            GameObject.Find("rr11").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (ss2Drops == 6)
        {
            GameObject.Find("rr12").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (ss1Drops == 7)
        {
            GameObject.Find("rr13").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        // ss2Drops 7 is the last ss2 step. Its block keeps re-enabling ss1 every frame until the
        // ss1Drops == 8 block below hides it again.
        if (ss2Drops == 7)
        {
            GameObject.Find("rr14").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        // ss1Drops 8 closes the ss stage after rr15. Both ss pieces are hidden, sss1 is enabled,
        // and hand- (3) is swapped for hand- (4). The s1Drops == 8 block above still re-enables
        // ss1 each frame, and this later block undoes that.
        if (ss1Drops == 8)
        {
            GameObject.Find("rr15").GetComponent<Animator>().enabled = true;
            GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss1").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ss2").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("hand- (3)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand- (4)").GetComponent<SpriteRenderer>().enabled = true;

        }


        // In the sss stage, sss1Drops n enables t(2n-1) and sss2Drops n enables t(2n). For
        // example, sss2Drops 5 enables t10. Only the Animators of the t objects are switched.
        if (sss1Drops == 1)
        {
            GameObject.Find("t1").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (sss2Drops == 1)
        {
            GameObject.Find("t2").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (sss1Drops == 2)
        {
            GameObject.Find("t3").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (sss2Drops == 2)
        {
            GameObject.Find("t4").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (sss1Drops == 3)
        {
            GameObject.Find("t5").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (sss2Drops == 3)
        {
            GameObject.Find("t6").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (sss1Drops == 4)
        {
            GameObject.Find("t7").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (sss2Drops == 4)
        {
            GameObject.Find("t8").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (sss1Drops == 5)
        {
            GameObject.Find("t9").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (sss2Drops == 5)
        {
            GameObject.Find("t10").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (sss1Drops == 6)
        {
            GameObject.Find("t11").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (sss2Drops == 6)
        {
            GameObject.Find("t12").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (sss1Drops == 7)
        {
            GameObject.Find("t13").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (sss2Drops == 7)
        {
            GameObject.Find("t14").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        // The stage continues past 7, unlike the s and ss stages: t15 to t19 come from sss1Drops 8
        // to 10 and sss2Drops 8 to 9.
        if (sss1Drops == 8)
        {
            GameObject.Find("t15").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        if (sss2Drops == 8)
        {
            GameObject.Find("t16").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (sss1Drops == 9)
        {
            GameObject.Find("t17").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = false;

        }


        // sss2Drops 9 is the last sss2 step. Its block keeps re-enabling sss1 every frame until
        // the sss1Drops == 10 block below hides it.
        if (sss2Drops == 9)
        {
            GameObject.Find("t18").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = false;
        }

        // sss1Drops 10 closes the sss stage after t19. Both sss pieces and hand- (4) are hidden.
        // The ss1Drops == 8 block above re-enables sss1 each frame, and this later block hides it
        // again.
        if (sss1Drops == 10)
        {
            GameObject.Find("t19").GetComponent<Animator>().enabled = true;
            GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss1").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sss2").GetComponent<BoxCollider2D>().enabled = false;

            GameObject.Find("hand- (4)").GetComponent<SpriteRenderer>().enabled = false;
            // Enables ms, the first piece of the last alternating stage, and shows hand- (5). This
            // sprite was hidden when s4 entered s44 and is shown again here.
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("hand- (5)").GetComponent<SpriteRenderer>().enabled = true;



        }

        // In the ms stage, msDrops n shows p(2n-1) and ms2Drops n shows p(2n). The p objects get
        // only their renderer switched on, with no Animator.
        if (msDrops ==1)
        {
            GameObject.Find("p1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (ms2Drops ==1)
        {
            GameObject.Find("p2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = false;
        }



        if (msDrops == 2)
        {
            GameObject.Find("p3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (ms2Drops == 2)
        {
            GameObject.Find("p4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (msDrops == 3)
        {
            GameObject.Find("p5").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (ms2Drops == 3)
        {
            GameObject.Find("p6").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = false;
        }



        if (msDrops == 4)
        {
            GameObject.Find("p7").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (ms2Drops == 4)
        {
            GameObject.Find("p8").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (msDrops == 5)
        {
            GameObject.Find("p9").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (ms2Drops == 5)
        {
            GameObject.Find("p10").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = false;
        }


        if (msDrops == 6)
        {
            GameObject.Find("p11").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = false;
        }

        if (ms2Drops == 6)
        {
            GameObject.Find("p12").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = false;
        }


        if (msDrops == 7)
        {
            GameObject.Find("p13").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = false;
        }

        // ms2Drops 7 is the last ms2 step. Its block keeps re-enabling ms each frame, and the
        // msDrops == 8 block below hides it again.
        if (ms2Drops == 7)
        {
            GameObject.Find("p14").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = false;
        }


        // msDrops 8 closes the sequence after p15. Both ms pieces stay hidden despite the
        // sss1Drops == 10 block re-enabling ms every frame, because this block runs later.
        if (msDrops == 8)
        {
            GameObject.Find("p15").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ms2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms2").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("ms").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ms").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("hand- (5)").GetComponent<SpriteRenderer>().enabled = false;
            // forword-button gets both its renderer and its tk2dButton component enabled. Nothing
            // else in this code turns it on.
            GameObject.Find("forword-button").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("forword-button").GetComponent<tk2dButton>().enabled = true;

        }


    }


    /// <summary>
    /// Unity calls this on the instance whose trigger collider another collider has just entered.
    /// Each branch tests both names, so it fires only on the instance attached to the named
    /// receiving object. The counter branches leave the visible change to Update on the next polled
    /// frame. The f, b and s4 branches make their switch here, once per entry.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D Col)
    {
        // Each entry of '1' into 'main' adds one. The '1' collider is enabled by the s4 branch and
        // disabled by Update at count 7, which stops further counting.
        if (Col.gameObject.name == "1" && gameObject.name == "main")
        {
            count = count + 1;
        }

        // Each f branch shows the receiving fN, hides the entering fN (1) and disables its
        // collider, then enables f(N+1) (1). Because only the next (1) piece has an active
        // collider, the pieces must be placed in order.
        if (Col.gameObject.name == "f1 (1)" && gameObject.name == "f1")
        {
            GameObject.Find("f1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f1 (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("f1 (1)").GetComponent<BoxCollider2D>().enabled = false;

            GameObject.Find("f2 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f2 (1)").GetComponent<BoxCollider2D>().enabled = true;
            // Hides hand-, which Update showed at count 7. Count has already moved to 8, so Update
            // does not show it again.
            GameObject.Find("hand-").GetComponent<SpriteRenderer>().enabled = false;




        }
        if (Col.gameObject.name == "f2 (1)" && gameObject.name == "f2")
        {
            GameObject.Find("f2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f2 (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("f2 (1)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("f3 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f3 (1)").GetComponent<BoxCollider2D>().enabled = true;

        }


        if (Col.gameObject.name == "f3 (1)" && gameObject.name == "f3")
        {
            GameObject.Find("f3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f3 (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("f3 (1)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("f4 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f4 (1)").GetComponent<BoxCollider2D>().enabled = true;

        }


        if (Col.gameObject.name == "f4 (1)" && gameObject.name == "f4")
        {
            GameObject.Find("f4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f4 (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("f4 (1)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("f5 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f5 (1)").GetComponent<BoxCollider2D>().enabled = true;

        }


        if (Col.gameObject.name == "f5 (1)" && gameObject.name == "f5")
        {
            GameObject.Find("f5").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f5 (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("f5 (1)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("f6 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f6 (1)").GetComponent<BoxCollider2D>().enabled = true;

        }

        // f6 is the last f step. It enables s1 and shows hand- (2), starting the s stage that
        // Update drives through s1Drops and s2Drops.
        if (Col.gameObject.name == "f6 (1)" && gameObject.name == "f6")
        {
            GameObject.Find("f6").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("f6 (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("f6 (1)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("s1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand- (2)").GetComponent<SpriteRenderer>().enabled = true;




        }


        // s1 and s2 are both counted against the same receiving object, 'fs1 (1)'. Which counter
        // rises depends only on which piece entered.
        if (Col.gameObject.name == "s1" && gameObject.name == "fs1 (1)")
        {
            s1Drops = s1Drops + 1;
        }

        if (Col.gameObject.name == "s2" && gameObject.name == "fs1 (1)")
        {
            Debug.Log("a");
            s2Drops = s2Drops + 1;
        }


        // ss1 and ss2 have separate receiving objects. If ss1 enters 'mainside (1)' or ss2 enters
        // 'mainside', neither counter changes.
        if (Col.gameObject.name == "ss1" && gameObject.name == "mainside")
        {
            ss1Drops = ss1Drops + 1;
        }

        if (Col.gameObject.name == "ss2" && gameObject.name == "mainside (1)")
        {
            Debug.Log("a");
            ss2Drops = ss2Drops + 1;
        }


        // sss1 counts only against 'top' and sss2 only against 'top1', with the same
        // one-receiver-per-piece rule as the ss pieces.
        if (Col.gameObject.name == "sss1" && gameObject.name == "top")
        {
            sss1Drops = sss1Drops + 1;
        }

        if (Col.gameObject.name == "sss2" && gameObject.name == "top1")
        {
            sss2Drops = sss2Drops + 1;
        }




        // s4 entering s44 shows s44 and hides s4 and hand- (5). It then shows hand- (1) and
        // enables '1', which begins the count stage that Update follows.
        if (Col.gameObject.name == "s4" && gameObject.name == "s44")
        {
            GameObject.Find("s44").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s4").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("s4").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("hand- (5)").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("hand- (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("1").GetComponent<BoxCollider2D>().enabled = true;










        }



        // Here the entering object is b1 and the receiving one is b1 (1). As in the f chain, the
        // '(1)' object is hidden and loses its collider, while the plain-named one is shown. b2
        // (1) is enabled as the next receiver.
        if (Col.gameObject.name == "b1" && gameObject.name == "b1 (1)")
        {
            GameObject.Find("b1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b1 (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("b1 (1)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("b2 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b2 (1)").GetComponent<BoxCollider2D>().enabled = true;

            // Moves the hand sprite on: hand- (6) is hidden and hand- (7) shown, then hand- (8) on
            // the b2 step.
            GameObject.Find("hand- (6)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand- (7)").GetComponent<SpriteRenderer>().enabled = true;





        }

        if (Col.gameObject.name == "b2" && gameObject.name == "b2 (1)")
        {
            GameObject.Find("b2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b2 (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("b2 (1)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("b3 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b3 (1)").GetComponent<BoxCollider2D>().enabled = true;

            GameObject.Find("hand- (7)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand- (8)").GetComponent<SpriteRenderer>().enabled = true;






        }


        // b3 is the last b step. It shows hand- (5) and enables s4, which the s44 branch above
        // then handles.
        if (Col.gameObject.name == "b3" && gameObject.name == "b3 (1)")
        {
            GameObject.Find("b3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b3 (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("b3 (1)").GetComponent<BoxCollider2D>().enabled = false;

            GameObject.Find("hand- (8)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand- (5)").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("s4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("s4").GetComponent<BoxCollider2D>().enabled = true;








        }


        // Each entry of ms into pmain, or ms2 into pmain2, raises one counter. Update switches
        // which piece has an active collider after every step.
        if (Col.gameObject.name == "ms" && gameObject.name == "pmain")
        {
            msDrops = msDrops + 1;
        }

        if (Col.gameObject.name == "ms2" && gameObject.name == "pmain2")
        {
            ms2Drops = ms2Drops + 1;
        }

    }
    /// <summary>
    /// Shows an interstitial through ConsoliAds.Instance, then loads Scene13 by name. LoadScene
    /// finds a scene by name only if that scene is in the build's scene list. Loading Scene13
    /// unloads this scene, but the static counters stay as they are until Start clears them on a
    /// later load.
    /// </summary>
    public void Next()
    {

        ConsoliAds.Instance.ShowInterstitial(0);
       SceneManager.LoadScene("Scene13");
    }

 
}
