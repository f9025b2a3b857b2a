using Xunit;

public class StartTests
{
    [Fact]
    public void TheSceneLoadsAndWaitsPausedAtTheStartPanel()
    {
        string output = Play.Run("show oscar.ptym\nrun 20\nshow Calendar.iweek");
        Assert.Equal("True", Play.Value(output, "oscar.ptym"));
        Assert.Equal("3", Play.Value(output, "Calendar.iweek"));
    }
}
