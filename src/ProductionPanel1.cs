/*
 * Turns three design sliders into scores for the current Gnrno. Update runs three lookups every
 * frame. Each lookup reads the static subgnr.Gnrno and one slider's value, then writes a score
 * from 0 to 4 into a public int field. Other code can read those fields at any time. OnExit hides
 * the panel and puts the sliders back to 0. Nothing passes between the three lookups, so they can
 * run in any order. They share only the Gnrno they all read.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The three lookup methods are one pattern written out three times. Each is a chain of Gnrno
/// blocks, and inside each block the slider value is tested with plain if statements, not else-if.
/// When one value appears in two tests, the later assignment is the one that stays. A change to any
/// table must keep that ordering in mind.
/// </summary>
public class ProductionPanel1 : MonoBehaviour {

	/// <summary>
	/// Read by sliderchkworld each frame. Only exact whole values from 1 through 10 match one of
	/// its tests.
	/// </summary>
	public Slider WorldDesign;
	/// <summary>
	/// Read by Sliderchklev each frame. It uses the same 1 to 10 whole-value range as the other
	/// sliders.
	/// </summary>
	public Slider LevelDesign;
	/// <summary>
	/// Read by SliderchkContent each frame. Its table for a Gnrno can differ from the level and
	/// world tables, even where they look alike.
	/// </summary>
	public Slider ContentDesign;
	/// <summary>
	/// Last score that Sliderchklev wrote, from 0 to 4. It changes only when both Gnrno and the
	/// slider value match a branch, so it can stay stale long after the inputs leave the table.
	/// </summary>
	public int prodonelevel;
	/// <summary>
	/// Last score from SliderchkContent. For Gnrno 1, 5 and 8 the table never gives 0, so a low
	/// slider still scores 1 there.
	/// </summary>
	public int prodoneContent;
	/// <summary>
	/// Last score from sliderchkworld. Before the first match it holds the field's default or its
	/// serialized value.
	/// </summary>
	public int prodoneworld;
	/// <summary>
	/// GameObject that OnExit hides and that oe checks with activeSelf.
	/// </summary>
	public GameObject thispanel;

	/// <summary>
	/// Closes the panel and clears all three sliders. The score fields are not cleared here. Their
	/// old values stay until a later match overwrites them.
	/// </summary>
	public void OnExit()
	{
		// Deactivating this object also stops Update on any script attached to it or its children,
		// and that could include this one.
		thispanel.SetActive (false);
		// Setting Slider.value goes through Unity's clamp to minValue..maxValue and raises
		// onValueChanged. If the slider's minimum is above 0, the stored value is that minimum,
		// not 0. A value of 0 matches no branch in any table, so the scores keep their last
		// values.
		WorldDesign.value = 0;
		LevelDesign.value = 0;
		ContentDesign.value = 0;
	}

	/// <summary>
	/// Pauses scaled game time while the panel is shown and sets it back to normal speed while it
	/// is hidden. No code shown here calls it, so the time scale follows the panel only when this
	/// method is run.
	/// </summary>
	void oe()
	{
		// A timeScale of 0 sets Time.deltaTime to 0 but does not stop Update. The slider lookups
		// keep running while time is paused.
		if (thispanel.activeSelf == true) 
		{
			Time.timeScale = 0;
		}
		// activeSelf is a bool, so exactly one of these two branches runs on each call. The order
		// of the two checks does not matter.
		if (thispanel.activeSelf == false) 
		{
			Time.timeScale = 1;
		}

	}

	/// <summary>
	/// Recomputes all three scores every frame, whether or not anything has changed. The fields
	/// always reflect the current Gnrno and sliders after the next frame, with no need for slider
	/// events.
	/// </summary>
	void Update()
	{
		// The three calls write to separate fields and read separate sliders, so changing their
		// order has no effect.
		SliderchkContent ();
		Sliderchklev ();
		sliderchkworld ();

	}

	/// <summary>
	/// Maps LevelDesign.value to prodonelevel using the table for the current Gnrno. A Gnrno
	/// outside 1..22, or a slider value that is not a whole number from 1 to 10, matches no branch
	/// and leaves prodonelevel unchanged.
	/// </summary>
	void Sliderchklev()
	{
		// Gnrno 1 rises steadily. Values 1-3 give 0, 4-5 give 1, 6-7 give 2, 8-9 give 3, and only
		// 10 reaches 4.
		if (subgnr.Gnrno == 1) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 4 || LevelDesign.value == 5) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 6 || LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 10) {
				prodonelevel = 4;
			}
		}

		// Gnrno 2 is not monotonic. 3 and 5 give 1, while 4 gives 2. The peak is at 9 with a score
		// of 4, and 10 drops back to 3.
		if (subgnr.Gnrno == 2) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3 || LevelDesign.value == 5) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 4 || LevelDesign.value == 6 || LevelDesign.value == 7 || LevelDesign.value == 8) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 9) {
				prodonelevel = 4;
			}
			if (LevelDesign.value == 10) {
				prodonelevel = 3;
			}
		}

		// Gnrno 3 gives a wide middle band. 4 through 7 all score 2, 8-9 give 3, and 10 gives 4.
		if (subgnr.Gnrno == 3) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 4 || LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 10) {
				prodonelevel = 4;
			}
		}
		// Gnrno 4 is monotonic with a narrow top. 9 alone gives 3, and 10 alone gives 4.
		if (subgnr.Gnrno == 4) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 4 || LevelDesign.value == 5 || LevelDesign.value == 6) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 7 || LevelDesign.value == 8) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 10) {
				prodonelevel = 4;
			}
		}

		// Gnrno 5 uses the same mapping as Gnrno 6 and 21. 1-2 give 0, 3-4 give 1, 5-7 give 2, 8-9
		// give 3, and 10 gives 4.
		if (subgnr.Gnrno == 5) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3 || LevelDesign.value == 4) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 10) {
				prodonelevel = 4;
			}
		}
		if (subgnr.Gnrno == 6) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3 || LevelDesign.value == 4) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 10) {
				prodonelevel = 4;
			}
		}

		// Gnrno 7 peaks early. 8 gives 4, while 9 and 10 fall to 3. Gnrno 19 uses this same level
		// mapping.
		if (subgnr.Gnrno == 7) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3 || LevelDesign.value == 4) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8) {
				prodonelevel = 4;
			}
			if (LevelDesign.value == 10 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
		}

		// Gnrno 8 gives 1 only at 4 and 3 only at 9. 5 through 8 all score 2.
		if (subgnr.Gnrno == 8) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 4) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7 || LevelDesign.value == 8) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 10) {
				prodonelevel = 4;
			}
		}

		// Gnrno 9 peaks at 9. Values 7, 8 and 10 all score 3.
		if (subgnr.Gnrno == 9) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3 || LevelDesign.value == 4) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 5 || LevelDesign.value == 6) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 7 || LevelDesign.value == 8 || LevelDesign.value == 10) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 9) {
				prodonelevel = 4;
			}
		}

		// Gnrno 10 has a broad plateau of 3 across 5, 6, 7, 9 and 10. Only 8 scores 4, and 4 alone
		// gives 2.
		if (subgnr.Gnrno == 10) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 4) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7 || LevelDesign.value == 10 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 8) {
				prodonelevel = 4;
			}
		}

		// Gnrno 11 has a peak at 8 (4) with 7 next to it (3). 9 and 10 fall back to 2, the same as
		// 4-6.
		if (subgnr.Gnrno == 11) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 4 || LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 10|| LevelDesign.value == 9) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8) {
				prodonelevel = 4;
			}
			if (LevelDesign.value == 7) {
				prodonelevel = 3;
			}
		}

		// Gnrno 12 has 7 as the only value scoring 2. The scores are 0 for 1-3, 1 for 4-6, 3 for
		// 8-9, and 4 for 10.
		if (subgnr.Gnrno == 12) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 4 || LevelDesign.value == 5 || LevelDesign.value == 6) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 10) {
				prodonelevel = 4;
			}
		}

		// For genre 13, a value of 8 matches both the score-3 branch and the final score-4 branch.
		// Because the later assignment wins, 8 gives 4, while 9 and 10 give 3.
		if (subgnr.Gnrno == 13) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3|| LevelDesign.value == 4) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 6 || LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8 || LevelDesign.value == 9 || LevelDesign.value == 10) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 5) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 8) {
				prodonelevel = 4;
			}
		}

		// Gnrno 14 never assigns 1. A value moving from 4 to 5 jumps straight from 0 to 2.
		if (subgnr.Gnrno == 14) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3|| LevelDesign.value == 4) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 5 || LevelDesign.value == 7 || LevelDesign.value == 6) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 10) {
				prodonelevel = 4;
			}
		}

		// Gnrno 15 peaks at 8. Both 9 and 10 give 3.
		if (subgnr.Gnrno == 15) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 4 || LevelDesign.value == 5) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 6 || LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 10 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 8) {
				prodonelevel = 4;
			}
		}

		// Gnrno 16 tests 4 last, but no other test here includes 4, so the order does not change
		// the result. 10 scores only 2, below 7 and 9 at 3.
		if (subgnr.Gnrno == 16) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 10 || LevelDesign.value == 5 || LevelDesign.value == 6) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 7 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 8) {
				prodonelevel = 4;
			}
			if (LevelDesign.value == 4) {
				prodonelevel = 1;
			}
		}

		// Gnrno 17 tests the score-3 values before the score-2 ones. The sets do not overlap, so
		// 4, 6 and 7 give 2, and 8 alone gives 4.
		if (subgnr.Gnrno == 17) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3 || LevelDesign.value == 5) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 10 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 4 || LevelDesign.value == 6 || LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8) {
				prodonelevel = 4;
			}
		}

		// Gnrno 18 tests 10 before 9 without overlap. 10 gives 4 and 9 gives 3.
		if (subgnr.Gnrno == 18) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 4 || LevelDesign.value == 5 || LevelDesign.value == 6) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 7 || LevelDesign.value == 8) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 10) {
				prodonelevel = 4;
			}
			if (LevelDesign.value == 9) {
				prodonelevel = 3;
			}
		}

		if (subgnr.Gnrno == 19) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3 || LevelDesign.value == 4) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 10 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 8) {
				prodonelevel = 4;
			}
		}

		// Gnrno 20 never gives 3 for level. 7 alone scores 4, and every value from 4 to 10 apart
		// from 7 scores 2.
		if (subgnr.Gnrno == 20) {
			if (LevelDesign.value == 1) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3 || LevelDesign.value == 2) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 4 || LevelDesign.value == 10 || LevelDesign.value == 9 || LevelDesign.value == 8) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 7) {
				prodonelevel = 4;
			}
		}

		// Gnrno 21 matches the mapping used for Gnrno 5 and 6, rising to 4 only at 10.
		if (subgnr.Gnrno == 21) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3 || LevelDesign.value == 4) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8 || LevelDesign.value == 9) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 10) {
				prodonelevel = 4;
			}
		}

		// Gnrno 22 peaks at 9. 8 and 10 both give 3.
		if (subgnr.Gnrno == 22) {
			if (LevelDesign.value == 1 || LevelDesign.value == 2) {
				prodonelevel = 0;
			}
			if (LevelDesign.value == 3 || LevelDesign.value == 4) {
				prodonelevel = 1;
			}
			if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7) {
				prodonelevel = 2;
			}
			if (LevelDesign.value == 8 || LevelDesign.value == 10) {
				prodonelevel = 3;
			}
			if (LevelDesign.value == 9) {
				prodonelevel = 4;
			}
		}


	}


	/// <summary>
	/// Maps ContentDesign.value to prodoneContent for the current Gnrno. It works like the level
	/// lookup, with the same no-match rule: inputs outside the table leave the field as it was.
	/// </summary>
	void SliderchkContent()
	{

		// Gnrno 1 forms a hump centred on 6. The ends (1-3 and 9-10) give 1, 4 and 8 give 2, 5 and
		// 7 give 3, and 6 gives 4. This table has no 0.
		if (subgnr.Gnrno == 1) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3 || ContentDesign.value == 9 || ContentDesign.value == 10) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 4 || ContentDesign.value == 8) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 7 || ContentDesign.value == 5) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 6) {
				prodoneContent = 4;
			}
		}

		// Gnrno 2 peaks at 9 (4), and 10 gives 3. 5 through 8 share a score of 2.
		if (subgnr.Gnrno == 2) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3 || ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7|| ContentDesign.value == 8) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 10) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 9) {
				prodoneContent = 4;
			}
		}
		// Gnrno 3 gives 2 across 4-8 and gives 1 only at 3. The top, as with Gnrno 2, is 9.
		if (subgnr.Gnrno == 3) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7 || ContentDesign.value == 8 || ContentDesign.value == 4) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 10) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 9) {
				prodoneContent = 4;
			}
		}

		// Gnrno 4 peaks at 8. The neighbours 7, 9 and 10 all give 3.
		if (subgnr.Gnrno == 4) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3 || ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 7|| ContentDesign.value == 9 || ContentDesign.value == 10) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 8) {
				prodoneContent = 4;
			}
		}
		// Gnrno 5 never gives 0. 1-4 give 1, and 10 drops to 2 beside 5 and 6. Gnrno 8 uses this
		// same content mapping.
		if (subgnr.Gnrno == 5) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3 || ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 10 ) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 7 || ContentDesign.value == 9) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 8) {
				prodoneContent = 4;
			}
		}
		// Gnrno 6 peaks at 7, with 8 at 3. 9 and 10 fall back to 2.
		if (subgnr.Gnrno == 6) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3 || ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 9|| ContentDesign.value == 10) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 8) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 7) {
				prodoneContent = 4;
			}
		}

		// Gnrno 7 peaks at 9. 8 and 10 give 3.
		if (subgnr.Gnrno == 7) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3 || ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 10 || ContentDesign.value == 8) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 9) {
				prodoneContent = 4;
			}
		}

		// Gnrno 8 has the same content table as Gnrno 5: no 0, with the peak at 8.
		if (subgnr.Gnrno == 8) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3 || ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 10) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 9 || ContentDesign.value == 7) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 8) {
				prodoneContent = 4;
			}
		}

		// Gnrno 9 peaks at 8, and 7 alone gives 3. 9 and 10 give 2.
		if (subgnr.Gnrno == 9) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3 || ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 9 || ContentDesign.value == 10) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 7) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 8) {
				prodoneContent = 4;
			}
		}

		// Gnrno 10 tests 3 before 1-2 and tests 8-9 before 4-7. None of these sets overlap, so 10
		// alone gives 4.
		if (subgnr.Gnrno == 10) {
			if (ContentDesign.value == 3) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 8 || ContentDesign.value == 9) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 4 || ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 10) {
				prodoneContent = 4;
			}
		}
		// Gnrno 11 peaks at 7 and gives 3 at 8. 3 through 5 give 1.
		if (subgnr.Gnrno == 11) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 4 || ContentDesign.value == 5 || ContentDesign.value == 3) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 6 || ContentDesign.value == 9 || ContentDesign.value == 10) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 7) {
				prodoneContent = 4;
			}
			if (ContentDesign.value == 8) {
				prodoneContent = 3;
			}
		}

		// Gnrno 12 peaks at 8. 7, 9 and 10 give 3.
		if (subgnr.Gnrno == 12) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3 || ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 9 || ContentDesign.value == 10 || ContentDesign.value == 7) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 8) {
				prodoneContent = 4;
			}
		}

		// For genre 13, a value of 8 again matches both the score-3 branch and the final score-4
		// branch, so 8 ends as 4. A content value of 9 or 10 scores 3.
		if (subgnr.Gnrno == 13) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3|| ContentDesign.value == 4) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 6 || ContentDesign.value == 7) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 8 || ContentDesign.value == 9 || ContentDesign.value == 10) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 5) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 8) {
				prodoneContent = 4;
			}
		}

		// Gnrno 14 has no score of 1, as in its level table. 5 jumps straight to 2.
		if (subgnr.Gnrno == 14) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3|| ContentDesign.value == 4) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 7 || ContentDesign.value == 6) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 8 || ContentDesign.value == 9) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 10) {
				prodoneContent = 4;
			}
		}

		// Gnrno 15 peaks at 9. 8 and 10 give 3.
		if (subgnr.Gnrno == 15) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 4 || ContentDesign.value == 5) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 6 || ContentDesign.value == 7) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 10 || ContentDesign.value == 8) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 9) {
				prodoneContent = 4;
			}
		}

		// Gnrno 16 assigns 10 its score of 4 before the 2 and 3 tests. 10 appears in no later
		// test, so it stays 4.
		if (subgnr.Gnrno == 16) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 10) {
				prodoneContent = 4;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 9 || ContentDesign.value == 8) {
				prodoneContent = 3;
			}
		}

		// Gnrno 17 peaks at 10. 8 and 9 give 3, and 3 and 5 give 1 around 4, which gives 2.
		if (subgnr.Gnrno == 17) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3 || ContentDesign.value == 5) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 8 || ContentDesign.value == 9) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 4 || ContentDesign.value == 6 || ContentDesign.value == 7) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 10) {
				prodoneContent = 4;
			}
		}

		// Gnrno 18 peaks at 10, with 9 at 3. 6 through 8 give 2.
		if (subgnr.Gnrno == 18) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 7 || ContentDesign.value == 8 || ContentDesign.value == 6) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 4 || ContentDesign.value == 5) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 10) {
				prodoneContent = 4;
			}
			if (ContentDesign.value == 9) {
				prodoneContent = 3;
			}
		}

		// Gnrno 19 gives 3 across 7-9 and 4 only at 10.
		if (subgnr.Gnrno == 19) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3 || ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 8 || ContentDesign.value == 9 || ContentDesign.value == 7) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 10) {
				prodoneContent = 4;
			}
		}

		// Gnrno 20 peaks at 8, with 7 at 3. 9 and 10 drop to 2.
		if (subgnr.Gnrno == 20) {
			if (ContentDesign.value == 1) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3 || ContentDesign.value == 2) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 4 || ContentDesign.value == 10|| ContentDesign.value == 9) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 7) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 8) {
				prodoneContent = 4;
			}
		}

		// Gnrno 21 peaks at 8. 9 and 10 give 3.
		if (subgnr.Gnrno == 21) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3 || ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 10 || ContentDesign.value == 9) {
				prodoneContent = 3;
			}
			if (ContentDesign.value == 8) {
				prodoneContent = 4;
			}
		}

		// Gnrno 22 gives 2 across 5-8. 10 scores 4 and 9 scores 3.
		if (subgnr.Gnrno == 22) {
			if (ContentDesign.value == 1 || ContentDesign.value == 2) {
				prodoneContent = 0;
			}
			if (ContentDesign.value == 3 || ContentDesign.value == 4) {
				prodoneContent = 1;
			}
			if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7|| ContentDesign.value == 8) {
				prodoneContent = 2;
			}
			if (ContentDesign.value == 10 ) {
				prodoneContent = 4;
			}
			if (ContentDesign.value == 9) {
				prodoneContent = 3;
			}
		}
	}
	/// <summary>
	/// Maps WorldDesign.value to prodoneworld for the current Gnrno. It follows the same structure
	/// and no-match behaviour as the other two lookups.
	/// </summary>
	void sliderchkworld()
	{
		// Gnrno 1 tests 6-8 before 4-5 without overlap. The peak is 9 (4), and 10 gives 3.
		if (subgnr.Gnrno == 1) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 6 || WorldDesign.value == 7 || WorldDesign.value == 8) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 4 || WorldDesign.value == 5) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 9) {
				prodoneworld = 4;
			}
			if (WorldDesign.value == 10) {
				prodoneworld = 3;
			}
		}

		// Gnrno 2 peaks at 7. 5, 6 and 8 give 3, and 9 and 10 fall to 2.
		if (subgnr.Gnrno == 2) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 3 || WorldDesign.value == 4) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 6 || WorldDesign.value == 8 || WorldDesign.value == 5) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 9 || WorldDesign.value == 10) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 7) {
				prodoneworld = 4;
			}
		}
		if (subgnr.Gnrno == 3) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 3) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 4 || WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 8 || WorldDesign.value == 9) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 10) {
				prodoneworld = 4;
			}
		}

		// Gnrno 4 never gives 3. 5 through 9 give 2, and 10 jumps to 4.
		if (subgnr.Gnrno == 4) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 3|| WorldDesign.value == 4 ) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 8 || WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7 || WorldDesign.value == 9) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 10) {
				prodoneworld = 4;
			}
		}
		// Gnrno 5 gives only 1, 3 or 4. Every value except 6 (4) and 7 (3) scores 1.
		if (subgnr.Gnrno == 5) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3 || WorldDesign.value == 4 || WorldDesign.value == 5 || WorldDesign.value == 8 || WorldDesign.value == 9|| WorldDesign.value == 10) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 6) {
				prodoneworld = 4;
			}
			if (WorldDesign.value == 7) {
				prodoneworld = 3;
			}
		}
		// Gnrno 6 drops back to 1 at 8 and 9, after 2 for 5-7. 10 then gives 4.
		if (subgnr.Gnrno == 6) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 3 || WorldDesign.value == 4) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 8 || WorldDesign.value == 9) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 10) {
				prodoneworld = 4;
			}
		}

		// Gnrno 7 also dips to 1 at 9 and 10, but here the peak is 8.
		if (subgnr.Gnrno == 7) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 3 || WorldDesign.value == 4) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 10 || WorldDesign.value == 9) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 8) {
				prodoneworld = 4;
			}
		}

		// Gnrno 8 gives 2 across 5-8. 9 gives 3 and 10 gives 4.
		if (subgnr.Gnrno == 8) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 4) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7 || WorldDesign.value == 8) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 9) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 10) {
				prodoneworld = 4;
			}
		}

		// Gnrno 9 peaks at 8, with 7 at 3. 9 and 10 fall to 2.
		if (subgnr.Gnrno == 9) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 3 || WorldDesign.value == 4) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 9 || WorldDesign.value == 10) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 7) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 8) {
				prodoneworld = 4;
			}
		}

		// Gnrno 10 assigns 3 its score of 1 after the 4-7 test. The sets are disjoint, so 3 gives
		// 1 and 10 gives 4.
		if (subgnr.Gnrno == 10) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2 ) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 4 || WorldDesign.value == 7) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 3) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 8 || WorldDesign.value == 9) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 10) {
				prodoneworld = 4;
			}
		}


		// Gnrno 11 peaks at 8, with 9 at 3. 10 drops back to 2.
		if (subgnr.Gnrno == 11) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 3) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 4 || WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7|| WorldDesign.value == 10) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 8) {
				prodoneworld = 4;
			}
			if (WorldDesign.value == 9) {
				prodoneworld = 3;
			}
		}

		// Gnrno 12 gives 0 across 1-4 and peaks at 9. 10 gives 3.
		if (subgnr.Gnrno == 12) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3 || WorldDesign.value == 4) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 5 || WorldDesign.value == 6) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 7 || WorldDesign.value == 8) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 9) {
				prodoneworld = 4;
			}
			if (WorldDesign.value == 10) {
				prodoneworld = 3;
			}
		}


		// Gnrno 13 tests these sets out of order, but none overlap. 5 gives 1 and 10 gives 4.
		if (subgnr.Gnrno == 13) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3 || WorldDesign.value == 4) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 9 || WorldDesign.value == 8) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 7 || WorldDesign.value == 6) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 10) {
				prodoneworld = 4;
			}
			if (WorldDesign.value == 5) {
				prodoneworld = 1;
			}
		}

		// Gnrno 14 has no 1 in world either. 5 moves straight to 2.
		if (subgnr.Gnrno == 14) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3 || WorldDesign.value == 4) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 5 || WorldDesign.value == 7 || WorldDesign.value == 6) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 8 || WorldDesign.value == 9) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 10) {
				prodoneworld = 4;
			}
		}

		// Gnrno 15 rises steadily to 4 at 10. 8 and 9 give 3.
		if (subgnr.Gnrno == 15) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 4 || WorldDesign.value == 5) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 6 || WorldDesign.value == 7) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 9 || WorldDesign.value == 8) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 10) {
				prodoneworld = 4;
			}
		}

		// Gnrno 16 uses the same world and level tables: 8 gives 4, 10 gives 2, and 4 gives 1.
		if (subgnr.Gnrno == 16) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 10 || WorldDesign.value == 5 || WorldDesign.value == 6) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 7 || WorldDesign.value == 9) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 8) {
				prodoneworld = 4;
			}
			if (WorldDesign.value == 4) {
				prodoneworld = 1;
			}
		}

		// Gnrno 17 peaks at 8. 9 and 10 give 3.
		if (subgnr.Gnrno == 17) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 3 || WorldDesign.value == 5) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 10 || WorldDesign.value == 9) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 4 || WorldDesign.value == 6 || WorldDesign.value == 7) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 8) {
				prodoneworld = 4;
			}
		}

		// Gnrno 18 peaks at 8. 7 and 10 give 3, while 6 and 9 give 2.
		if (subgnr.Gnrno == 18) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 4 || WorldDesign.value == 5) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 6 || WorldDesign.value == 9) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 10 || WorldDesign.value == 7) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 8) {
				prodoneworld = 4;
			}
		}

		// Gnrno 19 gives 1 across 3-5, and 6 alone gives 2. 7, 9 and 10 give 3, and 8 gives 4.
		if (subgnr.Gnrno == 19) {
			if (WorldDesign.value == 3 || WorldDesign.value == 4|| WorldDesign.value==5) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 1 || WorldDesign.value == 2) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 10 || WorldDesign.value == 9 || WorldDesign.value == 7) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 8) {
				prodoneworld = 4;
			}
			if (WorldDesign.value == 6) {
				prodoneworld = 2;
			}
		}

		// Gnrno 20 never gives 3 for world. 7 alone scores 4.
		if (subgnr.Gnrno == 20) {
			if (WorldDesign.value == 1 ) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 3 || WorldDesign.value == 2) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 4 || WorldDesign.value == 10 || WorldDesign.value == 9 || WorldDesign.value == 8) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 7) {
				prodoneworld = 4;
			}
		}

		// Gnrno 21 peaks at 7. 8 through 10 give 3.
		if (subgnr.Gnrno == 21) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 3 || WorldDesign.value == 4) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 5 || WorldDesign.value == 6) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 8 || WorldDesign.value == 9 || WorldDesign.value == 10) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 7) {
				prodoneworld = 4;
			}
		}

		// For genre 22, a value of 8 matches both the score-2 branch and the later score-3 branch,
		// so it ends as 3, as 10 does. The peak is at 7.
		if (subgnr.Gnrno == 22) {
			if (WorldDesign.value == 1 || WorldDesign.value == 2) {
				prodoneworld = 0;
			}
			if (WorldDesign.value == 3 || WorldDesign.value == 4) {
				prodoneworld = 1;
			}
			if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 8 || WorldDesign.value == 9) {
				prodoneworld = 2;
			}
			if (WorldDesign.value == 8 || WorldDesign.value == 10) {
				prodoneworld = 3;
			}
			if (WorldDesign.value == 7) {
				prodoneworld = 4;
			}
		}
	}
}
