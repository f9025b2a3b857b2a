/*
 * Runs one company's share of the simulation each frame. While oscar.ptym is false, Update
 * advances several timers that fire periodic actions (game changes, IP trades, stock updates,
 * investor buy-ins), counts week changes, mirrors the market price list and clamps reputation and
 * fan rating. When gchanger passes moretym, a development round runs Improvement, Investment and
 * DevStart, which calls Namer to choose the next title and post its announcement, then calls
 * Changer. amountadd spreads a pending money gain over several ticks. The numbered info methods
 * each show one stored week text in the shared info panel.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public partial class company : MonoBehaviour
{
    void Namer()
    {
        // aaa is true about 99% of the time. When glist also has more than five entries, hof()
        // runs and the flags mark the next title as a sequel.
        bool aaa = (Random.value > 0.01f);
        if (aaa)
        {
            if (glist.Count > 5)
            {
                hof();
                goldy = true;
                nullz = true;
                gIsSequel = true;


            }            
        }


        // With more than one name left, a fresh name is drawn, and nullz and gIsSequel are reset,
        // which undoes the sequel flags set above. With one name or none left, cgame keeps its
        // previous value and the sequel flags stand.
        if (gamenamelist.Count > 1)
        {
            cgame = gamenamelist[Random.Range(0, gamenamelist.Count)];           
            // Removing the drawn name shrinks the pool, so each announcement uses up one name.
            for(int i = 0; i < gamenamelist.Count; i++)
            {
                if (gamenamelist[i] == cgame)
                {
                    gamenamelist.RemoveAt(i);

                }
            }
            
            // The genre is drawn independently of the name, and gprervew restarts at 0 for the new
            // title.
            cgamegener = cgener[Random.Range(0, cgener.Length)];
            nullz = false;
            gIsSequel = false;
            gprervew = 0;
        }
        // moretym is the threshold that gchanger, growing 8 per second in Update, must pass before
        // the next development round. The int overload of Random.Range excludes its upper bound,
        // so Chillout gets 12 to 14, about 1.5 to 1.75 seconds, and Destructive gets 5 or 6, about
        // 0.6 to 0.75 seconds. A personality outside these four leaves moretym unchanged.
        if (person == personality.Chillout)
        {
            moretym = Random.Range(12, 15);
        }
        if (person == personality.Growth)
        {
            moretym = Random.Range(10, 12);
        }
        if (person == personality.Steady)
        {
            moretym = Random.Range(7, 10);
        }
        if (person == personality.Destructive)
        {
            moretym = Random.Range(5, 7);
        }
        // nullz is true only when the hof() branch ran and no new name was drawn afterwards. That
        // case posts the "sequel" wording, and the other case posts the "new game" wording.
        if (nullz)
        {
            Cannounce.SetActive(true);
            // The popup text is the company name followed by one random NAnnouncement entry. Both
            // branches show the same popup and differ only in the news line stored in
            // NewsContentCompany[1].
            Cannounce.GetComponentInChildren<Text>().text = this.gameObject.name + NAnnouncement[Random.Range(0, NAnnouncement.Count)];

            NewsContentCompany[1] = "Today " + gameObject.name + " announces sequel game " + cgame + " which is schedule to released in year " + yeer + " on " + cplatform + ".";
        }
        if (!nullz)
        {
            Cannounce.SetActive(true);
            Cannounce.GetComponentInChildren<Text>().text = this.gameObject.name + NAnnouncement[Random.Range(0, NAnnouncement.Count)];

            NewsContentCompany[1] = "Today " + gameObject.name + " announces new game " + cgame + " which is schedule to released in year " + yeer + " on " + cplatform + ".";
        }
    }
    /// <summary>
    /// Copies the current money, staff, reputation and fan rating into the s-prefixed fields,
    /// holding a snapshot of these four values at the moment of the call.
    /// </summary>
    void PerfChk()
    {
        smoney = camount;
        semp = cstaff;
        srep = creputation;
        sfan = cfrating;
    }
    /// <summary>
    /// Static, so one list is shared by every company instance rather than held per company.
    /// </summary>
    public static List<companyasset> gtrader = new List<companyasset> { };
    public void MarketChecker()
    {
        // The denominator is the player's money plus every rival's camount plus this company's own
        // camount.
        Chkr = money.Amount + rivals.Sum(x => x.GetComponent<company>().camount) + this.camount;
        // Turns the total into this company's percentage. For example, with camount 200, player
        // money 500 and rivals 300, the total is 1000 and 200*100/1000 gives 20, so the bar fills
        // to 0.2.
        Chkr = (camount * 100) / Chkr;
        MarketS.GetComponent<Image>().fillAmount = (Chkr / 100f);
    }
    void DevStart()
    {
        // Starts a title only when requested and fewer than 15 entries are in gselllist. Namer
        // runs before Changer so the name, genre and sequel flags are already set. Clearing
        // tostart makes a second call do nothing until Update requests again. If the list is full,
        // tostart stays true.
        if (tostart && gselllist.Count < 15)
        {
            Namer();
            Changer();
            tostart = false;
        }
    }
    /// <summary>
    /// Sets tochange by band of calci. Below 49 it is always true. From 50 to 59, a roll of 13 (1
    /// in 20) sets true, a roll of 1 sets false, and other rolls leave it alone. From 60 to 74,
    /// only 1 in 220 rolls sets true and the rest set false. A calci of exactly 49, or of 75 and
    /// above, leaves tochange as it was.
    /// </summary>
    void Fire()
    {
        if (calci < 49)
            tochange = true;
        if (calci >= 50 && calci < 60)
        {
            int c = Random.Range(0, 20);
            if (c == 13)
                tochange = true;
            if (c == 1)
                tochange = false;
        }
        if (calci >= 60 && calci < 75)
        {
            int a = Random.Range(0, 220);
            if (a == 13)
                tochange = true;
            else
                tochange = false;
            if (calci <= 100 && calci > 75)
                tochange = false;
        }

    }
    /// <summary>
    /// While begain is set, adds ltezadd to camount once each time main passes 1. main grows 3 per
    /// second, so that is roughly every third of a second. For example, yaka 3 gives three payments
    /// over about a second. The equality test runs before the next payment, so the run stops on the
    /// frame after the last payment. A yaka of 0 stops the run at once with nothing paid.
    /// </summary>
    void amountadd()
    {
        if (begain)
        {
            if (yaka == yaru)
            {
                yaru = 0;
                begain = false;
            }

            main = main + Time.deltaTime * 3;
            if (main > 1)

            {
                if (yaka > yaru)
                {
                    yaru += 1;
                    camount += ltezadd;
                    main = 0f;
                }
            }
        }

    }

    void Update()
    {
        if (!oscar.ptym)
        {
            // newmonth is consumed once per set, and Releasemanager runs only when more than 7
            // entries are waiting.
            if (newmonth)
            {
                if (gselllist.Count > 7)
                    Releasemanager();
                newmonth = false;
            }
            AvgChkr();
            updateprice();
            RegressionOfferz();
            if (!oscar.ptym)
            {




                // Each company keeps the week it last counted, so all five see every week change.
                if (seenweek != Calendar.cweek)
                {
                    crweek += 1;
                    seenweek = Calendar.cweek;
                    // Recycler runs once per detected week change, not once per frame.
                    Recycler();
                }
                SChedular();

                yel = rivals.Count;
                thisgamechanger += Time.deltaTime;
                // About every 4 seconds of play, GameChanger and then OnChkRandom run.
                if (thisgamechanger > 4)
                {
                    GameChanger();
                    OnChkRandom();

                    thisgamechanger = 0;
                }
                // Mirrors the first 20 market entries into xlist, so both lists must hold at least
                // 20 items. xtym accumulates only for entries with xshare above 1 whose state is
                // false.
                for (int g = 0; g < 20; g++)
                {
                    xlist[g].xprice = market.clist[g].sprice;
                    xlist[g].xname = market.clist[g].name;
                    xlist[g].xstate = market.clist[g].state;
                    if (xlist[g].xshare > 1 && xlist[g].xstate == false)
                    {
                        xlist[g].xtym += Time.deltaTime;
                    }
                }

                greleaser += Time.deltaTime;
                // About every 20 seconds, BuyIP runs and then SellIp.
                if (greleaser > 20)
                {
                    BuyIP();
                    SellIp();
                    greleaser = 0;
                }

                ibuy += Time.deltaTime * 3;
                // ibuy grows 3 per second, so after about 33 seconds, with reputation above 3, a
                // 40% roll moves all of Investor.Ishare into usershare. The timer resets whether
                // or not the roll succeeds. While reputation is 3 or below, ibuy keeps growing,
                // and the check fires on the first frame reputation rises above 3.
                if (ibuy > 100 && CReputation.Reputation > 3 && ibuy > 1)
                {
                    bool chanxe = Random.value > 0.6f;
                    if (chanxe)
                    {
                        usershare += Investor.Ishare;
                        Investor.Ishare = 0;
                    }
                    ibuy = 0;
                }

                bullla = bullla + Time.deltaTime;
                // stocky runs about every 4 seconds.
                if (bullla > 4)
                {
                    stocky();
                    bullla = 0;
                }
                amountadd();

                releaseschedular += Time.deltaTime * 1;
                if (releaseschedular > 1)
                {
                    releaseschedular = 0;
                }

                // spendmoney is 70% of camount; for example, 1000 gives 700.
                spendmoney = camount * 70 / 100;
                // Reputation and fan rating are capped at 5. A negative value is raised to 1, not
                // 0, so -0.5 becomes 1.
                if (creputation > 5)
                    creputation = 5;
                if (cfrating > 5)
                    cfrating = 5;
                if (creputation < 0)
                    creputation = 1;
                if (cfrating < 0)
                    cfrating = 1;

                gchanger += Time.deltaTime * 8;
                // Once gchanger passes the personality-based moretym, the development round runs.
                // tostart is set just before DevStart so the start check uses it immediately. Both
                // timers then restart.
                if (gchanger > moretym)
                {
                    Improvement();
                    Investment();

                    tostart = true;
                    DevStart();
                    gchanger = 0;
                    delaychecker = 0;

                }





            }

        }

    }
    /// <summary>
    /// info1 alone also calls USerBadMarket after showing the first week's text.
    /// </summary>
    public void info1()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week1;
        USerBadMarket();

    }



    /// <summary>
    /// info2 through info59 share one pattern: open the panel, show the company name and display
    /// the matching weekN string. The order of the name and panel steps differs between methods,
    /// but the result is the same.
    /// </summary>
    public void info2()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week2;
    }
    public void info3()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week3;
    }
    public void info4()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week4;
    }
    public void info5()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week5;
    }
    public void info6()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week6;
    }
    public void info7()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week7;
    }
    public void info8()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week8;
    }
    public void info9()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week9;
    }
    public void info10()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week10;
    }
    public void info11()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week11;
    }
    public void info12()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week12;
    }
    public void info13()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week13;
    }
    public void info14()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week14;
    }
    public void info15()
    {
        Gameinfopanel.SetActive(true);
        comname.text = this.gameObject.name;
        GameInfo.text = week15;
    }
    public void info16()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week16;
    }
    public void info17()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week17;
    }
    public void info18()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week18;
    }
    public void info19()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week19;
    }
    public void info20()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week20;
    }
    public void info21()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week21;
    }
    public void info22()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week22;
    }
    public void info23()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week23;
    }
    public void info24()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week24;
    }
    public void info25()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week25;
    }
    public void info26()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week26;
    }
    public void info27()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week27;
    }
    public void info28()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week28;
    }
    public void info29()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week29;
    }
    public void info30()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week30;
    }
    public void info31()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week31;
    }
    public void info32()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week32;
    }
    public void info33()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week33;
    }
    public void info34()
    {
        comname.text = this.gameObject.name;


        Gameinfopanel.SetActive(true);
        GameInfo.text = week34;
    }
    public void info35()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week35;
    }
    public void info36()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week36;
    }
    public void info37()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week37;
    }
    public void info38()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week38;
    }
    public void info39()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week39;
    }
    public void info40()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week40;
    }
    public void info41()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week41;
    }
    public void info42()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week42;
    }
    public void info43()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week43;
    }
    public void info44()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week44;
    }
    public void info45()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week45;
    }
    public void info46()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week46;
    }
    public void info47()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week47;
    }
    public void info48()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week48;
    }
    public void info49()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week49;
    }
    /// <summary>
    /// These later info methods follow the same pattern; each is bound to one week slot, so the
    /// method number must match the week field it shows.
    /// </summary>
    public void info50()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week50;
    }
    public void info51()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week51;
    }
    public void info52()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week52;
    }
    public void info53()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week53;
    }
    public void info54()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week54;
    }
    public void info55()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week55;
    }
    public void info56()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week56;

    }
    public void info57()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week57;

    }
    public void info58()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week58;

    }
    public void info59()
    {
        comname.text = this.gameObject.name;

        Gameinfopanel.SetActive(true);
        GameInfo.text = week59;

    }

    /// <summary>
    /// Namer uses the personality to choose moretym. Destructive has the shortest wait between
    /// development rounds, then Steady, Growth and Chillout in rising order.
    /// </summary>
    public enum personality
    {
        Destructive = 0,
        Steady = 1,
        Chillout = 2,
        Growth = 3,
    }
}
