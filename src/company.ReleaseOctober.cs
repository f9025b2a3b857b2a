/*
 * Plans a company's October release slate once at least six games wait in gselllist. It first
 * reads the best review score that any of the four rivals holds in weeks 15 to 19, then moves
 * games from gselllist into gtmp according to the company's personality, stamping each with a week
 * in calendardate and calling AvgChkr after every move. If two or more games were picked, the
 * highest-reviewed one is announced, run through MOneyMaker, counted in the Game manager's genre
 * totals and queued in gque. The remaining picks go back to the end of gselllist.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine.UI;

public partial class company : MonoBehaviour {

	void Releasemanager10(){
		// Requiring six entries means that at most five removals still leave at least one game, so
		// the unchecked gselllist[0] reads in each branch stay in range.
		if ((gselllist.Count) >= 6 && Calendar.smonth == 10)
		{
			// Each rivalpt value is the highest WeekReview entry at one index across rivals[0] to
			// rivals[3], so rivals needs at least four objects carrying a company component.
			// Indexes 15 to 19 line up with the calendardate values written below.
			rivalpt1 = Mathf.Max (rivals[0].GetComponent<company>().WeekReview[15],rivals[1].GetComponent<company>().WeekReview[15],rivals[2].GetComponent<company>().WeekReview[15],rivals[3].GetComponent<company>().WeekReview[15]);
			rivalpt2 = Mathf.Max (rivals[0].GetComponent<company>().WeekReview[16],rivals[1].GetComponent<company>().WeekReview[16],rivals[2].GetComponent<company>().WeekReview[16],rivals[3].GetComponent<company>().WeekReview[16]);
			rivalpt3 = Mathf.Max (rivals[0].GetComponent<company>().WeekReview[17],rivals[1].GetComponent<company>().WeekReview[17],rivals[2].GetComponent<company>().WeekReview[17],rivals[3].GetComponent<company>().WeekReview[17]);
			rivalpt4 = Mathf.Max (rivals[0].GetComponent<company>().WeekReview[18],rivals[1].GetComponent<company>().WeekReview[18],rivals[2].GetComponent<company>().WeekReview[18],rivals[3].GetComponent<company>().WeekReview[18]);
			rivalpt5 = Mathf.Max (rivals[0].GetComponent<company>().WeekReview[19],rivals[1].GetComponent<company>().WeekReview[19],rivals[2].GetComponent<company>().WeekReview[19],rivals[3].GetComponent<company>().WeekReview[19]);
			// Destructive pass one: for each week where a rival beats the list's first entry, pick
			// the game whose review is nearest to that rival's score.
			if (person == personality.Destructive) {
				// gselllist[0] is re-read after every removal, so each week is compared against
				// whatever game is first at that moment.
				if (rivalpt1 > gselllist [0].revew) {
					// Example: with rivalpt1 = 80 and reviews 90, 78 and 70, the distances are 10,
					// 2 and 10, so 78 wins. On equal distances the strict less-than keeps y, the
					// later entry.
					var closest = gselllist.Aggregate((x, y) => Mathf.Abs (x.revew - rivalpt1) < Mathf.Abs (y.revew - rivalpt1) ? x : y);
					product1 = closest.id;
					// The picked game is located again by id. If ids repeat, FindIndex returns the
					// first match.
					product = gselllist.FindIndex (x => x.id == product1);
					// The week number written here is the same index that was used in WeekReview.
					gselllist [product].calendardate = 15;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					// AvgChkr runs after every change to the lists, not once at the end.
					AvgChkr ();
				}
				if (rivalpt2 > gselllist [0].revew) {
					var closest = gselllist.Aggregate((x, y) => Mathf.Abs (x.revew - rivalpt2) < Mathf.Abs (y.revew - rivalpt2) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex (x => x.id == product1);
					gselllist [product].calendardate = 16;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt3 > gselllist [0].revew) {
					var closest = gselllist.Aggregate((x, y) => Mathf.Abs (x.revew - rivalpt3) < Mathf.Abs (y.revew - rivalpt3) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex (x => x.id == product1);
					gselllist [product].calendardate = 17;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt4 > gselllist [0].revew) {
					var closest = gselllist.Aggregate((x, y) => Mathf.Abs (x.revew - rivalpt4) < Mathf.Abs (y.revew - rivalpt4) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex (x => x.id == product1);
					gselllist [product].calendardate = 18;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 > gselllist [0].revew) {
					var closest = gselllist.Aggregate((x, y) => Mathf.Abs (x.revew - rivalpt5) < Mathf.Abs (y.revew - rivalpt5) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex (x => x.id == product1);
					gselllist [product].calendardate = 19;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				// Second pass: for each week where no rival beats the current first entry, take
				// the middle game. Example: with 4 games left, Count / 2 = 2. Because the first
				// entry has changed since pass one, a week can receive games from both passes.
				if (gselllist.Count > 0 && rivalpt1 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 15;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (gselllist.Count > 0 && rivalpt2 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 16;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}	
				if (gselllist.Count > 0 && rivalpt3 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 17;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (gselllist.Count > 0 && rivalpt4 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 18;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (gselllist.Count > 0 && rivalpt5 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 19;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
			}
			// Steady always takes the first game for each week that a rival beats.
			if (person == personality.Steady) {
				if (rivalpt1 > gselllist [0].revew) {
					product = 0;
					gselllist [product].calendardate = 15;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}	
				if (rivalpt2 > gselllist [0].revew) {
					product = 0;
					gselllist [product].calendardate = 16;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}	
				if (rivalpt3 > gselllist [0].revew) {
					product = 0;
					gselllist [product].calendardate = 17;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt4 > gselllist [0].revew) {
					product = 0;
					gselllist [product].calendardate = 18;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 > gselllist [0].revew) {
					product = 0;
					gselllist [product].calendardate = 19;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				// This check has no Count guard, which is safe because at most five of the six or
				// more games can have been removed before it.
				if (rivalpt1 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 15;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (gselllist.Count > 0 && rivalpt2 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 16;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}	
				if (gselllist.Count > 0 && rivalpt3 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 17;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (gselllist.Count > 0 && rivalpt4 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 18;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (gselllist.Count > 0 && rivalpt5 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 19;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
			}
			// Chillout picks a random game for each week that a rival beats. The integer Range
			// excludes h, so with h = 5 the index is 0 to 4.
			if (person == personality.Chillout) {
				if (rivalpt1 > gselllist [0].revew) {
					var h = gselllist.Count;
					product = UnityEngine.Random.Range (0, h);
					gselllist [product].calendardate = 15;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}	
				if (rivalpt2 > gselllist [0].revew) {
					var h = gselllist.Count;
					product = UnityEngine.Random.Range (0, h);
					gselllist [product].calendardate = 16;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}	
				if (rivalpt3 > gselllist [0].revew) {
					var h = gselllist.Count;
					product = UnityEngine.Random.Range (0, h);
					gselllist [product].calendardate = 17;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt4 > gselllist [0].revew) {
					var h = gselllist.Count;
					product = UnityEngine.Random.Range (0, h);
					gselllist [product].calendardate = 18;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 > gselllist [0].revew) {
					var h = gselllist.Count;
					product = UnityEngine.Random.Range (0, h);
					gselllist [product].calendardate = 19;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				// Like the other personalities, Chillout then places the middle game in each week
				// that no rival beats.
				if (rivalpt1 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 15;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (gselllist.Count > 0 && rivalpt2 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 16;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}	
				if (gselllist.Count > 0 && rivalpt3 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 17;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (gselllist.Count > 0 && rivalpt4 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 18;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (gselllist.Count > 0 && rivalpt5 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 19;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
			}
			// Growth only fills weeks that no rival beats, each time with the middle game. Weeks
			// where a rival wins get nothing.
			if (person == personality.Growth) {
				if (rivalpt1 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 15;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt2 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 16;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}	
				if (rivalpt3 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 17;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt4 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 18;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 <= gselllist [0].revew) {
					product = gselllist.Count / 2;
					gselllist [product].calendardate = 19;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
			}
			// The announcement needs at least two picks. With zero or one pick, nothing below runs
			// and gtmp keeps its contents.
			if (gtmp.Count > 1) {
				// Sorting ascending by review puts the best game last. Example: reviews 60, 85 and
				// 72 become 60, 72, 85, and product = 2 selects the 85.
				gtmp = gtmp.OrderBy (x => x.revew).ToList ();
				product = gtmp.Count - 1;
				nameanddatesetter12 ();
				CompanyCalendar13 ();
				Creleasedate.SetActive (true);
				// The integer Range excludes its upper bound, so any entry of NRealeseDate can be
				// chosen, which requires the list to be non-empty.
				Creleasedate.GetComponentInChildren<Text> ().text = gameObject.name + NRealeseDate[UnityEngine.Random.Range(0,NRealeseDate.Count)];
				// nama is read after nameanddatesetter12 and CompanyCalendar13 have run, and slot
				// 14 of NewsContentCompany is overwritten on each announcement.
				NewsContentCompany [14] = gameObject.name + " has announced that " + gtmp [product].name + " will launch in " + nama + ".";
				MOneyMaker ();
				// compechk and totalcopies are this company's own fields, copied onto the game
				// right after MOneyMaker runs.
				gtmp [product].compechk = compechk;
				gtmp [product].mearn = totalcopies;
				// Genre tallies match exact, case-sensitive strings against gp slots 0 to 6. A
				// genre that matches none of them adds to no total.
				if (gtmp [product].generr == "Action") {
					GameManager.GetComponent<Game> ().gp [0].rvew += gtmp [product].revew;
					GameManager.GetComponent<Game> ().gp [0].gamecount++;
					GameManager.GetComponent<Game> ().act++;
				}
				if (gtmp [product].generr == "Adventure") {
					GameManager.GetComponent<Game> ().gp [1].rvew += gtmp [product].revew;
					GameManager.GetComponent<Game> ().gp [1].gamecount++;
					GameManager.GetComponent<Game> ().adv++;
				}
				if (gtmp [product].generr == "Rpg") {
					GameManager.GetComponent<Game> ().gp [2].rvew += gtmp [product].revew;
					GameManager.GetComponent<Game> ().gp [2].gamecount++;
					GameManager.GetComponent<Game> ().rpg++;
				}
				if (gtmp [product].generr == "Simulation") {
					GameManager.GetComponent<Game> ().gp [3].rvew += gtmp [product].revew;
					GameManager.GetComponent<Game> ().gp [3].gamecount++;
					GameManager.GetComponent<Game> ().sim++;
				}
				if (gtmp [product].generr == "Strategy") {
					GameManager.GetComponent<Game> ().gp [4].rvew += gtmp [product].revew;
					GameManager.GetComponent<Game> ().gp [4].gamecount++;
					GameManager.GetComponent<Game> ().stra++;
				}
				if (gtmp [product].generr == "Casual") {
					GameManager.GetComponent<Game> ().gp [5].rvew += gtmp [product].revew;
					GameManager.GetComponent<Game> ().gp [5].gamecount++;
					GameManager.GetComponent<Game> ().caual++;
				}
				if (gtmp [product].generr == "Sports") {
					GameManager.GetComponent<Game> ().gp [6].rvew += gtmp [product].revew;
					GameManager.GetComponent<Game> ().gp [6].gamecount++;
					GameManager.GetComponent<Game> ().sport++;
				}
				// The winner moves to gque, and the other picks are appended to the end of
				// gselllist, keeping the calendardate values set above. gtmp is then cleared so
				// the next run starts empty.
				gque.Add (gtmp [product]);
				gtmp.RemoveAt (product);
				gselllist.AddRange (gtmp);
				gtmp.Clear ();
				AvgChkr ();
			}
		}
	}
}
