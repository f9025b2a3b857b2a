using System.Linq;
using Xunit;

// Sessions for the release, sales and follow-up jobs: found the studio, design and develop a game
// to its end, release it. The clock is run in short steps, each followed by what a player clicks
// when a month's newspaper or a show pauses the game (these buttons do nothing otherwise).
public static class Studio
{
    public const string Found = DesignTests.Found;

    // About n seconds of play.
    public static string Run(int seconds) => "\n" + Play.Steps(seconds / 2, 2);

    public static string Design(string name, string genre, string scale) => DesignTests.Form("3", name, genre, scale) + DesignTests.Story;

    // The phases' sliders, each set once its panel is open (waits in seconds of development: a
    // Small game's phases open at 28, 58, 92 and 128 s, a Large game's at 42, 212, 346 and 522 s),
    // then the testers' feedback and bug fixing, until FinishB shows.
    public static string Develop(bool large = false)
    {
        int[] w = large ? new[] { 50, 170, 140, 180, 230, 120 } : new[] { 30, 36, 35, 40, 25, 60 };
        return Run(w[0]) + @"
            slide StorySlider 7
            slide GameplaySlider 8
            run 0.2
            press PreProd done
            " + Run(w[1]) + @"
            slide ContentSlider 6
            slide LevelSlider 6
            slide WorldSlider 6
            run 0.2
            press Production 1 done
            " + Run(w[2]) + @"
            slide GraphicsSlider 6
            slide SoundSlider 6
            run 0.2
            press Production 2 done
            " + Run(w[3]) + @"
            slide AISlider 6
            slide UISlider 6
            run 0.2
            press Production 3 done
            " + Run(w[4]) + @"
            press Close feedback
            " + Run(w[5]);
    }

    // Advertising style, Finish, then the release week picked on the calendar (week buttons "1".."59").
    public static string Release(int week, string style = "None") => @"
        press " + style + @"
        press FinishB
        press Games button
        press Release
        press Pick 1
        press " + week + "\n";

    // An Adventure game (Small: development ends in week 26), released in week 33.
    public static readonly string Released = Found + Design("Star Quest", "Adventure", "Small") + Develop() + Release(33);
}

