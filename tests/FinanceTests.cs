using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// Bank loans, bankruptcy, investors, the rewarded ad and the community link, played as a player
// plays them.
public class FinanceTests
{
    internal const string Found = StartTests.Found;

    // Designs a game of that scale and starts its development, which pays its cost.
    static string Design(string scale)
    {
        return "\nrun 0.1\n" + DesignTests.Form("3", scale: scale) + DesignTests.Story;
    }

    // Game time with the monthly newspaper closed each time it opens (it pauses the game).
    static string Months(int seconds)
    {
        return string.Concat(System.Linq.Enumerable.Repeat("\nrun 5\npress NewsClose", seconds / 5));
    }

    static long N(string output, string what) { return (long)Play.Number(output, what); }
    static string Text(string output, string what) { return Play.Value(output, what); }
    static long L(string line) { return long.Parse(line.Substring(line.IndexOf(" = ") + 3)); }

    [Fact]
    public void BankLoansAreTakenUpToTheLimitRepaidAndReported()
    {
        string o = Play.Run(Found + @"
            click sbi.Open
            click sbi.howmuch
            click sbi.ONclkLoan
            slide honey 60000
            click sbi.shower
            show sbi.shoney.text
            show sbi.estimate1.text
            click sbi.addmoney
            click sbi.oncl1
            click sbi.howmuch
            click sbi.ONclkLoan
            slide honey 90000
            click sbi.addmoney
            show money.Amount
            show sbi.uloan
            click sbi.ONclkLoanPayment
            click sbi.OnReturn
            slide honey1 30000
            click sbi.shower
            show sbi.estimate2.text
            click sbi.returnmoney
            click sbi.oncl2
            show sbi.uloan
            run 1
            click sbi.howmuch
            click sbi.FinanceInfo
            show sbi.Currentloan.text
            show sbi.loanlimit.text
            show sbi.loanInterest.text
            click money.MonthlyCOst
            show money.LoanInterest.text
            click sbi.Close
            show money.Amount" + Months(40) + @"
            show money.Amount");
        Assert.Equal("Loan 60.0K", Text(o, "sbi.shoney.text").Trim());
        Assert.Equal("Interest 6.7K", Text(o, "sbi.estimate1.text").Trim());
        // 100K is the limit at one star: the second loan of 90K gives only the 40K left.
        Assert.Contains("money.Amount = 140000", o);
        Assert.Contains("sbi.uloan = 100000", o);
        Assert.Equal("Interest 7.8K", Text(o, "sbi.estimate2.text"));
        Assert.Equal(70000, N(o, "sbi.uloan"));
        Assert.Equal("Current Loan: 70.0K", Text(o, "sbi.Currentloan.text"));
        Assert.Equal("Loan Limit: 30.0K", Text(o, "sbi.loanlimit.text"));
        Assert.Equal("Monthly Interest: 7.8K", Text(o, "sbi.loanInterest.text"));
        Assert.Equal("-$7.8K", Text(o, "money.LoanInterest.text"));
        // A month later the interest (70000 / 9) has been taken, and the balance is otherwise kept.
        Assert.Contains("money.Amount = 110000", o);
        long after = N(o, "money.Amount");
        Assert.InRange(110000 - after, 7777, 20000);
    }

    [Fact]
    public void AStudioThatCannotPayItsGameGoesBankrupt()
    {
        string o = Play.Run(Found + @"
            click sbi.Open
            click sbi.howmuch
            click sbi.ONclkLoan
            slide honey 100000
            click sbi.addmoney
            click sbi.oncl1
            run 1
            show Scheldulerz
            show EndPanel" + Design("Medium") + @"
            run 0.1
            show money.Amount
            show Scheldulerz
            show EndPanel
            click Investor.Open
            click Investor.CHkScale
            show InvestorMessage
            click sbi.TheEnd
            show EndPanel
            show Mainpanel");
        string[] lines = o.Split('\n');
        // In credit: neither the warning nor the end.
        Assert.StartsWith("Scheldulerz (inactive)", lines[Next(lines, 0, "Scheldulerz ")]);
        Assert.StartsWith("EndPanel (inactive)", lines[Next(lines, 0, "EndPanel ")]);
        // A medium game costs 500K: 360K in debt is past the 150K the bank allows a one-star studio.
        Assert.Equal(140000 - 500000, N(o, "money.Amount"));
        int at = Next(lines, 0, "money.Amount = ");
        Assert.StartsWith("Scheldulerz (active) | text: The bank allowed you credit till 150k.", lines[Next(lines, at, "Scheldulerz ")]);
        Assert.StartsWith("EndPanel (active)", lines[Next(lines, at, "EndPanel ")]);
        Assert.StartsWith("(active) | text: Investments are only available for AAA and Large games.", Text(o, "InvestorMessage"));
        Assert.StartsWith("(inactive)", Text(o, "EndPanel"));
        Assert.StartsWith("(active)", Text(o, "Mainpanel"));
    }

    // The first line at or after "from" that starts with "prefix".
    static int Next(string[] lines, int from, string prefix)
    {
        return Array.FindIndex(lines, from + 1, l => l.StartsWith(prefix));
    }

    [Fact]
    public void InvestorsPayForAShareAndTheirLoanIsRepaid()
    {
        // Investors deal only on a large or AAA game of a studio its founder still mostly holds.
        string large = Play.Run(Found + Design("Large") + @"
            click Investor.Open
            click Investor.CHkScale
            show InvestorMessage
            show 01");
        Assert.StartsWith("(inactive)", Text(large, "InvestorMessage"));
        Assert.StartsWith("(active)", Text(large, "01"));

        string o = Play.Run(Found + @"
            click Investor.Open
            click Investor.CHkScale
            click Investor.Ioffer
            click Investor.offerz
            press 03
            show Investor.TIoffer.text
            press 01
            show Investor.TIoffer.text
            show Investor.Imoney1
            show Investor/Investor.Demandshare1
            click Investor.accecpt
            show money.Amount
            click Investor.Ioffer
            press 01
            show Investor.Imoney1
            show Investor/Investor.Demandshare1
            click Investor.accecpt
            click Investor.Close
            show money.Amount
            show Game.UserShare
            click Investor.OPIinfo
            show Investor.TIshare.text
            click Investor.ClIinfo
            click Game.Cancel
            show Investor.iloan" + Months(40) + @"
            show Investor.myloan
            show money.Amount
            click sbi.Investoropn
            slide honey2 99000000
            show sbi.honey2.value
            click sbi.returnmoneyI
            click sbi.oncl3
            show money.Amount
            show Investor.iloan
            click sbi.FinanceInfo
            show sbi.ICurrentloan.text");
        string[] lines = o.Split('\n');
        // Offer 3 is not open to a one-star studio, so pressing it shows nothing.
        int t = Next(lines, 0, "Investor.TIoffer.text = ");
        Assert.DoesNotContain("$", lines[t]);
        Assert.Matches(@"^\$[123]\d\d\.\dK$", lines[Next(lines, t, "Investor.TIoffer.text = ")].Substring(24).Trim());
        int m = Next(lines, t, "Investor.Imoney1 = ");
        long cash1 = L(lines[m]), share1 = L(lines[Next(lines, m, "Investor/Investor.Demandshare1 = ")]);
        Assert.Equal(40000 + cash1, L(lines[Next(lines, m, "money.Amount = ")]));
        m = Next(lines, m, "Investor.Imoney1 = ");
        long cash2 = L(lines[m]), share2 = L(lines[Next(lines, m, "Investor/Investor.Demandshare1 = ")]);
        long paid = 40000 + cash1 + cash2;
        Assert.Equal(paid, L(lines[Next(lines, m, "money.Amount = ")]));
        Assert.Equal(100 - share1 - share2, N(o, "Game.UserShare"));
        Assert.Equal((share1 + share2).ToString(), Text(o, "Investor.TIshare.text"));
        // Scrapping the game turns the investors' cash into a loan, charged a month at a time.
        Assert.Contains("Investor.iloan = " + (cash1 + cash2), o);
        Assert.Equal((cash1 + cash2) / 11, N(o, "Investor.myloan"));
        long monthEnd = L(lines[Next(lines, Next(lines, 0, "Investor.myloan = "), "money.Amount = ")]);
        Assert.True(paid - monthEnd >= (cash1 + cash2) / 11);
        // The repayment slider stops at the debt or at the cash in hand, whichever is less.
        long repaid = Math.Min(monthEnd, cash1 + cash2);
        Assert.Equal(repaid, N(o, "sbi.honey2.value"));
        Assert.Equal(cash1 + cash2 - repaid, N(o, "Investor.iloan"));
        Assert.Equal(monthEnd - repaid, N(o, "money.Amount"));
        Assert.StartsWith("Investor Loan: ", Text(o, "sbi.ICurrentloan.text"));
    }

    [Fact]
    public void TheCommunityLinkOpensItsAddress()
    {
        string o = Play.Run("click sbi.Subreddit");
        Assert.Contains("OpenURL: https://community.example/r/gamecommunity/", o);
    }
}

// The ad service answers only to a test's own call, so these run the player in this process
// through its Host, one scene for the whole class.
[CollectionDefinition("player in process", DisableParallelization = true)]
public class InProcessPlayer { }

[Collection("player in process")]
public class FinanceInProcessTests
{
    static Host host;
    static readonly object gate = new object();

    static Host Scene()
    {
        lock (gate)
        {
            if (host != null) return host;
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Directory.CreateTempSubdirectory("studio").FullName);
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Assembly-CSharp.csproj"))) dir = Path.GetDirectoryName(dir);
            host = new Host();
            host.Load(Path.Combine(dir, "src", "scene.json"));
            foreach (var line in FinanceTests.Found.Split('\n'))
                if (line.Trim().Length > 0) host.Command(line.Trim());
            return host;
        }
    }

    [Fact]
    public void TheRewardedAdPaysOnlyWhenItIsShown()
    {
        var h = Scene();
        var panel = GameObject.Find("sbi").GetComponent<sbi>().addp;
        try
        {
            long start = money.Amount;
            h.Command("click sbi.OpenAddpanelz");
            h.Command("click sbi.ShowRewardedAd");
            Assert.Equal(start, money.Amount);
            Assert.True(panel.activeSelf);

            Advertisement.testResult = ShowResult.Finished;
            oscar.ptym = true;
            h.Command("click sbi.ShowRewardedAd");
            Assert.InRange(money.Amount - start, 10000, 20000);
            Assert.False(panel.activeSelf);
            Assert.False(oscar.ptym);

            start = money.Amount;
            Advertisement.testResult = ShowResult.Skipped;
            h.Command("click sbi.OpenAddpanelz");
            h.Command("click sbi.ShowRewardedAd");
            Assert.Equal(start, money.Amount);
            Assert.False(panel.activeSelf);

            Advertisement.testResult = ShowResult.Failed;
            h.Command("click sbi.OpenAddpanelz");
            h.Command("click sbi.ShowRewardedAd");
            Assert.InRange(money.Amount - start, 2000, 4999);
            Assert.False(panel.activeSelf);
        }
        finally
        {
            Advertisement.testResult = null;
        }
    }

    // No play in this commit raises the reputation above one star (only a loaded save sets it),
    // and investors sell back only to a studio of three stars or more: the test gives it three.
    [Fact]
    public void InvestorsSellTheirSharesBack()
    {
        var h = Scene();
        var inv = GameObject.Find("Investor").GetComponent<Investor>();
        int reputation = CReputation.Reputation;
        try
        {
            CReputation.Reputation = 3;
            h.Command("click Investor.Open");
            h.Command("click Investor.Ioffer");
            h.Command("press 01");
            h.Command("click Investor.accecpt");
            h.Command("click Investor.Close");
            int before = Investor.Ishare, user = Game.UserShare;
            Assert.True(before > 1);
            for (int i = 0; i < 600 && !inv.buyB.activeSelf; i++) h.Command("run 5");
            Assert.True(inv.buyB.activeSelf, inv.strg.text);
            Assert.StartsWith("Investor Wants", inv.strg.text);
            long cash = money.Amount;
            h.Command("press buyB");
            int sold = before - Investor.Ishare;
            Assert.InRange(sold, 1, before - 1);
            Assert.Equal(user + sold, Game.UserShare);
            Assert.Equal(cash - sold * 1900000L, money.Amount);
        }
        finally
        {
            CReputation.Reputation = reputation;
        }
    }
}
