/*
 * Picks June release weeks for this company's waiting titles and announces the best-reviewed one.
 * It runs only when at least six titles sit in gselllist and the month counter is 6. For each of
 * five week slots it takes the highest matching WeekReview among the four rival companies. The
 * company's personality then decides which title fills each slot: Destructive and Chillout take
 * the title at the end of the list, while Steady and Growth sometimes take the title whose review
 * is nearest the rival peak. Each pick gets a calendardate, moves into gtmp and is followed by
 * AvgChkr. The top-reviewed title in gtmp is then costed, added to the shared Game genre
 * statistics and queued in gque, and the other picks return to gselllist.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using System.Linq;

public partial class company : MonoBehaviour
{
    #region Release manager for June
    /// <summary>
    /// Runs the whole June pass in one call and does nothing outside the guard below. It expects
    /// rivals to hold at least four objects, each carrying a company component with a WeekReview
    /// array long enough for index 58; otherwise the indexing throws.
    /// </summary>
    void Releasemanager6()
    {
        // Six titles are needed because up to five picks leave the list, and picks taken from the
        // end of a list of six or more never reach index 0. For example, with six titles, five end
        // removals take indices 5, 4, 3, 2 and 1, so gselllist[0] still has a title to read in
        // every later test.
        if (gselllist.Count >= 6 && Calendar.smonth == 6)
        {
            // Each rivalpt value is the best of the four rivals' reviews for one slot. For
            // example, rival values of 40, 72, 65 and 10 give rivalpt1 = 72.
            rivalpt1 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[55], rivals[1].GetComponent<company>().WeekReview[55], rivals[2].GetComponent<company>().WeekReview[55], rivals[3].GetComponent<company>().WeekReview[55]);
            rivalpt2 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[56], rivals[1].GetComponent<company>().WeekReview[56], rivals[2].GetComponent<company>().WeekReview[56], rivals[3].GetComponent<company>().WeekReview[56]);
            rivalpt3 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[57], rivals[1].GetComponent<company>().WeekReview[57], rivals[2].GetComponent<company>().WeekReview[57], rivals[3].GetComponent<company>().WeekReview[57]);
            rivalpt4 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[58], rivals[1].GetComponent<company>().WeekReview[58], rivals[2].GetComponent<company>().WeekReview[58], rivals[3].GetComponent<company>().WeekReview[58]);
            // The fifth slot reads WeekReview index 0, while the title picked for it is given
            // calendardate 59 below.
            rivalpt5 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[0], rivals[1].GetComponent<company>().WeekReview[0], rivals[2].GetComponent<company>().WeekReview[0], rivals[3].GetComponent<company>().WeekReview[0]);
            // In this branch both passes take the last title, so the tests only decide the order
            // in which slots are filled. Slots where a rival beats the lead title fill first. For
            // example, if only rivalpt2 and rivalpt4 exceed the lead review, week 56 gets the last
            // title and week 58 the next one. After that, weeks 55, 57 and 59 are filled in the
            // second pass.
            if (person == personality.Destructive)
            {
                // The lead review is read again at every test. This gives the same value as long
                // as index 0 holds the same title, and in that case each slot passes exactly one
                // of its two tests.
                if (rivalpt1 > gselllist[0].revew)
                {
                    // The index is taken before the write, the copy and the removal. Because those
                    // three steps use it in that order, the same title is tagged, copied to gtmp
                    // and then dropped from gselllist.
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 55;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    // Called after every single move, so each call sees the list as it stands at
                    // that moment rather than only after all picks are done.
                    AvgChkr();
                }
                if (rivalpt2 > gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 56;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 > gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 57;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 > gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 58;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 > gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 59;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }



                // This second pass fills the slots the first pass skipped, again taking from the
                // end of the list, which has been shortened by the picks above.
                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 55;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 56;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 57;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 58;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 <= gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 59;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }



            // When a rival beats the lead review, this branch picks the title whose review is
            // nearest that rival's peak instead of the last one. The pick can come from anywhere
            // in the list, including index 0.
            if (person == personality.Steady)
            {
                var leadrevew = gselllist[0].revew;
                if (rivalpt1 > leadrevew)
                {
                    // Aggregate keeps the earlier title only when it is strictly nearer, so a tie
                    // goes to the later title. For example, with reviews 80, 70, 60, 74 and
                    // rivalpt1 = 72, the distances are 8, 2, 12 and 2. The 70 beats 80 and 60,
                    // then loses the tie to 74, so 74 is chosen.
                    companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt1) < Mathf.Abs(y.revew - rivalpt1) ? x : y);
                    // The chosen title's id is turned back into a position with FindIndex, which
                    // returns the first match. Ids must therefore be unique in gselllist, or a
                    // different title with the same id would be moved.
                    product1 = closest.id;
                    // The chosen title can be at index 0, so the week tests in this branch use
                    // the lead review read before any pick.
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 55;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 > leadrevew)
                {
                    companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt2) < Mathf.Abs(y.revew - rivalpt2) ? x : y);
                    product1 = closest.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 56;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 > leadrevew)
                {
                    companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt3) < Mathf.Abs(y.revew - rivalpt3) ? x : y);
                    product1 = closest.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 57;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 > leadrevew)
                {
                    companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt4) < Mathf.Abs(y.revew - rivalpt4) ? x : y);
                    product1 = closest.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 58;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 > leadrevew)
                {
                    companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt5) < Mathf.Abs(y.revew - rivalpt5) ? x : y);
                    product1 = closest.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 59;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }


                // Slots no rival beats fall back to the last title. They are tested against the
                // cached lead review, so the outcome does not depend on whether index 0 was
                // already taken by a nearest-review pick above.
                if (rivalpt1 <= leadrevew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 55;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 <= leadrevew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 56;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 <= leadrevew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 57;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 <= leadrevew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 58;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 <= leadrevew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 59;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }
            // Same steps as the Destructive branch: both passes take the last title, and the lead
            // review is read again at each test.
            if (person == personality.Chillout)
            {
                if (rivalpt1 > gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 55;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 > gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 56;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 > gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 57;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 > gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 58;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 > gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 59;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }



                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 55;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 56;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 57;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 58;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 <= gselllist[0].revew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 59;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }





            // Same steps as the Steady branch: slots a rival beats get the nearest-review title,
            // and the rest take the last title, all compared against a lead review read once
            // before any pick.
            if (person == personality.Growth)
            {
                // Read before any pick, for the same reason as in the Steady branch: a
                // nearest-review pick can remove index 0.
                var leadrevew = gselllist[0].revew;
                if (rivalpt1 > leadrevew)
                {
                    companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt1) < Mathf.Abs(y.revew - rivalpt1) ? x : y);
                    product1 = closest.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 55;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 > leadrevew)
                {
                    companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt2) < Mathf.Abs(y.revew - rivalpt2) ? x : y);
                    product1 = closest.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 56;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 > leadrevew)
                {
                    companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt3) < Mathf.Abs(y.revew - rivalpt3) ? x : y);
                    product1 = closest.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 57;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 > leadrevew)
                {
                    companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt4) < Mathf.Abs(y.revew - rivalpt4) ? x : y);
                    product1 = closest.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 58;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 > leadrevew)
                {
                    companyasset closest = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt5) < Mathf.Abs(y.revew - rivalpt5) ? x : y);
                    product1 = closest.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 59;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }


                if (rivalpt1 <= leadrevew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 55;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 <= leadrevew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 56;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 <= leadrevew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 57;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 <= leadrevew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 58;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 <= leadrevew)
                {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 59;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }
            // Settles the picks only when at least two titles were collected this pass.
            if (gtmp.Count > 1)
            {
                // The ascending sort puts the highest review last, and OrderBy is stable, so equal
                // reviews keep their pick order. For example, reviews 60, 85, 72 become 60, 72,
                // 85, and product becomes 2, which is the 85 title.
                gtmp = gtmp.OrderBy(x => x.revew).ToList();
                product = gtmp.Count - 1;
                // These two calls run before the popup and the news text are built, so the nama
                // value used in the announcement is read after they return.
                nameanddatesetter12();
                CompanyCalendar13();
                Creleasedate.SetActive(true);
                // Random.Range with int arguments excludes its upper bound, so any index up to
                // Count - 1 can be drawn. NRealeseDate must hold at least one entry, because an
                // empty list makes index 0 fail.
                Creleasedate.GetComponentInChildren<Text>().text = name + NRealeseDate[Random.Range(0, NRealeseDate.Count)]; ;
                // Overwrites news slot 14 with the name of the winning title, which is the
                // highest-reviewed title in gtmp.
                NewsContentCompany[14] = name + " has announced that " + gtmp[product].name + " will launch in " + nama + ".";
                // The compechk and totalcopies values stored on the winner are read after
                // MOneyMaker has run, so moving these lines above the call would store values from
                // before it.
                MOneyMaker();
                gtmp[product].compechk = compechk;
                gtmp[product].mearn = totalcopies;
                // The genre string is matched exactly against seven names. Each name maps to one
                // gp index from 0 to 6 and one counter: its review is added to that index's rvew
                // total, and both that index's gamecount and the counter go up by one. A genre
                // outside these seven names updates no statistics.
                if (gtmp[product].generr == "Action")
                {
                    // The Game component is looked up again on every access, and all genre totals
                    // live there rather than on this company.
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
                // The winner moves to gque, and the remaining picks are appended to the end of
                // gselllist, behind titles never picked. The picks keep the calendardate they were
                // given. Clearing gtmp lets the next pass start empty, and AvgChkr then sees the
                // final list.
                gque.Add(gtmp[product]);
                gtmp.RemoveAt(product);
                gselllist.AddRange(gtmp);
                gtmp.Clear();
                AvgChkr();
            }
        }
    }
    #endregion
}
