using UnityEngine;
using System.Collections.Generic; // allows use of List Array
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Linq;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

/// <summary>
/// Holds the candidate pool and the hired staff of every office in one list each. The many my*
/// fields are a scratch record: OnCreate or AddFounder fills them, and the GenEmp constructor calls
/// in OnCreate and OnHire take their values, so at any moment they describe only the most recently
/// generated person, not whoever is on screen.
/// </summary>
public class Employee : MonoBehaviour
{
    /// <summary>
    /// Static tier selector read by OnCreate: values 1 to 5 pick progressively stronger and
    /// costlier candidate tables, and the chosen tier also becomes the candidate's starting level.
    /// It is saved and loaded with the other employee data.
    /// </summary>
    public static int emptry = 1;
    /// <summary>
    /// Candidates waiting to be hired. OnCreate appends to it, empcount points at the one on
    /// screen, EmpHire removes the hired one by id and clearemp empties it.
    /// </summary>
    public List<GenEmp> genemp = new List<GenEmp>();
    /// <summary>
    /// Everyone hired, across all offices, founder included. AddFounder adds the founder through
    /// OnHire, and the founder branch of TrainEmp reads myemp[0], so it relies on the founder
    /// staying first in this list.
    /// </summary>
    public List<GenEmp> myemp = new List<GenEmp>();
    /// <summary>
    /// Passed into every GenEmp built here and saved and loaded with the rest; nothing in this
    /// class fills it.
    /// </summary>
    public List<string> MySPec = new List<string>();
	
    /// <summary>
    /// ert and ect are passed unchanged into every GenEmp constructor call; nothing else in this
    /// class reads them.
    /// </summary>
    public float ert = 10f;
    public float ect = 5f;
    /// <summary>
    /// Picks the branch of TrainEmp: true trains myemp[0], false trains q[info] from the current
    /// office list. FounderInfo and the founder branch of onclkstats set it, the staff branch of
    /// onclkstats clears it.
    /// </summary>
    private bool iffounder;
    /// <summary>
    /// True once OnCreate shows a candidate, false once onclkstats shows a hired person; Nextemp
    /// and Prevemp use it to decide whether they walk genemp by empcount or the office staff by
    /// info.
    /// </summary>
    private bool ishiring;
    public string empsprite;
    /// <summary>
    /// Id of the person currently on the detail panel, written by toSHowEmp, onclkstats, Nextemp,
    /// Prevemp and EmpFire. EmpHire finds the candidate to hire by this id rather than by position.
    /// </summary>
    private int curid;
    /// <summary>
    /// Running id counter. OnCreate increments it before each candidate and AddFounder sets it to
    /// 999999 for the founder, so candidates generated after the founder get ids from 1000000
    /// upward.
    /// </summary>
    private int id;
    /// <summary>
    /// Index of the candidate shown from genemp. OnCreate and EmpHire reset it to 0, and Nextemp
    /// and Prevemp keep it between 0 and genemp.Count - 1.
    /// </summary>
    private int empcount;

    //declaring employee variables
    private bool tohireanel;
    /// <summary>
    /// Index into the current office's slice of myemp (myemp filtered by officeno, in myemp order)
    /// for the hired person on screen. TrainEmp, EmpFire and the train check in HireFireTrain index
    /// that slice with it, so onclkstats, Nextemp or Prevemp must have set it for the same office
    /// first.
    /// </summary>
    private int info;
    /// <summary>
    /// Scratch values for the next GenEmp. OnCreate and AddFounder overwrite them and the
    /// constructor calls pass them in the order written there, so reordering a constructor argument
    /// means changing both calls.
    /// </summary>
    public string myename;
    public int myegfx;
    public int myesound;
    public int myedesign;
    public int myeintelligence;
    public int myelevel;
    public int myeCreativity;
    public int myexperiance;
    public int myage;
    public int mysatisfylvl;
    public int officezno;
    /// <summary>
    /// Passed to every new GenEmp but never assigned in this class, so each record starts with
    /// whatever value it holds.
    /// </summary>
    public int totalservicemonth;
    /// <summary>
    /// Signing amount of the person on the detail panel, set by toSHowEmp and the staff views;
    /// HireFireTrain compares it with money.Amount. Distinct from signamount, which OnCreate rolls
    /// for the next candidate.
    /// </summary>
    public long signamnt;
    /// <summary>
    /// Cached in Start; the satisfaction and save code use the static CReputation.Reputation
    /// instead of this instance.
    /// </summary>
    private CReputation _crep;
    /// <summary>
    /// Role code shown as 1 Programmer, 2 Designer, 3 Artist, 4 Musician. OnCreate draws
    /// Random.Range(1, 4), which yields 1 to 3 because the int upper bound is exclusive, while
    /// AddFounder draws 1 to 4.
    /// </summary>
    public int myemptyp;
    public string etyp;
    /// <summary>
    /// Static total of every Salary in myemp, refreshed by SalaryCut and saved with the rest.
    /// </summary>
    public static int salarycut;
    public int empsalary;
    /// <summary>
    /// OnCreate picks one entry at random; any value other than "Male" selects the female name pool
    /// and female face list.
    /// </summary>
    public string[] EmpGender = { "Male", "Female" };
    public GameObject EmpMenu;

    // India Employee Name Generation.
    public string[] IndiaMFirstName;
    /// <summary>
    /// Each region has male first names, female first names and surnames. OnCreate draws one first
    /// name from the pool matching myempgender and one surname, each uniformly at random, and joins
    /// them with a space; a pool used by the office's region must hold at least one name.
    /// </summary>
    public string[] IndiaFFirstName;
    public string[] IndiaSurName;

    //China Employee Name Generation.
    public string[] ChinaMFirstName;
    public string[] ChinaFFirstName;
    public string[] ChinaSurName;

    //Japan Employee Name Generation.
    public string[] JapanMFirstName;
    public string[] JapanFFirstName;
    public string[] JapanSurName;

    //France Employee Name Generation.
    public string[] FranceMFirstName;
    public string[] FranceFFirstName;
    public string[] FranceSurName;

    //germany Employee Name Generation.
    public string[] GermanMFirstName;
    public string[] GermanFFirstName;
    public string[] GermanSurName;

    //England Employee Name Generation.
    public string[] EnglandMFirstName;
    public string[] EnglandFFirstName;
    public string[] EnglandSurName;

    //America Employee Name Generation.
    public string[] AmericaMFirstName;
    public string[] AmericaFFirstName;
    public string[] AmericaSurName;

    //Canada Employee Name Generation.
    public string[] canadaFFirstName;
    /// <summary>
    /// The Canada pools work like the others; all three must be filled in the Inspector for Canada
    /// offices to generate names.
    /// </summary>
    public string[] canadaMFirstName;
    /// <summary>
    /// numStr and suffix hold the shortened salary and its K, M or B suffix while FounderInfo and
    /// EmpShowing write a row.
    /// </summary>
    private double numStr;
    private string suffix;
    public string[] canadaSurName;
    /// <summary>
    /// Efname and Esname hold the drawn first name and surname until OnCreate joins them into
    /// myename.
    /// </summary>
    private string Efname;
    private string Esname;

    public GameObject EmpModels;
    /// <summary>
    /// Passed into each GenEmp; nothing in this class sets it.
    /// </summary>
    public string EmpSpecalization;
    /// <summary>
    /// OnCreate resets it to 0 so each candidate starts untrained; the founder record takes
    /// whatever value it holds when AddFounder runs.
    /// </summary>
    public int EmpTraininglvl;

    //public variables related to show emp

    private EmployeeShow empshow;
    /// <summary>
    /// Detail panel shared by candidates and staff. Its children named hire, fire, train, nxt,
    /// Prev, noindicator, EmpSignamount and EmpSatisfy are found by name, so renaming them in the
    /// scene breaks those lookups.
    /// </summary>
    public GameObject EmpShowpanel;
    public Button Train;
    public int myresearch;


    //This is the employee quality and levelup method below are variables
    public static int Elvl;
    /// <summary>
    /// Elvl, Eqty, Eexp and Etrainlvl are static averages over the current office written by
    /// FindQuality; EmpBugs picks its bug ranges by Eexp. All four are saved and loaded.
    /// </summary>
    public static int Eqty;
    public static int Eexp;
    public static int Etrainlvl;

    /// <summary>
    /// Set by ChkScale from the office scale and the number of hired people: 5 when staff are
    /// plentiful for that scale, otherwise a random draw. Saved and loaded with the rest.
    /// </summary>
    public static int EChkScale;

    //empolyee models
    public string myempgender;
    public List<GameObject> EmpModelsz;
    public List<GameObject> AnimSys;
    public List<GameObject> AnimSysImage;
    /// <summary>
    /// Face sprites are looked up by name: a person stores only the sprite name in EmpFace, and
    /// each display call finds it again with FindIndex, so names must be unique within a list and
    /// must not change between saves.
    /// </summary>
    public List<Sprite> MaleEmployeeFace;
    public List<Sprite> FeMaleEmployeeFace;
    public string MyEmpFace;
    public Image eface;

    //mascot to silicon stage.
    public InputField Cname;
    /// <summary>
    /// Cname and Pname are the founder setup inputs read by AddFounder: Cname sets Game.UserName
    /// and Pname the founder's name, each with a default when left empty.
    /// </summary>
    public InputField Pname;
    public GameObject startpanel;

    // next inc emp
    public bool Founder;
    /// <summary>
    /// Shows the training cost line for hired staff; OnCreate hides it for candidates.
    /// </summary>
    public GameObject EmpInfopanelText;
    public GameObject Gamemanager;
    public GameObject EmpShowingP;
    /// <summary>
    /// Rows of the staff list. Row i shows the i-th matching person and needs children named
    /// salary, name, Ouucpation, Level and Image; EmpShowing indexes it by position, so it needs at
    /// least as many rows as an office can have non-founder staff.
    /// </summary>
    public List<GameObject> EData;

    //trait points variable
    public static float traitpoint;
    /// <summary>
    /// Founder trait scores taken from the setup sliders by chk. tLeadership sets the yearly raise
    /// factor in addmonth, tTechnicalSkill and tCreative multiply the founder's starting skills in
    /// AddFounder; tAmbitious and tManagerialSkill are only saved and loaded here.
    /// </summary>
    public static int tAmbitious;
    public static int tLeadership;
    public static int tCreative;
    public static int tTechnicalSkill;
    public static int tManagerialSkill;
    /// <summary>
    /// Static age counter. Update opens the retirement panel once it passes 60 and resets it to 0;
    /// this class does not advance it.
    /// </summary>
    public static int founderage;
    /// <summary>
    /// Months of service of the staff member on screen, copied from monthservie by the staff views;
    /// HireFireTrain refuses firing below 3.
    /// </summary>
    public int servicemonth;
    public GameObject empdevpanel;
    public Text empdevpaneltext;
    /// <summary>
    /// Setup sliders whose combined value chk keeps at 20 or below.
    /// </summary>
    public Slider Leadership;
    public Slider TechnicalSkill;
    public Slider Creative;
    /// <summary>
    /// Latest slider readings used inside chk.
    /// </summary>
    float one, two, three;
    public Text traitpt;
    public Text onet;
    public Text twot;
    public Text threet;
    public Text numberl;
    /// <summary>
    /// Retirement panel, opened by Update when the founder ages out and by retire.
    /// </summary>
    public GameObject mikepanel;
    /// <summary>
    /// Seconds since Update last called SalaryCut.
    /// </summary>
    private float imo;
    /// <summary>
    /// Grows by ten times the frame time, so passing 50 takes about five seconds; Update then runs
    /// Satisfy and ToLeave and resets it.
    /// </summary>
    private float iso;
    private int g;
    private int d;
    private int s;
    private int o;
    /// <summary>
    /// Signing amount OnCreate rolls for the next candidate; OnHire passes it into the record it
    /// builds and charges it.
    /// </summary>
    public long signamount;
    /// <summary>
    /// Saved and loaded with the rest; nothing else in this class reads or writes it.
    /// </summary>
    public List<MFounder> founderinfo = new List<MFounder>();

    /// <summary>
    /// Reads the three setup sliders, shows the points left from a budget of 20, and when the sum
    /// goes over 20 lowers every slider that holds the largest value by one before publishing the
    /// values to the static trait fields. Example: 8, 8 and 6 sum to 22; both 8s tie as highest, so
    /// Leadership and TechnicalSkill each drop to 7 and the sum is 20. One call removes at most one
    /// point per slider, so a larger overshoot needs further calls.
    /// </summary>
    public void chk() 
    {

        one = Leadership.value;
        two = TechnicalSkill.value;
        three = Creative.value;
        // Shown before any correction, so it can briefly be negative when the sliders overshoot.
        traitpoint = 20 - (one + two + three);
        traitpt.text = traitpoint.ToString();
        onet.text = one.ToString();
        twot.text = two.ToString();
        threet.text = three.ToString();
        if ((one + two + three) > 20)
        {
            // The three tests are separate ifs, so every slider equal to the maximum is lowered,
            // not just the first.
            var highest = Mathf.Max(one, two, three);
            if (highest == one)
            {
                Leadership.value = Leadership.value - 1;
            }
            if (highest == two)
            {
                TechnicalSkill.value = TechnicalSkill.value - 1;
            }
            if (highest == three)
            {
                Creative.value = Creative.value - 1;
            }
            // Read back after the adjustment so the labels and traitpoint show the corrected
            // values.
            one = Leadership.value;
            two = TechnicalSkill.value;
            three = Creative.value;
            traitpoint = 20 - (one + two + three);
            traitpt.text = traitpoint.ToString();
            onet.text = one.ToString();
            twot.text = two.ToString();
            threet.text = three.ToString();
        }

        // Stored truncated to int. AddFounder and addmonth read these static copies, so chk must
        // have run before the founder is created.
        tCreative = (int)three;
        tTechnicalSkill = (int)two;
        tLeadership = (int)one;

    }

    /// <summary>
    /// Copies every listed field into a new empsave object and serializes it with BinaryFormatter
    /// to empsave.tgp in Application.persistentDataPath; File.Create replaces an earlier save.
    /// BinaryFormatter needs empsave and the GenEmp objects in the lists to be serializable.
    /// empload restores the same fields, so a field added here needs a matching line there.
    /// </summary>
    public void Esave()
    {
        BinaryFormatter bf = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/empsave.tgp");
        empsave sd = new empsave();
        sd.traitpoint = traitpoint;
        sd.tAmbitious = tAmbitious;
        sd.tLeadership = tLeadership;
        sd.tCreative = tCreative;
        sd.tTechnicalSkill = tTechnicalSkill;
        sd.tManagerialSkill = tManagerialSkill;
        sd.founderage = founderage;
        sd.servicemonth = servicemonth;
        sd.Elvl = Elvl;
        sd.Eqty = Eqty;
        sd.Eexp = Eexp;
        sd.Etrainlvl = Etrainlvl;
        sd.EChkScale = EChkScale;
        sd.myresearch = myresearch;
        sd.MySPec = MySPec;
        // Reputation is stored from the static CReputation.Reputation, not from the cached _crep
        // component.
        sd._crep = CReputation.Reputation;
        sd.emptry = emptry;
        sd.myemptyp = myemptyp;
        sd.etyp = etyp;
        sd.salarycut = salarycut;
        sd.genemp = genemp;
        sd.myemp = myemp;
        sd.founderinfo = founderinfo;

        // The lists are handed over as the live list objects, so the file holds their contents at
        // this moment.
        bf.Serialize(file, sd);
        file.Close();
    }

