/*
 * Applies the part choices held in buton's static fields to this car's child objects, once, when
 * the component starts. When buton.durum is 1, Start makes three passes in order. The first turns
 * on the wheel set chosen by tekerlekdurum and turns off the other four. The second shows the
 * exhaust chosen by eksozdurum and hides the rest. The third does the same for spoilers with
 * spoilerdurum. Update is empty, so a choice made after Start appears only when a new instance
 * starts.
 */
using UnityEngine;


public class pejomodifiye : MonoBehaviour {
	/// <summary>
	/// Five exhaust variants; eksozdurum N, from 1 to 5, shows pejoeksozN alone.
	/// </summary>
	public GameObject pejoeksoz1;
	public GameObject pejoeksoz2;
	public GameObject pejoeksoz3;
	public GameObject pejoeksoz4;
	public GameObject pejoeksoz5;

	/// <summary>
	/// Five spoiler variants, chosen the same way by spoilerdurum.
	/// </summary>
	public GameObject pejospoiler1;
	public GameObject pejospoiler2;
	public GameObject pejospoiler3;
	public GameObject pejospoiler4;
	public GameObject pejospoiler5;
	/// <summary>
	/// Wheel objects come in five sets of four, pejo1 to pejo5, and each branch below switches the
	/// four of a set together.
	/// </summary>
	public GameObject pejo1sagon;
	public GameObject pejo1solon;

	public GameObject pejo1sagarka;
	public GameObject pejo1solarka;

	public GameObject pejo2sagon;
	public GameObject pejo2solon;

	public GameObject pejo2sagarka;
	public GameObject pejo2solarka;
	public GameObject pejo3sagon;
	public GameObject pejo3solon;
	
	public GameObject pejo3sagarka;
	public GameObject pejo3solarka;
	public GameObject pejo4sagon;
	public GameObject pejo4solon;
	
	public GameObject pejo4sagarka;
	public GameObject pejo4solarka;
	public GameObject pejo5sagon;
	public GameObject pejo5solon;
	
