/*
 * Plays a menu screen's intro: two title objects scale and spin in, then two buttons bounce into
 * place with a sound, while an eyes object blinks on a loop. Start also resets the shared
 * GameManager screw and clock counters so each visit starts from zero. Other handlers load the
 * next scene or open store pages in a browser.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Main_Manue : MonoBehaviour {

	void Start ()
	{
		// Only the name1 rotation's completion calls NameFunction, so the buttons begin moving
		// about 3 s in (1 s delay plus 2 s spin).
		iTween.ScaleTo (GameObject.Find ("name1"), iTween.Hash ("x",1.0f,"y",1.0f,"time",3.0f,"delay",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","NameFunctionnot","oncompletetarget",gameObject));
		iTween.RotateBy (GameObject.Find ("name1"), iTween.Hash ("z", 4.0f, "time", 2.0f, "delay", 1.0f, "easetype", iTween.EaseType.linear,"oncomplete","NameFunction","oncompletetarget",gameObject));
		iTween.ScaleTo (GameObject.Find ("name2"), iTween.Hash ("x",1.0f,"y",1.0f,"time",3.0f,"delay",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","NameFunctionnot","oncompletetarget",gameObject));
		iTween.RotateBy (GameObject.Find ("name2"), iTween.Hash ("z", 4.0f, "time", 2.0f, "delay", 1.0f, "easetype", iTween.EaseType.linear,"oncomplete","NameFunctionnot","oncompletetarget",gameObject));
		
		// Each pass starts a new copy of itself, so the loop never ends: eyes stay as they are for
		// 0.4 s, are hidden for 1.4 s, then shown again.
		StartCoroutine (eyes_Animation ());

		GameManager.Instance.screwCount = 0;
		GameManager.Instance.ClockNumber = 0;
		GameManager.Instance.isScrewTightning = false;
	}
	
	void Update ()
	{
	}



	void NameFunction ()
	{
		// Delays of 1 s and 2 s make button2 land a second after button1, and each landing's
		// oncomplete plays the appear sound.
		iTween.MoveTo (GameObject.Find ("button1"), iTween.Hash ("x", 1.845405f, "y", -1.819747f, "time", 1.0f, "delay", 1.0f, "easetype", iTween.EaseType.easeOutBounce,"oncomplete","NameFunction1","oncompletetarget",gameObject));
		iTween.MoveTo (GameObject.Find ("button2"), iTween.Hash ("x", 0.322252f, "y", -2.479257f, "time", 1.0f, "delay", 2.0f, "easetype", iTween.EaseType.easeOutBounce,"oncomplete","NameFunction2","oncompletetarget",gameObject));



	}
	void NameFunction1(){

		GameObject.Find ("appearSound").audio.Play ();
	}
	void NameFunction2(){
		GameObject.Find ("appearSound").audio.Play ();
	}

	void NameFunction3(){
		GameObject.Find ("appearSound").audio.Play ();
	}

	IEnumerator eyes_Animation ()
	{
		yield return new WaitForSeconds (0.4f);
		GameObject.Find ("eyes").transform.localScale = new Vector3 (0, 0, 0);
		yield return new WaitForSeconds (1.4f);
		GameObject.Find ("eyes").transform.localScale = new Vector3 (1, 1, 1);
		StartCoroutine (eyes_Animation ());
	}
		

	void NextScene()
	{
		// Loads the scene at build index 5.
		Application.LoadLevel (5);
	}

	void More_buttonBtnAction()
	{
		Debug.Log ("More Button press");
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample+Studio");
	}

	void Rate_buttonBtnAction()
	{
		Debug.Log ("rateUs Button press");
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.samplestudio.office.repair");
	}

}
