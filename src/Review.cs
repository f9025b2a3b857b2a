using UnityEngine;

/// <summary>
/// The critics' score of the studio's game, 0 to 100. Addgame, ContractMoney, Advertise and
/// fanatic read revew when a game is released.
/// </summary>
public class Review
{
    public static int revew;

    /// <summary>
    /// Genre and topic match, set by Game.TopicCalci: +3 strong, +1 fair, -3 poor.
    /// </summary>
    public static int Combo;

    /// <summary>
    /// Works out revew for an office's game and keeps it in the office's oreview as well.
    /// - Design, up to 50: the nine slider ratings the office kept for its sub-genre (story,
    ///   gameplay, graphics and sound rate 0 to 5; content, level, world, AI and UI 0 to 4, 40 in
    ///   all), scaled to 50.
    /// - Staff, up to 30: the graphics, sound and design points the staff made, against 10 points
    ///   per interval for each of the three, the pace of the best staff (a gain of Range(0, 20)).
    ///   The office makes stopdev / reqtymr intervals.
    /// - Topic: Combo * 3. Bugs: bugz, the bugfree modifier (-20 to +5). Staffing for the scale:
    ///   Employee.EChkScale. Extra time: Feedback.Extratime, up to 5.
    /// - A base of 10. The sum is kept within 0 to 100.
    /// Example: ratings 36 of 40 give 45, staff at half pace 15, a strong topic 9, no bugs on a
    /// Small game 3: 10 + 45 + 15 + 9 + 3 = 82.
    /// </summary>
    public static int RvewCalci(Game.office o, int bugz)
    {
        int design = o.rstory + o.rgplay + o.rcontent + o.rlevel + o.rworld + o.rgrafik + o.rsound + o.rai + o.rui;
        design = design * 50 / 40;

        float tics = o.reqtymr > 0f ? o.stopdev / o.reqtymr : o.stopdev;
        if (tics < 1f)
        {
            tics = 1f;
        }
        int staff = (int)(30f * (o.ographics + o.osound + o.odesign) / (3f * 10f * tics));
        if (staff > 30)
        {
            staff = 30;
        }
        if (staff < 0)
        {
            staff = 0;
        }

        int extra = Feedback.Extratime;
        if (extra > 5)
        {
            extra = 5;
        }
        if (extra < 0)
        {
            extra = 0;
        }

        revew = 10 + design + staff + Combo * 3 + bugz + Employee.EChkScale + extra;
        if (revew > 100)
        {
            revew = 100;
        }
        if (revew < 0)
        {
            revew = 0;
        }
        o.oreview = revew;
        return revew;
    }
}