	public GameObject pejo5sagarka;
	public GameObject pejo5solarka;
	// Use this for initialization
	void Start () {

		// Nothing changes unless durum is exactly 1; any other value leaves every object as the
		// scene set it.
		if(buton.durum==1){
			// The wheel index is offset by one: tekerlekdurum 0 shows set pejo1. For example,
			// tekerlekdurum 2 shows pejo3 and hides pejo1, pejo2, pejo4 and pejo5. A value outside
			// 0 to 4 matches no branch and leaves all twenty wheel objects as they were. Each
			// matching branch writes all twenty fields, so every one must be assigned in the
			// inspector.
			if(buton.tekerlekdurum==0){
				pejo1sagarka.active=true;
				pejo1sagon.active=true;
				pejo1solarka.active=true;
				pejo1solon.active=true;
				pejo2sagarka.active=false;
				pejo2sagon.active=false;
				pejo2solarka.active=false;
				pejo2solon.active=false;
				pejo3sagarka.active=false;
				pejo3sagon.active=false;
				pejo3solarka.active=false;
				pejo3solon.active=false;
				pejo4sagarka.active=false;
  				pejo4sagon.active=false;
				pejo4solarka.active=false;
  				pejo4solon.active=false;
				pejo5sagarka.active=false;
				pejo5sagon.active=false;
				pejo5solarka.active=false;
				pejo5solon.active=false;
			}

			if(buton.tekerlekdurum==1){
				pejo2sagarka.active=true;
				pejo2sagon.active=true;
				pejo2solarka.active=true;
				pejo2solon.active=true;
				pejo3sagarka.active=false;
				pejo3sagon.active=false;
				pejo3solarka.active=false;
				pejo3solon.active=false;
				pejo4sagarka.active=false;
				pejo4sagon.active=false;
				pejo4solarka.active=false;
				pejo4solon.active=false;
				pejo5sagarka.active=false;
  				pejo5sagon.active=false;
				pejo5solarka.active=false;
  				pejo5solon.active=false;
				pejo1sagarka.active=false;
				pejo1sagon.active=false;
				pejo1solarka.active=false;
				pejo1solon.active=false;
			}
			if(buton.tekerlekdurum==2){
				pejo3sagarka.active=true;
				pejo3sagon.active=true;
				pejo3solarka.active=true;
				pejo3solon.active=true;
				pejo4sagarka.active=false;
				pejo4sagon.active=false;
				pejo4solarka.active=false;
				pejo4solon.active=false;
				pejo5sagarka.active=false;
				pejo5sagon.active=false;
				pejo5solarka.active=false;
				pejo5solon.active=false;
				pejo1sagarka.active=false;
  				pejo1sagon.active=false;
				pejo1solarka.active=false;
  				pejo1solon.active=false;
				pejo2sagarka.active=false;
				pejo2sagon.active=false;
				pejo2solarka.active=false;
				pejo2solon.active=false;
			}
			if(buton.tekerlekdurum==3){
				pejo4sagarka.active=true;
				pejo4sagon.active=true;
				pejo4solarka.active=true;
				pejo4solon.active=true;
				pejo5sagarka.active=false;
				pejo5sagon.active=false;
				pejo5solarka.active=false;
				pejo5solon.active=false;
				pejo1sagarka.active=false;
				pejo1sagon.active=false;
				pejo1solarka.active=false;
				pejo1solon.active=false;
				pejo2sagarka.active=false;
  				pejo2sagon.active=false;
				pejo2solarka.active=false;
  				pejo2solon.active=false;
				pejo3sagarka.active=false;
				pejo3sagon.active=false;
				pejo3solarka.active=false;
				pejo3solon.active=false;
			}
			if(buton.tekerlekdurum==4){
				pejo5sagarka.active=true;
				pejo5sagon.active=true;
				pejo5solarka.active=true;
				pejo5solon.active=true;
				pejo1sagarka.active=false;
				pejo1sagon.active=false;
				pejo1solarka.active=false;
				pejo1solon.active=false;
				pejo2sagarka.active=false;
				pejo2sagon.active=false;
				pejo2solarka.active=false;
				pejo2solon.active=false;
				pejo3sagarka.active=false;
  				pejo3sagon.active=false;
				pejo3solarka.active=false;
  				pejo3solon.active=false;
				pejo4sagarka.active=false;
				pejo4sagon.active=false;
				pejo4solarka.active=false;
				pejo4solon.active=false;
			}
		}



		// This check is separate from the wheel pass, so the exhaust pass runs whatever
		// tekerlekdurum holds.
		if(buton.durum==1){
			// Unlike the wheels, 0 here means no exhaust and hides all five; a value above 5
			// changes nothing.
			if(buton.eksozdurum==0){
				pejoeksoz1.active=false;
				pejoeksoz2.active=false;
				pejoeksoz3.active=false;
				pejoeksoz4.active=false;
				pejoeksoz5.active=false;
			}

			if(buton.eksozdurum==1){
				pejoeksoz1.active=true;
				pejoeksoz2.active=false;
				pejoeksoz3.active=false;
				pejoeksoz4.active=false;
				pejoeksoz5.active=false;
			}

			if(buton.eksozdurum==2){
				pejoeksoz1.active=false;
				pejoeksoz2.active=true;
				pejoeksoz3.active=false;
				pejoeksoz4.active=false;
				pejoeksoz5.active=false;
			}
			if(buton.eksozdurum==3){
				pejoeksoz1.active=false;
				pejoeksoz2.active=false;
				pejoeksoz3.active=true;
				pejoeksoz4.active=false;
				pejoeksoz5.active=false;
			}
			if(buton.eksozdurum==4){
				pejoeksoz1.active=false;
				pejoeksoz2.active=false;
				pejoeksoz3.active=false;
				pejoeksoz4.active=true;
				pejoeksoz5.active=false;
			}
			if(buton.eksozdurum==5){
				pejoeksoz1.active=false;
				pejoeksoz2.active=false;
				pejoeksoz3.active=false;
				pejoeksoz4.active=false;
				pejoeksoz5.active=true;
			}
		}




		if(buton.durum==1){
			// Same scheme as the exhausts: 0 hides every spoiler, and 1 to 5 show that one spoiler
			// only.
			if(buton.spoilerdurum==0){
				pejospoiler1.active=false;
				pejospoiler2.active=false;
				pejospoiler3.active=false;
				pejospoiler4.active=false;
				pejospoiler5.active=false;
			}
			
			if(buton.spoilerdurum==1){
				pejospoiler1.active=true;
				pejospoiler2.active=false;
				pejospoiler3.active=false;
				pejospoiler4.active=false;
				pejospoiler5.active=false;
			}
			
			if(buton.spoilerdurum==2){
				pejospoiler1.active=false;
				pejospoiler2.active=true;
				pejospoiler3.active=false;
				pejospoiler4.active=false;
				pejospoiler5.active=false;
			}
			if(buton.spoilerdurum==3){
				pejospoiler1.active=false;
				pejospoiler2.active=false;
				pejospoiler3.active=true;
				pejospoiler4.active=false;
				pejospoiler5.active=false;
			}
			if(buton.spoilerdurum==4){
				pejospoiler1.active=false;
				pejospoiler2.active=false;
				pejospoiler3.active=false;
				pejospoiler4.active=true;
				pejospoiler5.active=false;
			}
			if(buton.spoilerdurum==5){
				pejospoiler1.active=false;
				pejospoiler2.active=false;
				pejospoiler3.active=false;
				pejospoiler4.active=false;
				pejospoiler5.active=true;
			}
		}


	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
