using Xunit;

public class StartTests
{
    // Founding as a player does it: trait sliders, face, names, the found button, the first city.
    internal const string Found = @"
        slide Leadership 10
        slide TechnicalSkill 10
        slide Creative 1
        type Cname Pixel Forge
        type Pname Ada
        press Face2
        press Found studio
        press Tokyo";

    [Fact]
    public void TheSceneLoadsAndWaitsPausedAtTheStartPanel()
    {
        string output = Play.Run("show oscar.ptym\nshow Start panel\nrun 20\nshow Calendar.iweek");
        Assert.Equal("True", Play.Value(output, "oscar.ptym"));
        Assert.StartsWith("(active)", Play.Value(output, "Start panel"));
        Assert.Equal("3", Play.Value(output, "Calendar.iweek"));
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void AMonthPassesAfterFounding()
    {
        string output = Play.Run(Found + "\nshow Calendar.imonth\nrun 25\nshow Calendar.imonth");
        Assert.Contains("Calendar.imonth = 1", output);
        Assert.Equal("2", Play.Value(output, "Calendar.imonth"));
    }

    [Fact]
    public void MenusHelpPagesTheWelcomeTipAndCreditsOpenAndClose()
    {
        string output = Play.Run(@"
            click mike.chkwelcom
            show Welcome tip
            press Close tip
            click mike.chkwelcom
            show Welcome tip
            click MainMenuAnim.mainmenuopen
            show MenuOpen
            click mike.OpenHelp
            show Help
            press Previous page
            show mike.helpheadertext.text
            press Next page
            press Next page
            show mike.helpheadertext.text
            " + string.Concat(System.Linq.Enumerable.Repeat("press Next page\n", 14)) + @"
            show mike.helpint
            show mike.helpheadertext.text
            press Close help
            show Help
            click MainMenuAnim.Showcredit
            show Creditpanel
            click MainMenuAnim.saveclose
            run 1
            show MenuOpen
            run 10
            show Creditpanel
            show MenuOpen");
        Assert.Contains("Welcome tip (active)", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "Welcome tip"));
        Assert.Contains("MenuOpen (active)", output);
        Assert.Contains("Help (active)", output);
        Assert.Contains("mike.helpheadertext.text = Welcome", output);
        Assert.Contains("mike.helpheadertext.text = The clock", output);
        Assert.Equal("13", Play.Value(output, "mike.helpint"));
        Assert.Equal("Contracts", Play.Value(output, "mike.helpheadertext.text"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Help"));
        Assert.Contains("Creditpanel (active)", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "Creditpanel"));
        // After saving, the menu closes two seconds later; the credits after ten.
        Assert.Matches(@"MenuOpen \(active\)[^\n]*\n> run 10", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "MenuOpen"));
    }

    [Fact]
    public void CloseAppAndMainExitQuitThePlayer()
    {
        foreach (var quit in new[] { "MainMenuAnim.CloseApp", "Calendar.MainExit" })
        {
            string output = Play.Run("click " + quit + "\nshow oscar.ptym");
            Assert.DoesNotContain("oscar.ptym =", output);
            Assert.Contains("exceptions: 0", output);
        }
    }
}
