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
            click Employee.chk
            show Employee.traitpt.text
            slide TechnicalSkill 10
            click Employee.chk
            show Employee.traitpt.text
            slide Creative 1
            click Employee.chk
            show Employee.traitpt.text
            show Leadership
            show TechnicalSkill
            show Creative");
        Assert.Contains("Employee.traitpt.text = 10", output);
        Assert.Contains("Employee.traitpt.text = 0", output);
        // Going past 20 takes a point back from the highest sliders (both, when they tie).
        Assert.Equal("1", Play.Value(output, "Employee.traitpt.text"));
        Assert.Contains("value: 9", Play.Value(output, "Leadership"));
        Assert.Contains("value: 9", Play.Value(output, "TechnicalSkill"));
        Assert.Contains("value: 1", Play.Value(output, "Creative"));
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
