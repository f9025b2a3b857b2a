/*
 * Runs office sessions through the real player and checks what its "show" commands print.
 * PlayWithMoney writes a save holding the given money into a fresh save folder, then founds the
 * studio and loads that save through Options before the session runs. OpenParis is a shared
 * command block that tests append to either that session or the plain founded studio. Each
 * assertion reads the last printed value through Play.Value, or uses Contains to check an earlier
 * print of the same object.
 */
using System.IO;
using Xunit;

public class OfficeTests
{
    // The founded studio with a saved amount of money loaded, as a loaded game would have it.
    internal static string PlayWithMoney(long amount, string session)
    {
        // A new temporary folder on each call, passed to Play.Run as the save folder, so no two
        // runs share a save.
        string saves = Directory.CreateTempSubdirectory("studio").FullName;
        // Amount and Amount1 are both set to the same figure; the tests only read money.Amount
        // afterwards.
        File.WriteAllText(Path.Combine(saves, "msave.tgp"), "{\"Amount\": " + amount + ", \"Amount1\": " + amount + "}");
        // The order matters: the studio is founded first, then Menu, Options and money.mload load
        // the save, and only then does the session run, so its presses already see the loaded
        // money.
        return Play.Run(StartTests.Found + "\npress Menu button\npress Options button\nclick money.mload\n" + session, saves);
    }

    /// <summary>
    /// Starts with a newline so it can be appended straight after StartTests.Found. The confirm
    /// text is shown before Open office so the asked price is captured.
    /// </summary>
    internal const string OpenParis = @"
        press Menu button
        press Offices button
        press New office
        press Paris
        show Game.purchasetxt.text
        press Open office";

