/*
 * Handles a company's game releases and market events. Two paid campaigns lower the hype of the
 * queued game named by cGameName. SChedular moves each game whose calendardate equals the current
 * week from gque to glist and spreads the release's effects. OnChkRandom reports changes in staff,
 * reputation and fan rating in months 4, 8 and 12, and BuyIP may move the best-reviewed entry from
 * gtrader into gselllist. The methods share the partial class's fields: the game lists, the
 * NewsContentCompany slots that each event overwrites (0, 4, 5, 6, 9, 10, 12 and 13), the popup
 * objects with their random phrase lists, and the tables on GameManager's Game component. A
 * release updates news, top-ten tables, award entries and genre totals before AvgChkr is called.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class company : MonoBehaviour
{
    
    // Finds the selected game in the release queue for the large bad market campaign
    // Decreases the hype level of the selected game (not below zero), pays the cost and closes the panels
    public void LargeBadMarket()
    {

        // cGameName must match a name in gque. When nothing matches, FindIndex returns -1, and
        // indexing with -1 throws ArgumentOutOfRangeException before the hype or the money is
        // touched, so nothing is charged. The index is kept in the shared field telleria.
        telleria = gque.FindIndex(x => x.name == cGameName);
        gque[telleria].hype -= 0.3f;

        // The clamp keeps hype at zero or above: a hype of 0.2 becomes -0.1 after the 0.3 cut and
        // is set back to 0.
        if (gque[telleria].hype < 0)
        {
            gque[telleria].hype = 0;
        }

        // The full price is taken even when the clamp absorbed most of the cut, so a game already
        // at 0 hype still costs 10,000,000. The method does not compare the price with the current
        // Amount.
        money.Amount -= 10000000;

        // All three panels are hidden after each purchase, including the game info panel the
        // campaign was started from.
        MainBadmekt.SetActive(false);
        BadMarketPanel.SetActive(false);
        Gameinfopanel.SetActive(false);



    }
    // Finds the selected game in the release queue for the worldwide bad market campaign
    // Decreases the hype level of the selected game (not below zero), pays the cost and closes the panels

    public void WorldwideBadMarket()
    {
        // Uses the same lookup as LargeBadMarket, so the same rule applies: cGameName must name a
        // queued game or the indexing throws before anything changes.
        telleria = gque.FindIndex(x => x.name == cGameName);
        // The cut and the price are larger than in the large campaign: 0.4 hype for 30,000,000. A
        // game at 0.5 hype drops to 0.1, while one at 0.3 is clamped to 0 and still costs the full
        // price.
        gque[telleria].hype -= 0.4f;

        if (gque[telleria].hype < 0)
        {
            gque[telleria].hype = 0;
        }

        money.Amount -= 30000000;

        MainBadmekt.SetActive(false);
        BadMarketPanel.SetActive(false);
        Gameinfopanel.SetActive(false);
    }


    //Releases every queued game whose release week has come
    private void SChedular()
    {
        // gque shrinks inside this loop when a game is released, so j is reset at the end of a
        // release before the loop continues.
        for (int j = 0; j < gque.Count; j++)
        {
            // A game is released only in the week where calendardate equals Calendar.cweek
            // exactly. Several games can share a week, which is why the scan starts over after
            // each release.
            if (gque[j].calendardate == Calendar.cweek)
            {
                Crelease.SetActive(true);
                // The int overload of Random.Range excludes its upper bound, so any phrase index
                // from 0 to Count - 1 can be picked.
                Crelease.GetComponentInChildren<Text>().text = gque[j].name + NRealesse[UnityEngine.Random.Range(0, NRealesse.Count)];

                // News slot 0 holds only the latest release's announcement, because every later
                // release in this loop overwrites it.
                NewsContentCompany[0] = gameObject.name + "today announced that the highly anticipated " + gque[j].generr + " game " + gque[j].name + " is now available in stores worldwide. " ;
                Crvew.SetActive(true);
                Crvew.GetComponentInChildren<Text>().text = gque[j].name + Nrevew[UnityEngine.Random.Range(0, Nrevew.Count)];




                // Together the three review checks cover every score. 80 and above gives the
                // acclaim text, below 45 gives the negative text, and the scores from 45 to just
                // under 80 give the positive text. So 45 and 79 both read as positive, and slot 13
                // is rewritten once for each release.
                if (gque[j].revew >= 80)
                {
                    NewsContentCompany[13] = gque[j].name + " was released to critical acclaim , it calculated an score of " + gque[j].revew + " out of 100.";

                }

                if (gque[j].revew < 45)
                {
                    NewsContentCompany[13] = gque[j].name + " received negative reviews  , it calculated an score of " + gque[j].revew + " out of 100.";
                }

                if (gque[j].revew >= 45 && gque[j].revew < 80)
                {
                    NewsContentCompany[13] = gque[j].name + " received positive reviews  , it gets score of " + gque[j].revew + " out of 100.";
                }


                // Gamerevew10 and Gamerevenue10 are top-ten tables sorted in ascending order, so
                // index 0 holds the weakest entry. Until the review table holds ten games, every
                // release is added to both tables. After that, a release enters a table only by
                // beating its index 0. Only the review table's count is tested, so the two tables
                // must grow together, as the else branch does.
                if (GameManager.GetComponent<Game>().Gamerevew10.Count >= 10)
                {
                    // Replacement needs a strictly higher score. If the weakest entry has 70, a
                    // release scoring 72 removes it, is appended, and the list is sorted again. A
                    // release scoring exactly 70 stays out. The count stays at ten because each
                    // entry added follows one removed.
                    if (gque[j].revew > GameManager.GetComponent<Game>().Gamerevew10[0].revew)
                    {
                        GameManager.GetComponent<Game>().Gamerevew10.RemoveAt(0);

                        // Each entry records the game's name, revew and mearn, this component's
                        // name and Calendar.yearzsq as they are at release time.
                        GameManager.GetComponent<Game>().Gamerevew10.Add(new Game.TopTen(gque[j].name, gque[j].revew, gque[j].mearn, name, Calendar.yearzsq));
                        // OrderBy builds a new sorted list that replaces the stored one. This
                        // restores ascending order, so the next release again compares against the
                        // lowest entry at index 0.
                        GameManager.GetComponent<Game>().Gamerevew10 = GameManager.GetComponent<Game>().Gamerevew10.OrderBy(x => x.revew).ToList();
                    }

                    // The revenue list uses the same rule as the review list: replace the lowest
                    // only when strictly higher.
                    if (gque[j].mearn > GameManager.GetComponent<Game>().Gamerevenue10[0].revenue)
                    {
                        // Removing before adding keeps the revenue table at ten entries, and the
                        // sort below moves the new entry to its place.
                        GameManager.GetComponent<Game>().Gamerevenue10.RemoveAt(0);

                        GameManager.GetComponent<Game>().Gamerevenue10.Add(new Game.TopTen(gque[j].name, gque[j].revew, gque[j].mearn, name, Calendar.yearzsq));
                        GameManager.GetComponent<Game>().Gamerevenue10 = GameManager.GetComponent<Game>().Gamerevenue10.OrderBy(x => x.revenue).ToList();
                    }
                }
                else
                {

                    // Below ten entries no comparison is made: the release enters both tables and
                    // each is sorted again. The release that brings the review table to ten
                    // entries switches all later releases to the replacement rule.
                    GameManager.GetComponent<Game>().Gamerevew10.Add(new Game.TopTen(gque[j].name, gque[j].revew, gque[j].mearn, name, Calendar.yearzsq));
                    GameManager.GetComponent<Game>().Gamerevenue10.Add(new Game.TopTen(gque[j].name, gque[j].revew, gque[j].mearn, name, Calendar.yearzsq));
                    GameManager.GetComponent<Game>().Gamerevew10 = GameManager.GetComponent<Game>().Gamerevew10.OrderBy(x => x.revew).ToList();
                    GameManager.GetComponent<Game>().Gamerevenue10 = GameManager.GetComponent<Game>().Gamerevenue10.OrderBy(x => x.revenue).ToList();


                }





                crweek = 0;               
                // Ginfo shows only the last release's name and score, because each release in the
                // same week overwrites it.
                Ginfo.text = gque[j].name + " " + gque[j].revew;          
                glist.Add(gque[j]);             //move gque into glist which is list of released game who shows in games released platform
                gque.RemoveAt(j);               //remove the game from game released queue whose already met criteria of release 

                // From here to the end of the release, j indexes glist, not gque. The game was
                // just appended, so Count - 1 is its position. j is set back to -1 before the loop
                // touches gque again.
                j = glist.Count - 1;               //points at the game just released
                //check for sequel of a game and compare its rating with its previous game
                //fans react when the sequel is rated clearly lower or higher than its previous game
                if (glist[j].IsSequel)
                {
                    // prervew is the score the release is compared with. A drop is sorted into one
                    // of five bands: at least 5 and under 10, then 10 to under 20, 20 to under 30,
                    // 30 to under 40, and above 40. For example, 85 down to 70 is a drop of 15,
                    // which matches only the second band. A gap under 5 matches no band and leaves
                    // slot 9 and the popup untouched.
                    if (glist[j].prervew > glist[j].revew)
                    {
                        if (glist[j].prervew - glist[j].revew >= 5 && glist[j].prervew - glist[j].revew < 10)
                        {
                            // Every drop band activates the same popup and writes the same
                            // backlash text into slot 9, so a wording change must be made in all
                            // five drop bands.
                            CfanreactionSequel.SetActive(true);
                            CfanreactionSequel.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionSequel[UnityEngine.Random.Range(0, NfanreactionSequel.Count)];
                            NewsContentCompany[9] = gameObject.name + " face backlash from fans as " + glist[j].name + " gets bad rating then its prequel.";
                            

                        }
                        if (glist[j].prervew - glist[j].revew >= 10 && glist[j].prervew - glist[j].revew < 20)
                        {
                            CfanreactionSequel.SetActive(true);
                            CfanreactionSequel.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionSequel[UnityEngine.Random.Range(0, NfanreactionSequel.Count)];
                            NewsContentCompany[9] = gameObject.name + " face backlash from fans as " + glist[j].name + " gets bad rating then its prequel.";


                        }
                        if (glist[j].prervew - glist[j].revew >= 20 && glist[j].prervew - glist[j].revew < 30)
                        {
                            CfanreactionSequel.SetActive(true);
                            CfanreactionSequel.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionSequel[UnityEngine.Random.Range(0, NfanreactionSequel.Count)];
                            NewsContentCompany[9] = gameObject.name + " face backlash from fans as " + glist[j].name + " gets bad rating then its prequel.";


                        }
                        if (glist[j].prervew - glist[j].revew >= 30 && glist[j].prervew - glist[j].revew < 40)
                        {
                            CfanreactionSequel.SetActive(true);
                            CfanreactionSequel.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionSequel[UnityEngine.Random.Range(0, NfanreactionSequel.Count)];
                            NewsContentCompany[9] = gameObject.name + " face backlash from fans as " + glist[j].name + " gets bad rating then its prequel.";

                        }
                        if (glist[j].prervew - glist[j].revew > 40)
                        {
                            CfanreactionSequel.SetActive(true);
                            CfanreactionSequel.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionSequel[UnityEngine.Random.Range(0, NfanreactionSequel.Count)];
                            NewsContentCompany[9] = gameObject.name + " face backlash from fans as " + glist[j].name + " gets bad rating then its prequel.";

                        }
                    }

                    

                    // Rises use the same bands as drops, and only the news text differs, so the
                    // band reached decides only which check fires. An equal score matches neither
                    // direction and leaves slot 9 as it was.
                    if (glist[j].revew > glist[j].prervew)
                    {
                        if (glist[j].revew - glist[j].prervew >= 5 && glist[j].revew - glist[j].prervew < 10)
                        {
                            // Each rise band shows the sequel popup with a random phrase and
                            // writes the same praise text into slot 9.
                            CfanreactionSequel.SetActive(true);
                            CfanreactionSequel.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionSequel[UnityEngine.Random.Range(0, NfanreactionSequel.Count)];
                            NewsContentCompany[9] = gameObject.name + "'s game " + glist[j].name + " gets better rating then its prequel.";


                        }
                        if (glist[j].revew - glist[j].prervew >= 10 && glist[j].revew - glist[j].prervew < 20)
                        {
                            CfanreactionSequel.SetActive(true);
                            CfanreactionSequel.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionSequel[UnityEngine.Random.Range(0, NfanreactionSequel.Count)];
                            NewsContentCompany[9] = gameObject.name + "'s game " + glist[j].name + " gets better rating then its prequel.";


                        }
                        if (glist[j].revew - glist[j].prervew >= 20 && glist[j].revew - glist[j].prervew < 30)
                        {
                            CfanreactionSequel.SetActive(true);
                            CfanreactionSequel.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionSequel[UnityEngine.Random.Range(0, NfanreactionSequel.Count)];
                            NewsContentCompany[9] = gameObject.name + "'s game " + glist[j].name + " gets better rating then its prequel.";


                        }
                        if (glist[j].revew - glist[j].prervew >= 30 && glist[j].revew - glist[j].prervew < 40)
                        {
                            CfanreactionSequel.SetActive(true);
                            CfanreactionSequel.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionSequel[UnityEngine.Random.Range(0, NfanreactionSequel.Count)];
                            NewsContentCompany[9] = gameObject.name + "'s game " + glist[j].name + " gets better rating then its prequel.";


                        }
                        if (glist[j].revew - glist[j].prervew > 40)
                        {
                            CfanreactionSequel.SetActive(true);
                            CfanreactionSequel.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionSequel[UnityEngine.Random.Range(0, NfanreactionSequel.Count)];
                            NewsContentCompany[9] = gameObject.name + "'s game " + glist[j].name + " gets better rating then its prequel.";


                        }
                    }
                }



                //check for a traded game whose prequel was made by another developer and compare their reviews for a fan reaction
                
                if (glist[j].ToTrade)
                {
                    // Traded games repeat the sequel checks against the same prervew field but
                    // report through CfanreactionTrade and news slot 10. A game flagged both
                    // IsSequel and ToTrade therefore updates both popups and both slots.
                    if (glist[j].prervew > glist[j].revew)
                    {
                        if (glist[j].prervew - glist[j].revew >= 5 && glist[j].prervew - glist[j].revew < 10)
                        {
                            // All five drop bands for traded games share this text, so any edit
                            // has to be repeated in each band.
                            CfanreactionTrade.SetActive(true);
                            CfanreactionTrade.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionTrade[UnityEngine.Random.Range(0, NfanreactionTrade.Count)];
                            NewsContentCompany[10] = gameObject.name + " Face backlash from fans as " + glist[j].name + " gets bad rating then its prequel which made by another company.";

                        }
                        if (glist[j].prervew - glist[j].revew >= 10 && glist[j].prervew - glist[j].revew < 20)
                        {
                            CfanreactionTrade.SetActive(true);
                            CfanreactionTrade.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionTrade[UnityEngine.Random.Range(0, NfanreactionTrade.Count)];
                            NewsContentCompany[10] = gameObject.name + " Face backlash from fans as " + glist[j].name + " gets bad rating then its prequel which made by another company.";

                        }
                        if (glist[j].prervew - glist[j].revew >= 20 && glist[j].prervew - glist[j].revew < 30)
                        {
                            CfanreactionTrade.SetActive(true);
                            CfanreactionTrade.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionTrade[UnityEngine.Random.Range(0, NfanreactionTrade.Count)];
                            NewsContentCompany[10] = gameObject.name + " Face backlash from fans as " + glist[j].name + " gets bad rating then its prequel which made by another company.";

                        }
                        if (glist[j].prervew - glist[j].revew >= 30 && glist[j].prervew - glist[j].revew < 40)
                        {
                            CfanreactionTrade.SetActive(true);
                            CfanreactionTrade.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionTrade[UnityEngine.Random.Range(0, NfanreactionTrade.Count)];
                            NewsContentCompany[10] = gameObject.name + " Face backlash from fans as " + glist[j].name + " gets bad rating then its prequel which made by another company.";

                        }
                        if (glist[j].prervew - glist[j].revew > 40)
                        {
                            CfanreactionTrade.SetActive(true);
                            CfanreactionTrade.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionTrade[UnityEngine.Random.Range(0, NfanreactionTrade.Count)];
                            NewsContentCompany[10] = gameObject.name + " Face backlash from fans as " + glist[j].name + " gets bad rating then its prequel which made by another company.";

                        }
                    }



                    // As for sequels, a rise must be at least 5 before the trade popup shows. For
                    // example, 60 to 68 falls in the first rise band.
                    if (glist[j].revew > glist[j].prervew)
                    {
                        if (glist[j].revew - glist[j].prervew >= 5 && glist[j].revew - glist[j].prervew < 10)
                        {
                            // The rise bands write the praise text into slot 10 in the same way
                            // the sequel rise bands write slot 9.
                            CfanreactionTrade.SetActive(true);
                            CfanreactionTrade.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionTrade[UnityEngine.Random.Range(0, NfanreactionTrade.Count)];
                            NewsContentCompany[10] = gameObject.name + "'s game " + glist[j].name + " gets better rating then its prequel which made by another developer.";


                        }
                        if (glist[j].revew - glist[j].prervew >= 10 && glist[j].revew - glist[j].prervew < 20)
                        {
                            CfanreactionTrade.SetActive(true);
                            CfanreactionTrade.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionTrade[UnityEngine.Random.Range(0, NfanreactionTrade.Count)];
                            NewsContentCompany[10] = gameObject.name + "'s game " + glist[j].name + " gets better rating then its prequel which made by another developer.";


                        }
                        if (glist[j].revew - glist[j].prervew >= 20 && glist[j].revew - glist[j].prervew < 30)
                        {
                            CfanreactionTrade.SetActive(true);
                            CfanreactionTrade.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionTrade[UnityEngine.Random.Range(0, NfanreactionTrade.Count)];
                            NewsContentCompany[10] = gameObject.name + "'s game " + glist[j].name + " gets better rating then its prequel which made by another developer.";


                        }
                        if (glist[j].revew - glist[j].prervew >= 30 && glist[j].revew - glist[j].prervew < 40)
                        {
                            CfanreactionTrade.SetActive(true);
                            CfanreactionTrade.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionTrade[UnityEngine.Random.Range(0, NfanreactionTrade.Count)];
                            NewsContentCompany[10] = gameObject.name + "'s game " + glist[j].name + " gets better rating then its prequel which made by another developer.";


                        }
                        if (glist[j].revew - glist[j].prervew > 40)
                        {
                            CfanreactionTrade.SetActive(true);
                            CfanreactionTrade.GetComponentInChildren<UnityEngine.UI.Text>().text = glist[j].name + NfanreactionTrade[UnityEngine.Random.Range(0, NfanreactionTrade.Count)];
                            NewsContentCompany[10] = gameObject.name + "'s game " + glist[j].name + " gets better rating then its prequel which made by another developer.";


                        }
                    }
                    }




                    // hides the in-development marker of the slot the released game occupied
                    if (glist[j].compechk == 1)
                    {

                        // These slot checks sit outside the ToTrade block, so they run for every
                        // release, sequel or not. compechk values 1 to 59 each hide the matching
                        // cc object. Only one object can be hidden, since compechk holds a single
                        // value, and any other value hides nothing.
                        cc1.SetActive(false);
                    }
                    if (glist[j].compechk == 2)
                    {

                        cc2.SetActive(false);
                    }
                    if (glist[j].compechk == 3)
                    {

                        cc3.SetActive(false);
                    }
                    if (glist[j].compechk == 4)
                    {

                        cc4.SetActive(false);
                    }
                    if (glist[j].compechk == 5)
                    {

                        cc5.SetActive(false);
                    }
                    if (glist[j].compechk == 6)
                    {

                        cc6.SetActive(false);
                    }
                    if (glist[j].compechk == 7)
                    {

                        cc7.SetActive(false);
                    }
                    if (glist[j].compechk == 8)
                    {

                        cc8.SetActive(false);
                    }
                    if (glist[j].compechk == 9)
                    {

                        cc9.SetActive(false);
                    }
                    if (glist[j].compechk == 10)
                    {

                        cc10.SetActive(false);
                    }
                    if (glist[j].compechk == 11)
                    {

                        cc11.SetActive(false);
                    }
                    if (glist[j].compechk == 12)
                    {

                        cc12.SetActive(false);
                    }
                    if (glist[j].compechk == 13)
                    {

                        cc13.SetActive(false);
                    }
                    if (glist[j].compechk == 14)
                    {

                        cc14.SetActive(false);
                    }
                    if (glist[j].compechk == 15)
                    {

                        cc15.SetActive(false);
                    }
                    if (glist[j].compechk == 16)
                    {

                        cc16.SetActive(false);
                    }
                    if (glist[j].compechk == 17)
                    {

                        cc17.SetActive(false);
                    }
                    if (glist[j].compechk == 18)
                    {

                        cc18.SetActive(false);
                    }
                    if (glist[j].compechk == 19)
                    {

                        cc19.SetActive(false);
                    }
                    if (glist[j].compechk == 20)
                    {

                        cc20.SetActive(false);
                    }
                    if (glist[j].compechk == 21)
                    {

                        cc21.SetActive(false);
                    }
                    if (glist[j].compechk == 22)
                    {

                        cc22.SetActive(false);
                    }
                    if (glist[j].compechk == 23)
                    {

                        cc23.SetActive(false);
                    }
                    if (glist[j].compechk == 24)
                    {

                        cc24.SetActive(false);
                    }
                    if (glist[j].compechk == 25)
                    {

                        cc25.SetActive(false);
                    }
                    if (glist[j].compechk == 26)
                    {

                        cc26.SetActive(false);
                    }
                    if (glist[j].compechk == 27)
                    {

                        cc27.SetActive(false);
                    }
                    if (glist[j].compechk == 28)
                    {

                        cc28.SetActive(false);
                    }
                    if (glist[j].compechk == 29)
                    {

                        cc29.SetActive(false);
                    }
                    if (glist[j].compechk == 30)
                    {

                        cc30.SetActive(false);
                    }
                    if (glist[j].compechk == 31)
                    {

                        cc31.SetActive(false);
                    }
                    if (glist[j].compechk == 32)
                    {

                        cc32.SetActive(false);
                    }
                    if (glist[j].compechk == 33)
                    {

                        cc33.SetActive(false);
                    }
                    if (glist[j].compechk == 34)
                    {

                        cc34.SetActive(false);
                    }
                    if (glist[j].compechk == 35)
                    {

                        cc35.SetActive(false);
                    }
                    if (glist[j].compechk == 36)
                    {

                        cc36.SetActive(false);
                    }
                    if (glist[j].compechk == 37)
                    {

                        cc37.SetActive(false);
                    }
                    if (glist[j].compechk == 38)
                    {

                        cc38.SetActive(false);
                    }
                    if (glist[j].compechk == 39)
                    {

                        cc39.SetActive(false);
                    }
                    if (glist[j].compechk == 40)
                    {

                        cc40.SetActive(false);
                    }
                    if (glist[j].compechk == 41)
                    {

                        cc41.SetActive(false);
                    }
                    if (glist[j].compechk == 42)
                    {

                        cc42.SetActive(false);
                    }
                    if (glist[j].compechk == 43)
                    {

                        cc43.SetActive(false);
                    }
                    if (glist[j].compechk == 44)
                    {

                        cc44.SetActive(false);
                    }
                    if (glist[j].compechk == 45)
                    {

                        cc45.SetActive(false);
                    }
                    if (glist[j].compechk == 46)
                    {

                        cc46.SetActive(false);
                    }
                    if (glist[j].compechk == 47)
                    {

                        cc47.SetActive(false);
                    }
                    if (glist[j].compechk == 48)
                    {

                        cc48.SetActive(false);
                    }
                    if (glist[j].compechk == 49)
                    {

                        cc49.SetActive(false);
                    }
                    if (glist[j].compechk == 50)
                    {

                        cc50.SetActive(false);
                    }
                    if (glist[j].compechk == 51)
                    {

                        cc51.SetActive(false);
                    }
                    if (glist[j].compechk == 52)
                    {

                        cc52.SetActive(false);
                    }
                    if (glist[j].compechk == 53)
                    {

                        cc53.SetActive(false);
                    }
                    if (glist[j].compechk == 54)
                    {

                        cc54.SetActive(false);
                    }
                    if (glist[j].compechk == 55)
                    {

                        cc55.SetActive(false);
                    }
                    if (glist[j].compechk == 56)
                    {

                        cc56.SetActive(false);
                    }
                    if (glist[j].compechk == 57)
                    {

                        cc57.SetActive(false);
                    }
                    if (glist[j].compechk == 58)
                    {

                        cc58.SetActive(false);
                    }
                    if (glist[j].compechk == 59)
                    {

                        cc59.SetActive(false);
                    }

                    WeekReview[compechk - 1] = 0;


                //check the genre of released game and increase the genree review and game count in that genre
                if (glist[j].generr == "Action")
                {
                    // Genre totals are running sums. gp[0].rvew adds the score and gamecount
                    // counts the releases, so two Action games scored 70 and 90 leave rvew at 160
                    // and gamecount at 2. The comparison is exact and case-sensitive, so a genre
                    // spelled any other way updates no entry.
                    GameManager.GetComponent<Game>().gp[0].rvew = GameManager.GetComponent<Game>().gp[0].rvew + glist[j].revew;
                    GameManager.GetComponent<Game>().gp[0].gamecount++;
                    GameManager.GetComponent<Game>().act--;



                }

                // The gp indexes run Action 0, Adventure 1, Rpg 2, Simulation 3, Strategy 4,
                // Casual 5 and Sports 6. Each branch also decrements its own counter on the Game
                // component.
                if (glist[j].generr == "Adventure")
                {
                    GameManager.GetComponent<Game>().gp[1].rvew = GameManager.GetComponent<Game>().gp[1].rvew + glist[j].revew;
                    GameManager.GetComponent<Game>().gp[1].gamecount++;
                    GameManager.GetComponent<Game>().adv--;



                }
                if (glist[j].generr == "Rpg")
                {
                    GameManager.GetComponent<Game>().gp[2].rvew = GameManager.GetComponent<Game>().gp[2].rvew + glist[j].revew;
                    GameManager.GetComponent<Game>().gp[2].gamecount++;
                    GameManager.GetComponent<Game>().rpg--;



                }
                if (glist[j].generr == "Simulation")
                {
                    GameManager.GetComponent<Game>().gp[3].rvew = GameManager.GetComponent<Game>().gp[3].rvew + glist[j].revew;
                    GameManager.GetComponent<Game>().gp[3].gamecount++;
                    GameManager.GetComponent<Game>().sim--;



                }
                if (glist[j].generr == "Strategy")
                {
                    GameManager.GetComponent<Game>().gp[4].rvew = GameManager.GetComponent<Game>().gp[4].rvew + glist[j].revew;
                    GameManager.GetComponent<Game>().gp[4].gamecount++;
                    GameManager.GetComponent<Game>().stra--;



                }
                if (glist[j].generr == "Casual")
                {
                    GameManager.GetComponent<Game>().gp[5].rvew = GameManager.GetComponent<Game>().gp[5].rvew + glist[j].revew;
                    GameManager.GetComponent<Game>().gp[5].gamecount++;
                    GameManager.GetComponent<Game>().caual--;



                }
                if (glist[j].generr == "Sports")
                {
                    GameManager.GetComponent<Game>().gp[6].rvew = GameManager.GetComponent<Game>().gp[6].rvew + glist[j].revew;
                    GameManager.GetComponent<Game>().gp[6].gamecount++;
                    GameManager.GetComponent<Game>().sport--;



                }


                //Adds the released game as an award entry with its review and three random figures.
                oscar.Emmy.Add(new Award(glist[j].name, glist[j].revew, UnityEngine.Random.Range(1000, 5000), UnityEngine.Random.Range(1000, 5000), UnityEngine.Random.Range(1000, 5000), name));

                // AvgChkr is called once for each release, after glist, the top-ten tables, the
                // genre totals and the award list already include the new game.
                AvgChkr();
                // With j at -1, the for loop's j++ brings the scan back to index 0 of gque. The
                // released game has been removed, so each pass has one candidate fewer, and the
                // loop ends once no remaining entry matches the week.
                j = -1;                         //scan the queue again from the start for other games due this week
            }

        }
    }

    //Every four months reports the changes of staff quality, reputation and fan rating of the company.     

    private void OnChkRandom()
    {

        // The baseline snapshot is taken only in week 3 of month 1 of year 1. Every later
        // comparison uses the values stored at the end of the previous report.
        if (Calendar.smonth == 1 && Calendar.sweek == 3 && Calendar.syear == 1)
        {
            stf = cstaff;
            rep = creputation;
            frate = cfrating;
        }

                
        // Any call made while smonth is 4, 8 or 12 reports. The snapshot is refreshed at the end,
        // so a second call in the same month compares against what it just stored and finds no
        // change.
        if (Calendar.smonth == 4 || Calendar.smonth == 8 || Calendar.smonth == 12 )
        {


            // Staff quality is shown out of ten by dividing by 10f, so a cstaff of 75 prints as
            // 7.5/10. The three staff checks cover lower, higher and equal values, so slot 4 is
            // rewritten at every report.
            if (stf < cstaff)
            {
                Cstaff.SetActive(true);
                Cstaff.GetComponentInChildren<Text>().text = gameObject.name + NStaff[UnityEngine.Random.Range(0, NStaff.Count)];
                NewsContentCompany[4] = gameObject.name + " staff quality is now increased to " + cstaff / 10f + "/10.";
            }

            if (stf > cstaff)
            {
                Cstaff.SetActive(true);
                Cstaff.GetComponentInChildren<Text>().text = gameObject.name + NStaff[UnityEngine.Random.Range(0, NStaff.Count)];
                NewsContentCompany[4] = gameObject.name + " staff quality is decreased to  " + cstaff/10f+ "/10.";
            }

            if (stf == cstaff)
            {
                Cstaff.SetActive(true);
                Cstaff.GetComponentInChildren<Text>().text = gameObject.name + NStaff[UnityEngine.Random.Range(0, NStaff.Count)];
                NewsContentCompany[4] = gameObject.name + " staff quality remains same to " + cstaff/10f + "/10.";
            }


            // Reputation uses the same three-way comparison and writes the raw value out of 5 into
            // slot 6.
            if (rep < creputation)
            {
                CRep.SetActive(true);
                CRep.GetComponentInChildren<Text>().text = gameObject.name + Nrep[UnityEngine.Random.Range(0, Nrep.Count)];
                NewsContentCompany[6] = gameObject.name + " reputation in market now increased to " + creputation + "/5.";
            }

            if (rep > creputation)
            {
                CRep.SetActive(true);
                CRep.GetComponentInChildren<Text>().text = gameObject.name + Nrep[UnityEngine.Random.Range(0, Nrep.Count)];
                NewsContentCompany[6] = gameObject.name + " reputation in market now decreased to " + creputation + "/5.";
            }

            if (rep == creputation)
            {
                CRep.SetActive(true);
                CRep.GetComponentInChildren<Text>().text = gameObject.name + Nrep[UnityEngine.Random.Range(0, Nrep.Count)];
                NewsContentCompany[6] = gameObject.name + " reputation in market is "+creputation + "/5.";
            }


            // Fan rating has only the rise and fall cases. An unchanged rating does not activate
            // Cfan and leaves slot 5 holding its earlier text.
            if (frate < cfrating)
            {
                Cfan.SetActive(true);
                Cfan.GetComponentInChildren<Text>().text = gameObject.name + Nfan[UnityEngine.Random.Range(0, Nfan.Count)];
                NewsContentCompany[5] = gameObject.name + " fan support is now increased to " + cfrating + "/5.";
            }

            if (frate > cfrating)
            {
                Cfan.SetActive(true);
                Cfan.GetComponentInChildren<Text>().text = gameObject.name + Nfan[UnityEngine.Random.Range(0, Nfan.Count)];
                NewsContentCompany[5] = gameObject.name + " fan support is now decreased to " + cfrating + "/5.";
            }

            // Storing the current values makes the next report in month 4, 8 or 12 measure the
            // change since this one.
            stf = cstaff;
            rep = creputation;
            frate = cfrating;



        }

    }



    //Depending on its personality the company may buy the IP with the highest review from the traders' list
    //and adds it to its own list.
    #region  cbuyip
    private void BuyIP()
    {
        // gtrader must hold at least two entries, so a list with a single IP is never bought from.
        // The personality sets the chance: Random.value must exceed 0.7 for Chillout (about 30%),
        // 0.6 for Steady (about 40%), 0.5 for Growth (about 50%) and 0.4 for Destructive (about
        // 60%). Any other personality never buys.
        if (gtrader.Count > 1)
        {
            if (person == personality.Chillout)
            {

                tobuyip = UnityEngine.Random.value > 0.7f;

                if (tobuyip == true)
                {
                    // lj is the highest revew in gtrader and bj is the first index holding it, so
                    // with a tie the earlier entry is taken. For example, reviews 60, 88, 88 give
                    // lj 88 and bj 1.
                    lj = gtrader.Select(j => j.revew).Max();
                    bj = gtrader.FindIndex(b => b.revew == lj);
                    // Order matters here. The entry is added to gselllist and named in the news
                    // before RemoveAt(bj), because after the removal bj points at a different
                    // entry or past the end.
                    gselllist.Add(gtrader[bj]);
                    CBuyIP.SetActive(true);
                    CBuyIP.GetComponentInChildren<Text>().text = gameObject.name + NBuyIp[UnityEngine.Random.Range(0, NBuyIp.Count)];

                    NewsContentCompany[12] = gameObject.name + "purchases ip of " + gtrader[bj].name + ".";
                    gtrader.RemoveAt(bj);




                }
            }

            // The personality branches are separate ifs, but person does not change between them,
            // so at most one branch runs and at most one IP is bought per call.
            if (person == personality.Growth)
            {

                tobuyip = UnityEngine.Random.value > 0.5f;

                if (tobuyip == true)
                {
                    // The Growth branch repeats the same pick, transfer, news and removal steps,
                    // so any change to the buying steps must be made in all four branches.
                    lj = gtrader.Select(j => j.revew).Max();
                    bj = gtrader.FindIndex(b => b.revew == lj);
                    gselllist.Add(gtrader[bj]);
                    CBuyIP.SetActive(true);
                    CBuyIP.GetComponentInChildren<Text>().text = gameObject.name + NBuyIp[UnityEngine.Random.Range(0, NBuyIp.Count)];

                    NewsContentCompany[12] = gameObject.name + "purchases ip of " + gtrader[bj].name + ".";
                    gtrader.RemoveAt(bj);



                }
            }


            // Steady differs from the other branches only in its threshold of 0.6.
            if (person == personality.Steady)
            {

                tobuyip = UnityEngine.Random.value > 0.6f;

                if (tobuyip == true)
                {
                    lj = gtrader.Select(j => j.revew).Max();
                    bj = gtrader.FindIndex(b => b.revew == lj);
                    gselllist.Add(gtrader[bj]);
                    CBuyIP.SetActive(true);
                    CBuyIP.GetComponentInChildren<Text>().text = gameObject.name + NBuyIp[UnityEngine.Random.Range(0, NBuyIp.Count)];

                    NewsContentCompany[12] = gameObject.name + "purchases ip of " + gtrader[bj].name + ".";
                    gtrader.RemoveAt(bj);




                }
            }

            // Destructive has the lowest threshold, 0.4, so it buys most often of the four
            // personalities.
            if (person == personality.Destructive)
            {

                tobuyip = UnityEngine.Random.value > 0.4f;

                if (tobuyip == true)
                {
                    // Destructive picks the same way: the first entry holding the highest review,
                    // which is read before it is removed from gtrader.
                    lj = gtrader.Select(j => j.revew).Max();
                    bj = gtrader.FindIndex(b => b.revew == lj);
                    gselllist.Add(gtrader[bj]);
                    CBuyIP.SetActive(true);
                    CBuyIP.GetComponentInChildren<Text>().text = gameObject.name + NBuyIp[UnityEngine.Random.Range(0, NBuyIp.Count)];

                    NewsContentCompany[12] = gameObject.name + "purchases ip of " + gtrader[bj].name + ".";
                    gtrader.RemoveAt(bj);




                }
            }
        }
    }
    #endregion
}
