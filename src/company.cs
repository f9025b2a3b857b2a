/*
 * Keeps the state of one company in a Unity component, in many fields, and writes that state to a
 * binary file. The fields fall into three groups: string lists of news text, numeric and text
 * state values, and Unity scene references to UI objects. Only csave1 is shown working on them. It
 * builds a companysave object, copies each state field and list into it, and serializes it with
 * BinaryFormatter into the app's persistent data folder. The scene references are not written, so
 * they must come from the scene or Inspector when a save is loaded.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class company : MonoBehaviour
{ 
    public List<string> NewsContentCompany = new List<string>();
    public List<string> NAnnouncement = new List<string>();
    public List<string> NRealeseDate = new List<string>();
    public List<string> NRealesse = new List<string>();
    public List<string> NStaff = new List<string>();
    public List<string> Nfan = new List<string>();
    public List<string> Nrevew = new List<string>();
    public List<string> Nceo = new List<string>();
    public List<string> Nrep = new List<string>();
    public List<string> NPerformance = new List<string>();
    public List<string> NSellIp = new List<string>();
    public List<string> NBuyIp = new List<string>();
    public List<string> Ntradereacton = new List<string>();
    public List<string> Nfanrecton = new List<string>();
    public List<string> NfanreactionSequel = new List<string>();
    public List<string> NfanreactionTrade = new List<string>();
    public List<string> Nsharebuy = new List<string>();
    public List<string> NshareSell = new List<string>();

    /// <summary>
    /// Each private field from here through sellingz is copied into companysave by csave1. This
    /// lets private state survive a save even though other classes cannot read it.
    /// </summary>
    private int xyz;
    private int launchornot;
    private long totalcopies;
    public long TotalSales;
    public long MarketShare;
    private int telleria;
    private string cGameName;
    private long Chkr;
    private float thisgamechanger;
    private float bullla;
    private int yel;
    private float bmarket;
    private float ibuy;
    private float releaseschedular;
    private float greleaser;
    private int lj;
    private int bj;
    private int balakant;
    private int gbm;
    private bool tosellip;
    private bool tobuyip;
    private bool badMarketing;
    private int regressionptcalci;
    private float regression;
    private float regressionpoint;
    private int mala;
    private string shala;
    private bool cv;
    public List<string> gamenamelist;
    private int product1;
    private int rivalpt;
    private int rivalpt1;
    private int rivalpt2;
    private int rivalpt3;
    private int rivalpt4;
    private int rivalpt5;
    private bool rv;
    private int toadd;
    private int product;
    private int weekfind;
    private bool tolaunch;
    private int rchker;
    private string nama;
    private int prd;
    private int prd2;
    /// <summary>
    /// Static, so one value is shared by every company instance. Each instance's csave1 writes that
    /// same class-wide value into its own file.
    /// </summary>
    public static int usershare;
    private int stf;
    private int rep;
    private int frate;
    private bool delay;
    private int yeer;
    /// <summary>
    /// Starts at 1 rather than 0, and csave1 writes the current value. A fresh instance begins from
    /// 1 until something changes it.
    /// </summary>
    private int mymonthplus = 1;

    /// <summary>
    /// Both default to 10 on a new instance. The Inspector can override these defaults because the
    /// fields are public on a MonoBehaviour.
    /// </summary>
    public int gmoretym = 10;
    public int moretym = 10;
    public float gchanger;
    public  string cgame;
    /// <summary>
    /// Array fields like this one and cagame are stored by reference in the save object. Their
    /// elements, like list elements, must be serializable for BinaryFormatter to write them.
    /// </summary>
    public string[] cgener;
    public  string cgamegener;
    public float cgameh;
    public  int cgamer;
    private float nchanger;
    public string cvchanger;
    public  long camount;
    public  long cmoney;
    public  int  creputation;
    public  int cfrating;
    public  string[] cagame;
    public  int csp;
    private bool cngame;
    public int cstaff;
    public long csbudget;
    public int cbfree;
    public int tym;
    public int cengine;
    public long cebudget;
    public long cgbudget;
    public long cibudget;
    public int cxbudget;
    public int cgquality;
    public int cleder;
    public long spendmoney;
    private long crequired;
    private bool dlc;
    private bool ba;
    private bool bg;
    private bool drm;

    /// <summary>
    /// Not copied into companysave by csave1, so this reference is not part of the saved state.
    /// </summary>
    public personality person;
    public long smoney;
    public long mdiff;
    public int semp;
    private int ediff;
    private int srep;
    private int rdiff;
    private int sfan;
    private int fdiff;
    public int calci;
    private int c1;
    private int c2;
    private int c3;
    private int c4;
    private bool tochange;
    public float sp;
    public int iq;

    public int knowledge;
    public int planning;
    public int zael;
    /// <summary>
    /// Saved whole by csave1, so every entry in the list at save time ends up in the file.
    /// </summary>
    public List<int> WeekReview = new List<int>();

    /// <summary>
    /// Each of these fields through tobuy is saved by csave1 under a companysave member of the same
    /// name. Renaming a field here means changing the matching line in csave1.
    /// </summary>
    private long marketvalue;
    private int marketcap;
    private int dangerpoint;
    private int shareown;
    private int prosiingpointl;
    private int sharetoissue;
    private float main;
    private int yaka;
    private long ltezadd;
    private bool begain;
    private int yaru;
    private bool tostart;
    private long tobuy;

    //---------------------main db------------
   private bool nullz;
    public int crdate;
    public string gnamex;
    public int grevewx;
    public long gearnx;
    public int gnumberx;
    public string ggnerx;
    public int gyear;
    public string grname;
    public int greleasedate;
    public float gtymr;
    public int gid;
    public int gprervew;
    public bool gIsSequel;
    public bool gToTrade;
    public  string cplatform;
    public  string topicz;
    public string subgenerz;
    public int numbg;
    public bool oldy;
    public bool goldy;
    public string myxname;
    public long myxshare;
    public long myxprice;
    public bool myxstate;
    public float myxtym;

    private int delaychecker;
    private int compechk;
    private int compechk1;
    private string Companyname;
    /// <summary>
    /// The fifty-nine week strings are copied one by one in csave1, week1 to week59. Adding a
    /// week60 would also need a new companysave member and a new assignment line, or it would not
    /// be saved.
    /// </summary>
    private string week1 ;
    private string week2 ;
    private string week3 ;
    private string week4 ;
    private string week5 ;
    private string week6 ;
    private string week7 ;
    private string week8 ;
    private string week9 ;
    private string week10 ;
    private string week11 ;
    private string week12 ;
    private string week13 ;
    private string week14 ;
    private string week15 ;
    private string week16 ;
    private string week17 ;
    private string week18 ;
    private string week19 ;
    private string week20 ;
    private string week21 ;
    private string week22 ;
    private string week23 ;
    private string week24 ;
    private string week25 ;
    private string week26 ;
    private string week27 ;
    private string week28 ;
    private string week29 ;
    private string week30 ;
    private string week31 ;
    private string week32 ;
    private string week33 ;
    private string week34 ;
    private string week35 ;
    private string week36 ;
    private string week37 ;
    private string week38 ;
    private string week39 ;
    private string week40 ;
    private string week41 ;
    private string week42 ;
    private string week43 ;
    private string week44 ;
    private string week45 ;
    private string week46 ;
    private string week47 ;
    private string week48 ;
    private string week49 ;
    private string week50 ;
    private string week51 ;
    private string week52 ;
    private string week53 ;
    private string week54 ;
    private string week55 ;
    private string week56 ;
    private string week57 ;
    private string week58 ;
    private string week59 ;
    /// <summary>
    /// Internal, so other code in the same assembly can set it. csave1 writes it like the other
    /// state fields.
    /// </summary>
    internal float roffer;
    private int crweek;
    /// <summary>
    /// seenweek starts at 1 and seenmonth at 0. Neither is among the values csave1 copies into
    /// companysave, so both keep these starting values on a new instance.
    /// </summary>
    private int seenweek = 1, seenmonth;
    private int rpoint;
    public string Currentgame;
    public float one1;
    public float two1, three1, four1, five1;
    private string mus;
    public int phus;
    private float medium;
    private float highest;
    private float lowest;
    public int AvgReview;
    public bool newmonth;
    private double numStr;
    private string suffix;
    private long sellingz;
    //---------------------------------

    public Text GameInfo;
    /// <summary>
    /// Scene objects assigned through the Inspector. csave1 writes none of these GameObject, Text,
    /// Image or Button references, because they belong to the running scene and not to the saved
    /// data.
    /// </summary>
    public GameObject Crelease;
    public GameObject Cannounce;
    public GameObject Cceo;
    public GameObject CPerformance;
    public GameObject Cstaff;
    public GameObject Cfan;
    public GameObject CRep;
    public GameObject CSbuy;
    public GameObject CSsell;
    public GameObject CfanreactionSequel;
    public GameObject CfanreactionTrade;
    public GameObject CIpOnSell;
    public GameObject CBuyIP;
    public GameObject Crvew;
    public GameObject Creleasedate;

    /// <summary>
    /// Scene lists and the numbered cc fields hold object references only. None of them are copied
    /// into the save.
    /// </summary>
    public List<GameObject> consolemakr;
    public GameObject Gameinfopanel;
    public GameObject BadMarketPanel;
    public Text Cname;
    public Text Ginfo;
    public GameObject GameManager;
    public GameObject cc1, cc2, cc3, cc4, cc5, cc6, cc7, cc8, cc9, cc10, cc11, cc12, cc13, cc14, cc15, cc16, cc17, cc18, cc19, cc20, cc21, cc22, cc23, cc24, cc25, cc26, cc27, cc28, cc29, cc30, cc31, cc32, cc33, cc34, cc35;
    public GameObject cc36, cc37, cc38, cc39, cc40, cc41, cc42, cc43, cc44, cc45,cc46,cc47,cc48,cc49,cc50,cc51,cc52,cc53,cc54,cc55,cc56,cc57,cc58,cc59;
    public List<GameObject> rivals;
    public GameObject[] friends;

    public Text comname;
    public Image eb;
    public Image gb;
    public Image sb;
    public Image stb;
    public Image MarketS;
    public Text Cnamet;
    public Text Cmoneyt;
    public Image CGameINventory;
    public Image CGameindev;
    public Text TCGameINventory;
    public Text TCGameindev;
    public Text Msharethreemonth;

    public Button b1, b2, b3, b4, b5;
    /// <summary>
    /// These lists hold stockobject and companyasset items and are saved by csave1. BinaryFormatter
    /// can write them only if those element types are marked serializable; otherwise Serialize
    /// throws when it reaches them.
    /// </summary>
    public List<stockobject> xlist = new List<stockobject>();
    public List<companyasset> glist = new List<companyasset>();
    public List<companyasset> gselllist = new List<companyasset>();
    public List<companyasset> gtmp = new List<companyasset>();
    public List<companyasset> gque = new List<companyasset>();

    public GameObject MainBadmekt;
    /// <summary>
    /// Writes a snapshot of this instance's state to a single file named csave1.tgp. It works in
    /// three steps: it fills a new companysave field by field, serializes that object in one call,
    /// and then closes the stream. Calling it again replaces the earlier file, so only the latest
    /// snapshot is kept.
    /// </summary>
    public void csave1() 
    {
        // BinaryFormatter writes the whole object graph reachable from the companysave instance,
        // including every list and array it references.
        BinaryFormatter bf = new BinaryFormatter();
        // File.Create creates the file or truncates an existing one to zero length. Any earlier
        // save is therefore lost as soon as this line runs, before any new data is written.
        FileStream file = File.Create(Application.persistentDataPath + "/csave1.tgp");
        // A fresh save object each call, so members not assigned below keep their default values
        // in the written file.
        companysave data = new companysave();


        // List fields are assigned by reference, so data and this component share the same list
        // objects until Serialize has written them.
        data.NewsContentCompany = NewsContentCompany;
        data.NAnnouncement = NAnnouncement;
        data.NRealeseDate = NRealeseDate;
        data.NRealesse = NRealesse;
        data.NStaff = NStaff;
        data.Nfan = Nfan;
        data.Nrevew = Nrevew;
        data.Nceo = Nceo;
        data.Nrep = Nrep;
        data.NPerformance = NPerformance;
        data.NSellIp = NSellIp;
        data.NBuyIp = NBuyIp;
        data.Ntradereacton = Ntradereacton;
        data.Nfanrecton = Nfanrecton;
        data.NfanreactionSequel = NfanreactionSequel;
        data.NfanreactionTrade = NfanreactionTrade;
        data.Nsharebuy = Nsharebuy;
        data.NshareSell = NshareSell;

        // Value fields such as ints, longs, floats and bools are copied as values. Changing them
        // after this point does not affect what is saved.
        data.xyz = xyz;
        data.launchornot = launchornot;
        data.totalcopies = totalcopies;
        data.TotalSales = TotalSales;
        data.MarketShare = MarketShare;
        data.telleria = telleria;
        data.cGameName = cGameName;
        data.Chkr = Chkr;
        data.thisgamechanger = thisgamechanger;
        data.bullla = bullla;
        data.yel = yel;
        data.bmarket = bmarket;
        data.ibuy = ibuy;
        data.releaseschedular = releaseschedular;
        data.greleaser = greleaser;
        data.lj = lj;
        data.bj = bj;
        data.balakant = balakant;
        data.gbm = gbm;
        data.tosellip = tosellip;
        data.tobuyip = tobuyip;
        data.badMarketing = badMarketing;
        data.regressionptcalci = regressionptcalci;
        data.regression = regression;
        data.regressionpoint = regressionpoint;
        data.mala = mala;
        data.shala = shala;
        data.cv = cv;
        data.product1 = product1;
        data.rivalpt = rivalpt;
        data.rivalpt1 = rivalpt1;
        data.rivalpt2 = rivalpt2;
        data.rivalpt3 = rivalpt3;
        data.rivalpt4 = rivalpt4;
        data.rivalpt5 = rivalpt5;
        data.rv = rv;
        data.toadd = toadd;
        data.product = product;
        data.weekfind = weekfind;
        data.tolaunch = tolaunch;
        data.rchker = rchker;
        data.nama = nama;
        data.prd = prd;
        data.prd2 = prd2;
        // Reads the static field, so the saved number is the class-wide value at save time, the
        // same for all instances.
        data.usershare = usershare;
        data.stf = stf;
        data.rep = rep;
        data.frate = frate;
        data.delay = delay;
        data.yeer = yeer;
        data.gmoretym = gmoretym;
        data.moretym = moretym;
        data.gchanger = gchanger;
        data.cgame = cgame;
        // Arrays are assigned by reference. If cgener or cagame is null, null is stored and
        // serialized as null.
        data.cgener = cgener;
        data.cgamegener = cgamegener;
        data.cgameh = cgameh;
        data.cgamer = cgamer;
        data.nchanger = nchanger;
        data.cvchanger = cvchanger;
        data.camount = camount;
        data.cmoney = cmoney;
        data.creputation = creputation;
        data.cfrating = cfrating;
        data.cagame = cagame;
        data.csp = csp;
        data.cngame = cngame;
        data.cstaff = cstaff;
        data.csbudget = csbudget;
        data.cbfree = cbfree;
        data.tym = tym;
        data.cengine = cengine;
        data.cebudget = cebudget;
        data.cgbudget = cgbudget;
        data.cibudget = cibudget;
        data.cxbudget = cxbudget;
        data.cgquality = cgquality;
        data.cleder = cleder;
        data.spendmoney = spendmoney;
        data.crequired = crequired;
        data.dlc = dlc;
        data.ba = ba;
        data.bg = bg;
        data.drm = drm;
        data.smoney = smoney;
        data.mdiff = mdiff;
        data.semp = semp;
        data.ediff = ediff;
        data.srep = srep;
        data.rdiff = rdiff;
        data.sfan = sfan;
        data.fdiff = fdiff;
        data.calci = calci;
        data.c1 = c1;
        data.c2 = c2;
        data.c3 = c3;
        data.c4 = c4;
        data.tochange = tochange;
        data.sp = sp;
        data.iq = iq;
        data.knowledge = knowledge;
        data.planning = planning;
        data.zael = zael;
        data.marketvalue = marketvalue;
        data.marketcap = marketcap;
        data.dangerpoint = dangerpoint;
        data.shareown = shareown;
        data.prosiingpointl = prosiingpointl;
        data.sharetoissue = sharetoissue;
        data.main = main;
        data.yaka = yaka;
        data.ltezadd = ltezadd;
        data.begain = begain;
        data.yaru = yaru;
        data.tostart = tostart;
        data.tobuy = tobuy;
        data.nullz = nullz;

        // The asset and stock lists go in by reference. Their items are written through the same
        // graph walk as the rest of the object.
        data.xlist = xlist;
        data.glist = glist;
        data.gselllist = gselllist;
        data.gtmp = gtmp;
        data.gtrader = gtrader;
        data.gque = gque;
        data.crdate = crdate;
        data.gnamex = gnamex;
        data.grevewx = grevewx;
        data.gearnx = gearnx;
        data.gnumberx = gnumberx;
        data.ggnerx = ggnerx;
        data.gyear = gyear;
        data.grname = grname;
        data.greleasedate = greleasedate;
        data.gtymr = gtymr;
        data.gid = gid;
        data.gprervew = gprervew;
        data.gIsSequel = gIsSequel;
        data.gToTrade = gToTrade;

        data.cplatform = cplatform;
        data.topicz = topicz;
        data.subgenerz = subgenerz;
        data.numbg = numbg;
        data.oldy = oldy;
        data.goldy = goldy;
        data.myxname = myxname;
        data.myxshare = myxshare;
        data.myxprice = myxprice;
        data.myxstate = myxstate;
        data.myxtym = myxtym;


        // These fields, through sellingz, are the second half of the state copied in field order.
        // seenweek and seenmonth are not in this sequence.
        data.delaychecker = delaychecker;
        data.compechk = compechk;
        data.compechk1 = compechk1;
        data.Companyname = Companyname;
        data.week1 = week1;
        data.week2 = week2;
        data.week3 = week3;
        data.week4 = week4;
        data.week5 = week5;
        data.week6 = week6;
        data.week7 = week7;
        data.week8 = week8;
        data.week9 = week9;
        data.week10 = week10;
        data.week11 = week11;
        data.week12 = week12;
        data.week13 = week13;
        data.week14 = week14;
        data.week15 = week15;
        data.week16 = week16;
        data.week17 = week17;
        data.week18 = week18;
        data.week19 = week19;
        data.week20 = week20;
        data.week21 = week21;
        data.week22 = week22;
        data.week23 = week23;
        data.week24 = week24;
        data.week25 = week25;
        data.week26 = week26;
        data.week27 = week27;
        data.week28 = week28;
        data.week29 = week29;
        data.week30 = week30;
        data.week31 = week31;
        data.week32 = week32;
        data.week33 = week33;
        data.week34 = week34;
        data.week35 = week35;
        data.week36 = week36;
        data.week37 = week37;
        data.week38 = week38;
        data.week39 = week39;
        data.week40 = week40;
        data.week41 = week41;
        data.week42 = week42;
        data.week43 = week43;
        data.week44 = week44;
        data.week45 = week45;
        data.week46 = week46;
        data.week47 = week47;
        data.week48 = week48;
        data.week49 = week49;
        data.week50 = week50;
        data.week51 = week51;
        data.week52 = week52;
        data.week53 = week53;
        data.week54 = week54;
        data.week55 = week55;
        data.week56 = week56;
        data.week57 = week57;
        data.week58 = week58;
        data.week59 = week59;
        data.roffer = roffer;
        data.crweek = crweek;
        data.rpoint = rpoint;
        data.Currentgame = Currentgame;

        // Passed by reference like the news lists. An empty WeekReview is written as an empty
        // list, not as null.
        data.WeekReview = WeekReview;

        data.one1 = one1;
        data.two1 = two1;
        data.three1 = three1;
        data.four1 = four1;
        data.five1 = five1;

        data.mus = mus;
        data.phus = phus;
        data.medium = medium;
        data.highest = highest;
        data.lowest = lowest;
        data.AvgReview = AvgReview;
        data.newmonth = newmonth;
        data.numStr = numStr;
        data.suffix = suffix;
        // Private field saved with its current value, which starts at 1 on a new instance.
        data.mymonthplus = mymonthplus;
        // gamenamelist has no initializer, so if nothing has assigned it, null is stored here and
        // written as null.
        data.gamenamelist = gamenamelist;
        data.sellingz = sellingz;

        // The single write of the whole snapshot. It runs only after every assignment above, so
        // the file reflects the state at this moment.
        bf.Serialize(file, data);
        // Closing flushes buffered bytes to disk and releases the file handle. Without it, the
        // file can stay locked or incomplete for a later read.
        file.Close();
    }
}
