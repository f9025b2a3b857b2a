using UnityEngine;
using UnityEngine.UI;

public class convention : MonoBehaviour {
	public void small(){
		
	}
	public void medium(){
		
		
	}
	public void Large(){
		
		
	}
    
	/// <summary>
	/// Ends the event by switching oscar's static flags.
	/// </summary>
	public void LetzEnd(){
		oscar.ptym = false;
		oscar.towhether = true;

	}
	// Update is called once per frame
	void Update () {
		
	}
}
