/*
 * Schedules a company's game releases for calendar slots 35 to 39 in month 2. It compares the
 * company's unreleased titles in gselllist with the best weekly review that any of four rivals
 * holds in each slot. ReleaseManager2 sorts gselllist by review. Depending on the company's
 * personality, it moves chosen titles into gtmp with a calendardate set. It then launches only the
 * highest-reviewed title in gtmp through nameanddatesetter12, CompanyCalendar13, MOneyMaker and
 * AvgChkr, records its earnings and genre tallies on the Game component, moves it to gque and
 * returns the rest of gtmp to gselllist.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Advertisements;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
//Company Class Contain prefab instials,launching,selling and release refund for 

public partial class company : MonoBehaviour {

  
	/// <summary>
	/// Runs only when at least six titles are waiting and Calendar.smonth is 2; otherwise nothing
	/// changes. Every pick depends on gselllist staying sorted ascending, so index 0 holds the
	/// lowest review, and each step sees the list as the earlier steps left it.
	/// </summary>
	private void ReleaseManager2(){


			// The six-title minimum keeps the list from running empty: any personality's first
			// group of checks removes at most five titles, so the unguarded middle pick that
			// follows still finds at least one.
			if(gselllist.Count >= 6)
			{
			//ReSorting Selling list for acending to inorder to sales
				gselllist = gselllist.OrderBy(x=>x.revew).ToList();
//February
				if(Calendar.smonth == 2) {
//week review for rival company for company sales

					rivalpt1 = Mathf.Max (new[] {  rivals [0].GetComponent<company> ().WeekReview [35], rivals [1].GetComponent<company> ().WeekReview [35], rivals [2].GetComponent<company> ().WeekReview [35], rivals [3].GetComponent<company> ().WeekReview [35] });
					// Each rivalpt is the highest WeekReview value among the four rivals for one
					// slot, from 35 for rivalpt1 through 39 for rivalpt5.
					rivalpt2 = Mathf.Max (new[] {  rivals [0].GetComponent<company> ().WeekReview [36], rivals [1].GetComponent<company> ().WeekReview [36], rivals [2].GetComponent<company> ().WeekReview [36], rivals [3].GetComponent<company> ().WeekReview [36] });
					rivalpt3 = Mathf.Max (new[] {  rivals [0].GetComponent<company> ().WeekReview [37], rivals [1].GetComponent<company> ().WeekReview [37], rivals [2].GetComponent<company> ().WeekReview [37], rivals [3].GetComponent<company> ().WeekReview [37] });
					rivalpt4 = Mathf.Max (new[] {  rivals [0].GetComponent<company> ().WeekReview [38], rivals [1].GetComponent<company> ().WeekReview [38], rivals [2].GetComponent<company> ().WeekReview [38], rivals [3].GetComponent<company> ().WeekReview [38] });
					rivalpt5 = Mathf.Max (new[] {  rivals [0].GetComponent<company> ().WeekReview [39], rivals [1].GetComponent<company> ().WeekReview [39], rivals [2].GetComponent<company> ().WeekReview [39], rivals [3].GetComponent<company> ().WeekReview [39] });

					//First Company Type for sales Consider Rvew of rival company and find the closet one. Then Releas on that particular day.
					if (person == personality.Destructive) {
						//week 1
						if (rivalpt1 > gselllist [ 0].revew) {

							// Aggregate keeps x only when it is strictly closer to the rival peak,
							// so on a tie the later, higher-reviewed title wins. Example: reviews
							// 40, 55, 60, 72, 80, 90 with rivalpt1 70 give distances 30, 15, 10,
							// 2, 10, 20, so 72 goes to slot 35; if only 60 and 80 were listed,
							// both at distance 10, 80 would be taken.
							companyasset myFoo = gselllist.Aggregate((x, y) => Math.Abs(x.revew - rivalpt1) < Math.Abs(y.revew - rivalpt1) ? x : y);





							product1 = myFoo.id;

							// The index is looked up again by id because Aggregate returns the
							// object, not its position; if two titles share an id, the first one
							// in sorted order is the one moved.
							product = gselllist.FindIndex (x => x.id == product1);


							// The date is set and the title copied to gtmp before RemoveAt, which
							// shifts every later title down one index.
							gselllist [product].calendardate = 35;
							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);
						}//week 2
						// This compares against the current lowest title, which may have changed
						// if the slot 35 step removed index 0.
						if (rivalpt2 > gselllist [0].revew) {


							// Same closest-review rule, measured against slot 36's peak over the
							// titles still listed.
							companyasset closest = gselllist.Aggregate((x, y) => Math.Abs(x.revew - rivalpt2) < Math.Abs(y.revew - rivalpt2) ? x : y);






							product1 = closest.id;

							product = gselllist.FindIndex (x => x.id == product1);



							gselllist [product].calendardate = 36;
							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);
						}//week 3
						if (rivalpt3 > gselllist [0].revew) {

							companyasset closest = gselllist.Aggregate((x, y) => Math.Abs(x.revew - rivalpt3) < Math.Abs(y.revew - rivalpt3) ? x : y);






							product1 = closest.id;

							product = gselllist.FindIndex (x => x.id == product1);

							gselllist [product].calendardate = 37;


							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);
						}//week 4
						if (rivalpt4 > gselllist [0].revew) {

							companyasset closest = gselllist.Aggregate((x, y) => Math.Abs(x.revew - rivalpt4) < Math.Abs(y.revew - rivalpt4) ? x : y);






							product1 = closest.id;

							product = gselllist.FindIndex (x => x.id == product1);

							gselllist [product].calendardate = 38;


							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);
						}//week 5
						if (rivalpt5 > gselllist [0].revew) {

							companyasset closest = gselllist.Aggregate((x, y) => Math.Abs(x.revew - rivalpt5) < Math.Abs(y.revew - rivalpt5) ? x : y);






							product1 = closest.id;

							product = gselllist.FindIndex (x => x.id == product1);

							gselllist [product].calendardate = 39;


							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);


						}
						// Second pass: each slot whose rival peak does not exceed the current
						// lowest review gets the middle title. These checks run on the list the
						// first pass left, so one slot can receive a title from both passes. With
						// six titles left, Count / 2 is 3, the fourth-lowest review.
						if(rivalpt1 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 35;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew){
							// Each earlier middle pick removed a title, so the Count check stops
							// indexing into an empty list and skips the remaining slots once
							// nothing is left.
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 36;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 37;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 38;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 39;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}								
					}
					// When the rival peak is higher, Steady takes the lowest-reviewed title at
					// index 0.
					if (person == personality.Steady) {
						// Each check reads the lowest review as it stands, so after a title is
						// taken the next slot compares against the next-lowest one.
						if (rivalpt1 > gselllist [0].revew) {
							product = 0;

							gselllist [product].calendardate = 35;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);


						}
						if (rivalpt2 > gselllist [ 0].revew) {
							product = 0;

							gselllist [product].calendardate = 36;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);


						}
						if (rivalpt3 > gselllist [0].revew) {
							product = 0;

							gselllist [product].calendardate = 37;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);

						
						}
						if (rivalpt4 > gselllist [ 0].revew) {
							product = 0;

							gselllist [product].calendardate = 38;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);

						}
						if (rivalpt5 > gselllist [0].revew) {
							product = 0;

							gselllist [product].calendardate = 39;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);


						}
						if(rivalpt1 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 35;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 36;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 37;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 38;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 39;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}	
					}
					//Choose Selling Game at random.
					if (person == personality.Chillout) {
						if (rivalpt1 > gselllist [0].revew) {
							int number = gselllist.Count;
							// Random.Range with int bounds excludes the upper bound, so any index
							// from 0 to Count - 1 can be chosen, however far its review is from
							// the rival peak.
							product = UnityEngine.Random.Range (0, number); 

							gselllist [product].calendardate = 35;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);



						}
						if (rivalpt2 > gselllist [ 0].revew) {
							int number = gselllist.Count;
							product = UnityEngine.Random.Range (0, number); 

							gselllist [product].calendardate = 36;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);

						}
						if (rivalpt3 > gselllist [0].revew) {
							int number = gselllist.Count;
							product = UnityEngine.Random.Range (0, number); 

							gselllist [product].calendardate = 37;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);


						}
						if (rivalpt4 > gselllist [ 0].revew) {
							int number = gselllist.Count;
							product = UnityEngine.Random.Range (0, number); 

							gselllist [product].calendardate = 38;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);

						}
						if (rivalpt5 > gselllist [0].revew) {
							int number = gselllist.Count;
							product = UnityEngine.Random.Range (0, number); 

							gselllist [product].calendardate = 39;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);

						}
						// Same middle-title pass as the other personalities, run after the random
						// picks have shortened the list.
						if(rivalpt1 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 35;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 36;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 37;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 38;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}if(gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew){
							product = gselllist.Count / 2;

							gselllist[product].calendardate = 39;

							gtmp.Add(gselllist[product]);
							gselllist.RemoveAt(product);


						}
					}//Groth Attiitude
					// Growth has no closest or lowest pick: it schedules the middle title only for
					// slots where its lowest review already reaches the rival peak. At most five
					// titles leave a list of six or more, so these checks need no Count guard.
					if (person == personality.Growth) {
						if (rivalpt1 <= gselllist [0].revew) {
							product = gselllist.Count / 2;

							gselllist [product].calendardate = 35;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);


						}
						if (rivalpt2 <= gselllist [0].revew) {
							product = gselllist.Count / 2;

							gselllist [product].calendardate = 36;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);


						}
						if (rivalpt3 <= gselllist [0].revew) {
							product = gselllist.Count / 2;

							gselllist [product].calendardate = 37;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);


						}
						if (rivalpt4 <= gselllist [ 0].revew) {
							product = gselllist.Count / 2;

							gselllist [product].calendardate = 38;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);


						}
						if (rivalpt5 <= gselllist [ 0].revew) {
							product = gselllist.Count / 2;

							gselllist [product].calendardate = 39;

							gtmp.Add (gselllist [product]);
							gselllist.RemoveAt (product);

						}
						}
//Game Launching releasedate largest revew game will relse forth to in sorted forther
						if (gtmp.Count > 1) {
							// Reached only when at least two titles were scheduled; with one or
							// none the block is skipped and gtmp keeps what it holds. Sorting
							// ascending puts the highest review at Count - 1, so with gtmp reviews
							// 60, 72, 90 the title at index 2, reviewed 90, is launched.
							gtmp = gtmp.OrderBy (x => x.revew).ToList ();
							product = gtmp.Count - 1;




//Naming of Sales week
							nameanddatesetter12 ();
//New release day the day of Future Calendar
							CompanyCalendar13 ();
//Newss content for the release
							Creleasedate.SetActive (true);

							// NRealeseDate must hold at least one entry; with an empty list the
							// range is 0 to 0 and the index lookup fails.
							Creleasedate.GetComponentInChildren<Text> ().text = this.gameObject.name + NRealeseDate [UnityEngine.Random.Range (0, NRealeseDate.Count)];
							// nama is read after nameanddatesetter12 and CompanyCalendar13 have
							// run, so the announcement uses whatever value those calls leave.
							NewsContentCompany[14] = this.gameObject.name + " has announced that "+ gtmp [product].name + " will launch in " + nama+".";
							// MOneyMaker runs before compechk and totalcopies are copied into the
							// title, so the title stores their values as they stand after that
							// call.
							MOneyMaker ();
							//total earn 
							gtmp [product].compechk = compechk;

							gtmp [product].mearn = totalcopies;
							// Each genre string maps to a fixed gp slot, 0 for Action through 6
							// for Sports; the title's review and one to the count are added there
							// and to the matching per-genre counter. A genre matching none of the
							// seven strings updates no tally.
							if (gtmp[product].generr == "Action") {
								GameManager.GetComponent<Game> ().gp[0].rvew += gtmp[product].revew;
								GameManager.GetComponent<Game> ().gp[0].gamecount += 1;
								GameManager.GetComponent<Game> ().act += 1;

							}
							if (gtmp[product].generr == "Adventure") {

								GameManager.GetComponent<Game> ().gp[1].rvew += gtmp[product].revew;
								GameManager.GetComponent<Game> ().gp[1].gamecount += 1;
								GameManager.GetComponent<Game> ().adv += 1;
							}
							if (gtmp[product].generr == "Rpg") {
								GameManager.GetComponent<Game> ().gp[2].rvew += gtmp[product].revew;
								GameManager.GetComponent<Game> ().gp[2].gamecount += 1;
								GameManager.GetComponent<Game> ().rpg += 1;
							}
							if (gtmp[product].generr == "Simulation") {
								GameManager.GetComponent<Game> ().gp[3].rvew += gtmp[product].revew;
								GameManager.GetComponent<Game> ().gp[3].gamecount += 1;
								GameManager.GetComponent<Game> ().sim += 1;
							}
							if (gtmp[product].generr == "Strategy") {
								GameManager.GetComponent<Game> ().gp[4].rvew += gtmp[product].revew;
								GameManager.GetComponent<Game> ().gp[4].gamecount += 1;
								GameManager.GetComponent<Game> ().stra += 1;
							}
							if (gtmp[product].generr == "Casual") {
								GameManager.GetComponent<Game> ().gp[5].rvew += gtmp[product].revew;
								GameManager.GetComponent<Game> ().gp[5].gamecount += 1;
								GameManager.GetComponent<Game> ().caual += 1;
							}
							if (gtmp[product].generr == "Sports") {
								GameManager.GetComponent<Game> ().gp[6].rvew += gtmp[product].revew;
								GameManager.GetComponent<Game> ().gp[6].gamecount += 1;
								GameManager.GetComponent<Game> ().sport += 1;
							}
//Moving to Inapp 
							gque.Add (gtmp [product]);
							gtmp.RemoveAt (product);
							//Rest Other  back to company libaray
//Company Game one will Company Sold.
							gselllist.AddRange (gtmp); // move all objects of gtmp too M list
							gtmp.Clear (); // remove all objects from gtmp
							// AvgChkr runs last, after gselllist again holds every title that was
							// not launched.
							AvgChkr ();
						}	
					}
			}
		}
}
