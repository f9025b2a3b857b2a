using Xunit;

public class ClockTests
{
    // Each new month brings the newspaper, and the year the trade show and the awards; each holds
    // the clock until the player closes it (a press does nothing while its button isn't shown).
    static string Months(int times) => Play.Steps(times, 5);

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
        Assert.Contains("Calendar.imonth = 2", output);
        Assert.Contains("Calendar.iweek = 1", output);
        Assert.Contains("oscar.ptym = True", output);
        // A new year starts at month 1 and raises the development prices.
        Assert.Equal("2", Play.Value(output, "Calendar.year"));
        Assert.Equal("1", Play.Value(output, "Calendar.imonth"));
        Assert.Equal("10125", Play.Value(output, "Game.DevSmallcost"));
    }

    [Fact]
    public void TheMonthlyCostsAreChargedOnceAMonth()
    {
        // A bank loan of 90000 costs 10000 a month.
        string output = Play.Run(StartTests.Found + @"
            click sbi.howmuch
            slide honey 90000
            click sbi.addmoney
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
        Assert.Contains("money.Amount = 130000\n> run 20\n> show Calendar.imonth\nCalendar.imonth = 1\n> show money.Amount\nmoney.Amount = 130000", output.Replace("\r", ""));
        Assert.Contains("Calendar.imonth = 2\n> show money.Amount\nmoney.Amount = 120000", output.Replace("\r", ""));
        Assert.Equal("2", Play.Value(output, "Calendar.imonth"));
        Assert.Equal("120000", Play.Value(output, "money.Amount"));
    }

    [Fact]
    public void PauseStopsTheClockAndUnpauseRestartsIt()
    {
        string output = Play.Run(StartTests.Found + @"
            click Game.PauseIt
            run 20
            show Calendar.iweek
            click Game.UnPauseIt
            run 20
            show Calendar.iweek");
        Assert.Contains("Calendar.iweek = 3", output);
        Assert.Equal("5", Play.Value(output, "Calendar.iweek"));
    }

    [Fact]
    public void TheCalendarViewShowsTheMonthAndBrowses()
    {
        string output = Play.Run(StartTests.Found + @"
            run 25
            press NewsClose
            click Calendar.Calendaropen
            show Cmain
            show Calendar.cmonthtxt.text
            click Calendar.mplus
            click Calendar.mplus
            show Calendar.cmonthtxt.text
            click Calendar.mminus
            show Calendar.cmonthtxt.text
            click Calendar.ONclkit
            show Cmain");
        Assert.Contains("Cmain (active)", output);
        Assert.Contains("Calendar.cmonthtxt.text = February", output);
        Assert.Contains("Calendar.cmonthtxt.text = April", output);
        Assert.Equal("March", Play.Value(output, "Calendar.cmonthtxt.text"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Cmain"));
    }
}
