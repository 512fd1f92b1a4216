using UnityEngine;

/// <summary>
/// Level 4, the wires. Drag joins the wires and calls wireDialogAction once all five are done.
/// </summary>
public class First1 : MonoBehaviour {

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
