using UnityEngine;
using System.Collections;

/// <summary>
/// Level 3, the window. On each side the tool takes the broken frame off, the new frame comes in
/// and is put in, then the tool fixes it. Drag snaps each piece and removes its Drag before calling
/// in here, so a piece moves only once this script hands it a Drag.
/// </summary>
public class Third_Script : MonoBehaviour {

	int sidesDone;

	/// <summary>
	/// Moves the hint arrow to (xPos, yPos) and shows it again; Drag hides it when a target is reached.
	/// </summary>
	public void downArrow(float xPos,float yPos){
		GameObject.Find("Arrow").transform.position=new Vector3(xPos,yPos,0);
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1.0f,1.0f,1.0f,1.0f);
	}

	/// <summary>
	/// The broken left frame lifts and drops out of view, and the new one comes in beside the
	/// window; it gets its Drag when it arrives.
	/// </summary>
	public void RepairTool1(){
		iTween.MoveTo(GameObject.Find("windowFrame2"),iTween.Hash("y",0.6f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f));
		iTween.MoveTo(GameObject.Find("windowFrame2"),iTween.Hash("y",-9f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.7f));
		iTween.MoveTo(GameObject.Find("windowFrame6"),iTween.Hash("x",-4.2f,"y",-1.6f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","addDragInWindow6","oncompletetarget",gameObject));
	}

	void addDragInWindow6(){
		GameObject.Find("windowFrame6").AddComponent<Drag>();
	}

	/// <summary>
	/// The new left frame is in; the tool can be picked up again to fix it.
	/// </summary>
	public void Window6(){
		GameObject.Find("repairTool1").AddComponent<Drag>();
	}

	public void leftWindowScrewTightning(){
		sideDone();
	}

	public void Repair2Tool1(){
		iTween.MoveTo(GameObject.Find("windowFrame4"),iTween.Hash("y",0.6f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.1f));
		iTween.MoveTo(GameObject.Find("windowFrame4"),iTween.Hash("y",-9f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.7f));
		iTween.MoveTo(GameObject.Find("windowFrame7"),iTween.Hash("x",4.2f,"y",-1.6f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0.1f,"oncomplete","addDragInWindow7","oncompletetarget",gameObject));
	}

	void addDragInWindow7(){
		GameObject.Find("windowFrame7").AddComponent<Drag>();
	}

	public void Window7(){
		GameObject.Find("repairTool2").AddComponent<Drag>();
	}

	public void rightWindowScrewTightning(){
		sideDone();
	}

	void sideDone(){
		sidesDone++;
		if(sidesDone==2){
			StartCoroutine(changeScene());
		}
	}

	IEnumerator changeScene(){
		yield return new WaitForSeconds (1.0f);
		Application.LoadLevel (4);
	}
}