    /// <summary>
    /// Restores what Esave wrote when the file exists; without a file every field keeps its current
    /// value. The deserialized lists replace genemp, myemp, MySPec and founderinfo outright rather
    /// than being merged into them.
    /// </summary>
    public void empload()
    {
        if (File.Exists(Application.persistentDataPath + "/empsave.tgp"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/empsave.tgp", FileMode.Open);
            empsave sd = (empsave)bf.Deserialize(file);
            // The stream is closed before any field is assigned, so the assignments below work
            // only on the deserialized object.
            file.Close();

            traitpoint = sd.traitpoint;
            tAmbitious = sd.tAmbitious;
            tLeadership = sd.tLeadership;
            tCreative = sd.tCreative;
            tTechnicalSkill = sd.tTechnicalSkill;
            tManagerialSkill = sd.tManagerialSkill;
            founderage = sd.founderage;
            servicemonth = sd.servicemonth;
            Elvl = sd.Elvl;
            Eqty = sd.Eqty;
            Eexp = sd.Eexp;
            Etrainlvl = sd.Etrainlvl;
            EChkScale = sd.EChkScale;
            myresearch = sd.myresearch;
            MySPec = sd.MySPec;
            // Loading also overwrites the shared static reputation used by Satisfy.
            CReputation.Reputation = sd._crep;
            emptry = sd.emptry;
            myemptyp = sd.myemptyp;
            etyp = sd.etyp;
            salarycut = sd.salarycut;
            genemp = sd.genemp;
            myemp = sd.myemp;
            founderinfo = sd.founderinfo;
        }
    }

    /// <summary>
    /// Opens the retirement panel and hides the parent of the button that was clicked, so it must
    /// be wired to a button whose parent is the panel to close.
    /// </summary>
    public void retire() {
        mikepanel.SetActive(true);
        EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.SetActive(false);
    }

    /// <summary>
    /// Moves from the retirement panel to the start panel, where AddFounder creates a new founder.
    /// </summary>
    public void proccedmike() {
        startpanel.SetActive(true);
        mikepanel.SetActive(false);
    }

    /// <summary>
    /// Turns myemptyp into a role name in etyp; codes outside 1 to 4 leave etyp unchanged.
    /// FounderInfo and EmpShowing use the same mapping inline.
    /// </summary>
    private void EmpTyps()
    {
        if (myemptyp == 1)
        {
            etyp = "Programmer";
        }
        if (myemptyp == 2)
        {
            etyp = "Designer";
        }
        if (myemptyp == 3)
        {
            etyp = "Artist";
        }
        if (myemptyp == 4)
        {
            etyp = "Musician";
        }
    }

    /// <summary>
    /// Shifts each hired person's SatisfictionLvL by a step chosen from company reputation (1 to 5)
    /// and the person's level: low reputation costs high-level staff satisfaction, high reputation
    /// raises low-level staff. Example: at reputation 1 a level-5 employee loses 3, at reputation 4
    /// a level-1 employee gains 3. Levels above 5, which LevelUp allows up to 10, and reputations
    /// outside 1 to 5 bring no change. The result is not clamped here; Update clamps it to 0..5 on
    /// the next frame.
    /// </summary>
    private void Satisfy()
    {
        for (int k = 0; k < myemp.Count; k++)
        {
            // Reputation 1: levels 3, 4 and 5 lose 1, 2 and 3; levels 1 and 2 are unchanged.
            if (CReputation.Reputation == 1)
            {
                if (myemp[k].elevel == 1)
                {

                }
                if (myemp[k].elevel == 2)
                {

                }
                if (myemp[k].elevel == 3)
                {
                    myemp[k].SatisfictionLvL -= 1;
                }
                if (myemp[k].elevel == 4)
                {
                    myemp[k].SatisfictionLvL -= 2;
                }
                if (myemp[k].elevel == 5)
                {
                    myemp[k].SatisfictionLvL -= 3;
                }
            }
            // Reputation 2: levels 4 and 5 lose 1 and 2; levels 1 to 3 are unchanged.
            if (CReputation.Reputation == 2)
            {
                if (myemp[k].elevel == 1)
                {
                }
                if (myemp[k].elevel == 2)
                {

                }
                if (myemp[k].elevel == 3)
                {

                }
                if (myemp[k].elevel == 4)
                {
                    myemp[k].SatisfictionLvL -= 1;
                }
                if (myemp[k].elevel == 5)
                {
                    myemp[k].SatisfictionLvL -= 2;
                }
            }
            // Reputation 3: levels 1 and 2 gain 1, level 5 loses 1, levels 3 and 4 are unchanged.
            if (CReputation.Reputation == 3)
            {
                if (myemp[k].elevel == 1)
                {
                    myemp[k].SatisfictionLvL += 1;
                }
                if (myemp[k].elevel == 2)
                {
                    myemp[k].SatisfictionLvL += 1;
                }
                if (myemp[k].elevel == 3)
                {

                }
                if (myemp[k].elevel == 4)
                {

                }
                if (myemp[k].elevel == 5)
                {
                    myemp[k].SatisfictionLvL -= 1;
                }
            }
            // Reputation 4: levels 1, 2 and 4 gain 3, 2 and 1; levels 3 and 5 are unchanged.
            if (CReputation.Reputation == 4)
            {
                if (myemp[k].elevel == 1)
                {
                    myemp[k].SatisfictionLvL += 3;
                }
                if (myemp[k].elevel == 2)
                {
                    myemp[k].SatisfictionLvL += 2;
                }
                if (myemp[k].elevel == 3)
                {

                }
                if (myemp[k].elevel == 4)
                {
                    myemp[k].SatisfictionLvL += 1;
                }
                if (myemp[k].elevel == 5)
                {

                }
            }
            // Reputation 5: levels 1, 2 and 3 gain 3, 2 and 1; levels 4 and 5 are unchanged.
            if (CReputation.Reputation == 5)
            {
                if (myemp[k].elevel == 1)
                {
                    myemp[k].SatisfictionLvL += 3;
                }
                if (myemp[k].elevel == 2)
                {
                    myemp[k].SatisfictionLvL += 2;
                }
                if (myemp[k].elevel == 3)
                {
                    myemp[k].SatisfictionLvL += 1;
                }
                if (myemp[k].elevel == 4)
                {

                }
                if (myemp[k].elevel == 5)
                {

                }
            }
        }
    }

    /// <summary>
    /// Adds a batch of candidates through OnCreate; each call also resets empcount and opens the
    /// detail panel on the first candidate.
    /// </summary>
    public void Empgeneration()
    {
        // Random.Range is evaluated again at each loop test and yields 2, 3 or 4, so the loop
        // always runs twice, continues at i = 2 when the draw is 3 or 4, and at i = 3 only when it
        // is 4.
        for (int i = 0; i < UnityEngine.Random.Range(2, 5); i++)
        {
            OnCreate();
        }
    }

    /// <summary>
    /// Gives each hired person whose satisfaction is below 2 a chance to quit each time Update's
    /// satisfaction timer fires. Leaving only removes them from myemp; the salary total catches up
    /// at the next SalaryCut.
    /// </summary>
    private void ToLeave()
    {
        for (int i = 0; i < myemp.Count; i++)
        {
            bool chk;
            if (myemp[i].SatisfictionLvL < 2)
            {
                // Random.value lies between 0 and 1, so this passes about 30 percent of the time.
                chk = (UnityEngine.Random.value > 0.7f);
                if (chk)
                {
                    myemp.RemoveAt(i);
                }
            }
        }
    }

    public void OnOpen()
    {
        EmpMenu.SetActive(true);
    }

    public void ONExit()
    {
        EmpMenu.SetActive(false);
    }

    /// <summary>
    /// Drops every unhired candidate; the guard only skips Clear on an empty list.
    /// </summary>
    public void clearemp()
    {
        if (genemp.Count > 0)
        {
            genemp.Clear();
        }
    }

    #region "Hire Fire Train"
    /// <summary>
    /// Confirmation panels opened by HireFireTrain for the hire, fire and train buttons; their
    /// confirm buttons hirebutn, firebutn and trainbutn are shown or hidden to allow or block the
    /// action.
    /// </summary>
    public GameObject hpanel;
    public GameObject fpanel;
    public GameObject tpanel;
    public Text firetext;
    public Text hiretext;
    public Button firebutn;
    public Button hirebutn;
    public Button trainbutn;
    /// <summary>
    /// Random per-skill gains rolled by the non-founder branch of TrainEmp.
    /// </summary>
    int one1, two1, thre, fur;
    /// <summary>
    /// Opens the confirmation panel for the clicked button, told apart by its GameObject name hire,
    /// fire or train, and decides whether its confirm button may be used. It reads signamnt,
    /// servicemonth and info as the last display call left them, so it must follow toSHowEmp or a
    /// staff view. Within each block later checks override earlier ones, so the message left on
    /// screen comes from the last rule that matched.
    /// </summary>
    public void HireFireTrain()
    {

        if (EventSystem.current.currentSelectedGameObject.transform.gameObject.name == "hire")
        {
            hpanel.SetActive(true);
            // Hire: affordability is checked first and the office cap of 20 last, so the cap wins.
            // Example: 20 staff and enough money ends with the cap message and a hidden hire
            // button.
            if (signamnt > money.Amount)
            {
                hiretext.text = "You dont have enough money to pay signing amount";
                hirebutn.transform.gameObject.SetActive(false);
            }
            if (signamnt <= money.Amount)
            {
                hiretext.text = "Are you sure you want to hire employee.";
                hirebutn.transform.gameObject.SetActive(true);
            }
            // Counts staff of the current office only, so the cap applies per office, founder
            // included.
            var q = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();
            if (q.Count < 20 && signamnt <= money.Amount)
            {
                hiretext.text = "Are you sure you want to hire employee.";
                hirebutn.transform.gameObject.SetActive(true);
            }
            if (q.Count == 20)
            {
                hiretext.text = "You can only hire 20 employees in one office.";
                hirebutn.transform.gameObject.SetActive(false);
            }
        }

        // Fire: blocked before 3 months of service, and blocked whenever only one person is left
        // in the office; the single-person check runs last, so its message wins.
        if (EventSystem.current.currentSelectedGameObject.transform.gameObject.name == "fire")
        {
            fpanel.SetActive(true);
            if (servicemonth >= 3)
            {
                firetext.text = "Are you sure you want to fire employee";
                firebutn.transform.gameObject.SetActive(true);
            }
            if (servicemonth < 3)
            {
                firetext.text = "You cant fire employee before he completes 3 months service.";
                firebutn.transform.gameObject.SetActive(false);
            }
            var p = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();
            if (p.Count == 1)
            {
                firetext.text = "Minimum one employee needed to keep working on the current project.";
                firebutn.transform.gameObject.SetActive(false);
            }
        }


        // Train: the cost follows the selected person's TrainingLvl, 1000, 5000, 20000, 50000 and
        // 100000 for levels 0 to 4, the same amounts TrainEmp charges; the button shows only if
        // money.Amount covers it. At level 5 no block matches and the button keeps its last state.
        if (EventSystem.current.currentSelectedGameObject.transform.gameObject.name == "train")
        {
            tpanel.SetActive(true);
            var q = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();

            // q[info] indexes the office list, so info must come from onclkstats, Nextemp or
            // Prevemp on the same office.
            if (q[info].TrainingLvl == 0)
            {
                if (money.Amount < 1000)
                {
                    trainbutn.transform.gameObject.SetActive(false);
                }
                else
                {
                    trainbutn.transform.gameObject.SetActive(true);
                }

            }
            if (q[info].TrainingLvl == 1)
            {
                if (money.Amount < 5000)
                {
                    trainbutn.transform.gameObject.SetActive(false);
                }
                else
                {
                    trainbutn.transform.gameObject.SetActive(true);
                }
            }
            if (q[info].TrainingLvl == 2)
            {
                if (money.Amount < 20000)
                {
                    trainbutn.transform.gameObject.SetActive(false);
                }
                else
                {
                    trainbutn.transform.gameObject.SetActive(true);
                }
            }
            if (q[info].TrainingLvl == 3)
            {
                if (money.Amount < 50000)
                {
                    trainbutn.transform.gameObject.SetActive(false);
                }
                else
                {
                    trainbutn.transform.gameObject.SetActive(true);
                }
            }
            if (q[info].TrainingLvl == 4)
            {
                if (money.Amount < 100000)
                {
                    trainbutn.transform.gameObject.SetActive(false);
                }
                else
                {
                    trainbutn.transform.gameObject.SetActive(true);
                }
            }

        }



    }
    #endregion

    /// <summary>
    /// Adds a month of service to every hired person and, each twelfth month of their own service,
    /// multiplies their salary by a factor set by the founder's leadership: below 5 gives 1.89, 5
    /// to 7 gives 1.58, 8 or 9 gives 1.25 and exactly 10 gives 1.02. The product is truncated to
    /// int. Example: a 10000 salary at tLeadership 6 becomes 15800 at month 12 and compounds again
    /// at month 24.
    /// </summary>
    public void addmonth()
    {
        for (int i = 0; i < myemp.Count; i++)
        {
            myemp[i].monthservie++;
            // monthservie % 12 is zero on months 12, 24, 36 and so on, counted per person.
            if (myemp[i].monthservie % 12 == 0)
            {
                if (tLeadership < 5)
                {
                    myemp[i].Salary = (int)(myemp[i].Salary * 1.89f);
                }
                if (tLeadership < 8 && tLeadership >= 5)
                {
                    myemp[i].Salary = (int)(myemp[i].Salary * 1.58f);
                }
                if (tLeadership < 10 && tLeadership > 7)
                {
                    myemp[i].Salary = (int)(myemp[i].Salary * 1.25f);
                }
                if (tLeadership == 10)
                {
                    myemp[i].Salary = (int)(myemp[i].Salary * 1.02f);
                }
            }
        }
    }

    /// <summary>
    /// Caches the EmployeeShow on the same GameObject; every display method writes into it, so that
    /// component must sit next to this one.
    /// </summary>
    void Start()
    {
        empshow = GetComponent<EmployeeShow>();
        _crep = GetComponent<CReputation>();
    }

    /// <summary>
    /// Recomputes the static office averages from the current office's staff using integer division
    /// throughout, so fractions are dropped at each step.
    /// </summary>
    public void FindQuality()
    {
        var q = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();
        int count = q.Count;
        if (count == 0)
        {
            count = 1;
        }
        if (q.Count > 0)
        {
            //This is the average of levels of employees.
            int sumlvl = q.Select(i => i.elevel).Sum();
            // Integer mean level; levels 3 and 4 give 7 / 2 = 3.
            Elvl = sumlvl / q.Count;

            // Average of Employee Effiecency.
            int sumintel = q.Select(i => i.eintelligence).Sum();
            int sumcreatve = q.Select(i => i.eCreativity).Sum();
            // average of both intelligene and creativity.
            int buggg = (sumintel + sumcreatve) / (count * 2);
            // Mean of all intelligence and creativity values scaled by 5/100. Example:
            // intelligence 40 and 60 with creativity 50 and 50 give 200 / (2 * 2) = 50, then 50 *
            // 5 / 100 = 2; means below 20 give 0.
            Eqty = (buggg * 5) / 100;

            //Average of experience of employees.
            int sumexp = q.Select(i => i.experiance).Sum();
            // Three percent of mean experience. Example: experience 50 and 70 give 120 * 3 / (2 *
            // 100) = 1 after truncation; results of 0 are raised to 1 below, so EmpBugs never sees
            // less than 1.
            Eexp = (sumexp * 3) / (q.Count * 100);

            if (Eexp < 1)
            {
                Eexp = 1;
            }


            //Employee Training Level
            int strainlvl = q.Select(i => i.TrainingLvl).Sum();
            // Integer mean training level.
            Etrainlvl = strainlvl / q.Count;

        }
        // With no staff in the current office the values are taken from myemp[0], the first hired
        // person anywhere, and Eqty here is that person's raw intelligence and creativity mean
        // without the 5/100 scale.
        if (q.Count < 1)
        {
            Elvl = myemp[0].elevel;
            Eqty = (myemp[0].eintelligence + myemp[0].eCreativity) / 2;
            Eexp = myemp[0].experiance;
            Etrainlvl = myemp[0].TrainingLvl;
        }
    }

    /// <summary>
    /// Runs each frame only while oscar.ptym is false; it handles founder retirement, level-ups,
    /// satisfaction bounds and the salary and satisfaction timers.
    /// </summary>
    void Update()
    {
        if (!oscar.ptym)
        {
            // The counter is reset before the panel opens, so the panel is opened once per
            // crossing rather than on every frame.
            if (founderage > 60)
            {
                founderage = 0;
                mikepanel.SetActive(true);
            }
            // LevelUp is called every frame, so a promotion shows up at most a frame after
            // experience passes 100.
            if (myemp.Count > 0)
            {
                LevelUp();
            }
            // Clamps satisfaction to 0..5 every frame, which also bounds any overshoot Satisfy
            // left on the previous timer tick.
            for (int i = 0; i < myemp.Count; i++)
            {
                if (myemp[i].SatisfictionLvL > 5)
                {
                    myemp[i].SatisfictionLvL = 5;
                }
                if (myemp[i].SatisfictionLvL < 0)
                {
                    myemp[i].SatisfictionLvL = 0;
                }
            }

            // imo counts real seconds; past 10 the salary total is resubmitted and the timer
            // restarts at 0, dropping the fraction over 10.
            imo += Time.deltaTime;
            if (imo > 10)
            {
                SalaryCut();
                imo = 0;
            }
            iso += Time.deltaTime * 10;
            if (iso > 50)
            {
                // Satisfy runs before ToLeave so departures are judged on the updated
                // satisfaction.
                Satisfy();
                ToLeave();
                iso = 0;
            }
        }
    }

    /// <summary>
    /// Promotes anyone whose experience has passed 100, resetting experience to 0 and capping the
    /// level at 10; one level per person per call.
    /// </summary>
    private void LevelUp()
    {
        for (int i = 0; i < myemp.Count; i++)
        {
            if (myemp[i].experiance > 100)
            {
                myemp[i].elevel += 1;
                myemp[i].experiance = 0;
                if (myemp[i].elevel > 10)
                {
                    myemp[i].elevel = 10;
                }
            }
        }
    }

    /// <summary>
    /// Creates the player's founder from the setup screen: names from the two input fields with
    /// defaults, skills from the trait values chk stored, then OnHire adds the record to myemp and
    /// charges signamount. Example: with tTechnicalSkill 7, graphics, sound and design are each 14
    /// or 21, since Random.Range(2, 4) yields 2 or 3.
    /// </summary>
    public void AddFounder()
    {
        Game.UserName = Cname.text;
        if (string.IsNullOrEmpty(Cname.text))
        {
            Game.UserName = "PlayerCompany";
        }
        myename = Pname.text;
        if (string.IsNullOrEmpty(Pname.text))
        {
            myename = "Player";
        }
        myegfx = UnityEngine.Random.Range(2, 4) * tTechnicalSkill;
        myesound = UnityEngine.Random.Range(2, 4) * tTechnicalSkill;
        myedesign = UnityEngine.Random.Range(2, 4) * tTechnicalSkill;
        // Intelligence and creativity scale with tCreative the same way; a trait of 0 gives 0.
        myeintelligence = UnityEngine.Random.Range(2, 4) * tCreative;
        myelevel = 1;
        myeCreativity = UnityEngine.Random.Range(2, 4) * tCreative;
        myexperiance = 0;
        // The founder's role is drawn from 1 to 4, so Musician is possible here, unlike OnCreate
        // candidates.
        myemptyp = UnityEngine.Random.Range(1, 5);
        // The founder starts with no salary, so SalaryCut adds nothing for them until training
        // raises it.
        empsalary = 0;
        myresearch = UnityEngine.Random.Range(10, 20);
        mysatisfylvl = 5;
        Founder = true;
        // Fixed founder id; OnCreate keeps counting from it, so later candidates get 1000000 and
        // up.
        id = 999999;
        // Stores the name of the sprite picked by founderface, so founderfacez must hold a sprite
        // by now.
        MyEmpFace = founderfacez.sprite.name;

        // The founder is recorded as male, so display code looks the face up in MaleEmployeeFace,
        // and the chosen sprite's name must exist there.
        myempgender = "Male";

        // OnHire reads all the scratch fields set above, so they must be assigned before this
        // call.
        OnHire();
        startpanel.SetActive(false);
    }

    public Image founderfacez;
    /// <summary>
    /// Copies the clicked button's sprite into the founder preview; AddFounder later stores its
    /// name.
    /// </summary>
    public void founderface()
    {
        founderfacez.sprite = EventSystem.current.currentSelectedGameObject.GetComponent<Image>().sprite;
    }



    /// <summary>
    /// Shows the founder in the first staff row, switches on founder mode for onclkstats and
    /// TrainEmp, and hides the other rows. The salary is shortened to one decimal with a suffix:
    /// 999 shows as 999.0, 15800 as 15.8K and 2500000 as 2.5M.
    /// </summary>
    public void FounderInfo()
    {
        tofounder = true;
        iffounder = true;
        // Founders of every office are collected, not only the current one, and only the first is
        // shown.
        var newlist = myemp.Where(x => {
            bool trues = true;
            return x.Founder == trues;
        }).ToList();
        if (newlist.Count > 0)
        {
            if (newlist[0].Salary < 1000 && newlist[0].Salary >= 0)
            {
                this.numStr = (double)newlist[0].Salary;
                this.suffix = string.Empty;
            }
            else if (newlist[0].Salary < 1000000)
            {
                this.numStr = (double)newlist[0].Salary / 1000;
                this.suffix = "K";
            }
            else if (newlist[0].Salary < 1000000000)
            {
                this.numStr = (double)newlist[0].Salary / 1000000;
                this.suffix = "M";
            }
            else
            {
                this.numStr = (double)newlist[0].Salary / 1000000000;
                this.suffix = "B";
            }

            // Only row 0 is written, whatever the number of founders.
            EData[0].gameObject.transform.FindChild("salary").GetComponent<Text>().text = this.numStr.ToString("n1") + this.suffix;
            EData[0].gameObject.transform.FindChild("name").GetComponent<Text>().text = newlist[0].ename;
            if (newlist[0].EmployeeType == 1)
            {
                EData[0].gameObject.transform.FindChild("Ouucpation").GetComponent<Text>().text = "Programmer";
            }
            if (newlist[0].EmployeeType == 2)
            {
                EData[0].gameObject.transform.FindChild("Ouucpation").GetComponent<Text>().text = "Designer";
            }
            if (newlist[0].EmployeeType == 3)
            {
                EData[0].gameObject.transform.FindChild("Ouucpation").GetComponent<Text>().text = "Artist";
            }
            if (newlist[0].EmployeeType == 4)
            {
                EData[0].gameObject.transform.FindChild("Ouucpation").GetComponent<Text>().text = "Musician";
            }
            EData[0].gameObject.transform.FindChild("Level").GetComponent<Text>().text = newlist[0].elevel.ToString();

            if (newlist[0].Gender == "Male")
            {
                // The face is found again by its stored name, which must be present in the list
                // for the index to be valid.
                var neee = MaleEmployeeFace.FindIndex(x => x.name == newlist[0].EmpFace);
                EData[0].gameObject.transform.FindChild("Image").GetComponent<Image>().sprite = MaleEmployeeFace[neee];
            }
            else
            {
                var mee = FeMaleEmployeeFace.FindIndex(x => x.name == newlist[0].EmpFace);
                EData[0].gameObject.transform.FindChild("Image").GetComponent<Image>().sprite = FeMaleEmployeeFace[mee];

            }
            // Rows from the founder count onward are hidden, so with one founder only row 0 stays
            // visible.
            for (int j = newlist.Count; j < EData.Count; j++)
            {
                EData[j].gameObject.SetActive(false);
            }

            EmpShowingP.SetActive(true);
        }
    }


    //founder manager show ends.

    /// <summary>
    /// Employee quality methods below
    /// </summary>
    public void ChkScale()
    {
        // Copies the current office's scale into the static Game.gscale, which Experiance reads,
        // then sets EChkScale by comparing the number of hired people across all offices with
        // thresholds for that scale.
        officezno = Gamemanager.GetComponent<Game>().officeno;
        Game.gscale = Gamemanager.GetComponent<Game>().Officez[officezno].oscale;
        if (Game.gscale == "Small")
        {
            if (((myemp.Count + 1) >= 1))
            {
                EChkScale = 5;
            }
            else
            {
                EChkScale = UnityEngine.Random.Range(1, 5);
            }
        }
        if (Game.gscale == "Medium")
        {
            // Medium: more than 6 people gives 5, 4 or 5 people a draw of 1 to 3, anything else
            // the negative range.
            if (myemp.Count > 6)
            {
                EChkScale = 5;
            }
            else if (myemp.Count >= 4 && myemp.Count < 6)
            {
                EChkScale = UnityEngine.Random.Range(1, 4);
            }
            else
            {

                EChkScale = UnityEngine.Random.Range(-3, -6);
            }
        }
        if (Game.gscale == "Large")
        {
            // Large: more than 15 people gives 5, 10 to 14 a draw of 1 to 3, anything else the
            // negative range.
            if (myemp.Count > 15)
            {
                EChkScale = 5;
            }
            else if (myemp.Count >= 10 && myemp.Count < 15)
            {
                EChkScale = UnityEngine.Random.Range(1, 4);
            }
            else
            {

                EChkScale = UnityEngine.Random.Range(-5, -10);
            }
        }
        if (Game.gscale == "AAA")
        {
            // AAA: more than 18 people gives 5, 14 to 17 a draw of 1 to 3, anything else the
            // negative range.
            if (myemp.Count > 18)
            {
                EChkScale = 5;
            }
            else if (myemp.Count >= 14 && myemp.Count < 18)
            {
                EChkScale = UnityEngine.Random.Range(1, 4);
            }
            else
            {

                EChkScale = UnityEngine.Random.Range(-6, -11);
            }
        }
    }
    /// <summary>
    /// This simplified the experience addition task. 
    /// </summary>
    public void Experiance()
    {

        // Adds skill and experience to every staff member of the current office, with bigger gains
        // at bigger scales. It reads the static Game.gscale, so ChkScale should have run for the
        // same office first; another scale string adds nothing. Fields are changed through list
        // indexers, which only compiles for a class, so GenEmp is a class and edits made through q
        // reach the same objects held in myemp.
        var q = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();
        for (int i = 0; i < q.Count; i++)
        {
            // Small: each skill gains 1 or 2 and experience 5 to 7, since Random.Range's int upper
            // bound is exclusive.
            if (Game.gscale == "Small")
            {
                q[i].egfx += UnityEngine.Random.Range(1, 3);
                q[i].edesign += UnityEngine.Random.Range(1, 3);
                q[i].esound += UnityEngine.Random.Range(1, 3);
                q[i].experiance += UnityEngine.Random.Range(5, 8);
            }
            // Medium: each skill gains 3 to 5 and experience 9 to 11.
            if (Game.gscale == "Medium")
            {
                q[i].egfx += UnityEngine.Random.Range(3, 6);
                q[i].edesign += UnityEngine.Random.Range(3, 6);
                q[i].esound += UnityEngine.Random.Range(3, 6);
                q[i].experiance += UnityEngine.Random.Range(9, 12);
            }
            // Large: each skill gains 5 to 7 and experience 14 or 15.
            if (Game.gscale == "Large")
            {
                q[i].egfx += UnityEngine.Random.Range(5, 8);
                q[i].edesign += UnityEngine.Random.Range(5, 8);
                q[i].esound += UnityEngine.Random.Range(5, 8);
                q[i].experiance += UnityEngine.Random.Range(14, 16);
            }
            // AAA: each skill gains 8 or 9 and experience 15 to 19; an employee at 90 experience
            // passes 100 after one call.
            if (Game.gscale == "AAA")
            {
                q[i].egfx += UnityEngine.Random.Range(8, 10);
                q[i].edesign += UnityEngine.Random.Range(8, 10);
                q[i].esound += UnityEngine.Random.Range(8, 10);
                q[i].experiance += UnityEngine.Random.Range(15, 20);
            }
            // Promotion here resets experience to 0 and caps the level at 5, while LevelUp applies
            // the same threshold with a cap of 10.
            if (q[i].experiance > 100)
            {
                q[i].elevel += 1;
                q[i].experiance = 0;
                if (q[i].elevel > 5)
                {
                    q[i].elevel = 5;
                }
            }
        }
        // Clears only the filtered copy; the people stay in myemp.
        q.Clear();
    }

    //employee points genarator.
    public void EmpPoints()
    {

        // Turns the summed graphics, sound and design skills of the current office's staff into
        // scores from 2 to 20 on that office's Game.Officez entry, with the same bands for each.
        // Example: graphics totalling 850 falls in the 700 to 1000 band and sets totalgfx to 7, 8
        // or 9; more than 2000 gives exactly 20 and less than 50 exactly 2.
        officezno = Gamemanager.GetComponent<Game>().officeno;
        var q = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();
        long satlvl = q.Select(i => i.SatisfictionLvL).Sum();
        int TotalGfxQuality = q.Select(i => i.egfx).Sum();
        if (TotalGfxQuality > 2000)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalgfx = 20;
        }
        if (TotalGfxQuality > 1300 && TotalGfxQuality < 1800)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalgfx = UnityEngine.Random.Range(14, 18);
        }
        if (TotalGfxQuality > 1000 && TotalGfxQuality < 1300)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalgfx = UnityEngine.Random.Range(10, 12);
        }
        if (TotalGfxQuality > 700 && TotalGfxQuality < 1000)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalgfx = UnityEngine.Random.Range(7, 10);
        }
        if (TotalGfxQuality > 500 && TotalGfxQuality < 700)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalgfx = UnityEngine.Random.Range(6, 8);
        }
        if (TotalGfxQuality > 200 && TotalGfxQuality < 500)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalgfx = UnityEngine.Random.Range(4, 6);
        }
        if (TotalGfxQuality > 50 && TotalGfxQuality < 200)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalgfx = UnityEngine.Random.Range(2, 4);
        }
        if (TotalGfxQuality < 50)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalgfx = 2;
        }
        // Sound uses the same bands as graphics.
        int TotalSoundQuality = q.Select(i => i.esound).Sum();
        if (TotalSoundQuality > 2000)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalsound = 20;
        }
        if (TotalSoundQuality > 1300 && TotalSoundQuality < 1800)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalsound = UnityEngine.Random.Range(14, 18);
        }
        if (TotalSoundQuality > 1000 && TotalSoundQuality < 1300)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalsound = UnityEngine.Random.Range(10, 12);
        }
        if (TotalSoundQuality > 700 && TotalSoundQuality < 1000)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalsound = UnityEngine.Random.Range(7, 10);
        }
        if (TotalSoundQuality > 500 && TotalSoundQuality < 700)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalsound = UnityEngine.Random.Range(6, 8);
        }
        if (TotalSoundQuality > 200 && TotalSoundQuality < 500)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalsound = UnityEngine.Random.Range(4, 6);
        }
        if (TotalSoundQuality > 50 && TotalSoundQuality < 200)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalsound = UnityEngine.Random.Range(2, 4);
        }
        if (TotalSoundQuality < 50)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totalsound = 2;
        }

        // Design uses the same bands again.
        int TotalDesignQuality = q.Select(i => i.edesign).Sum();
        if (TotalDesignQuality > 2000)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totaldesign = 20;
        }
        if (TotalDesignQuality > 1300 && TotalDesignQuality < 1800)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totaldesign = UnityEngine.Random.Range(14, 18);
        }
        if (TotalDesignQuality > 1000 && TotalDesignQuality < 1300)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totaldesign = UnityEngine.Random.Range(10, 12);
        }
        if (TotalDesignQuality > 700 && TotalDesignQuality < 1000)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totaldesign = UnityEngine.Random.Range(7, 10);
        }
        if (TotalDesignQuality > 500 && TotalDesignQuality < 700)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totaldesign = UnityEngine.Random.Range(6, 8);
        }
        if (TotalDesignQuality > 200 && TotalDesignQuality < 500)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totaldesign = UnityEngine.Random.Range(4, 6);
        }
        if (TotalDesignQuality > 50 && TotalDesignQuality < 200)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totaldesign = UnityEngine.Random.Range(2, 4);
        }
        if (TotalDesignQuality < 50)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].totaldesign = 2;
        }
    }
    /// <summary>
    /// Sets totalbugs for the current office from its scale, its staff count and Eexp, the
    /// experience score FindQuality last computed; larger scales start with more bugs, and more
    /// staff or higher Eexp lower the range. Only Eexp values 1 to 5 have entries, and Small
    /// offices ignore staff count. Example: a Large office with 9 staff and Eexp 2 draws 34 to 58.
    /// </summary>
    public void EmpBugs()
    {
        officezno = Gamemanager.GetComponent<Game>().officeno;
        // Small: Eexp 1 draws 3 to 6 and Eexp 5 draws 1 or 2.
        if (Gamemanager.GetComponent<Game>().Officez[officezno].oscale == "Small")
        {
            if (Eexp == 1)
            {
                Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(3, 7);
            }
            if (Eexp == 2)
            {
                Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(4, 7);
            }
            if (Eexp == 3)
            {
                Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(3, 6);
            }
            if (Eexp == 4)
            {
                Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(2, 5);
            }
            if (Eexp == 5)
            {
                Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(1, 3);
            }
        }
        if (Gamemanager.GetComponent<Game>().Officez[officezno].oscale == "Medium")
        {
            // Staff count covers the current office only, founder included.
            var q = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();
            // Medium bands: fewer than 3, 4 to 5, 6 to 7 and 8 to 10 staff, each with five Eexp
            // ranges.
            if (q.Count < 3)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(10, 50);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(9, 45);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(8, 40);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(8, 35);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(7, 30);
                }
            }
            if (q.Count <= 5 && q.Count > 3)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(7, 30);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(7, 25);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(7, 23);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(6, 22);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(6, 20);
                }
            }
            if (q.Count <= 7 && q.Count > 5)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(6, 25);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(6, 23);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(6, 21);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(5, 19);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(5, 18);
                }
            }
            if (q.Count <= 10 && q.Count > 7)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(6, 26);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(5, 15);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(5, 11);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(5, 12);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(5, 10);
                }
            }
        }
        if (Gamemanager.GetComponent<Game>().Officez[officezno].oscale == "Large")
        {
            // Large bands: fewer than 4, 5 to 7, 8 to 10 and 11 to 13 staff.
            var q = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();
            if (q.Count < 4)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(50, 100);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(50, 95);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(50, 90);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(49, 85);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(48, 80);
                }
            }
            if (q.Count <= 7 && q.Count > 4)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(45, 85);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(45, 80);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(43, 77);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(42, 75);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(41, 70);
                }
            }
            if (q.Count <= 10 && q.Count > 7)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(40, 65);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(34, 59);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(30, 57);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(25, 45);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(21, 43);
                }
            }
            if (q.Count <= 13 && q.Count > 10)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(25, 40);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(20, 35);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(18, 30);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(15, 25);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(10, 23);
                }
            }
        }
        if (Gamemanager.GetComponent<Game>().Officez[officezno].oscale == "AAA")
        {
            // AAA bands: fewer than 6, 7 to 10, 11 to 15 and 16 to 20 staff; with 16 to 20 staff
            // and Eexp 5 the draw is 10 to 24.
            var q = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();
            if (q.Count < 6)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(100, 200);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(94, 190);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(93, 187);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(92, 185);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(91, 183);
                }
            }
            if (q.Count <= 10 && q.Count > 6)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(85, 175);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(80, 169);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(77, 165);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(75, 163);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(72, 160);
                }
            }
            if (q.Count <= 15 && q.Count > 10)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(65, 160);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(60, 140);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(55, 130);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(50, 120);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(45, 100);
                }
            }
            if (q.Count <= 20 && q.Count > 15)
            {
                if (Eexp == 1)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(45, 100);
                }
                if (Eexp == 2)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(40, 80);
                }
                if (Eexp == 3)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(23, 60);
                }
                if (Eexp == 4)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(15, 45);
                }
                if (Eexp == 5)
                {
                    Gamemanager.GetComponent<Game>().Officez[officezno].totalbugs = UnityEngine.Random.Range(10, 25);
                }
            }
        }
    }
    /// <summary>
    /// Rolls one candidate into genemp and shows it. The tier in emptry and the current office's
    /// region select a block that fills the scratch fields: skills, level, starting experience,
    /// role, salary, research, age, signing amount and a gender-matched name from that region's
    /// pools. Higher tiers give higher skills, a level equal to the tier and larger salaries and
    /// signing amounts. The values are then passed to a new GenEmp tagged with the office number,
    /// and the detail panel switches to hiring mode on the first candidate. A tier or region
    /// without a block leaves the scratch fields as the last person left them.
    /// </summary>
    public void OnCreate()
    {//first check emp type from region
        //INDIA STARTS

        officezno = Gamemanager.GetComponent<Game>().officeno;
        // Gender is drawn first because every region block picks its name pool and the face list
        // from it.
        myempgender = EmpGender[UnityEngine.Random.Range(0, EmpGender.Length)];
        // Tier 1, level 1, no experience. Example: India gives each skill 1 to 6, salary 1000 to
        // 1999 and a signing amount of 3000 to 3999.
        if (emptry == 1)
        {
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "India")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(1, 7);
                myesound = UnityEngine.Random.Range(1, 7);
                myedesign = UnityEngine.Random.Range(1, 7);
                myeintelligence = UnityEngine.Random.Range(1, 7);
                myelevel = 1;
                myeCreativity = UnityEngine.Random.Range(1, 7);
                myexperiance = 0;
                // Random.Range(1, 4) yields role 1, 2 or 3.
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(1000, 2000);
                myresearch = UnityEngine.Random.Range(1, 10);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 20);
                signamount = UnityEngine.Random.Range(3000, 4000);

                if (myempgender == "Male")
                {
                    Efname = IndiaMFirstName[UnityEngine.Random.Range(0, IndiaMFirstName.Length)];
                }
                else
                {
                    Efname = IndiaFFirstName[UnityEngine.Random.Range(0, IndiaFFirstName.Length)];
                }
                Esname = IndiaSurName[UnityEngine.Random.Range(0, IndiaSurName.Length)];
                // First name and surname joined by a single space.
                myename = Efname + " " + Esname;
            }
            //REGION CHECK ENDS.
            //CHINA QUALITY STARTS.
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "China")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(1, 7);
                // China tier 1 matches India's skills and signing amount but draws salary from 500
                // to 2999.
                myesound = UnityEngine.Random.Range(1, 7);
                myedesign = UnityEngine.Random.Range(1, 7);
                myeintelligence = UnityEngine.Random.Range(1, 7);
                myelevel = 1;
                myeCreativity = UnityEngine.Random.Range(1, 7);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(500, 3000);
                myresearch = UnityEngine.Random.Range(1, 10);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 20);
                signamount = UnityEngine.Random.Range(3000, 4000);


                if (myempgender == "Male")
                {
                    Efname = ChinaMFirstName[UnityEngine.Random.Range(0, ChinaMFirstName.Length)];
                }
                else
                {
                    Efname = ChinaFFirstName[UnityEngine.Random.Range(0, ChinaFFirstName.Length)];
                }
                Esname = ChinaSurName[UnityEngine.Random.Range(0, ChinaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //CHINA END.
            //JAPAN charcter Generation
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Japan")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(1, 14);
                // Japan tier 1: skills 1 to 13, salary 5000 to 9999, research 7 to 19 and signing
                // 7000 to 13999.
                myesound = UnityEngine.Random.Range(1, 14);
                myedesign = UnityEngine.Random.Range(1, 14);
                myeintelligence = UnityEngine.Random.Range(1, 14);
                myelevel = 1;
                myeCreativity = UnityEngine.Random.Range(1, 14);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(5000, 10000);
                myresearch = UnityEngine.Random.Range(7, 20);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 20);
                signamount = UnityEngine.Random.Range(7000, 14000);
                if (myempgender == "Male")
                {
                    Efname = JapanMFirstName[UnityEngine.Random.Range(0, JapanMFirstName.Length)];
                }
                else
                {
                    Efname = JapanFFirstName[UnityEngine.Random.Range(0, JapanFFirstName.Length)];
                }
                Esname = JapanSurName[UnityEngine.Random.Range(0, JapanSurName.Length)];
                myename = Efname + " " + Esname;
            }

            //JAPAN END.

            // germany quality genarator code start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Germany")
            {
                // Germany tier 1 leans to graphics (10 to 19) and creativity (5 to 19), with
                // salary 9000 to 9999 and signing 30000 to 39999.
                myegfx = UnityEngine.Random.Range(10, 20);
                myesound = UnityEngine.Random.Range(4, 12);
                myedesign = UnityEngine.Random.Range(4, 12);
                myeintelligence = UnityEngine.Random.Range(4, 12);
                myelevel = 1;
                myeCreativity = UnityEngine.Random.Range(5, 20);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(9000, 10000);
                myresearch = UnityEngine.Random.Range(1, 10);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 20);
                signamount = UnityEngine.Random.Range(30000, 40000);
                if (myempgender == "Male")
                {
                    Efname = GermanMFirstName[UnityEngine.Random.Range(0, GermanMFirstName.Length)];
                }
                else
                {
                    Efname = GermanFFirstName[UnityEngine.Random.Range(0, GermanFFirstName.Length)];
                }
                Esname = GermanSurName[UnityEngine.Random.Range(0, GermanSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //germany quality generation code end

            //france quality generation code start

            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "France")
            {
                // France tier 1 leans to sound (10 to 19), with salary 10000 to 19999 and signing
                // 30000 to 39999.
                myegfx = UnityEngine.Random.Range(4, 13);
                myesound = UnityEngine.Random.Range(10, 20);
                myedesign = UnityEngine.Random.Range(4, 13);
                myeintelligence = UnityEngine.Random.Range(1, 13);
                myelevel = 1;
                myeCreativity = UnityEngine.Random.Range(1, 20);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(10000, 20000);
                myresearch = UnityEngine.Random.Range(1, 20);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 20);
                signamount = UnityEngine.Random.Range(30000, 40000);
                if (myempgender == "Male")
                {
                    Efname = FranceMFirstName[UnityEngine.Random.Range(0, FranceMFirstName.Length)];
                }
                else
                {
                    Efname = FranceFFirstName[UnityEngine.Random.Range(0, FranceFFirstName.Length)];
                }
                Esname = FranceSurName[UnityEngine.Random.Range(0, FranceSurName.Length)];
                myename = Efname + " " + Esname;
            }

            //france quality generation code end


            //england quality genarator start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "England")
            {
                // England tier 1 leans to design (10 to 19), with the same salary and signing
                // ranges as France.
                myegfx = UnityEngine.Random.Range(4, 20);
                myesound = UnityEngine.Random.Range(4, 20);
                myedesign = UnityEngine.Random.Range(10, 20);
                myeintelligence = UnityEngine.Random.Range(1, 20);
                myelevel = 1;
                myeCreativity = UnityEngine.Random.Range(1, 20);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(10000, 20000);
                myresearch = UnityEngine.Random.Range(1, 20);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 20);
                signamount = UnityEngine.Random.Range(30000, 40000);
                if (myempgender == "Male")
                {
                    Efname = EnglandMFirstName[UnityEngine.Random.Range(0, EnglandMFirstName.Length)];
                }
                else
                {
                    Efname = EnglandFFirstName[UnityEngine.Random.Range(0, EnglandFFirstName.Length)];
                }
                Esname = EnglandSurName[UnityEngine.Random.Range(0, EnglandSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //england quality genaration code end

            // america quality genarator start.
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "America")
            {
                // America tier 1 gives every skill 5 to 19, the highest tier-1 salary (12000 to
                // 23999) and signing 40000 to 59999.
                myegfx = UnityEngine.Random.Range(5, 20);
                myesound = UnityEngine.Random.Range(5, 20);
                myedesign = UnityEngine.Random.Range(5, 20);
                myeintelligence = UnityEngine.Random.Range(5, 20);
                myelevel = 1;
                myeCreativity = UnityEngine.Random.Range(5, 20);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(12000, 24000);
                myresearch = UnityEngine.Random.Range(5, 20);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 20);
                signamount = UnityEngine.Random.Range(40000, 60000);
                if (myempgender == "Male")
                {
                    Efname = AmericaMFirstName[UnityEngine.Random.Range(0, AmericaMFirstName.Length)];
                }
                else
                {
                    Efname = AmericaFFirstName[UnityEngine.Random.Range(0, AmericaFFirstName.Length)];
                }
                Esname = AmericaSurName[UnityEngine.Random.Range(0, AmericaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //america quality genaration end

            //canada points genaration start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Canada")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(3, 20);
                // Canada tier 1 gives every skill 3 to 19, salary 10000 to 19999 and signing 30000
                // to 39999.
                myesound = UnityEngine.Random.Range(3, 20);
                myedesign = UnityEngine.Random.Range(3, 20);
                myeintelligence = UnityEngine.Random.Range(3, 20);
                myelevel = 1;
                myeCreativity = UnityEngine.Random.Range(3, 20);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(10000, 20000);
                myresearch = UnityEngine.Random.Range(3, 20);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 20);
                signamount = UnityEngine.Random.Range(30000, 40000);
                if (myempgender == "Male")
                {
                    Efname = canadaMFirstName[UnityEngine.Random.Range(0, canadaMFirstName.Length)];
                }
                else
                {
                    Efname = canadaFFirstName[UnityEngine.Random.Range(0, canadaFFirstName.Length)];
                }
                Esname = canadaSurName[UnityEngine.Random.Range(0, canadaSurName.Length)];
                myename = Efname + " " + Esname;
            }
        }
        //canada points genaration end 
        if (emptry == 2)
        {
            // Tier 2, level 2. India: graphics 10 to 34, intelligence 20 to 39, other skills 10 to
            // 24, salary 2500 to 3999, age 25 to 29 and signing 4200 to 5999.
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "India")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(10, 35);
                myesound = UnityEngine.Random.Range(10, 25);
                myedesign = UnityEngine.Random.Range(10, 25);
                myeintelligence = UnityEngine.Random.Range(20, 40);
                myelevel = 2;
                myeCreativity = UnityEngine.Random.Range(10, 25);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(2500, 4000);
                myresearch = UnityEngine.Random.Range(10, 20);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 30);
                signamount = UnityEngine.Random.Range(4200, 6000);
                if (myempgender == "Male")
                {
                    Efname = IndiaMFirstName[UnityEngine.Random.Range(0, IndiaMFirstName.Length)];
                }
                else
                {
                    Efname = IndiaFFirstName[UnityEngine.Random.Range(0, IndiaFFirstName.Length)];
                }
                Esname = IndiaSurName[UnityEngine.Random.Range(0, IndiaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //REGION CHECK ENDS.
            //CHINA QUALITY STARTS.
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "China")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(20, 25);
                // China tier 2 gives every skill 20 to 24 and research 20 to 29 at India's salary
                // and signing ranges.
                myesound = UnityEngine.Random.Range(20, 25);
                myedesign = UnityEngine.Random.Range(20, 25);
                myeintelligence = UnityEngine.Random.Range(20, 25);
                myelevel = 2;
                myeCreativity = UnityEngine.Random.Range(20, 25);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(2500, 4000);
                myresearch = UnityEngine.Random.Range(20, 30);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 30);
                signamount = UnityEngine.Random.Range(4200, 6000);
                if (myempgender == "Male")
                {
                    Efname = ChinaMFirstName[UnityEngine.Random.Range(0, ChinaMFirstName.Length)];
                }
                else
                {
                    Efname = ChinaFFirstName[UnityEngine.Random.Range(0, ChinaFFirstName.Length)];
                }
                Esname = ChinaSurName[UnityEngine.Random.Range(0, ChinaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //CHINA END.


            //JAPAN charcter Generation
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Japan")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(20, 30);
                // Japan tier 2: skills 20 to 29, salary 25000 to 39999, research 20 to 44 and
                // signing 42000 to 59999.
                myesound = UnityEngine.Random.Range(20, 30);
                myedesign = UnityEngine.Random.Range(20, 30);
                myeintelligence = UnityEngine.Random.Range(20, 30);
                myelevel = 2;
                myeCreativity = UnityEngine.Random.Range(20, 30);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(25000, 40000);
                myresearch = UnityEngine.Random.Range(20, 45);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 30);
                signamount = UnityEngine.Random.Range(42000, 60000);
                if (myempgender == "Male")
                {
                    Efname = JapanMFirstName[UnityEngine.Random.Range(0, JapanMFirstName.Length)];
                }
                else
                {
                    Efname = JapanFFirstName[UnityEngine.Random.Range(0, JapanFFirstName.Length)];
                }
                Esname = JapanSurName[UnityEngine.Random.Range(0, JapanSurName.Length)];
                myename = Efname + " " + Esname;
            }

            //JAPAN END.

            // germany quality genarator code start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Germany")
            {
                // Germany tier 2 leans to graphics (30 to 39), with salary 29000 to 48999 and
                // signing 52000 to 69999.
                myegfx = UnityEngine.Random.Range(30, 40);
                myesound = UnityEngine.Random.Range(20, 35);
                myedesign = UnityEngine.Random.Range(20, 35);
                myeintelligence = UnityEngine.Random.Range(20, 30);
                myelevel = 2;
                myeCreativity = UnityEngine.Random.Range(20, 30);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(29000, 49000);
                myresearch = UnityEngine.Random.Range(20, 40);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 30);
                signamount = UnityEngine.Random.Range(52000, 70000);
                if (myempgender == "Male")
                {
                    Efname = GermanMFirstName[UnityEngine.Random.Range(0, GermanMFirstName.Length)];
                }
                else
                {
                    Efname = GermanFFirstName[UnityEngine.Random.Range(0, GermanFFirstName.Length)];
                }
                Esname = GermanSurName[UnityEngine.Random.Range(0, GermanSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //germany quality generation code end
            //france quality generation code start

            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "France")
            {
                myegfx = UnityEngine.Random.Range(20, 30);
                // France tier 2 leans to sound (30 to 39), with salary 35000 to 39999 and signing
                // 42000 to 59999.
                myesound = UnityEngine.Random.Range(30, 40);
                myedesign = UnityEngine.Random.Range(20, 30);
                myeintelligence = UnityEngine.Random.Range(20, 30);
                myelevel = 2;
                myeCreativity = UnityEngine.Random.Range(20, 30);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(35000, 40000);
                myresearch = UnityEngine.Random.Range(20, 40);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 30);
                signamount = UnityEngine.Random.Range(42000, 60000);
                if (myempgender == "Male")
                {
                    Efname = FranceMFirstName[UnityEngine.Random.Range(0, FranceMFirstName.Length)];
                }
                else
                {
                    Efname = FranceFFirstName[UnityEngine.Random.Range(0, FranceFFirstName.Length)];
                }
                Esname = FranceSurName[UnityEngine.Random.Range(0, FranceSurName.Length)];
                myename = Efname + " " + Esname;
            }

            //france quality generation code end


            //england quality genarator start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "England")
            {
                myegfx = UnityEngine.Random.Range(20, 30);
                myesound = UnityEngine.Random.Range(20, 30);
                // England tier 2 leans to design (30 to 39), with salary 25000 to 39999.
                myedesign = UnityEngine.Random.Range(30, 40);
                myeintelligence = UnityEngine.Random.Range(20, 30);
                myelevel = 2;
                myeCreativity = UnityEngine.Random.Range(20, 30);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(25000, 40000);
                myresearch = UnityEngine.Random.Range(20, 30);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 30);
                signamount = UnityEngine.Random.Range(42000, 60000);
                if (myempgender == "Male")
                {
                    Efname = EnglandMFirstName[UnityEngine.Random.Range(0, EnglandMFirstName.Length)];
                }
                else
                {
                    Efname = EnglandFFirstName[UnityEngine.Random.Range(0, EnglandFFirstName.Length)];
                }
                Esname = EnglandSurName[UnityEngine.Random.Range(0, EnglandSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //england quality genaration code end

            // america quality genarator start.
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "America")
            {
                // America tier 2: skills 25 to 39, salary 45000 to 59999 and signing 62000 to
                // 79999.
                myegfx = UnityEngine.Random.Range(25, 40);
                myesound = UnityEngine.Random.Range(25, 40);
                myedesign = UnityEngine.Random.Range(25, 40);
                myeintelligence = UnityEngine.Random.Range(25, 40);
                myelevel = 2;
                myeCreativity = UnityEngine.Random.Range(25, 40);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(45000, 60000);
                myresearch = UnityEngine.Random.Range(25, 40);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 30);
                signamount = UnityEngine.Random.Range(62000, 80000);
                if (myempgender == "Male")
                {
                    Efname = AmericaMFirstName[UnityEngine.Random.Range(0, AmericaMFirstName.Length)];
                }
                else
                {
                    Efname = AmericaFFirstName[UnityEngine.Random.Range(0, AmericaFFirstName.Length)];
                }
                Esname = AmericaSurName[UnityEngine.Random.Range(0, AmericaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //america quality genaration end

            //canada points genaration start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Canada")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(20, 40);
                // Canada tier 2: skills 20 to 39, salary 25000 to 39999 and signing 42000 to
                // 59999.
                myesound = UnityEngine.Random.Range(20, 40);
                myedesign = UnityEngine.Random.Range(20, 40);
                myeintelligence = UnityEngine.Random.Range(20, 40);
                myelevel = 2;
                myeCreativity = UnityEngine.Random.Range(20, 40);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(25000, 40000);
                myresearch = UnityEngine.Random.Range(20, 40);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(25, 30);
                signamount = UnityEngine.Random.Range(42000, 60000);
                if (myempgender == "Male")
                {
                    Efname = canadaMFirstName[UnityEngine.Random.Range(0, canadaMFirstName.Length)];
                }
                else
                {
                    Efname = canadaFFirstName[UnityEngine.Random.Range(0, canadaFFirstName.Length)];
                }
                Esname = canadaSurName[UnityEngine.Random.Range(0, canadaSurName.Length)];
                myename = Efname + " " + Esname;
            }
        }
        // Tier 3, level 3. India: skills 40 to 49, salary 25000 to 44999, research 40 to 59, age
        // 35 to 39 and signing 45000 to 64999.
        if (emptry == 3)
        {
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "India")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(40, 50);
                myesound = UnityEngine.Random.Range(40, 50);
                myedesign = UnityEngine.Random.Range(40, 50);
                myeintelligence = UnityEngine.Random.Range(40, 50);
                myelevel = 3;
                myeCreativity = UnityEngine.Random.Range(40, 50);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(25000, 45000);
                myresearch = UnityEngine.Random.Range(40, 60);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 40);
                signamount = UnityEngine.Random.Range(45000, 65000);
                if (myempgender == "Male")
                {
                    Efname = IndiaMFirstName[UnityEngine.Random.Range(0, IndiaMFirstName.Length)];
                }
                else
                {
                    Efname = IndiaFFirstName[UnityEngine.Random.Range(0, IndiaFFirstName.Length)];
                }
                Esname = IndiaSurName[UnityEngine.Random.Range(0, IndiaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //REGION CHECK ENDS.
            //CHINA QUALITY STARTS.
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "China")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(20, 60);
                // China tier 3 spreads every skill widely, 20 to 59, at India's salary and signing
                // ranges.
                myesound = UnityEngine.Random.Range(20, 60);
                myedesign = UnityEngine.Random.Range(20, 60);
                myeintelligence = UnityEngine.Random.Range(20, 60);
                myelevel = 3;
                myeCreativity = UnityEngine.Random.Range(20, 60);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(25000, 45000);
                myresearch = UnityEngine.Random.Range(40, 60);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 30);
                signamount = UnityEngine.Random.Range(45000, 65000);
                if (myempgender == "Male")
                {
                    Efname = ChinaMFirstName[UnityEngine.Random.Range(0, ChinaMFirstName.Length)];
                }
                else
                {
                    Efname = ChinaFFirstName[UnityEngine.Random.Range(0, ChinaFFirstName.Length)];
                }
                Esname = ChinaSurName[UnityEngine.Random.Range(0, ChinaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //CHINA END.


            //JAPAN charcter Generation
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Japan")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(40, 50);
                // Japan tier 3: skills 40 to 49, salary 45000 to 64999, research 55 to 59 and
                // signing 95000 to 97999.
                myesound = UnityEngine.Random.Range(40, 50);
                myedesign = UnityEngine.Random.Range(40, 50);
                myeintelligence = UnityEngine.Random.Range(40, 50);
                myelevel = 3;
                myeCreativity = UnityEngine.Random.Range(40, 50);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(45000, 65000);
                myresearch = UnityEngine.Random.Range(55, 60);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 30);
                signamount = UnityEngine.Random.Range(95000, 98000);
                if (myempgender == "Male")
                {
                    Efname = JapanMFirstName[UnityEngine.Random.Range(0, JapanMFirstName.Length)];
                }
                else
                {
                    Efname = JapanFFirstName[UnityEngine.Random.Range(0, JapanFFirstName.Length)];
                }
                Esname = JapanSurName[UnityEngine.Random.Range(0, JapanSurName.Length)];
                myename = Efname + " " + Esname;
            }

            //JAPAN END.

            // germany quality genarator code start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Germany")
            {
                // Germany tier 3 leans to graphics (50 to 59), with salary 55000 to 74999,
                // research 30 to 39 and signing 75000 to 94999.
                myegfx = UnityEngine.Random.Range(50, 60);
                myesound = UnityEngine.Random.Range(40, 50);
                myedesign = UnityEngine.Random.Range(40, 50);
                myeintelligence = UnityEngine.Random.Range(40, 50);
                myelevel = 3;
                myeCreativity = UnityEngine.Random.Range(40, 50);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(55000, 75000);
                myresearch = UnityEngine.Random.Range(30, 40);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 30);
                signamount = UnityEngine.Random.Range(75000, 95000);
                if (myempgender == "Male")
                {
                    Efname = GermanMFirstName[UnityEngine.Random.Range(0, GermanMFirstName.Length)];
                }
                else
                {
                    Efname = GermanFFirstName[UnityEngine.Random.Range(0, GermanFFirstName.Length)];
                }
                Esname = GermanSurName[UnityEngine.Random.Range(0, GermanSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //germany quality generation code end
            //france quality generation code start

            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "France")
            {
                myegfx = UnityEngine.Random.Range(40, 50);
                // France tier 3 leans to sound (50 to 59), with salary 45000 to 64999 and signing
                // 75000 to 94999.
                myesound = UnityEngine.Random.Range(50, 60);
                myedesign = UnityEngine.Random.Range(40, 50);
                myeintelligence = UnityEngine.Random.Range(40, 50);
                myelevel = 3;
                myeCreativity = UnityEngine.Random.Range(40, 50);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(45000, 65000);
                myresearch = UnityEngine.Random.Range(40, 50);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 30);
                signamount = UnityEngine.Random.Range(75000, 95000);
                if (myempgender == "Male")
                {
                    Efname = FranceMFirstName[UnityEngine.Random.Range(0, FranceMFirstName.Length)];
                }
                else
                {
                    Efname = FranceFFirstName[UnityEngine.Random.Range(0, FranceFFirstName.Length)];
                }
                Esname = FranceSurName[UnityEngine.Random.Range(0, FranceSurName.Length)];
                myename = Efname + " " + Esname;
            }

            //france quality generation code end


            //england quality genarator start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "England")
            {
                // England tier 3: every skill 50 to 59, salary 45000 to 64999 and signing 105000
                // to 144999.
                myegfx = UnityEngine.Random.Range(50, 60);
                myesound = UnityEngine.Random.Range(50, 60);
                myedesign = UnityEngine.Random.Range(50, 60);
                myeintelligence = UnityEngine.Random.Range(50, 60);
                myelevel = 3;
                myeCreativity = UnityEngine.Random.Range(50, 60);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(45000, 65000);
                myresearch = UnityEngine.Random.Range(40, 60);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 40);
                signamount = UnityEngine.Random.Range(105000, 145000);
                if (myempgender == "Male")
                {
                    Efname = EnglandMFirstName[UnityEngine.Random.Range(0, EnglandMFirstName.Length)];
                }
                else
                {
                    Efname = EnglandFFirstName[UnityEngine.Random.Range(0, EnglandFFirstName.Length)];
                }
                Esname = EnglandSurName[UnityEngine.Random.Range(0, EnglandSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //england quality genaration code end

            // america quality genarator start.
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "America")
            {
                // America tier 3: every skill 50 to 59, salary 75000 to 94999 and signing 95000 to
                // 144999.
                myegfx = UnityEngine.Random.Range(50, 60);
                myesound = UnityEngine.Random.Range(50, 60);
                myedesign = UnityEngine.Random.Range(50, 60);
                myeintelligence = UnityEngine.Random.Range(50, 60);
                myelevel = 3;
                myeCreativity = UnityEngine.Random.Range(50, 60);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(75000, 95000);
                myresearch = UnityEngine.Random.Range(40, 60);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 30);
                signamount = UnityEngine.Random.Range(95000, 145000);
                if (myempgender == "Male")
                {
                    Efname = AmericaMFirstName[UnityEngine.Random.Range(0, AmericaMFirstName.Length)];
                }
                else
                {
                    Efname = AmericaFFirstName[UnityEngine.Random.Range(0, AmericaFFirstName.Length)];
                }
                Esname = AmericaSurName[UnityEngine.Random.Range(0, AmericaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //america quality genaration end

            //canada points genaration start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Canada")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(40, 60);
                // Canada tier 3: skills 40 to 59, salary 45000 to 64999 and signing 125000 to
                // 144999.
                myesound = UnityEngine.Random.Range(40, 60);
                myedesign = UnityEngine.Random.Range(40, 60);
                myeintelligence = UnityEngine.Random.Range(40, 60);
                myelevel = 3;
                myeCreativity = UnityEngine.Random.Range(40, 60);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(45000, 65000);
                myresearch = UnityEngine.Random.Range(40, 60);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 30);
                signamount = UnityEngine.Random.Range(125000, 145000);
                if (myempgender == "Male")
                {
                    Efname = canadaMFirstName[UnityEngine.Random.Range(0, canadaMFirstName.Length)];
                }
                else
                {
                    Efname = canadaFFirstName[UnityEngine.Random.Range(0, canadaFFirstName.Length)];
                }
                Esname = canadaSurName[UnityEngine.Random.Range(0, canadaSurName.Length)];
                myename = Efname + " " + Esname;
            }
        }
        // Tier 4, level 4, the same table for every region: graphics 40 to 59, other skills and
        // research 60 to 79, salary 75000 to 94999, age 35 to 39 and signing 100000 to 139999;
        // only the name pools differ.
        if (emptry == 4)
        {
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "India")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(60, 80);
                myedesign = UnityEngine.Random.Range(60, 80);
                myeintelligence = UnityEngine.Random.Range(60, 80);
                myelevel = 4;
                myeCreativity = UnityEngine.Random.Range(60, 80);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(75000, 95000);
                myresearch = UnityEngine.Random.Range(60, 80);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 40);
                signamount = UnityEngine.Random.Range(100000, 140000);
                if (myempgender == "Male")
                {
                    Efname = IndiaMFirstName[UnityEngine.Random.Range(0, IndiaMFirstName.Length)];
                }
                else
                {
                    Efname = IndiaFFirstName[UnityEngine.Random.Range(0, IndiaFFirstName.Length)];
                }
                Esname = IndiaSurName[UnityEngine.Random.Range(0, IndiaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //REGION CHECK ENDS.
            //CHINA QUALITY STARTS.
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "China")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(60, 80);
                myedesign = UnityEngine.Random.Range(60, 80);
                myeintelligence = UnityEngine.Random.Range(60, 80);
                myelevel = 4;
                myeCreativity = UnityEngine.Random.Range(60, 80);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(75000, 95000);
                myresearch = UnityEngine.Random.Range(60, 80);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 40);
                signamount = UnityEngine.Random.Range(100000, 140000);
                if (myempgender == "Male")
                {
                    Efname = ChinaMFirstName[UnityEngine.Random.Range(0, ChinaMFirstName.Length)];
                }
                else
                {
                    Efname = ChinaFFirstName[UnityEngine.Random.Range(0, ChinaFFirstName.Length)];
                }
                Esname = ChinaSurName[UnityEngine.Random.Range(0, ChinaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //CHINA END.


            //JAPAN charcter Generation
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Japan")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(60, 80);
                myedesign = UnityEngine.Random.Range(60, 80);
                myeintelligence = UnityEngine.Random.Range(60, 80);
                myelevel = 4;
                myeCreativity = UnityEngine.Random.Range(60, 80);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(75000, 95000);
                myresearch = UnityEngine.Random.Range(60, 80);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 40);
                signamount = UnityEngine.Random.Range(100000, 140000);
                if (myempgender == "Male")
                {
                    Efname = JapanMFirstName[UnityEngine.Random.Range(0, JapanMFirstName.Length)];
                }
                else
                {
                    Efname = JapanFFirstName[UnityEngine.Random.Range(0, JapanFFirstName.Length)];
                }
                Esname = JapanSurName[UnityEngine.Random.Range(0, JapanSurName.Length)];
                myename = Efname + " " + Esname;
            }

            //JAPAN END.

            // germany quality genarator code start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Germany")
            {
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(60, 80);
                myedesign = UnityEngine.Random.Range(60, 80);
                myeintelligence = UnityEngine.Random.Range(60, 80);
                myelevel = 4;
                myeCreativity = UnityEngine.Random.Range(60, 80);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(75000, 95000);
                myresearch = UnityEngine.Random.Range(60, 80);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 40);
                signamount = UnityEngine.Random.Range(100000, 140000);
                if (myempgender == "Male")
                {
                    Efname = GermanMFirstName[UnityEngine.Random.Range(0, GermanMFirstName.Length)];
                }
                else
                {
                    Efname = GermanFFirstName[UnityEngine.Random.Range(0, GermanFFirstName.Length)];
                }
                Esname = GermanSurName[UnityEngine.Random.Range(0, GermanSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //germany quality generation code end
            //france quality generation code start

            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "France")
            {
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(60, 80);
                myedesign = UnityEngine.Random.Range(60, 80);
                myeintelligence = UnityEngine.Random.Range(60, 80);
                myelevel = 4;
                myeCreativity = UnityEngine.Random.Range(60, 80);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(75000, 95000);
                myresearch = UnityEngine.Random.Range(60, 80);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 40);
                signamount = UnityEngine.Random.Range(100000, 140000);
                if (myempgender == "Male")
                {
                    Efname = FranceMFirstName[UnityEngine.Random.Range(0, FranceMFirstName.Length)];
                }
                else
                {
                    Efname = FranceFFirstName[UnityEngine.Random.Range(0, FranceFFirstName.Length)];
                }
                Esname = FranceSurName[UnityEngine.Random.Range(0, FranceSurName.Length)];
                myename = Efname + " " + Esname;
            }

            //france quality generation code end


            //england quality genarator start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "England")
            {
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(60, 80);
                myedesign = UnityEngine.Random.Range(60, 80);
                myeintelligence = UnityEngine.Random.Range(60, 80);
                myelevel = 4;
                myeCreativity = UnityEngine.Random.Range(60, 80);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(75000, 95000);
                myresearch = UnityEngine.Random.Range(60, 80);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 40);
                signamount = UnityEngine.Random.Range(100000, 140000);
                if (myempgender == "Male")
                {
                    Efname = EnglandMFirstName[UnityEngine.Random.Range(0, EnglandMFirstName.Length)];
                }
                else
                {
                    Efname = EnglandFFirstName[UnityEngine.Random.Range(0, EnglandFFirstName.Length)];
                }
                Esname = EnglandSurName[UnityEngine.Random.Range(0, EnglandSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //england quality genaration code end

            // america quality genarator start.
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "America")
            {
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(60, 80);
                myedesign = UnityEngine.Random.Range(60, 80);
                myeintelligence = UnityEngine.Random.Range(60, 80);
                myelevel = 4;
                myeCreativity = UnityEngine.Random.Range(60, 80);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(75000, 95000);
                myresearch = UnityEngine.Random.Range(60, 80);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 40);
                signamount = UnityEngine.Random.Range(100000, 140000);
                if (myempgender == "Male")
                {
                    Efname = AmericaMFirstName[UnityEngine.Random.Range(0, AmericaMFirstName.Length)];
                }
                else
                {
                    Efname = AmericaFFirstName[UnityEngine.Random.Range(0, AmericaFFirstName.Length)];
                }
                Esname = AmericaSurName[UnityEngine.Random.Range(0, AmericaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //america quality genaration end

            //canada points genaration start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Canada")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(60, 80);
                myedesign = UnityEngine.Random.Range(60, 80);
                myeintelligence = UnityEngine.Random.Range(60, 80);
                myelevel = 4;
                myeCreativity = UnityEngine.Random.Range(60, 80);
                myexperiance = 0;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(75000, 95000);
                myresearch = UnityEngine.Random.Range(60, 80);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(35, 40);
                signamount = UnityEngine.Random.Range(100000, 140000);
                if (myempgender == "Male")
                {
                    Efname = canadaMFirstName[UnityEngine.Random.Range(0, canadaMFirstName.Length)];
                }
                else
                {
                    Efname = canadaFFirstName[UnityEngine.Random.Range(0, canadaFFirstName.Length)];
                }
                Esname = canadaSurName[UnityEngine.Random.Range(0, canadaSurName.Length)];
                myename = Efname + " " + Esname;
            }
        }
        // Tier 5, level 5: graphics 40 to 59, other skills and research 80 to 99, salary 101011 to
        // 131010 and signing 201011 to 231010 for every region except Canada.
        if (emptry == 5)
        {
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "India")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(80, 100);
                myedesign = UnityEngine.Random.Range(80, 100);
                myeintelligence = UnityEngine.Random.Range(80, 100);
                myelevel = 5;
                myeCreativity = UnityEngine.Random.Range(80, 100);
                // Tier 5 starts with 10 experience, so 91 more passes the level-up threshold of
                // 100.
                myexperiance = 10;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(101011, 131011);
                myresearch = UnityEngine.Random.Range(80, 100);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(45, 40);
                signamount = UnityEngine.Random.Range(201011, 231011);
                if (myempgender == "Male")
                {
                    Efname = IndiaMFirstName[UnityEngine.Random.Range(0, IndiaMFirstName.Length)];
                }
                else
                {
                    Efname = IndiaFFirstName[UnityEngine.Random.Range(0, IndiaFFirstName.Length)];
                }
                Esname = IndiaSurName[UnityEngine.Random.Range(0, IndiaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //REGION CHECK ENDS.
            //CHINA QUALITY STARTS.
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "China")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(80, 100);
                myedesign = UnityEngine.Random.Range(80, 100);
                myeintelligence = UnityEngine.Random.Range(80, 100);
                myelevel = 5;
                myeCreativity = UnityEngine.Random.Range(80, 100);
                myexperiance = 10;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(101011, 131011);
                myresearch = UnityEngine.Random.Range(80, 100);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(45, 40);
                signamount = UnityEngine.Random.Range(201011, 231011);
                if (myempgender == "Male")
                {
                    Efname = ChinaMFirstName[UnityEngine.Random.Range(0, ChinaMFirstName.Length)];
                }
                else
                {
                    Efname = ChinaFFirstName[UnityEngine.Random.Range(0, ChinaFFirstName.Length)];
                }
                Esname = ChinaSurName[UnityEngine.Random.Range(0, ChinaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //CHINA END.


            //JAPAN charcter Generation
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Japan")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(80, 100);
                myedesign = UnityEngine.Random.Range(80, 100);
                myeintelligence = UnityEngine.Random.Range(80, 100);
                myelevel = 5;
                myeCreativity = UnityEngine.Random.Range(80, 100);
                myexperiance = 10;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(101011, 131011);
                myresearch = UnityEngine.Random.Range(80, 100);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(45, 40);
                signamount = UnityEngine.Random.Range(201011, 231011);
                if (myempgender == "Male")
                {
                    Efname = JapanMFirstName[UnityEngine.Random.Range(0, JapanMFirstName.Length)];
                }
                else
                {
                    Efname = JapanFFirstName[UnityEngine.Random.Range(0, JapanFFirstName.Length)];
                }
                Esname = JapanSurName[UnityEngine.Random.Range(0, JapanSurName.Length)];
                myename = Efname + " " + Esname;
            }

            //JAPAN END.

            // germany quality genarator code start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Germany")
            {
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(80, 100);
                myedesign = UnityEngine.Random.Range(80, 100);
                myeintelligence = UnityEngine.Random.Range(80, 100);
                myelevel = 5;
                myeCreativity = UnityEngine.Random.Range(80, 100);
                myexperiance = 10;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(101011, 131011);
                myresearch = UnityEngine.Random.Range(80, 100);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(45, 40);
                signamount = UnityEngine.Random.Range(201011, 231011);
                if (myempgender == "Male")
                {
                    Efname = GermanMFirstName[UnityEngine.Random.Range(0, GermanMFirstName.Length)];
                }
                else
                {
                    Efname = GermanFFirstName[UnityEngine.Random.Range(0, GermanFFirstName.Length)];
                }
                Esname = GermanSurName[UnityEngine.Random.Range(0, GermanSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //germany quality generation code end
            //france quality generation code start

            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "France")
            {
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(80, 100);
                myedesign = UnityEngine.Random.Range(80, 100);
                myeintelligence = UnityEngine.Random.Range(80, 100);
                myelevel = 5;
                myeCreativity = UnityEngine.Random.Range(80, 100);
                myexperiance = 10;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(101011, 131011);
                myresearch = UnityEngine.Random.Range(80, 100);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(45, 40);
                signamount = UnityEngine.Random.Range(201011, 231011);
                if (myempgender == "Male")
                {
                    Efname = FranceMFirstName[UnityEngine.Random.Range(0, FranceMFirstName.Length)];
                }
                else
                {
                    Efname = FranceFFirstName[UnityEngine.Random.Range(0, FranceFFirstName.Length)];
                }
                Esname = FranceSurName[UnityEngine.Random.Range(0, FranceSurName.Length)];
                myename = Efname + " " + Esname;
            }

            //france quality generation code end


            //england quality genarator start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "England")
            {
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(80, 100);
                myedesign = UnityEngine.Random.Range(80, 100);
                myeintelligence = UnityEngine.Random.Range(80, 100);
                myelevel = 5;
                myeCreativity = UnityEngine.Random.Range(80, 100);
                myexperiance = 10;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(101011, 131011);
                myresearch = UnityEngine.Random.Range(80, 100);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(45, 40);
                signamount = UnityEngine.Random.Range(201011, 231011);
                if (myempgender == "Male")
                {
                    Efname = EnglandMFirstName[UnityEngine.Random.Range(0, EnglandMFirstName.Length)];
                }
                else
                {
                    Efname = EnglandFFirstName[UnityEngine.Random.Range(0, EnglandFFirstName.Length)];
                }
                Esname = EnglandSurName[UnityEngine.Random.Range(0, EnglandSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //england quality genaration code end

            // america quality genarator start.
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "America")
            {
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(80, 100);
                myedesign = UnityEngine.Random.Range(80, 100);
                myeintelligence = UnityEngine.Random.Range(80, 100);
                myelevel = 5;
                myeCreativity = UnityEngine.Random.Range(80, 100);
                myexperiance = 10;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(101011, 131011);
                myresearch = UnityEngine.Random.Range(80, 100);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(45, 40);
                signamount = UnityEngine.Random.Range(201011, 231011);
                if (myempgender == "Male")
                {
                    Efname = AmericaMFirstName[UnityEngine.Random.Range(0, AmericaMFirstName.Length)];
                }
                else
                {
                    Efname = AmericaFFirstName[UnityEngine.Random.Range(0, AmericaFFirstName.Length)];
                }
                Esname = AmericaSurName[UnityEngine.Random.Range(0, AmericaSurName.Length)];
                myename = Efname + " " + Esname;
            }
            //america quality genaration end

            //canada points genaration start
            if (Gamemanager.GetComponent<Game>().Officez[officezno].officeregion == "Canada")
            {
                //this segment is for values that will be assigned according to each employee type.
                myegfx = UnityEngine.Random.Range(40, 60);
                myesound = UnityEngine.Random.Range(80, 100);
                myedesign = UnityEngine.Random.Range(80, 100);
                myeintelligence = UnityEngine.Random.Range(80, 100);
                myelevel = 5;
                myeCreativity = UnityEngine.Random.Range(80, 100);
                myexperiance = 10;
                myemptyp = UnityEngine.Random.Range(1, 4);
                empsalary = UnityEngine.Random.Range(101011, 131011);
                myresearch = UnityEngine.Random.Range(80, 100);
                mysatisfylvl = 5;
                myage = UnityEngine.Random.Range(45, 40);
                // Canada tier 5 asks the largest signing amount, 401011 to 531010.
                signamount = UnityEngine.Random.Range(401011, 531011);
                if (myempgender == "Male")
                {
                    Efname = canadaMFirstName[UnityEngine.Random.Range(0, canadaMFirstName.Length)];
                }
                else
                {
                    Efname = canadaFFirstName[UnityEngine.Random.Range(0, canadaFFirstName.Length)];
                }
                Esname = canadaSurName[UnityEngine.Random.Range(0, canadaSurName.Length)];
                myename = Efname + " " + Esname;
            }
        }
        //various regions code giving quality to our employees end.

        Founder = false;
        // The panel will show the list from its first candidate, untrained.
        empcount = 0;
        EmpTraininglvl = 0;
        // Ids grow by one per candidate; EmpHire finds a candidate by id through curid.
        id++;
        // The face is a random sprite from the list matching the gender, stored by name only.
        if (myempgender == "Male")
        {
            MyEmpFace = MaleEmployeeFace[UnityEngine.Random.Range(0, MaleEmployeeFace.Count)].name;
        }
        else
        {
            MyEmpFace = FeMaleEmployeeFace[UnityEngine.Random.Range(0, FeMaleEmployeeFace.Count)].name;
        }
        //for this to work Gamemanager script must be activated at least once.
        genemp.Add(new GenEmp(myename, myegfx, myesound,myedesign, myeintelligence, myelevel, myeCreativity, myexperiance, myage, mysatisfylvl, myemptyp, empsalary, EmpSpecalization, EmpTraininglvl, myresearch, MySPec, id, empsprite, ert, ect, MyEmpFace, myempgender, Founder, officezno, totalservicemonth, signamount)); // add some GenEmps
        // Shows genemp[0], because empcount was just reset; the candidate added now appears first
        // only when it is the only one.
        toSHowEmp();
        // Puts Nextemp and Prevemp into candidate mode.
        ishiring = true;
        EmpInfopanelText.SetActive(false);
        // Hiring layout: hire, paging and signing amount visible; fire, train and satisfaction
        // hidden.
        EmpShowpanel.gameObject.transform.FindChild("hire").gameObject.SetActive(true);
        EmpShowpanel.gameObject.transform.FindChild("fire").gameObject.SetActive(false);
        EmpShowpanel.gameObject.transform.FindChild("train").gameObject.SetActive(false);
        EmpShowpanel.gameObject.transform.FindChild("nxt").gameObject.SetActive(true);
        EmpShowpanel.gameObject.transform.FindChild("Prev").gameObject.SetActive(true);
        EmpShowpanel.gameObject.transform.FindChild("noindicator").gameObject.SetActive(true);
        EmpShowpanel.gameObject.transform.FindChild("EmpSignamount").gameObject.SetActive(true);
        EmpShowpanel.gameObject.transform.FindChild("EmpSatisfy").gameObject.SetActive(false);
        // Counter label reads 1/N, with N the number of candidates waiting.
        numberl.text = (empcount + 1) + "/" + genemp.Count;
    }


    /// <summary>
    /// Totals Salary over every hired person in all offices and hands it to money.staffsalary;
    /// hire, fire and Update's ten-second timer call it.
    /// </summary>
    private void SalaryCut()
    {
        salarycut = myemp.Select(i => i.Salary).Sum();
        money.staffsalary = salarycut;
    }


    /// <summary>
    /// Fills one staff row per non-founder of the current office, in myemp order, and opens the
    /// list; with none it shows a message panel instead. It clears tofounder so a row click in
    /// onclkstats maps row numbers to non-founders.
    /// </summary>
    public void EmpShowing()
    {
        tofounder = false;
        var newlist = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno && !x.Founder).ToList();
        if (newlist.Count > 0)
        {
            for (int i = 0; i < newlist.Count; i++)
            {
                // Same shortening as FounderInfo; 45500 shows as 45.5K.
                if (newlist[i].Salary < 1000 && newlist[i].Salary >= 0)
                {
                    this.numStr = (double)newlist[i].Salary;
                    this.suffix = string.Empty;
                }
                else if (newlist[i].Salary < 1000000)
                {
                    this.numStr = (double)newlist[i].Salary / 1000;
                    this.suffix = "K";
                }
                else if (newlist[i].Salary < 1000000000)
                {
                    this.numStr = (double)newlist[i].Salary / 1000000;
                    this.suffix = "M";
                }
                else
                {
                    this.numStr = (double)newlist[i].Salary / 1000000000;
                    this.suffix = "B";
                }

                // EData must have a row for each person in the list.
                EData[i].gameObject.transform.FindChild("salary").GetComponent<Text>().text = this.numStr.ToString("n1") + this.suffix;
                EData[i].gameObject.transform.FindChild("name").GetComponent<Text>().text = newlist[i].ename;
                if (newlist[i].EmployeeType == 1)
                {
                    EData[i].gameObject.transform.FindChild("Ouucpation").GetComponent<Text>().text = "Programmer";
                }
                if (newlist[i].EmployeeType == 2)
                {
                    EData[i].gameObject.transform.FindChild("Ouucpation").GetComponent<Text>().text = "Designer";
                }
                if (newlist[i].EmployeeType == 3)
                {
                    EData[i].gameObject.transform.FindChild("Ouucpation").GetComponent<Text>().text = "Artist";
                }
                if (newlist[i].EmployeeType == 4)
                {
                    EData[i].gameObject.transform.FindChild("Ouucpation").GetComponent<Text>().text = "Musician";
                }
                EData[i].gameObject.transform.FindChild("Level").GetComponent<Text>().text = newlist[i].elevel.ToString();

                if (newlist[i].Gender == "Male")
                {
                    var mee = MaleEmployeeFace.FindIndex(x => x.name == newlist[i].EmpFace);
                    EData[i].gameObject.transform.FindChild("Image").GetComponent<Image>().sprite = MaleEmployeeFace[mee];
                }
                else
                {
                    var nee = FeMaleEmployeeFace.FindIndex(x => x.name == newlist[i].EmpFace);
                    EData[i].gameObject.transform.FindChild("Image").GetComponent<Image>().sprite = FeMaleEmployeeFace[nee];

                }
                numberl.text = ("1" + "/" + genemp.Count);
            }

            // All rows are switched on first, then rows past the staff count are switched off, so
            // rows FounderInfo hid come back.
            for (int j = 0; j < EData.Count; j++)
            {
                EData[j].gameObject.SetActive(true);
            }

            for (int j = newlist.Count; j < EData.Count; j++)
            {
                EData[j].gameObject.SetActive(false);
            }

            EmpShowingP.SetActive(true);
        }
        else
        {

            empdevpanel.SetActive(true);
            empdevpaneltext.text = "There are no employees in this office.";
        }
    }

    /// <summary>
    /// Set by FounderInfo and cleared by EmpShowing; onclkstats uses it to read either the founder
    /// list or the non-founder list.
    /// </summary>
    bool tofounder;
    /// <summary>
    /// Spends money on one training step for the selected person: cost, salary rise and skill gains
    /// depend on the current TrainingLvl, then the level rises by one, capped at 5. The staff
    /// branch trains q[info] from the current office and scales each gain by satisfaction; the
    /// founder branch trains myemp[0] with unscaled gains. The steps are separate ifs, but
    /// TrainingLvl rises only after them, so exactly one step applies for levels 0 to 4 and none at
    /// 5. Money is not checked here; HireFireTrain hides the train button when funds fall short.
    /// </summary>
    public void TrainEmp()
    {
        if (!iffounder)
        {
            var q = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();

            // Level 0 costs 1000, adds 3000 to salary and rolls gains of 1 or 2.
            if (q[info].TrainingLvl == 0)
            {
                money.Amount -= 1000;
                money.stafftrain += 1000;
                q[info].Salary += 3000;
                one1 = UnityEngine.Random.Range(1, 3);
                two1 = UnityEngine.Random.Range(1, 3);
                thre = UnityEngine.Random.Range(1, 3);
                fur = UnityEngine.Random.Range(1, 3);
                // Each gain is roll times (1 + satisfaction); a roll of 2 at satisfaction 5 adds
                // 12. Each skill is then capped at 100.
                q[info].edesign += one1 + (one1 * q[info].SatisfictionLvL);
                q[info].egfx += two1 + (two1 * q[info].SatisfictionLvL);
                q[info].eResearch += thre + (thre * q[info].SatisfictionLvL);
                q[info].esound += fur + (fur * q[info].SatisfictionLvL);
                if (q[info].edesign > 100)
                {
                    q[info].edesign = 100;
                }
                if (q[info].egfx > 100)
                {
                    q[info].egfx = 100;
                }
                if (q[info].eResearch > 100)
                {
                    q[info].eResearch = 100;
                }
                if (q[info].esound > 100)
                {
                    q[info].esound = 100;
                }
            }
            // Level 1 costs 5000, adds 5000 to salary and rolls gains of 2 to 4.
            if (q[info].TrainingLvl == 1)
            {
                money.Amount -= 5000;
                money.stafftrain += 5000;
                q[info].Salary += 5000;
                one1 = UnityEngine.Random.Range(2, 5);
                two1 = UnityEngine.Random.Range(2, 5);
                thre = UnityEngine.Random.Range(2, 5);
                fur = UnityEngine.Random.Range(2, 5);
                q[info].edesign += one1 + (one1 * q[info].SatisfictionLvL);
                q[info].egfx += two1 + (two1 * q[info].SatisfictionLvL);
                q[info].eResearch += thre + (thre * q[info].SatisfictionLvL);
                q[info].esound += fur + (fur * q[info].SatisfictionLvL);
                if (q[info].edesign > 100)
                {
                    q[info].edesign = 100;
                }
                if (q[info].egfx > 100)
                {
                    q[info].egfx = 100;
                }
                if (q[info].eResearch > 100)
                {
                    q[info].eResearch = 100;
                }
                if (q[info].esound > 100)
                {
                    q[info].esound = 100;
                }
            }
            // Level 2 costs 20000, adds 10000 to salary and rolls gains of 4 to 6.
            if (q[info].TrainingLvl == 2)
            {
                money.Amount -= 20000;
                money.stafftrain += 20000;
                one1 = UnityEngine.Random.Range(4, 7);
                two1 = UnityEngine.Random.Range(4, 7);
                thre = UnityEngine.Random.Range(4, 7);
                fur = UnityEngine.Random.Range(4, 7);
                q[info].edesign += one1 + (one1 * q[info].SatisfictionLvL);
                q[info].egfx += two1 + (two1 * q[info].SatisfictionLvL);
                q[info].eResearch += thre + (thre * q[info].SatisfictionLvL);
                q[info].esound += fur + (fur * q[info].SatisfictionLvL);
                q[info].Salary += 10000;
                if (q[info].edesign > 100)
                {
                    q[info].edesign = 100;
                }
                if (q[info].egfx > 100)
                {
                    q[info].egfx = 100;
                }
                if (q[info].eResearch > 100)
                {
                    q[info].eResearch = 100;
                }
                if (q[info].esound > 100)
                {
                    q[info].esound = 100;
                }
            }
            // Level 3 costs 50000, adds 30000 to salary and rolls gains of 6 to 8.
            if (q[info].TrainingLvl == 3)
            {
                money.Amount -= 50000;
                money.stafftrain += 50000;
                one1 = UnityEngine.Random.Range(6, 9);
                two1 = UnityEngine.Random.Range(6, 9);
                thre = UnityEngine.Random.Range(6, 9);
                fur = UnityEngine.Random.Range(6, 9);
                q[info].Salary += 30000;
                q[info].edesign += one1 + (one1 * q[info].SatisfictionLvL);
                q[info].egfx += two1 + (two1 * q[info].SatisfictionLvL);
                q[info].eResearch += thre + (thre * q[info].SatisfictionLvL);
                q[info].esound += fur + (fur * q[info].SatisfictionLvL);
                if (q[info].edesign > 100)
                {
                    q[info].edesign = 100;
                }
                if (q[info].egfx > 100)
                {
                    q[info].egfx = 100;
                }
                if (q[info].eResearch > 100)
                {
                    q[info].eResearch = 100;
                }
                if (q[info].esound > 100)
                {
                    q[info].esound = 100;
                }
            }
            // Level 4 costs 100000, adds 40000 to salary and rolls gains of 8 to 10.
            if (q[info].TrainingLvl == 4)
            {
                money.Amount -= 100000;
                money.stafftrain += 100000;
                one1 = UnityEngine.Random.Range(8, 11);
                two1 = UnityEngine.Random.Range(8, 11);
                thre = UnityEngine.Random.Range(8, 11);
                fur = UnityEngine.Random.Range(8, 11);
                q[info].Salary += 40000;
                q[info].edesign += one1 + (one1 * q[info].SatisfictionLvL);
                q[info].egfx += two1 + (two1 * q[info].SatisfictionLvL);
                q[info].eResearch += thre + (thre * q[info].SatisfictionLvL);
                q[info].esound += fur + (fur * q[info].SatisfictionLvL);
                if (q[info].edesign > 100)
                {
                    q[info].edesign = 100;
                }
                if (q[info].egfx > 100)
                {
                    q[info].egfx = 100;
                }
                if (q[info].eResearch > 100)
                {
                    q[info].eResearch = 100;
                }
                if (q[info].esound > 100)
                {
                    q[info].esound = 100;
                }
            }
            // Cap keeps the level at 5, the last level with a price in HireFireTrain and
            // onclkstats.
            q[info].TrainingLvl += 1;
            if (q[info].TrainingLvl > 5)
            {
                q[info].TrainingLvl = 5;
            }
            // GenEmp is a class, so the changes are already in myemp; removing and re-adding only
            // moves the person to the end of myemp, which changes the office order that info
            // indexes.
            var nota = myemp.FindIndex(x => x.id == q[info].id);
            myemp.RemoveAt(nota);
            myemp.Add(q[info]);
        }
        if (iffounder)
        {
            // Founder, level 0: same cost and salary rise as staff, but each skill gains a plain 1
            // or 2.
            if (myemp[0].TrainingLvl == 0)
            {
                money.Amount -= 1000;
                money.stafftrain += 1000;
                myemp[0].Salary += 3000;
                myemp[0].edesign += UnityEngine.Random.Range(1, 3);
                myemp[0].egfx += UnityEngine.Random.Range(1, 3);
                myemp[0].eResearch += UnityEngine.Random.Range(1, 3);
                myemp[0].esound += UnityEngine.Random.Range(1, 3);
                if (myemp[0].edesign > 100)
                {
                    myemp[0].edesign = 100;
                }
                if (myemp[0].egfx > 100)
                {
                    myemp[0].egfx = 100;
                }
                if (myemp[0].eResearch > 100)
                {
                    myemp[0].eResearch = 100;
                }
                if (myemp[0].esound > 100)
                {
                    myemp[0].esound = 100;
                }
            }
            // Founder, level 1: 5000 cost, 5000 salary rise, gains of 2 or 3 each.
            if (myemp[0].TrainingLvl == 1)
            {
                money.Amount -= 5000;
                money.stafftrain += 5000;
                myemp[0].Salary += 5000;
                myemp[0].edesign += UnityEngine.Random.Range(2, 4);
                myemp[0].egfx += UnityEngine.Random.Range(2, 4);
                myemp[0].eResearch += UnityEngine.Random.Range(2, 4);
                myemp[0].esound += UnityEngine.Random.Range(2, 4);
                if (myemp[0].edesign > 100)
                {
                    myemp[0].edesign = 100;
                }
                if (myemp[0].egfx > 100)
                {
                    myemp[0].egfx = 100;
                }
                if (myemp[0].eResearch > 100)
                {
                    myemp[0].eResearch = 100;
                }
                if (myemp[0].esound > 100)
                {
                    myemp[0].esound = 100;
                }
            }
            // Founder, level 2: 20000 cost, 10000 salary rise, gains of 4 to 6.
            if (myemp[0].TrainingLvl == 2)
            {
                money.Amount -= 20000;
                money.stafftrain += 20000;
                myemp[0].Salary += 10000;
                myemp[0].edesign += UnityEngine.Random.Range(4, 7);
                myemp[0].egfx += UnityEngine.Random.Range(4, 7);
                myemp[0].eResearch += UnityEngine.Random.Range(4, 7);
                myemp[0].esound += UnityEngine.Random.Range(4, 7);
                if (myemp[0].edesign > 100)
                {
                    myemp[0].edesign = 100;
                }
                if (myemp[0].egfx > 100)
                {
                    myemp[0].egfx = 100;
                }
                if (myemp[0].eResearch > 100)
                {
                    myemp[0].eResearch = 100;
                }
                if (myemp[0].esound > 100)
                {
                    myemp[0].esound = 100;
                }
            }
            // Founder, level 3: 50000 cost, 30000 salary rise, gains of 6 to 8.
            if (myemp[0].TrainingLvl == 3)
            {
                money.Amount -= 50000;
                money.stafftrain += 50000;
                myemp[0].Salary += 30000;
                myemp[0].edesign += UnityEngine.Random.Range(6, 9);
                myemp[0].egfx += UnityEngine.Random.Range(6, 9);
                myemp[0].eResearch += UnityEngine.Random.Range(6, 9);
                myemp[0].esound += UnityEngine.Random.Range(6, 9);
                if (myemp[0].edesign > 100)
                {
                    myemp[0].edesign = 100;
                }
                if (myemp[0].egfx > 100)
                {
                    myemp[0].egfx = 100;
                }
                if (myemp[0].eResearch > 100)
                {
                    myemp[0].eResearch = 100;
                }
                if (myemp[0].esound > 100)
                {
                    myemp[0].esound = 100;
                }
            }
            // Founder, level 4: 100000 cost, 40000 salary rise, gains of 8 to 10.
            if (myemp[0].TrainingLvl == 4)
            {
                money.Amount -= 100000;
                money.stafftrain += 100000;
                myemp[0].Salary += 40000;
                myemp[0].edesign += UnityEngine.Random.Range(8, 11);
                myemp[0].egfx += UnityEngine.Random.Range(8, 11);
                myemp[0].eResearch += UnityEngine.Random.Range(8, 11);
                myemp[0].esound += UnityEngine.Random.Range(8, 11);
                if (myemp[0].edesign > 100)
                {
                    myemp[0].edesign = 100;
                }
                if (myemp[0].egfx > 100)
                {
                    myemp[0].egfx = 100;
                }
                if (myemp[0].eResearch > 100)
                {
                    myemp[0].eResearch = 100;
                }
                if (myemp[0].esound > 100)
                {
                    myemp[0].esound = 100;
                }
            }
            myemp[0].TrainingLvl += 1;
            if (myemp[0].TrainingLvl > 5)
            {
                myemp[0].TrainingLvl = 5;
            }
        }
        // Both panels close after training, so the person must be reopened to see the new values.
        tpanel.SetActive(false);
        EmpShowpanel.SetActive(false);
    }
    public GameObject mainmenuanim;
    /// <summary>
    /// Opens the detail panel for the clicked staff row and records the selection that
    /// HireFireTrain, TrainEmp, EmpFire, Nextemp and Prevemp use: info, curid, servicemonth and
    /// signamnt. The branch follows tofounder, set by whichever list was shown last.
    /// </summary>
    public void onclkstats()
    {
        if (!tofounder)
        {
            var newlist = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();
            // The row number comes from the name of the clicked button's parent, which must be the
            // 1-based row index as text; int.Parse throws on anything else.
            var objj = EventSystem.current.currentSelectedGameObject.transform.parent.gameObject;
            string numName = objj.name;
            // Turns a row among non-founders into an index in the full office list, because
            // TrainEmp and EmpFire index the full list. Example: office list [founder, A, B] and
            // row 2 picks B, the second non-founder, giving info 2.
            int num = newlist.IndexOf(newlist.Where(x => !x.Founder).ElementAt(int.Parse(numName) - 1));
            info = num;
            EmpShowpanel.SetActive(true);
            EmpMenu.SetActive(false);
            // Same fields as toSHowEmp, read here from the hired record.
            empshow.Etyp = newlist[num].EmployeeType;
            empshow.EmpName = newlist[num].ename;
            empshow.EmpAge = "Age:" + newlist[num].Age;
            empshow.Empdesign = newlist[num].edesign;
            empshow.Empgfx = newlist[num].egfx;
            empshow.Empsound = newlist[num].esound;
            empshow.EmpCreativity = newlist[num].eCreativity;
            empshow.Empintelligence = newlist[num].eintelligence;
            empshow.Empsatisfictionlevel = "Satisfication:" + newlist[num].SatisfictionLvL;
            empshow.Empsalary = newlist[num].Salary;
            empshow.signamnt = newlist[num].signingamount;
            empshow.Emplevel = newlist[num].elevel;
            if (newlist[num].Gender == "Male")
            {
                var nee = MaleEmployeeFace.FindIndex(x => x.name == newlist[num].EmpFace);
                empshow.face.GetComponent<Image>().sprite = MaleEmployeeFace[nee];
            }
            else
            {
                var mee = FeMaleEmployeeFace.FindIndex(x => x.name == newlist[num].EmpFace);
                empshow.face.GetComponent<Image>().sprite = FeMaleEmployeeFace[mee];

            }
            empshow.gfxno = newlist[num].egfx.ToString();
            empshow.soundno = newlist[num].esound.ToString();
            empshow.designno = newlist[num].edesign.ToString();
            empshow.creativityno = newlist[num].eCreativity.ToString();
            empshow.intelligenceno = newlist[num].eintelligence.ToString();
            curid = newlist[num].id;
            // Service months and signing amount feed the fire and hire checks in HireFireTrain.
            servicemonth = newlist[num].monthservie;
            signamnt = newlist[num].signingamount;
            EmpShowpanel.gameObject.transform.FindChild("fire").gameObject.SetActive(true);
            EmpShowpanel.gameObject.transform.FindChild("train").gameObject.SetActive(true);
            EmpShowpanel.gameObject.transform.FindChild("nxt").gameObject.SetActive(false);
            EmpShowpanel.gameObject.transform.FindChild("Prev").gameObject.SetActive(false);
            EmpShowpanel.gameObject.transform.FindChild("noindicator").gameObject.SetActive(false);
            // CheckWhichEmp is called after every EmployeeShow field has been set.
            empshow.CheckWhichEmp();
            EmpInfopanelText.SetActive(true);
            // Cost text matches the amounts TrainEmp charges; at level 5 the text is left as it
            // was.
            if (newlist[info].TrainingLvl == 0)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $1000";
            }
            if (newlist[info].TrainingLvl == 1)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $5000";
            }
            if (newlist[info].TrainingLvl == 2)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $20000";
            }
            if (newlist[info].TrainingLvl == 3)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $50000";
            }
            if (newlist[info].TrainingLvl == 4)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $100000";
            }
            // Staff layout: fire and train available, hire and signing amount hidden, satisfaction
            // shown.
            EmpShowpanel.gameObject.transform.FindChild("hire").gameObject.SetActive(false);
            EmpShowpanel.gameObject.transform.FindChild("fire").gameObject.SetActive(true);
            EmpShowpanel.gameObject.transform.FindChild("train").gameObject.SetActive(true);
            EmpShowpanel.gameObject.transform.FindChild("EmpSignamount").gameObject.SetActive(false);
            EmpShowpanel.gameObject.transform.FindChild("EmpSatisfy").gameObject.SetActive(true);
            ishiring = false;
            // Clears founder mode so TrainEmp trains q[info] rather than myemp[0].
            iffounder = false;
            EmpShowingP.SetActive(false);
        }
        if (tofounder)
        {
            // Founder branch: the row number indexes founders of the current office directly and
            // becomes info.
            var newlist = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno && x.Founder == true).ToList();
            var objj = EventSystem.current.currentSelectedGameObject.transform.parent.gameObject;
            string numName = objj.name;
            int num = int.Parse(numName) - 1;
            info = num;
            EmpShowpanel.SetActive(true);
            EmpMenu.SetActive(false);
            empshow.Etyp = newlist[num].EmployeeType;
            empshow.EmpName = newlist[num].ename;
            empshow.EmpAge = "Age:" + newlist[num].Age;
            empshow.Empdesign = newlist[num].edesign;
            empshow.Empgfx = newlist[num].egfx;
            empshow.Empsound = newlist[num].esound;
            empshow.EmpCreativity = newlist[num].eCreativity;
            empshow.Empintelligence = newlist[num].eintelligence;
            empshow.Empsatisfictionlevel = "Satisfication:" + newlist[num].SatisfictionLvL;
            empshow.Empsalary = newlist[num].Salary;
            empshow.signamnt = newlist[num].signingamount;
            empshow.Emplevel = newlist[num].elevel;
            if (newlist[num].Gender == "Male")
            {
                var nee = MaleEmployeeFace.FindIndex(x => x.name == newlist[num].EmpFace);
                empshow.face.GetComponent<Image>().sprite = MaleEmployeeFace[nee];
            }
            else
            {
                var mee = FeMaleEmployeeFace.FindIndex(x => x.name == newlist[num].EmpFace);
                empshow.face.GetComponent<Image>().sprite = FeMaleEmployeeFace[mee];

            }
            empshow.gfxno = newlist[num].egfx.ToString();
            empshow.soundno = newlist[num].esound.ToString();
            empshow.designno = newlist[num].edesign.ToString();
            empshow.creativityno = newlist[num].eCreativity.ToString();
            empshow.intelligenceno = newlist[num].eintelligence.ToString();
            curid = newlist[num].id;
            servicemonth = newlist[num].monthservie;
            signamnt = newlist[num].signingamount;
            EmpShowpanel.gameObject.transform.FindChild("fire").gameObject.SetActive(true);
            EmpShowpanel.gameObject.transform.FindChild("train").gameObject.SetActive(true);
            EmpShowpanel.gameObject.transform.FindChild("nxt").gameObject.SetActive(false);
            EmpShowpanel.gameObject.transform.FindChild("Prev").gameObject.SetActive(false);
            EmpShowpanel.gameObject.transform.FindChild("noindicator").gameObject.SetActive(false);
            empshow.CheckWhichEmp();
            EmpInfopanelText.SetActive(true);
            if (newlist[info].TrainingLvl == 0)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $1000";
            }
            if (newlist[info].TrainingLvl == 1)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $5000";
            }
            if (newlist[info].TrainingLvl == 2)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $20000";
            }
            if (newlist[info].TrainingLvl == 3)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $50000";
            }
            if (newlist[info].TrainingLvl == 4)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $100000";
            }
            EmpShowpanel.gameObject.transform.FindChild("hire").gameObject.SetActive(false);
            EmpShowpanel.gameObject.transform.FindChild("fire").gameObject.SetActive(true);
            EmpShowpanel.gameObject.transform.FindChild("train").gameObject.SetActive(true);
            EmpShowpanel.gameObject.transform.FindChild("EmpSignamount").gameObject.SetActive(false);
            EmpShowpanel.gameObject.transform.FindChild("EmpSatisfy").gameObject.SetActive(true);
            ishiring = false;
            // Founder mode makes TrainEmp work on myemp[0].
            iffounder = true;
            EmpShowingP.SetActive(false);
        }
    }
    /// <summary>
    /// Appends a hired record built straight from the scratch fields, charges its signing amount
    /// and refreshes office points, the salary total and the quality averages. AddFounder uses it;
    /// candidates picked from the list go through EmpHire instead.
    /// </summary>
    public void OnHire()
    {
        officezno = Gamemanager.GetComponent<Game>().officeno;
        myemp.Add(new GenEmp(myename, myegfx, myesound,myedesign, myeintelligence, myelevel, myeCreativity, myexperiance, myage, mysatisfylvl, myemptyp, empsalary, EmpSpecalization, EmpTraininglvl, myresearch, MySPec, id, empsprite, ert, ect, MyEmpFace, myempgender, Founder, officezno, totalservicemonth, signamount));
        // The charge is read back from the record just added at the end of myemp.
        money.Amount -= myemp[myemp.Count - 1].signingamount;
        EmpPoints();
        SalaryCut();
        FindQuality();
    }

    /// <summary>
    /// Hires the candidate on screen, found in genemp by curid: charges the signing amount, moves
    /// the object from genemp to myemp and refreshes office points, salary total, bug count and the
    /// visible office staff. With no candidates left the panel closes and oscar.ptym is set false;
    /// otherwise the view returns to the first remaining candidate.
    /// </summary>
    public void EmpHire()
    {
        var not = genemp.FindIndex(k => k.id == curid);
        money.Amount -= genemp[not].signingamount;
        // The same object moves lists; its officeno was fixed when OnCreate generated it, so the
        // hire counts toward the office that was current then.
        myemp.Add(genemp[not]);
        genemp.RemoveAt(not);
        Gamemanager.GetComponent<Game>().switchofyemp();
        EmpPoints();
        SalaryCut();
        // EmpBugs reads Eexp as FindQuality last left it; FindQuality is not rerun here.
        EmpBugs();
        if (genemp.Count < 1)
        {
            EmpShowpanel.SetActive(false);
            // Clearing oscar.ptym lets Update resume its per-frame work.
            oscar.ptym = false;
            mainmenuanim.GetComponent<MainMenuAnim>().mainbuttonsee();
        }
        if (genemp.Count >= 1)
        {
            // Back to the first candidate, since the hired one has left genemp and the old index
            // may now be past the end.
            empcount = 0;
            numberl.text = (empcount + 1) + "/" + genemp.Count;
            toSHowEmp();
        }
        hpanel.SetActive(false);
        // Updates the visible office staff objects for the new head count.
        ChkEmp();
    }

    /// <summary>
    /// Removes the selected person (index info in the current office list) from myemp and moves the
    /// panel to a neighbour, or closes it with a message when the office is empty; then refreshes
    /// bugs, salary total, points and the visible office staff.
    /// </summary>
    public void EmpFire()
    {
        var newlist = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();
        o = myemp.FindIndex(x => x.id == newlist[info].id);
        myemp.RemoveAt(o);
        // Removing from the local copy too keeps newlist in step with myemp when choosing who to
        // show next.
        newlist.RemoveAt(info);
        if (newlist.Count >= 1)
        {
            // info moves one ahead and is clamped to the last index. Example: office [A, B, C]
            // with C fired at index 2 leaves [A, B]; info becomes 3, clamped to 1, so B is shown.
            info = info += 1;
            if (info >= newlist.Count)
            {
                info = newlist.Count - 1;
            }
            if (info < 1)
            {
                info = 0;
            }
            int num = info;
            empshow.Etyp = newlist[num].EmployeeType;
            empshow.EmpName = newlist[num].ename;
            empshow.EmpAge = "Age:" + newlist[num].Age;
            empshow.Empdesign = newlist[num].edesign;
            empshow.Empgfx = newlist[num].egfx;
            empshow.Empsound = newlist[num].esound;
            empshow.EmpCreativity = newlist[num].eCreativity;
            empshow.Empintelligence = newlist[num].eintelligence;
            empshow.Empsatisfictionlevel = "Satisfication:" + newlist[num].SatisfictionLvL;
            empshow.Empsalary = newlist[num].Salary;
            empshow.signamnt = newlist[num].signingamount;
            empshow.Emplevel = newlist[num].elevel;
            if (newlist[num].Gender == "Male")
            {
                var nee = MaleEmployeeFace.FindIndex(x => x.name == newlist[num].EmpFace);
                empshow.face.GetComponent<Image>().sprite = MaleEmployeeFace[nee];
            }
            else
            {
                var mee = FeMaleEmployeeFace.FindIndex(x => x.name == newlist[num].EmpFace);
                empshow.face.GetComponent<Image>().sprite = FeMaleEmployeeFace[mee];

            }
            empshow.gfxno = newlist[num].egfx.ToString();
            empshow.soundno = newlist[num].esound.ToString();
            empshow.designno = newlist[num].edesign.ToString();
            empshow.creativityno = newlist[num].eCreativity.ToString();
            empshow.intelligenceno = newlist[num].eintelligence.ToString();
            // curid now points at the person shown, ready for the next action.
            curid = newlist[num].id;
            empshow.CheckWhichEmp();
            if (newlist[info].TrainingLvl == 0)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $1000";
            }
            if (newlist[info].TrainingLvl == 1)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $5000";
            }
            if (newlist[info].TrainingLvl == 2)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $20000";
            }
            if (newlist[info].TrainingLvl == 3)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $50000";
            }
            if (newlist[info].TrainingLvl == 4)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $100000";
            }
        }
        else
        {
            EmpShowpanel.SetActive(false);
            empdevpanel.SetActive(true);
            empdevpaneltext.text = "There are no employees available in this office.";
        }
        // Totals are refreshed whether or not anyone is left in the office.
        EmpBugs();
        SalaryCut();
        EmpPoints();
        fpanel.SetActive(false);
        ChkEmp();


    }

    /// <summary>
    /// Switches off every staff object in the scene group named by the current office's OfficeShow
    /// value, then switches on one per hired person in that office. Six groups are handled, "office
    /// 1" to "office 6"; each Game.officeempN list needs at least as many entries as that office
    /// has staff.
    /// </summary>
    private void ChkEmp()
    {
        officezno = Gamemanager.GetComponent<Game>().officeno;
        var newlist = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();
        o = officezno;

        if (Gamemanager.GetComponent<Game>().Officez[o].OfficeShow == "office 1")
        {
            for (int j = 0; j < Gamemanager.GetComponent<Game>().officeemp1.Count; j++)
            {
                Gamemanager.GetComponent<Game>().officeemp1[j].gameObject.SetActive(false);
            }
            for (int i = 0; i < newlist.Count; i++)
            {
                Gamemanager.GetComponent<Game>().officeemp1[i].gameObject.SetActive(true);
            }
        }
        if (Gamemanager.GetComponent<Game>().Officez[o].OfficeShow == "office 2")
        {
            for (int j = 0; j < Gamemanager.GetComponent<Game>().officeemp2.Count; j++)
            {
                Gamemanager.GetComponent<Game>().officeemp2[j].gameObject.SetActive(false);
            }
            for (int i = 0; i < newlist.Count; i++)
            {
                Gamemanager.GetComponent<Game>().officeemp2[i].gameObject.SetActive(true);
            }
        }
        if (Gamemanager.GetComponent<Game>().Officez[o].OfficeShow == "office 3")
        {
            for (int j = 0; j < Gamemanager.GetComponent<Game>().officeemp3.Count; j++)
            {
                Gamemanager.GetComponent<Game>().officeemp3[j].gameObject.SetActive(false);
            }
            for (int i = 0; i < newlist.Count; i++)
            {
                Gamemanager.GetComponent<Game>().officeemp3[i].gameObject.SetActive(true);
            }
        }
        if (Gamemanager.GetComponent<Game>().Officez[o].OfficeShow == "office 4")
        {
            for (int j = 0; j < Gamemanager.GetComponent<Game>().officeemp4.Count; j++)
            {
                Gamemanager.GetComponent<Game>().officeemp4[j].gameObject.SetActive(false);
            }
            for (int i = 0; i < newlist.Count; i++)
            {
                Gamemanager.GetComponent<Game>().officeemp4[i].gameObject.SetActive(true);
            }
        }
        if (Gamemanager.GetComponent<Game>().Officez[o].OfficeShow == "office 5")
        {
            for (int j = 0; j < Gamemanager.GetComponent<Game>().officeemp5.Count; j++)
            {
                Gamemanager.GetComponent<Game>().officeemp5[j].gameObject.SetActive(false);
            }
            for (int i = 0; i < newlist.Count; i++)
            {
                Gamemanager.GetComponent<Game>().officeemp5[i].gameObject.SetActive(true);
            }
        }
        if (Gamemanager.GetComponent<Game>().Officez[o].OfficeShow == "office 6")
        {
            for (int j = 0; j < Gamemanager.GetComponent<Game>().officeemp6.Count; j++)
            {
                Gamemanager.GetComponent<Game>().officeemp6[j].gameObject.SetActive(false);
            }
            for (int i = 0; i < newlist.Count; i++)
            {
                Gamemanager.GetComponent<Game>().officeemp6[i].gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Closes the detail panel without changing any selection field.
    /// </summary>
    public void ToCloseEmp()
    {
        EmpShowpanel.SetActive(false);
    }
    #region "Clicks"


    /// <summary>
    /// Steps forward: in hiring mode through the candidates in genemp, otherwise through the
    /// current office's staff, showing the person and updating the selection fields; it never goes
    /// past the last entry.
    /// </summary>
    public void Nextemp()
    {
        //for employees
        if (ishiring)
        {
            // Example with 3 candidates at index 2: empcount becomes 3, nothing is shown, it steps
            // back to 2 and the label stays 3/3.
            empcount++;
            if (empcount < genemp.Count)
            {
                toSHowEmp();
            }
            if (empcount == genemp.Count)
            {
                empcount--;
            }
            numberl.text = (empcount + 1) + "/" + genemp.Count;

        }
        else
        {
            var newlist = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();

            // In staff mode info walks the full office list, founder included, even though
            // EmpShowing lists only non-founders.
            info++;

            // At the end the index steps back, so the last person is shown again.
            if (info == newlist.Count)
            {
                info--;
            }
            int num = info;
            empshow.Etyp = newlist[num].EmployeeType;
            empshow.EmpName = newlist[num].ename;
            empshow.EmpAge = "Age:" + newlist[num].Age;
            empshow.Empdesign = newlist[num].edesign;
            empshow.Empgfx = newlist[num].egfx;
            empshow.Empsound = newlist[num].esound;
            empshow.EmpCreativity = newlist[num].eCreativity;
            empshow.Empintelligence = newlist[num].eintelligence;
            empshow.Empsatisfictionlevel = "Satisfication:" + newlist[num].SatisfictionLvL;
            empshow.Empsalary = newlist[num].Salary;
            empshow.signamnt = newlist[num].signingamount;
            empshow.Emplevel = newlist[num].elevel;
            if (newlist[num].Gender == "Male")
            {
                var nee = MaleEmployeeFace.FindIndex(x => x.name == newlist[num].EmpFace);
                empshow.face.GetComponent<Image>().sprite = MaleEmployeeFace[nee];
            }
            else
            {
                var mee = FeMaleEmployeeFace.FindIndex(x => x.name == newlist[num].EmpFace);
                empshow.face.GetComponent<Image>().sprite = FeMaleEmployeeFace[mee];

            }
            empshow.gfxno = newlist[num].egfx.ToString();
            empshow.soundno = newlist[num].esound.ToString();
            empshow.designno = newlist[num].edesign.ToString();
            empshow.creativityno = newlist[num].eCreativity.ToString();
            empshow.intelligenceno = newlist[num].eintelligence.ToString();
            // Service months, signing amount and curid are refreshed so HireFireTrain, TrainEmp
            // and EmpFire act on the person now shown.
            servicemonth = newlist[num].monthservie;
            signamnt = newlist[num].signingamount;
            curid = newlist[num].id;
            empshow.CheckWhichEmp();
            EmpInfopanelText.SetActive(true);
            if (newlist[info].TrainingLvl == 0)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $1000";
            }
            if (newlist[info].TrainingLvl == 1)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $5000";
            }
            if (newlist[info].TrainingLvl == 2)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $20000";
            }
            if (newlist[info].TrainingLvl == 3)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $50000";
            }
            if (newlist[info].TrainingLvl == 4)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $100000";
            }
        }

    }

    /// <summary>
    /// Steps back the same way as Nextemp, stopping at index 0.
    /// </summary>
    public void Prevemp()
    {
        if (ishiring)
        {
            empcount--;
            if (empcount < 0)
            {
                empcount = 0;
            }
            // The candidate is shown again even when already at the first one.
            toSHowEmp();
            numberl.text = (empcount + 1) + "/" + genemp.Count;
        }
        else
        {
            var newlist = myemp.Where(x => x.officeno == Gamemanager.GetComponent<Game>().officeno).ToList();

            info--;

            // Any value below 1 becomes 0, so from index 0 the first person stays on screen.
            if (info < 1)
            {
                info = 0;
            }
            int num = info;
            empshow.Etyp = newlist[num].EmployeeType;
            empshow.EmpName = newlist[num].ename;
            empshow.EmpAge = "Age:" + newlist[num].Age;
            empshow.Empdesign = newlist[num].edesign;
            empshow.Empgfx = newlist[num].egfx;
            empshow.Empsound = newlist[num].esound;
            empshow.EmpCreativity = newlist[num].eCreativity;
            empshow.Empintelligence = newlist[num].eintelligence;
            empshow.Empsatisfictionlevel = "Satisfication:" + newlist[num].SatisfictionLvL;
            empshow.Empsalary = newlist[num].Salary;
            empshow.signamnt = newlist[num].signingamount;
            empshow.Emplevel = newlist[num].elevel;
            if (newlist[num].Gender == "Male")
            {
                var nee = MaleEmployeeFace.FindIndex(x => x.name == newlist[num].EmpFace);
                empshow.face.GetComponent<Image>().sprite = MaleEmployeeFace[nee];
            }
            else
            {
                var mee = FeMaleEmployeeFace.FindIndex(x => x.name == newlist[num].EmpFace);
                empshow.face.GetComponent<Image>().sprite = FeMaleEmployeeFace[mee];

            }
            empshow.gfxno = newlist[num].egfx.ToString();
            empshow.soundno = newlist[num].esound.ToString();
            empshow.designno = newlist[num].edesign.ToString();
            empshow.creativityno = newlist[num].eCreativity.ToString();
            empshow.intelligenceno = newlist[num].eintelligence.ToString();
            curid = newlist[num].id;
            servicemonth = newlist[num].monthservie;
            signamnt = newlist[num].signingamount;
            empshow.CheckWhichEmp();
            EmpInfopanelText.SetActive(true);
            if (newlist[info].TrainingLvl == 0)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $1000";
            }
            if (newlist[info].TrainingLvl == 1)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $5000";
            }
            if (newlist[info].TrainingLvl == 2)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $20000";
            }
            if (newlist[info].TrainingLvl == 3)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $50000";
            }
            if (newlist[info].TrainingLvl == 4)
            {
                EmpInfopanelText.GetComponent<Text>().text = "Training Cost is $100000";
            }
        }
    }

    /// <summary>
    /// Copies genemp[empcount] into the EmployeeShow fields, finds the face sprite by name and
    /// records curid and signamnt, which EmpHire and the hire check in HireFireTrain read;
    /// CheckWhichEmp runs last, after every field is set.
    /// </summary>
    private void toSHowEmp()
    {
        EmpShowpanel.SetActive(true);
        EmpMenu.SetActive(false);
        empshow.Etyp = genemp[empcount].EmployeeType;
        empshow.EmpName = genemp[empcount].ename;
        empshow.EmpAge = "Age:" + genemp[empcount].Age;
        empshow.Empdesign = genemp[empcount].edesign;
        empshow.Empgfx = genemp[empcount].egfx;
        empshow.Empsound = genemp[empcount].esound;
        empshow.EmpCreativity = genemp[empcount].eCreativity;
        empshow.Empintelligence = genemp[empcount].eintelligence;
        empshow.Empsatisfictionlevel = "Satisfication:" + genemp[empcount].SatisfictionLvL;
        empshow.Empsalary = genemp[empcount].Salary;
        empshow.signamnt = genemp[empcount].signingamount;
        empshow.Emplevel = genemp[empcount].elevel;
        // The stored gender picks the face list; the stored name must exist in it for the index to
        // be valid.
        if (genemp[empcount].Gender == "Male")
        {
            var nee = MaleEmployeeFace.FindIndex(x => x.name == genemp[empcount].EmpFace);
            empshow.face.GetComponent<Image>().sprite = MaleEmployeeFace[nee];
        }
        else
        {
            var mee = FeMaleEmployeeFace.FindIndex(x => x.name == genemp[empcount].EmpFace);
            empshow.face.GetComponent<Image>().sprite = FeMaleEmployeeFace[mee];
        }
        empshow.gfxno = genemp[empcount].egfx.ToString();
        empshow.soundno = genemp[empcount].esound.ToString();
        empshow.designno = genemp[empcount].edesign.ToString();
        empshow.creativityno = genemp[empcount].eCreativity.ToString();
        empshow.intelligenceno = genemp[empcount].eintelligence.ToString();
        curid = genemp[empcount].id;
        signamnt = genemp[empcount].signingamount;
        empshow.CheckWhichEmp();
    }
#endregion
}
