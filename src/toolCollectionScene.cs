/*
 * Runs the tool collection screen. Start resets several GameManager counters, slides the title
 * text in and shows an interstitial ad. Each toolCollectionAction call plays sounds and particles
 * and counts one tool, and the ninth call reveals the next button.
 */
using UnityEngine;

public class toolCollectionScene : MonoBehaviour {

	int toolCount;

	// Use this for initialization
	void Start () {
		GameManager.Instance.leadboltAdCount = 0;
		toolCount = 0;
		// Sorting order 60 draws the particles above sprites that have a lower order.
		GameObject.Find("GermsParticals").particleSystem.renderer.sortingOrder = 60;
		iTween.MoveTo(GameObject.Find("text"),iTween.Hash("x",0f,"y",1.93f,"time",1f,"delay",.4f,"easetype",iTween.EaseType.easeOutBack));
		ShowAds.Instance.ShowAdmobInterstitial();
		GameManager.Instance.screwCount = 0;
		GameManager.Instance.ClockNumber = 0;
		GameManager.Instance.isScrewTightning = false;
	}

	public void toolCollectionAction()
	{
		GameObject.Find("placingSound").audio.Play();
		toolCount++;
		GameObject.Find("endSound").audio.Play();
		GameObject.Find("GermsParticals").particleSystem.Play();
		// Equality means only the ninth call, not later ones, moves the button in.
		if(toolCount == 9){
			iTween.MoveTo(GameObject.Find("nextBTN"),iTween.Hash("x",4.170f,"y",1.13f,"time",1f,"delay",.4f,"easetype",iTween.EaseType.easeOutBack));
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
	private void backBTNAction()
	{
		// Prepares an interstitial ad before the scene changes.
		ShowAds.Instance.InitializeAdmobInterstitial();
		Application.LoadLevel(0);
	}

	private void nextBTNAction()
	{
		ShowAds.Instance.InitializeAdmobInterstitial();
		Application.LoadLevel(1);
	}
}
