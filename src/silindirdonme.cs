using UnityEngine;

public class silindirdonme : MonoBehaviour {
	//dönecek mesh
	public Transform silindir;
	void Start () {

	}
	
	void Update () {


	}
}
