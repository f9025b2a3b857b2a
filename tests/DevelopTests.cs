using System.Text.RegularExpressions;
using Xunit;

// Job 5: developing the designed game: the phase panels rate the sliders per sub-genre, the
// office keeps the ratings, the testers' feedback, the end of development and the review.
public class DevelopTests
{
    // From the start of development to the pre-production panel: the month's newspaper first.
    const string ToPreProduction = @"
        run 30
        press NewsClose
        run 30
        ";

    // The rest of development with the given slider positions: story, gameplay; content, level,
    // world; graphics, sound; AI, UI. Month changes open the newspaper; the awards in month 3 are
    // held only if there are entries (their buttons do nothing otherwise).
    static string Develop(int story, int gameplay, int content, int level, int world, int graphics, int sound, int ai, int ui) => $@"
        show PreProdPanel
        show Game.game_state.gstate
        slide StorySlider {story}
        slide GameplaySlider {gameplay}
        run 0.2
        press PreProd done
        show Phases tip
        run 35
        show Production panel 1
        show Game.game_state.gstate
        slide ContentSlider {content}
        slide LevelSlider {level}
        slide WorldSlider {world}
        run 0.2
        press Production 1 done
        run 5
        show Game.game_state.gstate
        press NewsClose
        run 12
        press AwardNext1
        press AwardNext2
        press AwardNext3
        press AwardNext4
        press AwardNext5
        press AwardNext6
        run 30
        show Production panel 2
        slide GraphicsSlider {graphics}
        slide SoundSlider {sound}
        run 0.2
        press Production 2 done
        run 20
        press NewsClose
        run 30
        show Production panel 3
        slide AISlider {ai}
        slide UISlider {ui}
        run 0.2
        press Production 3 done
        run 20
        show FeedbackPanel
        press Close feedback
        run 10
        press NewsClose
        run 30
        ";

    static string Session(string subgenre, string develop) =>
        DesignTests.Found + DesignTests.Form(subgenre) + DesignTests.Story + ToPreProduction + develop;

    const string Ratings = @"
        show Game.Officez[0].rstory
        show Game.Officez[0].rgplay
        show Game.Officez[0].rcontent
        show Game.Officez[0].rlevel
        show Game.Officez[0].rworld
        show Game.Officez[0].rgrafik
        show Game.Officez[0].rsound
        show Game.Officez[0].rai
        show Game.Officez[0].rui
        ";

