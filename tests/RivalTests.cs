using System;
using System.Linq;
using Xunit;

public class RivalTests
{
    internal static readonly string[] Rivals = { "EA", "Ubi", "Beth", "Valve", "ActiV" };

    // Steps of play (40 s each), closing what opens (and pauses the game) as they pass: the month's
    // newspaper, the awards show and the trade show.
    internal static string Months(int n)
    {
        return "\n" + Play.Steps(n, 40);
    }

    // Two years of play after founding (a step of 45 s is about a month), shared by the tests that
    // read what the rivals did in them; by the end of the first year some rivals have a new, destructive CEO.
    static readonly Lazy<string> year = new Lazy<string>(() => Play.Run(StartTests.Found + "\n" + Play.Steps(24, 45)
        + string.Join("\n", Rivals.SelectMany(r => new[] {
            "show " + r + "/company.NewsContentCompany[0]", "show " + r + "/company.NewsContentCompany[1]", "show " + r + "/company.nullz",
            "show " + r + "/company.NewsContentCompany[11]", "show " + r + "/company.NewsContentCompany[14]", "show " + r + "/company.yaka" }))
        + "\n" + string.Join("\n", Rivals.SelectMany(r => Enumerable.Range(0, 15).SelectMany(i => new[] {
            "show " + r + "/company.gselllist[" + i + "].name", "show " + r + "/company.gselllist[" + i + "].revew", "show " + r + "/company.gselllist[" + i + "].hype" })))
        + "\n" + string.Join("\n", Enumerable.Range(0, 10).SelectMany(i => new[] {
            "show Game.Gamerevew10[" + i + "].revew", "show Game.Gamerevenue10[" + i + "].revenue" }))
        + "\nshow oscar.Emmy"));

    [Fact]
    public void EveryRivalSchedulesAndReleasesGamesWithNews()
    {
        string output = year.Value;
        foreach (var r in Rivals)
        {
            // The weekly scheduler (Recycler) announces a launch week, and the release puts the game in stores.
            Assert.Contains("has announced that", Play.Value(output, r + "/company.NewsContentCompany[14]"));
            Assert.Contains("is now available in stores", Play.Value(output, r + "/company.NewsContentCompany[0]"));
            // A fresh title is announced as a new game, a title from the studio's own list (nullz) as a sequel.
            Assert.Contains(Play.Value(output, r + "/company.nullz") == "True" ? "announces sequel game" : "announces new game",
                Play.Value(output, r + "/company.NewsContentCompany[1]"));
        }
        Assert.DoesNotContain("[0]", Play.Value(output, "oscar.Emmy"));
        Assert.DoesNotContain("no button of the scene", output);
    }

    // A new title's hype comes from its review's band, whatever the studio's personality: 70 to 79
    // gives 0.5 to 0.8, 80 to 89 gives 0.8 or 0.9, 90 and up 0.9 or 1. The bands' first two
    // scores (70, 71, 80, 81, 90, 91) are in them too.
    [Fact]
    public void ATitleReviewedAtABandsEdgeGetsThatBandsHype()
    {
        string output = year.Value;
        var bands = new[] { new[] { "0.5", "0.6", "0.7", "0.8" }, new[] { "0.8", "0.9" }, new[] { "0.9", "1" } };
        var edges = Rivals.SelectMany(r => Enumerable.Range(0, 15).Select(i => (review: Play.Value(output, r + "/company.gselllist[" + i + "].revew"), hype: Play.Value(output, r + "/company.gselllist[" + i + "].hype"))))
            .Where(t => new[] { "70", "71", "80", "81", "90", "91" }.Contains(t.review)).ToList();
        Assert.NotEmpty(edges);
        foreach (var (review, hype) in edges) Assert.Contains(hype, bands[int.Parse(review) / 10 - 7]);
    }

    [Fact]
    public void TopTensAreOrderedByReviewAndByRevenue()
    {
        string output = year.Value;
        var reviews = Enumerable.Range(0, 10).Select(i => Play.Number(output, "Game.Gamerevew10[" + i + "].revew")).ToList();
        var revenues = Enumerable.Range(0, 10).Select(i => Play.Number(output, "Game.Gamerevenue10[" + i + "].revenue")).ToList();
        Assert.Equal(reviews.OrderBy(x => x), reviews);
        Assert.Equal(revenues.OrderBy(x => x), revenues);
    }

