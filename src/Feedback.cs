using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The testers' feedback on Game.fb. Just before a game's development ends, ChkStar rates the game
/// as the critics will, shows it as stars from Game.starz, and the EFeedback panel opens.
/// </summary>
public class Feedback : MonoBehaviour
{
    /// <summary>
    /// Extra time the studio gave its game, from the office's extratym; up to 5 review points.
    /// </summary>
    public static int Extratime;

    public Game Gamemanager;
    public Image[] Fstars;  // one per slider rating, in the order of rname
    public Image Rstar;     // the expected review
    public Text Ftext;

    static string[] rname = new string[]
    {
        "Story", "Gameplay", "Content", "Level", "World", "Graphics", "Sound", "AI", "UI",
    };

    /// <summary>
    /// Rates the office whose feedback is due: the working office still flagged for feedback in the
    /// last 4 seconds before stopdev (Officetymr's test), else the selected one. The genre and topic
    /// match comes from that office's genre and topic. Bugs are left out here, since they are fixed
    /// and judged after this; Addgame rates the game again with them at release.
    /// </summary>
    public void ChkStar()
    {
        Game.office o = Gamemanager.Officez[Gamemanager.officeno];
        for (int i = 0; i < Gamemanager.Officez.Count; i++)
        {
            if (Gamemanager.Officez[i].working && Gamemanager.Officez[i].feedback && Gamemanager.Officez[i].stopdev - Gamemanager.Officez[i].startdev < 4f)
            {
                o = Gamemanager.Officez[i];
                break;
            }
        }
        // TopicCalci reads the shared genre and topic, so they are set to this office's for the
        // call and the genre is put back for the design form.
        string g = Game.genername;
        Game.genername = o.oMainGener;
        Gamemanager.gametopic = o.otopicname;
        Gamemanager.TopicCalci();
        Game.genername = g;
        Review.RvewCalci(o, 0);

        // Ratings out of 5 or 4 become 0 to 5 stars. Example: 3 of 4 gives 3*5/4 = 3 stars.
        int[] r = new int[] { o.rstory, o.rgplay, o.rcontent, o.rlevel, o.rworld, o.rgrafik, o.rsound, o.rai, o.rui };
        int[] rmax = new int[] { 5, 5, 4, 4, 4, 5, 5, 4, 4 };
        string s = "";
        for (int i = 0; i < r.Length; i++)
        {
            int stars = r[i] * 5 / rmax[i];
            s += rname[i] + " " + stars + "/5\n";
            if (i < Fstars.Length)
            {
                Showstar(Fstars[i], stars);
            }
        }
        // The review shows as stars the way Game.officestatus shows averages: 80 gives 80*5/100 = 4.
        Showstar(Rstar, Review.revew * 5 / 100);
        Ftext.text = s + "Expected review " + Review.revew + "/100";
    }

    /// <summary>
    /// starz[0] is the lowest sprite and starz[4] five stars, so 0 and 1 star both show starz[0].
    /// </summary>
    void Showstar(Image img, int stars)
    {
        if (Gamemanager.starz.Length < 5)
        {
            return;
        }
        if (stars < 1)
        {
            stars = 1;
        }
        if (stars > 5)
        {
            stars = 5;
        }
        img.sprite = Gamemanager.starz[stars - 1];
    }
}
