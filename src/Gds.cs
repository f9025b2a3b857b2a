/*
 * Game detail values are held as public strings, and TisGds copies them into their matching Text
 * labels. Start and Update do nothing. A caller must first fill the strings and then call TisGds,
 * and the labels show those values only as of that call. Later edits to the strings do not appear
 * until TisGds runs again.
 */
using UnityEngine;
using UnityEngine.UI;
public class Gds : MonoBehaviour
{
    public Text Sqno;
    public Text mpname;
    public Text Geneer;
    public Text AvgR;
    public Text cost;
    public Text unitsold;

    public Text income;
    public Text fans;
    public Text relesedate;
    public string gdsname;
    public string gdsavgr;
    public string gdscost;
    public string gdsunitsold;
    public string gdsincome;
    public string gdsfan;
    public string gdsrelesedate;
    public string gdsmgener;
    public string gdssgener;
    public string gdssqno;

    public string gdstopic;
    public string gdsplatform;
    public string gdstotalsaleweek;
    public string gdsexpansion;
    public string gdsdlc;
    public string gdsscale;
    public string gdsrating;
    public string gdscharactername;
    public string gdscpersona;
    public string gdsEnding;

    public Text zgdstopic;
    public Text zgdsplatform;
    public Text zgdstotalsaleweek;
    public Text zgdsexpansion;
    public Text zgdsdlc;
    public Text zgdsscale;
    public Text zgdsrating;
    public Text zgdscharactername;
    public Text zgdscpersona;
    public Text zgdsEnding;


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Each label gets the string stored in its paired field, and no formatting or parsing is done.
    /// Calling ToString on a string gives back the same string, but it throws a
    /// NullReferenceException if that field was never set.
    /// </summary>
    public void TisGds()
    {


        Sqno.text = gdssqno.ToString();
        mpname.text = gdsname;

        AvgR.text = gdsavgr.ToString();
        cost.text = gdscost.ToString();
        unitsold.text = gdsunitsold.ToString();
        income.text = gdsincome.ToString();
        fans.text = gdsfan.ToString();
        relesedate.text = gdsrelesedate.ToString();
        // The Geneer label shows only gdsmgener.
        Geneer.text = gdsmgener;

        // This group copies strings into the z-prefixed labels, matched by the rest of each name.
        zgdstopic.text = gdstopic;
        zgdsplatform.text = gdsplatform.ToString();
        zgdstotalsaleweek.text = gdstotalsaleweek.ToString();
        zgdsexpansion.text = gdsexpansion.ToString();
        zgdsdlc.text = gdsdlc.ToString();
        zgdsscale.text = gdsscale;
        zgdsrating.text = gdsrating;
        zgdscharactername.text = gdscharactername;
        zgdscpersona.text = gdscpersona;
        zgdsEnding.text = gdsEnding;
    }
}
