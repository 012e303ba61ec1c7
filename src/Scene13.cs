/*
 * Runs a staged drag-and-drop build sequence in a 2D scene by switching the enabled flags of
 * SpriteRenderer, BoxCollider2D, tk2dButton and Animator components on objects looked up by name.
 * OnTriggerEnter2D checks both the name of the object this component sits on and the name of the
 * collider that entered it, so one branch fires per placement step. Each step hides the dragged
 * piece, shows the placed one, and either unlocks the next piece at once or starts a WaitN
 * coroutine that unlocks it after a delay. Which colliders are enabled is what keeps the steps in
 * order. The public D, L, W and M methods slide rows of objects out and in with iTween, and Next
 * and Retry hand off to a camera Animator or reload the scene Main.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Apart from the coroutine field, the class keeps no state of its own. All progress lives in which
/// renderers and colliders are enabled in the scene, so rolling a step back means restoring those
/// flags. Every lookup goes through GameObject.Find, which only returns active objects, so each
/// named object has to stay active even while it is hidden. The code hides pieces by disabling
/// their renderer, never by deactivating them.
/// </summary>
public class Scene13 : MonoBehaviour {
	/// <summary>
	/// Holds the enumerator of the most recently started delay. Each assignment overwrites the
	/// previous value, but StartCoroutine has already received the earlier enumerator, so earlier
	/// delays keep running. After the fance-2 step this field ends up holding Wait23.
	/// </summary>
	private IEnumerator coroutine;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Opens the hammer stage. It shows nail1 to nail5 and the hammer, enables the hammer's
	/// collider so it can take part in trigger contacts, swaps hand- for hand1, and hides nail and
	/// tray. It also disables nail's tk2dButton so that button stops responding.
	/// </summary>
	public void Nail()
	{
		// nail1 to nail5 only ever have their renderers switched on; this class never touches a
		// collider on them.
		GameObject.Find("nail1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("nail2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("nail3").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("nail4").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("nail5").GetComponent<SpriteRenderer>().enabled=true;
		// The hammer needs both flags. The renderer alone makes it visible, but without its
		// BoxCollider2D it cannot start the hammer1 to hammer5 trigger contacts that drive the
		// next steps.
		GameObject.Find("hammer").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hammer").GetComponent<BoxCollider2D>().enabled=true;
		// hand- goes off and hand1 comes on. hand1 is hidden again at every hammer strike and
		// brought back by Wait1 to Wait4.
		GameObject.Find("hand-").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
		// nail loses its renderer and its tk2dButton in the same call, so it becomes both
		// invisible and unclickable.
		GameObject.Find("nail").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("nail").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("tray").GetComponent<SpriteRenderer>().enabled=false;
	
	}
	/*******************Nail********************/
	
	void OnTriggerEnter2D(Collider2D Col)
	{
		
		// Unity calls this when a 2D trigger contact begins between this object's collider and
		// another one. The ifs are not chained with else, but each tests a different pair of
		// entering name and own name, so at most one branch runs per call. In the hammer steps,
		// with the script on hammer, touching hammerN shows hammerN, turns its collider off, hides
		// the hammer and hand1, and starts WaitN two seconds later.
		if (Col.gameObject.name == "hammer1" && this.gameObject.name == "hammer")
		{
				
	// Turning hammer1's collider off makes this step fire only once. Wait1 never turns it back on,
	// so bringing the hammer back to hammer1 later does nothing.
	GameObject.Find("hammer1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hammer1").GetComponent<BoxCollider2D>().enabled=false;

		// The hammer's collider goes off together with its renderer. While the 2 second delay
		// runs, the hammer cannot trigger any other hammerN.
		GameObject.Find("hammer").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hammer").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		
		// Wait1 runs 2 seconds later. In this class hammer2's collider is enabled only there, so
		// the next strike waits for the hammer to come back.
		coroutine=Wait1(2f);
		StartCoroutine(coroutine);
		
		}
		// Same pattern for hammer2. Wait2 continues it and unlocks hammer3's collider. The
		// collider is switched off before the renderer is switched on, but both happen in the same
		// frame, so the order has no visible effect.
		if (Col.gameObject.name == "hammer2" && this.gameObject.name == "hammer")
		{
		
		GameObject.Find("hammer2").GetComponent<BoxCollider2D>().enabled=false;
	GameObject.Find("hammer2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hammer").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hammer").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		
		coroutine=Wait2(2f);
		StartCoroutine(coroutine);
		}
		
		// Third strike. Wait3 brings the hammer back and unlocks hammer4.
		if (Col.gameObject.name == "hammer3" && this.gameObject.name == "hammer")
		{
	GameObject.Find("hammer3").GetComponent<BoxCollider2D>().enabled=false;
	GameObject.Find("hammer3").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hammer").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hammer").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		
		coroutine=Wait3(2f);
		StartCoroutine(coroutine);
		}
		
			// Fourth strike. Wait4 brings the hammer back and unlocks hammer5.
			if (Col.gameObject.name == "hammer4" && this.gameObject.name == "hammer")
		{
	GameObject.Find("hammer4").GetComponent<BoxCollider2D>().enabled=false;
	GameObject.Find("hammer4").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hammer").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hammer").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		coroutine=Wait4(2f);
		StartCoroutine(coroutine);
		}
		// Last strike. Its continuation, Wait5, does not bring the hammer back. It moves on to
		// Maing instead, so from here on the hammer stays hidden with its collider off.
		if (Col.gameObject.name == "hammer5" && this.gameObject.name == "hammer")
		{
	GameObject.Find("hammer5").GetComponent<BoxCollider2D>().enabled=false;
	GameObject.Find("hammer5").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hammer").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hammer").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		
		// Worked timing: if each hammerN is struck as soon as it unlocks, Maing appears 2 s after
		// the fifth strike. The whole hammer stage therefore spends at least 10 s in delays.
		coroutine=Wait5(2f);
		StartCoroutine(coroutine);
		}
		
		// In the Maing steps the script sits on g1 to g7, and Maing is the object that enters
		// them. The target shows its sprite and loses its collider, Maing and hand2 are hidden,
		// and a 1 second coroutine then shows Maing again and enables the next target. In this
		// class the colliders of g2 to g7 are only enabled by Wait6 to Wait11, which sets the
		// order g1, g2, up to g7.
		if (Col.gameObject.name == "Maing" && this.gameObject.name == "g1")
		{
		// g1's own collider is turned off so that Maing coming back near it after Wait6 does not
		// repeat this step.
		GameObject.Find("g1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g1").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
		
		// Maing steps wait 1 second, half the 2 seconds used after each hammer strike.
		coroutine=Wait6(1f);
		StartCoroutine(coroutine);
		}
		
		/******G*********/
		if (Col.gameObject.name == "Maing" && this.gameObject.name == "g2")
		{
		// g2 is reachable only after Wait6 has enabled its collider. Wait7 then unlocks g3.
		GameObject.Find("g2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g2").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
		
		coroutine=Wait7(1f);
		StartCoroutine(coroutine);
		}
		
		/******G*********/
		if (Col.gameObject.name == "Maing" && this.gameObject.name == "g3")
		{
		// g3 becomes reachable through Wait7. Its continuation, Wait8, unlocks g4.
		GameObject.Find("g3").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g3").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
		
		coroutine=Wait8(1f);
		StartCoroutine(coroutine);
		}
		
		/******G*********/
		if (Col.gameObject.name == "Maing" && this.gameObject.name == "g4")
		{
		// g4 becomes reachable through Wait8. Wait9 unlocks g5.
		GameObject.Find("g4").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g4").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
		
		coroutine=Wait9(1f);
		StartCoroutine(coroutine);
		}
		
				/******G*********/
		if (Col.gameObject.name == "Maing" && this.gameObject.name == "g5")
		{
		// g5 becomes reachable through Wait9. Wait10 unlocks g6.
		GameObject.Find("g5").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g5").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
		
		coroutine=Wait10(1f);
		StartCoroutine(coroutine);
		}
		
		/******G*********/
		if (Col.gameObject.name == "Maing" && this.gameObject.name == "g6")
		{
		// g6 becomes reachable through Wait10. Wait11 unlocks g7.
		GameObject.Find("g6").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g6").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
		
		coroutine=Wait11(1f);
		StartCoroutine(coroutine);
		}
		
			/******G*********/
		if (Col.gameObject.name == "Maing" && this.gameObject.name == "g7")
		{
		// g7 ends the Maing chain. Its continuation, Wait12, does not show Maing again and opens
		// the sideg step instead, so Maing stays hidden with its collider off from here on.
		GameObject.Find("g7").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g7").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
		
		coroutine=Wait12(1f);
		StartCoroutine(coroutine);
		}
		
		// Here the script is on sideg2 and sideg is the entering object. sideg2's sprite and
		// collider only come on in Wait12. On contact, sideg is shown with its collider off,
		// sideg2 and hand3 are hidden, and the next stage opens in the same frame without a
		// coroutine.
		if (Col.gameObject.name == "sideg" && this.gameObject.name == "sideg2")
		{
		GameObject.Find("sideg").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("sideg").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("sideg2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("sideg2").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=false;
		

		// Mainwf is unlocked directly in this branch, renderer and collider together, and hand4 is
		// shown with it.
		GameObject.Find("Mainwf").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Mainwf").GetComponent<BoxCollider2D>().enabled=true;
		
		GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled=true;
		
		}
		
		/////Fence//////
		
		if (Col.gameObject.name == "Mainwf" && this.gameObject.name == "wf")
		{
	

		// wf step, with the script on wf. Mainwf entering it hides hand4, shows wf's sprite, turns
		// off wf's collider, and retires Mainwf. It then unlocks Mainwf2 and shows hand5 in the
		// same frame.
		GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled=false;
		
		GameObject.Find("wf").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("wf").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("Mainwf").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Mainwf").GetComponent<BoxCollider2D>().enabled=false;
		
		
		// Mainwf2 becomes visible and collidable in the same frame that Mainwf disappears, so no
		// delay separates these two placements.
		GameObject.Find("Mainwf2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Mainwf2").GetComponent<BoxCollider2D>().enabled=true;

	
		GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled=true;
		
		}
		
		// wf2 step, built like the wf step but with Mainwf2. Instead of hand5 it brings hand4 back
		// and unlocks Mainfance, which feeds the fance-2 branch.
		if (Col.gameObject.name == "Mainwf2" && this.gameObject.name == "wf2")
		{
		GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled=false;
		
		GameObject.Find("wf2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("wf2").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("Mainwf2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Mainwf2").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled=true;
		
		// Enabling Mainfance's collider is what lets the fance-2 branch fire; no other line in
		// this class turns it on.
		GameObject.Find("Mainfance").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Mainfance").GetComponent<BoxCollider2D>().enabled=true;
		
		}
		
		
		/////*********fence*******/
		
	if (Col.gameObject.name =="Mainfance" && this.gameObject.name == "fance-2")
		{
		// fance step, with the script on fance-2. Mainfance entering it shows fance-1 and hides
		// Mainfance and hand4. It then starts eleven coroutines at once, with delays from 0.5 to
		// 5.5 seconds in 0.5 second steps, each showing one more fance object: fance-2 appears at
		// 0.5 s and fance-12 at 5.5 s.
		GameObject.Find("fance-1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Mainfance").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Mainfance").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled=false;
		
		// All eleven StartCoroutine calls happen in this frame and the delays run side by side,
		// not one after another. Each delay is therefore measured from this contact, not from the
		// previous coroutine.
		coroutine=Wait13(.5f);
		StartCoroutine(coroutine);
		
		coroutine=Wait14(1f);
		StartCoroutine(coroutine);
		
				coroutine=Wait15(1.5f);
		StartCoroutine(coroutine);
		
				coroutine=Wait16(2f);
		StartCoroutine(coroutine);
		
				// The order on screen follows these delays. For example, starting Wait14 with 0.25
				// s instead of 1 s would show fance-3 before fance-2.
				coroutine=Wait17(2.5f);
		StartCoroutine(coroutine);
		
				coroutine=Wait18(3f);
		StartCoroutine(coroutine);
		
				coroutine=Wait19(3.5f);
		StartCoroutine(coroutine);
		
				coroutine=Wait20(4f);
		StartCoroutine(coroutine);
		
				coroutine=Wait21(4.5f);
		StartCoroutine(coroutine);
		
				// Wait23, started with 5.5 s, is the last of the eleven and also launches the grid
				// and d1 to d5 moves. Those moves therefore begin 5.5 s after this contact.
				coroutine=Wait22(5f);
		StartCoroutine(coroutine);
		
				coroutine=Wait23(5.5f);
		StartCoroutine(coroutine);
		}
		
		
		/******grid*******/
		
			if (Col.gameObject.name =="s" && this.gameObject.name == "smain")
		{
	// smain step, with the script on smain and s entering. s is only visible and collidable after
	// one of M1 to M5 has run. smain's sprite appears, s is retired, Mains is unlocked together
	// with hand5 (1), and hand5 (2), which M1 to M5 turned on, is hidden again.
	GameObject.Find("smain").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("s").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("s").GetComponent<BoxCollider2D>().enabled=false;

		GameObject.Find("Mains").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Mains").GetComponent<BoxCollider2D>().enabled=true;
		
		GameObject.Find("hand5 (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hand5 (2)").GetComponent<SpriteRenderer>().enabled=false;
		}
		
		// stairs step, with the script on stairs. Mains entering it hides hand5 (1) and Mains and
		// shows stairs.
		if (Col.gameObject.name =="Mains" && this.gameObject.name=="stairs")
		{
		GameObject.Find("hand5 (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Mains").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Mains").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("stairs").GetComponent<SpriteRenderer>().enabled=true;
		
		// next becomes visible and clickable together. In this class, next's tk2dButton is only
		// enabled here.
		GameObject.Find("next").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("next").GetComponent<tk2dButton>().enabled=true;
		}
		
					// Sofa chain, with the script on sofa1, sofa2, table and jhula in turn. Each
					// placement plays endparticles2 (1), shows the fixed piece, retires the
					// dragged piece with the (1) suffix, and unlocks the next one at once, in the
					// order sofa1, sofa2, table, jhula. This class never enables the chain's first
					// piece, sofa1 (1).
					if (Col.gameObject.name == "sofa1 (1)" && this.gameObject.name == "sofa1")
		{
				// The same endparticles2 (1) system is played at each of the four placements in
				// this chain.
				GameObject.Find("endparticles2 (1)").GetComponent<ParticleSystem>().Play();
		GameObject.Find("sofa1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("sofa1 (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("sofa1 (1)").GetComponent<BoxCollider2D>().enabled=false;
		
		
		// sofa2 (1) becomes visible and collidable together, which opens the sofa2 branch below.
		GameObject.Find("sofa2 (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("sofa2 (1)").GetComponent<BoxCollider2D>().enabled=true;
		}
		
			if (Col.gameObject.name == "sofa2 (1)" && this.gameObject.name == "sofa2")
		{
				GameObject.Find("endparticles2 (1)").GetComponent<ParticleSystem>().Play();
		GameObject.Find("sofa2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("sofa2 (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("sofa2 (1)").GetComponent<BoxCollider2D>().enabled=false;
		
		
		
		// table (1) is unlocked the same way, opening the table branch.
		GameObject.Find("table (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("table (1)").GetComponent<BoxCollider2D>().enabled=true;
		}
		
		
		
	// table step. Besides unlocking jhula (1), it hides hand5 (3) and shows hand5 (4).
	if (Col.gameObject.name == "table (1)" && this.gameObject.name == "table")
		{
				GameObject.Find("endparticles2 (1)").GetComponent<ParticleSystem>().Play();
		GameObject.Find("table").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("table (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("table (1)").GetComponent<BoxCollider2D>().enabled=false;
		
		
		GameObject.Find("jhula (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("jhula (1)").GetComponent<BoxCollider2D>().enabled=true;
		
		GameObject.Find("hand5 (3)").GetComponent<SpriteRenderer>().enabled=false;
		
		GameObject.Find("hand5 (3)").GetComponent<SpriteRenderer>().enabled=false;
		// hand5 (4) stays visible until the jhula step hides it.
		GameObject.Find("hand5 (4)").GetComponent<SpriteRenderer>().enabled=true;
		}
	// Last step of the sofa chain. Instead of unlocking another piece, it shows retry and enables
	// its tk2dButton, hides hand5 (4), and plays both endparticles4 systems alongside
	// endparticles2 (1).
	if(Col.gameObject.name == "jhula (1)" && this.gameObject.name == "jhula")
	{
				GameObject.Find("endparticles2 (1)").GetComponent<ParticleSystem>().Play();
		GameObject.Find("jhula").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("jhula (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("jhula (1)").GetComponent<BoxCollider2D>().enabled=false;
		
		
		// retry's tk2dButton is enabled only here in this class, so retry becomes clickable only
		// once jhula has been placed.
		GameObject.Find("retry").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("retry").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("hand5 (4)").GetComponent<SpriteRenderer>().enabled=false;
		
		// Two extra particle systems play only at this final placement, on top of the
		// endparticles2 (1) burst every sofa-chain step plays.
		GameObject.Find("endparticles4").GetComponent<ParticleSystem>().Play();
		GameObject.Find("endparticles4 (1)").GetComponent<ParticleSystem>().Play();
		}
		
		
		
	}
	
	
	
		/// <summary>
		/// Resumes after WaitForSeconds(waitTime), which counts scaled game time: lowering
		/// Time.timeScale stretches the delay, and at 0 the coroutine does not resume. It puts the
		/// hammer back with its collider, hides hammer1's sprite, shows hand1 again, and enables
		/// hammer2's collider.
		/// </summary>
		IEnumerator Wait1(float waitTime) {
       yield return new WaitForSeconds(waitTime);
		
	GameObject.Find("hammer").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hammer").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hammer1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
		
		// hammer2's collider is enabled nowhere else in this class, so this line is what opens the
		// next strike.
		GameObject.Find("hammer2").GetComponent<BoxCollider2D>().enabled=true;
		
   }
   
   /////////nail/////////
   
   	IEnumerator Wait2(float waitTime) {
       // After a 2 s delay, restores the hammer and hand1, hides hammer2, and unlocks hammer3,
       // mirroring Wait1 one step further along the chain.
       yield return new WaitForSeconds(waitTime);
		
		
	GameObject.Find("hammer").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hammer").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hammer2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
		
		GameObject.Find("hammer3").GetComponent<BoxCollider2D>().enabled=true;
	
   }
   	
   	/// <summary>
   	/// After the hammer3 strike, restores the hammer and hand1, hides hammer3, and enables
   	/// hammer4's collider.
   	/// </summary>
   	IEnumerator Wait3(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("hammer").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hammer").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hammer3").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
		
		GameObject.Find("hammer4").GetComponent<BoxCollider2D>().enabled=true;
	
   }
   
   	/// <summary>
   	/// After the hammer4 strike, restores the hammer and hand1, hides hammer4, and enables
   	/// hammer5's collider, the last one in the hammer chain.
   	/// </summary>
   	IEnumerator Wait4(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("hammer").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hammer").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hammer4").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
		
		GameObject.Find("hammer5").GetComponent<BoxCollider2D>().enabled=true;
		
   }
   
			/// <summary>
			/// Closes the hammer stage. Unlike Wait1 to Wait4, it leaves the hammer and hand1
			/// hidden. It hides hammer5's sprite and shows Maing with its collider, plus hand2,
			/// which opens the g1 step.
			/// </summary>
			IEnumerator Wait5(float waitTime) {
       yield return new WaitForSeconds(waitTime);
		GameObject.Find("hammer5").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
   }
   
   			/// <summary>
   			/// Shows Maing and hand2 again after the g1 placement and unlocks g2. g1 itself stays
   			/// visible, so placed targets build up on screen.
   			/// </summary>
   			IEnumerator Wait6(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g2").GetComponent<BoxCollider2D>().enabled=true;
   }
   
   
   /************G************/
   
   	 IEnumerator Wait7(float waitTime) {
       // After g2, shows Maing and hand2 again and enables g3's collider.
       yield return new WaitForSeconds(waitTime);
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g3").GetComponent<BoxCollider2D>().enabled=true;
   }
   
     /// <summary>
     /// After g3, shows Maing and hand2 again and enables g4's collider.
     /// </summary>
     IEnumerator Wait8(float waitTime) {
       yield return new WaitForSeconds(waitTime);
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g4").GetComponent<BoxCollider2D>().enabled=true;
   }
   
   /***********G************/
   
     IEnumerator Wait9(float waitTime) {
       // After g4, shows Maing and hand2 again and enables g5's collider.
       yield return new WaitForSeconds(waitTime);
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g5").GetComponent<BoxCollider2D>().enabled=true;
   }
   
   /***********G4************/
   
     IEnumerator Wait10(float waitTime) {
       // After g5, shows Maing and hand2 again and enables g6's collider.
       yield return new WaitForSeconds(waitTime);
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g6").GetComponent<BoxCollider2D>().enabled=true;
   }
   
      /***********G5************/
   
     IEnumerator Wait11(float waitTime) {
       // After g6, shows Maing and hand2 again and enables g7's collider, the last target of this
       // chain.
       yield return new WaitForSeconds(waitTime);
		GameObject.Find("Maing").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Maing").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g7").GetComponent<BoxCollider2D>().enabled=true;
   }
   
   	/// <summary>
   	/// Ends the Maing stage. It enables sideg2's collider and renderer and shows hand3, which opens
   	/// the sideg step, and it does not show Maing again. It also turns g7's collider back on; since
   	/// nothing in this class re-enables Maing's collider, the g7 branch cannot match a second time.
   	/// </summary>
   	IEnumerator Wait12(float waitTime) {
       yield return new WaitForSeconds(waitTime);
		
		GameObject.Find("sideg2").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("g7").GetComponent<BoxCollider2D>().enabled=true;
		
		GameObject.Find("sideg2").GetComponent<SpriteRenderer>().enabled=true;
		
   }
   
   
   ////////  Fence Code/////
   
   	IEnumerator Wait13(float waitTime) {
       // Wait13 to Wait22 each just wait and then switch on one fance renderer. They share no
       // state, so their order on screen depends only on the waitTime each one was started with.
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("fance-2").GetComponent<SpriteRenderer>().enabled=true;
   }
   
   	IEnumerator Wait14(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	// Started with 1 s, so fance-3 appears half a second after fance-2.
	GameObject.Find("fance-3").GetComponent<SpriteRenderer>().enabled=true;
   }
   	IEnumerator Wait15(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("fance-4").GetComponent<SpriteRenderer>().enabled=true;
   }
   	IEnumerator Wait16(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("fance-5").GetComponent<SpriteRenderer>().enabled=true;
   }
   	IEnumerator Wait17(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("fance-6").GetComponent<SpriteRenderer>().enabled=true;
   }
   	IEnumerator Wait18(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	// Started with 3 s; fance-7 is the sixth of the eleven to appear.
	GameObject.Find("fance-7").GetComponent<SpriteRenderer>().enabled=true;
   }
   	IEnumerator Wait19(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("fance-8").GetComponent<SpriteRenderer>().enabled=true;
   }
   
   	IEnumerator Wait20(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("fance-9").GetComponent<SpriteRenderer>().enabled=true;
   }
   	IEnumerator Wait21(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("fance-10").GetComponent<SpriteRenderer>().enabled=true;
   }
   
   	IEnumerator Wait22(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("fance-11").GetComponent<SpriteRenderer>().enabled=true;
   }
   	/// <summary>
   	/// Started with 5.5 s, so fance-12 appears last, and right after it this coroutine begins
   	/// moving grid and d1 to d5. iTween.MoveTo with islocal set to true moves each object's local
   	/// position, so these coordinates are relative to the object's parent, and easeInOutQuad eases
   	/// both ends of each move.
   	/// </summary>
   	IEnumerator Wait23(float waitTime) {
       yield return new WaitForSeconds(waitTime);
	GameObject.Find("fance-12").GetComponent<SpriteRenderer>().enabled=true;
	
	
	// Durations grow by 0.5 s per object, from 2 s for grid to 4.5 s for d5. Counted from the
	// fance contact, grid settles at 5.5 + 2 = 7.5 s and d5 at 5.5 + 4.5 = 10 s.
	iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-4.32f, -0.4678778f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		// d1 to d5 share x = -4.32 with grid and end at y values 1.024056, 0.34, -0.46, -1.19 and
		// -2.0, so they line up in one column from top to bottom.
		iTween.MoveTo(GameObject.Find("d1"), iTween.Hash("position", new Vector3(-4.32f, 1.024056f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d2"), iTween.Hash("position", new Vector3(-4.32f, 0.34f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d3"), iTween.Hash("position", new Vector3(-4.32f, -0.46f,0), "time", 3.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d4"), iTween.Hash("position", new Vector3(-4.32f, -1.19f,0), "time", 4f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d5"), iTween.Hash("position", new Vector3(-4.32f, -2.0f,0), "time", 4.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
   }
   
   /////***************************/////
   
   public void D1(){
   
   // Shows dd1 and then moves every d object, not only d1, to the same local point (-6.2,
   // 1.024056) in 0.2 s. It also slides L1 to L5 into a column near x = -4.3, with durations from
   // 1 to 3 s in 0.5 s steps. D2 to D5 are identical apart from the dd sprite they show, so the
   // choice only affects which ddN becomes visible.
   GameObject.Find("dd1").GetComponent<SpriteRenderer>().enabled=true;
   
  // All five d objects get the same destination, so once the 0.2 s tweens finish they overlap at
  // that one point.
  iTween.MoveTo(GameObject.Find("d1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		// All five L moves start in this same call. With durations of 1, 1.5, 2, 2.5 and 3 s under
		// the same easing, they finish in order, L1 at 1 s and L5 at 3 s.
		iTween.MoveTo(GameObject.Find("L1"), iTween.Hash("position", new Vector3(-4.32f, 1.040398f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L2"), iTween.Hash("position", new Vector3(-4.296471f, 0.39f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L3"), iTween.Hash("position", new Vector3(-4.3f, -0.41f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L4"), iTween.Hash("position", new Vector3(-4.31f, -1.13f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L5"), iTween.Hash("position", new Vector3(-4.28f, -1.994819f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   
   public void D2(){
   
  
  // Identical to D1 except that dd2 is shown. A change to any tween target here has to be copied
  // to D1, D3, D4 and D5 to keep the five consistent.
  GameObject.Find("dd2").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("d1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L1"), iTween.Hash("position", new Vector3(-4.32f, 1.040398f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L2"), iTween.Hash("position", new Vector3(-4.296471f, 0.39f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L3"), iTween.Hash("position", new Vector3(-4.3f, -0.41f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L4"), iTween.Hash("position", new Vector3(-4.31f, -1.13f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L5"), iTween.Hash("position", new Vector3(-4.28f, -1.994819f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   public void D3(){
   
   
   // Same row swap as D1, this time showing dd3.
   GameObject.Find("dd3").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("d1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L1"), iTween.Hash("position", new Vector3(-4.32f, 1.040398f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L2"), iTween.Hash("position", new Vector3(-4.296471f, 0.39f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L3"), iTween.Hash("position", new Vector3(-4.3f, -0.41f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L4"), iTween.Hash("position", new Vector3(-4.31f, -1.13f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L5"), iTween.Hash("position", new Vector3(-4.28f, -1.994819f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   public void D4(){
   
   
    // Same row swap as D1, this time showing dd4.
    GameObject.Find("dd4").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("d1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L1"), iTween.Hash("position", new Vector3(-4.32f, 1.040398f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L2"), iTween.Hash("position", new Vector3(-4.296471f, 0.39f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L3"), iTween.Hash("position", new Vector3(-4.3f, -0.41f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L4"), iTween.Hash("position", new Vector3(-4.31f, -1.13f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L5"), iTween.Hash("position", new Vector3(-4.28f, -1.994819f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   public void D5(){
   
   
   // Same row swap as D1, this time showing dd5.
   GameObject.Find("dd5").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("d1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("d5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L1"), iTween.Hash("position", new Vector3(-4.32f, 1.040398f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L2"), iTween.Hash("position", new Vector3(-4.296471f, 0.39f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L3"), iTween.Hash("position", new Vector3(-4.3f, -0.41f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L4"), iTween.Hash("position", new Vector3(-4.31f, -1.13f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L5"), iTween.Hash("position", new Vector3(-4.28f, -1.994819f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   /////********************////
   
     public void L1(){
   
   // Second row swap. It shows both LL11 and LL1, moves L1 to L5 to the shared point (-6.2,
   // 1.024056) in 0.2 s, and brings w1 to w5 in with durations from 1 to 3 s. L2 to L5 differ only
   // in the pair of LL sprites they enable.
   GameObject.Find("LL11").GetComponent<SpriteRenderer>().enabled=true;
   GameObject.Find("LL1").GetComponent<SpriteRenderer>().enabled=true;
   
  // The L row is sent to the same local coordinates the d row used, so rows that have been moved
  // out collect at that position.
  iTween.MoveTo(GameObject.Find("L1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		// w1 to w5 end at x of about -4.31 and y from 1.07 down to -2.038303, with the same 0.5 s
		// stagger as the L row; w5 arrives 3 s after the call.
		iTween.MoveTo(GameObject.Find("w1"), iTween.Hash("position", new Vector3(-4.311765f, 1.07f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w2"), iTween.Hash("position", new Vector3(-4.31f, 0.3684224f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w3"), iTween.Hash("position", new Vector3(-4.31f, -0.4394292f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w4"), iTween.Hash("position", new Vector3(-4.31f, -1.19679f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w5"), iTween.Hash("position", new Vector3(-4.31f, -2.038303f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   public void L2(){
   
   // Same swap as L1, enabling LL22 and LL2.
   GameObject.Find("LL22").GetComponent<SpriteRenderer>().enabled=true;
   GameObject.Find("LL2").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("L1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		iTween.MoveTo(GameObject.Find("w1"), iTween.Hash("position", new Vector3(-4.311765f, 1.07f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w2"), iTween.Hash("position", new Vector3(-4.31f, 0.3684224f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w3"), iTween.Hash("position", new Vector3(-4.31f, -0.4394292f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w4"), iTween.Hash("position", new Vector3(-4.31f, -1.19679f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w5"), iTween.Hash("position", new Vector3(-4.31f, -2.038303f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   public void L3(){
   
   // Same swap as L1, enabling LL33 and LL3.
   GameObject.Find("LL33").GetComponent<SpriteRenderer>().enabled=true;
   GameObject.Find("LL3").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("L1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		iTween.MoveTo(GameObject.Find("w1"), iTween.Hash("position", new Vector3(-4.311765f, 1.07f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w2"), iTween.Hash("position", new Vector3(-4.31f, 0.3684224f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w3"), iTween.Hash("position", new Vector3(-4.31f, -0.4394292f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w4"), iTween.Hash("position", new Vector3(-4.31f, -1.19679f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w5"), iTween.Hash("position", new Vector3(-4.31f, -2.038303f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   public void L4(){
   
   // Same swap as L1, enabling LL44 and LL4.
   GameObject.Find("LL44").GetComponent<SpriteRenderer>().enabled=true;
   GameObject.Find("LL4").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("L1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		iTween.MoveTo(GameObject.Find("w1"), iTween.Hash("position", new Vector3(-4.311765f, 1.07f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w2"), iTween.Hash("position", new Vector3(-4.31f, 0.3684224f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w3"), iTween.Hash("position", new Vector3(-4.31f, -0.4394292f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w4"), iTween.Hash("position", new Vector3(-4.31f, -1.19679f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w5"), iTween.Hash("position", new Vector3(-4.31f, -2.038303f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   public void L5(){
   
   // Same swap as L1, enabling LL55 and LL5.
   GameObject.Find("LL55").GetComponent<SpriteRenderer>().enabled=true;
   GameObject.Find("LL5").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("L1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("L5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		iTween.MoveTo(GameObject.Find("w1"), iTween.Hash("position", new Vector3(-4.311765f, 1.07f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w2"), iTween.Hash("position", new Vector3(-4.31f, 0.3684224f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w3"), iTween.Hash("position", new Vector3(-4.31f, -0.4394292f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w4"), iTween.Hash("position", new Vector3(-4.31f, -1.19679f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w5"), iTween.Hash("position", new Vector3(-4.31f, -2.038303f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   
   //////////////////////
   		
   ////////////////  
   public void W1(){
   
   // Third row swap. It enables W11 and W1, moves w1 to w5 to (-6.2, 1.024056) in 0.2 s, and
   // slides m1 to m5 in over 1 to 3 s. W2 to W5 have the same shape with their own pair of W
   // sprites.
   GameObject.Find("W11").GetComponent<SpriteRenderer>().enabled=true;
   GameObject.Find("W1").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("w1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		// m1 to m5 end at x between -4.31 and -4.29 and y from 1.03 down to -1.99, so the m row
		// takes the column the w row has just left.
		iTween.MoveTo(GameObject.Find("m1"), iTween.Hash("position", new Vector3(-4.3f, 1.03f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m2"), iTween.Hash("position", new Vector3(-4.29f, 0.28f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m3"), iTween.Hash("position", new Vector3(-4.29f, -0.49f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m4"), iTween.Hash("position", new Vector3(-4.31f, -1.24f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m5"), iTween.Hash("position", new Vector3(-4.31f, -1.99f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   public void W2(){
   
   // Enables W2 before W22, the reverse of the order the other W methods use. Both happen in the
   // same frame, so the order has no visible effect.
   GameObject.Find("W2").GetComponent<SpriteRenderer>().enabled=true;
   GameObject.Find("W22").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("w1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		iTween.MoveTo(GameObject.Find("m1"), iTween.Hash("position", new Vector3(-4.3f, 1.03f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m2"), iTween.Hash("position", new Vector3(-4.29f, 0.28f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m3"), iTween.Hash("position", new Vector3(-4.29f, -0.49f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m4"), iTween.Hash("position", new Vector3(-4.31f, -1.24f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m5"), iTween.Hash("position", new Vector3(-4.31f, -1.99f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   public void W3(){
   
   // Same swap as W1, enabling W33 and W3.
   GameObject.Find("W33").GetComponent<SpriteRenderer>().enabled=true;
   GameObject.Find("W3").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("w1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		iTween.MoveTo(GameObject.Find("m1"), iTween.Hash("position", new Vector3(-4.3f, 1.03f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m2"), iTween.Hash("position", new Vector3(-4.29f, 0.28f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m3"), iTween.Hash("position", new Vector3(-4.29f, -0.49f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m4"), iTween.Hash("position", new Vector3(-4.31f, -1.24f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m5"), iTween.Hash("position", new Vector3(-4.31f, -1.99f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   public void W4(){
   
   // Same swap as W1, enabling W44 and W4.
   GameObject.Find("W44").GetComponent<SpriteRenderer>().enabled=true;
   GameObject.Find("W4").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("w1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		iTween.MoveTo(GameObject.Find("m1"), iTween.Hash("position", new Vector3(-4.3f, 1.03f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m2"), iTween.Hash("position", new Vector3(-4.29f, 0.28f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m3"), iTween.Hash("position", new Vector3(-4.29f, -0.49f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m4"), iTween.Hash("position", new Vector3(-4.31f, -1.24f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m5"), iTween.Hash("position", new Vector3(-4.31f, -1.99f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   }
   public void W5(){
   
   // Same swap as W1, enabling W55 and W5.
   GameObject.Find("W55").GetComponent<SpriteRenderer>().enabled=true;
   GameObject.Find("W5").GetComponent<SpriteRenderer>().enabled=true;
   
  iTween.MoveTo(GameObject.Find("w1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("w5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		
		iTween.MoveTo(GameObject.Find("m1"), iTween.Hash("position", new Vector3(-4.3f, 1.03f,0), "time", 1f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m2"), iTween.Hash("position", new Vector3(-4.29f, 0.28f,0), "time", 1.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m3"), iTween.Hash("position", new Vector3(-4.29f, -0.49f,0), "time", 2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m4"), iTween.Hash("position", new Vector3(-4.31f, -1.24f,0), "time", 2.5f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m5"), iTween.Hash("position", new Vector3(-4.31f, -1.99f,0), "time", 3f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
   }
   
   
   ///////**********//////
   
   public void M1(){
   
   // Last row action. It shows M1 and hand5 (2), hides the grid's renderer, and shows s with its
   // collider. It moves the m row to the shared point but brings no new row in. M2 to M5 do the
   // same with their own M sprite.
   GameObject.Find("hand5 (2)").GetComponent<SpriteRenderer>().enabled=true;
   
   GameObject.Find("M1").GetComponent<SpriteRenderer>().enabled=true;
// grid is hidden by its renderer only. Wait23 moved it, and nothing in this class moves it back.
GameObject.Find("grid").GetComponent<SpriteRenderer>().enabled=false;
   GameObject.Find("s").GetComponent<SpriteRenderer>().enabled=true;
   // In this class, s's collider is only enabled in M1 to M5, so one of them must run before the
   // smain step can fire.
   GameObject.Find("s").GetComponent<BoxCollider2D>().enabled=true;
   iTween.MoveTo(GameObject.Find("m1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   		
	}
	
		
		public void M2(){
   
   GameObject.Find("hand5 (2)").GetComponent<SpriteRenderer>().enabled=true;
    // Same as M1 apart from showing M2.
    GameObject.Find("M2").GetComponent<SpriteRenderer>().enabled=true;
	GameObject.Find("grid").GetComponent<SpriteRenderer>().enabled=false;
   GameObject.Find("s").GetComponent<SpriteRenderer>().enabled=true;
   		GameObject.Find("s").GetComponent<BoxCollider2D>().enabled=true;
   	iTween.MoveTo(GameObject.Find("m1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   		
	}
	
		public void M3(){
   
   GameObject.Find("hand5 (2)").GetComponent<SpriteRenderer>().enabled=true;
    // Same as M1 apart from showing M3.
    GameObject.Find("M3").GetComponent<SpriteRenderer>().enabled=true;
GameObject.Find("grid").GetComponent<SpriteRenderer>().enabled=false;
   GameObject.Find("s").GetComponent<SpriteRenderer>().enabled=true;
   		GameObject.Find("s").GetComponent<BoxCollider2D>().enabled=true;
   iTween.MoveTo(GameObject.Find("m1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   		
	}
	
		public void M4(){
   
   GameObject.Find("hand5 (2)").GetComponent<SpriteRenderer>().enabled=true;
    // Same as M1 apart from showing M4.
    GameObject.Find("M4").GetComponent<SpriteRenderer>().enabled=true;
GameObject.Find("grid").GetComponent<SpriteRenderer>().enabled=false;
   GameObject.Find("s").GetComponent<SpriteRenderer>().enabled=true;
   		GameObject.Find("s").GetComponent<BoxCollider2D>().enabled=true;
	iTween.MoveTo(GameObject.Find("m1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
   		
	}
	
		public void M5(){
   
  
    // Same as M1 apart from showing M5. It enables hand5 (2) last instead of first, which makes no
    // difference within one frame.
    GameObject.Find("M5").GetComponent<SpriteRenderer>().enabled=true;
	GameObject.Find("grid").GetComponent<SpriteRenderer>().enabled=false;
   GameObject.Find("s").GetComponent<SpriteRenderer>().enabled=true;
   	GameObject.Find("s").GetComponent<BoxCollider2D>().enabled=true;
   		GameObject.Find("hand5 (2)").GetComponent<SpriteRenderer>().enabled=true;
   	
   	
	iTween.MoveTo(GameObject.Find("m1"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m2"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m3"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m4"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
		iTween.MoveTo(GameObject.Find("m5"), iTween.Hash("position", new Vector3(-6.2f, 1.024056f,0), "time", 0.2f, 
		"easetype", iTween.EaseType.easeInOutQuad, "islocal", true));
		
	}
	
	/////*******************//
	
	
	public void Next()
	{
			
// Only switches on the Animator of tk2dCamera; what then plays comes from that Animator's
// controller, not from this class. Calling it again does nothing more, because the component is
// already enabled.
GameObject.Find("tk2dCamera").GetComponent<Animator>().enabled=true;
		
	}
	
	/// <summary>
	/// Asks the ConsoliAds singleton to show an interstitial, passing 0, and then loads the scene
	/// named Main in the same call without waiting for the ad. LoadScene with only a name loads in
	/// single mode and unloads this scene, so every flag toggled here is lost. Main has to be in
	/// the build settings for the load to succeed.
	/// </summary>
	public void Retry()
	{
		
		ConsoliAds.Instance.ShowInterstitial(0);
		
			UnityEngine.SceneManagement.SceneManager.LoadScene("Main");
		
		
	}
}
