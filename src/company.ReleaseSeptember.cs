/*
 * Each September, this code picks which of the company's pending titles are lined up against the
 * strongest rival scores in slots 10 to 14, then announces one of them. Each slot's rival figure
 * is the highest WeekReview entry among four rivals. The company's personality decides how
 * candidates are moved from gselllist into gtmp and stamped with that slot in calendardate. Once
 * two or more are gathered, the one with the highest revew is announced, added to sales and genre
 * totals, and queued in gque, while the rest go back to gselllist. AvgChkr is called after every
 * move between lists.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Linq;

public partial class company : MonoBehaviour {

	/// <summary>
	/// When the guard below fails, nothing in this method runs and all lists and fields stay as
	/// they were.
	/// </summary>
	private void Releasemanager9()
	{        
		// Six or more candidates means the first group of up to five unchecked removals under each
		// personality always leaves at least one item for the gselllist[0] reads that follow.
		if ((gselllist.Count >= 6)&&(Calendar.smonth == 9))
		{

			// Each slot takes the highest value any of the four rivals holds at that WeekReview
			// index; for example, entries 62, 80, 45 and 71 at index 10 give rivalpt1 = 80. Only
			// rivals 0 to 3 are read, so rivals needs at least four entries, each carrying a
			// company component.
			rivalpt1 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[10],rivals[1].GetComponent<company>().WeekReview[10],rivals[2].GetComponent<company>().WeekReview[10],rivals[3].GetComponent<company>().WeekReview[10]);
			rivalpt2 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[11],rivals[1].GetComponent<company>().WeekReview[11],rivals[2].GetComponent<company>().WeekReview[11],rivals[3].GetComponent<company>().WeekReview[11]);
			rivalpt3 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[12],rivals[1].GetComponent<company>().WeekReview[12],rivals[2].GetComponent<company>().WeekReview[12],rivals[3].GetComponent<company>().WeekReview[12]);
			rivalpt4 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[13],rivals[1].GetComponent<company>().WeekReview[13],rivals[2].GetComponent<company>().WeekReview[13],rivals[3].GetComponent<company>().WeekReview[13]);
			rivalpt5 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[14],rivals[1].GetComponent<company>().WeekReview[14],rivals[2].GetComponent<company>().WeekReview[14],rivals[3].GetComponent<company>().WeekReview[14]);

			// For each slot where a rival beats the current first candidate, the candidate whose
			// revew lies nearest that rival score is sent into that slot.
			if (person == personality.Destructive)
		    {
				// gselllist[0] is read again after every removal, so each test compares against
				// whichever item is first at that moment.
				if (rivalpt1 > gselllist[0].revew)
				{
					// Aggregate keeps the closer item of each pair and, on a tie, the later one.
					// For example, revews 40, 55 and 70 against a rival score of 60 give distances
					// 20, 5 and 10, so 55 is chosen.
					companyasset h = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt1) < Mathf.Abs(y.revew - rivalpt1) ? x : y);
					product1 = h.id;
					// The index is looked up by id because Aggregate returns only the item; if two
					// items share an id, FindIndex returns the first of them.
					product = gselllist.FindIndex(x => x.id == product1);
					// The slot number written into calendardate is the same WeekReview index the
					// rival score came from.
					gselllist[product].calendardate = 10;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}

				if (rivalpt2 > gselllist[0].revew)
				{
					companyasset i = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt2) < Mathf.Abs(y.revew - rivalpt2) ? x : y);
					product1 = i.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 11;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt3 > gselllist[0].revew)
				{
					companyasset j = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt3) < Mathf.Abs(y.revew - rivalpt3) ? x : y);
					product1 = j.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 12;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt4 > gselllist[0].revew)
				{
					companyasset k = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt4) < Mathf.Abs(y.revew - rivalpt4) ? x : y);
					product1 = k.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 13;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt5 > gselllist[0].revew)
				{
					companyasset l = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt5) < Mathf.Abs(y.revew - rivalpt5) ? x : y);
					product1 = l.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 14;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				// In this second pass, slots where the first candidate is at least as strong get
				// the middle item, index Count/2; with 7 items left, that is index 3. Because the
				// first item changes between tests, a slot can match in both passes and receive
				// two items, or match in neither.
				if (rivalpt1 <= gselllist[0].revew)
				{
					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 10;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				// The Count check keeps the gselllist[0] read valid once earlier removals may have
				// emptied the list.
				if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 11;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}

				if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 12;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 13;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 14;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}
			}

			// Beaten slots take whatever item is first in gselllist, in list order, instead of
			// matching scores.
			if (person == personality.Steady)
			{
				if (rivalpt1 > gselllist[0].revew)
				{

					product = 0;
					gselllist[product].calendardate = 10;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt2 > gselllist[0].revew)
				{

					product = 0;
					gselllist[product].calendardate = 11;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt3 > gselllist[0].revew)
				{

					product = 0;
					gselllist[product].calendardate = 12;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt4 > gselllist[0].revew)
				{
					product = 0;
					gselllist[product].calendardate = 13;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt5 > gselllist[0].revew)
				{

					product = 0;
					gselllist[product].calendardate = 14;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}



				if (rivalpt1 <= gselllist[0].revew)
				{
					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 10;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 11;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}

				if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 12;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 13;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 14;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}
			}

			// Random.Range with int bounds excludes the upper bound, so product falls between 0
			// and Count-1, which is always a valid index.
			if (person == personality.Chillout)
			{
				if (rivalpt1 > gselllist[0].revew)
				{
					int r1 = gselllist.Count;
					product = Random.Range(0, r1);
					gselllist[product].calendardate = 10;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt2 > gselllist[0].revew)
				{
					int r2 = gselllist.Count;
					product = Random.Range(0, r2);
					gselllist[product].calendardate = 11;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt3 > gselllist[0].revew)
				{
					int r3 = gselllist.Count;
					product = Random.Range(0, r3);
					gselllist[product].calendardate = 12;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt4 > gselllist[0].revew)
				{
					int r4 = gselllist.Count;
					product = Random.Range(0, r4);
					gselllist[product].calendardate = 13;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt5 > gselllist[0].revew)
				{
					int r5 = gselllist.Count;
					product = Random.Range(0, r5);
					gselllist[product].calendardate = 14;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}



				// This is the same middle-item pass that the other personalities run.
				if (rivalpt1 <= gselllist[0].revew)
				{
					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 10;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 11;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}

				if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 12;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 13;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 14;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}
			}

			// Only the middle-item pass runs here, so slots where a rival beats the first
			// candidate get no item. These five blocks have no Count check and rely on the
			// six-item guard: before the fifth removal at least two items remain.
			if (person == personality.Growth)
			{
				
				if (rivalpt1 <= gselllist[0].revew)
				{
					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 10;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt2 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 11;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}

				if (rivalpt3 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 12;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt4 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 13;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}

				if (rivalpt5 <= gselllist[0].revew)
				{

					product = (gselllist.Count) / 2;
					gselllist[product].calendardate = 14;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();

				}
			}

			// With fewer than two gathered candidates, nothing is announced, and a single
			// candidate stays in gtmp rather than returning to gselllist.
			if (gtmp.Count > 1)
			{
				// The ascending sort puts the highest revew last, and that item is the one
				// announced. OrderBy is stable, so ties keep the order in which they were
				// gathered.
				gtmp = gtmp.OrderBy(x => x.revew).ToList();
				product = gtmp.Count - 1;
				// These calls come ahead of the fields read below: nama feeds the news text, and
				// compechk and totalcopies are copied onto the asset after MOneyMaker runs.
				nameanddatesetter12();
				CompanyCalendar13();
				Creleasedate.SetActive(true);
				// A random suffix is taken from NRealeseDate. The exclusive int upper bound lets
				// any entry be picked, but an empty list would make the index invalid.
				Creleasedate.GetComponentInChildren<Text>().text = gameObject.name + NRealeseDate[Random.Range(0, NRealeseDate.Count)];
				// Slot 14 of NewsContentCompany is overwritten with each announcement.
				NewsContentCompany[14] = gameObject.name + " has announced that " + gtmp[product].name + " will launch in " + nama + ".";
				MOneyMaker();
				gtmp[product].compechk = compechk;
				gtmp[product].mearn = totalcopies;
				// Genre strings are matched exactly, including case, and a value outside these
				// seven updates no totals. The gp indexes 0 to 6 follow the order of these checks.
				if (gtmp[product].generr == "Action")
				{
					GameManager.GetComponent<Game>().gp[0].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[0].gamecount++;
					GameManager.GetComponent<Game>().act = GameManager.GetComponent<Game>().act + 1;
				}
				if (gtmp[product].generr == "Adventure")
				{
					GameManager.GetComponent<Game>().gp[1].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[1].gamecount++;
					GameManager.GetComponent<Game>().adv = GameManager.GetComponent<Game>().adv + 1;
				}
				if (gtmp[product].generr == "Rpg")
				{
					GameManager.GetComponent<Game>().gp[2].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[2].gamecount++;
					GameManager.GetComponent<Game>().rpg = GameManager.GetComponent<Game>().rpg + 1;
				}
				if (gtmp[product].generr == "Simulation")
				{
					GameManager.GetComponent<Game>().gp[3].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[3].gamecount++;
					GameManager.GetComponent<Game>().sim = GameManager.GetComponent<Game>().sim + 1;
				}
				if (gtmp[product].generr == "Strategy")
				{
					GameManager.GetComponent<Game>().gp[4].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[4].gamecount++;
					GameManager.GetComponent<Game>().stra = GameManager.GetComponent<Game>().stra + 1;
				}
				if (gtmp[product].generr == "Casual")
				{
					GameManager.GetComponent<Game>().gp[5].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[5].gamecount++;
					GameManager.GetComponent<Game>().caual = GameManager.GetComponent<Game>().caual + 1;
				}
				if (gtmp[product].generr == "Sports")
				{
					GameManager.GetComponent<Game>().gp[6].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[6].gamecount++;
					GameManager.GetComponent<Game>().sport = GameManager.GetComponent<Game>().sport + 1;
				}


				// The announced item moves to gque, and every other gathered item returns to the
				// end of gselllist, still carrying the calendardate stamped on it above.
				gque.Add(gtmp[product]);
				gtmp.RemoveAt(product);
				gselllist.AddRange(gtmp);
				// Clearing gtmp leaves it empty for the next run, so later passes start with no
				// leftover candidates.
				gtmp.Clear();
				AvgChkr();
			}
		}

	}
}
