using UnityEngine;

public class StartAppBackPlugin : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
				StartApp.StartAppWrapper.loadAd();
    }
    
    // Update is called once per frame
    void Update ()
    {
				// Escape is the Android back key. The app quits only when onBackPressed returns
				// false.
				if ((Input.GetKeyUp(KeyCode.Escape)) && (!StartApp.StartAppWrapper.onBackPressed(gameObject.name))) 
				{
						exit();
				}

		}
		
		void exit()
		{
				Application.Quit();
		}
}
