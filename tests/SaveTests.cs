using System.IO;
using System.Linq;
using Xunit;

public class SaveTests
{
    // Values across the game's parts, the rivals' records (games, share holdings) included.
    const string Look = @"
        show Calendar.cweek
        show Calendar.smonth
        show money.Amount
        show Game.UserName
        show Game.Gamerevew10[0].name
        show Game.Gamerevenue10[9].revenue
        show EA/company.camount
        show EA/company.telleria
        show EA/company.gselllist[0].name
        show EA/company.gselllist[0].revew
        show EA/company.gselllist[0].hype
        show EA/company.gque
        show EA/company.xlist[3].xname
        show EA/company.week1
        show ActiV/company.camount
        show ActiV/company.glist[0].name
        show company.gtrader";

    // The options panel of the main menu, where Save and Load are.
    const string Options = "\npress Menu button\npress Options button\n";

    [Fact]
    public void TheWholeGameSavesAndLoadsIntoAFreshStart()
    {
        string saves = Directory.CreateTempSubdirectory("studio").FullName;
        // Saved while the game is paused.
        string before = Play.Run(StartTests.Found + RivalTests.Months(8) + @"
            press EA week 1
            press EA bad marketing
            press EA small bad marketing
            press Pause" + Options + "press Save" + Look, saves);
        // Loaded from the start panel, in place of founding.
        string after = Play.Run("press Load" + Look + "\nshow Start panel\nshow Menu bar\nshow oscar.ptym\nrun 20\nshow Calendar.cweek\npress Play\nrun 20\nshow Calendar.cweek", saves);
        foreach (var what in Look.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).Select(l => l.Substring(5)))
            Assert.Equal(Play.Value(before, what), RivalTests.All(after, what)[0]);
        Assert.NotEqual("[0]", Play.Value(after, "EA/company.gque").Substring(0, 3));
        Assert.DoesNotContain("! exception in press", before + after);
        Assert.DoesNotContain("no button of the scene", before + after);
        Assert.DoesNotMatch("(Save|Load|Play) is not showing", before + after);
        // The loaded game replaces the founding form, shows the menu bar and is paused as it was
        // saved, until Play.
        Assert.StartsWith("(inactive)", Play.Value(after, "Start panel"));
        Assert.StartsWith("(active)", Play.Value(after, "Menu bar"));
        Assert.Equal("True", Play.Value(after, "oscar.ptym"));
        var weeks = RivalTests.All(after, "Calendar.cweek");
        Assert.Equal(weeks[0], weeks[1]);
        Assert.NotEqual(weeks[1], weeks[2]);
    }

    [Fact]
    public void LoadingFindsEachPartsOwnFileAndNeedsNoSave()
    {
        // With no save at all, Load leaves the fresh start as it is.
        string nothing = Play.Run("press Load\nrun 10\nshow Calendar.cweek");
        Assert.DoesNotContain("! exception", nothing);
        // The game's own file is enough for the game's part (not the fans' file).
        string saves = Directory.CreateTempSubdirectory("studio").FullName;
        string before = Play.Run(StartTests.Found + RivalTests.Months(8) + Options + "press Save\nshow Game.UserName\nshow Game.Gamerevew10[0].name", saves);
        foreach (var file in Directory.GetFiles(saves).Where(f => Path.GetFileName(f) != "gsavez.tgp")) File.Delete(file);
        string after = Play.Run("press Load\nshow Game.UserName\nshow Game.Gamerevew10[0].name", saves);
        Assert.Equal("Pixel Forge", Play.Value(after, "Game.UserName"));
        Assert.Equal(Play.Value(before, "Game.Gamerevew10[0].name"), Play.Value(after, "Game.Gamerevew10[0].name"));
    }
}
