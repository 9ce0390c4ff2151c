using UnityEngine;

public class silindirdonme : MonoBehaviour {
	//dönecek mesh
	public Transform silindir;
	void Start () {

	}
	
	void Update () {
		// one degree a frame about the vertical axis
		silindir.Rotate (0, 1, 0);
	}
}
