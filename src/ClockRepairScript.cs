/*
 * Runs a clock repair sequence as a chain of steps, most of them linked through iTween oncomplete
 * callbacks that call the next method on this object. Drag-and-drop steps add a Drag component and
 * then wait for an outside call to one of the public Action methods. Tap steps are gated by
 * enabling one tk2dButton at a time. The order is: loosen four screws with tool8, tap off the
 * upper glass and three needles, wipe the dust with tool9, drop in three repair needles and a new
 * glass, tighten the screws, then load scene 1. GameManager.Instance.screwCount decides which
 * screw each tool8 pass works on, and every object is looked up by name with GameObject.Find each
 * time it is used.
 */
using UnityEngine;
using System.Collections;

public class ClockRepairScript : MonoBehaviour {


	void Start () {
		// screwCount is shared through GameManager and counts screws from 1 to 4. It is reset
		// here, again when the fourth screw comes out, and again before tightening starts.
		// isScrewTightning is cleared too, so a later round takes the screws out first.
		GameManager.Instance.screwCount = 0;
		GameManager.Instance.isScrewTightning = false;
		// Brings the screwdriver to the shared rest point (local 2.74221, -1.552467), which tool9,
		// the repair needles and upperGlass2 also use. Drag is added only in the oncomplete
		// callback, so the tool cannot be grabbed while it is still moving.
		iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",2.74221f,"y",-1.552467f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","addDragInTool8","oncompletetarget",gameObject)); 
		// A sorting order of 200 draws the completion burst above renderers with a lower order.
		GameObject.Find("actionCompleteParticle1").particleSystem.renderer.sortingOrder=200;
		// The glass and needle buttons start disabled here, and each one is turned on later by the
		// step before it.
		StartCoroutine( disableBTN() );
	}
	
	IEnumerator  disableBTN(){
		yield return new WaitForSeconds (0.3f);
		GameObject.Find("upperGlass").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("needle1").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("needle2").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("needle3").GetComponent<tk2dButton>().enabled=false;
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Shows the pointing hand by setting its scale back to 1 at the given position. It then bobs
	/// 0.2 units down and back in a ping-pong loop at speed 0.7 until stopHandAnim runs.
	/// </summary>
	public void playHandAnim(float xPos,float yPos){
		Debug.Log("in hand animation");
		GameObject.Find("handInstruction").transform.position=new Vector3(xPos,yPos,0);
		GameObject.Find("handInstruction").transform.localScale=new Vector3(1f,1f,1f);
		iTween.MoveTo(GameObject.Find("handInstruction"),iTween.Hash("y",GameObject.Find("handInstruction").transform.position.y - 0.2,"speed",0.7f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong)); 
	}
	/// <summary>
	/// Hides the hand by stopping its tweens and scaling it to zero rather than deactivating it,
	/// because GameObject.Find only returns active objects and the next playHandAnim has to find
	/// it.
	/// </summary>
	public void stopHandAnim(){
		iTween.Stop(GameObject.Find("handInstruction"));
		GameObject.Find("handInstruction").transform.localScale=new Vector3(0f,0f,0f);
	}
	
	void addDragInTool8(){
		GameObject.Find("tool8").AddComponent<Drag>();
	}
	
	/// <summary>
	/// Nothing in this class calls this; it runs when the screwdriver is dropped during loosening.
	/// Drag is removed so the tool can't be grabbed mid-animation, then screwCount is advanced and
	/// the tool flies to that screw: 1 goes to (-3.67, 0.10), 2 to (-1.38, 2.55), 3 to (1.06,
	/// 0.10). The else branch takes 4 and any higher count, but the steps that follow only act on
	/// counts 1 to 4.
	/// </summary>
	public void tool8Action(){
		Destroy(GameObject.Find("tool8").GetComponent<Drag>());
		GameManager.Instance.screwCount++;
		if(GameManager.Instance.screwCount==1){
			iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",-3.673824f,"y",0.09712768f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","tool8Action2","oncompletetarget",gameObject)); 
		}else if(GameManager.Instance.screwCount==2){
			iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",-1.384724f,"y",2.549034f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","tool8Action2","oncompletetarget",gameObject)); 
		}else if(GameManager.Instance.screwCount==3){
			iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",1.059761f,"y",0.1045494f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","tool8Action2","oncompletetarget",gameObject)); 
		}else{
			iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",-1.384724f,"y",-2.17497f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","tool8Action2","oncompletetarget",gameObject)); 
		}
	}
	
	/// <summary>
	/// Turns the screw that matches screwCount by -1 on z, which iTween's RotateBy counts as whole
	/// turns, over 0.8 s while the bolt sound plays. The coroutine resumes after 1 s, so the turn
	/// has time to finish first.
	/// </summary>
	void tool8Action2(){
		GameObject.Find("boltSound").audio.Play ();
		if(GameManager.Instance.screwCount==1){
			iTween.RotateBy(GameObject.Find("screw1"),iTween.Hash("z",-1f,"time",0.8f,"EaseType",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"islocal",true,"delay",0.0f));
		}else if(GameManager.Instance.screwCount==2){
			iTween.RotateBy(GameObject.Find("screw2"),iTween.Hash("z",-1f,"time",0.8f,"EaseType",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"islocal",true,"delay",0.0f));
		}else if(GameManager.Instance.screwCount==3){
			iTween.RotateBy(GameObject.Find("screw3"),iTween.Hash("z",-1f,"time",0.8f,"EaseType",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"islocal",true,"delay",0.0f));
		}else if(GameManager.Instance.screwCount==4){
			iTween.RotateBy(GameObject.Find("screw4"),iTween.Hash("z",-1f,"time",0.8f,"EaseType",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"islocal",true,"delay",0.0f));
		}
		StartCoroutine(tool8Action3());
	}
	
	/// <summary>
	/// Pops the screw up a little and, 0.7 s later, drops it to local y -6. Only the drop carries
	/// the oncomplete, so tool8Action4 fires once the screw has fallen. A count outside 1 to 4
	/// starts no tween, and the chain ends here.
	/// </summary>
	IEnumerator tool8Action3(){
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("boltSound").audio.Stop ();
		if(GameManager.Instance.screwCount==1){
			iTween.MoveTo(GameObject.Find("screw1"),iTween.Hash("y",-0.135f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f)); 
			iTween.MoveTo(GameObject.Find("screw1"),iTween.Hash("y",-6f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.7f,"oncomplete","tool8Action4","oncompletetarget",gameObject)); 
		}else if(GameManager.Instance.screwCount==2){
			iTween.MoveTo(GameObject.Find("screw2"),iTween.Hash("y",2.46f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f)); 
			iTween.MoveTo(GameObject.Find("screw2"),iTween.Hash("y",-6f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.7f,"oncomplete","tool8Action4","oncompletetarget",gameObject)); 
		}else if(GameManager.Instance.screwCount==3){
			iTween.MoveTo(GameObject.Find("screw3"),iTween.Hash("y",-0.05f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f)); 
			iTween.MoveTo(GameObject.Find("screw3"),iTween.Hash("y",-6f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.7f,"oncomplete","tool8Action4","oncompletetarget",gameObject)); 
		}else if(GameManager.Instance.screwCount==4){
			iTween.MoveTo(GameObject.Find("screw4"),iTween.Hash("y",-2.33f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f)); 
			iTween.MoveTo(GameObject.Find("screw4"),iTween.Hash("y",-6f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.7f,"oncomplete","tool8Action4","oncompletetarget",gameObject)); 
		}
	}
	
	void tool8Action4(){
		iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",2.74221f,"y",-1.552467f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","tool8Action5","oncompletetarget",gameObject)); 
	}
	
	/// <summary>
	/// Stops any tweens still running on the screws before it decides. After the fourth screw it
	/// sets isScrewTightning, clears the count and sends tool8 to (6.22, -1.53) on its way to
	/// screwTightningAction. Otherwise it adds Drag back so the next screw can be loosened; for
	/// example, a count of 2 re-arms the tool for screw 3.
	/// </summary>
	void tool8Action5(){
		iTween.Stop(GameObject.Find("screw1"));
		iTween.Stop(GameObject.Find("screw2"));
		iTween.Stop(GameObject.Find("screw3"));
		iTween.Stop(GameObject.Find("screw4"));
		
		if(GameManager.Instance.screwCount==4){
			GameManager.Instance.isScrewTightning=true;
			GameManager.Instance.screwCount = 0;
			iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",6.224198f,"y",-1.529709f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","screwTightningAction","oncompletetarget",gameObject)); 
			GameObject.Find("actionCompleteParticle1").particleSystem.Play ();
			GameObject.Find("taskCompleteSound").audio.Play ();
		}else{
			addDragInTool8();
		}
	}
	
	/// <summary>
	/// Starts the tap phase. The hand hint points at (-1.70, 1.02) and the upper glass becomes the
	/// only enabled button.
	/// </summary>
	void screwTightningAction(){
		playHandAnim(-1.699479f,1.020343f);
		GameObject.Find("upperGlass").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Each tap handler disables its own button first so a second tap can't restart the tweens. It
	/// then lifts the part, drops it to y -9 and enables the next button, which keeps the order
	/// glass, needle1, needle2, needle3.
	/// </summary>
	void needle1Action(){
		GameObject.Find("needle1").GetComponent<tk2dButton>().enabled=false;
		iTween.MoveTo(GameObject.Find("needle1"),iTween.Hash("y",-0.33f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f)); 
		iTween.MoveTo(GameObject.Find("needle1"),iTween.Hash("y",-9f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.7f)); 
		GameObject.Find("needle2").GetComponent<tk2dButton>().enabled=true;
	}
	
	void needle2Action(){
		GameObject.Find("needle2").GetComponent<tk2dButton>().enabled=false;
		iTween.MoveTo(GameObject.Find("needle2"),iTween.Hash("y",0.11f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f)); 
		iTween.MoveTo(GameObject.Find("needle2"),iTween.Hash("y",-9f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.7f)); 
		GameObject.Find("needle3").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// This is the last tap, so no button follows. The hand hint is hidden, and showTowel runs only
	/// when this needle's drop tween completes.
	/// </summary>
	void needle3Action(){
		GameObject.Find("needle3").GetComponent<tk2dButton>().enabled=false;
		iTween.MoveTo(GameObject.Find("needle3"),iTween.Hash("y",0.72f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f)); 
		iTween.MoveTo(GameObject.Find("needle3"),iTween.Hash("y",-9f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.7f,"oncomplete","showTowel","oncompletetarget",gameObject)); 
		stopHandAnim();
		GameObject.Find("actionCompleteParticle1").particleSystem.Play ();
		GameObject.Find("taskCompleteSound").audio.Play ();
	}
	
	/// <summary>
	/// Opens the needle sequence. The hand hint stays where screwTightningAction placed it for all
	/// four taps.
	/// </summary>
	void upperGlassAction(){
		GameObject.Find("upperGlass").GetComponent<tk2dButton>().enabled=false;
		iTween.MoveTo(GameObject.Find("upperGlass"),iTween.Hash("y",0.75f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f)); 
		iTween.MoveTo(GameObject.Find("upperGlass"),iTween.Hash("y",-9f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.7f)); 
		GameObject.Find("needle1").GetComponent<tk2dButton>().enabled=true;
	}
	
	
	/// <summary>
	/// Brings the towel to the shared rest point and makes it draggable when it arrives.
	/// </summary>
	void showTowel(){
		iTween.MoveTo(GameObject.Find("tool9"),iTween.Hash("x",2.74221f,"y",-1.552467f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","addDragInTool9","oncompletetarget",gameObject)); 
	}
	
	void addDragInTool9(){
		GameObject.Find("tool9").AddComponent<Drag>();
	}
	
	/// <summary>
	/// Each call fades all three dust sprites by 0.005 alpha while dust1 is above 0.1. Only dust1
	/// is checked, so dust2 and dust3 simply follow it. Starting from alpha 1, about 180 calls
	/// bring dust1 down to 0.1, and the next call takes the else branch. The colors are rebuilt as
	/// white with the new alpha, so any tint on the sprites is replaced.
	/// </summary>
	public void towelAction(){
		if(GameObject.Find("dust1").GetComponent<tk2dSprite>().color.a > 0.1f){
			GameObject.Find("dust1").GetComponent<tk2dSprite>().color=new Color(1.0f,1.0f,1.0f,GameObject.Find("dust1").GetComponent<tk2dSprite>().color.a - 0.005f);
			GameObject.Find("dust2").GetComponent<tk2dSprite>().color=new Color(1.0f,1.0f,1.0f,GameObject.Find("dust2").GetComponent<tk2dSprite>().color.a - 0.005f);
			GameObject.Find("dust3").GetComponent<tk2dSprite>().color=new Color(1.0f,1.0f,1.0f,GameObject.Find("dust3").GetComponent<tk2dSprite>().color.a - 0.005f);
				
		}else{
			// Finishes the wipe: sets all dust to alpha 0, removes Drag from the towel, sends it
			// to (6.30, -1.60) and chains to towelAction2.
			GameObject.Find("dust1").GetComponent<tk2dSprite>().color=new Color(1.0f,1.0f,1.0f,0f);
			GameObject.Find("dust2").GetComponent<tk2dSprite>().color=new Color(1.0f,1.0f,1.0f,0f);
			GameObject.Find("dust3").GetComponent<tk2dSprite>().color=new Color(1.0f,1.0f,1.0f,0f);
			Destroy(GameObject.Find("tool9").GetComponent<Drag>());
			iTween.MoveTo(GameObject.Find("tool9"),iTween.Hash("x",6.297509f,"y",-1.602259f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","towelAction2","oncompletetarget",gameObject)); 
			GameObject.Find("actionCompleteParticle1").particleSystem.Play ();
			GameObject.Find("taskCompleteSound").audio.Play ();
		}
	}
	
	/// <summary>
	/// Presents the first repair needle at the shared rest point, with Drag added on arrival.
	/// </summary>
	void towelAction2(){
		iTween.MoveTo(GameObject.Find("needle1Repair"),iTween.Hash("x",2.74221f,"y",-1.552467f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","addDrag1","oncompletetarget",gameObject)); 
	}
	
	void addDrag1(){
		GameObject.Find("needle1Repair").AddComponent<Drag>();
	}
	
	/// <summary>
	/// Runs when needle1Repair is dropped. It snaps the needle to a fixed local position wherever
	/// it was released and removes Drag so it stays put. Then it brings needle2Repair to the rest
	/// point. needle2RepairAction and needle3RepairAction follow the same pattern, and the chain
	/// ends with upperGlass2.
	/// </summary>
	public void needle1RepairAction(){
		GameObject.Find("needle1Repair").transform.localPosition=new Vector3(-1.191604f,-0.5747874f,0f);
		Destroy(GameObject.Find("needle1Repair").GetComponent<Drag>());
		iTween.MoveTo(GameObject.Find("needle2Repair"),iTween.Hash("x",2.74221f,"y",-1.552467f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","addDrag2","oncompletetarget",gameObject)); 
	}
	
	void addDrag2(){
		GameObject.Find("needle2Repair").AddComponent<Drag>();
		
	}
	
	public void needle2RepairAction(){
		GameObject.Find("needle2Repair").transform.localPosition=new Vector3(-2.073879f,-0.5184482f,0f);
		Destroy(GameObject.Find("needle2Repair").GetComponent<Drag>());
		iTween.MoveTo(GameObject.Find("needle3Repair"),iTween.Hash("x",2.74221f,"y",-1.552467f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","addDrag3","oncompletetarget",gameObject)); 
	}
	
	void addDrag3(){
		GameObject.Find("needle3Repair").AddComponent<Drag>();
	}
	
	public void needle3RepairAction(){
		GameObject.Find("needle3Repair").transform.localPosition=new Vector3(-1.501327f,-0.8205069f,0f);
		Destroy(GameObject.Find("needle3Repair").GetComponent<Drag>());
		iTween.MoveTo(GameObject.Find("upperGlass2"),iTween.Hash("x",2.74221f,"y",-1.552467f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","addDrag4","oncompletetarget",gameObject)); 
		GameObject.Find("actionCompleteParticle1").particleSystem.Play ();
		GameObject.Find("taskCompleteSound").audio.Play ();
	}
	
	void addDrag4(){
		GameObject.Find("upperGlass2").AddComponent<Drag>();
	}
	
	/// <summary>
	/// Snaps the new glass into place at scale 1 and then brings the screws back for tightening.
	/// </summary>
	public void upperGlass2Action(){
		GameObject.Find("upperGlass2").transform.localPosition=new Vector3(-1.991553f,-0.4279211f,0);
		GameObject.Find("upperGlass2").transform.localScale=new Vector3(1f,1f,1f);
		Destroy(GameObject.Find("upperGlass2").GetComponent<Drag>());
		showScrews();
		GameObject.Find("actionCompleteParticle1").particleSystem.Play ();
		GameObject.Find("taskCompleteSound").audio.Play ();
	}
	
	/// <summary>
	/// Moves all four screws back to fixed positions with the same delay. Only screw4's tween names
	/// showScrewDriver, so the driver returns when that move ends.
	/// </summary>
	void showScrews(){
		iTween.MoveTo(GameObject.Find("screw1"),iTween.Hash("x",-4.35757f,"y",-0.5946022f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f)); 
		iTween.MoveTo(GameObject.Find("screw2"),iTween.Hash("x",-2.080186f,"y",1.855588f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f)); 
		iTween.MoveTo(GameObject.Find("screw3"),iTween.Hash("x",0.3719609f,"y",-0.5814489f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f)); 
		iTween.MoveTo(GameObject.Find("screw4"),iTween.Hash("x",-2.081789f,"y",-2.859466f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f,"oncomplete","showScrewDriver","oncompletetarget",gameObject)); 
	}
	
	void showScrewDriver(){
		iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",2.74221f,"y",-1.552467f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","addDragInTool8","oncompletetarget",gameObject)); 
		// Zeroing here lets tool8Action6 count the tightening pass from 1. It runs right away,
		// before the driver arrives and Drag is added.
		GameManager.Instance.screwCount = 0;
	}
	
	/// <summary>
	/// The tightening counterpart of tool8Action. It uses the same count and the same per-screw
	/// target positions, but chains to tool8Action7 instead of tool8Action2.
	/// </summary>
	public void tool8Action6(){
		Destroy(GameObject.Find("tool8").GetComponent<Drag>());
		GameManager.Instance.screwCount++;
		if(GameManager.Instance.screwCount==1){
			iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",-3.673824f,"y",0.09712768f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","tool8Action7","oncompletetarget",gameObject)); 
		}else if(GameManager.Instance.screwCount==2){
			iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",-1.384724f,"y",2.549034f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","tool8Action7","oncompletetarget",gameObject)); 
		}else if(GameManager.Instance.screwCount==3){
			iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",1.059761f,"y",0.1045494f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","tool8Action7","oncompletetarget",gameObject)); 
		}else{
			iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",-1.384724f,"y",-2.17497f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","tool8Action7","oncompletetarget",gameObject)); 
		}
	}
	
	/// <summary>
	/// +1 on z turns the screw the opposite way to the loosening in tool8Action2. Unlike loosening,
	/// the screw is not moved afterwards.
	/// </summary>
	void tool8Action7(){
		GameObject.Find("boltSound").audio.Play ();
		if(GameManager.Instance.screwCount==1){
			iTween.RotateBy(GameObject.Find("screw1"),iTween.Hash("z",1f,"time",0.8f,"EaseType",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"islocal",true,"delay",0.0f));
		}else if(GameManager.Instance.screwCount==2){
			iTween.RotateBy(GameObject.Find("screw2"),iTween.Hash("z",1f,"time",0.8f,"EaseType",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"islocal",true,"delay",0.0f));
		}else if(GameManager.Instance.screwCount==3){
			iTween.RotateBy(GameObject.Find("screw3"),iTween.Hash("z",1f,"time",0.8f,"EaseType",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"islocal",true,"delay",0.0f));
		}else if(GameManager.Instance.screwCount==4){
			iTween.RotateBy(GameObject.Find("screw4"),iTween.Hash("z",1f,"time",0.8f,"EaseType",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"islocal",true,"delay",0.0f));
		}
		StartCoroutine(tool8Action9());
	}
	
	
	/// <summary>
	/// Waits out the 0.8 s turn, stops the bolt sound and returns tool8 to the rest point.
	/// tool8Action10 then decides whether another screw is left.
	/// </summary>
	IEnumerator tool8Action9(){
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("boltSound").audio.Stop ();
		iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",2.74221f,"y",-1.552467f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","tool8Action10","oncompletetarget",gameObject)); 
	}
	
	/// <summary>
	/// After the fourth screw, the driver leaves and needle2Repair spins endlessly in negative z
	/// (looptype loop, speed 6) while the clock sound and completion effects play. For earlier
	/// screws, Drag is added back for the next one.
	/// </summary>
	void tool8Action10(){
		if(GameManager.Instance.screwCount==4){
			iTween.MoveTo(GameObject.Find("tool8"),iTween.Hash("x",6.224198f,"y",-1.529709f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f)); 
			iTween.RotateBy(GameObject.Find("needle2Repair"),iTween.Hash("z",-1f,"speed",6.0f,"EaseType",iTween.EaseType.linear,"looptype",iTween.LoopType.loop,"islocal",true,"delay",0.0f));
			GameObject.Find("clockSound").audio.Play ();
			GameObject.Find("actionCompleteParticle1").particleSystem.Play ();
			GameObject.Find("taskCompleteSound").audio.Play ();
			// The coroutine waits 3.4 s so the clock animation and sounds can play before level 1
			// loads.
			StartCoroutine (changeScene ());
		}else{
			addDragInTool8();
		}
	}
	
	
	/// <summary>
	/// Records ClockNumber 1 on the shared GameManager and then loads the scene at build index 1.
	/// </summary>
	IEnumerator  changeScene(){
		yield return new WaitForSeconds (3.4f);
		GameManager.Instance.ClockNumber = 1;
		Application.LoadLevel (1);
	}
}
