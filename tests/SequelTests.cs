using Xunit;

// Jobs: sequels, DLC, expansions and remasters; trends and market share.
public class SequelTests
{
    // A Large game released in week 52 and on sale in objectsq (ready for follow-ups).
    static readonly string LargeOnSale = Studio.Found + Studio.Design("Star Quest", "Adventure", "Large") + Studio.Develop(large: true)
        + Studio.Release(52) + Studio.Run(80);

    [Fact]
    public void ADlcAnExpansionAndARemasterAreMadeAndGoOnSale()
    {
        string output = Play.Run(LargeOnSale + @"
            click Game.OpenPeripheral
            click Game.DlcSelect
            click Game.SequelBttonINfo Pick 1
            show Game.Officez[0].ThisDlc
            " + Studio.Run(30) + @"
            show Game.Officez[0].ThisDlc
            show Game.objectsales
            show Game.objectsales[1].ThisDlc
            show Game.objectsq[0].dlccount
            click Game.ExpansionSelect
            click Game.SequelBttonINfo Pick 1
            " + Studio.Run(50) + @"
            show Game.Officez[0].ThisExpansion
            show Game.objectsales[2].ThisExpansion
            show Game.objectsq[0].expansioncount
            click Game.RemasterSelect
            click Game.SequelBttonINfo Pick 1
            show Game.Officez[0].IsRemastered
            show Game.Officez[0].oid
            show Game.objectdlcmaster[0].id
            " + Studio.Run(90) + @"
            show Game.Officez[0].IsRemastered
            show Game.objectdlcmaster");
        Assert.Contains("Game.Officez[0].ThisDlc = True", output);
        Assert.Equal("False", Play.Value(output, "Game.Officez[0].ThisDlc"));
        Assert.Equal("True", Play.Value(output, "Game.objectsales[1].ThisDlc"));
        Assert.Equal("1", Play.Value(output, "Game.objectsq[0].dlccount"));
        Assert.Equal("False", Play.Value(output, "Game.Officez[0].ThisExpansion"));
        Assert.Equal("True", Play.Value(output, "Game.objectsales[2].ThisExpansion"));
        Assert.Equal("1", Play.Value(output, "Game.objectsq[0].expansioncount"));
        // The remaster takes the title's id and ships after 80 ticks.
        Assert.Equal(Play.Value(output, "Game.objectdlcmaster[0].id"), Play.Value(output, "Game.Officez[0].oid"));
        Assert.Contains("Game.Officez[0].IsRemastered = True", output);
        Assert.Equal("False", Play.Value(output, "Game.Officez[0].IsRemastered"));
        Assert.Equal("[0]", Play.Value(output, "Game.objectdlcmaster"));
    }

    [Fact]
    public void ASmallGameGetsNoDlcAndTheListSaysWhy()
    {
        string output = Play.Run(Studio.Released + Studio.Run(80) + @"
            show Game.objectsq
            click Game.OpenPeripheral
            click Game.DlcSelect
            show GameDevText
            show Game.objectdlcmaster
            show Game.Officez[0].working");
        Assert.StartsWith("[1]", Play.Value(output, "Game.objectsq"));
        Assert.Contains("You can only make dlc and remaster for Large and AAA games.", Play.Value(output, "GameDevText"));
        Assert.Equal("[0]", Play.Value(output, "Game.objectdlcmaster"));
        Assert.Equal("False", Play.Value(output, "Game.Officez[0].working"));
    }

    [Fact]
    public void ASequelTakesItsPredecessorsFansAndNumber()
    {
        string output = Play.Run(Studio.Released + Studio.Run(80) + @"
            click Game.ShowList
            click Game.SequelBttonINfo Pick 1
            show Game.Officez[0].IsSequel
            show Game.objectbin
            " + Studio.Design("Star Quest 2", "Adventure", "Small").Replace("click Game.Officeworkchk", "") + Studio.Develop() + @"
            show Game.objectbin[0].fanz
            press FinishB
            show Game.objectPlot[0].gamename
            show Game.objectPlot[0].sequno
            show Game.objectPlot[0].fanz
            show Game.objectbin");
        Assert.Equal("True", Play.Value(output, "Game.Officez[0].IsSequel"));
        Assert.Equal("Star Quest 2", Play.Value(output, "Game.objectPlot[0].gamename"));
        Assert.Equal("2", Play.Value(output, "Game.objectPlot[0].sequno"));
        Assert.Equal(Play.Value(output, "Game.objectbin[0].fanz"), Play.Value(output, "Game.objectPlot[0].fanz"));
        Assert.Equal("[0]", Play.Value(output, "Game.objectbin"));
    }

    // Trends: the trending genre and audience change every 60 to 160 s; the trends panel counts the
    // rivals' games by genre and shows the season's demand; market share is the studio's money
    // against all the rivals' cash.
    [Fact]
    public void TrendsAndMarketShareShowTheMarket()
    {
        string output = Play.Run(Studio.Found + Studio.Run(170) + @"
            show Game.MGT
            show mgttext
            click Game.TrednChkr
            show Game.act
            show tact
            show Tdemand
            show Calendar.smonth
            click Game.MarketSHareCOunt
            show Game.MarketshareMy
            show money.Amount
            show EA/company.camount
            show Ubi/company.camount
            show Beth/company.camount
            show Valve/company.camount
            show ActiV/company.camount");
        string genre = Play.Value(output, "Game.MGT");
        Assert.Contains(genre, new[] { "Action", "Adventure", "Rpg", "Simulation", "Strategy", "Casual", "Sports" });
        Assert.Contains("text: " + genre, Play.Value(output, "mgttext"));
        Assert.Contains("text: " + Play.Value(output, "Game.act"), Play.Value(output, "tact"));
        int month = (int)Play.Number(output, "Calendar.smonth");
        Assert.Contains("text: " + new[] { "Low", "Medium", "High" }[(month - 1) / 2 % 3], Play.Value(output, "Tdemand"));
        double rivals = 0;
        foreach (var c in new[] { "EA", "Ubi", "Beth", "Valve", "ActiV" }) rivals += Play.Number(output, c + "/company.camount");
        double mine = Play.Number(output, "money.Amount");
        Assert.Equal(System.Math.Floor(mine * 100 / (rivals + mine)), Play.Number(output, "Game.MarketshareMy"));
    }
}
