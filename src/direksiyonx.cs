using UnityEngine;

/// <summary>
/// The steering input, which aracicidireksiyon reads each frame.
/// </summary>
public class direksiyonx : MonoBehaviour {
	public static float direksiyonEgim;
}
