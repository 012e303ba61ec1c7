/*
 * Runs a step-by-step 2D scene sequence entirely by switching SpriteRenderer, BoxCollider2D and
 * Animator components on objects looked up by name. OnTriggerEnter2D requires both this object's
 * name and the entering collider's object name to match a listed pair, so an instance reacts only
 * to its own partner. The chain runs four shovel steps, whose later parts are delayed through the
 * Wait coroutines, then the d, g1main and rib chains. Each step enables the collider of the object
 * the following step expects, and the last step reveals a forward button; Next then leaves for
 * Scene12.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Apart from the coroutine field, the class holds no progress of its own. Where the sequence
/// stands is stored only in which components are currently enabled on the named scene objects.
/// </summary>
public class Scene11 : MonoBehaviour
{
    /// <summary>
    /// Receives each Wait enumerator just before it is started. Reassigning it to the second
    /// enumerator does not cancel the first, because StartCoroutine has already taken that
    /// enumerator and Unity keeps running it. After a shovel step the field refers only to the
    /// later of the two.
    /// </summary>
    private IEnumerator coroutine;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
     /// <summary>
     /// Unity calls this when another 2D collider enters this object's trigger. The branches are
     /// separate ifs rather than else-ifs, but each tests a different value of this object's own
     /// name, so at most one branch can run per call. GameObject.Find only returns active objects,
     /// which is why every step toggles components instead of deactivating objects. An inactive
     /// object could not be found again, and the chained GetComponent calls would then throw on the
     /// null result.
     /// </summary>
     private void OnTriggerEnter2D(Collider2D Col)
    {
        // First shovel step: shovel entering shovell. The work is split into three timed parts:
        // the immediate sprite swaps here, Wait1 one second later and Wait2 two seconds later.
        // Wait2 also enables shovel2 for the second step.
        if (Col.gameObject.name == "shovel" && gameObject.name == "shovell")
        {
            // Shows this target's own sprite and the sprite named 1, and hides the incoming shovel
            // sprite. The shovel collider is left on here; Wait2 turns it and this target's
            // collider off.
            GameObject.Find("shovell").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("shovel").GetComponent<SpriteRenderer>().enabled = false;
            // Both coroutines start in the same frame, so their delays count from the same moment.
            // With 1.0 and 2 seconds, the sprite named 2 appears about one second after entry, and
            // Wait2's changes follow about one second after that.
            coroutine = Wait1(1.0f);
            StartCoroutine(coroutine);
            
            coroutine = Wait2(2f);
            StartCoroutine(coroutine);
        }
        // Second shovel step, built like the first. The sprite named 4 is shown at once, Wait3
        // shows 5 after one second, and Wait4 shows 6 and unlocks shovel3 after two. Wait2 is the
        // code that enables shovel2's sprite and collider, so in the shown flow this step follows
        // the first.
        if (Col.gameObject.name == "shovel2" && gameObject.name == "shovell2")
        {
            GameObject.Find("shovell2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("shovel2").GetComponent<SpriteRenderer>().enabled = false;
            // Same paired timing as the first step: 1.0 seconds for Wait3 and 2 seconds for Wait4,
            // both counted from this entry.
            coroutine = Wait3(1.0f);
            StartCoroutine(coroutine);
            
            coroutine = Wait4(2f);
            StartCoroutine(coroutine);
        }
        // Third shovel step: shows 7 at once, then 8 through Wait5 after one second. Wait6 shows 9
        // after two seconds and hands over to shovel4.
        if (Col.gameObject.name == "shovel3" && gameObject.name == "shovell3")
        {
            GameObject.Find("shovell3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("shovel3").GetComponent<SpriteRenderer>().enabled = false;
            coroutine = Wait5(1.0f);
            StartCoroutine(coroutine);
            
            coroutine = Wait6(2f);
            StartCoroutine(coroutine);
        }
        // Fourth and last shovel step: shows 10 at once and 11 through Wait7. Wait8 shows 12, ends
        // the shovel phase and switches on the object named d, including its Animator.
        if (Col.gameObject.name == "shovel4" && gameObject.name == "shovell4")
        {
            GameObject.Find("shovell4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("10").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("shovel4").GetComponent<SpriteRenderer>().enabled = false;
            coroutine = Wait7(1.0f);
            StartCoroutine(coroutine);
            
            coroutine = Wait8(2f);
            StartCoroutine(coroutine);
        }
        
        
        // Start of the d chain, which runs without delays. The entering object is switched fully
        // off (sprite, collider and Animator) and its successor d (1) is switched fully on, so the
        // enabled collider moves one object along the chain. Targets are matched by name as they
        // stand: d2 for d, then d1, d3 and d4 for d (1), d (2) and d (3).
        if (Col.gameObject.name == "d" && gameObject.name == "d2")
        {
            GameObject.Find("d2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("d").GetComponent<SpriteRenderer>().enabled = false;
            // With its collider off, d can no longer raise trigger events. Its Animator is also
            // disabled while the object itself stays active and findable.
            GameObject.Find("d").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("d").GetComponent<Animator>().enabled = false;
            
            GameObject.Find("d (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("d (1)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("d (1)").GetComponent<Animator>().enabled = true;
            
            // Nothing in this branch turns hand2 off again. The rib chain hides it later, at the
            // rob (3) step.
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Second d step: shows d1, fully switches off d (1), fully switches on d (2) and shows
        // hand3.
        if (Col.gameObject.name == "d (1)" && gameObject.name == "d1")
        {
            GameObject.Find("d1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("d (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("d (1)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("d (1)").GetComponent<Animator>().enabled = false;
            
            GameObject.Find("d (2)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("d (2)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("d (2)").GetComponent<Animator>().enabled = true;
            
            GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Third d step, same shape as the second. It enables hand3 again, which changes nothing if
        // that sprite is already on.
        if (Col.gameObject.name == "d (2)" && gameObject.name == "d3")
        {
            GameObject.Find("d3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("d (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("d (2)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("d (2)").GetComponent<Animator>().enabled = false;
            
            GameObject.Find("d (3)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("d (3)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("d (3)").GetComponent<Animator>().enabled = true;
            
            GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Last d step. Instead of another d object it enables g1main's sprite and collider, which
        // starts the g chain. It also shows gh and hides hand3.
        if (Col.gameObject.name == "d (3)" && gameObject.name == "d4")
        {
            GameObject.Find("d4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("d (3)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("d (3)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("d (3)").GetComponent<Animator>().enabled = false;
            
            GameObject.Find("g1main").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main").GetComponent<BoxCollider2D>().enabled = true;
            
            GameObject.Find("gh").GetComponent<SpriteRenderer>().enabled = true;
            
            
            GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
        }
        
        
        // First g step. The same pattern repeats for targets g1 to g18: the target's own sprite is
        // shown, the current gh sprite and g1main object are hidden and their collider disabled,
        // and the next numbered g1main and gh are shown. Example: g1main (4) entering g5 hides gh
        // (4) and g1main (4) and makes g1main (5) and gh (5) visible, with g1main (5)'s collider
        // on.
        if (Col.gameObject.name == "g1main" && gameObject.name == "g1")
        {
            GameObject.Find("g1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main").GetComponent<SpriteRenderer>().enabled = false;
            
            GameObject.Find("g1main (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (1)").GetComponent<BoxCollider2D>().enabled = true;
            // The outgoing collider is turned off here, after its successor's collider is turned
            // on. From the g4 step on, the same two changes appear in the opposite order, with the
            // same end state.
            GameObject.Find("g1main").GetComponent<BoxCollider2D>().enabled = false;
            
            
            GameObject.Find("gh (1)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Second g step. Besides the usual swap, it plays the endparticles2 particle system.
        if (Col.gameObject.name == "g1main (1)" && gameObject.name == "g2")
        {
            // endparticles2 is played only at the g2, g7, g9 and g11 steps. The other g steps do
            // not touch it.
            GameObject.Find("endparticles2").GetComponent<ParticleSystem>().Play();
            
            GameObject.Find("g2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (1)").GetComponent<SpriteRenderer>().enabled = false;
            
            GameObject.Find("g1main (2)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (2)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("g1main (1)").GetComponent<BoxCollider2D>().enabled = false;
            
            
            GameObject.Find("gh (2)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Third g step: every name shifts by one against the second step, and no particles are
        // played.
        if (Col.gameObject.name == "g1main (2)" && gameObject.name == "g3")
        {
            GameObject.Find("g3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (2)").GetComponent<SpriteRenderer>().enabled = false;
            
            GameObject.Find("g1main (3)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (3)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("g1main (2)").GetComponent<BoxCollider2D>().enabled = false;
            
            
            GameObject.Find("gh (3)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // g4 step. From here on the outgoing g1main collider is disabled together with its sprite,
        // before the next g1main is enabled.
        if (Col.gameObject.name == "g1main (3)" && gameObject.name == "g4")
        {
            GameObject.Find("g4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (3)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("g1main (3)").GetComponent<BoxCollider2D>().enabled = false;
            
            GameObject.Find("g1main (4)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (4)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (4)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // g5 step: hands from g1main (4) to g1main (5) and from gh (4) to gh (5).
        if (Col.gameObject.name == "g1main (4)" && gameObject.name == "g5")
        {
            GameObject.Find("g5").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (4)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (4)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (4)").GetComponent<BoxCollider2D>().enabled = false;
            
            GameObject.Find("g1main (5)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (5)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (5)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // g6 step, same shape, moving to g1main (6) and gh (6).
        if (Col.gameObject.name == "g1main (5)" && gameObject.name == "g6")
        {
            GameObject.Find("g6").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (5)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (5)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (5)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("g1main (6)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (6)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (6)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // g7 step, the second of the four g steps that play endparticles2.
        if (Col.gameObject.name == "g1main (6)" && gameObject.name == "g7")
        {
            GameObject.Find("endparticles2").GetComponent<ParticleSystem>().Play();
            
            GameObject.Find("g7").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (6)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (6)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (6)").GetComponent<BoxCollider2D>().enabled = false;
            
            
            GameObject.Find("g1main (7)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (7)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (7)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // g8 step: moves to g1main (8) and gh (8) without particles.
        if (Col.gameObject.name == "g1main (7)" && gameObject.name == "g8")
        {
            GameObject.Find("g8").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (7)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (7)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (7)").GetComponent<BoxCollider2D>().enabled = false;
            
            GameObject.Find("g1main (8)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (8)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (8)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // g9 step: plays endparticles2 again and moves to g1main (9) and gh (9).
        if (Col.gameObject.name == "g1main (8)" && gameObject.name == "g9")
        {
            GameObject.Find("endparticles2").GetComponent<ParticleSystem>().Play();
            
            GameObject.Find("g9").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (8)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (8)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (8)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("g1main (9)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (9)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (9)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // g10 step: moves to g1main (10) and gh (10).
        if (Col.gameObject.name == "g1main (9)" && gameObject.name == "g10")
        {
            GameObject.Find("g10").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (9)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (9)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (9)").GetComponent<BoxCollider2D>().enabled = false;
            
            GameObject.Find("g1main (10)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (10)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (10)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // g11 step: the last g step that plays endparticles2.
        if (Col.gameObject.name == "g1main (10)" && gameObject.name == "g11")
        {
            GameObject.Find("endparticles2").GetComponent<ParticleSystem>().Play();
            
            GameObject.Find("g11").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (10)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (10)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (10)").GetComponent<BoxCollider2D>().enabled = false;
            
            GameObject.Find("g1main (11)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (11)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (11)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // g12 step. The remaining g steps up to g17 repeat the swap with the numbers raised by one
        // each time.
        if (Col.gameObject.name == "g1main (11)" && gameObject.name == "g12")
        {
            GameObject.Find("g12").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (11)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (11)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("g1main (11)").GetComponent<BoxCollider2D>().enabled = false;
            
            GameObject.Find("g1main (12)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (12)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (12)").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (Col.gameObject.name == "g1main (12)" && gameObject.name == "g13")
        {
            GameObject.Find("g13").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (12)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (12)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("g1main (12)").GetComponent<BoxCollider2D>().enabled = false;
            
            GameObject.Find("g1main (13)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (13)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (13)").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (Col.gameObject.name == "g1main (13)" && gameObject.name == "g14")
        {
            GameObject.Find("g14").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (13)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (13)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("g1main (13)").GetComponent<BoxCollider2D>().enabled = false;
            
            GameObject.Find("g1main (14)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (14)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (14)").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (Col.gameObject.name == "g1main (14)" && gameObject.name == "g15")
        {
            GameObject.Find("g15").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (14)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (14)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("g1main (14)").GetComponent<BoxCollider2D>().enabled = false;
            
            GameObject.Find("g1main (15)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (15)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (15)").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (Col.gameObject.name == "g1main (15)" && gameObject.name == "g16")
        {
            GameObject.Find("g16").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (15)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (15)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("g1main (15)").GetComponent<BoxCollider2D>().enabled = false;
            
            GameObject.Find("g1main (16)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (16)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (16)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // g17 step: leaves g1main (17) as the only remaining g1main for the final g target.
        if (Col.gameObject.name == "g1main (16)" && gameObject.name == "g17")
        {
            GameObject.Find("g17").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (16)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (16)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("g1main (16)").GetComponent<BoxCollider2D>().enabled = false;
            
            GameObject.Find("g1main (17)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("g1main (17)").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("gh (17)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Last g step. There is no g1main (18) or gh (18); instead it enables rib's sprite and
        // collider, which starts the rib chain, and shows hand- (1).
        if (Col.gameObject.name == "g1main (17)" && gameObject.name == "g18")
        {
            GameObject.Find("g18").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gh (17)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("g1main (17)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("g1main (17)").GetComponent<BoxCollider2D>().enabled = false;
                
                GameObject.Find("rib").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rib").GetComponent<BoxCollider2D>().enabled = true;
            
            
            GameObject.Find("hand- (1)").GetComponent<SpriteRenderer>().enabled = true;
        }
        
        // First rib step. Each rib step switches the current rib off, switches rib (n+1) on, shows
        // the current rob sprite and enables only the collider of rob (n+1), the next target. This
        // target's own collider is left on. Example: rib (4) entering rob (4) leaves rib (5) live
        // and rob (5) ready to receive it.
        if (Col.gameObject.name == "rib" && gameObject.name == "rob")
        {
            GameObject.Find("rib").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("rib").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("rib (1)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("rib (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob").GetComponent<SpriteRenderer>().enabled = true;
            // Enabling the next target's collider is what lets rib (1) trigger the following
            // branch. The rob object itself only gets its sprite shown here.
            GameObject.Find("rob (1)").GetComponent<BoxCollider2D>().enabled = true;
            
            // Each rib step hides one hand sprite and shows another. The order is hand- (1),
            // hand3, hand-, hand2, hand4, then hand- (2) through hand- (7).
            GameObject.Find("hand- (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Second rib step: rib (1) into rob (1), handing over to rib (2) and rob (2) and switching
        // hand3 for hand-.
        if (Col.gameObject.name == "rib (1)" && gameObject.name == "rob (1)")
        {
            GameObject.Find("rib (1)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("rib (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("rib (2)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("rib (2)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (2)").GetComponent<BoxCollider2D>().enabled = true;
            
            GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand-").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Third rib step: moves on to rib (3) and rob (3) and swaps hand- for hand2.
        if (Col.gameObject.name == "rib (2)" && gameObject.name == "rob (2)")
        {
            GameObject.Find("rib (2)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("rib (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("rib (3)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("rib (3)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (2)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (3)").GetComponent<BoxCollider2D>().enabled = true;
            
            GameObject.Find("hand-").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Fourth rib step: moves on to rib (4) and rob (4) and swaps hand2 for hand4.
        if (Col.gameObject.name == "rib (3)" && gameObject.name == "rob (3)")
        {
            GameObject.Find("rib (3)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("rib (3)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("rib (4)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("rib (4)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (3)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (4)").GetComponent<BoxCollider2D>().enabled = true;
            
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Fifth rib step: moves on to rib (5) and rob (5) and starts the numbered hand- sprites
        // with hand- (2).
        if (Col.gameObject.name == "rib (4)" && gameObject.name == "rob (4)")
        {
            GameObject.Find("rib (4)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("rib (4)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("rib (5)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("rib (5)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (4)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (5)").GetComponent<BoxCollider2D>().enabled = true;
            
            GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand- (2)").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (Col.gameObject.name == "rib (5)" && gameObject.name == "rob (5)")
        {
            GameObject.Find("rib (5)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("rib (5)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("rib (6)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("rib (6)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (5)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (6)").GetComponent<BoxCollider2D>().enabled = true;
            
            GameObject.Find("hand- (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand- (3)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Seventh rib step: moves on to rib (7) and rob (7), with hand- (3) replaced by hand- (4).
        if (Col.gameObject.name == "rib (6)" && gameObject.name == "rob (6)")
        {
            GameObject.Find("rib (6)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("rib (6)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("rib (7)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("rib (7)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (6)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (7)").GetComponent<BoxCollider2D>().enabled = true;
            
            GameObject.Find("hand- (3)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand- (4)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Eighth rib step. Besides the usual swap, it writes checkpoint to the Unity console.
        if (Col.gameObject.name == "rib (7)" && gameObject.name == "rob (7)")
        {
            Debug.Log("checkpoint");
            GameObject.Find("rib (7)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("rib (7)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("rib (8)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("rib (8)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (7)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (8)").GetComponent<BoxCollider2D>().enabled = true;
            
            GameObject.Find("hand- (4)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand- (5)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Ninth rib step: moves on to rib (9) and rob (9), from hand- (5) to hand- (6).
        if (Col.gameObject.name == "rib (8)" && gameObject.name == "rob (8)")
        {
            GameObject.Find("rib (8)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("rib (8)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("rib (9)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("rib (9)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (8)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (9)").GetComponent<BoxCollider2D>().enabled = true;
            
            GameObject.Find("hand- (5)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand- (6)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Tenth rib step: enables rib (10) and rob (10)'s collider, the last pair in the chain.
        if (Col.gameObject.name == "rib (9)" && gameObject.name == "rob (9)")
        {
            GameObject.Find("rib (9)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("rib (9)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("rib (10)").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("rib (10)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (9)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rob (10)").GetComponent<BoxCollider2D>().enabled = true;
            
            GameObject.Find("hand- (6)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand- (7)").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Last rib step. There is no rib (11) or rob (11), so nothing new is enabled for
        // triggering. It hides hand- (7) and reveals forword-button, ending the sequence handled
        // by this method.
        if (Col.gameObject.name == "rib (10)" && gameObject.name == "rob (10)")
        {
            GameObject.Find("rib (10)").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("rib (10)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("rob (10)").GetComponent<SpriteRenderer>().enabled = true;
            
            GameObject.Find("hand- (7)").GetComponent<SpriteRenderer>().enabled = false;
            
            
            
            GameObject.Find("forword-button").GetComponent<SpriteRenderer>().enabled = true;
            // The button component is enabled separately from its sprite, since they are
            // independent components on the same object.
            GameObject.Find("forword-button").GetComponent<tk2dButton>().enabled = true;
        }
        
    }
    
    /// <summary>
    /// Delayed middle part of the first shovel step. After waitTime seconds it shows the sprite
    /// named 2. The coroutine runs on this MonoBehaviour, so it stops if this object is destroyed
    /// or deactivated before the delay ends.
    /// </summary>
    IEnumerator Wait1(float waitTime) {
        // WaitForSeconds counts scaled time, so the delay stretches when Time.timeScale is below 1
        // and does not finish while it is 0.
        yield return new WaitForSeconds(waitTime);
        
        GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;

    }
    
    /// <summary>
    /// Closing part of the first shovel step, two seconds after entry. It shows 3, switches shovell
    /// and shovel fully off, and switches shovel2 on so the second step can begin.
    /// </summary>
    IEnumerator Wait2(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        
        GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
        // Turning off shovell's collider here keeps this target from reacting to any later entry.
        GameObject.Find("shovell").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("shovell").GetComponent<BoxCollider2D>().enabled = false;
        GameObject.Find("shovel").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("shovel").GetComponent<BoxCollider2D>().enabled = false;
        GameObject.Find("shovel2").GetComponent<BoxCollider2D>().enabled = true;
        GameObject.Find("shovel2").GetComponent<SpriteRenderer>().enabled = true;
        
        
        // Shows hand2. The first d step enables the same sprite again later.
        GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
        
        
    }
    
    /// <summary>
    /// Middle part of the second shovel step: after waitTime shows the sprite named 5.
    /// </summary>
    IEnumerator Wait3(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        
        GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
        
    }
    
    /// <summary>
    /// Closing part of the second shovel step: shows 6, switches shovell2 and shovel2 off, enables
    /// shovel3 and shows hand3.
    /// </summary>
    IEnumerator Wait4(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        
        GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("shovell2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("shovell2").GetComponent<BoxCollider2D>().enabled = false;
        GameObject.Find("shovel2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("shovel2").GetComponent<BoxCollider2D>().enabled = false;
        GameObject.Find("shovel3").GetComponent<BoxCollider2D>().enabled = true;
        GameObject.Find("shovel3").GetComponent<SpriteRenderer>().enabled = true;
        
        GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
        
        
    }
    
    /// <summary>
    /// Middle part of the third shovel step: after waitTime shows the sprite named 8.
    /// </summary>
    IEnumerator Wait5(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        
        GameObject.Find("8").GetComponent<SpriteRenderer>().enabled = true;
    }
    
    /// <summary>
    /// Closing part of the third shovel step: shows 9, switches shovell3 and shovel3 off, enables
    /// shovel4 and shows hand4.
    /// </summary>
    IEnumerator Wait6(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        
        GameObject.Find("9").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("shovell3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("shovell3").GetComponent<BoxCollider2D>().enabled = false;
        GameObject.Find("shovel3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("shovel3").GetComponent<BoxCollider2D>().enabled = false;
        GameObject.Find("shovel4").GetComponent<BoxCollider2D>().enabled = true;
        GameObject.Find("shovel4").GetComponent<SpriteRenderer>().enabled = true;
        
        GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;
        
        
    }
    
    /// <summary>
    /// Middle part of the fourth shovel step: after waitTime shows the sprite named 11.
    /// </summary>
    IEnumerator Wait7(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        
        GameObject.Find("11").GetComponent<SpriteRenderer>().enabled = true;
        
    }
    
    /// <summary>
    /// Closing part of the last shovel step: shows 12 and switches shovell4 and shovel4 off.
    /// Instead of another shovel, it hands control to the d chain.
    /// </summary>
    IEnumerator Wait8(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        
        GameObject.Find("12").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("shovell4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("shovell4").GetComponent<BoxCollider2D>().enabled = false;
        GameObject.Find("shovel4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("shovel4").GetComponent<BoxCollider2D>().enabled = false;
        // Gives d its sprite, Animator and collider back. With its collider on, d entering d2 can
        // fire the first d branch of OnTriggerEnter2D.
        GameObject.Find("d").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("d").GetComponent<Animator>().enabled = true;
        GameObject.Find("d").GetComponent<BoxCollider2D>().enabled = true;
        
        // Shows hand-, which is not hidden again until the rob (2) step.
        GameObject.Find("hand-").GetComponent<SpriteRenderer>().enabled = true;
        
        
    }
    
    /// <summary>
    /// Public method that leaves this scene: it requests an interstitial at index 0, then loads
    /// Scene12 by name.
    /// </summary>
    public void Next()
    {
       // The next line runs straight after this call returns; nothing here waits for the
       // interstitial to finish.
       ConsoliAds.Instance.ShowInterstitial(0);
           // LoadScene uses single mode by default, so it unloads this scene, and with it this
           // component and any of its coroutines still waiting. The name must match a scene
           // included in the build.
           SceneManager.LoadScene("Scene12");

        
        
    }
}
