using UnityEngine;

/// <summary>
/// The garage's choices, read by the scripts of the map: car, paint, air suspension and parts.
/// </summary>
public class buton : MonoBehaviour {
	// 0 sahin, 1 pejo, 2 honda
	public static int durum;
	// 1 red, 2 blue, 3 black, 4 green, 5 white, 6 yellow
	public static int renkler;
	// 1 means air suspension is on
	public static int airsuspansiyondurum;
	public static int eksozdurum;
	public static int tekerlekdurum;
	public static int spoilerdurum;
}
