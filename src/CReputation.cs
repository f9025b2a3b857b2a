/*
 * Update turns the shared static Reputation, 1 to 5, into a star sprite on this object's Image, a
 * matching myrep value and the Employee.emptry level. Values above 5 are pulled back to 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class CReputation : MonoBehaviour {

	public Sprite ones;
	public Sprite twos;
	public Sprite threes;
	public Sprite fours;
	public Sprite fives;

	public static int RvewRep;
	public static int Reputation = 1;

	public enum myrep {
		Onestar,
		Twostar,
		Threestar,
		Fourstar,
		Fivestar 
	}
	public myrep _myrep;

	private void Start () {

	}
	/// <summary>
	/// Levels 1 to 5 map to RvewRep 0, 1, 2, 2, 3; levels 3 and 4 share the value 2.
	/// </summary>
	void Rvew(){
		if(Reputation==1){	
			RvewRep = 0;
		}
		if(Reputation==2){	
			RvewRep = 1;
		}
		if(Reputation==3){	
			RvewRep = 2;
		}
		if(Reputation==4){	
			RvewRep = 2;
		}
		if(Reputation==5){	
			RvewRep = 3;
		}
	}
	// Update is called once per frame
	void Update () {

		if(Reputation==1){	
			
			_myrep = myrep.Onestar;
			GetComponent<Image>().sprite = ones;
		
			Employee.emptry = 1;

	

		}

		if(Reputation==2){
		
			_myrep = myrep.Twostar;
			Employee.emptry = 2;

			GetComponent<Image>().sprite = twos;

	

		}

		if(Reputation==3){
			_myrep = myrep.Threestar;
			Employee.emptry = 3;

			GetComponent<Image>().sprite = threes;

	

		}

		if(Reputation==4){
		
			_myrep = myrep.Fourstar;
			Employee.emptry = 4;

			GetComponent<Image>().sprite = fours;

	

		}

		if(Reputation==5){
			_myrep = myrep.Fivestar;
			Employee.emptry = 5;

			GetComponent<Image>().sprite = fives;
	
		}
		// The cap runs after the checks, so a 6 changes nothing this frame and shows five stars on
		// the next. Values below 1 match no branch and keep the old sprite and emptry.
		if(Reputation>5){
		
			Reputation = 5;
		}
	}

	public void OnempCre(){
	
		switch (_myrep) {
		case myrep.Onestar:
			
			break;
		case myrep.Twostar:
			
			break;
		case myrep.Threestar:
			
			break;
		case myrep.Fourstar:
			
			break;
		case myrep.Fivestar:
			
			break;
		}

	}
}
