using System.Linq;
using Xunit;

public class StaffTests
{
    // A month or less: each "run 50" ends paused at the next month's newspaper (or the trade show
    // or awards), which the player closes.
    static string Months(int times) => Play.Steps(times, 50);

    static string FoundIn(string city) => StartTests.Found.Replace("press Tokyo", "press " + city);

    // The text that "show OBJ" printed for a Text object.
    static string Text(string output, string obj) => System.Text.RegularExpressions.Regex.Match(Play.Value(output, obj), @"text: (.*?)( \||$)").Groups[1].Value;

    // The staffing check for a game's scale: a Medium game made by more than six gets the full
    // bonus, not the short-staffed penalty.
    [Fact]
    public void AFullTeamGetsTheScaleBonus()
    {
        string saves = System.IO.Directory.CreateTempSubdirectory("studio").FullName;
        System.IO.File.WriteAllText(System.IO.Path.Combine(saves, "msave.tgp"), "{\"Amount\": 60000000, \"Amount1\": 60000000}");
        string output = Play.Run(FoundIn("Berlin") + @"
            click money.mload
            " + string.Concat(Enumerable.Repeat("click Employee.Empgeneration\n", 4)) + string.Concat(Enumerable.Repeat("click Employee.EmpHire\n", 7)) + @"
            show Employee.myemp
            " + DesignTests.Form("3", scale: "Medium") + DesignTests.Story + @"
            show Employee.EChkScale", saves);
        Assert.StartsWith("[8]", Play.Value(output, "Employee.myemp"));
        Assert.Equal("5", Play.Value(output, "Employee.EChkScale"));
    }

    [Fact]
    public void HireACandidateAndPayTheSigningAmount()
    {
        // Berlin's first-tier candidates ask 30000 to 40000 to sign; the studio starts with 40000,
        // so after one hire the next can't be paid.
        string output = Play.Run(FoundIn("Berlin") + @"
            show money.Amount
            click Employee.Empgeneration
            show numberl
            click Employee.Nextemp
            show numberl
            click Employee.Prevemp
            show numberl
            show tname
            show tsignamnt
            click Employee.HireFireTrain hire
            show hiretext
            click Employee.EmpHire
            show Employee.myemp
            show Employee.myemp[1].ename
            show money.Amount
            click Employee.HireFireTrain hire
            show hiretext
            show hirebutn");
        var money = output.Split('\n').Where(l => l.StartsWith("money.Amount = ")).Select(l => long.Parse(l.Substring(15))).ToList();
        long signing = long.Parse(Text(output, "tsignamnt").Split('$').Last());
        Assert.Equal(40000, money[0]);
        Assert.InRange(signing, 30000, 39999);
        Assert.Matches(@"text: 2/\d", output);
        Assert.Matches(@"^1/\d$", Text(output, "numberl"));
        Assert.Contains("Are you sure you want to hire employee.", output);
        Assert.StartsWith("[2]", Play.Value(output, "Employee.myemp"));
        Assert.Equal(Play.Value(output, "Employee.myemp[1].ename"), Text(output, "tname"));
        Assert.Equal(40000 - signing, money[1]);
        Assert.Equal("You dont have enough money to pay signing amount", Text(output, "hiretext"));
        Assert.StartsWith("(inactive)", Play.Value(output, "hirebutn"));
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void TrainAndFireTheStaffMemberPicked()
    {
        string output = Play.Run(FoundIn("Mumbai") + @"
            click Employee.Empgeneration
            click Employee.EmpHire
            click Employee.EmpHire
            click Employee.ToCloseEmp
            click Employee.EmpShowing
            show 0002
            show 0003
            click Employee.onclkstats staff 2
            show tname
            show Employee.myemp[2].ename
            click Employee.HireFireTrain train
            show trainbutn
            show money.Amount
            click Employee.TrainEmp
            click Employee.EmpShowing
            click Employee.onclkstats staff 2
            click Employee.TrainEmp
            show Employee.myemp[2].TrainingLvl
            show Employee.myemp[0].TrainingLvl
            show money.Amount
            click Employee.EmpShowing
            click Employee.onclkstats staff 1
            click Employee.HireFireTrain fire
            show firetext
            " + Months(5) + @"
            click Employee.EmpShowing
            click Employee.onclkstats staff 1
            click Employee.HireFireTrain fire
            show firetext
            click Employee.EmpFire
            show Employee.myemp
            show Employee.myemp[0].ename
            show Employee.myemp[1].ename");
        var money = output.Split('\n').Where(l => l.StartsWith("money.Amount = ")).Select(l => long.Parse(l.Substring(15))).ToList();
        string picked = Play.Value(output, "Employee.myemp[2].ename");
        Assert.StartsWith("(active)", Play.Value(output, "0002"));
        Assert.StartsWith("(inactive)", Play.Value(output, "0003"));
        // The card and the training are the second staff member's, not the founder's.
        Assert.Equal(picked, Text(output, "tname"));
        Assert.StartsWith("(active)", Play.Value(output, "trainbutn"));
        Assert.Equal("2", Play.Value(output, "Employee.myemp[2].TrainingLvl"));
        Assert.Equal("0", Play.Value(output, "Employee.myemp[0].TrainingLvl"));
        Assert.Equal(money[0] - 6000, money[1]);
        Assert.Contains("You cant fire employee before he completes 3 months service.", output);
        Assert.Equal("Are you sure you want to fire employee", Text(output, "firetext"));
        // The first staff member goes; the founder and the trained one stay.
        Assert.StartsWith("[2]", Play.Value(output, "Employee.myemp"));
        Assert.Equal("Ada", Play.Value(output, "Employee.myemp[0].ename"));
        Assert.Equal(picked, Play.Value(output, "Employee.myemp[1].ename"));
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void TheFounderIsTrainedFromTheFounderCard()
    {
        string output = Play.Run(FoundIn("Mumbai") + @"
            click Employee.Empgeneration
            click Employee.EmpHire
            click Employee.ToCloseEmp
            click Employee.FounderInfo
            click Employee.onclkstats staff 1
            show tname
            click Employee.TrainEmp
            click Employee.FounderInfo
            click Employee.onclkstats staff 1
            click Employee.TrainEmp
            show Employee.myemp[0].TrainingLvl
            show Employee.myemp[1].TrainingLvl");
        Assert.Equal("Ada", Text(output, "tname"));
        Assert.Equal("2", Play.Value(output, "Employee.myemp[0].TrainingLvl"));
        Assert.Equal("0", Play.Value(output, "Employee.myemp[1].TrainingLvl"));
        Assert.Contains("exceptions: 0", output);
    }

    [Fact]
    public void CandidatesOfEveryRegionGetAGenderAndANameToMatch()
    {
        string session = FoundIn("Paris") + string.Concat(Enumerable.Repeat("\nclick Employee.Empgeneration", 10));
        for (int i = 0; i < 20; i++) session += "\nshow Employee.genemp[" + i + "].Gender\nshow Employee.genemp[" + i + "].ename";
        string output = Play.Run(session);
        var male = new[] { "Louis", "Hugo", "Jules" };
        var female = new[] { "Camille", "Chloe", "Lea" };
        var genders = Enumerable.Range(0, 20).Select(i => Play.Value(output, "Employee.genemp[" + i + "].Gender")).ToList();
        Assert.Contains("Male", genders);
        Assert.Contains("Female", genders);
        for (int i = 0; i < 20; i++)
        {
            string first = Play.Value(output, "Employee.genemp[" + i + "].ename").Split(' ')[0];
            Assert.Contains(first, genders[i] == "Male" ? male : female);
        }
    }

    [Fact]
    public void SalariesRiseAfterAYearOfService()
    {
        // The founder's leadership ends at 9 (20 trait points, one taken back from the highest), so
        // a staff member's salary rises by 25% after twelve months.
        string output = Play.Run(FoundIn("Mumbai") + @"
            click Employee.Empgeneration
            click Employee.EmpHire
            click Employee.ToCloseEmp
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
        string output = Play.Run(StartTests.Found + "\n" + Months(61 * 14 + 2) + @"
            show Calendar.year
            show mikepanel
            click Employee.proccedmike
            show Employee.startpanel
            run 30
            show mikepanel");
        Assert.InRange(int.Parse(Play.Value(output, "Calendar.year")), 61, 64);
        Assert.Contains("mikepanel (active)", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "mikepanel"));
        Assert.Contains("(active)", Play.Value(output, "Employee.startpanel"));
        Assert.Contains("exceptions: 0", output);
    }
}
