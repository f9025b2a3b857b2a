/*
 * Runs the studio-office side of game development. One loop advances ordinary projects, and
 * another advances DLC, expansion and remaster jobs. Both use per-frame timers on each entry of
 * Officez, and when a job finishes they move its record between lists. The selected office,
 * officeno, drives the shared UI, and it is the office whose bugs are scored into bugfree and
 * whose finished game Addgame releases. Addgame runs the release in order: it scores the review,
 * pays or penalises an exclusive contract, adjusts hype through Advertise, changes reputation,
 * stores the game record and resets the office for its next project. Helper tables turn bug counts
 * into bugfree and genre/topic pairs into Review.Combo.
 */
using System;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class Game : MonoBehaviour
{
    /// <summary>
    /// Advances every office's add-on job by one frame. An office with ThisExpansion, ThisDlc or
    /// IsRemastered set adds Time.deltaTime to curtyme, and each time curtyme passes one second,
    /// startdev goes up by 1 and the three quality stats grow. When startdev passes the job's limit
    /// (40 expansion, 20 DLC, 80 remaster), the matching objectdlcmaster record is priced, moved to
    /// objectsales, and the office is freed. For example, a DLC job finishes on its 21st step, a
    /// little over 21 seconds after it starts.
    /// </summary>
    private void NewOfficetymr()
    {
        // The three flag blocks below are independent ifs, so an office with more than one flag
        // set advances each of those jobs in the same frame.
        for (int i = 0; i < Officez.Count; i++)
        {


            if (Officez[i].ThisExpansion==true)
            {

                Officez[i].curtyme += Time.deltaTime;

                // The bar limit is read from the selected office, not office i, and the checks run
                // in order, so a later match overwrites an earlier one: a remaster (80) beats a
                // DLC (20), which beats an expansion (40). Each limit equals the completion
                // threshold of that job below.
                if (Officez[officeno].ThisExpansion==true)
                {
                    contractbar.maxValue = 40f;
                }

                if (Officez[officeno].ThisDlc == true)
                {
                    contractbar.maxValue = 20f;
                }

                if (Officez[officeno].IsRemastered == true)
                {
                    contractbar.maxValue = 80f;
                }

                // The bar shows the selected office's startdev even while looping over other
                // offices, so with several jobs running it tracks only officeno.
                contractbar.value = Officez[officeno].startdev;
                ContractDev.SetActive(true);
                // curtyme is reset to 0 rather than reduced by 1, so the fraction over one second
                // is dropped and steps come slightly more than a second apart.
                if (Officez[i].curtyme > 1f)
                {
                    Officez[i].curtyme = 0f;
                    Officez[i].startdev++;
                    Officez[i].ographics += UnityEngine.Random.Range(5 * 2, 5);
                       Officez[i].osound += UnityEngine.Random.Range(5 * 2, 5);
                    Officez[i].odesign += UnityEngine.Random.Range(5 * 2, 5);
                }
                if (Officez[i].startdev > 40f)
                {
                    Officez[i].startdev = 0f;
                    // A record with this office's oid must be in objectdlcmaster; FindIndex
                    // returns -1 otherwise and the indexing below would be out of range.
                    int index = objectdlcmaster.FindIndex(x => x.id == Officez[i].oid);
                    Officez[i].ocopycost = 20;
                    objectdlcmaster[index].copycost = 20;
                    objectdlcmaster[index].saleweektotal = 7;
                    objectdlcmaster[index].ThisExpansion = true;
                    // The record is added to objectsales before RemoveAt, because index is only
                    // valid while it is still in objectdlcmaster; the same object moves from one
                    // list to the other.
                    objectsales.Add(objectdlcmaster[index]);
                    objectdlcmaster.RemoveAt(index);
                    ContractDev.SetActive(false);
                    // Clearing the flag stops this block on later frames, and clearing working
                    // lets DlcSelect and RemasterSelect accept new work for this office.
                    Officez[i].ThisExpansion = false;
                    Officez[i].working = false;

                }
            }

                // DLC job: same per-second stepping as the expansion block, with a limit of 20
                // steps.
                if (Officez[i].ThisDlc==true)
                {
                    Officez[i].curtyme += Time.deltaTime;

                    ContractDev.SetActive(true);

                    if (Officez[officeno].ThisExpansion == true)
                    {
                        contractbar.maxValue = 40f;
                    }

                    if (Officez[officeno].ThisDlc == true)
                    {
                        contractbar.maxValue = 20f;
                    }

                    if (Officez[officeno].IsRemastered == true)
                    {
                        contractbar.maxValue = 80f;
                    }
                    contractbar.value = Officez[officeno].startdev;

                    if (Officez[i].curtyme > 1f)
                    {

                        Officez[i].startdev += 1;
                        Officez[i].ographics += UnityEngine.Random.Range(10, 5);
                        Officez[i].osound += UnityEngine.Random.Range(10, 5);
                        Officez[i].odesign += UnityEngine.Random.Range(10, 5);
                        Officez[i].curtyme = 0;

                    }

                    // A finished DLC gets copy cost 5 and 15 sale weeks and is marked ThisDlc on
                    // the record before moving to objectsales.
                    if (Officez[i].startdev > 20f)
                    {
                        Officez[i].startdev = 0f;
                        Officez[i].ocopycost = 5;
                        int w = objectdlcmaster.FindIndex(x => x.id == Officez[i].oid);
                        objectdlcmaster[w].copycost = 5;
                        objectdlcmaster[w].saleweektotal = 15;
                        objectdlcmaster[w].ThisDlc = true;
                        objectsales.Add(objectdlcmaster[w]);
                        objectdlcmaster.RemoveAt(w);
                        ContractDev.SetActive(false);
                        Officez[i].ThisDlc = false;
                        Officez[i].working = false;
                    }
                }

                // Remaster job: the office flag is IsRemastered, but the finished record is marked
                // ThisRemaster.
                if (Officez[i].IsRemastered==true)
                {
                    Officez[i].curtyme += Time.deltaTime;
                    ContractDev.SetActive(true);

                    if (Officez[officeno].ThisExpansion == true)
                    {
                        contractbar.maxValue = 40f;
                    }

                    if (Officez[officeno].ThisDlc == true)
                    {
                        contractbar.maxValue = 20f;
                    }

                    if (Officez[officeno].IsRemastered == true)
                    {
                        contractbar.maxValue = 80f;
                    }
                    contractbar.value = Officez[officeno].startdev;

                    if (Officez[i].curtyme > 1f)
                    {
                        Officez[i].curtyme = 0f;
                        Officez[i].startdev += 1f;
                        Officez[i].ographics += UnityEngine.Random.Range(10, 5);
                        Officez[i].osound += UnityEngine.Random.Range(10, 5);
                        Officez[i].odesign += UnityEngine.Random.Range(10, 5);
                    }
                    // After 80 steps the remaster is priced at 15 with 12 sale weeks, and the
                    // office is freed the same way as for the other job types.
                    if (Officez[i].startdev > 80f)
                    {
                        Officez[i].startdev = 0f;
                        Officez[i].ocopycost = 15;
                        int e = objectdlcmaster.FindIndex(x => x.id == Officez[i].oid);


                        objectdlcmaster[e].saleweektotal = 12;
                        objectdlcmaster[e].copycost = 15;
                        objectdlcmaster[e].ThisRemaster = true;
                        objectsales.Add(objectdlcmaster[e]);
                        objectdlcmaster.RemoveAt(e);
                        ContractDev.SetActive(false);
                        Officez[i].IsRemastered = false;
                        Officez[i].working = false;
                    }
                }
        }

        
    }

    /// <summary>
    /// Opens the game list for choosing a DLC base only when the selected office is neither working
    /// nor subworking. The IsThisDlcMaster and todlc flags are set before ShowListUi runs;
    /// otherwise the panel reports the studio as busy. The peripheral panel is closed in both
    /// cases.
    /// </summary>
    public void DlcSelect()
    {
        if (Officez[officeno].working==false && Officez[officeno].subworking==false)
        {
            IsThisDlcMaster = true;
            todlc = true;
            this.ShowListUi();
        }
        else
        {
            GameDevPanel.SetActive(true);
            this.GameDevText.text = "The Studio is already working on the project.";
        }
        peripheral.SetActive(false);
    }

    /// <summary>
    /// Same gate as DlcSelect, but it raises toremasterz instead of todlc before showing the list.
    /// </summary>
    public void RemasterSelect()
    {
        if (Officez[officeno].working == false && Officez[officeno].subworking == false)
        {
            IsThisDlcMaster = true;
            toremasterz = true;
            this.ShowListUi();
        }
        else
        {
            GameDevPanel.SetActive(true);
            this.GameDevText.text = "The Studio is already working on the project.";
        }
        peripheral.SetActive(false);
    }

    /// <summary>
    /// Opening the peripheral panel hides the game-selection panel so the two are not shown
    /// together.
    /// </summary>
    public void OpenPeripheral()
    {
        peripheral.SetActive(true);
        GameSelectionP.SetActive(false);
    }
    public void ClosePeripheral()
    {
        peripheral.SetActive(false);
    }
    public void OPenextra()
    {
        Extrainfo.SetActive(true);
    }

    public void Closextra()
    {
        Extrainfo.SetActive(false);
    }

    /// <summary>
    /// Sets the bar length to the development span; for example, StartDev 10 and StopDev 130 give a
    /// maximum of 120.
    /// </summary>
    public void TimeReq()
    {
        Progressbar.maxValue = StopDev - StartDev;
    }

    /// <summary>
    /// Advances ordinary game development for each office. A project counts as ordinary only while
    /// working is true and every add-on, remake, exclusive and remaster flag is false. startdev
    /// counts seconds of development against stopdev, and curtyme counts toward the next stat roll
    /// every reqtymr seconds. Once startdev passes stopdev, the office switches to a testing phase,
    /// and the second block removes bugs until none remain.
    /// </summary>
    void Officetymr()
    {
   

        for (int i = 0; i < Officez.Count; i++)
        {
            // The long condition keeps NewOfficetymr's jobs and exclusive or remake projects out
            // of this path, so an office is never advanced by both timers here.
            if (Officez[i].working == true && Officez[i].ThisDlc == false && Officez[i].ThisExpansion == false
                && Officez[i].ThisRemaster == false && Officez[i].ToRemake == false && Officez[i].IsExclusive == false && Officez[i].IsRemastered == false)
            {
                // Runs once per qualifying office on every frame, before that office's timers
                // move.
                OfficeGamephases();

                Officez[i].curtyme += Time.deltaTime;
                Officez[i].startdev += Time.deltaTime;
                FinishB.SetActive(false);
                Research.MyTec = 0;
                if (Officez[i].curtyme > Officez[i].reqtymr)
                {
                    Officez[i].curtyme = 0f;
                    // Unity's integer Random.Range excludes its maximum, so each roll adds 0 to
                    // total-1; the bug roll adds at least 1 whenever totalbugs is above 1.
                    Officez[i].ographics = Officez[i].ographics + UnityEngine.Random.Range(0, Officez[i].totalgfx);
                    Officez[i].osound = Officez[i].osound + UnityEngine.Random.Range(0, Officez[i].totalsound);
                    Officez[i].odesign = Officez[i].odesign + UnityEngine.Random.Range(0, Officez[i].totaldesign);
                    Officez[i].obugs = Officez[i].obugs + UnityEngine.Random.Range(1, Officez[i].totalbugs);
                    // Half the time, 2 to 5 bugs are removed again and the count is clamped at 0;
                    // for example, 3 bugs minus 5 becomes -2, then 0.
                    bool sd = UnityEngine.Random.value < 0.5f;
                    if (sd == true)
                    {
                        Officez[i].obugs = Officez[i].obugs - UnityEngine.Random.Range(2, 6);
                        if (Officez[i].obugs < 0)
                        {
                            Officez[i].obugs = 0;
                        }
                    }
                    // The stat texts are shared, so when several offices roll in one frame the
                    // last office in the list is the one shown.
                    Game.gcrep = mysalez._reputation;
                    this.gfxtext.text = Officez[i].ographics.ToString();
                    this.soundtext.text = Officez[i].osound.ToString();
                    this.designtext.text = Officez[i].odesign.ToString();
                    this.bugstext.text = Officez[i].obugs.ToString();
                }
                if (Officez[i].stopdev - Officez[i].startdev < 4f)
                {
                    if (Officez[i].feedback == true)
                    {
                        fb.GetComponent<Feedback>().ChkStar();

                        oscar.ptym = true;
                        EFeedback.SetActive(true);
                        Officez[i].feedback = false;

                    }
                }

                // Clamping startdev to stopdev keeps the bar full. Clearing working drops the
                // office out of this block, and strtbugreduce starts the bug-fixing block below.
                if (Officez[i].startdev > Officez[i].stopdev)
                {
                    Officez[i].startdev = Officez[i].stopdev;
                    FinishB.SetActive(true);
                    Officez[i].working = false;
                    Officez[i].Testing = true;
                    GameDevPanel.SetActive(true);
                    this.GameDevText.text = "Now we will start to fix all bugs.It is possible to release a game before fixing all bugs click on Finish button, but it will effect review of your game negatively.";
                    Officez[i].strtbugreduce = true;
                    Officez[i].feedback = true;
                }
            }
            // Bug fixing runs without regard to working and stops by itself once obugs reaches 0.
            // Every reqtymr seconds it removes 4 to 6 bugs, since Range(4, 7) excludes 7; with 20
            // bugs and 5 removed per tick, that takes four ticks.
            if (Officez[i].strtbugreduce == true && Officez[i].obugs > 0)
            {
                // This shares curtyme with the development block, and the counter is not reset
                // when development ends, so the first fixing tick can come early.
                Officez[i].curtyme += Time.deltaTime;

                if (Officez[i].curtyme > Officez[i].reqtymr)
                {
                    Officez[i].curtyme = 0f;
                    Officez[i].obugs -= UnityEngine.Random.Range(4, 7);
                    if (Officez[i].obugs < 0)
                    {
                        Officez[i].obugs = 0;
                    }

                    this.bugstext.text = Officez[i].obugs.ToString();
                    // bugfree is recomputed after each removal, but from the selected office's
                    // bugs, not office i's.
                    this.OfficebugfreeCount();
                }

            }
        }
    }

    private void Timer()
    {
    }

/// <summary>
/// Reverses what the feedback trigger in Officetymr set: it clears oscar.ptym and hides the panel.
/// </summary>
public void CloseFeedback()
    {
        oscar.ptym = false;
        EFeedback.SetActive(false);
    }

    /// <summary>
    /// Hides the message panel first and then runs Chkbooz.
    /// </summary>
    public void CloseMyPanel()
    {
        GameDevPanel.SetActive(false);
        Chkbooz();
    }

    /// <summary>
    /// An exclusive deal raises any Small, Medium or Large scale to AAA and hides Cbuttonoff;
    /// without the deal the button is shown again.
    /// </summary>
    public void ExcluziveOPtionSelect()
    {
        if (Officez[officeno].IsItExclusive == true)
        {
            if (gscale == "Small" || gscale == "Medium" || gscale == "Large")
            {
                gscale = "AAA";
            }
            Cbuttonoff.SetActive(false);
        }
        else
        {
            Cbuttonoff.SetActive(true);
        }
    }
    /// <summary>
    /// Only raises StartDevelopment; Addgame lowers it when the game is released.
    /// </summary>
    public void Newgame()
    {
        StartDevelopment = true;
       
    }

    /// <summary>
    /// Turns the selected office's remaining bugs into the bugfree score for its scale, with fewer
    /// bugs giving a better score. Each scale has its own bands, and only one band can match a
    /// given count. For example, Medium with 30 bugs gives -5, Large with 22 gives 1, and AAA with
    /// 0 gives 5, the only scale that reaches 5. A scale string outside the four names leaves
    /// bugfree unchanged.
    /// </summary>
    void OfficebugfreeCount()
    {
        if (Officez[officeno].oscale == "Small")
        {
            if (Officez[officeno].obugs > 100)
            {
                bugfree = -20;
            }
            if (Officez[officeno].obugs < 100 && Officez[officeno].obugs >= 75)
            {
                bugfree = -15;
            }
            if (Officez[officeno].obugs < 75 && Officez[officeno].obugs >= 50)
            {
                bugfree = -10;
            }
            if (Officez[officeno].obugs < 50 && Officez[officeno].obugs >= 10)
            {
                bugfree = -5;
            }
            if (Officez[officeno].obugs < 10 && Officez[officeno].obugs >= 5)
            {
                bugfree =  1;
            }
            if (Officez[officeno].obugs < 5 && Officez[officeno].obugs >= 1)
            {
                bugfree =  2;
            }
            if (Officez[officeno].obugs == 0)
            {
                bugfree = 3;
            }
        }
        if (Officez[officeno].oscale == "Medium")
        {
            if (Officez[officeno].obugs > 200)
            {
                bugfree = -20;
            }
            if (Officez[officeno].obugs < 200 && Officez[officeno].obugs >= 125)
            {
                bugfree = -15;
            }
            if (Officez[officeno].obugs < 125 && Officez[officeno].obugs >= 75)
            {
                bugfree = -10;
            }
            if (Officez[officeno].obugs < 75 && Officez[officeno].obugs >= 25)
            {
                bugfree = -5;
            }
            if (Officez[officeno].obugs < 25 && Officez[officeno].obugs >= 10)
            {
                bugfree = 1;
            }
            if (Officez[officeno].obugs < 10 && Officez[officeno].obugs >= 1)
            {
                bugfree = 2;
            }
            if (Officez[officeno].obugs == 0)
            {
                bugfree = 3;
            }
        }
        if (Officez[officeno].oscale == "Large")
        {
            if (Officez[officeno].obugs > 150)
            {
                bugfree = -20;
            }
            if (Officez[officeno].obugs < 150 && Officez[officeno].obugs >= 100)
            {
                bugfree = -15;
            }
            if (Officez[officeno].obugs < 100 && Officez[officeno].obugs >= 50)
            {
                bugfree = -10;
            }
            if (Officez[officeno].obugs < 50 && Officez[officeno].obugs >= 25)
            {
                bugfree = -3;
            }
            if (Officez[officeno].obugs < 25 && Officez[officeno].obugs >= 20)
            {
                bugfree = 1;
            }
            if (Officez[officeno].obugs < 20 && Officez[officeno].obugs >= 1)
            {
                bugfree = 2;
            }
            if (Officez[officeno].obugs == 0)
            {
                bugfree = 3;
            }
        }
        if (Officez[officeno].oscale == "AAA")
        {
            if (Officez[officeno].obugs > 300)
            {
                bugfree = -20;
            }
            if (Officez[officeno].obugs > 200 && Officez[officeno].obugs <= 300)
            {
                bugfree = -15;
            }
            if (Officez[officeno].obugs > 100 && Officez[officeno].obugs <= 200)
            {
                bugfree = -10;
            }
            if (Officez[officeno].obugs < 100 && Officez[officeno].obugs >= 50)
            {
                bugfree = -5;
            }
            if (Officez[officeno].obugs < 50 && Officez[officeno].obugs >= 25)
            {
                bugfree = 1;
            }
            if (Officez[officeno].obugs < 25 && Officez[officeno].obugs >= 1)
            {
                bugfree = 3;
            }
            if (Officez[officeno].obugs == 0)
            {
                bugfree = 5;
            }
        }


    }
    /// <summary>
    /// Same band table as OfficebugfreeCount, applied to the gscale and bugs fields instead of an
    /// office record.
    /// </summary>
    void bugfreeCount()
    {
        if (gscale == "Small")
        {
            if (bugs > 100)
            {
                bugfree = -20;
            }
            if (bugs < 100 && bugs >= 75)
            {
                bugfree = -15;
            }
            if (bugs < 75 && bugs >= 50)
            {
                bugfree = -10;
            }
            if (bugs < 50 && bugs >= 10)
            {
                bugfree = -5;
            }
            if (bugs < 10 && bugs >= 5)
            {
                bugfree = 1;
            }
            if (bugs < 5 && bugs >= 1)
            {
                bugfree = 2;
            }
            if (bugs == 0)
            {
                bugfree = 3;
            }
        }
        if (gscale == "Medium")
        {
            if (bugs > 200)
            {
                bugfree = -20;
            }
            if (bugs < 200 && bugs >= 125)
            {
                bugfree = -15;
            }
            if (bugs < 125 && bugs >= 75)
            {
                bugfree = -10;
            }
            if (bugs < 75 && bugs >= 25)
            {
                bugfree = -5;
            }
            if (bugs < 25 && bugs >= 10)
            {
                bugfree = 1;
            }
            if (bugs < 10 && bugs >= 1)
            {
                bugfree = 2;
            }
            if (bugs == 0)
            {
                bugfree = 3;
            }
        }
        if (gscale == "Large")
        {
            if (bugs > 150)
            {
                bugfree = -20;
            }
            if (bugs < 150 && bugs >= 100)
            {
                bugfree = -15;
            }
            if (bugs < 100 && bugs >= 50)
            {
                bugfree = -10;
            }
            if (bugs < 50 && bugs >= 25)
            {
                bugfree = -3;
            }
            if (bugs < 25 && bugs >= 20)
            {
                bugfree = 1;
            }
            if (bugs < 20 && bugs >= 1)
            {
                bugfree = 2;
            }
            if (bugs == 0)
            {
                bugfree = 3;
            }
        }
        if (gscale == "AAA")
        {
            if (bugs > 300)
            {
                bugfree = -20;
            }
            if (bugs > 200 && bugs <= 300)
            {
                bugfree = -15;
            }
            if (bugs > 100 && bugs <= 200)
            {
                bugfree = -10;
            }
            if (bugs < 100 && bugs >= 50)
            {
                bugfree = -5;
            }
            if (bugs < 50 && bugs >= 25)
            {
                bugfree = 1;
            }
            if (bugs < 25 && bugs >= 1)
            {
                bugfree = 3;
            }
            if (bugs == 0)
            {
                bugfree = 5;
            }
        }
       

    }
    /// <summary>
    /// Scores how well gametopic suits genername into Review.Combo: 3 for a strong pairing, 1 for a
    /// partial one and -3 for any other topic. For example, Action with Ninja gives 3, Strategy
    /// with School gives 1 and Casual with War gives -3. A genre outside the seven checked leaves
    /// Combo at its previous value.
    /// </summary>
    public void TopicCalci()
    {
        if (genername == "Action")
        {
            if (gametopic == "Karate" || gametopic == "Wrestling" || gametopic == "Martial Arts" || gametopic == "Crime" || gametopic == "Medieval" || gametopic == "Military" ||
                gametopic == "Ninja" || gametopic == "Pirate" || gametopic == "Superheroes" || gametopic == "Spy" || gametopic == "Assasin" || gametopic == "Robot" ||
                gametopic == "Zombies" || gametopic == "Gangster" || gametopic == "Vikings" || gametopic == "War" || gametopic == "Survival" || gametopic == "Apocalypse" ||
                gametopic == "Space" || gametopic == "Werewolf")
            {
                Review.Combo = 3;
            }
            else if (gametopic == "Post Apocalyptic" || gametopic == "Aliens" || gametopic == "Sci-Fi" || gametopic == "Fantasy" || gametopic == "Prison" || gametopic == "Demons" ||
                gametopic == "Ghosts" || gametopic == "Wild West" || gametopic == "Dragons" || gametopic == "Aliens" || gametopic == "TimeTravel" ||
                gametopic == "Vampire" || gametopic == "Mafia")
            {
                Review.Combo = 1;
            }
            else
            {
                Review.Combo = -3;
            }
        }

        if (genername == "Adventure")
        {
            if (gametopic == "Post Apocalyptic" || gametopic == "Aliens" || gametopic == "Cyberpunk" || gametopic == "Detective" || gametopic == "Medieval" ||
              gametopic == "Fantasy" || gametopic == "Spy" || gametopic == "Pirate" || gametopic == "Horror" || gametopic == "History" || gametopic == "Assasin" || gametopic == "Mystery" || gametopic == "Prison" || gametopic == "Sci-Fi" || gametopic == "Treasure" || gametopic == "Law" ||
              gametopic == "Survival" || gametopic == "Vampire" || gametopic == "TimeTravel")
            {
                Review.Combo = 3;
            }
            else if (gametopic == "Mafia" || gametopic == "City" || gametopic == "Crime" || gametopic == "War" || gametopic == "Robot" || gametopic == "Ninja" || gametopic == "Vikings" || gametopic == "Space" || gametopic == "Apocalypse")
            {
                Review.Combo = 1;
            }
            else
            {
                Review.Combo = -3;
            }
        }

        if (genername == "Rpg")
        {
            if (gametopic == "Post Apocalyptic" || gametopic == "Werewolf" || gametopic == "Cyberpunk" || gametopic == "Detective" || gametopic == "Medieval" ||
              gametopic == "Fantasy" || gametopic == "Spy" || gametopic == "Pirate" || gametopic == "Mafia" || gametopic == "Space" || gametopic == "Alternate World" ||
              gametopic == "Gangster" || gametopic == "Gods" || gametopic == "Sci-Fi" || gametopic == "Dungeon" || gametopic == "Superheroes" || gametopic == "Survival" || gametopic == "Vampire")
            {
                Review.Combo = 3;
            }
            else if (gametopic == "Assasin" || gametopic == "Crime" ||gametopic == "War" || gametopic == "History" || gametopic == "Demons" || gametopic == "War" ||
                gametopic == "Apocalypse" || gametopic == "Military" || gametopic == "Wild West" || gametopic == "Treasure")
            {
                Review.Combo = 1;
            }
            else
            {
                Review.Combo = -3;
            }
        }

        if (genername == "Simulation")
        {
            if (gametopic == "Airplane" || gametopic == "Government" || gametopic == "Dance" || gametopic == "Business" || gametopic == "Game Dev" || gametopic == "Transport" ||
                gametopic == "Fashion" || gametopic == "Prison" || gametopic == "Hospital" || gametopic == "Space" || gametopic == "Hacking" || gametopic == "Arts" ||
                gametopic == "Movies" || gametopic == "Sci-Fi" || gametopic == "Life" || gametopic == "Pets" || gametopic == "Military" || gametopic == "City" ||
                gametopic == "Law")
            {
                Review.Combo = 3;
            }
            else if (gametopic == "Treasure" || gametopic == "Medieval" || gametopic == "History" ||  gametopic == "Alternate World" || gametopic == "Detective" || gametopic == "Spy" ||
                gametopic == "Pirate" || gametopic == "Gods")
            {
                Review.Combo = 1;
            }
            else
            {
                Review.Combo = -3;
            }
        }

        if (genername == "Strategy")
        {
            if (gametopic == "Airplane" || gametopic == "Government" || gametopic == "Space" || gametopic == "Hacking" || gametopic == "Sci-Fi" || gametopic == "History" ||
                gametopic == "Alternate World" || gametopic == "Military" || gametopic == "Politics" || gametopic == "City" || gametopic == "Fantasy" || gametopic == "Dungeon" ||
                gametopic == "Medieval")
            {
                Review.Combo = 3;
            }
            else if (gametopic == "Post Apocalyptic" ||  gametopic == "Business" || gametopic == "School" || gametopic == "Aliens" )
            {
                Review.Combo = 1;
            }
            else
            {
                Review.Combo = -3;
            }
        }

        if (genername == "Casual")
        {
            if (gametopic == "Airplane"  || gametopic == "Dance"   || gametopic == "Fashion" || gametopic == "Movies" || gametopic == "Pets" ||
                gametopic == "Pop Star" || gametopic == "Rhythm" || gametopic == "Pets")
            {
                Review.Combo = 3;
            }
            else if (gametopic == "History" || gametopic == "Horror" || gametopic == "Life" || gametopic == "Detective" || gametopic == "School" || gametopic == "Dating" )
            {
                Review.Combo = 1;
            }
            else
            {
                Review.Combo = -3;
            }
        }

        // Sports is matched against the same topic lists as Casual.
        if (genername == "Sports")
        {
            if (gametopic == "Airplane" || gametopic == "Dance" || gametopic == "Fashion" || gametopic == "Movies" || gametopic == "Pets" ||
                gametopic == "Pop Star" || gametopic == "Rhythm" || gametopic == "Pets")
            {
                Review.Combo = 3;
            }
            else if (gametopic == "History" || gametopic == "Horror" || gametopic == "Life" || gametopic == "Detective" || gametopic == "School" || gametopic == "Dating")
            {
                Review.Combo = 1;
            }
            else
            {
                Review.Combo = -3;
            }
        }


    }


    /// <summary>
    /// Settles an exclusive contract against the review: 80 or more adds platformz.Reward to money,
    /// and anything lower subtracts platformz.Penalty. Non-exclusive games leave money untouched.
    /// </summary>
    public void ContractMoney()
    {
        if (Officez[officeno].IsItExclusive == true)
        {
            if (Review.revew >= 80)
            {
                money.Amount = money.Amount + platformz.Reward;
            }

            if (Review.revew < 80)
            {
                money.Amount = money.Amount - platformz.Penalty;
            }
        }
    }
    /// <summary>
    /// Releases the selected office's finished game.
    /// </summary>
    public void Addgame()
    {
        // The review is worked out from this office's game, with its remaining bugs, before it is
        // read; an exclusive deal is paid or penalised by it, and the advertising style picked
        // moves the game's hype by it.
        officeUrvew(); Review.RvewCalci(Officez[officeno], bugfree); ContractMoney(); Advertise();
        // The royalty gathered during development becomes mroyalty for the stored record, and the
        // running total starts again at 0.
        mroyalty = iroyalty;
        iroyalty = 0;
        Officez[officeno].strtbugreduce = false;
        Officez[officeno].startdev = 0f;
        Officez[officeno].officeloan = 0;
        ggovrating1 = ggovrating;
        // gid is advanced for the next project; the stored record uses the office's own oid.
        gid++;
        // Reputation change by review: 75..89 gives +1, above 90 gives +2, 30..59 gives -1, below
        // 30 gives -2. 60..74 leaves it unchanged. It stays at 1 star or more; CReputation.Update
        // holds it at 5.
        if (Review.revew >= 75 && Review.revew < 90)
        {
            CReputation.Reputation++;
        }
        if (Review.revew > 90)
        {
            CReputation.Reputation += 2;

        }
        if (Review.revew >= 30 && Review.revew < 60)
        {
            CReputation.Reputation--;
        }
        if (Review.revew < 30)
        {
            CReputation.Reputation -= 2;
        }
        if (CReputation.Reputation < 1)
        {
            CReputation.Reputation = 1;
        }
        Officez[officeno].Testing = false;
        // A non-exclusive game is stored twice, as two separate Object instances built from the
        // same arguments, one in objectPlot and one in objectall. An exclusive game is kept only
        // in the platform's exclusive list below.
        if (!Officez[officeno].IsItExclusive)
        {
            {
                objectPlot.Add(new Object(Officez[officeno].ogname, Officez[officeno].ographics, Officez[officeno].odesign, Officez[officeno].osound, Review.revew, Officez[officeno].oMainGener, Officez[officeno].oSubGener, Rlz, gfanz, gcost, gincome, gunitsold, franchisno, Officez[officeno].otopicname, Officez[officeno].oscale,
                Officez[officeno].ogovrating, ghype, gcrep, gsw, mroyalty, sg, sh, sellstart, gs, ta, ra, tr, sw, swt, nunitsold, newus, Officez[officeno].ocopycost, new_ghype, greleaseweek, Officez[officeno].oid, jrdagain, Officez[officeno].ogcname, Officez[officeno].ogcage, Officez[officeno].ogcrace,
                Officez[officeno].ogcpersona, Officez[officeno].ogceos, Officez[officeno].ogsdepth, Officez[officeno].ogsend, Officez[officeno].oggplay, Officez[officeno].ogglngth, GameINternalInfo.gdepth, GameINternalInfo.greality, totalsellunit, Cdlc, Cexpansion, Officez[officeno].IsExclusive,
                Officez[officeno].IsRemastered, Officez[officeno].ToRemake, Officez[officeno].ThisDlc, Officez[officeno].ThisRemaster, dlcsalesz, expansionsalesz, Officez[officeno].ThisExpansion, remstrsal, Officez[officeno].oConsoleName1, ubig, Officez[officeno].oConsoleName2,
                weeksalez, isql));
                    objectall.Add(new Object(Officez[officeno].ogname, Officez[officeno].ographics, Officez[officeno].odesign, Officez[officeno].osound, Review.revew, Officez[officeno].oMainGener, Officez[officeno].oSubGener, Rlz, gfanz, gcost, gincome, gunitsold, franchisno, Officez[officeno].otopicname, Officez[officeno].oscale,
                Officez[officeno].ogovrating, ghype, gcrep, gsw, mroyalty, sg, sh, sellstart, gs, ta, ra, tr, sw, swt, nunitsold, newus, Officez[officeno].ocopycost, new_ghype, greleaseweek, Officez[officeno].oid, jrdagain, Officez[officeno].ogcname, Officez[officeno].ogcage, Officez[officeno].ogcrace,
                Officez[officeno].ogcpersona, Officez[officeno].ogceos, Officez[officeno].ogsdepth, Officez[officeno].ogsend, Officez[officeno].oggplay, Officez[officeno].ogglngth, GameINternalInfo.gdepth, GameINternalInfo.greality, totalsellunit, Cdlc, Cexpansion, Officez[officeno].IsExclusive,
                Officez[officeno].IsRemastered, Officez[officeno].ToRemake, Officez[officeno].ThisDlc, Officez[officeno].ThisRemaster, dlcsalesz, expansionsalesz, Officez[officeno].ThisExpansion, remstrsal, Officez[officeno].oConsoleName1, ubig, Officez[officeno].oConsoleName2,
                weeksalez, isql));
            }



        }

        // For an exclusive game, every platform loses 1 relation. The contracting platform,
        // matched by name to platformz.Contractername, then loses 1 more if the review is below 80
        // or gains 2 if it is above 80. For example, a review of 70 gives it -2 in total, 85 gives
        // +1, and exactly 80 leaves only the general -1.
        if (Officez[officeno].IsItExclusive)
        {
            tname = Officez[officeno].ogname;
            UserDevelopedGameARelease.GetComponentInChildren<Text>().text = UserName + " Released " + tname + " which is console exclusive";
            for (int i = 0; i < Platformerz.Count; i++)
            {
                Platformerz[i].GetComponent<platformz>().Relation--;
                string name = platformz.Contractername;
                bool exc = true;
                if (Platformerz[i].gameObject.name == name)
                {
                    if (Review.revew < 80)
                    {
                        Platformerz[i].GetComponent<platformz>().Relation--;
                        UserDevelopedGameARelease.SetActive(true);
                        UserDevelopedGameARelease.GetComponentInChildren<Text>().text = UserName + " Relation with " + Platformerz[i].GetComponent<platformz>().gameObject.name + " decrease as " + tname + " rating are bad";
                    }
                    if (Review.revew > 80)
                    {
                        Platformerz[i].GetComponent<platformz>().Relation += 2;
                        UserDevelopedGameRelationShip.SetActive(true);
                        UserDevelopedGameRelationShip.GetComponentInChildren<Text>().text = UserName + " Relation with " + Platformerz[i].GetComponent<platformz>().gameObject.name + " increased as " + tname + " rating are very good";
                    }
                    Platformerz[i].GetComponent<platformz>().Myexclusive.Add(new exclusive(tname, Review.revew, genername, multra, exc));
                    // The deal flag is cleared only on the matching platform, so a contracter name
                    // that matches no platform leaves the office marked exclusive.
                    Officez[officeno].IsItExclusive = false;
                }
            }
        }
        // ghype is zeroed only after Advertise has changed it and the record above has stored it.
        StartDevelopment = false;
        ghype = 0;

        // The sequel step works on the last objectPlot entry, which must be the record just added
        // above. It is numbered one past its predecessor (sqsetno), its fans are taken from the
        // predecessor in objectbin, and the predecessor is then removed.
        if (Officez[officeno].IsSequel)
        {
            objectPlot[objectPlot.Count - 1].sequno = sqsetno + 1;
            // The sequel's predecessor must still be in objectbin under pid; FindIndex returns -1
            // otherwise and the indexing would be out of range.
            int index = objectbin.FindIndex(x => x.id == Officez[officeno].pid);
            objectPlot[objectPlot.Count - 1].fanz = objectbin[index].fanz;
            objectbin.RemoveAt(index);
            Officez[officeno].IsSequel = false;

        }
        // The chained assignment zeroes all four stats, so the office's next project starts from
        // nothing.
        Officez[officeno].ographics = Officez[officeno].odesign = Officez[officeno].osound = Officez[officeno].obugs = 0;
        GameRelesed = true;
    }

    /// <summary>
    /// Market share is the player's money as a percentage of money plus every rival's camount. For
    /// example, rivals holding 300 and money of 100 give 100*100/400 = 25, and a fill of 0.25.
    /// </summary>
    public void MarketSHareCOunt()
    {
       MarketshareMy = rivalz.Sum(x => x.GetComponent<company>().camount) + money.Amount;
        MarketshareMy = (money.Amount * 100) / MarketshareMy;
        Mshare.GetComponent<Image>().fillAmount = MarketshareMy / 100f;

    }

    /// <summary>
    /// Changes ghype from the review according to the chosen advertising style, and only when
    /// advert.automatic is set. Clearing automatic at the end means the change is made once per
    /// request. Both styles cut hype for reviews from 30 to 59 and raise it from 60 up, with the
    /// secretive style cutting less and raising more. For example, 85 adds 25 for open and 40 for
    /// secretive, 45 takes away 30 or 20, and below 30 nothing changes. If both styles are flagged,
    /// both changes apply.
    /// </summary>
    public void Advertise()
    {
        if (advert.automatic == true)
        {
            if (advert.openadvt == true)
            {
                if (Review.revew >= 30 && Review.revew < 40)
                {
                    ghype -= 40;
                }
                if (Review.revew >= 40 && Review.revew < 50)
                {
                    ghype -= 30;
                }

                if (Review.revew >= 50 && Review.revew < 60)
                {
                    ghype -= 10;
                }
                if (Review.revew >= 60 && Review.revew < 70)
                {
                    ghype += 10;
                }
                if (Review.revew >= 70 && Review.revew < 80)
                {
                    ghype += 20;
                }
                if (Review.revew >= 80 && Review.revew < 90)
                {
                    ghype += 25;
                }
                if (Review.revew >= 90)
                {
                    ghype += 30;
                }
            }
            if (advert.secretiveadvt == true)
            {
                if (Review.revew >= 30 && Review.revew < 40)
                {
                    ghype -= 25;
                }
                if (Review.revew >= 40 && Review.revew < 50)
                {
                    ghype -= 20;
                }

                if (Review.revew >= 50 && Review.revew < 60)
                {
                    ghype -= 10;
                }
                if (Review.revew >= 60 && Review.revew < 70)
                {
                    ghype += 20;
                }
                if (Review.revew >= 70 && Review.revew < 80)
                {
                    ghype += 30;
                }
                if (Review.revew >= 80 && Review.revew < 90)
                {
                    ghype += 40;
                }
                if (Review.revew >= 90)
                {
                    ghype += 50;
                }

            }
            advert.automatic = false;
        }
    }

    /// <summary>
    /// Stores a released game built from Game's own fields (tname, gfx, gscale, GameINternalInfo
    /// and so on) rather than from the office record, using gid as its id. An exclusive game is
    /// only added to the contracting platform's exclusive list; no relation changes are made.
    /// </summary>
    public void delay()
    {
        mroyalty = iroyalty;
        iroyalty = 0;
        if (!Officez[officeno].IsItExclusive)
        {
            {
                objectPlot.Add(new Object(tname, gfx, design, sound, Review.revew, genername, subgenername, Rlz, gfanz, gcost, gincome,
                gunitsold, franchisno, gametopic, gscale, ggovrating, ghype, gcrep, gsw, mroyalty, sg, sh, sellstart, gs, ta, ra, tr, sw, swt,
                nunitsold, newus, ncopycost, new_ghype, greleaseweek, gid, jrdagain, GameINternalInfo.cname, GameINternalInfo.cage, GameINternalInfo.crace,
                GameINternalInfo.cpersona, GameINternalInfo.ceos, GameINternalInfo.sdepth, GameINternalInfo.send, GameINternalInfo.gplay, GameINternalInfo.glngth,
                GameINternalInfo.gdepth, GameINternalInfo.greality, totalsellunit, Cdlc, Cexpansion, isexlusive, isremaster, toremake, ThisDlcz, ThisRemasterz,
                dlcsalesz, expansionsalesz, isexp, remstrsal, cname1, ubig, cname2,weeksalez, isql));
            }

        }
        if (Officez[officeno].IsItExclusive == true)
        {
            for (int i = 0; i < Platformerz.Count; i++)
            {
                string name = platformz.Contractername;
                bool exc = true;
                if (Platformerz[i].gameObject.name == name)
                {
                    Platformerz[i].GetComponent<platformz>().Myexclusive.Add(new exclusive(tname, Review.revew, genername, multra, exc));
                    Officez[officeno].IsItExclusive = false;
                }
            }
        }

    }

    

    /// <summary>
    /// Shows the panel with genre and subgenre joined by a slash, for example "Action/Rpg".
    /// </summary>
    public void OpenPanel()
    {
        Gpanel.SetActive(true);
        this.GenerSubGener.text = genername + "/" + subgenername;
    }

    public void ClosePanel()
    {
        Gpanel.SetActive(false);
    }




}
