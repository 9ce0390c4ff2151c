/*
 * Keeps the static ownership flags for fifteen parts and spends the shared cash on them. Start
 * loads every flag and puanyazma.cash from saved preferences. Update then checks each touch, and a
 * release over shop runs the exhaust, wheel and spoiler checks in that order against buton's
 * current choice. A purchase sets the flag, takes off the price and saves the flag; the cash total
 * is saved once, after all checks.
 */
using UnityEngine;


/// <summary>
/// Shop buttons. Releasing a touch on shop buys whatever part is selected in buton, if it is not
/// owned yet and cash covers the price. Holding a touch on kapat quits. Each ownership flag is 0 or
/// 1 and is saved under its own key.
/// </summary>
public class satınalma : MonoBehaviour {
	public GUITexture shop;
	public GUITexture kapat;
	public static int eksoz1=0;
	public static int eksoz2;
	public static int eksoz3;
	public static int eksoz4;
	public static int eksoz5;

	public static int tekerlek1;
	public static int tekerlek2;
	public static int tekerlek3;
	public static int tekerlek4;
	public static int tekerlek5;

	public static int spoiler1;
	public static int spoiler2;
	public static int spoiler3;
	public static int spoiler4;
	public static int spoiler5;


	// Use this for initialization
	void Start () {
		// GetInt returns 0 for a missing key, so a fresh install starts with nothing owned.
		spoiler1 = PlayerPrefs.GetInt("spoiler1");
		spoiler2 = PlayerPrefs.GetInt("spoiler2");
		spoiler3 = PlayerPrefs.GetInt("spoiler3");
		spoiler4 = PlayerPrefs.GetInt("spoiler4");
		spoiler5 = PlayerPrefs.GetInt("spoiler5");

		eksoz1 = PlayerPrefs.GetInt("eksoz1");
		eksoz2 = PlayerPrefs.GetInt("eksoz2");
		eksoz3 = PlayerPrefs.GetInt("eksoz3");
		eksoz4 = PlayerPrefs.GetInt("eksoz4");
		eksoz5 = PlayerPrefs.GetInt("eksoz5");

		tekerlek1 = PlayerPrefs.GetInt("tekerlek1");
		tekerlek2 = PlayerPrefs.GetInt("tekerlek2");
		tekerlek3 = PlayerPrefs.GetInt("tekerlek3");
		tekerlek4 = PlayerPrefs.GetInt("tekerlek4");
		tekerlek5 = PlayerPrefs.GetInt("tekerlek5");

		// Reads the same key that puanyazma writes, so cash earned from pickups can be spent here.
		puanyazma.cash = PlayerPrefs.GetInt("cash");
	}
	
