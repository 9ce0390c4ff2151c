using UnityEngine;

public class Air : MonoBehaviour {

	public float hSbarValue;
	public GUIStyle style;
	public float vSbarValue;
	int bant1;
	int bant2;
	int bant3;
	public AudioSource air;
	int yukseklik;

	void OnGUI(){
		if (buton.airsuspansiyondurum == 1) {
			// Thumb size 1 with range 0 to 5. Each band between whole values is one 0.1 height
			// step. Exact whole values match no band.
			vSbarValue = GUI.HorizontalScrollbar (new Rect (Screen.width * 0, Screen.height * 0.2f, Screen.width * 0.3f, Screen.height*0.05f), vSbarValue, 1.0F, 5.0F, 0.0F);
			// bant1==0 makes the raise and hiss happen once on entering band 1 to 2, not every
			// OnGUI call.
			if (vSbarValue > 1 && vSbarValue <2 && bant1==0) {
				transform.Translate(0,0.1f,0);
				yukseklik++;
				bant1=1;
					air.Play ();
					
			} //bant1==0
				if (bant2==0 && vSbarValue > 2 && vSbarValue <3 ) {
				transform.Translate(0,0.1f,0);
				yukseklik++;
				bant2=1;
				bant1=2;
					
				}//bant2==0
				if (bant3==0 && vSbarValue > 3 && vSbarValue <4) {
					transform.Translate (0, 0.1f, 0);
					yukseklik++;
					bant3 = 1;
					bant2 = 2;
				}
				// bant1 is 2 only after band 2 to 3 was entered, so returning to band 1 to 2 lowers
				// once.
				if(vSbarValue > 1 && vSbarValue <2 && bant1==2)
				{
					transform.Translate(0,-0.1f,0);
					yukseklik--;
					bant1=1;
				}
				if(vSbarValue > 2 && vSbarValue <3 && bant2==2)
				{
					air.Play ();
					transform.Translate (0,-0.1f,0);
					yukseklik--;
					bant2=1;
				}
				if(vSbarValue > 0 && vSbarValue <1)
				{
					// yukseklik counts the 0.1 steps still raised, so the body comes all the way down.
					// The flags reset on every call while the value stays below 1.
					transform.Translate (0, -0.1f * yukseklik, 0);
					yukseklik=0;
					bant1=0;
					bant2=0;
					bant3=0;
				
				}
			
				
				
				
				
		} //buton.airsuspansiyondurum==1
	}//OnGUI



	// Use this for initialization
	void Start () {
		air.Pause ();
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
