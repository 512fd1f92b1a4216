/*
 * Makes a button throb by scaling it slightly larger and back, with an elastic ease, looping
 * forever.
 */
using UnityEngine;

public class ScaleBtnEffect : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
		// The targets are read once in Start, so a button at scale 1 swings between 1 and 1.1.
		iTween.ScaleTo(gameObject, iTween.Hash("x",gameObject.transform.localScale.x + 0.1f,
		                                       "y", gameObject.transform.localScale.y + 0.1f,
		                                       "time",0.5f, "easetype", iTween.EaseType.easeOutElastic,
		                                       "loopType",iTween.LoopType.pingPong));
	}
}
