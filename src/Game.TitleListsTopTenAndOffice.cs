/*
 * Defines the serializable records the game saves (top-ten entries, office projects, genre
 * popularity, the gamesave snapshot) and two handlers that share one row of SequelButtons.
 * ShowListUi labels those buttons from a title list picked by whichever mode flag is set, and
 * hides the buttons past that list's end. On a click, SequelBttonINfo maps the button's position
 * back to the same list. It then moves titles between lists, tags the current office's project,
 * starts a release change or fills the details panel. Both methods read the same flags, so the
 * flags must stay set until the click; each SequelBttonINfo branch clears its own.
 */
using UnityEngine; 
using System.Collections.Generic; 
using System; 
using System.Linq; 
using UnityEngine.UI; 
using UnityEngine.Advertisements; 

// This Script is actual game.

public partial class Game : MonoBehaviour
{

	
	/// <summary>
	/// Static values; gamesave carries fields with the same names (UserName, StopDev, StartDev).
	/// </summary>
	public static string UserName = "True Seria";
	public static int StopDev = 31; 
	public static float StartDev = 0.00f;
	 public static string[] maingener=new string[]{
		"Action",
		"Adventure",
		"Rpg",
		"Simulation",
		"Strategy",
		"Casual",
		"Sports",
	};

	//Game Scale
	public static string[] thisgamescale = new string[]
	{
		"Small",
		"Medium",
		"Large","AAA"
	};

	//Ratings
	public static string[] thisgrating = new string[]
	{
		"Everyone",
		"Teen",
		"Mature","Adult"
	};
	/// <summary>
	/// Static start values; gamesave also has int fields named UserShare and InvestrR.
	/// </summary>
	public static int UserShare = 100;
	public static int InvestrR = 0;

	/// <summary>
	/// One row of a top-ten chart: title, review score, revenue, developer name and rdate. gamesave
	/// holds four lists of these rows. Revenue is a long, so it can hold totals past int's
	/// 2,147,483,647 limit.
	/// </summary>
	[System.Serializable]
	public class TopTen
	{
		public string name;
		public int revew;
		public long revenue;
		public string devname;
		public int rdate;

		/// <summary>
		/// Stores each argument in the field at the same position, with no checks, so null names
		/// are stored as given.
		/// </summary>
		public TopTen(string n, int r, long re, string dn, int rd)
		{
			name = n;
			 revew = r;
			 revenue  =re;
			 devname = dn;
			 rdate = rd;
		}

		}
	/// <summary>
	/// State of one office and the project it is running. gamesave.Officez holds these, and
	/// SequelBttonINfo indexes Game's Officez by officeno to mark the title that office now works
	/// on.
	/// </summary>
	[System.Serializable]
	public class office
	{
		public bool Ispurchased;
		public int officeid;

		public float curtyme;
		public float reqtymr;
		public float startdev;
		public int stopdev;
		public string officename;
		public string Location;
		public string ogname;
		public int ographics;
		public int osound;
		public int odesign;
		public int obugs;
		public int oreview;
		public string oMainGener;
		public string oSubGener;
		public int oreleseyear;
		public int osequno;
		public string otopicname;
		public string oscale;
		public string ogovrating;
		/// <summary>
		/// SequelBttonINfo sets oid to the id of the title an expansion, DLC or remaster is built
		/// on; for a sequel it sets pid instead, to the id of the source title.
		/// </summary>
		public int oid;
		public string ogcname;
		public string ogcage;
		public string ogcrace;
		public string ogcpersona;
		public string ogceos;
		public string ogsdepth;
		public string ogsend;
		public string oggplay;
		public string ogglngth;
		public string oConsoleName1;
		public string oConsoleName2;
		/// <summary>
		/// SequelBttonINfo sets working to true when it assigns an expansion, DLC or remaster; the
		/// sequel path leaves it as it is.
		/// </summary>
		public bool working;
		public int rstory;
		public int rgplay;
		public int rcontent;
		public int rlevel;
		public int rworld;
		public int rgrafik;
		public int rsound;
		public int rai;
		public int rui;
		/// <summary>
		/// These flags are set per choice in SequelBttonINfo: IsSequel for a sequel, and
		/// ThisExpansion, ThisDlc or IsRemastered for the matching follow-up.
		/// </summary>
		public bool IsSequel;
		public int ocopycost;
		public bool IsExclusive;
		public bool IsRemastered;
		public bool ToRemake;
		public bool ThisDlc;
		public bool ThisRemaster;
		public bool ThisExpansion;
		public int totalbugs;
		public int totalgfx;
		public int totalsound;
		public int totaldesign;
		public bool strtbugreduce;
		public int extratym;
		public bool IsItExclusive;
		//For Alpha and beta
		public int pid;
		public bool feedback;
		public bool subworking;
		public int contractlvl;
		public long contractmoney;
		public string officeregion;
		public int experiance;
		public string OfficeShow;
		public string OfficeImg;
		public long officeloan;
		public bool Testing;
		public int otime1;
		public int otime2;
		public int otime3;
		public int otime4;
		public int otimefinal;

