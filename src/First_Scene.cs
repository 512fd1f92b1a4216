using UnityEngine;
using System.Collections;

/// <summary>
/// Level 1, the cleaning. Drag calls these while the brushes scrub the crashes and floor patches
/// and when each item is put into Rect1; once all sixteen are done the next level loads.
/// </summary>
public class First_Scene : MonoBehaviour {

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

	public void Crash4(){
		clean("crash4");
	}

	// The floor patches under thing8Rect and thing9Rect.
	public void Things1(){
		clean("thing8");
	}

	public void Things2(){
		clean("thing9");
	}

	public void CFunction1(){
		taskDone();
	}

	public void CFunction2(){
		taskDone();
	}

	public void CFunction3(){
		taskDone();
	}

	public void CFunction4(){
		taskDone();
	}

	public void CFunction5(){
		taskDone();
	}

	public void CFunction6(){
		taskDone();
	}

	public void CFunction7(){
		taskDone();
	}

	public void CFunction8(){
		taskDone();
	}

	public void CFunction9(){
		taskDone();
	}

	public void CFunction10(){
		taskDone();
	}

	/// <summary>
	/// Called every drag frame over the mark. As towelAction does with the dust, each call lowers
	/// the alpha by 0.005; below 0.1 the mark is set clear and counted once, and later calls change
	/// nothing.
	/// </summary>
	void clean(string markName){
		tk2dSprite mark=GameObject.Find(markName).GetComponent<tk2dSprite>();
		if(mark.color.a > 0.1f){
			mark.color=new Color(1.0f,1.0f,1.0f,mark.color.a - 0.005f);
		}else if(mark.color.a > 0f){
			mark.color=new Color(1.0f,1.0f,1.0f,0f);
			taskDone();
		}
	}

	// Four crashes, two floor patches and ten items.
	void taskDone(){
		doneCount++;
		if(doneCount==16){
			StartCoroutine(changeScene());
		}
	}

	IEnumerator changeScene(){
		yield return new WaitForSeconds (1.0f);
		Application.LoadLevel (2);
	}
}
