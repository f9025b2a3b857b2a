/*
 * Plans a company's November releases and dispatches the monthly release handlers. Releasemanager
 * picks the handler that matches Calendar.smonth. The November handler reads the rivals' best
 * weekly review scores for weeks 20 to 24 and, according to the company's personality, moves games
 * from gselllist into gtmp with one of those weeks as calendardate. It then announces the
 * highest-reviewed game in gtmp, records its sales and genre figures, queues it in gque and
 * returns the rest of gtmp to gselllist. AvgChkr is called after every move of a game between
 * lists.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using System.Collections.Generic;
using System.Linq;


public partial class company:MonoBehaviour{


	/// <summary>
	/// Does nothing unless gselllist holds at least six games and the calendar month is November,
	/// so calling it in another month has no effect. Each personality branch tests each of the five
	/// weeks twice, once with &gt; and once with &lt;=. For each week one of the two tests normally
	/// holds, so one game is moved per week. The moves gather candidates in gtmp, and the closing
	/// block picks the one to announce.
	/// </summary>
	void Releasemanager11()
	{
		// Requiring six games means five removals still leave gselllist[0] readable for the later
		// comparisons.
		if (gselllist.Count >= 6 && Calendar.smonth == 11) 
		{
			// rivalpt1..rivalpt5 are the highest WeekReview entries at indices 20..24 across
			// rivals 0 to 3. For example, if the rivals hold 5, 7, 6 and 4 at index 20, rivalpt1
			// is 7. The rivals array must hold at least four objects, and each must carry a
			// company component.
			rivalpt1 = Mathf.Max (rivals [0].GetComponent<company> ().WeekReview [20], rivals [1].GetComponent<company> ().WeekReview [20], rivals [2].GetComponent<company> ().WeekReview [20], rivals [3].GetComponent<company> ().WeekReview [20]);
			rivalpt2 = Mathf.Max (rivals [0].GetComponent<company> ().WeekReview [21], rivals [1].GetComponent<company> ().WeekReview [21], rivals [2].GetComponent<company> ().WeekReview [21], rivals [3].GetComponent<company> ().WeekReview [21]);
			rivalpt3 = Mathf.Max (rivals [0].GetComponent<company> ().WeekReview [22], rivals [1].GetComponent<company> ().WeekReview [22], rivals [2].GetComponent<company> ().WeekReview [22], rivals [3].GetComponent<company> ().WeekReview [22]);
			rivalpt4 = Mathf.Max (rivals [0].GetComponent<company> ().WeekReview [23], rivals [1].GetComponent<company> ().WeekReview [23], rivals [2].GetComponent<company> ().WeekReview [23], rivals [3].GetComponent<company> ().WeekReview [23]);
			rivalpt5 = Mathf.Max (rivals [0].GetComponent<company> ().WeekReview [24], rivals [1].GetComponent<company> ().WeekReview [24], rivals [2].GetComponent<company> ().WeekReview [24], rivals [3].GetComponent<company> ().WeekReview [24]);

	// Whether or not a rival beats gselllist[0].revew, the branch taken for a week moves the
	// current last entry of gselllist. The review of the moved game plays no part in the choice.
	if (person == personality.Destructive)
			{
				// gselllist[0] is read again at each test, so the comparison uses whatever game is
				// first in the list after earlier removals and AvgChkr calls.
				if (rivalpt1 > gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 20;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt2 > gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 21;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt3 > gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 22;
						gtmp.Add (gselllist [product]);
						gselllist.RemoveAt (product);
						AvgChkr ();
					}
				if (rivalpt4 > gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 23;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 > gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 24;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				// These tests catch every week for which the > test above did not move a game.
				// Both paths set the same calendardate on the last entry.
				if (rivalpt1 <= gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 20;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt2 <= gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 21;
						gtmp.Add (gselllist [product]);
						gselllist.RemoveAt (product);
						AvgChkr ();
					}
				if (rivalpt3 <= gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 22;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt4 <= gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 23;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 <= gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 24;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
			}
		
			// Unlike the Destructive branch, a week where a rival beats the lead review gets the
			// game whose review is nearest that rival's peak, rather than the last game.
			if (person == personality.Steady)
			{
				// The lead review is captured once, so for each week exactly one of the > and <=
				// tests holds, even after removals change gselllist[0].
				var leadrevew = gselllist [0].revew;
				if (rivalpt1 > leadrevew) {
					// Aggregate keeps x only when it is strictly closer to the target, so on a tie
					// the later game wins. For example, with rivalpt1 = 7 and reviews 6 and 8 in
					// that order, both are 1 away and the game with review 8 is chosen. gselllist
					// is never empty here, because at most four games have been removed from at
					// least six.
					var closestgame= gselllist.Aggregate((x,y)=>Mathf.Abs(x.revew - rivalpt1)<Mathf.Abs(y.revew - rivalpt1)? x : y);
					product1 = closestgame.id;
					// The index is looked up again by id. If two games share an id, FindIndex
					// returns the first of them, which may not be the game Aggregate chose.
					product=gselllist.FindIndex(x=> x.id==product1);
					gselllist [product].calendardate = 20;
					gtmp.Add (gselllist [product]);
					// Removing the closest game can remove gselllist[0], so the weekly
					// comparisons use the review read before any removal.
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt2 > leadrevew) {
					var closestgame= gselllist.Aggregate((x,y)=>Mathf.Abs(x.revew - rivalpt2)<Mathf.Abs(y.revew - rivalpt2)? x : y);
					product1 = closestgame.id;
					product=gselllist.FindIndex(x=> x.id==product1);
					gselllist [product].calendardate = 21;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt3 > leadrevew) {
					var closestgame= gselllist.Aggregate((x,y)=>Mathf.Abs(x.revew - rivalpt3)<Mathf.Abs(y.revew - rivalpt3)? x : y);
					product1 = closestgame.id;
					product=gselllist.FindIndex(x=> x.id==product1);
					gselllist [product].calendardate = 22;
						gtmp.Add (gselllist [product]);
						gselllist.RemoveAt (product);
						AvgChkr ();
					}
				if (rivalpt4 > leadrevew) {
					var closestgame= gselllist.Aggregate((x,y)=>Mathf.Abs(x.revew - rivalpt4)<Mathf.Abs(y.revew - rivalpt4)? x : y);
					product1 = closestgame.id;
					product=gselllist.FindIndex(x=> x.id==product1);
					gselllist [product].calendardate = 23;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 > leadrevew) {
					var closestgame= gselllist.Aggregate((x,y)=>Mathf.Abs(x.revew - rivalpt5)<Mathf.Abs(y.revew - rivalpt5)? x : y);
					product1 = closestgame.id;
					product=gselllist.FindIndex(x=> x.id==product1);
					gselllist [product].calendardate = 24;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				// Weeks where no rival beat the captured lead review take the current last game,
				// as in the other personalities.
				if (rivalpt1 <= leadrevew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 20;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt2 <= leadrevew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 21;
						gtmp.Add (gselllist [product]);
						gselllist.RemoveAt (product);
						AvgChkr ();
					}
				if (rivalpt3 <= leadrevew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 22;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt4 <= leadrevew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 23;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 <= leadrevew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 24;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
			}
		
			// Follows the same steps as the Destructive branch: every week takes the last game of
			// gselllist, and gselllist[0] is re-read at each test.
			if (person == personality.Chillout) {
				if (rivalpt1 > gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 20;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt2 > gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 21;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt3 > gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 22;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt4 > gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 23;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 > gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 24;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt1 <= gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 20;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt2 <= gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 21;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt3 <= gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 22;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt4 <= gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 23;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 <= gselllist [0].revew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 24;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
			}
			// Follows the same steps as the Steady branch: a fixed lead review, the nearest-review
			// game for weeks a rival wins, and the last game otherwise.
			if (person == personality.Growth) {
				var leadrevew = gselllist [0].revew;
				if (rivalpt1 > leadrevew) {
						var closestgame= gselllist.Aggregate((x,y)=>Mathf.Abs(x.revew - rivalpt1)<Mathf.Abs(y.revew - rivalpt1)? x : y);
						product1 = closestgame.id;
						product=gselllist.FindIndex(x=> x.id==product1);
					gselllist [product].calendardate = 20;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt2 > leadrevew) {
						var closestgame= gselllist.Aggregate((x,y)=>Mathf.Abs(x.revew - rivalpt2)<Mathf.Abs(y.revew - rivalpt2)? x : y);
						product1 = closestgame.id;
						product=gselllist.FindIndex(x=> x.id==product1);
					gselllist [product].calendardate = 21;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt3 > leadrevew) {
						var closestgame= gselllist.Aggregate((x,y)=>Mathf.Abs(x.revew - rivalpt3)<Mathf.Abs(y.revew - rivalpt3)? x : y);
						product1 = closestgame.id;
						product=gselllist.FindIndex(x=> x.id==product1);
					gselllist [product].calendardate = 22;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt4 > leadrevew) {
						var closestgame= gselllist.Aggregate((x,y)=>Mathf.Abs(x.revew - rivalpt4)<Mathf.Abs(y.revew - rivalpt4)? x : y);
						product1 = closestgame.id;
						product=gselllist.FindIndex(x=> x.id==product1);
					gselllist [product].calendardate = 23;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 > leadrevew) {
						var closestgame= gselllist.Aggregate((x,y)=>Mathf.Abs(x.revew - rivalpt5)<Mathf.Abs(y.revew - rivalpt5)? x : y);
						product1 = closestgame.id;
						product=gselllist.FindIndex(x=> x.id==product1);
					gselllist [product].calendardate = 24;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt1 <= leadrevew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 20;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt2 <= leadrevew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 21;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt3 <= leadrevew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 22;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt4 <= leadrevew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 23;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
				if (rivalpt5 <= leadrevew) {
					product = gselllist.Count - 1;
					gselllist [product].calendardate = 24;
					gtmp.Add (gselllist [product]);
					gselllist.RemoveAt (product);
					AvgChkr ();
				}
			}
			// An announcement needs at least two candidates in gtmp. With one or none, the games
			// stay in gtmp and nothing is queued.
			if (gtmp.Count > 1) {
				// After an ascending sort by review, the last index holds the highest-reviewed
				// candidate, and that game is the one announced.
				gtmp = gtmp.OrderBy (x => x.revew).ToList ();
				// product now indexes gtmp, not gselllist, for the rest of this block and for the
				// helper calls that follow.
				product = gtmp.Count - 1;
				nameanddatesetter12 ();
				CompanyCalendar13 ();
				Creleasedate.SetActive (true);
				// Random.Range with int bounds excludes the upper bound, so any index into a
				// non-empty NRealeseDate is valid. The shown text is the company's object name
				// followed by that entry.
				Creleasedate.GetComponentInChildren<Text> ().text = gameObject.name + NRealeseDate [UnityEngine.Random.Range (0, NRealeseDate.Count)];
				// The announcement text uses nama, which is read after nameanddatesetter12 and
				// CompanyCalendar13 have run.
				NewsContentCompany [14] = gameObject.name + " has announced that " + gtmp [product].name + " will launch in " + nama + ".";

				// The values copied into the game on the next lines are read from the fields
				// compechk and totalcopies right after MOneyMaker returns.
				MOneyMaker ();
                gtmp [product].compechk = compechk;
                gtmp [product].mearn = totalcopies;
				// The genre string must match exactly. Action through Sports map to gp indices 0
				// to 6, and each match adds the game's review to that slot's total and bumps both
				// its game count and the genre's own counter. Any other genre string updates no
				// statistics.
				if (gtmp [product].generr == "Action") {
					GameManager.GetComponent<Game> ().gp [0].rvew += gtmp [product].revew;
					GameManager.GetComponent<Game> ().gp [0].gamecount++;
					GameManager.GetComponent<Game> ().act++;
				}
				if (gtmp [product].generr == "Adventure") {
					GameManager.GetComponent<Game> ().gp [1].rvew += gtmp [product].revew;
					GameManager.GetComponent<Game> ().gp [1].gamecount++;
					GameManager.GetComponent<Game> ().adv ++;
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
					GameManager.GetComponent<Game> ().sport ++;
				}



				// The announced game is queued before it is removed by index. The remaining
				// candidates go back to gselllist keeping their calendardate, and gtmp is emptied
				// for the next run.
				gque.Add (gtmp [product]);
				gtmp.RemoveAt (product);
				gselllist.AddRange (gtmp); 
				gtmp.Clear ();
				AvgChkr ();
			}
		}
	}


	/// <summary>
	/// Runs the release handler for the current calendar month. Each of months 1 to 12 has its own
	/// handler, and any other value of Calendar.smonth calls none.
	/// </summary>
	void Releasemanager()
	{
		
		// Each month is tested with its own if rather than else-if, so every test is evaluated on
		// each call.
		if (Calendar.smonth == 1)
		{
			ReleaseManager1 ();
			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}
		if (Calendar.smonth == 2)
		{
			ReleaseManager2 ();
			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}


		if (Calendar.smonth == 3)
		{
			ReleaseManager3 ();
			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}

		if (Calendar.smonth == 4)
		{
			ReleaseManager4 (); 
			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}

	 
		if (Calendar.smonth == 5)
		{
			Releasemanager5 ();

			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}
		


		if (Calendar.smonth == 6)
		{
			Releasemanager6 (); 
			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}

		if (Calendar.smonth == 7)
		{
			Releasemanager7 (); 
			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}

		if (Calendar.smonth == 8)
		{
			Releasemanager8 (); 
			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}

		if (Calendar.smonth == 9)
		{
			Releasemanager9 (); 
			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}

		if (Calendar.smonth == 10)
		{
			Releasemanager10 ();
			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}

		// Releasemanager11 checks the month again itself, and it also needs at least six games in
		// gselllist before it does anything.
		if (Calendar.smonth == 11)
		{
			Releasemanager11 ();

			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}
		if (Calendar.smonth == 12)
		{
			Releasemanager12 ();
			var isAMeteorApproaching = UnityEngine.Random.value < 0.5;
		}

	}

}
