using Xunit;

// Job 4: designing a game on the concept form (Game.Pcontent) and starting its development.
public class DesignTests
{
    // The studio founded as a player founds it; one frame lets the console makers launch.
    public const string Found = StartTests.Found + "\nrun 0.1\n";

    // The form opened from the New game button and filled in (name, genre, sub-genre, topic,
    // audience, scale, platform), each picker opened from its slot on the form.
    public static string Form(string subgenre, string name = "Star Quest", string genre = "Action", string scale = "Small") => @"
        press New game
        type GameName " + name + @"
        press Genre
        press " + genre + @"
        press SubGenre
        press SubGenre " + subgenre + @"
        press Topic
        press Topic Fantasy
        run 1
        press Audience
        press Teen
        press Scale
        press " + scale + @"
        press Msoft slot 1
        press Msoft PC
        ";

    // Story and characters, then the start.
    public const string Story = @"
        press Next
        press Story depth Deep
        press Ending Happy
        press World Imagined
        press Gameplay Open
        press Length Long
        press Game depth Hardcore
        press Story next
        type CharName Kira
        press Age Young
        press Race Elf
        press Persona Hero
        press Outlook Good
        press Start development
        ";

    [Fact]
    public void ADesignedGameStartsDevelopmentInTheOfficeWithEveryChoice()
    {
        string output = Play.Run(Found + Form("3") + @"
            show Design tip
            show Cost
            show Time
            show Next/Button.interactable
            show money.Amount
            " + Story + @"
            show Development tip
            show money.Amount
            show Game.Officez[0].working
            show Game.Officez[0].ogname
            show Game.Officez[0].oMainGener
            show Game.Officez[0].oSubGener
            show Game.Officez[0].otopicname
            show Game.Officez[0].oscale
            show Game.Officez[0].ogovrating
            show Game.Officez[0].oConsoleName1
            show Game.Officez[0].ogsdepth
            show Game.Officez[0].ogcname
            show Game.Officez[0].ogcrace
            show Game.Officez[0].stopdev
            show CharacterP
            run 5
            show Game.Officez[0].startdev
            show Dev panel
            press Extra info button
            show Extra info");
        Assert.Equal("text:  Cost: 10.0K", Play.Value(output, "Cost").Split('|')[1].Trim());
        Assert.Contains("text: 4 months", Play.Value(output, "Time"));
        Assert.Equal("True", Play.Value(output, "Next/Button.interactable"));
        // The tips of opening the form and of starting development.
        Assert.Contains("(active) | text: Design your first game here.", Play.Value(output, "Design tip"));
        Assert.Contains("(active) | text: Development has started.", Play.Value(output, "Development tip"));
        var money = System.Text.RegularExpressions.Regex.Matches(output, @"money.Amount = (-?\d+)");
        Assert.Equal(10000, long.Parse(money[0].Groups[1].Value) - long.Parse(money[1].Groups[1].Value));
        Assert.Equal("True", Play.Value(output, "Game.Officez[0].working"));
        Assert.Equal("Star Quest", Play.Value(output, "Game.Officez[0].ogname"));
        Assert.Equal("Action", Play.Value(output, "Game.Officez[0].oMainGener"));
        Assert.Equal("SubGenre 3", Play.Value(output, "Game.Officez[0].oSubGener"));
        Assert.Equal("Fantasy", Play.Value(output, "Game.Officez[0].otopicname"));
        Assert.Equal("Small", Play.Value(output, "Game.Officez[0].oscale"));
        Assert.Equal("Teen", Play.Value(output, "Game.Officez[0].ogovrating"));
        Assert.Equal("PC", Play.Value(output, "Game.Officez[0].oConsoleName1"));
        Assert.Equal("Deep", Play.Value(output, "Game.Officez[0].ogsdepth"));
        Assert.Equal("Kira", Play.Value(output, "Game.Officez[0].ogcname"));
        Assert.Equal("Elf", Play.Value(output, "Game.Officez[0].ogcrace"));
        Assert.Equal("140", Play.Value(output, "Game.Officez[0].stopdev"));
        Assert.Contains("(inactive)", Play.Value(output, "CharacterP"));
        Assert.True(Play.Number(output, "Game.Officez[0].startdev") > 4);
        // The development panel shows while the office works, with its extra information.
        Assert.StartsWith("(active)", Play.Value(output, "Dev panel"));
        Assert.StartsWith("(active)", Play.Value(output, "Extra info"));
        Assert.DoesNotContain("no button of the scene", output);
    }

    // A second game on other controls: the genre from the dropdown, a console in each platform
    // slot, a Mature rating, and the Medium scale's cost looked at before Small is chosen.
    [Fact]
    public void ASecondDesignTakesTheDropdownGenreAndTwoConsoles()
    {
        string output = Play.Run(Found + @"
            press New game
            type GameName Sky Racer
            pick GenreDropdown 6
            press SubGenre 18
            press Topic Rhythm
            run 1
            press Audience
            press Mature
            press Medium
            show Cost
            show Time
            press Small
            press sony slot 1
            press sony console
            press Nintendo slot 2
            press Nintendo console
            show Platform1
            show Platform2
            press Next
            press Story back
            show StoryP
            show Pcontent
            " + Story + @"
            show Game.Officez[0].working
            show Game.Officez[0].oMainGener
            show Game.Officez[0].oSubGener
            show Game.Officez[0].otopicname
            show Game.Officez[0].ogovrating
            show Game.Officez[0].oscale
            show Game.Officez[0].oConsoleName1
            show Game.Officez[0].oConsoleName2");
        Assert.Contains("Cost: 500.0K", Play.Value(output, "Cost"));
        Assert.Contains("text: 1 year", Play.Value(output, "Time"));
        Assert.Contains("text: sony", Play.Value(output, "Platform1"));
        Assert.Contains("text: Nintendo", Play.Value(output, "Platform2"));
        // Back from the story panel, the form shows again with its choices.
        Assert.StartsWith("(inactive)", Play.Value(output, "StoryP"));
        Assert.StartsWith("(active) | text: Sports", Play.Value(output, "Pcontent"));
        Assert.Equal("True", Play.Value(output, "Game.Officez[0].working"));
        Assert.Equal("Sports", Play.Value(output, "Game.Officez[0].oMainGener"));
        Assert.Equal("SubGenre 18", Play.Value(output, "Game.Officez[0].oSubGener"));
        Assert.Equal("Rhythm", Play.Value(output, "Game.Officez[0].otopicname"));
        Assert.Equal("Mature", Play.Value(output, "Game.Officez[0].ogovrating"));
        Assert.Equal("Small", Play.Value(output, "Game.Officez[0].oscale"));
        Assert.Equal("sony", Play.Value(output, "Game.Officez[0].oConsoleName1"));
        Assert.Equal("Nintendo", Play.Value(output, "Game.Officez[0].oConsoleName2"));
    }

    // The form check: an empty name keeps Next disabled (and pressing it does nothing); typing the
    // name, with everything else picked, enables it (the field's own check runs when typing ends).
    // After the form is closed and opened again, Next is disabled, and a sub-genre not chosen again
    // keeps it so.
    [Fact]
    public void TheFormCheckKeepsNextDisabledUntilEveryFieldIsChosen()
    {
        string output = Play.Run(Found + @"
            press New game
            type GameName
            press Action
            press SubGenre 3
            press Topic Fantasy
            press Teen
            press Small
            press Msoft slot 1
            press Msoft PC
            show Next/Button.interactable
            press Next
            show StoryP
            type GameName Star Quest
            show Next/Button.interactable
            press Close form
            show Pcontent
            show SubGenre
            press New game
            show Next/Button.interactable
            type GameName Star Quest
            pick GenreDropdown 0
            press Topic Fantasy
            press Audience
            press Teen
            press Small
            press Msoft slot 1
            press Msoft PC
            show Next/Button.interactable");
        var shown = System.Text.RegularExpressions.Regex.Matches(output, @"Next/Button.interactable = (\w+)");
        Assert.Equal("False", shown[0].Groups[1].Value);
        Assert.Contains("Next is disabled", output);
        Assert.Contains("(inactive)", Play.Value(output, "StoryP"));
        Assert.Equal("True", shown[1].Groups[1].Value);
        Assert.Contains("(inactive)", Play.Value(output, "Pcontent"));
        Assert.Contains("text: SubGenre", Play.Value(output, "SubGenre"));
        // The closed form opens again fresh, with Next disabled.
        Assert.Equal("False", shown[2].Groups[1].Value);
        Assert.Equal("False", shown[3].Groups[1].Value);
        Assert.DoesNotContain("no button of the scene", output);
    }

    // Only an idle office can start a game: a second design while the first is in development
    // shows the message and leaves the form closed.
    [Fact]
    public void ABusyOfficeCannotStartAnotherGame()
    {
        string output = Play.Run(Found + Form("3") + Story + @"
            run 2
            press New game
            show Pcontent
            show GameDevPanel
            show Game.Officez[0].ogname
            press Close message
            press Games button
            press Add-ons
            press Dlc
            show SequelShow
            press Close titles
            show SequelShow");
        Assert.Contains("(inactive)", Play.Value(output, "Pcontent"));
        Assert.Contains("The Studio is already working on the project.", Play.Value(output, "GameDevPanel"));
        Assert.Equal("Star Quest", Play.Value(output, "Game.Officez[0].ogname"));
        // A refused add-on leaves the title list open, and its close hides it.
        Assert.Contains("SequelShow (active)", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "SequelShow"));
    }

    // The design office is picked before the form opens: an office without staff gets the message,
    // the first office gets the form.
    [Fact]
    public void TheOfficePickedDesignsTheGame()
    {
        string output = OfficeTests.PlayWithMoney(20000000, OfficeTests.OpenParis + @"
            press Pick office
            click Game.officechk 1
            show Design office
            show Game.officeno
            press New game
            show GameDevPanel
            press Close message
            press Pick office
            click Game.officechk 0
            press New game
            show Pcontent");
        Assert.StartsWith("(inactive)", Play.Value(output, "Design office"));
        Assert.Equal("1", Play.Value(output, "Game.officeno"));
        Assert.Contains("This Studio doesn't have any employee in it.", Play.Value(output, "GameDevPanel"));
        Assert.StartsWith("(active)", Play.Value(output, "Pcontent"));
        Assert.DoesNotContain("no button of the scene", output);
    }
}
