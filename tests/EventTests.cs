/*
 * Scripts play sessions through Play.Run and check the printed state: the awards show that opens
 * in month 3, the trade show in month 6, and the monthly newspaper. Each test builds one script
 * from the shared constants, and each press of NewsClose closes a paper so the clock runs on.
 */
using Xunit;

// The yearly events the calendar opens (awards show in month 3, trade show in month 6) and the monthly newspaper.
public class EventTests
{
    /// <summary>
    /// Founds the studio and plays on, closing the paper twice, until the awards show is open; both
    /// event tests start from here.
    /// </summary>
    const string Found = StartTests.Found + @"
        run 30
        press NewsClose
        run 41
        press NewsClose
        run 12
    ";

    /// <summary>
    /// Steps through all six award pages in order, showing each category's text just after the
    /// press that fills it in.
    /// </summary>
    const string Awards = @"
        press AwardNext1
        show Best graphics
        press AwardNext2
        press AwardNext3
        press AwardNext4
        show Worst game
        press AwardNext5
        show Best game
        show Awards announcer
        press AwardNext6
    ";

    [Fact]
    public void TheAwardsShowOpensInMonthThreeNamesEachWinnerAndEnds()
    {
        string output = Play.Run(Found + @"
            show Calendar.iweek
            show Awards
            show oscar.ptym
            " + Awards + @"
            show Awards
            show oscar.Emmy
            run 10
            show Awards
            show Calendar.iweek");
        Assert.Contains("> show Awards\nAwards (active)", output);
        Assert.Contains("oscar.ptym = True", output);
        // A category that still shows the "And the award goes to" placeholder text was never
        // filled in with a winner.
        Assert.DoesNotContain("| text: And the award goes to", Play.Value(output, "Best graphics"));
        Assert.DoesNotContain("| text: And the award goes to", Play.Value(output, "Worst game"));
        string best = Play.Value(output, "Best game");
        Assert.DoesNotContain("| text: And the award goes to", best);
        // The announcer repeats the best game's winner after a double space: if Best game shows
        // "text: X", the announcer must contain "best game  goes to X".
        Assert.Contains("best game  goes to " + best.Split("text: ")[1].Trim(), Play.Value(output, "Awards announcer"));
        // Once the show ends, oscar.Emmy lists no entries.
        Assert.StartsWith("[0]", Play.Value(output, "oscar.Emmy"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Awards"));
        // Week 3 after run 10 means the clock started again once the show closed.
        Assert.Equal("3", Play.Value(output, "Calendar.iweek"));
    }

    [Fact]
    public void TheTradeShowOpensInMonthSixRefusesATooDearBoothAndSellsASmallOne()
    {
        // From the end of the awards, three more months, each closing its paper, bring the
        // calendar to month 6.
        string output = Play.Run(Found + Awards + @"
            run 35
            press NewsClose
            run 41
            press NewsClose
            run 41
            press NewsClose
            run 12
            show Calendar.smonth
            show convention
            show oscar.ptym
            press LargeBooth
            show BoothYes
            show BoothNo
            press BoothNo
            press SmallBooth
            show Booth confirm
            press BoothYes
            show convention
            show money.Amount
            show Calendar.iweek
            run 10
            show convention");
        Assert.Equal("6", Play.Value(output, "Calendar.smonth"));
        Assert.Contains("> show convention\nconvention (active)", output);
        Assert.Contains("oscar.ptym = True", output);
        // BoothYes stays hidden after LargeBooth, so the large booth can't be bought.
        Assert.StartsWith("(inactive)", Play.Value(output, "BoothYes"));
        Assert.Contains("text: Ok", Play.Value(output, "BoothNo"));
        Assert.Contains("$10000", Play.Value(output, "Booth confirm"));
        // The studio starts with 40000, and 40000 minus the $10000 small booth leaves 30000.
        Assert.Equal("30000", Play.Value(output, "money.Amount"));
        Assert.Equal("4", Play.Value(output, "Calendar.iweek"));
        Assert.StartsWith("(inactive)", Play.Value(output, "convention"));
    }

    // The paper opens each month and pauses the game; its section buttons open and close the
    // sections, a headline opens its story, the story and the console news close, and NewsClose
    // hides the paper and restarts the clock. A closed paper's button can't be pressed.
    [Fact]
    public void TheNewspaperOpensEachMonthPausesShowsHeadlinesAndCloses()
    {
        // Starts from StartTests.Found alone, so the first paper has not opened yet.
        string output = Play.Run(StartTests.Found + @"
            show Newspaper
            run 30
            show Newspaper
            show oscar.ptym
            show News shares count
            run 10
            show Calendar.iweek
            press News shares button
            press 114
            show News summary
            press 113
            show sony/platformz.NewsContentPlatform[5]
            show News summary
            press Close summary
            show News summary
            press Close news shares
            show News shares
            press Console news button
            show Console news
            press Close console news
            show Console news
            press NewsClose
            show Newspaper
            show 114
            show oscar.ptym
            press NewsClose
            run 10
            show Calendar.iweek");
        Assert.Contains("> show Newspaper\nNewspaper (inactive)", output);
        // The paper is hidden before run 30 and showing right after it, so it opens on its own as
        // the month turns.
        Assert.Contains("> run 30\n> show Newspaper\nNewspaper (active)", output);
        Assert.Contains("> show oscar.ptym\noscar.ptym = True", output);
        Assert.NotEqual("0", Play.Value(output, "News shares count").Split("text: ")[1]);
        // Week 1 after run 10 while the paper is open shows the clock stays paused.
        Assert.Contains("Calendar.iweek = 1", output);
        // Only the output between pressing 114 and pressing 113 is searched for "Orion".
        Assert.Contains("Orion", output.Split("> press 114")[1].Split("> press 113")[0]);
        // The second News summary printed is the one shown after pressing 113, and it must carry
        // the text of platform 5.
        Assert.Contains("text: " + Play.Value(output, "sony/platformz.NewsContentPlatform[5]"), RivalTests.All(output, "News summary")[1]);
        Assert.StartsWith("(inactive)", Play.Value(output, "News summary"));
        Assert.StartsWith("(inactive)", Play.Value(output, "News shares"));
        Assert.Equal(new[] { "(active)", "(inactive)" }, RivalTests.All(output, "Console news"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Newspaper"));
        Assert.StartsWith("(inactive)", Play.Value(output, "114"));
        Assert.Equal("False", Play.Value(output, "oscar.ptym"));
        // A second NewsClose is refused because the paper is already hidden.
        Assert.Contains("> press NewsClose\nNewsClose is not showing", output);
        // With the paper closed, run 10 moves the week from 1 to 2.
        Assert.Equal("2", Play.Value(output, "Calendar.iweek"));
        Assert.DoesNotContain("no button of the scene", output);
        Assert.Contains("exceptions: 0", output);
    }
}
