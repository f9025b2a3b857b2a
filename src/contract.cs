/*
 * Runs a contract bidding panel. Generator rolls a random offer sized by ContractRep, Contract
 * stores it in Clist, and plus, minus and SHow move among three offer slots indexed by changer.
 * usercost parses the typed bid and raises it to a minimum for the tier. BidSubmited arms a timer
 * in Update, which about two seconds later compares the bid with the two lowest rival bids and
 * calls ContractWin or ContractLost. The static ContractRep, UserContractRep, UserContractInput
 * and UserContractPrize carry state between these steps.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class contract : MonoBehaviour {


	/// <summary>
	/// Bid stored for each of the three offer slots; Update copies UserContractInput into the one
	/// matching changer every frame, and ContractWin pays out the same one.
	/// </summary>
	int mybid1,mybid2,mybid3;
	/// <summary>
	/// Scratch value in the bid check: first the reputation gap to a rival, then reused as the
	/// amount by which the player's bid exceeds that rival's.
	/// </summary>
	int gaziya;
    /// <summary>
    /// Set by ContractWin; while it is true, the lost branches in Update do not call ContractLost.
    /// </summary>
    public static bool contraactwin;
    /// <summary>
    /// Timer for a submitted bid; Update adds five per second and resolves the bid once it passes
    /// 10.
    /// </summary>
    float generator;
	/// <summary>
	/// Rival bidders, each carrying a contractdummy component; a non-empty list needs at least two
	/// entries, since the check reads the first two entries of a sorted copy.
	/// </summary>
	public List<GameObject> rivalz;

	/// <summary>
	/// Offers in the order Contract generated them; the offer shown for slot n is Clist[n].
	/// </summary>
	public List<ContractAdd> Clist = new List<ContractAdd>();
	/// <summary>
	/// Selected offer slot, kept within 0..2 by plus and minus; it picks the offer, the bid field,
	/// the value flag and the branch taken in Update.
	/// </summary>
	public int changer;
	public InputField mycost;
	public Text cname;
    public int cid;
	public Text cmoney;
	/// <summary>
	/// Player's bid as parsed by usercost, after it is raised to the minimum for ContractRep.
	/// </summary>
	public static int UserContractInput;
    /// <summary>
    /// Set by BidSubmited when the office is free; Update clears it after resolving the bid.
    /// </summary>
    private bool IsbidSubmited;


	public List<string> title1 = new List<string>();
	public List<string> title2 = new List<string>();
	public List<string> title3 = new List<string>();
	public List<string> title4 = new List<string>();
	public List<string> title5 = new List<string>();

	/// <summary>
	/// ContractRep copied every frame in Update but never below 1; it selects the overbid tolerance
	/// in the bid check and the contract level range in ContractWin.
	/// </summary>
	public static int UserContractRep = 1;

	/// <summary>
	/// Budget of the offer last shown by SHow, cast from long to int.
	/// </summary>
	public static int UserContractPrize;

	//for generatur
	int gfx;
	int design;
	int sound;
	int diff;
	/// <summary>
	/// Budget rolled by Generator; Contract also formats it into cmoney.
	/// </summary>
	long money;
	int week;
	string ctitlez;


	/// <summary>
	/// Contract tier 0..5 that sets Generator's ranges and usercost's minimum bid;
	/// difficulityCounter raises it to a floor taken from CReputation.Reputation and lifts
	/// negatives to 0.
	/// </summary>
	public static int ContractRep;
    int officeno;

    public int bid;
    public long Bidmoney;

    public GameObject Cwindow;

	public Text currentno;

    //Reqmt
    bool IsInContract;
    bool StartContractDev;
    int Reqtym;

    public GameObject ClostPane;
    public Text Clossinfo;



	/// <summary>
	/// Opens the contract window for the current slot: the bid and submit buttons and the cost
	/// field are enabled only if that slot is still open (value1..3).
	/// </summary>
	public void cwindow(){

		Cwindow.SetActive (true);
		if (changer == 0) {
			if (!value1) {
				SubmitB.SetActive (false);
				BidB.SetActive (false);
                mycost.interactable = false;
			}
			if(value1)
			{
				SubmitB.SetActive (true);
				BidB.SetActive (true);
                mycost.interactable = true;
			}

		}

		if (changer == 1) {
			if (!value2) {
				SubmitB.SetActive (false);
				BidB.SetActive (false);
                mycost.interactable = false;
			}
			if(value2)
			{
				SubmitB.SetActive (true);
				BidB.SetActive (true);
                mycost.interactable = true;
			}

		}
		if (changer == 2) {
			if (!value3) {
				SubmitB.SetActive (false);
				BidB.SetActive (false);
                mycost.interactable = false;
			}
			if(value3)
			{
				SubmitB.SetActive (true);
				BidB.SetActive (true);
                mycost.interactable = true;
			}

		}


		// Hides the parent of the UI object currently selected, the panel holding the clicked
		// button; with nothing selected, currentSelectedGameObject is null and this throws.
		EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.SetActive (false);


	}
	/// <summary>
	/// Reads the typed bid and raises it to the minimum for ContractRep, writing the raised value
	/// back into the field; for example ContractRep 2 and input 3000 become 7000. A ContractRep
	/// outside 0..5 leaves the input as typed.
	/// </summary>
	public void usercost(){

		string money = mycost.text;
		// int.Parse throws on empty or non-numeric text, so the field must hold a whole number
		// within int range.
		UserContractInput = int.Parse (money);

		if (ContractRep == 0 && UserContractInput <500) {
			UserContractInput = 500;
			mycost.text = UserContractInput.ToString ();
		}
		if (ContractRep == 1 && UserContractInput <2000) {
			UserContractInput = 2000;
			mycost.text = UserContractInput.ToString ();
		}
		if (ContractRep == 2 && UserContractInput <7000) {
			UserContractInput = 7000;
			mycost.text = UserContractInput.ToString ();
		}
		if (ContractRep == 3 && UserContractInput <50000) {
			UserContractInput = 50000;
			mycost.text = UserContractInput.ToString ();
		}
		if (ContractRep == 4 && UserContractInput <500000) {
			UserContractInput = 500000;
			mycost.text = UserContractInput.ToString ();
		}
		if (ContractRep == 5 && UserContractInput <5000000) {
			UserContractInput = 5000000;
			mycost.text = UserContractInput.ToString ();
		}
	}

    public void ClosePanel()
    {
        ClostPane.SetActive(false);
    }

    /// <summary>
    /// Accepts a bid only when the current office is neither working nor subworking; Update then
    /// resolves it on a later frame.
    /// </summary>
    public void BidSubmited()
    {
        officeno = Gamemanager.GetComponent<Game>().officeno;
        if (!Gamemanager.GetComponent<Game>().Officez[officeno].subworking && !Gamemanager.GetComponent<Game>().Officez[officeno].working)
        {
            IsbidSubmited = true;
        }
        else
        {
            print("Busy");
        }
        
    }
	/// <summary>
	/// Adds one generated offer per call. SHow reads Clist[changer], so it runs only once that
	/// offer exists.
	/// </summary>
	public void Contract(){
		
		// Fills gfx, design, sound, diff, money, week and ctitlez and reopens all three slots.
		Generator ();
		
		cname.text = ctitlez;

		// Picks a scale and suffix from the size of money: 15000 gives numStr 15 with suffix K,
		// and 2500000 gives 2.5 with M.
		if (money < 1000 && money >= 0) {
			numStr = money;
			suffix = "";
		} else if (money < 1000000) {
			numStr = money / 1000d;
			suffix = "K";
		} else if (money < 1000000000) {
			numStr = money / 1000000d;
			suffix = "M";
		} else {
			numStr = money / 1000000000d;
			suffix = "B";
		}

		// The n1 format adds group separators and one decimal, so 15000 shows as 15,000.0 in an
		// English culture.
		cmoney.text = "Project Budget:" + money.ToString ("n1");

        // Incremented before use, so each new offer gets one more than the previous value.
        cid++;
		
		Clist.Add (new ContractAdd (ctitlez, gfx, sound, design, diff, money, week,cid));
		// With changer 2, the first two calls only add offers, because Clist[2] does not exist
		// yet.
		if (Clist.Count > changer)
		SHow ();
		
		
	}

	/// <summary>
	/// Moves to the next slot, stopping at 2, shows its 1-based number, sets the bid controls from
	/// that slot's value flag and displays its offer through SHow.
	/// </summary>
	public void plus(){
		changer ++;
		if (changer > 2)
			changer = 2;

		currentno.text = (changer+1).ToString ();

		if (changer == 0) {
			if (!value1) {
				SubmitB.SetActive (false);
				BidB.SetActive (false);
                mycost.interactable = false;
			}
			if(value1)
			{
				SubmitB.SetActive (true);
				BidB.SetActive (true);
                mycost.interactable = true;
			}

		}

		if (changer == 1) {
			if (!value2) {
				SubmitB.SetActive (false);
				BidB.SetActive (false);
                mycost.interactable = false;
			}
			if(value2)
			{
				SubmitB.SetActive (true);
				BidB.SetActive (true);
                mycost.interactable = true;
			}

		}
		if (changer == 2) {
			if (!value3) {
				SubmitB.SetActive (false);
				BidB.SetActive (false);
                mycost.interactable = false;
			}
			if(value3)
			{
				SubmitB.SetActive (true);
				BidB.SetActive (true);
                mycost.interactable = true;
			}

		}

		// Throws if Clist holds fewer than changer+1 offers.
		SHow ();
	}


	/// <summary>
	/// Mirror of plus: moves to the previous slot, stopping at 0, and refreshes the controls and
	/// offer display the same way.
	/// </summary>
	public void minus(){
		changer --;
		if (changer < 0)
			changer = 0;

		currentno.text = (changer+1).ToString ();

		if (changer == 0) {
			if (!value1) {
				SubmitB.SetActive (false);
				BidB.SetActive (false);
                mycost.interactable = false;
			}
			if(value1)
			{
				SubmitB.SetActive (true);
				BidB.SetActive (true);
                mycost.interactable = true;
			}

		}

		if (changer == 1) {
			if (!value2) {
				SubmitB.SetActive (false);
				BidB.SetActive (false);
                mycost.interactable = false;
			}
			if(value2)
			{
				SubmitB.SetActive (true);
				BidB.SetActive (true);
                mycost.interactable = true;
			}

		}
		if (changer == 2) {
			if (!value3) {
				SubmitB.SetActive (false);
				BidB.SetActive (false);
                mycost.interactable = false;
			}
			if(value3)
			{
				SubmitB.SetActive (true);
				BidB.SetActive (true);
                mycost.interactable = true;
			}

		}
		SHow ();
	}



	/// <summary>
	/// Shows the title and budget of Clist[changer] and stores that budget in UserContractPrize; a
	/// changer outside 0..2 changes nothing.
	/// </summary>
	void SHow(){
		
		if (changer == 0) {
			
			cname.text = Clist [0].title;
			cmoney.text = "Project Budget = " + Clist [0].cmoney.ToString ();

			// The int cast keeps every budget Generator can roll exact, since the largest is under
			// 20,000,000.
			UserContractPrize = (int)Clist [0].cmoney;

			
		}
		if (changer == 1) {
			
			cname.text = Clist [1].title;
			cmoney.text = "Project Budget = " + Clist [1].cmoney.ToString ();

			UserContractPrize = (int)Clist [1].cmoney;
			
		}
		if (changer == 2) {
			cname.text = Clist [2].title;
			cmoney.text = "Project Budget = " + Clist [2].cmoney.ToString ();

			UserContractPrize = (int)Clist [2].cmoney;

			
		}

		
	}
	/// <summary>
	/// Raises ContractRep to a floor set by CReputation.Reputation (3 gives at least 2, 4 or 5 give
	/// at least 3) and lifts negatives to 0; it only ever raises the value.
	/// </summary>
	void difficulityCounter(){

		if (CReputation.Reputation == 3 && ContractRep < 2) {
			ContractRep = 2;
		}
		if (CReputation.Reputation == 4 && ContractRep < 3) {
			ContractRep = 3;
		}
		if (CReputation.Reputation == 5 && ContractRep < 3) {
			ContractRep = 3;
		}

		if (ContractRep < 0) {
			ContractRep = 0;
		}
	
	}

	/// <summary>
	/// Rolls one offer for the current ContractRep. Unity's integer Random.Range excludes its upper
	/// bound, so tier 0 gives stats 10..99, a budget of 1000..1999 and 3..5 weeks. A ContractRep
	/// outside 0..5 leaves the previous roll in place.
	/// </summary>
	void Generator()
	{
		// Every new offer reopens bidding on all three slots, including slots closed by a lost
		// bid.
		value1 = true;
		value2 = true;
		value3 = true;


		if (ContractRep == 0){

			diff = 1;
			gfx = Random.Range (10, 100);
			design = Random.Range (10, 100);
			sound = Random.Range (10, 100);
			money = Random.Range (1000, 2000);
			week = Random.Range (3, 6);
			// The title list for the tier must be non-empty; Random.Range(0, 0) returns 0 and the
			// index then throws.
			ctitlez = title1[Random.Range(0,title1.Count)];
			
			
			
		}

		if (ContractRep == 1){
			
			
			diff = 1;
			gfx = Random.Range (10, 100);
			design = Random.Range (10, 100);
			sound = Random.Range (10, 100);
			money = Random.Range (4000, 5000);
			week = Random.Range (3, 6);
			ctitlez = title1[Random.Range(0,title1.Count)];

		}

		if (ContractRep == 2) {
			
			diff = 2;
			gfx = Random.Range (300, 400);
			design = Random.Range (300, 400);
			sound = Random.Range (300, 400);
			money = Random.Range (10000, 20000);
			week = Random.Range (12, 15);
			ctitlez = title2[Random.Range(0,title2.Count)];

		}

		if (ContractRep == 3) {
			
			diff = 3;
			gfx = Random.Range (600, 800);
			design = Random.Range (600, 800);
			sound = Random.Range (600, 800);
			money = Random.Range (100000, 200000);
			week = Random.Range (18, 26);
			ctitlez = title3[Random.Range(0,title3.Count)];


		}

		if (ContractRep == 4) {
			
			
			diff = 4;
			gfx = Random.Range (1000, 1500);
			design = Random.Range (1000, 1500);
			sound = Random.Range (1000, 1500);
			money = Random.Range (1000000, 2000000);
			week = Random.Range (29, 36);
			ctitlez = title4[Random.Range(0,title4.Count)];

		}

		if (ContractRep == 5) {
			
			diff = 5;
			gfx = Random.Range (2000, 2500);
			design = Random.Range (2000, 2500);
			sound = Random.Range (2000, 2500);
			money = Random.Range (10000000, 20000000);
			week = Random.Range (43, 56);
			ctitlez = title5[Random.Range(0,title5.Count)];

		}
	}

    /// <summary>
    /// Marks the contract won, closes the window and writes into the Game's current office a
    /// contract level rolled from UserContractRep (1 gives 10..14, 5 gives 30..44) and the selected
    /// slot's bid as contractmoney.
    /// </summary>
    void ContractWin()
    {
        contraactwin = true;
        Cwindow.SetActive(false);
        officeno = Gamemanager.GetComponent<Game>().officeno;
        if (UserContractRep == 1)
        {
            Gamemanager.GetComponent<Game>().Officez[officeno].contractlvl = UnityEngine.Random.Range(10, 15);
        }
        if (UserContractRep == 2)
        {
            Gamemanager.GetComponent<Game>().Officez[officeno].contractlvl = UnityEngine.Random.Range(15, 20);
        }
        if (UserContractRep == 3)
        {
            Gamemanager.GetComponent<Game>().Officez[officeno].contractlvl = UnityEngine.Random.Range(20, 30);
        }
        if (UserContractRep == 4)
        {
            Gamemanager.GetComponent<Game>().Officez[officeno].contractlvl = UnityEngine.Random.Range(25, 40);
        }
        if (UserContractRep == 5)
        {
            Gamemanager.GetComponent<Game>().Officez[officeno].contractlvl = UnityEngine.Random.Range(30, 45);
        }

        if (changer == 0)
        {
            Gamemanager.GetComponent<Game>().Officez[officeno].contractmoney = mybid1;
        }
        if(changer == 1)
        {
            Gamemanager.GetComponent<Game>().Officez[officeno].contractmoney = mybid2;
        }
        if (changer == 2)
        {
            Gamemanager.GetComponent<Game>().Officez[officeno].contractmoney = mybid3;
        }

    }

    /// <summary>
    /// Closes the contract window and shows the lost panel; the caller fills Clossinfo afterwards.
    /// </summary>
    void ContractLost()
    {
        Cwindow.SetActive(false);
        ClostPane.SetActive(true);
    }
	/// <summary>
	/// Keeps the current slot's bid in step with UserContractInput, resolves a submitted bid once
	/// the timer passes 10, then refreshes UserContractRep and ContractRep.
	/// </summary>
	void Update()
    {
		// Runs every frame, so whatever usercost last produced becomes the bid of whichever slot
		// is selected.
		if(changer == 0){
			mybid1 = UserContractInput;
		}
		if(changer == 1){
			mybid2 = UserContractInput;
		}
		if(changer == 2){
			mybid3 = UserContractInput;
		}
        if (IsbidSubmited)
        {

			if(changer == 0){
			UserContractInput = mybid1;
			}
			if(changer == 1){
				UserContractInput = mybid2;
			}
			if(changer == 2){
				UserContractInput = mybid3;
			}
			// Five units per second against a threshold of 10 gives about a two-second delay; at
			// 60 fps each frame adds about 0.083.
			generator += Time.deltaTime * 5;
			if (generator > 10)
            {
				if (changer == 0)
                {
					for (int i = 0; i < rivalz.Count; i++ )
                    { 
						// Sorts a copy by the slot-0 bid, so s1 is the lowest rival bid and s2 the
						// next. FindIndex maps each back to the first rival with that bid, so when
						// two rivals tie for lowest, lag and leg point at the same rival.
						var sort1 = rivalz.OrderBy (c => c.GetComponent<contractdummy> ().bid1).ToList (); 
						long s1 = sort1 [0].GetComponent<contractdummy> ().bid1;
						long s2 = sort1 [1].GetComponent<contractdummy> ().bid1;

						int lag = rivalz.FindIndex (x => x.GetComponent<contractdummy> ().bid1==s1); 
						int leg = rivalz.FindIndex (x => x.GetComponent<contractdummy> ().bid1==s2);
						
					print(rivalz [lag].GetComponent<contractdummy> ().reputatiz + "/" + rivalz [leg].GetComponent<contractdummy> ().reputatiz);
						// When the cheapest rival has a lower reputatiz than the runner-up, the
						// player is judged against the runner-up (leg); otherwise against the
						// cheapest (lag).
						if (rivalz [lag].GetComponent<contractdummy> ().reputatiz < rivalz [leg].GetComponent<contractdummy> ().reputatiz)
                        {
							// Bidding at or below that rival wins outright in the else branch; a
							// higher bid can still win only through the reputation margin below.
							if (UserContractInput > rivalz [leg].GetComponent<contractdummy> ().bid1)
                            {
								if(ContractRep > rivalz[leg].GetComponent<contractdummy>().reputatiz)
                                {
									// An overbid is tolerated only when ContractRep exceeds the
									// rival's reputatiz by at least 2; a gap of 1 goes straight to
									// the lost branch.
									gaziya = ContractRep - rivalz [leg].GetComponent<contractdummy> ().reputatiz;

                                    if (gaziya > 1)
                                    {
                                        gaziya = (int)rivalz[leg].GetComponent<contractdummy>().bid1;
                                        gaziya = UserContractInput - gaziya;
                                   
                        // Tolerated overbid per UserContractRep: 500, 5000, 40000, 300000,
                        // 3000000. Example: ContractRep 3 against reputatiz 1 gives a gap of 2,
                        // and a bid of 60000 against 30000 is 30000 over, under 40000, so
                        // ContractWin runs.
                        if(UserContractRep == 1 && gaziya < 500){
							ContractWin();
						}
						if(UserContractRep == 2 && gaziya < 5000){
							ContractWin();
						}
						if(UserContractRep == 3 && gaziya < 40000){
							ContractWin();
						}
						if(UserContractRep == 4 && gaziya < 300000){
							ContractWin();
						}
						if(UserContractRep == 5 && gaziya < 3000000){
							ContractWin();
						}
                                    }
								}

									// Reached for every higher bid; if no tolerance check called
									// ContractWin, the bid is lost and slot 0 stays closed until
									// Generator reopens it.
									if (!contraactwin)
									{
									ContractLost ();
									Clossinfo.text = "Contract Lost to" + rivalz [leg].gameObject.name;
									value1 = false;
									}




                            }
                            else
                            {
								ContractWin ();


                            }

						}else if (UserContractInput > rivalz [lag].GetComponent<contractdummy> ().bid1)
						{
							// Same reputation-margin test as above, measured against the cheapest
							// rival.
							if(ContractRep > rivalz[lag].GetComponent<contractdummy>().reputatiz)
							{
								gaziya = ContractRep - rivalz [lag].GetComponent<contractdummy> ().reputatiz;

								if (gaziya > 1)
								{
									gaziya = (int)rivalz[lag].GetComponent<contractdummy>().bid1;
									gaziya = UserContractInput - gaziya;


									if(UserContractRep == 1 && gaziya < 500){
										ContractWin();
									}
									if(UserContractRep == 2 && gaziya < 5000){
										ContractWin();
									}
									if(UserContractRep == 3 && gaziya < 40000){
										ContractWin();
									}
									if(UserContractRep == 4 && gaziya < 300000){
										ContractWin();
									}
									if(UserContractRep == 5 && gaziya < 3000000){
										ContractWin();
									}
								}

							}

                            if (!contraactwin)
                            {
                            ContractLost ();
							Clossinfo.text = "Contract Lost to"+ rivalz [lag].gameObject.name;
							value1 = false;
                            }
							
						}else{
							ContractWin();
						}


					}
				}
				// Slot 1 repeats the slot-0 check using bid2 and closes value2 on a loss.
				if (changer == 1)
                {
					for (int i = 0; i < rivalz.Count; i++ )
					{ 
						var sort1 = rivalz.OrderBy (c => c.GetComponent<contractdummy> ().bid2).ToList (); 
						long s1 = sort1 [0].GetComponent<contractdummy> ().bid2;
						long s2 = sort1 [1].GetComponent<contractdummy> ().bid2;
						
						int lag = rivalz.FindIndex (x => x.GetComponent<contractdummy> ().bid2==s1); 
						int leg = rivalz.FindIndex (x => x.GetComponent<contractdummy> ().bid2==s2);
						
						print(rivalz [lag].GetComponent<contractdummy> ().reputatiz + "/" + rivalz [leg].GetComponent<contractdummy> ().reputatiz);
						if (rivalz [lag].GetComponent<contractdummy> ().reputatiz < rivalz [leg].GetComponent<contractdummy> ().reputatiz)
						{
                            if (UserContractInput > rivalz[leg].GetComponent<contractdummy>().bid2)
                            {
                                if (ContractRep > rivalz[leg].GetComponent<contractdummy>().reputatiz)
                                {
                                    gaziya = ContractRep - rivalz[leg].GetComponent<contractdummy>().reputatiz;

                                    if (gaziya > 1)
                                    {
                                        gaziya = (int)rivalz[leg].GetComponent<contractdummy>().bid2;
                                        gaziya = UserContractInput - gaziya;

                                        if (UserContractRep == 1 && gaziya < 500)
                                        {
                                            ContractWin();
                                        }
                                        if (UserContractRep == 2 && gaziya < 5000)
                                        {
                                            ContractWin();
                                        }
                                        if (UserContractRep == 3 && gaziya < 40000)
                                        {
                                            ContractWin();
                                        }
                                        if (UserContractRep == 4 && gaziya < 300000)
                                        {
                                            ContractWin();
                                        }
                                        if (UserContractRep == 5 && gaziya < 3000000)
                                        {
                                            ContractWin();
                                        }
                                    }
                                }




                                    if (!contraactwin)
                                    {
                                    ContractLost();
                                    Clossinfo.text = "Contract Lost to " + rivalz[leg].gameObject.name;
                                    value2 = false;
                                    }
                                
                            }
                            else
                            {
                                ContractWin();


                            }
						}else if (UserContractInput > rivalz [lag].GetComponent<contractdummy> ().bid2)
                        {
                            if (ContractRep > rivalz[lag].GetComponent<contractdummy>().reputatiz)
                            {
                                gaziya = ContractRep - rivalz[lag].GetComponent<contractdummy>().reputatiz;

                                if (gaziya > 1)
                                {
                                    gaziya = (int)rivalz[lag].GetComponent<contractdummy>().bid2;
                                    gaziya = UserContractInput - gaziya;


                                    if (UserContractRep == 1 && gaziya < 500)
                                    {
                                        ContractWin();
                                    }
                                    if (UserContractRep == 2 && gaziya < 5000)
                                    {
                                        ContractWin();
                                    }
                                    if (UserContractRep == 3 && gaziya < 40000)
                                    {
                                        ContractWin();
                                    }
                                    if (UserContractRep == 4 && gaziya < 300000)
                                    {
                                        ContractWin();
                                    }
                                    if (UserContractRep == 5 && gaziya < 3000000)
                                    {
                                        ContractWin();
                                    }
                                }

                            }
                            if (!contraactwin)
                            {
                            ContractLost ();
							Clossinfo.text = "Contract Lost to " + rivalz [lag].gameObject.name;
							value2 = false;
                            }
							
						}else{
							ContractWin();
						}
					}
				}
				// Slot 2 repeats the check using bid3 and closes value3 on a loss.
				if (changer == 2)
                {
					for (int i = 0; i < rivalz.Count; i++ )
					{ 
						var sort1 = rivalz.OrderBy (c => c.GetComponent<contractdummy> ().bid3).ToList (); 
						long s1 = sort1 [0].GetComponent<contractdummy> ().bid3;
						long s2 = sort1 [1].GetComponent<contractdummy> ().bid3;
						
						int lag = rivalz.FindIndex (x => x.GetComponent<contractdummy> ().bid3==s1); 
						int leg = rivalz.FindIndex (x => x.GetComponent<contractdummy> ().bid3==s2);
						
						print(rivalz [lag].GetComponent<contractdummy> ().reputatiz + "/" + rivalz [leg].GetComponent<contractdummy> ().reputatiz);
						if (rivalz [lag].GetComponent<contractdummy> ().reputatiz < rivalz [leg].GetComponent<contractdummy> ().reputatiz)
						{
                            if (UserContractInput > rivalz[leg].GetComponent<contractdummy>().bid3)
                            {
                                if (ContractRep > rivalz[leg].GetComponent<contractdummy>().reputatiz)
                                {
                                    gaziya = ContractRep - rivalz[leg].GetComponent<contractdummy>().reputatiz;

                                    if (gaziya > 1)
                                    {
                                        gaziya = (int)rivalz[leg].GetComponent<contractdummy>().bid3;
                                        gaziya = UserContractInput - gaziya;

                                        if (UserContractRep == 1 && gaziya < 500)
                                        {
                                            ContractWin();
                                        }
                                        if (UserContractRep == 2 && gaziya < 5000)
                                        {
                                            ContractWin();
                                        }
                                        if (UserContractRep == 3 && gaziya < 40000)
                                        {
                                            ContractWin();
                                        }
                                        if (UserContractRep == 4 && gaziya < 300000)
                                        {
                                            ContractWin();
                                        }
                                        if (UserContractRep == 5 && gaziya < 3000000)
                                        {
                                            ContractWin();
                                        }
                                    }
                                }
                                if (!contraactwin)
                                {
                                ContractLost();
                                Clossinfo.text = "Contract Lost to " + rivalz[leg].gameObject.name;
                                value3 = false;
                                }

                            }
                            else
                            {
                                ContractWin();


                            }
						}else if (UserContractInput > rivalz [lag].GetComponent<contractdummy> ().bid3)
                        {
                            if (ContractRep > rivalz[lag].GetComponent<contractdummy>().reputatiz)
                            {
                                gaziya = ContractRep - rivalz[lag].GetComponent<contractdummy>().reputatiz;

                                if (gaziya > 1)
                                {
                                    gaziya = (int)rivalz[lag].GetComponent<contractdummy>().bid3;
                                    gaziya = UserContractInput - gaziya;


                                    if (UserContractRep == 1 && gaziya < 500)
                                    {
                                        ContractWin();
                                    }
                                    if (UserContractRep == 2 && gaziya < 5000)
                                    {
                                        ContractWin();
                                    }
                                    if (UserContractRep == 3 && gaziya < 40000)
                                    {
                                        ContractWin();
                                    }
                                    if (UserContractRep == 4 && gaziya < 300000)
                                    {
                                        ContractWin();
                                    }
                                    if (UserContractRep == 5 && gaziya < 3000000)
                                    {
                                        ContractWin();
                                    }
                                }
                            }
                            if (!contraactwin)
                            {
                            ContractLost ();
							Clossinfo.text = "Contract Lost to " + rivalz [lag].gameObject.name;
							value3 = false;
                            }
							
						}else{
							ContractWin();
						}
					}
				}

				// Resetting both the timer and the flag resolves each submission once.
				generator = 0;
				IsbidSubmited = false;

			}
			
		}
		
	
		// Copied before difficulityCounter runs, so a floor it raises reaches UserContractRep on
		// the next frame; the minimum of 1 puts a ContractRep of 0 into the tier-1 tolerance and
		// contract-level ranges.
		UserContractRep = ContractRep;
		
		
		if (UserContractRep < 1)
			UserContractRep = 1;

        difficulityCounter ();



		
	}

	/// <summary>
	/// Whether slots 0, 1 and 2 still accept bids; Generator sets all three true and a lost bid
	/// clears the matching one.
	/// </summary>
	bool value1,value2,value3;

	/// <summary>
	/// Scaled budget and K/M/B suffix worked out by Contract.
	/// </summary>
	string suffix;
	double numStr;


/// <summary>
/// Object holding the Game component whose officeno and Officez are read by BidSubmited and
/// ContractWin.
/// </summary>
public GameObject Gamemanager;

/// <summary>
/// Submit and bid buttons, shown or hidden with the current slot's value flag.
/// </summary>
public GameObject SubmitB;
public GameObject BidB;
}
