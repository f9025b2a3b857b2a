/*
 * Marks a company's coming game launch on a calendar of 59 weekly slots, chosen by the month name
 * in nama and the week number in prd. January and March through December each map prd 1 to 5 onto
 * five slots in a row, and February maps prd 1 to 4 onto four, so slot numbers run from 1 to 59 in
 * month order. Whenever a slot's calendar object is found inactive, the method shows it and labels
 * it with the company's name. It also stores a launch sentence in that slot's week string and
 * copies the game's name and critic review from gselllist[product] into cGameName and rchker. On
 * every matching call it then writes rchker into WeekReview at the slot number minus one and
 * records the slot number in compechk.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class company : MonoBehaviour {
    /// <summary>
    /// Takes no arguments and returns nothing: it reads nama, prd, product and gselllist and writes
    /// ccN, weekN, cGameName, rchker, WeekReview and compechk. The month tests are separate ifs
    /// rather than else-ifs, but nama holds one string and prd one integer, so at most one
    /// innermost block runs per call. C# string == compares by value, ordinally and
    /// case-sensitively, so nama must equal a month literal exactly as it is written here. An
    /// unmatched nama, or a prd outside the month's range, returns with every field unchanged.
    /// </summary>
    void CompanyCalendar()
    {
        // January owns slots 1 to 5, so here the slot number equals prd and the WeekReview index
        // is prd minus one.
        if (nama == "January")
        {
            // Example: nama "January" with prd 1 selects slot 1, which means cc1, week1,
            // WeekReview[0] and compechk 1.
            if (prd == 1)
            {
                // activeInHierarchy is true only when cc1 and every parent of it are active. While
                // the calendar stays visible this block therefore runs once per slot, but it runs
                // again on each call if cc1 or any parent has been deactivated. Repeated calls for
                // a slot that is already shown neither relabel it nor read gselllist again.
                if (!cc1.activeInHierarchy)
                {
                    // The object is activated before the Text lookup below, because
                    // GetComponentInChildren by default returns components only from active
                    // objects and would find nothing on a hidden slot.
                    cc1.SetActive(true);
                    // On a component, this.name returns its GameObject's name, so the label shows
                    // the company object's name. The slot or one of its children must carry a UI
                    // Text, otherwise the lookup gives null and the assignment throws.
                    cc1.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    // week1 holds a readable sentence for slot 1 that names the company, the game
                    // at index product and its review. It is built only inside this guard, so it
                    // is not rebuilt while cc1 stays active.
                    week1 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    // product must be a valid index into gselllist. The same entry supplies the
                    // name here and the review on the next line, so cGameName and rchker describe
                    // one game.
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                // This write runs on every matching call, whether or not the slot was just shown.
                // When the block above was skipped, rchker still holds whatever value it was last
                // given, possibly on a call for another slot, and that value is what goes into
                // WeekReview[0].
                WeekReview[0] = rchker;
                // compechk keeps the 1-based slot number, one more than the WeekReview index just
                // written, so after the call WeekReview[compechk - 1] is this slot's review.
                compechk = 1;
            }
            // prd 2 in January is slot 2: it shows cc2, fills week2, writes WeekReview[1] and sets
            // compechk to 2.
            if (prd == 2)
            {
                if (!cc2.activeInHierarchy)
                {
                    cc2.SetActive(true);
                    cc2.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week2 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[1] = rchker;
                compechk = 2;
            }
            // prd 3 in January is slot 3, giving cc3, week3, WeekReview[2] and compechk 3.
            if (prd == 3)
            {
                if (!cc3.activeInHierarchy)
                {
                    cc3.SetActive(true);
                    cc3.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week3 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[2] = rchker;
                compechk = 3;
            }
            // prd 4 in January is slot 4, giving cc4, week4, WeekReview[3] and compechk 4.
            if (prd == 4)
            {
                if (!cc4.activeInHierarchy)
                {
                    cc4.SetActive(true);
                    cc4.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week4 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[3] = rchker;
                compechk = 4;
            }
            // prd 5 is January's last slot, 5, which uses WeekReview[4]. The next slot, 6, belongs
            // to February.
            if (prd == 5)
            {
                if (!cc5.activeInHierarchy)
                {
                    cc5.SetActive(true);
                    cc5.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week5 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[4] = rchker;
                compechk = 5;
            }
        }
        // February has only four slots, 6 to 9, so the slot number is prd plus 5. A prd of 5 here
        // matches no test and changes nothing.
        if(nama == "February")
        {
            // prd 1 in February is slot 6, right after January's slot 5: cc6, week6,
            // WeekReview[5], compechk 6.
            if (prd == 1)
            {
                if (!cc6.activeInHierarchy)
                {
                    cc6.SetActive(true);
                    cc6.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week6 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[5] = rchker;
                compechk = 6;
            }
            // prd 2 in February is slot 5 + 2 = 7, giving cc7, week7, WeekReview[6] and compechk
            // 7.
            if (prd == 2)
            {
                if (!cc7.activeInHierarchy)
                {
                    cc7.SetActive(true);
                    cc7.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week7 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[6] = rchker;
                compechk = 7;
            }
            // prd 3 in February is slot 8, giving cc8, week8, WeekReview[7] and compechk 8.
            if (prd == 3)
            {
                if (!cc8.activeInHierarchy)
                {
                    cc8.SetActive(true);
                    cc8.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week8 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[7] = rchker;
                compechk = 8;
            }
            // prd 4 is February's last slot, 5 + 4 = 9, and it writes WeekReview[8]. No prd 5 test
            // follows in this month.
            if (prd == 4)
            {
                if (!cc9.activeInHierarchy)
                {
                    cc9.SetActive(true);
                    cc9.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week9 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[8] = rchker;
                compechk = 9;
            }
        }

        // From March on, each month again has five slots, and the months before March use 5 + 4 =
        // 9 slots, so the slot number here is 9 + prd. In general it is 5 × m − 1 + prd, where m
        // is the month's zero-based position; for March with prd 1 that gives 5 × 2 − 1 + 1 = 10.
        if(nama == "March")
        {
            // prd 1 in March is slot 10, giving cc10, week10, WeekReview[9] and compechk 10.
            if (prd == 1)
            {
                if (!cc10.activeInHierarchy)
                {
                    cc10.SetActive(true);
                    cc10.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week10 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[9] = rchker;
                compechk = 10;
            }
            // Example: nama "March" with prd 2 gives 9 + 2 = 11, so cc11 is shown, week11 is
            // filled, WeekReview[10] gets rchker and compechk becomes 11.
            if (prd == 2)
            {
                if (!cc11.activeInHierarchy)
                {
                    cc11.SetActive(true);
                    cc11.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week11 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[10] = rchker;
                compechk = 11;
            }
            // prd 3 in March is slot 12, giving cc12, week12, WeekReview[11] and compechk 12.
            if (prd == 3)
            {
                if (!cc12.activeInHierarchy)
                {
                    cc12.SetActive(true);
                    cc12.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week12 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[11] = rchker;
                compechk = 12;
            }
            // prd 4 in March is slot 13, giving cc13, week13, WeekReview[12] and compechk 13.
            if (prd == 4)
            {
                if (!cc13.activeInHierarchy)
                {
                    cc13.SetActive(true);
                    cc13.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week13 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[12] = rchker;
                compechk = 13;
            }
            // prd 5 in March is slot 14, the month's last, which uses WeekReview[13].
            if (prd == 5)
            {
                if (!cc14.activeInHierarchy)
                {
                    cc14.SetActive(true);
                    cc14.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week14 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[13] = rchker;
                compechk = 14;
            }
        }

        // April follows March's last slot, 14, so its slots are 15 to 19 and the slot number is 14
        // + prd, or 5 × 3 − 1 + prd.
        if(nama == "April")
        {
            // prd 1 in April is slot 15, giving cc15, week15, WeekReview[14] and compechk 15.
            if (prd == 1)
            {
                if (!cc15.activeInHierarchy)
                {
                    cc15.SetActive(true);
                    cc15.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week15 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[14] = rchker;
                compechk = 15;
            }
            // prd 2 in April is slot 16, giving cc16, week16, WeekReview[15] and compechk 16.
            if (prd == 2)
            {
                if (!cc16.activeInHierarchy)
                {
                    cc16.SetActive(true);
                    cc16.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week16 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[15] = rchker;
                compechk = 16;
            }
            // prd 3 in April is slot 17, giving cc17, week17, WeekReview[16] and compechk 17.
            if (prd == 3)
            {
                if (!cc17.activeInHierarchy)
                {
                    cc17.SetActive(true);
                    cc17.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week17 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[16] = rchker;
                compechk = 17;
            }
            // prd 4 in April is slot 18, giving cc18, week18, WeekReview[17] and compechk 18.
            if (prd == 4)
            {
                if (!cc18.activeInHierarchy)
                {
                    cc18.SetActive(true);
                    cc18.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week18 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[17] = rchker;
                compechk = 18;
            }
            // prd 5 in April is slot 19, the month's last, which uses WeekReview[18].
            if (prd == 5)
            {
                if (!cc19.activeInHierarchy)
                {
                    cc19.SetActive(true);
                    cc19.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week19 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[18] = rchker;
                compechk = 19;
            }
        }

        // May covers slots 20 to 24, which is 19 + prd, from the same rule 5 × 4 − 1 + prd.
        if(nama == "May")
        {
            // prd 1 in May is slot 20, giving cc20, week20, WeekReview[19] and compechk 20.
            if (prd == 1)
            {
                if (!cc20.activeInHierarchy)
                {
                    cc20.SetActive(true);
                    cc20.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week20 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[19] = rchker;
                compechk = 20;
            }
            // prd 2 in May is slot 21, giving cc21, week21, WeekReview[20] and compechk 21.
            if (prd == 2)
            {
                if (!cc21.activeInHierarchy)
                {
                    cc21.SetActive(true);
                    cc21.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week21 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[20] = rchker;
                compechk = 21;
            }
            // prd 3 in May is slot 22, giving cc22, week22, WeekReview[21] and compechk 22.
            if (prd == 3)
            {
                if (!cc22.activeInHierarchy)
                {
                    cc22.SetActive(true);
                    cc22.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week22 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[21] = rchker;
                compechk = 22;
            }
            // prd 4 in May is slot 23, giving cc23, week23, WeekReview[22] and compechk 23.
            if (prd == 4)
            {
                if (!cc23.activeInHierarchy)
                {
                    cc23.SetActive(true);
                    cc23.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week23 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[22] = rchker;
                compechk = 23;
            }
            // prd 5 in May is slot 24, the month's last, which uses WeekReview[23].
            if (prd == 5)
            {
                if (!cc24.activeInHierarchy)
                {
                    cc24.SetActive(true);
                    cc24.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week24 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[23] = rchker;
                compechk = 24;
            }
        }

        // June covers slots 25 to 29, so the slot number is 24 + prd.
        if(nama =="June")
        {
            // prd 1 in June is slot 25, giving cc25, week25, WeekReview[24] and compechk 25.
            if (prd == 1)
            {
                if (!cc25.activeInHierarchy)
                {
                    cc25.SetActive(true);
                    cc25.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week25 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[24] = rchker;
                compechk = 25;
            }
            // prd 2 in June is slot 26, giving cc26, week26, WeekReview[25] and compechk 26.
            if (prd == 2)
            {
                if (!cc26.activeInHierarchy)
                {
                    cc26.SetActive(true);
                    cc26.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week26 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[25] = rchker;
                compechk = 26;
            }
            // prd 3 in June is slot 27, giving cc27, week27, WeekReview[26] and compechk 27.
            if (prd == 3)
            {
                if (!cc27.activeInHierarchy)
                {
                    cc27.SetActive(true);
                    cc27.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week27 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[26] = rchker;
                compechk = 27;
            }
            // prd 4 in June is slot 28, giving cc28, week28, WeekReview[27] and compechk 28.
            if (prd == 4)
            {
                if (!cc28.activeInHierarchy)
                {
                    cc28.SetActive(true);
                    cc28.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week28 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[27] = rchker;
                compechk = 28;
            }
            // prd 5 in June is slot 29, the month's last, which uses WeekReview[28].
            if (prd == 5)
            {
                if (!cc29.activeInHierarchy)
                {
                    cc29.SetActive(true);
                    cc29.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week29 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[28] = rchker;
                compechk = 29;
            }
        }

        // July covers slots 30 to 34, so the slot number is 29 + prd, or 5 × 6 − 1 + prd.
        if(nama == "July")
        {
            // prd 1 in July is slot 30, giving cc30, week30, WeekReview[29] and compechk 30.
            if (prd == 1)
            {
                if (!cc30.activeInHierarchy)
                {
                    cc30.SetActive(true);
                    cc30.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week30 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[29] = rchker;
                compechk = 30;
            }
            // prd 2 in July is slot 31, giving cc31, week31, WeekReview[30] and compechk 31.
            if (prd == 2)
            {
                if (!cc31.activeInHierarchy)
                {
                    cc31.SetActive(true);
                    cc31.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week31 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[30] = rchker;
                compechk = 31;
            }
            // prd 3 in July is slot 32, giving cc32, week32, WeekReview[31] and compechk 32.
            if (prd == 3)
            {
                if (!cc32.activeInHierarchy)
                {
                    cc32.SetActive(true);
                    cc32.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week32 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[31] = rchker;
                compechk = 32;
            }
            // prd 4 in July is slot 33, giving cc33, week33, WeekReview[32] and compechk 33.
            if (prd == 4)
            {
                if (!cc33.activeInHierarchy)
                {
                    cc33.SetActive(true);
                    cc33.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week33 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[32] = rchker;
                compechk = 33;
            }
            // prd 5 in July is slot 34, the month's last, which uses WeekReview[33].
            if (prd == 5)
            {
                if (!cc34.activeInHierarchy)
                {
                    cc34.SetActive(true);
                    cc34.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week34 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[33] = rchker;
                compechk = 34;
            }
        }

        // August covers slots 35 to 39, so the slot number is 34 + prd.
        if(nama == "August")
        {
            // prd 1 in August is slot 35, giving cc35, week35, WeekReview[34] and compechk 35.
            if (prd == 1)
            {
                if (!cc35.activeInHierarchy)
                {
                    cc35.SetActive(true);
                    cc35.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week35 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[34] = rchker;
                compechk = 35;
            }
            // prd 2 in August is slot 36, giving cc36, week36, WeekReview[35] and compechk 36.
            if (prd == 2)
            {
                if (!cc36.activeInHierarchy)
                {
                    cc36.SetActive(true);
                    cc36.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week36 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[35] = rchker;
                compechk = 36;
            }
            // prd 3 in August is slot 37, giving cc37, week37, WeekReview[36] and compechk 37.
            if (prd == 3)
            {
                if (!cc37.activeInHierarchy)
                {
                    cc37.SetActive(true);
                    cc37.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week37 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[36] = rchker;
                compechk = 37;
            }
            // prd 4 in August is slot 38, giving cc38, week38, WeekReview[37] and compechk 38.
            if (prd == 4)
            {
                if (!cc38.activeInHierarchy)
                {
                    cc38.SetActive(true);
                    cc38.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week38 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[37] = rchker;
                compechk = 38;
            }
            // prd 5 in August is slot 39, the month's last, which uses WeekReview[38].
            if (prd == 5)
            {
                if (!cc39.activeInHierarchy)
                {
                    cc39.SetActive(true);
                    cc39.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week39 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[38] = rchker;
                compechk = 39;
            }
        }

        // September covers slots 40 to 44, so the slot number is 39 + prd, or 5 × 8 − 1 + prd.
        if(nama == "September")
        {
            // prd 1 in September is slot 40, giving cc40, week40, WeekReview[39] and compechk 40.
            if (prd == 1)
            {
                if (!cc40.activeInHierarchy)
                {
                    cc40.SetActive(true);
                    cc40.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week40 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[39] = rchker;
                compechk = 40;
            }
            // prd 2 in September is slot 41, giving cc41, week41, WeekReview[40] and compechk 41.
            if (prd == 2)
            {
                if (!cc41.activeInHierarchy)
                {
                    cc41.SetActive(true);
                    cc41.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week41 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[40] = rchker;
                compechk = 41;
            }
            // prd 3 in September is slot 42, giving cc42, week42, WeekReview[41] and compechk 42.
            if (prd == 3)
            {
                if (!cc42.activeInHierarchy)
                {
                    cc42.SetActive(true);
                    cc42.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week42 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[41] = rchker;
                compechk = 42;
            }
            // prd 4 in September is slot 43, giving cc43, week43, WeekReview[42] and compechk 43.
            if (prd == 4)
            {
                if (!cc43.activeInHierarchy)
                {
                    cc43.SetActive(true);
                    cc43.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week43 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[42] = rchker;
                compechk = 43;
            }
            // prd 5 in September is slot 44, the month's last, which uses WeekReview[43].
            if (prd == 5)
            {
                if (!cc44.activeInHierarchy)
                {
                    cc44.SetActive(true);
                    cc44.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week44 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[43] = rchker;
                compechk = 44;
            }
        }

        // This test guards slots 45 to 49, with the slot number 44 + prd. As with every month
        // test, only a nama equal to this exact literal reaches them.
        if(nama == "Octomber")
        {
            // prd 1 here is slot 45, giving cc45, week45, WeekReview[44] and compechk 45.
            if (prd == 1)
            {
                if (!cc45.activeInHierarchy)
                {
                    cc45.SetActive(true);
                    cc45.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week45 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[44] = rchker;
                compechk = 45;
            }
            // prd 2 here is slot 46, giving cc46, week46, WeekReview[45] and compechk 46.
            if (prd == 2)
            {
                if (!cc46.activeInHierarchy)
                {
                    cc46.SetActive(true);
                    cc46.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week46 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[45] = rchker;
                compechk = 46;
            }
            // prd 3 here is slot 47, giving cc47, week47, WeekReview[46] and compechk 47.
            if (prd == 3)
            {
                if (!cc47.activeInHierarchy)
                {
                    cc47.SetActive(true);
                    cc47.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week47 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[46] = rchker;
                compechk = 47;
            }
            // prd 4 here is slot 48, giving cc48, week48, WeekReview[47] and compechk 48.
            if (prd == 4)
            {
                if (!cc48.activeInHierarchy)
                {
                    cc48.SetActive(true);
                    cc48.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week48 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[47] = rchker;
                compechk = 48;
            }
            // prd 5 here is slot 49, the block's last, which uses WeekReview[48].
            if (prd == 5)
            {
                if (!cc49.activeInHierarchy)
                {
                    cc49.SetActive(true);
                    cc49.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week49 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[48] = rchker;
                compechk = 49;
            }
        }

        // November covers slots 50 to 54, so the slot number is 49 + prd, or 5 × 10 − 1 + prd.
        if(nama == "November")
        {
            // prd 1 in November is slot 50, giving cc50, week50, WeekReview[49] and compechk 50.
            if (prd == 1)
            {
                if (!cc50.activeInHierarchy)
                {
                    cc50.SetActive(true);
                    cc50.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week50 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[49] = rchker;
                compechk = 50;
            }
            // prd 2 in November is slot 51, giving cc51, week51, WeekReview[50] and compechk 51.
            if (prd == 2)
            {
                if (!cc51.activeInHierarchy)
                {
                    cc51.SetActive(true);
                    cc51.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week51 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[50] = rchker;
                compechk = 51;
            }
            // prd 3 in November is slot 52, giving cc52, week52, WeekReview[51] and compechk 52.
            if (prd == 3)
            {
                if (!cc52.activeInHierarchy)
                {
                    cc52.SetActive(true);
                    cc52.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week52 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[51] = rchker;
                compechk = 52;
            }
            // prd 4 in November is slot 53, giving cc53, week53, WeekReview[52] and compechk 53.
            if (prd == 4)
            {
                if (!cc53.activeInHierarchy)
                {
                    cc53.SetActive(true);
                    cc53.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week53 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[52] = rchker;
                compechk = 53;
            }
            // prd 5 in November is slot 54, the month's last, which uses WeekReview[53].
            if (prd == 5)
            {
                if (!cc54.activeInHierarchy)
                {
                    cc54.SetActive(true);
                    cc54.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week54 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[53] = rchker;
                compechk = 54;
            }
        }

        // December holds the last slots, 55 to 59, which is 54 + prd. Its prd 5 writes
        // WeekReview[58], the highest index used anywhere, so WeekReview needs at least 59
        // elements.
        if(nama == "December")
        {
            // prd 1 in December is slot 55, giving cc55, week55, WeekReview[54] and compechk 55.
            if (prd == 1)
            {
                if (!cc55.activeInHierarchy)
                {
                    cc55.SetActive(true);
                    cc55.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week55 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[54] = rchker;
                compechk = 55;
            }
            // prd 2 in December is slot 56, giving cc56, week56, WeekReview[55] and compechk 56.
            if (prd == 2)
            {
                if (!cc56.activeInHierarchy)
                {
                    cc56.SetActive(true);
                    cc56.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week56 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[55] = rchker;
                compechk = 56;
            }
            // prd 3 in December is slot 57, giving cc57, week57, WeekReview[56] and compechk 57.
            if (prd == 3)
            {
                if (!cc57.activeInHierarchy)
                {
                    cc57.SetActive(true);
                    cc57.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week57 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[56] = rchker;
                compechk = 57;
            }
            // prd 4 in December is slot 58, giving cc58, week58, WeekReview[57] and compechk 58.
            if (prd == 4)
            {
                if (!cc58.activeInHierarchy)
                {
                    cc58.SetActive(true);
                    cc58.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week58 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[57] = rchker;
                compechk = 58;
            }
            // prd 5 in December is slot 59, the final slot, from 5 × 11 − 1 + 5 = 59. It shows
            // cc59, fills week59, writes WeekReview[58] and sets compechk to 59.
            if (prd == 5)
            {
                if (!cc59.activeInHierarchy)
                {
                    cc59.SetActive(true);
                    cc59.GetComponentInChildren<UnityEngine.UI.Text>().text = this.name;
                    week59 = gameObject.name + " will launch " + gselllist[product].name + " whose  average critic review is " + gselllist[product].revew;
                    cGameName = gselllist[product].name;
                    rchker = gselllist[product].revew;
                }
                WeekReview[58] = rchker;
                compechk = 59;
            }
        }
    }
}
