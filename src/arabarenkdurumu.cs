/*
 * Colors one car material once, when the object starts, from two static values on buton: durum
 * chooses the material and renkler chooses the color. Codes 1 to 6 give red, blue, black, green,
 * white and yellow, and every object drawn with that material shows the new color.
 */
using UnityEngine;

public class arabarenkdurumu : MonoBehaviour {

	public Material renksahin,renkpejo,renkhonda;
	// Use this for initialization
	void Start () {
	
		// durum 0 selects renksahin, 1 renkpejo and 2 renkhonda; any other value changes no
		// material.
		if(buton.durum==0)
		{
			// A renkler value outside 1 to 6 leaves the material's current color unchanged.
			if(buton.renkler==1)
			{
				renksahin.color=Color.red;
			}
			if(buton.renkler==2)
			{
				renksahin.color=Color.blue;
			}
			if(buton.renkler==3)
			{
				renksahin.color=Color.black;
			}
			if(buton.renkler==4)
			{
				renksahin.color=Color.green;
			}
			if(buton.renkler==5)
			{
				renksahin.color=Color.white;
			}
			if(buton.renkler==6)
			{
				renksahin.color=Color.yellow;
			}
		}
		if(buton.durum==1)
		{
			if(buton.renkler==1)
			{
				renkpejo.color=Color.red;
			}
			if(buton.renkler==2)
			{
				renkpejo.color=Color.blue;
			}
			if(buton.renkler==3)
			{
				renkpejo.color=Color.black;
			}
			if(buton.renkler==4)
			{
				renkpejo.color=Color.green;
			}
			if(buton.renkler==5)
			{
				renkpejo.color=Color.white;
			}
			if(buton.renkler==6)
			{
				renkpejo.color=Color.yellow;
			}
		}
		if(buton.durum==2)
		{
			if(buton.renkler==1)
			{
				renkhonda.color=Color.red;
			}
			if(buton.renkler==2)
			{
				renkhonda.color=Color.blue;
			}
			if(buton.renkler==3)
			{
				renkhonda.color=Color.black;
			}
			if(buton.renkler==4)
			{
				renkhonda.color=Color.green;
			}
			if(buton.renkler==5)
			{
				renkhonda.color=Color.white;
			}
			if(buton.renkler==6)
			{
				renkhonda.color=Color.yellow;
			}

		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
