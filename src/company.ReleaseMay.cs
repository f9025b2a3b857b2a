/*
 * Picks which games a company schedules against its rivals and announces one of them, and does so
 * only in month 5 once gselllist holds at least six games. For each of five week slots, 50 to 54,
 * it takes the best WeekReview among four rival companies. It then moves games from gselllist into
 * gtmp and stamps each one's calendardate with its slot number, and the company's personality
 * decides which game fills which slot. If more than one game was moved, the highest-reviewed one
 * gets the release-date popup, a news line, its earnings fields and the shared Game genre tallies,
 * and is queued in gque. The rest go back to gselllist, and AvgChkr runs after each move between
 * the lists.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

public partial class company : MonoBehaviour {

	/// <summary>
	/// Returns nothing. Results land in shared fields: gselllist, gtmp, gque, product, product1,
	/// the rivalpt values and the GameManager's Game component.
	/// </summary>
	void Releasemanager5 () {

        // Six games leave room for five removals with one game still at index 0, which the
        // comparisons below read. With fewer games, or in any other month, the method does
        // nothing.
        if (gselllist.Count >= 6 && Calendar.smonth == 5) {

            // Each rivalptN is the highest of the four rivals' WeekReview at index 49+N, so
            // rivalpt1 reads index 50 and rivalpt5 reads index 54. These are the same numbers
            // later written to calendardate. rivals needs at least four entries, each with a
            // company component.
            rivalpt1 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[50], rivals[1].GetComponent<company>().WeekReview[50], rivals[2].GetComponent<company>().WeekReview[50], rivals[3].GetComponent<company>().WeekReview[50]);
            rivalpt2 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[51], rivals[1].GetComponent<company>().WeekReview[51], rivals[2].GetComponent<company>().WeekReview[51], rivals[3].GetComponent<company>().WeekReview[51]);
            rivalpt3 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[52], rivals[1].GetComponent<company>().WeekReview[52], rivals[2].GetComponent<company>().WeekReview[52], rivals[3].GetComponent<company>().WeekReview[52]);
            rivalpt4 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[53], rivals[1].GetComponent<company>().WeekReview[53], rivals[2].GetComponent<company>().WeekReview[53], rivals[3].GetComponent<company>().WeekReview[53]);
            rivalpt5 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[54], rivals[1].GetComponent<company>().WeekReview[54], rivals[2].GetComponent<company>().WeekReview[54], rivals[3].GetComponent<company>().WeekReview[54]);

            // Destructive fills every slot. The first five tests give the last game to each week
            // where a rival beats the lead game's review, and the next five give the last game to
            // each remaining week. Removal is from the end, so index 0 stays in place and exactly
            // one test per week passes, unless AvgChkr reorders the list. Example with six games
            // where only rivalpt2 and rivalpt4 beat the lead: games 5 and 4 get 51 and 53, then
            // games 3, 2 and 1 get 50, 52 and 54.
            if (person == personality.Destructive) {
                if (rivalpt1 > gselllist[0].revew) {


                    // product is a shared field holding the index of the last game. The game is
                    // tagged and copied to gtmp before RemoveAt, because after removal that index
                    // no longer points at it.
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 50;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();

                }
                if (rivalpt2 > gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 51;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }
                if (rivalpt3 > gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 52;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }
                if (rivalpt4 > gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 53;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 > gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 54;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }




                // This second pass covers weeks the lead game matches or beats, again taking
                // whatever game is now last in the list.
                if (rivalpt1 <= gselllist[0].revew) {

                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 50;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }


                if (rivalpt2 <= gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 51;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }
                if (rivalpt3 <= gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 52;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();

                }
                if (rivalpt4 <= gselllist[0].revew) {

                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 53;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }
                if (rivalpt5 <= gselllist[0].revew) {

                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 54;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }

            }

            // Steady only takes a game for weeks where the lead game's review is at least the
            // rivals' best. A week a rival outscores gets no game, so gtmp can end with fewer than
            // five entries. If all five rivalpt values beat the lead, gtmp stays empty and nothing
            // below runs.
            if (person == personality.Steady) {

                if (rivalpt1 <= gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 50;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                }
                if (rivalpt2 <= gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 51;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 <= gselllist[0].revew) {

                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 52;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }
                if (rivalpt4 <= gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 53;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }
                if (rivalpt5 <= gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 54;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();

                }

            }

            // Chillout runs the same ten tests in the same order as Destructive, so its slots are
            // filled the same way.
            if (person == personality.Chillout) {
                if (rivalpt1 > gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 50;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 > gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 51;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }
                if (rivalpt3 > gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 52;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }
                if (rivalpt4 > gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 53;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }
                if (rivalpt5 > gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 54;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }

                if (rivalpt1 <= gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 50;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }


                if (rivalpt2 <= gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 51;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 <= gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 52;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();

                }
                if (rivalpt4 <= gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 53;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 <= gselllist[0].revew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 54;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();

                }



            }

            // When a rival outscores the lead game, Growth picks the game whose review is closest
            // to that week's rivalpt instead of the last one. The lead review is read once, so
            // each week passes exactly one of its two tests.
            if (person == personality.Growth) {
                var leadrevew = gselllist[0].revew;

                if (rivalpt1 > leadrevew) {
                    // Aggregate keeps whichever game of each pair sits nearer to rivalpt1. The
                    // test is strict, so a tie goes to the later game in list order. Example with
                    // reviews 80, 70 and 60 against 75: 80 and 70 are both 5 away, so 70 is kept;
                    // then 70 beats 60, which is 15 away. The lead game at index 0 can itself be
                    // chosen.
                    var item = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt1) < Mathf.Abs(y.revew - rivalpt1) ? x : y);
                    product1 = item.id;
                    // The chosen game's id is kept in product1 and looked up again to get its
                    // index. If two games share an id, FindIndex returns the first of them.
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 50;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 > leadrevew) {

					// Same nearest-review pick as for week 50, run on the list left after any
					// earlier removal.
					var item = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt2) < Mathf.Abs(y.revew - rivalpt2) ? x : y);
                    product1 = item.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 51;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();

                }
                if (rivalpt3 > leadrevew) {

					var item = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt3) < Mathf.Abs(y.revew - rivalpt3) ? x : y);
                    product1 = item.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 52;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();

                }
                if (rivalpt4 > leadrevew) {

					var item = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt4) < Mathf.Abs(y.revew - rivalpt4) ? x : y);
                    product1 = item.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 53;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }
                if (rivalpt5 > leadrevew) {

					var item = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt5) < Mathf.Abs(y.revew - rivalpt5) ? x : y);
                    product1 = item.id;
					product = gselllist.FindIndex(x => x.id == product1);
					gselllist[product].calendardate = 54;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);

                    AvgChkr();
                }


                // Weeks the lead game matches or beats fall back to the last game in the list, as
                // in the other personalities. leadrevew was read before any removal, so it stays
                // fixed even if the lead game was moved into a slot above.
                if (rivalpt1 <= leadrevew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 50;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 <= leadrevew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 51;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 <= leadrevew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 52;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 <= leadrevew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 53;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 <= leadrevew) {
                    product = gselllist.Count - 1;
                    gselllist[product].calendardate = 54;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }



            // A single moved game stays in gtmp and this method neither announces it nor returns
            // it to gselllist. With no moved games, nothing happens.
            if (gtmp.Count > 1) {

                // Sorting ascending and taking the last index picks the highest review. OrderBy is
                // stable, so among equal reviews the game added to gtmp last is chosen. Example:
                // reviews 60, 85 and 70 sort to 60, 70, 85, giving product 2, the 85 game.
                gtmp = gtmp.OrderBy(x => x.revew).ToList();

                product = gtmp.Count - 1;

                // These two calls run after product points at the announced game and before the
                // popup and news text are built.
                nameanddatesetter12();

                CompanyCalendar13();
                Creleasedate.SetActive(true);
                // With integer bounds, Random.Range excludes the upper one, so any entry of
                // NRealeseDate can be picked. The list must not be empty.
                Creleasedate.GetComponentInChildren<Text>().text = name + NRealeseDate[Random.Range(0, NRealeseDate.Count)];

                // Slot 14 of NewsContentCompany is overwritten, so only this method's latest
                // announcement is kept there.
                NewsContentCompany[14] = name + " has announced that " + gtmp[product].name + " will launch in " + nama + ".";
                MOneyMaker();

                // compechk and totalcopies are read after MOneyMaker runs and copied onto the
                // announced game.
                gtmp[product].compechk = compechk;
                gtmp[product].mearn = totalcopies;

                // Each genre string maps to a fixed gp index, from 0 for Action to 6 for Sports. A
                // match adds the review to that entry's running total and bumps its game count and
                // the matching genre counter. Matching is exact and case-sensitive, so any other
                // generr value updates no tally.
                if (gtmp[product].generr == "Action") {
                    GameManager.GetComponent<Game>().gp[0].rvew += gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[0].gamecount++;
                    GameManager.GetComponent<Game>().act++;
                }
                if (gtmp[product].generr == "Adventure") {
                    GameManager.GetComponent<Game>().gp[1].rvew += gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[1].gamecount++;
                    GameManager.GetComponent<Game>().adv++;
                }
                if (gtmp[product].generr == "Rpg") {
                    GameManager.GetComponent<Game>().gp[2].rvew += gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[2].gamecount++;
                    GameManager.GetComponent<Game>().rpg++;
                }
                if (gtmp[product].generr == "Simulation") {
                    GameManager.GetComponent<Game>().gp[3].rvew += gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[3].gamecount++;
                    GameManager.GetComponent<Game>().sim++;
                }
                if (gtmp[product].generr == "Strategy") {
                    GameManager.GetComponent<Game>().gp[4].rvew += gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[4].gamecount++;
                    GameManager.GetComponent<Game>().stra++;
                }
                if (gtmp[product].generr == "Casual") {
                    GameManager.GetComponent<Game>().gp[5].rvew += gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[5].gamecount++;
                    GameManager.GetComponent<Game>().caual++;
                }

                if (gtmp[product].generr == "Sports") {
                    GameManager.GetComponent<Game>().gp[6].rvew += gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[6].gamecount++;
                    GameManager.GetComponent<Game>().sport++;
                }
                // The announced game is queued before it is removed from gtmp. The other games go
                // back to the end of gselllist in ascending review order, still carrying the
                // calendardate set above. gtmp is then emptied for the next run.
                gque.Add(gtmp[product]);
                gtmp.RemoveAt(product);
                gselllist.AddRange(gtmp);
                gtmp.Clear();
                AvgChkr();

            }


        }



    }





}