// Job: release and sell (release week, advertising, weekly sales, hype, fans, close-out, top tens, history).
public class ReleaseTests
{
    // On the console (a small share), so that its sales fall to the close-out within the session.
    [Fact]
    public void AReleasedGameSellsWeeklyThenClosesOutIntoFansTopTenAndHistory()
    {
        string output = Play.Run(Studio.Released.Replace("press Msoft PC", "press Msoft console") + @"
            show GameDevText
            press Calendar button
            show 33
            show 34
            show 33/Button.interactable
            press Close calendar
            show Game.objecttogosales
            " + Studio.Run(120) + @"
            show Game.objectsales
            show Game.objectsales[0].unitsold
            show Game.objectsales[0].income
            show Game.objectsales[0].Totalunitsell
            show Sellinfo
            press Close sales
            show Sellinfo
            " + Studio.Run(16) + @"
            show Game.objectsales[0].saleweektotal
            show Game.objectsales[0].hype
            show Game.objectsales[0]._ghype
            show Game.objectsales[0].saleshype
            " + Studio.Run(184) + @"
            show Game.objectsales
            show Game.objectsq[0].gamename
            show GameDevText
            show fanatic.fadv
            show Game.Myrevew10
            press Menu button
            press My company button
            press Top ten button
            press My reviews
            show Top 10 name
            press All reviews
            show Game.Gamerevew10[9].name
            show Top 1 name
            show Top 10 name
            press My revenue
            show Top 10 name
            press All revenue
            show Game.Gamerevenue10[9].name
            show Top 1 name
            press My company button
            press Fans button
            show Fans panel
            show fanatic.ft
            show Adventure fans/Image.fillAmount
            show Rpg fans/pchartfan.transform.eulerAngles.z
            show Everyone fans/Image.fillAmount
            show Teen fans/Image.fillAmount
            show Adult fans/pchartfan.transform.eulerAngles.z
            press Games button
            press Sequel
            press Close titles
            press Games button
            press Released games
            press Pick 1
            show Pcontent
            show Game.Officez[0].IsSequel
            show Game.objectsq
            show mpname
            show unitsold
            press Page 2
            show Details page 2
            press Make sequel
            show Pcontent
            show Game.Officez[0].IsSequel
            show Game.objectbin[0].gamename");
        Assert.Contains("Announced Star Quest To Be Realeased", output.Split('\n').First(l => l.StartsWith("GameDevText (")));
        // The calendar shows the week the release marked, and only that, inert while it is open.
        Assert.Equal("(active) | text: Pixel Forge", Play.Value(output, "33"));
        Assert.StartsWith("(inactive)", Play.Value(output, "34"));
        Assert.Equal("False", Play.Value(output, "33/Button.interactable"));
        Assert.Contains("Game.objectsales = [1]", output);
        Assert.True(Play.Number(output, "Game.objectsales[0].unitsold") > 0);
        Assert.True(Play.Number(output, "Game.objectsales[0].income") > 0);
        // The title's own sales count each week's units once.
        Assert.Equal(Play.Value(output, "Game.objectsales[0].unitsold"), Play.Value(output, "Game.objectsales[0].Totalunitsell"));
        // In weeks 6 to 9 the review's hype weight counts at 0.8 to 1 of itself.
        Assert.InRange(Play.Number(output, "Game.objectsales[0].saleweektotal"), 6, 9);
        double hype = Play.Number(output, "Game.objectsales[0].hype"), weight = Play.Number(output, "Game.objectsales[0]._ghype");
        Assert.InRange(Play.Number(output, "Game.objectsales[0].saleshype"), (int)(hype + (int)(weight * 0.8)) / 2, (int)(hype + weight) / 2);
        Assert.Contains("Sellinfo (active)", output);
        Assert.StartsWith("(inactive)", output.Split('\n').Where(l => l.StartsWith("Sellinfo (")).ElementAt(1).Substring(9));
        // Closed out: off the sales list, its fans credited to its genre, in the studio's top ten and history.
        Assert.Equal("[0]", Play.Value(output, "Game.objectsales"));
        Assert.Contains("Star Quest Sold", Play.Value(output, "GameDevText"));
        Assert.True(Play.Number(output, "fanatic.fadv") > 0);
        Assert.StartsWith("[1]", Play.Value(output, "Game.Myrevew10"));
        // The top tens: the studio's own (one title, in the last row) and all studios' (full lists,
        // the best in the first row), each filled by its button.
        string[] top1 = output.Split('\n').Where(l => l.StartsWith("Top 1 name (")).ToArray();
        string[] top10 = output.Split('\n').Where(l => l.StartsWith("Top 10 name (")).ToArray();
        Assert.Contains("text: Star Quest", top10[0]);
        Assert.EndsWith("text: " + Play.Value(output, "Game.Gamerevew10[9].name"), top1[0]);
        Assert.DoesNotContain("Star Quest", top10[1]);
        Assert.Contains("text: Star Quest", top10[2]);
        Assert.EndsWith("text: " + Play.Value(output, "Game.Gamerevenue10[9].name"), top1[1]);
        // The fans panel fills each genre's bar with its share of all fans, and turns each pie
        // segment by the shares before it.
        Assert.StartsWith("(active)", Play.Value(output, "Fans panel"));
        double adventure = Play.Number(output, "Adventure fans/Image.fillAmount");
        Assert.Equal(Play.Number(output, "fanatic.fadv") / Play.Number(output, "fanatic.ft"), adventure, 4);
        Assert.Equal(-360 * adventure, Play.Number(output, "Rpg fans/pchartfan.transform.eulerAngles.z"), 2);
        double teen = Play.Number(output, "Teen fans/Image.fillAmount");
        Assert.True(teen > 0);
        Assert.Equal(-360 * (Play.Number(output, "Everyone fans/Image.fillAmount") + teen), Play.Number(output, "Adult fans/pchartfan.transform.eulerAngles.z"), 2);
        // A sequel list closed without a pick starts no sequel at the next list's pick.
        Assert.StartsWith("(inactive)", output.Split('\n').First(l => l.StartsWith("Pcontent (")).Substring(9));
        Assert.Contains("Game.Officez[0].IsSequel = False", output);
        Assert.StartsWith("[1]", Play.Value(output, "Game.objectsq"));
        Assert.Contains("Name:~ Star Quest", Play.Value(output, "mpname"));
        Assert.Contains("Unit Sold:~", Play.Value(output, "unitsold"));
        Assert.StartsWith("(active)", Play.Value(output, "Details page 2"));
        // Its details offer a sequel, which opens the design form for it.
        Assert.StartsWith("(active)", Play.Value(output, "Pcontent"));
        Assert.Equal("True", Play.Value(output, "Game.Officez[0].IsSequel"));
        Assert.Equal("Star Quest", Play.Value(output, "Game.objectbin[0].gamename"));
        Assert.DoesNotContain("no button of the scene", output);
    }

    [Fact]
    public void ChangingTheReleaseDateFreesTheOldWeekAndTakesTheNewOne()
    {
        string output = Play.Run(Studio.Released + Studio.Run(24) + @"
            press Games button
            press Change date
            press Pick 1
            show 26
            press 40
            show 33
            show 40
            show Game.objecttogosales
            show Game.objecttogosales[0].releaseweek
            show GameDevText
            press Games button
            press Unreleased
            show GameDevText");
        Assert.Contains("text: Button", Play.Value(output, "33"));
        // The release in week 26 hid the weeks 26 to 30; the calendar shows them again the next
        // time it opens (Calendar.mybutton), before it hides the five from the current week.
        Assert.StartsWith("(active)", Play.Value(output, "26"));
        Assert.Contains("text: Pixel Forge", Play.Value(output, "40"));
        Assert.StartsWith("[1]", Play.Value(output, "Game.objecttogosales"));
        Assert.Equal("40", Play.Value(output, "Game.objecttogosales[0].releaseweek"));
        Assert.Contains("Announced Star Quest", output.Split('\n').First(l => l.StartsWith("GameDevText (")));
        // Scheduled, it is no longer an unreleased game.
        Assert.Contains("No game is available.", Play.Value(output, "GameDevText"));
        Assert.DoesNotContain("no button of the scene", output);
    }

    // The game selection's other panels: the fans' request (a suggested genre) and the add-ons,
    // each with its close.
    [Fact]
    public void WithNoFinishedGameTheReleaseListSaysSoAndCloses()
    {
        string output = Play.Run(Studio.Found + @"
            press Games button
            press Release
            show SequelShow
            show GameDevText
            show Game.objecttogosales
            press Games button
            press Fan request
            show Game selection
            show Fan request panel
            show Suggested genre
            press Close request
            show Fan request panel
            press Games button
            press Add-ons
            show Peripheral
            press Close peripheral
            show Peripheral");
        Assert.StartsWith("(inactive)", Play.Value(output, "SequelShow"));
        Assert.Contains("No game available to delay the release.", Play.Value(output, "GameDevText"));
        Assert.Equal("[0]", Play.Value(output, "Game.objecttogosales"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Game selection"));
        Assert.Contains("Fan request panel (active)", output);
        Assert.Matches("text: (Action|Adventure|Rpg|Simulation|Strategy|Casual|Sports)$", Play.Value(output, "Suggested genre"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Fan request panel"));
        Assert.Contains("Peripheral (active)", output);
        Assert.StartsWith("(inactive)", Play.Value(output, "Peripheral"));
        Assert.DoesNotContain("no button of the scene", output);
    }

    // The advertising button only picks the style; at Finish the last style picked moves
    // the game's hype once, by the review worked out then (no advertising leaves it). The finished
    // game carries the studio reputation it was made under.
    [Fact]
    public void TheAdvertisingStyleSetsTheReleasedGamesHype()
    {
        string Finish(string presses) => Play.Run(Studio.Found + Studio.Design("Star Quest", "Adventure", "Small") + Studio.Develop() + presses + @"
            press FinishB
            show Review.revew
            show Game.objectPlot[0].hype");
        // The hype tables of Game.Advertise for open and secretive advertising.
        int Open(int r) => r < 30 ? 0 : r < 40 ? -40 : r < 50 ? -30 : r < 60 ? -10 : r < 70 ? 10 : r < 80 ? 20 : r < 90 ? 25 : 30;
        int Secretive(int r) => r < 30 ? 0 : r < 40 ? -25 : r < 50 ? -20 : r < 60 ? -10 : r < 70 ? 20 : r < 80 ? 30 : r < 90 ? 40 : 50;
        string none = Finish("press None"), open = Finish("press Open"), secretive = Finish("press Open\npress Open\npress Secretive");
        Assert.Equal(0, Play.Number(none, "Game.objectPlot[0].hype"));
        Assert.Equal(Open((int)Play.Number(open, "Review.revew")), Play.Number(open, "Game.objectPlot[0].hype"));
        Assert.Equal(Secretive((int)Play.Number(secretive, "Review.revew")), Play.Number(secretive, "Game.objectPlot[0].hype"));
        Assert.NotEqual(0, Play.Number(secretive, "Game.objectPlot[0].hype"));
    }

    // A finished game carries the studio reputation it was made under, and the Unreleased list
    // shows its details.
    [Fact]
    public void AFinishedGameCarriesTheStudioReputation()
    {
        string output = Play.Run(Studio.Found + @"
            show Game.gcrep
            " + Studio.Design("Star Quest", "Adventure", "Small") + Studio.Develop() + @"
            show CReputation.Reputation
            press FinishB
            show Game.objectPlot[0].crep
            show Game.objectPlot[0].gsdepth
            show Game.objectPlot[0].ggdepth
            press Games button
            press Unreleased
            press Pick 1
            show mpname
            show zgdsplatform
            show SequelShow");
        Assert.Equal("0", Play.Value(output.Substring(0, output.IndexOf("> press New game")), "Game.gcrep"));
        Assert.Equal(Play.Value(output, "CReputation.Reputation"), Play.Value(output, "Game.objectPlot[0].crep"));
        // The story's and the game's depth, as picked on the form.
        Assert.Equal("Deep", Play.Value(output, "Game.objectPlot[0].gsdepth"));
        Assert.Equal("Hardcore", Play.Value(output, "Game.objectPlot[0].ggdepth"));
        // Its details, with nothing released yet, are read from the unreleased list.
        Assert.EndsWith("text: Name:~ Star Quest", Play.Value(output, "mpname"));
        Assert.EndsWith("text: PLatform:~ PC", Play.Value(output, "zgdsplatform"));
        Assert.StartsWith("(inactive)", Play.Value(output, "SequelShow"));
        Assert.Contains("exceptions: 0", output);
    }

    // Two games finished (week 52; the first on PC and Msoft's console, advertised secretively)
    // and released in weeks 57 and 58 (the calendar hides the five weeks from the current one):
    // each week every title on sale sells one week's units (sales2 sells every title, so the
    // calendar calls it once a week, not once per title). Watched each second, a week's step in
    // saleweektotal adds that week's units.
    [Fact]
    public void WithTwoGamesOnSaleEachSellsOneWeekPerWeek()
    {
        const string Watch = @"
            run 1
            press NewsClose
            press ExitBooth
            show Game.objectsales[0].saleweektotal
            show Game.objectsales[0].unitsold
            show Game.objectsales[0].weekunit
            show Game.objectsales[1].saleweektotal
            show Game.objectsales[1].unitsold
            show Game.objectsales[1].weekunit";
        string output = Play.Run(Studio.Found + Studio.Design("Star Quest", "Adventure", "Small").Replace("press Msoft PC", "press Msoft PC\npress Msoft slot 2\npress Msoft console") + Studio.Develop() + @"
            press Secretive
            press FinishB
            show Game.Officez[0].ographics
            " + Studio.Design("Moon Quest", "Adventure", "Small").Replace("press New game", "press New game\nshow Next/Button.interactable") + Studio.Develop() + Studio.Release(57) + @"
            press Games button
            press Release
            press Pick 1
            press 58
            " + Studio.Run(100) + @"
            show Game.objectsales
            show Game.objectsales[0].hype
            show Game.objectsales[1].hype
            show Game.objectsales[1].ConsoleName2
            press Games button
            press Released games
            show Pick 2
            press Pick 2
            show mpname
            press Close details
            show Game details
            " + string.Concat(Enumerable.Repeat(Watch, 20)));
        Assert.StartsWith("[2]", Play.Value(output, "Game.objectsales"));
        // The list of two released titles shows its second button again, which the one-title list
        // before it hid.
        Assert.StartsWith("(active) | text: Moon Quest", Play.Value(output, "Pick 2"));
        Assert.Contains("Name:~ Moon Quest", Play.Value(output, "mpname"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Game details"));
        // The office starts the second game with none of the first one's points, on a fresh form
        // (Next disabled), with no hype and no second platform of the first one.
        Assert.Equal("0", Play.Value(output, "Game.Officez[0].ographics"));
        Assert.Equal("False", Play.Value(output, "Next/Button.interactable"));
        Assert.NotEqual(0, Play.Number(output, "Game.objectsales[0].hype"));
        Assert.Equal("0", Play.Value(output, "Game.objectsales[1].hype"));
        Assert.Equal("null", Play.Value(output, "Game.objectsales[1].ConsoleName2"));
        long[] Seen(int i, string member) => System.Text.RegularExpressions.Regex.Matches(output, @"Game\.objectsales\[" + i + @"\]\." + member + @" = (\d+)")
            .Select(m => long.Parse(m.Groups[1].Value)).ToArray();
        int weeks = 0;
        for (int i = 0; i < 2; i++)
        {
            long[] week = Seen(i, "saleweektotal"), units = Seen(i, "unitsold"), weekunit = Seen(i, "weekunit");
            for (int s = 1; s < week.Length; s++)
            {
                if (week[s] == week[s - 1])
                {
                    continue;
                }
                weeks++;
                Assert.Equal(week[s - 1] + 1, week[s]);
                Assert.Equal(units[s - 1] + weekunit[s], units[s]);
            }
        }
        Assert.True(weeks >= 4);
    }
}
