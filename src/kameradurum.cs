using UnityEngine;

/// <summary>
/// Cycles through five cameras, enabling exactly one, each time a touch ends on the kemera button.
/// </summary>
public class kameradurum : MonoBehaviour {
	public Camera kamera1;
	public Camera kamera2;
	public Camera kamera3;
	public Camera kamera4;
	public Camera kamera5;
	public GUITexture kemera;
	private int durum;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		foreach (Touch dokunma in Input.touches)
		{
			
			
			if (dokunma.phase == TouchPhase.Ended && kemera.HitTest (dokunma.position)) 
			{
				// durum starts at 0 and counts taps: 1 shows kamera2, 2 shows kamera1, and 3, 4
				// and 5 show kamera3 to kamera5.
				durum++;

				
				if(durum ==1)
				{
					
					kamera2.enabled=true;
					kamera1.enabled=false;
					kamera3.enabled=false;
					kamera4.enabled=false;
					kamera5.enabled=false;
					
				}
				
				if(durum ==2)
				{
					
					kamera1.enabled=true;
					kamera2.enabled=false;
					kamera3.enabled=false;
					kamera4.enabled=false;
					kamera5.enabled=false;
					
				}
				
				if(durum ==3)
				{
					kamera1.enabled=false;
					kamera2.enabled=false;
					kamera3.enabled=true;
					kamera4.enabled=false;
					kamera5.enabled=false;
					
				}

				if(durum ==4)
				{
					kamera1.enabled=false;
					kamera2.enabled=false;
					kamera3.enabled=false;
					kamera4.enabled=true;
					kamera5.enabled=false;
					
				}
				
				if(durum ==5)
				{
					kamera1.enabled=false;
					kamera2.enabled=false;
					kamera3.enabled=false;
					kamera4.enabled=false;
					kamera5.enabled=true;
					// Resetting after the fifth camera restarts the cycle, so the sixth tap gives
					// kamera2 again. Two touches that end in the same frame advance the cycle
					// twice.
					durum=0;
					
				}

			}
		}

	}
}
