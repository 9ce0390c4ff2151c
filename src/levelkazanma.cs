/*
 * Detects a finished run and records the unlock. Triggers named kazanma2 and then kazanma1 move
 * the local durum to 1 and then 2, but only while the shared loss flag buscollider.durumkaybetme
 * is 0. With durum at 2, Update counts frames, and on the 100th it shows the win panel and unlocks
 * the next level in leveldurum and PlayerPrefs. It then plays a sound, silences the bus object and
 * pauses time.
 */
using UnityEngine;

public class levelkazanma : MonoBehaviour {
	/// <summary>
	/// Local progress: 1 after kazanma2, 2 after kazanma1 in that order, and 3 once the level is
	/// won or after a loss.
	/// </summary>
	public int durum;
	public int sayac;
	public GameObject bolumkazanma;
	public GameObject level9;
	public GameObject level12;

	public AudioSource ses1;
	public GameObject busses;



	void OnTriggerEnter(Collider temasEdilen){
			
		
		
		if (temasEdilen.gameObject.name == "kazanma1") {


			// Requiring durum 1 means kazanma1 counts only after kazanma2 was reached first.
			if (buscollider.durumkaybetme ==0 && durum == 1)
			{
				durum=2;
				
				
				Debug.Log("2");
			} 


			// A loss reported by buscollider moves durum to 3, which keeps the win countdown from
			// starting.
			if(buscollider.durumkaybetme ==1)
			{
			
				durum=3;
			}
			
			
			
		}
		if (temasEdilen.gameObject.name == "kazanma2")
		{	
			
			if (buscollider.durumkaybetme ==0)
			{
				durum=1;
				
				
				
				Debug.Log("1");
			}

			
			if(buscollider.durumkaybetme ==1)
			{
				
				durum=3;
			}
			
		}
		
	}

	// Use this for initialization
	void Start () {
		sayac = 0;
		bolumkazanma.active = false;

		// Levels 9 and 12 share a start point in buslevelyer; each enables its own extra object
		// here.
		if (leveldurum.durum == 9) 
		{
			level9.active=true;
		}

		if (leveldurum.durum == 12) 
		{
			level12.active=true;
		}

	}
	
	// Update is called once per frame
	void Update () {

		// A loss during the countdown makes durumkaybetme nonzero, which stops the counting.
		if (buscollider.durumkaybetme ==0 && durum == 2) 
		{		
			
			
			
			sayac++;
			Debug.Log(sayac);
			
			// The count is per frame, so the wait depends on frame rate: 100 frames at 60 frames
			// per second is about 1.7 seconds.
			if (sayac == 100) 
			{
				
				Debug.Log ("kazanma1");
				
				bolumkazanma.active = true;
				durum = 3;



				// Winning level N unlocks level N+1: durum 1 sets level_2, on up to durum 19
				// setting level_20, and a win on level 20 sets no flag.
				if (leveldurum.durum == 1)
				{
					leveldurum.level_2 = 1;
					PlayerPrefs.SetInt ("level_2",leveldurum.level_2);
				}

				if (leveldurum.durum == 2)
				{
					leveldurum.level_3 = 1;
					PlayerPrefs.SetInt ("level_3",leveldurum.level_3);
				}

				
				if (leveldurum.durum == 3)
				{
					leveldurum.level_4 = 1;
					PlayerPrefs.SetInt ("level_4",leveldurum.level_4);
				}

				
				if (leveldurum.durum == 4)
				{
					leveldurum.level_5 = 1;
					PlayerPrefs.SetInt ("level_5",leveldurum.level_5);
				}

				
				if (leveldurum.durum == 5)
				{
					leveldurum.level_6 = 1;
					PlayerPrefs.SetInt ("level_6",leveldurum.level_6);
				}

				
				if (leveldurum.durum == 6)
				{
					leveldurum.level_7 = 1;
					PlayerPrefs.SetInt ("level_7",leveldurum.level_7);
				}

				
				if (leveldurum.durum == 7)
				{
					leveldurum.level_8 = 1;
					PlayerPrefs.SetInt ("level_8",leveldurum.level_8);
				}

				
				if (leveldurum.durum == 8)
				{
					leveldurum.level_9 = 1;
					PlayerPrefs.SetInt ("level_9",leveldurum.level_9);
				}
				
				
				if (leveldurum.durum == 9)
				{
					leveldurum.level_10 = 1;
					PlayerPrefs.SetInt ("level_10",leveldurum.level_10);
				}


				
				if (leveldurum.durum == 10)
				{
					leveldurum.level_11 = 1;
					PlayerPrefs.SetInt ("level_11",leveldurum.level_11);
				}


				
				if (leveldurum.durum == 11)
				{
					leveldurum.level_12 = 1;
					PlayerPrefs.SetInt ("level_12",leveldurum.level_12);
				}


				
				if (leveldurum.durum == 12)
				{
					leveldurum.level_13 = 1;
					PlayerPrefs.SetInt ("level_13",leveldurum.level_13);
				}


				
				if (leveldurum.durum == 13)
				{
					leveldurum.level_14 = 1;
					PlayerPrefs.SetInt ("level_14",leveldurum.level_14);
				}


				
				if (leveldurum.durum == 14)
				{
					leveldurum.level_15 = 1;
					PlayerPrefs.SetInt ("level_15",leveldurum.level_15);
				}


				
				if (leveldurum.durum == 15)
				{
					leveldurum.level_16 = 1;
					PlayerPrefs.SetInt ("level_16",leveldurum.level_16);
				}


				
				if (leveldurum.durum == 16)
				{
					leveldurum.level_17 = 1;
					PlayerPrefs.SetInt ("level_17",leveldurum.level_17);
				}


				
				if (leveldurum.durum == 17)
				{
					leveldurum.level_18 = 1;
					PlayerPrefs.SetInt ("level_18",leveldurum.level_18);
				}


				
				if (leveldurum.durum == 18)
				{
					leveldurum.level_19 = 1;
					PlayerPrefs.SetInt ("level_19",leveldurum.level_19);
				}


				
				if (leveldurum.durum == 19)
				{
					leveldurum.level_20 = 1;
					PlayerPrefs.SetInt ("level_20",leveldurum.level_20);
				}


				ses1.Play();
				busses.active = false;
				// Pauses the game; the win-screen buttons set timeScale back to 1 when leaving.
				Time.timeScale = 0;
				
			}
		}

		
		
		
		}

}
