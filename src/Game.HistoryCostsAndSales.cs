/*
 * Turns each frame into simulation steps for a game studio and formats its figures for UI labels.
 * Update runs only while oscar.ptym is false, which Start sets to true, so nothing advances until
 * another part clears it. Each frame the office and contract timers tick, and every two seconds
 * the regression offer total and the end checks are refreshed. GradientCalc2 turns each released
 * title's review, scale, genre trend, age and week count into a demand score, newunitsold. sales2
 * turns that score into copies, revenue and fans, and needs GradientCalc2 to have set copycost
 * first. SetCost shows a scale's price, and DevCost charges it and sets that office's milestone
 * times.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

public partial class Game : MonoBehaviour {
    /// <summary>
    /// Fills the ten top-game rows from Myrevenue10, walking the list from its last entry down to
    /// its first.
    /// </summary>
    public void MyGameRevenue() {
        {
            int index = 0;
            for (int i = Myrevenue10.Count - 1; i >= 0; i--)
            {
                // For i from 0 to 9 these three steps give row 9 - i: i = 9 gives 9 - 10 = -1,
                // made positive to 1, then decremented to row 0. So the last list entry lands in
                // the top row.
                index = i - 10;
                if (index < 0)
                {
                    index *= (-1);
                }
                index--;
                topname[index].text = Myrevenue10[i].name;
                topdate[index].text = (Myrevenue10[i].rdate).ToString();
                // revew is stored at ten times the shown score: 85 becomes 8.5.
                float lastscore = (float)Myrevenue10[i].revew / 10;
                toprvew[index].text = lastscore.ToString();

                devname[index].text = Myrevenue10[i].devname;
                long temp = Myrevenue10[i].revenue;
                if (temp < -1000 && temp < -0)
                {
                    //Less than a thousand  
                    numStr = temp;
                    suffix = "";
                }
                else if (temp < -1000000)
                {
                    // Less than a million  
                    numStr = temp / 1000.0;
                    suffix = "K";
                }
                else if (temp < -1000000000)
                {
                    // Less than a billion  
                    numStr = temp / 1000000.0;
                    suffix = "M";
                }
                else
                {
                    // Less than a trillion  
                    numStr = temp / 1000000000.0;
                    suffix = "B";
                }

                // This chain runs for every value, so its numStr and suffix are the ones printed
                // below.
                if (temp < 1000 && temp >= 0)
                {
                    //Less than a thousand  
                    numStr = temp;
                    suffix = "";
                }
                else if (temp < 1000000)
                {
                    // Less than a million  
                    numStr = temp / 1000.0;
                    suffix = "K";
                }
                else if (temp < 1000000000)
                {
                    // Less than a billion  
                    numStr = temp / 1000000.0;
                    suffix = "M";
                }
                else
                {
                    // Less than a trillion  
                    numStr = temp / 1000000000.0;
                    suffix = "B";
                }
                // "n1" gives one decimal place, with the current culture's group and decimal
                // separators.
                toprevenue[index].text = "$" + numStr.ToString("n1") + suffix;
                
            }
        }
    }

    /// <summary>
    /// Same row filling and number formatting as MyGameRevenue, but it reads Myrevew10, so the
    /// table can show either list.
    /// </summary>
    public void MyGameRevew()
    {
        {
            int index = 0;
            for (int i = Myrevew10.Count - 1; i >= 0; i--)
            {
                // Maps list entry i (0 to 9) to row 9 - i, so the last entry is shown first.
                index = i - 10;
                if (index < 0)
                {
                    index *= (-1);
                }
                index--;
                topname[index].text = Myrevew10[i].name;
                topdate[index].text = (Myrevew10[i].rdate).ToString();
                float lastscore = (float)Myrevew10[i].revew / 10;
                toprvew[index].text = lastscore.ToString();

                devname[index].text = Myrevew10[i].devname;
                long temp = Myrevew10[i].revenue;
                if (temp < -1000 && temp < -0)
                {
                    //Less than a thousand  
                    numStr = temp;
                    suffix = "";
                }
                else if (temp < -1000000)
                {
                    // Less than a million  
                    numStr = temp / 1000.0;
                    suffix = "K";
                }
                else if (temp < -1000000000)
                {
                    // Less than a billion  
                    numStr = temp / 1000000.0;
                    suffix = "M";
                }
                else
                {
                    // Less than a trillion  
                    numStr = temp / 1000000000.0;
                    suffix = "B";
                }

                // This chain runs for every value and sets the numStr and suffix used for the
                // label.
                if (temp < 1000 && temp >= 0)
                {
                    //Less than a thousand  
                    numStr = temp;
                    suffix = "";
                }
                else if (temp < 1000000)
                {
                    // Less than a million  
                    numStr = temp / 1000.0;
                    suffix = "K";
                }
                else if (temp < 1000000000)
                {
                    // Less than a billion  
                    numStr = temp / 1000000.0;
                    suffix = "M";
                }
                else
                {
                    // Less than a trillion  
                    numStr = temp / 1000000000.0;
                    suffix = "B";
                }
                toprevenue[index].text = "$" + numStr.ToString("n1") + suffix;

            }
        }
    }

    /// <summary>
    /// Sets unrealesdez, closes the game selection panel and opens the list UI. The flag is set
    /// before ShowListUi runs, so that method can already read it.
    /// </summary>
    public void UNrealeasd()
    {
        unrealesdez = true;
        GameSelectionP.SetActive(false);
        ShowListUi();
    }


    /// <summary>
    /// Shows the first history panel and hides the second, so only one is visible at a time.
    /// </summary>
    public void GameHistory1()
    {
        GDShow1.SetActive(true);
        GDShow2.SetActive(false);
    }

    /// <summary>
    /// Shows the second history panel and hides the first.
    /// </summary>
    public void GameHistory2()
    {
        GDShow2.SetActive(true);
        GDShow1.SetActive(false);
    }
    /// <summary>
    /// Closes the genre panel and writes the chosen pair as "genre/subgenre" into the label.
    /// </summary>
    public void gdeactiv()
    {
        Gpanel.SetActive(false);
        GenerSubGener.text = genername + "/" + subgenername;
    }
    // Start is called before the first frame update
    void Start()
    {
        // These four are sibling components on this GameObject. Onrvew writes into them, so it
        // relies on Start having run.
        ppd1 = GetComponent<PreProd1>();
        pp1 = GetComponent<ProductionPanel1>();
        pr2 = GetComponent<Production2>();
        pr3 = GetComponent<Production3>();
        // Seeds the popularity list with seven genres, every value starting at zero.
        gp.Add(new GeneerPupularity("Action", 0, 0, 0, 0));
        gp.Add(new GeneerPupularity("Adventure", 0, 0, 0, 0));
        gp.Add(new GeneerPupularity("Rpg", 0, 0, 0, 0));
        gp.Add(new GeneerPupularity("Simulation", 0, 0, 0, 0));
        gp.Add(new GeneerPupularity("Strategy", 0, 0, 0, 0));
        gp.Add(new GeneerPupularity("Casual", 0, 0, 0, 0));
        gp.Add(new GeneerPupularity("Sports", 0, 0, 0, 0));
        // Every Button under SaveScroll, at any depth, is collected as a sequel button, in
        // hierarchy order.
        var Sbutton = SaveScroll.gameObject.GetComponentsInChildren<Button>();
        foreach (var SButton in Sbutton)
        {
            SequelButtons.Add(SButton.gameObject);
        }
        Datashow.SetActive(false);
        gdsz = GetComponent<Gds>();
        // Prices charged by DevCost and shown by SetCost: Small 10,000, Medium 500,000, Large
        // 5,000,000, AAA 70,000,000.
        DevSmallcost = 10000;
        DevMediumcost = 500000;
        DevLargecost = 5000000;
        DevAAAcost = 70000000;
        // Setting ptym pauses Update's whole simulation block until something clears it.
        oscar.ptym = true;


    }

    public void platfromname()
    {
    }
    // Update is called once per frame
    void Update()
    {
        // All timers and sales below run only while ptym is false. While it is true no time
        // accrues, because pintu and the other timers are advanced inside this block.
        if (!oscar.ptym)
        {
            Progress();
            Officetymr();
            NewOfficetymr();
            dlccounter();
            contractChkr();
            // Seconds since the last slow tick. It is reset to 0 rather than reduced by 2, so any
            // time past 2 seconds is dropped.
            pintu += Time.deltaTime;

            if (pintu > 2f)
            {
                // Sums roffer from the company component in each offered object. sales2 uses this
                // total to cut weekly revenue.
                totalroffer = regressionoffered.Sum(x => x.GetComponentInChildren<company>().roffer);
                ChkWhnEnd2();
                ChkWhnEnd233();
                ChkWhnEnd231();
                ChkWhnEnd232();
                pintu = 0;
            }
            // With no titles on sale the sell info panel is hidden. checkerTOsell still runs every
            // frame.
            if (objectsales.Count == 0)
            {
                Sellinfo.SetActive(false);
            }
            checkerTOsell();
            if (objectsales.Count >= 1)
            {
                // Demand scores are refreshed every frame. sales2 then reads newunitsold and
                // copycost from them.
                GradientCalc2();
            }
            gametopic = tis.GetComponentInChildren<Text>().text;
            // Floors the development progress value to a whole phase number, e.g. 2.7 gives 2.
            phasechange = Mathf.FloorToInt(StartDev);
            //developers
            if (StartDevelopment)
            {
                // Newgame runs on every frame while StartDevelopment stays true, not just once.
                Newgame();
            }
            // Recomputed every frame from the three current quality values.
            total = gfx + sound + design;
            trendz();
           
        }
    }


    /// <summary>
    /// Runs only while a contract is won. It works on office officeno, and the progress bar fills
    /// in real seconds up to that office's contractlvl.
    /// </summary>
    void contractChkr()
    {
        if (contract.contraactwin)
        {
            Officez[officeno].subworking = true;
            ContractDev.SetActive(true);
            contractfu += Time.deltaTime;
            // Setting maxValue before value keeps the slider from clamping value to an outdated
            // maximum.
            contractbar.maxValue = Officez[officeno].contractlvl;
            contractbar.value = contractfu;
            // The payout happens once: contraactwin is cleared and contractlvl and the timer are
            // zeroed in the same step. Until then the office stays marked subworking.
            if (contractfu > Officez[officeno].contractlvl)
            {
                money.Amount += Officez[officeno].contractmoney;
                money.contractmoney += Officez[officeno].contractmoney;
                ContractDev.SetActive(false);
                contract.contraactwin = false;
                Officez[officeno].subworking = false;
                Officez[officeno].contractlvl = 0;
                contractfu = 0;
            }
        }
    }

    public void ExitPcontent()
    {
        Pcontent.SetActive(false);
    }
    

    /// <summary>
    /// Handler of the scale buttons, each named after one entry of thisgamescale.
    /// </summary>
    public void ScaleSelect()
    {
        // Stores the clicked button's object name. SetCost and DevCost compare it with "Small",
        // "Medium", "Large" and "AAA", so a button with any other name leaves both with nothing to
        // do.
        gscale = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.name;
    }

    /// <summary>
    /// Shows the chosen scale's price and duration for non-exclusive projects. For exclusive ones
    /// CostFig and the time label are left unchanged.
    /// </summary>
    public void SetCost()
    {
        if (!Officez[officeno].IsItExclusive)
        {
            if (gscale == "Small")
            {

                // Same thousand/million/billion formatting as the tables, without a dollar sign:
                // 10,000 gives 10.0K.
                if (DevSmallcost < 1000 && DevSmallcost >= 0)
                {
                    //Less than a thousand  
                    numStr = DevSmallcost;
                    suffix = "";
                }
                else if (DevSmallcost < 1000000)
                {
                    // Less than a million  
                    numStr = DevSmallcost / 1000.0;
                    suffix = "K";
                }
                else if (DevSmallcost < 1000000000)
                {
                    // Less than a billion  
                    numStr = DevSmallcost / 1000000.0;
                    suffix = "M";
                }
                else
                {
                    // Less than a trillion  
                    numStr = DevSmallcost / 1000000000.0;
                    suffix = "B";
                }
                CostFig.text = " Cost: " + numStr.ToString("n1") + suffix;
                TimeP.GetComponentInChildren<Text>().text = "4 months";
            }
            // Medium costs 500,000, which is shown as 500.0K.
            if (gscale == "Medium")
            {

                if (DevMediumcost < 1000 && DevMediumcost >= 0)
                {
                    //Less than a thousand  
                    numStr = DevMediumcost;
                    suffix = "";
                }
                else if (DevMediumcost < 1000000)
                {
                    // Less than a million  
                    numStr = DevMediumcost / 1000.0;
                    suffix = "K";
                }
                else if (DevMediumcost < 1000000000)
                {
                    // Less than a billion  
                    numStr = DevMediumcost / 1000000.0;
                    suffix = "M";
                }
                else
                {
                    // Less than a trillion  
                    numStr = DevMediumcost / 1000000000.0;
                    suffix = "B";
                }
                CostFig.text = " Cost: " + numStr.ToString("n1") + suffix;
                TimeP.GetComponentInChildren<Text>().text = "1 year";
            }
            // Large costs 5,000,000, which is shown as 5.0M.
            if (gscale == "Large")
            {

                if (DevLargecost < 1000 && DevLargecost >= 0)
                {
                    //Less than a thousand  
                    numStr = DevLargecost;
                    suffix = "";
                }
                else if (DevLargecost < 1000000)
                {
                    // Less than a million  
                    numStr = DevLargecost / 1000.0;
                    suffix = "K";
                }
                else if (DevLargecost < 1000000000)
                {
                    // Less than a billion  
                    numStr = DevLargecost / 1000000.0;
                    suffix = "M";
                }
                else
                {
                    // Less than a trillion  
                    numStr = DevLargecost / 1000000000.0;
                    suffix = "B";
                }
                CostFig.text = " Cost: " + numStr.ToString("n1") + suffix;
                TimeP.GetComponentInChildren<Text>().text = "2 year";
            }
            // AAA costs 70,000,000, which is shown as 70.0M.
            if (gscale == "AAA")
            {

                if (DevAAAcost < 1000 && DevAAAcost >= 0)
                {
                    //Less than a thousand  
                    numStr = DevAAAcost;
                    suffix = "";
                }
                else if (DevAAAcost < 1000000)
                {
                    // Less than a million  
                    numStr = DevAAAcost / 1000.0;
                    suffix = "K";
                }
                else if (DevAAAcost < 1000000000)
                {
                    // Less than a billion  
                    numStr = DevAAAcost / 1000000.0;
                    suffix = "M";
                }
                else
                {
                    // Less than a trillion  
                    numStr = DevAAAcost / 1000000000.0;
                    suffix = "B";
                }
                CostFig.text = " Cost: " + numStr.ToString("n1") + suffix;
                TimeP.GetComponentInChildren<Text>().text = "3 year";
            }
        }
    }


    public void DevCost()
    {
        // This charges the price shown by SetCost and records it in GameProd, for non-exclusive
        // projects only, matching SetCost. Every project gets its milestone times.
        {
            if (gscale == "Small")
            {
                if (Officez[officeno].IsItExclusive == false) { money.Amount -= DevSmallcost;
                money.GameProd += DevSmallcost; }
                // Milestone times depend on the game speed. At speedster 8 they are larger and
                // reqtymr is 2, at speedster 4 they are smaller and reqtymr is 1. At any other
                // speed no times are written and the office keeps its previous ones.
                if (Calendar.speedster == 8)
                {
                    Officez[officeno].otime1 = 25;
                    Officez[officeno].otime2 = 55;
                    Officez[officeno].otime3 = 85;
                    Officez[officeno].otime4 = 120;
                    Officez[officeno].otimefinal = 140;
                    // stopdev always equals otimefinal, so development ends at the final
                    // milestone.
                    Officez[officeno].stopdev = 140;
                    Officez[officeno].reqtymr = 2;
                }
                if (Calendar.speedster == 4)
                {
                    Officez[officeno].otime1 = 13;
                    Officez[officeno].otime2 = 27;
                    Officez[officeno].otime3 = 45;
                    Officez[officeno].otime4 = 60;
                    Officez[officeno].otimefinal = 70;
                    Officez[officeno].stopdev = 70;
                    Officez[officeno].reqtymr = 1;
                }

            }
            // Medium: 500,000, with a final time of 400 at speed 8 or 200 at speed 4.
            if (gscale == "Medium")
            {
                if (Officez[officeno].IsItExclusive == false) { money.Amount -= DevMediumcost;
                money.GameProd += DevMediumcost; }
                if (Calendar.speedster == 8)
                {
                    Officez[officeno].otime1 = 40;
                    Officez[officeno].otime2 = 130;
                    Officez[officeno].otime3 = 200;
                    Officez[officeno].otime4 = 300;
                    Officez[officeno].otimefinal = 400;
                    Officez[officeno].stopdev = 400;
                    Officez[officeno].reqtymr = 2;
                }
                if (Calendar.speedster == 4)
                {
                    Officez[officeno].otime1 = 11;
                    Officez[officeno].otime2 = 65;
                    Officez[officeno].otime3 = 100;
                    Officez[officeno].otime4 = 150;
                    Officez[officeno].otimefinal = 200;
                    Officez[officeno].stopdev = 200;
                    Officez[officeno].reqtymr = 1;
                }

            }
            // Large: 5,000,000, with a final time of 720 at speed 8 or 360 at speed 4.
            if (gscale == "Large")
            {
                if (Officez[officeno].IsItExclusive == false) { money.Amount -= DevLargecost;
                money.GameProd += DevLargecost; }
                if (Calendar.speedster == 8)
                {
                    Officez[officeno].otime1 = 40;
                    Officez[officeno].otime2 = 200;
                    Officez[officeno].otime3 = 330;
                    Officez[officeno].otime4 = 500;
                    Officez[officeno].otimefinal = 720;
                    Officez[officeno].stopdev = 720;
                    Officez[officeno].reqtymr = 2;
                }
                if (Calendar.speedster == 4)
                {
                    Officez[officeno].otime1 = 20;
                    Officez[officeno].otime2 = 100;
                    Officez[officeno].otime3 = 165;
                    Officez[officeno].otime4 = 250;
                    Officez[officeno].otimefinal = 360;
                    Officez[officeno].stopdev = 360;
                    Officez[officeno].reqtymr = 1;
                }

            }
            // AAA: 70,000,000, with a final time of 1200 at speed 8 or 600 at speed 4.
            if (gscale == "AAA")
            {
                if (Officez[officeno].IsItExclusive == false) { money.Amount -= DevAAAcost;
                money.GameProd += DevAAAcost; }
                if (Calendar.speedster == 8)
                {
                    Officez[officeno].otime1 = 80;
                    Officez[officeno].otime2 = 500;
                    Officez[officeno].otime3 = 750;
                    Officez[officeno].otime4 = 1000;
                    Officez[officeno].otimefinal = 1200;
                    Officez[officeno].stopdev = 1200;
                    Officez[officeno].reqtymr = 2;
                }
                if (Calendar.speedster == 4)
                {
                    Officez[officeno].otime1 = 40;
                    Officez[officeno].otime2 = 250;
                    Officez[officeno].otime3 = 375;
                    Officez[officeno].otime4 = 500;
                    Officez[officeno].otimefinal = 600;
                    Officez[officeno].stopdev = 600;
                    Officez[officeno].reqtymr = 1;
                }

            }
        }
    }

    /// <summary>
    /// Hides Datashow, the panel Start also hides.
    /// </summary>
    public void ToExitDataShow()
    {
        Datashow.SetActive(false);
    }
    /// <summary>
    /// Recomputes each title's demand score in place. The three formulas at the top read the factor
    /// values written in the previous pass, so each new factor takes effect on the next call.
    /// </summary>
    public void GradientCalc2()
    {
        if (objectsales.Count>=1)
        {
            for (int i = 0; i < objectsales.Count; i++)
            {
                // Example: with saleshype 80 and salesgradient 60, newunitsold = (80 + 60) / 2 =
                // 70. sales2 maps that to a copy band.
                objectsales[i].newunitsold = (objectsales[i].saleshype + objectsales[i].salesgradient) / 2;
                // hypegradient is one shared field, last set by the previous title or the previous
                // frame, and it scales this title's _ghype. With hype 80, _ghype 80 and
                // hypegradient 1 the result is (80 + 80) / 2 = 80.
                objectsales[i].saleshype = (objectsales[i].hype + (int)((objectsales[i]._ghype) * hypegradient)) / 2;
                // Adds six factors. With reputation 6, rating 28, scale 5, age rating 1, trend 10
                // and week score 10 the sum is 60.
                objectsales[i].salesgradient = (_reputation + objectsales[i]._rating + objectsales[i]._gs + objectsales[i]._TA + objectsales[i]._trend + objectsales[i]._saleweek);
                // Company reputation 1 to 5 maps to 2, 4, 6, 8 or 10. It is stored in the shared
                // _reputation, which the next salesgradient computation reads. Any other crep
                // keeps the earlier value.
                if (objectsales[i].crep == 1)
                {
                    _reputation = 2;
                }
                if (objectsales[i].crep == 2)
                {
                    _reputation = 4;
                }
                if (objectsales[i].crep == 3)
                {
                    _reputation = 6;
                }
                if (objectsales[i].crep == 4)
                {
                    _reputation = 8;
                }
                if (objectsales[i].crep == 5)
                {
                    _reputation = 10;
                }
                // Review bands set the rating weight and the hype weight. The review must lie in 0
                // to 100 to match a band, and both weights rise with the score, e.g. 76 to 83
                // gives 28 and 80.
                if (objectsales[i].gamereview >= 0 && objectsales[i].gamereview <= 15)
                {
                    objectsales[i]._rating = 0;
                    objectsales[i]._ghype = 0;
                }
                if (objectsales[i].gamereview >= 16 && objectsales[i].gamereview <= 30)
                {
                    objectsales[i]._rating = 5;
                    objectsales[i]._ghype = 0;
                }
                if (objectsales[i].gamereview >= 31 && objectsales[i].gamereview <= 45)
                {
                    objectsales[i]._rating = 15;
                    objectsales[i]._ghype = 5;


                }
                if (objectsales[i].gamereview >= 46 && objectsales[i].gamereview <= 60)
                {
                    objectsales[i]._rating = 20;
                    objectsales[i]._ghype = 10;
                }
                if (objectsales[i].gamereview >= 61 && objectsales[i].gamereview <= 70)
                {
                    objectsales[i]._rating = 22;
                    objectsales[i]._ghype = 50;
                }
                if (objectsales[i].gamereview >= 71 && objectsales[i].gamereview <= 75)
                {
                    objectsales[i]._rating = 22;
                    objectsales[i]._ghype = 70;
                }
                if (objectsales[i].gamereview >= 76 && objectsales[i].gamereview <= 83)
                {
                    objectsales[i]._rating = 28;
                    objectsales[i]._ghype = 80;
                }
                if (objectsales[i].gamereview >= 84 && objectsales[i].gamereview <= 90)
                {
                    objectsales[i]._rating = 32;
                    objectsales[i]._ghype = 90;
                }
                if (objectsales[i].gamereview >= 91 && objectsales[i].gamereview <= 95)
                {
                    objectsales[i]._rating = 35;
                    objectsales[i]._ghype = 95;
                }
                if (objectsales[i].gamereview >= 96 && objectsales[i].gamereview <= 100)
                {
                    objectsales[i]._rating = 40;
                    objectsales[i]._ghype = 100;
                }
                // An age rating equal to MAT gives 5, every other rating gives 1.
                if (objectsales[i].govrating == MAT)
                {
                    objectsales[i]._TA = 5;
                }
                else
                {
                    objectsales[i]._TA = 1;
                }
                // Scale matched against thisgamescale sets the size weight and copycost, the
                // revenue per copy: 3/5, 5/17, 7/29 and 10/49. sales2 divides by copycost, so a
                // title needs one of these matches before it sells.
                if (objectsales[i].scale == thisgamescale[0].ToString())
                {
                    objectsales[i]._gs = 3;
                    objectsales[i].copycost = 5;
                }
                if (objectsales[i].scale == thisgamescale[1].ToString())
                {
                    objectsales[i]._gs = 5;
                    objectsales[i].copycost = 17;
                }
                if (objectsales[i].scale == thisgamescale[2].ToString())
                {
                    objectsales[i]._gs = 7;
                    objectsales[i].copycost = 29;
                }
                if (objectsales[i].scale == thisgamescale[3].ToString())
                {
                    objectsales[i]._gs = 10;
                    objectsales[i].copycost = 49;
                }
                // A title whose main genre equals the current trend MGT gets 10, otherwise 0.
                if (objectsales[i].MainGener == MGT.ToString())
                {
                    objectsales[i]._trend = 10;
                }
                else
                {
                    objectsales[i]._trend = 0;
                }
                // Early weeks score higher and keep more hype. Random.Range with ints excludes its
                // maximum, so Range(8, 10) gives 8 or 9, while the float ranges include both ends.
                if (objectsales[i].saleweektotal <= 4)
                {
                    objectsales[i]._saleweek = 10;
                    hypegradient = 1;
                }
                if (objectsales[i].saleweektotal > 5 && objectsales[i].saleweektotal <= 9)
                {
                    objectsales[i]._saleweek = Random.Range(8, 10);
                    hypegradient = Random.Range(.8f, 1.0f);
                }
                if (objectsales[i].saleweektotal > 10 && objectsales[i].saleweektotal <= 15)
                {
                    objectsales[i]._saleweek = Random.Range(4, 7);
                    hypegradient = Random.Range(.5f, .7f);
                }
                if (objectsales[i].saleweektotal > 16 && objectsales[i].saleweektotal <= 25)
                {
                    objectsales[i]._saleweek = Random.Range(3, 5);
                    hypegradient = Random.Range(.3f, .7f);
                }
                if (objectsales[i].saleweektotal >= 26)
                {
                    objectsales[i]._saleweek = Random.Range(1, 4);
                    // At 26 weeks or more, hype adds nothing to saleshype on the next pass.
                    hypegradient = 0;
                }
                // These age checks run in order and each later one overwrites the earlier, e.g. 8
                // years after release gives Range(8, 15). They replace the saleshype computed
                // above, so the next pass averages this value into newunitsold.
                if ((Calendar.yearzsq - objectsales[i].releseyear) > 3)
                {
                    objectsales[i].saleshype = Random.Range(20, 25);
                }
                if ((Calendar.yearzsq - objectsales[i].releseyear) > 5)
                {
                    objectsales[i].saleshype = Random.Range(15, 20);
                }
                if ((Calendar.yearzsq - objectsales[i].releseyear) > 7)
                {
                    objectsales[i].saleshype = Random.Range(8, 15);
                }
                if ((Calendar.yearzsq - objectsales[i].releseyear) > 10)
                {
                    objectsales[i].saleshype = Random.Range(0, 5);
                }
            }
        }
    }
    /// <summary>
    /// Runs one sales period for every title. It turns newunitsold into revenue us, adjusts it for
    /// platform share, regression offers, fans and season, then books money, units and fan changes.
    /// </summary>
    public void sales2()
    {
        for (int i = 0; i < objectsales.Count; i++)
        {
            // Each band draws a copy count and multiplies it by copycost. Example: newunitsold 70
            // with copycost 17 draws 70,000 to 99,999 copies, giving 1,190,000 to 1,699,983.
            if (objectsales[i].newunitsold == 100)
            {
                objectsales[i].us = Random.Range(900000, 1000000) * objectsales[i].copycost;
            }
            if (objectsales[i].newunitsold <= 99 && objectsales[i].newunitsold >= 90)
            {
                objectsales[i].us = Random.Range(300000, 700000) * objectsales[i].copycost;
            }
            if (objectsales[i].newunitsold <= 89 && objectsales[i].newunitsold >= 80)
            {
                objectsales[i].us = Random.Range(150000, 300000) * objectsales[i].copycost;
            }
            if (objectsales[i].newunitsold <= 79 && objectsales[i].newunitsold >= 70)
            {
                objectsales[i].us = Random.Range(70000, 100000) * objectsales[i].copycost;
            }
            if (objectsales[i].newunitsold <= 69 && objectsales[i].newunitsold >= 60)
            {
                objectsales[i].us = Random.Range(30000, 55000) * objectsales[i].copycost;
            }
            if (objectsales[i].newunitsold <= 59 && objectsales[i].newunitsold >= 50)
            {
                objectsales[i].us = Random.Range(9000, 15000) * objectsales[i].copycost;
            }
            if (objectsales[i].newunitsold <= 49 && objectsales[i].newunitsold >= 40)
            {
                objectsales[i].us = Random.Range(4000, 7000) * objectsales[i].copycost;
            }
            if (objectsales[i].newunitsold <= 39 && objectsales[i].newunitsold >= 30)
            {
                objectsales[i].us = Random.Range(1500, 2500) * objectsales[i].copycost;
            }
            if (objectsales[i].newunitsold <= 29 && objectsales[i].newunitsold >= 20)
            {
                objectsales[i].us = Random.Range(500, 1000) * objectsales[i].copycost;
            }
            if (objectsales[i].newunitsold <= 19 && objectsales[i].newunitsold >= 10)
            {
                objectsales[i].us = Random.Range(100, 500) * objectsales[i].copycost;
            }
            if (objectsales[i].newunitsold <= 9)
            {
                objectsales[i].us = Random.Range(50, 100) * objectsales[i].copycost;
            }
            // Platform shares are percentages added on top. A PC-only title gains Pcshare percent.
            // PC plus a console gains Pcshare plus the console's pnama[0].share percent.
            if (objectsales[i].ConsoleName1 == "PC" || objectsales[i].ConsoleName2 == "PC")
            {
                if (objectsales[i].ConsoleName1 == null || objectsales[i].ConsoleName2 == null)
                {
                    objectsales[i].us += (int)(objectsales[i].us * (platformz.Pcshare / 100f));
                }
                else
                {
                    if (objectsales[i].ConsoleName1 == "PC")
                    {
                        // cshare1 first holds the index from Platformerz, found by GameObject
                        // name, and is then overwritten with that platform's share.
                        cshare1 = Platformerz.FindIndex(x => x.gameObject.name == objectsales[i].ConsoleName2);
                        cshare1 = Platformerz[cshare1].GetComponent<platformz>().pnama[0].share;
                        objectsales[i].us += (int)(objectsales[i].us * ((cshare1 + platformz.Pcshare) / 100f));
                    }
                    if (objectsales[i].ConsoleName2 == "PC")
                    {
                        cshare1 = Platformerz.FindIndex(x => x.gameObject.name == objectsales[i].ConsoleName1);
                        cshare1 = Platformerz[cshare1].GetComponent<platformz>().pnama[0].share;
                        objectsales[i].us += (int)(objectsales[i].us * ((cshare1 + platformz.Pcshare) / 100f));
                    }
                }
            }
            else
            {

                // A console title on one platform gains that platform's share. On two platforms it
                // gains both: us 1,000,000 with shares 20 and 15 gains 350,000.
                if (objectsales[i].ConsoleName1 == null || objectsales[i].ConsoleName2 == null)
                {
                    if (objectsales[i].ConsoleName1 == null)
                    {
                        cshare1 = Platformerz.FindIndex(x => x.gameObject.name == objectsales[i].ConsoleName2);
                        cshare1 = Platformerz[cshare1].GetComponent<platformz>().pnama[0].share;
                        objectsales[i].us += (int)(objectsales[i].us * (cshare1 / 100f));
                    }
                    if (objectsales[i].ConsoleName2 == null)
                    {
                        cshare1 = Platformerz.FindIndex(x => x.gameObject.name == objectsales[i].ConsoleName1);
                        cshare1 = Platformerz[cshare1].GetComponent<platformz>().pnama[0].share;
                        objectsales[i].us += (int)(objectsales[i].us * (cshare1 / 100f));
                    }
                }
                else
                {
                    cshare1 = Platformerz.FindIndex(x => x.gameObject.name == objectsales[i].ConsoleName1);
                    cshare1 = Platformerz[cshare1].GetComponent<platformz>().pnama[0].share;
                    cshare2 = Platformerz.FindIndex(x => x.gameObject.name == objectsales[i].ConsoleName2);
                    cshare2 = Platformerz[cshare2].GetComponent<platformz>().pnama[0].share;
                    objectsales[i].us += (int)(objectsales[i].us * ((cshare1 + cshare2) / 100f));
                }
            }

            // Counts copies before the regression cut below, so this total can exceed unitsold.
            objectsales[i].unitsellbeforeregression += objectsales[i].us / objectsales[i].copycost;
            // Removes totalroffer times the revenue: a total of 0.25 removes a quarter of us.
            float dsaso = objectsales[i].us * totalroffer;
             objectsales[i].us = objectsales[i].us - (int)dsaso;
            // Titles reviewed above 80 draw extra buyers from the shared fan pool fanatic.ft. A
            // larger share comes in the first weeks (a quarter of the pool), then a ninth, then a
            // twentieth, each paid at copycost.
            if (objectsales[i].gamereview > 80)
            {
                if (objectsales[i].saleweektotal <5)
                {
                    objectsales[i].us += (int)(fanatic.ft / 4 * objectsales[i].copycost);
                }
                if (objectsales[i].saleweektotal >5 && objectsales[i].saleweektotal <10)
                {
                    objectsales[i].us += (int)(fanatic.ft / 9 * objectsales[i].copycost);
                }
                if (objectsales[i].saleweektotal > 10)
                {
                    objectsales[i].us += (int)(fanatic.ft / 20 * objectsales[i].copycost);
                }

            }
            // Sequels draw on their own fanz the same way, with divisors 6, 11 and 22 by week
            // count.
            if (objectsales[i].sequno > 1)
            {
                if (objectsales[i].saleweektotal < 5)
                {
                    objectsales[i].us += ((objectsales[i].fanz / 6) * objectsales[i].copycost);
                }
                if (objectsales[i].saleweektotal > 5 && objectsales[i].saleweektotal < 10)
                {
                    objectsales[i].us += ((objectsales[i].fanz / 11) * objectsales[i].copycost);
                }
                if (objectsales[i].saleweektotal > 10)
                {
                    objectsales[i].us += ((objectsales[i].fanz / 22) * objectsales[i].copycost);
                }

            }
            //this is the holiday calculation
            if (Calendar.smonth == 10 || Calendar.smonth == 5 || Calendar.smonth == 12 || Calendar.smonth == 11 || Calendar.smonth == 6)
            {
                // Int Range excludes its maximum, so holiday months add 3 or 4 percent and other
                // months 1 or 2. Example: us 100,000 with tto 4 adds 100,000 * 4 / 100 = 4,000.
                int tto = Random.Range(3, 5);
                objectsales[i].us += objectsales[i].us * tto / 100;
            }
            else
            {
                int tto = Random.Range(1, 3);
                objectsales[i].us += objectsales[i].us * tto / 100;
            }
            // Revenue is credited to the player here. Copies are then derived back from revenue by
            // dividing by copycost.
            money.Amount += objectsales[i].us;
            objectsales[i].weekunit = objectsales[i].us / objectsales[i].copycost;
            objectsales[i].income += objectsales[i].us;
            objectsales[i].unitsold += objectsales[i].us / objectsales[i].copycost;
            // These labels always read the last entry in objectsales, not title i. They are
            // rewritten on every loop pass, so the last title's figures are what remain shown.
            if (objectsales[objectsales.Count - 1].unitsold < 1000)
            {
                //Less than a thousand  
                numStr = objectsales[objectsales.Count - 1].unitsold;
                suffix = "";
            }
            else if (objectsales[objectsales.Count - 1].unitsold < 1000000)
            {
                // Less than a million  
                numStr = objectsales[objectsales.Count - 1].unitsold / 1000.0;
                suffix = "K";
            }
            else if (objectsales[objectsales.Count - 1].unitsold < 1000000000)
            {
                // Less than a billion  
                numStr = objectsales[objectsales.Count - 1].unitsold / 1000000.0;
                suffix = "M";
            }
            else
            {
                // Less than a trillion  
                numStr = objectsales[objectsales.Count - 1].unitsold / 1000000000.0;
                suffix = "B";
            }
            Sellfig.text = "All time:: " + numStr.ToString() + suffix;
            if (objectsales[objectsales.Count - 1].weekunit < 1000)
            {
                //Less than a thousand  
                numStr = objectsales[objectsales.Count - 1].weekunit;
                suffix = "";
            }
            else if (objectsales[objectsales.Count - 1].weekunit < 1000000)
            {
                // Less than a million  
                numStr = objectsales[objectsales.Count - 1].weekunit / 1000.0;
                suffix = "K";
            }
            else if (objectsales[objectsales.Count - 1].weekunit < 1000000000)
            {
                // Less than a billion  
                numStr = objectsales[objectsales.Count - 1].weekunit / 1000000.0;
                suffix = "M";
            }
            else
            {
                // Less than a trillion  
                numStr = objectsales[objectsales.Count - 1].weekunit / 1000000000.0;
                suffix = "B";
            }
            WSellfig.text = "Week : " + numStr.ToString() + suffix;
            // Called once per title inside the loop, after the labels are set.
            Sellinfogames();
            //object this section is for dlc/expansion/remaster
            if (objectsales[i].ThisDlc)
            {
                objectsales[i].dlcsales += (int)objectsales[i].weekunit;
            }
            if (objectsales[i].ThisRemaster)
            {
                objectsales[i].remastersells += (int)objectsales[i].weekunit;
            }
            if (objectsales[i].ThisExpansion)
            {
                objectsales[i].expansionsales += (int)objectsales[i].weekunit;
            }
            if (!objectsales[i].ThisDlc && !objectsales[i].ThisRemaster && !objectsales[i].ThisExpansion)
            {
                objectsales[i].Totalunitsell += (int)objectsales[i].weekunit;
            }
            //end section

            //buyer generation after hype
            if (objectsales[i].gamereview <= 20)
            {
                fanatic.ft -= (int)objectsales[i].weekunit;
            }
            if (objectsales[i].gamereview > 20 && objectsales[i].gamereview < 40)
            {

                fanatic.ft -= (int)objectsales[i].weekunit / 2;
            }
            if (objectsales[i].gamereview >= 40 && objectsales[i].gamereview < 60)
            {

                // Two separate draws, so the title's fans and the pool usually grow by different
                // amounts.
                objectsales[i].fanz += Random.Range(5, 20);
                fanatic.ft += Random.Range(5, 20);
            }
            if (objectsales[i].gamereview >= 60 && objectsales[i].gamereview < 70)
            {
                // Bounds come from the weekly copies and are clamped to 0. With weekunit 90 both
                // are 30, so Range returns 30.
                int temp = (int)objectsales[i].weekunit / 3;
                int temp2 = ((int)objectsales[i].weekunit - (temp * 2));
                if (temp2 < 0)
                {
                    temp2 = 0;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                objectsales[i].fanz += Random.Range(temp2, temp);
                fanatic.ft += Random.Range(temp2, temp);
            }
            if (objectsales[i].gamereview >= 70 && objectsales[i].gamereview < 80)
            {
                // The bounds are half of weekunit and weekunit minus a third of it, each clamped
                // to 0.
                int temp = (int)objectsales[i].weekunit / 2;
                int temp2 = ((int)objectsales[i].weekunit - ((int)objectsales[i].weekunit / 3));
                if (temp2 < 0)
                {
                    temp2 = 0;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                objectsales[i].fanz += Random.Range(temp2, temp);
                fanatic.ft += Random.Range(temp2, temp);
            }
            if (objectsales[i].gamereview >= 80 && objectsales[i].gamereview < 90)
            {
                // One draw is shared by both counters. With weekunit 400 the range is 300 to 399.
                int temp = (int)objectsales[i].weekunit;
                int temp2 = ((int)objectsales[i].weekunit - (((int)objectsales[i].weekunit / 4)));
                if (temp2 < 0)
                {
                    temp2 = 0;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                int temp3 = Random.Range(temp2, temp);
                objectsales[i].fanz += temp3;
                fanatic.ft += temp3;
            }
            // At 90 or above the title's fans equal all copies it has sold, and the pool grows by
            // this week's copies.
            if (objectsales[i].gamereview >= 90)
            {
                objectsales[i].fanz = objectsales[i].unitsold;
                fanatic.ft += objectsales[i].weekunit;
            }
        }
    }

    /// <summary>
    /// Loads the stored review values of office officevalue back into the preproduction and
    /// production components found in Start, restoring the saved sliders for story, gameplay,
    /// content, level, world, graphics, sound, AI and UI.
    /// </summary>
    public void Onrvew()
    {
        ppd1.preprodonestory = Officez[officevalue].rstory;
        ppd1.preprodonegameplay = Officez[officevalue].rgplay;
        pp1.prodoneContent = Officez[officevalue].rcontent;
        pp1.prodonelevel = Officez[officevalue].rlevel;
        pp1.prodoneworld = Officez[officevalue].rworld;
        pr2.sgvale = Officez[officevalue].rgrafik;
        pr2.ssvale = Officez[officevalue].rsound;
        pr3.savale = Officez[officevalue].rai;
        pr3.suvale = Officez[officevalue].rui;
    }
    /// <summary>
    /// Opens the Pcontent panel only for an exclusive project on office officeno. ExitPcontent
    /// closes it.
    /// </summary>
    public void CEopen( )
    {
        
        if (Officez[officeno].IsItExclusive)
        {
            Pcontent.SetActive(true);

        }
    }
    /// <summary>
    /// For exclusive projects the console name comes from the static Contractername on platformz.
    /// </summary>
    void Cexcluviz()
    {
        if (Officez[officeno].IsItExclusive)
        {
            consolenamez = platformz.Contractername;
        }
    }
}