    [Fact]
    public void RivalsSellIpsAndTheirIncomeIsPaidInParts()
    {
        string output = year.Value;
        Assert.Contains(Rivals, r => Play.Value(output, r + "/company.NewsContentCompany[11]").Contains("decides to sell"));
        foreach (var r in Rivals)
        {
            // A week's money comes in yaka parts (2 to 29), counted by yaru; yaka itself stays put.
            Assert.InRange(Play.Number(output, r + "/company.yaka"), 2, 30);
        }
        // A sold title leaves its seller for one buyer, a destructive seller's too: no title is held by two studios.
        var held = Rivals.SelectMany(r => Enumerable.Range(0, 15).Select(i => (r, name: Play.Value(output, r + "/company.gselllist[" + i + "].name"))));
        Assert.Empty(held.GroupBy(h => h.name).Where(g => g.Select(h => h.r).Distinct().Count() > 1).Select(g => g.Key));
    }

    // A steady studio whose launch week is beaten by a rival's review pushes its launch back half the
    // time (2 or 3 weeks), whatever the rival's score; otherwise only a rival above 75 delays it (3 weeks).
    [Fact]
    public void ASteadyStudioBeatenInItsWeekSometimesDelaysByTwoOrThreeWeeks()
    {
        string output = Play.Run(StartTests.Found + "\n" + string.Concat(Enumerable.Repeat(Play.Steps(1, 5) + "show Ubi/company.person\nshow Ubi/company.rv\nshow Ubi/company.toadd\n", 20)));
        var person = All(output, "Ubi/company.person");
        var chance = All(output, "Ubi/company.rv");
        var toadd = All(output, "Ubi/company.toadd");
        // The half-time chance came true (rv), and it drew the delay.
        Assert.Contains(Enumerable.Range(0, 20), i => person[i] == "Steady" && chance[i] == "True" && (toadd[i] == "2" || toadd[i] == "3"));
    }

    // Every value that "show X" printed, in order.
    internal static string[] All(string output, string what)
    {
        return output.Split('\n').Where(l => l.StartsWith(what + " = ") || l.StartsWith(what + " ("))
            .Select(l => l.StartsWith(what + " = ") ? l.Substring(what.Length + 3).Trim() : l.Substring(what.Length).Trim()).ToArray();
    }

    [Fact]
    public void BadMarketingHitsTheRivalsAnnouncedGame()
    {
        string output = Play.Run(StartTests.Found + Months(12) + "\n"
            + string.Join("\n", Enumerable.Range(1, 59).SelectMany(n => new[] { "press EA week " + n, "show EA/company.GameInfo.text", "show EA/company.week" + n })) + @"
            show EA game info
            press EA bad marketing
            show EA bad marketing panel
            show money.Amount
            press EA medium bad marketing
            show EA bad marketing panel
            show EA game info
            show money.Amount
            press NewsClose
            show oscar.ptym
            press Play
            show oscar.ptym
            press EA info
            show EA/company.TCGameINventory.text");
        // A week's button on the calendar shows that week's launch (each button its own week's);
        // "bad marketing" opens the offers.
        var pressed = Enumerable.Range(1, 59).Where(n => !output.Contains("EA week " + n + " is not showing")).ToList();
        Assert.NotEmpty(pressed);
        var info = All(output, "EA/company.GameInfo.text");
        foreach (var n in pressed) Assert.Equal(Play.Value(output, "EA/company.week" + n), info[n - 1]);
        Assert.Contains("EA will launch", info.Last());
        Assert.StartsWith("(active)", All(output, "EA game info")[0]);
        Assert.Equal(new[] { "(active)", "(inactive)" }, All(output, "EA bad marketing panel").Select(v => v.Substring(0, v.IndexOf(')') + 1)));
        // The medium campaign costs 1,000,000 and closes the panels.
        var money = All(output, "money.Amount").Select(long.Parse).ToArray();
        Assert.Equal(money[0] - 1000000, money[1]);
        Assert.StartsWith("(inactive)", All(output, "EA game info")[1]);
        Assert.DoesNotContain("! exception in press", output);
        // The campaign's pause is not the newspaper's: the closed newspaper's button can't lift it.
        Assert.Contains("> press NewsClose\nNewsClose is not showing\n> show oscar.ptym\noscar.ptym = True", output);
        // The player's Play restarts the clock.
        Assert.Equal("False", Play.Value(output, "oscar.ptym"));
        Assert.NotEqual("0", Play.Value(output, "EA/company.TCGameINventory.text"));
        Assert.DoesNotContain("no button of the scene", output);
    }
}