    [Fact]
    public void DevelopmentOpensEachPanelInTurnKeepsTheRatingsAndEndsInBugFixing()
    {
        string output = Play.Run(Session("3", Develop(7, 8, 6, 6, 6, 6, 6, 6, 6)) + Ratings + @"
            show Game.Officez[0].working
            show Game.Officez[0].Testing
            show Game.Officez[0].obugs
            show Game.Officez[0].oreview
            show Review.revew
            show FinishB
            show oscar.ptym
            show Employee.myemp[0].experiance
            show Employee.myemp[0].egfx
            press FinishB
            show FinishB
            press FinishB
            show Game.objectPlot
            show Employee.myemp[0].experiance
            show Employee.myemp[0].egfx
            show Release tip");
        Assert.Contains("PreProdPanel (active)", output);
        Assert.Contains("Production panel 1 (active)", output);
        Assert.Contains("Production panel 2 (active)", output);
        Assert.Contains("Production panel 3 (active)", output);
        var phases = Regex.Matches(output, @"gstate = (\w+)");
        Assert.Equal("PreProduction", phases[0].Groups[1].Value);
        Assert.Equal("Production", phases[1].Groups[1].Value);
        // The phase stays shown while development goes on after the panel.
        Assert.Equal("Production", phases[2].Groups[1].Value);
        // Sub-genre 3's tables at these positions.
        Assert.Equal(3, Play.Number(output, "Game.Officez[0].rstory"));
        Assert.Equal(3, Play.Number(output, "Game.Officez[0].rgplay"));
        Assert.Equal(2, Play.Number(output, "Game.Officez[0].rcontent"));
        Assert.Equal(3, Play.Number(output, "Game.Officez[0].rgrafik"));
        Assert.Equal(2, Play.Number(output, "Game.Officez[0].rui"));
        // The testers rate the game as the critics will.
        Assert.Matches(@"Expected review \d+/100", output);
        Assert.Equal("False", Play.Value(output, "Game.Officez[0].working"));
        Assert.Equal("True", Play.Value(output, "Game.Officez[0].Testing"));
        Assert.Equal(0, Play.Number(output, "Game.Officez[0].obugs"));
        Assert.Contains("FinishB (active)", output);
        Assert.Equal("False", Play.Value(output, "oscar.ptym"));
        Assert.Equal(Play.Number(output, "Game.Officez[0].oreview"), Play.Number(output, "Review.revew"));
        Assert.InRange(Play.Number(output, "Review.revew"), 1, 100);
        Assert.Contains("(active) | text: Keep an eye on the phases.", Play.Value(output, "Phases tip"));
        // Finish hides itself, so a second press records nothing more; the staff gain a Small
        // game's experience (5 to 7) and skill (1 or 2).
        Assert.StartsWith("(inactive)", Play.Value(output, "FinishB"));
        Assert.Contains("FinishB is not showing", output);
        Assert.StartsWith("[1]", Play.Value(output, "Game.objectPlot"));
        var exp = Regex.Matches(output, @"experiance = (\d+)");
        Assert.InRange(int.Parse(exp[1].Groups[1].Value) - int.Parse(exp[0].Groups[1].Value), 5, 7);
        var gfx = Regex.Matches(output, @"egfx = (\d+)");
        Assert.InRange(int.Parse(gfx[1].Groups[1].Value) - int.Parse(gfx[0].Groups[1].Value), 1, 2);
        Assert.Contains("(active) | text: Your game is out.", Play.Value(output, "Release tip"));
        Assert.DoesNotContain("no button of the scene", output);
    }

    // Offices 3 to 6 (Officez[2..5]) open the production stage at otime2 with production panel 1,
    // as the first two do, and its ratings go to that office. The money comes from a save (the Load
    // button) and the offices open from the main menu; switching to the third office and hiring
    // there take the offices' and the staff's buttons (Game.officestatus and switchoffice in the
    // office status panel; Employee.Empgeneration and EmpHire), which their own job puts in the
    // scene: until then the session can't be played.
    [Fact]
    public void AThirdOfficeOpensProductionPanelOneAtItsProductionStage()
    {
        string output = OfficeTests.PlayWithMoney(60000000, OfficeTests.OpenParis + @"
            press Menu button
            press Offices button
            press New office
            press London
            press Open office
            press Menu button
            press Office status button
            press Close office tip
            click Game.officestatus 0
            click Game.officestatus 2
            press Switch office
            press Menu button
            press Staff button
            press Hire staff
            press hire
            press Hire yes
            press Close card
            press Close main menu
            " + DesignTests.Form("3") + DesignTests.Story + ToPreProduction + @"
            show PreProdPanel
            press PreProd done
            run 35
            show Production panel 1
            show Production panel 2
            show Game.game_state.gstate
            slide ContentSlider 9
            run 0.2
            press Production 1 done
            show Game.Officez[2].ogname
            show Game.Officez[2].rcontent");
        Assert.Contains("PreProdPanel (active)", output);
        Assert.StartsWith("(active)", Play.Value(output, "Production panel 1"));
        Assert.StartsWith("(inactive)", Play.Value(output, "Production panel 2"));
        Assert.Equal("Production", Play.Value(output, "Game.game_state.gstate"));
        Assert.Equal("Star Quest", Play.Value(output, "Game.Officez[2].ogname"));
        Assert.Equal(4, Play.Number(output, "Game.Officez[2].rcontent"));
        Assert.DoesNotContain("no button of the scene", output);
    }

    // The sub-genre picked on the form sets the tables the sliders are rated against.
    [Fact]
    public void TwoSubGenresRateTheSameSliderPositionDifferently()
    {
        const string PreProduction = @"
            slide StorySlider 1
            slide GameplaySlider 1
            run 0.2
            press PreProd done
            show subgnr.Gnrno
            show Game.Officez[0].rstory
            show Game.Officez[0].rgplay";
        string three = Play.Run(Session("3", PreProduction));
        string eighteen = Play.Run(Session("18", PreProduction));
        Assert.Equal(3, Play.Number(three, "subgnr.Gnrno"));
        Assert.Equal(18, Play.Number(eighteen, "subgnr.Gnrno"));
        Assert.Equal(1, Play.Number(three, "Game.Officez[0].rstory"));
        Assert.Equal(5, Play.Number(eighteen, "Game.Officez[0].rstory"));
        // Every position has its rating: sub-genre 6 rates gameplay 6 as 2.
        string six = Play.Run(Session("6", PreProduction.Replace("GameplaySlider 1", "GameplaySlider 6")));
        Assert.Equal(2, Play.Number(six, "Game.Officez[0].rgplay"));
        // Sub-genre 22 rates world 7 as 4, and sub-genre 17 rates sound 8 as 2.
        Assert.Equal(4, Play.Number(Play.Run(Session("22", Develop(1, 1, 1, 1, 7, 1, 1, 1, 1) + Ratings)), "Game.Officez[0].rworld"));
        Assert.Equal(2, Play.Number(Play.Run(Session("17", Develop(1, 1, 1, 1, 1, 1, 8, 1, 1) + Ratings)), "Game.Officez[0].rsound"));
    }

    // Good and poor slider choices give different reviews. At Finish the review moves the
    // studio's reputation (the 1 to 5 stars that hiring, investors, contracts and console deals
    // read): a good one raises it, a poor one can't take it below 1 star. The stars set the hiring
    // tier on the next frame.
    [Fact]
    public void GoodAndPoorSliderChoicesGetDifferentReviewsAndReputation()
    {
        const string Finish = @"
            show CReputation.Reputation
            press FinishB
            show Review.revew
            show CReputation.Reputation
            show Game.objectPlot[0].gamename
            show Game.objectPlot[0].gamereview
            run 0.1
            show Employee.emptry";
        // Sub-genre 3's best positions (each rated at the top: 5 or 4), and its worst; a topic
        // that suits Action.
        string good = Play.Run(Session("3", Develop(5, 9, 9, 10, 10, 10, 9, 7, 5)).Replace("Topic Fantasy", "Topic Medieval") + Ratings + Finish);
        string poor = Play.Run(Session("3", Develop(1, 1, 1, 1, 1, 1, 1, 1, 1)).Replace("Topic Fantasy", "Topic Medieval") + Ratings + Finish);
        int goodReview = (int)Play.Number(good, "Review.revew"), poorReview = (int)Play.Number(poor, "Review.revew");
        Assert.True(goodReview >= poorReview + 30);
        Assert.Equal("Star Quest", Play.Value(good, "Game.objectPlot[0].gamename"));
        Assert.Equal(goodReview, Play.Number(good, "Game.objectPlot[0].gamereview"));
        Assert.Contains("CReputation.Reputation = 1", good);
        Assert.InRange(goodReview, 75, 89);
        Assert.Equal(2, Play.Number(good, "CReputation.Reputation"));
        Assert.Equal(2, Play.Number(good, "Employee.emptry"));
        Assert.True(poorReview < 60);
        Assert.Equal(1, Play.Number(poor, "CReputation.Reputation"));
        Assert.Equal(1, Play.Number(poor, "Employee.emptry"));
    }

    // A game made under an exclusive deal with Msoft is paid the deal's reward at release
    // when it reviews 80 or more, and pays the penalty below. A founder alone tops out under 80, so
    // the studio (money loaded from a save) hires 19 staff in Berlin and trains each twice (a
    // trained member moves to the end of the list, so "staff 1" is always the next one). The deal
    // is signed before the game is designed; Game.DevCost gives the exclusive project its
    // development time without charging for it. The player asks Msoft again until it offers a new
    // project (the first two offers are sequels of its own exclusives, which carry no reward).
    [Fact]
    public void AnExclusiveGameMadeWellEarnsTheRewardAndOneMadePoorlyPaysThePenalty()
    {
        string Exclusive(string develop)
        {
            string saves = System.IO.Directory.CreateTempSubdirectory("studio").FullName;
            System.IO.File.WriteAllText(System.IO.Path.Combine(saves, "msave.tgp"), "{\"Amount\": 60000000, \"Amount1\": 60000000}");
            string Repeat(string s, int n) => string.Concat(System.Linq.Enumerable.Repeat(s + "\n", n));
            return Play.Run(DesignTests.Found.Replace("press Tokyo", "press Berlin") + @"
                press Menu button
                press Options button
                click money.mload
                " + Repeat("press Staff button\npress Hire staff\npress hire\npress Hire yes", 19) + @"
                press Close card
                " + Repeat("press Staff button\npress My staff\npress staff 1\npress train\npress Train yes", 38) + @"
                press Close main menu
                press Msoft info
                press Msoft exclusive deal
                press Msoft deal yes
                " + Repeat("press Msoft deal decline\npress Msoft exclusive deal\npress Msoft deal yes", 2) + @"
                show Msoft/platformz.NewGame
                press Msoft deal accept
                " + DesignTests.Form("3").Replace("Topic Fantasy", "Topic Medieval") + DesignTests.Story + @"
                show Game.Officez[0].IsItExclusive
                show platformz.Reward
                show platformz.Penalty
                " + ToPreProduction + develop + @"
                show money.Amount
                press FinishB
                show Review.revew
                show money.Amount", saves);
        }
        string good = Exclusive(Develop(5, 9, 9, 10, 10, 10, 9, 7, 5));
        string poor = Exclusive(Develop(1, 1, 1, 1, 1, 1, 1, 1, 1));
        long Paid(string output)
        {
            var money = Regex.Matches(output, @"money\.Amount = (-?\d+)");
            return long.Parse(money[money.Count - 1].Groups[1].Value) - long.Parse(money[money.Count - 2].Groups[1].Value);
        }
        // The third offer is a new project, with its reward and penalty.
        Assert.Equal("True", Play.Value(good, "Msoft/platformz.NewGame"));
        Assert.Equal("True", Play.Value(good, "Game.Officez[0].IsItExclusive"));
        Assert.True(Play.Number(good, "platformz.Reward") > 0);
        Assert.True(Play.Number(good, "Review.revew") >= 80);
        Assert.Equal((long)Play.Number(good, "platformz.Reward"), Paid(good));
        Assert.Equal("True", Play.Value(poor, "Game.Officez[0].IsItExclusive"));
        Assert.True(Play.Number(poor, "Review.revew") < 80);
        Assert.Equal(-(long)Play.Number(poor, "platformz.Penalty"), Paid(poor));
        Assert.Contains("exceptions: 0", good);
        Assert.DoesNotContain("no button of the scene", good + poor);
    }
}
