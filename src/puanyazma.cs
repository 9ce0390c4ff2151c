/*
 * Turns a pickup into score. When an object named sahin, pejo106 or hondas2000 enters this
 * object's trigger, the pickup destroys itself, adds 50 to both static totals puan and cash,
 * refreshes the two labels and saves both totals. Start reloads the saved totals, so each instance
 * begins from the stored values.
 */
using UnityEngine;


using UnityEngine.UI;

public class puanyazma : MonoBehaviour {
	/// <summary>
	/// Counts pickups since the last reset; yıldızklonlama spawns a new batch and sets it back to 0
	/// when it reaches 15.
	/// </summary>
	public static int sayac=0;

	public static int puan;
	public static int cash;
	public GUIText cashtext;
	public GUIText puanlama;


    void OnTriggerEnter(Collider temasEdilen)
    {
		

		if(temasEdilen.gameObject.name=="sahin"){
			Debug.Log("değdiasdasdasdasd");
			Destroy(gameObject);
			sayac+=1;
			Debug.Log(sayac);
			puan=puan+50;
			cash=cash+50;
			Debug.Log(puan);
			puanlama.text="Puan:"+puan;
			cashtext.text="Cash:"+cash+"$";

			PlayerPrefs.SetInt("puan",puan);
			PlayerPrefs.SetInt("cash",cash);

		}
		

		if(temasEdilen.gameObject.name=="pejo106"){
			Debug.Log("değdiasdasdasdasd");
			Destroy(gameObject);
			sayac+=1;
			Debug.Log(sayac);
			puan=puan+50;
			cash=cash+50;
			Debug.Log(puan);
			puanlama.text="Puan:"+puan;
			cashtext.text="Cash:"+cash+"$";

			PlayerPrefs.SetInt("puan",puan);
			PlayerPrefs.SetInt("cash",cash);
			
		}
		//----------------honda s2000
		if(temasEdilen.gameObject.name=="hondas2000"){
			Debug.Log("değdiasdasdasdasd");
			Destroy(gameObject);
			sayac+=1;
			Debug.Log(sayac);
			puan=puan+50;
			cash=cash+50;
			Debug.Log(puan);
			puanlama.text="Puan:"+puan;
			cashtext.text="Cash:"+cash+"$";

			PlayerPrefs.SetInt("puan",puan);
			PlayerPrefs.SetInt("cash",cash);
			
		}
	}
	// Use this for initialization
	void Start () {
		puan=PlayerPrefs.GetInt("puan");
		cash=PlayerPrefs.GetInt("cash");

		puanlama.text="Puan:"+puan;
		cashtext.text="Cash:"+cash+"$";
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