		/// <summary>
		/// Takes every field as a positional argument in declaration order. All parameters are
		/// required, so a new field needs a parameter at the matching place and every caller
		/// updated.
		/// </summary>
		public office(bool ipc, int ofcid, float cut, float ret, float startdevz, int stopdev, string on, string l, string ogn, int og, int os, int od, int obuzg, int or, string omg, string osg, int ory, int oseq, string otn, string oscalez, string ogov, int oidz, string ogcnamez, string ogcagez, string ogcracez, string ogcpersonaz, string ogceosz, string ogsdepthz, string ogsendz, string oggplayz, string ogglngthz, string ogglngth, string oConsoleName1z, string oConsoleName2z, bool workingz, int rrs, int rrg, int rrc, int rrl, int rrw, int rrgr, int rrso, int rra, int rru, bool isq,int ncopysotz, bool isexz, bool ismaster, bool trmake, bool dlcz, bool thisrmake, bool tihsexp, int ototalbugs, int tg, int ts, int td, bool sbreduce, int extratymm, bool iie, int ppid, bool fback, bool sw, int cl, long cm, string orgn, int exp, string oshow, string ofyimg, long oloan, bool test, int ot1, int ot2, int ot3, int ot4, int otf)
        {
			this.Ispurchased = ipc;
			this.officeid = ofcid;
			this.curtyme = cut;
			this.reqtymr = ret;
			this.startdev = startdevz;
			this.stopdev = stopdev;
			this.officename = on;
			this.Location = l;
			this.ogname = ogn;
			this.ographics = og;
			this.osound = os;
			this.odesign = od;
			this.obugs = obuzg;
			this.oreview = or;
			this.oMainGener = omg;
			this.oSubGener = osg;
			this.oreleseyear = ory;
			this.osequno = oseq; 
			this.otopicname = otn;
			this.oscale = oscalez;
			this.ogovrating = ogov;
			this.oid = oidz;
			 this.ogcname = ogcnamez;
			 this.ogcage = ogcagez;
			 this.ogcrace = ogcracez;
			 this.ogcpersona = ogcpersonaz;
			 this.ogceos = ogceosz;
			 this.ogsdepth = ogsdepthz;
			this.ogsend = ogsendz;
			this.oggplay = oggplayz;
			this.ogglngth = ogglngthz;
			this.oConsoleName1 = oConsoleName1z;
			this.oConsoleName2 = oConsoleName2z;
			 this.working = workingz;
			this.rstory = rrs;
			 this.rgplay = rrg;
			 this.rcontent = rrc;
			 this.rlevel = rrl;
			 this.rworld = rrw;
			 this.rgrafik = rrgr;
			 this.rsound = rrso;
			 this.rai = rra;
			 this.rui = rru;
			this.IsSequel = isq;
			this.ocopycost = ncopysotz;
			this.IsExclusive = isexz;
			this.IsRemastered = ismaster;
			this.ToRemake = trmake;
			this.ThisDlc = dlcz; 
			this.ThisRemaster = thisrmake;
			this.ThisExpansion = tihsexp;
			this.totalbugs = ototalbugs;
			this.totalgfx = tg;
			this.totalsound = ts;
			this.totaldesign = td;
			this.strtbugreduce = sbreduce;
			this.extratym = extratymm;
			this.IsItExclusive = iie;
			
			//for alpha and beta
			this.pid = ppid;
			this.feedback = fback;
			this.subworking = sw;
			this.contractlvl = cl;
			this.contractmoney = cm;
			this.officeregion = orgn;
			this.experiance = exp;
			this.OfficeShow = oshow;
			this.OfficeImg = ofyimg;
			this.officeloan = oloan;
			this.Testing = test;
			this.otime1 = ot1;
			this.otime2 = ot2;
			this.otime3 = ot3;
			this.otime4 = ot4;
			this.otimefinal = otf;
        }
    }

	/// <summary>
	/// Per-genre statistics: name, game count, average rating, share and rvew; gamesave keeps one
	/// list of these in gp.
	/// </summary>
	[System.Serializable]
	public class GeneerPupularity
	{
		public string name;
		public int gamecount;
		public int avgrating;
		public int Share;
		public int rvew;
		public GeneerPupularity(string n, int c, int a, int s, int r)
		{
			name = n;
			gamecount = c;

			avgrating = a;

			Share = s;
			rvew = r;
		}
	}

