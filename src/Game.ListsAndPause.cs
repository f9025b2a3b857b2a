/*
 * Runs the studio's project menus: cancelling or resetting a development run, opening the shared
 * game list in one of several modes, choosing a release week from a grid of week buttons, and
 * moving games into sales when the calendar reaches their week. A game moves from objectPlot to
 * objecttogosales when its release is announced, then to objectsales and objectsq in
 * checkerTOsell. GDShow, ShowList, Showdelay and ChangeDate each open SequelShow and call
 * ShowListUi after setting a different flag (gdsguiactv, Isguiactive, Isrelesedelay,
 * changerelease). PauseIt and UnPauseIt toggle oscar.ptym, which OnClkRelease also clears.
 */
using UnityEngine.UI;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;

public partial class Game : MonoBehaviour
{
	public void Cancel()
	{
		// Zeroes the current office's stats and progress so a cancelled project leaves nothing
		// behind for the next run.
		Officez[officeno].ographics = 0;
		Officez[officeno].odesign = 0;
		Officez[officeno].osound = 0;
		Officez[officeno].obugs = 0;
		Officez[officeno].startdev = 0;

		Progressbar.value = Officez[officeno].startdev;

		gfxtext.text = Officez[officeno].ographics.ToString();
		soundtext.text = Officez[officeno].osound.ToString();
		designtext.text = Officez[officeno].odesign.ToString();
		bugstext.text = Officez[officeno].obugs.ToString();
		gfxtext.text = gfx.ToString();
		soundtext.text = sound.ToString();
		designtext.text = design.ToString();
		bugstext.text = bugs.ToString();
		Officez[officeno].strtbugreduce = false;

		Officez[officeno].working = false;
		Officez[officeno].Testing = false;

		// For a sequel, the objectbin entry whose id equals the office's pid is rolled back:
		// sequno drops by one, IsSequl is cleared, it returns to objectsq unless an entry with
		// that id is already there, and it leaves objectbin. If pid is not in objectbin, FindIndex
		// gives -1 and the indexing throws, so the entry must exist.
		if (Officez[officeno].IsSequel) {
			int idx = objectbin.FindIndex(x => x.id == Officez[officeno].pid);
			objectbin [idx].sequno--;
			objectbin [idx].IsSequl = false;
			if (!objectsq.Exists (x => x.id == objectbin [idx].id))
				objectsq.Add (objectbin [idx]);
			objectbin.RemoveAt (idx);
			Officez [officeno].IsSequel = false;

		}
		Gpanel.SetActive (false);
		// A loan tied to this office goes back to Investor.iloan and the royalty is reset, e.g.
		// officeloan 5000 adds 5000 to iloan and leaves officeloan at 0.
		if (Officez [officeno].officeloan > 0) {
			Investor.iloan += Officez [officeno].officeloan;
			Officez [officeno].officeloan = 0;
			iroyalty = 0;
		}
	}



	/// <summary>
	/// Clears the shared stat counters and the development phase so the next run starts from zero;
	/// unlike Cancel it changes no office data.
	/// </summary>
	public void Reset()
	{
		gfx = 0;
		sound = 0;
		design = 0;
		bugs = 0;
		gfxtext.text = gfx.ToString();
		soundtext.text = sound.ToString();
		designtext.text = design.ToString();
		bugstext.text = bugs.ToString();
		StartDev = 0;
		phasechange = 0;
		StartDevelopment = false;
	}


	/// <summary>
	/// Shows a random genre from maingener and, only when objectsq holds more than three games, the
	/// name of the first game with the highest gamereview; with three or fewer, fanD1 keeps its
	/// earlier text.
	/// </summary>
	public void FanRecoman()
	{
		EmpD1.text = maingener [Random.Range (0, maingener.Length)];
		if (objectsq.Count > 3) {
			int max = objectsq.Max (x => x.gamereview);
			int idx = objectsq.FindIndex (y => y.gamereview == max);
			fanD1.text = objectsq [idx].gamename;
		}
		RequestPanel.SetActive (true);
		GameSelectionP.SetActive (false);
	}

	public void RequesClose()
	{
		RequestPanel.SetActive (false);
	}

	public void GDShow()
	{
		// GDShow, ShowList, Showdelay and ChangeDate all open the same list; only the flag set
		// first tells ShowListUi which mode it is in.
		gdsguiactv = true;
		SequelShow.SetActive(true);
		GameSelectionP.SetActive(false);
		ShowListUi();

	}

