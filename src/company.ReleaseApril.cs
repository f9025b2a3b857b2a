/*
 * Picks which of a company's unsold games are slotted into release weeks 45 to 49 during month 4,
 * and announces one of them. For each of those weeks the code takes the highest review among four
 * rivals, then moves games from gselllist into the shared list gtmp according to the company's
 * personality. If two or more games end up in gtmp, the highest-reviewed one is announced, gets
 * its earnings values, adds to the genre totals on the Game component and moves to gque. The other
 * candidates go back to gselllist. AvgChkr runs after every change to the lists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Linq;
using System.Globalization;

public partial class company : MonoBehaviour
{
	private void ReleaseManager4()
	{
		// Six or more games are required because up to five are pulled in one pass, taken from the
		// end, so index 0 still exists after the last removal.
		if (gselllist.Count >= 6 && Calendar.smonth == 4)
		{
			// Each rivalptN is the best WeekReview of rivals[0] to rivals[3] for one week. For
			// example, 70, 82, 65 and 77 give 82. Only these four rivals are read.
			rivalpt1 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[45], rivals[1].GetComponent<company>().WeekReview[45], rivals[2].GetComponent<company>().WeekReview[45], rivals[3].GetComponent<company>().WeekReview[45]);
			rivalpt2 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[46], rivals[1].GetComponent<company>().WeekReview[46], rivals[2].GetComponent<company>().WeekReview[46], rivals[3].GetComponent<company>().WeekReview[46]);
			rivalpt3 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[47], rivals[1].GetComponent<company>().WeekReview[47], rivals[2].GetComponent<company>().WeekReview[47], rivals[3].GetComponent<company>().WeekReview[47]);
			rivalpt4 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[48], rivals[1].GetComponent<company>().WeekReview[48], rivals[2].GetComponent<company>().WeekReview[48], rivals[3].GetComponent<company>().WeekReview[48]);
			rivalpt5 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[49], rivals[1].GetComponent<company>().WeekReview[49], rivals[2].GetComponent<company>().WeekReview[49], rivals[3].GetComponent<company>().WeekReview[49]);
			// Personality 0 compares each week's rival peak with the review of the game at index 0
			// and always takes the last game in the list. The > pass and the <= pass below test
			// opposite conditions, so each week moves one game while that reference review stays
			// the same.
			if ((int)person == 0)
			{
				// For example, rivalpt1 of 82 against a revew of 80 takes this branch.
				if (rivalpt1 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 45;
					// Only this first branch calls nameanddatesetter and CompanyCalendar, and it
					// does so after calendardate and product are set.
					nameanddatesetter();
					CompanyCalendar();
					gtmp.Add(gselllist[product]);
					// Removing the last entry leaves index 0 in place, so the later tests still
					// compare against the same game.
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 46;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 47;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 48;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 49;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				// The second pass covers the weeks where no rival beat the reference review.
				if (rivalpt1 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 45;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 46;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 47;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 48;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 49;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
			}
			// When a rival is stronger in a week, Steady picks the game whose review is nearest to
			// rivalpt instead of the last one. The reference review is read once before any
			// removal, so the later tests keep it even if the game at index 0 is taken.
			if (person == personality.Steady)
			{
				var leadrevew = gselllist[0].revew;
				if (rivalpt1 > leadrevew)
				{
					// Aggregate keeps the game whose review is closest to the rival peak. Because
					// the test is strict, a tie goes to the later element. For example, rivalpt1
					// of 82 with reviews 60, 79 and 90 gives distances 22, 3 and 8, so 79 is
					// chosen.
					product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt1) < Mathf.Abs(y.revew - rivalpt1) ? x : y).id;
					// The chosen id is mapped back to a position. FindIndex returns the first
					// match, so a duplicate id resolves to the earliest entry with it.
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 45;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 > leadrevew)
				{
					product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt2) < Mathf.Abs(y.revew - rivalpt2) ? x : y).id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 46;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 > leadrevew)
				{
					product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt3) < Mathf.Abs(y.revew - rivalpt3) ? x : y).id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 47;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 > leadrevew)
				{
					product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt4) < Mathf.Abs(y.revew - rivalpt4) ? x : y).id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 48;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 > leadrevew)
				{
					product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt5) < Mathf.Abs(y.revew - rivalpt5) ? x : y).id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 49;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				// Weeks where the lead review is not beaten fall back to taking the last game, as
				// the other personalities do.
				if (rivalpt1 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 45;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 46;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 47;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 48;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 49;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
			}
			// Chillout follows the same two passes as personality 0, but without the
			// nameanddatesetter and CompanyCalendar calls.
			if (person == personality.Chillout)
			{
				if (rivalpt1 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 45;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 46;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 47;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 48;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 49;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt1 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 45;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 46;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 47;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 48;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 49;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
			}
			// Growth runs only the <= pass, so a week whose rival peak exceeds the index-0 review
			// gets no game at all.
			if (person == personality.Growth)
			{
				if (rivalpt1 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 45;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 46;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 47;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 48;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 49;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
			}
			// At least two candidates are needed. With zero or one, nothing is announced and gtmp
			// is left as it is.
			if (gtmp.Count > 1)
			{
				// The ascending sort puts the highest review last, and product then points at it.
				// For example, reviews 55, 88 and 70 become 55, 70, 88, and product is 2.
				gtmp = gtmp.OrderBy(x => x.revew).ToList();
				product = gtmp.Count - 1;
				nameanddatesetter12();
				CompanyCalendar13();
				Creleasedate.SetActive(true);
				// Random.Range with int bounds excludes the upper bound, so every NRealeseDate
				// entry can be picked. The list must not be empty.
				Creleasedate.GetComponentInChildren<Text>().text = gameObject.name + NRealeseDate[UnityEngine.Random.Range(0, NRealeseDate.Count)];
				// The headline is built only after nameanddatesetter12 and CompanyCalendar13 have
				// run, and it uses the chosen game's name.
				NewsContentCompany[14] = gameObject.name + " has announced that " + gtmp[product].name + " will launch in " + nama + ".";
				MOneyMaker();
				// compechk and totalcopies are read only after MOneyMaker has run, so that call
				// must come before these two assignments.
				gtmp[product].compechk = compechk;
				gtmp[product].mearn = totalcopies;
				// Each genre string maps to a fixed gp slot from 0 to 6 and its own counter. The
				// match is exact and case-sensitive, so any other genre string updates nothing.
				if (gtmp[product].generr == "Action")
				{
					// The review is added to the slot's running sum and gamecount is incremented
					// alongside it, so the two together give the genre's average.
					GameManager.GetComponent<Game>().gp[0].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[0].gamecount++;
					GameManager.GetComponent<Game>().act++;
				}
				if (gtmp[product].generr == "Adventure")
				{
					GameManager.GetComponent<Game>().gp[1].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[1].gamecount++;
					GameManager.GetComponent<Game>().adv++;
				}
				if (gtmp[product].generr == "Rpg")
				{
					GameManager.GetComponent<Game>().gp[2].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[2].gamecount++;
					GameManager.GetComponent<Game>().rpg++;
				}
				if (gtmp[product].generr == "Simulation")
				{
					GameManager.GetComponent<Game>().gp[3].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[3].gamecount++;
					GameManager.GetComponent<Game>().sim++;
				}
				if (gtmp[product].generr == "Strategy")
				{
					GameManager.GetComponent<Game>().gp[4].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[4].gamecount++;
					GameManager.GetComponent<Game>().stra++;
				}
				if (gtmp[product].generr == "Casual")
				{
					GameManager.GetComponent<Game>().gp[5].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[5].gamecount++;
					GameManager.GetComponent<Game>().caual++;
				}
				if (gtmp[product].generr == "Sports")
				{
					GameManager.GetComponent<Game>().gp[6].rvew += gtmp[product].revew;
					GameManager.GetComponent<Game>().gp[6].gamecount++;
					GameManager.GetComponent<Game>().sport++;
				}
				// The winner goes to gque and leaves gtmp. The remaining candidates return to
				// gselllist and gtmp is emptied, so the next pass starts with no leftovers.
				gque.Add(gtmp[product]);
				gtmp.RemoveAt(product);
				gselllist.AddRange(gtmp);
				gtmp.Clear();
				// AvgChkr runs once more because gselllist has just grown by the returned
				// candidates.
				AvgChkr();
			}
		}
	}
}
