using UnityEngine;
using System.Collections;

/// <summary>
/// Level 2. Drag calls these while repairTool1 works the crashes and the cloth polishes the
/// marks; once all five are done the next level loads.
/// </summary>
public class Second_Scene : MonoBehaviour {

	int doneCount;

	/// <summary>
	/// Moves the hint arrow to (xPos, yPos) and shows it again; Drag hides it when a target is reached.
	/// </summary>
	public void downArrow(float xPos,float yPos){
		GameObject.Find("Arrow").transform.position=new Vector3(xPos,yPos,0);
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1.0f,1.0f,1.0f,1.0f);
	}

	public void Crash1(){
		clean("crash1");
	}

	public void Crash2(){
		clean("crash2");
	}

	public void Crash3(){
		clean("crash3");
	}

	public void Cloth1(){
		clean("repair1");
	}

	public void Cloth2(){
		clean("repair2");
	}

	/// <summary>
	/// As First_Scene.clean: fades the mark by 0.005 a call, and below 0.1 sets it clear and counts
	/// it once.
	/// </summary>
	void clean(string markName){
		tk2dSprite mark=GameObject.Find(markName).GetComponent<tk2dSprite>();
		if(mark.color.a > 0.1f){
			mark.color=new Color(1.0f,1.0f,1.0f,mark.color.a - 0.005f);
		}else if(mark.color.a > 0f){
			mark.color=new Color(1.0f,1.0f,1.0f,0f);
			doneCount++;
			if(doneCount==5){
				StartCoroutine(changeScene());
			}
		}
	}

	IEnumerator changeScene(){
		yield return new WaitForSeconds (1.0f);
		Application.LoadLevel (3);
	}
}