	public void ShowList()
	{
		// The list opens only for an idle office (neither working nor subworking) that has at
		// least one employee in Employee.myemp with this officeno; otherwise GameDevPanel shows
		// the reason.
		if (Officez [officeno].working == false && Officez [officeno].subworking == false) {
			List<GenEmp> yavuz = (from e in EmplyeeObj.GetComponent<Employee> ().myemp where e.officeno == officeno select e).ToList ();
			if (yavuz.Count < 1) {
				GameDevPanel.SetActive (true);
				GameDevText.text = "This Studio doesn't have any employee in it.";
			
			}
			else {
				// Turns this MonoBehaviour back on so Unity resumes calling its per-frame methods.
				enabled = true;
				Isguiactive = true;
				SequelShow.SetActive (true);

				GameSelectionP.SetActive (false);
				ShowListUi ();
			}
		} else {
			GameDevPanel.SetActive (true);
			GameDevText.text = "The Studio is already working on the project.";
		}
	}



	public void Showdelay()
	{
		Isrelesedelay = true;
		SequelShow.SetActive(true);
		// jrdstop stays true until OnClkRelease clears it when a week is chosen.
		jrdstop = true;
		GameSelectionP.SetActive(false);
		ShowListUi();

	}


	void MchkGame()
	{

	}

	public void OnClkRelease()
	{
		changerelease = false;

		// The clicked button's GameObject name is the week number, so it must parse as an integer
		// or int.Parse throws.
		string currentButton = EventSystem.current.currentSelectedGameObject.name;
		greleaseweek = int.Parse(currentButton);
		jrdstop = false;

		// On a first announcement the game moves from objectPlot to the end of objecttogosales
		// with its week, and mu is pointed at that new last slot so the code below reads the same
		// game.
		if (itischanged == false) {
			objectPlot [mu].releaseweek = greleaseweek;
			objecttogosales.Add (objectPlot [mu]);
			ggovrating1 = objectPlot [mu].govrating;
			objectPlot.RemoveAt (mu);
			mu = objecttogosales.Count - 1;
		}



		// On a date change the button of the old week (1 to 59) is relabelled "Button", freeing
		// that slot before the new week is stored; a week outside 1 to 59 matches no button.
		if (itischanged == true) {

			batshuyushi = objecttogosales [mu].releaseweek;

			if (batshuyushi == 1) { j1.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 2) { j2.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 3) { j3.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 4) { j4.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 5) { j5.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 6) { j6.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 7) { j7.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 8) { j8.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 9) { j9.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 10) { j10.GetComponentInChildren<Text> ().text= "Button" ;}
			if (batshuyushi == 11) { j11.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 12) { j12.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 13) { j13.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 14) { j14.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 15) { j15.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 16) { j16.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 17) { j17.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 18) { j18.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 19) { j19.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 20) { j20.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 21) { j21.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 22) { j22.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 23) { j23.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 24) { j24.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 25) { j25.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 26) { j26.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 27) { j27.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 28) { j28.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 29) { j29.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 30) { j30.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 31) { j31.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 32) { j32.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 33) { j33.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 34) { j34.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 35) { j35.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 36) { j36.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 37) { j37.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 38) { j38.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 39) { j39.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 40) { j40.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 41) { j41.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 42) { j42.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 43) { j43.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 44) { j44.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 45) { j45.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 46) { j46.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 47) { j47.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 48) { j48.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 49) { j49.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 50) { j50.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 51) { j51.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 52) { j52.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 53) { j53.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 54) { j54.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 55) { j55.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 56) { j56.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 57) { j57.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 58) { j58.GetComponentInChildren<Text> ().text = "Button"; }
			if (batshuyushi == 59) { j59.GetComponentInChildren<Text> ().text = "Button"; }

			objecttogosales [mu].releaseweek = greleaseweek;
			itischanged = false;

		}

		// Reduces the slot number to a week within its month for the message; values 1 to 5 pass
		// through, and e.g. 23 becomes 4, 56 becomes 2 and 10 becomes 1. Values set here are 1 to
		// 5, which no later test matches, so each slot is mapped once.
		int gweek = greleaseweek;
		if (gweek == 6 || gweek == 10 || gweek == 15 || gweek == 20 || gweek == 25 || gweek == 30 || gweek == 35 || gweek == 40 || gweek == 45 || gweek == 50 || gweek == 55) { gweek = 1; }
		if (gweek == 56 || gweek == 7 || gweek == 11 || gweek == 16 || gweek == 21 || gweek == 26 || gweek == 31 || gweek == 36 || gweek == 41 || gweek == 46 || gweek == 51) { gweek = 2; }
		if (gweek == 8 || gweek == 12 || gweek == 17 || gweek == 22 || gweek == 27 || gweek == 32 || gweek == 37 || gweek == 42 || gweek == 47 || gweek == 52 || gweek == 57) { gweek = 3; }
		if (gweek == 9 || gweek == 13 || gweek == 18 || gweek == 23 || gweek == 28 || gweek == 33 || gweek == 38 || gweek == 48 || gweek == 43 || gweek == 53 || gweek == 58) { gweek = 4; }
		if (gweek == 14 || gweek == 19 || gweek == 24 || gweek == 29 || gweek == 34 || gweek == 39 || gweek == 44 || gweek == 49 || gweek == 54 || gweek == 59) { gweek = 5; }
		// Labelling the chosen button with UserName marks the slot as taken; the date-change
		// branch above resets that label.
		EventSystem.current.currentSelectedGameObject.GetComponentInChildren<Text>().text = UserName;

		GameDevPanel.SetActive(true);
		// Month and year come from the Calendar's displayed text, not from a stored date.
		GameDevText.text = UserName + " Announced " + objecttogosales [mu].gamename + " To Be Realeased On  " + gweek + " week of " + calndr.GetComponent<Calendar>().cmonthtxt.text + calndr.GetComponent<Calendar>().Cyear.text;

		oscar.ptym = false;
		Cmainz.SetActive (false);
	}

