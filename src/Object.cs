/*
 * Holds one game's record: its name, quality scores, genre, sales and money counters, character
 * and story selections, and flags for DLC, expansions, remasters and sequels. It is a plain
 * serializable class, not a component, so instances live in ordinary collections and are filled
 * once through the constructor. The constructor copies every argument into a field with no checks
 * or defaults, so nulls and negative numbers are stored as given.
 */
using System;

/// <summary>
/// Lets Unity serialize the public fields, for example with JsonUtility or in an inspector list.
/// </summary>
[System.Serializable]
public class Object
{

        public string gamename;
        public int graphics;
        public int gamesound;
        public int gamedesign;
        public int gamereview;
       public  string MainGener;
        public string SubGener;
        public int releseyear;
        public int fanz;
        /// <summary>
        /// cost, income and the other int counters wrap past 2,147,483,647 in unchecked arithmetic;
        /// unitsellbeforeregression and weekunit are long.
        /// </summary>
        public int cost;
        public int income;
        public int unitsold;
        public int sequno;
        public string topicname;
        public string scale;
        public string govrating;
        public int hype;
        public int crep;
        public int tsw;
        public int royalty;
        public int salesgradient;
        public int saleshype;
        public bool sell;
        public int _gs;
        public int _TA;
        public int _rating;
        public int _trend;
        public int _saleweek;
        public int saleweektotal;
        public int newunitsold;
        public int us;
        public int copycost;
        public int _ghype;
        public int releaseweek;
        public int id;
        public int jrd;
        public string gcname;
        public string gcage;
        public string gcrace;
        public string gcpersona;
        public string gceos;
        public string gsdepth;
        public string gsend;
        public string ggplay;
        public string gglngth;
        public string ggdepth;
        public string ggreality;
        public int dlccount;
        public int expansioncount;
        public bool IsExclusive;
        public bool IsRemastered;
        public bool ToRemake;
        public bool ThisDlc;
        public bool ThisRemaster;
        public int Totalunitsell;
        public int dlcsales;
        public int expansionsales;
        public bool ThisExpansion;
        public int remastersells;
        public string ConsoleName1;
        public string ConsoleName2;
        public long unitsellbeforeregression;
        public long weekunit;
        public bool IsSequl;

    /// <summary>
    /// Arguments are positional and must follow the parameter order, which does not match the field
    /// declaration order, so a shifted argument lands silently in a neighbouring field of the same
    /// type.
    /// </summary>
    public Object(string name, int g, int d, int s, int r,string maingener, string subgener, int ry, int tfanz, int tcost, int tincome, int tunitsold,int squlno, string tistopic, string tisscale, string tisgovrating,int tishype,int tiscrep,int tissw,int tikroyalty,int tiksg,int tiksaleshype,bool tiksell,int tik_gs,int tik_TA,int tik_rating,int tik_trend,int tik_saleweek,int tiksaleweektotal,int tiknewunitsold,int tikus,int tikcopycost,int tik_ghype,int tikreleaseweek,int tikid,int tikjrd,string xgcname,string xgcage,string xgcrace,string xgcpersona,string xgeos,string xgsdepth,string xgsend,string xggplay,string xgglength,string xggdepth,string xggreality,int tikunitsell, int dlc, int ep,bool isexlu,bool isRemaster,bool tr,bool td,bool trr,int ds,int es,bool thisexp, int rsalesz,string scn,long ubig,string scn1, long wu,bool isq)
    {
        gamename = name;
        graphics = g;
        // Parameters arrive as g, d, s but design is d and sound is s: new Object("X", 7, 5, 3,
        // ...) gives graphics 7, gamedesign 5, gamesound 3.
        gamesound = s;
        gamedesign = d;
        gamereview = r;
        MainGener = maingener;
        SubGener = subgener;
        releseyear = ry;
        fanz = tfanz;
        cost = tcost;
        income = tincome;
        unitsold = tunitsold;
        sequno = squlno;
        topicname = tistopic;
        scale = tisscale;
        govrating = tisgovrating;
        hype = tishype;
        crep = tiscrep;
        tsw = tissw;
        royalty = tikroyalty;
        salesgradient = tiksg;
        saleshype = tiksaleshype;
        sell = tiksell;
        _gs = tik_gs;
        _TA = tik_TA;
        _rating = tik_rating;
        _trend = tik_trend;
        _saleweek = tik_saleweek;
        saleweektotal = tiksaleweektotal;
        newunitsold = tiknewunitsold;
        us = tikus;
        copycost = tikcopycost;
        _ghype = tik_ghype;
        releaseweek = tikreleaseweek;
        id = tikid;
        jrd = tikjrd;
        gcname = xgcname;
        gcage = xgcage;
        gcrace = xgcrace;
        gcpersona = xgcpersona;
        gceos = xgeos;
        gsdepth = xgsdepth;
        gsend = xgsend;
        ggplay = xggplay;
        gglngth = xgglength;
        ggdepth = xggdepth;
        ggreality = xggreality;
        // tikunitsell comes right after the eleven selection strings, though Totalunitsell is
        // declared later among the DLC fields.
        Totalunitsell = tikunitsell;
        dlccount = dlc;
        expansioncount = ep;
        IsExclusive =isexlu;
        IsRemastered = isRemaster;
        ToRemake = tr;
        ThisDlc = td;
        ThisRemaster = trr;
        dlcsales = ds;
        expansionsales = es;
        ThisExpansion = thisexp;
        remastersells = rsalesz;
        // The two console names are separated by the long ubig, so scn, ubig, scn1 fill
        // ConsoleName1, unitsellbeforeregression and ConsoleName2.
        ConsoleName1 = scn;
        ConsoleName2 = scn1;
        unitsellbeforeregression = ubig;
        weekunit = wu;
        IsSequl = isq;
    }

    
}
