using UnityEngine;
using GoogleMobileAds.Api;
/// <summary>
/// Loads a top smart banner when the scene starts. The banner is removed once the interstitial has
/// been shown.
/// </summary>
public class reklam : MonoBehaviour {

	private BannerView reklamObjesi;

	// Use this for initialization
	void Start ()
	{

		reklamObjesi = new BannerView("ca-app-pub-0000000000000000/0000000000", AdSize.SmartBanner, AdPosition.Top);

		AdRequest istek=new AdRequest.Builder().Build();
		reklamObjesi.LoadAd (istek);

	}
	
	// Update is called once per frame
	void Update () {
		if(reklamiki.durum==1){
			reklamObjesi.Destroy();
			Debug.Log("Rekalm Silindi");
		}
	}
}