	/// <summary>
	/// Serializable snapshot of the running game. Many field names match Game members used below,
	/// such as officeno, Officez, objectsq and the mode flags. Most lists are created empty here,
	/// so a new save holds empty lists rather than null.
	/// </summary>
	[System.Serializable]
	public class gamesave
	{
		
		public string cmonth;
		
		public int officevalue;
		public int officeno;
		public int stage;

		public int jrdcopy; 
		public bool jrdstop; 

		public string cname1;
		public string cname2; 

		public long ubig;
		public int multra;
		public string consolenamez;
		public bool itischanged;
		public bool changerelease; 

		public int mu;
		public int jrdagain; 
		public int randomint; 

		public int jrd; 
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
		public string UserName;
		public int iroyalty;
		public int mroyalty;
		public string tname;
		public int quality;
		public int gfx;
		public int sound;
		public int design;
		public int bugs;
		public int total;

		public float timesetter;
		public float ReqTimer; 
		public float CurTimer;
		public int StopDev;
		public float StartDev;
		public int phasechange;
		public bool StartDevelopment;
		public int ResearchPoint;

		public bool IsThisDlcMaster;

		public bool timerOn;
		public bool timerOff; 
		public bool IsReset;
		public bool Isguiactive; 
		public bool Isrelesedelay; 
		public string genername;
		public string subgenername;
		public int gfanz;
		public int gcost;
		public int gincome;
		public int gunitsold;
		public int Rlz;
		public bool pause;
		public bool gdsguiactv;
		public int sqsetno;
		public bool isthisequel;
		public string gametopic;
		public string gscale;
		public string ggovrating;
		public string ggovrating1;
		public int ghype;
		public int gcrep;
		public int salesgradient;
		public bool Son;
		public string MGT;
		public string MAT;
		public float banana;
		public int _reputation;
		public int _rating;
		public int _TA;
		public int _gs;
		public int _saleweek; 
		public int _fans;
		public int _trend;
		public int saleweektotal;
		public int _hype;
		public int _ghype;
		public float hypegradient;
		public int lsw;
		public long weeksalez;
		public bool Ts;
		public int gsw;
		public bool FuckingOver;
		public int zp;
		public int UserShare;
		public int InvestrR;

		public bool GameRelesed;

		public bool GameExp;

		public bool toend;

		public int bugfree;
		public long totalSalesz;
		public long MarketshareMy;
		public float contractfu;
		public int cgfx;
		public int csound;
		public int cdesign;
		public int Cdlc;
		public int Cexpansion;
		public bool isexlusive;
		public bool isremaster;
		public bool toremake;
		public bool todlc;
		public bool toremaster;
		public bool isremake;
		public bool toexpansion;
		public float dlctym;
		public float remastertym;
		public float expansiontym;
		public float newtymr; 
		public bool toremasterz;
		public long SubscriberCount;
		public bool ThisDlcz;
		public bool ThisRemasterz;
		public int dlcsalesz;
		public int expansionsalesz;
		public bool isexp;
		public int remstrsal;

		public bool unrealesdez;
		//One Year Layer 
		public float one1;
		public float two1; 
		public float three1;
		public float four1;
		public float five1; 
		public float zone1; 
		public float ztwo1; 
		public float zthree1; 
		public float zfour1; 
		public float zfive1; 

		public bool IsThisExpansion;
		/// <summary>
		/// Integer counters, one per main genre name.
		/// </summary>
		public int act; 
		public int adv; 
		public int rpg; 
		public int stra; 
		public int sim; 
		public int caual; 
		public int sport;
		public bool isql;
		public string cityname;
		public int it;
		public long Bmoney; 
		public long uloan; 
		public long cloan; 
		public long iloan;
		/// <summary>
		/// Offices in slot order; officeno picks the current one.
		/// </summary>
		public List<office> Officez=new List<office>();
		public List<int> gameobjectsavechk;
		//TopTen save<myratingtop10,myrevenuetop10,gamerevewtop10,gamerevenuetop10>
		
		public List<TopTen> Myrevew10=new List<TopTen>();
		public List<TopTen> Myrevenue10=new List<TopTen>();
		public List<TopTen> Gamerevew10=new List<TopTen>();
		public List<TopTen> Gamerevenue10=new List<TopTen>();
		
		/// <summary>
		/// Title lists by role, as SequelBttonINfo uses them. objectsq offers titles for sequels,
		/// expansions, DLC and details, and a sequel moves its source into objectbin. objectall
		/// offers remaster targets and loses the chosen one. objectdlcmaster gathers expansion, DLC
		/// and remaster targets. objectPlot and objecttogosales feed release delay and release
		/// change.
		/// </summary>
		public List<Object> objectsq=new List<Object>();
		public List<Object> objectbin=new List<Object>();
		public List<Object> objectPlot=new List<Object>();
		public List<Object> objecttogosales=new List<Object>();
		public List<Object> objectsales=new List<Object>();
		public List<Object> objectdlcmaster=new List<Object>();
		public List<Object> objectexpansion=new List<Object>();
		public List<Object> objectall=new List<Object>();
		public int franchisno=1;

