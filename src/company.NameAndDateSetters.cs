/*
 * Turns a position on a 59-step game year into a month name in nama, a week within that month in
 * prd and a year in yeer. Both methods run the same steps and differ only in their starting value.
 * nameanddatesetter starts 30 steps after the selected product's calendardate. nameanddatesetter2
 * starts gmoretym steps after the current Calendar week. Results stay in the shared fields for the
 * caller to read afterwards.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class company : MonoBehaviour {

    void nameanddatesetter(){
		// Example: a calendardate of 40 gives prd 70. The first rollover turns that into 11 and
		// sets yeer one past Calendar.syear.
		prd = gselllist[product].calendardate + 30;
		yeer = Calendar.syear;
		// Each check removes one year and advances yeer. Four checks cover starting values up to
		// 295.
		if (prd > 59) {
			prd -= 59;
			yeer ++;
		}
		if (prd > 59) {
			prd -= 59;
			yeer ++;
		}
		if (prd > 59) {
			prd -= 59;
			yeer ++;
		}
		if (prd > 59) {
			prd -= 59;
			yeer ++;
		}

		// Months span five steps, except February, which covers 6 to 9. Any value of 5 or below,
		// zero or negative included, reads as January.
		if (prd <= 5) {
			nama = "January";
		}
		if (prd <= 9 && prd > 5) {
			nama = "February";
		}
		if (prd <= 14 && prd > 9) {
			nama = "March";
		}
		if (prd <= 19 && prd > 14) {
			nama = "April";
		}
		if (prd <= 24 && prd > 19) {
			nama = "May";
		}
		if (prd <= 29 && prd > 24) {
			nama = "June";
		}
		if (prd <= 34 && prd > 29) {
			nama = "July";
		}
		if (prd <= 39 && prd > 34) {
			nama = "August";
		}
		if (prd <= 44 && prd > 39) {
			nama = "September";
		}
		if (prd <= 49 && prd > 44) {
			nama = "Octomber";
		}
		if (prd <= 54 && prd > 49) {
			nama = "November";
		}
		if (prd <= 59 && prd > 54) {
			nama = "December";
		}

		// Converts prd to its week within the month, from 1 to 5. The checks can run one after
		// another because no result value appears in a later list. Example: 11 in March becomes 2.
		// Values 1 to 5 are already January weeks and pass through unchanged.
		if (prd == 6 || prd == 10 || prd == 15 || prd == 20 || prd == 25 || prd == 30 || prd == 35 || prd == 40 || prd == 45 || prd == 50 || prd == 55) {
			prd = 1 ;
		}
		if (prd == 56 || prd == 7 || prd == 11 || prd == 16 || prd == 21 || prd == 26 || prd == 31 || prd == 36 || prd == 41 || prd == 46 || prd == 51) {
			prd = 2;
		}
		if (prd == 8 || prd == 12 || prd == 17 || prd == 22 || prd == 27 || prd == 32 || prd == 37 || prd == 42 || prd == 47 || prd == 52 || prd == 57) {
			prd = 3;
		}
		if (prd == 9 || prd == 13 || prd == 18 || prd == 23 || prd == 28 || prd == 33 || prd == 38 || prd == 48 || prd == 43 || prd == 53 || prd == 58) {
			prd = 4;
		}
		if (prd == 14 || prd == 19 || prd == 24 || prd == 29 || prd == 34 || prd == 39 || prd == 44 || prd == 49 || prd == 54 || prd == 59) {
			prd = 5;
		}
	}

    void nameanddatesetter2(){
        // Same rollover, month and week steps as above, started from the current week plus
        // gmoretym.
        prd = Calendar.cweek + gmoretym;
		yeer = Calendar.syear;
		if (prd > 59) {
			prd -= 59;
			yeer ++;
		}
		if (prd > 59) {
			prd -= 59;
			yeer ++;
		}
		if (prd > 59) {
			prd -= 59;
			yeer ++;
		}
		if (prd > 59) {
			prd -= 59;
			yeer ++;
		}
		if (prd <= 5) {
			nama = "January";
		}
		if (prd <= 9 && prd > 5) {
			nama = "February";
		}
		if (prd <= 14 && prd > 9) {
			nama = "March";
		}
		if (prd <= 19 && prd > 14) {
			nama = "April";
		}
		if (prd <= 24 && prd > 19) {
			nama = "May";
		}
		if (prd <= 29 && prd > 24) {
			nama = "June";
		}
		if (prd <= 34 && prd > 29) {
			nama = "July";
		}
		if (prd <= 39 && prd > 34) {
			nama = "August";
		}
		if (prd <= 44 && prd > 39) {
			nama = "September";
		}
		if (prd <= 49 && prd > 44) {
			nama = "Octomber";
		}
		if (prd <= 54 && prd > 49) {
			nama = "November";
		}
		if (prd <= 59 && prd > 54) {
			nama = "December";
		}
		if (prd == 6 || prd == 10 || prd == 15 || prd == 20 || prd == 25 || prd == 30 || prd == 35 || prd == 40 || prd == 45 || prd == 50 || prd == 55) {
			prd = 1 ;
		}
		if (prd == 56 || prd == 7 || prd == 11 || prd == 16 || prd == 21 || prd == 26 || prd == 31 || prd == 36 || prd == 41 || prd == 46 || prd == 51) {
			prd = 2;
		}
		if (prd == 8 || prd == 12 || prd == 17 || prd == 22 || prd == 27 || prd == 32 || prd == 37 || prd == 42 || prd == 47 || prd == 52 || prd == 57) {
			prd = 3;
		}
		if (prd == 9 || prd == 13 || prd == 18 || prd == 23 || prd == 28 || prd == 33 || prd == 38 || prd == 48 || prd == 43 || prd == 53 || prd == 58) {
			prd = 4;
		}
		if (prd == 14 || prd == 19 || prd == 24 || prd == 29 || prd == 34 || prd == 39 || prd == 44 || prd == 49 || prd == 54 || prd == 59) {
			prd = 5;
		}
    }
    
}
