/*
 * Drives the level-select scene. It reads which levels are unlocked from PlayerPrefs, swaps
 * objects for each unlocked level, and has one method per level that loads the harita scene. The
 * chosen level goes into the static durum; buslevelyer reads it to place the bus, and levelkazanma
 * reads it to know which level a win unlocks. levelkazanma also writes the static level_N flags
 * and their PlayerPrefs keys, so the two classes share this unlock state.
 */
using UnityEngine;

public class leveldurum : MonoBehaviour {
	
	
	
	/// <summary>
	/// Enabled as a loading indicator when a level is started.
	/// </summary>
	public GameObject loading;
	/// <summary>
	/// Start hides iki to yirmi and shows their partners ikii to yirmii when the matching level is
	/// unlocked; for example, iki and ikii belong to level 2.
	/// </summary>
	public GameObject  iki;
	public GameObject  uc;
	public GameObject  dort;
	public GameObject bes;
	public GameObject altı;
	public GameObject  yedi;
	public GameObject  sekiz;
	public GameObject  dokuz;
	public GameObject  on;
	public GameObject  onbir;
	public GameObject  oniki;
	public GameObject  onuc;
	public GameObject  ondort;
	public GameObject  onbes;
	public GameObject  onaltı;
	public GameObject  onyedi;
	public GameObject  onsekiz;

	 public GameObject   ondokuz;
	 public GameObject   yirmi;
	public GameObject  ikii;
	public GameObject  ucc;
	public GameObject  dortt;
	public GameObject bess;
	public GameObject altıı;
	public GameObject  yedii;
	public GameObject  sekizz;
	public GameObject  dokuzz;
	public GameObject  onn;
	public GameObject  onbirr;
	public GameObject  onikii;
	public GameObject  onucc;
	public GameObject  ondortt;
	public GameObject  onbess;
	public GameObject  onaltıı;
	public GameObject  onyedii;
	public GameObject  onsekizz;
	
	public GameObject  ondokuzz;
	public GameObject  yirmii;

	
	/// <summary>
	/// Level number chosen in the menu, 1 by default. Because it is static, it keeps its value when
	/// harita is loaded and is read there.
	/// </summary>
	public static int durum = 1;
	/// <summary>
	/// Unlock flags for levels 2 to 20, where 1 means unlocked. Level 1 has no flag because its
	/// method has no check.
	/// </summary>
	public static int level_2;
	public static int level_3;
	public static int level_4;
	public static int level_5;
	public static int level_6;
	public static int level_7;
	public static int level_8;
	public static int level_9;
	public static int level_10;
	public static int level_11;
	public static int level_12;
	public static int level_13;
	public static int level_14;
	public static int level_15;
	public static int level_16;
	public static int level_17;
	public static int level_18;
	public static int level_19;
	public static int level_20;
	
	
	
	public void kapat(){
		Application.Quit();
	}
	
	/// <summary>
	/// Level 1 starts without any unlock check.
	/// </summary>
	public void level1(){



		Application.LoadLevel ("harita");	
		// durum is set to 1 even if a later level was chosen before, so picking level 1 sends the
		// bus back to its first start point.
		durum=1;
		loading.active = true;

	}
	
	
	
	/// <summary>
	/// Levels 2 to 20 all follow this shape. Nothing happens unless the level's flag is 1;
	/// otherwise the loading object is shown, harita is loaded and durum records the level, so
	/// level2 sets durum to 2.
	/// </summary>
	public void level2(){
		
		if (level_2 == 1) {
		
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=2;
			
		}
	}
	
	public void level3(){
		if (level_3 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=3;
			
		}
	}
	
	public void level4(){
		if (level_4 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=4;
			
		}
	}
	
	public void level5(){
		if (level_5 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=5;
			}

		
	}
	
	public void level6(){
		if (level_6 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=6;
			
		}
	}
	
	public void level7(){
		if (level_7 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=7;
			
		}
	}
	
	public void level8(){
		if (level_8 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=8;
			
		}
	}
	
	public void level9(){
		if (level_9 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=9;
			
		}
	}
	
	public void level10(){
		if (level_10 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=10;
			}

		
	}
	
	public void level11(){
		if (level_11 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=11;
			
		}
	}
	
	public void level12(){
		if (level_12 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=12;
			
		}
	}
	