		/// <summary>
		/// Per-save copies of the static scale and rating arrays; expansion, DLC and remaster
		/// pickers accept only the Large and AAA scales.
		/// </summary>
		public string[] thisgamescale = new string[]
		{
			"Small",
			"Medium",
			"Large","AAA"
		};

		public string[] thisgrating = new string[]
		{
			"Everyone",
			"Teen",
			"Mature","Adult"
		};

		public List<GeneerPupularity> gp=new List<GeneerPupularity>();
		//Company and Award

		public List<CompanyObj> clista=new List<CompanyObj>();

		public List<Award> emmy1=new List<Award>();

		/// <summary>
		/// One cost for each scale in thisgamescale, Small through AAA.
		/// </summary>
		public long DevSmallcost;
		public long DevMediumcost;
		public long DevLargecost;
		public long DevAAAcost;
	}

	/// <summary>
	/// Handles a click on one of SequelButtons. The clicked index is read against the list
	/// ShowListUi last showed, so the same mode flags must be set as when that list was built; each
	/// set flag runs its own branch in turn.
	/// </summary>
	public void SequelBttonINfo()
		{
			// jrdcopy keeps Calendar.smonth as it was before plusmonth is called on the calendar.
			jrdcopy = Calendar.smonth;
			calndr.GetComponent<Calendar>().plusmonth();
			// The clicked button is the EventSystem's selected object. Buttons need distinct
			// names, because FindIndex returns the first match, and a name that is not in
			// SequelButtons gives -1.
			string tyt = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.name;
			int i = SequelButtons.FindIndex(x => x.gameObject.name == tyt);

			// Sequel: the choice records the source's sequel number and id on the current office.
			// The title then moves from objectsq to objectbin, so it is not offered for a sequel
			// again.
			if (Isguiactive)
			{
				sqsetno = objectsq[i].sequno;
				Isguiactive = false;
				Pcontent.SetActive(true);
				isthisequel = true;
				Officez[officeno].IsSequel = true;
				Officez[officeno].pid = objectsq[i].id;

				if (isthisequel == true)
				{
					objectbin.Add(objectsq[i]);
					objectsq.RemoveAt(i);
				}

			}

			// Expansion: ShowListUi listed only Large and AAA titles, so i indexes that filtered
			// list. Rebuilding the same filter, taking the id and finding it in objectsq gives the
			// real index. With objectsq = [Small A, Large B, AAA C], button 1 is temp[1] = C,
			// whose id is found at objectsq index 2.
			if (IsThisExpansion == true)
			{
				List<Object> temp = objectsq.Where(x => x.scale == "AAA" || x.scale == "Large").ToList();
				tyt = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.name;
				i = SequelButtons.FindIndex(x => x.gameObject.name == tyt);
				i = temp[i].id;
				i = objectsq.FindIndex(x=>x.id==i);

					objectsq[i].ThisExpansion = true;
				// The title stays in objectsq with its expansion count raised, and is also added
				// to objectdlcmaster.
				objectsq[i].expansioncount += 1;
				IsThisExpansion = false;
				objectdlcmaster.Add(objectsq[i]);
				Officez[officeno].oid = objectsq[i].id;
				Officez[officeno].ThisExpansion=true;
				Officez[officeno].working=true;
			}

			// DLC and remaster share this branch. todlc picks from the filtered objectsq and
			// toremasterz from the filtered objectall, the same lists ShowListUi showed for each
			// case.
			if (IsThisDlcMaster == true)
			{
				List<Object> temp = objectsq.Where(x => x.scale == "AAA" || x.scale == "Large").ToList();
				tyt = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.name;
				i = SequelButtons.FindIndex(x => x.gameObject.name == tyt);

				if (todlc)
				{
					i = temp[i].id;
					i = objectsq.FindIndex(x=>x.id==i);
					// A DLC leaves the title in objectsq and only raises its dlccount.
					objectsq[i].dlccount += 1;
					Officez[officeno].ThisDlc = true;
					todlc = false;
					objectdlcmaster.Add(objectsq[i]);
				}

				if (toremasterz)
				{
					temp = objectall.Where(x => x.scale == "AAA" || x.scale == "Large").ToList();
					tyt = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.name;
					i = SequelButtons.FindIndex(x => x.gameObject.name == tyt);
					i = temp[i].id;
					i = objectall.FindIndex(x=>x.id==i);

					// A remaster marks the title, then takes it out of objectall, so later
					// remaster lists no longer offer it.
					objectall[i].IsRemastered = true;
					objectdlcmaster.Add(objectall[i]);
					objectall.RemoveAt(i);
					Officez[officeno].IsRemastered = true;
					toremasterz = false;
				}
				IsThisDlcMaster = false;
				// Either path has just added the chosen title to objectdlcmaster.
				Officez[officeno].oid = objectdlcmaster[objectdlcmaster.Count - 1].id;
				Officez[officeno].working=true;
               
			}

			// Release delay: i indexes objectPlot as shown, so FindIndex on its id returns i
			// again. randomint and mu hold that id and index before UserWeek and Calendar.Mchk
			// run, and GameRelesed is set after them.
			if (Isrelesedelay == true)
			{
				randomint = objectPlot[i].id;
				mu = objectPlot.FindIndex(j => j.id == randomint);
				Isrelesedelay = false;
				UserWeek();
				calndr.GetComponent<Calendar>().Mchk();
				GameRelesed = true;
				Isrelesedelay = false;


			}

			// Release change: the same lookup runs in objecttogosales before UserWeek1, and
			// itischanged is set along with GameRelesed.
			if (changerelease == true)
			{
				randomint = objecttogosales[i].id;
				mu = objecttogosales.FindIndex(j => j.id == randomint);
				changerelease = false;
				UserWeek1();
				GameRelesed = true;
				itischanged = true;
			}
			
			// Details for an objectsq title. Each numeric label is first built raw, then replaced
			// by a shortened number built from numStr and suffix.
			if (gdsguiactv == true)
			{
				Datashow.SetActive(true);
				no = objectsq.FindIndex(x => x.id == objectsq[i].id);
				gdsz.gdsname = "Name:~ " + objectsq[i].gamename;
			gdsz.gdsavgr = "Review:~ " + objectsq[i].gamereview;
			gdsz.gdscost = "Cost:~ " + objectsq[i].cost;
			// Values under 1000 stay as they are; larger ones are divided by the biggest of 1,000,
			// 1,000,000 or 1,000,000,000 that is not above them. Cost 2,500 gives 2500 / 1000.0 =
			// 2.5 with K, and exactly 1,000 already takes the K branch, giving 1 with K.
			if (objectsq[i].cost<1000)
				{
					numStr = objectsq[i].cost;
					suffix = string.Empty;
				}
				else if (objectsq[i].cost < 1000000)
				{
					
					numStr = objectsq[i].cost/1000.0;
					suffix = "K";
				}
				else if (objectsq[i].cost < 1000000000)
				{
					numStr = objectsq[i].cost / 1000000.0;
					suffix = "M";
				}
				else
				{
					numStr = objectsq[i].cost / 1000000000.0;
					suffix = "B";
				}
				gdsz.gdscost = "Cost:~ " + numStr.ToString()+suffix;
			gdsz.gdsfan = "Fans:~ " + objectsq[i].fanz;
			// Fans, income and units sold use the same scaling as cost.
			if (objectsq[i].fanz<1000)
				{
				numStr = objectsq[i].fanz;
					suffix = string.Empty;
				}
				else if (objectsq[i].fanz < 1000000)
				{
				numStr = (objectsq[i].fanz / 1000.0);
					suffix = "K";
				}
				else if (objectsq[i].fanz < 1000000000)
				{
				numStr = (objectsq[i].fanz / 1000000.0);
					suffix = "M";
				}
				else
				{
				numStr = (objectsq[i].fanz / 1000000000.0);

					suffix = "B";
				}
				gdsz.gdsfan = "Fans:~ " + numStr.ToString()+suffix;

			gdsz.gdsincome = "Income:~ " + objectsq[i].income;
			if (objectsq[i].income<1000)
				{
					numStr = objectsq[i].income;
					suffix = string.Empty;
				}
				else if (objectsq[i].income < 1000000)
				{
					
					numStr = (objectsq[i].income/1000.0);
					suffix = "K";
				}
				else if (objectsq[i].income < 1000000000)
				{
					
					numStr = (objectsq[i].income / 1000000.0) ;
					suffix = "M";
				}
				else
				{
					
					numStr = (objectsq[i].income / 1000000000.0) ;
					suffix = "B";
				}
				gdsz.gdsincome = "Income:~ " + numStr.ToString()+suffix;

			gdsz.gdsmgener = "Gener:~ " + objectsq[i].MainGener;
				gdsz.gdssgener = "Sub Gener:~ " + objectsq[i].SubGener;
				gdsz.gdssqno = "Sequels:~ " + objectsq[i].sequno;
				gdsz.gdsunitsold = "Unit Sold:~ " + objectsq[i].unitsold;
			if (objectsq[i].unitsold<1000)
				{
					
					numStr = objectsq[i].unitsold;
					suffix = string.Empty;
				}
				else if (objectsq[i].unitsold < 1000000)
				{
					
					numStr = (objectsq[i].unitsold / 1000.0);
					suffix = "K";
				}
				else if (objectsq[i].unitsold < 1000000000)
				{
					
					numStr = (objectsq[i].unitsold / 1000000.0);
					suffix = "M";
				}
				else
				{
					
					numStr = (objectsq[i].unitsold / 1000000000.0);
					suffix = "B";
				}
				gdsz.gdsunitsold = "Unit Sold:~ " + numStr.ToString()+suffix;
				gdsz.gdsrelesedate = "Release Year:~ " + objectsq[i].releseyear;
			gdsz.gdstopic = "Topic:~ " + objectsq[i].topicname;
			// With ConsoleName1 = "X" and ConsoleName2 null, only the first check fires and the
			// label shows X. With both set, the last check joins them with a comma. With both
			// null, the label ends right after the prefix.
			if (objectsq[i].ConsoleName2 == null)
				{
					gdsz.gdsplatform = "PLatform:~ " + objectsq[i].ConsoleName1;
				}
				if (objectsq[i].ConsoleName1 == null)
				{
					gdsz.gdsplatform = "PLatform:~ " + objectsq[i].ConsoleName2;
				}
				if (objectsq[i].ConsoleName1 != null && objectsq[i].ConsoleName2 != null)
				{
					gdsz.gdsplatform = "PLatform:~ " + objectsq[i].ConsoleName1 + "," + objectsq[i].ConsoleName2;
				}
				gdsz.gdstotalsaleweek = "Total weeks on chart:~ " + objectsq[i].saleweektotal;
				gdsz.gdsexpansion = "Expansion:~ " + objectsq[i].expansioncount;
				gdsz.gdsdlc = "Dlc:~ " + objectsq[i].dlccount;
				gdsz.gdsscale = "Scale:~ " + objectsq[i].scale;
				gdsz.gdsrating = "Rating:~ " + objectsq[i].govrating;
				gdsz.gdscharactername = "Character Name:~ " + objectsq[i].gcname;
				gdsz.gdscpersona = "Character Persona:~ " + objectsq[i].gcpersona;
				gdsz.gdsEnding = "Ending:~ " + objectsq[i].gsend;
				// The flag is cleared before TisGds is called with the gdsz strings set above.
				gdsguiactv = false;
				gdsz.TisGds();

			}
			
			// Details view for titles in objectPlot; every value is read from objectPlot[i].
			if (unrealesdez == true)
			{
				Datashow.SetActive(true);
				gdsz.gdsname = "Name:~ " + objectPlot[i].gamename;
				gdsz.gdsavgr = "Review:~ " + objectPlot[i].gamereview;
				gdsz.gdscost = "Cost:~ " + objectPlot[i].cost;
			// These checks use >, so exactly 1000 keeps its raw form. Each check can overwrite the
			// one before it, so the largest matching suffix wins, and the value is scaled to it:
			// 2,000,000 shows as "2.0M".
			if (objectPlot[i].cost > 1000)
				{
					gdsz.gdscost = "Cost:~ " + (objectPlot[i].cost / 1000.0).ToString("n1") + "K";
				}
				if (objectPlot[i].cost > 1000000)
				{
					gdsz.gdscost = "Cost:~ " + (objectPlot[i].cost / 1000000.0).ToString("n1") + "M";
				}
				if (objectPlot[i].cost > 1000000000)
				{
					gdsz.gdscost = "Cost:~ " + (objectPlot[i].cost / 1000000000.0).ToString("n1") + "B";
				}
				// Fans, income and units sold follow the same > thresholds and one-decimal n1
				// format as cost, so 1,500 fans show as 1.5K.
				gdsz.gdsfan = "Fans:~ " + objectPlot[i].fanz;
			if (objectPlot[i].fanz > 1000)
				{
					gdsz.gdsfan = "Fans:~ " + (objectPlot[i].fanz / 1000.0).ToString("n1") + "K";
				}
				if (objectPlot[i].fanz > 1000000)
				{
					gdsz.gdsfan = "Fans:~ " + (objectPlot[i].fanz / 1000000.0).ToString("n1") + "M";
				}
				if (objectPlot[i].fanz > 1000000000)
				{
					gdsz.gdsfan = "Fans:~ " + (objectPlot[i].fanz / 1000000000.0).ToString("n1") + "B";
				}
				gdsz.gdsincome = "Income:~ " + objectPlot[i].income;
			if (objectPlot[i].income > 1000)
				{
					gdsz.gdsincome = "Income:~ " + (objectPlot[i].income / 1000.0).ToString("n1") + "K";
				}
				if (objectPlot[i].income > 1000000)
				{
					gdsz.gdsincome = "Income:~ " + (objectPlot[i].income / 1000000.0).ToString("n1") + "M";
				}
				if (objectPlot[i].income > 1000000000)
				{
					gdsz.gdsincome = "Income:~ " + (objectPlot[i].income / 1000000000.0).ToString("n1") + "B";
				}
				gdsz.gdsmgener = "Gener:~ " + objectPlot[i].MainGener;
				gdsz.gdssgener = "Sub Gener:~ " + objectPlot[i].SubGener;
				gdsz.gdssqno = "Sequels:~ " + objectPlot[i].sequno;
				gdsz.gdsunitsold = "Unit Sold:~ " + objectPlot[i].unitsold;
			if (objectPlot[i].unitsold > 1000)
				{
					gdsz.gdsunitsold = "Unit Sold:~ " + (objectPlot[i].unitsold / 1000.0).ToString("n1") + "K";
				}
				if (objectPlot[i].unitsold > 1000000)
				{
					gdsz.gdsunitsold = "Unit Sold:~ " + (objectPlot[i].unitsold / 1000000.0).ToString("n1") + "M";
				}
				if (objectPlot[i].unitsold > 1000000000)
				{
					gdsz.gdsunitsold = "Unit Sold:~ " + (objectPlot[i].unitsold / 1000000000.0).ToString("n1") + "B";
				}
				gdsz.gdsrelesedate = "Release Year:~ " + objectPlot[i].releseyear;
			gdsz.gdstopic = "Topic:~ " + objectPlot[i].topicname;
				if (objectPlot[i].ConsoleName2 == null)
				{
					gdsz.gdsplatform = "PLatform:~ " + objectPlot[i].ConsoleName1;
				}
				if (objectPlot[i].ConsoleName1 == null)
				{
					gdsz.gdsplatform = "PLatform:~ " + objectPlot[i].ConsoleName2;
				}
				if (objectPlot[i].ConsoleName1 != null && objectPlot[i].ConsoleName2 != null)
				{
					gdsz.gdsplatform = "PLatform:~ " + objectPlot[i].ConsoleName1 + "," + objectPlot[i].ConsoleName2;
				}
				gdsz.gdstotalsaleweek = "Total weeks on chart:~ " + objectPlot[i].saleweektotal;
				gdsz.gdsexpansion = "Expansion:~ " + objectPlot[i].expansioncount;
				gdsz.gdsdlc = "Dlc:~ " + objectPlot[i].dlccount;
				gdsz.gdsscale = "Scale:~ " + objectPlot[i].scale;
				gdsz.gdsrating = "Rating:~ " + objectPlot[i].govrating;
				gdsz.gdscharactername = "Character Name:~ " + objectPlot[i].gcname;
				gdsz.gdscpersona = "Character Persona:~ " + objectPlot[i].gcpersona;
				gdsz.gdsEnding = "Ending:~ " + objectPlot[i].gsend;
				unrealesdez = false;
				gdsz.TisGds();

			}
			
			// Whichever branches ran, the picker panel closes and Chkbooz runs last.
			SequelShow.SetActive(false); 
			Chkbooz();
		}
		//show List as buttons
		public void ShowListUi()
		{
			// Every button shows again first, so a list longer than the last one has all its
			// buttons; each mode below then hides the ones past the end of its own list.
			for (int j = 0; j < SequelButtons.Count; j++)
			{
				SequelButtons[j].gameObject.SetActive(true);
			}

			// Sequel mode labels one button per objectsq title. SequelButtons needs at least as
			// many buttons as the shown list, or indexing past its end throws. The inner loop
			// hides the unused buttons again on every pass, with the same result each time. The
			// mode checks are separate, so if two flags are set, the later one relabels the same
			// buttons.
			if (Isguiactive == true)
			{
				if (objectsq.Count > 0)
				{
					for (int s = 0; s < objectsq.Count; s++)
					{
						SequelButtons[s].GetComponentInChildren<Text>().text = objectsq[s].gamename;
						for (int j = objectsq.Count; j < SequelButtons.Count; j++)
						{
							SequelButtons[j].gameObject.SetActive(false);
						}
					}
				}

				// An empty list closes the picker, shows a message in GameDevPanel and calls
				// mainbuttonsee on the main menu animator.
				if (objectsq.Count == 0)
				{
					SequelShow.SetActive(false);
					GameDevPanel.SetActive(true);
					GameDevText.text = "No game is available to make the sequel.";
					Mainmenuanim.GetComponent<MainMenuAnim>().mainbuttonsee();
				}

			}

			// Expansion mode shows only Large and AAA titles from objectsq, in objectsq order, so
			// button positions match the filter SequelBttonINfo rebuilds.
			if (IsThisExpansion == true)
			{
				List<Object> temp = objectsq.Where(x => x.scale == "AAA" || x.scale == "Large").ToList();
				for (int s = 0; s < temp.Count; s++)
				{
					SequelButtons[s].GetComponentInChildren<Text>().text = temp[s].gamename;
					for (int j = temp.Count; j < SequelButtons.Count; j++)
					{
						SequelButtons[j].gameObject.SetActive(false);
					}
				}

				// With no Large or AAA title, the picker closes and the panel states the scale
				// rule.
				if (temp.Count == 0)
				{
					SequelShow.SetActive(false);
					GameDevPanel.SetActive(true);
					GameDevText.text = " You can only make expansions for Large and AAA games.";
				}

			}

			if (IsThisDlcMaster == true)
			{
				List<Object> temp = objectsq.Where(x => x.scale == "AAA" || x.scale == "Large").ToList();
				// Remaster switches the source to objectall, matching the list SequelBttonINfo
				// reads when toremasterz is set.
				if (toremasterz == true)
				{
					temp = objectall.Where(x => x.scale == "AAA" || x.scale == "Large").ToList();
				}
				for (int s = 0; s < temp.Count; s++)
				{
					SequelButtons[s].GetComponentInChildren<Text>().text = temp[s].gamename;
					for (int j = temp.Count; j < SequelButtons.Count; j++)
					{
						SequelButtons[j].gameObject.SetActive(false);
					}
				}

				if (temp.Count == 0)
				{
					SequelShow.SetActive(false);
					GameDevPanel.SetActive(true);
					GameDevText.text = " You can only make dlc and remaster for Large and AAA games.";
					Mainmenuanim.GetComponent<MainMenuAnim>().mainbuttonsee();
				}

			}
			// Release delay lists objectPlot, the list SequelBttonINfo reads in this mode.
			if (Isrelesedelay == true)
			{
				if (objectPlot.Count > 0)
				{
					for (int s = 0; s < objectPlot.Count; s++)
					{
						SequelButtons[s].GetComponentInChildren<Text>().text = objectPlot[s].gamename;
						for (int j = objectPlot.Count; j < SequelButtons.Count; j++)
						{
							SequelButtons[j].gameObject.SetActive(false);
						}
					}
				}

				if (objectPlot.Count == 0)
				{
					SequelShow.SetActive(false);
					GameDevPanel.SetActive(true);
					GameDevText.text = " No game available to delay the release.";
					Mainmenuanim.GetComponent<MainMenuAnim>().mainbuttonsee();
				}

			}

			// Release change lists objecttogosales.
			if (changerelease == true)
			{
				if (objecttogosales.Count > 0)
				{
					for (int s = 0; s < objecttogosales.Count; s++)
					{
						SequelButtons[s].GetComponentInChildren<Text>().text = objecttogosales[s].gamename;
						for (int j = objecttogosales.Count; j < SequelButtons.Count; j++)
						{
							SequelButtons[j].gameObject.SetActive(false);
						}
					}
				}

				if (objecttogosales.Count == 0)
				{
					SequelShow.SetActive(false);
					GameDevPanel.SetActive(true);
					GameDevText.text = " No game is available to change the release date.";
					Mainmenuanim.GetComponent<MainMenuAnim>().mainbuttonsee();
				}

			}



			// Details mode lists objectsq, as sequel mode does, with its own empty message.
			if (gdsguiactv == true)
			{
				if (objectsq.Count > 0)
				{
					for (int s = 0; s < objectsq.Count; s++)
					{
						SequelButtons[s].GetComponentInChildren<Text>().text = objectsq[s].gamename;
						for (int j = objectsq.Count; j < SequelButtons.Count; j++)
						{
							SequelButtons[j].gameObject.SetActive(false);
						}
					}
				}

				if (objectsq.Count == 0)
				{
					SequelShow.SetActive(false);
					GameDevPanel.SetActive(true);
					GameDevText.text = "No game is available to show.";
					Mainmenuanim.GetComponent<MainMenuAnim>().mainbuttonsee();
				}

			}




			// Unreleased mode lists objectPlot, as SequelBttonINfo reads the clicked index against
			// objectPlot.
			if (unrealesdez == true)
			{
				if (objectPlot.Count > 0)
				{
					for (int s = 0; s < objectPlot.Count; s++)
					{
						SequelButtons[s].GetComponentInChildren<Text>().text = objectPlot[s].gamename;
						for (int j = objectPlot.Count; j < SequelButtons.Count; j++)
						{
							SequelButtons[j].gameObject.SetActive(false);
						}
					}
				}

				if (objectPlot.Count == 0)
				{
					SequelShow.SetActive(false);
					GameDevPanel.SetActive(true);
					GameDevText.text = "No game is available.";
					Mainmenuanim.GetComponent<MainMenuAnim>().mainbuttonsee();
				}

			}


		}

}
