/*
 * Simulates one rival console maker, named after its GameObject, that launches consoles, releases
 * exclusive games, offers the player exclusivity contracts and writes headlines into a 40-slot
 * news list. Update runs timers that drive exclusivez, Status, Cupdate and Hconsole, and Hconsole
 * fires again whenever Calendar.yearzsq passes towait. The maker's current console sits at
 * pnama[0]. The static CShare pools the console share of every platformz instance, and Pcshare is
 * derived from it each frame. The platformsave and Loadz methods copy the whole state field by
 * field to and from a PlatformSave object in one of three slot files.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
public class platformz: MonoBehaviour {
	/// <summary>
	/// The 40 is only the capacity, so the list is empty until Start appends 40 empty strings. The
	/// code writes slots 0 to 12 and 14 by index, so writing a headline before Start has run would
	/// throw.
	/// </summary>
	public List<string> NewsContentPlatform = new List<string>(40);
	public bool NewGame;
	/// <summary>
	/// Penalty, Reward and the other statics are shared by every platformz instance, so one maker's
	/// contract offer overwrites another's, and saving from any instance stores the shared values.
	/// </summary>
	public static int Penalty;
	public static int Reward;
	public bool Udeveloped;
	public static bool IsItExcluviez;
	/// <summary>
	/// Set to this maker's GameObject name when a contract is offered through GetGame or accepted
	/// through OnSelect.
	/// </summary>
	public static string Contractername;
    public static int OldRevew;
    public bool ifuserdeveloped;
    public int Relation;
    /// <summary>
    /// Capped at 100 in Update, and Start copies it into Pcshare.
    /// </summary>
    public static int MarketShare = 100;
    /// <summary>
    /// Running total of console share across all makers. adder1, Hconsole and Status add to it or
    /// subtract from it as the share of pnama[0] changes, and Update caps it at 100.
    /// </summary>
    public static int CShare;
    /// <summary>
    /// Recomputed every frame in Update as 100 minus CShare, with a floor of 10.
    /// </summary>
    public static int Pcshare;
    public static int FanSupport = 100;
    public string pname;
    /// <summary>
    /// Index 0 holds the maker's current console. Hconsole replaces its fields in place, while
    /// adder1 and ConsolezC append. Most methods read pnama[0] without a count check, so the list
    /// must be non-empty before they run.
    /// </summary>
    public List<console> pnama = new List<console>();
    public List<string> names = new List<string>();
    /// <summary>
    /// ConsolezC renumbers a console name when it contains any of these strings.
    /// </summary>
    public List<string> vchangerz = new List<string>();
    public int mshare;
    public string fgener;
    public int fanz;
    public int cnumber;
    public int mlifespan;
    public int mhq;
    public int msq;
    public console.type ptype;
    public bool mfair;
    public int mrevew;
    public bool mpirated;
    public int myquality;
    public int releasedyear;
    internal bool IsFiveStar;
    internal bool todo;
    /// <summary>
    /// Hconsole stores the previous console's share here so that CShare can swap the old share for
    /// the new one.
    /// </summary>
    internal int rajarastogi;
    /// <summary>
    /// The share increment rolled in Status. Status zeroes it once the capped amount has been
    /// added, so that it is not counted twice.
    /// </summary>
    internal int rajabhayya;
    internal int husmukh;
    public string cName;
    public string changer;
    public int myINt;
    internal bool instrt;
    /// <summary>
    /// The price part of the fan score: 6 to 9 when the console is fair and 1 to 4 otherwise.
    /// Update and Hconsole average it with mrevew and myquality.
    /// </summary>
    internal int dhoom;
    internal bool toupdae;
    /// <summary>
    /// Hconsole launches the next console once Calendar.yearzsq is greater than this value.
    /// </summary>
    public int towait;
    internal int oka;
    internal bool ToShw;
    /// <summary>
    /// The exclusive games. exclusivez appends to it or swaps one entry for a sequel, and myquality
    /// is derived from the average of their reviews.
    /// </summary>
    public List<exclusive> Myexclusive = new List<exclusive>();
	public List<string> ename =new List<string>();
	public List<string> egener =new List<string>();
    public string myename;
    public string myegener;
    public int myervew;
    internal bool myesquel;
    public int myevrsn;
    /// <summary>
    /// Headline suffixes. exclusivez appends one at random to the game name, so this list and
    /// nXexclusiceRvew must be non-empty.
    /// </summary>
    public List<string> nXexclusice = new List<string>();
    public List<string> nXexclusiceRvew = new List<string>();
    /// <summary>
    /// Index into the Officez list of the Game component, marked exclusive when a contract is
    /// offered or accepted.
    /// </summary>
    public int officezno;
    public string Ename;
    public string Ervew;
    internal float banu;
    internal float mhais;
    private bool mhaisband;
    internal int yope;
    /// <summary>
    /// manus and omega are frame timers advanced in Update. They are not written to save files, so
    /// after a load they carry on from their current values.
    /// </summary>
    internal float manus;
    internal float omega;
    /// <summary>
    /// Set to 1 by cPanelop and to 2 by cPanelop1, so that Cselect knows which console slot to
    /// fill.
    /// </summary>
    internal int no;
    /// <summary>
    /// Scene objects wired in the inspector. The methods below switch them on and off and rewrite
    /// the Text in their children.
    /// </summary>
    public GameObject Savepanelz;
    public Text TPcShare;
    public Text TCShare;
    public GameObject cpanel;
    public GameObject pc1;
    public GameObject c1;
    public GameObject GameManager;
    public GameObject gameconsole;
    public GameObject gameconsole1;
    public GameObject release;
    public GameObject Softup;
    public GameObject Hardup;
    public GameObject Xexclusice;
    public GameObject XexclusiceRvew;
    public GameObject XShare;
    public GameObject Xfaz;
    public GameObject UserDevelopedGameAnnouncement;
    public GameObject GiveUserGAme;
    public GameObject TakeUserGAme;
    public GameObject lifespan;
    public GameObject Price;
    public GameObject Reveiw;
    public GameObject CMarketShare;
    public GameObject Quality;
    public Text ECname;
    public Text EGname;
    public Text Ervewz;
    public Text Ereward;
    public Text EPenalty;
    public Text Trelease;
    public Text TSoftup;
    public Text THardup;
    public Text TXexclusice;
    public Text TXShare;
    public Text TXfaz;
    public GameObject Cexluz;
    public GameObject MainCexluz;
    public Text WindowsShare;
    public Text Consolename;
    public Text ConsoleMakername;
    public Text Releaseyear;
    public Text MyMarketshare;
    public Text ConsoleExcluz;
    public Text Crvew;
    public Text FanOPinion;
    public GameObject PlatformInfo;
    private Vector2 scrollPosition = Vector2.zero;
    /// <summary>
    /// Fills the info panel from the shared PC share and from pnama[0], so it needs at least one
    /// console. Review and fan are shown out of 10; for example, fan 7 reads "Fan Review 7/10".
    /// </summary>
    public void ConsoleInfo()
    {
        PlatformInfo.SetActive(true);
        WindowsShare.text = "Market Share " + Pcshare.ToString()+"%";
        Consolename.text = pnama[0].name;
        ConsoleMakername.text = gameObject.name;
        Releaseyear.text = "Release Year " + pnama[0].releaseyear.ToString();
        MyMarketshare.text = "Market Share " + pnama[0].share.ToString()+"%";
        ConsoleExcluz.text = "Exclusive Games " + Myexclusive.Count.ToString();
        Crvew.text = "Console Review " + pnama[0].revew.ToString()+"/10";
        FanOPinion.text = "Fan Review " + pnama[0].fan.ToString()+"/10";
    }
    public void ExitConsoleInfo()
    {
        PlatformInfo.SetActive(false);
    }
    public void onclkQ()
    {
        Cexluz.SetActive(true);
    }
    /// <summary>
    /// GetGame must run while MainCexluz is open, because it fills ECname, EGname and the reward
    /// labels that the panel shows and that OnSelect later reads.
    /// </summary>
    public void onclkQ1()
    {
        MainCexluz.SetActive(true);
        GetGame();
        Cexluz.SetActive(false);
    }
    public void onclkC()
    {
        Cexluz.SetActive(false);
    }
    public void onclkC1()
    {
        MainCexluz.SetActive(false);
    }
    /// <summary>
    /// Writes slot 0. The file is created or truncated, a PlatformSave is filled field by field,
    /// serialized with BinaryFormatter, and then the save-confirmation panel is shown.
    /// </summary>
    public void platformsave0()
	{
        BinaryFormatter binaryFormatter = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/player0.tgp");

        PlatformSave data = new PlatformSave();
		// Lists go in as references, and Serialize writes whatever they contain at that moment.
		// banu and mhais are saved, but timers such as omega, manus and the field no are not.
		data.NewsContentPlatform = NewsContentPlatform;
		 data.NewGame = NewGame;
		 data.Penalty = Penalty;
		 data.Reward = Reward;
		 data.Udeveloped = Udeveloped;
		 data.IsItExcluviez = IsItExcluviez;
		 data.Contractername = Contractername;
		 data.OldRevew = OldRevew;
		 data.ifuserdeveloped = ifuserdeveloped;
		 data.Relation = Relation;
		 data.MarketShare = MarketShare;
		 data.CShare = CShare;
		 data.Pcshare = Pcshare;
		 data.FanSupport = FanSupport;
		 data.pname = pname;
		 data.pnama = pnama;
		 data.names = names;
		 data.vchangerz = vchangerz;
		 data.mshare = mshare;
		 data.fgener = fgener;
		 data.fanz = fanz;
		 data.cnumber = cnumber;
		 data.mlifespan = mlifespan;
		 data.mhq = mhq;
		 data.msq = msq;
		 data.ptype = ptype;
		 data.mfair = mfair;
		 data.mrevew = mrevew;
		 data.mpirated = mpirated;
		 data.myquality = myquality;
		 data.releasedyear = releasedyear;
		 data.IsFiveStar = IsFiveStar;
		 data.todo = todo;
		 data.rajarastogi = rajarastogi;
		 data.rajabhayya = rajabhayya;
		 data.husmukh = husmukh;
		 data.cName = cName;
		 data.changer = changer;
		 data.myINt = myINt;
		 data.instrt = instrt;
		 data.dhoom = dhoom;
		 data.toupdae = toupdae;
		 data.towait = towait;
		 data.oka = oka;
		 data.ToShw = ToShw;
		 data.Myexclusive = Myexclusive;
		 data.ename = ename;
		 data.egener = egener;
		 data.myename = myename;
		 data.myegener = myegener;
		 data.myervew = myervew;
		 data.myesquel = myesquel;
		 data.myevrsn = myevrsn;
		 data.nXexclusice = nXexclusice;
		 data.nXexclusiceRvew = nXexclusiceRvew;
		 data.officezno = officezno;
		 data.Ename = Ename;
		 data.Ervew = Ervew;
		 data.banu = banu;
		 data.mhais = mhais;
     	 // If Serialize throws here, the next line is skipped and the file stays open.
     	 binaryFormatter.Serialize(file, data);
        file.Close();
        Savepanelz.SetActive(true);
	}
    /// <summary>
    /// Same field list as slot 0, written to player1.tgp. This slot does not show the confirmation
    /// panel.
    /// </summary>
    public void platformsave1()
	{
        BinaryFormatter binaryFormatter = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/player1.tgp");

        PlatformSave data = new PlatformSave();
		data.NewsContentPlatform = NewsContentPlatform;
		data.NewGame = NewGame;
		data.Penalty = Penalty;
		data.Reward = Reward;
		data.Udeveloped = Udeveloped;
		data.IsItExcluviez = IsItExcluviez;
		data.Contractername = Contractername;
		data.OldRevew = OldRevew;
		data.ifuserdeveloped = ifuserdeveloped;
		data.Relation = Relation;
		data.MarketShare = MarketShare;
		data.CShare = CShare;
		data.Pcshare = Pcshare;
		data.FanSupport = FanSupport;
		data.pname = pname;
		data.pnama = pnama;
		data.names = names;
		data.vchangerz = vchangerz;
		data.mshare = mshare;
		data.fgener = fgener;
		data.fanz = fanz;
		data.cnumber = cnumber;
		data.mlifespan = mlifespan;
		data.mhq = mhq;
		data.msq = msq;
		data.ptype = ptype;
		data.mfair = mfair;
		data.mrevew = mrevew;
		data.mpirated = mpirated;
		data.myquality = myquality;
		data.releasedyear = releasedyear;
		data.IsFiveStar = IsFiveStar;
		data.todo = todo;
		data.rajarastogi = rajarastogi;
		data.rajabhayya = rajabhayya;
		data.husmukh = husmukh;
		data.cName = cName;
		data.changer = changer;
		data.myINt = myINt;
		data.instrt = instrt;
		data.dhoom = dhoom;
		data.toupdae = toupdae;
		data.towait = towait;
		data.oka = oka;
		data.ToShw = ToShw;
		data.Myexclusive = Myexclusive;
		data.ename = ename;
		data.egener = egener;
		data.myename = myename;
		data.myegener = myegener;
		data.myervew = myervew;
		data.myesquel = myesquel;
		data.myevrsn = myevrsn;
		data.nXexclusice = nXexclusice;
		data.nXexclusiceRvew = nXexclusiceRvew;
		data.officezno = officezno;
		data.Ename = Ename;
		data.Ervew = Ervew;
		data.banu = banu;
		data.mhais = mhais;
     	binaryFormatter.Serialize(file, data);
        file.Close();
	}
    /// <summary>
    /// Same field list, written to player2.tgp.
    /// </summary>
    public void platformsave2()
	{
        BinaryFormatter binaryFormatter = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/player2.tgp");

        PlatformSave data = new PlatformSave();
		data.NewsContentPlatform = NewsContentPlatform;
		data.NewGame = NewGame;
		data.Penalty = Penalty;
		data.Reward = Reward;
		data.Udeveloped = Udeveloped;
		data.IsItExcluviez = IsItExcluviez;
		data.Contractername = Contractername;
		data.OldRevew = OldRevew;
		data.ifuserdeveloped = ifuserdeveloped;
		data.Relation = Relation;
		data.MarketShare = MarketShare;
		data.CShare = CShare;
		data.Pcshare = Pcshare;
		data.FanSupport = FanSupport;
		data.pname = pname;
		data.pnama = pnama;
		data.names = names;
		data.vchangerz = vchangerz;
		data.mshare = mshare;
		data.fgener = fgener;
		data.fanz = fanz;
		data.cnumber = cnumber;
		data.mlifespan = mlifespan;
		data.mhq = mhq;
		data.msq = msq;
		data.ptype = ptype;
		data.mfair = mfair;
		data.mrevew = mrevew;
		data.mpirated = mpirated;
		data.myquality = myquality;
		data.releasedyear = releasedyear;
		data.IsFiveStar = IsFiveStar;
		data.todo = todo;
		data.rajarastogi = rajarastogi;
		data.rajabhayya = rajabhayya;
		data.husmukh = husmukh;
		data.cName = cName;
		data.changer = changer;
		data.myINt = myINt;
		data.instrt = instrt;
		data.dhoom = dhoom;
		data.toupdae = toupdae;
		data.towait = towait;
		data.oka = oka;
		data.ToShw = ToShw;
		data.Myexclusive = Myexclusive;
		data.ename = ename;
		data.egener = egener;
		data.myename = myename;
		data.myegener = myegener;
		data.myervew = myervew;
		data.myesquel = myesquel;
		data.myevrsn = myevrsn;
		data.nXexclusice = nXexclusice;
		data.nXexclusiceRvew = nXexclusiceRvew;
		data.officezno = officezno;
		data.Ename = Ename;
		data.Ervew = Ervew;
		data.banu = banu;
		data.mhais = mhais;
     	binaryFormatter.Serialize(file, data);
        file.Close();
	}
	/// <summary>
	/// Restores slot 0. When the file is missing, nothing changes, so the current state stays as it
	/// was.
	/// </summary>
	public void Loadz0()
    {
        if (File.Exists(Application.persistentDataPath + "/player0.tgp"))
        {
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/player0.tgp", FileMode.Open);
            // The stream is closed before the fields are copied, so a bad or incompatible file
            // throws here before any field has changed.
            PlatformSave data = (PlatformSave)binaryFormatter.Deserialize(file);
            file.Close();
		// Lists are replaced by the deserialized instances rather than merged, so the news list
		// takes the saved length instead of the 40 added in Start.
		NewsContentPlatform = data.NewsContentPlatform;
		 NewGame = data.NewGame;
		 Penalty = data.Penalty;
		 Reward = data.Reward;
		 Udeveloped = data.Udeveloped;
		 IsItExcluviez = data.IsItExcluviez;
		 Contractername = data.Contractername;
		 OldRevew = data.OldRevew;
		 ifuserdeveloped = data.ifuserdeveloped;
		 Relation = data.Relation;
		 // MarketShare, CShare and Pcshare are static, so loading into one maker also changes the
		 // shared totals seen by all of them.
		 MarketShare = data.MarketShare;
		 CShare = data.CShare;
		 Pcshare = data.Pcshare;
		 FanSupport = data.FanSupport;
		 pname = data.pname;
		 pnama = data.pnama;
		 names = data.names;
		 vchangerz = data.vchangerz;
		 mshare = data.mshare;
		 fgener = data.fgener;
		 fanz = data.fanz;
		 cnumber = data.cnumber;
		 mlifespan = data.mlifespan;
		 mhq = data.mhq;
		 msq = data.msq;
		 ptype = data.ptype;
		 mfair = data.mfair;
		 mrevew = data.mrevew;
		 mpirated = data.mpirated;
		 myquality = data.myquality;
		 releasedyear = data.releasedyear;
		 IsFiveStar = data.IsFiveStar;
		 todo = data.todo;
		 rajarastogi = data.rajarastogi;
		 rajabhayya = data.rajabhayya;
		 husmukh = data.husmukh;
		 cName = data.cName;
		 changer = data.changer;
		 myINt = data.myINt;
		 instrt = data.instrt;
		 dhoom = data.dhoom;
		 toupdae = data.toupdae;
		 towait = data.towait;
		 oka = data.oka;
		 ToShw = data.ToShw;
		 Myexclusive = data.Myexclusive;
		 ename = data.ename;
		 egener = data.egener;
		 myename = data.myename;
		 myegener = data.myegener;
		 myervew = data.myervew;
		 myesquel = data.myesquel;
		 myevrsn = data.myevrsn;
		 nXexclusice = data.nXexclusice;
		 nXexclusiceRvew = data.nXexclusiceRvew;
		 officezno = data.officezno;
		 Ename = data.Ename;
		 Ervew = data.Ervew;
		 banu = data.banu;
		 mhais = data.mhais;
     	}
    }
    /// <summary>
    /// Same copy as Loadz0, from player1.tgp.
    /// </summary>
    public void Loadz1()
    {
        if (File.Exists(Application.persistentDataPath + "/player1.tgp"))
        {
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/player1.tgp", FileMode.Open);
            PlatformSave data = (PlatformSave)binaryFormatter.Deserialize(file);
            file.Close();
		NewsContentPlatform = data.NewsContentPlatform;
		 NewGame = data.NewGame;
		 Penalty = data.Penalty;
		 Reward = data.Reward;
		 Udeveloped = data.Udeveloped;
		 IsItExcluviez = data.IsItExcluviez;
		 Contractername = data.Contractername;
		 OldRevew = data.OldRevew;
		 ifuserdeveloped = data.ifuserdeveloped;
		 Relation = data.Relation;
		 MarketShare = data.MarketShare;
		 CShare = data.CShare;
		 Pcshare = data.Pcshare;
		 FanSupport = data.FanSupport;
		 pname = data.pname;
		 pnama = data.pnama;
		 names = data.names;
		 vchangerz = data.vchangerz;
		 mshare = data.mshare;
		 fgener = data.fgener;
		 fanz = data.fanz;
		 cnumber = data.cnumber;
		 mlifespan = data.mlifespan;
		 mhq = data.mhq;
		 msq = data.msq;
		 ptype = data.ptype;
		 mfair = data.mfair;
		 mrevew = data.mrevew;
		 mpirated = data.mpirated;
		 myquality = data.myquality;
		 releasedyear = data.releasedyear;
		 IsFiveStar = data.IsFiveStar;
		 todo = data.todo;
		 rajarastogi = data.rajarastogi;
		 rajabhayya = data.rajabhayya;
		 husmukh = data.husmukh;
		 cName = data.cName;
		 changer = data.changer;
		 myINt = data.myINt;
		 instrt = data.instrt;
		 dhoom = data.dhoom;
		 toupdae = data.toupdae;
		 towait = data.towait;
		 oka = data.oka;
		 ToShw = data.ToShw;
		 Myexclusive = data.Myexclusive;
		 ename = data.ename;
		 egener = data.egener;
		 myename = data.myename;
		 myegener = data.myegener;
		 myervew = data.myervew;
		 myesquel = data.myesquel;
		 myevrsn = data.myevrsn;
		 nXexclusice = data.nXexclusice;
		 nXexclusiceRvew = data.nXexclusiceRvew;
		 officezno = data.officezno;
		 Ename = data.Ename;
		 Ervew = data.Ervew;
		 banu = data.banu;
		 mhais = data.mhais;
     	}
    }
    /// <summary>
    /// Same copy as Loadz0, from player2.tgp.
    /// </summary>
    public void Loadz2()
    {
        if (File.Exists(Application.persistentDataPath + "/player2.tgp"))
        {
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/player2.tgp", FileMode.Open);
            PlatformSave data = (PlatformSave)binaryFormatter.Deserialize(file);
            file.Close();
		NewsContentPlatform = data.NewsContentPlatform;
		 NewGame = data.NewGame;
		 Penalty = data.Penalty;
		 Reward = data.Reward;
		 Udeveloped = data.Udeveloped;
		 IsItExcluviez = data.IsItExcluviez;
		 Contractername = data.Contractername;
		 OldRevew = data.OldRevew;
		 ifuserdeveloped = data.ifuserdeveloped;
		 Relation = data.Relation;
		 MarketShare = data.MarketShare;
		 CShare = data.CShare;
		 Pcshare = data.Pcshare;
		 FanSupport = data.FanSupport;
		 pname = data.pname;
		 pnama = data.pnama;
		 names = data.names;
		 vchangerz = data.vchangerz;
		 mshare = data.mshare;
		 fgener = data.fgener;
		 fanz = data.fanz;
		 cnumber = data.cnumber;
		 mlifespan = data.mlifespan;
		 mhq = data.mhq;
		 msq = data.msq;
		 ptype = data.ptype;
		 mfair = data.mfair;
		 mrevew = data.mrevew;
		 mpirated = data.mpirated;
		 myquality = data.myquality;
		 releasedyear = data.releasedyear;
		 IsFiveStar = data.IsFiveStar;
		 todo = data.todo;
		 rajarastogi = data.rajarastogi;
		 rajabhayya = data.rajabhayya;
		 husmukh = data.husmukh;
		 cName = data.cName;
		 changer = data.changer;
		 myINt = data.myINt;
		 instrt = data.instrt;
		 dhoom = data.dhoom;
		 toupdae = data.toupdae;
		 towait = data.towait;
		 oka = data.oka;
		 ToShw = data.ToShw;
		 Myexclusive = data.Myexclusive;
		 ename = data.ename;
		 egener = data.egener;
		 myename = data.myename;
		 myegener = data.myegener;
		 myervew = data.myervew;
		 myesquel = data.myesquel;
		 myevrsn = data.myevrsn;
		 nXexclusice = data.nXexclusice;
		 nXexclusiceRvew = data.nXexclusiceRvew;
		 officezno = data.officezno;
		 Ename = data.Ename;
		 Ervew = data.Ervew;
		 banu = data.banu;
		 mhais = data.mhais;
     	}
    }
    /// <summary>
    /// Accepts the offer shown by GetGame: marks the office exclusive, records this maker as the
    /// contractor and posts the announcement. The sequel headline reuses whatever GetGame left in
    /// EGname.
    /// </summary>
    public void OnSelect()
    {
        GameManager.GetComponent<Game>().Officez[officezno].IsItExclusive = true;
        Contractername = gameObject.name;
        UserDevelopedGameAnnouncement.SetActive(true);
        UserDevelopedGameAnnouncement.GetComponentInChildren<Text>().text = Game.UserName + " And " + gameObject.name+" collaborate. ";
        // News slot 7 carries contract announcements, and GetGame writes to it as well.
        NewsContentPlatform[7] = Game.UserName + " And " + gameObject.name+" Announces Sequel to " + EGname.text;
        MainCexluz.SetActive(false);
    }
    /// <summary>
    /// Builds a contract offer. In 30% of calls it is a brand-new project with fresh money.
    /// Otherwise, if this maker has more than one exclusive, it offers work on one of them. With
    /// one or no exclusives and no new game, nothing is shown and ToShw keeps its previous value.
    /// </summary>
    void GetGame()
    {
        // Random.value lies in the range 0 to 1, so NewGame is true about 30% of the time.
        if (UnityEngine.Random.value < 0.3)
        {
            NewGame = true;
        }
        else
            NewGame = false;
        if (NewGame == true)
        {
            ToShw = false;
            {
                // A new project marks the office exclusive at once, without waiting for OnSelect.
                GameManager.GetComponent<Game>().Officez[officezno].IsItExclusive = true;
                UserDevelopedGameAnnouncement.SetActive(true);
                UserDevelopedGameAnnouncement.GetComponentInChildren<Text>().text = Game.UserName + " And " + gameObject.name+" collaborate.";
                NewsContentPlatform[7] = Game.UserName + " And " + gameObject.name+" announces new project";
            }
            Contractername = gameObject.name;
            // Reward and Penalty are rolled before they are shown, so the labels always match the
            // stored static values.
            ContractMoney();
            ECname.text = gameObject.name;
            EGname.text = " ";
            Ervewz.text = string.Empty;
            Ereward.text = Reward.ToString();
            EPenalty.text = Penalty.ToString();
        }
        if (NewGame == false)
        {
            // Only the not-new path reads this count, so a sequel offer needs at least two
            // exclusives.
            if (Myexclusive.Count > 1)
            {
                ToShw = true;
                // With player reputation 5 and Relation at 4 or above, the offer becomes a
                // five-star announcement and no money is rolled. The headline uses EGname as it
                // was left by an earlier call.
                if (CReputation.Reputation == 5 && Relation>=4)
                {
                    IsFiveStar = true;
                    UserDevelopedGameAnnouncement.SetActive(true);
                    UserDevelopedGameAnnouncement.GetComponentInChildren<Text>().text = Game.UserName + " And " + gameObject.name + " collaborate.";
                    NewsContentPlatform[7] = Game.UserName + " And " + gameObject.name + " announce new project " + EGname.text;
                }
                else
                {
                    IsFiveStar = false;
                    // Each pass rolls a game and money and overwrites the same labels, so what is
                    // shown comes from the last pass. Every pass still calls ContractMoney.
                    for (int i = 0; i < Myexclusive.Count; i++)
                    {
                        int j = UnityEngine.Random.Range(0, Myexclusive.Count - 1);
                        ECname.text = gameObject.name;
                        EGname.text = Myexclusive[j].name;
                        Ervewz.text = Myexclusive[j].rvew.ToString();
                        ContractMoney();
                        Ereward.text = Reward.ToString();
                        EPenalty.text = Penalty.ToString();
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reputation 1 gives a penalty of 1,000,000 to 1,999,999 and a reward of 10,000,000 to
    /// 19,999,999. Reputation 2 or higher gives 10,000,000 to 19,999,999 and 50,000,000 to
    /// 69,999,999, because Unity's int Range excludes the upper bound. Any other reputation leaves
    /// the previous values, and all of these fit in int.
    /// </summary>
    public void ContractMoney()
    {
        if (CReputation.Reputation == 1)
        {
            Penalty = UnityEngine.Random.Range(1000000, 2000000);
            Reward = UnityEngine.Random.Range(10000000, 20000000);
        }
        if (CReputation.Reputation >= 2)
        {
            Penalty = UnityEngine.Random.Range(10000000, 20000000);
            Reward = UnityEngine.Random.Range(50000000, 70000000);
        }
    }
    /// <summary>
    /// Releases one exclusive game, called from Update about once a second. Either it makes a
    /// sequel to an existing exclusive or it creates a new title, then it refreshes the headlines
    /// and recomputes myquality from every exclusive's review.
    /// </summary>
    void exclusivez()
    {
        // A sequel is attempted about 88% of the time, but only when there are at least two
        // exclusives. Otherwise the new-title branch runs.
        myesquel = UnityEngine.Random.value > 0.12;
        if (myesquel && Myexclusive.Count > 1)
        {
            // The roll picks an index from 0 to Count minus 1. The sequel keeps the picked game's
            // name and genre, raises its version by one and gets a fresh review from 75 to 94.
            int f = UnityEngine.Random.Range(0, Myexclusive.Count);
            myevrsn = Myexclusive[f].thisvrsn + 1;
            myename = Myexclusive[f].name;
            myegener = Myexclusive[f].gener;
            myervew = (int)UnityEngine.Random.Range(75, 95);
            // Removing the old entry before appending keeps the list length the same, with the
            // sequel always at the end.
            Myexclusive.RemoveAt(f);
            Myexclusive.Add(new exclusive(myename, myervew, myegener, myevrsn, Udeveloped));
            // Tests the entry just appended, which was built with the current Udeveloped value.
            // News slot 14 is used only here.
            if (Myexclusive[Myexclusive.Count-1].IsUserDeveloped == true)
            {
                TakeUserGAme.SetActive(true);
                TakeUserGAme.GetComponentInChildren<Text>().text = gameObject.name + " Announces Game.";
                NewsContentPlatform[14] = gameObject.name + " announces game whose prequel is developed by " + Game.UserName;
            }
            Xexclusice.SetActive(true);
            XexclusiceRvew.SetActive(true);
            Xexclusice.GetComponentInChildren<Text>().text = myename + nXexclusice[UnityEngine.Random.Range(0, nXexclusice.Count)];
            XexclusiceRvew.GetComponentInChildren<Text>().text = myename + nXexclusiceRvew[UnityEngine.Random.Range(0, nXexclusiceRvew.Count)];
            NewsContentPlatform[3] = myename +" exclusive is released by " + gameObject.name + " for " + pnama[0].name + ".";
            NewsContentPlatform[4] = myename + " exclusive game by " + gameObject.name + " gets ratings of " + (myervew / 10.0f)+"/10.";

        }
        else
        {
            // ename and egener must be non-empty, because Range(0, 0) returns 0 and indexing an
            // empty list throws.
            myename = ename[UnityEngine.Random.Range(0, ename.Count)];
            myegener = egener[UnityEngine.Random.Range(0, egener.Count)];
            myervew = (int)UnityEngine.Random.Range(75,95);
            myevrsn = 1;
            Myexclusive.Add(new exclusive(myename, myervew, myegener, myevrsn, Udeveloped));
            // Every new title also goes into oscar.Emmy with three random values from 2000 to 4999
            // and the maker's name. Sequels are not added.
            oscar.Emmy.Add(new Award(myename, myervew, UnityEngine.Random.Range(2000, 5000), UnityEngine.Random.Range(2000, 5000), UnityEngine.Random.Range(2000, 5000), gameObject.name));
            // Gamerevew10 is kept sorted by review in ascending order, so index 0 is the weakest
            // entry. For example, with ten entries whose lowest is 78, a review of 88 removes the
            // 78 and adds the 88. With fewer than ten entries, nothing is added.
            if(GameManager.GetComponent<Game>().Gamerevew10.Count>=10 && myervew > GameManager.GetComponent<Game>().Gamerevew10[0].revew)
            {
                GameManager.GetComponent<Game>().Gamerevew10.RemoveAt(0);
                GameManager.GetComponent<Game>().Gamerevew10.Add(new Game.TopTen(myename,myervew,0,gameObject.name,Calendar.yearzsq));
                // Re-sorting keeps the weakest entry at index 0 for the next comparison.
                GameManager.GetComponent<Game>().Gamerevew10 = GameManager.GetComponent<Game>().Gamerevew10.OrderBy(x => x.revew).ToList();
            }
        }
        // Both branches end here, so the headline suffixes are rolled again. Ratings are shown out
        // of 10; for example, 87 becomes 8.7/10.
        Xexclusice.GetComponentInChildren<Text>().text = myename + nXexclusice[UnityEngine.Random.Range(0, nXexclusice.Count)];
        XexclusiceRvew.GetComponentInChildren<Text>().text = myename + nXexclusiceRvew[UnityEngine.Random.Range(0, nXexclusiceRvew.Count)];
        NewsContentPlatform[4] = myename + " exclusive game by " + gameObject.name + " gets ratings of " + (myervew / 10.0f) + "/10.";
        // Count is never zero here, because both branches add an entry first. The integer average
        // is mapped to a band: below 70 gives 6, 70 to 79 gives 7, 80 to 89 gives 8, above 90
        // gives 10. For example, reviews of 80 and 91 average to 85, which gives 8.
        myquality = Myexclusive.Select(i => i.rvew).Sum();
        myquality = myquality / Myexclusive.Count;
        if (myquality < 70)
        {
            myquality = 6;
        }
        if (myquality >= 70 && myquality < 80)
        {
            myquality = 7;
        }
        if (myquality >= 80 && myquality < 90)
        {
            myquality = 8;
        }
        if (myquality > 90)
        {
            myquality = 10;
        }
    }
    /// <summary>
    /// Opens the platform picker for the first slot. The PC button always reads "PC", and the
    /// console button carries this maker's name.
    /// </summary>
    public void cPanelop()
    {
        no = 1;
        cpanel.SetActive(true);
        pc1.GetComponentInChildren<Text>().text = "PC";
        c1.GetComponentInChildren<Text>().text = gameObject.name;
        TPcShare.text = " Market Share = " + Pcshare.ToString();
        TCShare.text = " Market Share = " + pnama[0].share.ToString();
    }
    /// <summary>
    /// Same picker, but it sets no to 2, so Cselect fills the second slot.
    /// </summary>
    public void cPanelop1()
    {
        no = 2;
        cpanel.SetActive(true);
        pc1.GetComponentInChildren<Text>().text = "PC";
        c1.GetComponentInChildren<Text>().text = gameObject.name;
        TPcShare.text = " Market Share = " + Pcshare.ToString();
        TCShare.text = " Market Share = " + pnama[0].share.ToString();
    }
    /// <summary>
    /// Always writes the PC label into the first slot and Game.cname1, whichever picker was opened.
    /// </summary>
    public void Pselect()
    {
        gameconsole.GetComponentInChildren<Text>().text = pc1.GetComponentInChildren<Text>().text;
        cpanel.SetActive(false);
        Game.cname1 = gameconsole.GetComponentInChildren<Text>().text;
    }
    /// <summary>
    /// Copies this maker's name into the slot chosen by no. When no is neither 1 nor 2, nothing
    /// changes and the panel stays open.
    /// </summary>
    public void Cselect()
    {
        if (no == 1)
        {
            gameconsole.GetComponentInChildren<Text>().text = c1.GetComponentInChildren<Text>().text;
            Game.cname1 = gameconsole.GetComponentInChildren<Text>().text;
            cpanel.SetActive(false);
        }
        if (no == 2)
        {
            gameconsole1.GetComponentInChildren<Text>().text = c1.GetComponentInChildren<Text>().text;
            Game.cname2 = gameconsole1.GetComponentInChildren<Text>().text;
            cpanel.SetActive(false);
        }
    }
    /// <summary>
    /// Fills the news list to 40 empty slots before anything writes by index, and rolls oka and
    /// instrt.
    /// </summary>
    void Start()
    {
        for (int i = 0; i < 40; i++)
        {
           NewsContentPlatform.Add( string.Empty);
        }
        // Gives 0 to 3, because the int Range excludes 4. Pcshare then starts equal to MarketShare
        // on both branches.
        oka = UnityEngine.Random.Range(0, 4);
        instrt = UnityEngine.Random.value > 0.5;
        if (instrt == true)
        {
            Pcshare = MarketShare;
        }
        else
            Pcshare = MarketShare;
    }
    /// <summary>
    /// Appends a console. Hardware and software quality are 2 to 4, the lifespan is 5 to 10, and
    /// the share is always 5. It posts the launch headlines to news slots 0 and 8 to 12.
    /// </summary>
    void adder1()
    {
        pname = names[UnityEngine.Random.Range(0, names.Count)];
        mhq = UnityEngine.Random.Range(2, 5);
        msq = UnityEngine.Random.Range(2, 5);
        mlifespan = UnityEngine.Random.Range(5, 11);
        cnumber += 1;
        ptype = console.type.Console;
        mfair = UnityEngine.Random.value > 0.5;
        releasedyear = Calendar.yearzsq;
        // The review is the sum of the two quality scores, so it ranges from 4 to 8 here.
        mrevew = mhq + msq;
        int mood;
        if (mfair == true)
        {
            mood = UnityEngine.Random.Range(6, 10);
        }
        else
        {
            mood = UnityEngine.Random.Range(1, 5);
        }
        mshare =5;
        // Integer average of mood and review. For example, mood 7 and review 6 give 13/2, which is
        // 6.
        fanz = (mood + mrevew) / 2;
        mpirated = false;
        pnama.Add(new console(pname, mshare, fanz, ptype, cnumber, mlifespan, mhq, msq, mfair, mrevew, mpirated, myquality, releasedyear));
        release.SetActive(true);
        lifespan.SetActive(true);
        Price.SetActive(true);
        Reveiw.SetActive(true);
        CMarketShare.SetActive(true);
        Quality.SetActive(true);
        release.GetComponentInChildren<Text>().text = gameObject.name + " Release Next Generation console " + pname;
        NewsContentPlatform[0] = gameObject.name + " release next generation console " + pname;
        lifespan.GetComponentInChildren<Text>().text = " How long will the " + pname + "lifespan last?";
        NewsContentPlatform[8] = " LifeSpan of " + pname + " is " + mlifespan + " years.";
        Price.GetComponentInChildren<Text>().text = pname + " Price Revealed. ";
        if (mfair == true)
            NewsContentPlatform[9] = " Cost of " + pname + " is fair.";
        else
            NewsContentPlatform[9] = " Cost of " + pname + " is not fair.";
        Reveiw.GetComponentInChildren<Text>().text = pname + " :Review ";
        NewsContentPlatform[10] = " Review of " + pname + " by " + gameObject.name + " is " + mrevew + "/10.";
        CMarketShare.GetComponentInChildren<Text>().text = gameObject.name + " MarketShare Report";
        NewsContentPlatform[11] = " MarketShare of newly Launched Console by " + gameObject.name + " is " + mshare + "%.";
        Quality.GetComponentInChildren<Text>().text = pname + " Quality Report ";
        NewsContentPlatform[12] = " Quality of" + pname + " is " + myquality + "/10.";
        // Adds the share of pnama[0]. This is the console just added only when the list was empty
        // before.
        CShare = CShare + pnama[0].share;
    }
    /// <summary>
    /// Launches the next console: on the first call it appends one, and later it overwrites
    /// pnama[0] in place. It then moves CShare from the old share to the new one and sets the year
    /// for the next launch.
    /// </summary>
    void Hconsole()
    {
        pname = names[UnityEngine.Random.Range(0, names.Count)];
        // Qualities are 2 to 5 here, so the review ranges from 4 to 10.
        mhq = UnityEngine.Random.Range(2, 6);
        msq = UnityEngine.Random.Range(2, 6);
        mlifespan = UnityEngine.Random.Range(5, 11);
        cnumber += 1;
        ptype = console.type.Console;
        mfair = UnityEngine.Random.value > 0.5;
        releasedyear = Calendar.yearzsq;
        mrevew = mhq + msq;
        if (mfair == true)
        {
            dhoom = UnityEngine.Random.Range(6, 10);
        }
        if (mfair == false)
        {
            dhoom = UnityEngine.Random.Range(1, 5);
        }
        // The first console gets a share of 5. A successor starts from 95% of its predecessor's
        // share, truncated. For example, 20 becomes 19, and anything that would fall below 5 is
        // raised to 5.
        if (pnama.Count == 0)
            mshare = 5;
        else
        {
            mshare = pnama[0].share;
            rajarastogi = mshare;
            mshare = (int)(pnama[0].share * 0.95);
        }
        if (mshare < 5)
        {
            mshare = 5;
        }
        // Computed before myquality is recalculated below, so it uses the quality value from the
        // previous exclusive update.
        fanz = (dhoom + mrevew + myquality) / 3;
        // Same review-average bands as in exclusivez. With fewer than two exclusives, quality is
        // 0.
        if (Myexclusive.Count > 1)
        {
            myquality = Myexclusive.Select(i => i.rvew).Sum();
            myquality = myquality / Myexclusive.Count;
            if (myquality < 70)
            {
                myquality = 6;
            }
            if (myquality >= 70 && myquality < 80)
            {
                myquality = 7;
            }
            if (myquality >= 80 && myquality < 90)
            {
                myquality = 8;
            }
            if (myquality > 90)
            {
                myquality = 10;
            }
        }
        else
            myquality = 0;
        mpirated = false;
        // Only the first launch posts the lifespan, price, review, share and quality news slots.
        // Replacing a console rewrites the article buttons and news slot 0 only.
        if (pnama.Count == 0)
        {
            pnama.Add(new console(pname, mshare, fanz, ptype, cnumber, mlifespan, mhq, msq, mfair, mrevew, mpirated, myquality, releasedyear));
            release.SetActive(true);
            lifespan.SetActive(true);
            Price.SetActive(true);
            Reveiw.SetActive(true);
            CMarketShare.SetActive(true);
            Quality.SetActive(true);
            release.GetComponentInChildren<Text>().text = gameObject.name + " Release Next Generation console " + pname + ".";
            NewsContentPlatform[0] = gameObject.name + " release next generation console " + pname;
            lifespan.GetComponentInChildren<Text>().text = " How long will the " + pname + " lifespan last?";
            NewsContentPlatform[8] = " LifeSpan of" + pname + " is " + mlifespan + " years.";
            Price.GetComponentInChildren<Text>().text = pname + " Price Revealed. ";
            if (mfair == true)
                NewsContentPlatform[9] = " Cost of " + pname + " is fair.";
            else
                NewsContentPlatform[9] = " Cost of " + pname + " is not fair.";
            Reveiw.GetComponentInChildren<Text>().text = pname + " :Review ";
            NewsContentPlatform[10] ="Review of " + pname + " by " + gameObject.name + " is " + mrevew + "/10.";
            CMarketShare.GetComponentInChildren<Text>().text = gameObject.name + " MarketShare Report";
            NewsContentPlatform[11] = " MarketShare of newly Launched Console by " + gameObject.name + " is " + mshare + "%.";
            Quality.GetComponentInChildren<Text>().text = pname + " Quality Report ";
            NewsContentPlatform[12] = " Quality of" + pname + " is " + myquality + "/10.";
        }
        else
        {
            // pnama[0] is updated in place, so its name, share and fan score now describe the new
            // console.
            pnama[0].fair = mfair;
            pnama[0].fan = fanz;
            pnama[0].hq = mhq;
            pnama[0].lifespan = mlifespan;
            pnama[0].name = pname;
            pnama[0].number = cnumber;
            pnama[0].pirated = mpirated;
            pnama[0].revew = mrevew;
            pnama[0].share = mshare;
            pnama[0].sq = msq;
            pnama[0].typo = ptype;
            pnama[0].releaseyear = releasedyear;
            release.SetActive(true);
            lifespan.SetActive(true);
            Price.SetActive(true);
            Reveiw.SetActive(true);
            CMarketShare.SetActive(true);
            Quality.SetActive(true);
            release.GetComponentInChildren<Text>().text = gameObject.name + " Release Next Generation console " + pname;
            NewsContentPlatform[0] = gameObject.name + " release next generation console " + pname;
            lifespan.GetComponentInChildren<Text>().text = " How long will the " + pname + "lifespan last?";
            Price.GetComponentInChildren<Text>().text = pname + " Price Revealed ";
            Reveiw.GetComponentInChildren<Text>().text = pname + " :Review ";
            CMarketShare.GetComponentInChildren<Text>().text = gameObject.name + " MarketShare Report";
            Quality.GetComponentInChildren<Text>().text = pname + " Quality Report ";
        }
        // Swaps the old share for the new one in the shared total. For example, CShare 40 with an
        // old share of 20 and a new share of 19 becomes 39. On the first launch rajarastogi still
        // holds its earlier value, which is 0 on a fresh instance.
        CShare = CShare - rajarastogi;
        CShare = CShare + pnama[0].share;
        // The next launch is 5 to 10 years after Calendar.syear.
        towait = Calendar.syear + mlifespan;
    }
    /// <summary>
    /// Appends another console that reuses the m* fields from the last launch, with a random share
    /// and fan score from 0 to 19.
    /// </summary>
    void ConsolezC()
    {
        if (cnumber > 1)
        {
            // For example, with changer "2", the name becomes cName, four spaces and "3". changer
            // must hold an integer string, or ToInt32 throws.
            if (vchangerz.Any(x => pname.Contains(x)))
            {
                myINt = System.Convert.ToInt32(changer);
                myINt++;
                changer = myINt.ToString();
                pname = cName + "    " + changer;
            }
        }
        cnumber += 1;
        mshare = UnityEngine.Random.Range(0, 20);
        fanz = UnityEngine.Random.Range(0, 20);
        releasedyear = Calendar.yearzsq;
        ptype = console.type.Console;
        pnama.Add(new console(pname, mshare, fanz, ptype, cnumber, mlifespan, mhq, msq, mfair, mrevew, mpirated, myquality, releasedyear));
    }
    /// <summary>
    /// Raises the current console's share according to its fan score, caps it for that band, and
    /// adds exactly the increase that was kept to CShare. Fan scores outside 1 to 10 leave the
    /// share unchanged, but the report headlines are still posted.
    /// </summary>
    void Status()
    {
        if (pnama.Count >=1)
        {
            // Fan 1 to 3 adds Range(1, 2), which is always 1 because the int upper bound is
            // excluded, and the band is capped at 7. Fan 4 to 6 adds 2, capped at 15. Fan 7 to 9
            // adds 1 or 2, capped at 30. Fan 10 adds 3, capped at 45.
            if (pnama[0].fan == 3 || pnama[0].fan == 2 || pnama[0].fan == 1)
            {
                rajabhayya = UnityEngine.Random.Range(1, 2);
                pnama[0].share = pnama[0].share + rajabhayya;
                // The overshoot is removed and only the part that fits is added to CShare. For
                // example, a share of 14 plus 2 gives 16, which is above 15, so husmukh is 1, yope
                // is 1, the share becomes 15 and CShare rises by 1. A share that was already over
                // the cap gives a negative yope, which lowers CShare.
                if (pnama[0].share > 7)
                {
                    husmukh = pnama[0].share - 7;
                    yope = rajabhayya - husmukh;
                    pnama[0].share = 7;
                    CShare = CShare + yope;
                    rajabhayya = 0;
                }
                CShare = CShare + rajabhayya;
            }
            if (pnama[0].fan == 6 || pnama[0].fan == 5 || pnama[0].fan == 4)
            {
                rajabhayya = UnityEngine.Random.Range(2, 3);
                pnama[0].share = pnama[0].share + rajabhayya;
                if (pnama[0].share > 15)
                {
                    husmukh = pnama[0].share - 15;
                    yope = rajabhayya - husmukh;
                    pnama[0].share = 15;
                    CShare = CShare + yope;
                    rajabhayya = 0;
                }
                CShare = CShare + rajabhayya;
            }
            if (pnama[0].fan == 9 || pnama[0].fan == 8 || pnama[0].fan == 7)
            {
                rajabhayya = UnityEngine.Random.Range(1, 3);
                pnama[0].share = pnama[0].share + rajabhayya;
                if (pnama[0].share > 30)
                {
                    husmukh = pnama[0].share - 30;
                    yope = rajabhayya - husmukh;
                    pnama[0].share = 30;
                    CShare = CShare + yope;
                    rajabhayya = 0;
                }
                CShare = CShare + rajabhayya;
            }
            if (pnama[0].fan == 10)
            {
                rajabhayya = UnityEngine.Random.Range(3, 4);
                pnama[0].share = pnama[0].share + rajabhayya;
                if (pnama[0].share > 45)
                {
                    husmukh = pnama[0].share - 45;
                    yope = rajabhayya - husmukh;
                    pnama[0].share = 45;
                    CShare = CShare + yope;
                    rajabhayya = 0;
                }
                CShare = CShare + rajabhayya;
            }
            // The share report goes to news slot 5 and the fan rating to slot 6.
            XShare.SetActive(true);
            Xfaz.SetActive(true);
            XShare.GetComponentInChildren<Text>().text = gameObject.name + " Market share Report ";
            Xfaz.GetComponentInChildren<Text>().text = gameObject.name + " Fans Reaction ";
            NewsContentPlatform[5] = pnama[0].name + " by " + gameObject.name + " market share is " + pnama[0].share+"%.";
            NewsContentPlatform[6] = gameObject.name + "  fan rating is " + pnama[0].fan+"/10.";
        }
    }
    /// <summary>
    /// Hides each article button whose label still reads "Button", the default Unity UI button
    /// text, meaning no headline has been written to it. All the others are shown.
    /// </summary>
    public void closeArticle()
    {
        if (release.GetComponentInChildren<Text>().text == "Button")
            release.SetActive(false);
        else
            release.SetActive(true);

        if (Hardup.GetComponentInChildren<Text>().text == "Button")
            Hardup.SetActive(false);
        else
            Hardup.SetActive(true);

        if (Xexclusice.GetComponentInChildren<Text>().text == "Button")
            Xexclusice.SetActive(false);
        else
            Xexclusice.SetActive(true);

        if (XShare.GetComponentInChildren<Text>().text == "Button")
            XShare.SetActive(false);
        else
            XShare.SetActive(true);

        if (Xfaz.GetComponentInChildren<Text>().text == "Button")
            Xfaz.SetActive(false);
        else
            Xfaz.SetActive(true);

        if (Softup.GetComponentInChildren<Text>().text == "Button")
            Softup.SetActive(false);
        else
            Softup.SetActive(true);
    }
    /// <summary>
    /// Rolls software and hardware upgrades for pnama[0]. A score of 2 or less has a 50% chance of
    /// becoming 2 to 3, a score of 3 has a 30% chance of becoming 3 to 4, and a score above 3 has a
    /// 10% chance of becoming 4 to 5.
    /// </summary>
    void Cupdate()
    {
        if (pnama[0].sq <= 2)
        {
            toupdae = UnityEngine.Random.value > 0.5;
            if (toupdae == true)
            {
                pnama[0].sq = UnityEngine.Random.Range(2, 4);
                Softup.GetComponentInChildren<Text>().text = pnama[0].name + "  firmware Update Released.";
                NewsContentPlatform[1] = gameObject.name + " released software update for " + pnama[0].name + ".";
            }
        }
        if (pnama[0].hq <= 2)
        {
            toupdae = UnityEngine.Random.value > 0.5;
            if (toupdae == true)
            {
                pnama[0].hq = UnityEngine.Random.Range(2, 4);
                Hardup.GetComponentInChildren<Text>().text = pnama[0].name + " Should You Upgrade?";
                NewsContentPlatform[2] = gameObject.name + " released upgraded version with better hardware of " + pnama[0].name + ".";
            }
        }
        // The checks run in sequence, so a score raised above can be rolled again in the same
        // call. For example, a software score of 2 raised to 3 then also gets the 30% check.
        if (pnama[0].sq == 3)
        {
            toupdae = UnityEngine.Random.value > 0.7;
            if (toupdae == true)
            {
                pnama[0].sq = UnityEngine.Random.Range(3, 5);
                Softup.GetComponentInChildren<Text>().text = pnama[0].name + "  firmware Update Released.";
                NewsContentPlatform[1] = gameObject.name + " released software update for " + pnama[0].name + ".";
            }
        }
        if (pnama[0].hq == 3)
        {
            toupdae = UnityEngine.Random.value > 0.7;
            if (toupdae == true)
            {
                pnama[0].hq = UnityEngine.Random.Range(3, 5);
                Hardup.GetComponentInChildren<Text>().text = pnama[0].name + " Should You Upgrade?";
                NewsContentPlatform[2] = gameObject.name + " released upgraded version with better hardware of " + pnama[0].name + ".";
            }
        }
        if (pnama[0].sq > 3)
        {
            toupdae = UnityEngine.Random.value > 0.9;
            if (toupdae == true)
            {
                pnama[0].sq = UnityEngine.Random.Range(4, 6);
                Softup.GetComponentInChildren<Text>().text = pnama[0].name + "  firmware Update Released";
                NewsContentPlatform[1] = gameObject.name + " released software update for " + pnama[0].name + ".";
            }
        }
        if (pnama[0].hq > 3)
        {
            toupdae = UnityEngine.Random.value > 0.9;
            if (toupdae == true)
            {
                pnama[0].hq = UnityEngine.Random.Range(4, 6);
                Hardup.GetComponentInChildren<Text>().text = pnama[0].name + " Should You Upgrade?";
                NewsContentPlatform[2] = gameObject.name + " released upgraded version with better hardware of " + pnama[0].name + ".";
            }
        }
    }
    /// <summary>
    /// The simulation runs only while oscar.ptym is false. While it is true, timers, shares and
    /// launches all stand still.
    /// </summary>
    void Update()
    {
        if (oscar.ptym == false)
        {
            // With two or more consoles, the fan score of pnama[0] is recomputed every frame from
            // dhoom, mrevew and myquality. For example, 7, 8 and 8 give 23/3, which is 7.
            if (pnama.Count > 1)
            {
                pnama[0].fan = (dhoom + mrevew + myquality) / 3;
            }
            // omega grows by 7 per second, so it passes 7 about once a second and triggers one
            // exclusive release.
            omega += Time.deltaTime * 7;
            if (omega > 7)
            {
                exclusivez();
                omega = 0;
            }
            manus += Time.deltaTime * 7;
            // manus passes 4 after about 0.57 seconds.
            if (manus > 4)
            {
                // Share growth and upgrades stop while the PC share is at its floor of 10, which
                // happens once CShare reaches 90.
                if (Pcshare > 10)
                {
                    Status();
                    Cupdate();
                }
                manus = 0;
            }
            // Recomputed every frame from the shared total. For example, CShare 95 gives 5, which
            // is raised to 10. The cap on CShare below takes effect only from the next frame.
            Pcshare = 100 - CShare;
            if (Pcshare < 10)
                Pcshare = 10;
            if (MarketShare > 100)
                MarketShare = 100;
            if (CShare > 100)
                CShare = 100;
            // Once the in-game year passes towait, Hconsole launches a console and moves towait
            // forward, so this runs once per lifespan.
            if (Calendar.yearzsq > towait)
            {
                Hconsole();
            }
        }
    }
}
