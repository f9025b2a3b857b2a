using System.Collections.Generic;
using UnityEngine.Advertisements;

using UnityEngine.UI;
using UnityEngine;

public class engine : MonoBehaviour {
	public GameObject thisf;
	public List<string> enginelist = new List<string> ();
	public List<string> researchlist = new List<string> ();

	/// <summary>
	/// Closes this panel by hiding thisf.
	/// </summary>
	public void Exitef(){
		thisf.SetActive (false);


	}
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
		
	}
	
	void Compare(){

    }
	
}
