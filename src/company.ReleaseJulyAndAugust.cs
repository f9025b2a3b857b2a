/*
 * Lets a rival-aware company pick one game a month to release, for July (weeks 1 to 5) and August
 * (weeks 6 to 9). For each week it takes the best review score any of the four rivals has in that
 * week. Then, according to the company's personality, it moves candidate games out of gselllist
 * into the scratch list gtmp, tagging each with a week in calendardate and calling AvgChkr after
 * every removal. If more than one candidate was gathered, the highest-reviewed one is announced
 * and charged to the shared genre statistics on the GameManager. It is then queued in gque, and
 * the rest go back into gselllist.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;


public partial class company : MonoBehaviour
{

    /// <summary>
    /// Runs the July pass. It reads rival WeekReview slots 1 to 5 and writes calendardate values 1
    /// to 5. It shares rivalpt1..rivalpt5, product, product1 and gtmp with Releasemanager8 as
    /// instance fields, so the two must not interleave.
    /// </summary>
    private void Releasemanager7()
    {
        // At least six games must be on hand. Neither selection pass removes more than five games
        // while unguarded, so gselllist[0] and Aggregate always have at least one element to work
        // on. The month test keeps this pass to July only.
        if (gselllist.Count >= 6 && Calendar.smonth == 7)
        {

            // Each rivalptN is the highest score among the four rivals for one week. For example,
            // scores 62, 80, 71 and 55 in WeekReview[1] give rivalpt1 = 80. The rivals list must
            // hold at least four objects carrying a company component.
            rivalpt1 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[1], rivals[1].GetComponent<company>().WeekReview[1], rivals[2].GetComponent<company>().WeekReview[1], rivals[3].GetComponent<company>().WeekReview[1]);
            rivalpt2 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[2], rivals[1].GetComponent<company>().WeekReview[2], rivals[2].GetComponent<company>().WeekReview[2], rivals[3].GetComponent<company>().WeekReview[2]);
            rivalpt3 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[3], rivals[1].GetComponent<company>().WeekReview[3], rivals[2].GetComponent<company>().WeekReview[3], rivals[3].GetComponent<company>().WeekReview[3]);
            rivalpt4 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[4], rivals[1].GetComponent<company>().WeekReview[4], rivals[2].GetComponent<company>().WeekReview[4], rivals[3].GetComponent<company>().WeekReview[4]);
            rivalpt5 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[5], rivals[1].GetComponent<company>().WeekReview[5], rivals[2].GetComponent<company>().WeekReview[5], rivals[3].GetComponent<company>().WeekReview[5]);






            // Destructive companies answer a strong rival week by releasing the game whose score
            // sits nearest that rival's score. Weeks the rival does not beat get the middle game
            // in the second pass.
            if (person == personality.Destructive)
            {   
                                            // The comparison is always against whatever sits at
                                            // index 0 at this moment. Each earlier removal can
                                            // change that element, so later weeks are tested
                                            // against a different game than week 1 was.
                                            if (rivalpt1 > gselllist[0].revew)
                                            {

                                                // Aggregate keeps the element with the smaller
                                                // distance to rivalpt1. Because the test is a strict
                                                // less-than, a tie keeps the earlier element. With
                                                // revew values 70, 78, 84 and rivalpt1 = 80, the
                                                // distances are 10, 2 and 4, so the 78 game wins.
                                                var closestNumber = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt1) < Mathf.Abs(y.revew - rivalpt1) ? x : y);
                                                product1 = closestNumber.id;
                                                // Aggregate hands back the element, not its
                                                // position, so the index is found again by id for
                                                // RemoveAt. If two entries shared an id, the first
                                                // one would be taken.
                                                product = gselllist.FindIndex(x => x.id == product1);
                                                // calendardate records the release week chosen for
                                                // this game; in July the weeks run 1 to 5.
                                                gselllist[product].calendardate = 1;
                                                // The game is added to gtmp before it is removed, so
                                                // the reference is never lost between the two calls.
                                                gtmp.Add(gselllist[product]);
                                                gselllist.RemoveAt(product);
                                                // AvgChkr is called after every change to gselllist,
                                                // so whatever it derives from the list matches the
                                                // list as it now stands.
                                                AvgChkr();
                                            }

                                            // Week 2 runs the same nearest-score search against
                                            // rivalpt2 on the already shortened list. Ties again
                                            // fall to the earlier entry.
                                            if (rivalpt2 > gselllist[0].revew)
                                            {
                                                var closestNumber = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt2) < Mathf.Abs(y.revew - rivalpt2) ? x : y);
                                                product1 = closestNumber.id;
                                                product = gselllist.FindIndex(x => x.id == product1);
                                                gselllist[product].calendardate = 2;
                                                gtmp.Add(gselllist[product]);
                                                gselllist.RemoveAt(product);
                                                AvgChkr();
                                            }

                                            if (rivalpt3 > gselllist[0].revew)
                                            {
                                                var closestNumber = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt3) < Mathf.Abs(y.revew - rivalpt3) ? x : y);
                                                product1 = closestNumber.id;
                                                product = gselllist.FindIndex(x => x.id == product1);
                                                gselllist[product].calendardate = 3;
                                                gtmp.Add(gselllist[product]);
                                                gselllist.RemoveAt(product);
                                                AvgChkr();
                                            }

                                            if (rivalpt4 > gselllist[0].revew)
                                            {
                                                var closestNumber = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt4) < Mathf.Abs(y.revew - rivalpt4) ? x : y);
                                                product1 = closestNumber.id;
                                                product = gselllist.FindIndex(x => x.id == product1);
                                                gselllist[product].calendardate = 4;
                                                gtmp.Add(gselllist[product]);
                                                gselllist.RemoveAt(product);
                                                AvgChkr();
                                            }
                                            // The fifth and last July week. After this block at
                                            // most five games have left gselllist, so at least one
                                            // remains for the second pass.
                                            if (rivalpt5 > gselllist[0].revew)
                                            {
                                                var closestNumber = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt5) < Mathf.Abs(y.revew - rivalpt5) ? x : y);
                                                product1 = closestNumber.id;
                                                product = gselllist.FindIndex(x => x.id == product1);
                                                gselllist[product].calendardate = 5;
                                                gtmp.Add(gselllist[product]);
                                                gselllist.RemoveAt(product);
                                                AvgChkr();
                                            }

                    // The second pass covers weeks where the rival best does not exceed the
                    // current first entry's score. It takes the middle element: with 6 games Count
                    // / 2 = 3, the fourth entry; with 5 games it is index 2. Because index 0 may
                    // have changed since the first pass, a week can be tagged in both passes or in
                    // neither.
                    if (rivalpt1 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 1;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                        AvgChkr();
                    }

                    // From the second week on, each block checks that the list is not empty before
                    // reading index 0. The first-pass removals plus the first block of this pass
                    // can leave it empty.
                    if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 2;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                        AvgChkr();
                    }

                    if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 3;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                        AvgChkr();
                    }

                    if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 4;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                        AvgChkr();
                    }
                    // The last July week in this pass. It takes the middle entry of whatever is
                    // left, for example index 1 when three games remain.
                    if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 5;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                        AvgChkr();
                    }
            }

            // Steady companies do not look for a near score. Whenever a rival beats the current
            // first entry, that first entry is taken for the week.
            if (person == personality.Steady)
            {
                if (rivalpt1 > gselllist[0].revew)
                {
                    // Index 0 is removed every time. The next block therefore compares against,
                    // and may take, the game that has just moved up into first place.
                    product = 0;
                    gselllist[product].calendardate = 1;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                // With list scores 90, 75, 60 and rival bests of 95 and 80, week 1 takes the 90
                // game and week 2 then takes the 75 game.
                if (rivalpt2 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 2;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt3 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 3;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt4 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 4;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 5;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                // The fallback is the same as for Destructive: the middle entry for each week not
                // beaten by a rival, with the same empty-list guards from week 2 onward.
                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 1;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 2;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 3;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 4;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 5;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }

            // Chillout companies react to a beaten week with a random pick instead of a
            // score-based one.
            if (person == personality.Chillout)
            {
                if (rivalpt1 > gselllist[0].revew)
                {
                    // The count is read fresh for every week, so the random index always fits the
                    // list as it is after earlier removals.
                    int count = gselllist.Count;
                    // With integer arguments, Unity's Random.Range excludes the upper bound. With
                    // count = 6 the result is 0 to 5, always a valid index.
                    product = Random.Range(0, count);
                    gselllist[product].calendardate = 1;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt2 > gselllist[0].revew)
                {
                    int count = gselllist.Count;
                    product = Random.Range(0, count);
                    gselllist[product].calendardate = 2;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt3 > gselllist[0].revew)
                {
                    int count = gselllist.Count;
                    product = Random.Range(0, count);
                    gselllist[product].calendardate = 3;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt4 > gselllist[0].revew)
                {
                    int count = gselllist.Count;
                    product = Random.Range(0, count);
                    gselllist[product].calendardate = 4;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 > gselllist[0].revew)
                {
                    int count = gselllist.Count;
                    product = Random.Range(0, count);
                    gselllist[product].calendardate = 5;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                // The middle-entry fallback is used here as well. The random picks above may
                // already have removed the middle game, so the entry at Count / 2 can differ from
                // the one Steady would get.
                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 1;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 2;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 3;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 4;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 5;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }

            // Growth companies have no first pass. Only weeks where the current first entry scores
            // at least as high as the best rival get a game. The blocks need no empty check
            // because five removals from six or more games always leave one.
            if (person == personality.Growth)
            {
                // Example: first-entry score 70 and rivalpt1 = 65 gives 65 <= 70. The middle game
                // (index 3 of 6) is tagged week 1 and taken.
                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 1;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                // Each test rereads index 0 of the shrinking list. Removing the middle never
                // removes index 0 while two or more games remain, so the first entry's score stays
                // the same throughout this sequence.
                if (rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 2;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 3;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 4;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 5;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

            }


            // Only a batch of two or more candidates is resolved here. With one or none the block
            // is skipped, and gtmp is not touched.
            if (gtmp.Count > 1)
            {

                // Sorting ascending by revew puts the highest-scored candidate last. product then
                // points at it; for example, scores 60, 72, 88 give product = 2, the 88 game.
                gtmp = gtmp.OrderBy(x => x.revew).ToList();
                product = gtmp.Count - 1;
                // These two calls run after product is set and before the announcement text is
                // built. The announcement reads nama, so the order must stay as it is.
                nameanddatesetter12();
                CompanyCalendar13();
                Creleasedate.SetActive(true);
                // The popup shows the company's object name plus one phrase chosen at random.
                // Random.Range's exclusive upper bound keeps the index inside NRealeseDate.
                Creleasedate.GetComponentInChildren<Text>().text = this.gameObject.name + NRealeseDate[Random.Range(0, NRealeseDate.Count)];
                // Slot 14 of NewsContentCompany holds this company's release headline. It names
                // the chosen game and nama.
                NewsContentCompany[14] = this.gameObject.name + " has announced that " + gtmp[product].name + " will launch in " + nama + ".";

                // After MOneyMaker returns, its results in compechk and totalcopies are copied
                // onto the chosen game. These two lines must therefore stay after the call.
                MOneyMaker();

                gtmp[product].compechk = compechk;
                gtmp[product].mearn = totalcopies;

                // The genre string is matched exactly and case-sensitively against seven names:
                // Action, Adventure, Rpg, Simulation, Strategy, Casual and Sports, mapping to gp
                // indexes 0 to 6 in that order. Each match adds the game's revew to that genre's
                // running total, bumps its game count, and bumps the matching per-genre counter on
                // Game. A genre outside these seven leaves the statistics unchanged.
                if (gtmp[product].generr == "Action")
                {
                    GameManager.GetComponent<Game>().gp[0].rvew += gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[0].gamecount++;
                    GameManager.GetComponent<Game>().act++;
                }

                // Adventure goes to gp[1] and the adv counter.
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

                // Strategy goes to gp[4] and the stra counter.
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

                // Sports goes to gp[6] and the sport counter; it is the last of the seven names.
                if (gtmp[product].generr == "Sports")
                {
                    GameManager.GetComponent<Game>().gp[6].rvew += gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[6].gamecount++;
                    GameManager.GetComponent<Game>().sport++;
                }
                // Only the top candidate goes to gque. The others return to gselllist keeping the
                // calendardate they were given, so they can be offered again in a later pass.
                gque.Add(gtmp[product]);
                gtmp.RemoveAt(product);
                gselllist.AddRange(gtmp);

                // gtmp is emptied so the next pass starts with no leftovers. AvgChkr runs once
                // more because AddRange has just grown gselllist.
                gtmp.Clear();
                AvgChkr();
            }




        }


    }

    /// <summary>
    /// Runs the August pass. August has four weeks, using rival WeekReview slots 6 to 9 and
    /// calendardate values 6 to 9, so at most four games are taken in each selection pass.
    /// </summary>
    private void Releasemanager8()
    {
        // The same six-game minimum applies here. With only four unguarded removals in the first
        // pass, at least two games stay in gselllist for the second pass to read.
        if (gselllist.Count >= 6 && Calendar.smonth == 8)
        {

            // Each of the four rivals must expose WeekReview up to index 9. Each rivalpt value is
            // again the maximum of the four, for example 58, 91, 64 and 70 giving 91 for week 6.
            // rivalpt5 is not set in this pass and still holds July's value.
            rivalpt1 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[6], rivals[1].GetComponent<company>().WeekReview[6], rivals[2].GetComponent<company>().WeekReview[6], rivals[3].GetComponent<company>().WeekReview[6]);
            rivalpt2 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[7], rivals[1].GetComponent<company>().WeekReview[7], rivals[2].GetComponent<company>().WeekReview[7], rivals[3].GetComponent<company>().WeekReview[7]);
            rivalpt3 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[8], rivals[1].GetComponent<company>().WeekReview[8], rivals[2].GetComponent<company>().WeekReview[8], rivals[3].GetComponent<company>().WeekReview[8]);
            rivalpt4 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[9], rivals[1].GetComponent<company>().WeekReview[9], rivals[2].GetComponent<company>().WeekReview[9], rivals[3].GetComponent<company>().WeekReview[9]);

            // The Destructive rule is the same as July's, nearest score for beaten weeks and
            // middle entry otherwise, spread over four weeks.
            if (person == personality.Destructive)
            {
                if (rivalpt1 > gselllist[0].revew)
                {

                    // Example for week 6: with revew values 50, 66, 73 and rivalpt1 = 70, the
                    // distances are 20, 4 and 3, so the 73 game is tagged 6.
                    var closestNumber = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt1) < Mathf.Abs(y.revew - rivalpt1) ? x : y);
                    product1 = closestNumber.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 6;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt2 > gselllist[0].revew)
                {
                    var closestNumber = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt2) < Mathf.Abs(y.revew - rivalpt2) ? x : y);
                    product1 = closestNumber.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 7;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt3 > gselllist[0].revew)
                {
                    var closestNumber = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt3) < Mathf.Abs(y.revew - rivalpt3) ? x : y);
                    product1 = closestNumber.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 8;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt4 > gselllist[0].revew)
                {
                    var closestNumber = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt4) < Mathf.Abs(y.revew - rivalpt4) ? x : y);
                    product1 = closestNumber.id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 9;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                // August fallback: for six games the middle entry is index 3, and after one
                // removal it is index 2.
                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 6;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 7;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 8;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 9;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }

            // Steady in August takes the current first entry for each beaten week, tagging it with
            // weeks 6 to 9.
            if (person == personality.Steady)
            {
                if (rivalpt1 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 6;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt2 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 7;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt3 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 8;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt4 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 9;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                // The first-entry score read here belongs to whichever game survived the first
                // pass, not necessarily the one tested for week 6 at the start.
                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 6;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 7;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 8;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 9;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }


            }

            // Chillout in August makes random picks for beaten weeks 6 to 9.
            if (person == personality.Chillout)
            {
                if (rivalpt1 > gselllist[0].revew)
                {
                    int count = gselllist.Count;
                    // The count is read fresh before each pick. Starting from six games, the four
                    // picks draw from index ranges 0-5, 0-4, 0-3 and 0-2.
                    product = Random.Range(0, count);
                    gselllist[product].calendardate = 6;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt2 > gselllist[0].revew)
                {
                    int count = gselllist.Count;
                    product = Random.Range(0, count);
                    gselllist[product].calendardate = 7;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt3 > gselllist[0].revew)
                {
                    int count = gselllist.Count;
                    product = Random.Range(0, count);
                    gselllist[product].calendardate = 8;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt4 > gselllist[0].revew)
                {
                    int count = gselllist.Count;
                    product = Random.Range(0, count);
                    gselllist[product].calendardate = 9;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                // The middle-entry fallback for August weeks not beaten by a rival.
                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 6;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 7;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 8;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 9;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }
            // Growth in August has only the fallback tests. Four middle removals from six or more
            // games always leave at least two, so no empty check is needed.
            if (person == personality.Growth)
            {
                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 6;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 7;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                if (rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 8;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

                // Week 9 is the last in August; at most four games leave in this branch.
                if (rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 9;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }

            }

            // The same resolution step as July: it is skipped unless at least two candidates were
            // gathered.
            if (gtmp.Count > 1){

                // Ascending order by revew puts the best candidate at the last index; for example,
                // four candidates give product = 3.
                gtmp = gtmp.OrderBy(x => x.revew).ToList();
                product = gtmp.Count - 1;
                nameanddatesetter12();
                CompanyCalendar13();
                Creleasedate.SetActive(true);
                Creleasedate.GetComponentInChildren<Text>().text = this.gameObject.name + NRealeseDate[Random.Range(0, NRealeseDate.Count)];
                // This overwrites the same news slot 14 as July, so only the latest announcement
                // is kept there.
                NewsContentCompany[14] = this.gameObject.name + " has announced that " + gtmp[product].name + " will launch in " + nama + ".";

                MOneyMaker();

                // This must follow MOneyMaker, whose values are copied from compechk and
                // totalcopies.
                gtmp[product].compechk = compechk;
                gtmp[product].mearn = totalcopies;

                // The August genre tally uses the same seven exact names and gp indexes 0 to 6 as
                // July.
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

                // The best candidate is queued, and the remaining candidates rejoin gselllist for
                // later months.
                gque.Add(gtmp[product]);
                gtmp.RemoveAt(product);
                gselllist.AddRange(gtmp);

               
                
                // Emptying gtmp before AvgChkr leaves the scratch list clear for the next monthly
                // pass.
                gtmp.Clear();
                AvgChkr();
            }

        


        }

    }

}
