/*
 * Closes out finished sales runs: it credits genre fans, shows a results message with abbreviated
 * figures, moves each record between the objectsales, objectsq and objectall lists, and updates
 * four top-ten leaderboards. Every frame-style helper here also runs off shared Game fields:
 * salewcalc reruns mz.sales when the week count changes, trendz rotates random market trends, and
 * Gamephases maps phasechange to development states and panels. The office methods save and
 * restore per-studio project data in Officez. Office selection comes first: officechk sets
 * officeno, which officesip, Officeworkchk and officeUrvew then index with. The numStr/suffix
 * field pairs are shared scratch values, so any message built from them must be set right after
 * they are filled.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public partial class Game : MonoBehaviour
{
    /// <summary>
    /// Ends the sales run of qualifying entries whose _gs is 10, crediting fans and writing a
    /// summary to GameDevPanel; each closed entry is removed from objectsales in the same pass.
    /// </summary>
    private void ChkWhnEnd232()
    {
        if (objectsales.Count >= 1)
        {
            for (int z = 0; z < objectsales.Count; z++)
            {
                // All three tests must hold. For example, _gs 10 with weekunit 9500 and
                // saleweektotal 60 closes; the same entry with weekunit 10000 or with
                // saleweektotal 59 keeps selling.
                if (objectsales[z]._gs == 10 && objectsales[z].weekunit < 10000 && objectsales[z].saleweektotal >= 60)
                {
                    // Genre strings must match these labels exactly. A genre not listed here
                    // credits no fans and raises no error.
                    switch (objectsales[z].MainGener)
                    {
                        case "Action":
                            // fanz is added to the one counter on fanatic that matches the main
                            // genre, so each closing credits fans to at most one genre.
                            fanatic.faction += objectsales[z].fanz;
                            break;
                        case "Adventure":
                            fanatic.fadv += objectsales[z].fanz;
                            break;
                        case "Rpg":
                            fanatic.frpg += objectsales[z].fanz;
                            break;
                        case "Simulation":
                            fanatic.fsimulation += objectsales[z].fanz;
                            break;
                        case "Casual":
                            fanatic.fcasual += objectsales[z].fanz;
                            break;
                        case "Strategy":
                            fanatic.fstrategy += objectsales[z].fanz;
                            break;
                        case "Sports":
                            fanatic.fsports += objectsales[z].fanz;
                            break;
                    }

                    // Clearing sell marks the record as no longer on sale; it happens before the
                    // branch, so add-on releases and base games both get it.
                    objectsales[z].sell = false;
                    // Add-on releases (DLC, remaster, expansion) take a shorter path: one earnings
                    // message, their entry in objectsq replaced, and no leaderboard update.
                    if (objectsales[z].ThisDlc || objectsales[z].ThisRemaster || objectsales[z].ThisExpansion)
                    {
                        // The index is looked up before objectsq changes; FindIndex gives -1 when
                        // no id matches, and then nothing is removed.
                        int indX3 = objectsq.FindIndex(x => x.id == objectsales[z].id);
                        // The panel is shown once and each true flag below overwrites
                        // GameDevText.text, so if more than one flag is set the last block wins,
                        // in the order DLC, remaster, expansion.
                        GameDevPanel.SetActive(true);
                        if (objectsales[z].ThisDlc)
                        {
                            // Abbreviation ladder: values from 0 to 999 are shown as is, then
                            // divided by 1000, 1,000,000 or 1,000,000,000 with K, M or B. For
                            // example, 2,340,000 becomes 2.34 and shows as "2.3M". A negative
                            // value fails the first test but passes the second, so -500 shows as
                            // "-0.5K".
                            if (objectsales[z].dlcsales < 1000 && objectsales[z].dlcsales >= 0)
                            {
                                // numStr and suffix are class fields, not locals, so they keep the
                                // last value written by any of these blocks.
                                numStr = objectsales[z].dlcsales;
                                suffix = string.Empty ;
                            }
                            else if (objectsales[z].dlcsales < 1000000)
                            {
                                numStr = objectsales[z].dlcsales / 1000d;
                                suffix = "K";
                            }
                            else if (objectsales[z].dlcsales < 1000000000)
                            {
                                numStr = objectsales[z].dlcsales / 1000000d;
                                suffix = "M";
                            }
                            else
                            {
                                numStr = objectsales[z].dlcsales / 1000000000d;
                                suffix = "B";
                            }
                            // The "n1" format gives one decimal place with current-culture group
                            // separators, so 950 shows as "950.0".
                            GameDevText.text = objectsales[z].gamename + " Earns $" + numStr.ToString("n1") + suffix;
                        }
                        if (objectsales[z].ThisRemaster)
                        {
                            if (objectsales[z].remastersells < 1000 && objectsales[z].remastersells >= 0)
                            {
                                numStr = objectsales[z].remastersells;
                                suffix = string.Empty;
                            }
                            else if (objectsales[z].remastersells < 1000000)
                            {
                                numStr = objectsales[z].remastersells / 1000d;
                                suffix = "K";
                            }
                            else if (objectsales[z].remastersells < 1000000000)
                            {
                                numStr = objectsales[z].remastersells / 1000000d;
                                suffix = "M";
                            }
                            else
                            {
                                numStr = objectsales[z].remastersells / 1000000000d;
                                suffix = "B";
                            }
                            GameDevText.text = objectsales[z].gamename + " Earns $" + numStr.ToString("n1") + suffix;
                            // The remaster record is the only add-on that is appended to objectall
                            // here, which is why the base game check further down finds no match
                            // for it.
                            objectall.Add(objectsales[z]);
                        }
                        if (objectsales[z].ThisExpansion)
                        {
                            if (objectsales[z].expansionsales < 1000 && objectsales[z].expansionsales >= 0)
                            {
                                numStr = objectsales[z].expansionsales;
                                suffix = string.Empty;
                            }
                            else if (objectsales[z].expansionsales < 1000000)
                            {
                                numStr = objectsales[z].expansionsales / 1000d;
                                suffix = "K";
                            }
                            else if (objectsales[z].expansionsales < 1000000000)
                            {
                                numStr = objectsales[z].expansionsales / 1000000d;
                                suffix = "M";
                            }
                            else
                            {
                                numStr = objectsales[z].expansionsales / 1000000000d;
                                suffix = "B";
                            }
                            GameDevText.text = objectsales[z].gamename + " Earns $" + numStr.ToString("n1") + suffix;
                        }
                        // The index found before the branch is still valid because nothing is
                        // added to or removed from objectsq in between.
                        if (indX3 != -1) objectsq.RemoveAt(indX3);
                        // The add-on flags are cleared before the record goes back into objectsq,
                        // so the stored record no longer reads as a DLC, remaster or expansion.
                        objectsales[z].ThisDlc = false;
                        objectsales[z].ThisRemaster = false;
                        objectsales[z].ThisExpansion = false;
                        // Appending moves this record to the end of objectsq instead of keeping
                        // the old position.
                        objectsq.Add(objectsales[z]);
                        // Removal comes last because every statement above reads objectsales[z];
                        // after this, index z refers to the next entry.
                        objectsales.RemoveAt(z);

                    }
                    else
                    {
                        // Base game path: units sold, income and expected units each get their own
                        // numStr/suffix field pair so the three abbreviations can appear in one
                        // message.
                        GameDevPanel.SetActive(true);
                        if (objectsales[z].unitsold < 1000 && objectsales[z].unitsold >= 0)
                        {
                            numStr = objectsales[z].unitsold;
                            suffix = string.Empty;
                        }
                        else if (objectsales[z].unitsold < 1000000)
                        {
                            numStr = objectsales[z].unitsold / 1000d;
                            suffix = "K";
                        }
                        else if (objectsales[z].unitsold < 1000000000)
                        {
                            numStr = objectsales[z].unitsold / 1000000d;
                            suffix = "M";
                        }
                        else
                        {
                            numStr = objectsales[z].unitsold / 1000000000d;
                            suffix = "B";
                        }
                        // Income uses the same 1000-step ladder; for example, income 45,600
                        // becomes 45.6 with suffix1 "K".
                        if (objectsales[z].income < 1000 && objectsales[z].income >= 0)
                        {
                            numStr1 = objectsales[z].income;
                            suffix1 = string.Empty;
                        }
                        else if (objectsales[z].income < 1000000)
                        {
                            numStr1 = objectsales[z].income / 1000d;
                            suffix1 = "K";
                        }
                        else if (objectsales[z].income < 1000000000)
                        {
                            numStr1 = objectsales[z].income / 1000000d;
                            suffix1 = "M";
                        }
                        else
                        {
                            numStr1 = objectsales[z].income / 1000000000d;
                            suffix1 = "B";
                        }
                        // The expected figure comes from unitsellbeforeregression and uses the
                        // same ladder into numStr2/suffix2.
                        if (objectsales[z].unitsellbeforeregression < 1000 && objectsales[z].unitsellbeforeregression >= 0)
                        {
                            numStr2 = objectsales[z].unitsellbeforeregression;
                            suffix2 = string.Empty;
                        }
                        else if (objectsales[z].unitsellbeforeregression < 1000000)
                        {
                            numStr2 = objectsales[z].unitsellbeforeregression / 1000d;
                            suffix2 = "K";
                        }
                        else if (objectsales[z].unitsellbeforeregression < 1000000000)
                        {
                            numStr2 = objectsales[z].unitsellbeforeregression / 1000000d;
                            suffix2 = "M";
                        }
                        else
                        {
                            numStr2 = objectsales[z].unitsellbeforeregression / 1000000000d;
                            suffix2 = "B";
                        }
                        GameDevText.text = objectsales[z].gamename + " Sold " + numStr.ToString("n1") + suffix + " Copies And Earns $" + numStr1.ToString("n1") + suffix1 + "while expectations were " + numStr2.ToString("n1") + suffix2 + " copies.";
                        // Each removal is paired with an Add, so Count stays fixed. When y reaches
                        // the appended record it matches again and is moved to the end once more,
                        // which leaves it in last place.
                        for (int y = 0; y < objectsq.Count; y++)
                        {
                            if (objectsq[y].id == objectsales[z].id)
                            {
                                objectsq.RemoveAt(y);
                                objectsq.Add(objectsales[z]);
                            }
                        }
                        // A remastered release is no longer in objectall (FindIndex gives -1), so
                        // nothing is removed.
                        int indX4 = objectall.FindIndex(x => x.id == objectsales[z].id);
                        // objectall keeps a single record per id: any older one is dropped and
                        // this one is appended.
                        if (indX4 != -1) objectall.RemoveAt(indX4);
                        objectall.Add(objectsales[z]);


                        // The leaderboard lists are kept in ascending order, so index 0 is the
                        // weakest entry. Once a list holds 10, a new game replaces index 0 only if
                        // it scores strictly higher: with a lowest review of 6.5, a 7.0 replaces
                        // it, but a 6.5 does not. Only Myrevew10's count is checked, and it
                        // governs Myrevenue10 too; below 10, both lists grow together.
                        if (Myrevew10.Count >= 10)
                        {
                            if (objectsales[z].gamereview > Myrevew10[0].revew)
                            {
                                Myrevew10.Remove(Myrevew10[0]);
                                // Every leaderboard entry is built from the same five values: game
                                // name, review, income, UserName and Calendar.yearzsq.
                                Myrevew10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                                // OrderBy builds a new list that replaces the field; ties keep
                                // their earlier relative order.
                                Myrevew10 = Myrevew10.OrderBy(x => x.revew).ToList();
                            }
                            if (objectsales[z].income > Myrevenue10[0].revenue)
                            {
                                Myrevenue10.Remove(Myrevenue10[0]);
                                Myrevenue10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                                Myrevenue10 = Myrevenue10.OrderBy(x => x.revenue).ToList();
                            }
                        }
                        else
                        {
                            // Until the list reaches 10 entries, every closed game is added
                            // whatever its scores.
                            Myrevew10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                            Myrevenue10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                            Myrevew10 = Myrevew10.OrderBy(x => x.revew).ToList();
                            Myrevenue10 = Myrevenue10.OrderBy(x => x.revenue).ToList();
                        }
                        // Gamerevew10 and Gamerevenue10 follow the same replace-the-lowest rule;
                        // again only the review list's count decides the branch for both.
                        if (Gamerevew10.Count >= 10)
                        {
                            if (objectsales[z].gamereview > Gamerevew10[0].revew)
                            {
                                Gamerevew10.Remove(Gamerevew10[0]);
                                Gamerevew10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                                Gamerevew10 = Gamerevew10.OrderBy(x => x.revew).ToList();
                            }
                            if (objectsales[z].income > Gamerevenue10[0].revenue)
                            {
                                Gamerevenue10.Remove(Gamerevenue10[0]);
                                Gamerevenue10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                                Gamerevenue10 = Gamerevenue10.OrderBy(x => x.revenue).ToList();
                            }
                        }
                        else
                        {
                            Gamerevew10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                            Gamerevenue10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                            Gamerevew10 = Gamerevew10.OrderBy(x => x.revew).ToList();
                            Gamerevenue10 = Gamerevenue10.OrderBy(x => x.revenue).ToList();
                        }
                        // Removal again comes after every read of objectsales[z].
                        objectsales.RemoveAt(z);
                    }
                }              
            }
        }
    }
    /// <summary>
    /// Same close-out as ChkWhnEnd232 for entries whose _gs is 3, with weekunit at most 300
    /// (inclusive) and at least 15 sales weeks; it also takes a weekly royalty deduction from
    /// money.
    /// </summary>
    private void ChkWhnEnd2()
    {
        if (objectsales.Count >= 1)
        {
            for (int z = 0; z < objectsales.Count; z++)
            {
                // weekremovebool is cleared right after the first deduction. Since z starts at 0,
                // the royalty comes from the first entry in objectsales and is taken once per
                // flagged week, not once per entry.
                if (money.weekremovebool)
                {
                    money.Amount -= money.WeekAdd * (objectsales[z].royalty / 100);
                    money.weekremovebool = false;
                }
                
                // For example, _gs 3 with weekunit 300 and saleweektotal 15 closes, while weekunit
                // 301 keeps the game on sale.
                if (objectsales[z]._gs == 3 && objectsales[z].weekunit <= 300 && objectsales[z].saleweektotal >= 15)
                {
                    switch (objectsales[z].MainGener)
                    {
                        case "Action":
                            fanatic.faction += objectsales[z].fanz;
                            break;
                        case "Adventure":
                            fanatic.fadv += objectsales[z].fanz;
                            break;
                        case "Rpg":
                            fanatic.frpg += objectsales[z].fanz;
                            break;
                        case "Simulation":
                            fanatic.fsimulation += objectsales[z].fanz;
                            break;
                        case "Casual":
                            fanatic.fcasual += objectsales[z].fanz;
                            break;
                        case "Strategy":
                            fanatic.fstrategy += objectsales[z].fanz;
                            break;
                        case "Sports":
                            fanatic.fsports += objectsales[z].fanz;
                            break;
                    }

                    // The add-on path matches ChkWhnEnd232's, but here sell is left unchanged and
                    // the remaster is not appended to objectall.
                    if (objectsales[z].ThisDlc || objectsales[z].ThisRemaster || objectsales[z].ThisExpansion)
                    {
                        // The index is taken before objectsq changes, and -1 means nothing is
                        // removed further down.
                        int indX3 = objectsq.FindIndex(x => x.id == objectsales[z].id);
                        GameDevPanel.SetActive(true);

                        if (objectsales[z].ThisDlc)
                        {
                            // Same abbreviation ladder as before: under 1000 as is, then K, M and
                            // B by successive division by 1000.
                            if (objectsales[z].dlcsales < 1000 && objectsales[z].dlcsales >= 0)
                            {
                                numStr = objectsales[z].dlcsales;
                                suffix = string.Empty;
                            }
                            else if (objectsales[z].dlcsales < 1000000)
                            {
                                numStr = objectsales[z].dlcsales / 1000d;
                                suffix = "K";
                            }
                            else if (objectsales[z].dlcsales < 1000000000)
                            {
                                numStr = objectsales[z].dlcsales / 1000000d;
                                suffix = "M";
                            }
                            else
                            {
                                numStr = objectsales[z].dlcsales / 1000000000d;
                                suffix = "B";
                            }
                            GameDevText.text = objectsales[z].gamename + " Earns $" + numStr.ToString("n1") + suffix;
                        }
                        if (objectsales[z].ThisRemaster)
                        {
                            if (objectsales[z].remastersells < 1000 && objectsales[z].remastersells >= 0)
                            {
                                numStr = objectsales[z].remastersells;
                                suffix = string.Empty;
                            }
                            else if (objectsales[z].remastersells < 1000000)
                            {
                                numStr = objectsales[z].remastersells / 1000d;
                                suffix = "K";
                            }
                            else if (objectsales[z].remastersells < 1000000000)
                            {
                                numStr = objectsales[z].remastersells / 1000000d;
                                suffix = "M";
                            }
                            else
                            {
                                numStr = objectsales[z].remastersells / 1000000000d;
                                suffix = "B";
                            }
                            GameDevText.text = objectsales[z].gamename + " Earns $" + numStr.ToString("n1") + suffix;
                        }
                        if (objectsales[z].ThisExpansion)
                        {
                            if (objectsales[z].expansionsales < 1000 && objectsales[z].expansionsales >= 0)
                            {
                                numStr = objectsales[z].expansionsales;
                                suffix = string.Empty;
                            }
                            else if (objectsales[z].expansionsales < 1000000)
                            {
                                numStr = objectsales[z].expansionsales / 1000d;
                                suffix = "K";
                            }
                            else if (objectsales[z].expansionsales < 1000000000)
                            {
                                numStr = objectsales[z].expansionsales / 1000000d;
                                suffix = "M";
                            }
                            else
                            {
                                numStr = objectsales[z].expansionsales / 1000000000d;
                                suffix = "B";
                            }
                            GameDevText.text = objectsales[z].gamename + " Earns $" + numStr.ToString("n1") + suffix;
                        }
                        // The record is re-added at the end of objectsq with its add-on flags
                        // cleared, and then leaves objectsales.
                        if (indX3 != -1) objectsq.RemoveAt(indX3);
                        objectsales[z].ThisDlc = false;
                        objectsales[z].ThisRemaster = false;
                        objectsales[z].ThisExpansion = false;
                        objectsq.Add(objectsales[z]);
                        objectsales.RemoveAt(z);
                    }
                    else
                    {
                        // The base game path builds the three abbreviated figures into the shared
                        // field pairs.
                        GameDevPanel.SetActive(true);

                        if (objectsales[z].unitsold < 1000 && objectsales[z].unitsold >= 0)
                        {
                            numStr = objectsales[z].unitsold;
                            suffix = string.Empty;
                        }
                        else if (objectsales[z].unitsold < 1000000)
                        {
                            numStr = objectsales[z].unitsold / 1000d;
                            suffix = "K";
                        }
                        else if (objectsales[z].unitsold < 1000000000)
                        {
                            numStr = objectsales[z].unitsold / 1000000d;
                            suffix = "M";
                        }
                        else
                        {
                            numStr = objectsales[z].unitsold / 1000000000d;
                            suffix = "B";
                        }
                        if (objectsales[z].income < 1000 && objectsales[z].income >= 0)
                        {
                            numStr1 = objectsales[z].income;
                            suffix1 = string.Empty;
                        }
                        else if (objectsales[z].income < 1000000)
                        {
                            numStr1 = objectsales[z].income / 1000d;
                            suffix1 = "K";
                        }
                        else if (objectsales[z].income < 1000000000)
                        {
                            numStr1 = objectsales[z].income / 1000000d;
                            suffix1 = "M";
                        }
                        else
                        {
                            numStr1 = objectsales[z].income / 1000000000d;
                            suffix1 = "B";
                        }
                        if (objectsales[z].unitsellbeforeregression < 1000 && objectsales[z].unitsellbeforeregression >= 0)
                        {
                            numStr2 = objectsales[z].unitsellbeforeregression;
                            suffix2 = string.Empty;
                        }
                        else if (objectsales[z].unitsellbeforeregression < 1000000)
                        {
                            numStr2 = objectsales[z].unitsellbeforeregression / 1000d;
                            suffix2 = "K";
                        }
                        else if (objectsales[z].unitsellbeforeregression < 1000000000)
                        {
                            numStr2 = objectsales[z].unitsellbeforeregression / 1000000d;
                            suffix2 = "M";
                        }
                        else
                        {
                            numStr2 = objectsales[z].unitsellbeforeregression / 1000000000d;
                            suffix2 = "B";
                        }
                        GameDevText.text = objectsales[z].gamename + " Sold " + numStr.ToString("n1") + suffix + " Copies And Earns $" + numStr1.ToString("n1") + suffix1 + "while expectations were " + numStr2.ToString("n1") + suffix2 + " copies.";
                        // This assignment replaces the abbreviated message just built, so the
                        // panel shows the raw unitsold, income and expected values through their
                        // default ToString, with no dollar sign.
                        GameDevText.text = objectsales[z].gamename + " Sold " + objectsales[z].unitsold + " Copies And Earns " + objectsales[z].income + "while expectations are " + objectsales[z].unitsellbeforeregression.ToString();
                        // Each id match is removed and the record re-added at the end; Count stays
                        // unchanged.
                        for (int y = 0; y < objectsq.Count; y++)
                        {
                            if (objectsq[y].id == objectsales[z].id)
                            {
                                objectsq.RemoveAt(y);
                                objectsq.Add(objectsales[z]);
                            }
                        }
                        // Keeps one objectall record per id by dropping any older match before
                        // appending.
                        int indX4 = objectall.FindIndex(x => x.id == objectsales[z].id);
                        if (indX4 != -1) objectall.RemoveAt(indX4);
                        objectall.Add(objectsales[z]);


                        // Same top-ten rules: ascending order, index 0 is the lowest, and a
                        // strictly higher score replaces it once 10 entries exist.
                        if (Myrevew10.Count >= 10)
                        {
                            if (objectsales[z].gamereview > Myrevew10[0].revew)
                            {
                                Myrevew10.Remove(Myrevew10[0]);
                                Myrevew10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                                Myrevew10 = Myrevew10.OrderBy(x => x.revew).ToList();
                            }
                            if (objectsales[z].income > Myrevenue10[0].revenue)
                            {
                                Myrevenue10.Remove(Myrevenue10[0]);
                                Myrevenue10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                                Myrevenue10 = Myrevenue10.OrderBy(x => x.revenue).ToList();
                            }
                        }
                        else
                        {
                            Myrevew10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                            Myrevenue10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                            Myrevew10 = Myrevew10.OrderBy(x => x.revew).ToList();
                            Myrevenue10 = Myrevenue10.OrderBy(x => x.revenue).ToList();
                        }
                        if (Gamerevew10.Count >= 10)
                        {
                            if (objectsales[z].gamereview > Gamerevew10[0].revew)
                            {
                                Gamerevew10.Remove(Gamerevew10[0]);
                                Gamerevew10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                                Gamerevew10 = Gamerevew10.OrderBy(x => x.revew).ToList();
                            }
                            if (objectsales[z].income > Gamerevenue10[0].revenue)
                            {
                                Gamerevenue10.Remove(Gamerevenue10[0]);
                                Gamerevenue10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                                Gamerevenue10 = Gamerevenue10.OrderBy(x => x.revenue).ToList();
                            }
                        }
                        else
                        {
                            Gamerevew10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                            Gamerevenue10.Add(new TopTen(objectsales[z].gamename, objectsales[z].gamereview, objectsales[z].income, UserName, Calendar.yearzsq));
                            Gamerevew10 = Gamerevew10.OrderBy(x => x.revew).ToList();
                            Gamerevenue10 = Gamerevenue10.OrderBy(x => x.revenue).ToList();
                        }
                        // The entry leaves active sales only after the leaderboards have read its
                        // values.
                        objectsales.RemoveAt(z);
                    }

                }
            }
        }
    }
    /// <summary>
    /// Reruns mz.sales once each time saleweektotal moves away from lsw, the last value seen. Ts is
    /// true only for the duration of that call. For example, with lsw 4 and saleweektotal 5, sales
    /// runs once and lsw becomes 5; later calls at 5 do nothing.
    /// </summary>
    private void salewcalc()
    {
        if (saleweektotal != lsw)
        {
            Ts = true;
            mz.sales();
            Ts = false;
            lsw = saleweektotal;
        }
        // After the first block the two values are always equal at this point, so this only sets
        // Ts to false again.
        if (saleweektotal == lsw)
        {
            Ts = false;
        }
        if (calndr.GetComponent<Calendar>().np)
        {
            // The new week value from Calendar is copied in after the comparison, so mz.sales sees
            // it on the next call, not this one.
            saleweektotal = calndr.GetComponent<Calendar>().test1;
        }
        // Resets sales, gradient, hype and mz's unit counts and sets zp to 1. If lsw was not 0,
        // the next call sees saleweektotal 0 differ from it and runs mz.sales once more on the
        // reset values.
        if (FuckingOver)
        {
            saleweektotal = 0;
            salesgradient = 0;
            _hype = 0;
            mz.us = 0;
            mz.unitsold = 0;
            zp = 1;
        }
    }

    /// <summary>
    /// Only sets the toend flag.
    /// </summary>
    public void tosell()
    {
        toend = true;
    }

    /// <summary>
    /// Accumulates elapsed time in banana and redraws the genre and rating trend once it passes a
    /// threshold, so it must be called every frame for Time.deltaTime to add up.
    /// </summary>
    private void trendz()
    {
        banana += Time.deltaTime;

        // The int overload of Random.Range excludes its maximum, so the threshold is 60 to 159 and
        // is drawn anew on every call. With banana at 110 the chance of switching on that call is
        // 50 in 100; from 160 on it always switches.
        int one = UnityEngine.Random.Range(60, 160);

        if (banana > one)
        {
            // Random.Range(0, Length) always gives a valid index into a non-empty array; an empty
            // maingener or thisgrating would make the index 0 and throw.
            MGT = (maingener[UnityEngine.Random.Range(0, maingener.Length)]);
            mgttext.text = MGT;
            
            MAT = (thisgrating[UnityEngine.Random.Range(0, thisgrating.Length)]);
            mattext.text = MAT;
            
            // Resetting banana starts the next trend period from zero.
            banana = 0;
        }
    }
    /// <summary>
    /// Maps exact phasechange values to a development state and its panels; values in between
    /// change nothing. For example, 12 sets Production and opens productionpanel1. Panels are only
    /// opened here, never hidden, and the same SetActive repeats on every call while the value
    /// stays put.
    /// </summary>
    private void Gamephases()
    {
        if (phasechange == 0)
        {
            game_state.gstate = gamestate._gamestate.Concept;
            Gstatetext.text = game_state.gstate.ToString();

        }
        if (phasechange == 5)
        {
            game_state.gstate = gamestate._gamestate.PreProduction;
            preprdpanel1.SetActive(true);
            Gstatetext.text = game_state.gstate.ToString();
        }
        if (phasechange == 12)
        {
            game_state.gstate = gamestate._gamestate.Production;
            productionpanel1.SetActive(true);
            Gstatetext.text = game_state.gstate.ToString();
        }
        if (phasechange == 16)
        {
            productionpanel2.SetActive(true);
        }
        if (phasechange == 20)
        {
            productionpanel3.SetActive(true);
        }
        if (phasechange == 25)
        {
            game_state.gstate = gamestate._gamestate.PostProduction;
            Gstatetext.text = game_state.gstate.ToString();
        }
        if (phasechange == 30)
        {
            // At 30 only the label reads "Finish"; gstate stays at PostProduction.
            Gstatetext.text = "Finish";
        }
    }

	/// <summary>
	/// Copies the typed name into gname, which officesip reads, so this must run before officesip
	/// for the name to be stored.
	/// </summary>
	public void GameNamez()
	{
		gname.text = GameName.text;
	}
    /// <summary>
    /// Saves the current project's design choices into the office at officeno, gives it a new id
    /// and marks it working. officeno must already be set by officechk and be a valid index into
    /// Officez.
    /// </summary>
    public void officesip()
    {
        Officez[officeno].ogname = gname.text;
        Officez[officeno].oMainGener = genername;
        Officez[officeno].oSubGener = subgenername;
        Officez[officeno].otopicname = gametopic;
        Officez[officeno].oscale = gscale;
        Officez[officeno].ogovrating = ggovrating;
        // gid is incremented before it is stored, so with gid at 0 the first project gets id 1 and
        // each call gives the next number.
        gid = gid + 1;
        Officez[officeno].oid = gid;
        Officez[officeno].ogcname = GameINternalInfo.cname;
        Officez[officeno].ogcage = GameINternalInfo.cage;
        Officez[officeno].ogcrace = GameINternalInfo.crace;
        Officez[officeno].ogcpersona = GameINternalInfo.cpersona;
        Officez[officeno].ogceos = GameINternalInfo.ceos;
        Officez[officeno].ogsdepth = GameINternalInfo.sdepth;
        Officez[officeno].ogsend = GameINternalInfo.send;
        Officez[officeno].oggplay = GameINternalInfo.gplay;
        Officez[officeno].ogglngth = GameINternalInfo.glngth;
        Officez[officeno].oConsoleName1 = cname1;
        Officez[officeno].oConsoleName2 = cname2;

        // Setting working makes Officeworkchk turn away any new project for this office.
        Officez[officeno].working = true;


    }

    /// <summary>
    /// Checks whether a project can start in the selected office: it refuses if the office is
    /// working or subworking, or if no employee has a matching officeno. Otherwise it opens
    /// Pcontent.
    /// </summary>
    public void Officeworkchk()
    {
        if (Officez[officeno].working|| Officez[officeno].subworking)
        {
            GameDevPanel.SetActive(true);
            // Each refusal shows a message, clears oscar.ptym and brings back the main menu
            // buttons before returning.
            GameDevText.text = "The Studio is already working on the project.";
            //To Main Menu
            oscar.ptym = false;
            Mainmenuanim.GetComponent<MainMenuAnim>().mainbuttonsee();

            return;
        }
        else
        {
			// Employees count for this office only when their officeno equals the selected one; an
			// empty result means the studio is unstaffed.
			var emps = EmplyeeObj.GetComponent<Employee>().myemp
			.Where(x => x.officeno == officeno).ToList();
            if (emps.Count < 1)
            {
                GameDevPanel.SetActive(true);
                GameDevText.text = "This Studio doesn't have any employee in it.";
                //To Main Menu
                oscar.ptym = false;
                Mainmenuanim.GetComponent<MainMenuAnim>().mainbuttonsee();
                return;
            }
            else
            {
                Pcontent.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Reads the office number from the name of the clicked UI object, so a button named "2" sets
    /// officeno to 2, and then hides that button's parent.
    /// </summary>
    public void officechk()
    {
        string cokessSelected = EventSystem.current.currentSelectedGameObject.name;
        // The name must be integer text, or int.Parse throws before officeno is assigned; if
        // nothing is selected, reading the name throws first.
        int Selected = int.Parse(cokessSelected);
        EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.SetActive(false);
		officeno = Selected;
    }
    /// <summary>
    /// Stores the ratings of the current stage from ppd1, pp1, pr2 or pr3 into Officez at
    /// officevalue; stage values outside 1 to 4 store nothing.
    /// </summary>
    public void officeinput()
    {
        if (stage == 1)
        {
            Officez[officevalue].rstory = ppd1.preprodonestory;
            Officez[officevalue].rgplay = ppd1.preprodonegameplay;
        }

        if(stage == 2)
        {
            Officez[officevalue].rcontent = pp1.prodoneContent;
            Officez[officevalue].rlevel = pp1.prodonelevel;
            Officez[officevalue].rworld = pp1.prodoneworld;
        }

        if(stage == 3)
        {
            Officez[officevalue].rgrafik = pr2.sgvale;
            Officez[officevalue].rsound = pr2.ssvale;
        }
        if (stage == 4)
        {
            Officez[officevalue].rai = pr3.savale;
            Officez[officevalue].rui = pr3.suvale;
        }

    }

    /// <summary>
    /// Restores an office's saved project into the working objects, the reverse of officeinput. It
    /// reads from officeno while officeinput writes to officevalue, so both must point at the same
    /// office for saved ratings to come back.
    /// </summary>
    public void officeUrvew()
    {
        ppd1.preprodonestory = Officez[officeno].rstory;
        ppd1.preprodonegameplay = Officez[officeno].rgplay;
        pp1.prodoneContent = Officez[officeno].rcontent;
        pp1.prodonelevel = Officez[officeno].rlevel;
        pp1.prodoneworld = Officez[officeno].rworld;
        pr2.sgvale = Officez[officeno].rgrafik;
        pr2.ssvale = Officez[officeno].rsound;
        pr3.savale = Officez[officeno].rai;
        pr3.suvale = Officez[officeno].rui;
        // The extra time saved for the office is restored along with the ratings.
        Feedback.Extratime = Officez[officeno].extratym;

        string cokess1 = Officez[officeno].oMainGener;
        genername = cokess1;
        string cokess2 = Officez[officeno].oSubGener;
        subgenername = cokess2;
        gametopic = Officez[officeno].otopicname;
        // TopicCalci and OfficebugfreeCount run after genre, subgenre and topic are restored, so
        // they work with the office's values rather than the previous project's.
        TopicCalci();
        OfficebugfreeCount();
    }

}
