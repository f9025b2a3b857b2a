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

    // The menu's ways in: My company's Bank and Investors buttons.
    internal const string Bank = "\npress Menu button\npress My company button\npress Bank button\n";
    const string Investors = "\npress Menu button\npress My company button\npress Investors button\n";

    [Fact]
    public void BankLoansAreTakenUpToTheLimitRepaidAndReported()
    {
        string o = Play.Run(Found + Bank + @"
            press Loan button
            slide honey 60000
            show sbi.shoney.text
            show sbi.estimate1.text
            press Borrow
            show Loan panel
            press Loan button
            slide honey 90000
            press Borrow
            show money.Amount
            show sbi.uloan
            press Payback button
            slide honey1 30000
            show sbi.estimate2.text
            press Repay
            show sbi.uloan
            run 1
            press Finance info button
            show sbi.Currentloan.text
            show sbi.loanlimit.text
            show sbi.loanInterest.text
            press Close bank
            show Bank
            press Finance button
            show money.LoanInterest.text
            show money.TE.text
            show money.Amount" + Months(40) + @"
            show money.Amount");
        Assert.DoesNotContain("no button of the scene", o);
        Assert.Equal("Loan 60.0K", Text(o, "sbi.shoney.text").Trim());
        Assert.Equal("Interest 6.7K", Text(o, "sbi.estimate1.text").Trim());
        Assert.StartsWith("(inactive)", Text(o, "Loan panel"));
        // 100K is the limit at one star: the second loan of 90K gives only the 40K left.
        Assert.Contains("money.Amount = 140000", o);
        Assert.Contains("sbi.uloan = 100000", o);
        Assert.Equal("Interest 7.8K", Text(o, "sbi.estimate2.text"));
        Assert.Equal(70000, N(o, "sbi.uloan"));
        Assert.Equal("Current Loan: 70.0K", Text(o, "sbi.Currentloan.text"));
        Assert.Equal("Loan Limit: 30.0K", Text(o, "sbi.loanlimit.text"));
        Assert.Equal("Monthly Interest: 7.8K", Text(o, "sbi.loanInterest.text"));
        Assert.StartsWith("(inactive)", Text(o, "Bank"));
        Assert.Equal("-$7.8K", Text(o, "money.LoanInterest.text"));
        // The report's total expenditure is the interest alone here.
        Assert.Equal("-$7.8K", Text(o, "money.TE.text"));
        // A month later the interest (70000 / 9) has been taken, and the balance is otherwise kept.
        Assert.Contains("money.Amount = 110000", o);
        long after = N(o, "money.Amount");
        Assert.InRange(110000 - after, 7777, 20000);
    }

    [Fact]
    public void AStudioThatCannotPayItsGameGoesBankrupt()
    {
        string o = Play.Run(Found + Bank + @"
            press Loan button
            slide honey 100000
            press Borrow
            run 1
            show Scheldulerz
            show EndPanel" + Design("Medium") + @"
            run 0.1
            show money.Amount
            show Scheldulerz
            show EndPanel" + Investors + @"
            show InvestorMessage
            show Money tip
            press Close bank warning
            show Scheldulerz
            press End game
            show EndPanel
            show Start panel");
        Assert.DoesNotContain("no button of the scene", o);
        string[] lines = o.Split('\n');
        // In credit: neither the warning nor the end.
        Assert.StartsWith("Scheldulerz (inactive)", lines[Next(lines, 0, "Scheldulerz ")]);
        Assert.StartsWith("EndPanel (inactive)", lines[Next(lines, 0, "EndPanel ")]);
        // A medium game costs 500K: 360K in debt is past the 150K the bank allows a one-star studio.
        Assert.Equal(140000 - 500000, N(o, "money.Amount"));
        int at = Next(lines, 0, "money.Amount = ");
        Assert.StartsWith("Scheldulerz (active) | text: The bank allowed you credit till 150k.", lines[Next(lines, at, "Scheldulerz ")]);
        Assert.StartsWith("EndPanel (active)", lines[Next(lines, at, "EndPanel ")]);
        // The investors' tip shows with their panel, which has nothing to offer on a medium game.
        Assert.StartsWith("(active) | text: Investments are only available for AAA and Large games.", Text(o, "InvestorMessage"));
        Assert.Equal("(active) | text: Investors give cash for a share.", Text(o, "Money tip"));
        Assert.StartsWith("(inactive)", Text(o, "Scheldulerz"));
        Assert.StartsWith("(inactive)", Text(o, "EndPanel"));
        Assert.StartsWith("(active)", Text(o, "Start panel"));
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
        string large = Play.Run(Found + Design("Large") + Investors + @"
            show InvestorMessage
            show 01");
        Assert.DoesNotContain("no button of the scene", large);
        Assert.StartsWith("(inactive)", Text(large, "InvestorMessage"));
        Assert.StartsWith("(active)", Text(large, "01"));

        string o = Play.Run(Found + Investors + @"
            press 03
            show Investor.TIoffer.text
            press 01
            show Investor.TIoffer.text
            show Investor.Imoney1
            show Investor/Investor.Demandshare1
            press Accept offer
            show Investor panel
            show money.Amount
            press My company button
            press Investors button
            press 01
            show Investor.Imoney1
            show Investor/Investor.Demandshare1
            press Accept offer
            show money.Amount
            show Game.UserShare
            press My company button
            press Investors button
            press Investor info button
            show Investor.TIshare.text
            press Close investor info
            press Close investors" + Design("Small") + @"
            run 1
            press Cancel game
            show Investor.iloan
            run 0.1
            show Investor.myloan" + Months(40) + @"
            show money.Amount
            press My company button
            press Bank button
            press Loan button
            slide honey 100000
            press Borrow
            press Investor payback button
            slide honey2 99000000
            show sbi.honey2.value
            press Repay investors
            show money.Amount
            show Investor.iloan
            press Finance info button
            show sbi.ICurrentloan.text
            run 0.1
            show Investor.myloan
            show sbi.cloan" + Months(40) + @"
            show money.Amount
            show Calendar.officecost
            show Employee.salarycut");
        Assert.DoesNotContain("no button of the scene", o);
        string[] lines = o.Split('\n');
        // Offer 3 is not open to a one-star studio, so pressing it shows nothing.
        Assert.Contains("03 is disabled", o);
        int t = Next(lines, 0, "Investor.TIoffer.text = ");
        Assert.DoesNotContain("$", lines[t]);
        Assert.Matches(@"^\$[123]\d\d\.\dK$", lines[Next(lines, t, "Investor.TIoffer.text = ")].Substring(24).Trim());
        int m = Next(lines, t, "Investor.Imoney1 = ");
        long cash1 = L(lines[m]), share1 = L(lines[Next(lines, m, "Investor/Investor.Demandshare1 = ")]);
        // Accepting closes the panel, so the same offer can't be taken twice.
        Assert.StartsWith("Investor panel (inactive)", lines[Next(lines, m, "Investor panel ")]);
        Assert.Equal(40000 + cash1, L(lines[Next(lines, m, "money.Amount = ")]));
        m = Next(lines, m, "Investor.Imoney1 = ");
        long cash2 = L(lines[m]), share2 = L(lines[Next(lines, m, "Investor/Investor.Demandshare1 = ")]);
        long paid = 40000 + cash1 + cash2;
        Assert.Equal(paid, L(lines[Next(lines, m, "money.Amount = ")]));
        Assert.Equal(100 - share1 - share2, N(o, "Game.UserShare"));
        Assert.Equal((share1 + share2).ToString(), Text(o, "Investor.TIshare.text"));
        // Scrapping the game turns the investors' cash into a loan, charged a month at a time.
        Assert.Contains("Investor.iloan = " + (cash1 + cash2), o);
        int my = Next(lines, 0, "Investor.myloan = ");
        long myloan = L(lines[my]);
        Assert.Equal((cash1 + cash2) / 11, myloan);
        long monthEnd = L(lines[Next(lines, my, "money.Amount = ")]);
        Assert.True(paid - 10000 - monthEnd >= myloan);
        // With a bank loan of 100K the studio can repay the investors in full: the slider stops at
        // the debt (or at the cash in hand, whichever is less).
        long repaid = Math.Min(monthEnd + 100000, cash1 + cash2);
        Assert.Equal(cash1 + cash2, repaid);
        Assert.Equal(repaid, N(o, "sbi.honey2.value"));
        Assert.Equal(0, N(o, "Investor.iloan"));
        long before = monthEnd + 100000 - repaid;
        Assert.Equal(before, L(lines[Next(lines, Next(lines, 0, "sbi.honey2.value = "), "money.Amount = ")]));
        Assert.Equal("Investor Loan: 0.0", Text(o, "sbi.ICurrentloan.text"));
        // The repaid loan costs nothing more: the next month takes the bank's interest, the
        // office and the salaries only.
        Assert.Equal(0, N(o, "Investor.myloan"));
        Assert.Equal(before - N(o, "sbi.cloan") - N(o, "Calendar.officecost") - N(o, "Employee.salarycut"), N(o, "money.Amount"));
    }

    [Fact]
    public void TheCommunityLinkOpensItsAddress()
    {
        string o = Play.Run(StartTests.Found + "\npress Menu button\npress Community button");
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

    // A command typed into the scene; what it printed, which never tells of a missing button.
    static string Do(Host h, string command)
    {
        var was = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        try { h.Command(command); }
        finally { Console.SetOut(was); }
        Assert.DoesNotContain("no button of the scene", printed.ToString());
        return printed.ToString();
    }

    static void Press(Host h, params string[] buttons)
    {
        foreach (var b in buttons) Do(h, "press " + b);
    }

    [Fact]
    public void TheRewardedAdPaysOnlyWhenItIsShown()
    {
        var h = Scene();
        var panel = GameObject.Find("sbi").GetComponent<sbi>().addp;
        try
        {
            long start = money.Amount;
            Press(h, "Menu button", "My company button", "Bank button", "Ad button", "Show ad");
            Assert.Equal(start, money.Amount);
            Assert.True(panel.activeSelf);

            Advertisement.testResult = ShowResult.Finished;
            oscar.ptym = true;
            Press(h, "Show ad");
            Assert.InRange(money.Amount - start, 10000, 20000);
            Assert.False(panel.activeSelf);
            Assert.False(oscar.ptym);

            start = money.Amount;
            Advertisement.testResult = ShowResult.Skipped;
            Press(h, "Ad button", "Show ad");
            Assert.Equal(start, money.Amount);
            Assert.False(panel.activeSelf);

            Advertisement.testResult = ShowResult.Failed;
            Press(h, "Ad button", "Show ad");
            Assert.InRange(money.Amount - start, 2000, 4999);
            Assert.False(panel.activeSelf);
            Press(h, "Close bank");
        }
        finally
        {
            Advertisement.testResult = null;
        }
    }

    // Investors sell back only to a studio of three stars or more, which takes several
    // well-reviewed games (or a loaded save) to reach: the test gives the studio three.
    [Fact]
    public void InvestorsSellTheirSharesBack()
    {
        var h = Scene();
        var inv = GameObject.Find("Investor").GetComponent<Investor>();
        int reputation = CReputation.Reputation;
        try
        {
            CReputation.Reputation = 3;
            Press(h, "Menu button", "My company button", "Investors button", "01", "Accept offer");
            int before = Investor.Ishare, user = Game.UserShare;
            Assert.True(before > 1);
            for (int i = 0; i < 600 && !inv.buyB.activeSelf; i++) Do(h, "run 5");
            Assert.True(inv.buyB.activeSelf, inv.strg.text);
            Assert.StartsWith("Investor Wants", inv.strg.text);
            long cash = money.Amount;
            Press(h, "buyB");
            int sold = before - Investor.Ishare;
            Assert.InRange(sold, 1, before - 1);
            Assert.Equal(user + sold, Game.UserShare);
            Assert.Equal(cash - sold * 1900000L, money.Amount);
            // The button hides itself: a second press buys nothing more.
            Assert.False(inv.buyB.activeSelf);
            Assert.Contains("buyB is not showing", Do(h, "press buyB"));
            Assert.Equal(before - sold, Investor.Ishare);
        }
        finally
        {
            CReputation.Reputation = reputation;
        }
    }
}
