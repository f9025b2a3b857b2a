/*
 * Opens the week view for the current in-game week: the main panel is made visible, the Calendar
 * component's check and MchkGame run, and then a window of five week buttons is hidden. The week
 * is copied from the static Calendar.cweek into the member jrd, which is shared with the rest of
 * the partial Game class and keeps its value after the method returns. The fifty-nine buttons j1
 * to j59 are held in separate fields, and the window is chosen by an exact-match test on jrd, one
 * block per week, wrapping past j59 back to j1. Nothing here makes a button visible again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class Game : MonoBehaviour {

	/// <summary>
	/// Opens the week screen: shows the main panel, runs the calendar and game checks, then hides
	/// five consecutive week buttons j1..j59 starting at the current week. The calendar check shows
	/// again every week button (Calendar.mybutton) that an earlier call hid.
	/// </summary>
	public void UserWeek() {
		// The week is copied into jrd once, so the button range below is fixed by the week at
		// entry even if the checks called next change Calendar.cweek.
		jrd = Calendar.cweek;
		// SetActive(true) on an object that is already active leaves it as it is, so calling
		// UserWeek again while the panel is open only repeats the checks and the hiding.
		Cmainz.SetActive (true);

		// GetComponent is looked up on every call; if calndr has no Calendar component this throws
		// before oscar.ptym is set or any button is hidden.
		calndr.GetComponent<Calendar> ().ClendarChkGAme ();

		// ptym is set before MchkGame runs, so MchkGame sees it as true.
		oscar.ptym = true;
		// The blocks below test the member jrd, not a local copy, so if MchkGame or the calendar
		// check assigns jrd, the new value chooses the buttons; only changes those calls make to
		// Calendar.cweek are ignored here.
		MchkGame ();

		// Only jrd values 1 to 59 match a branch. For 0, a negative week or anything above 59 no
		// button is hidden, while the panel and checks above have still run.
		if (jrd == 1) {
			// Every branch disables five separate fields, and a null field throws partway through,
			// leaving the earlier buttons in that branch already hidden.
			j1.gameObject.SetActive (false);
			// Week 1 hides offsets 0 to 4 counted from j1, which gives j1 to j5; there is no
			// button below j1, so the window never wraps downward.
			j2.gameObject.SetActive (false);
			j3.gameObject.SetActive (false);
			j4.gameObject.SetActive (false);
			// Hiding only adds up: no call in this method sets a button active, so a button hidden
			// for an earlier week is not shown again here when jrd moves on.
			j5.gameObject.SetActive (false);
		}
		// Each test uses a different constant and no block assigns jrd, so the order of these
		// blocks does not decide which one runs.
		if (jrd == 2) {
			j2.gameObject.SetActive (false);
			j3.gameObject.SetActive (false);
			j4.gameObject.SetActive (false);
			j5.gameObject.SetActive (false);
			j6.gameObject.SetActive (false);
		}
		// Every button falls in exactly five windows; j3, for example, is hidden for weeks 1, 2,
		// 3, 58 and 59.
		if (jrd == 3) {
			j3.gameObject.SetActive (false);
			j4.gameObject.SetActive (false);
			j5.gameObject.SetActive (false);
			j6.gameObject.SetActive (false);
			j7.gameObject.SetActive (false);
		}
		if (jrd == 4) {
			j4.gameObject.SetActive (false);
			j5.gameObject.SetActive (false);
			j6.gameObject.SetActive (false);
			j7.gameObject.SetActive (false);
			j8.gameObject.SetActive (false);
		}
		if (jrd == 5) {
			j5.gameObject.SetActive (false);
			j6.gameObject.SetActive (false);
			j7.gameObject.SetActive (false);
			j8.gameObject.SetActive (false);
			j9.gameObject.SetActive (false);
		}
		if (jrd == 6) {
			j6.gameObject.SetActive (false);
			j7.gameObject.SetActive (false);
			j8.gameObject.SetActive (false);
			j9.gameObject.SetActive (false);
			j10.gameObject.SetActive (false);
		}
		if (jrd == 7) {
			j7.gameObject.SetActive (false);
			j8.gameObject.SetActive (false);
			j9.gameObject.SetActive (false);
			j10.gameObject.SetActive (false);
			j11.gameObject.SetActive (false);
		}
		if (jrd == 8) {
			j8.gameObject.SetActive (false);
			j9.gameObject.SetActive (false);
			j10.gameObject.SetActive (false);
			j11.gameObject.SetActive (false);
			j12.gameObject.SetActive (false);
		}
		if (jrd == 9) {
			j9.gameObject.SetActive (false);
			j10.gameObject.SetActive (false);
			j11.gameObject.SetActive (false);
			j12.gameObject.SetActive (false);
			j13.gameObject.SetActive (false);
		}
		// Windows for neighbouring weeks shift by one: going from week 9 to week 10 adds j14 and
		// drops j9 from the window, though this call does not show j9 again.
		if (jrd == 10) {
			j10.gameObject.SetActive (false);
			j11.gameObject.SetActive (false);
			j12.gameObject.SetActive (false);
			j13.gameObject.SetActive (false);
			j14.gameObject.SetActive (false);
		}
		if (jrd == 11) {
			j11.gameObject.SetActive (false);
			j12.gameObject.SetActive (false);
			j13.gameObject.SetActive (false);
			j14.gameObject.SetActive (false);
			j15.gameObject.SetActive (false);
		}
		if (jrd == 12) {
			j12.gameObject.SetActive (false);
			j13.gameObject.SetActive (false);
			j14.gameObject.SetActive (false);
			j15.gameObject.SetActive (false);
			j16.gameObject.SetActive (false);
		}
		if (jrd == 13) {
			j13.gameObject.SetActive (false);
			j14.gameObject.SetActive (false);
			j15.gameObject.SetActive (false);
			j16.gameObject.SetActive (false);
			j17.gameObject.SetActive (false);
		}
		if (jrd == 14) {
			j14.gameObject.SetActive (false);
			j15.gameObject.SetActive (false);
			j16.gameObject.SetActive (false);
			j17.gameObject.SetActive (false);
			j18.gameObject.SetActive (false);
		}
		if (jrd == 15) {
			j15.gameObject.SetActive (false);
			j16.gameObject.SetActive (false);
			j17.gameObject.SetActive (false);
			j18.gameObject.SetActive (false);
			j19.gameObject.SetActive (false);
		}
		if (jrd == 16) {
			j16.gameObject.SetActive (false);
			j17.gameObject.SetActive (false);
			j18.gameObject.SetActive (false);
			j19.gameObject.SetActive (false);
			j20.gameObject.SetActive (false);
		}
		if (jrd == 17) {
			j17.gameObject.SetActive (false);
			j18.gameObject.SetActive (false);
			j19.gameObject.SetActive (false);
			j20.gameObject.SetActive (false);
			j21.gameObject.SetActive (false);
		}
		if (jrd == 18) {
			j18.gameObject.SetActive (false);
			j19.gameObject.SetActive (false);
			j20.gameObject.SetActive (false);
			j21.gameObject.SetActive (false);
			j22.gameObject.SetActive (false);
		}
		if (jrd == 19) {
			j19.gameObject.SetActive (false);
			j20.gameObject.SetActive (false);
			j21.gameObject.SetActive (false);
			j22.gameObject.SetActive (false);
			j23.gameObject.SetActive (false);
		}
		// Branch 20 shares four buttons, j21 to j24, with branch 21, since neighbouring windows
		// overlap in all but one place.
		if (jrd == 20) {
			j20.gameObject.SetActive (false);
			j21.gameObject.SetActive (false);
			j22.gameObject.SetActive (false);
			j23.gameObject.SetActive (false);
			j24.gameObject.SetActive (false);
		}
		if (jrd == 21) {
			j21.gameObject.SetActive (false);
			j22.gameObject.SetActive (false);
			j23.gameObject.SetActive (false);
			j24.gameObject.SetActive (false);
			j25.gameObject.SetActive (false);
		}
		if (jrd == 22) {
			j22.gameObject.SetActive (false);
			j23.gameObject.SetActive (false);
			j24.gameObject.SetActive (false);
			j25.gameObject.SetActive (false);
			j26.gameObject.SetActive (false);
		}
		if (jrd == 23) {
			j23.gameObject.SetActive (false);
			j24.gameObject.SetActive (false);
			j25.gameObject.SetActive (false);
			j26.gameObject.SetActive (false);
			j27.gameObject.SetActive (false);
		}
		if (jrd == 24) {
			j24.gameObject.SetActive (false);
			j25.gameObject.SetActive (false);
			j26.gameObject.SetActive (false);
			j27.gameObject.SetActive (false);
			j28.gameObject.SetActive (false);
		}
		if (jrd == 25) {
			j25.gameObject.SetActive (false);
			j26.gameObject.SetActive (false);
			j27.gameObject.SetActive (false);
			j28.gameObject.SetActive (false);
			j29.gameObject.SetActive (false);
		}
		if (jrd == 26) {
			j26.gameObject.SetActive (false);
			j27.gameObject.SetActive (false);
			j28.gameObject.SetActive (false);
			j29.gameObject.SetActive (false);
			j30.gameObject.SetActive (false);
		}
		if (jrd == 27) {
			j27.gameObject.SetActive (false);
			j28.gameObject.SetActive (false);
			j29.gameObject.SetActive (false);
			j30.gameObject.SetActive (false);
			j31.gameObject.SetActive (false);
		}
		if (jrd == 28) {
			j28.gameObject.SetActive (false);
			j29.gameObject.SetActive (false);
			j30.gameObject.SetActive (false);
			j31.gameObject.SetActive (false);
			j32.gameObject.SetActive (false);
		}
		if (jrd == 29) {
			j29.gameObject.SetActive (false);
			j30.gameObject.SetActive (false);
			j31.gameObject.SetActive (false);
			j32.gameObject.SetActive (false);
			j33.gameObject.SetActive (false);
		}
		// Weeks 1 to 55 never wrap because jrd + 4 stays at or below 59; for week 30 the window
		// ends at j34.
		if (jrd == 30) {
			j30.gameObject.SetActive (false);
			j31.gameObject.SetActive (false);
			j32.gameObject.SetActive (false);
			j33.gameObject.SetActive (false);
			j34.gameObject.SetActive (false);
		}
		if (jrd == 31) {
			j31.gameObject.SetActive (false);
			j32.gameObject.SetActive (false);
			j33.gameObject.SetActive (false);
			j34.gameObject.SetActive (false);
			j35.gameObject.SetActive (false);
		}
		if (jrd == 32) {
			j32.gameObject.SetActive (false);
			j33.gameObject.SetActive (false);
			j34.gameObject.SetActive (false);
			j35.gameObject.SetActive (false);
			j36.gameObject.SetActive (false);
		}
		if (jrd == 33) {
			j33.gameObject.SetActive (false);
			j34.gameObject.SetActive (false);
			j35.gameObject.SetActive (false);
			j36.gameObject.SetActive (false);
			j37.gameObject.SetActive (false);
		}
		if (jrd == 34) {
			j34.gameObject.SetActive (false);
			j35.gameObject.SetActive (false);
			j36.gameObject.SetActive (false);
			j37.gameObject.SetActive (false);
			j38.gameObject.SetActive (false);
		}
		if (jrd == 35) {
			j35.gameObject.SetActive (false);
			j36.gameObject.SetActive (false);
			j37.gameObject.SetActive (false);
			j38.gameObject.SetActive (false);
			j39.gameObject.SetActive (false);
		}
		if (jrd == 36) {
			j36.gameObject.SetActive (false);
			j37.gameObject.SetActive (false);
			j38.gameObject.SetActive (false);
			j39.gameObject.SetActive (false);
			j40.gameObject.SetActive (false);
		}
		if (jrd == 37) {
			j37.gameObject.SetActive (false);
			j38.gameObject.SetActive (false);
			j39.gameObject.SetActive (false);
			j40.gameObject.SetActive (false);
			j41.gameObject.SetActive (false);
		}
		if (jrd == 38) {
			j38.gameObject.SetActive (false);
			j39.gameObject.SetActive (false);
			j40.gameObject.SetActive (false);
			j41.gameObject.SetActive (false);
			j42.gameObject.SetActive (false);
		}
		if (jrd == 39) {
			j39.gameObject.SetActive (false);
			j40.gameObject.SetActive (false);
			j41.gameObject.SetActive (false);
			j42.gameObject.SetActive (false);
			j43.gameObject.SetActive (false);
		}
		// Every test is an exact match, so a week with no block hides nothing at all rather than
		// falling back to a neighbouring week's window.
		if (jrd == 40) {
			j40.gameObject.SetActive (false);
			j41.gameObject.SetActive (false);
			j42.gameObject.SetActive (false);
			j43.gameObject.SetActive (false);
			j44.gameObject.SetActive (false);
		}
		if (jrd == 41) {
			j41.gameObject.SetActive (false);
			j42.gameObject.SetActive (false);
			j43.gameObject.SetActive (false);
			j44.gameObject.SetActive (false);
			j45.gameObject.SetActive (false);
		}
		if (jrd == 42) {
			j42.gameObject.SetActive (false);
			j43.gameObject.SetActive (false);
			j44.gameObject.SetActive (false);
			j45.gameObject.SetActive (false);
			j46.gameObject.SetActive (false);
		}
		if (jrd == 43) {
			j43.gameObject.SetActive (false);
			j44.gameObject.SetActive (false);
			j45.gameObject.SetActive (false);
			j46.gameObject.SetActive (false);
			j47.gameObject.SetActive (false);
		}
		if (jrd == 44) {
			j44.gameObject.SetActive (false);
			j45.gameObject.SetActive (false);
			j46.gameObject.SetActive (false);
			j47.gameObject.SetActive (false);
			j48.gameObject.SetActive (false);
		}
		if (jrd == 45) {
			j45.gameObject.SetActive (false);
			j46.gameObject.SetActive (false);
			j47.gameObject.SetActive (false);
			j48.gameObject.SetActive (false);
			j49.gameObject.SetActive (false);
		}
		if (jrd == 46) {
			j46.gameObject.SetActive (false);
			j47.gameObject.SetActive (false);
			j48.gameObject.SetActive (false);
			j49.gameObject.SetActive (false);
			j50.gameObject.SetActive (false);
		}
		if (jrd == 47) {
			j47.gameObject.SetActive (false);
			j48.gameObject.SetActive (false);
			j49.gameObject.SetActive (false);
			j50.gameObject.SetActive (false);
			j51.gameObject.SetActive (false);
		}
		if (jrd == 48) {
			j48.gameObject.SetActive (false);
			j49.gameObject.SetActive (false);
			j50.gameObject.SetActive (false);
			j51.gameObject.SetActive (false);
			j52.gameObject.SetActive (false);
		}
		if (jrd == 49) {
			j49.gameObject.SetActive (false);
			j50.gameObject.SetActive (false);
			j51.gameObject.SetActive (false);
			j52.gameObject.SetActive (false);
			j53.gameObject.SetActive (false);
		}
		// From week 50 the window stops at j54; j55 is first hidden at week 51 and j59 not before
		// week 55.
		if (jrd == 50) {
			j50.gameObject.SetActive (false);
			j51.gameObject.SetActive (false);
			j52.gameObject.SetActive (false);
			j53.gameObject.SetActive (false);
			j54.gameObject.SetActive (false);
		}
		if (jrd == 51) {
			j51.gameObject.SetActive (false);
			j52.gameObject.SetActive (false);
			j53.gameObject.SetActive (false);
			j54.gameObject.SetActive (false);
			j55.gameObject.SetActive (false);
		}
		if (jrd == 52) {
			j52.gameObject.SetActive (false);
			j53.gameObject.SetActive (false);
			j54.gameObject.SetActive (false);
			j55.gameObject.SetActive (false);
			j56.gameObject.SetActive (false);
		}
		if (jrd == 53) {
			j53.gameObject.SetActive (false);
			j54.gameObject.SetActive (false);
			j55.gameObject.SetActive (false);
			j56.gameObject.SetActive (false);
			j57.gameObject.SetActive (false);
		}
		if (jrd == 54) {
			j54.gameObject.SetActive (false);
			j55.gameObject.SetActive (false);
			j56.gameObject.SetActive (false);
			j57.gameObject.SetActive (false);
			j58.gameObject.SetActive (false);
		}
		if (jrd == 55) {
			j55.gameObject.SetActive (false);
			j56.gameObject.SetActive (false);
			j57.gameObject.SetActive (false);
			j58.gameObject.SetActive (false);
			// j59 lies in the windows of weeks 55 to 59, so it is hidden in each of the last five
			// weeks.
			j59.gameObject.SetActive (false);
		}
		// From week 55 on, the five-button window runs past j59 and wraps back to j1. Week 55 is
		// the last that fits without wrapping (j55 to j59).
		if (jrd == 56) {
			// Week 56 has four buttons left at the top, j56 to j59, so only the fifth offset has
			// to wrap.
			j56.gameObject.SetActive (false);
			j57.gameObject.SetActive (false);
			j58.gameObject.SetActive (false);
			j59.gameObject.SetActive (false);
			// Wrapped example: jrd 56 hides j56, j57, j58, j59, then j1, which is (56 + 4 - 1) %
			// 59 + 1 = 1.
			j1.gameObject.SetActive (false);
		}
		if (jrd == 57) {
			j57.gameObject.SetActive (false);
			j58.gameObject.SetActive (false);
			j59.gameObject.SetActive (false);
			// jrd 57 wraps by two: j57, j58, j59, j1 and j2.
			j1.gameObject.SetActive (false);
			// Offset 4 from week 57 gives (57 + 4 - 1) % 59 + 1 = 60 % 59 + 1 = 2, which is the j2
			// hidden here.
			j2.gameObject.SetActive (false);
		}
		if (jrd == 58) {
			j58.gameObject.SetActive (false);
			j59.gameObject.SetActive (false);
			// jrd 58 wraps by three: j58, j59, j1, j2 and j3.
			j1.gameObject.SetActive (false);
			// Offset 3 from week 58 gives (58 + 3 - 1) % 59 + 1 = 60 % 59 + 1 = 2; offset 2 gives
			// 1 and offset 4 gives 3, matching j1 to j3.
			j2.gameObject.SetActive (false);
			j3.gameObject.SetActive (false);
		}
		if (jrd == 59) {
			// Week 59 leaves j55 to j58 untouched, so they are hidden only if an earlier call
			// already hid them.
			j59.gameObject.SetActive (false);
			// jrd 59 leaves only itself before the wrap: j59, then j1 to j4. The cycle length of
			// 59 is set by the last button field, so adding a j60 means changing the wrap in these
			// last four branches.
			j1.gameObject.SetActive (false);
			j2.gameObject.SetActive (false);
			j3.gameObject.SetActive (false);
			// Offset 4 from week 59 gives (59 + 4 - 1) % 59 + 1 = 62 % 59 + 1 = 4, the last button
			// hidden; a jrd of 60 or more reaches none of these blocks.
			j4.gameObject.SetActive (false);
		}
	}
}
