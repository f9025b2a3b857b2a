using System.Linq;
using Xunit;

public class StaffTests
{
    // A month or less: each "run 50" ends paused at the next month's newspaper (or the trade show
    // or awards), which the player closes.
    static string Months(int times) => Play.Steps(times, 50);

    static string FoundIn(string city) => StartTests.Found.Replace("press Tokyo", "press " + city);

    // The staff menu of the main menu, and one candidate hired from a fresh list (the card stays
    // open on the next candidate).
    const string Staff = "\npress Menu button\npress Staff button\n";
    const string HireOne = "press Staff button\npress Hire staff\npress hire\npress Hire yes\n";

    // The text that "show OBJ" printed for a Text object.
    static string Text(string output, string obj) => System.Text.RegularExpressions.Regex.Match(Play.Value(output, obj), @"text: (.*?)( \||$)").Groups[1].Value;

    // The staffing check for a game's scale: a Medium game made by more than six gets the full
    // bonus, not the short-staffed penalty.
    [Fact]
    public void AFullTeamGetsTheScaleBonus()
    {
        string saves = System.IO.Directory.CreateTempSubdirectory("studio").FullName;
        System.IO.File.WriteAllText(System.IO.Path.Combine(saves, "msave.tgp"), "{\"Amount\": 60000000, \"Amount1\": 60000000}");
        string output = Play.Run(FoundIn("Berlin") + Staff + @"
            press Options button
            click money.mload
            " + string.Concat(Enumerable.Repeat(HireOne, 7)) + @"
            press Close card
            press Close main menu
            show Employee.myemp
            " + DesignTests.Form("3", scale: "Medium") + DesignTests.Story + @"
            show Employee.EChkScale", saves);
        Assert.StartsWith("[8]", Play.Value(output, "Employee.myemp"));
        Assert.Equal("5", Play.Value(output, "Employee.EChkScale"));
        Assert.DoesNotContain("no button of the scene", output);
    }

    [Fact]
    public void HireACandidateAndPayTheSigningAmount()
    {
        // Berlin's first-tier candidates ask 30000 to 40000 to sign; the studio starts with 40000,
        // so after one hire the next can't be paid.
        string output = Play.Run(FoundIn("Berlin") + @"
            show money.Amount
            show Staff menu" + Staff + @"
            show Staff menu
            press Hire staff
            show Staff menu
            show noindicator
            press nxt
            show noindicator
            press Prev
            show noindicator
            show Staff name
            show EmpSignamount
            press hire
            show Hire question
            press Hire yes
            show Employee.myemp
            show Employee.myemp[1].ename
            show money.Amount
            press hire
            show Hire question
            show Hire yes
            press Hire no
            press Close card
            show Staff card");
        var money = output.Split('\n').Where(l => l.StartsWith("money.Amount = ")).Select(l => long.Parse(l.Substring(15))).ToList();
        long signing = long.Parse(Text(output, "EmpSignamount").Split('$').Last());
        Assert.Equal(40000, money[0]);
        Assert.InRange(signing, 30000, 39999);
        // The staff menu starts hidden; the main menu's staff button opens it, the hiring card hides it.
        Assert.Matches(@"Staff menu \(inactive\)\n> press Menu button", output);
        Assert.Matches(@"Staff menu \(active\)\n> press Hire staff", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "Staff menu"));
        Assert.Matches(@"text: 2/\d", output);
        Assert.Matches(@"^1/\d$", Text(output, "noindicator"));
        Assert.Contains("Are you sure you want to hire employee.", output);
        Assert.StartsWith("[2]", Play.Value(output, "Employee.myemp"));
        Assert.Equal(Play.Value(output, "Employee.myemp[1].ename"), Text(output, "Staff name"));
        Assert.Equal(40000 - signing, money[1]);
        Assert.Equal("You dont have enough money to pay signing amount", Text(output, "Hire question"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Hire yes"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Staff card"));
        Assert.DoesNotContain("no button of the scene", output);
        Assert.DoesNotContain("is not showing", output);
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void TrainAndFireTheStaffMemberPicked()
    {
        // The first staff member is hired in the studio's first month; four newspapers later he
        // has exactly 3 months' service, which is enough to be fired.
        string output = Play.Run(FoundIn("Mumbai") + Staff + @"
            press Hire staff
            press hire
            press Hire yes
            press hire
            press Hire yes
            press Close card
            press Staff button
            press My staff
            show 0002
            show 0003
            press staff 2
            show Staff list
            show Staff name
            show Employee.myemp[2].ename
            press train
            show Train yes
            show money.Amount
            press Train yes
            press Staff button
            press My staff
            press staff 2
            press train
            press Train yes
            show Employee.myemp[2].TrainingLvl
            show Employee.myemp[0].TrainingLvl
            show money.Amount
            press Staff button
            press My staff
            press staff 1
            press fire
            show Fire question
            show Fire yes
            press Fire no
            press Close card
            " + Months(4) + @"
            show Employee.myemp[1].monthservie
            press Staff button
            press My staff
            press staff 1
            press fire
            show Fire question
            show Fire yes
            press Fire yes
            show Employee.myemp
            show Employee.myemp[0].ename
            show Employee.myemp[1].ename");
        var money = output.Split('\n').Where(l => l.StartsWith("money.Amount = ")).Select(l => long.Parse(l.Substring(15))).ToList();
        string picked = Play.Value(output, "Employee.myemp[2].ename");
        Assert.StartsWith("(active)", Play.Value(output, "0002"));
        Assert.StartsWith("(inactive)", Play.Value(output, "0003"));
        Assert.Contains("Staff list (inactive)", output);
        // The card and the training are the second staff member's, not the founder's.
        Assert.Equal(picked, Text(output, "Staff name"));
        Assert.Contains("Train yes (active)", output);
        Assert.Equal("2", Play.Value(output, "Employee.myemp[2].TrainingLvl"));
        Assert.Equal("0", Play.Value(output, "Employee.myemp[0].TrainingLvl"));
        Assert.Equal(money[0] - 6000, money[1]);
        Assert.Contains("You cant fire employee before he completes 3 months service.", output);
        Assert.Contains("Fire yes (inactive)", output);
        // At exactly three months the fire button shows.
        Assert.Equal("3", Play.Value(output, "Employee.myemp[1].monthservie"));
        Assert.Equal("Are you sure you want to fire employee", Text(output, "Fire question"));
        Assert.StartsWith("(active)", Play.Value(output, "Fire yes"));
        // The first staff member goes; the founder and the trained one stay.
        Assert.StartsWith("[2]", Play.Value(output, "Employee.myemp"));
        Assert.Equal("Ada", Play.Value(output, "Employee.myemp[0].ename"));
        Assert.Equal(picked, Play.Value(output, "Employee.myemp[1].ename"));
        Assert.DoesNotContain("no button of the scene", output);
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void TheFounderIsTrainedFromTheFounderCardAndCanRetire()
    {
        string output = Play.Run(FoundIn("Mumbai") + @"
            show Staff message" + Staff + @"
            press My staff
            show Staff message
            press Close staff message
            " + HireOne + @"
            press Close card
            press Staff button
            press Founder
            press staff 1
            show Staff name
            press train
            press Train yes
            press Staff button
            press Founder
            press staff 1
            press train
            press Train yes
            show Employee.myemp[0].TrainingLvl
            show Employee.myemp[1].TrainingLvl
            press Staff button
            press Retire
            show Staff menu
            show Retirement
            press Proceed
            show Retirement
            show Start panel");
        // With no staff but the founder, the staff list gives a message instead.
        Assert.Matches(@"Staff message \(inactive\)[^\n]*\n> press Menu button", output);
        Assert.Contains("Staff message (active) | text: There are no employees in this office.", output);
        Assert.Equal("Ada", Text(output, "Staff name"));
        Assert.Equal("2", Play.Value(output, "Employee.myemp[0].TrainingLvl"));
        Assert.Equal("0", Play.Value(output, "Employee.myemp[1].TrainingLvl"));
        // Retiring from the staff menu shows the retirement panel; going on shows the start panel.
        Assert.StartsWith("(inactive)", Play.Value(output, "Staff menu"));
        Assert.Contains("Retirement (active)", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "Retirement"));
        Assert.StartsWith("(active)", Play.Value(output, "Start panel"));
        Assert.DoesNotContain("no button of the scene", output);
        Assert.DoesNotContain("is not showing", output);
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void CandidatesOfEveryRegionGetAGenderAndANameToMatch()
    {
        // Each press of Hire staff gives a fresh list of two to four candidates.
        string round = "press Staff button\npress Hire staff\nshow Employee.genemp\n";
        for (int i = 0; i < 2; i++) round += "show Employee.genemp[" + i + "].Gender\nshow Employee.genemp[" + i + "].ename\n";
        string output = Play.Run(FoundIn("Paris") + Staff + string.Concat(Enumerable.Repeat(round, 10)));
        var male = new[] { "Louis", "Hugo", "Jules" };
        var female = new[] { "Camille", "Chloe", "Lea" };
        var lines = output.Split('\n');
        var genders = lines.Where(l => l.StartsWith("Employee.genemp[") && l.Contains("].Gender = ")).Select(l => l.Split(" = ")[1].Trim()).ToList();
        var names = lines.Where(l => l.StartsWith("Employee.genemp[") && l.Contains("].ename = ")).Select(l => l.Split(" = ")[1].Trim()).ToList();
        var counts = lines.Where(l => l.StartsWith("Employee.genemp = ")).Select(l => int.Parse(l.Substring(19).Split(']')[0])).ToList();
        Assert.Equal(10, counts.Count);
        Assert.All(counts, c => Assert.InRange(c, 2, 4));
        Assert.Equal(20, genders.Count);
        Assert.Contains("Male", genders);
        Assert.Contains("Female", genders);
        for (int i = 0; i < 20; i++)
            Assert.Contains(names[i].Split(' ')[0], genders[i] == "Male" ? male : female);
    }

    [Fact]
    public void SalariesRiseAfterAYearOfService()
    {
        // The founder's leadership ends at 9 (20 trait points, one taken back from the highest), so
        // a staff member's salary rises by 25% after twelve months.
        string output = Play.Run(FoundIn("Mumbai") + Staff + HireOne + @"
            press Close card
            show Employee.myemp[1].Salary
            run 11
            show money.staffsalary
            " + Months(18) + @"
            show Employee.myemp[1].monthservie
            show Employee.myemp[1].Salary
            show Employee.tLeadership");
        var salaries = output.Split('\n').Where(l => l.StartsWith("Employee.myemp[1].Salary = ")).Select(l => int.Parse(l.Substring(27))).ToList();
        Assert.Equal(salaries[0].ToString(), Play.Value(output, "money.staffsalary"));
        Assert.InRange(int.Parse(Play.Value(output, "Employee.myemp[1].monthservie")), 12, 23);
        Assert.Equal("9", Play.Value(output, "Employee.tLeadership"));
        Assert.Equal((int)(salaries[0] * 1.25f), salaries[1]);
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void TheFounderRetiresAfterSixtyYearsOnce()
    {
        // The retirement panel starts hidden and stays so until the founder's sixtieth year.
        string output = Play.Run(StartTests.Found + "\nrun 10\nshow Retirement\n" + Months(61 * 14 + 2) + @"
            show Calendar.year
            show Retirement
            press Proceed
            show Employee.startpanel
            run 30
            show Retirement");
        Assert.Matches(@"Retirement \(inactive\)\n> run 50", output);
        Assert.InRange(int.Parse(Play.Value(output, "Calendar.year")), 61, 64);
        Assert.Contains("Retirement (active)", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "Retirement"));
        Assert.Contains("(active)", Play.Value(output, "Employee.startpanel"));
        Assert.Contains("exceptions: 0", output);
    }
}
