/*
 * Turns the positions of two UI sliders into scores from 0 to 5, one for story and one for
 * gameplay, where the score for each position also depends on the subgenre number read from
 * subgnr.Gnrno. Update polls both sliders every frame and re-runs the two lookups, so
 * preprodonestory and preprodonegameplay are rewritten from the current slider positions without
 * any slider event wiring. Each lookup is a hand-written table of equality checks over slider
 * values 1 to 10 and subgenres 1 to 22. OnExit hides the panel and sets both sliders to 0, a value
 * neither table matches, so the last computed scores stay in the fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class PreProd1 : MonoBehaviour {
	/// <summary>
	/// Story slider, read by sliderCheckstory. Its float value is compared with ==, so only the
	/// exact whole values 1 to 10 select a score. A fractional value or 0 matches nothing and
	/// leaves preprodonestory as it was.
	/// </summary>
	public Slider SStory; 				//Sliders for both boxes
	/// <summary>
	/// Gameplay slider, read the same way by sliderCheckGamePlay. A score changes only when the
	/// value is exactly one of 1 to 10.
	/// </summary>
	public Slider Sgp;
	/// <summary>
	/// Panel that OnExit deactivates. Nothing in this class activates it again.
	/// </summary>
	public GameObject preprod1panel;	//PreProd Panel 1

	//Conditions for each value each is different for subgenre the sliders would show 
	public int preprodonestory;			//On level prep 1
	/// <summary>
	/// Both scores are written only by the lookups below, and every value the tables assign lies
	/// between 0 and 5. They are not reset when the panel closes. Before any slider reaches a whole
	/// value from 1 to 10, they keep whatever value they were given in the Inspector, 0 by default.
	/// </summary>
	public int preprodonegameplay;
	public GameObject MainGamePanel;	//Main Game Panel

	/// <summary>
	/// Closes the panel. Zeroing the sliders moves them off every matched value, so the next Update
	/// keeps the existing scores instead of recomputing them.
	/// </summary>
	public void OnExit(){
		preprod1panel.SetActive (false);
		// The reset to 0 comes after the panel is hidden. The order does not matter to the scores,
		// because neither table has an entry for 0.
		SStory.value=0;
		Sgp.value=0;
	}
	/// <summary>
	/// Runs once per frame. Story is computed first, then gameplay, but the two lookups read
	/// different sliders and write different fields, so their order does not change the result.
	/// </summary>
	void Update () {
		sliderCheckstory ();
		sliderCheckGamePlay ();
	}
	/// <summary>
	/// Table lookup that is indexed first by the story slider value and then by subgenre, the
	/// reverse of the gameplay nesting. Each outer block handles one slider value and sets the
	/// score for all 22 subgenres. Because the conditions are plain equality tests with no else, at
	/// most one assignment runs per call, and a subgenre outside 1 to 22 assigns nothing.
	/// </summary>
	public void sliderCheckstory()			//Story
	{
		// Slider at 1. Subgenres 18, 19 and 20 score the top value of 5 here, while 4 and 6
		// through 11 score 0. For example, Gnrno 12 gives preprodonestory = 4.
		if (SStory.value == 1) {
			// Subgenres 2 and 3 receive the same score in every one of the ten slider blocks, so a
			// change to one of them has to be copied to the other to keep them equal.
			if (subgnr.Gnrno == 1) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 2) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 3) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 4) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 5) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 6) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 7) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 8) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 9) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 10) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 11) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 12) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 13) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 14) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 15) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 16) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 17) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 18) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 19) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 20) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 21) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 22) {
				preprodonestory = 4;
			}
		}
		// Slider at 2. Subgenre 4 jumps from 0 at value 1 to 4 here, and subgenres 15, 21 and 22
		// reach 5.
		if (SStory.value == 2) {
			if (subgnr.Gnrno == 1) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 2) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 3) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 4) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 5) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 6) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 7) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 8) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 9) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 10) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 11) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 12) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 13) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 14) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 15) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 16) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 17) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 18) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 19) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 20) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 21) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 22) {
				preprodonestory = 5;
			}
		}
		// Slider at 3. Subgenres 5 and 12 peak at 5 at this position. Subgenres 6 to 11 still
		// score 0, as they do at values 1 and 2.
		if (SStory.value == 3) {
			if (subgnr.Gnrno == 1) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 2) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 3) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 4) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 5) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 6) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 7) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 8) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 9) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 10) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 11) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 12) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 13) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 14) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 15) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 16) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 17) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 18) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 19) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 20) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 21) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 22) {
				preprodonestory = 3;
			}
		}
		// Slider at 4. Worked case: with Gnrno 13, only the Gnrno == 13 check passes, so
		// preprodonestory becomes 5. That same subgenre scored 3 at value 3 and scores 3 again at
		// value 5.
		if (SStory.value == 4) {
			if (subgnr.Gnrno == 1) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 2) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 3) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 4) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 5) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 6) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 7) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 8) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 9) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 10) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 11) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 12) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 13) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 14) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 15) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 16) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 17) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 18) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 19) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 20) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 21) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 22) {
				preprodonestory = 3;
			}
		}
		// Slider at 5. Subgenres 2 and 3 reach 5 here, and subgenres 7 to 11 begin to score above
		// 0.
		if (SStory.value == 5) {
			if (subgnr.Gnrno == 1) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 2) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 3) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 4) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 5) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 6) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 7) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 8) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 9) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 10) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 11) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 12) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 13) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 14) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 15) {
				preprodonestory = 1;
			}

			if (subgnr.Gnrno == 16) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 17) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 18) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 19) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 20) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 21) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 22) {
				preprodonestory = 1;
			}
		}
		// Slider at 6. Scores are mostly low here: only subgenres 2 and 3 reach 4, and subgenre 21
		// scores 0.
		if (SStory.value == 6) {
			if (subgnr.Gnrno == 1) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 2) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 3) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 4) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 5) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 6) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 7) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 8) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 9) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 10) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 11) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 12) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 13) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 14) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 15) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 16) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 17) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 18) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 19) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 20) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 21) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 22) {
				preprodonestory = 1;
			}
		}
		// Slider at 7. Subgenre 9 scores 4. Subgenres 18, 21 and 22 score 0.
		if (SStory.value == 7) {
			if (subgnr.Gnrno == 1) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 2) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 3) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 4) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 5) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 6) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 7) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 8) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 9) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 10) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 11) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 12) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 13) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 14) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 15) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 16) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 17) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 18) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 19) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 20) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 21) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 22) {
				preprodonestory = 0;
			}
		}
		// Slider at 8. Subgenre 9 reaches 5 here, so its best story position is 8 while subgenre 1
		// peaks at 4.
		if (SStory.value == 8) {
			if (subgnr.Gnrno == 1) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 2) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 3) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 4) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 5) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 6) {
				preprodonestory = 2;
			}
			if (subgnr.Gnrno == 7) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 8) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 9) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 10) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 11) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 12) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 13) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 14) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 15) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 16) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 17) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 18) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 19) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 20) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 21) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 22) {
				preprodonestory = 0;
			}
		}
		// Slider at 9. Subgenres 6 to 11 all score 4, and subgenres 15 to 22 all score 0.
		if (SStory.value == 9) {
			if (subgnr.Gnrno == 1) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 2) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 3) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 4) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 5) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 6) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 7) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 8) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 9) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 10) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 11) {
				preprodonestory = 4;
			}
			if (subgnr.Gnrno == 12) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 13) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 14) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 15) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 16) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 17) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 18) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 19) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 20) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 21) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 22) {
				preprodonestory = 0;
			}
		}
		// Slider at 10, the last block. Subgenres 6, 7, 8, 10 and 11 reach 5 here, but subgenre 9
		// drops to 3. Any slider value above 10 matches no block.
		if (SStory.value == 10) {
			if (subgnr.Gnrno == 1) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 2) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 3) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 4) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 5) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 6) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 7) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 8) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 9) {
				preprodonestory = 3;
			}
			if (subgnr.Gnrno == 10) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 11) {
				preprodonestory = 5;
			}
			if (subgnr.Gnrno == 12) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 13) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 14) {
				preprodonestory = 1;
			}
			if (subgnr.Gnrno == 15) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 16) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 17) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 18) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 19) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 20) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 21) {
				preprodonestory = 0;
			}
			if (subgnr.Gnrno == 22) {
				preprodonestory = 0;
			}
		}
	}
	/// <summary>
	/// Second lookup, nested the other way: the outer test picks the subgenre and the inner tests
	/// map the gameplay slider value to a score. Every subgenre block from 1 to 22 covers each
	/// whole value 1 to 10 exactly once, and in each block exactly one slider value scores 5. The
	/// blocks are written in the order 1 to 7, 10, 8, 9, then 11 to 22. That order has no effect,
	/// because each test is an equality and at most one block and one inner branch match.
	/// </summary>
	public void sliderCheckGamePlay()				//GamePlay
	{
		// In subgenre 1 the score only rises as the slider moves up, and it never falls below 1.
		// Value 3 gives 1, value 8 gives 3, and value 10 gives 5.
		if (subgnr.Gnrno == 1) {
			if (Sgp.value == 1 || Sgp.value == 2 || Sgp.value == 3 || Sgp.value == 4) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 5 || Sgp.value == 6 || Sgp.value == 7) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 8) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 9) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 10) {
				preprodonegameplay = 5;
			}
		}
		// Subgenre 2 skips a score of 1: values 1 to 3 give 0 and values 4 and 5 jump straight to
		// 2.
		if (subgnr.Gnrno == 2) {
			if (Sgp.value == 1 || Sgp.value == 2 || Sgp.value == 3) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 4 || Sgp.value == 5) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 6 || Sgp.value == 7 || Sgp.value == 8) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 9) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 10) {
				preprodonegameplay = 5;
			}
		}
		// In subgenre 3 the peak is not at the top end. Value 9 gives 5, while value 10 falls back
		// to 4.
		if (subgnr.Gnrno == 3) {
			if (Sgp.value == 1 || Sgp.value == 2 || Sgp.value == 3 || Sgp.value == 4) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 5 || Sgp.value == 6 || Sgp.value == 7) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 8) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 9) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 10) {
				preprodonegameplay = 4;
			}
		}
		// Subgenre 4 rises steadily: 0 for values 1 to 3, then 1, 2, 3, 4 and finally 5 at value
		// 10.
		if (subgnr.Gnrno == 4) {
			if (Sgp.value == 1 || Sgp.value == 2 || Sgp.value == 3) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 4 || Sgp.value == 5) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 6) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 7 || Sgp.value == 8) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 9) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 10) {
				preprodonegameplay = 5;
			}
		}
		// Subgenre 5 also rises with the slider and reaches 5 only at value 10. Values 8 and 9
		// share a score of 4.
		if (subgnr.Gnrno == 5) {
			if (Sgp.value == 1 || Sgp.value == 2 || Sgp.value == 3) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 4) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 5 || Sgp.value == 6) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 8 || Sgp.value == 9) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 10) {
				preprodonegameplay = 5;
			}
		}
		// In this sub-genre, each slider value from 1 to 10 is listed in exactly one branch.
		if (subgnr.Gnrno == 6) {
			if (Sgp.value == 1 || Sgp.value == 2) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 3 || Sgp.value == 4) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 5) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 8) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 9 || Sgp.value == 6) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 10) {
				preprodonegameplay = 3;
			}
		}
		// Subgenre 7 runs against the slider. It peaks at value 4 with a score of 5, drops to 1
		// for values 5 to 8, and gives 0 for values 9 and 10.
		if (subgnr.Gnrno == 7) {
			if (Sgp.value == 1) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 2) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 3) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 4) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 5 || Sgp.value == 6 || Sgp.value == 7 || Sgp.value == 8) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 9 || Sgp.value == 10) {
				preprodonegameplay = 0;
			}
		}
		// Subgenre 10 peaks at value 7 with a score of 5, and value 8 gives 4. Values 5, 6, 9 and
		// 10 all give 2, split over two branches that assign the same score.
		if (subgnr.Gnrno == 10) {
			if (Sgp.value == 1 || Sgp.value == 4 || Sgp.value == 2 || Sgp.value == 3) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 6 || Sgp.value == 5) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 9 || Sgp.value == 10) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 8) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 5;
			}
		}
		// Subgenre 8 also peaks at value 7. Values 6 and 8 on either side give 4, and value 1
		// alone gives 0.
		if (subgnr.Gnrno == 8) {
			if (Sgp.value == 2 || Sgp.value == 3 || Sgp.value == 4) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 5 || Sgp.value == 9) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 8 || Sgp.value == 6) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 10) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 1) {
				preprodonegameplay = 0;
			}
		}
		// Subgenre 9 has the same peak at 7, but here value 6 gives 4 and value 8 gives 3. Values
		// 5, 9 and 10 give 2.
		if (subgnr.Gnrno == 9) {
			if (Sgp.value == 1 || Sgp.value == 4 || Sgp.value == 2 || Sgp.value == 3) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 5 || Sgp.value == 10 || Sgp.value == 9) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 6) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 8) {
				preprodonegameplay = 3;
			}
		}
		// Subgenre 11 matches subgenre 9 for values 4 to 10. It differs only at the low end, where
		// values 1 and 2 give 0 and value 3 gives 1.
		if (subgnr.Gnrno == 11) {
			if (Sgp.value == 10 || Sgp.value == 4 || Sgp.value == 5 || Sgp.value == 9) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 3) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 1 || Sgp.value == 2) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 6) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 8) {
				preprodonegameplay = 3;
			}
		}
		// Subgenre 12 peaks at 7 with a score of 5. Values 6, 9 and 10 share a score of 3.
		if (subgnr.Gnrno == 12) {
			if (Sgp.value == 1 || Sgp.value == 2 || Sgp.value == 3) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 5 || Sgp.value == 4) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 6 || Sgp.value == 10 || Sgp.value == 9) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 8) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 5;
			}
		}
		// Subgenre 13 peaks at value 9. The top value of 10 gives 4, the same as value 8.
		if (subgnr.Gnrno == 13) {
			if (Sgp.value == 1 || Sgp.value == 2 || Sgp.value == 3) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 5 || Sgp.value == 4) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 10 || Sgp.value == 8) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 6) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 9) {
				preprodonegameplay = 5;
			}
		}
		// Subgenre 14 peaks at the top value, 10. The branches are listed out of numeric order,
		// but each value appears in only one of them.
		if (subgnr.Gnrno == 14) {
			if (Sgp.value == 10) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 3 || Sgp.value == 4 || Sgp.value == 5 || Sgp.value == 6) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 9 || Sgp.value == 8) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 1 || Sgp.value == 2) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 3;
			}
		}
		// Subgenre 15 peaks at value 8 with a score of 5. Value 7 gives 4, and values 9 and 10
		// drop to 3.
		if (subgnr.Gnrno == 15) {
			if (Sgp.value == 1 || Sgp.value == 2 || Sgp.value == 3) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 4 || Sgp.value == 5 || Sgp.value == 6) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 9 || Sgp.value == 10) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 8) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 4;
			}
		}
		// Subgenre 16 peaks in the middle, at value 6. Values 5 and 7 on either side give 4, and
		// the scores fall off toward both ends.
		if (subgnr.Gnrno == 16) {
			if (Sgp.value == 1 || Sgp.value == 2) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 10 || Sgp.value == 9 || Sgp.value == 3) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 4 || Sgp.value == 8) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 7 || Sgp.value == 5) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 6) {
				preprodonegameplay = 5;
			}
		}
		// Subgenre 17 peaks at value 8. Value 9 gives 4 and value 10 gives 3, the same score as
		// value 7.
		if (subgnr.Gnrno == 17) {
			if (Sgp.value == 1 || Sgp.value == 2) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 3 || Sgp.value == 4) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 5 || Sgp.value == 6) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 10 || Sgp.value == 7) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 8) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 9) {
				preprodonegameplay = 4;
			}
		}
		// Subgenre 18 peaks at value 7. Values 6 and 8 give 4, and values 5, 9 and 10 give 3.
		if (subgnr.Gnrno == 18) {
			if (Sgp.value == 1 || Sgp.value == 2) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 10 || Sgp.value == 9 || Sgp.value == 5) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 8 || Sgp.value == 6) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 3) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 4) {
				preprodonegameplay = 2;
			}
		}

		// Subgenre 19 peaks at value 9, and values 8 and 10 on either side both give 4.
		if (subgnr.Gnrno == 19) {
			if (Sgp.value == 1 || Sgp.value == 2) {
				preprodonegameplay = 0;
			}
			if (Sgp.value == 3 || Sgp.value == 4 || Sgp.value == 5) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 6) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 8 || Sgp.value == 10) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 9) {
				preprodonegameplay = 5;
			}
		}
		// Subgenre 20 has the lowest peak position, value 5. Both ends score low: values 1, 2 and
		// 8 to 10 all give 1.
		if (subgnr.Gnrno == 20) {
			if (Sgp.value == 1 || Sgp.value == 2 || Sgp.value == 8 || Sgp.value == 9 || Sgp.value == 10) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 3 || Sgp.value == 6) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 4) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 5) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 7) {
				preprodonegameplay = 2;
			}
		}
		// Subgenre 21 peaks at value 6. The low values 1 to 3 give 2, which is higher than the 1
		// that values 9 and 10 give.
		if (subgnr.Gnrno == 21) {
			if (Sgp.value == 3 || Sgp.value == 1 || Sgp.value == 2) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 10 || Sgp.value == 9) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 4 || Sgp.value == 8) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 7 || Sgp.value == 5) {
				preprodonegameplay = 4;
			}
			if (Sgp.value == 6) {
				preprodonegameplay = 5;
			}
		}
		// Subgenre 22 also peaks at value 6, but here value 5 gives 4 and value 7 gives 3. Values
		// 8 to 10 give 1.
		if (subgnr.Gnrno == 22) {
			if (Sgp.value == 4 || Sgp.value == 1 || Sgp.value == 2) {
				preprodonegameplay = 2;
			}
			if (Sgp.value == 9 || Sgp.value == 10 || Sgp.value == 8) {
				preprodonegameplay = 1;
			}
			if (Sgp.value == 7 || Sgp.value == 3) {
				preprodonegameplay = 3;
			}
			if (Sgp.value == 6) {
				preprodonegameplay = 5;
			}
			if (Sgp.value == 5) {
				preprodonegameplay = 4;
			}
		}
	}

}