	// Update is called once per frame, so each touch is read once.
	void Update () {
		foreach (Touch touch in Input.touches)
		{
			// Stationary means the finger stayed on kapat without moving during this frame, so
			// resting a finger there quits.
			if (touch.phase == TouchPhase.Stationary && kapat.HitTest( touch.position ))
				Application.Quit ();
			// The checks below are independent ifs, so one release can buy an exhaust, a wheel set
			// and a spoiler together, and each check sees the cash left after earlier ones. For
			// example, eksozdurum 3 with eksoz3 at 0 and cash at 1200 buys the exhaust for 1000
			// and leaves 200, which then fails the 500 check for wheel set 1.
			if (touch.phase == TouchPhase.Ended && shop.HitTest( touch.position )){
				//---eksoz
				if(buton.eksozdurum==1&&eksoz1==0&&puanyazma.cash>=400){
					//--------eksoz1-----
					eksoz1=1;
					// Exhaust prices are 400, 750, 1000, 2000 and 3000 for indices 1 to 5. The
					// flag test comes first, so an owned part is never charged again.
					puanyazma.cash=puanyazma.cash-400;
					PlayerPrefs.SetInt("eksoz1",eksoz1);
				}
				if(buton.eksozdurum==2&&eksoz2==0&&puanyazma.cash>=750){
					//--------eksoz2----
					eksoz2=1;
					puanyazma.cash=puanyazma.cash-750;
					PlayerPrefs.SetInt("eksoz2",eksoz2);
				}
				if(buton.eksozdurum==3&&eksoz3==0&&puanyazma.cash>=1000){
					//--------eksoz3----
					eksoz3=1;
					puanyazma.cash=puanyazma.cash-1000;
					PlayerPrefs.SetInt("eksoz3",eksoz3);
				}
				if(buton.eksozdurum==4&&eksoz4==0&&puanyazma.cash>=2000){
					//--------eksoz4----
					eksoz4=1;
					puanyazma.cash=puanyazma.cash-2000;
					PlayerPrefs.SetInt("eksoz4",eksoz4);
				}
				if(buton.eksozdurum==5&&eksoz5==0&&puanyazma.cash>=3000){
					//--------eksoz5----
					eksoz5=1;
					puanyazma.cash=puanyazma.cash-3000;
					PlayerPrefs.SetInt("eksoz5",eksoz5);
				}

				//--tekerlek---
				if(buton.tekerlekdurum==1&&tekerlek1==0&&puanyazma.cash>=500){
					//--------1 tekerlek-----
					tekerlek1=1;
					// Wheel purchases cover tekerlekdurum 1 to 4 only, at 500, 1000, 2000 and
					// 3000; other values buy nothing.
					puanyazma.cash=puanyazma.cash-500;
					PlayerPrefs.SetInt("tekerlek1",tekerlek1);
				}
				if(buton.tekerlekdurum==2&&tekerlek2==0&&puanyazma.cash>=1000){
					//--------2 tekerlek-----
					tekerlek2=1;
					puanyazma.cash=puanyazma.cash-1000;
					PlayerPrefs.SetInt("tekerlek2",tekerlek2);
				}
				if(buton.tekerlekdurum==3&&tekerlek3==0&&puanyazma.cash>=2000){
					//--------3 tekerlek-----
					tekerlek3=1;
					puanyazma.cash=puanyazma.cash-2000;
					PlayerPrefs.SetInt("tekerlek3",tekerlek3);
				}
				if(buton.tekerlekdurum==4&&tekerlek4==0&&puanyazma.cash>=3000){
					//--------4 tekerlek-----
					tekerlek4=1;
					puanyazma.cash=puanyazma.cash-3000;
					PlayerPrefs.SetInt("tekerlek4",tekerlek4);
				}

				//--spoiler---
				if(buton.spoilerdurum==1&&spoiler1==0&&puanyazma.cash>=750){
					//--------1 spoiler-----
					spoiler1=1;
					// Spoilers cost 750, 1000, 1500, 2000 and 2500 for indices 1 to 5.
					puanyazma.cash=puanyazma.cash-750;
					PlayerPrefs.SetInt("spoiler1",spoiler1);
				}
				if(buton.spoilerdurum==2&&spoiler2==0&&puanyazma.cash>=1000){
					//--------2 spoiler-----
					spoiler2=1;
					puanyazma.cash=puanyazma.cash-1000;
					PlayerPrefs.SetInt("spoiler2",spoiler2);
				}
				if(buton.spoilerdurum==3&&spoiler3==0&&puanyazma.cash>=1500){
					//--------3 spoiler-----
					spoiler3=1;
					puanyazma.cash=puanyazma.cash-1500;
					PlayerPrefs.SetInt("spoiler3",spoiler3);
				}
				if(buton.spoilerdurum==4&&spoiler4==0&&puanyazma.cash>=2000){
					//--------4 spoiler-----
					spoiler4=1;
					puanyazma.cash=puanyazma.cash-2000;
					PlayerPrefs.SetInt("spoiler4",spoiler4);
				}
				if(buton.spoilerdurum==5&&spoiler5==0&&puanyazma.cash>=2500){
					//--------5 spoiler-----
					spoiler5=1;
					puanyazma.cash=puanyazma.cash-2500;
					PlayerPrefs.SetInt("spoiler5",spoiler5);
				}
				// Runs on every release over shop, whether or not anything was bought, so the
				// stored cash matches the in-memory total afterwards.
				PlayerPrefs.SetInt("cash",puanyazma.cash);

			}
		}
	}
}
