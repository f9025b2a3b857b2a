/*
 * Runs a bank and investor loan screen: it toggles its panels, formats slider and debt values into
 * short K/M/B text, moves money between money.Amount and the debt counters, and pays out
 * rewarded-ad bonuses. Bmoney, uloan and cloan are static, so they are shared by every instance of
 * the class. howmuch sets the borrow limit, addmoney and returnmoney change the bank debt, and
 * returnmoneyI changes Investor.iloan. The panel-opening methods decide which of h, h1 and honey2
 * is active, and shower reads that to pick which preview to draw. Every frame, Update recomputes
 * cloan and Limiter checks the balance against the bankruptcy floor for the current reputation
 * tier.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class sbi : MonoBehaviour
{
    public Slider honey;
    public Slider honey1;
    public Slider honey2;
    public Text shoney;
    public GameObject me;
    public GameObject Loan;
    public GameObject Payback;
    public GameObject PaybackI;
    public GameObject h;
    public GameObject h1;
    public GameObject txt;
    public GameObject EndPanel;
    public GameObject Finance;
    public Text estimate1;
    public Text estimate2;
    public Text Currentloan;
    public Text loanlimit;
    public Text loanInterest;
    public Text ICurrentloan;
    public Text IloanInterest;
    public GameObject Mainpanel;
    public GameObject Scheldulerz;
    public Text Scheldulerztext;

    /// <summary>
    /// Remaining amount the bank will still lend. Only howmuch writes it, so FinanceInfo shows the
    /// value from the last howmuch call.
    /// </summary>
    public static long Bmoney;
    /// <summary>
    /// Outstanding bank debt. addmoney raises it and returnmoney lowers it; it is also the base for
    /// the interest previews and for cloan.
    /// </summary>
    public static long uloan;
    /// <summary>
    /// Monthly interest shown by FinanceInfo, recomputed every frame in Update as uloan / 9.
    /// </summary>
    public static long cloan;
    public static long iloan;

    /// <summary>
    /// Set once the below-zero notice has been shown, so Limiter opens it only once per dip. It is
    /// cleared when money.Amount rises above 1.
    /// </summary>
    private bool scheldulerzbool;
    float s1money;
    float mu;

    /// <summary>
    /// Formatted number and suffix shared by shower and FinanceInfo. Each formatting block
    /// overwrites them, and shower's Loan text reads whatever they hold last.
    /// </summary>
    double numStr = 0;
    string suffix;
    /// <summary>
    /// Same pair for the interest preview in shower.
    /// </summary>
    double numStr1 = 0;
    string suffix1;

    /// <summary>
    /// Panel opened by OpenAddpanelz and hidden again by HandleShowResult after any ad outcome.
    /// </summary>
    public GameObject addp;




    public void OpenAddpanelz()
    {
        addp.SetActive(true);
    }
    /// <summary>
    /// Plays the rewarded placement only when the Advertisements SDK reports it ready, and
    /// HandleShowResult then pays the bonus. Otherwise the method only logs.
    /// </summary>
    public void ShowRewardedAd()
    {

        if (Advertisement.IsReady("rewardedVideo"))
        {

            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }

        if (!Advertisement.IsReady("rewardedVideo"))
        {
            print("noads");
        }


    }

    /// <summary>
    /// Opens an external web page through Application.OpenURL.
    /// </summary>
    public void Subreddit()
    {
        Application.OpenURL("https://community.example/r/gamecommunity/");
    }

    /// <summary>
    /// Callback for the rewarded ad. Every outcome clears oscar.ptym and hides addp, but only
    /// Finished and Failed add money.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // Random.Range with int arguments excludes the upper bound, so the 20001 gives a
                // reward from 10000 to 20000 inclusive.
                money.Amount = money.Amount + Random.Range(10000, 20001);
                oscar.ptym = false;
                addp.SetActive(false);
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                oscar.ptym = false;
                addp.SetActive(false);
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                oscar.ptym = false;
                addp.SetActive(false);
                // Here the upper bound of 5000 is excluded, so the payout is 2000 to 4999.
                money.Amount = money.Amount + Random.Range(2000, 5000);
                break;
        }
    }

    /// <summary>
    /// Starts with the notice unshown, so Limiter can raise it on the first negative balance.
    /// </summary>
    void Start()
    {
        scheldulerzbool = false;
    }
    /// <summary>
    /// Hides the bankruptcy panel and returns to the main panel.
    /// </summary>
    public void TheEnd()
    {
        EndPanel.SetActive(false);
        Mainpanel.SetActive(true);
    }
    /// <summary>
    /// Opens this screen with h, h1 and the investor slider hidden, so shower formats none of them
    /// until a loan, payment or investor view is chosen.
    /// </summary>
    public void Open()
    {
        me.SetActive(true);
        h.SetActive(false);
        h1.SetActive(false);
        honey2.gameObject.SetActive(false);
    }
    /// <summary>
    /// Hides the sliders, the text, and the loan and payback panels; me itself stays active.
    /// </summary>
    public void Close()
    {

        h.SetActive(false);
        h1.SetActive(false);
        txt.SetActive(false);
        Loan.SetActive(false);
        Payback.SetActive(false);
    }
    /// <summary>
    /// Sets the remaining borrow limit as the tier cap minus current debt, with caps of 100k, 1M,
    /// 5M, 10M and 30M for reputation 1 to 5, and bounds the borrow slider by it. For tier 2 with
    /// uloan at 250,000, Bmoney becomes 750,000. A reputation outside 1 to 5 leaves Bmoney
    /// unchanged.
    /// </summary>
    public void howmuch()
    {
        if (CReputation.Reputation == 1)
        {
            Bmoney = 100000 - uloan;
        }

        if (CReputation.Reputation == 2)
        {
            Bmoney = 1000000 - uloan;
        }

        if (CReputation.Reputation == 3)
        {
            Bmoney = 5000000 - uloan;
        }

        if (CReputation.Reputation == 4)
        {
            Bmoney = 10000000 - uloan;
        }

        if (CReputation.Reputation == 5)
        {
            Bmoney = 30000000 - uloan;
        }

        // addmoney does not compare against Bmoney itself, so this maximum is what bounds
        // honey.value when it is added.
        honey.maxValue = (float)Bmoney;

    }
    /// <summary>
    /// Refreshes the previews for whichever slider is active. The amount goes to shoney, and the
    /// interest goes to estimate1 for a new loan or estimate2 for a payback or investor repayment.
    /// If several sliders are active, later blocks overwrite numStr and estimate2.
    /// </summary>
    public void shower()
    {
        if (h.activeSelf)
        {
            // Reads the Slider component on h directly.
            s1money = h.GetComponent<Slider>().value;

            // Ουσιαστικά -> loan size  

            if (s1money < -1000)
            {
                numStr = s1money;
                suffix = "";
            }
            else if (s1money < -1000000)
            {
                numStr = s1money / 1000d;
                suffix = "K";
            }
            else if (s1money < -1000000000)
            {
                numStr = s1money / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = s1money / 1000000000d;
                suffix = "B";
            }



            // Scales the amount to K, M or B, and the n1 format later shows one decimal; values
            // from 0 to 999 stay as they are. For 2,500,000 this gives 2.5 with M.
            if (s1money < 1000 && s1money >= 0)
            {
                numStr = s1money;
                suffix = "";
            }
            else if (s1money < 1000000)
            {
                numStr = s1money / 1000d;
                suffix = "K";
            }
            else if (s1money < 1000000000)
            {
                numStr = s1money / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = s1money / 1000000000d;
                suffix = "B";
            }





            // Ουσιαστικά -> interest

            if ((uloan + h.GetComponent<Slider>().value) / 9 < -1000)
            {
                numStr1 = (uloan + h.GetComponent<Slider>().value) / 9;
                suffix1 = "";
            }
            else if ((uloan + h.GetComponent<Slider>().value) / 9 < -1000000)
            {
                numStr1 = (uloan + h.GetComponent<Slider>().value) / 9 / 1000d;
                suffix1 = "K";
            }
            else if ((uloan + h.GetComponent<Slider>().value) / 9 < -1000000000)
            {
                numStr1 = (uloan + h.GetComponent<Slider>().value) / 9 / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = (uloan + h.GetComponent<Slider>().value) / 9 / 1000000000d;
                suffix1 = "B";
            }



            // Interest preview after borrowing is (current debt plus slider amount) / 9, computed
            // in float because the slider value is a float. With uloan at 90,000 and 45,000 on the
            // slider, 135,000 / 9 = 15,000, shown as 15.0K.
            if ((uloan + h.GetComponent<Slider>().value) / 9 < 1000 && (uloan + h.GetComponent<Slider>().value) / 9 >= 0)
            {
                numStr1 = (uloan + h.GetComponent<Slider>().value) / 9;
                suffix1 = "";
            }
            else if ((uloan + h.GetComponent<Slider>().value) / 9 < 1000000)
            {
                numStr1 = (uloan + h.GetComponent<Slider>().value) / 9 / 1000d;
                suffix1 = "K";
            }
            else if ((uloan + h.GetComponent<Slider>().value) / 9 < 1000000000)
            {
                numStr1 = (uloan + h.GetComponent<Slider>().value) / 9 / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = (uloan + h.GetComponent<Slider>().value) / 9 / 1000000000d;
                suffix1 = "B";
            }




            estimate1.text = " Interest " + numStr1.ToString("n1") + suffix1;

        }

        // In the payback view the amount is the repayment, and the interest preview uses the debt
        // left after it.
        if (h1.activeSelf)
        {
            s1money = h1.GetComponent<Slider>().value;

            // Ουσιαστικά -> loan payment  


            if (s1money < -1000)
            {

                numStr = s1money;
                suffix = "";

            }
            else if (s1money < -1000000)
            {

                numStr = s1money / 1000d;
                suffix = "K";

            }
            else if (s1money < -1000000000)
            {

                numStr = s1money / 1000000d;
                suffix = "M";

            }
            else
            {

                numStr = s1money / 1000000000d;
                suffix = "B";

            }



            if (s1money < 1000 && s1money >= 0)
            {
                numStr = s1money;
                suffix = "";
            }
            else if (s1money < 1000000)
            {
                numStr = s1money / 1000d;
                suffix = "K";
            }
            else if (s1money < 1000000000)
            {
                numStr = s1money / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = s1money / 1000000000d;
                suffix = "B";
            }


            // interest



            if ((uloan - h1.GetComponent<Slider>().value) / 9 < -1000)
            {
                numStr1 = (uloan - h1.GetComponent<Slider>().value) / 9;
                suffix1 = "";
            }
            else if ((uloan - h1.GetComponent<Slider>().value) / 9 < -1000000)
            {
                numStr1 = (uloan - h1.GetComponent<Slider>().value) / 9 / 1000d;
                suffix1 = "K";
            }
            else if ((uloan - h1.GetComponent<Slider>().value) / 9 < -1000000000)
            {
                numStr1 = (uloan - h1.GetComponent<Slider>().value) / 9 / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = (uloan - h1.GetComponent<Slider>().value) / 9 / 1000000000d;
                suffix1 = "B";
            }



            // Interest on the debt remaining after repayment is (uloan - slider) / 9. Repaying
            // 30,000 of 120,000 gives 90,000 / 9 = 10,000, shown as 10.0K.
            if ((uloan - h1.GetComponent<Slider>().value) / 9 < 1000 && (uloan - h1.GetComponent<Slider>().value) / 9 >= 0)
            {
                numStr1 = (uloan - h1.GetComponent<Slider>().value) / 9;
                suffix1 = "";
            }
            else if ((uloan - h1.GetComponent<Slider>().value) / 9 < 1000000)
            {
                numStr1 = (uloan - h1.GetComponent<Slider>().value) / 9 / 1000d;
                suffix1 = "K";
            }
            else if ((uloan - h1.GetComponent<Slider>().value) / 9 < 1000000000)
            {
                numStr1 = (uloan - h1.GetComponent<Slider>().value) / 9 / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = (uloan - h1.GetComponent<Slider>().value) / 9 / 1000000000d;
                suffix1 = "B";
            }

            estimate2.text = "Interest " + numStr1.ToString("n1") + suffix1;

        }

        // The investor repayment view works like the payback view, but on Investor.iloan with a
        // divisor of 11.
        if (honey2.gameObject.activeSelf)
        {
            // Ουσιαστικά -> loan payment  

            s1money = honey2.GetComponent<Slider>().value;



            if (s1money < 1000 && s1money >= 0)
            {
                numStr = s1money;
                suffix = "";
            }
            else if (s1money < 1000000)
            {
                numStr = s1money / 1000d;
                suffix = "K";
            }
            else if (s1money < 1000000000)
            {
                numStr = s1money / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = s1money / 1000000000d;
                suffix = "B";
            }





            // interest 


            if ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11 < -1000)
            {
                numStr1 = (Investor.iloan - honey2.GetComponent<Slider>().value) / 11;
                suffix1 = "";
            }
            else if ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11 < -1000000)
            {
                numStr1 = (Investor.iloan - honey2.GetComponent<Slider>().value) / 11 / 1000d;
                suffix1 = "K";
            }
            else if ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11 < -1000000000)
            {
                numStr1 = (Investor.iloan - honey2.GetComponent<Slider>().value) / 11 / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = (Investor.iloan - honey2.GetComponent<Slider>().value) / 11 / 1000000000d;
                suffix1 = "B";
            }




            // Repaying 20,000 of an investor debt of 130,000 gives 110,000 / 11 = 10,000, shown as
            // 10.0K.
            if ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11 < 1000 && (Investor.iloan - honey2.GetComponent<Slider>().value) / 11 >= 0)
            {
                numStr1 = (Investor.iloan - honey2.GetComponent<Slider>().value) / 11;
                suffix1 = "";
            }
            else if ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11 < 1000000)
            {
                numStr1 = (Investor.iloan - honey2.GetComponent<Slider>().value) / 11 / 1000d;
                suffix1 = "K";
            }
            else if ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11 < 1000000000)
            {
                numStr1 = (Investor.iloan - honey2.GetComponent<Slider>().value) / 11 / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = (Investor.iloan - honey2.GetComponent<Slider>().value) / 11 / 1000000000d;
                suffix1 = "B";
            }

            estimate2.text = "Interest " + numStr1.ToString("n1") + suffix1;

        }



        // Runs whether or not any view was active. With none active, it shows numStr and suffix as
        // last left by earlier formatting, including FinanceInfo.
        shoney.text = " Loan " + numStr.ToString("n1") + suffix;
    }
    /// <summary>
    /// Switches to investor repayment: shows the investor slider and hides the loan, payback and
    /// finance views. The slider maximum is the smaller of cash on hand and investor debt, so a
    /// repayment is bounded by both. With 40,000 cash and 100,000 owed, the cap is 40,000.
    /// </summary>
    public void Investoropn()
    {
        txt.SetActive(true);
        Payback.SetActive(false);
        h.SetActive(false);
        h1.SetActive(false);
        honey2.gameObject.SetActive(true);
        PaybackI.SetActive(true);
        Finance.SetActive(false);
        ICurrentloan.gameObject.SetActive(false);
        Loan.SetActive(false);

        if(money.Amount <Investor.iloan)
        {
            honey2.maxValue = money.Amount;
            
        } else
        {
            honey2.maxValue = Investor.iloan;
        }
 

    }
    /// <summary>
    /// Caps the payback slider at the current bank debt. returnmoney subtracts honey1.value as it
    /// stands, so this must run before a repayment to keep it within the debt.
    /// </summary>
    public void OnReturn()
    {
        honey1.maxValue = (float)uloan;
    }
    /// <summary>
    /// Takes a bank loan: the slider amount, truncated to whole units by the long cast, is added to
    /// both cash and debt. Bmoney is not reduced here; it drops the next time howmuch runs.
    /// </summary>
    public void addmoney()
    {
        money.Amount = money.Amount + (long)honey.value;//add
        uloan = uloan + (long)honey.value; //debt
    }

    /// <summary>
    /// Repays the bank by subtracting the payback slider amount from both cash and debt.
    /// </summary>
    public void returnmoney()
    {
        money.Amount = money.Amount - (long)honey1.value;
        uloan = uloan - (long)honey1.value; //debt
    }

    /// <summary>
    /// Repays the investor by subtracting the investor slider amount from cash and from
    /// Investor.iloan.
    /// </summary>
    public void returnmoneyI()
    {
        money.Amount = money.Amount - (long)honey2.value;
        Investor.iloan = Investor.iloan - (long)honey2.value; //debt
    }


    /// <summary>
    /// Close handlers for the loan, payback and investor views. Each hides its panel, the text and
    /// its slider, so shower stops formatting that slider.
    /// </summary>
    public void oncl1()
    {
        txt.SetActive(false);
        Loan.SetActive(false);
        h1.SetActive(false);
        h.SetActive(false);
    }
    public void oncl2()
    {
        txt.SetActive(false);
        Payback.SetActive(false);
        h.SetActive(false);
        h1.SetActive(false);
    }

    public void oncl3()
    {
        txt.SetActive(false);
        PaybackI.SetActive(false);
        honey2.gameObject.SetActive(false);
    }
    /// <summary>
    /// Opens the new-loan view. Only h is active among the sliders, so shower writes its interest
    /// to estimate1.
    /// </summary>
    public void ONclkLoan()
    {
        txt.SetActive(true);
        Loan.SetActive(true);
        h1.SetActive(false);
        h.SetActive(true);
        Finance.SetActive(false);
        ICurrentloan.gameObject.SetActive(false);
        Payback.SetActive(false);

    }
    /// <summary>
    /// Opens the payback view. Only h1 is active, so shower writes its interest to estimate2.
    /// </summary>
    public void ONclkLoanPayment()
    {
        txt.SetActive(true);
        Payback.SetActive(true);
        h.SetActive(false);
        h1.SetActive(true);
        Finance.SetActive(false);
        Loan.SetActive(false);
        ICurrentloan.gameObject.SetActive(false);
    }
    /// <summary>
    /// Shows the finance summary: bank debt, investor debt, loan limit and monthly interest. Each
    /// is formatted into numStr and suffix in turn before its text is set, so the order of the
    /// blocks decides what those fields hold afterwards.
    /// </summary>
    public void FinanceInfo()
    {
        Loan.SetActive(false);
        Payback.SetActive(false);
        h.SetActive(false);
        h1.SetActive(false);
        Finance.SetActive(true);
        ICurrentloan.gameObject.SetActive(true);


        // current loans 



        if (uloan < -1000)
        {
            numStr = uloan;
            suffix = "";
        }
        else if (uloan < -1000000)
        {
            numStr = uloan / 1000d;
            suffix = "K";
        }
        else if (uloan < -1000000000)
        {
            numStr = uloan / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = uloan / 1000000000d;
            suffix = "B";
        }



        // Uses the same K/M/B thresholds as shower; a debt of 1,200,000 reads Current Loan: 1.2M.
        if (uloan < 1000 && uloan >= 0)
        {
            numStr = uloan;
            suffix = "";
        }
        else if (uloan < 1000000)
        {
            numStr = uloan / 1000d;
            suffix = "K";
        }
        else if (uloan < 1000000000)
        {
            numStr = uloan / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = uloan / 1000000000d;
            suffix = "B";
        }

        Currentloan.text = "Current Loan: " + numStr.ToString("n1") + suffix;










        //investor Loans

        if (Investor.iloan < 1000 && Investor.iloan >= 0)
        {
            numStr = Investor.iloan;
            suffix = "";
        }
        else if (Investor.iloan < 1000000)
        {
            numStr = Investor.iloan / 1000d;
            suffix = "K";
        }
        else if (Investor.iloan < 1000000000)
        {
            numStr = Investor.iloan / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = Investor.iloan / 1000000000d;
            suffix = "B";
        }


        ICurrentloan.text = "Investor Loan: " + numStr.ToString("n1") + suffix;






        //Bank credit


        if (Bmoney < -1000)
        {
            numStr = Bmoney;
            suffix = "";
        }
        else if (Bmoney < -1000000)
        {
            numStr = Bmoney / 1000d;
            suffix = "K";
        }
        else if (Bmoney < -1000000000)
        {
            numStr = Bmoney / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = Bmoney / 1000000000d;
            suffix = "B";
        }



        // Bmoney is shown as last set by howmuch.
        if (Bmoney < 1000 && Bmoney >= 0)
        {
            numStr = Bmoney;
            suffix = "";
        }
        else if (Bmoney < 1000000)
        {
            numStr = Bmoney / 1000d;
            suffix = "K";
        }
        else if (Bmoney < 1000000000)
        {
            numStr = Bmoney / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = Bmoney / 1000000000d;
            suffix = "B";
        }

        loanlimit.text = "Loan Limit: " + numStr.ToString("n1") + suffix;






        //Cloanpayment


        if (cloan < -1000)
        {
            numStr = cloan;
            suffix = "";
        }
        else if (cloan < -1000000)
        {
            numStr = cloan / 1000d;
            suffix = "K";
        }
        else if (cloan < -1000000000)
        {
            numStr = cloan / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = cloan / 1000000000d;
            suffix = "B";
        }



        // cloan is refreshed every frame in Update, so this value follows the current debt.
        if (cloan < 1000 && cloan >= 0)
        {
            numStr = cloan;
            suffix = "";
        }
        else if (cloan < 1000000)
        {
            numStr = cloan / 1000d;
            suffix = "K";
        }
        else if (cloan < 1000000000)
        {
            numStr = cloan / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = cloan / 1000000000d;
            suffix = "B";
        }

        loanInterest.text = "Monthly Interest: " + numStr.ToString("n1") + suffix;

    }

    /// <summary>
    /// Every frame, recomputes monthly interest as uloan / 9 with long division, which drops the
    /// remainder (100 gives 11), then runs the bankruptcy checks.
    /// </summary>
    void Update()
    {
        cloan = uloan / 9;
        Limiter();
    }

    /// <summary>
    /// Bankruptcy and notice checks for the current reputation tier. Below the tier floor (-150k,
    /// -500k, -1M, -2M and -5M for tiers 1 to 5), EndPanel is activated, and this repeats every
    /// frame while the balance stays there. Any balance below -1 opens the credit notice once,
    /// guarded by scheldulerzbool.
    /// </summary>
    private void Limiter()
    {
        // Re-arms the notice once cash is above 1 again, so a later dip below zero shows it again.
        if (scheldulerzbool && money.Amount > 1)
        {
            scheldulerzbool = false;
        }

        if (CReputation.Reputation == 1)
        {
            if (money.Amount < -150000)
            {
               EndPanel.SetActive(true);
            }

        // In tier 1 the notice does not set oscar.ptym, unlike the higher tiers.
        if (money.Amount < -1 && scheldulerzbool == false)
            {
                Scheldulerz.SetActive(true);
                Scheldulerztext.text = "The bank allowed you credit till 150k." +
                    "If your balance falls below that value, then your company will file for bankruptcy.";
                scheldulerzbool = true;
            }
        }

        if (CReputation.Reputation == 2)
        {
            if (money.Amount < -500000)
            {
                EndPanel.SetActive(true);
            }

        if (money.Amount < -1 && scheldulerzbool == false)
            {
                // Tiers 2 to 5 also set oscar.ptym, which HandleShowResult clears after an ad.
                oscar.ptym = true;
                Scheldulerz.SetActive(true);
                Scheldulerztext.text = "The bank allowed you credit till 500k." +
                    "If your balance falls below that value, then your company will file for bankruptcy.";
                scheldulerzbool = true;
            }
        }

        if (CReputation.Reputation == 3)
        {
            if (money.Amount < -1000000)
            {
                EndPanel.SetActive(true);
            }

            if (money.Amount < -1 && scheldulerzbool == false)
            {
                oscar.ptym = true;
                Scheldulerz.SetActive(true);
                Scheldulerztext.text = "The bank allowed you credit till 1m." +
                    "If your balance falls below that value, then your company will file for bankruptcy.";
                scheldulerzbool = true;
            }
        }

        if (CReputation.Reputation == 4)
        {
            if (money.Amount < -2000000)
            {
                EndPanel.SetActive(true);
            }

            if (money.Amount < -1 && scheldulerzbool == false)
            {
                oscar.ptym = true;
                Scheldulerz.SetActive(true);
                Scheldulerztext.text = "The bank allowed you credit till 2m." +
                    "If your balance falls below that value, then your company will file for bankruptcy.";
                scheldulerzbool = true;
            }
        }

        if (CReputation.Reputation == 5)
        {
            if (money.Amount < -5000000)
            {
                EndPanel.SetActive(true);
            }

            if (money.Amount < -1 && scheldulerzbool == false)
            {
                oscar.ptym = true;
                Scheldulerz.SetActive(true);
                Scheldulerztext.text = "The bank allowed you credit till 5m." +
                    "If your balance falls below that value, then your company will file for bankruptcy.";
                scheldulerzbool = true;
            }
        }
    }
}
