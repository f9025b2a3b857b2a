/*
 * Part of the company component that turns game state into numbers used elsewhere on the same
 * object. RegressionOfferz sets a rate from crweek and rpoint, and CompanyCalendar2 maps a month
 * name and a period to a running index. GameChanger scores the company's performance into calci,
 * posts UI and news text, and at a fixed calendar point keeps or replaces the CEO. XPerson rolls
 * the CEO's stats and flags from person and derives cleder. Investment then reads person and
 * cleder to split spendmoney into budgets, so XPerson must have run before it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class company : MonoBehaviour
{
	/// <summary>
	/// Picks roffer from a table of crweek bands by rpoint bands. Within a crweek band the rate
	/// grows with rpoint, and later bands give smaller rates. For crweek 20 or more, or rpoint 100
	/// or more, no branch matches and roffer keeps its previous value.
	/// </summary>
	void RegressionOfferz()
	{
		// Negative crweek values also fall into this first band. Example: crweek 1 with rpoint 85
		// gives 0.17.
		if (crweek < 3)
		{
			if (rpoint < 40)
			{
				roffer = 0.05f;
			}
			if (rpoint >= 40 && rpoint < 60)
			{
				roffer = 0.075f;
			}
			if (rpoint >= 60 && rpoint < 70)
			{
				roffer = 0.1f;
			}
			if (rpoint >= 70 && rpoint < 80)
			{
				roffer = 0.15f;
			}
			if (rpoint >= 80 && rpoint < 90)
			{
				roffer = 0.17f;
			}
			if (rpoint >= 90 && rpoint < 100)
			{
				roffer = 0.20f;
			}
		}

		// Example: crweek 5 with rpoint 75 gives 0.075.
		if (crweek < 10 && crweek >= 3)
		{
			if (rpoint < 40)
			{
				roffer = 0.025f;
			}
			if (rpoint >= 40 && rpoint < 60)
			{
				roffer = 0.0375f;
			}
			if (rpoint >= 60 && rpoint < 70)
			{
				roffer = 0.05f;
			}
			if (rpoint >= 70 && rpoint < 80)
			{
				roffer = 0.075f;
			}
			if (rpoint >= 80 && rpoint < 90)
			{
				roffer = 0.085f;
			}
			if (rpoint >= 90 && rpoint < 100)
			{
				roffer = 0.10f;
			}
		}

		if (crweek < 15 && crweek >= 10)
		{
			if (rpoint < 40)
			{
				roffer = 0.01f;
			}
			if (rpoint >= 40 && rpoint < 60)
			{
				roffer = 0.01875f;
			}
			if (rpoint >= 60 && rpoint < 70)
			{
				roffer = 0.025f;
			}
			if (rpoint >= 70 && rpoint < 80)
			{
				roffer = 0.0375f;
			}
			if (rpoint >= 80 && rpoint < 90)
			{
				roffer = 0.0424f;
			}
			if (rpoint >= 90 && rpoint < 100)
			{
				roffer = 0.05f;
			}
		}

		if (crweek < 20 && crweek >= 15)
		{

			// In this last band, rpoint below 40 gives a rate of zero.
			if (rpoint < 40)
			{
				roffer = 0f;
			}
			if (rpoint >= 40 && rpoint < 60)
			{
				roffer = 0.009375f;
			}
			if (rpoint >= 60 && rpoint < 70)
			{
				roffer = 0.0125f;
			}
			if (rpoint >= 70 && rpoint < 80)
			{
				roffer = 0.01875f;
			}
			if (rpoint >= 80 && rpoint < 90)
			{
				roffer = 0.02125f;
			}
			if (rpoint >= 90 && rpoint < 100)
			{
				roffer = 0.025f;
			}
		}

	}
	/// <summary>
	/// Numbers each month and period pair in calendar order, from January period 1 as 1 up to
	/// December period 5 as 59. February only has periods 1 to 4, so March period 1 follows as 10.
	/// A name or prd outside the table leaves compechk unchanged.
	/// </summary>
	void CompanyCalendar2()
	{
		if (nama == "January")
		{
			if (prd == 1)
			{
				compechk = 1;
			}
			if (prd == 2)
			{
				compechk = 2;
			}
			if (prd == 3)
			{
				compechk = 3;
			}
			if (prd == 4)
			{
				compechk = 4;
			}
			if (prd == 5)
			{
				compechk = 5;
			}
		}

		if (nama == "February")
		{
			if (prd == 1)
			{
				compechk = 6;
			}
			if (prd == 2)
			{
				compechk = 7;
			}
			if (prd == 3)
			{
				compechk = 8;
			}
			if (prd == 4)
			{
				compechk = 9;
			}

		}

		if (nama == "March")
		{
			if (prd == 1)
			{
				compechk = 10;
			}
			if (prd == 2)
			{
				compechk = 11;
			}
			if (prd == 3)
			{
				compechk = 12;
			}
			if (prd == 4)
			{
				compechk = 13;
			}
			if (prd == 5)
			{
				compechk = 14;
			}
		}

		if (nama == "April")
		{
			if (prd == 1)
			{
				compechk = 15;
			}
			if (prd == 2)
			{
				compechk = 16;
			}
			if (prd == 3)
			{
				compechk = 17;
			}
			if (prd == 4)
			{
				compechk = 18;
			}
			if (prd == 5)
			{
				compechk = 19;
			}
		}

		if (nama == "May")
		{
			if (prd == 1)
			{
				compechk = 20;
			}
			if (prd == 2)
			{
				compechk = 21;
			}
			if (prd == 3)
			{
				compechk = 22;
			}
			if (prd == 4)
			{
				compechk = 23;
			}
			if (prd == 5)
			{
				compechk = 24;
			}
		}

		if (nama == "June")
		{
			if (prd == 1)
			{
				compechk = 25;
			}
			if (prd == 2)
			{
				compechk = 26;
			}
			if (prd == 3)
			{
				compechk = 27;
			}
			if (prd == 4)
			{
				compechk = 28;
			}
			if (prd == 5)
			{
				compechk = 29;
			}
		}

		if (nama == "July")
		{
			if (prd == 1)
			{
				compechk = 30;
			}
			if (prd == 2)
			{
				compechk = 31;
			}
			if (prd == 3)
			{
				compechk = 32;
			}
			if (prd == 4)
			{
				compechk = 33;
			}
			if (prd == 5)
			{
				compechk = 34;
			}
		}

		if (nama == "August")
		{
			if (prd == 1)
			{
				compechk = 35;
			}
			if (prd == 2)
			{
				compechk = 36;
			}
			if (prd == 3)
			{
				compechk = 37;
			}
			if (prd == 4)
			{
				compechk = 38;
			}
			if (prd == 5)
			{
				compechk = 39;
			}
		}

		if (nama == "September")
		{
			if (prd == 1)
			{
				compechk = 40;
			}
			if (prd == 2)
			{
				compechk = 41;
			}
			if (prd == 3)
			{
				compechk = 42;
			}
			if (prd == 4)
			{
				compechk = 43;
			}
			if (prd == 5)
			{
				compechk = 44;
			}
		}

		// The month name is matched exactly as written here, so nama must carry this same spelling
		// to reach 45 to 49.
		if (nama == "Octomber")
		{
			if (prd == 1)
			{
				compechk = 45;
			}
			if (prd == 2)
			{
				compechk = 46;
			}
			if (prd == 3)
			{
				compechk = 47;
			}
			if (prd == 4)
			{
				compechk = 48;
			}
			if (prd == 5)
			{
				compechk = 49;
			}
		}

		if (nama == "November")
		{
			if (prd == 1)
			{
				compechk = 50;
			}
			if (prd == 2)
			{
				compechk = 51;
			}
			if (prd == 3)
			{
				compechk = 52;
			}
			if (prd == 4)
			{
				compechk = 53;
			}
			if (prd == 5)
			{
				compechk = 54;
			}
		}

		if (nama == "December")
		{
			if (prd == 1)
			{
				compechk = 55;
			}
			if (prd == 2)
			{
				compechk = 56;
			}
			if (prd == 3)
			{
				compechk = 57;
			}
			if (prd == 4)
			{
				compechk = 58;
			}
			if (prd == 5)
			{
				compechk = 59;
			}
		}
	}
	/// <summary>
	/// Builds calci from four partial scores, shows it, and in month 3 runs the board check that
	/// can replace the CEO.
	/// </summary>
	void GameChanger()
	{
		// These differences subtract the s values from the current c values. c1 is the only score
		// read from them; c3 and c4 read creputation and cfrating directly.
		mdiff = camount - smoney;
		ediff = cstaff - semp;
		rdiff = creputation - srep;
		fdiff = cfrating - sfan;


		// c1 grows with mdiff in steps, from 0 below 10,000 up to 60 at 100,000,000 or more.
		if (mdiff < 10000)
		{
			c1 = 0;
		}
		if (mdiff <= 100000 && mdiff > 10000)
		{
			c1 = 5;
		}
		if (mdiff <= 1000000 && mdiff > 100001)
		{
			c1 = 20;
		}
		if (mdiff <= 10000000 && mdiff > 1000001)
		{
			c1 = 30;
		}
		if (mdiff <= 30000000 && mdiff > 10000001)
		{
			c1 = 35;
		}
		if (mdiff <= 50000000 && mdiff > 30000001)
		{
			c1 = 40;
		}
		if (mdiff <= 80000000 && mdiff > 50000001)
		{
			c1 = 45;
		}
		if (mdiff <= 100000000 && mdiff > 80000001)
		{
			c1 = 50;
		}
		if (mdiff >= 100000000)
		{
			c1 = 60;
		}
		// c2 is set in two passes and the later checks overwrite the earlier ones. Example: ediff
		// 6 first gets 3, then 7. ediff 13 gets 8, then 10, then 9. ediff 14 or more ends at 10.
		if (ediff < 5)
		{
			c2 = 0;
		}
		if (ediff <= 7 && ediff > 5)
		{
			c2 = 3;
		}
		if (ediff <= 10 && ediff > 7)
		{
			c2 = 6;
		}
		if (ediff <= 13 && ediff > 10)
		{
			c2 = 8;
		}
		if (ediff <= 15 && ediff > 13)
		{
			c2 = 10;
		}
		if (ediff >= 13 )
		{
			c2 = 10;
		}
		if (ediff < 5)
		{
			c2 = 3;
		}
		if (ediff <= 7 && ediff > 5)
		{
			c2 = 7;
		}
		if (ediff <= 10 && ediff > 7)
		{
			c2 = 8;
		}
		if (ediff <= 13 && ediff > 10)
		{
			c2 = 9;
		}
		// UnityEngine.Random.Range with int arguments excludes the upper bound, so Range(4, 9)
		// yields 4 to 8.
		if (creputation < 1)
		{
			c3 = 4;
		}
		if (creputation < 2 && creputation >= 1)
		{
			c3 = UnityEngine.Random.Range(4, 9);
		}
		if (creputation < 3 && creputation >= 2)
		{
			c3 = UnityEngine.Random.Range(9, 13);
		}
		if (creputation < 4 && creputation >= 3)
		{
			c3 = UnityEngine.Random.Range(13, 16);
		}
		// A creputation strictly between 4 and 5 matches this block and the next one. The next one
		// runs last, giving 18 or 19, while exactly 4 gives 16 or 17.
		if (creputation < 5 && creputation >= 4)
		{
			c3 = UnityEngine.Random.Range(16, 18);
		}
		if (creputation <= 5 && creputation > 4)
		{
			c3 = UnityEngine.Random.Range(18, 20);
		}
		// Several of these ranges are one wide and give a fixed value: Range(2, 3) is always 2 and
		// Range(9, 10) is always 9. A cfrating strictly between 4 and 5 ends at 9.
		if (cfrating < 1)
		{
			c4 = 1;
		}
		if (cfrating < 2 && cfrating >= 1)
		{
			c4 = UnityEngine.Random.Range(2, 3);
		}
		if (cfrating < 3 && cfrating >= 2)
		{
			c4 = UnityEngine.Random.Range(4, 5);
		}
		if (cfrating < 4 && cfrating >= 3)
		{
			c4 = UnityEngine.Random.Range(6, 8);
		}
		if (cfrating < 5 && cfrating >= 4)
		{
			c4 = UnityEngine.Random.Range(8, 9);
		}
		if (cfrating <= 5 && cfrating > 4)
		{
			c4 = UnityEngine.Random.Range(9, 10);
		}

		// The highest reachable sum is 60 + 10 + 19 + 9 = 98, which the news line shows as 9.8/10.
		calci = c1 + c2 + c3 + c4;
		CPerformance.SetActive(true);
		CPerformance.GetComponentInChildren<Text>().text = this.gameObject.name + NPerformance[UnityEngine.Random.Range(0, NPerformance.Count)];
		NewsContentCompany[3] = "According to various business magazine " + this.gameObject.name + " fiscal year performance is " + (calci / 10f) + "/10.";
		Fire();
		// In month 3, week 2 runs PerfChk, and week 3 acts on the tochange flag.
		if (Calendar.sweek == 2 && Calendar.smonth == 3)
		{
			PerfChk();
		}
		if (Calendar.sweek == 3 && Calendar.smonth == 3)
		{
			if (!tochange)
			{
				Cceo.SetActive(true);
				Cceo.GetComponentInChildren<Text>().text = this.gameObject.name + Nceo[UnityEngine.Random.Range(0, Nceo.Count)];
				NewsContentCompany[2] = this.gameObject.name + "'s Ceo is again chosen by board of director due to positive performance.";
			}
			// Picks a new personality at random and resets tochange so the replacement happens
			// once. It then rerolls the CEO's stats through XPerson before calling PerfChk.
			if (tochange)
			{
				// The int Range(0, 4) returns 0 to 3, so each of the four personalities has an
				// equal chance.
				int d = UnityEngine.Random.Range(0, 4);
				if (d == 0)
				{
					person = personality.Destructive;
				}
				if (d == 1)
				{
					person = personality.Steady;
				}
				if (d == 2)
				{
					person = personality.Chillout;
				}
				if (d == 3)
				{
					person = personality.Growth;
				}
				if (d == 4)
				{
					person = personality.Growth;
				}
				tochange = false;
				XPerson();
				PerfChk();

				Cceo.SetActive(true);
				Cceo.GetComponentInChildren<Text>().text = this.gameObject.name + Nceo[UnityEngine.Random.Range(0, Nceo.Count)];
				NewsContentCompany[2] = this.gameObject.name + "'s Ceo was replaced due to poor performance by board of director.";
			}
		}
	}
	/// <summary>
	/// Sets the dlc, ba, bg and drm flags and rolls iq, knowledge, planning, zael and cbfree within
	/// ranges that depend on person. An unmatched person leaves all of them as they were but still
	/// recomputes cleder.
	/// </summary>
	void XPerson()
	{
		if (person == personality.Destructive)
		{
			dlc = true;
			ba = true;
			bg = true;
			drm = true;
			iq = UnityEngine.Random.Range(80, 100);
			knowledge = UnityEngine.Random.Range(65, 100);
			planning = UnityEngine.Random.Range(55, 80);
			zael = UnityEngine.Random.Range(30, 60);
			cbfree = UnityEngine.Random.Range(2, 7);

		}
		if (person == personality.Steady)
		{
			// A Steady CEO has an even chance of turning all four flags on or all four off.
			int y = UnityEngine.Random.Range(0, 2);

			if (y == 0)
			{
				dlc = true;
				ba = true;
				bg = true;
				drm = true;
			}

			if (y == 1)
			{
				dlc = false;
				ba = false;
				bg = false;
				drm = false;
			}

			iq = UnityEngine.Random.Range(60, 80);
			knowledge = UnityEngine.Random.Range(80, 100);
			planning = UnityEngine.Random.Range(50, 100);
			zael = UnityEngine.Random.Range(30, 70);
			cbfree = UnityEngine.Random.Range(3, 8);
		}
		if (person == personality.Chillout)
		{
			dlc = false;
			ba = false;
			bg = false;
			drm = false;
			iq = UnityEngine.Random.Range(50, 70);
			knowledge = UnityEngine.Random.Range(60, 75);
			planning = UnityEngine.Random.Range(60, 85);
			zael = UnityEngine.Random.Range(75, 100);
			cbfree = UnityEngine.Random.Range(7, 10);
		}
		if (person == personality.Growth)
		{
			dlc = true;
			ba = false;
			bg = false;
			drm = true;
			iq = UnityEngine.Random.Range(65, 90);
			knowledge = UnityEngine.Random.Range(65, 88);
			planning = UnityEngine.Random.Range(80, 100);
			zael = UnityEngine.Random.Range(40, 80);
			cbfree = UnityEngine.Random.Range(5, 8);
		}
		// Averages the four stats and scales the result by a tenth, so a stat total of 400 gives
		// 10. Investment uses cleder as the upper bound for cgquality.
		cleder = (iq + knowledge + planning + zael) * 10 / 400;

	}

	/// <summary>
	/// Draws each budget as a random percentage of spendmoney, with ranges set by person. It also
	/// sets cxbudget, cengine, cstaff and tym directly from personality ranges.
	/// </summary>
	void Investment()
	{
		if (person == personality.Destructive)
		{
			// Example: spendmoney 1,000,000 and a roll of 4 gives cebudget = 1,000,000 * 4 / 100 =
			// 40,000.
			cebudget = ((spendmoney * UnityEngine.Random.Range(2, 6)) / 100);
			cgbudget = ((spendmoney * UnityEngine.Random.Range(20, 30)) / 100);
			csbudget = ((spendmoney * UnityEngine.Random.Range(3, 9)) / 100);
			cibudget = ((spendmoney * UnityEngine.Random.Range(70, 50)) / 100);
			cxbudget = (UnityEngine.Random.Range(7, 12));
			cengine = UnityEngine.Random.Range(5, 8);
			cstaff = UnityEngine.Random.Range(5, 11);
			// cgquality is drawn between 2 and cleder, so it depends on the cleder that XPerson
			// last computed.
			cgquality = UnityEngine.Random.Range(2, cleder);
			tym = UnityEngine.Random.Range(5, 8);


		}
		if (person == personality.Steady)
		{
			cebudget = ((spendmoney * UnityEngine.Random.Range(3, 7)) / 100);
			cgbudget = ((spendmoney * UnityEngine.Random.Range(30, 40)) / 100);
			csbudget = ((spendmoney * UnityEngine.Random.Range(6, 12)) / 100);
			cibudget = ((spendmoney * UnityEngine.Random.Range(55, 39)) / 100);
			cxbudget = (UnityEngine.Random.Range(9, 13));
			cengine = UnityEngine.Random.Range(5, 9);
			cstaff = UnityEngine.Random.Range(7, 12);
			cgquality = UnityEngine.Random.Range(2, cleder);
			tym = UnityEngine.Random.Range(8, 10);
		}
		if (person == personality.Chillout)
		{
			cebudget = ((spendmoney * UnityEngine.Random.Range(8, 10)) / 100);
			cgbudget = ((spendmoney * UnityEngine.Random.Range(50, 60)) / 100);
			csbudget = ((spendmoney * UnityEngine.Random.Range(8, 15)) / 100);
			cibudget = ((spendmoney * UnityEngine.Random.Range(30, 10)) / 100);
			cxbudget = (UnityEngine.Random.Range(15, 20));
			cengine = UnityEngine.Random.Range(12, 15);
			cstaff = UnityEngine.Random.Range(12, 15);
			cgquality = UnityEngine.Random.Range(2, cleder);
			tym = UnityEngine.Random.Range(12, 15);

		}
		if (person == personality.Growth)
		{
			cebudget = ((spendmoney * UnityEngine.Random.Range(6, 8)) / 100);
			cgbudget = ((spendmoney * UnityEngine.Random.Range(40, 50)) / 100);
			csbudget = ((spendmoney * UnityEngine.Random.Range(6, 12)) / 100);
			cibudget = ((spendmoney * UnityEngine.Random.Range(40, 25)) / 100);
			cxbudget = (UnityEngine.Random.Range(13, 15));
			cengine = UnityEngine.Random.Range(7, 12);
			cstaff = UnityEngine.Random.Range(8, 13);
			cgquality = UnityEngine.Random.Range(2, cleder);
			tym = UnityEngine.Random.Range(10, 12);
		}
		// Only cebudget, cgbudget and csbudget are taken out of camount here. cibudget and
		// cxbudget are set above but are not subtracted.
		camount = camount - (cebudget + cgbudget + csbudget);

	}

}
