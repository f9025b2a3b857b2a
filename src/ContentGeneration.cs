using UnityEngine;

/// <summary>
/// Attached to a GameObject but Start and Update are empty, so it does nothing each frame.
/// </summary>
public class ContentGeneration : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
