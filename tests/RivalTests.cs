using System;
using System.Linq;
using Xunit;

public class RivalTests
{
    internal static readonly string[] Rivals = { "EA", "Ubi", "Beth", "Valve", "ActiV" };

    // Months of play, closing what opens (and pauses the game) as they pass: the month's newspaper,
    // the awards show and the trade show (a closed panel's buttons do nothing).
    internal static string Months(int n)
    {
        return string.Concat(Enumerable.Repeat("\nrun 40\npress NewsClose\npress AwardNext1\npress AwardNext2\npress AwardNext3"
            + "\npress AwardNext4\npress AwardNext5\npress AwardNext6\npress ExitBooth", n));
    }

    // A year of play after founding, shared by the tests that read what the rivals did in it.
    static readonly Lazy<string> year = new Lazy<string>(() => Play.Run(StartTests.Found + Months(12) + "\n"
        + string.Join("\n", Rivals.SelectMany(r => new[] {
            "show " + r + "/company.NewsContentCompany[0]", "show " + r + "/company.NewsContentCompany[11]",
            "show " + r + "/company.NewsContentCompany[14]", "show " + r + "/company.yaka" }))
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
        }
        Assert.DoesNotContain("[0]", Play.Value(output, "oscar.Emmy"));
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
            + string.Join("\n", Enumerable.Range(1, 59).Select(n => "press EA week " + n)) + @"
            show EA/company.GameInfo.text
            show EA game info
            press EA bad marketing
            show EA bad marketing panel
            show money.Amount
            press EA medium bad marketing
            show EA bad marketing panel
            show EA game info
            show money.Amount
            press EA info
            show EA/company.TCGameINventory.text
            " + string.Join("\n", Rivals.SelectMany(r => new[] { "click " + r + "/company.info13", "show " + r + "/company.GameInfo.text", "show " + r + "/company.week13", "show " + r + "/company.week3" })));
        // A week's button on the calendar shows that week's launch; "bad marketing" opens the offers.
        Assert.Contains("EA will launch", All(output, "EA/company.GameInfo.text")[0]);
        Assert.StartsWith("(active)", All(output, "EA game info")[0]);
        Assert.Equal(new[] { "(active)", "(inactive)" }, All(output, "EA bad marketing panel").Select(v => v.Substring(0, v.IndexOf(')') + 1)));
        // The medium campaign costs 1,000,000 and closes the panels.
        var money = All(output, "money.Amount").Select(long.Parse).ToArray();
        Assert.Equal(money[0] - 1000000, money[1]);
        Assert.StartsWith("(inactive)", All(output, "EA game info")[1]);
        Assert.DoesNotContain("! exception in press", output);
        Assert.NotEqual("0", Play.Value(output, "EA/company.TCGameINventory.text"));
        // Week 13's handler shows week 13's launch, not week 3's.
        Assert.Contains(Rivals, r => Play.Value(output, r + "/company.week13") != "null"
            && Play.Value(output, r + "/company.week13") != Play.Value(output, r + "/company.week3"));
        foreach (var r in Rivals)
        {
            string shown = All(output, r + "/company.GameInfo.text").Last();
            Assert.Equal(Play.Value(output, r + "/company.week13"), shown == "" ? "null" : shown);
        }
    }
}
