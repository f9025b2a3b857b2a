using Xunit;

// The three console makers: launches, market share, news headlines, console info and the exclusive deal.
public class ConsoleTests
{
    const string Found = StartTests.Found + @"
        run 5
    ";

    [Fact]
    public void MakersLaunchConsolesShareTheMarketAndShowTheirInfoAndNews()
    {
        string output = Play.Run(Found + @"
            show Msoft/platformz.pnama[0].name
            show sony/platformz.pnama[0].name
            show Nintendo/platformz.pnama[0].share
            show platformz.CShare
            show platformz.Pcshare
            click Msoft/platformz.ConsoleInfo
            show Msoft/platformz.PlatformInfo
            show Msoft/platformz.Consolename.text
            show Msoft/platformz.MyMarketshare.text
            click Msoft/platformz.ExitConsoleInfo
            show Msoft/platformz.PlatformInfo
            show Msoft/platformz.NewsContentPlatform[0]
            click Msoft/platformz.closeArticle
            show 001
            show Msoft/platformz.release.activeSelf
            show 064");
        string name = Play.Value(output, "Msoft/platformz.pnama[0].name");
        Assert.StartsWith("Orion", name);
        Assert.StartsWith("Vega", Play.Value(output, "sony/platformz.pnama[0].name"));
        Assert.Equal(100, Play.Number(output, "platformz.CShare") + Play.Number(output, "platformz.Pcshare"));
        Assert.InRange(Play.Number(output, "platformz.Pcshare"), 10, 95);
        Assert.Contains("PlatformInfo (active)", output);
        Assert.Equal(name, Play.Value(output, "Msoft/platformz.Consolename.text"));
        Assert.Equal("PlatformInfo (inactive)", Play.Value(output, "Msoft/platformz.PlatformInfo"));
        Assert.Equal("Msoft release next generation console " + name, Play.Value(output, "Msoft/platformz.NewsContentPlatform[0]"));
        Assert.Contains("text: Msoft Release Next Generation console " + name, Play.Value(output, "001"));
        Assert.Equal("True", Play.Value(output, "Msoft/platformz.release.activeSelf"));
        Assert.EndsWith("text: Button", Play.Value(output, "064"));
    }

    [Fact]
    public void AnExclusiveDealCanBeRefusedOrSignedAndALowReviewPaysThePenalty()
    {
        string output = Play.Run(Found + @"
            click Msoft/platformz.onclkQ
            show Msoft/platformz.Cexluz
            click Msoft/platformz.onclkC
            show Game.Officez[0].IsItExclusive
            click Msoft/platformz.onclkQ
            click Msoft/platformz.onclkQ1
            show Msoft/platformz.Cexluz
            show Msoft/platformz.MainCexluz
            show platformz.Penalty
            click Msoft/platformz.OnSelect
            show Msoft/platformz.MainCexluz
            show Game.Officez[0].IsItExclusive
            show 030
            show money.Amount
            click Game.Addgame
            show Review.revew
            show money.Amount");
        Assert.Contains("Cexluz = Cexluz (active)", output);
        Assert.Contains("IsItExclusive = False", output);
        Assert.Contains("MainCexluz = MainCexluz (active)", output);
        Assert.Equal("True", Play.Value(output, "Game.Officez[0].IsItExclusive"));
        Assert.Contains("text: Pixel Forge And Msoft collaborate.", Play.Value(output, "030"));
        Assert.True(Play.Number(output, "Review.revew") < 80);
        double penalty = Play.Number(output, "platformz.Penalty");
        Assert.InRange(penalty, 1000000, 2000000);
        Assert.Equal(40000 - penalty, Play.Number(output, "money.Amount"));
        Assert.Contains("money.Amount = 40000", output);
    }
}
