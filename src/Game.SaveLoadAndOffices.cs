/*
 * Saves and restores the whole game state and manages the player's offices. gsave copies instance
 * fields, static Game fields and values held by market, sbi and oscar into one gamesave object and
 * writes it with BinaryFormatter. gload reads the object back field by field and then rebuilds the
 * scene from it. The gameobjectsavechk flags record which objects in gameobjectsavechkz are
 * active: ChkIfactiv fills them before saving and ActivObject applies them after loading. The
 * office methods answer UI clicks by reading the clicked object's name through EventSystem, and
 * they end with switchofyemp, which sets every employee animator from its own office's state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;


public partial class Game : MonoBehaviour {

    /// <summary>
    /// Writes the current state to gsavez.tgp under Application.persistentDataPath. File.Create
    /// replaces any earlier save there, so there is only one save slot. Static Game fields are
    /// saved next to instance fields, so the file also holds values shared by every Game instance.
    /// gload reads the same fields back by the same names, so a field added here must be added
    /// there too. BinaryFormatter needs gamesave and every type it holds to be marked serializable,
    /// or Serialize throws.
    /// </summary>
    public void gsave(){
        BinaryFormatter bf= new BinaryFormatter ();
		FileStream file2 = File.Create (Application.persistentDataPath + "/gsavez.tgp");
		gamesave data = new gamesave ();
        data.cmonth = this.cmonth;
        data.Officez = this.Officez;
        data.officevalue = this.officevalue;
		data.officeno = this.officeno;
		data.Myrevew10= this.Myrevew10;
		data.Myrevenue10= this.Myrevenue10;
		data.Gamerevew10= this.Gamerevew10;
		data.Gamerevenue10= this.Gamerevenue10;

		data.stage= this.stage;
		data.jrdcopy= Game.jrdcopy;
        data.jrdstop = Game.jrdstop;
		data.cname1= Game.cname1;
		data.cname2= Game.cname2;
		data.ubig= this.ubig;
		data.multra= this.multra;
		data.consolenamez= Game.consolenamez;
		data.itischanged= this.itischanged;
		data.changerelease= this.changerelease;
		data.mu= this.mu;
		data.jrdagain=this.jrdagain;
		data.randomint= this.randomint;
		data.jrd= this.jrd;
		data.gid= this.gid;
		data.nunitsold= this.nunitsold;
		data.newus= this.newus;
        data.ncopycost = this.ncopycost;
		data.new_ghype= this.new_ghype;
		data.greleaseweek= this.greleaseweek;
		data.gs= this.gs;
		data.ta = this.ta;
		data.ra = this.ra;
		data.tr = this.tr;
		data.sw = this.sw;
		data.swt = this.swt;
		data.totalsellunit= this.totalsellunit;
		data.sellstart = this.sellstart;
		data.sh= this.sh;
		data.sg= this.sg;
		data.UserName= Game.UserName;

		data.iroyalty = Game.iroyalty;
		data.mroyalty = this.mroyalty;
        data.tname = this.tname;
        data.quality = Game.quality;
		data.gfx = Game.gfx;
		data.sound = Game.sound;
		data.design = Game.design;
		data.bugs = Game.bugs;
		data.total = Game.total;

		data.timesetter = this.timesetter;
        data.ReqTimer = this.ReqTimer;
        data.CurTimer = this.CurTimer;
        data.StopDev= Game.StopDev;
        data.StartDev = Game.StartDev;
		data.phasechange = this.phasechange;
		data.StartDevelopment = Game.StartDevelopment;

		data.objectsq = this.objectsq;
		data.objectbin = this.objectbin;

		data.objectPlot= this.objectPlot;
		data.objecttogosales = this.objecttogosales;
		data.objectsales = this.objectsales;
		data.objectdlcmaster = this.objectdlcmaster;
		data.objectexpansion = this.objectexpansion;
		data.objectall = this.objectall;

	    data.ResearchPoint= Game.ResearchPoint;
	    data.IsThisDlcMaster= this.IsThisDlcMaster;
	    data.timerOn= this.timerOn;
	    data.timerOff= this.timerOff;
	    data.IsReset = this.IsReset;

	    data.Isguiactive = this.Isguiactive;
	    data.Isrelesedelay= this.Isrelesedelay;

		data.genername= Game.genername;
		data.subgenername= Game.subgenername;
		data.gfanz= this.gfanz;

		data.gcost = this.gcost;
		data.gincome= this.gincome;
		data.gunitsold= this.gunitsold;
		data.Rlz= Game.Rlz;
		data.pause = this.pause;
		data.franchisno= this.franchisno;
		data.gdsguiactv = this.gdsguiactv;

		data.sqsetno= this.sqsetno;
		data.isthisequel= this.isthisequel;
		data.gametopic= this.gametopic;
		data.gscale= Game.gscale;
		data.thisgamescale= Game.thisgamescale;
		data.ggovrating= Game.ggovrating;
		data.ggovrating1= Game.ggovrating1;
		data.thisgrating= Game.thisgrating;
		data.ghype= Game.ghype;

		data.gcrep= Game.gcrep;
		data.salesgradient= this.salesgradient;

		data.Son= this.Son;
		data.MGT= this.MGT;
		data.MAT= this.MAT;
		data.banana= this.banana;

		data._reputation= this._reputation;
		data._rating= this._rating;
		data._TA= this._TA;

		data._gs= this._gs;
		data._saleweek= this._saleweek;
		data._fans= this._fans;
		data._trend= this._trend;
		data.saleweektotal= this.saleweektotal;

		data._hype= this._hype;
		data._ghype= this._ghype;
		data.hypegradient= this.hypegradient;

		data.lsw= this.lsw;
		data.weeksalez= this.weeksalez;
		data.Ts= this.Ts;
		data.gsw= this.gsw;
		data.FuckingOver= this.FuckingOver;

		data.zp= this.zp;
		data.UserShare= Game.UserShare;
		data.InvestrR= Game.InvestrR;
		data.GameRelesed= Game.GameRelesed;
		data.GameExp= Game.GameExp;

		data.toend= this.toend;
		data.bugfree= Game.bugfree;
		data.totalSalesz= Game.totalSalesz;
		data.MarketshareMy= this.MarketshareMy;

		data.contractfu= this.contractfu;
		data.cgfx= this.cgfx;
		data.csound= this.csound;
		data.cdesign= this.cdesign;
		data.Cdlc= this.Cdlc;
		data.Cexpansion= this.Cexpansion;
		data.isexlusive= this.isexlusive;
		data.isremaster= this.isremaster;
		data.toremake= this.toremake;
		data.todlc= this.todlc;
		data.toremaster= this.toremaster;
		data.isremake= this.isremake;
		data.toexpansion= this.toexpansion;
		data.dlctym= this.dlctym;
		data.remastertym= this.remastertym;
		data.expansiontym= this.expansiontym;
		data.newtymr = this.newtymr;
		data.toremasterz = this.toremasterz;
		data.SubscriberCount = Game.SubscriberCount;
		data.ThisDlcz = this.ThisDlcz;
		data.ThisRemasterz = this.ThisRemasterz;
		data.dlcsalesz= this.dlcsalesz;
		data.expansionsalesz = this.expansionsalesz;
		data.isexp= this.isexp;
		data.remstrsal = this.remstrsal;
		data.unrealesdez = this.unrealesdez;
		data.one1 = this.one1;
		data.two1= this.two1;
		data.three1= this.three1;
		data.four1= this.four1;
		data.five1= this.five1;
		data.zone1= this.zone1;
		data.ztwo1= this.ztwo1;
		data.zthree1= this.zthree1;
		data.zfour1 = this.zfour1;
		data.zfive1 = this.zfive1;

		data.IsThisExpansion= this.IsThisExpansion;
		data.gp= this.gp;
		data.act= this.act;
		data.adv= this.adv;
		data.rpg= this.rpg;
		data.stra= this.stra;
		data.sim= this.sim;
		data.caual= this.caual;
		data.sport = this.sport;
		data.isql= this.isql;
		data.cityname = this.cityname;
		data.it= this.it;
		// market.clist, sbi's money and loans and oscar.Emmy belong to other components. Saving
		// them here ties their state to the same file, and gload writes them back into those
		// components in the same way.
		data.clista = market.clist;

		data.Bmoney = sbi.Bmoney;
		data.uloan = sbi.uloan;
		data.cloan = sbi.cloan;
		data.iloan = sbi.iloan;
	    data.emmy1 = oscar.Emmy;
		data.gameobjectsavechk=this.gameobjectsavechk;
		data.DevSmallcost=this.DevSmallcost;
		data.DevMediumcost=this.DevMediumcost;
		data.DevLargecost=this.DevLargecost;
		data.DevAAAcost=this.DevAAAcost;

        // ChkIfactiv records in gameobjectsavechk which objects are active at the moment of
        // saving, so this call has to come before Serialize.
        ChkIfactiv ();

		// Serialize writes the whole object graph in one pass, and Close then flushes the stream
		// and releases the file.
		bf.Serialize (file2, data);
		file2.Close ();

	}


	/// <summary>
	/// Stores 1 for each object in gameobjectsavechkz that is active and 0 otherwise, at the same
	/// index in gameobjectsavechk. gameobjectsavechk must have at least as many slots as
	/// gameobjectsavechkz has objects, or the write past its end throws. activeSelf reads the
	/// object's own flag, so a child of an inactive parent can still be stored as 1.
	/// </summary>
	void ChkIfactiv(){
		for (int i = 0; i < gameobjectsavechkz.Count; i++) {
			if (gameobjectsavechkz [i].activeSelf) {
				gameobjectsavechk [i] = 1;
			} else {
				gameobjectsavechk [i] = 0;
			}
		}
	}


	/// <summary>
	/// Reverses ChkIfactiv. It walks gameobjectsavechkz, activates each object whose flag is 1 and
	/// deactivates it for any other value. After a load the flags come from the file, so that list
	/// must be at least as long as gameobjectsavechkz; a save holding fewer flags makes this loop
	/// throw.
	/// </summary>
	void ActivObject(){
		for (int i = 0; i < gameobjectsavechkz.Count; i++) {
			if (gameobjectsavechk [i] == 1) {
				gameobjectsavechkz [i].SetActive(true);
			} else {
				gameobjectsavechkz [i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Does nothing when no save file exists, so a first run keeps its default state. Otherwise it
	/// deserializes the gamesave, closes the file and copies every field back into the instance
	/// fields, the static Game fields, market, sbi and oscar. Only after that does it rebuild the
	/// scene: the saved active flags, the first office's stats text and that office's employees.
	/// </summary>
	public void gload(){
        if (File.Exists (Application.persistentDataPath + "/gsavez.tgp")) {
            
            BinaryFormatter bf = new BinaryFormatter ();
			FileStream file2 = File.Open (Application.persistentDataPath + "/gsavez.tgp", FileMode.Open);
			// The cast expects the file to hold a gamesave; any other object in the file makes it
			// throw InvalidCastException.
			gamesave data2 = (gamesave)bf.Deserialize (file2);
			file2.Close ();
			this.cmonth = data2.cmonth;
			this.Officez = data2.Officez;
			this.officevalue = data2.officevalue;
			this.officeno = data2.officeno;
			this.Myrevew10 = data2.Myrevew10;
			this.Myrevenue10 = data2.Myrevenue10;
			this.Gamerevew10= data2.Gamerevew10;
			this.Gamerevenue10 = data2.Gamerevenue10;

			this.stage = data2.stage;
			Game.jrdcopy = data2.jrdcopy;
            Game.jrdstop = data2.jrdstop;
			Game.cname1 = data2.cname1;
			Game.cname2 = data2.cname2;
			this.ubig = data2.ubig;
			this.multra = data2.multra;
			Game.consolenamez= data2.consolenamez;
			this.itischanged= data2.itischanged;
			this.changerelease= data2.changerelease;
			this.mu = data2.mu;
			this.jrdagain =data2.jrdagain;
			this.randomint = data2.randomint;
			this.jrd = data2.jrd;
			this.gid = data2.gid;
			this.nunitsold = data2.nunitsold;
			this.newus = data2.newus;
            this.ncopycost = data2.ncopycost;
			this.new_ghype = data2.new_ghype;
			this.greleaseweek = data2.greleaseweek;
			this.gs = data2.gs;
			this.ta = data2.ta;
			this.ra = data2.ra;
			this.tr = data2.tr;
			this.sw = data2.sw;
			this.swt = data2.swt;
			this.totalsellunit = data2.totalsellunit;
			this.sellstart= data2.sellstart;
			this.sh = data2.sh;
			this.sg = data2.sg;
			Game.UserName = data2.UserName;

			Game.iroyalty = data2.iroyalty;
			this.mroyalty = data2.mroyalty;
            this.tname = data2.tname;
            Game.quality = data2.quality;
			Game.gfx = data2.gfx;
			Game.sound = data2.sound;
			Game.design = data2.design;
			Game.bugs = data2.bugs;
			Game.total = data2.total;

			this.timesetter = data2.timesetter;
            this.ReqTimer= data2.ReqTimer;
            this.CurTimer= data2.CurTimer;
            Game.StopDev = data2.StopDev;
            Game.StartDev = data2.StartDev;
			this.phasechange= data2.phasechange;
			Game.StartDevelopment = data2.StartDevelopment;

			this.objectsq = data2.objectsq;
			this.objectbin = data2.objectbin;

			this.objectPlot = data2.objectPlot;
			this.objecttogosales = data2.objecttogosales;
			this.objectsales = data2.objectsales;
			this.objectdlcmaster = data2.objectdlcmaster;
			this.objectexpansion = data2.objectexpansion;
			this.objectall = data2.objectall;

			Game.ResearchPoint= data2.ResearchPoint;
			this.IsThisDlcMaster= data2.IsThisDlcMaster;
			this.timerOn= data2.timerOn;
			this.timerOff= data2.timerOff;
			this.IsReset = data2.IsReset;

			this.Isguiactive = data2.Isguiactive;
			this.Isrelesedelay= data2.Isrelesedelay;

			Game.genername = data2.genername;
			Game.subgenername = data2.subgenername;
			this.gfanz= data2.gfanz;

			this.gcost = data2.gcost;
			this.gincome = data2.gincome;
			this.gunitsold= data2.gunitsold;
			Game.Rlz= data2.Rlz;
			this.pause= data2.pause;
			this.franchisno= data2.franchisno;
			this.gdsguiactv = data2.gdsguiactv;

			this.sqsetno= data2.sqsetno;
			this.isthisequel= data2.isthisequel;
			this.gametopic= data2.gametopic;
			Game.gscale= data2.gscale;
			Game.thisgamescale = data2.thisgamescale;
			Game.ggovrating= data2.ggovrating;
			Game.ggovrating1= data2.ggovrating1;
			Game.thisgrating= data2.thisgrating;
			Game.ghype = data2.ghype;

			Game.gcrep= data2.gcrep;
			this.salesgradient= data2.salesgradient;

			this.Son= data2.Son;
			this.MGT= data2.MGT;
			this.MAT= data2.MAT;
			this.banana = data2.banana;

			this._reputation= data2._reputation;
			this._rating= data2._rating;
			this._TA = data2._TA;

			this._gs= data2._gs;
			this._saleweek = data2._saleweek;
			this._fans= data2._fans;
			this._trend= data2._trend;
			this.saleweektotal = data2.saleweektotal;

			this._hype= data2._hype;
			this._ghype = data2._ghype;
			this.hypegradient= data2.hypegradient;

			this.lsw = data2.lsw;
			this.weeksalez = data2.weeksalez;
			this.Ts = data2.Ts;
			this.gsw= data2.gsw;
			this.FuckingOver = data2.FuckingOver;

			this.zp = data2.zp;
			Game.UserShare = data2.UserShare;
			Game.InvestrR = data2.InvestrR;
			Game.GameRelesed= data2.GameRelesed;
			Game.GameExp= data2.GameExp;

			this.toend= data2.toend;
			Game.bugfree = data2.bugfree;
			Game.totalSalesz= data2.totalSalesz;
			this.MarketshareMy= data2.MarketshareMy;

			this.contractfu= data2.contractfu;
			this.cgfx = data2.cgfx;
			this.csound= data2.csound;
			this.cdesign = data2.cdesign;
			this.Cdlc= data2.Cdlc;
			this.Cexpansion = data2.Cexpansion;
			this.isexlusive= data2.isexlusive;
			this.isremaster= data2.isremaster;
			this.toremake= data2.toremake;
			this.todlc= data2.todlc;
			this.toremaster= data2.toremaster;
			this.isremake= data2.isremake;
			this.toexpansion= data2.toexpansion;
			this.dlctym= data2.dlctym;
			this.remastertym= data2.remastertym;
			this.expansiontym= data2.expansiontym;
			this.newtymr = data2.newtymr;
			this.toremasterz = data2.toremasterz;
			Game.SubscriberCount = data2.SubscriberCount;
			this.ThisDlcz = data2.ThisDlcz;
			this.ThisRemasterz = data2.ThisRemasterz;
			this.dlcsalesz = data2.dlcsalesz;
			this.expansionsalesz = data2.expansionsalesz;
			this.isexp = data2.isexp;
			this.remstrsal= data2.remstrsal;
			this.unrealesdez = data2.unrealesdez;
			this.one1 = data2.one1;
			this.two1 = data2.two1;
			this.three1 = data2.three1;
			this.four1 = data2.four1;
			this.five1 = data2.five1;
			this.zone1 = data2.zone1;
			this.ztwo1 = data2.ztwo1;
			this.zthree1 = data2.zthree1;
			this.zfour1 = data2.zfour1;
			this.zfive1 = data2.zfive1;

			this.IsThisExpansion= data2.IsThisExpansion;
			this.gp = data2.gp;
			this.act= data2.act;
			this.adv= data2.adv;
			this.rpg = data2.rpg;
			this.stra = data2.stra;
			this.sim = data2.sim;
			this.caual= data2.caual;
			this.sport= data2.sport;
			this.isql = data2.isql;
			this.cityname = data2.cityname;
			this.it = data2.it;
			market.clist = data2.clista;

			sbi.Bmoney = data2.Bmoney;
			sbi.uloan = data2.uloan;
			sbi.cloan = data2.cloan;
			sbi.iloan = data2.iloan;
		    oscar.Emmy = data2.emmy1;
			// Progress runs before the Dev cost fields and gameobjectsavechk are restored below,
			// so during this call those fields still hold the values they had before the load.
			Progress ();
			this.DevSmallcost= data2.DevSmallcost;
			this.DevMediumcost= data2.DevMediumcost;
			this.DevLargecost= data2.DevLargecost;
			this.DevAAAcost = data2.DevAAAcost;
			// ptym is set to false after every load rather than read from the file.
			oscar.ptym = false;

			// The saved flags must be in place before ActivObject runs, because it reads them to
			// switch the objects on and off.
			this.gameobjectsavechk = data2.gameobjectsavechk;
			ActivObject ();

			// The scene always opens on office 0, with that office's graphics, sound, design and
			// bug numbers in the text fields, whatever officeno was saved.
			MainStartpanel.SetActive (false);
			officeobjects [0].gameObject.SetActive (true);
			gfxtext.text = Officez [0].ographics.ToString ();
			soundtext.text = Officez [0].osound.ToString ();
			designtext.text = Officez [0].odesign.ToString ();
			bugstext.text = Officez [0].obugs.ToString ();
		    // Employees are matched on the restored officeno, and each match turns on one
		    // officeemp1 slot in order, so three matches show slots 0, 1 and 2. officeemp1 must
		    // hold at least as many slots as there are matches.
		    List<GenEmp> myemp1 = EmplyeeObj.GetComponent<Employee>().myemp.Where(x=>x.officeno==officeno).ToList();
			if (myemp1.Count > 0) {
				for (int i = 0; i < myemp1.Count; i++) {
					officeemp1 [i].gameObject.SetActive (true);
				}
			}

			// Every officeemp1 animator runs only while office 0 is working or subworking; a
			// disabled Animator leaves the employee still.
			for (int i = 0; i < officeemp1.Count; i++) {
				if (Officez [0].working || Officez [0].subworking) {
					officeemp1 [i].gameObject.GetComponent<Animator> ().enabled = true;
				} else {
					officeemp1 [i].gameObject.GetComponent<Animator> ().enabled = false;
				}
			}



		}
	}


	/// <summary>
	/// Opens the purchase prompt for the city on the clicked button: the button's GameObject name
	/// becomes cityname and is placed in the question text. It has to be called from a UI click, so
	/// that currentSelectedGameObject holds the button.
	/// </summary>
	public void opndebug(){
		OfficeDebug.SetActive (true);
        cityname = EventSystem.current.currentSelectedGameObject.name;
		purchasetxt.text = "Are you sure you want to open office in " + cityname + " for  $ 10 Million";
	}
    /// <summary>
    /// Shows the office whose Location equals textofylocation.text and hides all the others. Every
    /// office object is deactivated first, so if no office matches the text, none is shown. For the
    /// match, officeno becomes its index in Officez and Progress refreshes for it. switchofyemp,
    /// UnPauseIt and the main menu buttons finish the call.
    /// </summary>
    public void switchoffice()
    {
		Ofystatus.SetActive (false);
        for (int i = 0; i < officeobjects.Count; i++)
        {
            officeobjects[i].SetActive(false);
        }

        for (int i = 0; i < Officez.Count; i++)
        {
			// A purchased office sets the animators of all six lists from its own working or
			// subworking flag. With several purchased offices, the one latest in Officez sets them
			// last.
			if (Officez [i].Ispurchased) {
                for (int j = 0; j < officeemp1.Count; j++)
                {
					if (Officez[i].working||Officez [i].subworking) {
						officeemp1 [j].gameObject.GetComponent<Animator> ().enabled = true;
					} else {
						officeemp1 [j].gameObject.GetComponent<Animator> ().enabled = false;
					}
                }
                for (int j = 0; j < officeemp2.Count; j++)
                {
					if (Officez[i].working||Officez [i].subworking) {
						officeemp2 [j].gameObject.GetComponent<Animator> ().enabled = true;
					} else {
						officeemp2 [j].gameObject.GetComponent<Animator> ().enabled = false;
					}
                }
                for (int j = 0; j < officeemp3.Count; j++)
                {
					if (Officez[i].working||Officez [i].subworking) {
						officeemp3 [j].gameObject.GetComponent<Animator> ().enabled = true;
					} else {
						officeemp3 [j].gameObject.GetComponent<Animator> ().enabled = false;
					}
                }
                for (int j = 0; j < officeemp4.Count; j++)
                {
					if (Officez[i].working||Officez [i].subworking) {
						officeemp4 [j].gameObject.GetComponent<Animator> ().enabled = true;
					} else {
						officeemp4 [j].gameObject.GetComponent<Animator> ().enabled = false;
					}
                }
                for (int j = 0; j < officeemp5.Count; j++)
                {
					if (Officez[i].working||Officez [i].subworking) {
						officeemp5 [j].gameObject.GetComponent<Animator> ().enabled = true;
					} else {
						officeemp5 [j].gameObject.GetComponent<Animator> ().enabled = false;
					}
                }
                for (int j = 0; j < officeemp6.Count; j++)
                {
					if (Officez[i].working||Officez [i].subworking) {
						officeemp6 [j].gameObject.GetComponent<Animator> ().enabled = true;
					} else {
						officeemp6 [j].gameObject.GetComponent<Animator> ().enabled = false;
					}
                }
            }
            if (Officez[i].Location == textofylocation.text)
            {
				
				// Office objects are found by a GameObject name equal to OfficeShow. FindIndex
				// returns -1 when no object has that name, and indexing with -1 throws, so the
				// OfficeShow of the matched office must name an object in officeobjects.
				int index = officeobjects.FindIndex(x => x.name == Officez[i].OfficeShow);
				officeobjects [index].SetActive (true);

				officeno = i;
				Progress();

                // The number of employees in this office decides how many slots of the matching
                // list are shown. For example, OfficeShow "office 3" with four employees shows
                // officeemp3 slots 0 to 3. Only the list named by OfficeShow is touched, and it
                // must have a slot for each employee.
                List<GenEmp> myemp1 = EmplyeeObj.GetComponent<Employee>().myemp.Where(x => x.officeno == officeno).ToList();

                if (Officez[i].OfficeShow== "office 1" ){
                    for (int j = 0; j < myemp1.Count; j++)
                    {
						officeemp1 [j].gameObject.SetActive (true);
                    }
                }
                if (Officez[i].OfficeShow == "office 2")
                {
                    for (int j = 0; j < myemp1.Count; j++)
                    {
						officeemp2 [j].gameObject.SetActive (true);
                    }
                }
                if (Officez[i].OfficeShow == "office 3")
                {
                    for (int j = 0; j < myemp1.Count; j++)
                    {
						officeemp3 [j].gameObject.SetActive (true);
                    }
                }
                if (Officez[i].OfficeShow == "office 4")
                {
                    for (int j = 0; j < myemp1.Count; j++)
                    {
						officeemp4 [j].gameObject.SetActive (true);
                    }
                }
                if (Officez[i].OfficeShow == "office 5")
                {
                    for (int j = 0; j < myemp1.Count; j++)
                    {
						officeemp5 [j].gameObject.SetActive (true);
                    }
                }
                if (Officez[i].OfficeShow == "office 6")
                {
                    for (int j = 0; j < myemp1.Count; j++)
                    {
						officeemp6 [j].gameObject.SetActive (true);
                    }
                }


            }
        }
		// switchofyemp sets each list from its own office last, so its result is the animator
		// state left when this method returns.
		switchofyemp ();
		UnPauseIt ();
        Mainmenuanim.GetComponent<MainMenuAnim>().mainbuttonsee();
    }

	/// <summary>
	/// Ties each employee list to a fixed office by position: officeemp1 follows Officez[0],
	/// officeemp2 follows Officez[1], and so on up to officeemp6 and Officez[5]. An animator runs
	/// only while its office is working or subworking. Officez must therefore hold at least six
	/// entries, purchased or not, or the indexing throws.
	/// </summary>
	public void switchofyemp(){
		for (int i = 0; i < officeemp1.Count; i++) {
			if (Officez [0].working || Officez [0].subworking) {
				officeemp1 [i].gameObject.GetComponent<Animator> ().enabled = true;
			} else {
				officeemp1 [i].gameObject.GetComponent<Animator> ().enabled = false;
			}
		}
		for (int i = 0; i < officeemp2.Count; i++) {
			if (Officez[1].working||Officez [1].subworking) {
				officeemp2 [i].gameObject.GetComponent<Animator> ().enabled = true;
			} else {
				officeemp2 [i].gameObject.GetComponent<Animator> ().enabled = false;
			}
		}
		for (int i = 0; i < officeemp3.Count; i++) {
			if (Officez[2].working||Officez [2].subworking) {
				officeemp3 [i].gameObject.GetComponent<Animator> ().enabled = true;
			} else {
				officeemp3 [i].gameObject.GetComponent<Animator> ().enabled = false;
			}
		}
		for (int i = 0; i < officeemp4.Count; i++) {
			if (Officez[3].working||Officez [3].subworking) {
				officeemp4 [i].gameObject.GetComponent<Animator> ().enabled = true;
			} else {
				officeemp4 [i].gameObject.GetComponent<Animator> ().enabled = false;
			}
		}
		for (int i = 0; i < officeemp5.Count; i++) {
			if (Officez[4].working||Officez [4].subworking) {
				officeemp5 [i].gameObject.GetComponent<Animator> ().enabled = true;
			} else {
				officeemp5 [i].gameObject.GetComponent<Animator> ().enabled = false;
			}
		}
		for (int i = 0; i < officeemp6.Count; i++) {
			if (Officez [5].working||Officez [5].subworking) {
				officeemp6 [i].gameObject.GetComponent<Animator> ().enabled = true;
			} else {
				officeemp6 [i].gameObject.GetComponent<Animator> ().enabled = false;
			}
		}
	}

    /// <summary>
    /// The clicked button's name is the bonus amount, parsed with int.Parse, which throws on a name
    /// that is not a whole number. The amount is always taken from money.Amount. Only 200, 2000 and
    /// 4000 then raise SatisfictionLvL, by 1, 2 and 3, for each employee whose officeno equals it.
    /// A button named 2000 costs 2000 and adds 2 to each of those employees; any other number costs
    /// money and changes no satisfaction.
    /// </summary>
    public void OfyGiveBonus()
    {
        string Name = EventSystem.current.currentSelectedGameObject.name; // collecting the game object name
        int bonus = int.Parse(Name);
        money.Amount -= bonus;
        if (bonus == 200)
        {
            List<GenEmp> myemp1 = EmplyeeObj.GetComponent<Employee>().myemp.Where(x => x.officeno == it).ToList();
            for (int i = 0; i < myemp1.Count; i++)
            {
                myemp1[i].SatisfictionLvL = myemp1[i].SatisfictionLvL + 1;
            }
        }
        if (bonus == 2000)
        {
            List<GenEmp> myemp1 = EmplyeeObj.GetComponent<Employee>().myemp.Where(x => x.officeno == it).ToList();
            for (int i = 0; i < myemp1.Count; i++)
            {
                myemp1[i].SatisfictionLvL = myemp1[i].SatisfictionLvL + 2;
            }
        }
        if (bonus == 4000)
        {
            List<GenEmp> myemp1 = EmplyeeObj.GetComponent<Employee>().myemp.Where(x => x.officeno == it).ToList();
            for (int i = 0; i < myemp1.Count; i++)
            {
                myemp1[i].SatisfictionLvL = myemp1[i].SatisfictionLvL + 3;
            }
        }

    }

    /// <summary>
    /// Opens the settings panel for the office named in textofylocation. The officeclose child is
    /// hidden when that location is Officez[0]'s and shown otherwise, so the close button appears
    /// only for the other offices. FindChild searches only the direct children of OffysettingP.
    /// </summary>
    public void offysettingOpen()
    {
        if (Officez[0].Location == textofylocation.text)
        {
			OffysettingP.gameObject.transform.FindChild ("officeclose").gameObject.SetActive (false);
        }
        else
        {
			OffysettingP.gameObject.transform.FindChild ("officeclose").gameObject.SetActive (true);
        }
        OffysettingP.SetActive(true);
		Ofystatus.SetActive (false);
    }
    /// <summary>
    /// Sets the first office's city from the clicked button's name and derives officeregion from it
    /// by exact string match. LosAngeles and NewYork both map to America, and Mumbai and Bangalore
    /// both map to India. A name outside the list leaves officeregion as it was. The clicked button
    /// and its parent are then hidden, office 0 is shown, and the region marker with the same name
    /// is hidden.
    /// </summary>
    public void StartLocation()
    {
		string Name = EventSystem.current.currentSelectedGameObject.name; // collecting the game object name
        Officez[0].Location = Name;
        cityname = Officez[0].Location;
        if (cityname == "Mumbai" || cityname == "Bangalore")
        {
            Officez[0].officeregion = "India";
        }
        if (cityname == "Beijing")
        {
            Officez[0].officeregion = "China";
        }
        if (cityname == "Tokyo")
        {
            Officez[0].officeregion = "Japan";
        }
        if (cityname == "Berlin")
        {
            Officez[0].officeregion = "Germany";
        }
        if (cityname == "Paris")
        {
            Officez[0].officeregion = "France";
        }
        if (cityname == "London")
        {
            Officez[0].officeregion = "England";
        }
        if (cityname == "LosAngeles" || cityname == "NewYork")
        {
            Officez[0].officeregion = "America";
        }
        if (cityname == "Toronto")
        {
            Officez[0].officeregion = "Canada";
        }

        EventSystem.current.currentSelectedGameObject.gameObject.SetActive(false);
        EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.SetActive(false);
        officeobjects[0].SetActive(true);
		oscar.ptym = false;
		// Region markers are matched to the city by GameObject name, so marker names must equal
		// the button names. officeclosez shows the marker again when the office is closed.
		for (int i = 0; i < regions.Count; i++)
        {
            if (regions[i].name == cityname)
            {
                regions[i].gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Closes the office whose Location equals textofylocation.text. ip is -1 when no office
    /// matches, and every Officez[ip] access then throws, so this must be called only while a
    /// listed office is shown. Employees are removed by comparing their officeno with it.
    /// </summary>
    public void officeclosez()
    {
		int ip = Officez.FindIndex (x => x.Location == textofylocation.text);
        EmplyeeObj.GetComponent<Employee>().myemp.RemoveAll(x => x.officeno == it);
		int index = officeobjects.FindIndex(x => x.name == Officez[ip].OfficeShow);
        // The office's scene object is added to officeobjects1 here, while OfficeShow still holds
        // the name this lookup needs.
        officeobjects1.Add(officeobjects[index]);
        // The region marker for this city is shown again while Location still holds the city name;
        // clearing Location first would make this match fail.
        for (int i = 0; i < regions.Count; i++)
        {
            if (regions[i].gameObject.name == Officez[ip].Location)
            {
                regions[i].gameObject.SetActive(true);
            }
        }
		int index2 = officeobjects.FindIndex (x => x.name == Officez [ip].OfficeShow);
		officeobjects [index2].SetActive (false);


		// Clearing OfficeShow, Location and officeregion has to come after every lookup above that
		// reads them.
		Officez [ip].OfficeShow = null;
		Officez [ip].Location = null;
		Officez [ip].officeregion = null;
	    // Cancel is called only when this office's working flag is set; subworking alone does not
	    // trigger it.
	    if (Officez[ip].working)
	    {
		    Cancel();
	    }

		Officez [ip].Ispurchased = false;
		EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.SetActive(false);
        // The view falls back to office 0 and officeno 0, and then Progress and switchofyemp
        // refresh the display for that office.
        officeobjects[0].SetActive(true);
        officeno = 0;
        Progress();
        switchofyemp();
    }

	/// <summary>
	/// Shows status button i only when Officez[i] is purchased. Both lists share the index i, so
	/// Officez must be at least as long as OfficeStatusbutn.
	/// </summary>
	public void OffystatusClosed(){
		for (int i = 0; i < OfficeStatusbutn.Length; i++) {
			if (Officez [i].Ispurchased) {
				OfficeStatusbutn [i].gameObject.SetActive (true);
			} else {
				OfficeStatusbutn [i].gameObject.SetActive (false);
			}
		}
	}


}
