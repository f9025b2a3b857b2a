/*
 * Saves and restores one company's full simulation state, and draws its summary panel. csave5
 * copies every field into a companysave object and writes it with BinaryFormatter to a fixed file
 * under Application.persistentDataPath. cload4 and cload5 read a file back and copy each field
 * onto this component. updateprice stores camount in one of five slots (one1 to five1) each time
 * the calendar month changes, and CompanyINfo turns those slots into bar heights. CompanyINfo also
 * shows budget fill ratios, a short money label and game counts. Start seeds a new company with
 * starting money, random ratings and an empty news buffer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class company : MonoBehaviour
{
    /// <summary>
    /// Restores state from the csave4.tgp slot into the same fields cload5 writes, so whichever
    /// load runs last decides the state. If the file is absent, nothing changes and every current
    /// field is kept.
    /// </summary>
    public void cload4()
    {
        if (File.Exists(Application.persistentDataPath + "/csave4.tgp"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            // FileMode.Open needs an existing file, which the File.Exists test above ensures at
            // the moment of the check.
            FileStream file = File.Open(Application.persistentDataPath + "/csave4.tgp", FileMode.Open);
            // Deserialize rebuilds the whole saved object graph, and the cast succeeds only if the
            // stream holds a companysave.
            companysave data = (companysave)bf.Deserialize(file);
            // The stream is closed before any copying, because the deserialized object no longer
            // needs it.
            file.Close();
            // Fields are copied by name, so the order of these statements does not matter. Every
            // field must appear both here and in the save method, or it won't round-trip.
            // Reference-type fields such as lists are assigned by reference, so afterwards this
            // component holds the freshly deserialized objects, not its earlier ones.
            NewsContentCompany = data.NewsContentCompany; NAnnouncement = data.NAnnouncement; NRealeseDate = data.NRealeseDate; NRealesse = data.NRealesse; NStaff = data.NStaff; Nfan = data.Nfan; Nrevew = data.Nrevew; Nceo = data.Nceo; Nrep = data.Nrep; NPerformance = data.NPerformance;

            NSellIp = data.NSellIp; NBuyIp = data.NBuyIp; Ntradereacton = data.Ntradereacton; Nfanrecton = data.Nfanrecton; NfanreactionSequel = data.NfanreactionSequel; NfanreactionTrade = data.NfanreactionTrade; Nsharebuy = data.Nsharebuy; NshareSell = data.NshareSell;

            xyz = data.xyz; launchornot = data.launchornot; totalcopies = data.totalcopies; TotalSales = data.TotalSales; MarketShare = data.MarketShare; telleria = data.telleria; cGameName = data.cGameName; Chkr = data.Chkr; thisgamechanger = data.thisgamechanger; bullla = data.bullla; yel = data.yel; bmarket = data.bmarket; ibuy = data.ibuy; releaseschedular = data.releaseschedular; greleaser = data.greleaser; lj = data.lj; bj = data.bj; balakant = data.balakant; gbm = data.gbm; tosellip = data.tosellip; tobuyip = data.tobuyip; badMarketing = data.badMarketing;

            regressionptcalci = data.regressionptcalci; regression = data.regression; regressionpoint = data.regressionpoint; mala = data.mala; shala = data.shala; cv = data.cv; product1 = data.product1; rivalpt = data.rivalpt; rivalpt1 = data.rivalpt1; rivalpt2 = data.rivalpt2; rivalpt3 = data.rivalpt3; rivalpt4 = data.rivalpt4; rivalpt5 = data.rivalpt5;

            rv = data.rv; toadd = data.toadd; product = data.product; weekfind = data.weekfind; tolaunch = data.tolaunch; rchker = data.rchker; nama = data.nama; prd = data.prd; prd2 = data.prd2;

            // camount and the four budgets come back together, so the money label and budget fills
            // agree with the saved moment once CompanyINfo runs.
            usershare = data.usershare; stf = data.stf; rep = data.rep; frate = data.frate; delay = data.delay; yeer = data.yeer; gmoretym = data.gmoretym; moretym = data.moretym; gchanger = data.gchanger; cgame = data.cgame; cgener = data.cgener; cgamegener = data.cgamegener; cgameh = data.cgameh; cgamer = data.cgamer; nchanger = data.nchanger; cvchanger = data.cvchanger; camount = data.camount; cmoney = data.cmoney; creputation = data.creputation; cfrating = data.cfrating; cagame = data.cagame; csp = data.csp; cngame = data.cngame; cstaff = data.cstaff; csbudget = data.csbudget; cbfree = data.cbfree; tym = data.tym; cengine = data.cengine; cebudget = data.cebudget; cgbudget = data.cgbudget; cibudget = data.cibudget; cxbudget = data.cxbudget; cgquality = data.cgquality; cleder = data.cleder; spendmoney = data.spendmoney; crequired = data.crequired; dlc = data.dlc; ba = data.ba; bg = data.bg; drm = data.drm; smoney = data.smoney; mdiff = data.mdiff; semp = data.semp; ediff = data.ediff; srep = data.srep; rdiff = data.rdiff; sfan = data.sfan; fdiff = data.fdiff; calci = data.calci;

            c1 = data.c1; c2 = data.c2; c3 = data.c3; c4 = data.c4; tochange = data.tochange; sp = data.sp; iq = data.iq; knowledge = data.knowledge; planning = data.planning; zael = data.zael; marketvalue = data.marketvalue; marketcap = data.marketcap; dangerpoint = data.dangerpoint; shareown = data.shareown; prosiingpointl = data.prosiingpointl; sharetoissue = data.sharetoissue; main = data.main; yaka = data.yaka; ltezadd = data.ltezadd; begain = data.begain; yaru = data.yaru; tostart = data.tostart; tobuy = data.tobuy; nullz = data.nullz;

            // glist and gselllist, restored here, are the lists CompanyINfo counts for the
            // development and inventory bars.
            xlist = data.xlist; glist = data.glist; gselllist = data.gselllist; gtmp = data.gtmp; gtrader = data.gtrader; gque = data.gque; crdate = data.crdate; gnamex = data.gnamex; grevewx = data.grevewx; gearnx = data.gearnx; gnumberx = data.gnumberx; ggnerx = data.ggnerx; gyear = data.gyear; grname = data.grname; greleasedate = data.greleasedate; gtymr = data.gtymr; gid = data.gid; gprervew = data.gprervew; gIsSequel = data.gIsSequel; gToTrade = data.gToTrade; cplatform = data.cplatform; topicz = data.topicz; subgenerz = data.subgenerz; numbg = data.numbg; oldy = data.oldy; goldy = data.goldy;

            myxname = data.myxname; myxshare = data.myxshare; myxprice = data.myxprice; myxstate = data.myxstate; myxtym = data.myxtym; delaychecker = data.delaychecker; compechk = data.compechk; compechk1 = data.compechk1; Companyname = data.Companyname;

            // The 59 week fields are separate fields, not an array. Adding a week means adding a
            // line to every save and load method.
            week1 = data.week1; week2 = data.week2; week3 = data.week3; week4 = data.week4; week5 = data.week5; week6 = data.week6; week7 = data.week7; week8 = data.week8; week9 = data.week9; week10 = data.week10; week11 = data.week11; week12 = data.week12; week13 = data.week13; week14 = data.week14; week15 = data.week15; week16 = data.week16; week17 = data.week17; week18 = data.week18; week19 = data.week19; week20 = data.week20; week21 = data.week21; week22 = data.week22; week23 = data.week23; week24 = data.week24; week25 = data.week25; week26 = data.week26; week27 = data.week27; week28 = data.week28; week29 = data.week29; week30 = data.week30; week31 = data.week31; week32 = data.week32; week33 = data.week33; week34 = data.week34; week35 = data.week35; week36 = data.week36; week37 = data.week37; week38 = data.week38; week39 = data.week39; week40 = data.week40; week41 = data.week41; week42 = data.week42; week43 = data.week43; week44 = data.week44; week45 = data.week45; week46 = data.week46; week47 = data.week47; week48 = data.week48; week49 = data.week49; week50 = data.week50; week51 = data.week51; week52 = data.week52; week53 = data.week53; week54 = data.week54; week55 = data.week55; week56 = data.week56; week57 = data.week57; week58 = data.week58; week59 = data.week59;


            roffer = data.roffer; crweek = data.crweek; rpoint = data.rpoint; Currentgame = data.Currentgame;

            // one1 to five1 are the bar slots. updateprice fills them with camount and CompanyINfo
            // rescales them, so a loaded game resumes in the middle of that cycle.
            WeekReview = data.WeekReview; one1 = data.one1; two1 = data.two1; three1 = data.three1; four1 = data.four1; five1 = data.five1; mus = data.mus; phus = data.phus; medium = data.medium; highest = data.highest; lowest = data.lowest; AvgReview = data.AvgReview;

            // mymonthplus is the 1 to 12 cycle position that updateprice uses to pick a slot, and
            // restoring it keeps the rotation where it was. numStr and suffix are the cached money
            // label, which CompanyINfo recomputes from camount anyway.
            newmonth = data.newmonth; numStr = data.numStr; suffix = data.suffix; mymonthplus = data.mymonthplus;

            // gamenamelist is replaced as a whole. If this runs after Start, the list Start
            // extended with cagame is dropped in favour of the saved one.
            gamenamelist = data.gamenamelist; sellingz = data.sellingz;
        }
    }








    /// <summary>
    /// Writes the current state to csave5.tgp. Among the methods here, only cload5 reads that file
    /// back; cload4 reads a different slot.
    /// </summary>
    public void csave5()
    {
        BinaryFormatter bf = new BinaryFormatter();
        // File.Create overwrites any earlier csave5.tgp, so the slot only ever holds the latest
        // save.
        FileStream file = File.Create(Application.persistentDataPath + "/csave5.tgp");
        // A fresh companysave is filled field by field. Any field not assigned below keeps its
        // default in the file and comes back as that default on load.
        companysave data = new companysave();

        // The save groups mirror the load groups one for one. Keeping them paired makes a missing
        // field easy to spot when comparing the methods.
        data.NewsContentCompany = NewsContentCompany; data.NAnnouncement = NAnnouncement; data.NRealeseDate = NRealeseDate; data.NRealesse = NRealesse; data.NStaff = NStaff; data.Nfan = Nfan; data.Nrevew = Nrevew; data.Nceo = Nceo; data.Nrep = Nrep; data.NPerformance = NPerformance;

        data.NSellIp = NSellIp; data.NBuyIp = NBuyIp; data.Ntradereacton = Ntradereacton; data.Nfanrecton = Nfanrecton; data.NfanreactionSequel = NfanreactionSequel; data.NfanreactionTrade = NfanreactionTrade; data.Nsharebuy = Nsharebuy; data.NshareSell = NshareSell;

        data.xyz = xyz; data.launchornot = launchornot; data.totalcopies = totalcopies; data.TotalSales = TotalSales; data.MarketShare = MarketShare; data.telleria = telleria; data.cGameName = cGameName; data.Chkr = Chkr; data.thisgamechanger = thisgamechanger; data.bullla = bullla; data.yel = yel; data.bmarket = bmarket; data.ibuy = ibuy; data.releaseschedular = releaseschedular; data.greleaser = greleaser; data.lj = lj; data.bj = bj; data.balakant = balakant; data.gbm = gbm; data.tosellip = tosellip; data.tobuyip = tobuyip; data.badMarketing = badMarketing;

        data.regressionptcalci = regressionptcalci; data.regression = regression; data.regressionpoint = regressionpoint; data.mala = mala; data.shala = shala; data.cv = cv; data.product1 = product1; data.rivalpt = rivalpt; data.rivalpt1 = rivalpt1; data.rivalpt2 = rivalpt2; data.rivalpt3 = rivalpt3; data.rivalpt4 = rivalpt4; data.rivalpt5 = rivalpt5;

        data.rv = rv; data.toadd = toadd; data.product = product; data.weekfind = weekfind; data.tolaunch = tolaunch; data.rchker = rchker; data.nama = nama; data.prd = prd; data.prd2 = prd2;

        // camount, the company's money, is saved next to the four budgets that CompanyINfo turns
        // into fill ratios.
        data.usershare = usershare; data.stf = stf; data.rep = rep; data.frate = frate; data.delay = delay; data.yeer = yeer; data.gmoretym = gmoretym; data.moretym = moretym; data.gchanger = gchanger; data.cgame = cgame; data.cgener = cgener; data.cgamegener = cgamegener; data.cgameh = cgameh; data.cgamer = cgamer; data.nchanger = nchanger; data.cvchanger = cvchanger; data.camount = camount; data.cmoney = cmoney; data.creputation = creputation; data.cfrating = cfrating; data.cagame = cagame; data.csp = csp; data.cngame = cngame; data.cstaff = cstaff; data.csbudget = csbudget; data.cbfree = cbfree; data.tym = tym; data.cengine = cengine; data.cebudget = cebudget; data.cgbudget = cgbudget; data.cibudget = cibudget; data.cxbudget = cxbudget; data.cgquality = cgquality; data.cleder = cleder; data.spendmoney = spendmoney; data.crequired = crequired; data.dlc = dlc; data.ba = ba; data.bg = bg; data.drm = drm; data.smoney = smoney; data.mdiff = mdiff; data.semp = semp; data.ediff = ediff; data.srep = srep; data.rdiff = rdiff; data.sfan = sfan; data.fdiff = fdiff; data.calci = calci;

        data.c1 = c1; data.c2 = c2; data.c3 = c3; data.c4 = c4; data.tochange = tochange; data.sp = sp; data.iq = iq; data.knowledge = knowledge; data.planning = planning; data.zael = zael; data.marketvalue = marketvalue; data.marketcap = marketcap; data.dangerpoint = dangerpoint; data.shareown = shareown; data.prosiingpointl = prosiingpointl; data.sharetoissue = sharetoissue; data.main = main; data.yaka = yaka; data.ltezadd = ltezadd; data.begain = begain; data.yaru = yaru; data.tostart = tostart; data.tobuy = tobuy; data.nullz = nullz;

        data.xlist = xlist; data.glist = glist; data.gselllist = gselllist; data.gtmp = gtmp; data.gtrader = gtrader; data.gque = gque; data.crdate = crdate; data.gnamex = gnamex; data.grevewx = grevewx; data.gearnx = gearnx; data.gnumberx = gnumberx; data.ggnerx = ggnerx; data.gyear = gyear; data.grname = grname; data.greleasedate = greleasedate; data.gtymr = gtymr; data.gid = gid; data.gprervew = gprervew; data.gIsSequel = gIsSequel; data.gToTrade = gToTrade; data.cplatform = cplatform; data.topicz = topicz; data.subgenerz = subgenerz; data.numbg = numbg; data.oldy = oldy; data.goldy = goldy;

        data.myxname = myxname; data.myxshare = myxshare; data.myxprice = myxprice; data.myxstate = myxstate; data.myxtym = myxtym; data.delaychecker = delaychecker; data.compechk = compechk; data.compechk1 = compechk1; data.Companyname = Companyname;

        data.week1 = week1; data.week2 = week2; data.week3 = week3; data.week4 = week4; data.week5 = week5; data.week6 = week6; data.week7 = week7; data.week8 = week8; data.week9 = week9; data.week10 = week10; data.week11 = week11; data.week12 = week12; data.week13 = week13; data.week14 = week14; data.week15 = week15; data.week16 = week16; data.week17 = week17; data.week18 = week18; data.week19 = week19; data.week20 = week20; data.week21 = week21; data.week22 = week22; data.week23 = week23; data.week24 = week24; data.week25 = week25; data.week26 = week26; data.week27 = week27; data.week28 = week28; data.week29 = week29; data.week30 = week30; data.week31 = week31; data.week32 = week32; data.week33 = week33; data.week34 = week34; data.week35 = week35; data.week36 = week36; data.week37 = week37; data.week38 = week38; data.week39 = week39; data.week40 = week40; data.week41 = week41; data.week42 = week42; data.week43 = week43; data.week44 = week44; data.week45 = week45; data.week46 = week46; data.week47 = week47; data.week48 = week48; data.week49 = week49; data.week50 = week50; data.week51 = week51; data.week52 = week52; data.week53 = week53; data.week54 = week54; data.week55 = week55; data.week56 = week56; data.week57 = week57; data.week58 = week58; data.week59 = week59;


        data.roffer = roffer; data.crweek = crweek; data.rpoint = rpoint; data.Currentgame = Currentgame;

        // The bar slots are saved as they stand. They may hold raw camount samples or scale
        // factors, depending on whether CompanyINfo has run since the last month change.
        data.WeekReview = WeekReview; data.one1 = one1; data.two1 = two1; data.three1 = three1; data.four1 = four1; data.five1 = five1; data.mus = mus; data.phus = phus; data.medium = medium; data.highest = highest; data.lowest = lowest; data.AvgReview = AvgReview;

        data.newmonth = newmonth; data.numStr = numStr; data.suffix = suffix; data.mymonthplus = mymonthplus;

        data.gamenamelist = gamenamelist; data.sellingz = sellingz;
        
        // Serialize walks the whole object graph. Every type reachable from companysave, including
        // list elements, must be marked serializable or this call throws.
        bf.Serialize(file, data);
        // Closing flushes the written bytes and releases the file so a later load can open it.
        file.Close();
    }




    /// <summary>
    /// Loads csave5.tgp, the file csave5 writes. The field copies match cload4 line for line; only
    /// the file name differs.
    /// </summary>
    public void cload5()
    {
        // Without a saved file this returns silently, leaving whatever Start or an earlier load
        // produced.
        if (File.Exists(Application.persistentDataPath + "/csave5.tgp"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/csave5.tgp", FileMode.Open);
            // The cast needs the file to hold a companysave, the type csave5 writes.
            companysave data = (companysave)bf.Deserialize(file);
            file.Close();
            NewsContentCompany = data.NewsContentCompany; NAnnouncement = data.NAnnouncement; NRealeseDate = data.NRealeseDate; NRealesse = data.NRealesse; NStaff = data.NStaff; Nfan = data.Nfan; Nrevew = data.Nrevew; Nceo = data.Nceo; Nrep = data.Nrep; NPerformance = data.NPerformance;

            NSellIp = data.NSellIp; NBuyIp = data.NBuyIp; Ntradereacton = data.Ntradereacton; Nfanrecton = data.Nfanrecton; NfanreactionSequel = data.NfanreactionSequel; NfanreactionTrade = data.NfanreactionTrade; Nsharebuy = data.Nsharebuy; NshareSell = data.NshareSell;

            xyz = data.xyz; launchornot = data.launchornot; totalcopies = data.totalcopies; TotalSales = data.TotalSales; MarketShare = data.MarketShare; telleria = data.telleria; cGameName = data.cGameName; Chkr = data.Chkr; thisgamechanger = data.thisgamechanger; bullla = data.bullla; yel = data.yel; bmarket = data.bmarket; ibuy = data.ibuy; releaseschedular = data.releaseschedular; greleaser = data.greleaser; lj = data.lj; bj = data.bj; balakant = data.balakant; gbm = data.gbm; tosellip = data.tosellip; tobuyip = data.tobuyip; badMarketing = data.badMarketing;

            regressionptcalci = data.regressionptcalci; regression = data.regression; regressionpoint = data.regressionpoint; mala = data.mala; shala = data.shala; cv = data.cv; product1 = data.product1; rivalpt = data.rivalpt; rivalpt1 = data.rivalpt1; rivalpt2 = data.rivalpt2; rivalpt3 = data.rivalpt3; rivalpt4 = data.rivalpt4; rivalpt5 = data.rivalpt5;

            rv = data.rv; toadd = data.toadd; product = data.product; weekfind = data.weekfind; tolaunch = data.tolaunch; rchker = data.rchker; nama = data.nama; prd = data.prd; prd2 = data.prd2;

            // camount, restored here, drives both the money label and the monthly samples that
            // updateprice stores in the bar slots.
            usershare = data.usershare; stf = data.stf; rep = data.rep; frate = data.frate; delay = data.delay; yeer = data.yeer; gmoretym = data.gmoretym; moretym = data.moretym; gchanger = data.gchanger; cgame = data.cgame; cgener = data.cgener; cgamegener = data.cgamegener; cgameh = data.cgameh; cgamer = data.cgamer; nchanger = data.nchanger; cvchanger = data.cvchanger; camount = data.camount; cmoney = data.cmoney; creputation = data.creputation; cfrating = data.cfrating; cagame = data.cagame; csp = data.csp; cngame = data.cngame; cstaff = data.cstaff; csbudget = data.csbudget; cbfree = data.cbfree; tym = data.tym; cengine = data.cengine; cebudget = data.cebudget; cgbudget = data.cgbudget; cibudget = data.cibudget; cxbudget = data.cxbudget; cgquality = data.cgquality; cleder = data.cleder; spendmoney = data.spendmoney; crequired = data.crequired; dlc = data.dlc; ba = data.ba; bg = data.bg; drm = data.drm; smoney = data.smoney; mdiff = data.mdiff; semp = data.semp; ediff = data.ediff; srep = data.srep; rdiff = data.rdiff; sfan = data.sfan; fdiff = data.fdiff; calci = data.calci;

            c1 = data.c1; c2 = data.c2; c3 = data.c3; c4 = data.c4; tochange = data.tochange; sp = data.sp; iq = data.iq; knowledge = data.knowledge; planning = data.planning; zael = data.zael; marketvalue = data.marketvalue; marketcap = data.marketcap; dangerpoint = data.dangerpoint; shareown = data.shareown; prosiingpointl = data.prosiingpointl; sharetoissue = data.sharetoissue; main = data.main; yaka = data.yaka; ltezadd = data.ltezadd; begain = data.begain; yaru = data.yaru; tostart = data.tostart; tobuy = data.tobuy; nullz = data.nullz;

            xlist = data.xlist; glist = data.glist; gselllist = data.gselllist; gtmp = data.gtmp; gtrader = data.gtrader; gque = data.gque; crdate = data.crdate; gnamex = data.gnamex; grevewx = data.grevewx; gearnx = data.gearnx; gnumberx = data.gnumberx; ggnerx = data.ggnerx; gyear = data.gyear; grname = data.grname; greleasedate = data.greleasedate; gtymr = data.gtymr; gid = data.gid; gprervew = data.gprervew; gIsSequel = data.gIsSequel; gToTrade = data.gToTrade; cplatform = data.cplatform; topicz = data.topicz; subgenerz = data.subgenerz; numbg = data.numbg; oldy = data.oldy; goldy = data.goldy;

            myxname = data.myxname; myxshare = data.myxshare; myxprice = data.myxprice; myxstate = data.myxstate; myxtym = data.myxtym; delaychecker = data.delaychecker; compechk = data.compechk; compechk1 = data.compechk1; Companyname = data.Companyname;

            week1 = data.week1; week2 = data.week2; week3 = data.week3; week4 = data.week4; week5 = data.week5; week6 = data.week6; week7 = data.week7; week8 = data.week8; week9 = data.week9; week10 = data.week10; week11 = data.week11; week12 = data.week12; week13 = data.week13; week14 = data.week14; week15 = data.week15; week16 = data.week16; week17 = data.week17; week18 = data.week18; week19 = data.week19; week20 = data.week20; week21 = data.week21; week22 = data.week22; week23 = data.week23; week24 = data.week24; week25 = data.week25; week26 = data.week26; week27 = data.week27; week28 = data.week28; week29 = data.week29; week30 = data.week30; week31 = data.week31; week32 = data.week32; week33 = data.week33; week34 = data.week34; week35 = data.week35; week36 = data.week36; week37 = data.week37; week38 = data.week38; week39 = data.week39; week40 = data.week40; week41 = data.week41; week42 = data.week42; week43 = data.week43; week44 = data.week44; week45 = data.week45; week46 = data.week46; week47 = data.week47; week48 = data.week48; week49 = data.week49; week50 = data.week50; week51 = data.week51; week52 = data.week52; week53 = data.week53; week54 = data.week54; week55 = data.week55; week56 = data.week56; week57 = data.week57; week58 = data.week58; week59 = data.week59;


            roffer = data.roffer; crweek = data.crweek; rpoint = data.rpoint; Currentgame = data.Currentgame;

            WeekReview = data.WeekReview; one1 = data.one1; two1 = data.two1; three1 = data.three1; four1 = data.four1; five1 = data.five1; mus = data.mus; phus = data.phus; medium = data.medium; highest = data.highest; lowest = data.lowest; AvgReview = data.AvgReview;

            newmonth = data.newmonth; numStr = data.numStr; suffix = data.suffix; mymonthplus = data.mymonthplus;

            gamenamelist = data.gamenamelist; sellingz = data.sellingz;
        }
    }


    /// <summary>
    /// Refreshes the company info panel from the current fields. It reads budgets, money and game
    /// lists, and it rewrites one1 to five1 in place. Calling it twice without an updateprice in
    /// between therefore rescales values that are already scale factors.
    /// </summary>
    public void CompanyINfo()
    {
       
        // Sum of the four budgets; each budget bar fills by its share of this total.
        float total = cebudget + csbudget + cgbudget + cibudget;
        // (x * 100 / total) / 100 equals x / total. For example, cebudget 50, cgbudget 30,
        // csbudget 20 and cibudget 0 give a total of 100 and fills of 0.5, 0.3, 0.2 and 0, which
        // add up to 1.
        eb.GetComponent<Image>().fillAmount = (cebudget * 100 / total) / 100;
        gb.GetComponent<Image>().fillAmount = (cgbudget * 100 / total) / 100;
        sb.GetComponent<Image>().fillAmount = (csbudget * 100 / total) / 100;
        stb.GetComponent<Image>().fillAmount = (cibudget * 100 / total) / 100;


        Msharethreemonth.text = MarketShare.ToString();
        // The panel title is the GameObject's name, the same name Start writes into Cname.
        Cnamet.text = gameObject.name;
        
        

        
         // Picks a scale so the label stays short: plain below 1000, then thousands, millions and
         // billions. The second chain below computes the same pair again and overwrites these
         // values.
         if (camount < 1000)
         {
             // 1 - 1000
              numStr = camount;
             suffix = "";
         }
         else if (camount < 1000000)
         {
             // 1 thousand - less than 1 million 
              numStr = camount / 1000.0;
             // Example: camount 45,600 gives numStr 45.6 and suffix "K".
             suffix = "K";
         }
         else if (camount < 1000000000)
         {
             // 1 million - less than 1 billion
              numStr = camount / 1000000.0;
             // Example: camount 2,500,000 gives 2.5 and "M".
             suffix = "M";
         }
         else
         {
             // 1 billion and more
              numStr = camount / 1000000000.0;
             // The starting money set in Start, 7,000,000,000, lands here as 7 and "B".
             suffix = "B";
         }
         
         // This chain runs last, so its numStr and suffix are the values that reach the label.
         if (camount < 1000 && camount >= 0)
         {
             // 1 - 1000
             numStr = camount;
             suffix = "";
         }
         else if (camount < 1000000)
         {
             // 1 thousand - less than 1 million 
             numStr = camount / 1000.0;
             suffix = "K";
         }
         else if (camount < 1000000000)
         {
             // 1 million - less than 1 billion
             numStr = camount / 1000000.0;
             suffix = "M";
         }
         else
         {
             // 1 billion and more
             numStr = camount / 1000000000.0;
             suffix = "B";
         }
         
         // "n1" formats with one decimal place and group separators. The starting money therefore
         // reads "7.0B", and an amount of 999 reads "999.0".
         Cmoneyt.text = numStr.ToString("n1")+suffix;
        








        
        
        // The total is a float, so the divisions below are floating point rather than integer
        // division. For example, 3 games in development and 1 in inventory give fills of 0.75 and
        // 0.25.
        float total2 = glist.Count + gselllist.Count;
        CGameindev.GetComponent<Image>().fillAmount = ((glist.Count*100 / total2)/100);
        CGameINventory.GetComponent<Image>().fillAmount = ((gselllist.Count * 100 / total2)/100);
        TCGameINventory.text = gselllist.Count.ToString();
        // The raw counts are shown as plain integers beside the two fill bars.
        TCGameindev.text = glist.Count.ToString();

       
       
       
        Msharethreemonth.text = MarketShare.ToString();

        // Mean of the five slots, used as the line between short and tall bars. Example: slots 10,
        // 20, 30, 40 and 50 give medium 30.
        medium = (one1 + two1 + three1 + four1 + five1) / 5;
        // highest is the plain sum, 150 in that example.
        highest = one1 + two1 + three1 + four1 + five1;
        // lowest is a third of the mean, 10 in the example. Only slots strictly below it get the
        // smallest range.
        lowest = medium/3;

        // Each slot is replaced by a random scale: below lowest gets the low range, from lowest up
        // to medium a middle range, above medium a tall range. In the example, one1 = 10 is not
        // below lowest (10), so it becomes a value between 0.8 and 1.2.
        if (one1 < medium)
        {
            if(one1 < lowest)
            {
                one1 = UnityEngine.Random.Range(0.5f, 0.8f);
            }
            else
            {
                one1 = UnityEngine.Random.Range(0.8f, 1.2f);
            }
            
        }
        // This test sees the value just assigned above, not the original. If medium is small, for
        // instance 1.0 after an earlier rescale, a one1 set to 1.1 above is rescaled again. Any
        // slot that reaches this block always ends between 1.5 and 2.5. A slot exactly equal to
        // medium passes neither test and keeps its raw value.
        if (one1 > medium)
        {
            if (one1 > medium)
            {
                one1 = UnityEngine.Random.Range(1.5f, 2.5f);
            }
            else
            {
                one1 = UnityEngine.Random.Range(1.2f, 1.5f);
            }
            
        }





        // two1 follows the same scheme with its own ranges: 0.5 to 0.8 below lowest, 0.5 to 1 up
        // to medium, and 1.6 to 2.5 above. In the example, two1 = 20 becomes a value between 0.5
        // and 1.
        if (two1 < medium)
        {
            if (two1 < lowest)
            {
                two1 = UnityEngine.Random.Range(0.5f, 0.8f);
            }
            else
            {
                two1 = UnityEngine.Random.Range(0.5f, 1f);
            }
            
        }
        if (two1 > medium)
        {
            if (two1 > medium)
            {
                two1 = UnityEngine.Random.Range(1.6f, 2.5f);
            }
            else
            {
                two1 = UnityEngine.Random.Range(1.08f, 1.7f);
            }
            
        }






        // three1 uses 0.5 to 0.8 and 0.8 to 1.08 below the mean, and 1.9 to 2.5 above it. In the
        // example, three1 equals medium (30), so neither block runs and it stays 30.
        if (three1 < medium)
        {
            if (three1 < lowest)
            {
                three1 = UnityEngine.Random.Range(0.5f, 0.8f);
            }
            else
            {
                three1 = UnityEngine.Random.Range(0.8f, 1.08f);
            }
        }
        if (three1 > medium)
        {
            if (three1 > medium)
            {
                three1 = UnityEngine.Random.Range(1.9f, 2.5f);
            }
            else
            {
                three1 = UnityEngine.Random.Range(1.08f, 1.5f);
            }
            
        }






        // four1 uses 0.5 to 0.8, 0.8 to 1.05 and 1.6 to 2.5. In the example, four1 = 40 is above
        // 30 and becomes a value between 1.6 and 2.5.
        if (four1 < medium)
        {
            if (four1 < lowest)
            {
                four1 = UnityEngine.Random.Range(0.5f, 0.8f);
            }
            else
            {
                four1 = UnityEngine.Random.Range(0.8f, 1.05f); 
            }
        }
        if (four1 > medium)
        {
            if (four1 > medium)
            {
                four1 = UnityEngine.Random.Range(1.6f, 2.5f);
            }
            else
            {
                four1 = UnityEngine.Random.Range(1.38f, 1.6f);
            }
            
        }





        // five1 has the widest lower ranges, 0.5 to 0.9 and 0.9 to 1.5, so a below-average fifth
        // bar can still reach 1.5. Above medium it gets 1.6 to 2.5.
        if (five1 < medium)
        {
            if (five1 < lowest)
            {
                five1 = UnityEngine.Random.Range(0.5f, 0.9f);
            }
            else
            {
                five1 = UnityEngine.Random.Range(0.9f, 1.5f);
            }
        }
        if (five1 > medium)
        {
            if (five1 > medium)
            {
                five1 = UnityEngine.Random.Range(1.6f, 2.5f);
            }
            else
            {
                five1 = UnityEngine.Random.Range(0.8f, 1.2f);
            }
            
        }








        // Only the Y scale changes, so each bar stretches vertically by its slot value while width
        // and depth stay at 1. The rescaled slot values remain in the fields, and they are what a
        // later save writes.
        b1.transform.localScale = new Vector3(1, one1, 1);
       b2.transform.localScale = new Vector3(1, two1, 1);
       b3.transform.localScale = new Vector3(1, three1, 1);
       b4.transform.localScale = new Vector3(1, four1, 1);
       b5.transform.localScale = new Vector3(1, five1, 1);
        
    }
    
    
    /// <summary>
    /// Samples camount once per calendar month into one of the five bar slots, chosen by
    /// mymonthplus. Positions 1, 6 and 11 go to one1; 2, 7 and 12 to two1; 3 and 8 to three1; 4 and
    /// 9 to four1; 5 and 10 to five1. Over a 12-step cycle, one1 and two1 are written three times
    /// each and the other slots twice.
    /// </summary>
    private void updateprice()
    {
        // seenmonth holds the last month handled. Comparing it with Calendar.smonth makes repeated
        // calls within the same month do nothing.
        if (seenmonth != Calendar.smonth)
        {
            if (mymonthplus == 1 || mymonthplus ==11 || mymonthplus == 6)
            {
                one1 = camount;
            }
       
            if (mymonthplus == 2 || mymonthplus ==7 || mymonthplus == 12)
            {
                two1 = camount;
            }
    
            if (mymonthplus == 3 || mymonthplus ==8)
            {
                three1 = camount;
            }
            if (mymonthplus == 4 || mymonthplus == 9)
            {
                
                four1 = camount;
            }
        
            if (mymonthplus == 5 || mymonthplus ==10)
            {
                five1 = camount;
            }
            // The month is recorded before the cycle advances, so a second call in the same month
            // exits at the check above.
            seenmonth = Calendar.smonth;
            // Advances the cycle. From 12 it becomes 13 and wraps to 1 below, so the next month
            // writes one1 again.
            mymonthplus++;
            // The wrap keeps mymonthplus within 1 to 12 as long as it starts inside that range.
            if (mymonthplus > 12)
            {
                mymonthplus = 1;
            }
        }
    }
    
    /// <summary>
    /// Sets up a new company when the component starts: 40 empty news entries, the GameObject name
    /// in Cname, starting money, random ratings and personality, then PerfChk and the game name
    /// list.
    /// </summary>
    void Start()
    {
        // Fills the news list with 40 empty strings so that indexes 0 to 39 exist from the start.
        for (int i = 0; i < 40; i++)
        {
            NewsContentCompany.Add("");
        }
        Cname.text = gameObject.name;
        listadd();
        // 7,000,000,000 is beyond the int range, so camount must be a wider numeric type.
        // CompanyINfo shows this amount as "7.0B".
        camount = 7000000000;
        // The int overload of Random.Range excludes its maximum, so creputation is 3 or 4.
        creputation = UnityEngine.Random.Range(3,5);
        // For the same reason, cfrating is 2, 3 or 4.
        cfrating = UnityEngine.Random.Range(2,5);
        // Casts a random int from 0 to 3 to personality, so only the first four values of that
        // enum can be picked.
        person = (personality)UnityEngine.Random.Range(0,4);
        PerfChk();
        // Appends cagame's entries to whatever gamenamelist already holds.
        gamenamelist.AddRange(cagame);
    }
}