	public void ChangeDate()
	{
		changerelease = true;
		GameSelectionP.SetActive(false);
		SequelShow.SetActive(true);
		ShowListUi();

	}

	public void UnPauseIt()
	{
		oscar.ptym = false;
	}

	public void PauseIt()
	{
		oscar.ptym = true;
	}

	/// <summary>
	/// Releases every game whose releaseweek equals Calendar.cweek: sets fanfaith from its review,
	/// adds an Award to oscar.Emmy, adds the game to objectsales and objectsq, and removes it from
	/// objecttogosales.
	/// </summary>
	void checkerTOsell()
	{
		if (objecttogosales.Count >= 1) {
			for (int gamechk = 0; gamechk < objecttogosales.Count; gamechk++) {
				if (objecttogosales [gamechk].releaseweek == Calendar.cweek) {

					// Review bands map to fanfaith: above 95 gives 35, 91 to 95 gives 30, 88 to 90
					// gives 25, down to 0 to 10 giving -30; e.g. 88 gives 25 and 50 gives -10. A
					// negative review matches no band and leaves fanfaith unchanged. The value is
					// assigned, not added, so when several games release in one week the last one
					// decides it.
					if (objecttogosales [gamechk].gamereview > 95) {
						fanatic.fanfaith = 35;
					}
					if (objecttogosales [gamechk].gamereview > 90 && objecttogosales [gamechk].gamereview <= 95) {
						fanatic.fanfaith = 30;
					}
					if (objecttogosales [gamechk].gamereview > 87 && objecttogosales [gamechk].gamereview <= 90) {
						fanatic.fanfaith = 25;
					}
					if (objecttogosales [gamechk].gamereview > 80 && objecttogosales [gamechk].gamereview <= 87) {
						fanatic.fanfaith = 20;
					}
					if (objecttogosales [gamechk].gamereview > 72 && objecttogosales [gamechk].gamereview <= 80) {
						fanatic.fanfaith = 15;
					}
					if (objecttogosales [gamechk].gamereview > 65 && objecttogosales [gamechk].gamereview <= 72) {
						fanatic.fanfaith = 10;
					}
					if (objecttogosales [gamechk].gamereview > 50 && objecttogosales [gamechk].gamereview <= 65) {
						fanatic.fanfaith = 5;
					}
					if (objecttogosales [gamechk].gamereview > 35 && objecttogosales [gamechk].gamereview <= 50) {
						fanatic.fanfaith = -10;
					}
					if (objecttogosales [gamechk].gamereview > 20 && objecttogosales [gamechk].gamereview <= 35) {
						fanatic.fanfaith = -20;
					}
					if (objecttogosales [gamechk].gamereview > 10 && objecttogosales [gamechk].gamereview <= 20) {
						fanatic.fanfaith = -25;
					}
					if (objecttogosales [gamechk].gamereview >= 0 && objecttogosales [gamechk].gamereview <= 10) {
						fanatic.fanfaith = -30;
					}

					oscar.Emmy.Add(new Award(objecttogosales[gamechk].gamename,objecttogosales[gamechk].gamereview,objecttogosales[gamechk].graphics,objecttogosales[gamechk].gamesound,objecttogosales[gamechk].gamedesign,UserName));
					objectsales.Add (objecttogosales [gamechk]);
					objectsq.Add(objecttogosales[gamechk]);
					objecttogosales.RemoveAt (gamechk);
					// Stepping the index back after RemoveAt makes the loop check the game that
					// shifted into this position instead of skipping it.
					gamechk--;
				}


			}

		}
	}
}