	public void level13(){
		if (level_13 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=13;
			}

		
	}
	
	public void level14(){
		if (level_14 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=14;
			}

		
	}
	
	public void level15(){
		if (level_15 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=15;
			
		}
	}
	
	public void level16(){
		if (level_16 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=16;
			}

		
	}
	
	public void level17(){
		if (level_17 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=17;
			}

		
	}
	
	public void level18(){
		if (level_18 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=18;
			}

		
	}
	
	public void level19(){
		if (level_19 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=19;
			}

		
	}
	
	public void level20(){
		if (level_20 == 1) {
			
			loading.active =true;
			Application.LoadLevel ("harita");	
			durum=20;
			}

		
	}
	
	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a key never saved, so on a fresh install every level
		// from 2 up reads as locked.
		level_2 = PlayerPrefs.GetInt ("level_2");
		level_3 = PlayerPrefs.GetInt ("level_3");
		level_4 = PlayerPrefs.GetInt ("level_4");
		level_5 = PlayerPrefs.GetInt ("level_5");
		level_6 = PlayerPrefs.GetInt ("level_6");
		level_7 = PlayerPrefs.GetInt ("level_7");
		level_8 = PlayerPrefs.GetInt ("level_8");
		level_9 = PlayerPrefs.GetInt ("level_9");
		level_10 = PlayerPrefs.GetInt ("level_10");
		level_11 = PlayerPrefs.GetInt ("level_11");
		level_12 = PlayerPrefs.GetInt ("level_12");
		level_13 = PlayerPrefs.GetInt ("level_13");
		level_14 = PlayerPrefs.GetInt ("level_14");
		level_15 = PlayerPrefs.GetInt ("level_15");
		level_16 = PlayerPrefs.GetInt ("level_16");
		level_17 = PlayerPrefs.GetInt ("level_17");
		level_18 = PlayerPrefs.GetInt ("level_18");
		level_19 = PlayerPrefs.GetInt ("level_19");
		level_20 = PlayerPrefs.GetInt ("level_20");



			// For each level flagged 1, the first object of its pair is hidden and the second
			// shown. Any other flag value leaves the scene's defaults.
			if (level_2 == 1)
		{
			iki.active = false;
			ikii.active = true;
				}

		if (level_3 == 1)
		{
			uc.active = false;
			ucc.active = true;
		}
		
		if (level_4 == 1)
		{
			dort.active = false;
			dortt.active = true;
		}
		
		if (level_5 == 1)
		{
			bes.active = false;
			bess.active = true;
		}
		
		if (level_6 == 1)
		{
			altı.active = false;
			altıı.active = true;
		}
		
		if (level_7 == 1)
		{
			yedi.active = false;
			yedii.active = true;
		}
		
		if (level_8 == 1)
		{
			sekiz.active = false;
			sekizz.active = true;
		}
		
		if (level_9 == 1)
		{
			dokuz.active = false;
			dokuzz.active = true;
		}

		if (level_10== 1)
		{
			on.active = false;
			onn.active = true;
		}

		if (level_11== 1)
		{
			onbir.active = false;
			onbirr.active = true;
		}

		if (level_12== 1)
		{
			oniki.active = false;
			onikii.active = true;
		}
		
		if (level_13== 1)
		{
			onuc.active = false;
			onucc.active = true;
		}
		
		if (level_14== 1)
		{
			ondort.active = false;
			ondortt.active = true;
		}
		
		if (level_15== 1)
		{
			onbes.active = false;
			onbess.active = true;
		}
		
		if (level_16== 1)
		{
			onaltı.active = false;
			onaltıı.active = true;
		}
		
		if (level_17== 1)
		{
			onyedi.active = false;
			onyedii.active = true;
		}
		
		if (level_18== 1)
		{
			onsekiz.active = false;
			onsekizz.active = true;
		}
		
		if (level_19== 1)
		{
			ondokuz.active = false;
			ondokuzz.active = true;
		}
		
		// Level 20 is the last flag; levelkazanma sets it when level 19 is won, and a win on level
		// 20 sets no flag.
		if (level_20== 1)
		{
			yirmi.active = false;
			yirmii.active = true;
		}
}
	
	// Update is called once per frame
	void Update () {
	
	}
}
