/*
 * The tests build scripts from the Studio helpers: found a studio, design, develop, release, and
 * run for some ticks. Play.Run plays each script, and the tests read the shown values back. They
 * cover follow-up jobs on a released title: DLC, expansion, remaster and sequel. They also check
 * how the trends panel and market share match the game's numbers, and how the platforms picked
 * raise weekly sales.
 */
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
            press Games button
            press Add-ons
            press Dlc
            press Pick 1
            show Game.Officez[0].ThisDlc
            " + Studio.Run(30) + @"
            show Game.Officez[0].ThisDlc
            show Game.objectsales
            show Game.objectsales[1].ThisDlc
            show Game.objectsq[0].dlccount
            press Games button
            press Add-ons
            press Expansion
            press Pick 1
            " + Studio.Run(50) + @"
            show Game.Officez[0].ThisExpansion
            show Game.objectsales[2].ThisExpansion
            show Game.objectsq[0].expansioncount
            press Games button
            press Add-ons
            press Remaster
            press Pick 1
            show Game.Officez[0].IsRemastered
            show Game.Officez[0].oid
            show Game.objectdlcmaster[0].id
            " + Studio.Run(90) + @"
            show Game.Officez[0].IsRemastered
            show Game.objectdlcmaster
            show Game.objectsales
            " + Studio.Run(20) + @"
            show Game.objectsales");
        // Contains checks the show taken right after the pick. Play.Value returns the other
        // ThisDlc show, the one printed after the 30 ticks, once the DLC has shipped.
        Assert.Contains("Game.Officez[0].ThisDlc = True", output);
        Assert.Equal("False", Play.Value(output, "Game.Officez[0].ThisDlc"));
        // The DLC is entry 1 of the sales list and the expansion is entry 2, after the original
        // title at entry 0. Each raises its own counter on the title in objectsq.
        Assert.Equal("True", Play.Value(output, "Game.objectsales[1].ThisDlc"));
        Assert.Equal("1", Play.Value(output, "Game.objectsq[0].dlccount"));
        Assert.Equal("False", Play.Value(output, "Game.Officez[0].ThisExpansion"));
        Assert.Equal("True", Play.Value(output, "Game.objectsales[2].ThisExpansion"));
        Assert.Equal("1", Play.Value(output, "Game.objectsq[0].expansioncount"));
        // The remaster takes the title's id and ships after 80 ticks.
        Assert.Equal(Play.Value(output, "Game.objectdlcmaster[0].id"), Play.Value(output, "Game.Officez[0].oid"));
        Assert.Contains("Game.Officez[0].IsRemastered = True", output);
        Assert.Equal("False", Play.Value(output, "Game.Officez[0].IsRemastered"));
        // Once the remaster ships, it is taken off objectdlcmaster, so the list is empty.
        Assert.Equal("[0]", Play.Value(output, "Game.objectdlcmaster"));
        // The remastered title, no longer in objectall, closes out and leaves the sales list with
        // the remaster on it.
        Assert.Contains("Game.objectsales = [2]", output);
        Assert.StartsWith("[1]", Play.Value(output, "Game.objectsales"));
        // The run must have raised no exceptions across all three jobs.
        Assert.Contains("exceptions: 0", output);
        Assert.DoesNotContain("no button of the scene", output);
    }

    // A title whose sequel was picked (it left objectsq) can still be remastered. A
    // DLC refused before its release (no title on sale) leaves the remaster no DLC.
    [Fact]
    public void ATitleGivenASequelCanStillBeRemastered()
    {
        // Replace adds steps after every "press FinishB" in the script. These steps try a DLC
        // while the title is finished but not yet released, print the refusal and close it.
        string output = Play.Run(LargeOnSale.Replace("press FinishB", "press FinishB\npress Games button\npress Add-ons\npress Dlc\nshow GameDevText\npress Close message") + @"
            press Games button
            press Sequel
            press Pick 1
            show Game.objectbin
            press Games button
            press Add-ons
            press Remaster
            press Pick 1
            show Game.Officez[0].IsRemastered
            show Game.Officez[0].ThisDlc
            show Game.objectdlcmaster[0].gamename");
        Assert.Contains("You can only make dlc and remaster for Large and AAA games.", Play.Value(output, "GameDevText"));
        // Picking the sequel moves the title into objectbin, which then holds one entry.
        Assert.StartsWith("[1]", Play.Value(output, "Game.objectbin"));
        Assert.Equal("True", Play.Value(output, "Game.Officez[0].IsRemastered"));
        Assert.Equal("False", Play.Value(output, "Game.Officez[0].ThisDlc"));
        // The remaster queue keeps the title's name even though the title is now in objectbin and
        // not in objectsq.
        Assert.Equal("Star Quest", Play.Value(output, "Game.objectdlcmaster[0].gamename"));
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void ASmallGameGetsNoDlcAndTheListSaysWhy()
    {
        string output = Play.Run(Studio.Released + Studio.Run(80) + @"
            show Game.objectsq
            press Games button
            press Add-ons
            press Dlc
            show SequelShow
            show GameDevText
            show Game.objectdlcmaster
            show Game.Officez[0].working");
        // A Small title still enters objectsq, which is where the Dlc list reads its titles from.
        Assert.StartsWith("[1]", Play.Value(output, "Game.objectsq"));
        // The Dlc button opens the list, which closes again with nothing to pick.
        Assert.StartsWith("(inactive)", Play.Value(output, "SequelShow"));
        Assert.Contains("You can only make dlc and remaster for Large and AAA games.", Play.Value(output, "GameDevText"));
        Assert.Equal("[0]", Play.Value(output, "Game.objectdlcmaster"));
        // The refused DLC never starts any work in the office.
        Assert.Equal("False", Play.Value(output, "Game.Officez[0].working"));
    }

    [Fact]
    public void ASequelTakesItsPredecessorsFansAndNumber()
    {
        // The second title's design steps have the "click Game.Officeworkchk" step removed. The
        // third title uses the design steps as they stand.
        string output = Play.Run(Studio.Released + Studio.Run(80) + @"
            press Games button
            press Sequel
            press Pick 1
            show Game.Officez[0].IsSequel
            show Game.objectbin
            " + Studio.Design("Star Quest 2", "Adventure", "Small").Replace("click Game.Officeworkchk", "") + Studio.Develop() + @"
            show Game.objectbin[0].fanz
            press FinishB
            show Game.objectPlot[0].gamename
            show Game.objectPlot[0].sequno
            show Game.objectPlot[0].fanz
            show Game.objectbin
            press Games button
            press Release
            press Pick 1
            press 4
            " + Studio.Run(80) + @"
            press Games button
            press Sequel
            press Pick 1
            " + Studio.Design("Star Quest 3", "Adventure", "Small") + Studio.Develop() + @"
            press FinishB
            show Game.objectPlot[0].gamename
            show Game.objectPlot[0].sequno");
        Assert.Equal("True", Play.Value(output, "Game.Officez[0].IsSequel"));
        // The sequel is numbered one past its predecessor, and a sequel of it one more.
        Assert.Equal(new[] { "Star Quest 2", "Star Quest 3" }, RivalTests.All(output, "Game.objectPlot[0].gamename"));
        Assert.Equal(new[] { "2", "3" }, RivalTests.All(output, "Game.objectPlot[0].sequno"));
        // The fans shown in objectbin before FinishB move to the new title in objectPlot.
        Assert.Equal(Play.Value(output, "Game.objectbin[0].fanz"), Play.Value(output, "Game.objectPlot[0].fanz"));
        // Finishing the sequel empties objectbin, so a later sequel starts again from objectsq.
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
            show Trending genre
            press Menu button
            press Game world button
            press Trends button
            show Trends
            show Game.act
            show Action games
            show Demand
            press Close trends
            show Trends
            show Calendar.smonth
            press Game world button
            press Market share button
            show Game.MarketshareMy
            show Share bar/Image.fillAmount
            show money.Amount
            show EA/company.camount
            show Ubi/company.camount
            show Beth/company.camount
            show Valve/company.camount
            show ActiV/company.camount");
        string genre = Play.Value(output, "Game.MGT");
        // After 170 ticks, the trending genre is one of the seven genres, and the label shows the
        // same one.
        Assert.Contains(genre, new[] { "Action", "Adventure", "Rpg", "Simulation", "Strategy", "Casual", "Sports" });
        Assert.Contains("text: " + genre, Play.Value(output, "Trending genre"));
        Assert.Contains("Trends (active)", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "Trends"));
        // The Action games count on the panel is the game's act counter.
        Assert.Contains("text: " + Play.Value(output, "Game.act"), Play.Value(output, "Action games"));
        int month = (int)Play.Number(output, "Calendar.smonth");
        // Demand repeats every six months in two-month steps. Month 3 gives (3-1)/2 = 1, and 1 % 3
        // = 1, so "Medium". Month 7 gives 3 % 3 = 0, so "Low".
        Assert.Contains("text: " + new[] { "Low", "Medium", "High" }[(month - 1) / 2 % 3], Play.Value(output, "Demand"));
        double rivals = 0;
        foreach (var c in new[] { "EA", "Ubi", "Beth", "Valve", "ActiV" }) rivals += Play.Number(output, c + "/company.camount");
        double mine = Play.Number(output, "money.Amount");
        // The share is floor(mine * 100 / (rivals + mine)). For example, 1000 against rivals' 3000
        // gives floor(100000 / 4000) = 25.
        Assert.Equal(System.Math.Floor(mine * 100 / (rivals + mine)), Play.Number(output, "Game.MarketshareMy"));
        // The bar's fill is the share divided by 100, checked to 3 decimals. A share of 25 fills
        // 0.25.
        Assert.Equal(Play.Number(output, "Game.MarketshareMy") / 100, Play.Number(output, "Share bar/Image.fillAmount"), 3);
        Assert.DoesNotContain("no button of the scene", output);
    }

    // A game sells its platforms' market share more: at newunitsold 20 to 29 a week
    // sells 500 to 1000 units, and with PC's share added (71% here), or PC's and a console's, more
    // than 1000 a week.
    [Fact]
    public void AGameSellsItsPlatformsShareMore()
    {
        // The release is run twice, once on PC only and once on PC plus a console in slot 2.
        foreach (var platforms in new[] { "press Msoft PC", "press Msoft PC\npress Msoft slot 2\npress Msoft console" })
        {
            string output = Play.Run(Studio.Released.Replace("press Msoft PC", platforms) + Studio.Run(120) + @"
                show platformz.Pcshare
                show Game.objectsales[0].ConsoleName2
                show Game.objectsales[0].newunitsold
                show Game.objectsales[0].saleweektotal
                show Game.objectsales[0].unitsellbeforeregression");
            Assert.True(Play.Number(output, "platformz.Pcshare") > 0);
            // A second platform name appears only when the console was added. Otherwise it prints
            // "null".
            Assert.Equal(platforms.EndsWith("console") ? "Msoft" : "null", Play.Value(output, "Game.objectsales[0].ConsoleName2"));
            Assert.InRange(Play.Number(output, "Game.objectsales[0].newunitsold"), 20, 29);
            double weeks = Play.Number(output, "Game.objectsales[0].saleweektotal");
            Assert.True(weeks >= 2);
            // Units before regression must pass 1000 per week sold. Since at least 2 weeks are
            // checked, the floor is at least 2000 units.
            Assert.True(Play.Number(output, "Game.objectsales[0].unitsellbeforeregression") > 1000 * weeks);
        }
    }
}
