/*
 * Closes out titles whose sales run has ended. Each of the two checks scans objectsales and picks
 * titles by stage value (_gs), a ceiling on us or weekunit, and a minimum saleweektotal. A picked
 * title adds its fanz to the fanatic counter for its MainGener, then shows GameDevPanel with a
 * summary in GameDevText. DLC, remaster and expansion releases clear their flags and go back to
 * the end of objectsq. Other titles replace their record in objectsq and objectall and are offered
 * to the player's and the all-time top-ten lists. Each picked title is then removed from
 * objectsales, and when several end in one call the panel keeps the text of the last one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI; 
using UnityEngine.Advertisements;
public partial class Game: MonoBehaviour {

	/// <summary>
	/// Ends titles at stage 5 whose us value is at most 1000 and whose saleweektotal is at least
	/// 25. For example, us 800 at saleweektotal 25 qualifies, while us 1001 does not.
	/// </summary>
	void ChkWhnEnd233()
	{

		if (objectsales.Count >= 1) {
			for (int i = 0; i < objectsales.Count; i++) {
				// All three tests must hold; a title failing any one stays in objectsales
				// untouched and is tested again on a later call.
				if (objectsales [i]._gs == 5 && objectsales [i].us <= 1000 && objectsales [i].saleweektotal >= 25) {

					// Genre names are compared exactly and case-sensitively, so a MainGener
					// outside these seven strings (say "RPG") adds its fanz to no counter.
					if (objectsales [i].MainGener == "Action") {
						fanatic.faction += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Adventure") {
						fanatic.fadv += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Rpg") {
						fanatic.frpg += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Simulation") {
						fanatic.fsimulation += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Casual") {
						fanatic.fcasual += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Strategy") {
						fanatic.fstrategy += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Sports") {
						fanatic.fsports += objectsales [i].fanz;
					}

					// A release flagged as DLC, remaster or expansion takes this branch and its
					// summary shows only earnings. If more than one flag is set, the last block
					// that runs (expansion after remaster after DLC) decides the text.
					if (objectsales [i].ThisDlc || objectsales [i].ThisRemaster || objectsales [i].ThisExpansion) {
						GameDevPanel.SetActive (true);
						if (objectsales [i].ThisDlc) {

							// The value is scaled into one of four bands: below 1000 it is left as
							// is, then thousands, millions and billions, each tagged with its
							// suffix. A negative value fails the first test and falls into the K
							// band.
							if (objectsales [i].dlcsales < 1000 && objectsales [i].dlcsales >= 0) {
								// 0 - 999
								numStr = objectsales [i].dlcsales;
								suffix = string.Empty;
							} else if (objectsales [i].dlcsales < 1000000) {

								// 1 thousand to 999 thousand
								numStr = objectsales [i].dlcsales / 1000;
								suffix = "K";
							} else if (objectsales [i].dlcsales < 1000000000) {

								// 1 million to 999 million
								numStr = objectsales [i].dlcsales / 1000000;
								suffix = "M";
							} else {

								// 1 billion +
								numStr = objectsales [i].dlcsales / 1000000000;
								suffix = "B";
							}	
							// The "n1" format prints one decimal place with group separators, so a
							// dlcsales of 250 reads "Earns $250.0" with no suffix.
							GameDevText.text = "" + objectsales [i].gamename + " Earns $" + numStr.ToString ("n1") + suffix;
						}
						if (objectsales [i].ThisRemaster) {
							if (objectsales [i].remastersells < 1000 && objectsales [i].remastersells >= 0) {
								// 0 - 999
								numStr = objectsales [i].remastersells;
								suffix = string.Empty;
							} else if (objectsales [i].remastersells < 1000000) {

								// 1 thousand to 999 thousand
								numStr = objectsales [i].remastersells / 1000;
								suffix = "K";
							} else if (objectsales [i].remastersells < 1000000000) {

								// 1 million to 999 million
								numStr = objectsales [i].remastersells / 1000000;
								suffix = "M";
							} else {

								// 1 billion +
								numStr = objectsales [i].remastersells / 1000000000;
								suffix = "B";
							}	
GameDevText.text = "" + objectsales [i].gamename + " Earns $" + numStr.ToString ("n1") + suffix;
						}
						// Checked after the remaster block, so for a title carrying both flags
						// this text replaces the remaster one.
						if (objectsales [i].ThisExpansion) {
							if (objectsales [i].expansionsales < 1000 && objectsales [i].expansionsales >= 0) {
								// 0 - 999
								numStr = objectsales [i].expansionsales;
								suffix = string.Empty;
							} else if (objectsales [i].expansionsales < 1000000) {

								// 1 thousand to 999 thousand
								numStr = objectsales [i].expansionsales / 1000;
								suffix = "K";
							} else if (objectsales [i].expansionsales < 1000000000) {

								// 1 million to 999 million
								numStr = objectsales [i].expansionsales / 1000000;
								suffix = "M";
							} else {

								// 1 billion +
								numStr = objectsales [i].expansionsales / 1000000000;
								suffix = "B";
							}	
							GameDevText.text = "" + objectsales [i].gamename + " Earns $" + numStr.ToString ("n1") + suffix;
						}
						// A title no longer in objectsq (FindIndex gives -1) has nothing to remove.
						int objz = objectsq.FindIndex (x => x.id == objectsales [i].id);
						if (objz != -1) objectsq.RemoveAt (objz);
						// Fields of objectsales[i] can only be assigned through the list indexer
						// when its element type is a class, so objectsq receives this same object
						// with its flags already cleared.
						objectsales [i].ThisDlc = false;
						objectsales [i].ThisRemaster = false;
						objectsales [i].ThisExpansion = false;
						// Appending moves the title to the back of objectsq.
						objectsq.Add (objectsales [i]);
						// Removal comes last because every earlier line reads objectsales[i].
						objectsales.RemoveAt (i);
					} else {
						// A plain title reports units sold, income and the figure in
						// unitsellbeforeregression, each banded the same way.
						GameDevPanel.SetActive (true);
						if (objectsales [i].unitsold < 1000 && objectsales [i].unitsold >= 0) {
							// 0 - 999
							numStr = objectsales [i].unitsold;
							suffix = string.Empty;
						} else if (objectsales [i].unitsold < 1000000) {

							// 1 thousand to 999 thousand
							numStr = objectsales [i].unitsold / 1000;
							suffix = "K";
						} else if (objectsales [i].unitsold < 1000000000) {

							// 1 million to 999 million
							numStr = objectsales [i].unitsold / 1000000;
							suffix = "M";
						} else {

							// 1 billion +
							numStr = objectsales [i].unitsold / 1000000000;
							suffix = "B";
						}	


						// Income goes into numStr1 and suffix1 so the unit figure already held in
						// numStr survives for the combined text.
						if (objectsales [i].income < 1000 && objectsales [i].income >= 0) {
							// 0 - 999
							numStr1 = objectsales [i].income;
							suffix1 = string.Empty;
						} else if (objectsales [i].income < 1000000) {

							// 1 thousand to 999 thousand
							numStr1 = objectsales [i].income / 1000;
							suffix1 = "K";
						} else if (objectsales [i].income < 1000000000) {

							// 1 million to 999 million
							numStr1 = objectsales [i].income / 1000000;
							suffix1 = "M";
						} else {

							// 1 billion +
							numStr1= objectsales [i].income / 1000000000;
							suffix1 = "B";
						}	
						// The d suffix on the divisors makes these divisions double and keeps the
						// fraction: 1,234,567 becomes 1.234567 and prints as 1.2M.
						if (objectsales [i].unitsellbeforeregression < 1000 && objectsales[i].unitsellbeforeregression >= 0) {
							// 0 - 999
							numStr2 = objectsales[i].unitsellbeforeregression;
							suffix2 = string.Empty;
						} else if (objectsales [i].unitsellbeforeregression < 1000000) {

							// 1 thousand to 999 thousand
							numStr2 = objectsales[i].unitsellbeforeregression / 1000d;
							suffix2 = "K";
						} else if (objectsales [i].unitsellbeforeregression < 1000000000) {

							// 1 million to 999 million
							numStr2 = objectsales [i].unitsellbeforeregression / 1000000d;
							suffix2 = "M";
						} else {

							// 1 billion +
							numStr2= objectsales [i].unitsellbeforeregression / 1000000000d;
							suffix2 = "B";
						}	
					

						GameDevText.text = "" + objectsales [i].gamename + " Sold " + numStr.ToString ("n1") + suffix + " Copies And Earns $" + numStr1.ToString ("n1") + suffix1 + "while expectations were "+ numStr2.ToString("n1") + suffix2 + " copies.";
						// An objectsq entry with this id is taken out and the current record
						// appended, so objectsq ends up holding the ended record at its end.
						for (int j = 0; j < objectsq.Count; j++) {

							if (objectsq [j].id == objectsales [i].id) {
								objectsq.RemoveAt (j);

								objectsq.Add (objectsales [i]);
							}
		
						}
						// Its entry in objectall is swapped for the current record and moved to the
						// end; a remastered title is no longer there (-1), so nothing is removed.
						int objz = objectall.FindIndex (x => x.id == objectsales [i].id);
						if (objz != -1) objectall.RemoveAt (objz);
						objectall.Add (objectsales [i]);

						// Myrevew10 and Myrevenue10 are kept sorted ascending, so index 0 holds
						// the lowest value. Once a list has 10 entries, a newcomer gets in only by
						// strictly beating that lowest value, which it replaces. If the lowest
						// review is 4, a 5 replaces it and a 4 is turned away.
						if (Myrevew10.Count >= 10) {
							//					=======================
							// top 10 most revenue and most review for user
							//					=======================
							if (objectsales [i].gamereview > Myrevew10 [0].revew) {
								Myrevew10.Remove (Myrevew10 [0]);
								Myrevew10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
								// Re-sorting restores the ascending order that the index-0
								// comparison relies on.
								Myrevew10 = Myrevew10.OrderBy (x => x.revew).ToList ();
							}
							if (objectsales [i].income > Myrevenue10 [0].revenue) {
								Myrevenue10.Remove (Myrevenue10 [0]);
								Myrevenue10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
								Myrevenue10 = Myrevenue10.OrderBy (x => x.revenue).ToList ();
							}
						} else {
							// Below 10 entries every ended title is added to both lists without
							// comparison; the tenth addition fills them and moves later titles
							// onto the replace path.
							Myrevew10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
							Myrevenue10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
							Myrevew10 = Myrevew10.OrderBy (x => x.revew).ToList ();
							Myrevenue10 = Myrevenue10.OrderBy (x => x.revenue).ToList ();
						}
						//					=======================
						//					all time top game ever for in and out of game
						//					=======================

						if (Gamerevew10.Count >= 10) {
							// Gamerevew10 and Gamerevenue10 follow the same keep-the-best-ten
							// rule, built from the same TopTen values as the player's lists.
							if (objectsales [i].gamereview > Gamerevew10 [0].revew) {
								Gamerevew10.Remove (Gamerevew10 [0]);
								Gamerevew10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
								Gamerevew10 = Gamerevew10.OrderBy (x => x.revew).ToList ();
							}
							if (objectsales [i].income > Gamerevenue10 [0].revenue) {
								Gamerevenue10.Remove (Gamerevenue10 [0]);
								Gamerevenue10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
								Gamerevenue10 = Gamerevenue10.OrderBy (x => x.revenue).ToList ();
							}
						} else {
							Gamerevew10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
							Gamerevenue10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
							Gamerevew10 = Gamerevew10.OrderBy (x => x.revew).ToList ();
							Gamerevenue10 = Gamerevenue10.OrderBy (x => x.revenue).ToList ();
						}

						// Removed only after the top-ten lists are updated, since they read this
						// record.
						objectsales.RemoveAt (i);
					}
				}
			}
		}
	}	

	/// <summary>
	/// Same close-out with stricter end conditions: stage 7, weekunit at most 5000 and
	/// saleweektotal of at least 40. For example, weekunit 4000 at saleweektotal 40 qualifies,
	/// while weekunit 5001 does not.
	/// </summary>
	void ChkWhnEnd231()
	{

		if (objectsales.Count >= 1) {
			for (int i = 0; i < objectsales.Count; i++) {
				// Because _gs must be 7 here and 5 in ChkWhnEnd233, no title is picked by both
				// checks.
				if (objectsales [i]._gs == 7 && objectsales [i].weekunit <= 5000 && objectsales [i].saleweektotal >= 40) {

					if (objectsales [i].MainGener == "Action") {
						fanatic.faction += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Adventure") {
						fanatic.fadv += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Rpg") {
						fanatic.frpg += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Simulation") {
						fanatic.fsimulation += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Casual") {
						fanatic.fcasual += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Strategy") {
						fanatic.fstrategy += objectsales [i].fanz;
					}
					if (objectsales [i].MainGener == "Sports") {
						fanatic.fsports += objectsales [i].fanz;
					}
					if (objectsales [i].ThisDlc || objectsales [i].ThisRemaster || objectsales [i].ThisExpansion) {


						// The objectsq index is taken before the text is built and is used further
						// down at the removal, which is skipped when the title is absent (-1).
						int objz = objectsq.FindIndex (x => x.id == objectsales [i].id);

						GameDevPanel.SetActive (true);
						if (objectsales [i].ThisDlc) {

							// Same four bands as the other blocks: a dlcsales of 2,500,000 lands
							// in the M band.
							if (objectsales [i].dlcsales < 1000 && objectsales [i].dlcsales >= 0) {
								// 0 - 999
								numStr = objectsales [i].dlcsales;
								suffix = string.Empty;
							} else if (objectsales [i].dlcsales < 1000000) {

								// 1 thousand to 999 thousand
								numStr = objectsales [i].dlcsales / 1000;
								suffix = "K";
							} else if (objectsales [i].dlcsales < 1000000000) {

								// 1 million to 999 million
								numStr = objectsales [i].dlcsales / 1000000;
								suffix = "M";
							} else {

								// 1 billion +
								numStr = objectsales [i].dlcsales / 1000000000;
								suffix = "B";
							}	
							GameDevText.text = "" + objectsales [i].gamename + " Earns $" + numStr.ToString ("n1") + suffix;
						}
						if (objectsales [i].ThisRemaster) {
							if (objectsales [i].remastersells < 1000 && objectsales [i].remastersells >= 0) {
								// 0 - 999
								numStr = objectsales [i].remastersells;
								suffix = string.Empty;
							} else if (objectsales [i].remastersells < 1000000) {

								// 1 thousand to 999 thousand
								numStr = objectsales [i].remastersells / 1000;
								suffix = "K";
							} else if (objectsales [i].remastersells < 1000000000) {

								// 1 million to 999 million
								numStr = objectsales [i].remastersells / 1000000;
								suffix = "M";
							} else {

								// 1 billion +
								numStr = objectsales [i].remastersells / 1000000000;
								suffix = "B";
							}	
						
							GameDevText.text = "" + objectsales [i].gamename + " Earns $" + numStr.ToString ("n1") + suffix;
							// Only this method adds a remaster to objectall here; ChkWhnEnd233
							// leaves objectall untouched for DLC, remasters and expansions.
							objectall.Add (objectsales [i]);

						}
						if (objectsales [i].ThisExpansion) {
							if (objectsales [i].expansionsales < 1000 && objectsales [i].expansionsales >= 0) {
								// 0 - 999
								numStr = objectsales [i].expansionsales;
								suffix = string.Empty;
							} else if (objectsales [i].expansionsales < 1000000) {

								// 1 thousand to 999 thousand
								numStr = objectsales [i].expansionsales / 1000;
								suffix = "K";
							} else if (objectsales [i].expansionsales < 1000000000) {

								// 1 million to 999 million
								numStr = objectsales [i].expansionsales / 1000000;
								suffix = "M";
							} else {

								// 1 billion +
								numStr = objectsales [i].expansionsales / 1000000000;
								suffix = "B";
							}	
							GameDevText.text = "" + objectsales [i].gamename + " Earns $" + numStr.ToString ("n1") + suffix;
						}					
						// objz is still valid here because only objectall, not objectsq, changes
						// between the lookup and this removal.
						if (objz != -1) objectsq.RemoveAt (objz);
						objectsales [i].ThisDlc = false;
						objectsales [i].ThisRemaster = false;
						objectsales [i].ThisExpansion = false;
						objectsq.Add (objectsales [i]);
						// Removal stays last since the lines above still read objectsales[i].
						objectsales.RemoveAt (i);
					} else {
						GameDevPanel.SetActive (true);
						if (objectsales [i].unitsold < 1000 && objectsales [i].unitsold >= 0) {
							// 0 - 999
							numStr = objectsales [i].unitsold;
							suffix = string.Empty;
						} else if (objectsales [i].unitsold < 1000000) {

							// 1 thousand to 999 thousand
							numStr = objectsales [i].unitsold / 1000;
							suffix = "K";
						} else if (objectsales [i].unitsold < 1000000000) {

							// 1 million to 999 million
							numStr = objectsales [i].unitsold / 1000000;
							suffix = "M";
						} else {

							// 1 billion +
							numStr = objectsales [i].unitsold / 1000000000;
							suffix = "B";
						}	


						if (objectsales [i].income < 1000 && objectsales [i].income >= 0) {
							// 0 - 999
							numStr1 = objectsales [i].income;
							suffix1 = string.Empty;
						} else if (objectsales [i].income < 1000000) {

							// 1 thousand to 999 thousand
							numStr1 = objectsales [i].income / 1000;
							suffix1 = "K";
						} else if (objectsales [i].income < 1000000000) {

							// 1 million to 999 million
							numStr1 = objectsales [i].income / 1000000;
							suffix1 = "M";
						} else {

							// 1 billion +
							numStr1= objectsales [i].income / 1000000000;
							suffix1 = "B";
						}	
						// Double divisors keep the fraction, so 45,600 expected copies print as
						// 45.6K.
						if (objectsales [i].unitsellbeforeregression < 1000 && objectsales [i].unitsellbeforeregression >= 0) {
							// 0 - 999
							numStr2 = objectsales [i].unitsellbeforeregression;
							suffix2 = string.Empty;
						} else if (objectsales [i].unitsellbeforeregression < 1000000) {

							// 1 thousand to 999 thousand
							numStr2 = objectsales [i].unitsellbeforeregression / 1000d;
							suffix2 = "K";
						} else if (objectsales [i].unitsellbeforeregression < 1000000000) {

							// 1 million to 999 million
							numStr2 = objectsales [i].unitsellbeforeregression / 1000000d;
							suffix2 = "M";
						} else {

							// 1 billion +
							numStr2= objectsales [i].unitsellbeforeregression / 1000000000d;
							suffix2 = "B";
						}	
						GameDevText.text = "" + objectsales [i].gamename + " Sold " + numStr.ToString ("n1") + suffix + " Copies And Earns $" + numStr1.ToString ("n1") + suffix1 + "while expectations were "+ numStr2.ToString("n1") + suffix2 + " copies.";
						// Replaces this title's objectsq entry with the current record at the end,
						// as in ChkWhnEnd233.
						for (int j = 0; j < objectsq.Count; j++) {

							if (objectsq [j].id == objectsales [i].id) {
								objectsq.RemoveAt (j);

								objectsq.Add (objectsales [i]);
							}
		
						}
						// Its record in objectall is replaced and moved to the end; a remastered
						// title is no longer there (-1), so nothing is removed.
						int objz = objectall.FindIndex (x => x.id == objectsales [i].id);

						if (objz != -1) objectall.RemoveAt (objz);
						objectall.Add (objectsales [i]);

						// Same capped, ascending top-ten update as above: at 10 entries, only a
						// value strictly above index 0 displaces it.
						if (Myrevew10.Count >= 10) {
							//					=======================
							// top 10 most revenue and most review for user
							//					=======================
							if (objectsales [i].gamereview > Myrevew10 [0].revew) {
								Myrevew10.Remove (Myrevew10 [0]);
								Myrevew10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
								Myrevew10 = Myrevew10.OrderBy (x => x.revew).ToList ();
							}
							if (objectsales [i].income > Myrevenue10 [0].revenue) {
								Myrevenue10.Remove (Myrevenue10 [0]);
								Myrevenue10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
								Myrevenue10 = Myrevenue10.OrderBy (x => x.revenue).ToList ();
							}
						} else {
							Myrevew10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
							Myrevenue10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
							Myrevew10 = Myrevew10.OrderBy (x => x.revew).ToList ();
							Myrevenue10 = Myrevenue10.OrderBy (x => x.revenue).ToList ();
						}
						//					=======================
						//					all time top game ever for in and out of game
						//					=======================

						if (Gamerevew10.Count >= 10) {
							// The all-time lists use the same strict greater-than test, so a tie
							// with the lowest entry leaves the list unchanged.
							if (objectsales [i].gamereview > Gamerevew10 [0].revew) {
								Gamerevew10.Remove (Gamerevew10 [0]);
								Gamerevew10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
								Gamerevew10 = Gamerevew10.OrderBy (x => x.revew).ToList ();
							}
							if (objectsales [i].income > Gamerevenue10 [0].revenue) {
								Gamerevenue10.Remove (Gamerevenue10 [0]);
								Gamerevenue10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
								Gamerevenue10 = Gamerevenue10.OrderBy (x => x.revenue).ToList ();
							}
						} else {
							Gamerevew10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
							Gamerevenue10.Add (new TopTen (objectsales [i].gamename, objectsales [i].gamereview, objectsales [i].income, Game.UserName, Calendar.yearzsq));
							Gamerevew10 = Gamerevew10.OrderBy (x => x.revew).ToList ();
							Gamerevenue10 = Gamerevenue10.OrderBy (x => x.revenue).ToList ();
						}					
						// The title leaves objectsales only after both pairs of top-ten lists have
						// read its review and income.
						objectsales.RemoveAt (i);
					}
				}
			}
		}
	}	 



}
