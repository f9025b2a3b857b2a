/*
 * Plans a company's releases for month 1 when at least six finished games wait in gselllist. For
 * slots 30 to 34 it takes the best WeekReview among the four rivals and compares each with the
 * lowest review still in the list. The company's personality then decides which games are stamped
 * with that slot and moved into gtmp. If more than one game was staged, only the highest-reviewed
 * one is announced, given sales figures, added to the shared genre tallies on the Game component
 * and queued in gque; the rest go back to gselllist. Every step reads and writes shared fields
 * (gselllist, gtmp, gque, product, rivalpt1 to rivalpt5), so the order of the removals below
 * matters.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

public partial class company : MonoBehaviour 
{

    /// <summary>
    /// Each branch below removes games from the front, middle, a random position or the nearest
    /// review match, and the later checks always read gselllist[0] as it stands after the earlier
    /// removals.
    /// </summary>
    void ReleaseManager1()
    {   
        // Six is the least that keeps the list non-empty through the unguarded checks: a
        // personality can remove five games before the next unguarded read of gselllist[0].
        if(gselllist.Count >= 6)
        { 
            // Ascending order makes gselllist[0] the lowest review and puts index Count/2 near the
            // median. RemoveAt keeps this order, so the list stays sorted for the rest of the
            // method.
            gselllist = gselllist.OrderBy(x => x.revew).ToList();

            // Nothing is staged or released in any other month, even when enough games are
            // waiting.
            if (Calendar.smonth == 1 )
            {
                // Each rivalptN is the highest of the four rivals' WeekReview values at index
                // 29+N, which is also the calendardate given to a game picked for that slot. This
                // needs at least four rivals, each with a company component and at least 35
                // WeekReview entries.
                rivalpt1 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[30], rivals[1].GetComponent<company>().WeekReview[30], rivals[2].GetComponent<company>().WeekReview[30], rivals[3].GetComponent<company>().WeekReview[30]);
                rivalpt2 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[31], rivals[1].GetComponent<company>().WeekReview[31], rivals[2].GetComponent<company>().WeekReview[31], rivals[3].GetComponent<company>().WeekReview[31]);
                rivalpt3 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[32], rivals[1].GetComponent<company>().WeekReview[32], rivals[2].GetComponent<company>().WeekReview[32], rivals[3].GetComponent<company>().WeekReview[32]);
                rivalpt4 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[33], rivals[1].GetComponent<company>().WeekReview[33], rivals[2].GetComponent<company>().WeekReview[33], rivals[3].GetComponent<company>().WeekReview[33]);
                rivalpt5 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[34], rivals[1].GetComponent<company>().WeekReview[34], rivals[2].GetComponent<company>().WeekReview[34], rivals[3].GetComponent<company>().WeekReview[34]);

                // Destructive: for a slot where some rival beats this company's weakest game, it
                // sends the game whose review is closest to that rival's best.
                if (person == personality.Destructive)
                {
                    // gselllist[0] is re-read after each removal, so this check and the ones after
                    // it compare against the lowest review still left.
                    if(rivalpt1 > gselllist[0].revew)
                    {
                        // The game keeps the current best only when it is strictly closer, so ties
                        // go to the later, higher-reviewed game. Example: reviews 60, 70, 80 with
                        // rivalpt1 = 75 give 60 -> 70 (5 < 15) -> 80 (5 is not < 5), so 80 is
                        // picked.
                        product1 = gselllist.Aggregate(((x, y) => Mathf.Abs(x.revew - rivalpt1) < Mathf.Abs(y.revew - rivalpt1) ? x : y)).id;
                        // The id is mapped back to a list position so the game can be stamped and
                        // removed. If two games share an id, the first match is used.
                        product = gselllist.FindIndex(x => x.id == product1);
                        gselllist[product].calendardate = 30;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt2 > gselllist[0].revew)
                    {
                        product1 = gselllist.Aggregate(((x, y) => Mathf.Abs(x.revew - rivalpt2) < Mathf.Abs(y.revew - rivalpt2) ? x : y)).id;
                        product = gselllist.FindIndex(x => x.id == product1);
                        gselllist[product].calendardate = 31;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt3 > gselllist[0].revew)
                    {
                        product1 = gselllist.Aggregate(((x, y) => Mathf.Abs(x.revew - rivalpt3) < Mathf.Abs(y.revew - rivalpt3) ? x : y)).id;
                        product = gselllist.FindIndex(x => x.id == product1);
                        gselllist[product].calendardate = 32;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt4 > gselllist[0].revew)
                    {
                        product1 = gselllist.Aggregate(((x, y) => Mathf.Abs(x.revew - rivalpt4) < Mathf.Abs(y.revew - rivalpt4) ? x : y)).id;
                        product = gselllist.FindIndex(x => x.id == product1);
                        gselllist[product].calendardate = 33;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt5 > gselllist[0].revew)
                    {
                        product1 = gselllist.Aggregate(((x, y) => Mathf.Abs(x.revew - rivalpt5) < Mathf.Abs(y.revew - rivalpt5) ? x : y)).id;
                        product = gselllist.FindIndex(x => x.id == product1);
                        gselllist[product].calendardate = 34;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    // This second pass runs after the first, against whatever gselllist[0] has
                    // become, so one slot can get a game from each pass. It is left unguarded
                    // because the first pass removes at most five of the six or more games.
                    if (rivalpt1 <= gselllist[0].revew)
                    {
                        // Count/2 picks the upper middle of the sorted list. With 6 games left
                        // that is index 3; after that removal, 5 games give index 2.
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 30;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    // After up to five removals in the first pass and one just above, the list can
                    // be empty. This Count check stops gselllist[0] from being read past the end.
                    if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 31;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 32;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 33;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 34;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                }
                // Steady answers a stronger rival by giving the slot its weakest game. The
                // fallback pass for weaker rivals works the same as in the other branches.
                if (person == personality.Steady)
                {
                    if (rivalpt1 > gselllist[0].revew)
                    {
                        // Taking index 0 removes the current lowest review, so the next rivalpt
                        // check compares against a higher baseline and is less likely to fire.
                        product = 0;
                        gselllist[product].calendardate = 30;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt2 > gselllist[0].revew)
                    {
                        product = 0;
                        gselllist[product].calendardate = 31;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt3 > gselllist[0].revew)
                    {
                        product = 0;
                        gselllist[product].calendardate = 32;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt4 > gselllist[0].revew)
                    {
                        product = 0;
                        gselllist[product].calendardate = 33;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt5 > gselllist[0].revew)
                    {
                        product = 0;
                        gselllist[product].calendardate = 34;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    // Only games left over by the first pass are placed here, at the middle index,
                    // for slots whose rival best is at or below the new lowest review.
                    if (rivalpt1 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 30;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 31;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 32;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 33;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 34;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    } 
                }
                // Chillout sends a game chosen at random for each slot where a rival is stronger.
                if (person == personality.Chillout)
                {
                    if (rivalpt1 > gselllist[0].revew)
                    {
                        int max = gselllist.Count;
                        // The int overload of Random.Range excludes its upper bound, so every
                        // index from 0 to Count-1 can be drawn.
                        product = Random.Range(0, max);
                        gselllist[product].calendardate = 30;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt2 > gselllist[0].revew)
                    {
                        int max = gselllist.Count;
                        product = Random.Range(0, max);
                        gselllist[product].calendardate = 31;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt3 > gselllist[0].revew)
                    {
                        int max = gselllist.Count;
                        product = Random.Range(0, max);
                        gselllist[product].calendardate = 32;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt4 > gselllist[0].revew)
                    {
                        int max = gselllist.Count;
                        product = Random.Range(0, max);
                        gselllist[product].calendardate = 33;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt5 > gselllist[0].revew)
                    {
                        int max = gselllist.Count;
                        product = Random.Range(0, max);
                        gselllist[product].calendardate = 34;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt1 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 30;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 31;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 32;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 33;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 34;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    } 
                }
                // Growth only places games in slots where no rival beats its weakest game, always
                // taking the middle index. When every rival is stronger, nothing is staged.
                if (person == personality.Growth)
                {
                    // No Count guards are needed here: at most five removals from six or more
                    // games always leave one for gselllist[0].
                    if (rivalpt1 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 30;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt2 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 31;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt3 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 32;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt4 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 33;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                    if (rivalpt5 <= gselllist[0].revew)
                    {
                        product = gselllist.Count / 2;
                        gselllist[product].calendardate = 34;
                        gtmp.Add(gselllist[product]);
                        gselllist.RemoveAt(product);
                    }
                }

                // A release happens only when at least two games were staged. With exactly one,
                // this block is skipped, and that game stays in gtmp rather than going back to
                // gselllist.
                if (gtmp.Count > 1 )
                {
                    // After sorting ascending, the last index holds the highest review. Only that
                    // game is released, and product keeps this index for the calls and lines that
                    // follow.
                    gtmp = gtmp.OrderBy(x => x.revew).ToList();
                    product = gtmp.Count - 1;
                    // Both calls run after product already points at the chosen game in gtmp.
                    nameanddatesetter12();
                    CompanyCalendar13();

                    Creleasedate.SetActive(true);
                    // The banner text is the company's GameObject name followed by one entry drawn
                    // at random from NRealeseDate. Random.Range excludes Count, so any index in
                    // the list is valid.
                    Creleasedate.GetComponentInChildren<Text>().text = this.gameObject.name + NRealeseDate[(Random.Range(0, NRealeseDate.Count))];

                    // Slot 14 of NewsContentCompany is overwritten on each release. nama holds
                    // whatever value it has once the two calls above have run.
                    NewsContentCompany[14] = this.gameObject.name + " has announced that " + gtmp[product].name + " will launch in " + nama + ".";
        

                    // compechk and totalcopies are copied onto the game only after MOneyMaker
                    // runs, so the game keeps the values that call leaves behind.
                    MOneyMaker();
                    gtmp[product].compechk = compechk;
                    gtmp[product].mearn = totalcopies;

                    // Genre strings map to gp indices 0 to 6 in this order: Action, Adventure,
                    // Rpg, Simulation, Strategy, Casual, Sports. Each match adds the review, bumps
                    // the game count and increments the matching counter. The comparison is
                    // case-sensitive, and a genre outside this set changes no tally.
                    if(gtmp[product].generr == "Action")
                    {
                        GameManager.GetComponent<Game>().gp[0].rvew += gtmp[product].revew;
                        GameManager.GetComponent<Game>().gp[0].gamecount += 1;
                        GameManager.GetComponent<Game>().act += 1;
                    }
                    if(gtmp[product].generr == "Adventure")
                    {
                        GameManager.GetComponent<Game>().gp[1].rvew += gtmp[product].revew;
                        GameManager.GetComponent<Game>().gp[1].gamecount += 1;
                        GameManager.GetComponent<Game>().adv += 1;
                        
                    }
                    if(gtmp[product].generr == "Rpg")
                    {
                        GameManager.GetComponent<Game>().gp[2].rvew += gtmp[product].revew;
                        GameManager.GetComponent<Game>().gp[2].gamecount += 1;
                        GameManager.GetComponent<Game>().rpg += 1;
                        
                    }
                    if(gtmp[product].generr == "Simulation")
                    {
                        GameManager.GetComponent<Game>().gp[3].rvew += gtmp[product].revew;
                        GameManager.GetComponent<Game>().gp[3].gamecount += 1;
                        GameManager.GetComponent<Game>().sim += 1;
                        
                    }
                    if(gtmp[product].generr == "Strategy")
                    {
                        GameManager.GetComponent<Game>().gp[4].rvew += gtmp[product].revew;
                        GameManager.GetComponent<Game>().gp[4].gamecount += 1;
                        GameManager.GetComponent<Game>().stra += 1;
                        
                    }
                    if(gtmp[product].generr == "Casual")
                    {
                        GameManager.GetComponent<Game>().gp[5].rvew += gtmp[product].revew;
                        GameManager.GetComponent<Game>().gp[5].gamecount += 1;
                        GameManager.GetComponent<Game>().caual += 1;
                        
                    }
                    if(gtmp[product].generr == "Sports")
                    {
                        GameManager.GetComponent<Game>().gp[6].rvew += gtmp[product].revew;
                        GameManager.GetComponent<Game>().gp[6].gamecount += 1;
                        GameManager.GetComponent<Game>().sport += 1;
                        
                    }

                    // The released game moves to gque. The other staged games are appended to
                    // gselllist without re-sorting; that is fine because the next call sorts the
                    // list again before reading it.
                    gque.Add(gtmp[product]);
                    gtmp.RemoveAt(product);
                    gselllist.AddRange(gtmp);
                    // Clearing gtmp here keeps the returned games from being staged twice on a
                    // later call.
                    gtmp.Clear();
                    // AvgChkr runs only after the lists are settled and the genre tallies have
                    // been updated.
                    AvgChkr();

                }
            }
        }
    }

}
