using UnityEngine;
using StartApp;

public class startappads : MonoBehaviour {
 
	// Use this for initialization
	void Start () {


		// Adds a StartApp 3D banner at the top when the scene starts.
		StartAppWrapper.addBanner(StartAppWrapper.BannerType.THREED, StartAppWrapper.BannerPosition.TOP);

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
