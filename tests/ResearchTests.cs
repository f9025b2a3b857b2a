/*
 * Runs one scripted play session through the Play harness, then a second session that loads its
 * save, and checks the research system against the printed output. The first script founds a
 * studio, lets research points build up, tries and makes technology purchases, builds an engine
 * and saves into a temporary directory that both sessions share. Both sessions are Lazy, so every
 * test reads the same output, and each script runs at most once per test run. Values pulls out
 * every printed reading of one name, so tests can compare readings taken at different moments by
 * their index.
 */
using System;
using System.IO;
using Xunit;

public class ResearchTests
{
    // A month or less: each "run 50" ends paused at the next month's newspaper (or the trade show
    // or awards), which the player closes.
    static string Months(int times) => Play.Steps(times, 50);

    /// <summary>
    /// Created once when the class is initialised; the saving and the loading sessions both pass
    /// this same directory to Play.Run, which is how the save reaches the second session.
    /// </summary>
    static readonly string saves = Directory.CreateTempSubdirectory("studio").FullName;

    // One session for the whole job: the founder (research 18) earns a point a week; in year 1 the
    // studio buys "2D Graphics 3" once it has the points, in year 2 the input technologies come, in
    // year 5 it buys the single-version "Mono Sound", builds an engine from both and saves.
    static readonly Lazy<string> session = new Lazy<string>(() => Play.Run(StartTests.Found + @"
        show Game.ResearchPoint
        run 9
        show Game.ResearchPoint
        show Research.Tech[5].rname
        press Research button
        show Research panel
        show Research toolbar
        show Tech 0
        show Tech 5
        show Tech 15
        show money.Amount
        press Buy tech 0
        show Research.myT0
        show oscar.ptym
        press Close research
        show oscar.ptym
        run 8
        show Game.ResearchPoint
        " + Months(12) + @"
        press Research button
        show Tech 0 cost
        show Tech 0 points
        show Research.Tech[0].rcost
        show Research.Tech[0].rpoints
        show Research.b0.interactable
        show money.Amount
        show Game.ResearchPoint
        press Buy tech 0
        show money.Amount
        show Game.ResearchPoint
        show Research.myT0
        show Research panel
        " + Months(8) + @"
        run 30
        show Calendar.year
        show Research.Tech[5].rname
        show Research.Tech[1].rname
        " + Months(47) + @"
        show Calendar.year
        press Research button
        show Tech 8
        show Tech 21
        show Research.Tech[8].rcost
        show Research.Tech[8].rpoints
        show Research.Tech[21].rcost
        show Research.Tech[21].rpoints
        show Research.b8.interactable
        show Research.b21.interactable
        show money.Amount
        show Game.ResearchPoint
        press Buy tech 21
        show Research.myT21
        press Buy tech 8
        show money.Amount
        show Game.ResearchPoint
        show Research.myT8
        press Engines button
        show Engine form
        show Owned tech 0
        show Owned tech 8
        show Owned tech 15
        press New engine
        show Engine panel
        show Engine tech 0
        show Engine tech 15
        type EngineName Forge One
        pick EngineGenre 2
        press Add engine
        show Engine panel
        show Research.myTech
        show Research.myTech[0].ename
        show Research.myTech[0].zeGener
        show Research.myTech[0].ze0
        show Research.myTech[0].ze8
        press Close engines
        show Engine form
        show Research.MyTec
        press Research level
        show Research.MyTec
        press Close research
        show Research toolbar
        press Menu button
        press Options button
        press Save", saves));

    // The same studio, loaded in a new session.
    static readonly Lazy<string> loaded = new Lazy<string>(() =>
    {
        // Forces the first session to run, and so to save, before the load script starts; without
        // it the load could find no save in the directory.
        var _ = session.Value;
        return Play.Run(@"
            press Load
            show Game.ResearchPoint
            show Research.Tech[8].rname
            show Research.Tech[8].rcost
            show Research.myT8
            show Research.myTech[0].ename
            show Research.myTech[0].ze8", saves);
    });

    // Every value that "show X" printed, in order (Play.Value gives the last one).
    static string[] Values(string output, string what)
    {
        // Matching on what + " = " or what + " (" rather than on the bare prefix keeps readings
        // apart: "Tech 0" does not pick up "Tech 0 cost (active)...", and "Research.myTech" does
        // not pick up "Research.myTech[0].ename = ...".
        var lines = Array.FindAll(output.Split('\n'), l => l.StartsWith(what + " = ") || l.StartsWith(what + " ("));
        // For a field line only the text after " = " is kept; for a scene-object line the
        // parenthesised state stays, e.g. "Tech 0 cost (active) | text: 2.4K" gives "(active) |
        // text: 2.4K", the form the tests compare against.
        return Array.ConvertAll(lines, l => l.StartsWith(what + " = ") ? l.Substring(what.Length + 3).Trim() : l.Substring(what.Length).Trim());
    }

    [Fact]
    public void TheStudioEarnsItsStaffsResearchEachWeek()
    {
        var points = Values(session.Value, "Game.ResearchPoint");
        // The first three point readings are taken at founding, after run 9 and after a further
        // run 8.
        Assert.Equal(new[] { "0", "1", "2" }, points[..3]);
        // A press of a name the harness cannot find would leave this phrase in the output, and the
        // session must end with an exception count of zero.
        Assert.DoesNotContain("no button of the scene", session.Value);
        Assert.Contains("exceptions: 0", session.Value);
    }

    [Fact]
    public void ABuyWithTooFewPointsIsRefused()
    {
        string output = session.Value;
        Assert.Contains("Research panel (active)", output);
        Assert.Contains("Research toolbar (active)", output);
        // At founding, slot 0 offers version 2 of the graphics technology while the studio has no
        // points, so its buy button is disabled.
        Assert.Contains("Tech 0 (active) | text: 2D Graphics 2", output);
        Assert.Contains("Buy tech 0 is disabled", output);
        // The first myT0 reading comes right after the refused press and is still 0.
        Assert.Equal("0", Values(output, "Research.myT0")[0]);
        // The open panel holds the clock; Close research restarts it.
        Assert.Equal(new[] { "True", "False" }, Values(output, "oscar.ptym"));
    }

    [Fact]
    public void TwoTechnologiesAreBoughtAtTheirShownPrice()
    {
        string output = session.Value;
        // Money is read five times: at founding, before and after the year-one buy, and before and
        // after the year-five buy; points add three earlier readings, which shifts their indices
        // by two.
        var money = Array.ConvertAll(Values(output, "money.Amount"), long.Parse);
        var points = Array.ConvertAll(Values(output, "Game.ResearchPoint"), int.Parse);
        // 2D Graphics 3: shown 2.4K and 44 points (the next version's raised price is not charged).
        Assert.Equal("(active) | text: 2.4K", Play.Value(output, "Tech 0 cost"));
        Assert.Equal("(active) | text: 44.0", Play.Value(output, "Tech 0 points"));
        // The exact price, 2412, is what is charged, while the button shows it rounded as 2.4K.
        Assert.Equal(new[] { "2412" }, Values(output, "Research.Tech[0].rcost"));
        Assert.Equal("True", Values(output, "Research.b0.interactable")[0]);
        // money[1] and money[2], and points[3] and points[4], bracket the single year-one
        // purchase.
        Assert.Equal(money[1] - 2412, money[2]);
        Assert.Equal(points[3] - 44, points[4]);
        Assert.Equal("3", Values(output, "Research.myT0")[1]);
        // The second panel reading, taken after the buy, is inactive.
        Assert.StartsWith("(inactive)", Values(output, "Research panel")[1]);
        // Mono Sound: 3000 and 20 points.
        Assert.Equal("5", Play.Value(output, "Calendar.year"));
        Assert.StartsWith("(active) | text: Mono Sound", Play.Value(output, "Tech 8"));
        Assert.Equal("3000", Play.Value(output, "Research.Tech[8].rcost"));
        Assert.Equal("20", Play.Value(output, "Research.Tech[8].rpoints"));
        // money[3] to money[4] and points[5] to points[6] bracket both year-five presses, but the
        // press on tech 21 is refused, so the whole difference is the Mono Sound price.
        Assert.Equal(money[3] - 3000, money[4]);
        Assert.Equal(points[5] - 20, points[6]);
        Assert.Equal("1", Play.Value(output, "Research.myT8"));
    }

    [Fact]
    public void AButtonIsLiveOnlyWithBothTheMoneyAndThePoints()
    {
        string output = session.Value;
        var points = Array.ConvertAll(Values(output, "Game.ResearchPoint"), int.Parse);
        // Dialogue System 15: the points are there, the money is not.
        Assert.StartsWith("(active) | text: Dialogue System 15", Play.Value(output, "Tech 21"));
        // points[5] and money[3] are the readings taken with the panel open in year five, before
        // either buy.
        Assert.True(points[5] >= int.Parse(Play.Value(output, "Research.Tech[21].rpoints")));
        Assert.True(long.Parse(Values(output, "money.Amount")[3]) < long.Parse(Play.Value(output, "Research.Tech[21].rcost")));
        Assert.Equal("False", Play.Value(output, "Research.b21.interactable"));
        Assert.Equal("True", Play.Value(output, "Research.b8.interactable"));
        Assert.Contains("Buy tech 21 is disabled", output);
        Assert.Equal("0", Play.Value(output, "Research.myT21"));
    }

    [Fact]
    public void TechnologiesComeInTheirYears()
    {
        // Simple AI from year 1 to 6, Keyboard Input from year 2 to 9, 3D Graphics from year 15.
        string output = session.Value;
        // The first reading is taken in year 1, before any time passes, when slot 5 is still empty
        // and slot 15 already offers Simple AI.
        Assert.Equal("null", Values(output, "Research.Tech[5].rname")[0]);
        Assert.StartsWith("(inactive)", Values(output, "Tech 5")[0]);
        Assert.StartsWith("(active) | text: Simple AI", Values(output, "Tech 15")[0]);
        Assert.Equal("2", Values(output, "Calendar.year")[0]);
        // The second reading, taken in year 2, may be any one of the five input technologies.
        Assert.Contains(Values(output, "Research.Tech[5].rname")[1], new[] { "Keyboard Input", "Mouse Input", "Gamepad Input", "Touch Input", "Motion Input" });
        // Slot 1 is read only once, in year 2, and is still empty then.
        Assert.Equal("null", Play.Value(output, "Research.Tech[1].rname"));
    }

    [Fact]
    public void AnEngineIsBuiltFromTheBoughtTechnologies()
    {
        string output = session.Value;
        Assert.Contains("Engine form (active)", output);
        Assert.StartsWith("(active) | text: 2D Graphics 3", Play.Value(output, "Owned tech 0"));
        Assert.StartsWith("(active) | text: Mono Sound", Play.Value(output, "Owned tech 8"));
        // Simple AI was never bought, so its entry in the owned list stays hidden and it cannot be
        // chosen for the engine.
        Assert.StartsWith("(inactive)", Play.Value(output, "Owned tech 15"));
        Assert.Contains("Engine panel (active)", output);
        Assert.StartsWith("(active) | text: 2D Graphics 3", Play.Value(output, "Engine tech 0"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Engine tech 15"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Engine panel"));
        Assert.StartsWith("[1]", Play.Value(output, "Research.myTech"));
        Assert.Equal("Forge One", Play.Value(output, "Research.myTech[0].ename"));
        // Option 2 of the genre pick reads back as Rpg on the stored engine.
        Assert.Equal("Rpg", Play.Value(output, "Research.myTech[0].zeGener"));
        Assert.Equal("2D Graphics 3", Play.Value(output, "Research.myTech[0].ze0"));
        Assert.StartsWith("Mono Sound", Play.Value(output, "Research.myTech[0].ze8"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Engine form"));
        // MyTec is read before and after pressing Research level: first 0, then the computed
        // level.
        var level = Values(output, "Research.MyTec");
        Assert.Equal("0", level[0]);
        // Twenty or more technologies of their generation: the hardest phase, 8 to 10.
        Assert.InRange(int.Parse(level[1]), 8, 10);
        // The toolbar reading comes after Close research, which hides it.
        Assert.StartsWith("(inactive)", Play.Value(output, "Research toolbar"));
    }

    [Fact]
    public void TheResearchIsKeptThroughSaveAndLoad()
    {
        string output = loaded.Value;
        // Play.Value takes the last reading, so the loaded point total must equal the session's
        // final total, which was read after the year-five purchase and before the save.
        Assert.Equal(Play.Value(session.Value, "Game.ResearchPoint"), Play.Value(output, "Game.ResearchPoint"));
        Assert.Equal("Mono Sound", Play.Value(output, "Research.Tech[8].rname"));
        Assert.Equal("3000", Play.Value(output, "Research.Tech[8].rcost"));
        Assert.Equal("1", Play.Value(output, "Research.myT8"));
        Assert.Equal("Forge One", Play.Value(output, "Research.myTech[0].ename"));
        Assert.StartsWith("Mono Sound", Play.Value(output, "Research.myTech[0].ze8"));
        // The load script must also find every button it presses and end with no exceptions.
        Assert.DoesNotContain("no button of the scene", output);
        Assert.Contains("exceptions: 0", output);
    }
}
