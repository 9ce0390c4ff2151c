using UnityEngine;

public class butongaraj : MonoBehaviour {
	/// <summary>
	/// Loads by build index, so reordering scenes in the build settings changes these targets.
	/// </summary>
	public void play()
	{
				Application.LoadLevel (1);
		}
	
	
	
	public void direksiyon()
	{
		Application.LoadLevel (3);
		
	}
	
	
	
	public void help()
	{
		
	}
	public void kapat()
	{
		
		Application.Quit ();
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
}
