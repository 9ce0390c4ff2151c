/*
 * Places this object at a start position and heading chosen by the level number leveldurum.durum,
 * once in Start. Levels 1 to 20 each have a fixed spot on the same map. Any other value leaves the
 * position and rotation that the scene set.
 */
using UnityEngine;

public class buslevelyer : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		// durum is a static field set by the level-select methods, so its value carries over into
		// this scene.
		if (leveldurum.durum == 1) {
			transform.position = new Vector3 (1215,20,779);
			// Only the Y angle is used, turning the object in the horizontal plane; 90 and 270
			// face opposite ways, as do 0 and 180.
			transform.eulerAngles = new Vector3 (0, 90, 0);
		}
		if (leveldurum.durum == 2) {
			// Height stays near 20, from 19.96 to 20.55 across the levels, while X and Z pick the
			// spot on the map.
			transform.position = new Vector3 (1034,20.5f,611);
			transform.eulerAngles = new Vector3 (0, 180, 0);
		}
		
		
		
		if (leveldurum.durum == 3) {
			transform.position = new Vector3 (1233,20,416);
			transform.eulerAngles = new Vector3 (0, 90, 0);
		}
		
		
		
		if (leveldurum.durum == 4) {
			transform.position = new Vector3 (1156,20.5f,163);
			transform.eulerAngles = new Vector3 (0, 90, 0);
		}
		if (leveldurum.durum == 5) {
			transform.position = new Vector3 (1073,20.5f,752);
			transform.eulerAngles = new Vector3 (0, 0, 0);
		}
		
		
		
		if (leveldurum.durum == 6) {
			transform.position = new Vector3 (946,20,555);
			transform.eulerAngles = new Vector3 (0, 0, 0);
		}
		
		
		
		if (leveldurum.durum == 7) {
			// Level 7 is the only heading off the 90-degree grid, at 134 degrees.
			transform.position = new Vector3 (1170,20.15f,706);
			transform.eulerAngles = new Vector3 (0, 134, 0);
		}
		
		
		
		if (leveldurum.durum == 8) {
			transform.position = new Vector3 (1080.5f,20.1f,500);
			transform.eulerAngles = new Vector3 (0, 270, 0);
		}
		
		
		
		if (leveldurum.durum == 9) {
			// Levels 9 and 12 share this exact position and heading; levelkazanma tells them apart
			// by enabling a different object for each.
			transform.position = new Vector3 (1213,20.5f,727.54f);
			transform.eulerAngles = new Vector3 (0, 90, 0);
		}
		
		
		
		if (leveldurum.durum == 10) {
			transform.position = new Vector3 (1074.3f,20.01f,357.66f);
			transform.eulerAngles = new Vector3 (0, 270, 0);
		}
		
		
		
		if (leveldurum.durum == 11) {
			transform.position = new Vector3 (1215.82f,20.3f,205.84f);
			transform.eulerAngles = new Vector3 (0, 180, 0);
		}
		
		
		
		if (leveldurum.durum == 12) {
			transform.position = new Vector3 (1213,20.5f,727.54f);
			transform.eulerAngles = new Vector3 (0, 90, 0);
		}
		
		
		
		if (leveldurum.durum == 13) {
			transform.position = new Vector3 (972,20,383);
			transform.eulerAngles = new Vector3 (0, 0, 0);
		}
		
		
		
		if (leveldurum.durum == 14) {
			transform.position = new Vector3 (1142.79f,20.27f,170.75f);
			transform.eulerAngles = new Vector3 (0, 90, 0);
		}
		
		
		
		if (leveldurum.durum == 15) {
			transform.position = new Vector3 (1135.88f,20.55f,735.67f);
			transform.eulerAngles = new Vector3 (0, 180, 0);
		}
		
		
		
		if (leveldurum.durum == 16) {
			transform.position = new Vector3 (1159.8f,20.03f,417.64f);
			transform.eulerAngles = new Vector3 (0, 90, 0);
		}
		
		
		
		if (leveldurum.durum == 17) {
			transform.position = new Vector3 (1286.6f,20.27f,234.72f);
			transform.eulerAngles = new Vector3 (0, 0, 0);
		}
		
		
		
		if (leveldurum.durum == 18) {
			transform.position = new Vector3 (1127.45f,20.02f,356.21f);
			transform.eulerAngles = new Vector3 (0, 0, 0);
		}
		
		
		
		if (leveldurum.durum == 19) {
			transform.position = new Vector3 (1127.25f,20.02f,418.92f);
			transform.eulerAngles = new Vector3 (0, 90, 0);
		}
		
		
		
		if (leveldurum.durum == 20) {
			transform.position = new Vector3 (1162.3f,19.96f,509.38f);
			transform.eulerAngles = new Vector3 (0, 270, 0);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
