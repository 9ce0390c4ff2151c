/*
 * Handles the win screen's buttons. Tapping the level menu or close button loads bolumsecme, and
 * tapping retry reloads harita, each after volume and time scale are restored. Keys a and b act as
 * keyboard shortcuts.
 */
using UnityEngine;

public class butonbolumkazanma : MonoBehaviour {
	public GUITexture levelmenu;
	public GUITexture tekrar;
	public GUITexture kapat;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		foreach (Touch dokunma in Input.touches) {
			
			
			
			
			
			
			if (dokunma.phase == TouchPhase.Ended && levelmenu.HitTest (dokunma.position)) {
				AudioListener.volume = 1;
				Time.timeScale = 1;
				Application.LoadLevel ("bolumsecme");
				
				
			}
			
			if (dokunma.phase == TouchPhase.Ended && tekrar.HitTest (dokunma.position)) {
				AudioListener.volume = 1;
				Time.timeScale = 1;
				Application.LoadLevel ("harita");
				
			}

			if (dokunma.phase == TouchPhase.Ended && kapat.HitTest (dokunma.position)) {
				AudioListener.volume = 1;
				Time.timeScale = 1;
				Application.LoadLevel ("bolumsecme");
				
			}
		}


		if (Input.GetKey ("a")) 
		{
			Application.LoadLevel("bolumsecme");
				}

		if (Input.GetKey ("b")) {
			
			// Key b acts only on level 1: it moves the chosen level to 2 and then reloads the map,
			// so the next level starts.
			if(leveldurum.durum==1)
			{
				leveldurum.durum=2;
				
				AudioListener.volume = 1;
				Time.timeScale = 1;
				Application.LoadLevel ("harita");
				
				}
			}


	}
}
