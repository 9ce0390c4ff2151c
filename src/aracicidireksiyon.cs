/*
 * Turns this object to follow the shared steering value direksiyonx.direksiyonEgim, which Update
 * reads every frame. The value is mapped in 20-unit bands to a Z angle in 10-degree steps, while X
 * stays at 44 and Y at 0, so the object moves in notches rather than smoothly.
 */
using UnityEngine;

public class aracicidireksiyon : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Zero gives the centred pose. Each test stands alone, and no two bands overlap, so at
		// most one matches a given value. A value inside no band, such as one above 200, leaves
		// the rotation from an earlier frame in place.
		if (direksiyonx.direksiyonEgim == 0f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, 0f);
		}
		// Each positive band's angle is its upper limit divided by 2. For example, 35 falls in
		// (20, 40] and gives a Z angle of 20, and the top band, up to 200, gives 100 degrees.
		if (direksiyonx.direksiyonEgim > 1f && direksiyonx.direksiyonEgim <= 20f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, 10f);
		}
		if (direksiyonx.direksiyonEgim > 20f && direksiyonx.direksiyonEgim <=40f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, 20f);
		}
		if (direksiyonx.direksiyonEgim > 40f && direksiyonx.direksiyonEgim <= 60f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, 30f);
		}
		if (direksiyonx.direksiyonEgim > 60f && direksiyonx.direksiyonEgim <=80f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, 40f);
		}
		if (direksiyonx.direksiyonEgim > 80f && direksiyonx.direksiyonEgim <= 100f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, 50f);
		}
		if (direksiyonx.direksiyonEgim > 100f && direksiyonx.direksiyonEgim <=120f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, 60f);
		}
		if (direksiyonx.direksiyonEgim > 120f && direksiyonx.direksiyonEgim <= 140f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, 70f);
		}
		if (direksiyonx.direksiyonEgim > 140f && direksiyonx.direksiyonEgim <=160f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, 80f);
		}
		if (direksiyonx.direksiyonEgim > 160f && direksiyonx.direksiyonEgim <= 180f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, 90f);
		}
		if (direksiyonx.direksiyonEgim > 180f && direksiyonx.direksiyonEgim <= 200f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, 100f);
		}
		// Negative values mirror the positive bands with negative Z angles; for example, -35 lies
		// in (-40, -20] and gives -20.
		if (direksiyonx.direksiyonEgim >-20f && direksiyonx.direksiyonEgim <=-1f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, -10f);
		}
		if (direksiyonx.direksiyonEgim > -40f && direksiyonx.direksiyonEgim <=-20f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, -20f);
		}
		if (direksiyonx.direksiyonEgim > -60f && direksiyonx.direksiyonEgim <= -40f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, -30f);
		}
		if (direksiyonx.direksiyonEgim > -80f && direksiyonx.direksiyonEgim <=-60f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, -40f);
		}
		if (direksiyonx.direksiyonEgim > -100f && direksiyonx.direksiyonEgim <= -80f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, -50f);
		}
		if (direksiyonx.direksiyonEgim > -120f && direksiyonx.direksiyonEgim <=-100f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, -60f);
		}
		if (direksiyonx.direksiyonEgim > -140f && direksiyonx.direksiyonEgim <= -120f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, -70f);
		}
		if (direksiyonx.direksiyonEgim > -160f && direksiyonx.direksiyonEgim <=-140f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, -80f);
		}
		if (direksiyonx.direksiyonEgim > -180f && direksiyonx.direksiyonEgim <= -160f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, -90f);
		}
		// This last band also takes -200 itself, closing the negative range at -100 degrees.
		if (direksiyonx.direksiyonEgim >= -200f && direksiyonx.direksiyonEgim <= -180f) 
		{
			transform.eulerAngles= new Vector3(44f, 0f, -100f);
		}
	}
}
