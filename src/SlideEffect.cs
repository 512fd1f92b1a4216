/*
 * After a half-second pause, rotates its object about one named axis, then removes this component.
 * A static flag tells other code whether a slide is still running.
 */
using UnityEngine;
using System.Collections;

public class SlideEffect : MonoBehaviour {

	private float angle;
	private float time;
	private float speed;
	/// <summary>
	/// Used as the iTween hash key, such as "z".
	/// </summary>
	private string axis;

	public static bool isSlideEffectDone = true;

	
	public SlideEffect(float angle, float time, float speed, string axis){
		this.angle 	= angle;
		this.time	= time;
		this.axis	= axis;
		this.speed 	= speed;
	}

	// Use this for initialization
	void Start () {
		StartCoroutine(slideEffect(angle, time, speed, axis));
	}

	IEnumerator slideEffect(float angle, float time,float speed, string axis)
	{
		// Stays false until rotateDone runs.
		isSlideEffectDone = false;
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(gameObject,iTween.Hash(axis,angle,"time",time,"speed",speed,
		                                       "onComplete","rotateDone",
		                                       "onCompleteTarget", this.gameObject));
		// Waits for the rotation time, then removes only this component and leaves the object in
		// place.
		yield return new WaitForSeconds(time);
		Destroy(gameObject.GetComponent<SlideEffect>());
	}

	/// <summary>
	/// Named in the onComplete callback so that the shared flag goes back to true.
	/// </summary>
	public static void rotateDone()
	{
		isSlideEffectDone = true;
	}

	~SlideEffect(){
		angle = 0f;
		speed = 0f;
		time = 0f;
		axis =null;
	}
	// Update is called once per frame
	void Update () {
	
	}
}
