/*
 * Turns the positions of two UI sliders into two scores from 0 to 4, using lookup tables chosen by
 * the static value subgnr.Gnrno. Every frame, Update runs sag, which reads slider Sa into savale,
 * then sug, which reads slider Su into suvale. Both read Gnrno afresh each time, so a change to it
 * elsewhere switches tables on the next frame. The two public ints hold the results, and OnExit
 * hides the panel and sets both sliders to 0. oe pauses or resumes game time depending on whether
 * the panel is shown.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Keeps no state of its own beyond the panel, the two slider references and the two last computed
/// scores; nothing here writes savale or suvale except a table match in sag or sug.
/// </summary>
public class Production3 : MonoBehaviour
{
    /// <summary>
    /// Panel that OnExit hides, and whose activeSelf oe checks to decide whether game time runs.
    /// </summary>
    public GameObject thispanel;
    /// <summary>
    /// Read by sag. Its float value is compared for exact equality with the whole numbers 1 through
    /// 10, so a fractional position matches no table row.
    /// </summary>
    public Slider Sa;
    /// <summary>
    /// Read by sug with the same exact whole-number comparisons as Sa.
    /// </summary>
    public Slider Su;

    /// <summary>
    /// Last score derived from Sa, between 0 and 4. It starts at the C# default of 0 and is written
    /// only when Sa sits on a value listed for the current Gnrno.
    /// </summary>
    public int savale;
    /// <summary>
    /// Last score derived from Su, between 0 and 4, following the same rule as savale.
    /// </summary>
    public int suvale;

    /// <summary>
    /// Hides the panel and sets both sliders to 0. If the slider range lets them hold 0, that value
    /// is listed in no table, so on the following frames savale and suvale keep what they held
    /// before the reset instead of dropping to 0.
    /// </summary>
    public void OnExit()
    {
        thispanel.SetActive(false);
        Sa.value = 0;
        Su.value = 0;
    }
    /// <summary>
    /// Sets Time.timeScale to 0 while the panel is active and to 1 while it is not, which stops or
    /// restarts time-scaled updates. The two conditions are complementary, so exactly one branch
    /// runs.
    /// </summary>
    void oe()
    {
        if (thispanel.activeSelf)
        {
            Time.timeScale = 0;
        }
        if (!thispanel.activeSelf)
        {
            Time.timeScale = 1;
        }
    }
    /// <summary>
    /// Recomputes both scores on every frame, so the fields follow the sliders with at most one
    /// frame of delay. sag and sug touch separate fields, so their order does not matter.
    /// </summary>
    void Update()
    {
        sag(); sug();
    }

    /// <summary>
    /// Maps Sa.value to savale through one of 22 tables, picked by subgnr.Gnrno from 1 to 22. Each
    /// table is a run of separate if statements rather than else-if, so every test is evaluated and
    /// the last matching one decides. A Gnrno outside 1 to 22, or a slider value a table does not
    /// list, leaves savale as it was.
    /// </summary>
    void sag()
    {
        // Table 1 never yields 0. Values 1 to 3, 9 and 10 give 1, values 4 and 5 give 2, values 6
        // and 8 give 3, and only 7 reaches the top score of 4.
        if (subgnr.Gnrno == 1)
        {
            if (Sa.value == 1 || Sa.value == 2 || Sa.value == 3 || Sa.value == 9 || Sa.value == 10)
            {
                savale = 1;
            }
            if (Sa.value == 4 || Sa.value == 5)
            {
                savale = 2;
            }
            if (Sa.value == 6 || Sa.value == 8)
            {
                savale = 3;
            }
            if (Sa.value == 7)
            {
                savale = 4;
            }
        }
        // Table 2: only 1 gives 0, and 8 gives the top score of 4. The rest of 5 to 10 give 3, and
        // 2 to 4 give 1.
        if (subgnr.Gnrno == 2)
        {
            if (Sa.value == 4 || Sa.value == 2 || Sa.value == 3)
            {
                savale = 1;
            }
            if (Sa.value == 1)
            {
                savale = 0;
            }
            if (Sa.value == 5 || Sa.value == 6 || Sa.value == 7 || Sa.value == 9 || Sa.value == 10)
            {
                savale = 3;
            }
            if (Sa.value == 8)
            {
                savale = 4;
            }
        }
        // Same as table 2 except that 7 and 8 trade places: here 7 gives 4 and 8 gives 3.
        if (subgnr.Gnrno == 3)
        {
            if (Sa.value == 4 || Sa.value == 2 || Sa.value == 3)
            {
                savale = 1;
            }
            if (Sa.value == 1)
            {
                savale = 0;
            }
            if (Sa.value == 5 || Sa.value == 6 || Sa.value == 8 || Sa.value == 9 || Sa.value == 10)
            {
                savale = 3;
            }
            if (Sa.value == 7)
            {
                savale = 4;
            }
        }
        // Rises in pairs: 1 and 2 give 0, 3 and 4 give 1, 5 and 6 give 2, then 7, 9 and 10 give 3,
        // with 8 as the single value giving 4.
        if (subgnr.Gnrno == 4)
        {
            if (Sa.value == 1 || Sa.value == 2)
{
                savale = 0;
            }
            if (Sa.value == 3 || Sa.value == 4)
            {
                savale = 1;
            }
            if (Sa.value == 5 || Sa.value == 6)
            {
                savale = 2;
            }
            if (Sa.value == 7 || Sa.value == 9 || Sa.value == 10)
            {
                savale = 3;
            }
            if (Sa.value == 8)
            {
                savale = 4;
            }
        }
        // Two separate blocks both assign 3 (first 5, 6 and 10, then 7 and 9), so 5, 6, 7, 9 and
        // 10 all give 3. Value 8 gives 4, and no value gives 2.
        if (subgnr.Gnrno == 5)
        {
            if (Sa.value == 1)
            {
                savale = 0;
            }
            if (Sa.value == 2 || Sa.value == 3 || Sa.value == 4)
            {
                savale = 1;
            }
            if (Sa.value == 6 || Sa.value == 5 || Sa.value == 10)
            {
                savale = 3;
            }
            if (Sa.value == 7 || Sa.value == 9)
            {
                savale = 3;
            }
            if (Sa.value == 8)
            {
                savale = 4;
            }
        }
        // No value gives 0 here. Value 9 gives 4 and 7 gives 3, while 5, 6, 8 and 10 all give 2.
        if (subgnr.Gnrno == 6)
        {
            if (Sa.value == 1 || Sa.value == 2 || Sa.value == 3 || Sa.value == 4)
            {
                savale = 1;
            }
            if (Sa.value == 6 || Sa.value == 8 || Sa.value == 5 || Sa.value == 10)
            {
                savale = 2;
            }
            if (Sa.value == 9)
            {
                savale = 4;
            }
            if (Sa.value == 7)
            {
                savale = 3;
            }
        }
        // Value 9 alone gives 4, and 8 and 10 give 3. The low end 1 to 3 gives 1, so savale never
        // becomes 0 under this table.
        if (subgnr.Gnrno == 7)
        {
            if (Sa.value == 5 || Sa.value == 6 || Sa.value == 7 || Sa.value == 4)
            {
                savale = 2;
            }
            if (Sa.value == 2 || Sa.value == 3 || Sa.value == 1)
            {
                savale = 1;
            }
            if (Sa.value == 10 || Sa.value == 8)
            {
                savale = 3;
            }
            if (Sa.value == 9)
            {
                savale = 4;
            }
        }
        // Runs opposite to most tables: the high values 6 to 10 give 1, while 3 gives the top
        // score of 4 and 2 gives 3. Values 1, 4 and 5 give 2.
        if (subgnr.Gnrno == 8)
        {
            if (Sa.value == 10 || Sa.value == 9 || Sa.value == 8 || Sa.value == 7 || Sa.value == 6)
            {
                savale = 1;
            }
            if (Sa.value == 5 || Sa.value == 4 || Sa.value == 1)
            {
                savale = 2;
            }
            if (Sa.value == 2)
            {
                savale = 3;
            }
            if (Sa.value == 3)
            {
                savale = 4;
            }
        }
        // Value 6 gives 4, 5 and 7 give 3, and the top range 8 to 10 falls back to 2.
        if (subgnr.Gnrno == 9)
        {
            if (Sa.value == 1 || Sa.value == 2)
            {
                savale = 0;
            }
            if (Sa.value == 3 || Sa.value == 4)
            {
                savale = 1;
            }
            if (Sa.value == 5 || Sa.value == 7)
            {
                savale = 3;
            }
            if (Sa.value == 8 || Sa.value == 9 || Sa.value == 10)
            {
                savale = 2;
            }
            if (Sa.value == 6)
            {
                savale = 4;
            }
        }
        // Same peak as table 9, with 6 giving 4 and 5 and 7 giving 3, but 1 to 4 give 1 instead of
        // 0, so this table never yields 0.
        if (subgnr.Gnrno == 10)
        {
            if (Sa.value == 1 || Sa.value == 2 || Sa.value == 3 || Sa.value == 4)
            {
                savale = 1;
            }
            if (Sa.value == 8 || Sa.value == 9 || Sa.value == 10)
            {
                savale = 2;
            }
            if (Sa.value == 5 || Sa.value == 7)
            {
                savale = 3;
            }
            if (Sa.value == 6)
            {
                savale = 4;
            }
        }
        // Thirds at the bottom, 1 to 3 giving 0 and 4 to 6 giving 1. Then 7 gives 2, 8 and 10 give
        // 3, and 9 gives 4.
        if (subgnr.Gnrno == 11)
        {
            if (Sa.value == 1 || Sa.value == 2 || Sa.value == 3)
            {
                savale = 0;
            }
            if (Sa.value == 4 || Sa.value == 5 || Sa.value == 6)
            {
                savale = 1;
            }
            if (Sa.value == 8 || Sa.value == 10)
            {
                savale = 3;
            }
            if (Sa.value == 9)
            {
                savale = 4;
            }
            if (Sa.value == 7)
            {
                savale = 2;
            }
        }
        // Like table 11 at the low end, but 7 and 8 give 2, 9 gives 4 and 10 drops back to 3.
        if (subgnr.Gnrno == 12)
        {
            if (Sa.value == 1 || Sa.value == 2 || Sa.value == 3)
            {
                savale = 0;
            }
            if (Sa.value == 4 || Sa.value == 5 || Sa.value == 6)
            {
                savale = 1;
            }
            if (Sa.value == 8 || Sa.value == 7)
            {
                savale = 2;
            }
            if (Sa.value == 9)
            {
                savale = 4;
            }
            if (Sa.value == 10)
            {
                savale = 3;
            }
        }
        // Value 10 gives 4 and 6 gives 2. Values 7 to 9 give 3, and 4 and 5 give 1.
        if (subgnr.Gnrno == 13)
        {
            if (Sa.value == 1 || Sa.value == 2 || Sa.value == 3)
            {
                savale = 0;
            }
            if (Sa.value == 4 || Sa.value == 5)
            {
                savale = 1;
            }
            if (Sa.value == 10)
            {
                savale = 4;
            }
            if (Sa.value == 6)
            {
                savale = 2;
            }
            if (Sa.value == 7 || Sa.value == 8 || Sa.value == 9)
            {
                savale = 3;
            }
        }
        // Value 5 gives 2 while its neighbours 4 and 6 give 1. Values 7 to 9 give 3, and 10 gives
        // 4.
        if (subgnr.Gnrno == 14)
        {
            if (Sa.value == 1 || Sa.value == 2 || Sa.value == 3)
            {
                savale = 0;
            }
            if (Sa.value == 7 || Sa.value == 8 || Sa.value == 9)
            {
                savale = 3;
            }
            if (Sa.value == 4 || Sa.value == 6)
            {
                savale = 1;
            }
            if (Sa.value == 10)
            {
                savale = 4;
            }
            if (Sa.value == 5)
            {
                savale = 2;
            }
        }
        // Never decreases as the slider rises: 1 to 3 give 0, 4 to 6 give 1, 7 and 8 give 2, 9
        // gives 3 and 10 gives 4.
        if (subgnr.Gnrno == 15)
        {
            if (Sa.value == 1 || Sa.value == 2 || Sa.value == 3)
            {
                savale = 0;
            }
            if (Sa.value == 4 || Sa.value == 5 || Sa.value == 6)
            {
                savale = 1;
            }
            if (Sa.value == 8 || Sa.value == 7)
            {
                savale = 2;
            }
            if (Sa.value == 9)
            {
                savale = 3;
            }
            if (Sa.value == 10)
            {
                savale = 4;
            }
        }
        // Value 3 alone gives 1, 4 to 7 give 2, and 8 is the peak at 4, above 9 and 10, which give
        // 3.
        if (subgnr.Gnrno == 16)
        {
            if (Sa.value == 1 || Sa.value == 2)
            {
                savale = 0;
            }
            if (Sa.value == 3)
            {
                savale = 1;
            }
            if (Sa.value == 4 || Sa.value == 5 || Sa.value == 6 || Sa.value == 7)
            {
                savale = 2;
            }
            if (Sa.value == 10 || Sa.value == 9)
            {
                savale = 3;
            }
            if (Sa.value == 8)
            {
                savale = 4;
            }
        }
        // Value 7 alone gives 2, 8 and 9 give 3, and 10 gives 4.
        if (subgnr.Gnrno == 17)
        {
            if (Sa.value == 1 || Sa.value == 2 || Sa.value == 3)
            {
                savale = 0;
            }
            if (Sa.value == 4 || Sa.value == 5 || Sa.value == 6)
            {
                savale = 1;
            }
            if (Sa.value == 7)
            {
                savale = 2;
            }
            if (Sa.value == 10)
            {
                savale = 4;
            }
            if (Sa.value == 8 || Sa.value == 9)
            {
                savale = 3;
            }
        }
        // Two blocks assign 3, first 8 and 9, then 5 to 7, so every value from 5 through 9 gives
        // 3. Only 10 gives 4, and no value gives 2.
        if (subgnr.Gnrno == 18)
        {
            if (Sa.value == 1 || Sa.value == 2)
            {
                savale = 0;
            }
            if (Sa.value == 3 || Sa.value == 4)
            {
                savale = 1;
            }
            if (Sa.value == 8 || Sa.value == 9)
            {
                savale = 3;
            }
            if (Sa.value == 7 || Sa.value == 5 || Sa.value == 6)
            {
                savale = 3;
            }
            if (Sa.value == 10)
            {
                savale = 4;
            }
        }
        // Values 6 to 8 give 2, 9 gives 3 and 10 gives 4.
        if (subgnr.Gnrno == 19)
        {
            if (Sa.value == 1 || Sa.value == 2 || Sa.value == 3)
            {
                savale = 0;
            }
            if (Sa.value == 4 || Sa.value == 5)
            {
                savale = 1;
            }
            if (Sa.value == 7 || Sa.value == 8 || Sa.value == 6)
            {
                savale = 2;
            }
            if (Sa.value == 10)
            {
                savale = 4;
            }
            if (Sa.value == 9)
            {
                savale = 3;
            }
        }
        // Both 1 and 2 and the top value 10 give 1, so no value yields 0. Value 7 gives 4, 5, 6
        // and 8 give 3, and 3, 4 and 9 give 2.
        if (subgnr.Gnrno == 20)
        {
            if (Sa.value == 1 || Sa.value == 2)
            {
                savale = 1;
            }
            if (Sa.value == 3 || Sa.value == 4 || Sa.value == 9)
            {
                savale = 2;
            }
            if (Sa.value == 5 || Sa.value == 8 || Sa.value == 6)
            {
                savale = 3;
            }
            if (Sa.value == 10)
            {
                savale = 1;
            }
            if (Sa.value == 7)
            {
                savale = 4;
            }
        }
        // The peak sits low: 3 gives 4, 4 and 5 give 3 and 6 gives 2, while 7 to 10 fall back to
        // 1.
        if (subgnr.Gnrno == 21)
        {
            if (Sa.value == 1 || Sa.value == 2)
            {
                savale = 0;
            }
            if (Sa.value == 10 || Sa.value == 8 || Sa.value == 9 || Sa.value == 7)
            {
                savale = 1;
            }
            if (Sa.value == 3)
            {
                savale = 4;
            }
            if (Sa.value == 4 || Sa.value == 5)
            {
                savale = 3;
            }
            if (Sa.value == 6)
            {
                savale = 2;
            }
        }
        // Same as table 21 except that 7 gives 2 rather than 1.
        if (subgnr.Gnrno == 22)
        {
            if (Sa.value == 1 || Sa.value == 2)
            {
                savale = 0;
            }
            if (Sa.value == 10 || Sa.value == 8 || Sa.value == 9)
            {
                savale = 1;
            }
            if (Sa.value == 6 || Sa.value == 7)
            {
                savale = 2;
            }
            if (Sa.value == 4 || Sa.value == 5)
            {
                savale = 3;
            }
            if (Sa.value == 3)
            {
                savale = 4;
            }
        }

    }
    /// <summary>
    /// Same scheme as sag, applied to Su.value and suvale with its own 22 tables, so the two scores
    /// for one Gnrno generally differ. Because the tests are not chained, a value listed in two
    /// blocks ends with the later block's score, and an unlisted value leaves suvale as it was.
    /// </summary>
    void sug()
    {
        // Value 9 appears in the first block (2) and again in the third (1). The third runs later,
        // so Su at 9 gives 1. Value 10 is in no block, so at 10 suvale keeps its previous value.
        if (subgnr.Gnrno == 1)
        {
            if (Su.value == 8 || Su.value == 2 || Su.value == 3 || Su.value == 9 || Su.value == 7)
            {
                suvale = 2;
            }
            if (Su.value == 6 || Su.value == 4)
            {
                suvale = 3;
            }
            if (Su.value == 9 || Su.value == 1)
            {
                suvale = 1;
            }
            if (Su.value == 5)
            {
                suvale = 4;
            }
        }
        // Both ends give 0 (1, 9 and 10), 3 gives 3 and 4 gives the top score of 4. Values 2 and 5
        // to 8 give 2.
        if (subgnr.Gnrno == 2)
        {
            if (Su.value == 5 || Su.value == 2 || Su.value == 6 || Su.value == 8 || Su.value == 7)
            {
                suvale = 2;
            }
            if (Su.value == 9 || Su.value == 1 || Su.value == 10)
            {
                suvale = 0;
            }
            if (Su.value == 3)
            {
                suvale = 3;
            }
            if (Su.value == 4)
            {
                suvale = 4;
            }
        }
        // Values 1, 9 and 10 give 0, 5 gives 4, and 3, 4 and 7 give 3.
        if (subgnr.Gnrno == 3)
        {
            if (Su.value == 3 || Su.value == 4|| Su.value == 7)
            {
                suvale = 3;
            }
            if (Su.value == 2 || Su.value == 6|| Su.value == 8)
            {
                suvale = 2;
            }
            if (Su.value == 5)
            {
                suvale = 4;
            }
            if (Su.value == 1 || Su.value == 9 || Su.value == 10)
            {
                suvale = 0;
            }        
        }
        // Values 1 to 4 and also 10 give 1, 9 gives 2, 5, 7 and 8 give 3, and 6 gives 4.
        if (subgnr.Gnrno == 4)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3 || Su.value == 4 || Su.value == 10)
            {
                suvale = 1;
            }
            if (Su.value == 8 || Su.value == 7 || Su.value == 5)
            {
                suvale = 3;
            }
            if (Su.value == 6)
            {
                suvale = 4;
            }
            if (Su.value == 9)
            {
                suvale = 2;
            }

        }
        // Values 1 and 2 give 0, 3 to 6 give 1, 7 and 10 give 2, 9 gives 3 and 8 gives 4.
        if (subgnr.Gnrno == 5)
        {
            if (Su.value == 5 || Su.value == 6 || Su.value == 3 || Su.value == 4)
            {
                suvale = 1;
            }
            if (Su.value == 1 || Su.value == 2)
            {
                suvale = 0;
            }
            if (Su.value == 7 || Su.value == 10)
            {
                suvale = 2;
            }
            if (Su.value == 9)
            {
                suvale = 3;
            }
            if (Su.value == 8)
            {
                suvale = 4;
            }
        }
        // Value 8 gives 4 and 7 gives 3. Value 10 is in no block, so at 10 suvale is left
        // unchanged.
        if (subgnr.Gnrno == 6)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3 || Su.value == 4)
            {
                suvale = 1;
            }
            if (Su.value == 6 || Su.value == 5 || Su.value == 9)
            {
                suvale = 2;
            }
            if (Su.value == 7)
            {
                suvale = 3;
            }
            if (Su.value == 8)
            {
                suvale = 4;
            }
        }
        // Value 9 is listed with 10 (3) and then alone (4). The later test wins, so 9 gives 4 and
        // only 10 gives 3. Value 8 appears in no block.
        if (subgnr.Gnrno == 7)
        {
            if (Su.value == 5 || Su.value == 6 || Su.value == 7 || Su.value == 4)
            {
                suvale = 2;
            }
            if (Su.value == 1 || Su.value == 2 || Su.value == 3)
            {
                suvale = 1;
            }
            if (Su.value == 10 || Su.value == 9)
            {
                suvale = 3;
            }
            if (Su.value == 9)
            {
                suvale = 4;
            }
        }
        // Value 3 gives 4, and 2 and 8 give 3, while the upper values 9 and 10 give 1 along with 4
        // and 5.
        if (subgnr.Gnrno == 8)
        {
            if (Su.value == 10 || Su.value == 9 || Su.value == 5 || Su.value == 4 )
            {
                suvale = 1;
            }
            if (Su.value == 1 || Su.value == 6 || Su.value == 7)
            {
                suvale = 2;
            }
            if (Su.value == 2 || Su.value == 8)
            {
                suvale = 3;
            }
            if (Su.value == 3)
            {
                suvale = 4;
            }
        }
        // Value 7 gives 4, 5 and 6 give 3, and 8 to 10 give 2.
        if (subgnr.Gnrno == 9)
        {
            if (Su.value == 10 || Su.value == 9 || Su.value == 8)
            {
                suvale = 2;
            }
            if (Su.value == 7)
            {
                suvale = 4;
            }
            if (Su.value == 1 || Su.value == 2)
            {
                suvale = 0;
            }
            if (Su.value == 5 || Su.value == 6)
            {
                suvale = 3;
            }
            if (Su.value == 3 || Su.value == 4)
            {
                suvale = 1;
            }
        }
        // Same as sag's table 10 except that 7 gives 2 here instead of 3.
        if (subgnr.Gnrno == 10)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3 || Su.value == 4)
            {
                suvale = 1;
            }
            if (Su.value == 10 || Su.value == 9 || Su.value == 8 || Su.value == 7)
            {
                suvale = 2;
            }
            if (Su.value == 5)
            {
                suvale = 3;
            }
            if (Su.value == 6)
            {
                suvale = 4;
            }
        }
        // Values 9 and 10 give 3 and 8 gives 4, with 7 alone giving 2.
        if (subgnr.Gnrno == 11)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3 )
            {
                suvale = 0;
            }
            if (Su.value == 4 || Su.value == 5 || Su.value == 6)
            {
                suvale = 1;
            }
            if (Su.value == 9 || Su.value == 10)
            {
                suvale = 3;
            }
            if (Su.value == 8)
            {
                suvale = 4;
            }
            if (Su.value == 7)
            {
                suvale = 2;
            }
        }
        // Values 1 to 4 give 0 and 5 alone gives 1. Value 8 gives 4, above 9 and 10, which give 3.
        if (subgnr.Gnrno == 12)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3 || Su.value == 4)
            {
                suvale = 0;
            }
            if (Su.value == 5)
            {
                suvale = 1;
            }
            if (Su.value == 6 || Su.value == 7)
            {
                suvale = 2;
            }
            if (Su.value == 9 || Su.value == 10)
            {
                suvale = 3;
            }
            if (Su.value == 8)
            {
                suvale = 4;
            }
        }
        // Values 6 and 7 give 2, 8 and 10 give 3, and 9 gives 4.
        if (subgnr.Gnrno == 13)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3)
            {
                suvale = 0;
            }
            if (Su.value == 4 || Su.value == 5)
            {
                suvale = 1;
            }
            if (Su.value == 6 || Su.value == 7)
            {
                suvale = 2;
            }
            if (Su.value == 8 || Su.value == 10)
            {
                suvale = 3;
            }
            if (Su.value == 9)
            {
                suvale = 4;
            }
        }
        // No value gives 4 here: 7 to 10 all give 3, 5 gives 2, and 4 and 6 give 1.
        if (subgnr.Gnrno == 14)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3 )
            {
                suvale = 0;
            }
            if (Su.value == 7 || Su.value == 8 || Su.value == 9 || Su.value == 10)
            {
                suvale = 3;
            }
            if (Su.value == 4 || Su.value == 6)
            {
                suvale = 1;
            }
            if (Su.value == 5)
            {
                suvale = 2;
            }
        }
        // Values 8 and 9 and then 7 each give 2 from separate blocks, so no value yields 3. Value
        // 10 goes straight to 4.
        if (subgnr.Gnrno == 15)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3)
            {
                suvale = 0;
            }
            if (Su.value == 4 || Su.value == 5 || Su.value == 6)
            {
                suvale = 1;
            }
            if (Su.value == 8 || Su.value == 9 )
            {
                suvale = 2;
            }
            if (Su.value == 10)
            {
                suvale = 4;
            }
            if (Su.value == 7)
            {
                suvale = 2;
            }
        }
        // Value 7 gives 4, 8 to 10 give 3, and 4 to 6 give 2.
        if (subgnr.Gnrno == 16)
        {
            if (Su.value == 1 || Su.value == 2)
            {
                suvale = 0;
            }
            if (Su.value == 3)
            {
                suvale = 1;
            }
            if (Su.value == 4 || Su.value == 5 || Su.value == 6)
            {
                suvale = 2;
            }
            if (Su.value == 10 || Su.value == 9 || Su.value == 8)
            {
                suvale = 3;
            }
            if (Su.value == 7)
            {
                suvale = 4;
            }
        }
        // Value 6 is in two blocks that both assign 2, so the repeat changes nothing. Value 7
        // gives 4, 10 gives 2, and 8 and 9 give 3.
        if (subgnr.Gnrno == 17)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3)
            {
                suvale = 0;
            }
            if (Su.value == 4 || Su.value == 5)
            {
                suvale = 1;
            }
            if (Su.value == 6 || Su.value == 10)
            {
                suvale = 2;
            }
            if (Su.value == 8 || Su.value == 9)
            {
                suvale = 3;
            }
            if (Su.value == 6)
            {
                suvale = 2;
            }
            if (Su.value == 7)
            {
                suvale = 4;
            }
        }
        // Rises in pairs: 1 and 2 give 0, 3 and 4 give 1, 5 and 6 give 2, 7 to 9 give 3 and 10
        // gives 4.
        if (subgnr.Gnrno == 18)
        {
            if (Su.value == 1 || Su.value == 2)
            {
                suvale = 0;
            }
            if (Su.value == 3 || Su.value == 4)
            {
                suvale = 1;
            }
            if (Su.value == 5 || Su.value == 6)
            {
                suvale = 2;
            }
            if (Su.value == 7 || Su.value == 8 || Su.value == 9)
            {
                suvale = 3;
            }
            if (Su.value == 10)
            {
                suvale = 4;
            }
        }
        // Identical to table 19 in sag, so for this Gnrno a matching pair of slider positions
        // gives equal scores.
        if (subgnr.Gnrno == 19)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3)
            {
                suvale = 0;
            }
            if (Su.value == 4 || Su.value == 5)
            {
                suvale = 1;
            }
            if (Su.value == 7 || Su.value == 8 || Su.value == 6)
            {
                suvale = 2;
            }
            if (Su.value == 10)
            {
                suvale = 4;
            }
            if (Su.value == 9)
            {
                suvale = 3;
            }
        }
        // Value 9 gives 4, and 8 and 10 give 3.
        if (subgnr.Gnrno == 20)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3)
            {
                suvale = 0;
            }
            if (Su.value == 4 || Su.value == 5 || Su.value == 6)
            {
                suvale = 1;
            }
            if (Su.value == 7)
            {
                suvale = 2;
            }
            if (Su.value == 8 || Su.value == 10)
            {
                suvale = 3;
            }
            if (Su.value == 9)
            {
                suvale = 4;
            }
        }
        // Never decreases as the slider rises: thirds at the bottom, then 7 gives 2, 8 and 9 give
        // 3 and 10 gives 4.
        if (subgnr.Gnrno == 21)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3)
            {
                suvale = 0;
            }
            if (Su.value == 4 || Su.value == 5 || Su.value == 6)
            {
                suvale = 1;
            }
            if (Su.value == 7)
            {
                suvale = 2;
            }
            if (Su.value == 8 || Su.value == 9 )
            {
                suvale = 3;
            }
            if (Su.value == 10)
            {
                suvale = 4;
            }
        }
        // Identical to table 20 of this method: 9, not 10, gives the top score of 4.
        if (subgnr.Gnrno == 22)
        {
            if (Su.value == 1 || Su.value == 2 || Su.value == 3)
            {
                suvale = 0;
            }
            if (Su.value == 4 || Su.value == 5 || Su.value == 6)
            {
                suvale = 1;
            }
            if (Su.value == 7)
            {
                suvale = 2;
            }
            if (Su.value == 8 || Su.value == 10)
            {
                suvale = 3;
            }
            if (Su.value == 9)
            {
                suvale = 4;
            }
        }

    }
}