    [Fact]
    public void ANewOfficeInACityCostsTenMillion()
    {
        // 25,000,000 minus the 10,000,000 price leaves the 15,000,000 asserted below; Officez[1]
        // is the slot the first bought office fills.
        string output = PlayWithMoney(25000000, OpenParis + @"
            show Officep
            show OfficeDebug
            show money.Amount
            show Game.Officez[1].Ispurchased
            show Game.Officez[1].Location
            show Game.Officez[1].officeregion
            show Game.Officez[1].OfficeShow
            show Game.regions[5]
            show Game.officeobjects1
            show office 1
            show office 2
            show office 6");
        // Compared exactly, including the double space before the dollar sign.
        Assert.Equal("Are you sure you want to open office in Paris for  $ 10 Million", Play.Value(output, "Game.purchasetxt.text"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Officep"));
        Assert.StartsWith("(inactive)", Play.Value(output, "OfficeDebug"));
        Assert.Equal("15000000", Play.Value(output, "money.Amount"));
        Assert.Equal("True", Play.Value(output, "Game.Officez[1].Ispurchased"));
        Assert.Equal("Paris", Play.Value(output, "Game.Officez[1].Location"));
        Assert.Equal("France", Play.Value(output, "Game.Officez[1].officeregion"));
        Assert.Equal("office 2", Play.Value(output, "Game.Officez[1].OfficeShow"));
        Assert.Equal("Paris (inactive)", Play.Value(output, "Game.regions[5]"));
        Assert.StartsWith("[4] office 3", Play.Value(output, "Game.officeobjects1"));
        // Only the first office's view shows; a bought office's view shows when switched to.
        Assert.StartsWith("(active)", Play.Value(output, "office 1"));
        Assert.StartsWith("(inactive)", Play.Value(output, "office 2"));
        Assert.StartsWith("(inactive)", Play.Value(output, "office 6"));
        Assert.DoesNotContain("no button of the scene", output);
    }

    [Fact]
    public void WithoutTenMillionOrWithSixOfficesNoCityCanBeChosen()
    {
        // Without a loaded save the founded studio has less than ten million, so the same presses
        // end with a message and slot 1 stays unbought.
        string poor = Play.Run(StartTests.Found + OpenParis + @"
            show Game.GameDevText.text
            show OfficeDebug
            show Game.Officez[1].Ispurchased");
        Assert.Equal("You at least 10million to open a new office.", Play.Value(poor, "Game.GameDevText.text"));
        Assert.StartsWith("(inactive)", Play.Value(poor, "OfficeDebug"));
        Assert.Equal("False", Play.Value(poor, "Game.Officez[1].Ispurchased"));

        // Five offices at 10,000,000 each take 50,000,000 of the 60,000,000, so 10,000,000 remains
        // when Mumbai is pressed; the refusal therefore comes from the office count, not from
        // money.
        string six = PlayWithMoney(60000000, OpenParis + @"
            press London
            press Open office
            press Berlin
            press Open office
            press Toronto
            press Open office
            press Beijing
            press Open office
            show Game.GameDevText.text
            press Mumbai
            show OfficeDebug
            show money.Amount");
        Assert.Equal("You can't open more than six office.", Play.Value(six, "Game.GameDevText.text"));
        Assert.StartsWith("(inactive)", Play.Value(six, "OfficeDebug"));
        // Unchanged by the Mumbai press: still 60,000,000 minus five purchases.
        Assert.Equal("10000000", Play.Value(six, "money.Amount"));
    }

    // The offices panel, the map and the confirm each close without buying.
    [Fact]
    public void TheOfficePanelsCloseWithoutBuying()
    {
        // Each panel is opened and then closed before Open office is ever pressed, so nothing
        // should be bought.
        string output = PlayWithMoney(25000000, @"
            press Menu button
            press Offices button
            press Close offices
            show Officep
            press Offices button
            press New office
            press Paris
            show OfficeDebug
            press Cancel office
            show OfficeDebug
            show WorldMap
            press Close map
            show WorldMap
            show money.Amount
            show Game.Officez[1].Ispurchased");
        Assert.StartsWith("(inactive)", Play.Value(output, "Officep"));
        // Contains finds the earlier print while the map confirm was open; Play.Value, on the next
        // line, reads the later print after Cancel office.
        Assert.Contains("OfficeDebug (active)", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "OfficeDebug"));
        Assert.Contains("WorldMap (active)", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "WorldMap"));
        Assert.Equal("25000000", Play.Value(output, "money.Amount"));
        Assert.Equal("False", Play.Value(output, "Game.Officez[1].Ispurchased"));
        // The player prints "is not showing" for a press on a hidden object, so its absence means
        // every close was pressed while visible.
        Assert.DoesNotContain("is not showing", output);
    }

    [Fact]
    public void SwitchingOfficeShowsThatOffice()
    {
        // The office tip shows the first time the office status opens. Only the bought offices'
        // buttons show once the panel is filled.
        string output = PlayWithMoney(25000000, OpenParis + @"
            press Office status button
            show Office tip
            press Close office tip
            show Office status 1
            click Game.officestatus 0
            show Office status 1
            show Office status 2
            click Game.officestatus 1
            show Game.textofylocation.text
            press Switch office
            show Ofystatus
            show office 1
            show office 2
            show Game.officeno
            press Office status button
            show Office tip");
        // The first opening prints the tip as active; the last print, after the panel is reopened,
        // is inactive, so the tip shows only once.
        Assert.Contains("Office tip (active) | text: This is your office.", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "Office tip"));
        // Before the status panel is filled, button 1 is hidden; after clicking entry 0 it shows,
        // since Paris is bought.
        Assert.Contains("Office status 1 (inactive)", output);
        Assert.StartsWith("(active)", Play.Value(output, "Office status 1"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Office status 2"));
        // Entry 1 is the Paris office bought by OpenParis.
        Assert.Equal("Paris", Play.Value(output, "Game.textofylocation.text"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Ofystatus"));
        Assert.StartsWith("(inactive)", Play.Value(output, "office 1"));
        Assert.StartsWith("(active)", Play.Value(output, "office 2"));
        // After the switch the current office number is 1 and the view of office 2 shows in place
        // of office 1.
        Assert.Equal("1", Play.Value(output, "Game.officeno"));
        Assert.DoesNotContain("no button of the scene", output);
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void StatusBonusSettingsAndClosingAnOffice()
    {
        // Entry 0 is the first office, which is shown in Tokyo. Its settings are opened first,
        // then the session switches to Paris and opens Paris's settings to close it.
        string output = PlayWithMoney(25000000, OpenParis + @"
            press Office status button
            press Close office tip
            click Game.officestatus 0
            show Ofystatus
            show Game.textofylocation.text
            show Game.textofystatus.text
            show Game.textofyetotal.text
            press 2000
            show money.Amount
            show Employee.myemp[0].SatisfictionLvL
            press Settings
            show officeclose
            press Close office settings
            press Office status button
            click Game.officestatus 1
            press Switch office
            press Office status button
            click Game.officestatus 1
            press Settings
            show Ofystatus
            show officeclose
            press officeclose
            show Office settings
            show Game.Officez[1].Ispurchased
            show Game.regions[5]
            show Game.officeobjects1
            show office 1
            show office 2
            show office 6
            show Game.officeno
            press Office status button
            press Close office status
            show Ofystatus
            press Office status button
            show Office status 0
            show Office status 1");
        Assert.Contains("Ofystatus (active)", output);
        Assert.Contains("Game.textofylocation.text = Tokyo", output);
        Assert.Equal("Not Working", Play.Value(output, "Game.textofystatus.text"));
        Assert.Equal("1/20", Play.Value(output, "Game.textofyetotal.text"));
        // A 2000 bonus raises the satisfaction of the office's staff by 2.
        Assert.Equal("14998000", Play.Value(output, "money.Amount"));
        Assert.Equal("7", Play.Value(output, "Employee.myemp[0].SatisfictionLvL"));
        // The first office can't be closed; the others can.
        Assert.Contains("officeclose (inactive)", output);
        Assert.Contains("officeclose (active)", output);
        // The output echoes each command after "> ", so this checks that Ofystatus was already
        // hidden when the second officeclose was shown.
        Assert.Contains("Ofystatus (inactive)\n> show officeclose", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "Office settings"));
        Assert.Equal("False", Play.Value(output, "Game.Officez[1].Ispurchased"));
        // Once the office is closed, the Paris button shows on the map again, where the purchase
        // had hidden it.
        Assert.Equal("Paris (active)", Play.Value(output, "Game.regions[5]"));
        Assert.EndsWith("office 2 (inactive)", Play.Value(output, "Game.officeobjects1"));
        // Closing the office in view shows the first office's view, whose number is now the current one.
        Assert.StartsWith("(active)", Play.Value(output, "office 1"));
        Assert.StartsWith("(inactive)", Play.Value(output, "office 2"));
        Assert.StartsWith("(inactive)", Play.Value(output, "office 6"));
        Assert.Equal("0", Play.Value(output, "Game.officeno"));
        // Closing the status panel hides the closed office's button.
        Assert.StartsWith("(inactive)", Play.Value(output, "Ofystatus"));
        Assert.StartsWith("(active)", Play.Value(output, "Office status 0"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Office status 1"));
        Assert.DoesNotContain("no button of the scene", output);
        Assert.DoesNotContain("is not showing", output);
        // The player prints its exception count; zero means no step of the session threw.
        Assert.Contains("exceptions: 0", output);
    }
}
