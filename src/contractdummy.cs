/*
 * Runs one rival bidder's panel. Rivalinfo rolls the rival's iq and reputation from the static
 * contract.UserContractRep, and Bidz fills bid1–bid3 with discounted prices from the contract
 * component on Contra. plus and minus move bidchanger across those three slots and show the chosen
 * cost in ma. ChangeBid lets a rival whose iq clears the level's bar lower its ask toward
 * contract.UserContractInput. Call Rivalinfo and Bidz first, since ChangeBid reads the iq and bid
 * slots they set.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Serializable record of a rival's name, reputation, bid and iq, filled only by its constructor.
/// </summary>
[System.Serializable]
public class dummy{
    public string name1;
    public int reputation;
    public long bid;
    public int iq1;
    public dummy(string namet, int rep, long bidz, int iqz)
    {
        this.name1 = namet;
        this.reputation = rep;
        this.bid = bidz;
        this.iq1 = iqz;
    }
}
public class contractdummy : MonoBehaviour {
    public GameObject Contra;
    public GameObject[] mydummy;
    public List<dummy> dummyz = new List<dummy>();
    public string name1;
    public int iq;
    public int reputatiz;
    /// <summary>
    /// Ask currently in play, copied as an int from the selected bid slot; Update rerolls it
    /// whenever it goes negative.
    /// </summary>
    int moneyask;
    public Text nama;
    public Text repz;
    public Text ma;
	public Text smallBid;
    public long bid1;
    public long bid2;
    public long bid3;
    /// <summary>
    /// Index 0, 1 or 2 of the selected bid slot; plus and minus clamp it to that range, and
    /// ChangeBid and Bidz branch on it.
    /// </summary>
    int bidchanger;
    

    /// <summary>
    /// Moves to the next slot, stopping at 2, and shows that slot's stored bid; moneyask is not
    /// touched until ChangeBid or Bidz reload it.
    /// </summary>
    public void plus()
    {

        bidchanger++;
        if(bidchanger > 2)
        {
            bidchanger = 2;
        }
        if (bidchanger == 0)
        {
            ma.text = "Cost = " + bid1.ToString();
        }
        if (bidchanger == 1)
        {
            ma.text = "Cost = " + bid2.ToString();
        }
        if (bidchanger == 2)
        {
            ma.text = "Cost = " + bid3.ToString();
        }
    }
    /// <summary>
    /// Mirror of plus: steps back, stopping at 0, and shows the selected bid.
    /// </summary>
    public void minus()
    {
        bidchanger--;
        if (bidchanger < 0)
        {
            bidchanger = 0;
        }
        if (bidchanger == 0)
        {
            ma.text = "Cost = " + bid1.ToString();
        }
        if (bidchanger == 1)
        {
            ma.text = "Cost = " + bid2.ToString();
        }
        if (bidchanger == 2)
        {
            ma.text = "Cost = " + bid3.ToString();
        }
    }
    /// <summary>
    /// Runs at most one of five identical blocks, picked by contract.UserContractRep 1 to 5, and
    /// only when iq reaches that level's bar of 7, 27, 55, 70 or 85; any other level or a lower iq
    /// leaves the bids untouched.
    /// </summary>
    public void ChangeBid()
    {
        

        if (contract.UserContractRep == 1 && iq >= 7)
        {
            if (bidchanger == 0)
            {
                moneyask = (int)bid1;
            }
            if (bidchanger == 1)
            {
                moneyask = (int)bid2;
            }
            if (bidchanger == 2)
            {
                moneyask = (int)bid3;
            }
            
            // Counters only when the player's offer is below the ask. With midpoint m = (ask +
            // input) / 2, the new ask is drawn from input − (m − input) up to m, exclusive; for
            // input 100 and ask 200, m is 150 and the draw is 50 to 149.
            if (contract.UserContractInput < moneyask)
            {
                moneyask = Random.Range(contract.UserContractInput - (((moneyask + contract.UserContractInput) / 2) - contract.UserContractInput), (moneyask + contract.UserContractInput) / 2);
                // A negative draw falls back to the player's offer, and the result is then raised
                // to at least the integer in smallBid; int.Parse throws if that text is not a
                // whole number.
                if (moneyask < 0)
                {
                    moneyask = contract.UserContractInput;
                }
                if(moneyask < int.Parse(smallBid.text))
                {
                    moneyask = int.Parse(smallBid.text);
                }
                ma.text = "Cost = " + moneyask.ToString();
                // Stores the counter in the selected slot so that plus and minus show it later.
                if (bidchanger == 0)
                {
                    bid1 = moneyask;
                }
                if (bidchanger == 1)
                {
                    bid2 = moneyask;
                }
                if (bidchanger == 2)
                {
                    bid3 = moneyask;
                }
            }
        }
        // Same steps as the level 1 block; Rivalinfo gives level 2 an iq of 20 to 39, so only 27
        // to 39 passes.
        if(contract.UserContractRep ==2 && iq >= 27)
        {
            if (bidchanger == 0)
            {
                moneyask = (int)bid1;
            }
            if (bidchanger == 1)
            {
                moneyask = (int)bid2;
            }
            if (bidchanger == 2)
            {
                moneyask = (int)bid3;
            }

            if (contract.UserContractInput < moneyask)
            {
                moneyask = Random.Range(contract.UserContractInput - (((moneyask + contract.UserContractInput) / 2) - contract.UserContractInput), (moneyask + contract.UserContractInput) / 2);
                if (moneyask < 0)
                {
                    moneyask = contract.UserContractInput;
                }
                if (moneyask < int.Parse(smallBid.text))
                {
                    moneyask = int.Parse(smallBid.text);
                }
                ma.text = "Cost = " + moneyask.ToString();
                if (bidchanger == 0)
                {
                    bid1 = moneyask;
                }
                if (bidchanger == 1)
                {
                    bid2 = moneyask;
                }
                if (bidchanger == 2)
                {
                    bid3 = moneyask;
                }
            }
        }
        // Level 3 rolls iq 40 to 59, so only 55 to 59 passes this bar.
        if (contract.UserContractRep == 3 && iq >= 55)
        {
            if (bidchanger == 0)
            {
                moneyask = (int)bid1;
            }
            if (bidchanger == 1)
            {
                moneyask = (int)bid2;
            }
            if (bidchanger == 2)
            {
                moneyask = (int)bid3;
            }

            if (contract.UserContractInput < moneyask)
            {
                moneyask = Random.Range(contract.UserContractInput - (((moneyask + contract.UserContractInput) / 2) - contract.UserContractInput), (moneyask + contract.UserContractInput) / 2);
                if (moneyask < 0)
                {
                    moneyask = contract.UserContractInput;
                }
				if(moneyask < int.Parse(smallBid.text))
				{
					moneyask = int.Parse(smallBid.text);
				}
                ma.text = "Cost = " + moneyask.ToString();
                if (bidchanger == 0)
                {
                    bid1 = moneyask;
                }
                if (bidchanger == 1)
                {
                    bid2 = moneyask;
                }
                if (bidchanger == 2)
                {
                    bid3 = moneyask;
                }
            }
        }
        // Level 4 rolls iq 60 to 74; only 70 to 74 passes.
        if (contract.UserContractRep == 4 && iq >= 70)
        {
            if (bidchanger == 0)
            {
                moneyask = (int)bid1;
            }
            if (bidchanger == 1)
            {
                moneyask = (int)bid2;
            }
            if (bidchanger == 2)
            {
                moneyask = (int)bid3;
            }

            if (contract.UserContractInput < moneyask)
            {
                moneyask = Random.Range(contract.UserContractInput - (((moneyask + contract.UserContractInput) / 2) - contract.UserContractInput), (moneyask + contract.UserContractInput) / 2);
                if (moneyask < 0)
                {
                    moneyask = contract.UserContractInput;
                }
                if (moneyask < int.Parse(smallBid.text))
                {
                    moneyask = int.Parse(smallBid.text);
                }
                ma.text = "Cost = " + moneyask.ToString();
                if (bidchanger == 0)
                {
                    bid1 = moneyask;
                }
                if (bidchanger == 1)
                {
                    bid2 = moneyask;
                }
                if (bidchanger == 2)
                {
                    bid3 = moneyask;
                }
            }
        }
        // Level 5 rolls iq 75 to 99; 85 and up passes.
        if (contract.UserContractRep == 5 && iq >= 85)
        {
            if (bidchanger == 0)
            {
                moneyask = (int)bid1;
            }
            if (bidchanger == 1)
            {
                moneyask = (int)bid2;
            }
            if (bidchanger == 2)
            {
                moneyask = (int)bid3;
            }

            if (contract.UserContractInput < moneyask)
            {
                moneyask = Random.Range(contract.UserContractInput - (((moneyask + contract.UserContractInput) / 2) - contract.UserContractInput), (moneyask + contract.UserContractInput) / 2);
                if (moneyask < 0)
                {
                    moneyask = contract.UserContractInput;
                }
                if (moneyask < int.Parse(smallBid.text))
                {
                    moneyask = int.Parse(smallBid.text);
                }
                ma.text = "Cost = " + moneyask.ToString();
                if (bidchanger == 0)
                {
                    bid1 = moneyask;
                }
                if (bidchanger == 1)
                {
                    bid2 = moneyask;
                }
                if (bidchanger == 2)
                {
                    bid3 = moneyask;
                }
            }
        }
    }
	
	// Update is called once per frame
	void Update () {
        // Each frame, a negative ask is rerolled to within 100 below contract.UserContractPrize;
        // the int overload excludes the top, so a prize of 1000 gives 900 to 999.
        if(moneyask < 0)
        {
            moneyask = Random.Range(contract.UserContractPrize -100, contract.UserContractPrize);
        }
    }
    public void Bidz()
    {
        name = this.gameObject.name;
        nama.text = name;
        repz.text = "Reputation = " + reputatiz.ToString();
        
        // Needs at least three entries in the Clist of the contract component on Contra.
        bid1 = Contra.GetComponent<contract>().Clist[0].cmoney;
        bid2 = Contra.GetComponent<contract>().Clist[1].cmoney;
        bid3 = Contra.GetComponent<contract>().Clist[2].cmoney;
        // Random.Range(2, 3) with ints always returns 2, so each slot becomes a value between half
        // its price and the full price. The long bounds select the float overload, so a price of
        // 1000 gives 500 to 1000, truncated by the cast.
        bid1 = (long)Random.Range(bid1 / (Random.Range(2, 3)), bid1);
        bid2 = (long)Random.Range(bid2 / (Random.Range(2, 3)), bid2);
        bid3 = (long)Random.Range(bid3 / (Random.Range(2, 3)), bid3);
		// Loads and shows the ask for the selected slot so the panel matches the new bids.
		if (bidchanger == 0)
		{
			moneyask = (int)bid1;
		}
		if (bidchanger == 1)
		{
			moneyask = (int)bid2;
		}
		if (bidchanger == 2)
		{
			moneyask = (int)bid3;
		}
		ma.text = "Cost = " + moneyask.ToString();

    }
    /// <summary>
    /// Rolls iq and reputatiz for the current level. Because integer upper bounds are exclusive,
    /// levels 1 to 4 always give a reputation equal to the level, and level 5 sets 5 directly.
    /// Other level values leave both fields unchanged.
    /// </summary>
    public void Rivalinfo()
    {
        if (contract.UserContractRep == 1)
        {
           
            // Level 1 rolls iq 1 to 9, so only 7, 8 or 9 clears ChangeBid's bar.
            iq = Random.Range(1, 10);
            reputatiz = Random.Range(1, 2);
        }
        if (contract.UserContractRep == 2)
        {
            iq = Random.Range(20, 40);
            reputatiz = Random.Range(2, 3);
        }
        if (contract.UserContractRep == 3)
        {
            iq = Random.Range(40, 60);
            reputatiz = Random.Range(3, 4);
        }
        if (contract.UserContractRep == 4)
        {
            iq = Random.Range(60, 75);
            reputatiz = Random.Range(4, 5);
        }
        if (contract.UserContractRep == 5)
        {
            iq = Random.Range(75, 100);
            reputatiz = 5;
        }
    }
}
