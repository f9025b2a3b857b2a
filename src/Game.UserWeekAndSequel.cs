/*
 * Runs two game-flow actions and one reset on the shared Game state. UserWeek1 shows the main
 * panel and runs the calendar and game checks. It then reads the current week from Calendar.cweek
 * and hides five consecutive j slots starting at that week, wrapping from j59 back to j1. Asequel
 * takes the entry at index no of objectsq, raises its sequel number, ties it to the office at
 * index officeno and moves it from objectsq into objectbin. Chkbooz sets nine release and dialog
 * flags back to false, and all three methods work on fields shared with the rest of the partial
 * class.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class Game :MonoBehaviour {

	/// <summary>
	/// Runs its steps in a fixed order: show Cmainz, run the calendar check, set oscar.ptym, run
	/// MchkGame, and only then read the week. So jrd holds whatever Calendar.cweek is once those
	/// calls have returned. Each of the 59 if blocks compares jrd against one value from 1 to 59,
	/// so at most one block runs per call.
	/// </summary>
	public void UserWeek1(){
		Cmainz.SetActive (true);
		// GetComponent looks up the Calendar on calndr on every call; if calndr carries no
		// Calendar it returns null, and this line throws before jrd is read or any slot is hidden.
		calndr.GetComponent<Calendar> ().ClendarChkGAme ();
		// oscar.ptym is set before MchkGame runs, so that call already sees it true.
		oscar.ptym = true;
		MchkGame ();
		// Calendar.cweek is read as a static field, not from the component found above. A week of
		// 0, a negative week or one above 59 matches no branch below, so the method ends with no
		// slot hidden.
		jrd = Calendar.cweek;
		// Each branch hides slots jrd through jrd+4, so week 10 hides j10, j11, j12, j13 and j14.
		// ClendarChkGAme above has shown again the slots that an earlier call hid.
		if (jrd == 1) {
			j1.gameObject.SetActive (false);
			j2.gameObject.SetActive (false);
			j3.gameObject.SetActive (false);
			j4.gameObject.SetActive (false);
			j5.gameObject.SetActive (false);
		}
		// Each later branch moves the window up by one slot: week 2 no longer hides j1 and adds j6
		// at the top.
		if (jrd == 2) {
			j2.gameObject.SetActive (false);
			j3.gameObject.SetActive (false);
			j4.gameObject.SetActive (false);
			j5.gameObject.SetActive (false);
			j6.gameObject.SetActive (false);
		}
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
		// Week 55 is the last window that fits below the highest slot, j59, hiding j55 through j59
		// with no wrap.
		if (jrd == 55) {
			j55.gameObject.SetActive (false);
			j56.gameObject.SetActive (false);
			j57.gameObject.SetActive (false);
			j58.gameObject.SetActive (false);
			j59.gameObject.SetActive (false);
		}
		// From here the window wraps: week 56 hides j56 to j59 and then j1, so five slots are
		// still hidden.
		if (jrd == 56) {
			j56.gameObject.SetActive (false);
			j57.gameObject.SetActive (false);
			j58.gameObject.SetActive (false);
			j59.gameObject.SetActive (false);
			j1.gameObject.SetActive (false);
		}
		// Week 57 hides three slots from the top, j57 to j59, and two from the start, j1 and j2.
		if (jrd == 57) {
			j57.gameObject.SetActive (false);
			j58.gameObject.SetActive (false);
			j59.gameObject.SetActive (false);
			j1.gameObject.SetActive (false);
			j2.gameObject.SetActive (false);
		}
		if (jrd == 58) {
			j58.gameObject.SetActive (false);
			j59.gameObject.SetActive (false);
			j1.gameObject.SetActive (false);
			j2.gameObject.SetActive (false);
			j3.gameObject.SetActive (false);
		}
		// Week 59 is the last branch and wraps furthest: only j59 comes from the top, and j1 to j4
		// fill the other four places.
		if (jrd == 59) {
			j59.gameObject.SetActive (false);
			j1.gameObject.SetActive (false);
			j2.gameObject.SetActive (false);
			j3.gameObject.SetActive (false);
			j4.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// If no is out of range for objectsq, the first line throws before anything changes. If
	/// officeno is out of range for Officez, the throw comes at the Officez access, after the
	/// panels have been switched and isthisequel set.
	/// </summary>
	public void Asequel(){
		// sqsetno keeps the number as it was before the increment below: an entry with sequno 2
		// leaves sqsetno at 2, while the entry itself moves on to 3.
		sqsetno = objectsq [no].sequno;
		// The view switches to Pcontent and away from the data and selection panels before any of
		// the list data changes.
		Pcontent.SetActive (true);
		Datashow.SetActive (false);
		GameSelectionP.SetActive (false);
		isthisequel = true;
			if (isthisequel) {
			// The office is flagged as holding a sequel before its pid is set further down.
			Officez [officeno].IsSequel = true;
				objectsq [no].sequno++;
				objectsq [no].IsSequl = true;
				// The entry goes into objectbin only after sequno and IsSequl have been changed,
				// so objectbin receives it with the raised number and the flag set.
				objectbin.Add (objectsq[no]);
				// The id is read from objectsq[no] while that index still points at the chosen
				// entry; after the RemoveAt below, the same index would point at the next entry.
				Officez [officeno].pid = objectsq [no].id;
				// RemoveAt shifts every later entry down by one and shortens the list, so the
				// entry now sits in objectbin and no longer in objectsq. If no was the last index,
				// it now equals Count, and a second call without changing no would throw at the
				// first line.
				objectsq.RemoveAt (no);
			}
	}

/// <summary>
/// Clears the week's release, expansion, DLC, remaster and dialog flags together, so the next
/// week starts with all of them false.
/// </summary>
private void	Chkbooz(){
		// None of the nine assignments reads another flag, so they can run in any order.
		IsThisExpansion = false;
		IsThisDlcMaster = false;
		Isrelesedelay =false;
		changerelease = false;
		gdsguiactv = false;
		unrealesdez = false;
		Isguiactive = false;
		todlc = false;
		toremasterz = false;
	}








}
