using Xunit;

// The three console makers: launches, market share, news headlines, console info and the exclusive deal.
public class ConsoleTests
{
    const string Found = StartTests.Found + @"
        run 5
    ";

    // Each maker's info button opens its console's card; the launch story is the first headline of
    // the next month's paper, and closing a story brings back the makers' headlines that have news:
    // the hardware update's headline (Hardup) opens its own story, not the firmware one.
    [Fact]
    public void MakersLaunchConsolesShareTheMarketAndShowTheirInfoAndNews()
    {
        string output = Play.Run(Found + @"
            show Msoft/platformz.pnama[0].name
            show sony/platformz.pnama[0].name
            show Nintendo/platformz.pnama[0].share
            show platformz.CShare
            show platformz.Pcshare
            press Msoft info
            show Msoft console info
            show Msoft console name
            show Msoft maker name
            show Msoft release year
            press Msoft console info close
            show Msoft console info
            show Msoft/platformz.NewsContentPlatform[0]
            run 25
            press News announcements button
            show 001
            press 001
            show News summary
            show 064
            press Close summary
            press Close news announcements
            press News others button
            press 011
            show Msoft/platformz.NewsContentPlatform[1]
            show Msoft/platformz.NewsContentPlatform[2]
            show News summary");
        string name = Play.Value(output, "Msoft/platformz.pnama[0].name");
        Assert.StartsWith("Orion", name);
        Assert.StartsWith("Vega", Play.Value(output, "sony/platformz.pnama[0].name"));
        Assert.Equal(100, Play.Number(output, "platformz.CShare") + Play.Number(output, "platformz.Pcshare"));
        Assert.InRange(Play.Number(output, "platformz.Pcshare"), 10, 95);
        Assert.StartsWith("(active)", RivalTests.All(output, "Msoft console info")[0]);
        Assert.EndsWith("text: " + name, Play.Value(output, "Msoft console name"));
        Assert.EndsWith("text: Msoft", Play.Value(output, "Msoft maker name"));
        Assert.EndsWith("text: Release Year 1", Play.Value(output, "Msoft release year"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Msoft console info"));
        string story = Play.Value(output, "Msoft/platformz.NewsContentPlatform[0]");
        Assert.Equal("Msoft release next generation console " + name, story);
        Assert.Contains("text: Msoft Release Next Generation console " + name, Play.Value(output, "001"));
        Assert.Contains("text: " + story, RivalTests.All(output, "News summary")[0]);
        Assert.EndsWith("text: Button", Play.Value(output, "064"));
        string hardware = Play.Value(output, "Msoft/platformz.NewsContentPlatform[2]");
        Assert.StartsWith("Msoft released upgraded version with better hardware of ", hardware);
        Assert.DoesNotContain("hardware", Play.Value(output, "Msoft/platformz.NewsContentPlatform[1]"));
        Assert.EndsWith("text: " + hardware, Play.Value(output, "News summary"));
        Assert.DoesNotContain("no button of the scene", output);
    }

    // The deal is offered from the console's card: refused at the question, then asked for; with
    // three exclusives of its own the maker offers a sequel of one, and signing it names the maker as
    // the deal's holder (whose relation and exclusives the release updates).
    [Fact]
    public void AnExclusiveDealCanBeRefusedOrSignedAndNamesItsHolder()
    {
        // Seven seconds on, both asks of the seeded run draw the sequel offer (not a new project).
        string output = Play.Run(Found + @"
            run 7
            press Msoft info
            press Msoft exclusive deal
            show Msoft deal question
            press Msoft deal no
            show Msoft deal question
            show Game.Officez[0].IsItExclusive
            press Msoft exclusive deal
            press Msoft deal yes
            show Msoft deal question
            show Msoft deal offer
            press Msoft deal decline
            show Msoft deal offer
            press Msoft exclusive deal
            press Msoft deal yes
            show Msoft/platformz.NewGame
            show Msoft/platformz.Myexclusive
            show Msoft deal game
            show platformz.Penalty
            show Msoft deal penalty
            show platformz.Contractername
            press Msoft deal accept
            show Msoft deal offer
            show Game.Officez[0].IsItExclusive
            show platformz.Contractername
            show Pcontent
            show 030
            " + Studio.Design("Lantern Works", "Adventure", "Small") + Studio.Develop() + @"
            press None
            press FinishB
            show UserDevelopedGameARelease");
        Assert.Equal(new[] { "(active)", "(inactive)", "(inactive)" }, RivalTests.All(output, "Msoft deal question"));
        Assert.Contains("IsItExclusive = False", output);
        Assert.Equal(new[] { "(active)", "(inactive)", "(inactive)" }, System.Array.ConvertAll(RivalTests.All(output, "Msoft deal offer"), v => v.Substring(0, v.IndexOf(')') + 1)));
        Assert.Equal("False", Play.Value(output, "Msoft/platformz.NewGame"));
        Assert.StartsWith("[3]", Play.Value(output, "Msoft/platformz.Myexclusive"));
        Assert.DoesNotContain("text:  ", Play.Value(output, "Msoft deal game"));
        double penalty = Play.Number(output, "platformz.Penalty");
        Assert.InRange(penalty, 1000000, 2000000);
        Assert.EndsWith("text: " + penalty, Play.Value(output, "Msoft deal penalty"));
        Assert.Equal(new[] { "null", "Msoft" }, RivalTests.All(output, "platformz.Contractername"));
        Assert.Equal("True", Play.Value(output, "Game.Officez[0].IsItExclusive"));
        Assert.Contains("text: Pixel Forge And Msoft collaborate.", Play.Value(output, "030"));
        // The signed deal opens the design form for the exclusive project.
        Assert.StartsWith("(active)", Play.Value(output, "Pcontent"));
        // The finished exclusive is announced by its name.
        Assert.Contains(" Lantern Works ", Play.Value(output, "UserDevelopedGameARelease"));
        Assert.DoesNotContain("no button of the scene", output);
    }

    // A console's lifespan later brings its maker's next generation (Msoft's first one lasts to year
    // 6): the card and the launch story name the new console and its year.
    [Fact]
    public void ANewGenerationHasItsOwnReleaseYearAndStory()
    {
        string output = Play.Run(Found + @"
            show Msoft/platformz.pnama[0].name
            " + Play.Steps(86, 45) + @"
            show Calendar.yearzsq
            show Msoft/platformz.pnama[0].name
            show Msoft/platformz.NewsContentPlatform[0]
            press Msoft info
            show Msoft release year
            show Msoft console name");
        string first = RivalTests.All(output, "Msoft/platformz.pnama[0].name")[0];
        string next = Play.Value(output, "Msoft/platformz.pnama[0].name");
        Assert.Equal("7", Play.Value(output, "Calendar.yearzsq"));
        Assert.NotEqual(first, next);
        Assert.Equal("Msoft release next generation console " + next, Play.Value(output, "Msoft/platformz.NewsContentPlatform[0]"));
        Assert.EndsWith("text: Release Year 7", Play.Value(output, "Msoft release year"));
        Assert.EndsWith("text: " + next, Play.Value(output, "Msoft console name"));
        Assert.Contains("exceptions: 0", output);
    }
}
