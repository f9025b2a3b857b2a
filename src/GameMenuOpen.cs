/*
 * Shows or hides the GameObject in me, for UI button events.
 */
using UnityEngine;

public class GameMenuOpen : MonoBehaviour {
	public GameObject me;
	public void ToClose(){
		me.SetActive(false);
	}
	public void OnOPen(){
		me.SetActive(true);
	}
}
