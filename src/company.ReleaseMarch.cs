/*
 * Schedules a company's March releases. When at least six games wait in gselllist, it reads the
 * best rival review score for each of weeks 40 to 44. It then moves candidate games into gtmp,
 * each stamped with one of those weeks as calendardate. The company's personality sets the picking
 * rule: the game nearest the rival score, the front game, a random game or the middle game. Only
 * the best-reviewed candidate is released: it gets announcement text, sales figures from
 * MOneyMaker and genre totals in the Game component, then moves to gque, while the other
 * candidates return to the end of gselllist.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class company : MonoBehaviour {
    /// <summary>
    /// Takes no arguments and returns nothing, working only through the class's fields and the
    /// rivals' WeekReview arrays, so outside month 3 or with fewer than six listed games it changes
    /// nothing.
    /// </summary>
    void ReleaseManager3()
    {
        // The six-game minimum keeps every unguarded gselllist[0] read in range: in each branch at
        // most five games leave before the last such read, so at least one game is still there.
        if (((gselllist.Count >= 6)&&(Calendar.smonth==3)))
        {
            // Each rivalpt value is the highest WeekReview score among rivals 0 to 3 for one week,
            // 40 to 44. For example, scores 62, 80, 71 and 55 give 80. Only four rivals are read,
            // so rivals needs at least four entries, each carrying a company component.
            rivalpt1 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[40], rivals[1].GetComponent<company>().WeekReview[40], rivals[2].GetComponent<company>().WeekReview[40], rivals[3].GetComponent<company>().WeekReview[40]);
            rivalpt2 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[41], rivals[1].GetComponent<company>().WeekReview[41], rivals[2].GetComponent<company>().WeekReview[41], rivals[3].GetComponent<company>().WeekReview[41]);
            rivalpt3 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[42], rivals[1].GetComponent<company>().WeekReview[42], rivals[2].GetComponent<company>().WeekReview[42], rivals[3].GetComponent<company>().WeekReview[42]);
            rivalpt4 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[43], rivals[1].GetComponent<company>().WeekReview[43], rivals[2].GetComponent<company>().WeekReview[43], rivals[3].GetComponent<company>().WeekReview[43]);
            rivalpt5 = Mathf.Max(rivals[0].GetComponent<company>().WeekReview[44], rivals[1].GetComponent<company>().WeekReview[44], rivals[2].GetComponent<company>().WeekReview[44], rivals[3].GetComponent<company>().WeekReview[44]);
            // Two passes over weeks 40 to 44. The first handles weeks where a rival beats the
            // front game's revew. The second handles weeks where the front game matches or beats
            // the rival. Both compare against whatever game sits at index 0 at that moment, so one
            // week can get a game in both passes or in neither.
            if ((person == personality.Destructive))
            {
                if (rivalpt1 > gselllist[0].revew)
                {
                    // Aggregate keeps the game whose revew is nearest the rival score. With revews
                    // 70, 85, 60 and 90 and a target of 80, the distances are 10, 5, 20 and 10, so
                    // 85 wins. On a tie the strict less-than keeps y, so the later game wins: 75
                    // and 85 against 80 picks 85.
                    product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt1) < Mathf.Abs(y.revew - rivalpt1) ? x : y).id;
                    // Only the id survives the Aggregate, so FindIndex maps it back to a position.
                    // If two entries share an id, the earlier one is the one moved.
                    product = gselllist.FindIndex(x => x.id == product1);
                    // The week is stamped before the move. The same object then sits in gtmp and
                    // leaves gselllist, so later passes cannot pick it again.
                    gselllist[product].calendardate = 40;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                // gselllist[0] is read again here, and the previous removal may have changed which
                // game it is.
                if (rivalpt2 > gselllist[0].revew)
                {
                    product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt2) < Mathf.Abs(y.revew - rivalpt2) ? x : y).id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 41;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 > gselllist[0].revew)
                {
                    product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt3) < Mathf.Abs(y.revew - rivalpt3) ? x : y).id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 42;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 > gselllist[0].revew)
                {
                    product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt4) < Mathf.Abs(y.revew - rivalpt4) ? x : y).id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 43;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 > gselllist[0].revew)
                {
                    product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt5) < Mathf.Abs(y.revew - rivalpt5) ? x : y).id;
                    product = gselllist.FindIndex(x => x.id == product1);
                    gselllist[product].calendardate = 44;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                // The second pass uses the opposite comparison, but against the front game as it
                // stands after the first pass.
                if (rivalpt1 <= gselllist[0].revew)
                {
                    // Count/2 takes the middle game, or the upper of the two middles when the
                    // count is even: 7 games give index 3, and 6 games also give index 3.
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 40;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                // The Count guard matters because the earlier removals in this branch may already
                // have emptied the list.
                if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 41;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 42;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 43;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 44;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }
            // Same two passes, but in the first pass each week a rival would win takes the game at
            // index 0. Successive weeks therefore take successive front games.
            if (person == personality.Steady)
            {
                if (rivalpt1 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 40;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 41;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 42;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 43;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 > gselllist[0].revew)
                {
                    product = 0;
                    gselllist[product].calendardate = 44;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 40;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 41;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 42;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 43;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 44;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }
            // Same two passes, but in the first pass each week a rival would win takes a game at a
            // random position.
            if (person == personality.Chillout)
            {
                if (rivalpt1 > gselllist[0].revew)
                {
                    int max = gselllist.Count;
                    // The integer form of Random.Range never returns max, so any index from 0 to
                    // Count-1 can come out; with 4 games that is 0 to 3.
                    product = UnityEngine.Random.Range(0, max);
                    gselllist[product].calendardate = 40;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 > gselllist[0].revew)
                {
                    int max = gselllist.Count;
                    product = UnityEngine.Random.Range(0, max);
                    gselllist[product].calendardate = 41;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 > gselllist[0].revew)
                {
                    int max = gselllist.Count;
                    product = UnityEngine.Random.Range(0, max);
                    gselllist[product].calendardate = 42;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 > gselllist[0].revew)
                {
                    int max = gselllist.Count;
                    product = UnityEngine.Random.Range(0, max);
                    gselllist[product].calendardate = 43;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 > gselllist[0].revew)
                {
                    int max = gselllist.Count;
                    product = UnityEngine.Random.Range(0, max);
                    gselllist[product].calendardate = 44;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 40;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 41;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 42;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (gselllist.Count > 0 && rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 43;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                }
                if (gselllist.Count > 0 && rivalpt5 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 44;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }
            // Growth runs only the middle-game pass. Weeks where a rival scores above the front
            // game get no game from this branch.
            if (person == personality.Growth)
            {
                if (rivalpt1 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 40;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt2 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 41;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt3 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 42;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt4 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 43;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
                if (rivalpt5 <= gselllist[0].revew)
                {
                    product = gselllist.Count / 2;
                    gselllist[product].calendardate = 44;
                    gtmp.Add(gselllist[product]);
                    gselllist.RemoveAt(product);
                    AvgChkr();
                }
            }
            // A release happens only when at least two candidates were gathered. With exactly one,
            // this block is skipped and that game stays in gtmp.
            if (gtmp.Count > 1)
            {
                // OrderBy sorts ascending and is stable, so the last index holds the highest
                // revew. Revews 70, 90 and 85 become 70, 85, 90, and index 2 picks the game with
                // 90. Among equal top scores, the one added last is picked.
                gtmp = gtmp.OrderBy(x => x.revew).ToList();
                product = gtmp.Count - 1;
                // nama is read right after these two calls, so whatever value it holds then
                // appears in the news line.
                nameanddatesetter12();
                CompanyCalendar13();
                Creleasedate.gameObject.SetActive(true);
                // The company's object name is joined to a random phrase from NRealeseDate, and
                // the integer Range never returns Count itself.
                Creleasedate.GetComponentInChildren<Text>().text = this.gameObject.name + NRealeseDate[UnityEngine.Random.Range(0, NRealeseDate.Count)];
                // Slot 14 of NewsContentCompany is overwritten by every announcement made here.
                NewsContentCompany[14] = this.gameObject.name + " has announced that " + gtmp[product].name + " will launch in " + nama + ".";
                MOneyMaker();
                // compechk and totalcopies are copied from the company's fields right after
                // MOneyMaker runs, so the released game stores whatever values they hold at that
                // point.
                gtmp[product].compechk = compechk;
                gtmp[product].mearn = totalcopies;
                // Genre strings map to gp slots: Action 0, Adventure 1, Rpg 2, Simulation 3,
                // Strategy 4, Casual 5, Sports 6. Each match adds the game's revew to that slot's
                // rvew sum and adds one to both its gamecount and the matching named counter.
                // Matching is exact and case-sensitive, so any other spelling updates no totals.
                if ((gtmp[product].generr == "Action"))
                {
                    GameManager.GetComponent<Game>().gp[0].rvew = GameManager.GetComponent<Game>().gp[0].rvew + gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[0].gamecount = GameManager.GetComponent<Game>().gp[0].gamecount + 1;
                    GameManager.GetComponent<Game>().act = GameManager.GetComponent<Game>().act + 1;
                }
                if ((gtmp[product].generr == "Adventure"))
                {
                    GameManager.GetComponent<Game>().gp[1].rvew = GameManager.GetComponent<Game>().gp[1].rvew + gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[1].gamecount = GameManager.GetComponent<Game>().gp[1].gamecount + 1;
                    GameManager.GetComponent<Game>().adv = GameManager.GetComponent<Game>().adv + 1;
                }
                if ((gtmp[product].generr == "Rpg"))
                {
                    GameManager.GetComponent<Game>().gp[2].rvew = GameManager.GetComponent<Game>().gp[2].rvew + gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[2].gamecount = GameManager.GetComponent<Game>().gp[2].gamecount + 1;
                    GameManager.GetComponent<Game>().rpg = GameManager.GetComponent<Game>().rpg + 1;
                }
                if ((gtmp[product].generr == "Simulation"))
                {
                    GameManager.GetComponent<Game>().gp[3].rvew = GameManager.GetComponent<Game>().gp[3].rvew + gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[3].gamecount = GameManager.GetComponent<Game>().gp[3].gamecount + 1;
                    GameManager.GetComponent<Game>().sim = GameManager.GetComponent<Game>().sim + 1;
                }
                if ((gtmp[product].generr == "Strategy"))
                {
                    GameManager.GetComponent<Game>().gp[4].rvew = GameManager.GetComponent<Game>().gp[4].rvew + gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[4].gamecount = GameManager.GetComponent<Game>().gp[4].gamecount + 1;
                    GameManager.GetComponent<Game>().stra = GameManager.GetComponent<Game>().stra + 1;
                }
                if ((gtmp[product].generr == "Casual"))
                {
                    GameManager.GetComponent<Game>().gp[5].rvew = GameManager.GetComponent<Game>().gp[5].rvew + gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[5].gamecount = GameManager.GetComponent<Game>().gp[5].gamecount + 1;
                    GameManager.GetComponent<Game>().caual = GameManager.GetComponent<Game>().caual + 1;
                }
                if ((gtmp[product].generr == "Sports"))
                {
                    GameManager.GetComponent<Game>().gp[6].rvew = GameManager.GetComponent<Game>().gp[6].rvew + gtmp[product].revew;
                    GameManager.GetComponent<Game>().gp[6].gamecount = GameManager.GetComponent<Game>().gp[6].gamecount + 1;
                    GameManager.GetComponent<Game>().sport = GameManager.GetComponent<Game>().sport + 1;
                }
                // The Add must come before RemoveAt, because product still indexes the chosen game
                // in gtmp.
                gque.Add(gtmp[product]);
                gtmp.RemoveAt(product);
                // Unchosen candidates go back to the end of gselllist, not to their old positions,
                // and keep the calendardate set above. Clearing gtmp leaves it empty for the next
                // call.
                gselllist.AddRange(gtmp);
                gtmp.Clear();
                // AvgChkr runs once more after gselllist has taken back the unchosen games.
                AvgChkr();
            }
        }
    }
}
