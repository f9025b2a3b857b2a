/*
 * Runs the game's calendar clock and drives the weekly, monthly and yearly economy from it. Update
 * advances time only while oscar.ptym is false. TimeChart adds frame time to week, ticks a game
 * week every speedster seconds, rolls the month after reqno weeks and the year after month 12, and
 * on those ticks fires sales, research, contracts, rivals, the newspaper and company updates. A
 * month rollover sets monthchange, so the next Update deducts loans, office cost and salaries. A
 * calendar panel lets the player browse months through thismonth without touching the clock, and
 * Csave/Cload keep the clock state in a JSON file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;
/// <summary>
/// Several counters are mirrored between instance and static fields (iweek/sweek, imonth/smonth,
/// dhumal/syear, aka/cweek, year/yearzsq, ananta/masal), so other scripts can read the clock
/// without a reference; TimeChart and Update keep the static copies in step.
/// </summary>
public class Calendar : MonoBehaviour {
  
   /// <summary>
   /// Snapshot of oscar.ptym taken by dummysavez. Csave writes this snapshot and does not read
   /// oscar.ptym, so dummysavez must run before Csave for the saved pause state to be current;
   /// Cload pushes it back into oscar.ptym.
   /// </summary>
   private  bool dummysave;
    /// <summary>
    /// Set together with Convoz or Awardz when an event week is reached; Update uses it in the same
    /// frame to open the event panel, then clears all three.
    /// </summary>
    private bool tymrstrt;
  
   private float tymr ;
  

  
   private bool Convoz;
 
   private bool Awardz;



    private float fu;
    public int calendaryear;
    private float hour;
    /// <summary>
    /// Seconds of unpaused frame time per game week. TimeChart copies it into weetymreq every
    /// frame, so a change takes effect on the next frame; at the default 8, a five-week month lasts
    /// about 40 seconds.
    /// </summary>
    public static int speedster = 8;
    public int lastmonth = 1;
    public int lastweek = 1;
    /// <summary>
    /// Weeks in the current month: TimeChart sets 4 while smonth is 2 and 5 otherwise, and starts a
    /// new month once iweek exceeds it.
    /// </summary>
    private int reqno = 5;
    /// <summary>
    /// Month counter shown after "M" and copied into smonth on rollover; it moves with month, which
    /// drives the year rollover.
    /// </summary>
    private int imonth = 1;
    /// <summary>
    /// Week within the month, 1 to reqno, shown after "W"; a new game starts at week 3.
    /// </summary>
    public int iweek = 3;
    public static int smonth = 1;
    private int month = 1;
    public int year = 1;
    public static int sweek;
    public static int syear = 1;
    /// <summary>
    /// Seconds gathered toward the next week tick; it is reset to 0 on each tick, so any time past
    /// weetymreq is dropped.
    /// </summary>
    private float week = 0;
    private int tmonthz = 1;
    /// <summary>
    /// Week of the year, 1 to 59 (eleven five-week months plus a four-week February); copied into
    /// cweek for companyinfo.
    /// </summary>
    private int aka = 1;
    public GameObject noe;
    public static string cinfo;
    public static int cweek = 1;
    public Text Cyear;
    public GameObject Ifa;
    public Text tweek;
    public Text tmonth;
    public Text tyear;
    private int relesedate=0;
    /// <summary>
    /// Backing store for MyProperty; test holds the last distinct value and test1 counts changes
    /// (see weekcalci).
    /// </summary>
    private int _myProperty;
    private int test = 0;
    internal int test1 = 0;

    public GameObject MyNewspaper;
    public GameObject ConvoPanel;
    public Text ConvoInfo;
    public GameObject gz;
    /// <summary>
    /// While true, weekcalci feeds iweek into MyProperty every frame so test1 counts week changes;
    /// while false, test1 is held at 0.
    /// </summary>
    public bool np;
    public bool IsChanged;
    public static int yearzsq;
    private int bol;
    /// <summary>
    /// Month counter copied into masal every frame; it grows by one on each month rollover and is
    /// set back to 1 on a year rollover.
    /// </summary>
    private int ananta = 0;
    public static int masal;
    /// <summary>
    /// Year counter copied into syear, which Mchk shows as the calendar year.
    /// </summary>
    private int dhumal = 1;
    public static bool itischanged = false;
    /// <summary>
    /// Charged once per month by Update, together with loans and salaries.
    /// </summary>
    public int officecost = 0;
    public int weekcount = 0;



    public GameObject Convention;
    public Text cmonthtxt;
    public GameObject Cmain;
    public GameObject Cpanel;
    public GameObject YesButton;
    public GameObject Cjan;
    public GameObject Cfeb;
    public GameObject Cmar;
    public GameObject Capr;
    public GameObject Cmay;
    public GameObject Cjune;
    public GameObject Cjuly;
    public GameObject Caug;
    public GameObject Csep;
    public GameObject Coct;
    public GameObject Cnov;
    public GameObject Cdec;
    public GameObject Oscarz;
    /// <summary>
    /// Indexed 0 to 4 on every month rollover, so it needs at least five entries, each with a
    /// contractdummy component.
    /// </summary>
    public List<GameObject> rivalz;
    public GameObject C_EA;
    public GameObject C_BETH;
    public GameObject C_UBI;
    public GameObject C_VAL;
    public GameObject C_ACTII;
    public string cmonth;
    public GameObject Contract;
    /// <summary>
    /// Buttons that Mybuttonoff and Mybuttonon toggle and that Calendaropen filters by their label
    /// text.
    /// </summary>
    public GameObject[] mybutton;

    public GameObject timerarrow;
    public GameObject newspaper;
    public GameObject Employeez;
    public GameObject GameManagerz;
    public GameObject Smarket;
    /// <summary>
    /// Week length in seconds used by TimeChart, refreshed from speedster every frame.
    /// </summary>
    public int weetymreq = 0;
    /// <summary>
    /// Raised by TimeChart on a month rollover and used at the top of the next Update, which
    /// charges the monthly costs once and clears it.
    /// </summary>
    private bool monthchange = false;
    /// <summary>
    /// Month shown in the calendar panel. Mchk sets it to the live month, and the browse methods
    /// move it without changing the clock.
    /// </summary>
    public static int thismonth;
    public GameObject ColorPcker;

    private int mymonth;
    /// <summary>
    /// Cost of the booth last picked; ConvoYes uses this exact value both to charge money and to
    /// choose the hype tier.
    /// </summary>
    private int convo = 0;
    /// <summary>
    /// Aligns lastweek with lastmonth (both 1 by default) before WeekChk compares it with iweek,
    /// and shows the starting year label.
    /// </summary>
    void Start()
    {
        lastweek = lastmonth;
        tyear.text = "Y" + year.ToString();
    }
    /// <summary>
    /// Captures the current oscar.ptym pause flag so that the next Csave stores it.
    /// </summary>
    public void dummysavez()
    {
        dummysave = oscar.ptym;
        
    }
    /// <summary>
    /// Disables input on every entry of mybutton; each entry must carry a Button component.
    /// </summary>
    public void Mybuttonoff()
    {
        for (int a = 0; a < mybutton.Length; a++)
        {
            mybutton[a].GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Reverses Mybuttonoff by making every entry of mybutton clickable again.
    /// </summary>
    public void Mybuttonon()
    {

        for (int a = 0; a < mybutton.Length; a++)
        {
            mybutton[a].GetComponent<Button>().interactable = true;
        }
    }
    /// <summary>
    /// Copies every clock field, including the static mirrors, speedster and the mike.firsttime
    /// flags, into a Calendarsave and writes it as JSON to calsave.tgp under the persistent data
    /// path. A field has to be added here and in Cload together to survive a save and load.
    /// </summary>
    public void Csave()
    {
        Calendarsave data = new Calendarsave ();
        data.tymrstrt = tymrstrt;
        data.tymr = tymr;
        data.Convoz = Convoz;
        data.Awardz = Awardz;
        data.fu = fu;
        data.calendaryear = calendaryear;
        data.hour = hour;
        data.lastmonth = lastmonth;
        data.lastweek = lastweek;
        data.reqno = reqno;
        data.imonth = imonth;
        data.smonth = smonth;
        data.iweek = iweek;
        data.sweek = sweek;
        data.week = week;
        data.month = month;
        data.year = year;
        data.syear = syear;
        data.cweek = cweek;
        data.cinfo = cinfo;
        data.relesedate = relesedate;
        data._myProperty = _myProperty;
        data.test = test;
        data.test1 = test1;
        data.np = np;
        data.IsChanged = IsChanged;
        data.tmonthz = tmonthz;
        data.yearzsq = yearzsq;
        data.aka = aka;
        data.bol = bol;
        data.ananta = ananta;
        data.masal = masal;
        data.itischanged = itischanged;
        data.officecost = officecost;
        data.weekcount = weekcount;
        data.cmonth = cmonth;
        data.dhumal = dhumal;
        data.monthchange = monthchange;
        data.convo = convo;
        data.weetymreq = weetymreq;
        data.thismonth = thismonth;
        data.speedster = speedster;
        data.dummysave = dummysave;
        data.firsttimewelcom = mike.firsttimewelcom;
        data.firsttimedevbegain = mike.firsttimedevbegain;
        data.firsttimechkdevstart = mike.firsttimechkdevstart;
        data.firsttimechkdevstart1 = mike.firsttimechkdevstart1;
        data.firsttimechkdevrelease = mike.firsttimechkdevrelease;
        // WriteAllText replaces the whole file, so the file keeps only the latest save.
        File.WriteAllText (Application.persistentDataPath + "/calsave.tgp", JsonUtility.ToJson (data));
    }

    /// <summary>
    /// Does nothing when no save file exists, so the current values stay. Otherwise it restores
    /// every field that Csave wrote and refreshes the W, M and Y labels from the restored iweek,
    /// smonth and year.
    /// </summary>
    public void Cload()
    {
        if (System.IO.File.Exists(Application.persistentDataPath+"/calsave.tgp"))
        {
            Calendarsave data = JsonUtility.FromJson<Calendarsave>(File.ReadAllText(Application.persistentDataPath+"/calsave.tgp"));
            tymrstrt = data.tymrstrt;
            tymr = data.tymr;
            Convoz = data.Convoz;
            Awardz = data.Awardz;
            fu = data.fu;
            calendaryear = data.calendaryear;
            hour = data.hour;
            lastmonth = data.lastmonth;
            lastweek = data.lastweek;
            reqno = data.reqno;
            imonth = data.imonth;
            smonth = data.smonth;
            iweek = data.iweek;
            sweek = data.sweek;
            week = data.week;
            month = data.month;
            year = data.year;
            syear = data.syear;
            cweek = data.cweek;
            cinfo = data.cinfo;
            relesedate = data.relesedate;
            _myProperty = data._myProperty;
            test = data.test;
            test1 = data.test1;
            np = data.np;
            IsChanged = data.IsChanged;
            tmonthz = data.tmonthz;
            yearzsq = data.yearzsq;
            aka = data.aka;
            bol = data.bol;
            ananta = data.ananta;
            masal = data.masal;
            itischanged = data.itischanged;
            officecost = data.officecost;
            weekcount = data.weekcount;
            cmonth = data.cmonth;
            dhumal = data.dhumal;
            monthchange = data.monthchange;
            convo = data.convo;
            weetymreq = data.weetymreq;
            thismonth = data.thismonth;
            tweek.text = "W" + iweek.ToString();
            tmonth.text = "M" + smonth.ToString();
            tyear.text = "Y" + year.ToString();
            speedster = data.speedster;
            dummysave = data.dummysave;
            // Restores the pause state captured by dummysavez, so a game saved while paused loads
            // paused.
            oscar.ptym = dummysave;
            mike.firsttimewelcom=data.firsttimewelcom;
            mike.firsttimedevbegain = data.firsttimedevbegain;
            mike.firsttimechkdevstart = data.firsttimechkdevstart;
            mike.firsttimechkdevstart1 = data.firsttimechkdevstart1;
            mike.firsttimechkdevrelease = data.firsttimechkdevrelease;
        }
    }
    /// <summary>
    /// Opens the calendar on the live month through Mchk, then shows only the entries of mybutton
    /// whose child label equals Game.UserName and hides the rest.
    /// </summary>
    public void Calendaropen()
    {
        Mchk();
        // Runs after Mchk, so the "Year " label replaces the bare number that Mchk writes.
        Cyear.text = "Year " + calendaryear.ToString();
        cmonthtxt.text = cmonth ;
        Cmain.SetActive(true);
        for (int a=0;a<mybutton.Length;a++)
        {
            // The two tests are complementary, so every button ends up either shown or hidden;
            // each button needs a Text child.
            if (mybutton [a].gameObject.GetComponentInChildren<Text> ().text == Game.UserName) {
                mybutton [a].gameObject.SetActive (true);
            }
            if (mybutton [a].gameObject.GetComponentInChildren<Text> ().text != Game.UserName) {
                    mybutton [a].gameObject.SetActive (false);
            }
        }

    }
    /// <summary>
    /// Closes the calendar panel. If the clock was held by Game.jrdstop, it releases it and
    /// unpauses through oscar.ptym.
    /// </summary>
    public void ONclkit()
    {
        Cmain.SetActive(false);
        if (Game.jrdstop)
        {
            Game.jrdstop = false;
            oscar.ptym = false;
        }
    }
    /// <summary>
    /// Re-activates every entry of mybutton that is not active in the hierarchy, undoing the
    /// filtering done by Calendaropen.
    /// </summary>
    public void ClendarChkGAme()
    {
        for (int a = 0; a < mybutton.Length; a++)
        {
            if (mybutton[a].gameObject.activeInHierarchy == false)
            {
                mybutton[a].gameObject.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Weekly sales step, called by TimeChart on each week tick.
    /// </summary>
    void try1()
    {
        // sales2() sells one week of every title in objectsales, and each entry counts one more
        // week of sales.
        gz.GetComponent<Game>().sales2();
        for (int a = 0; a < gz.GetComponent<Game>().objectsales.Count; a++)
        {
            gz.GetComponent<Game>().objectsales[a].saleweektotal++;
        }
    }
    public void ColorPicker()
    {   
        ColorPcker.SetActive(true);
    }
	/// <summary>
	/// Reads the color of the UI object currently selected in the EventSystem, so it must run from
	/// that object's click. It paints Cpanel with the color and hides the object's parent; the
	/// selected object needs an Image.
	/// </summary>
	public void ColorChange()
	{
		Cpanel.gameObject.GetComponent<Image> ().color = EventSystem.current.currentSelectedGameObject.GetComponent<Image> ().color;
        EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.SetActive(false);
    }
   
    /// <summary>
    /// Syncs the calendar panel with the live clock unless Game.jrdstop holds it. It takes the year
    /// from syear, sets thismonth to smonth and shows only that month's panel with its name; an
    /// smonth outside 1 to 12 matches no branch and leaves the panel as it was.
    /// </summary>
    public void Mchk()
    {
        if (Game.jrdstop == false)
        {
            if (calendaryear < 1)
            {
                calendaryear = 1;
            }
            // The calendar year follows syear, which TimeChart copies from dhumal.
            calendaryear = syear;
            Cyear.text = calendaryear.ToString();
            // Each branch writes the name, the label and thismonth, then activates one month
            // object and deactivates the other eleven.
            if (smonth == 1)
            {
                cmonth = "January";
                cmonthtxt.text = cmonth;
                thismonth = 1;
                Cjan.SetActive(true);
                Cfeb.SetActive(false);
                Cmar.SetActive(false);
                Capr.SetActive(false);
                Cmay.SetActive(false);
                Cjune.SetActive(false);
                Cjuly.SetActive(false);
                Caug.SetActive(false);
                Csep.SetActive(false);
                Coct.SetActive(false);
                Cnov.SetActive(false);
                Cdec.SetActive(false);
            }
            if (smonth == 2)
            {
                cmonth = "February";
                cmonthtxt.text = cmonth;
                thismonth = 2;
                Cjan.SetActive(false);
                Cfeb.SetActive(true);
                Cmar.SetActive(false);
                Capr.SetActive(false);
                Cmay.SetActive(false);
                Cjune.SetActive(false);
                Cjuly.SetActive(false);
                Caug.SetActive(false);
                Csep.SetActive(false);
                Coct.SetActive(false);
                Cnov.SetActive(false);
                Cdec.SetActive(false);
            }
            if (smonth == 3)
            {
                cmonth = "March";
                cmonthtxt.text = cmonth;
                thismonth = 3;
                Cjan.SetActive(false);
                Cfeb.SetActive(false);
                Cmar.SetActive(true);
                Capr.SetActive(false);
                Cmay.SetActive(false);
                Cjune.SetActive(false);
                Cjuly.SetActive(false);
                Caug.SetActive(false);
                Csep.SetActive(false);
                Coct.SetActive(false);
                Cnov.SetActive(false);
                Cdec.SetActive(false);
            }
            if (smonth == 4)
            {
                cmonth = "April";
                cmonthtxt.text = cmonth;
                thismonth = 4;
                Cjan.SetActive(false);
                Cfeb.SetActive(false);
                Cmar.SetActive(false);
                Capr.SetActive(true);
                Cmay.SetActive(false);
                Cjune.SetActive(false);
                Cjuly.SetActive(false);
                Caug.SetActive(false);
                Csep.SetActive(false);
                Coct.SetActive(false);
                Cnov.SetActive(false);
                Cdec.SetActive(false);
            }
            if (smonth == 5)
            {
                cmonth = "May";
                cmonthtxt.text = cmonth;
                thismonth = 5;
                Cjan.SetActive(false);
                Cfeb.SetActive(false);
                Cmar.SetActive(false);
                Capr.SetActive(false);
                Cmay.SetActive(true);
                Cjune.SetActive(false);
                Cjuly.SetActive(false);
                Caug.SetActive(false);
                Csep.SetActive(false);
                Coct.SetActive(false);
                Cnov.SetActive(false);
                Cdec.SetActive(false);
            }
            if (smonth == 6)
            {
                cmonth = "June";
                cmonthtxt.text = cmonth;
                thismonth = 6;
                Cjan.SetActive(false);
                Cfeb.SetActive(false);
                Cmar.SetActive(false);
                Capr.SetActive(false);
                Cmay.SetActive(false);
                Cjune.SetActive(true);
                Cjuly.SetActive(false);
                Caug.SetActive(false);
                Csep.SetActive(false);
                Coct.SetActive(false);
                Cnov.SetActive(false);
                Cdec.SetActive(false);
            }
            if (smonth == 7)
            {
                cmonth = "July";
                cmonthtxt.text = cmonth;
                thismonth = 7;
                Cjuly.SetActive(true);
                Cjan.SetActive(false);
                Cfeb.SetActive(false);
                Cmar.SetActive(false);
                Capr.SetActive(false);
                Cmay.SetActive(false);
                Cjune.SetActive(false);
                Caug.SetActive(false);
                Csep.SetActive(false);
                Coct.SetActive(false);
                Cnov.SetActive(false);
                Cdec.SetActive(false);
            }
            if (smonth == 8)
            {
                cmonth = "August";
                cmonthtxt.text = cmonth;
                thismonth = 8;
                Caug.SetActive(true);
                Cjan.SetActive(false);
                Cfeb.SetActive(false);
                Cmar.SetActive(false);
                Capr.SetActive(false);
                Cmay.SetActive(false);
                Cjune.SetActive(false);
                Cjuly.SetActive(false);
                Csep.SetActive(false);
                Coct.SetActive(false);
                Cnov.SetActive(false);
                Cdec.SetActive(false);
            }
            if (smonth == 9)
            {
                cmonth = "September";
                cmonthtxt.text = cmonth;
                thismonth = 9;
                Csep.SetActive(true);
                Cjan.SetActive(false);
                Cfeb.SetActive(false);
                Cmar.SetActive(false);
                Capr.SetActive(false);
                Cmay.SetActive(false);
                Cjune.SetActive(false);
                Cjuly.SetActive(false);
                Caug.SetActive(false);
                Coct.SetActive(false);
                Cnov.SetActive(false);
                Cdec.SetActive(false);
            }
            if (smonth == 10)
            {
                cmonth = "Octomber";
                cmonthtxt.text = cmonth;
                thismonth = 10;
                Coct.SetActive(true);
                Cjan.SetActive(false);
                Cfeb.SetActive(false);
                Cmar.SetActive(false);
                Capr.SetActive(false);
                Cmay.SetActive(false);
                Cjune.SetActive(false);
                Cjuly.SetActive(false);
                Caug.SetActive(false);
                Csep.SetActive(false);
                Cnov.SetActive(false);
                Cdec.SetActive(false);
            }
            if (smonth == 11)
            {
                cmonth = "November";
                cmonthtxt.text = cmonth;
                thismonth = 11;
                Cnov.SetActive(true);
                Cjan.SetActive(false);
                Cfeb.SetActive(false);
                Cmar.SetActive(false);
                Capr.SetActive(false);
                Cmay.SetActive(false);
                Cjune.SetActive(false);
                Cjuly.SetActive(false);
                Caug.SetActive(false);
                Csep.SetActive(false);
                Coct.SetActive(false);
                Cdec.SetActive(false);
            }
            if (smonth == 12)
            {
                cmonth = "December";
                cmonthtxt.text = cmonth;
                thismonth = 12;
                Cdec.SetActive(true);
                Cjan.SetActive(false);
                Cfeb.SetActive(false);
                Cmar.SetActive(false);
                Capr.SetActive(false);
                Cmay.SetActive(false);
                Cjune.SetActive(false);
                Cjuly.SetActive(false);
                Caug.SetActive(false);
                Csep.SetActive(false);
                Coct.SetActive(false);
                Cnov.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Same display switch as Mchk, but keyed by thismonth and without reading the clock or the
    /// year, so the browse methods can show any month; a value outside 1 to 12 changes nothing.
    /// </summary>
    private void Mchkuser()
    {
        if (thismonth == 1)
        {
            cmonth = "January";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(true);
            Cfeb.SetActive(false);
            Cmar.SetActive(false);
            Capr.SetActive(false);
            Cmay.SetActive(false);
            Cjune.SetActive(false);
            Cjuly.SetActive(false);
            Caug.SetActive(false);
            Csep.SetActive(false);
            Coct.SetActive(false);
            Cnov.SetActive(false);
            Cdec.SetActive(false);
        }
        if (thismonth == 2)
        {
            cmonth = "February";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(false);
            Cfeb.SetActive(true);
            Cmar.SetActive(false);
            Capr.SetActive(false);
            Cmay.SetActive(false);
            Cjune.SetActive(false);
            Cjuly.SetActive(false);
            Caug.SetActive(false);
            Csep.SetActive(false);
            Coct.SetActive(false);
            Cnov.SetActive(false);
            Cdec.SetActive(false);
        }
        if (thismonth == 3)
        {
            cmonth = "March";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(false);
            Cfeb.SetActive(false);
            Cmar.SetActive(true);
            Capr.SetActive(false);
            Cmay.SetActive(false);
            Cjune.SetActive(false);
            Cjuly.SetActive(false);
            Caug.SetActive(false);
            Csep.SetActive(false);
            Coct.SetActive(false);
            Cnov.SetActive(false);
            Cdec.SetActive(false);
        }
        if (thismonth == 4)
        {
            cmonth = "April";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(false);
            Cfeb.SetActive(false);
            Cmar.SetActive(false);
            Capr.SetActive(true);
            Cmay.SetActive(false);
            Cjune.SetActive(false);
            Cjuly.SetActive(false);
            Caug.SetActive(false);
            Csep.SetActive(false);
            Coct.SetActive(false);
            Cnov.SetActive(false);
            Cdec.SetActive(false);
        }
        if (thismonth == 5)
        {
            cmonth = "May";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(false);
            Cfeb.SetActive(false);
            Cmar.SetActive(false);
            Capr.SetActive(false);
            Cmay.SetActive(true);
            Cjune.SetActive(false);
            Cjuly.SetActive(false);
            Caug.SetActive(false);
            Csep.SetActive(false);
            Coct.SetActive(false);
            Cnov.SetActive(false);
            Cdec.SetActive(false);
        }
        if (thismonth == 6)
        {
            cmonth = "June";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(false);
            Cfeb.SetActive(false);
            Cmar.SetActive(false);
            Capr.SetActive(false);
            Cmay.SetActive(false);
            Cjune.SetActive(true);
            Cjuly.SetActive(false);
            Caug.SetActive(false);
            Csep.SetActive(false);
            Coct.SetActive(false);
            Cnov.SetActive(false);
            Cdec.SetActive(false);
        }
        if (thismonth == 7)
        {
            cmonth = "July";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(false);
            Cfeb.SetActive(false);
            Cmar.SetActive(false);
            Capr.SetActive(false);
            Cmay.SetActive(false);
            Cjune.SetActive(false);
            Cjuly.SetActive(true);
            Caug.SetActive(false);
            Csep.SetActive(false);
            Coct.SetActive(false);
            Cnov.SetActive(false);
            Cdec.SetActive(false);
        }
        if (thismonth == 8)
        {
            cmonth = "August";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(false);
            Cfeb.SetActive(false);
            Cmar.SetActive(false);
            Capr.SetActive(false);
            Cmay.SetActive(false);
            Cjune.SetActive(false);
            Cjuly.SetActive(false);
            Caug.SetActive(true);
            Csep.SetActive(false);
            Coct.SetActive(false);
            Cnov.SetActive(false);
            Cdec.SetActive(false);
        }
        if (thismonth == 9)
        {
            cmonth = "September";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(false);
            Cfeb.SetActive(false);
            Cmar.SetActive(false);
            Capr.SetActive(false);
            Cmay.SetActive(false);
            Cjune.SetActive(false);
            Cjuly.SetActive(false);
            Caug.SetActive(false);
            Csep.SetActive(true);
            Coct.SetActive(false);
            Cnov.SetActive(false);
            Cdec.SetActive(false);
        }
        if (thismonth == 10)
        {
            cmonth = "Octomber";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(false);
            Cfeb.SetActive(false);
            Cmar.SetActive(false);
            Capr.SetActive(false);
            Cmay.SetActive(false);
            Cjune.SetActive(false);
            Cjuly.SetActive(false);
            Caug.SetActive(false);
            Csep.SetActive(false);
            Coct.SetActive(true);
            Cnov.SetActive(false);
            Cdec.SetActive(false);
        }
        if (thismonth == 11)
        {
            cmonth = "November";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(false);
            Cfeb.SetActive(false);
            Cmar.SetActive(false);
            Capr.SetActive(false);
            Cmay.SetActive(false);
            Cjune.SetActive(false);
            Cjuly.SetActive(false);
            Caug.SetActive(false);
            Csep.SetActive(false);
            Coct.SetActive(false);
            Cnov.SetActive(true);
            Cdec.SetActive(false);
        }
        if (thismonth == 12)
        {
            cmonth = "December";
            cmonthtxt.text = cmonth;
            Cjan.SetActive(false);
            Cfeb.SetActive(false);
            Cmar.SetActive(false);
            Capr.SetActive(false);
            Cmay.SetActive(false);
            Cjune.SetActive(false);
            Cjuly.SetActive(false);
            Caug.SetActive(false);
            Csep.SetActive(false);
            Coct.SetActive(false);
            Cnov.SetActive(false);
            Cdec.SetActive(true);
        }
    }
    /// <summary>
    /// Opens the calendar panel and syncs it to the live month through Mchk.
    /// </summary>
    void CalendarShow()
    {
        Cmain.SetActive(true);
        Mchk();
    }
    /// <summary>
    /// Application.Quit closes a built player; it has no effect in the Unity Editor.
    /// </summary>
    public void MainExit()
    {
        Application.Quit();
    }
    /// <summary>
    /// Shows the month after Game.jrdcopy, wrapping 12 to 1 (jrdcopy 12 gives thismonth 1). On the
    /// wrap only the year label is refreshed; calendaryear itself does not advance.
    /// </summary>
    public void plusmonth()
    {
        thismonth = Game.jrdcopy + 1;
        if (thismonth > 12)
        {
            thismonth = 1;

            Cyear.text = "Year " + calendaryear.ToString();
        }
        Mchkuser();
    }
    /// <summary>
    /// Steps the browsed month forward by one, wrapping December into January of calendaryear + 1,
    /// and will not land on the month held in Game.jrdcopy. When the clock is not held, jrdcopy is
    /// first set to the live month smonth.
    /// </summary>
    public void mplus()
    {
        if (Game.jrdstop)
        {
            thismonth += 1;
            if (thismonth > 12)
            {
                thismonth = 1;
                calendaryear += 1;
            }

            // Each of the twelve tests fires only when the step landed on jrdcopy, and it undoes
            // the step. Example: with jrdcopy 5, thismonth 4 becomes 5 and is put back to 4, so
            // further presses stay on 4.
            if (Game.jrdcopy == 1 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 2 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 3 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 4 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 5 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 6 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 7 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 8 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 9 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 10 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 11 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 12 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                
            }
            Mchkuser();
            Cyear.text = "Year " + calendaryear.ToString();
        }
        // With the clock running, browsing forward from the current month goes through the rest of
        // the year and wraps. With smonth 5 the view goes 6 to 12, then 1 (calendaryear + 1) up to
        // 4, and stops there, at most eleven months ahead.
        if (Game.jrdstop == false)
        {
            thismonth += 1;
            if (thismonth > 12)
            {
                thismonth = 1;
                calendaryear += 1;
            }

            // jrdcopy is rewritten from smonth here, so the live month becomes the month that
            // cannot be reached.
            Game.jrdcopy = smonth;

            if (smonth == 1 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 2 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 3 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 4 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 5 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 6 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 7 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 8 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 9 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 10 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 11 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 12 && thismonth == Game.jrdcopy)
            {
                thismonth -= 1;

            }
            Mchkuser();
            Cyear.text = "Year " + calendaryear.ToString();
        }
    }
    /// <summary>
    /// Steps the browsed month back by one, wrapping January to December of the previous year with
    /// calendaryear kept at 1 or more. It then moves the view forward again if the step went past a
    /// limit.
    /// </summary>
    public void mminus()
    {
        if (Game.jrdstop)
        {
            thismonth -= 1;
            if (thismonth < 1)
            {
                thismonth = 12;
                calendaryear -= 1;
                if (calendaryear < 1)
                {
                    calendaryear = 1;
                }
            }

            // When the clock is held, the limit is the jrdcopy month itself. Example: with jrdcopy
            // 5, thismonth 6 becomes 5 and is moved back to 6.
            if (Game.jrdcopy == 1 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                if (thismonth < 1)
                {
                    thismonth = 12;
                }
                Mchkuser();
            }

            if (Game.jrdcopy == 2 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 3 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 4 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 5 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 6 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 7 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 8 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 9 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 10 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 11 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                Mchkuser();
            }

            // A step back from January wraps to 12. If jrdcopy is 12, the move forward gives 13,
            // which is wrapped to 1.
            if (Game.jrdcopy == 12 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                if (thismonth > 12)
                {
                    thismonth = 1;
                }
                Mchkuser();
            }
            
            Mchkuser();
            Cyear.text = "Year " + calendaryear.ToString();
        }
        if (Game.jrdstop == false)
        {
            thismonth -= 1;
            if (thismonth < 1)
            {
                thismonth = 12;
                calendaryear -= 1;
                if (calendaryear < 1)
                {
                    calendaryear = 1;
                }
            }

            // With the clock running, the limit for months 2 to 12 is the month before the live
            // one, so the view cannot go earlier than smonth. Example: with smonth 5, thismonth 5
            // becomes 4, matches 5 - 1 and returns to 5; for month 1 the test compares with 1
            // itself.
            Game.jrdcopy = smonth;

            if (Game.jrdcopy == 1 && thismonth == Game.jrdcopy)
            {
                thismonth += 1;
                if (thismonth < 1)
                {
                    thismonth = 12;
                }
                Mchkuser();
            }

            if (Game.jrdcopy == 2 && thismonth == Game.jrdcopy - 1)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 3 && thismonth == Game.jrdcopy - 1)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 4 && thismonth == Game.jrdcopy - 1)
            {
                thismonth += 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 5 && thismonth == Game.jrdcopy - 1)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 6 && thismonth == Game.jrdcopy - 1)
            {
                thismonth += 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 7 && thismonth == Game.jrdcopy - 1)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 8 && thismonth == Game.jrdcopy - 1)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 9 && thismonth == Game.jrdcopy - 1)
            {
                thismonth += 1;
                Mchkuser();
            }
            if (Game.jrdcopy == 10 && thismonth == Game.jrdcopy - 1)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 11 && thismonth == Game.jrdcopy - 1)
            {
                thismonth += 1;
                Mchkuser();
            }

            if (Game.jrdcopy == 12 && thismonth == Game.jrdcopy - 1)
            {
                thismonth += 1;
                if (thismonth > 12)
                {
                    thismonth = 1;
                }
                Mchkuser();
            }

            Mchkuser();
            Cyear.text = "Year " + calendaryear.ToString();
        }
    }
    /// <summary>
    /// The setter counts distinct values: when the new value differs from test, it is stored in
    /// test and test1 grows by one. Example: from test 0, setting 3, 3 and then 4 leaves test1 at
    /// 2.
    /// </summary>
    public int MyProperty
    {
        get{ return _myProperty; }
        set { _myProperty = value; if(test != _myProperty) { test = _myProperty; test1++; } }
    }
    /// <summary>
    /// Runs every unpaused frame. While np is true, test1 counts each new iweek value; while np is
    /// false, test1 is cleared, so counting starts again from 0 when np is next set.
    /// </summary>
    void weekcalci()
    {
        if (np == true)
        {
            MyProperty = iweek;
        }
        if (np == false)
        {
            test1 = 0;
        }
    }
    /// <summary>
    /// Each frame it applies any pending monthly charges and checks the event weeks. It then
    /// advances the clock only while oscar.ptym is false; while paused, the Animator of the timer
    /// arrow is stopped.
    /// </summary>
    void Update()
    {
        // monthchange is set inside TimeChart later in a frame, so the charges land at the top of
        // the following frame, once per month. The flag is also saved, so a pending charge
        // survives Csave and Cload.
        if (monthchange)
        {
            money.Amount -= sbi.cloan;
            money.Amount -= Investor.myloan;
            money.Amount -= officecost;
			money.Amount -= Employee.salarycut;
            monthchange = false;
            // addmonth runs right after the monthly charges, once per month.
            Employeez.GetComponent<Employee>().addmonth();

        }
        masal = ananta;
        // The event checks run every frame while oscar.towhether is false. Week 2 of month 6 arms
        // the convention, and week 2 of month 3 arms the awards only when oscar.Emmy has more than
        // one entry.
        if (!oscar.towhether)
        {
            if (iweek == 2 && smonth == 6)
            {

                Convoz = true;
                tymrstrt = true;
            }
            if (iweek == 2 && smonth == 3)
            {

                if (oscar.Emmy.Count > 1)
                {
                    Awardz = true;
                    tymrstrt = true;
                }
            }
            // The armed event opens its panel and pauses through oscar.up1 until the event ends.
            if (tymrstrt)
            {
                if (Convoz) Convention.SetActive(true);
                if (Awardz) Oscarz.GetComponent<oscar>().AwardP.SetActive(true);
                Oscarz.GetComponent<oscar>().up1 = true;
                // Clearing all three flags in one statement stops these flags from reopening the
                // panels on later frames; the week checks above can arm them again while the week
                // still matches.
                tymrstrt = Convoz = Awardz = false;
            }
        }
        // These resets come before the two event weeks: week 3 of month 1 precedes month 3, and
        // week 1 of month 5 precedes month 6. Each reset enables the checks above again for the
        // next event.
        if(iweek==3 && smonth == 1)
        {   
            oscar.towhether = false;
        }
        if(iweek ==1 && smonth == 5)
        {
            oscar.towhether = false;
        }
        if (oscar.ptym == false)
        {
            weekcalci();
            Game.Rlz = year;
            // month is already a whole number, so this keeps imonth equal to month each frame.
            imonth = Mathf.FloorToInt(month);
            // TimeChart runs before WeekChk, so WeekChk sees any week that advanced in this frame.
            TimeChart();
            WeekChk();
            // The timer arrow animates only while time runs.
            timerarrow.GetComponent<Animator>().enabled = true;
        }
        if (oscar.ptym == true)
        {
            timerarrow.GetComponent<Animator>().enabled = false;
        }
        

    }
    /// <summary>
    /// Confirms the chosen booth: it charges convo, unpauses, moves the clock to week 4 and applies
    /// the tier bonus to every title in objectsales. Whether the player can afford it is checked
    /// only by the booth methods, which hide YesButton.
    /// </summary>
    public void ConvoYes()
    {
        ConvoPanel.SetActive(false);
        Convention.SetActive(false);
        money.Amount -= convo;
        oscar.ptym = false;
        // Moving iweek to 4 also moves it past the week-2 test in Update, so the convention is not
        // armed again this month.
        iweek = 4;
        // Fans are drawn once per title, so the gain grows with the number of titles on sale, and
        // Random.Range on ints excludes the upper bound. Example: a large booth with 3 titles adds
        // 15 hype to each and three draws of 10000 to 49999 fans; with no titles, the money is
        // still spent.
        for (int a = 0; a < GameManagerz.GetComponent<Game>().objectsales.Count;a++)
        {
            if(convo == 10000)
            {
                GameManagerz.GetComponent<Game>().objectsales[a].saleshype += 5;
                fanatic.ft += UnityEngine.Random.Range(100, 500);
            }
            if (convo == 1000000)
            {
                GameManagerz.GetComponent<Game>().objectsales[a].saleshype += 10;
                fanatic.ft += UnityEngine.Random.Range(1000, 5000);
            }
            if (convo == 10000000)
            {
                GameManagerz.GetComponent<Game>().objectsales[a].saleshype += 15;
                fanatic.ft += UnityEngine.Random.Range(10000, 50000);
            }
        } 
    }
    /// <summary>
    /// Closes only the confirm dialog; the convention panel stays open so another booth can be
    /// picked.
    /// </summary>
    public void ConvoNo()
    {
        ConvoPanel.SetActive(false);
    }
    /// <summary>
    /// Stores the cost in convo first, then shows the confirm dialog. If money.Amount is below the
    /// cost, the dialog becomes a notice with only an Ok button: convo stays set, but ConvoYes
    /// cannot be reached through the hidden YesButton.
    /// </summary>
    public void SmallBooth()
    {
        convo = 10000;
        ConvoPanel.SetActive(true);
        ConvoInfo.text = "It Will Cost $10000 . Are You Sure About Participation.";
        YesButton.SetActive(true);
        noe.GetComponentInChildren<Text>().text = "No";
        if (money.Amount < 10000)
        {
            ConvoInfo.text = "You Dont Have Enough Money.To Host This Booth You Need $10000 ";
            YesButton.SetActive(false);
            noe.GetComponentInChildren<Text>().text = "Ok";
        }
    }
    /// <summary>
    /// Same flow as SmallBooth, at $1 million.
    /// </summary>
    public void MEdiumBooth()
    {
        convo = 1000000;
        ConvoPanel.SetActive(true);
        ConvoInfo.text = "It Will Cost $1 million . Are You Sure About Participation.";
        YesButton.SetActive(true);
        noe.GetComponentInChildren<Text>().text = "No";
        if (money.Amount < 1000000)
        {
            ConvoInfo.text = "You Dont Have Enough Money.To Host This Booth You Need $1 million ";
            YesButton.SetActive(false);
            noe.GetComponentInChildren<Text>().text = "Ok";
        }
    }
    /// <summary>
    /// Same flow as SmallBooth, at $10 million.
    /// </summary>
    public void LargeBooth()
    {
        convo = 10000000;
        ConvoPanel.SetActive(true);
        ConvoInfo.text = "It Will Cost $10 million . Are You Sure About Participation.";
        YesButton.SetActive(true);
        noe.GetComponentInChildren<Text>().text = "No";
        if (money.Amount < 10000000)
        {
            ConvoInfo.text = "You Dont Have Enough Money.To Host This Booth You Need $10 million ";
            YesButton.SetActive(false);
            noe.GetComponentInChildren<Text>().text = "Ok";
        }
    }
    /// <summary>
    /// Leaves the convention without buying: it unpauses and clears oscar.up1 so the event pause
    /// ends.
    /// </summary>
    public void ExitBooth()
    {
        oscar.ptym = false;
        Convention.SetActive(false);
        Oscarz.GetComponent<oscar>().up1 = false;
    }
    /// <summary>
    /// Advances the clock by one frame's time. It ticks a week when enough seconds have gathered,
    /// rolls the month and then the year when their limits are passed, and refreshes the static
    /// mirrors. It only runs from Update while the game is not paused.
    /// </summary>
    private void TimeChart()
    {
       
        weetymreq = speedster;
        week += UnityEngine.Time.deltaTime;
        // A week ticks once week goes past weetymreq seconds; at speedster 8 that is just over 8
        // seconds of unpaused play.
        if (week > weetymreq)
        {
            try1();
            // Research gained each week is the sum of every employee's eResearch divided by 10.
            Game.ResearchPoint += Employeez.GetComponent<Employee>().myemp.Sum(x => x.eResearch) / 10;
            aka++;
            iweek++;
            sweek++;
            tweek.text = "W" + iweek.ToString();
            weekcount++;
            week = 0;
            itischanged = true;
        }
        // companyinfo runs before cweek is refreshed at the end of this method, so on a tick frame
        // it still sees the previous week.
        companyinfo();
        // Month rollover once iweek passes reqno. Example: in February (reqno 4), week 5 becomes
        // week 1 of March.
        if (iweek > reqno)
        {
            iweek = 1;
            sweek = 1;
            imonth++;
            month++;
            ananta++;
            tmonthz++;
            tweek.text = "W" + iweek.ToString();
            tmonth.text = "M" + imonth.ToString();
            smonth = imonth;
            // Market and newspaper are flagged for the new month; chksales runs at once, in this
            // same frame.
            market.mymonth = true;
            Smarket.GetComponent<market>().marketmonth = true;
            newspaper.SetActive(true);
            MyNewspaper.GetComponent<NewsPaper>().up = true;
            MyNewspaper.GetComponent<NewsPaper>().chksales();
            // The month's charges are applied by Update on the next frame.
            monthchange = true;
            // The contract offers are rebuilt each month: the list is cleared, then Contract() is
            // called three times.
            Contract.GetComponent<contract>().Clist.Clear();
            Contract.GetComponent<contract>().Contract();
            Contract.GetComponent<contract>().Contract();
            Contract.GetComponent<contract>().Contract();
           
            // Each of the five rivals refreshes its info and then places its bids.
            rivalz[0].GetComponent<contractdummy>().Rivalinfo();
            rivalz[0].GetComponent<contractdummy>().Bidz();
            rivalz[1].GetComponent<contractdummy>().Rivalinfo();
            rivalz[1].GetComponent<contractdummy>().Bidz();
            rivalz[2].GetComponent<contractdummy>().Rivalinfo();
            rivalz[2].GetComponent<contractdummy>().Bidz();
            rivalz[3].GetComponent<contractdummy>().Rivalinfo();
            rivalz[3].GetComponent<contractdummy>().Bidz();
            rivalz[4].GetComponent<contractdummy>().Rivalinfo();
            rivalz[4].GetComponent<contractdummy>().Bidz();
            C_EA.GetComponent<company>().newmonth = true;
            C_BETH.GetComponent<company>().newmonth = true;
            C_UBI.GetComponent<company>().newmonth = true;
            C_VAL.GetComponent<company>().newmonth = true;
            C_ACTII.GetComponent<company>().newmonth = true;
        }


        // Year rollover. It is reached in the same call as the month-12 rollover, so month, imonth
        // and smonth never keep the value 13 beyond this call.
        if (month > 12)
        {
            imonth = 1;
            month = 1;
            smonth = 1;
            ananta = 1;
            tmonthz = 1;
            year++;
            dhumal++;
            tmonth.text = "M" + imonth.ToString();
            smonth = imonth;
            tyear.text = "Y" + year.ToString();
            Cyear.text = "Year" + year.ToString();


            //Clear YearWise Data
            money.TotalYearIncome = 0;
            money.ShareIncome = 0;
            money.GameIncome = 0;
            money.contractmoney = 0;
            money.Investormoney = 0;
			// The founder ages one year per game year.
			Employee.founderage += 1;
            //Clear ExpenditurewiseData yearly
            money.TOtalExpenditure = 0;
            money.staffsalary = 0;
            money.stafftrain = 0;
            money.ShareInvestment = 0;
            money.GameProd = 0;
            money.MarketingInvestment = 0;
            // Development costs rise by fixed steps each year and are cut back to long. Example:
            // an AAA cost of 100000 becomes 154687.5 and is stored as 154687, so the half is lost
            // every year.
            double x = GameManagerz.GetComponent<Game>().DevSmallcost + 125;            
            double y = GameManagerz.GetComponent<Game>().DevMediumcost + 625;                        
            double z = GameManagerz.GetComponent<Game>().DevLargecost + 15625;            
            double w = GameManagerz.GetComponent<Game>().DevAAAcost+ 54687.5 ;         
            GameManagerz.GetComponent<Game>().DevSmallcost =(long) x;
            GameManagerz.GetComponent<Game>().DevMediumcost = (long)y;
            GameManagerz.GetComponent<Game>().DevLargecost = (long)z;            
            GameManagerz.GetComponent<Game>().DevAAAcost = (long)w;
           
        }

        // aka wraps after 59 weeks, the length of a year on this clock.
        if (aka > 59)
        {
            aka = 1;

        }
        // reqno is set after the rollover checks, so a new month's length applies from the next
        // frame's check.
        if (smonth == 2)
        {
            reqno = 4;
        }
        else
        {
            reqno = 5;
        }


        // Static mirrors, refreshed every frame the clock runs.
        syear = dhumal;
        cweek = aka;
        yearzsq = year;

    }
    /// <summary>
    /// Raises IsChanged and steps lastweek by one in each frame where iweek is ahead of it,
    /// wrapping lastweek past 5 back to 1. IsChanged is never cleared here.
    /// </summary>
    private void WeekChk()
    {
        if (lastweek > 5)
        {
            lastweek = 1;
        }
        if (iweek > lastweek)
        {
            IsChanged = true;
            lastweek += 1;
        }
    }
    /// <summary>
    /// Maps the week of the year in cweek to a month name in cinfo, using the same lengths as the
    /// clock: weeks 1–5 January, 6–9 February, then five weeks per month up to 55–59 December.
    /// Example: cweek 12 gives March. Any cweek of 5 or less gives January, and a value above 59
    /// leaves cinfo unchanged.
    /// </summary>
    private void companyinfo()
    {
        if (cweek <= 5)
        {
            cinfo = "January";
        }
        if (cweek <= 9 && cweek > 5)
        {
            cinfo = "February";
        }
        if (cweek <= 14 && cweek > 9)
        {
            cinfo = "March";
        }
        if (cweek <= 19 && cweek > 14)
        {
            cinfo = "April";
        }
        if (cweek <= 24 && cweek > 19)
        {
            cinfo = "May";
        }
        if (cweek <= 29 && cweek > 24)
        {
            cinfo = "June";
        }
        if (cweek <= 34 && cweek > 29)
        {
            cinfo = "July";
        }
        if (cweek <= 39 && cweek > 34)
        {
            cinfo = "August";
        }
        if (cweek <= 44 && cweek > 39)
        {
            cinfo = "September";
        }
        if (cweek <= 49 && cweek > 44)
        {
            cinfo = "Octomber";
        }
        if (cweek <= 54 && cweek > 49)
        {
            cinfo = "November";
        }
        if (cweek <= 59 && cweek > 54)
        {
            cinfo = "December";
        }

    }
}
