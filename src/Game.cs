/*
 * Holds the state of a Unity MonoBehaviour named Game, declared partial so its members can be
 * split across files. This state includes inspector-assigned UI references (buttons, texts, panels
 * and sliders), counters for games in development and on sale, and static values that other
 * scripts can read without an instance. The methods here drive the weekly sales window.
 * Sellinfogames reads each entry of objectsales, writes its figures into the matching row of
 * Sellinfopanel, and shows only as many rows as there are entries, while Closesellinfo hides the
 * whole window. Both need Sellinfo and the rows wired up in the inspector before they run.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System;

public partial class Game : MonoBehaviour {

	private PreProd1 ppd1;
	private ProductionPanel1 pp1;
	private Production2 pr2;
	private Production3 pr3;

	public float vSbarValue;

	public Button j1;
	public Button j2;
	public Button j3;
	public Button j4;
	public Button j5;
	public Button j6;
	public Button j7;
	public Button j8;
	public Button j9;
	public Button j10;
	public Button j11;
	public Button j12;
	public Button j13;
	public Button j14;
	public Button j15;
	public Button j16;
	public Button j17;
	public Button j18;
	public Button j19;
	public Button j20;
	public Button j21;
	public Button j22;
	public Button j23;
	public Button j24;
	public Button j25;
	public Button j26;
	public Button j27;
	public Button j28;
	public Button j29;
	public Button j30;
	public Button j31;
	public Button j32;
	public Button j33;
	public Button j34;
	public Button j35;
	public Button j36;
	public Button j37;
	public Button j38;
	public Button j39;
	public Button j40;
	public Button j41;
	public Button j42;
	public Button j43;
	public Button j44;
	public Button j45;
	public Button j46;
	public Button j47;
	public Button j48;
	public Button j49;
	public Button j50;
	public Button j51;
	public Button j52;
	public Button j53;
	public Button j54;
	public Button j55;
	public Button j56;
	public Button j57;
	public Button j58;
	public Button j59;


	public Text cmonthtxt;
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

	public string cmonth;

	public int officevalue;
	public int officeno;

	private int stage;

	/// <summary>
	/// Static, so one value is shared by every Game instance and stays set if the component is
	/// destroyed and recreated in the same run; the same holds for each static field below.
	/// </summary>
	public static int jrdcopy;

	public bool pause;

	public static bool jrdstop;

	public GameObject SequelShow;

	public static string cname1;
	public static string cname2;

	public long ubig;

	public Text CostFig;
	public Text Sellfig;
	public Text WSellfig;
	public GameObject GameSellView;
	public GameObject GameSelectionP;
	public Text GenerSubGener;

	/// <summary>
	/// Scratch pair for the abbreviated numbers in Sellinfogames: each figure sets numStr and
	/// suffix, then writes them out at once, so both are overwritten four times per row and must be
	/// read before the next figure's branch runs.
	/// </summary>
	private double numStr;
	private string suffix;

	private double numStr1;
	private string suffix1;

	private double numStr2;
	private string suffix2;

	public Text GameDevText;
	public GameObject Cbuttonoff;
	int multra;

	public static string consolenamez;

	public GameObject[] regressionoffered;

	public Text Gstatetext;

	bool itischanged;
	public bool changerelease;

	int mu;
	int jrdagain;
	int randomint;

	public GameObject Cmainz;

	int jrd;

	public int gid;
	public int nunitsold;
	public int newus;
	public int ncopycost;
	public int new_ghype;
	public int greleaseweek;
	public int gs;
	public int ta;
	public int ra;
	public int tr;
	public int sw;
	public int swt;

	public int totalsellunit;
	public bool sellstart;

	public int sh;
	public int sg;
	public static int iroyalty;
	public int mroyalty;

	public string tname;

	public Text gname;

	public static int quality;

	public static int gfx;
	public static int sound;
	public static int design;
	public static int bugs;

	public Text gfxtext;
	public Text soundtext;
	public Text designtext;
	public Text bugstext;


	public static int total;
	private float CurTimer = 0;

	int phasechange;

	public static bool StartDevelopment;

	public static int ResearchPoint;

	bool IsThisDlcMaster;

	Object objectz;

	private float timesetter = 1f;
	private float ReqTimer = 1f;

	bool timerOn;
	bool timerOff;
	public bool IsReset;

	public GameObject Gpanel;
	public GameObject Rpanel;

	public bool Isguiactive;

	public bool Isrelesedelay;

	public static string genername;
	public static string subgenername;

	private gamestate game_state; 

	public GameObject preprdpanel1;
	public GameObject productionpanel1;
	public GameObject productionpanel2;
	public GameObject productionpanel3;

	public int gfanz;
	public int gcost;
	public int gincome;
	public int gunitsold;

	bool gdsguiactv;
	private Gds gdsz;
	public GameObject Datashow;

	public static int Rlz;

	public int sqsetno;

	public GameObject Pcontent;

	public bool isthisequel;

	public string gametopic;
	public Button tis;

	public static string gscale;
	public static string ggovrating;
	public static string ggovrating1;
	public static int ghype;
	public static int gcrep;

	public int salesgradient;

	Salez mysalez;

	public bool Son;

	public string MGT;
	public string MAT;

	float banana = 0;

	int _reputation;
	int _rating;
	int _TA;
	public int _gs;
	public int _saleweek;
	int _fans;
	int _trend;
	int saleweektotal;
	public int _hype;
	int _ghype;
	float hypegradient;

	money mz;

	int lsw = 0;// last sales week

	public long weeksalez;

	public bool Ts;

	public int gsw;

	bool FuckingOver;

	public GameObject SaleWindow;

	int zp;

	public GameObject calndr;

	public static bool GameRelesed;

	public static bool GameExp;

	bool toend = false;

	public static int bugfree;

	public GameObject[] rivalz;

	public static long totalSalesz;

	public long MarketshareMy;

	float contractfu = 0;

	public int cgfx;
	public int csound;
	public int cdesign;

	public GameObject ContractDev;

	public List<GameObject> Platformerz;

	private int Cdlc;
	private int Cexpansion;

	bool isexlusive;
	bool isremaster;
	bool toremake;
	bool todlc;
	bool toremaster;
	bool isremake;
	bool toexpansion;

	float dlctym;
	float remastertym;
	float expansiontym;

	float newtymr;

	bool toremasterz;

	public static long SubscriberCount;

	public bool ThisDlcz;

	public bool ThisRemasterz;

	public int dlcsalesz;
	public int expansionsalesz;

	public bool isexp;

	public int remstrsal;

	bool unrealesdez;

	float one1;
	float two1;
	float three1;
	float four1;
	float five1;

	public float zone1;
	public float ztwo1;
	public float zthree1;
	public float zfour1;
	public float zfive1;

	bool IsThisExpansion;

	public GameObject peripheral;

	public Image Mshare;

	public GameObject FinishB;


	public GameObject GDShow1;
	public GameObject GDShow2;
	public GameObject GameDevPanel;
	public GameObject UserDevelopedGameRelationShip;
	public GameObject UserDevelopedGameARelease;
	public GameObject GiveUserGAme;

	public GameObject MyFamousDisaster;
	public GameObject FamousDisaster;

	public GameObject GameSequleview;

	public GameObject Extrainfo;

	public Button b1;
	public Button b2;
	public Button b3;
	public Button b4;
	public Button b5;

	public GameObject fb;
	public GameObject SaveScroll;

	public Text mgttext;
	public Text mattext;

	public GameObject EFeedback;

	public Text fanD1;
	public Text EmpD1;

	public GameObject RequestPanel;

	public Slider Progressbar;

	public int act;
	public int adv;
	public int rpg;
	public int stra;
	public int sim;
	public int caual;
	public int sport;
	public Text tact;
	public Text tadv;
	public Text trpg;
	public Text tstra;
	public Text tsim;
	public Text tcaual;
	public Text tsport;
	public Text Tavgrvew;
	public Text Tupcoming;
	public Text Tdemand;

	public bool isql;

	public Text Oname1;
	public Text Ogener1;
	public Text Oname2;
	public Text Ogener2;
	public Text Oname3;
	public Text Ogener3;
	public Text Oname4;
	public Text Ogener4;

	public InputField GameName;

	/// <summary>
	/// The inline initialisers give non-null lists at construction, but for public fields Unity
	/// replaces them with whatever the inspector has serialized when the component loads.
	/// </summary>
	public List<office> Officez = new List<office>();

	string cityname;
	public static GameObject Mike;

	public GameObject OfficeDebug;

	public Text purchasetxt;

	public int franchisno = 1;

	public List<GeneerPupularity> gp = new List<GeneerPupularity>();

	public List<Text> topname = new List<Text>();
	public List<Text> topdate = new List<Text>();
	public List<Text> toprvew = new List<Text>();
	public List<Text> toprevenue = new List<Text>();
	public List<Text> devname = new List<Text>();

	public List<TopTen> Myrevew10 = new List<TopTen>();
	public List<TopTen> Myrevenue10 = new List<TopTen>();

	public List<TopTen> Gamerevew10 = new List<TopTen>();
	public List<TopTen> Gamerevenue10 = new List<TopTen>();

	public List<UnityEngine.GameObject> SequelButtons = new List<UnityEngine.GameObject>();

	public List<GameObject> regions;

	int it;
	public GameObject Offystatuspanel;
	public Text textofystatus;
	public Text textofylocation;
	public Text textofyetotal;
	public Text textOffyCost;
	public Text textOffyMoral;
	public GameObject EmplyeeObj;
	public Sprite[] starz;
	public Image imgofyexp;
	public GameObject[] OfficeStatusbutn;
	public GameObject Ofystatus;
	public Image OffyImg;

	public GameObject OffysettingP;
	public Image ofygfx;
	public Image ofydesign;
	public Image ofysound;
	public Image ofyresearch;

	//all the game object of the office
	public List<GameObject> officeobjects;

	// all the dev in the office
	public List<GameObject> officeobjects1;

	//all the employee in the office
	public List<GameObject> officeemp1;
	public List<GameObject> officeemp2;
	public List<GameObject> officeemp3;
	public List<GameObject> officeemp4;
	public List<GameObject> officeemp5;
	public List<GameObject> officeemp6;

	public List<Sprite> officeimages;

	public List<Object> objectsq = new List<Object> ();
	public List<GameObject> gameobjectsavechkz;

	public List<int> gameobjectsavechk;

	public List<Object> objectbin = new List<Object> ();

	public List<Object> objectPlot = new List<Object> ();
	public List<Object> objecttogosales = new List<Object> ();
	/// <summary>
	/// Entries shown by Sellinfogames; entry i feeds row i of Sellinfopanel, so the order of this
	/// list sets the order of the rows on screen.
	/// </summary>
	public List<Object> objectsales = new List<Object> ();
	/// <summary>
	/// Each row needs children named name, Weeksales, Unitsales, Earning and Fans holding a Text,
	/// and Hype holding a Slider; if a child is missing, FindChild returns null and the
	/// GetComponent call on it throws. The list must hold at least as many rows as objectsales has
	/// entries, or indexing it throws ArgumentOutOfRangeException.
	/// </summary>
	public List<UnityEngine.GameObject> Sellinfopanel;

	/// <summary>
	/// Root of the sales window, shown by Sellinfogames and hidden by Closesellinfo.
	/// </summary>
	public GameObject Sellinfo;
	public GameObject MainStartpanel;
	public GameObject Mainmenuanim;


	public List<Object> objectdlcmaster = new List<Object> ();
	public List<Object> objectexpansion = new List<Object> ();
	public List<Object> objectall = new List<Object> ();

	public Slider contractbar;

	float totalroffer;

	float pintu;

	int cshare1;
	int cshare2;

	public long DevSmallcost;
	public long DevMediumcost;
	public long DevLargecost;
	public long DevAAAcost;

	public GameObject TimeP;

	int batshuyushi;
	float pu;
	int no;

	private Vector2 scrollPosition = Vector2.zero;

	/// <summary>
	/// Hides the sales panel (the close button); the next week's sales open it again.
	/// </summary>
	public void Closesellinfo(){

		if (objectsales.Count >= 0) {
			Sellinfo.SetActive (false);
		}
	}
	/// <summary>
	/// Fills and opens the sales window. When objectsales is empty nothing happens at all: the
	/// window keeps its current visibility and the rows keep the text from the last fill.
	/// </summary>
	public void Sellinfogames(){

		if (objectsales.Count > 0) {
			Sellinfo.SetActive (true);

			// Each of the four figures goes through the same ladder: values from 0 to 999 print as
			// they are; larger ones are divided by a thousand with K, a million with M, or a
			// billion with B, and always print with one decimal through the n1 format.
			for (int i = 0; i < objectsales.Count; i++) {
				// The name is copied as it is; only the numeric figures below are abbreviated.
				Sellinfopanel [i].gameObject.transform.FindChild ("name").GetComponent<Text> ().text = objectsales[i].gamename;
				// Worked example: weekunit 1234567 fails the first two tests, is below a billion,
				// becomes 1.234567 and prints as 1.2M. A value of 999999 takes the K branch as
				// 999.999, which n1 rounds to 1,000.0K (separators follow the current culture). A
				// negative value fails the >= 0 test and lands in the K branch, so -500 shows as
				// -0.5K.
				if (objectsales[i].weekunit < 1000 && objectsales[i].weekunit >= 0) {
					numStr = objectsales[i].weekunit;
					suffix = string.Empty;
				}
				else if (objectsales[i].weekunit < 1000000) {
					numStr = objectsales[i].weekunit / 1000d;
					suffix = "K";
				}
				else if (objectsales[i].weekunit< 1000000000) {
					numStr = objectsales[i].weekunit / 1000000d;
					suffix = "M";
				}	
				else {
					numStr = objectsales[i].weekunit / 1000000000d;
					suffix = "B";
				}
				Sellinfopanel [i].gameObject.transform.FindChild ("Weeksales").GetComponent<Text> ().text = numStr.ToString ("n1")+suffix;
				// numStr and suffix are reset here for unitsold, so the weekly figure must already
				// have been written out, as it is on the line above.
				if (objectsales[i].unitsold < 1000 && objectsales[i].unitsold >= 0) {
					numStr = objectsales[i].unitsold;
					suffix = string.Empty;
				}
				else if (objectsales[i].unitsold < 1000000) {
					numStr = objectsales[i].unitsold / 1000d;
					suffix = "K";
				}
				else if (objectsales[i].unitsold< 1000000000) {
					numStr = objectsales[i].unitsold / 1000000d;
					suffix = "M";
				}	
				else {
					numStr = objectsales[i].unitsold / 1000000000d;
					suffix = "B";
				}
				Sellinfopanel [i].gameObject.transform.FindChild ("Unitsales").GetComponent<Text> ().text = numStr.ToString ("n1")+suffix;
				// Hype goes into the slider as a float with no scaling, so how full the bar looks
				// depends on the slider's minimum and maximum set in the inspector; Unity clamps
				// any value outside that range.
				Sellinfopanel [i].gameObject.transform.FindChild ("Hype").GetComponent<Slider> ().value = (float)objectsales[i].saleshype;
				if (objectsales[i].income < 1000 && objectsales[i].income >= 0) {
					numStr = objectsales[i].income;
					suffix = string.Empty;
				}
				else if (objectsales[i].income < 1000000) {
					numStr = objectsales[i].income / 1000d;
					suffix = "K";
				}
				else if (objectsales[i].income< 1000000000) {
					numStr = objectsales[i].income / 1000000d;
					suffix = "M";
				}	
				else {
					numStr = objectsales[i].income / 1000000000d;
					suffix = "B";
				}
				Sellinfopanel [i].gameObject.transform.FindChild ("Earning").GetComponent<Text> ().text = numStr.ToString ("n1")+suffix;
				if (objectsales[i].fanz < 1000 && objectsales[i].fanz >= 0) {
					numStr = objectsales[i].fanz;
					suffix = string.Empty;
				}
				else if (objectsales[i].fanz < 1000000) {
					numStr = objectsales[i].fanz / 1000d;
					suffix = "K";
				}
				else if (objectsales[i].fanz< 1000000000) {
					numStr = objectsales[i].fanz / 1000000d;
					suffix = "M";
				}	
				else {
					numStr = objectsales[i].fanz / 1000000000d;
					suffix = "B";
				}
				Sellinfopanel [i].gameObject.transform.FindChild ("Fans").GetComponent<Text> ().text = numStr.ToString ("n1")+suffix;
			}
			// Every row is enabled first, then the rows past the last entry are disabled again,
			// leaving exactly the first objectsales.Count rows visible. Rows left over from a week
			// with more entries are hidden but keep their old text.
			for (int i = 0; i < Sellinfopanel.Count; i++) {
				Sellinfopanel[i].gameObject.SetActive (true);
			}
			for (int i = objectsales.Count; i < Sellinfopanel.Count; i++) {
				Sellinfopanel[i].gameObject.SetActive (false);
			}

		}


	}
}
