/*
 * Runs the stock trading and paid bad-marketing actions for one AI or player company. stocky
 * filters market.clist by thresholds that depend on the company's personality and one matching
 * stat, then buys shares. It takes them from each company's issell pool, charges cmoney, records
 * the stake in xlist and shows a popup and news line. Improvement later walks xlist and sells each
 * stake whose holding time passes a random, personality-dependent limit, zeroing it. The remaining
 * public methods open and close the bad-marketing panels and apply a hype cut and money charge to
 * the game named by cGameName.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class company : MonoBehaviour
{
	#region StocksBuy
	/// <summary>
	/// Buys stakes for this company, with the personality choosing which stat picks a tier and
	/// which companies qualify. The stats are iq for Destructive, knowledge for Steady, zael for
	/// Chillout and planning for Growth. The tiers are the half-open ranges (80,85], (85,90] and
	/// (90,100], which never overlap, so at most one tier runs per call. A stat of 80 or less, or
	/// above 100, buys nothing.
	/// </summary>
	void stocky()
	{
		// Destructive tiers raise all three pp, ceopoint and ambition floors together as iq rises,
		// from 70/60/60 up to 80/68/68.
		if(person == personality.Destructive)
		{
			// Lowest Destructive tier, for iq from 81 up to and including 85.
			if(iq>80 && iq <= 85)
			{
				// ToList snapshots the matching companies, but the elements are the same objects,
				// so lowering issell below changes the market entries themselves.
				var WishList = market.clist.Where(k=>k.pp > 70 && k.ceopoint > 60 && k.ambition > 60).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					// Skips companies with one or fewer shares left on offer, and stops spending
					// once cmoney is down to 1 or less; the loop itself keeps running to the end
					// of the list.
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						// crequired is what would remain after buying every offered share. For
						// example, cmoney 10000, issell 20 and sprice 100 give 10000 - 2000 =
						// 8000.
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						// Buys only when the company could afford the whole offered block and
						// still have more than 1 left; otherwise this company is passed over.
						if(crequired > 1)
						{
							// Spends the leftover amount on shares at sprice. With the example
							// numbers, 8000 / 100 = 80 shares are wanted.
							tobuy = crequired / WishList[i].sprice;
							// Caps the purchase at what is on offer, so the 80 wanted shares in
							// the example become 20.
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							// Removes the bought shares from the seller's pool, leaving issell at
							// 0 in the example. The cast drops any fractional part of tobuy.
							WishList[i].issell -= (int)tobuy;
							CSbuy.SetActive(true);
							// The popup text is this company's name, a random phrase from
							// Nsharebuy and the target's name; Nsharebuy needs at least one entry.
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
							// Deducts crequired, not tobuy times sprice, so in the example cmoney
							// drops from 10000 to 2000.
							cmoney -= crequired;
							// Scales crequired into numStr plus a K, M or B suffix for display. In
							// the example, 8000 falls in the second branch and becomes 8.0 with
							// suffix K.
							if (crequired < 1000 && crequired >= 0)
							{
								// 0 - 999
									numStr = crequired;
									suffix = string.Empty;
							}
							else if (crequired < 1000000)
							{
								// 1 000 - 999 999
									numStr = crequired / 1000.0;
									suffix = "K";
							}
							else if (crequired < 1000000000)
							{
								// 1 000 000 - 999 999 999
									numStr = crequired / 1000000.0;
									suffix = "M";
							}
							else
							{
								// 1 000 000 000 - ...
									numStr = crequired / 1000000000.0;
									suffix = "B";
							}
							// Slot 7 of NewsContentCompany is overwritten on each purchase, so
							// after the loop it holds only the last deal. The "n1" format prints
							// one decimal with group separators, for example 8.0K.
							NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							// Finds this company's holding record for the target by name and adds
							// the bought amount to its xshare, which Improvement later reads when
							// deciding to sell.
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
			// Middle Destructive tier. It uses the same purchase steps, with floors of 75/65/65.
			if(iq > 85 && iq <= 90)
			{
				// Stricter filter than the lower tier: pp above 75, ceopoint and ambition above
				// 65.
				var WishList = market.clist.Where(k=>k.pp > 75 && k.ceopoint > 65 && k.ambition > 65).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						if(crequired > 1)
						{
							tobuy = crequired / WishList[i].sprice;
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							WishList[i].issell -= (int)tobuy;
							cmoney -= crequired;
							CSbuy.SetActive(true);
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
							if (crequired < 1000 && crequired >= 0)
							{
								// 0 - 999
									numStr = crequired;
									suffix = string.Empty;
							}
							else if (crequired < 1000000)
							{
								// 1 000 - 999 999
									numStr = crequired / 1000.0;
									suffix = "K";
							}
							else if (crequired < 1000000000)
							{
								// 1 000 000 - 999 999 999
									numStr = crequired / 1000000.0;
									suffix = "M";
							}
							else
							{
								// 1 000 000 000 - ...
									numStr = crequired / 1000000000.0;
									suffix = "B";
							}
							NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
			// Top Destructive tier, for iq from 91 to 100.
			if(iq > 90 && iq <= 100)
			{
				// Requires pp above 80 and ceopoint and ambition above 68.
				var WishList = market.clist.Where(k=>k.pp > 80 && k.ceopoint > 68 && k.ambition > 68).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						if(crequired > 1)
						{
							tobuy = crequired / WishList[i].sprice;
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							WishList[i].issell -= (int)tobuy;
							cmoney -= crequired;
							CSbuy.SetActive(true);
							if (crequired < 1000 && crequired >= 0)
							{
								// 0 - 999
									numStr = crequired;
									suffix = string.Empty;
							}
							else if (crequired < 1000000)
							{
								// 1 000 - 999 999
									numStr = crequired / 1000.0;
									suffix = "K";
							}
							else if (crequired < 1000000000)
							{
								// 1 000 000 - 999 999 999
									numStr = crequired / 1000000.0;
									suffix = "M";
							}
							else
							{
								// 1 000 000 000 - ...
									numStr = crequired / 1000000000.0;
									suffix = "B";
							}
							NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							// Here the popup text is set after the news line rather than before;
							// both are written in the same pass, so the visible result is the
							// same.
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
		}
		
		////  Steady
		if(person == personality.Steady)
		{
			// Steady tiers keep pp and ceopoint floors at 65 and raise only the ambition floor as
			// knowledge rises: 70, 75, then 80.
			if(knowledge>80 && knowledge <= 85)
			{
				// Lowest Steady tier; companies need ambition above 70.
				var WishList = market.clist.Where(k=>k.pp > 65 && k.ceopoint > 65 && k.ambition > 70).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						if(crequired > 1)
						{
							tobuy = crequired / WishList[i].sprice;
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							WishList[i].issell -= (int)tobuy;
							cmoney -= crequired;
							CSbuy.SetActive(true);
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
							if (crequired < 1000 && crequired >= 0)
							{
								// 0 - 999
									numStr = crequired;
									suffix = string.Empty;
							}
							else if (crequired < 1000000)
							{
								// 1 000 - 999 999
									numStr = crequired / 1000.0;
									suffix = "K";
							}
							else if (crequired < 1000000000)
							{
								// 1 000 000 - 999 999 999
									numStr = crequired / 1000000.0;
									suffix = "M";
							}
							else
							{
								// 1 000 000 000 - ...
									numStr = crequired / 1000000000.0;
									suffix = "B";
							}
							NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
			// Middle Steady tier; ambition must exceed 75.
			if(knowledge > 85 && knowledge <= 90)
			{
				var WishList = market.clist.Where(k=>k.pp > 65 && k.ceopoint > 65 && k.ambition > 75).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						if(crequired > 1)
						{
							tobuy = crequired / WishList[i].sprice;
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							WishList[i].issell -= (int)tobuy;
							cmoney -= crequired;
							CSbuy.SetActive(true);
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
							if (crequired < 1000 && crequired >= 0)
							{
								// 0 - 999
									numStr = crequired;
									suffix = string.Empty;
							}
							else if (crequired < 1000000)
							{
								// 1 000 - 999 999
									numStr = crequired / 1000.0;
									suffix = "K";
							}
							else if (crequired < 1000000000)
							{
								// 1 000 000 - 999 999 999
									numStr = crequired / 1000000.0;
									suffix = "M";
							}
							else
							{
								// 1 000 000 000 - ...
									numStr = crequired / 1000000000.0;
									suffix = "B";
							}
							NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
			// Top Steady tier; ambition must exceed 80.
			if(knowledge > 90 && knowledge <= 100)
			{
				var WishList = market.clist.Where(k=>k.pp > 65 && k.ceopoint > 65 && k.ambition > 80).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						if(crequired > 1)
						{
							tobuy = crequired / WishList[i].sprice;
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							WishList[i].issell -= (int)tobuy;
							cmoney -= crequired;
							CSbuy.SetActive(true);
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
							if (crequired < 1000 && crequired >= 0)
							{
								// 0 - 999
									numStr = crequired;
									suffix = string.Empty;
							}
							else if (crequired < 1000000)
							{
								// 1 000 - 999 999
									numStr = crequired / 1000.0;
									suffix = "K";
							}
							else if (crequired < 1000000000)
							{
								// 1 000 000 - 999 999 999
									numStr = crequired / 1000000.0;
									suffix = "M";
							}
							else
							{
								// 1 000 000 000 - ...
									numStr = crequired / 1000000000.0;
									suffix = "B";
							}
							NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
		}
		
		///chillout
		if(person == personality.Chillout)
		{
			// Chillout inverts the filter and picks companies that are below the thresholds on all
			// three stats. The ceiling rises with zael: 60, 65, then 72.
			if(zael>80 && zael <= 85)
			{
				// Only companies with pp, ceopoint and ambition all under 60 qualify in this tier.
				var WishList = market.clist.Where(k=>k.pp < 60 && k.ceopoint < 60 && k.ambition < 60 ).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						if(crequired > 1)
						{
							tobuy = crequired / WishList[i].sprice;
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							WishList[i].issell -= (int)tobuy;
							cmoney -= crequired;
							CSbuy.SetActive(true);
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
							if (crequired < 1000 && crequired >= 0)
							{
								// 0 - 999
									numStr = crequired;
									suffix = string.Empty;
							}
							else if (crequired < 1000000)
							{
								// 1 000 - 999 999
									numStr = crequired / 1000.0;
									suffix = "K";
							}
							else if (crequired < 1000000000)
							{
								// 1 000 000 - 999 999 999
									numStr = crequired / 1000000.0;
									suffix = "M";
							}
							else
							{
								// 1 000 000 000 - ...
									numStr = crequired / 1000000000.0;
									suffix = "B";
							}
							NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
			if(zael > 85 && zael <= 90)
			{
				// Middle Chillout tier, with a ceiling of 65 on each stat.
				var WishList = market.clist.Where(k=>k.pp < 65 && k.ceopoint < 65 && k.ambition < 65).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						if(crequired > 1)
						{
							tobuy = crequired / WishList[i].sprice;
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							WishList[i].issell -= (int)tobuy;
							cmoney -= crequired;
							CSbuy.SetActive(true);
							if (crequired < 1000 && crequired >= 0)
							{
								// 0 - 999
									numStr = crequired;
									suffix = string.Empty;
							}
							else if (crequired < 1000000)
							{
								// 1 000 - 999 999
									numStr = crequired / 1000.0;
									suffix = "K";
							}
							else if (crequired < 1000000000)
							{
								// 1 000 000 - 999 999 999
									numStr = crequired / 1000000.0;
									suffix = "M";
							}
							else
							{
								// 1 000 000 000 - ...
									numStr = crequired / 1000000000.0;
									suffix = "B";
							}
							NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
			if(zael > 90 && zael <= 100)
			{
				// Top Chillout tier, with a ceiling of 72 on each stat, so it admits the widest
				// set of Chillout targets.
				var WishList = market.clist.Where(k=>k.pp < 72 && k.ceopoint < 72 && k.ambition < 72).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						if(crequired > 1)
						{
							tobuy = crequired / WishList[i].sprice;
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							WishList[i].issell -= (int)tobuy;
							cmoney -= crequired;
							CSbuy.SetActive(true);
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
								if (crequired < 1000 && crequired >= 0)
								{
									// 0 - 999
										numStr = crequired;
										suffix = string.Empty;
								}
								else if (crequired < 1000000)
								{
									// 1 000 - 999 999
										numStr = crequired / 1000.0;
										suffix = "K";
								}
								else if (crequired < 1000000000)
								{
									// 1 000 000 - 999 999 999
										numStr = crequired / 1000000.0;
										suffix = "M";
								}
								else
								{
									// 1 000 000 000 - ...
										numStr = crequired / 1000000000.0;
										suffix = "B";
								}
								NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
		}
		
		// GROWTH
		if(person == personality.Growth)
		{
			// Growth tiers keep pp and ambition floors at 65 and raise the ceopoint floor as
			// planning rises: 70, 75, then 80.
			if(planning>80 && planning <= 85)
			{
				// Lowest Growth tier; ceopoint must exceed 70.
				var WishList = market.clist.Where(k=>k.pp > 65 && k.ceopoint > 70 && k.ambition > 65).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						if(crequired > 1)
						{
							tobuy = crequired / WishList[i].sprice;
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							WishList[i].issell -= (int)tobuy;
							cmoney -= crequired;
							CSbuy.SetActive(true);
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
							if (crequired < 1000 && crequired >= 0)
							{
								// 0 - 999
									numStr = crequired;
									suffix = string.Empty;
							}
							else if (crequired < 1000000)
							{
								// 1 000 - 999 999
									numStr = crequired / 1000.0;
									suffix = "K";
							}
							else if (crequired < 1000000000)
							{
								// 1 000 000 - 999 999 999
									numStr = crequired / 1000000.0;
									suffix = "M";
							}
							else
							{
								// 1 000 000 000 - ...
									numStr = crequired / 1000000000.0;
									suffix = "B";
							}
							NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
			if(planning > 85 && planning <= 90)
			{
				// Middle Growth tier; ceopoint must exceed 75.
				var WishList = market.clist.Where(k=>k.pp > 65 && k.ceopoint > 75 && k.ambition > 65).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						if(crequired > 1)
						{
							tobuy = crequired / WishList[i].sprice;
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							WishList[i].issell -= (int)tobuy;
							cmoney -= crequired;
							CSbuy.SetActive(true);
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
							if (crequired < 1000 && crequired >= 0)
							{
								// 0 - 999
									numStr = crequired;
									suffix = string.Empty;
							}
							else if (crequired < 1000000)
							{
								// 1 000 - 999 999
									numStr = crequired / 1000.0;
									suffix = "K";
							}
							else if (crequired < 1000000000)
							{
								// 1 000 000 - 999 999 999
									numStr = crequired / 1000000.0;
									suffix = "M";
							}
							else
							{
								// 1 000 000 000 - ...
									numStr = crequired / 1000000000.0;
									suffix = "B";
							}
							NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
			if(planning > 90 && planning <= 100)
			{
				// Top Growth tier; ceopoint must exceed 80.
				var WishList = market.clist.Where(k=>k.pp > 65 && k.ceopoint > 80 && k.ambition > 65).ToList();
				for (int i = 0; i < WishList.Count; i++) 
				{
					if(WishList[i].issell > 1 && cmoney > 1)
					{
						crequired = cmoney - (WishList[i].issell * WishList[i].sprice);
						if(crequired > 1)
						{
							tobuy = crequired / WishList[i].sprice;
							if(tobuy > WishList[i].issell)
							{
								tobuy = WishList[i].issell;
							}
							string vish = WishList[i].name;
							WishList[i].issell -= (int)tobuy;
							cmoney -= crequired;
							CSbuy.SetActive(true);
							CSbuy.GetComponentInChildren<Text>().text = name + Nsharebuy[UnityEngine.Random.Range(0,Nsharebuy.Count)] + WishList[i].name;
							if (crequired < 1000 && crequired >= 0)
							{
								// 0 - 999
									numStr = crequired;
									suffix = string.Empty;
							}
							else if (crequired < 1000000)
							{
								// 1 000 - 999 999
									numStr = crequired / 1000.0;
									suffix = "K";
							}
							else if (crequired < 1000000000)
							{
								// 1 000 000 - 999 999 999
									numStr = crequired / 1000000.0;
									suffix = "M";
							}
							else
							{
								// 1 000 000 000 - ...
									numStr = crequired / 1000000000.0;
									suffix = "B";
							}
							NewsContentCompany[7] = ""+name+" purchases"+tobuy+" stakes in "+WishList[i].name+" for "+numStr.ToString("n1")+suffix+"";
							stockobject svr = xlist.Find(j => j.xname == vish);
							svr.xshare += tobuy;
						}
					}
				}
			}
		}
	}
	#endregion
	
	
	/// <summary>
	/// Checks every holding in xlist and sells it once its xtym passes a limit drawn fresh on each
	/// check. The integer Random.Range excludes its upper bound, so the limits are 10–19 for
	/// Destructive, 18–27 for Growth, 30–39 for Steady and 70–79 for Chillout. Only holdings with
	/// xshare above 1 and xstate false are considered.
	/// </summary>
	void Improvement()
	{
		//// Sell stock
		
		for (int i = 0; i < xlist.Count; i++) 
		{
			// A new random limit is drawn every time this runs. A holding with xtym 15 can
			// therefore sell on one call and not the next.
			if(person == personality.Destructive && xlist[i].xshare > 1 && xlist[i].xstate == false && xlist[i].xtym > UnityEngine.Random.Range(10,20))
			{
				CSsell.SetActive(true);
				// Names the company at the same index i in market.clist, so this step pairs xlist
				// and market.clist by position.
				CSsell.GetComponentInChildren<Text>().text = name + NshareSell[UnityEngine.Random.Range(0,NshareSell.Count)] + market.clist[i].name;
				// The sale value is the paired company's sprice times the tobuy field, which holds
				// whatever amount the last purchase in stocky left there.
				sellingz = market.clist[i].sprice * tobuy;
				if (sellingz < 1000 && sellingz >= 0)
				{
				// 0 - 999
					numStr = sellingz;
					suffix = string.Empty;
				}
				else if (sellingz < 1000000)
				{
				// 1 000 - 999 999
					numStr = sellingz / 1000.0;
					suffix = "K";
				}
				else if (sellingz < 1000000000)
				{
				// 1 000 000 - 999 999 999
					numStr = sellingz / 1000000.0;
					suffix = "M";
				}
				else
				{
				// 1 000 000 000 - ...
					numStr = sellingz / 1000000000.0;
					suffix = "B";
				}
				// Replaces news slot 7, the same slot stocky writes, so a sale here overwrites any
				// purchase headline.
				NewsContentCompany[7] = ""+name+" sells "+tobuy+"% stakes in "+market.clist[i].name+" to unknown buyer for "+numStr.ToString("n1")+suffix+"";
				// Clearing xshare drops the holding below the xshare > 1 test, and resetting xtym
				// restarts its timer, so it is not sold again until bought again.
				xlist[i].xshare = 0;
				xlist[i].xtym = 0;
			}
			
			// Steady holds longest before selling except Chillout: xtym must exceed a draw from
			// 30–39.
			if(person == personality.Steady && xlist[i].xshare > 1 && xlist[i].xstate == false && xlist[i].xtym > UnityEngine.Random.Range(30,40))
			{
				CSsell.SetActive(true);
				CSsell.GetComponentInChildren<Text>().text = name + NshareSell[UnityEngine.Random.Range(0,NshareSell.Count)] + market.clist[i].name;
				sellingz = market.clist[i].sprice * tobuy;
				if (sellingz < 1000 && sellingz >= 0)
				{
				// 0 - 999
					numStr = sellingz;
					suffix = string.Empty;
				}
				else if (sellingz < 1000000)
				{
				// 1 000 - 999 999
					numStr = sellingz / 1000.0;
					suffix = "K";
				}
				else if (sellingz < 1000000000)
				{
				// 1 000 000 - 999 999 999
					numStr = sellingz / 1000000.0;
					suffix = "M";
				}
				else
				{
				// 1 000 000 000 - ...
					numStr = sellingz / 1000000000.0;
					suffix = "B";
				}
				NewsContentCompany[7] = ""+name+" sells "+tobuy+"% stakes in "+market.clist[i].name+" to unknown buyer for "+numStr.ToString("n1")+suffix+"";
				xlist[i].xshare = 0;
				xlist[i].xtym = 0;
			}
			
			// Chillout waits the longest, with xtym above a draw from 70–79.
			if(person == personality.Chillout && xlist[i].xshare > 1 && xlist[i].xstate == false && xlist[i].xtym > UnityEngine.Random.Range(70,80))
			{
				CSsell.SetActive(true);
				CSsell.GetComponentInChildren<Text>().text = name + NshareSell[UnityEngine.Random.Range(0,NshareSell.Count)] + market.clist[i].name;
				sellingz = market.clist[i].sprice * tobuy;
				if (sellingz < 1000 && sellingz >= 0)
				{
				// 0 - 999
					numStr = sellingz;
					suffix = string.Empty;
				}
				else if (sellingz < 1000000)
				{
				// 1 000 - 999 999
					numStr = sellingz / 1000.0;
					suffix = "K";
				}
				else if (sellingz < 1000000000)
				{
				// 1 000 000 - 999 999 999
					numStr = sellingz / 1000000.0;
					suffix = "M";
				}
				else
				{
				// 1 000 000 000 - ...
					numStr = sellingz / 1000000000.0;
					suffix = "B";
				}
				NewsContentCompany[7] = ""+name+" sells "+tobuy+"% stakes in "+market.clist[i].name+" to unknown buyer for "+numStr.ToString("n1")+suffix+"";
				xlist[i].xshare = 0;
				xlist[i].xtym = 0;
			}
			// Growth sells after xtym passes a draw from 18–27.
			if(person == personality.Growth && xlist[i].xshare > 1 && xlist[i].xstate == false && xlist[i].xtym > UnityEngine.Random.Range(18,28))
			{
				CSsell.SetActive(true);
				CSsell.GetComponentInChildren<Text>().text = name + NshareSell[UnityEngine.Random.Range(0,NshareSell.Count)] + market.clist[i].name;
				sellingz = market.clist[i].sprice * tobuy;
				if (sellingz < 1000 && sellingz >= 0)
				{
				// 0 - 999
					numStr = sellingz;
					suffix = string.Empty;
				}
				else if (sellingz < 1000000)
				{
				// 1 000 - 999 999
					numStr = sellingz / 1000.0;
					suffix = "K";
				}
				else if (sellingz < 1000000000)
				{
				// 1 000 000 - 999 999 999
					numStr = sellingz / 1000000.0;
					suffix = "M";
				}
				else
				{
				// 1 000 000 000 - ...
					numStr = sellingz / 1000000000.0;
					suffix = "B";
				}
				NewsContentCompany[7] = ""+name+" sells "+tobuy+"% stakes in "+market.clist[i].name+" to unknown buyer for "+numStr.ToString("n1")+suffix+"";
				xlist[i].xshare = 0;
				xlist[i].xtym = 0;
			}
		}
	}
	
	/// <summary>
	/// Hides both bad-marketing panels without charging anything; the Small and Medium options hide
	/// these same two plus Gameinfopanel.
	/// </summary>
	public void CloseBadMarketP()
	{
		MainBadmekt.SetActive(false);
		BadMarketPanel.SetActive(false);
	}
	/// <summary>
	/// Opens the bad-marketing panels only on the company whose name matches the comname input
	/// field, so other company instances ignore the click.
	/// </summary>
	public void USerBadMarket()
	{
		if(comname.text == name)
		{
			MainBadmekt.SetActive(true);
			BadMarketPanel.SetActive(true);
			// Sets ptym on oscar once the panels open; nothing here clears it again.
			oscar.ptym = true;
		}
	}
	/// <summary>
	/// Closes only the game info panel and leaves the bad-marketing panels as they are.
	/// </summary>
	public void ExitGinfopanel()
	{
		Gameinfopanel.SetActive(false);
	}
	/// <summary>
	/// Cheaper bad-marketing option: cuts the target game's hype by 0.1 and charges 100000.
	/// </summary>
	public void SmallBadMarket()
	{
		// cGameName must match a name in gque, because FindIndex returns -1 on no match and
		// indexing with -1 throws.
		telleria = gque.FindIndex(x=>x.name == cGameName);
		// Hype is clamped at zero after the cut, so a game at 0.05 ends at 0 rather than -0.05.
		gque[telleria].hype -= 0.1f;
		if(gque[telleria].hype<0f)
		{
			gque[telleria].hype=0f;
		}
		// money.Amount is charged without a balance check, so it can go below zero.
		money.Amount -= 100000;
		MainBadmekt.SetActive(false);
		BadMarketPanel.SetActive(false);
		Gameinfopanel.SetActive(false);
	}
	/// <summary>
	/// Stronger option with the same steps: hype falls by 0.2 and the charge is 1000000.
	/// </summary>
	public void MediumBadMarket()
	{
		telleria = gque.FindIndex(x=>x.name == cGameName);
		// The clamp below keeps hype from going negative; for example, 0.15 drops to 0 instead of
		// -0.05.
		gque[telleria].hype -= 0.2f;
		if(gque[telleria].hype<0f)
		{
			gque[telleria].hype=0f;
		}
		money.Amount -= 1000000;
		MainBadmekt.SetActive(false);
		BadMarketPanel.SetActive(false);
		Gameinfopanel.SetActive(false);
	}
}
