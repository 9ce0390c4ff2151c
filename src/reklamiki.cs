/*
 * Loads a full-screen ad on start and uses a coroutine that polls once a frame until the ad is
 * loaded. It then shows the ad and sets the static durum to 1, and reklam's Update reads that flag
 * to destroy its banner.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class reklamiki : MonoBehaviour {
	public static int durum=0;


	private InterstitialAd reklamObjesi;
	
	IEnumerator ReklamiGoster ()
	{ 
		while (!reklamObjesi.IsLoaded()) {
			yield return null;
		}
		
		reklamObjesi.Show ();
		durum=1;
	}

	// Use this for initialization
	void Start ()
	{
		
		reklamObjesi = new InterstitialAd("ca-app-pub-0000000000000000/1111111111");
		
		AdRequest istek=new AdRequest.Builder().Build();
		reklamObjesi.LoadAd (istek);
		StartCoroutine (ReklamiGoster());
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnDestroy () {
		reklamObjesi.Destroy ();
	}
}
