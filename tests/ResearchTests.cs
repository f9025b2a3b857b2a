using System.IO;
using System.Linq;
using Xunit;

public class ResearchTests
{
    // A month or less: each "run 50" ends paused at the next month's newspaper (or the trade show
    // or awards), which the player closes.
    static string Months(int times) => Play.Steps(times, 50);

    // Into the fifth year, when the single-version "Mono Sound" (money only, no research points) is on offer.
    static readonly string FifthYear = StartTests.Found + "\n" + Months(4 * 14 + 5);

    [Fact]
    public void BuyATechnologyWithMoney()
    {
        // Research points are never earned, so a technology that asks for them stays out of reach.
        string output = Play.Run(FifthYear + @"
            show Calendar.year
            click Research.RpanelOpec
            click Research.Tochk
            show Research panel
            show Tech 8
            show Tech 15
            show money.Amount
            press Buy tech 15
            show Research.myT15
            show money.Amount
            press Buy tech 8
            show money.Amount
            show Research.myT8
            show Owned tech 8
            show Research panel
            click Research.Counterz");
        var money = output.Split('\n').Where(l => l.StartsWith("money.Amount = ")).Select(l => long.Parse(l.Substring(15))).ToList();
        Assert.Equal("5", Play.Value(output, "Calendar.year"));
        Assert.Contains("Research panel (active)", output);
        Assert.Contains("Tech 8 (active) | text: Mono Sound", output);
        Assert.Contains("Tech 15 (active) | text: Simple AI", output);
        Assert.Equal("0", Play.Value(output, "Research.myT15"));
        Assert.Equal(money[0], money[1]);
        Assert.Equal(money[0] - 3000, money[2]);
        Assert.Equal("1", Play.Value(output, "Research.myT8"));
        Assert.Contains("text: Mono Sound", Play.Value(output, "Owned tech 8"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Research panel"));
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void TechnologiesComeInTheirYears()
    {
        // Simple AI from year 1 to 6, Keyboard Input from year 2 to 9, 3D Graphics from year 15.
        string output = Play.Run(StartTests.Found + @"
            run 30
            show Research.Tech[15].rname
            show Research.Tech[5].rname
            click Research.RpanelOpec
            show Tech 5
            show Tech 15
            " + Months(16) + @"
            run 30
            show Calendar.year
            show Research.Tech[5].rname
            show Research.Tech[1].rname");
        Assert.StartsWith("Simple AI", Play.Value(output, "Research.Tech[15].rname"));
        Assert.Contains("Research.Tech[5].rname = null", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "Tech 5"));
        Assert.StartsWith("(active)", Play.Value(output, "Tech 15"));
        Assert.Equal("2", Play.Value(output, "Calendar.year"));
        Assert.Contains(Play.Value(output, "Research.Tech[5].rname"), new[] { "Keyboard Input", "Mouse Input", "Gamepad Input", "Touch Input", "Motion Input" });
        Assert.Equal("null", Play.Value(output, "Research.Tech[1].rname"));
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void BuildAnEngineAndKeepItThroughSaveAndLoad()
    {
        string saves = Directory.CreateTempSubdirectory("studio").FullName;
        string output = Play.Run(FifthYear + @"
            click Research.RpanelOpec
            click Research.Tochk
            press Buy tech 8
            click Research.fs
            show Engine form
            show Owned tech 8
            show Owned tech 0
            click Research.Flist
            type EngineName Forge One
            click Research.AddE
            show Research.myTech
            show Research.myTech[0].ename
            show Research.myTech[0].zeGener
            show Research.myTech[0].ze8
            click engine.Exitef
            show Engine form
            click Research.resave", saves);
        Assert.Contains("Engine form (active)", output);
        Assert.StartsWith("(active)", Play.Value(output, "Owned tech 8"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Owned tech 0"));
        Assert.StartsWith("[1]", Play.Value(output, "Research.myTech"));
        Assert.Equal("Forge One", Play.Value(output, "Research.myTech[0].ename"));
        Assert.Equal("Action", Play.Value(output, "Research.myTech[0].zeGener"));
        Assert.StartsWith("Mono Sound", Play.Value(output, "Research.myTech[0].ze8"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Engine form"));
        Assert.Contains("exceptions: 0", output);

        // A new session loads the research state: the technology list, what was bought, the engine.
        string loaded = Play.Run(@"
            click Research.rload
            show Research.Tech[8].rname
            show Research.Tech[8].rcost
            show Research.myT8
            show Research.myTech[0].ename
            show Research.myTech[0].ze8", saves);
        Assert.Equal("Mono Sound", Play.Value(loaded, "Research.Tech[8].rname"));
        Assert.Equal("3000", Play.Value(loaded, "Research.Tech[8].rcost"));
        Assert.Equal("1", Play.Value(loaded, "Research.myT8"));
        Assert.Equal("Forge One", Play.Value(loaded, "Research.myTech[0].ename"));
        Assert.StartsWith("Mono Sound", Play.Value(loaded, "Research.myTech[0].ze8"));
        Assert.Contains("exceptions: 0", loaded);
    }
}
