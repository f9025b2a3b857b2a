/*
 * Tracks fan counts as static totals (overall, per genre and per age rating), shows them as a
 * short K/M/B label and as fill bars, and saves or restores them in a JSON file along with the
 * on/off state of a set of UI buttons. Start gathers the buttons into Cbutn, and both fsave and
 * fload walk that list by index, so it must be built the same way before either is called. Each
 * frame, Update refreshes the label when the total has changed, applies a one-shot review-based
 * change to the counter for the released game's age rating, and clamps the total and fanfaith.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using UnityEngine.UI;

public class fanatic : MonoBehaviour
{
    public Text fcount;

    /// <summary>
    /// Statics shared with other classes: ft is the overall fan total, ft1 the value Update last
    /// formatted so the label is rebuilt only when ft changes, and the rest are per-genre totals
    /// that fanInfo shows as shares of ft.
    /// </summary>
    public static long ft, ft1, faction, fadv, frpg, fcasual, fsimulation, fstrategy, fsports;
    /// <summary>
    /// Per-age-rating counts raised or lowered by System; fanInfo shows each one as a share of
    /// their sum.
    /// </summary>
    public static int everyone, teen, mature, Adult;

    /// <summary>
    /// Cached scaled value and unit suffix for ft, written by Update and stored in the save data.
    /// </summary>
    double numStr;
    string suffix;

    public Image Iact, Iacdv, Irpg, Icasual, Isim, Istrategy, Isport;

    public Image Ievery, Iteen, Iadult, Imature;

    public Image Faith;
    public Sprite fhpy, fneutral, funhpy;

    /// <summary>
    /// Parallel to Cbutn by index: activornot holds 1 or 0 for active, and activinfo holds the
    /// button's Text when it is active or the object's name when it is not. fsave writes into these
    /// lists by index, so both need at least Cbutn.Count entries beforehand.
    /// </summary>
    public List<int> activornot;
    public List<string> activinfo;
    /// <summary>
    /// Cbutn is filled by Start; the other three lists are the parents it is gathered from.
    /// </summary>
    public List<GameObject> Cbutn, Cbutnadder, Cbutn1, Nbutn1;

    /// <summary>
    /// Kept between 0 and 100 by Update; fanInfo picks the Faith sprite from it.
    /// </summary>
    public static int fanfaith;

    /// <summary>
    /// Children of each Cbutnadder entry go into Cbutn1. Then each of their children, except one
    /// named "Name", is added to Cbutn, and every child of each Nbutn1 entry is appended after
    /// them. This index order ties each button to its slot in activornot and activinfo, so changing
    /// the hierarchy changes which saved slot a button reads.
    /// </summary>
    void Start()
    {
        for (int i = 0; i < Cbutnadder.Count; i++)
        {
            foreach (Transform child in Cbutnadder[i].transform)
            {
                Cbutn1.Add(child.gameObject);
            }
        }

        for (int i = 0; i < Cbutn1.Count; i++)
        {
            foreach (Transform child in Cbutn1[i].transform)
            {
                if (child.gameObject.name != "Name")
                    Cbutn.Add(child.gameObject);
            }
        }

        for (int i = 0; i < Nbutn1.Count; i++)
        {
            foreach (Transform child in Nbutn1[i].transform)
            {
                Cbutn.Add(child.gameObject);
            }
        }
    }

    /// <summary>
    /// Copies the statics and the cached label parts into a fansave, records each button's state by
    /// index, then overwrites fsave.tgp under Application.persistentDataPath with the JSON.
    /// </summary>
    public void fsave()
    {
        fansave fs = new fansave();

        fs.ft = ft;
        fs.ft1 = ft1;
        fs.faction = faction;
        fs.fadv = fadv;
        fs.frpg = frpg;
        fs.fcasual = fcasual;
        fs.fsimulation = fsimulation;
        fs.fstrategy = fstrategy;
        fs.fsports = fsports;

        fs.everyone = everyone;
        fs.teen = teen;
        fs.mature = mature;
        fs.Adult = Adult;

        fs.numStr = numStr;
        fs.suffix = suffix;

        for (int i = 0; i < Cbutn.Count; i++)
        {
            if (Cbutn[i].activeSelf)
            {
                activornot[i] = 1;
                // An active button keeps its displayed text; an inactive one stores its object
                // name instead.
                activinfo[i] = Cbutn[i].GetComponentInChildren<Text>().text;
            }
            else
            {
                activornot[i] = 0;
                activinfo[i] = Cbutn[i].name;
            }
        }
        fs.activornot = activornot;
        fs.activinfo = activinfo;

        File.WriteAllText(Application.persistentDataPath + "/fsave.tgp", JsonUtility.ToJson(fs));
    }

    /// <summary>
    /// Does nothing if the file is absent. Otherwise it restores the statics and cached label
    /// parts, replaces both lists with the loaded ones, and re-applies each entry to Cbutn by
    /// index. This assumes Start built Cbutn in the same order and that the saved lists have at
    /// least Cbutn.Count entries.
    /// </summary>
    public void fload()
    {
        if (File.Exists(Application.persistentDataPath + "/fsave.tgp"))
        {
            fansave fs = JsonUtility.FromJson<fansave>(File.ReadAllText(Application.persistentDataPath + "/fsave.tgp"));

            ft = fs.ft;
            ft1 = fs.ft1;
            faction = fs.faction;
            fadv = fs.fadv;
            frpg = fs.frpg;
            fcasual = fs.fcasual;
            fsimulation = fs.fsimulation;
            fstrategy = fs.fstrategy;
            fsports = fs.fsports;

            everyone = fs.everyone;
            teen = fs.teen;
            mature = fs.mature;
            Adult = fs.Adult;

            numStr = fs.numStr;
            suffix = fs.suffix;

            activornot = fs.activornot;
            activinfo = fs.activinfo;

            for (int i = 0; i < Cbutn.Count; i++)
            {
                if (activornot[i] == 1)
                {
                    Cbutn[i].gameObject.SetActive(true);
                    Cbutn[i].GetComponentInChildren<Text>().text = activinfo[i];
                }

                if (activornot[i] == 0)
                {
                    Cbutn[i].gameObject.SetActive(false);
                    // Passing true lets GetComponentInChildren find a Text under the object that
                    // was just deactivated, which the parameterless call in the active branch
                    // would not.
                    Cbutn[i].GetComponentInChildren<Text>(true).text = activinfo[i];
                }
            }
        }
    }

    /// <summary>
    /// Sets each genre bar to its share of ft; multiplying by 100f and then dividing by 100f
    /// cancels out, leaving count / ft as a float. For example, frpg 250 with ft 1000 gives 0.25.
    /// With ft at 0, the float division yields Infinity or NaN instead of throwing.
    /// </summary>
    public void fanInfo()
    {
        Iact.GetComponent<Image>().fillAmount = faction * 100f / ft / 100f;
        Iacdv.GetComponent<Image>().fillAmount = fadv * 100f / ft / 100f;
        Irpg.GetComponent<Image>().fillAmount = frpg * 100f / ft / 100f;
        Icasual.GetComponent<Image>().fillAmount = fcasual * 100f / ft / 100f;
        Isim.GetComponent<Image>().fillAmount = fsimulation * 100f / ft / 100f;
        Istrategy.GetComponent<Image>().fillAmount = fstrategy * 100f / ft / 100f;
        Isport.GetComponent<Image>().fillAmount = fsports * 100f / ft / 100f;

        // The four int counts are summed as an int and then widened to long; each rating bar gets
        // its count divided by that sum, so teen 30 of 120 gives 0.25.
        long hh = (everyone + teen + Adult + mature);

        Ievery.GetComponent<Image>().fillAmount = everyone * 100f / hh / 100f;
        Iteen.GetComponent<Image>().fillAmount = teen * 100f / hh / 100f;
        Iadult.GetComponent<Image>().fillAmount = Adult * 100f / hh / 100f;
        Imature.GetComponent<Image>().fillAmount = mature * 100f / hh / 100f;

        // Up to 40 shows the unhappy sprite, 41 to 70 the neutral one and 71 to 100 the happy one;
        // Update's clamp keeps fanfaith within that range.
        if (fanfaith <= 40)
        {
            Faith.sprite = funhpy;
        }
        if (fanfaith > 40 && fanfaith <= 70)
        {
            Faith.sprite = fneutral;
        }
        if (fanfaith > 70 && fanfaith <= 100)
        {
            Faith.sprite = fhpy;
        }
    }

    /// <summary>
    /// Acts only while Game.GameRelesed is set and clears it at the end, so each release changes
    /// one counter once. The counter is chosen by exact match of Game.ggovrating1 against
    /// "Everyone", "Teen", "Mature" or "Adult"; any other string changes nothing but still clears
    /// the flag.
    /// </summary>
    void System()
    {
        if (Game.GameRelesed == true)
        {
            // Review.revew / 10 is integer division, since the compound assignment to an int
            // compiles only for an integral score: 93 adds 9 and 84 adds 8. Scores above 96 add a
            // flat 10, 36 to 50 add 2, 21 to 35 subtract 2 or 3, 11 to 20 subtract 9, and below 10
            // subtract 10.
            if (Game.ggovrating1 == "Everyone")
            {
                if (Review.revew > 96)
                {
                    everyone += 10;
                }
                if (Review.revew > 90 && Review.revew <= 95)
                {
                    everyone += Review.revew / 10;
                }

                if (Review.revew > 87 && Review.revew <= 90)
                {
                    everyone += (Review.revew / 10);
                }

                if (Review.revew > 80 && Review.revew <= 87)
                {
                    everyone += (Review.revew / 10);
                }

                if (Review.revew > 72 && Review.revew <= 80)
                {
                    everyone += (Review.revew / 10);
                }

                if (Review.revew > 65 && Review.revew <= 72)
                {
                    everyone += (Review.revew / 10);
                }

                if (Review.revew > 50 && Review.revew <= 65)
                {
                    everyone += (Review.revew / 10);
                }

                if (Review.revew > 35 && Review.revew <= 50)
                {
                    everyone += (2);
                }

                if (Review.revew > 20 && Review.revew <= 35)
                {
                    everyone -= (Review.revew / 10);
                }

                if (Review.revew > 10 && Review.revew <= 20)
                {
                    everyone -= (9);
                }

                if (Review.revew >= 0 && Review.revew < 10)
                {
                    everyone -= (10);
                }
            }

            if (Game.ggovrating1 == "Teen")
            {
                if (Review.revew > 96)
                {
                    teen += 10;
                }
                if (Review.revew > 90 && Review.revew <= 95)
                {
                    teen += Review.revew / 10;
                }

                if (Review.revew > 87 && Review.revew <= 90)
                {
                    teen += (Review.revew / 10);
                }

                if (Review.revew > 80 && Review.revew <= 87)
                {
                    teen += (Review.revew / 10);
                }

                if (Review.revew > 72 && Review.revew <= 80)
                {
                    teen += (Review.revew / 10);
                }

                if (Review.revew > 65 && Review.revew <= 72)
                {
                    teen += (Review.revew / 10);
                }

                if (Review.revew > 50 && Review.revew <= 65)
                {
                    teen += (Review.revew / 10);
                }

                if (Review.revew > 35 && Review.revew <= 50)
                {
                    teen += (2);
                }

                if (Review.revew > 20 && Review.revew <= 35)
                {
                    teen -= (Review.revew / 10);
                }

                if (Review.revew > 10 && Review.revew <= 20)
                {
                    teen -= (9);
                }

                if (Review.revew >= 0 && Review.revew < 10)
                {
                    teen -= (10);
                }
            }

            if (Game.ggovrating1 == "Mature")
            {
                if (Review.revew > 96)
                {
                    mature += 10;
                }
                if (Review.revew > 90 && Review.revew <= 95)
                {
                    mature += Review.revew / 10;
                }

                if (Review.revew > 87 && Review.revew <= 90)
                {
                    mature += (Review.revew / 10);
                }

                if (Review.revew > 80 && Review.revew <= 87)
                {
                    mature += (Review.revew / 10);
                }

                if (Review.revew > 72 && Review.revew <= 80)
                {
                    mature += (Review.revew / 10);
                }

                if (Review.revew > 65 && Review.revew <= 72)
                {
                    mature += (Review.revew / 10);
                }

                if (Review.revew > 50 && Review.revew <= 65)
                {
                    mature += (Review.revew / 10);
                }

                if (Review.revew > 35 && Review.revew <= 50)
                {
                    mature += (2);
                }

                if (Review.revew > 20 && Review.revew <= 35)
                {
                    mature -= (Review.revew / 10);
                }

                // In the Mature and Adult branches, a score of 11 to 20 subtracts 4 rather than
                // the 9 used for Everyone and Teen.
                if (Review.revew > 10 && Review.revew <= 20)
                {
                    mature -= (4);
                }

                if (Review.revew >= 0 && Review.revew < 10)
                {
                    mature -= (10);
                }
            }

            if (Game.ggovrating1 == "Adult")
            {
                if (Review.revew > 96)
                {
                    Adult += 10;
                }
                if (Review.revew > 90 && Review.revew <= 95)
                {
                    Adult += Review.revew / 10;
                }

                if (Review.revew > 87 && Review.revew <= 90)
                {
                    Adult += (Review.revew / 10);
                }

                if (Review.revew > 80 && Review.revew <= 87)
                {
                    Adult += (Review.revew / 10);
                }

                if (Review.revew > 72 && Review.revew <= 80)
                {
                    Adult += (Review.revew / 10);
                }

                if (Review.revew > 65 && Review.revew <= 72)
                {
                    Adult += (Review.revew / 10);
                }

                if (Review.revew > 50 && Review.revew <= 65)
                {
                    Adult += (Review.revew / 10);
                }

                if (Review.revew > 35 && Review.revew <= 50)
                {
                    Adult += (2);
                }

                if (Review.revew > 20 && Review.revew <= 35)
                {
                    Adult -= (Review.revew / 10);
                }

                if (Review.revew > 10 && Review.revew <= 20)
                {
                    Adult -= (4);
                }

                if (Review.revew >= 0 && Review.revew < 10)
                {
                    Adult -= (10);
                }
            }
            Game.GameRelesed = false;
        }
    }

    void Update()
    {
        // Formatting runs only when ft differs from ft1. For example, ft 12345 gives numStr 12.345
        // with suffix "K", shown through "n1" as 12.3K, and 2500000 gives 2.5 with "M".
        if (ft1 != ft)
        {
            // A negative ft fails this test and falls into the "K" branch; the clamp below resets
            // ft to 0, which makes the next frame reformat.
            if (ft < 1000 && ft >= 0)
            {
                numStr = ft;
                suffix = string.Empty;
            }
            else if (ft < 1000000)
            {
                numStr = ft / 1000d;
                suffix = "K";
            }
            else if (ft < 1000000000)
            {
                numStr = ft / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = ft / 1000000000d;
                suffix = "B";
            }
            ft1 = ft;

            // The label is updated only for a positive total.
            if (ft > 0)
            {
                fcount.text = numStr.ToString("n1") + suffix;
            }
        }
        // Called every frame, but System changes counters only on a frame where the release flag
        // is set.
        System();

        // These clamps run after formatting, so a corrected value is formatted on the following
        // frame.
        if (ft < 0)
            ft = 0;

        if (fanfaith < 0)
            fanfaith = 0;

        if (fanfaith > 100)
            fanfaith = 100;

    }

    public void Calci()
    {

        if (Review.revew > 96)
        {
        }

        if (Review.revew > 90 && Review.revew <= 95)
        {

        }

        if (Review.revew > 87 && Review.revew <= 90)
        {

        }

        if (Review.revew > 80 && Review.revew <= 87)
        {

        }

        if (Review.revew > 72 && Review.revew <= 80)
        {

        }

        if (Review.revew > 65 && Review.revew <= 72)
        {

        }

        if (Review.revew > 50 && Review.revew <= 65)
        {

        }

        if (Review.revew > 35 && Review.revew <= 50)
        {

        }

        if (Review.revew > 20 && Review.revew <= 35)
        {

        }

        if (Review.revew > 10 && Review.revew <= 20)
        {

        }

        if (Review.revew >= 0 && Review.revew < 10)
        {

        }



    }

}
