/*
 * These tests feed text scripts of slide, type, press, run and show commands to Play.Run and check
 * the printed output, either by matching text or by reading a shown value with Play.Value. Found
 * is the shared founding script, and most tests append their own commands to it. Together they
 * check the paused start panel, the passing of a month, the menu's help, credits and save, and
 * both quit paths.
 */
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
        // Before founding the menu bar is hidden: no save, play or menu behind the start panel.
        string output = Play.Run("show oscar.ptym\nshow Start panel\npress Save\npress Play\npress Menu button\nrun 20\nshow Calendar.iweek\nshow oscar.ptym");
        Assert.Equal("True", Play.Value(output, "oscar.ptym"));
        Assert.StartsWith("(active)", Play.Value(output, "Start panel"));
        Assert.Contains("Save is not showing", output);
        Assert.Contains("Play is not showing", output);
        Assert.Contains("Menu button is not showing", output);
        // Calendar.iweek still reads 3 after run 20, so no time passes before founding.
        Assert.Equal("3", Play.Value(output, "Calendar.iweek"));
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void AMonthPassesAfterFounding()
    {
        // Calendar.imonth is shown twice, once before and once after run 25.
        string output = Play.Run(Found + "\nshow Calendar.imonth\nrun 25\nshow Calendar.imonth");
        Assert.Contains("Calendar.imonth = 1", output);
        // Contains matches the first reading, while Value must give the later one here, since the
        // test passes only if the two differ.
        Assert.Equal("2", Play.Value(output, "Calendar.imonth"));
    }

    // The options panel of the main menu: help pages, credits, save (which closes the menu).
    const string Options = "\npress Menu button\npress Options button";

    [Fact]
    public void MenusHelpPagesTheWelcomeTipAndCreditsOpenAndClose()
    {
        // Previous page on the first page stays on Welcome, and two Next presses reach The clock.
        // Fourteen more, sixteen in all, must end on helpint 13 headed Contracts.
        string output = Play.Run(Found + @"
            show Welcome tip
            show Menu bar
            press Close tip
            show Welcome tip" + Options + @"
            show MenuOpen
            press Help button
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
            press Credits button
            show Creditpanel
            press Save
            run 1
            show MenuOpen
            run 10
            show Creditpanel
            show MenuOpen");
        // Every name pressed or shown must exist in the scene.
        Assert.DoesNotContain("no button of the scene", output);
        // The welcome tip shows once the studio is founded.
        Assert.Contains("Welcome tip (active) | text: Welcome to your new studio.", output);
        Assert.StartsWith("(active)", Play.Value(output, "Menu bar"));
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
    public void TheOptionsQuitAndTheCreditsQuitEndThePlayer()
    {
        // Both quit paths run the same founding and options steps.
        foreach (var quit in new[] { "press Quit button", "press Credits button\npress Quit" })
        {
            string output = Play.Run(Found + Options + "\n" + quit + "\nshow oscar.ptym");
            // The show after the quit prints no value, so play ended before it ran.
            Assert.DoesNotContain("oscar.ptym =", output);
            // Neither quit button was hidden when it was pressed.
            Assert.DoesNotContain("not showing", output);
            Assert.Contains("exceptions: 0", output);
        }
    }
}
