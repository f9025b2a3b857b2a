        /*
         * Places this company's current game on a 59-slot yearly release calendar and records its
         * critic review for that slot. When gtmp has entries, the month string nama and the week
         * number prd pick one slot. Each month has five weeks except February, which has four, so
         * slots run from 1 to 59 in month order. If the slot's panel ccN is still inactive, the
         * call switches it on, labels it with this GameObject's name and builds the matching weekN
         * announcement. Every matching call then writes the review into WeekReview at slot minus
         * one, stores the slot in compechk and finally copies it onto gtmp[product].compechk.
         */
        using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class company : MonoBehaviour {
    /// <summary>
    /// Reads nama, prd, product and gtmp, and writes panel state, one weekN string, cGameName,
    /// rchker, WeekReview and compechk. It returns nothing, so callers see its effect only through
    /// these fields. Each month is tested with its own if block rather than else-if. Because nama
    /// holds a single string, at most one month block, and within it at most one week branch, runs
    /// per call.
    /// </summary>
    private void CompanyCalendar13()
    {
        // With an empty gtmp nothing is changed, not even gtmp[product].compechk, because the
        // final copy sits inside this guard. The check only ensures gtmp has at least one entry,
        // so product must already be a valid index into gtmp.
        if(gtmp.Count>0){
		// Month names are compared exactly and case-sensitively. A nama that matches no month
		// leaves every panel, weekN string and WeekReview entry untouched. January maps prd 1 to 5
		// onto slots 1 to 5.
		if(nama=="January"){
		// A prd outside the range a month handles matches no branch in that month, so compechk
		// keeps whatever value it held before the call.
		if(prd==1){
		
					// The panel's active state is the only marker that a slot has been claimed.
					// Only while cc1 is inactive does this call label it and build week1, so a
					// later call for the same slot keeps the first label and announcement.
					if(!cc1.activeInHierarchy){
							cc1.SetActive(true);
							// GetComponentInChildren searches cc1 and then its children, so the
							// first Text found receives the name of the GameObject running this
							// script.
							cc1.GetComponentInChildren<Text>().text=this.gameObject.name;
							// revew is divided by 10f for display, so a stored review of 85 reads
							// as 8.5 in the sentence. The value kept in rchker below stays
							// undivided.
							week1 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f;
							// cGameName is overwritten by each new claim. After the call it holds
							// the game of the slot claimed most recently and keeps its old value
							// if the panel was already active.
							cGameName = gtmp[product].name;
							// rchker carries the review out of this inner block, so the WeekReview
							// write below can run even when no new claim happened.
							rchker=gtmp[product].revew;
						}
				// This write runs on every matching call. If cc1 was already active, rchker was
				// not refreshed here, so WeekReview[0] receives whatever rchker held from an
				// earlier call.
				WeekReview[0] = rchker;
				// compechk records the 1-based slot number, while WeekReview is indexed by the
				// same slot minus one.
				compechk=1;
				}
			
		// January week 2 repeats the week 1 steps with cc2, week2 and slot 2. WeekReview[1] is
		// written whether or not cc2 was already active.
		if(prd==2){
		if(!cc2.activeInHierarchy){
			cc2.SetActive(true);
			cc2.GetComponentInChildren<Text>().text=this.gameObject.name;
			week2 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f;
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[1] = rchker;
		compechk=2;
		}
			
		// January week 3 uses cc3 and week3 and is stored as slot 3 at WeekReview[2].
		if(prd==3){
			if(!cc3.activeInHierarchy){
				cc3.SetActive(true);
				cc3.GetComponentInChildren<Text>().text=this.gameObject.name;
				week3 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		WeekReview[2] = rchker;
		compechk=3;
		}
			
		// January week 4 uses cc4 and week4 and is stored as slot 4 at WeekReview[3].
		if(prd==4){
			if(!cc4.activeInHierarchy){
			cc4.SetActive(true);
			cc4.GetComponentInChildren<Text>().text=this.gameObject.name;
			
			week4 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[3] = rchker;
		compechk=4;
		}
			
		// prd 5 claims slot 5, the last January week, so February continues at slot 6.
		if(prd==5){
			if(!cc5.activeInHierarchy){
			cc5.SetActive(true);
			cc5.GetComponentInChildren<Text>().text=this.gameObject.name;
			week5 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[4] = rchker;
		compechk=5;
		}

	}



		//february
		
		if(nama=="February"){
		// February starts at slot 6 and has only four week branches. A call with nama February and
		// prd 5 therefore matches nothing, and compechk keeps its earlier value.
		if(prd==1){
					// The claim pattern is the same as in January, with cc6 and week6 feeding slot
					// 6.
					if(!cc6.activeInHierarchy){
							cc6.SetActive(true);
							cc6.GetComponentInChildren<Text>().text=this.gameObject.name;
							week6 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
							cGameName = gtmp[product].name;
							rchker=gtmp[product].revew;
						}
				// Index 5 follows on from January, which used WeekReview indexes 0 to 4.
				WeekReview[5] = rchker;
				compechk=6;
				}
			
		if(prd==2){
		if(!cc7.activeInHierarchy){
			cc7.SetActive(true);
			cc7.GetComponentInChildren<Text>().text=this.gameObject.name;
			week7 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[6] = rchker;
		compechk=7;
		}
			
		if(prd==3){
			if(!cc8.activeInHierarchy){
				cc8.SetActive(true);
				cc8.GetComponentInChildren<Text>().text=this.gameObject.name;
				week8 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		WeekReview[7] = rchker;
		compechk=8;
		}
			
		// prd 4 claims slot 9, the last February slot, and March picks up at slot 10.
		if(prd==4){
			if(!cc9.activeInHierarchy){
			cc9.SetActive(true);
			cc9.GetComponentInChildren<Text>().text=this.gameObject.name;
			week9 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		// WeekReview[8] is the last entry February can write.
		WeekReview[8] = rchker;
		compechk=9;
		}

	}


		//march
		
		if(nama=="March"){
		// From March onward each month holds five consecutive slots. The slot equals 5 times the
		// month number, minus 6, plus prd. For March (3) with prd 1 this gives 15 minus 6 plus 1,
		// which is 10.
		if(prd==1){
					if(!cc10.activeInHierarchy){
							cc10.SetActive(true);
							cc10.GetComponentInChildren<Text>().text=this.gameObject.name;
							week10 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
							cGameName = gtmp[product].name;
							rchker=gtmp[product].revew;
						}
				WeekReview[9] = rchker;
				compechk=10;
				}
			
		if(prd==2){
		if(!cc11.activeInHierarchy){
			cc11.SetActive(true);
			cc11.GetComponentInChildren<Text>().text=this.gameObject.name;
			week11 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[10] = rchker;
		compechk=11;
		}
			
		// Worked case: nama March and prd 3 activate cc12 if it is inactive, fill week12, write
		// WeekReview[11] and set compechk to 12.
		if(prd==3){
			if(!cc12.activeInHierarchy){
				cc12.SetActive(true);
				cc12.GetComponentInChildren<Text>().text=this.gameObject.name;
				week12 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		// WeekReview[11] lines up with slot 12 under the slot-minus-one rule.
		WeekReview[11] = rchker;
		compechk=12;
		}
			
		if(prd==4){
			if(!cc13.activeInHierarchy){
			cc13.SetActive(true);
			cc13.GetComponentInChildren<Text>().text=this.gameObject.name;
			week13 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[12] = rchker;
		compechk=13;
		}
			
		// prd 5 claims slot 14, the last March slot.
		if(prd==5){
			if(!cc14.activeInHierarchy){
			cc14.SetActive(true);
			cc14.GetComponentInChildren<Text>().text=this.gameObject.name;
			week14 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[13] = rchker;
		compechk=14;
		}

	}


		
		//april
		
		if(nama=="April"){
		// April covers slots 15 to 19. For example, month 4 with prd 2 gives 20 minus 6 plus 2,
		// which is 16, matching cc16 and week16 below.
		if(prd==1){
					if(!cc15.activeInHierarchy){
							cc15.SetActive(true);
							cc15.GetComponentInChildren<Text>().text=this.gameObject.name;
							// A review of 72 is shown here as 7.2, and rchker keeps 72.
							week15 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
							cGameName = gtmp[product].name;
							rchker=gtmp[product].revew;
						}
				WeekReview[14] = rchker;
				compechk=15;
				}
			
		if(prd==2){
		if(!cc16.activeInHierarchy){
			cc16.SetActive(true);
			cc16.GetComponentInChildren<Text>().text=this.gameObject.name;
			week16 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[15] = rchker;
		compechk=16;
		}
			
		if(prd==3){
			if(!cc17.activeInHierarchy){
				cc17.SetActive(true);
				cc17.GetComponentInChildren<Text>().text=this.gameObject.name;
				week17 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		WeekReview[16] = rchker;
		compechk=17;
		}
			
		if(prd==4){
			if(!cc18.activeInHierarchy){
			cc18.SetActive(true);
			cc18.GetComponentInChildren<Text>().text=this.gameObject.name;
			week18 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[17] = rchker;
		compechk=18;
		}
			
		// prd 5 claims slot 19 and WeekReview[18], the last April slot.
		if(prd==5){
			if(!cc19.activeInHierarchy){
			cc19.SetActive(true);
			cc19.GetComponentInChildren<Text>().text=this.gameObject.name;
			week19 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[18] = rchker;
		compechk=19;
		}

	}


		
		//may
		
		if(nama=="May"){
		// May covers slots 20 to 24 and WeekReview indexes 19 to 23.
		if(prd==1){
					if(!cc20.activeInHierarchy){
							cc20.SetActive(true);
							cc20.GetComponentInChildren<Text>().text=this.gameObject.name;
							 week20 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
							cGameName = gtmp[product].name;
							rchker=gtmp[product].revew;
						}
				// This write happens even when cc20 was already active, using the rchker value
				// left from an earlier call.
				WeekReview[19] = rchker;
				compechk=20;
				}
			
		if(prd==2){
		if(!cc21.activeInHierarchy){
			cc21.SetActive(true);
			cc21.GetComponentInChildren<Text>().text=this.gameObject.name;
			week21 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[20] = rchker;
		compechk=21;
		}
			
		if(prd==3){
			if(!cc22.activeInHierarchy){
				cc22.SetActive(true);
				cc22.GetComponentInChildren<Text>().text=this.gameObject.name;
				week22 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		WeekReview[21] = rchker;
		compechk=22;
		}
			
		if(prd==4){
			if(!cc23.activeInHierarchy){
			cc23.SetActive(true);
			cc23.GetComponentInChildren<Text>().text=this.gameObject.name;
			week23 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[22] = rchker;
		compechk=23;
		}
			
		if(prd==5){
			if(!cc24.activeInHierarchy){
			cc24.SetActive(true);
			cc24.GetComponentInChildren<Text>().text=this.gameObject.name;
			week24 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[23] = rchker;
		compechk=24;
		}

	}

		
		//june
		
		if(nama=="June"){
		// June covers slots 25 to 29 and WeekReview indexes 24 to 28.
		if(prd==1){
					if(!cc25.activeInHierarchy){
							cc25.SetActive(true);
							cc25.GetComponentInChildren<Text>().text=this.gameObject.name;
							week25 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
							cGameName = gtmp[product].name;
							rchker=gtmp[product].revew;
						}
				WeekReview[24] = rchker;
				compechk=25;
				}
			
		if(prd==2){
		if(!cc26.activeInHierarchy){
			cc26.SetActive(true);
			cc26.GetComponentInChildren<Text>().text=this.gameObject.name;
			week26 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[25] = rchker;
		compechk=26;
		}
			
		if(prd==3){
			if(!cc27.activeInHierarchy){
				cc27.SetActive(true);
				cc27.GetComponentInChildren<Text>().text=this.gameObject.name;
				week27 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		WeekReview[26] = rchker;
		compechk=27;
		}
			
		if(prd==4){
			if(!cc28.activeInHierarchy){
			cc28.SetActive(true);
			cc28.GetComponentInChildren<Text>().text=this.gameObject.name;
			week28 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[27] = rchker;
		compechk=28;
		}
			
		// prd 5 claims slot 29, the last June slot.
		if(prd==5){
			if(!cc29.activeInHierarchy){
			cc29.SetActive(true);
			cc29.GetComponentInChildren<Text>().text=this.gameObject.name;
			week29 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[28] = rchker;
		compechk=29;
		}

	}


		
		//july
		
		if(nama=="July"){
		// July covers slots 30 to 34 and WeekReview indexes 29 to 33.
		if(prd==1){
					if(!cc30.activeInHierarchy){
							cc30.SetActive(true);
							cc30.GetComponentInChildren<Text>().text=this.gameObject.name;
							 week30 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
							cGameName = gtmp[product].name;
							rchker=gtmp[product].revew;
						}
				WeekReview[29] = rchker;
				compechk=30;
				}
			
		if(prd==2){
		if(!cc31.activeInHierarchy){
			cc31.SetActive(true);
			cc31.GetComponentInChildren<Text>().text=this.gameObject.name;
			week31 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[30] = rchker;
		compechk=31;
		}
			
		if(prd==3){
			if(!cc32.activeInHierarchy){
				cc32.SetActive(true);
				cc32.GetComponentInChildren<Text>().text=this.gameObject.name;
				week32 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		WeekReview[31] = rchker;
		compechk=32;
		}
			
		if(prd==4){
			if(!cc33.activeInHierarchy){
			cc33.SetActive(true);
			cc33.GetComponentInChildren<Text>().text=this.gameObject.name;
			week33 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[32] = rchker;
		compechk=33;
		}
			
		// prd 5 claims slot 34, the last July slot.
		if(prd==5){
			if(!cc34.activeInHierarchy){
			cc34.SetActive(true);
			cc34.GetComponentInChildren<Text>().text=this.gameObject.name;
			 week34 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[33] = rchker;
		compechk=34;
		}

	}



		//august
		
		if(nama=="August"){
		// August covers slots 35 to 39 and WeekReview indexes 34 to 38.
		if(prd==1){
					if(!cc35.activeInHierarchy){
							cc35.SetActive(true);
							cc35.GetComponentInChildren<Text>().text=this.gameObject.name;
							week35 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
							cGameName = gtmp[product].name;
							rchker=gtmp[product].revew;
						}
				WeekReview[34] = rchker;
				compechk=35;
				}
			
		if(prd==2){
		if(!cc36.activeInHierarchy){
			cc36.SetActive(true);
			cc36.GetComponentInChildren<Text>().text=this.gameObject.name;
			week36 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[35] = rchker;
		compechk=36;
		}
			
		if(prd==3){
			if(!cc37.activeInHierarchy){
				cc37.SetActive(true);
				cc37.GetComponentInChildren<Text>().text=this.gameObject.name;
				week37 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		WeekReview[36] = rchker;
		compechk=37;
		}
			
		if(prd==4){
			if(!cc38.activeInHierarchy){
			cc38.SetActive(true);
			cc38.GetComponentInChildren<Text>().text=this.gameObject.name;
			week38 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[37] = rchker;
		compechk=38;
		}
			
		if(prd==5){
			if(!cc39.activeInHierarchy){
			cc39.SetActive(true);
			cc39.GetComponentInChildren<Text>().text=this.gameObject.name;
			week39 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[38] = rchker;
		compechk=39;
		}

	}


		
		//september
		
		if(nama=="September"){
		// September covers slots 40 to 44 and WeekReview indexes 39 to 43.
		if(prd==1){
					if(!cc40.activeInHierarchy){
							cc40.SetActive(true);
							cc40.GetComponentInChildren<Text>().text=this.gameObject.name;
							week40 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
							cGameName = gtmp[product].name;
							rchker=gtmp[product].revew;
						}
				WeekReview[39] = rchker;
				compechk=40;
				}
			
		if(prd==2){
		if(!cc41.activeInHierarchy){
			cc41.SetActive(true);
			cc41.GetComponentInChildren<Text>().text=this.gameObject.name;
			week41 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[40] = rchker;
		compechk=41;
		}
			
		if(prd==3){
			if(!cc42.activeInHierarchy){
				cc42.SetActive(true);
				cc42.GetComponentInChildren<Text>().text=this.gameObject.name;
				week42 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		WeekReview[41] = rchker;
		compechk=42;
		}
			
		if(prd==4){
			if(!cc43.activeInHierarchy){
			cc43.SetActive(true);
			cc43.GetComponentInChildren<Text>().text=this.gameObject.name;
			week43 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[42] = rchker;
		compechk=43;
		}
			
		if(prd==5){
			if(!cc44.activeInHierarchy){
			cc44.SetActive(true);
			cc44.GetComponentInChildren<Text>().text=this.gameObject.name;
			week44 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[43] = rchker;
		compechk=44;
		}

	}


		
		//octomber
		
		if(nama=="Octomber"){
		// The tested string is spelled Octomber. Because matching is exact, whatever sets nama
		// must use this same spelling to reach slots 45 to 49.
		if(prd==1){
					if(!cc45.activeInHierarchy){
							cc45.SetActive(true);
							cc45.GetComponentInChildren<Text>().text=this.gameObject.name;
							week45 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
							cGameName = gtmp[product].name;
							rchker=gtmp[product].revew;
						}
				// Slot 45 maps to WeekReview[44], in line with the slot-minus-one rule used
				// throughout.
				WeekReview[44] = rchker;
				compechk=45;
				}
			
		if(prd==2){
		if(!cc46.activeInHierarchy){
			cc46.SetActive(true);
			cc46.GetComponentInChildren<Text>().text=this.gameObject.name;
			week46 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[45] = rchker;
		compechk=46;
		}
			
		if(prd==3){
			if(!cc47.activeInHierarchy){
				cc47.SetActive(true);
				cc47.GetComponentInChildren<Text>().text=this.gameObject.name;
				week47 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		WeekReview[46] = rchker;
		compechk=47;
		}
			
		if(prd==4){
			if(!cc48.activeInHierarchy){
			cc48.SetActive(true);
			cc48.GetComponentInChildren<Text>().text=this.gameObject.name;
			week48 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[47] = rchker;
		compechk=48;
		}
			
		if(prd==5){
			if(!cc49.activeInHierarchy){
			cc49.SetActive(true);
			cc49.GetComponentInChildren<Text>().text=this.gameObject.name;
			week49 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[48] = rchker;
		compechk=49;
		}

	}


		
		//november
		
		if(nama=="November"){
		// November covers slots 50 to 54 and WeekReview indexes 49 to 53.
		if(prd==1){
					if(!cc50.activeInHierarchy){
							cc50.SetActive(true);
							cc50.GetComponentInChildren<Text>().text=this.gameObject.name;
							week50 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
							cGameName = gtmp[product].name;
							rchker=gtmp[product].revew;
						}
				WeekReview[49] = rchker;
				compechk=50;
				}
			
		if(prd==2){
		if(!cc51.activeInHierarchy){
			cc51.SetActive(true);
			cc51.GetComponentInChildren<Text>().text=this.gameObject.name;
			week51 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[50] = rchker;
		compechk=51;
		}
			
		if(prd==3){
			if(!cc52.activeInHierarchy){
				cc52.SetActive(true);
				cc52.GetComponentInChildren<Text>().text=this.gameObject.name;
				week52 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		WeekReview[51] = rchker;
		compechk=52;
		}
			
		if(prd==4){
			if(!cc53.activeInHierarchy){
			cc53.SetActive(true);
			cc53.GetComponentInChildren<Text>().text=this.gameObject.name;
			week53 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[52] = rchker;
		compechk=53;
		}
			
		if(prd==5){
			if(!cc54.activeInHierarchy){
			cc54.SetActive(true);
			cc54.GetComponentInChildren<Text>().text=this.gameObject.name;
			week54 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[53] = rchker;
		compechk=54;
		}

	}


		
		//december
		
		if(nama=="December"){
		// December covers slots 55 to 59, the final five slots. Month 12 with prd 1 gives 60 minus
		// 6 plus 1, which is 55.
		if(prd==1){
					if(!cc55.activeInHierarchy){
							cc55.SetActive(true);
							cc55.GetComponentInChildren<Text>().text=this.gameObject.name;
							week55 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
							cGameName = gtmp[product].name;
							rchker=gtmp[product].revew;
						}
				WeekReview[54] = rchker;
				compechk=55;
				}
			
		if(prd==2){
		if(!cc56.activeInHierarchy){
			cc56.SetActive(true);
			cc56.GetComponentInChildren<Text>().text=this.gameObject.name;
			week56 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
			}
		WeekReview[55] = rchker;
		compechk=56;
		}
			
		if(prd==3){
			if(!cc57.activeInHierarchy){
				cc57.SetActive(true);
				cc57.GetComponentInChildren<Text>().text=this.gameObject.name;
				week57 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
				cGameName = gtmp[product].name;
				rchker=gtmp[product].revew;
				}
		WeekReview[56] = rchker;
		compechk=57;
		}
			
		if(prd==4){
			if(!cc58.activeInHierarchy){
			cc58.SetActive(true);
			cc58.GetComponentInChildren<Text>().text=this.gameObject.name;
			week58 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		WeekReview[57] = rchker;
		compechk=58;
		}
			
		// prd 5 in December is the highest slot any branch can reach.
		if(prd==5){
			if(!cc59.activeInHierarchy){
			cc59.SetActive(true);
			cc59.GetComponentInChildren<Text>().text=this.gameObject.name;
			week59 = this.gameObject.name+ " will launch "+gtmp[product].name + " whose " + " average critic review is "+gtmp[product].revew/10f+".";
			cGameName = gtmp[product].name;
			rchker=gtmp[product].revew;
				}
		// WeekReview[58] is the highest index written, so WeekReview must hold at least 59
		// elements.
		WeekReview[58] = rchker;
		compechk=59;
		gtmp[product].compechk = gtmp[product].calendardate;
		}

	}
		// This copy runs on every call where gtmp is non-empty, after at most one month block.
		// When no branch matched, compechk still holds its earlier value, and that value is what
		// gtmp[product] receives.
		gtmp[product].compechk = compechk;
		}
}
	}
