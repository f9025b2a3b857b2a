/*
 * Decides a company's turn of play from its personality: whether it puts a weak IP up for sale,
 * how much money a release earns, its average review, and how it reacts to rivals' weekly review
 * scores. Every method branches on the shared field person, and rchker serves both as the revenue
 * band in MOneyMaker and as the bar that rivals' scores are compared against in WeekChecker.
 * WeekCheckFrst and WeekChecker both read each rival's WeekReview at index compechk - 1 and both
 * write toadd, tolaunch and delay, so whichever runs last decides those fields.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;

public partial class company : MonoBehaviour {

	/// <summary>
	/// With at least five entries in gselllist, may move the lowest-reviewed one into gtrader, flag
	/// it for trade, show the sale popup and write news slot 11; the chance of selling depends on
	/// personality.
	/// </summary>
	void SellIp (){
		if (gselllist.Count >= 5) {
			// Random.value > 0.8 gives a Chillout company roughly a 20% chance per call.
			if (person == personality.Chillout) {
				tosellip = UnityEngine.Random.value > 0.8f;
				if (tosellip) {
					// Takes the minimum revew, then FindIndex returns the first entry with that
					// score, so when scores tie the earliest one in the list is sold.
					balakant = gselllist.Select (p => p.revew).Min ();
					gbm = gselllist.FindIndex (k => k.revew == balakant);
					gselllist [gbm].ToTrade = true;
					CIpOnSell.SetActive (true);
					// The int overload of Random.Range excludes its upper bound, so the index runs
					// from 0 to NSellIp.Count - 1.
					CIpOnSell.GetComponentInChildren<Text> ().text = gameObject.name + NSellIp [UnityEngine.Random.Range (0, NSellIp.Count)];
					NewsContentCompany [11] = gameObject.name + "decides to sell " + gselllist [gbm].name + " ip.";
					// The entry is added to gtrader before RemoveAt, so the same object moves
					// between the lists; with exactly five items, the next call sees four and
					// sells nothing.
					gtrader.Add (gselllist [gbm]);
					gselllist.RemoveAt (gbm);
				}
			}

			if (person == personality.Growth) {
				// Growth and Destructive sell on Random.value > 0.6 (about 40%), Steady on > 0.7
				// (about 30%).
				tosellip = UnityEngine.Random.value > 0.6f;
				if (tosellip) {
					balakant = gselllist.Select (p => p.revew).Min ();
					gbm = gselllist.FindIndex (k => k.revew == balakant);
					gselllist [gbm].ToTrade = true;
					CIpOnSell.SetActive (true);
					CIpOnSell.GetComponentInChildren<Text> ().text = gameObject.name + NSellIp [UnityEngine.Random.Range (0, NSellIp.Count)];
					NewsContentCompany [11] = gameObject.name + "decides to sell " + gselllist [gbm].name + " ip.";
					gtrader.Add (gselllist [gbm]);
					gselllist.RemoveAt (gbm);
				}
			}

			if (person == personality.Steady) {
				tosellip = UnityEngine.Random.value > 0.7f;
				if (tosellip) {
					balakant = gselllist.Select (p => p.revew).Min ();
					gbm = gselllist.FindIndex (k => k.revew == balakant);
					gselllist [gbm].ToTrade = true;
					CIpOnSell.SetActive (true);
					CIpOnSell.GetComponentInChildren<Text> ().text = gameObject.name + NSellIp [UnityEngine.Random.Range (0, NSellIp.Count)];
					NewsContentCompany [11] = gameObject.name + "decides to sell " +gselllist [gbm].name + " ip.";
					gtrader.Add (gselllist [gbm]);
					gselllist.RemoveAt (gbm);
				}
			}

			if (person == personality.Destructive) {
				tosellip = UnityEngine.Random.value > 0.6f;
				if (tosellip) {
					balakant = gselllist.Select (p => p.revew).Min ();
					gbm = gselllist.FindIndex (k => k.revew == balakant);
					gselllist [gbm].ToTrade = true;
					CIpOnSell.SetActive (true);
					CIpOnSell.GetComponentInChildren<Text> ().text = gameObject.name + NSellIp [UnityEngine.Random.Range (0, NSellIp.Count)];
					NewsContentCompany [11] = gameObject.name + "decides to sell " + gselllist [gbm].name + " ip.";
					gtrader.Add (gselllist [gbm]);
					gselllist.RemoveAt (gbm);
				}
			}
		}
	}



	/// <summary>
	/// Picks a revenue band from rchker for the current personality, draws gross sales, adjusts
	/// reputation and rating, draws yaka, removes the regression share, then adds the net to the
	/// running totals.
	/// </summary>
	private void MOneyMaker (){
if (person == personality.Destructive) {
// Bands are half-open (low, high] and follow each other without gaps, so for rchker up to 100 one
// band matches; above 100 none does, and the previous cmoney is added to the totals again.
if (rchker <= 30) {
// Random.Range with int bounds excludes the maximum, so cmoney here falls between 100000 and
// 2999999.
cmoney =UnityEngine.Random.Range( 100000,3000000);
creputation -= 3;
cfrating -= 3;
yaka = UnityEngine.Random.Range(5,10);
// Example: cmoney 1000000 with regression 0.1 gives regressionpoint 100000, and the truncated cut
// leaves cmoney at 900000.
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 40 & rchker > 30) {
cmoney = UnityEngine.Random.Range( 900000,10000000);
creputation -= 3;
cfrating -= 3;
yaka = UnityEngine.Random.Range(5,10);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 50 & rchker > 40) {
cmoney = UnityEngine.Random.Range( 3000000,20000000);
creputation -= 3;
cfrating -= 3;
yaka = UnityEngine.Random.Range(5,10);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 60 & rchker > 50) {
cmoney =UnityEngine.Random.Range( 9000000,25000000);
creputation -= 3;
cfrating -= 3;
yaka = UnityEngine.Random.Range(5,10);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 70 & rchker > 60) {
cmoney = UnityEngine.Random.Range( 25000000,45000000);
creputation -= 3;
cfrating -= 3;
yaka = UnityEngine.Random.Range(5,10);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 80 & rchker > 70) {
cmoney = UnityEngine.Random.Range( 45000000,75000000);
creputation--;
cfrating--;
// yaka is also drawn with an exclusive upper bound, so Range(5,13) yields 5 through 12.
yaka = UnityEngine.Random.Range(5,13);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 90 & rchker > 80) {
cmoney = UnityEngine.Random.Range( 90000000,250000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(10,14);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 100 & rchker > 90) {
cmoney = UnityEngine.Random.Range( 250000000,390000000);
creputation += 2;
cfrating += 2;
yaka = UnityEngine.Random.Range(10,15);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
}
if (person == personality.Steady) {
if (rchker <= 30) {
cmoney = UnityEngine.Random.Range( 100000,1000000);
creputation -= 2;
cfrating -= 2;
yaka = UnityEngine.Random.Range(5,10);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 40 & rchker > 30) {
cmoney = UnityEngine.Random.Range( 1000000,8000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(8,13);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 50 & rchker > 40) {
cmoney = UnityEngine.Random.Range( 9000000,13000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(8,13);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 60 & rchker > 50) {
cmoney = UnityEngine.Random.Range( 15000000,25000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(8,13);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 70 & rchker > 60) {
cmoney = UnityEngine.Random.Range( 15000000,30000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(8,13);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 80 & rchker > 70) {
cmoney =UnityEngine.Random.Range( 50000000,100000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(8,13);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 90 & rchker > 80) {
cmoney = UnityEngine.Random.Range( 100000000,200000000);
creputation++;
cfrating += 2;
// Range(15,16) can only return 15.
yaka = UnityEngine.Random.Range(15,16);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 100 & rchker > 90) {
cmoney = UnityEngine.Random.Range( 150000000,250000000);
creputation += 2;
cfrating += 2;
yaka = UnityEngine.Random.Range(15,20);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
}
if (person == personality.Chillout) {
if (rchker <= 30) {
cmoney = UnityEngine.Random.Range( 100000,1000000);
creputation -= 2;
cfrating--;
yaka = UnityEngine.Random.Range(5,10);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 40 & rchker > 30) {
cmoney = UnityEngine.Random.Range( 1000000,6000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(15,21);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
// Chillout splits 40–50 into two five-point bands, so a score of 43 earns 10–16 million and 47
// earns 25–36 million.
if (rchker <= 45 & rchker > 40) {
cmoney = UnityEngine.Random.Range( 10000000,16000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(15,21);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 50 & rchker > 45) {
cmoney = UnityEngine.Random.Range( 25000000,36000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(15,21);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 60 & rchker > 50) {
cmoney = UnityEngine.Random.Range( 35000000,56000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(15,21);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 70 & rchker > 60) {
cmoney =UnityEngine.Random.Range( 55000000,76000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(15,21);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 80 & rchker > 70) {
cmoney =UnityEngine.Random.Range( 100000000,180000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(15,21);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 90 & rchker > 80) {
cmoney = UnityEngine.Random.Range( 130000000,200000000);
creputation += 2;
cfrating += 2;
yaka = UnityEngine.Random.Range(17,25);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 100 & rchker > 90) {
cmoney = UnityEngine.Random.Range( 170000000,300000000);
creputation += 3;
cfrating += 3;
yaka = UnityEngine.Random.Range(21,30);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
}
if (person == personality.Growth) {
if (rchker <= 30) {
cmoney = UnityEngine.Random.Range( 100000,1000000);
creputation -= 2;
cfrating -= 2;
yaka = UnityEngine.Random.Range(5,10);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 40 & rchker > 30) {
cmoney = UnityEngine.Random.Range( 1000000,9000000);
creputation -= 2;
cfrating -= 2;
yaka = UnityEngine.Random.Range(5,10);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 50 & rchker > 40) {
cmoney = UnityEngine.Random.Range( 10000000,19000000);
creputation -= 2;
cfrating -= 2;
yaka = UnityEngine.Random.Range(5,10);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 60 & rchker > 50) {
cmoney = UnityEngine.Random.Range( 30000000,49000000);
creputation -= 2;
cfrating -= 2;
yaka = UnityEngine.Random.Range(5,10);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 70 & rchker > 60) {
cmoney = UnityEngine.Random.Range( 50000000,79000000);
creputation -= 2;
cfrating -= 2;
yaka = UnityEngine.Random.Range(5,10);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 80 & rchker > 70) {
cmoney = UnityEngine.Random.Range( 100000000,160000000);
creputation--;
cfrating++;
yaka = UnityEngine.Random.Range(15,17);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 90 & rchker >  80) {
cmoney = UnityEngine.Random.Range( 110000000,220000000);
creputation++;
cfrating++;
yaka = UnityEngine.Random.Range(15,21);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
if (rchker <= 100 & rchker > 90) {
cmoney = UnityEngine.Random.Range( 150000000,280000000);
creputation += 2;
cfrating += 2;
yaka = UnityEngine.Random.Range(25,27);
regressionpoint = cmoney * regression;
cmoney = cmoney - (int)regressionpoint;
}
}
// camount accumulates net revenue, while sales use a divisor of 49 per copy: a net of 900000 adds
// about 18367 copies to TotalSales, and totalcopies holds only this release's count.
camount += cmoney;
TotalSales += cmoney / 49;
totalcopies = cmoney / 49;
}
	/// <summary>
	/// Sets AvgReview to the mean revew across gque; when gque is empty, the earlier value is kept
	/// and no division by zero occurs.
	/// </summary>
	private void AvgChkr(){
		if (gque.Count > 0) {
			AvgReview = gque.Sum (x => x.revew);
			AvgReview = AvgReview / gque.Count;
		}
	}

	/// <summary>
	/// If any rival's score for week compechk - 1 is still 0, clears toadd and delay and sets
	/// tolaunch, so a single such rival is enough.
	/// </summary>
	private void WeekCheckFrst () {
		for (int a = 0; a < rivals.Count; a++) {
			// compechk must be at least 1 and no larger than WeekReview's length, or the index
			// goes out of range.
			if (rivals [a].GetComponent<company> ().WeekReview [compechk - 1] == 0) {
				toadd = 0;
				tolaunch = true;
				delay = false;
			}
		}
	}

	/// <summary>
	/// For each rival whose score for that week beats this company's rchker, sets delay and
	/// tolaunch and chooses a toadd delay by personality; because later rivals overwrite rivalpt
	/// and toadd, the last rival that qualifies decides the result.
	/// </summary>
	private void WeekChecker ()
	{
		for (int a = 0; a < rivals.Count; a++)
		{
			// The comparison is strict, so a rival that only ties rchker does not trigger a
			// reaction.
			if (rivals [a].GetComponent<company> ().WeekReview [compechk - 1] > rchker) {
				delay = true;
				rivalpt = rivals [a].GetComponent<company> ().WeekReview [compechk - 1];
				if (person == personality.Destructive) {
					if (rivalpt >= 85) {
						// Range(2,3) always returns 2, so a Destructive company adds 2 only when
						// the rival scored at least 85, and 0 otherwise.
						toadd = UnityEngine.Random.Range (2, 3);
					} else {
						toadd = 0;
					}
				}
				if (person == personality.Steady) {
					// On a coin flip a Steady company takes 2 or 3 and calls nameanddatesetter and
					// CompanyCalendar2; otherwise it adds 3 only when the rival scored above 75.
					rv = UnityEngine.Random.value > 0.5f;
					if (rv) {
						toadd = UnityEngine.Random.Range (2, 4);
						nameanddatesetter ();
						CompanyCalendar2 ();
					} else if (rivalpt > 75) {
						toadd = UnityEngine.Random.Range (3, 4);
					} else {
						toadd = 0;
					}
				}
				if (person == personality.Chillout) {
					// A Chillout company always takes 3 and makes both calls, once for every rival
					// that qualifies.
					toadd = UnityEngine.Random.Range (3, 4);
					nameanddatesetter ();
					CompanyCalendar2 ();
				}
				if (person == personality.Growth) {
					// Growth reschedules about 30% of the time with 3 or 4; otherwise a rival
					// above 80 gives 2 or 3, and anything lower gives 0.
					rv = UnityEngine.Random.value > 0.7f;
					if (rv) {
						toadd = UnityEngine.Random.Range (3, 5);
						nameanddatesetter ();
						CompanyCalendar2 ();
					} else if (rivalpt > 80) {
						toadd = UnityEngine.Random.Range (2, 4);
					} else {
						toadd = 0;
					}
				}
				// tolaunch is set for every qualifying rival, even when toadd ends at 0.
				tolaunch = true;
			}
		}
	}
}
