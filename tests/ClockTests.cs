/*
 * Plays scripted sessions through Play.Run, starting from the founded studio, and checks what the
 * show lines print about the calendar, the monthly loan charge, pausing and the calendar view.
 * Each test builds one script, so the order of its presses, runs and shows is the order the
 * assertions read back.
 */
using Xunit;

public class ClockTests
{
    // Each new month brings the newspaper, and the year the trade show and the awards; each holds
    // the clock until the player closes it (a press does nothing while its button isn't shown).
    static string Months(int times) => Play.Steps(times, 5);

    [Fact]
    public void TheMonthlyCostsAreChargedOnceAMonth()
    {
        // A bank loan of 90000 costs 10000 a month.
        string output = Play.Run(StartTests.Found + FinanceTests.Bank + @"
            press Loan button
            slide honey 90000
            press Borrow
            press Close bank
            show money.Amount
            run 20
            show Calendar.imonth
            show money.Amount
            run 10
            show Calendar.imonth
            show money.Amount
            press NewsClose
            run 30
            show Calendar.imonth
            show money.Amount");
        // After 20 seconds the month is still 1 and the money still 130000 just after borrowing,
        // so nothing is charged before the month turns.
        Assert.Contains("money.Amount = 130000\n> run 20\n> show Calendar.imonth\nCalendar.imonth = 1\n> show money.Amount\nmoney.Amount = 130000", output.Replace("\r", ""));
        // The turn to month 2 takes the loan's 10000: 130000 becomes 120000.
        Assert.Contains("Calendar.imonth = 2\n> show money.Amount\nmoney.Amount = 120000", output.Replace("\r", ""));
        // Closing the newspaper and running 30 more seconds leaves month 2 and 120000, so the
        // charge was taken once.
        Assert.Equal("2", Play.Value(output, "Calendar.imonth"));
        Assert.Equal("120000", Play.Value(output, "money.Amount"));
    }

    [Fact]
    public void WeeksMonthsAndYearsAdvance()
    {
        string output = Play.Run(StartTests.Found + @"
            run 9
            show Calendar.iweek
            run 16
            show Calendar.imonth
            show Calendar.iweek
            show oscar.ptym
            press NewsClose
            " + Months(100) + @"
            show Calendar.year
            show Calendar.imonth
            show Game.DevSmallcost");
        Assert.Contains("Calendar.iweek = 4", output);
        // The 16 seconds after week 4 reach month 2, and the week starts again at 1.
        Assert.Contains("Calendar.imonth = 2", output);
        Assert.Contains("Calendar.iweek = 1", output);
        Assert.Contains("oscar.ptym = True", output);
        // A new year starts at month 1 and raises the development prices.
        Assert.Equal("2", Play.Value(output, "Calendar.year"));
        Assert.Equal("1", Play.Value(output, "Calendar.imonth"));
        Assert.Equal("10125", Play.Value(output, "Game.DevSmallcost"));
    }

    [Fact]
    public void PauseStopsTheClockAndUnpauseRestartsIt()
    {
        string output = Play.Run(StartTests.Found + @"
            press Pause
            run 20
            show Calendar.iweek
            press Play
            run 20
            show Calendar.iweek");
        // That message would mean Pause or Play found no button to press.
        Assert.DoesNotContain("no button of the scene", output);
        // With the clock paused, 20 seconds leave the week where the founding left it.
        Assert.Contains("Calendar.iweek = 3", output);
        // After Play, the same 20 seconds move the week on to 5.
        Assert.Equal("5", Play.Value(output, "Calendar.iweek"));
    }

    [Fact]
    public void TheCalendarViewShowsTheMonthAndBrowses()
    {
        // The 25 seconds reach month 2, whose newspaper must be closed before the calendar button
        // works.
        string output = Play.Run(StartTests.Found + @"
            run 25
            press NewsClose
            press Calendar button
            show Cmain
            show Calendar.cmonthtxt.text
            press Next month
            press Next month
            show Calendar.cmonthtxt.text
            press Previous month
            show Calendar.cmonthtxt.text
            press Colour button
            show Colour picker
            press Blue
            show Colour picker
            press Close calendar
            show Cmain");
        Assert.DoesNotContain("no button of the scene", output);
        Assert.DoesNotContain("not showing", output);
        Assert.Contains("Cmain (active)", output);
        Assert.Contains("Colour picker (active)", output);
        // Picking Blue closes the colour picker that the Colour button opened.
        Assert.StartsWith("(inactive)", Play.Value(output, "Colour picker"));
        // The view opens on the current month; two Nexts give April and one Previous gives March.
        Assert.Contains("Calendar.cmonthtxt.text = February", output);
        Assert.Contains("Calendar.cmonthtxt.text = April", output);
        Assert.Equal("March", Play.Value(output, "Calendar.cmonthtxt.text"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Cmain"));
    }
}
