/*
 * Every frame, Update turns the positions of two sliders, Sg and Ss, into values from 0 to 5 held
 * in sgvale and ssvale, using a separate lookup for each Gnrno number from 1 to 22 read from
 * subgnr. scg fills sgvale from Sg and scs fills ssvale from Ss; they share no state, so each
 * result depends only on its own slider and the current Gnrno. Each lookup is a block of
 * independent if statements whose setting groups give one result per setting, so the order of the
 * ifs inside a block does not change the outcome. OnExit hides the panel and moves both sliders
 * back to 0, a position no branch matches.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
/// <summary>
/// The mapped values are exposed only through the public fields sgvale and ssvale, which hold
/// whatever the most recent Update computed.
/// </summary>
public class  Production2: MonoBehaviour
{
    /// <summary>
    /// Panel that OnExit deactivates.
    /// </summary>
    public GameObject thispanel;
    /// <summary>
    /// Slider read by scg. The lookups test only the whole numbers 1 to 10, and Slider.value is a
    /// float, so a fractional position or 0 matches no branch and leaves sgvale unchanged.
    /// </summary>
    public Slider Sg;
    /// <summary>
    /// Slider read by scs, with the same whole-number rule: any position other than 1 to 10 leaves
    /// ssvale as it was.
    /// </summary>
    public Slider Ss;
    /// <summary>
    /// Last value scg produced, from 0 to 5. It starts at 0 and nothing here resets it, so it keeps
    /// its old value whenever the slider position or the Gnrno number is one no branch covers.
    /// </summary>
    public int sgvale;
    /// <summary>
    /// Last value scs produced, from 0 to 5, kept unchanged under the same conditions as sgvale.
    /// </summary>
    public int ssvale;
    /// <summary>
    /// Hides the panel and zeroes both sliders, but not sgvale or ssvale. Because 0 is not a
    /// position any lookup handles, the next Update leaves both fields as they were. For example,
    /// Sg at 8 under Gnrno 1 gives sgvale 5, and sgvale is still 5 after OnExit.
    /// </summary>
    public void OnExit()
    {
     
        thispanel.SetActive(false);
        // Assigning value goes through the Slider setter, which clamps to the slider's minimum and
        // maximum and raises onValueChanged for any listeners.
        Sg.value = 0;
        Ss.value = 0;

    }
    void oe()
    {
        if (thispanel.activeSelf)
        {
            Time.timeScale = 0f;
        }
        if (!thispanel.activeSelf)
        {
            Time.timeScale = 1f;
        }
    }
    /// <summary>
    /// Runs both lookups on every frame, so the fields follow a slider move or a change of
    /// subgnr.Gnrno within one frame.
    /// </summary>
    void Update()
    {
        scg();
        scs();
    }
    
    /// <summary>
    /// Maps Sg to sgvale. Only the block whose number equals subgnr.Gnrno runs. Within it the ifs
    /// are not chained with else, so if a setting were listed in two groups the later if would win.
    /// To change an entry, move the setting out of its old group, not just into a new one.
    /// </summary>
    void scg()
    {
        // For Gnrno 1, settings 1–3 give 0, 4–5 give 1, 6 gives 2, 7 gives 3, 9–10 give 4, and 8
        // alone gives 5. The top value therefore sits at 8, not at the end of the scale.
        if (subgnr.Gnrno == 1)
        {
            if (Sg.value == 1 || Sg.value == 2 || Sg.value == 3)
            {
                sgvale = 0;
            }
            if (Sg.value == 4 || Sg.value == 5)
            {
                sgvale = 1;
            }
            if (Sg.value == 6)
            {
                sgvale = 2;
            }
            if (Sg.value == 7)
            {
                sgvale = 3;
            }
            if (Sg.value == 8)
            {
                sgvale = 5;
            }
            if (Sg.value == 9 || Sg.value == 10)
            {
                sgvale = 4;
            }
        }
        // For Gnrno 2 the result rises with the setting: 1–2 give 0, 3–4 give 1, 5 gives 2, 6–8
        // give 3, 9 gives 4 and 10 gives 5.
        if (subgnr.Gnrno == 2)
        {
            if (Sg.value == 1 || Sg.value == 2)
            {
                sgvale = 0;
            }
            if (Sg.value == 3 || Sg.value == 4)
            {
                sgvale = 1;
            }
            if (Sg.value == 5)
            {
                sgvale = 2;
            }
            if (Sg.value == 6 || Sg.value == 7 || Sg.value == 8)
            {
                sgvale = 3;
            }
            if (Sg.value == 9)
            {
                sgvale = 4;
            }
            if (Sg.value == 10)
            {
                sgvale = 5;
            }
        }
        // Gnrno 3 uses exactly the same groups as Gnrno 2, so an edit to one table leaves the
        // other unchanged unless it is copied.
        if (subgnr.Gnrno == 3)
        {
            if (Sg.value == 1 || Sg.value == 2)
            {
                sgvale = 0;
            }
            if (Sg.value == 3 || Sg.value == 4)
            {
                sgvale = 1;
            }
            if (Sg.value == 5)
            {
                sgvale = 2;
            }
            if (Sg.value == 6 || Sg.value == 7 || Sg.value == 8)
            {
                sgvale = 3;
            }
            if (Sg.value == 9)
            {
                sgvale = 4;
            }
            if (Sg.value == 10)
            {
                sgvale = 5;
            }
        }
        // For Gnrno 4 the result also rises steadily: 1–3 give 0, 4–5 give 1, 6 gives 2, 7–8 give
        // 3, 9 gives 4 and 10 gives 5. The ifs are out of numeric order, but that does not change
        // any result.
        if (subgnr.Gnrno == 4)
        {
            if (Sg.value == 1 || Sg.value == 2 || Sg.value == 3)
            {
                sgvale = 0;
            }
            if (Sg.value == 5 || Sg.value == 4)
            {
                sgvale = 1;
            }
            if (Sg.value == 7 || Sg.value == 8)
            {
                sgvale = 3;
            }
            if (Sg.value == 6)
            {
                sgvale = 2;
            }
            if (Sg.value == 9)
            {
                sgvale = 4;
            }
            if (Sg.value == 10)
            {
                sgvale = 5;
            }
        }
        // For Gnrno 5, settings 1–4 give 0, 5–6 give 2, 7–8 give 3, 9 gives 4 and 10 gives 5. No
        // setting in this table yields 1, and scs uses the same table.
        if (subgnr.Gnrno == 5)
        {
            if (Sg.value == 1 || Sg.value == 2 || Sg.value == 3 || Sg.value == 4)
            {
                sgvale = 0;
            }
            if (Sg.value == 9 )
            {
                sgvale = 4;
            }
            if (Sg.value == 10)
            {
                sgvale = 5;
            }
            if (Sg.value == 5 || Sg.value == 6)
            {
                sgvale = 2;
            }
            if (Sg.value == 7 || Sg.value == 8)
            {
                sgvale = 3;
            }
        }
        // Gnrno 6 never yields 0. Settings 1–3 give 1; 4, 5, 9 and 10 give 2; 6 gives 3, 7 gives 4
        // and 8 gives 5. The result peaks at 8 and drops back to 2 for the top two settings.
        if (subgnr.Gnrno == 6)
        {
            if (Sg.value == 1 || Sg.value == 2 || Sg.value == 3 )
            {
                sgvale = 1;
            }
            if (Sg.value == 4 || Sg.value == 5 || Sg.value == 9 || Sg.value == 10)
            {
                sgvale = 2;
            }
            if (Sg.value == 6)
            {
                sgvale = 3;
            }
            if (Sg.value == 7)
            {
                sgvale = 4;
            }
            if (Sg.value == 8)
            {
                sgvale = 5;
            }
            
        }

        // For Gnrno 7, settings 1–3 give 1, 4–5 give 2, 6, 7 and 9 give 3, 10 gives 4 and 8 gives
        // 5.
        if (subgnr.Gnrno == 7)
        {
            if (Sg.value == 1 || Sg.value == 2 || Sg.value == 3)
            {
                sgvale = 1;
            }
            if (Sg.value == 6  || Sg.value == 7 || Sg.value == 9)
            {
                sgvale = 3;
            }
            if (Sg.value == 5 || Sg.value == 4)
            {
                sgvale = 2;
            }
            if (Sg.value == 8)
            {
                sgvale = 5;
            }
            if (Sg.value == 10)
            {
                sgvale = 4;
            }

        }
        // For Gnrno 8, settings 1–4 give 1, 5 gives 2, 6 and 10 give 3, 7 and 9 give 4, and 8
        // gives 5. For example, moving the slider from 8 to 9 drops sgvale from 5 to 4.
        if (subgnr.Gnrno == 8)
        {
            if (Sg.value == 1 || Sg.value == 2 || Sg.value == 3 || Sg.value == 4)
            {
                sgvale = 1;
            }
            if (Sg.value == 6 || Sg.value == 10)
            {
                sgvale = 3;
            }
            if (Sg.value == 9 || Sg.value == 7)
            {
                sgvale = 4;
            }
            if (Sg.value == 8)
            {
                sgvale = 5;
            }
            if (Sg.value == 5)
            {
                sgvale = 2;
            }

        }
        // For Gnrno 9, settings 1–2 give 0, 3 gives 1, 4–6 give 2, 7 gives 3, 8 and 10 give 4, and
        // 9 gives 5.
        if (subgnr.Gnrno == 9)
        {
            if (Sg.value == 1 || Sg.value == 2)
            {
                sgvale = 0;
            }
            if (Sg.value == 4 || Sg.value == 5 ||Sg.value == 6)
            {
                sgvale = 2;
            }
            if (Sg.value == 3 )
            {
                sgvale = 1;
            }
            if (Sg.value == 7)
            {
                sgvale = 3;
            }
            if (Sg.value == 9)
            {
                sgvale = 5;
            }
            if (Sg.value == 10||Sg.value==8)
            {
                sgvale = 4;
            }

        }
        // For Gnrno 10, settings 1–3 give 1; 4, 9 and 10 give 2; 5 gives 3, 6 and 8 give 4, and 7
        // gives 5.
        if (subgnr.Gnrno == 10)
        {
            if (Sg.value == 1 || Sg.value == 2 || Sg.value == 3)
            {
                sgvale = 1;
            }
            if (Sg.value == 10 || Sg.value == 4 || Sg.value == 9)
            {
                sgvale = 2;
            }
            if (Sg.value == 6 || Sg.value == 8)
            {
                sgvale = 4;
            }
            if (Sg.value == 7)
            {
                sgvale = 5;
            }
            if (Sg.value == 5)
            {
                sgvale = 3;
            }

        }
        // Gnrno 11 uses only four results: 1–3 give 1, 8–10 give 2, 4–5 give 4, and 6–7 both give
        // 5, so two settings share the top value.
        if (subgnr.Gnrno == 11)
        {
            if (Sg.value == 1 || Sg.value == 2 || Sg.value == 3)
            {
                sgvale = 1;
            }
            if (Sg.value == 10 || Sg.value == 9 || Sg.value == 8)
            {
                sgvale = 2;
            }
            if (Sg.value == 4 || Sg.value == 5 )
            {
                sgvale = 4;
            }
            if (Sg.value == 6 || Sg.value == 7)
            {
                sgvale = 5;
            }


        }
        // In this genre a setting of 8 gives sgvale 3 and a setting of 9 gives sgvale 2.
        if (subgnr.Gnrno == 12)
        {
            // Setting 10 shares a group with 3 and 4, giving 1. Settings 1–2 give 0, 5 and 7 give
            // 4, and 6 gives 5.
            if (Sg.value == 10 || Sg.value == 3 || Sg.value == 4)
            {
                sgvale = 1;
            }
            if (Sg.value == 1 || Sg.value == 2)
            {
                sgvale = 0;
            }
            if (Sg.value == 5 || Sg.value == 7)
            {
                sgvale = 4;
            }
            if (Sg.value == 8)
            {
                sgvale = 3;
            }
            if (Sg.value == 6)
            {
                sgvale = 5;
            }
            if (Sg.value == 9)
            {
                sgvale = 2;
            }

        }
        // For Gnrno 13, settings 1–2 give 0; 3, 8 and 9 give 1; 4 and 10 give 2; 5 gives 3, 7
        // gives 4 and 6 gives 5. scs uses the same table for this number.
        if (subgnr.Gnrno == 13)
        {
            if (Sg.value == 1 || Sg.value == 2)
            {
                sgvale = 0;
            }
            if (Sg.value == 8 || Sg.value == 3 || Sg.value == 9)
            {
                sgvale = 1;
            }
            if (Sg.value == 10 || Sg.value == 4 )
            {
                sgvale = 2;
            }
            if (Sg.value == 5)
            {
                sgvale = 3;
            }
            if (Sg.value == 6)
            {
                sgvale = 5;
            }
            if (Sg.value == 7)
            {
                sgvale = 4;
            }
        }
        // For Gnrno 14, settings 1–2 give 0, 3–4 give 2, 5 and 8–10 give 3, 6 gives 4 and 7 gives
        // 5. No setting yields 1.
        if (subgnr.Gnrno == 14)
        {
            if (Sg.value == 10 || Sg.value == 8 || Sg.value == 9 || Sg.value == 5)
            {
                sgvale = 3;
            }
            if (Sg.value == 3 || Sg.value == 4)
            {
                sgvale = 2;
            }
            if (Sg.value == 1 || Sg.value == 2)
            {
                sgvale = 0;
            }
            if (Sg.value == 7)
            {
                sgvale = 5;
            }
            if (Sg.value == 6)
            {
                sgvale = 4;
            }



        }
        // Gnrno 15 peaks low on the scale: 4 gives 5 and 5 gives 4. Setting 1 gives 0; 2, 3 and 6
        // give 3; 7 gives 2, and 8–10 give 1.
        if (subgnr.Gnrno == 15)
        {
            if (Sg.value == 10 || Sg.value == 8 || Sg.value == 9 )
            {
                sgvale = 1;
            }
            if (Sg.value ==  6 || Sg.value == 2 || Sg.value == 3 )
            {
                sgvale = 3;
            }
            if (Sg.value == 1 )
            {
                sgvale = 0;
            }
            if (Sg.value == 4 )
            {
                sgvale = 5;
            }
            if (Sg.value == 7 )
            {
                sgvale = 2;
            }
            if (Sg.value == 5 )
            {
                sgvale = 4;
            }


        }
        // For Gnrno 16, setting 1 gives 0, 2–4 give 1, 10 gives 2, 5 and 9 give 3, 6 and 8 give 4,
        // and 7 gives 5.
        if (subgnr.Gnrno == 16)
        {
            if (Sg.value == 1)
            {
                sgvale = 0;
            }
            if (Sg.value == 2 || Sg.value == 3 || Sg.value == 4 )
            {
                sgvale = 1;
            }
            if (Sg.value == 5 || Sg.value == 9 )
            {
                sgvale = 3;
            }
            if (Sg.value == 10)
            {
                sgvale = 2;
            }
            if (Sg.value == 7)
            {
                sgvale = 5;
            }
            if (Sg.value == 8 || Sg.value == 6)
            {
                sgvale = 4;
            }

        }
        // For Gnrno 17, settings 1–2 give 0, 3 gives 1, 4–5 give 2, 6, 9 and 10 give 3, 7 gives 4
        // and 8 gives 5.
        if (subgnr.Gnrno == 17)
        {
            if (Sg.value == 1 || Sg.value == 2)
            {
                sgvale = 0;
            }
            if (Sg.value == 3)
            {
                sgvale = 1;
            }
            if (Sg.value == 4 || Sg.value == 5)
            {
                sgvale = 2;
            }
            if (Sg.value == 6 || Sg.value == 9 || Sg.value == 10)
            {
                sgvale = 3;
            }
            if (Sg.value == 7)
            {
                sgvale = 4;
            }
            if (Sg.value == 8)
            {
                sgvale = 5;
            }

        }
        // Gnrno 18 uses only four results: 1, 2 and 8–10 give 1, 3–5 give 3, 7 gives 4 and 6 gives
        // 5. It never produces 0 or 2.
        if (subgnr.Gnrno == 18)
        {
            if (Sg.value == 1 || Sg.value == 2 || Sg.value == 9 || Sg.value == 10 || Sg.value == 8)
            {
                sgvale = 1;
            }
            if (Sg.value == 3 || Sg.value == 4 || Sg.value == 5)
            {
                sgvale = 3;
            }
            if (Sg.value == 7)
            {
                sgvale = 4;
            }
            if (Sg.value == 6)
            {
                sgvale = 5;
            }
           

        }
        // Gnrno 19 runs roughly backwards: 10 gives 0, 7–9 give 1, 6 gives 2, 1–2 give 3, 3–4 give
        // 4 and 5 gives 5.
        if (subgnr.Gnrno == 19)
        {
            if (Sg.value == 1 || Sg.value == 2)
            {
                sgvale = 3;
            }
            if (Sg.value == 3 || Sg.value == 4)
            {
                sgvale = 4;
            }
            if (Sg.value == 5)
            {
                sgvale = 5;
            }
            if (Sg.value==6)
            {
                sgvale = 2;
            }
            if (Sg.value == 10)
            {
                sgvale = 0 ;
            }
            if (Sg.value == 7 || Sg.value == 8 || Sg.value == 9)
            {
                sgvale = 1;
            }


        }
        // For Gnrno 20, settings 9–10 give 0; 1, 2 and 8 give 2; 3 and 7 give 3; 4 and 6 give 4; 5
        // gives 5. Results fall off on both sides of 5.
        if (subgnr.Gnrno == 20)
        {
            if (Sg.value == 1 || Sg.value == 2 || Sg.value == 8)
            {
                sgvale = 2;
            }
            if (Sg.value == 3 || Sg.value == 7)
            {
                sgvale = 3;
            }
            if (Sg.value == 4 ||Sg.value==6)
            {
                sgvale = 4;
            }
            if (Sg.value == 5)
            {
                sgvale = 5;
            }
            if (Sg.value == 9 || Sg.value == 10)
            {
                sgvale = 0;
            }
        }
        // For Gnrno 21, settings 9–10 give 1, 1–3 and 8 give 2, 4 and 7 give 3, 5 gives 4 and 6
        // gives 5.
        if (subgnr.Gnrno == 21)
        {
            if (Sg.value == 1 || Sg.value == 2 || Sg.value ==  3 || Sg.value == 8)
            {
                sgvale = 2;
            }
            if (Sg.value == 9 || Sg.value == 10)
            {
                sgvale = 1;
            }
            if (Sg.value == 4 || Sg.value == 7)
            {
                sgvale = 3;
            }
            if (Sg.value == 5)
            {
                sgvale = 4;
            }
            if (Sg.value == 6)
            {
                sgvale = 5;
            }
        }
        // Gnrno 22 never yields 0 or 4: 1–2 give 1, 3, 4 and 8–10 give 2, 6–7 give 3, and 5 gives
        // 5. This is the last block, so a Gnrno above 22, or 0 or below, matches nothing and
        // sgvale keeps its previous value.
        if (subgnr.Gnrno == 22)
        {
            if (Sg.value == 2 || Sg.value == 1)
            {
                sgvale =1;
            }
            if (Sg.value == 10 || Sg.value == 9 || Sg.value == 3 || Sg.value == 8 || Sg.value == 4)
            {
                sgvale = 2;
            }
            if (Sg.value == 5)
            {
                sgvale = 5;
            }
            if (Sg.value == 6 || Sg.value == 7)
            {
                sgvale = 3;
            }
        }
    }
    
    /// <summary>
    /// Maps Ss to ssvale with the same block structure as scg but separate tables. The two tables
    /// match only for Gnrno 5 and 13, so the same position on the two sliders usually scores
    /// differently.
    /// </summary>
    void scs()
    {
        // For Gnrno 1, settings 1–3 give 0, 4–5 give 1, 6 gives 2, 7–8 give 3, 10 gives 4 and 9
        // gives 5. Gnrno 4 below uses exactly these groups.
        if (subgnr.Gnrno == 1)
        {
            if (Ss.value == 1 || Ss.value == 2 || Ss.value == 3)
            {
                ssvale = 0;
            }
            if (Ss.value == 4 || Ss.value == 5)
            {
                ssvale = 1;
            }
            if (Ss.value == 7 || Ss.value == 8)
            {
                ssvale = 3;
            }
            if (Ss.value == 6)
            {
                ssvale = 2;
            }
            if (Ss.value == 9)
            {
                ssvale = 5;
            }
            if (Ss.value == 10)
            {
                ssvale = 4;
            }
        }
        // For Gnrno 2, settings 1–2 give 0, 3–4 give 1, 5 and 7 give 2, 6 and 10 give 3, 8 gives 4
        // and 9 gives 5.
        if (subgnr.Gnrno == 2)
        {
            if (Ss.value == 1 || Ss.value == 2)
            {
                ssvale = 0;
            }
            if (Ss.value == 4 || Ss.value == 3)
            {
                ssvale = 1;
            }
            if (Ss.value == 7 || Ss.value == 5)
            {
                ssvale = 2;
            }
            if (Ss.value == 6 || Ss.value == 10)
            {
                ssvale = 3;
            }
            if (Ss.value == 9)
            {
                ssvale = 5;
            }
            if (Ss.value == 8)
            {
                ssvale = 4;
            }

        }
        // Gnrno 3 differs from Gnrno 2 only at setting 10, which gives 4 here instead of 3.
        if (subgnr.Gnrno == 3)
        {
            if (Ss.value == 1 || Ss.value == 2)
            {
                ssvale = 0;
            }
            if (Ss.value == 4 || Ss.value == 3)
            {
                ssvale = 1;
            }
            if (Ss.value == 7 || Ss.value == 5)
            {
                ssvale = 2;
            }
            if (Ss.value == 6)
            {
                ssvale = 3;
            }
            if (Ss.value == 8 || Ss.value == 10)
            {
                ssvale = 4;
            }
            if (Ss.value == 9)
            {
                ssvale = 5;
            }

        }
        // Same groups and results as Gnrno 1 in this method, for example 9 gives 5 and 10 gives 4.
        if (subgnr.Gnrno == 4)
        {
            if (Ss.value == 1 || Ss.value == 2 || Ss.value == 3)
            {
                ssvale = 0;
            }
            if (Ss.value == 4 || Ss.value == 5)
            {
                ssvale = 1;
            }
            if (Ss.value == 7 || Ss.value == 8)
            {
                ssvale = 3;
            }
            if (Ss.value == 6)
            {
                ssvale = 2;
            }
            if (Ss.value == 9)
            {
                ssvale = 5;
            }
            if (Ss.value == 10)
            {
                ssvale = 4;
            }
        }
        // For Gnrno 5 the result rises with the setting, as in scg: 1–4 give 0, 5–6 give 2, 7–8
        // give 3, 9 gives 4 and 10 gives 5.
        if (subgnr.Gnrno == 5)
        {
            if (Ss.value == 1 || Ss.value == 2 || Ss.value == 3 || Ss.value == 4)
            {
                ssvale = 0;
            }
            if (Ss.value == 6 || Ss.value == 5)
            {
                ssvale = 2;
            }
            if (Ss.value == 7 || Ss.value == 8)
            {
                ssvale = 3;
            }
            if (Ss.value == 9)
            {
                ssvale =4;
            }
            if (Ss.value == 10)
            {
                ssvale = 5;
            }
        }
        // For Gnrno 6, settings 1–3 give 1, 4, 5 and 8–10 give 2, 6 gives 4 and 7 gives 5. This
        // table never produces 0 or 3.
        if (subgnr.Gnrno == 6)
        {
            if (Ss.value == 1 || Ss.value == 2 || Ss.value == 3)
            {
                ssvale = 1;
            }
            if (Ss.value == 8 || Ss.value == 9 || Ss.value == 10 || Ss.value == 4 || Ss.value == 5)
            {
                ssvale = 2;
            }
            if (Ss.value == 6)
            {
                ssvale = 4;
            }
            if (Ss.value == 7)
            {
                ssvale = 5;
            }

        }

        // For Gnrno 7, settings 1–3 give 1; 4, 5 and 10 give 2; 6–7 give 3; 9 gives 4 and 8 gives
        // 5.
        if (subgnr.Gnrno == 7)
        {
            if (Ss.value == 1 || Ss.value == 2 || Ss.value == 3)
            {
                ssvale = 1;
            }
            if (Ss.value == 6 || Ss.value == 7)
            {
                ssvale = 3;
            }
            if (Ss.value == 10 || Ss.value == 4 || Ss.value == 5)
            {
                ssvale = 2;
            }
            if (Ss.value == 9)
            {
                ssvale = 4;
            }
            if (Ss.value == 8)
            {
                ssvale = 5;
            }

        }
        // For Gnrno 8, settings 1–4 give 1, 5 gives 2, 7 and 10 give 3, 6 and 9 give 4, and 8
        // gives 5.
        if (subgnr.Gnrno == 8)
        {
            if (Ss.value == 1 || Ss.value == 2 || Ss.value == 3 || Ss.value == 4)
            {
                ssvale = 1;
            }
            if (Ss.value == 7 || Ss.value == 10)
            {
                ssvale = 3;
            }
            if (Ss.value == 6 || Ss.value == 9)
            {
                ssvale = 4;
            }
            if (Ss.value == 5)
            {
                ssvale = 2;
            }
            if (Ss.value == 8)
            {
                ssvale = 5;
            }

        }
        // For Gnrno 9, settings 1–2 give 0, 3 gives 1, 4–6 give 2, 7 gives 3, 9–10 give 4 and 8
        // gives 5.
        if (subgnr.Gnrno == 9)
        {
            if (Ss.value == 1 || Ss.value == 2)
            {
                ssvale = 0;
            }
            if (Ss.value == 6 || Ss.value == 4 || Ss.value == 5)
            {
                ssvale = 2;
            }
            if (Ss.value == 10 || Ss.value == 9)
            {
                ssvale = 4;
            }
            if (Ss.value == 3)
            {
                ssvale = 1;
            }
            if (Ss.value == 8)
            {
                ssvale = 5;
            }
            if (Ss.value == 7)
            {
                ssvale = 3;
            }
        }
        // Gnrno 10 never yields 0 or 4: 1–3 give 1, 4 and 8–10 give 2, 5 and 7 give 3, and 6 gives
        // 5.
        if (subgnr.Gnrno == 10)
        {
            if (Ss.value == 1 || Ss.value == 2 || Ss.value == 3)
            {
                ssvale = 1;
            }
            if (Ss.value == 10 || Ss.value == 9 || Ss.value == 8 || Ss.value == 4)
            {
                ssvale = 2;
            }
            if (Ss.value == 7 || Ss.value == 5)
            {
                ssvale = 3;
            }
            if (Ss.value == 6)
            {
                ssvale = 5;
            }

        }
        // Gnrno 11 yields only two results. Settings 4–7 give 4, while both ends of the scale, 1–3
        // and 8–10, give 1 through two separate ifs.
        if (subgnr.Gnrno == 11)
        {
            if (Ss.value == 1 || Ss.value == 2 || Ss.value == 3)
            {
                ssvale = 1;
            }
            if (Ss.value == 4 || Ss.value == 5 || Ss.value == 6 ||Ss.value == 7)
            {
                ssvale = 4;
            }
            if (Ss.value == 8 || Ss.value == 9 || Ss.value == 10)
            {
                ssvale = 1;
            }


        }
        // For Gnrno 12, settings 1–2 give 0; 3, 9 and 10 give 1; 6 and 8 give 2; 7 gives 3, 4
        // gives 4 and 5 gives 5.
        if (subgnr.Gnrno == 12)
        {
            if (Ss.value == 1 || Ss.value == 2)
            {
                ssvale = 0;
            }
            if (Ss.value == 6 || Ss.value == 8)
            {
                ssvale = 2;
            }
            if (Ss.value == 3 || Ss.value == 9 || Ss.value == 10)
            {
                ssvale = 1;
            }
            if (Ss.value == 4)
            {
                ssvale = 4;
            }
            if (Ss.value == 5)
            {
                ssvale = 5;
            }
            if (Ss.value == 7)
            {
                ssvale = 3;
            }

        }
        // Same table as scg's Gnrno 13: 1–2 give 0, 3, 8 and 9 give 1, 4 and 10 give 2, 5 gives 3,
        // 7 gives 4 and 6 gives 5.
        if (subgnr.Gnrno == 13)
        {
            if (Ss.value == 1 || Ss.value == 2)
            {
                ssvale = 0;
            }
            if (Ss.value == 4 || Ss.value == 10)
            {
                ssvale = 2;
            }
            if (Ss.value == 3 || Ss.value == 9 || Ss.value == 8)
            {
                ssvale = 1;
            }
            if (Ss.value == 5)
            {
                ssvale = 3;
            }
            if (Ss.value == 6)
            {
                ssvale = 5;
            }
            if (Ss.value == 7)
            {
                ssvale = 4;
            }
        }
        // For Gnrno 14, settings 1–2 give 0; 3–4 give 2; 5, 9 and 10 give 3; 6–7 give 4; 8 gives
        // 5. Nothing yields 1.
        if (subgnr.Gnrno == 14)
        {
            if (Ss.value == 10 || Ss.value == 9 || Ss.value == 5)
            {
                ssvale = 3;
            }
            if (Ss.value == 3 || Ss.value == 4)
            {
                ssvale = 2;
            }
            if (Ss.value == 1 || Ss.value == 2)
            {
                ssvale = 0;
            }
            if (Ss.value == 8)
            {
                ssvale = 5;
            }
            if (Ss.value == 7 || Ss.value==6)
            {
                ssvale = 4;
            }



        }
        // Setting 4 gives 3 here, the same score as settings 2, 3 and 6.
        if (subgnr.Gnrno == 15)
        {
            // Besides setting 4, setting 1 gives 0, 8–10 give 1, 7 gives 2 and 5 gives 5. No
            // setting yields 4.
            if (Ss.value == 10 || Ss.value == 8 || Ss.value == 9)
            {
                ssvale = 1;
            }
            if (Ss.value == 6 || Ss.value == 2 || Ss.value == 3)
            {
                ssvale = 3;
            }
            if (Ss.value == 1)
            {
                ssvale = 0;
            }
            if (Ss.value == 4)
            {
                ssvale = 3;
            }
            if (Ss.value == 7)
            {
                ssvale = 2;
            }
            if (Ss.value == 5)
            {
                ssvale = 5;
            }


        }
        // For Gnrno 16, setting 1 gives 0, 2–4 give 1, 9–10 give 2, 8 gives 3, 5 and 7 give 4, and
        // 6 gives 5.
        if (subgnr.Gnrno == 16)
        {
            if (Ss.value == 1)
            {
                ssvale = 0;
            }
            if (Ss.value == 2 || Ss.value == 3 || Ss.value == 4)
            {
                ssvale = 1;
            }
            if (Ss.value == 10 || Ss.value == 9)
            {
                ssvale = 2;
            }
            if (Ss.value == 8)
            {
                ssvale = 3;
            }
            if (Ss.value == 6)
            {
                ssvale = 5;
            }
            if (Ss.value == 5 || Ss.value == 7)
            {
                ssvale = 4;
            }

        }
        // For Gnrno 17, settings 1–2 give 0; 3, 9 and 10 give 1 through two ifs; 8 gives 2; 4 and
        // 7 give 3; 6 gives 4; 5 gives 5.
        if (subgnr.Gnrno == 17)
        {
            if (Ss.value == 1 || Ss.value == 2)
            {
                ssvale = 0;
            }
            if (Ss.value == 7 || Ss.value == 4)
            {
                ssvale = 3;
            }
            if (Ss.value == 3)
            {
                ssvale = 1;
            }
            if (Ss.value == 10 || Ss.value == 9)
            {
                ssvale = 1;
            }
            if (Ss.value == 8)
            {
                ssvale = 2;
            }
            if (Ss.value == 5)
            {
                ssvale = 5;
            }
            if (Ss.value == 6)
            {
                ssvale = 4;
            }

        }
        // Gnrno 18 reverses scg's top two: here 7 gives 5 and 6 gives 4. Settings 1, 2 and 8–10
        // give 1, and 3–5 give 3.
        if (subgnr.Gnrno == 18)
        {
            if (Ss.value == 1 || Ss.value == 2 || Ss.value == 9 || Ss.value == 10 || Ss.value == 8)
            {
                ssvale = 1;
            }
            if (Ss.value == 3 || Ss.value == 4 || Ss.value == 5)
            {
                ssvale = 3;
            }
            if (Ss.value == 7)
            {
                ssvale = 5;
            }
            if (Ss.value == 6)
            {
                ssvale = 4;
            }


        }
        // For Gnrno 19, setting 10 gives 0, 7–9 give 1, 6 gives 2, 1, 2 and 5 give 3, 3 gives 4,
        // and 4 gives 5.
        if (subgnr.Gnrno == 19)
        {
            if (Ss.value == 1 || Ss.value == 2 )
            {
                ssvale = 3;
            }
            if (Ss.value == 3 )
            {
                ssvale = 4;
            }
            if (Ss.value == 4  )
            {
                ssvale = 5;
            }
            if (Ss.value == 5)
            {
                ssvale = 3;
            }
            if (Ss.value == 6)
            {
                ssvale = 2;
            }
            if (Ss.value == 10)
            {
                ssvale =0 ;
            }
            if (Ss.value == 7 || Ss.value == 8 || Ss.value == 9)
            {
                ssvale = 1;
            }


        }
        // Gnrno 20 climbs steadily with the setting: 1–4 give 0, 5–6 give 1, and then 7, 8, 9 and
        // 10 give 2, 3, 4 and 5.
        if (subgnr.Gnrno == 20)
        {
            if (Ss.value == 1 || Ss.value == 2 ||Ss.value==3 || Ss.value == 4)
            {
                ssvale = 0;
            }
            if (Ss.value == 5 || Ss.value == 6)
            {
                ssvale = 1;
            }
            if (Ss.value == 7 )
            {
                ssvale = 2;
            }
            if (Ss.value == 8)
            {
                ssvale = 3;
            }
            if (Ss.value == 9 )
            {
                ssvale = 4;
            }
            if (Ss.value == 10)
            {
                ssvale = 5;
            }
        }
        // For Gnrno 21, settings 1–4 give 1; 5–6 give 3; 7, 9 and 10 give 4; 8 gives 5. This table
        // never produces 0 or 2.
        if (subgnr.Gnrno == 21)
        {
            if (Ss.value == 1 || Ss.value == 2 || Ss.value == 3 || Ss.value == 4)
            {
                ssvale = 1;
            }
            if (Ss.value == 10 || Ss.value == 9 || Ss.value == 7)
            {
                ssvale = 4;
            }
            if (Ss.value == 5 || Ss.value == 6)
            {
                ssvale = 3;
            }
            if (Ss.value == 8)
            {
                ssvale = 5;
            }
        }
        // For Gnrno 22, settings 1–2 give 1, 3–4 give 2, 6, 9 and 10 give 3, 5 and 8 give 4, and 7
        // gives 5.
        if (subgnr.Gnrno == 22)
        {
            if (Ss.value == 1 || Ss.value == 2)
            {
                ssvale = 1;
            }
            if (Ss.value == 3 || Ss.value == 4)
            {
                ssvale = 2;
            }
            if (Ss.value == 9 || Ss.value == 6 || Ss.value == 10)
            {
                ssvale = 3;
            }
            if (Ss.value == 5 || Ss.value == 8)
            {
                ssvale =4 ;
            }
            if (Ss.value == 7)
            {
                ssvale = 5;
            }
            // Setting 6 already got 3 from the group above, so this if assigns the same value
            // again and changes no result.
            if (Ss.value == 6 )
            {
                ssvale = 3;
            }
        }
    }
}
