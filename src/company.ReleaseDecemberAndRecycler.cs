/*
 * Plans a rival company's game releases from its list of unreleased titles, gselllist.
 * Releasemanager12 runs in December with at least six titles. It compares each of weeks 25 to 29
 * against the best rival review, moves five titles into the scratch list gtmp, announces only the
 * best-reviewed one and returns the rest. Recycler sends the lowest-reviewed title to the queue
 * gque when a launch check passes. Changer scores a new title and appends it, reusing sequel data
 * that hof prepared when goldy is set. The shared index product must point at the chosen title
 * before the name and date helpers read it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class company : MonoBehaviour
{
	/// <summary>
	/// Reserves weeks 25 to 29 for titles, then commits only the best-reviewed of the five; the
	/// other four go back to the sell list.
	/// </summary>
	private void Releasemanager12()
	{
		// Six titles are needed because five are removed, and gselllist[0] must still exist for
		// the later review tests.
		if (gselllist.Count >= 6 && Calendar.smonth == 12)
		{
			// Each rivalpt is the highest review that any of the first four rivals has for that
			// week. rivals needs at least four entries and each WeekReview at least thirty.
			rivalpt1 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[25], rivals[1].GetComponent<company>().WeekReview[25], rivals[2].GetComponent<company>().WeekReview[25], rivals[3].GetComponent<company>().WeekReview[25]);
			rivalpt2 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[26], rivals[1].GetComponent<company>().WeekReview[26], rivals[2].GetComponent<company>().WeekReview[26], rivals[3].GetComponent<company>().WeekReview[26]);
			rivalpt3 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[27], rivals[1].GetComponent<company>().WeekReview[27], rivals[2].GetComponent<company>().WeekReview[27], rivals[3].GetComponent<company>().WeekReview[27]);
			rivalpt4 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[28], rivals[1].GetComponent<company>().WeekReview[28], rivals[2].GetComponent<company>().WeekReview[28], rivals[3].GetComponent<company>().WeekReview[28]);
			rivalpt5 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[29], rivals[1].GetComponent<company>().WeekReview[29], rivals[2].GetComponent<company>().WeekReview[29], rivals[3].GetComponent<company>().WeekReview[29]);
			// Removal is always from the end, so index 0 stays the same title. Each week passes
			// exactly one of its two tests, so exactly five tail titles are taken. Example: only
			// rivalpt2 and rivalpt4 beat the lead, so the last title gets 26, the next 28, then
			// 25, 27 and 29.
			if (person == personality.Destructive)
			{
				if (rivalpt1 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 25;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 26;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 27;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 28;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 29;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				// These tests give the weeks that the first pass skipped the next titles from the
				// tail.
				if (rivalpt1 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 25;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 26;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 27;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 28;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 29;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
			}
			// Weeks where a rival beats the lead get the title whose review is closest to that
			// rival's score. The other weeks get whatever title is last at that moment, so five
			// titles are removed in all.
			if (person == personality.Steady)
			{
				var leadrevew = gselllist[0].revew;
				if (rivalpt1 > leadrevew)
				{
					// The title whose review is closest to that week's rivalpt is chosen by id. On a
					// tie the later element wins, because the comparison is a strict less-than. The
					// week tests use the lead review read before any pick.
					companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt1) < Mathf.Abs(y.revew - rivalpt1) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 25;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 > leadrevew)
				{
					companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt2) < Mathf.Abs(y.revew - rivalpt2) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 26;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 > leadrevew)
				{
					companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt3) < Mathf.Abs(y.revew - rivalpt3) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 27;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 > leadrevew)
				{
					companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt4) < Mathf.Abs(y.revew - rivalpt4) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 28;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 > leadrevew)
				{
					companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt5) < Mathf.Abs(y.revew - rivalpt5) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 29;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				// Earlier picks may have removed a title from any position, so the tail here is
				// whatever is now last in the list.
				if (rivalpt1 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 25;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 26;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 27;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 28;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 29;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
			}
			// Both branches take the tail, so this gives the same result as the Destructive
			// branch. Only the order of week numbers over the tail titles depends on the rivals.
			if (person == personality.Chillout)
			{
				if (rivalpt1 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 25;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 26;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 27;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 28;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 > gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 29;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt1 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 25;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 26;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 27;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 28;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 <= gselllist[0].revew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 29;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
			}
			// Uses the same matching rule as the Steady branch: closest review for weeks a rival
			// wins, list tail for the rest.
			if (person == personality.Growth)
			{
				var leadrevew = gselllist[0].revew;
				if (rivalpt1 > leadrevew)
				{
					companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt1) < Mathf.Abs(y.revew - rivalpt1) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 25;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 > leadrevew)
				{
					companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt2) < Mathf.Abs(y.revew - rivalpt2) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 26;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 > leadrevew)
				{
					companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt3) < Mathf.Abs(y.revew - rivalpt3) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 27;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 > leadrevew)
				{
					companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt4) < Mathf.Abs(y.revew - rivalpt4) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 28;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 > leadrevew)
				{
					companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt5) < Mathf.Abs(y.revew - rivalpt5) ? x : y);
					product1 = closest.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 29;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt1 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 25;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt2 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 26;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt3 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 27;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt4 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 28;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
				if (rivalpt5 <= leadrevew)
				{
					product = gselllist.Count - 1;
					gselllist[product].calendardate = 29;
					gtmp.Add(gselllist[product]);
					gselllist.RemoveAt(product);
					AvgChkr();
				}
			}
			// After any of the four personality branches, gtmp holds five titles. For any other
			// personality nothing was moved and no announcement happens.
			if (gtmp.Count > 1)
			{
				// The sort is ascending, so the last index is the highest review. Example: reviews
				// 60, 85, 72, 90, 78 sort to 60, 72, 78, 85, 90 and product becomes 4, which is
				// the title with 90.
				gtmp = gtmp.OrderBy(x => x.revew).ToList();
				product = gtmp.Count - 1;
				// nameanddatesetter12 reads gtmp[product].calendardate, so product must be set
				// before this call. It fills nama, which the news line uses.
				nameanddatesetter12();
				CompanyCalendar13();
				Creleasedate.SetActive(true);
				Creleasedate.GetComponentInChildren<Text>().text = gameObject.name + NRealeseDate[UnityEngine.Random.Range(0, NRealeseDate.Count)];
				NewsContentCompany[14] = gameObject.name + " has announced that " + gtmp[product].name + " will launch in " + nama + ".";
				MOneyMaker();
				// Takes compechk and totalcopies as they stand after CompanyCalendar13 and
				// MOneyMaker have run.
				gtmp[product].compechk = compechk;
				gtmp[product].mearn = totalcopies;
				// The genre strings are distinct, so at most one tally is raised. A genre outside
				// these seven updates no tally.
				if (gtmp[product].generr == "Action")
				{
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
				// Only the top title is queued. The other four go back to the end of gselllist in
				// ascending review order, keeping the calendardate assigned above.
				gque.Add(gtmp[product]);
				gtmp.RemoveAt(product);
				gselllist.AddRange(gtmp);
				gtmp.Clear();
				AvgChkr();
			}
		}
	}

	/// <summary>
	/// Needs at least three titles. Sorting puts the lowest review at index 0, and product is set
	/// to 0 so that title is the one the helpers and the launch act on.
	/// </summary>
	private void Recycler()
	{
		if (gselllist.Count >= 3)
		{
			gselllist = gselllist.OrderBy(x => x.revew).ToList();
			weekfind++;
			product = 0;
			nameanddatesetter();
			CompanyCalendar2();
			WeekCheckFrst();
			WeekChecker();
			// tolaunch is read only after the four helper calls above have run.
			if (tolaunch)
			{
				// The base delay is 7 plus toadd, for example 7 + 3 = 10. It is set before
				// MOnthtoRelease runs, and afterwards the title's releasedate takes gmoretym.
				gmoretym = 7 + toadd;
				MOnthtoRelease();
				gselllist[product].releasedate = gmoretym;
				nameanddatesetter2();
				Creleasedate.SetActive(true);
				Creleasedate.GetComponentInChildren<Text>().text = gameObject.name + NRealeseDate[UnityEngine.Random.Range(0, NRealeseDate.Count)];
				NewsContentCompany[14] = gameObject.name + " has announced that " + gselllist[product].name + " will launch in " + nama + ".";
				CompanyCalendar();
				gselllist[product].compechk = compechk;
				gselllist[product].calendardate = compechk;
				// The queue holds the same object as the list, because calendardate was assigned
				// through the indexer and so the type is a class. mearn set below is therefore
				// visible in gque too.
				gque.Add(gselllist[product]);
				MOneyMaker();
				gselllist[product].mearn = totalcopies;
				if (gselllist[product].generr == "Action")
				{
					GameManager.GetComponent<Game>().gp[0].rvew += gselllist[product].revew;
					GameManager.GetComponent<Game>().gp[0].gamecount++;
					GameManager.GetComponent<Game>().act++;
				}
				if (gselllist[product].generr == "Adventure")
				{
					GameManager.GetComponent<Game>().gp[1].rvew += gselllist[product].revew;
					GameManager.GetComponent<Game>().gp[1].gamecount++;
					GameManager.GetComponent<Game>().adv++;
				}
				if (gselllist[product].generr == "Rpg")
				{
					GameManager.GetComponent<Game>().gp[2].rvew += gselllist[product].revew;
					GameManager.GetComponent<Game>().gp[2].gamecount++;
					GameManager.GetComponent<Game>().rpg++;
				}
				if (gselllist[product].generr == "Simulation")
				{
					GameManager.GetComponent<Game>().gp[3].rvew += gselllist[product].revew;
					GameManager.GetComponent<Game>().gp[3].gamecount++;
					GameManager.GetComponent<Game>().sim++;
				}
				if (gselllist[product].generr == "Strategy")
				{
					GameManager.GetComponent<Game>().gp[4].rvew += gselllist[product].revew;
					GameManager.GetComponent<Game>().gp[4].gamecount++;
					GameManager.GetComponent<Game>().stra++;
				}
				if (gselllist[product].generr == "Casual")
				{
					GameManager.GetComponent<Game>().gp[5].rvew += gselllist[product].revew;
					GameManager.GetComponent<Game>().gp[5].gamecount++;
					GameManager.GetComponent<Game>().caual++;
				}
				if (gselllist[product].generr == "Sports")
				{
					GameManager.GetComponent<Game>().gp[6].rvew += gselllist[product].revew;
					GameManager.GetComponent<Game>().gp[6].gamecount++;
					GameManager.GetComponent<Game>().sport++;
				}
				// The title is removed only after the genre tallies, because they read it through
				// gselllist[product].
				gselllist.RemoveAt(product);
				AvgChkr();
			}
		}
	}

	/// <summary>
	/// Builds one new title from the company's current stats and appends it to gselllist.
	/// </summary>
	private void Changer()
	{
		// cxbudget enters the sum twice, and Random.Range(0, 10) adds 0 to 9. Only the upper bound
		// is clamped, to 100.
		cgamer = cstaff + creputation + cbfree + cengine + cxbudget + cgquality + UnityEngine.Random.Range(0, 10) + tym + cxbudget;
		if (cgamer > 100)
		{
			cgamer = 100;
		}
		gnamex = cgame;
		grevewx = cgamer;
		gyear = Calendar.yearzsq;
		ggnerx = cgamegener;
		// When goldy is set, the sequel number and root name come from mala and shala, which hof
		// fills. Clearing goldy makes the next call start a new series at number 1.
		if (!goldy)
		{
			gnumberx = 1;
			grname = cgame;
		}
		if (goldy)
		{
			gnumberx = mala;
			grname = shala;
			goldy = false;
		}
		// gid is raised before it is passed to the new title, so each call uses the next id.
		gid++;
		// cgameh is picked by review band: below 70, 70 to 79, 80 to 89, and 90 to 100. For a
		// personality outside these four it keeps its previous value.
		if (person == personality.Chillout)
		{
			if (cgamer < 70)
			{
				cgameh = 0.3f;
			}
			if (cgamer < 80 && cgamer >= 70)
			{
				cgameh = 0.5f;
			}
			if (cgamer < 90 && cgamer >= 80)
			{
				cgameh = 0.8f;
			}
			if (cgamer <= 100 && cgamer >= 90)
			{
				cgameh = 0.9f;
			}
		}
		if (person == personality.Growth)
		{
			// The float Random.Range includes both ends, so any value from 0.3 to 0.6 can occur.
			if (cgamer < 70)
			{
				cgameh = UnityEngine.Random.Range(0.3f, 0.6f);
			}
			if (cgamer < 80 && cgamer >= 70)
			{
				cgameh = 0.7f;
			}
			if (cgamer < 90 && cgamer >= 80)
			{
				cgameh = 0.9f;
			}
			if (cgamer <= 100 && cgamer >= 90)
			{
				cgameh = 1f;
			}
		}
		if (person == personality.Steady)
		{
			if (cgamer < 70)
			{
				cgameh = UnityEngine.Random.Range(0.2f, 0.5f);
			}
			if (cgamer < 80 && cgamer >= 70)
			{
				cgameh = 0.6f;
			}
			if (cgamer < 90 && cgamer >= 80)
			{
				cgameh = 0.8f;
			}
			if (cgamer <= 100 && cgamer >= 90)
			{
				cgameh = 0.9f;
			}
		}
		if (person == personality.Destructive)
		{
			if (cgamer < 70)
			{
				cgameh = 0.7f;
			}
			if (cgamer < 80 && cgamer >= 70)
			{
				cgameh = 0.8f;
			}
			if (cgamer < 90 && cgamer >= 80)
			{
				cgameh = 0.9f;
			}
			if (cgamer <= 100 && cgamer >= 90)
			{
				cgameh = 1f;
			}
		}
		// The platform whose first pnama entry has the largest share is chosen. On equal shares
		// FindIndex takes the first console. An empty consolemakr makes Max throw
		// InvalidOperationException.
		int num = (from x in consolemakr
			select x.GetComponent<platformz>().pnama[0].share).Max();
		int num2 = consolemakr.FindIndex((GameObject x) => x.GetComponent<platformz>().pnama[0].share == num);
		cplatform = consolemakr[num2].GetComponent<platformz>().pnama[0].name;
		// The new title is appended at the end, so it is the first tail candidate in
		// Releasemanager12.
		gselllist.Add(new companyasset(gnamex, grevewx, gearnx, gnumberx, ggnerx, gyear, grname, greleasedate, gtymr, gid, gprervew, gIsSequel, gToTrade, cgameh, compechk1, subgenerz, topicz, cplatform, crdate));
		begain = true;
		// A zero yaka is replaced with 2 so the division below never divides by zero.
		if (yaka == 0)
		{
			yaka = 2;
		}
		ltezadd = cmoney / yaka;
	}

	/// <summary>
	/// Pulls a random title out of glist and sets up its sequel. Example: rname "X" with numbetr 2
	/// gives mala 3 and cgame "X 3". The old review is kept in gprervew. An empty glist makes the
	/// index lookup throw.
	/// </summary>
	private void hof()
	{
		int index = UnityEngine.Random.Range(0, glist.Count);
		mala = glist[index].numbetr + 1;
		shala = glist[index].rname;
		cgame = glist[index].rname + " " + mala;
		cgamegener = glist[index].generr;
		numbg = mala;
		gprervew = glist[index].revew;
		// Removing the picked title means the same entry cannot be chosen again.
		glist.RemoveAt(index);
	}

	/// <summary>
	/// Turns the chosen gtmp title's week count into a month name in nama, a week of that month in
	/// prd, and a year in yeer.
	/// </summary>
	private void nameanddatesetter12()
	{
		if (gtmp.Count > 1)
		{
			prd = gtmp[product].calendardate;
			yeer = Calendar.syear;
			// Each pass takes off one 59-week year and raises yeer. Example: 130 becomes 71 and
			// then 12, which is two years on, in March. Above 295 four passes still leave prd
			// above 59, no month matches and nama keeps its old value.
			if (prd > 59)
			{
				prd -= 59;
				yeer++;
			}
			if (prd > 59)
			{
				prd -= 59;
				yeer++;
			}
			if (prd > 59)
			{
				prd -= 59;
				yeer++;
			}
			if (prd > 59)
			{
				prd -= 59;
				yeer++;
			}
			// January covers 5 weeks (and 0 or less), February 4, and every later month 5, for 59
			// in all. Weeks 25 to 29 all fall in June.
			if (prd <= 5)
			{
				nama = "January";
			}
			if (prd <= 9 && prd > 5)
			{
				nama = "February";
			}
			if (prd <= 14 && prd > 9)
			{
				nama = "March";
			}
			if (prd <= 19 && prd > 14)
			{
				nama = "April";
			}
			if (prd <= 24 && prd > 19)
			{
				nama = "May";
			}
			if (prd <= 29 && prd > 24)
			{
				nama = "June";
			}
			if (prd <= 34 && prd > 29)
			{
				nama = "July";
			}
			if (prd <= 39 && prd > 34)
			{
				nama = "August";
			}
			if (prd <= 44 && prd > 39)
			{
				nama = "September";
			}
			if (prd <= 49 && prd > 44)
			{
				nama = "Octomber";
			}
			if (prd <= 54 && prd > 49)
			{
				nama = "November";
			}
			if (prd <= 59 && prd > 54)
			{
				nama = "December";
			}
			// The tests run in order, but results 1 to 4 appear in no later set, so each value is
			// mapped once. Example: 27 becomes week 3 of June. Values 1 to 5 are left as they are.
			if (prd == 6 || prd == 10 || prd == 15 || prd == 20 || prd == 25 || prd == 30 || prd == 35 || prd == 40 || prd == 45 || prd == 50 || prd == 55)
			{
				prd = 1;
			}
			if (prd == 56 || prd == 7 || prd == 11 || prd == 16 || prd == 21 || prd == 26 || prd == 31 || prd == 36 || prd == 41 || prd == 46 || prd == 51)
			{
				prd = 2;
			}
			if (prd == 8 || prd == 12 || prd == 17 || prd == 22 || prd == 27 || prd == 32 || prd == 37 || prd == 42 || prd == 47 || prd == 52 || prd == 57)
			{
				prd = 3;
			}
			if (prd == 9 || prd == 13 || prd == 18 || prd == 23 || prd == 28 || prd == 33 || prd == 38 || prd == 48 || prd == 43 || prd == 53 || prd == 58)
			{
				prd = 4;
			}
			if (prd == 14 || prd == 19 || prd == 24 || prd == 29 || prd == 34 || prd == 39 || prd == 44 || prd == 49 || prd == 54 || prd == 59)
			{
				prd = 5;
			}
		}
	}
}
