using System.IO;
using Xunit;

public class FoundingTests
{
    [Fact]
    public void FoundingNamesTheStudioHiresTheFounderAndOpensTheFirstOfficeInTheChosenCity()
    {
        string output = Play.Run(StartTests.Found + @"
            show Start panel
            show StartWorldMap
            show Game.UserName
            show Employee.myemp
            show Employee.myemp[0].ename
            show Employee.myemp[0].Founder
            show Employee.myemp[0].EmpFace
            show Employee.tTechnicalSkill
            show Employee.myemp[0].egfx
            show Employee.myemp[0].EmployeeType
            show Game.Officez[0].Location
            show Game.Officez[0].officeregion
            show Game.regions[3]
            show office 1
            show oscar.ptym");
        Assert.StartsWith("(inactive)", Play.Value(output, "Start panel"));
        Assert.StartsWith("(inactive)", Play.Value(output, "StartWorldMap"));
        Assert.Equal("Pixel Forge", Play.Value(output, "Game.UserName"));
        Assert.StartsWith("[1]", Play.Value(output, "Employee.myemp"));
        Assert.Equal("Ada", Play.Value(output, "Employee.myemp[0].ename"));
        Assert.Equal("True", Play.Value(output, "Employee.myemp[0].Founder"));
        Assert.Equal("Face2", Play.Value(output, "Employee.myemp[0].EmpFace"));
        // The sliders alone set the traits (their own event runs Employee.chk), so the founder
        // has the skills they give: technical skill 9 makes 2 to 3 times 9 graphics points.
        Assert.Equal("9", Play.Value(output, "Employee.tTechnicalSkill"));
        Assert.InRange(Play.Number(output, "Employee.myemp[0].egfx"), 18, 27);
        // The founder has one of the four occupations (1 Programmer to 4 Musician).
        Assert.InRange(Play.Number(output, "Employee.myemp[0].EmployeeType"), 1, 4);
        Assert.Equal("Tokyo", Play.Value(output, "Game.Officez[0].Location"));
        Assert.Equal("Japan", Play.Value(output, "Game.Officez[0].officeregion"));
        // Tokyo is taken off the map of cities for new offices.
        Assert.Equal("Tokyo (inactive)", Play.Value(output, "Game.regions[3]"));
        Assert.StartsWith("(active)", Play.Value(output, "office 1"));
        Assert.Equal("False", Play.Value(output, "oscar.ptym"));
    }

    [Fact]
    public void TheThreeTraitsShareTwentyPoints()
    {
        string output = Play.Run(@"
            slide Leadership 10
            show Employee.traitpt.text
            slide TechnicalSkill 10
            show Employee.traitpt.text
            slide Creative 1
            show Employee.traitpt.text
            show Leadership
            show TechnicalSkill
            show Creative
            slide Creative 10
            show Employee.traitpt.text");
        Assert.Contains("Employee.traitpt.text = 10", output);
        Assert.Contains("Employee.traitpt.text = 0", output);
        // Going past 20 takes a point back from the highest sliders (both, when they tie).
        Assert.Contains("Employee.traitpt.text = 1\n", output);
        Assert.Contains("value: 9", Play.Value(output, "Leadership"));
        Assert.Contains("value: 9", Play.Value(output, "TechnicalSkill"));
        Assert.Contains("value: 1", Play.Value(output, "Creative"));
        // Each lowering moves a slider, whose own event runs the check again, until 20 or less.
        Assert.True(int.Parse(Play.Value(output, "Employee.traitpt.text")) >= 0);
    }

    [Fact]
    public void EmptyNamesBecomePlayerCompanyAndPlayer()
    {
        string output = Play.Run(@"
            press Found studio
            press Paris
            show Game.UserName
            show Employee.myemp[0].ename");
        Assert.Equal("PlayerCompany", Play.Value(output, "Game.UserName"));
        Assert.Equal("Player", Play.Value(output, "Employee.myemp[0].ename"));
    }
}
