using UnityEngine;
using StartApp;
public class startapptamekran : MonoBehaviour {

 
	// Use this for initialization
	void Start () {

		StartAppWrapper.loadAd();


		// Shows the full-screen ad loaded above, then loads the next one straight away.
		StartAppWrapper.showAd();
		StartAppWrapper.loadAd();

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
