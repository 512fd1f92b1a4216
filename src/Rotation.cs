using UnityEngine;

public class Rotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// Starts 5 degrees off before the spin.
	gameObject.transform.Rotate(new Vector3(0,0,5));
	// Linear spin to z = -15000 at speed 20: long but finite.
	iTween.RotateTo(gameObject, iTween.Hash("z", -15000f,"speed",20f,"easeType", iTween.EaseType.linear));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
