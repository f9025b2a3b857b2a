/*
 * Picks which entry of gselllist the company releases, then turns that choice into a hype loss and
 * a regression value, in three ordered passes over shared class members. The first pass uses the
 * month name in nama, the delay flag and person to set product and rchker. The second pass rolls
 * badMarketing and bmarket from the chosen entry's review. The third pass sums the rivals'
 * WeekReview entries, scales the sum by yel, spends bmarket from the chosen entry's hype and
 * subtracts the remaining hype. Each pass reads what the one before it wrote, so their order
 * cannot change. The only change that lasts inside gselllist is the lowered hype of the chosen
 * entry.
 */
using System.Linq;
using UnityEngine;

public partial class company : MonoBehaviour
    {
        /// <summary>
        /// Picks which product in gselllist this company releases, based on the month name in nama,
        /// whether delay is set, and the company's personality. It then rolls a marketing penalty
        /// for that product and works out the pressure value regression from the rivals' weekly
        /// reviews and the product's hype. gselllist must hold at least one entry: every branch
        /// indexes it, and Count - 1 or Count / 2 on an empty list gives an index that throws.
        /// Month names are matched as exact strings. A name that matches none of the groups leaves
        /// product and rchker at their previous values and skips the hype and regression update.
        /// </summary>
        private void MOnthtoRelease()
        {
            // Each month group sits in its own if rather than an else-if, but no month name
            // appears in two groups, so at most one group runs per call.
            if (nama == "January" || nama == "February")
            {
                // When delay is set and person is none of the four values tested below, no branch
                // runs, and product and rchker keep what the previous call left.
                if (delay)
                {
                    // With delay set in January and February, each of the four personalities makes
                    // a different pick. Destructive takes the review nearest rivalpt, Steady the
                    // first entry, Chillout a random entry and Growth the middle entry.
                    if (person == personality.Destructive)
                    {
                        // Keeps whichever product has the review closest to rivalpt. On a tie the
                        // comparison is not strictly less, so the later entry wins. For example,
                        // with rivalpt 70, reviews of 65 and 75 are both 5 away, and 75 is kept.
                        // Aggregate throws on an empty gselllist.
                        product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt) < Mathf.Abs(y.revew - rivalpt) ? x : y).id;
                        // The chosen item is found again by its id. If two entries share an id,
                        // this gives the index of the first of them, which may not be the one
                        // Aggregate picked.
                        product = gselllist.FindIndex(x => x.id == product1);
                        // rchker keeps the review of the chosen product, read through the index
                        // that FindIndex just returned.
                        rchker = gselllist[product].revew;
                    }

                    // The first entry in list order is taken without looking at any review or at
                    // rivalpt.
                    if (person == personality.Steady)
                    {
                        // Always takes the first product in the list.
                        product = 0;
                        // rchker is read only after product is set, so it holds the review of the
                        // entry just chosen.
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Chillout)
                    {
                        // count is read at call time, so the random index is bounded by the list's
                        // current size. A one-entry list always yields index 0.
                        int count = gselllist.Count;

                        // The int overload of Random.Range excludes its upper bound, so this
                        // returns an index from 0 to Count - 1. That is any product, chosen at
                        // random.
                        product = Random.Range(0, count);
                        // Because the index is random, two calls in the same month can release
                        // different products for a Chillout company.
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Growth)
                    {
                        // Integer division picks the middle entry. A Count of 5 gives index 2, and
                        // a Count of 4 gives index 2, the upper of the two middle entries. A Count
                        // of 1 gives index 0.
                        product = gselllist.Count / 2;
                        // gselllist[Count / 2] is the same entry as gselllist[product], because
                        // product was just set to that index.
                        rchker = gselllist[gselllist.Count / 2].revew;
                    }
                }

                // Without delay, the personality does not matter here: every company takes the
                // middle product in these months.
                if (!delay)
                {
                    // For example, with seven products this sets product to 3, the fourth entry.
                    product = gselllist.Count / 2;
                    rchker = gselllist[gselllist.Count / 2].revew;
                }

            }

            if (nama == "March" || nama == "April")
            {
                // With delay set, Steady and Growth share one rule here and Destructive and
                // Chillout share the other, so this group makes only two distinct picks.
                if (delay)
                {
                    // Here Destructive takes the last entry, while in January and February it
                    // looked for the review nearest rivalpt.
                    if (person == personality.Destructive)
                    {
                        // Takes the last product in the list.
                        product = gselllist.Count - 1;
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Steady)
                    {
                        // In these months Steady and Growth aim for the review closest to rivalpt,
                        // while Criminal and Chillout take the last product.
                        product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt) < Mathf.Abs(y.revew - rivalpt) ? x : y).id;
                        // product1 was read from an entry of this same list on the line before, so
                        // the search has a matching entry to find.
                        product = gselllist.FindIndex(x => x.id == product1);
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Chillout)
                    {
                        // Chillout's pick in this group is fixed rather than random, unlike its
                        // pick in January, February, July, August and Octomber.
                        product = gselllist.Count - 1;
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Growth)
                    {
                        // Growth runs the same nearest-to-rivalpt search as Steady in this group,
                        // so for the same list and rivalpt the two release the same product.
                        product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt) < Mathf.Abs(y.revew - rivalpt) ? x : y).id;
                        product = gselllist.FindIndex(x => x.id == product1);
                        rchker = gselllist[product].revew;
                    }
                }
                // Without delay, every company takes the last product in these months.
                if (!delay)
                {
                    // With seven products this sets product to 6. With one product it sets 0, so
                    // the first, middle and last picks all land on the same entry in a
                    // single-entry list.
                    product = gselllist.Count - 1;
                    rchker = gselllist[product].revew;
                }
            }

            // May and June repeat the March and April rules branch for branch, both with and
            // without delay.
            if (nama == "May" || nama == "June")
            {
                if (delay)
                {
                    if (person == personality.Destructive)
                    {
                        product = gselllist.Count - 1;
                        rchker = gselllist[product].revew;

                    }
                    if (person == personality.Steady)
                    {
                        // Worked example: with rivalpt 72 and reviews 60, 70 and 85, the distances
                        // are 12, 2 and 13, so the entry reviewed 70 wins and its id goes into
                        // product1.
                        product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt) < Mathf.Abs(y.revew - rivalpt) ? x : y).id;
                        product = gselllist.FindIndex(x => x.id == product1);
                        rchker = gselllist[product].revew;

                    }
                    if (person == personality.Chillout)
                    {
                        product = gselllist.Count - 1;
                        rchker = gselllist[product].revew;

                    }
                    if (person == personality.Growth)
                    {
                        product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt) < Mathf.Abs(y.revew - rivalpt) ? x : y).id;
                        product = gselllist.FindIndex(x => x.id == product1);
                        rchker = gselllist[product].revew;

                    }
                }
                // Without delay this group also takes the last entry, as March and April do.
                if (!delay)
                {
                    product = gselllist.Count - 1;
                    rchker = gselllist[product].revew;
                }

            }

            // July and August use the same choices as January and February. Criminal matches
            // rivalpt, Steady takes the first product, Chillout picks at random, and Growth takes
            // the middle product.
            if (nama == "July" || nama == "August")
            {
                if (delay)
                {
                    if (person == personality.Destructive)
                    {
                        product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt) < Mathf.Abs(y.revew - rivalpt) ? x : y).id;
                        product = gselllist.FindIndex(x => x.id == product1);
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Steady)
                    {
                        product = 0;
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Chillout)
                    {
                        int count = gselllist.Count;

                        // With count 3 this returns 0, 1 or 2, each a valid index into gselllist.
                        product = Random.Range(0, count);
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Growth)
                    {
                        product = gselllist.Count / 2;
                        rchker = gselllist[gselllist.Count / 2].revew;
                    }
                }

                if (!delay)
                {
                    // A list of four entries gives index 2. A list of two entries gives index 1,
                    // the last entry.
                    product = gselllist.Count / 2;
                    rchker = gselllist[gselllist.Count / 2].revew;
                }

            }

            // This group matches a single month name. Its branches copy the January and February
            // rules exactly, including the shared middle pick when delay is off.
            if (nama == "Octomber")
            {
                if (delay)
                {
                    if (person == personality.Destructive)
                    {
                        product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt) < Mathf.Abs(y.revew - rivalpt) ? x : y).id;
                        product = gselllist.FindIndex(x => x.id == product1);
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Steady)
                    {
                        product = 0;
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Chillout)
                    {
                        int count = gselllist.Count;

                        product = Random.Range(0, count);
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Growth)
                    {
                        product = gselllist.Count / 2;
                        rchker = gselllist[gselllist.Count / 2].revew;
                    }
                }

                if (!delay)
                {
                    product = gselllist.Count / 2;
                    rchker = gselllist[gselllist.Count / 2].revew;
                }
            }

            // These months use the same choices as March to June.
            if (nama == "September" || nama == "November" || nama == "December")
            {
                if (delay)
                {
                    if (person == personality.Destructive)
                    {
                        product = gselllist.Count - 1;
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Steady)
                    {
                        product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt) < Mathf.Abs(y.revew - rivalpt) ? x : y).id;
                        product = gselllist.FindIndex(x => x.id == product1);
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Chillout)
                    {
                        product = gselllist.Count - 1;
                        rchker = gselllist[product].revew;
                    }
                    if (person == personality.Growth)
                    {
                        product1 = gselllist.Aggregate((x, y) => Mathf.Abs(x.revew - rivalpt) < Mathf.Abs(y.revew - rivalpt) ? x : y).id;
                        product = gselllist.FindIndex(x => x.id == product1);
                        rchker = gselllist[product].revew;
                    }
                }
                if (!delay)
                {
                    product = gselllist.Count - 1;
                    rchker = gselllist[product].revew;
                }
            }
            // The penalty depends on the chosen product's review, so it is rolled only after
            // product has been set. Each personality has its own roll threshold and its own
            // ranges.
            if (person == personality.Chillout)
            {
                // badMarketing is reassigned on every call, so a result from an earlier month
                // never carries over into this one.
                badMarketing = Random.value > 0.7f;
                // Random.value returns a float from 0 to 1, so Chillout's roll above comes up true
                // about 30% of the time. The later blocks test against 0.6, 0.5 and 0.4 for
                // Growth, Steady and Destructive, which gives about 40%, 50% and 60%.
                if (badMarketing == true)
                {
                    // For any numeric review, the five bands below do not overlap and together
                    // cover every value, so exactly one of them assigns bmarket. A higher review
                    // always falls in a lower range.
                    if (gselllist[product].revew < 60)
                    {
                        // Both bounds are equal, so this always gives 0.4.
                        bmarket = Random.Range(0.4f, 0.4f);
                    }
                    if (gselllist[product].revew >= 60 && gselllist[product].revew < 70)
                    {
                        // The float overload of Random.Range includes both ends, so a review of 65
                        // can give any value from 0.3 up to 0.4.
                        bmarket = Random.Range(0.3f, 0.4f);
                    }
                    if (gselllist[product].revew >= 70 && gselllist[product].revew < 80)
                    {
                        bmarket = Random.Range(0.2f, 0.3f);
                    }
                    if (gselllist[product].revew >= 80 && gselllist[product].revew < 90)
                    {
                        bmarket = Random.Range(0.1f, 0.2f);
                    }
                    if (gselllist[product].revew >= 90)
                    {
                        // The literal 0 converts to float here, so this call uses the float
                        // overload. It returns a value from 0 to 0.1 inclusive, not an integer.
                        bmarket = Random.Range(0, 0.1f);
                    }
                }
                else
                {
                    // With no bad marketing the penalty is 0, so the hype subtraction below leaves
                    // hype unchanged.
                    bmarket = 0;
                }
            }
            // Growth rolls against 0.6, so it is hit by bad marketing less often than Steady or
            // Destructive but more often than Chillout.
            if (person == personality.Growth)
            {
                badMarketing = Random.value > 0.6f;
                if (badMarketing == true)
                {
                    if (gselllist[product].revew < 60)
                    {
                        // Growth's lowest band spans 0.3 to 0.5. That is wider than Steady's and
                        // Destructive's 0.1-wide lowest bands and Chillout's fixed 0.4.
                        bmarket = Random.Range(0.3f, 0.5f);
                    }
                    if (gselllist[product].revew >= 60 && gselllist[product].revew < 70)
                    {
                        bmarket = Random.Range(0.3f, 0.4f);
                    }
                    if (gselllist[product].revew >= 70 && gselllist[product].revew < 80)
                    {
                        bmarket = Random.Range(0.2f, 0.3f);
                    }
                    if (gselllist[product].revew >= 80 && gselllist[product].revew < 90)
                    {
                        bmarket = Random.Range(0.1f, 0.2f);
                    }
                    if (gselllist[product].revew >= 90)
                    {
                        bmarket = Random.Range(0, 0.1f);
                    }
                }
                else
                {
                    bmarket = 0;
                }
            }
            if (person == personality.Steady)
            {
                badMarketing = Random.value > 0.5f;
                if (badMarketing == true)
                {
                    if (gselllist[product].revew < 60)
                    {
                        // From a review of 60 upward, Chillout, Growth and Steady use the same
                        // ranges. They differ only in the band below 60.
                        bmarket = Random.Range(0.4f, 0.5f);
                    }
                    if (gselllist[product].revew >= 60 && gselllist[product].revew < 70)
                    {
                        bmarket = Random.Range(0.3f, 0.4f);
                    }
                    if (gselllist[product].revew >= 70 && gselllist[product].revew < 80)
                    {
                        bmarket = Random.Range(0.2f, 0.3f);
                    }
                    if (gselllist[product].revew >= 80 && gselllist[product].revew < 90)
                    {
                        bmarket = Random.Range(0.1f, 0.2f);
                    }
                    if (gselllist[product].revew >= 90)
                    {
                        bmarket = Random.Range(0, 0.1f);
                    }
                }
                else
                {
                    bmarket = 0;
                }
            }
            // If person is none of the four values tested, no block here runs. bmarket then keeps
            // the value from an earlier call, and the no-delay branch of the pass below still
            // spends it.
            if (person == personality.Destructive)
            {
                badMarketing = Random.value > 0.4f;
                if (badMarketing == true)
                {
                    if (gselllist[product].revew < 60)
                    {
                        // For the same review range, Criminal's ranges sit 0.1 above Steady's, so
                        // a Criminal company loses more hype per bad-marketing roll.
                        bmarket = Random.Range(0.5f, 0.6f);
                    }
                    if (gselllist[product].revew >= 60 && gselllist[product].revew < 70)
                    {
                        // Worked example: a review of 65 with badMarketing true gives bmarket
                        // between 0.4 and 0.5. A product holding hype 0.3 then loses only 0.3,
                        // because of the cap in the pass below.
                        bmarket = Random.Range(0.4f, 0.5f);
                    }
                    if (gselllist[product].revew >= 70 && gselllist[product].revew < 80)
                    {
                        bmarket = Random.Range(0.3f, 0.4f);
                    }
                    if (gselllist[product].revew >= 80 && gselllist[product].revew < 90)
                    {
                        bmarket = Random.Range(0.2f, 0.3f);
                    }
                    if (gselllist[product].revew >= 90)
                    {
                        // Criminal's top range reaches 0.2, where the other personalities stop at
                        // 0.1.
                        bmarket = Random.Range(0, 0.2f);
                    }
                }
                else
                {
                    bmarket = 0;
                }
            }
            // This second pass has to run after the product choice and the bmarket roll, because
            // it reads gselllist[product] and bmarket. It uses the same month groups as the first
            // pass.
            if (nama == "January" || nama == "February")
            {
                // In this pass every personality branch and the no-delay branch run the same four
                // steps. With delay set, person only decides whether any branch runs at all.
                if (delay)
                {
                    if (person == personality.Destructive)
                    {
                        // Adds up every rival's WeekReview entry at position compechk - 1.
                        // compechk must be at least 1 and within each rival's WeekReview, and
                        // every object in rivals needs a company component. With no rivals the sum
                        // is 0.
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        // Worked example: rivals summing to 240 with yel 3 give 240 * 100 / (3 *
                        // 10000) = 24000 / 30000, which is 0.8 when the division is done in
                        // floating point. yel must not be zero.
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        // Caps bmarket at the product's current hype so the subtraction below
                        // takes away no more hype than there is. For example, hype 0.25 with
                        // bmarket 0.4 sets bmarket to 0.25 and leaves hype at 0. The cap
                        // overwrites bmarket itself, so afterwards it holds the amount actually
                        // taken.
                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        // This writes into the entry held in gselllist, so the lost hype carries
                        // over. Each later call starts from the lowered value.
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        // The remaining hype pulls the pressure value down. Continuing the
                        // example, 0.8 minus a remaining hype of 0.3 leaves a regression of 0.5.
                        regression = regression - gselllist[product].hype;

                    }
                    // The rivals are summed afresh on each call, so a change to a rival's
                    // WeekReview between calls shows up in the next result.
                    if (person == personality.Steady)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        // regression is overwritten here rather than added to, so no value from an
                        // earlier month feeds into it.
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        // Worked example: hype 0.6 with bmarket 0.2 skips this cap. Hype falls to
                        // 0.4, and regression then loses 0.4.
                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        // This subtracts the hype left after the bmarket loss, so a penalty lowers
                        // hype and raises regression by the same amount. For example, a base of
                        // 0.8 with hype 0.6 and bmarket 0.2 gives 0.4 instead of 0.2.
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Chillout)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Growth)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                }

                // Without delay, the update runs the same way whatever the personality.
                if (!delay)
                {
                    // The same pressure steps as in the branches above, so with delay off the
                    // result does not depend on the personality.
                    regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                    // With delay off, bmarket still comes from the personality roll earlier in the
                    // method. The hype lost can therefore still differ between personalities even
                    // though these steps are the same for all.
                    regression = (regressionptcalci * 100) / (yel * 10000);

                    if (gselllist[product].hype < bmarket)
                    {
                        bmarket = gselllist[product].hype;
                    }
                    gselllist[product].hype = gselllist[product].hype - bmarket;
                    regression = regression - gselllist[product].hype;

                }

            }
            // March and April repeat the January and February steps exactly. product was already
            // fixed by the first pass, so in this pass the groups differ only in which month names
            // they accept.
            if (nama == "March" || nama == "April")
            {
                if (delay)
                {
                    if (person == personality.Destructive)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Steady)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Chillout)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Growth)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                }

                if (!delay)
                {
                    regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                    regression = (regressionptcalci * 100) / (yel * 10000);

                    if (gselllist[product].hype < bmarket)
                    {
                        bmarket = gselllist[product].hype;
                    }
                    gselllist[product].hype = gselllist[product].hype - bmarket;
                    regression = regression - gselllist[product].hype;

                }

            }

            // The May and June block is the same again. All six month blocks of this pass compute
            // regression in the same way.
            if (nama == "May" || nama == "June")
            {
                if (delay)
                {
                    if (person == personality.Destructive)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Steady)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Chillout)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Growth)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                }

                if (!delay)
                {
                    regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                    regression = (regressionptcalci * 100) / (yel * 10000);

                    if (gselllist[product].hype < bmarket)
                    {
                        bmarket = gselllist[product].hype;
                    }
                    gselllist[product].hype = gselllist[product].hype - bmarket;
                    regression = regression - gselllist[product].hype;

                }

            }

            if (nama == "July" || nama == "August")
            {
                if (delay)
                {
                    if (person == personality.Destructive)
                    {
                        // Worked example: three rivals whose entries at compechk - 1 are 50, 60
                        // and 70 give a regressionptcalci of 180.
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Steady)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Chillout)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Growth)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                }

                if (!delay)
                {
                    regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                    regression = (regressionptcalci * 100) / (yel * 10000);

                    if (gselllist[product].hype < bmarket)
                    {
                        bmarket = gselllist[product].hype;
                    }
                    gselllist[product].hype = gselllist[product].hype - bmarket;
                    regression = regression - gselllist[product].hype;

                }

            }

            // This is the only single-name group in this pass. The steps inside it match every
            // other group.
            if (nama == "Octomber")
            {
                if (delay)
                {
                    if (person == personality.Destructive)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Steady)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Chillout)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Growth)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                }

                if (!delay)
                {
                    regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                    regression = (regressionptcalci * 100) / (yel * 10000);

                    if (gselllist[product].hype < bmarket)
                    {
                        bmarket = gselllist[product].hype;
                    }
                    gselllist[product].hype = gselllist[product].hype - bmarket;
                    regression = regression - gselllist[product].hype;

                }
            }

            // If nama matches none of the six groups, this pass leaves regressionptcalci,
            // regression and every hype unchanged, even though the bmarket roll above has already
            // run.
            if (nama == "September" || nama == "November" || nama == "December")
            {
                if (delay)
                {
                    if (person == personality.Destructive)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Steady)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Chillout)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                    if (person == personality.Growth)
                    {
                        regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                        regression = (regressionptcalci * 100) / (yel * 10000);

                        if (gselllist[product].hype < bmarket)
                        {
                            bmarket = gselllist[product].hype;
                        }
                        gselllist[product].hype = gselllist[product].hype - bmarket;
                        regression = regression - gselllist[product].hype;

                    }
                }

                if (!delay)
                {
                    // In every block the rival sum, the division, the cap, the hype loss and the
                    // hype subtraction run in this order. Moving the cap after the hype line would
                    // let hype fall below zero.
                    regressionptcalci = rivals.Select(i => i.GetComponent<company>().WeekReview[(compechk) - 1]).Sum();
                    regression = (regressionptcalci * 100) / (yel * 10000);

                    if (gselllist[product].hype < bmarket)
                    {
                        bmarket = gselllist[product].hype;
                    }
                    gselllist[product].hype = gselllist[product].hype - bmarket;
                    // regression ends as the scaled rival total minus the chosen entry's hype
                    // after this call's loss.
                    regression = regression - gselllist[product].hype;

                }

            }
        }
    }
