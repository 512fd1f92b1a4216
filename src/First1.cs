using UnityEngine;

/// <summary>
/// Level 4, the wires. Drag joins the wires and calls wireDialogAction once all five are done.
/// </summary>
public class First1 : MonoBehaviour {

	void Start () {
		// GameManager outlives scenes, so the wire flags from an earlier round are cleared here.
		GameManager gm = GameManager.Instance;
		gm.isBlackWire = gm.isBlackWireDone = gm.isBlueWire = gm.isBlueWireDone = gm.isGreenWire = false;
		gm.isGreenwireDone = gm.isRedWire = gm.isRedWireDone = gm.isYellowWire = gm.isYellowWireDone = false;
	}

	/// <summary>
	/// Ends the wire repair. The Drag of the base goes first, so no later release calls this again;
	/// the dialog leaves once its last shake is over, and the clock level loads when it is gone.
	/// </summary>
	public void wireDialogAction(){
		Destroy(GameObject.Find("wiresBase").GetComponent<Drag>());
		iTween.MoveTo(GameObject.Find("WireRepairDialog"),iTween.Hash("y",-9f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.5f,"oncomplete","changeScene","oncompletetarget",gameObject));
	}

	void changeScene(){
		Application.LoadLevel (6);
	}
}
