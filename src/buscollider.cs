using UnityEngine;

public class buscollider : MonoBehaviour {

	/// <summary>
	/// Static, so it survives scene loads; Start sets it back to 0 each time the scene opens.
	/// </summary>
	public static int durumkaybetme = 0;

	void OnTriggerEnter(Collider temasEdilen){
		
		if (temasEdilen.gameObject.name == "bus") 
		{
			Debug.Log("değdiasdasdasdasd");
			durumkaybetme = 1;
			

			
			Debug.Log("durum 1");
		}
		
		
	}
	
	// Use this for initialization
	void Start () {
		durumkaybetme = 0;

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
