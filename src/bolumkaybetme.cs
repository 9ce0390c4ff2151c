/*
 * Shows the lose screen once the shared flag buscollider.durumkaybetme reaches 1, plays one of
 * three sounds, silences the bus object and pauses time. Touches on the two buttons then unpause
 * and load another scene.
 */
using UnityEngine;

public class bolumkaybetme : MonoBehaviour {
	public GameObject kaybetme;
	public GUITexture menu;
	public GUITexture tekrar;
	public GameObject busses;
	public AudioSource ses1;
	public AudioSource ses2;
	public AudioSource ses3;
	private int secilenSes;
	

	// Use this for initialization
	void Start () {
		kaybetme.active = false;
		busses.active = true;
		// Integer Random.Range excludes its upper bound, so this gives 1, 2 or 3, one per sound
		// source.
		secilenSes = Random.Range (1, 4);
		Debug.Log (secilenSes);
	}
	
	// Update is called once per frame
	void Update () {
		if (buscollider.durumkaybetme == 1) 
		{
			kaybetme.active = true;
			// Moving the flag off 1 makes this block run only once per loss.
			buscollider.durumkaybetme = 5;
			if(secilenSes == 1)
			{
			ses1.Play();
			}
			if(secilenSes == 2)
			{
			ses2.Play();
			}
			if(secilenSes == 3)
			{
			ses3.Play();
			}

			
			busses.active = false;

			Time.timeScale = 0;

		}



		
		foreach (Touch dokunma in Input.touches) {
			
			
			if (dokunma.phase == TouchPhase.Ended && menu.HitTest (dokunma.position)) {


			
		  	// Time.timeScale is global and outlives a scene load, so it is set back to 1 before
		  	// leaving.
		  	AudioListener.volume = 1;
			
			Time.timeScale = 1;
			
			Application.LoadLevel ("bolumsecme");

			
		}
		
		if (dokunma.phase == TouchPhase.Ended && tekrar.HitTest (dokunma.position)) {
			
			
		
		
		
			AudioListener.volume = 1;
			
			Time.timeScale = 1;
			
			Application.LoadLevel ("harita");
			
		}
	}
}
}
