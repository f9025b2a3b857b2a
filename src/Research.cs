/*
 * Runs a research screen in which 24 technology slots, indices 0 to 23, release new generations
 * over time for the player to buy with money and research points. While oscar.ptym is false,
 * Update has regulator count ticks of about one second and then calls m0 to m23. Each of those
 * checks a Calendar.syear window and a random tick threshold, then replaces its Tech entry,
 * refreshes its labels and raises the next price. The bu methods spend money.Amount and
 * Game.ResearchPoint and record ownership, which Counterz turns into the static MyTec. resave and
 * rload persist every field in one binary file.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine.Advertisements;
using System;

/// <summary>
/// All state is kept as separately numbered fields, not arrays. Slot N is spread over tN*,
/// initialN/minxN/maxxN, pN/bN/cN/tN, bcopyN, dtN, zeN and myTN, so a change to one slot has to be
/// repeated in each group and in resave and rload. The public methods are not called anywhere
/// inside this class, so they run only when invoked from outside it. Update is the only per-frame
/// entry point.
/// </summary>
public class Research : MonoBehaviour
{
    /// <summary>
    /// Update sets this object active or inactive from the active state of the nope entries, on
    /// every frame while oscar.ptym is false.
    /// </summary>
    public GameObject NotifyR;
    /// <summary>
    /// Static, so the value is shared by every Research instance. Counterz adds to its current
    /// value and then collapses the total into a small level, and rload overwrites it from the save
    /// file.
    /// </summary>
    public static int MyTec; //Передаём значение нашего исследовательского уровня

    /// <summary>
    /// Entries 0 to 23 must exist. bu, Tochk and toActivate index the list directly, and each mN
    /// replaces entry N by RemoveAt followed by Insert at the same index, which keeps every slot at
    /// a fixed position. A list shorter than 24 makes those calls throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    public List<ResearchObj> Tech = new List<ResearchObj>(); //Массив технологий 
    /// <summary>
    /// Grows by one EngineeObj each time AddE runs. Nothing in this class removes entries, and
    /// resave and rload store and restore the list as a whole.
    /// </summary>
    public List<EngineeObj> myTech = new List<EngineeObj>();

    /// <summary>
    /// AddE sets this from the caption text of the gn dropdown and passes it as the second
    /// EngineeObj constructor argument.
    /// </summary>
    public string zeGener;

    /// <summary>
    /// Tick counter advanced by regulator and saved with the rest of the state. It starts at 1, so
    /// the first tick makes it 2. m0 releases only while it is at most 12, and m1 only while it is
    /// between 13 and 32, so those two slots depend on elapsed ticks as well as on the calendar.
    /// </summary>
    private int icdar = 1;

    #region Регулятор
    /// <summary>
    /// Accumulates Time.deltaTime in regulator and goes back to zero once it passes one second. It
    /// is saved, so a reload resumes the partial tick.
    /// </summary>
    float cdar;
    #endregion

    #region Каркас
    /// <summary>
    /// RpanelOpec shows it, and RpanelClose and every bu method hide it again after use.
    /// </summary>
    public GameObject RPanel; //Собственно панель

    #region Технологии_0
    /// <summary>
    /// For each slot, mN reads and advances every field in its group. tNc and tNr already hold the
    /// price of the next generation, not of the one on offer. tNp is copied into the Tech entry and
    /// compared by Counterz. tNv is a version suffix, except in slots 5, 7, 10 and 17, where it is
    /// a list of upcoming names.
    /// </summary>
    public string t0n; //Имя
    public int t0c; //Стоимость
    public int t0r; //Очки исследования
    public int t0p; //Поколение
    /// <summary>
    /// Appended to t0n in both the Tech name and the button label. m0 adds one per release and
    /// stops releasing once it passes 10.
    /// </summary>
    public int t0v;
    /// <summary>
    /// bu0 sets it, and each release in m0 clears it. While it is true, m0 keeps p0 hidden, so a
    /// bought generation cannot be bought again until the next one appears.
    /// </summary>
    bool t0b;
    #endregion

    #region Технологии_1
    public string t1n;
    public int t1c;
    public int t1r;
    public int t1p;
    public int t1v;
    bool t1b;
    #endregion

    #region Технологии_2
    public string t2n;
    public int t2c;
    public int t2r;
    public int t2p;
    public int t2v;
    bool t2b;
    #endregion

    #region Технологии_3
    public string t3n; 
    public int t3c;
    public int t3r;
    public int t3p;
    public int t3v;
    /// <summary>
    /// Pool of replacement base names. Once t3v reaches 13, m3 picks one at random as the new t3n,
    /// restarts the version at 1 and removes that name, so the slot moves to a new product line
    /// while the pool lasts.
    /// </summary>
    public List<string> t3changer;
    bool t3b;
    #endregion

    #region Технологии_4
    public string t4n; 
    public int t4c;
    public int t4r;
    public int t4p;
    public int t4v;
    public List<string> t4changer;
    bool t4b;
    #endregion

    #region Технологии_5
    public string t5n;
    public int t5c;
    public int t5r;
    public int t5p;
    /// <summary>
    /// Each release in m5 publishes the current t5n, then draws the next name from this list and
    /// removes it. When the list is empty, m5's release condition fails and no further releases
    /// happen.
    /// </summary>
    public List<string> t5v;
    bool t5b;
    #endregion

    #region Технологии_6
    public string t6n;
    public int t6c;
    public int t6r;
    public int t6p;
    public int t6v;
    public List<string> t6changer;
    bool t6b;
    #endregion

    #region Технологии_7
    public string t7n;
    public int t7c;
    public int t7r;
    public int t7p;
    public List<string> t7v;
    bool t7b;
    #endregion

    #region Технологии_8
    public string t8n;
    public int t8c;
    public int t8r;
    public int t8p;
    public int t8v;
    bool t8b;
    #endregion

    #region Технологии_9
    public string t9n;
    public int t9c;
    public int t9r;
    public int t9p;
    public int t9v;
    bool t9b;
    #endregion

    #region Технологии_10
    public string t10n;
    public int t10c;
    public int t10r;
    public int t10p;
    public List<string> t10v;
    bool t10b;
    #endregion

    #region Технологии_11
    public string t11n; 
    public int t11c;
    public int t11r;
    public int t11p;
    public int t11v;
    bool t11b;
    #endregion

    #region Технологии_12
    public string t12n;
    public int t12c;
    public int t12r;
    public int t12p;
    public int t12v;
    bool t12b;
    #endregion

    #region Технологии_13
    public string t13n;
    public int t13c;
    public int t13r;
    public int t13p;
    public int t13v;
    public List<string> t13changer;
    bool t13b;
    #endregion

    #region Технологии_14
    public string t14n;
    public int t14c;
    public int t14r;
    public int t14p;
    public int t14v;
    public List<string> t14changer;
    bool t14b;

    #endregion

    #region Технологии_15
    public string t15n;
    public int t15c;
    public int t15r;
    public int t15p;
    public int t15v;
    bool t15b;
    #endregion

    #region Технологии_16
    public string t16n;
    public int t16c;
    public int t16r;
    public int t16p;
    public int t16v;
    bool t16b;
    #endregion

    #region Технологии_17
    public string t17n;
    public int t17c;
    public int t17r;
    public int t17p;
    public List<string> t17v;
    bool t17b;
    #endregion

    #region Технологии_18
    public string t18n;
    public int t18c;
    public int t18r;
    public int t18p;
    public int t18v;
    bool t18b;
    #endregion

    #region Технологии_19
    public string t19n;
    public int t19c;
    public int t19r;
    public int t19p;
    public int t19v;
    bool t19b;
    #endregion

    #region Технологии_20
    public string t20n;
    public int t20c;
    public int t20r;
    public int t20p;
    public int t20v;
    bool t20b;
    #endregion

    #region Технологии_21
    public string t21n;
    public int t21c;
    public int t21r;
    public int t21p;
    public int t21v;
    bool t21b;
    #endregion

    #region Технологии_22
    public string t22n;
    public int t22c;
    public int t22r;
    public int t22p;
    public int t22v;
    public List<string> t22changer;
    bool t22b;
    #endregion

    #region Технологии_23
    public string t23n; 
    public int t23c;
    public int t23r;
    public int t23p;
    public int t23v;
    public List<string> t23changer;
    bool t23b;
    #endregion

    #region Технологии_24
    /// <summary>
    /// Slots 24 to 30 have no button, panel or mN method in this class. Their fields are only
    /// copied by resave and restored by rload.
    /// </summary>
    public string t24n;
    public int t24c;
    public int t24r;
    public int t24p;
    public string t24v;
    bool t24b;
    #endregion

    #region Технологии_25
    public string t25n;
    public int t25c;
    public int t25r;
    public int t25p;
    public string t25v;
    bool t25b;
    #endregion

    #region Технологии_26
    public string t26n; 
    public int t26c;
    public int t26r;
    public int t26p;
    public string t26v;
    bool t26b;
    #endregion

    #region Технологии_27
    public string t27n;
    public int t27c;
    public int t27r;
    public int t27p;
    public string t27v;
    bool t27b;
    #endregion

    #region Технологии_28
    public string t28n;
    public int t28c;
    public int t28r;
    public int t28p;
    public string t28v;
    bool t28b;
    #endregion

    #region Технологии_29
    public string t29n;
    public int t29c;
    public int t29r;
    public int t29p;
    public string t29v;
    bool t29b;
    #endregion

    #region Технологии_30
    public string t30n;
    public int t30c;
    public int t30r;
    public int t30p;
    public string t30v;
    bool t30b;
    #endregion

    #region Технологии_мирового масштаба
    /// <summary>
    /// For slot N, initialN counts regulator ticks since the slot's last release and is reset to
    /// zero by that release. minxN and maxxN bound the threshold that mN draws each frame with
    /// UnityEngine.Random.Range, whose upper bound is exclusive. A release needs initialN to exceed
    /// the drawn value. Each release raises minxN by 1 to 4 and maxxN by 5 to 9. The counters keep
    /// rising even while the slot's calendar window is closed, so a slot can release on the first
    /// frame its window opens.
    /// </summary>
    int initial0; //Контроллер0
    int minx0; //Контроллер min0
    /// <summary>
    /// With minx0 at 0 and maxx0 at 10, the first draws come from 0 to 9. Because the draw is
    /// repeated every frame, the chance grows as initial0 climbs: at initial0 = 5, any draw from 0
    /// to 4 passes, which is half of the ten values.
    /// </summary>
    int maxx0 = 10; //Контроллер max0
    int initial1; //Контроллер1
    int minx1; //Контроллер min1
    int maxx1 = 10; //Контроллер max1
    int initial2; //Контроллер2
    int minx2; //Контроллер min2
    int maxx2 = 10; //Контроллер max2
    int initial3; //Контроллер3
    int minx3; //Контроллер min3
    int maxx3 = 10; //Контроллер max3
    int initial4; //Контроллер4
    int minx4; //Контроллер min4
    int maxx4 = 10; //Контроллер max4
    int initial5; //Контроллер5
    int minx5; //Контроллер min5
    int maxx5 = 10; //Контроллер max5
    int initial6; //Контроллер6
    int minx6; //Контроллер min6
    int maxx6 = 10; //Контроллер max6
    int initial7; //Контроллер7
    int minx7; //Контроллер min7
    int maxx7 = 10; //Контроллер max7
    int initial8; //Контроллер8
    int minx8; //Контроллер min8
    int maxx8 = 10; //Контроллер max8
    int initial9; //Контроллер9
    int minx9; //Контроллер min9
    int maxx9 = 10; //Контроллер max9
    int initial10; //Контроллер10
    int minx10; //Контроллер min10
    int maxx10 = 10; //Контроллер max10
    int initial11; //Контроллер11
    int minx11; //Контроллер min11
    int maxx11 = 10; //Контроллер max11
    int initial12; //Контроллер12
    int minx12; //Контроллер min12
    int maxx12 = 10; //Контроллер max12
    int initial13; //Контроллер13
    int minx13; //Контроллер min13
    int maxx13 = 10; //Контроллер max13
    int initial14; //Контроллер14
    int minx14; //Контроллер min14
    int maxx14 = 10; //Контроллер max14
    int initial15; //Контроллер15
    int minx15; //Контроллер min15
    int maxx15 = 10; //Контроллер max15
    int initial16; //Контроллер16
    int minx16; //Контроллер min16
    int maxx16 = 10; //Контроллер max16
    int initial17; //Контроллер17
    int minx17; //Контроллер min17
    int maxx17 = 10; //Контроллер max17
    int initial18; //Контроллер18
    int minx18; //Контроллер min18
    int maxx18 = 10; //Контроллер max18
    int initial19; //Контроллер19
    int minx19; //Контроллер min19
    int maxx19 = 10; //Контроллер max19
    int initial20; //Контроллер20
    int minx20; //Контроллер min20
    int maxx20 = 10; //Контроллер max20
    int initial21; //Контроллер21
    int minx21; //Контроллер min21
    int maxx21 = 10; //Контроллер max21
    int initial22; //Контроллер22
    int minx22; //Контроллер min22
    int maxx22 = 10; //Контроллер max22
    int initial23; //Контроллер23
    int minx23; //Контроллер min23
    int maxx23 = 10; //Контроллер max23
    int initial24; //Контроллер24
    int minx24; //Контроллер min24
    int maxx24 = 10; //Контроллер max24
    int initial25; //Контроллер25
    int minx25; //Контроллер min25
    int maxx25 = 10; //Контроллер max25
    int initial26; //Контроллер26
    int minx26; //Контроллер min26
    int maxx26 = 10; //Контроллер max26
    int initial27; //Контроллер27
    int minx27; //Контроллер min27
    int maxx27 = 10; //Контроллер max27
    int initial28; //Контроллер28
    int minx28; //Контроллер min28
    int maxx28 = 10; //Контроллер max28
    int initial29; //Контроллер29
    int minx29; //Контроллер min29
    int maxx29 = 10; //Контроллер max29
    int initial30; //Контроллер30
    int minx30; //Контроллер min30
    int maxx30 = 10; //Контроллер max30
    #endregion

    #region Кнопки
    /// <summary>
    /// For slot N, mN shows pN while the current generation is unbought and hides it once bought,
    /// and toActivate also hides it when the Tech cost is zero. bN is the purchase button: mN
    /// writes its label and Tochk sets its interactable flag. cN and tN receive the ToShort text of
    /// the cost and the research points.
    /// </summary>
    public GameObject p0;
    public Button b0;
    public Text c0;
    public Text t0;
    public GameObject p1;
    public Button b1;
    public Text c1;
    public Text t1;
    public GameObject p2;
    public Button b2;
    public Text c2;
    public Text t2;
    public GameObject p3;
    public Button b3;
    public Text c3;
    public Text t3;
    public GameObject p4;
    public Button b4;
    public Text c4;
    public Text t4;
    public GameObject p5;
    public Button b5;
    public Text c5;
    public Text t5;
    public GameObject p6;
    public Button b6;
    public Text c6;
    public Text t6;
    public GameObject p7;
    public Button b7;
    public Text c7;
    public Text t7;
    public GameObject p8;
    public Button b8;
    public Text c8;
    public Text t8;
    public GameObject p9;
    public Button b9;
    public Text c9;
    public Text t9;
    public GameObject p10;
    public Button b10;
    public Text c10;
    public Text t10;
    public GameObject p11;
    public Button b11;
    public Text c11;
    public Text t11;
    public GameObject p12;
    public Button b12;
    public Text c12;
    public Text t12;
    public GameObject p13;
    public Button b13;
    public Text c13;
    public Text t13;
    public GameObject p14;
    public Button b14;
    public Text c14;
    public Text t14;
    public GameObject p15;
    public Button b15;
    public Text c15;
    public Text t15;
    public GameObject p16;
    public Button b16;
    public Text c16;
    public Text t16;
    public GameObject p17;
    public Button b17;
    public Text c17;
    public Text t17;
    public GameObject p18;
    public Button b18;
    public Text c18;
    public Text t18;
    public GameObject p19;
    public Button b19;
    public Text c19;
    public Text t19;
    public GameObject p20;
    public Button b20;
    public Text c20;
    public Text t20;
    public GameObject p21;
    public Button b21;
    public Text c21;
    public Text t21;
    public GameObject p22;
    public Button b22;
    public Text c22;
    public Text t22;
    public GameObject p23;
    public Button b23;
    public Text c23;
    public Text t23;
    #endregion
    #endregion

    #region Перменные для менеджера технологий
    /// <summary>
    /// bu N copies the label of bN here, and Flist later copies these labels into the dtN toggles.
    /// A label still reading Button marks a slot that has never been bought, and Flist hides the
    /// matching toggle.
    /// </summary>
    public Button bcopy0;
    public Button bcopy1;
    public Button bcopy2;
    public Button bcopy3;
    public Button bcopy4;
    public Button bcopy5;
    public Button bcopy6;
    public Button bcopy7;
    public Button bcopy8;
    public Button bcopy9;
    public Button bcopy10;
    public Button bcopy11;
    public Button bcopy12;
    public Button bcopy13;
    public Button bcopy14;
    public Button bcopy15;
    public Button bcopy16;
    public Button bcopy17;
    public Button bcopy18;
    public Button bcopy19;
    public Button bcopy20;
    public Button bcopy21;
    public Button bcopy22;
    public Button bcopy23;
    #endregion

    #region Переменные для контроллера данных
    /// <summary>
    /// Used only in AddE, where the text of nf becomes ename, the first EngineeObj constructor
    /// argument.
    /// </summary>
    public InputField nf;
    public Dropdown gn;
    public string ename;

    /// <summary>
    /// Refilled from the dtN toggle labels by AddE just before they are passed as the last 24
    /// EngineeObj constructor arguments.
    /// </summary>
    public string ze0;
    public string ze1;
    public string ze2;
    public string ze3;
    public string ze4;
    public string ze5;
    public string ze6;
    public string ze7;
    public string ze8;
    public string ze9;
    public string ze10;
    public string ze11;
    public string ze12;
    public string ze13;
    public string ze14;
    public string ze15;
    public string ze16;
    public string ze17;
    public string ze18;
    public string ze19;
    public string ze20;
    public string ze21;
    public string ze22;
    public string ze23;

    /// <summary>
    /// Flist writes the bought-technology labels into these toggles and hides any left as Button.
    /// AddE reads back their label text.
    /// </summary>
    public Toggle dt0;
    public Toggle dt1;
    public Toggle dt2;
    public Toggle dt3;
    public Toggle dt4;
    public Toggle dt5;
    public Toggle dt6;
    public Toggle dt7;
    public Toggle dt8;
    public Toggle dt9;
    public Toggle dt10;
    public Toggle dt11;
    public Toggle dt12;
    public Toggle dt13;
    public Toggle dt14;
    public Toggle dt15;
    public Toggle dt16;
    public Toggle dt17;
    public Toggle dt18;
    public Toggle dt19;
    public Toggle dt20;
    public Toggle dt21;
    public Toggle dt22;
    public Toggle dt23;
    /// <summary>
    /// fs makes it active. Nothing in this class deactivates it.
    /// </summary>
    public GameObject Fset;
    /// <summary>
    /// fs checks these entries by label and Update checks them by active state. fs only ever hides
    /// entries and never shows them.
    /// </summary>
    public GameObject[] nope;
    public GameObject Rtoolbar;

    /// <summary>
    /// Hidden at the end of AddE, after the new EngineeObj has been added.
    /// </summary>
    public GameObject EngDevSell;
    #endregion

    #region Купленные поколения технологий
    /// <summary>
    /// myTN stores the tNp generation that bu N bought. Counterz compares it with the current tNp,
    /// so a slot counts only while its latest release is the one owned. The next release increments
    /// tNp and breaks the match until the slot is bought again.
    /// </summary>
    public int myT0;
    public int myT1;
    public int myT2;
    public int myT3;
    public int myT4;
    public int myT5;
    public int myT6;
    public int myT7;
    public int myT8;
    public int myT9;
    public int myT10;
    public int myT11;
    public int myT12;
    public int myT13;
    public int myT14;
    public int myT15;
    public int myT16;
    public int myT17;
    public int myT18;
    public int myT19;
    public int myT20;
    public int myT21;
    public int myT22;
    public int myT23;
    #endregion

    #region Сокращение чисел
    /// <summary>
    /// Scratch values for ToShort. Both are overwritten on every call before the result is built.
    /// </summary>
    double numStr;
    string suffix;
    #endregion


    /// <summary>
    /// Writes every research field, both lists and all tick counters to rsave.tgp under
    /// Application.persistentDataPath, using the same field set that rload reads back. A field
    /// added here must also be added to Researchsave and to rload, or it will not survive a save
    /// and load.
    /// </summary>
    public void resave()
    {
        // BinaryFormatter writes the whole object graph. Researchsave and every type reachable
        // from it, including the ResearchObj and EngineeObj elements of the two lists, must be
        // serializable, or Serialize throws SerializationException.
        BinaryFormatter bf = new BinaryFormatter();
        // File.Create replaces any existing save, so the previous data is gone as soon as this
        // line runs.
        FileStream file = File.Create(Application.persistentDataPath + "/rsave.tgp");

        Researchsave data = new Researchsave();
        data.MyTec = MyTec;
        data.icdar = icdar;
        data.cdar = cdar;
        // The lists are assigned by reference. The formatter writes whatever they contain when
        // Serialize runs below.
        data.Tech = Tech;
        data.myTech = myTech;
        data.t0n = t0n;
        data.t0c = t0c;
        data.t0r = t0r;
        data.t0p = t0p;
        data.t0v = t0v;
        data.t0b = t0b;
        data.t1n = t1n;
        data.t1c = t1c;
        data.t1r = t1r;
        data.t1p = t1p;
        data.t1v = t1v;
        data.t1b = t1b;
        data.t2n = t2n;
        data.t2c = t2c;
        data.t2r = t2r;
        data.t2p = t2p;
        data.t2v = t2v;
        data.t2b = t2b;
        data.t3n = t3n;
        data.t3c = t3c;
        data.t3r = t3r;
        data.t3p = t3p;
        data.t3v = t3v;
        data.t3changer = t3changer;
        data.t3b = t3b;
        data.t4n = t4n;
        data.t4c = t4c;
        data.t4r = t4r;
        data.t4p = t4p;
        data.t4v = t4v;
        data.t4changer = t4changer;
        data.t4b = t4b;
        data.t5n = t5n;
        data.t5c = t5c;
        data.t5r = t5r;
        data.t5p = t5p;
        data.t5v = t5v;
        data.t5b = t5b;
        data.t6n = t6n;
        data.t6c = t6c;
        data.t6r = t6r;
        data.t6p = t6p;
        data.t6v = t6v;
        data.t6changer = t6changer;
        data.t6b = t6b;
        data.t7n = t7n;
        data.t7c = t7c;
        data.t7r = t7r;
        data.t7p = t7p;
        data.t7v = t7v;
        data.t7b = t7b;
        data.t8n = t8n;
        data.t8c = t8c;
        data.t8r = t8r;
        data.t8p = t8p;
        data.t8v = t8v;
        data.t8b = t8b;
        data.t9n = t9n;
        data.t9c = t9c;
        data.t9r = t9r;
        data.t9p = t9p;
        data.t9v = t9v;
        data.t9b = t9b;
        data.t10n = t10n;
        data.t10c = t10c;
        data.t10r = t10r;
        data.t10p = t10p;
        data.t10v = t10v;
        data.t10b = t10b;
        data.t11n = t11n;
        data.t11c = t11c;
        data.t11r = t11r;
        data.t11p = t11p;
        data.t11v = t11v;
        data.t11b = t11b;
        data.t12n = t12n;
        data.t12c = t12c;
        data.t12r = t12r;
        data.t12p = t12p;
        data.t12v = t12v;
        data.t12b = t12b;
        data.t13n = t13n;
        data.t13c = t13c;
        data.t13r = t13r;
        data.t13p = t13p;
        data.t13v = t13v;
        data.t13changer = t13changer;
        data.t13b = t13b;
        data.t14n = t14n;
        data.t14c = t14c;
        data.t14r = t14r;
        data.t14p = t14p;
        data.t14v = t14v;
        data.t14changer = t14changer;
        data.t14b = t14b;
        data.t15n = t15n;
        data.t15c = t15c;
        data.t15r = t15r;
        data.t15p = t15p;
        data.t15v = t15v;
        data.t15b = t15b;
        data.t16n = t16n;
        data.t16c = t16c;
        data.t16r = t16r;
        data.t16p = t16p;
        data.t16v = t16v;
        data.t16b = t16b;
        data.t17n = t17n;
        data.t17c = t17c;
        data.t17r = t17r;
        data.t17p = t17p;
        data.t17v = t17v;
        data.t17b = t17b;
        data.t18n = t18n;
        data.t18c = t18c;
        data.t18r = t18r;
        data.t18p = t18p;
        data.t18v = t18v;
        data.t18b = t18b;
        data.t19n = t19n;
        data.t19c = t19c;
        data.t19r = t19r;
        data.t19p = t19p;
        data.t19v = t19v;
        data.t19b = t19b;
        data.t20n = t20n;
        data.t20c = t20c;
        data.t20r = t20r;
        data.t20p = t20p;
        data.t20v = t20v;
        data.t20b = t20b;
        data.t21n = t21n;
        data.t21c = t21c;
        data.t21r = t21r;
        data.t21p = t21p;
        data.t21v = t21v;
        data.t21b = t21b;
        data.t22n = t22n;
        data.t22c = t22c;
        data.t22r = t22r;
        data.t22p = t22p;
        data.t22v = t22v;
        data.t22changer = t22changer;
        data.t22b = t22b;
        data.t23n = t23n;
        data.t23c = t23c;
        data.t23r = t23r;
        data.t23p = t23p;
        data.t23v = t23v;
        data.t23changer = t23changer;
        data.t23b = t23b;
        data.t24n = t24n;
        data.t24c = t24c;
        data.t24r = t24r;
        data.t24p = t24p;
        data.t24v = t24v;
        data.t24b = t24b;
        data.t25n = t25n;
        data.t25c = t25c;
        data.t25r = t25r;
        data.t25p = t25p;
        data.t25v = t25v;
        data.t25b = t25b;
        data.t26n = t26n;
        data.t26c = t26c;
        data.t26r = t26r;
        data.t26p = t26p;
        data.t26v = t26v;
        data.t26b = t26b;
        data.t27n = t27n;
        data.t27c = t27c;
        data.t27r = t27r;
        data.t27p = t27p;
        data.t27v = t27v;
        data.t27b = t27b;
        data.t28n = t28n;
        data.t28c = t28c;
        data.t28r = t28r;
        data.t28p = t28p;
        data.t28v = t28v;
        data.t28b = t28b;
        data.t29n = t29n;
        data.t29c = t29c;
        data.t29r = t29r;
        data.t29p = t29p;
        data.t29v = t29v;
        data.t29b = t29b;
        data.t30n = t30n;
        data.t30c = t30c;
        data.t30r = t30r;
        data.t30p = t30p;
        data.t30v = t30v;
        data.t30b = t30b;
        data.initial0 = initial0;
        data.minx0 = minx0;
        data.maxx0 = maxx0;
        data.initial1 = initial1;
        data.minx1 = minx1;
        data.maxx1 = maxx1;
        data.initial2 = initial2;
        data.minx2 = minx2;
        data.maxx2 = maxx2;
        data.initial3 = initial3;
        data.minx3 = minx3;
        data.maxx3 = maxx3;
        data.initial4 = initial4;
        data.minx4 = minx4;
        data.maxx4 = maxx4;
        data.initial5 = initial5;
        data.minx5 = minx5;
        data.maxx5 = maxx5;
        data.initial6 = initial6;
        data.minx6 = minx6;
        data.maxx6 = maxx6;
        data.initial7 = initial7;
        data.minx7 = minx7;
        data.maxx7 = maxx7;
        data.initial8 = initial8;
        data.minx8 = minx8;
        data.maxx8 = maxx8;
        data.initial9 = initial9;
        data.minx9 = minx9;
        data.maxx9 = maxx9;
        data.initial10 = initial10;
        data.minx10 = minx10;
        data.maxx10 = maxx10;
        data.initial11 = initial11;
        data.minx11 = minx11;
        data.maxx11 = maxx11;
        data.initial12 = initial12;
        data.minx12 = minx12;
        data.maxx12 = maxx12;
        data.initial13 = initial13;
        data.minx13 = minx13;
        data.maxx13 = maxx13;
        data.initial14 = initial14;
        data.minx14 = minx14;
        data.maxx14 = maxx14;
        data.initial15 = initial15;
        data.minx15 = minx15;
        data.maxx15 = maxx15;
        data.initial16 = initial16;
        data.minx16 = minx16;
        data.maxx16 = maxx16;
        data.initial17 = initial17;
        data.minx17 = minx17;
        data.maxx17 = maxx17;
        data.initial18 = initial18;
        data.minx18 = minx18;
        data.maxx18 = maxx18;
        data.initial19 = initial19;
        data.minx19 = minx19;
        data.maxx19 = maxx19;
        data.initial20 = initial20;
        data.minx20 = minx20;
        data.maxx20 = maxx20;
        data.initial21 = initial21;
        data.minx21 = minx21;
        data.maxx21 = maxx21;
        data.initial22 = initial22;
        data.minx22 = minx22;
        data.maxx22 = maxx22;
        data.initial23 = initial23;
        data.minx23 = minx23;
        data.maxx23 = maxx23;
        data.initial24 = initial24;
        data.minx24 = minx24;
        data.maxx24 = maxx24;
        data.initial25 = initial25;
        data.minx25 = minx25;
        data.maxx25 = maxx25;
        data.initial26 = initial26;
        data.minx26 = minx26;
        data.maxx26 = maxx26;
        data.initial27 = initial27;
        data.minx27 = minx27;
        data.maxx27 = maxx27;
        data.initial28 = initial28;
        data.minx28 = minx28;
        data.maxx28 = maxx28;
        data.initial29 = initial29;
        data.minx29 = minx29;
        data.maxx29 = maxx29;
        data.initial30 = initial30;
        data.minx30 = minx30;
        data.maxx30 = maxx30;
        data.myT0 = myT0;
        data.myT1 = myT1;
        data.myT2 = myT2;
        data.myT3 = myT3;
        data.myT4 = myT4;
        data.myT5 = myT5;
        data.myT6 = myT6;
        data.myT7 = myT7;
        data.myT8 = myT8;
        data.myT9 = myT9;
        data.myT10 = myT10;
        data.myT11 = myT11;
        data.myT12 = myT12;
        data.myT13 = myT13;
        data.myT14 = myT14;
        data.myT15 = myT15;
        data.myT16 = myT16;
        data.myT17 = myT17;
        data.myT18 = myT18;
        data.myT19 = myT19;
        data.myT20 = myT20;
        data.myT21 = myT21;
        data.myT22 = myT22;
        data.myT23 = myT23;

        // Every assignment must come before this call, because Serialize captures the object graph
        // at this moment.
        bf.Serialize(file, data);
        file.Close();
    }
    /// <summary>
    /// Restores the state written by resave. When the file is absent it returns without touching
    /// any field, so the inspector and initializer values stay in force. It changes only fields:
    /// button labels and cost texts keep their current text until each slot's next release rewrites
    /// them.
    /// </summary>
    public void rload()
    {
        if (File.Exists(Application.persistentDataPath + "/rsave.tgp")) {
            BinaryFormatter bf = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/rsave.tgp", FileMode.Open);
            // Deserialize throws if the stream is not formatter output, and the cast throws
            // InvalidCastException if the root object is not a Researchsave. Either happens before
            // any field is assigned.
            Researchsave data = (Researchsave)bf.Deserialize(file);
            // The stream is closed before the copy-back, which only touches memory.
            file.Close();
            // MyTec is static, so loading also changes the level seen through every other Research
            // instance.
            MyTec = data.MyTec;
            icdar = data.icdar;
            cdar = data.cdar;
            // Both lists are replaced by the deserialized ones. Tech must again hold at least 24
            // entries, because the per-slot methods index it directly.
            Tech = data.Tech;
            myTech = data.myTech;
            t0n = data.t0n;
            t0c = data.t0c;
            t0r = data.t0r;
            t0p = data.t0p;
            t0v = data.t0v;
            t0b = data.t0b;
            t1n = data.t1n;
            t1c = data.t1c;
            t1r = data.t1r;
            t1p = data.t1p;
            t1v = data.t1v;
            t1b = data.t1b;
            t2n = data.t2n;
            t2c = data.t2c;
            t2r = data.t2r;
            t2p = data.t2p;
            t2v = data.t2v;
            t2b = data.t2b;
            t3n = data.t3n;
            t3c = data.t3c;
            t3r = data.t3r;
            t3p = data.t3p;
            t3v = data.t3v;
            t3changer = data.t3changer;
            t3b = data.t3b;
            t4n = data.t4n;
            t4c = data.t4c;
            t4r = data.t4r;
            t4p = data.t4p;
            t4v = data.t4v;
            t4changer = data.t4changer;
            t4b = data.t4b;
            t5n = data.t5n;
            t5c = data.t5c;
            t5r = data.t5r;
            t5p = data.t5p;
            t5v = data.t5v;
            t5b = data.t5b;
            t6n = data.t6n;
            t6c = data.t6c;
            t6r = data.t6r;
            t6p = data.t6p;
            t6v = data.t6v;
            t6changer = data.t6changer;
            t6b = data.t6b;
            t7n = data.t7n;
            t7c = data.t7c;
            t7r = data.t7r;
            t7p = data.t7p;
            t7v = data.t7v;
            t7b = data.t7b;
            t8n = data.t8n;
            t8c = data.t8c;
            t8r = data.t8r;
            t8p = data.t8p;
            t8v = data.t8v;
            t8b = data.t8b;
            t9n = data.t9n;
            t9c = data.t9c;
            t9r = data.t9r;
            t9p = data.t9p;
            t9v = data.t9v;
            t9b = data.t9b;
            t10n = data.t10n;
            t10c = data.t10c;
            t10r = data.t10r;
            t10p = data.t10p;
            t10v = data.t10v;
            t10b = data.t10b;
            t11n = data.t11n;
            t11c = data.t11c;
            t11r = data.t11r;
            t11p = data.t11p;
            t11v = data.t11v;
            t11b = data.t11b;
            t12n = data.t12n;
            t12c = data.t12c;
            t12r = data.t12r;
            t12p = data.t12p;
            t12v = data.t12v;
            t12b = data.t12b;
            t13n = data.t13n;
            t13c = data.t13c;
            t13r = data.t13r;
            t13p = data.t13p;
            t13v = data.t13v;
            t13changer = data.t13changer;
            t13b = data.t13b;
            t14n = data.t14n;
            t14c = data.t14c;
            t14r = data.t14r;
            t14p = data.t14p;
            t14v = data.t14v;
            t14changer = data.t14changer;
            t14b = data.t14b;
            t15n = data.t15n;
            t15c = data.t15c;
            t15r = data.t15r;
            t15p = data.t15p;
            t15v = data.t15v;
            t15b = data.t15b;
            t16n = data.t16n;
            t16c = data.t16c;
            t16r = data.t16r;
            t16p = data.t16p;
            t16v = data.t16v;
            t16b = data.t16b;
            t17n = data.t17n;
            t17c = data.t17c;
            t17r = data.t17r;
            t17p = data.t17p;
            t17v = data.t17v;
            t17b = data.t17b;
            t18n = data.t18n;
            t18c = data.t18c;
            t18r = data.t18r;
            t18p = data.t18p;
            t18v = data.t18v;
            t18b = data.t18b;
            t19n = data.t19n;
            t19c = data.t19c;
            t19r = data.t19r;
            t19p = data.t19p;
            t19v = data.t19v;
            t19b = data.t19b;
            t20n = data.t20n;
            t20c = data.t20c;
            t20r = data.t20r;
            t20p = data.t20p;
            t20v = data.t20v;
            t20b = data.t20b;
            t21n = data.t21n;
            t21c = data.t21c;
            t21r = data.t21r;
            t21p = data.t21p;
            t21v = data.t21v;
            t21b = data.t21b;
            t22n = data.t22n;
            t22c = data.t22c;
            t22r = data.t22r;
            t22p = data.t22p;
            t22v = data.t22v;
            t22changer = data.t22changer;
            t22b = data.t22b;
            t23n = data.t23n;
            t23c = data.t23c;
            t23r = data.t23r;
            t23p = data.t23p;
            t23v = data.t23v;
            t23changer = data.t23changer;
            t23b = data.t23b;
            t24n = data.t24n;
            t24c = data.t24c;
            t24r = data.t24r;
            t24p = data.t24p;
            t24v = data.t24v;
            t24b = data.t24b;
            t25n = data.t25n;
            t25c = data.t25c;
            t25r = data.t25r;
            t25p = data.t25p;
            t25v = data.t25v;
            t25b = data.t25b;
            t26n = data.t26n;
            t26c = data.t26c;
            t26r = data.t26r;
            t26p = data.t26p;
            t26v = data.t26v;
            t26b = data.t26b;
            t27n = data.t27n;
            t27c = data.t27c;
            t27r = data.t27r;
            t27p = data.t27p;
            t27v = data.t27v;
            t27b = data.t27b;
            t28n = data.t28n;
            t28c = data.t28c;
            t28r = data.t28r;
            t28p = data.t28p;
            t28v = data.t28v;
            t28b = data.t28b;
            t29n = data.t29n;
            t29c = data.t29c;
            t29r = data.t29r;
            t29p = data.t29p;
            t29v = data.t29v;
            t29b = data.t29b;
            t30n = data.t30n;
            t30c = data.t30c;
            t30r = data.t30r;
            t30p = data.t30p;
            t30v = data.t30v;
            t30b = data.t30b;
            initial0 = data.initial0;
            minx0 = data.minx0;
            maxx0 = data.maxx0;
            initial1 = data.initial1;
            minx1 = data.minx1;
            maxx1 = data.maxx1;
            initial2 = data.initial2;
            minx2 = data.minx2;
            maxx2 = data.maxx2;
            initial3 = data.initial3;
            minx3 = data.minx3;
            maxx3 = data.maxx3;
            initial4 = data.initial4;
            minx4 = data.minx4;
            maxx4 = data.maxx4;
            initial5 = data.initial5;
            minx5 = data.minx5;
            maxx5 = data.maxx5;
            initial6 = data.initial6;
            minx6 = data.minx6;
            maxx6 = data.maxx6;
            initial7 = data.initial7;
            minx7 = data.minx7;
            maxx7 = data.maxx7;
            initial8 = data.initial8;
            minx8 = data.minx8;
            maxx8 = data.maxx8;
            initial9 = data.initial9;
            minx9 = data.minx9;
            maxx9 = data.maxx9;
            initial10 = data.initial10;
            minx10 = data.minx10;
            maxx10 = data.maxx10;
            initial11 = data.initial11;
            minx11 = data.minx11;
            maxx11 = data.maxx11;
            initial12 = data.initial12;
            minx12 = data.minx12;
            maxx12 = data.maxx12;
            initial13 = data.initial13;
            minx13 = data.minx13;
            maxx13 = data.maxx13;
            initial14 = data.initial14;
            minx14 = data.minx14;
            maxx14 = data.maxx14;
            initial15 = data.initial15;
            minx15 = data.minx15;
            maxx15 = data.maxx15;
            initial16 = data.initial16;
            minx16 = data.minx16;
            maxx16 = data.maxx16;
            initial17 = data.initial17;
            minx17 = data.minx17;
            maxx17 = data.maxx17;
            initial18 = data.initial18;
            minx18 = data.minx18;
            maxx18 = data.maxx18;
            initial19 = data.initial19;
            minx19 = data.minx19;
            maxx19 = data.maxx19;
            initial20 = data.initial20;
            minx20 = data.minx20;
            maxx20 = data.maxx20;
            initial21 = data.initial21;
            minx21 = data.minx21;
            maxx21 = data.maxx21;
            initial22 = data.initial22;
            minx22 = data.minx22;
            maxx22 = data.maxx22;
            initial23 = data.initial23;
            minx23 = data.minx23;
            maxx23 = data.maxx23;
            initial24 = data.initial24;
            minx24 = data.minx24;
            maxx24 = data.maxx24;
            initial25 = data.initial25;
            minx25 = data.minx25;
            maxx25 = data.maxx25;
            initial26 = data.initial26;
            minx26 = data.minx26;
            maxx26 = data.maxx26;
            initial27 = data.initial27;
            minx27 = data.minx27;
            maxx27 = data.maxx27;
            initial28 = data.initial28;
            minx28 = data.minx28;
            maxx28 = data.maxx28;
            initial29 = data.initial29;
            minx29 = data.minx29;
            maxx29 = data.maxx29;
            initial30 = data.initial30;
            minx30 = data.minx30;
            maxx30 = data.maxx30;
            myT0 = data.myT0;
            myT1 = data.myT1;
            myT2 = data.myT2;
            myT3 = data.myT3;
            myT4 = data.myT4;
            myT5 = data.myT5;
            myT6 = data.myT6;
            myT7 = data.myT7;
            myT8 = data.myT8;
            myT9 = data.myT9;
            myT10 = data.myT10;
            myT11 = data.myT11;
            myT12 = data.myT12;
            myT13 = data.myT13;
            myT14 = data.myT14;
            myT15 = data.myT15;
            myT16 = data.myT16;
            myT17 = data.myT17;
            myT18 = data.myT18;
            myT19 = data.myT19;
            myT20 = data.myT20;
            myT21 = data.myT21;
            myT22 = data.myT22;
            myT23 = data.myT23;
        }
    }

    /// <summary>
    /// Shows the research panel and its toolbar together. RpanelClose is the exact reverse.
    /// </summary>
    public void RpanelOpec()
    {
        RPanel.SetActive(true);
        Rtoolbar.SetActive(true);
    }

    /// <summary>
    /// Hides both objects shown by RpanelOpec. The bu methods hide only RPanel and leave Rtoolbar
    /// as it is.
    /// </summary>
    public void RpanelClose()
    {
        RPanel.SetActive(false);
        Rtoolbar.SetActive(false);
    }
    //Блок контроллера данных
    #region
    public void fs()
    {
        // fs shows Fset, then hides each nope entry whose first child Text, as found by
        // GetComponentInChildren, reads exactly Button. The comparison is case-sensitive.
        Fset.SetActive(true);
        for (int i = 0; i < nope.Length; i++) //Скрываем незаполненные кнопки
        {
            if (nope[i].GetComponentInChildren<Text>().text == "Button")
            {
                nope[i].gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// AddE builds one EngineeObj from the current form: the name typed in nf, the dropdown caption
    /// as the parent frame, and the label text of all 24 dt toggles. It then appends the object to
    /// myTech and hides EngDevSell. Calling it twice appends two entries with the same values.
    /// </summary>
    public void AddE()
    {
        //Контролер данных
        ename = nf.text;

        // Takes the Text shown inside the dropdown, its caption, not the selected index.
        zeGener = gn.GetComponentInChildren<Text>().text;

        // Each zeN takes the toggle's label text, not its isOn state. Hidden toggles are read too,
        // so labels left as Button are passed on unchanged.
        ze0 = dt0.GetComponentInChildren<Text>().text;
        ze1 = dt1.GetComponentInChildren<Text>().text;
        ze2 = dt2.GetComponentInChildren<Text>().text;
        ze3 = dt3.GetComponentInChildren<Text>().text;
        ze4 = dt4.GetComponentInChildren<Text>().text;
        ze5 = dt5.GetComponentInChildren<Text>().text;
        ze6 = dt6.GetComponentInChildren<Text>().text;
        ze7 = dt7.GetComponentInChildren<Text>().text;
        ze8 = dt8.GetComponentInChildren<Text>().text;
        ze9 = dt9.GetComponentInChildren<Text>().text;
        ze10 = dt10.GetComponentInChildren<Text>().text;
        ze11 = dt11.GetComponentInChildren<Text>().text;
        ze12 = dt12.GetComponentInChildren<Text>().text;
        ze13 = dt13.GetComponentInChildren<Text>().text;
        ze14 = dt14.GetComponentInChildren<Text>().text;
        ze15 = dt15.GetComponentInChildren<Text>().text;
        ze16 = dt16.GetComponentInChildren<Text>().text;
        ze17 = dt17.GetComponentInChildren<Text>().text;
        ze18 = dt18.GetComponentInChildren<Text>().text;
        ze19 = dt19.GetComponentInChildren<Text>().text;
        ze20 = dt20.GetComponentInChildren<Text>().text;
        ze21 = dt21.GetComponentInChildren<Text>().text;
        ze22 = dt22.GetComponentInChildren<Text>().text;
        ze23 = dt23.GetComponentInChildren<Text>().text;

        //Передача массива из технологий
        myTech.Add(new EngineeObj(ename,
        zeGener, //Родительский каркас
        ze0, ze1, ze2, ze3, ze4, ze5, ze6, ze7, ze8, ze9, ze10, ze11, ze12, ze13, ze14, //Дочерний каркас
        ze15, ze16, ze17, ze18, ze19, ze20, ze21, ze22, ze23));

        EngDevSell.SetActive(false);
    }
    //Контроллер дочернего каркаса
    public void Flist()
    {
        // Flist copies each bcopyN label into the matching dtN toggle, then hides every toggle
        // whose label still reads Button, so only bought technologies stay visible. Toggles are
        // only ever hidden here, never shown.
        dt0.GetComponentInChildren<Text>().text = bcopy0.GetComponentInChildren<Text>().text;
        dt1.GetComponentInChildren<Text>().text = bcopy1.GetComponentInChildren<Text>().text;
        dt2.GetComponentInChildren<Text>().text = bcopy2.GetComponentInChildren<Text>().text;
        dt3.GetComponentInChildren<Text>().text = bcopy3.GetComponentInChildren<Text>().text;
        dt4.GetComponentInChildren<Text>().text = bcopy4.GetComponentInChildren<Text>().text;
        dt5.GetComponentInChildren<Text>().text = bcopy5.GetComponentInChildren<Text>().text;
        dt6.GetComponentInChildren<Text>().text = bcopy6.GetComponentInChildren<Text>().text;
        dt7.GetComponentInChildren<Text>().text = bcopy7.GetComponentInChildren<Text>().text;
        dt8.GetComponentInChildren<Text>().text = bcopy8.GetComponentInChildren<Text>().text;
        dt9.GetComponentInChildren<Text>().text = bcopy9.GetComponentInChildren<Text>().text;
        dt10.GetComponentInChildren<Text>().text = bcopy10.GetComponentInChildren<Text>().text;
        dt11.GetComponentInChildren<Text>().text = bcopy11.GetComponentInChildren<Text>().text;
        dt12.GetComponentInChildren<Text>().text = bcopy12.GetComponentInChildren<Text>().text;
        dt13.GetComponentInChildren<Text>().text = bcopy13.GetComponentInChildren<Text>().text;
        dt14.GetComponentInChildren<Text>().text = bcopy14.GetComponentInChildren<Text>().text;
        dt15.GetComponentInChildren<Text>().text = bcopy15.GetComponentInChildren<Text>().text;
        dt16.GetComponentInChildren<Text>().text = bcopy16.GetComponentInChildren<Text>().text;
        dt17.GetComponentInChildren<Text>().text = bcopy17.GetComponentInChildren<Text>().text;
        dt18.GetComponentInChildren<Text>().text = bcopy18.GetComponentInChildren<Text>().text;
        dt19.GetComponentInChildren<Text>().text = bcopy19.GetComponentInChildren<Text>().text;
        dt20.GetComponentInChildren<Text>().text = bcopy20.GetComponentInChildren<Text>().text;
        dt21.GetComponentInChildren<Text>().text = bcopy21.GetComponentInChildren<Text>().text;
        dt22.GetComponentInChildren<Text>().text = bcopy22.GetComponentInChildren<Text>().text;
        dt23.GetComponentInChildren<Text>().text = bcopy23.GetComponentInChildren<Text>().text;


        // Copying and hiding are separate passes, so each check sees the label just copied from
        // bcopyN.
        if (dt0.GetComponentInChildren<Text>().text == "Button")
        {
            dt0.gameObject.SetActive(false);
        }
        if (dt1.GetComponentInChildren<Text>().text == "Button")
        {
            dt1.gameObject.SetActive(false);
        }
        if (dt2.GetComponentInChildren<Text>().text == "Button")
        {
            dt2.gameObject.SetActive(false);
        }
        if (dt3.GetComponentInChildren<Text>().text == "Button")
        {
            dt3.gameObject.SetActive(false);
        }
        if (dt4.GetComponentInChildren<Text>().text == "Button")
        {
            dt4.gameObject.SetActive(false);
        }
        if (dt5.GetComponentInChildren<Text>().text == "Button")
        {
            dt5.gameObject.SetActive(false);
        }
        if (dt6.GetComponentInChildren<Text>().text == "Button")
        {
            dt6.gameObject.SetActive(false);
        }
        if (dt7.GetComponentInChildren<Text>().text == "Button")
        {
            dt7.gameObject.SetActive(false);
        }
        if (dt8.GetComponentInChildren<Text>().text == "Button")
        {
            dt8.gameObject.SetActive(false);
        }
        if (dt9.GetComponentInChildren<Text>().text == "Button")
        {
            dt9.gameObject.SetActive(false);
        }
        if (dt10.GetComponentInChildren<Text>().text == "Button")
        {
            dt10.gameObject.SetActive(false);
        }
        if (dt11.GetComponentInChildren<Text>().text == "Button")
        {
            dt11.gameObject.SetActive(false);
        }
        if (dt12.GetComponentInChildren<Text>().text == "Button")
        {
            dt12.gameObject.SetActive(false);
        }
        if (dt13.GetComponentInChildren<Text>().text == "Button")
        {
            dt13.gameObject.SetActive(false);
        }
        if (dt14.GetComponentInChildren<Text>().text == "Button")
        {
            dt14.gameObject.SetActive(false);
        }
        if (dt15.GetComponentInChildren<Text>().text == "Button")
        {
            dt15.gameObject.SetActive(false);
        }
        if (dt16.GetComponentInChildren<Text>().text == "Button")
        {
            dt16.gameObject.SetActive(false);
        }
        if (dt17.GetComponentInChildren<Text>().text == "Button")
        {
            dt17.gameObject.SetActive(false);
        }
        if (dt18.GetComponentInChildren<Text>().text == "Button")
        {
            dt18.gameObject.SetActive(false);
        }
        if (dt19.GetComponentInChildren<Text>().text == "Button")
        {
            dt19.gameObject.SetActive(false);
        }
        if (dt20.GetComponentInChildren<Text>().text == "Button")
        {
            dt20.gameObject.SetActive(false);
        }
        if (dt21.GetComponentInChildren<Text>().text == "Button")
        {
            dt21.gameObject.SetActive(false);
        }
        if (dt22.GetComponentInChildren<Text>().text == "Button")
        {
            dt22.gameObject.SetActive(false);
        }
        if (dt23.GetComponentInChildren<Text>().text == "Button")
        {
            dt23.gameObject.SetActive(false);
        }
    }
    #endregion


    #region Контроллеры состояния исследовательских технологий
    /// <summary>
    /// regulator turns frame time into whole ticks: when cdar passes one second, it advances icdar
    /// and every initialN counter by one. cdar is reset to zero instead of having one second
    /// subtracted, so the excess is dropped. A frame that brings cdar to 1.3 gives one tick and
    /// starts the next count from 0, so ticks come slightly more than a second apart, and a long
    /// frame never gives two.
    /// </summary>
    void regulator()
    {
        int second = 1; //Переменная для сравнения

        cdar += Time.deltaTime; //Логический блок регулятора
        // The comparison is strict, so cdar must exceed one second, not merely reach it.
        if (cdar > second)
        {
            icdar++;
            cdar = 0f;
            // Counters for slots 24 to 30 advance as well, although only slots 0 to 23 have an mN
            // method that reads them.
            initial0++;
            initial1++;
            initial2++;
            initial3++;
            initial4++;
            initial5++;
            initial6++;
            initial7++;
            initial8++;
            initial9++;
            initial10++;
            initial11++;
            initial12++;
            initial13++;
            initial14++;
            initial15++;
            initial16++;
            initial17++;
            initial18++;
            initial19++;
            initial20++;
            initial21++;
            initial22++;
            initial23++;
            initial24++;
            initial25++;
            initial26++;
            initial27++;
            initial28++;
            initial29++;
            initial30++;
        }
    }
    /// <summary>
    /// Adds one to MyTec, starting from its current value, for every slot whose myTN equals tNp,
    /// then collapses the total into a level. Exactly 23 becomes 10. 20 or more becomes 8 or 9, 16
    /// to 19 becomes 5 to 7, 11 to 15 becomes 4 or 5, and 6 to 10 becomes 2 or 3, because the
    /// Random.Range upper bounds are exclusive. 5 or less becomes 1. For example, MyTec 0 with 12
    /// matching slots gives 12 and then 4 or 5.
    /// </summary>
    public void Counterz() //Считываем исследовательский уровень
    {
        // A slot counts whenever the two numbers are equal, so a slot whose myTN and tNp still
        // hold the same initial value counts without any purchase.
        if (myT0 == t0p) { MyTec++; }
        if (myT1 == t1p) { MyTec++; }
        if (myT2 == t2p) { MyTec++; }
        if (myT3 == t3p) { MyTec++; }
        if (myT4 == t4p) { MyTec++; }
        if (myT5 == t5p) { MyTec++; }
        if (myT6 == t6p) { MyTec++; }
        if (myT7 == t7p) { MyTec++; }
        if (myT8 == t8p) { MyTec++; }
        if (myT9 == t9p) { MyTec++; }
        if (myT10 == t10p) { MyTec++; }
        if (myT11 == t11p) { MyTec++; }
        if (myT12 == t12p) { MyTec++; }
        if (myT13 == t13p) { MyTec++; }
        if (myT14 == t14p) { MyTec++; }
        if (myT15 == t15p) { MyTec++; }
        if (myT16 == t16p) { MyTec++; }
        if (myT17 == t17p) { MyTec++; }
        if (myT18 == t18p) { MyTec++; }
        if (myT19 == t19p) { MyTec++; }
        if (myT20 == t20p) { MyTec++; }
        if (myT21 == t21p) { MyTec++; }
        if (myT22 == t22p) { MyTec++; }
        if (myT23 == t23p) { MyTec++; }

        //Блок коретировщика
        if (MyTec == 23) { MyTec = 10; }
        else if (MyTec >= 20) { MyTec = UnityEngine.Random.Range(8, 10); } //Самая сложная фаза
        else if (MyTec > 15 && MyTec < 20) { MyTec = UnityEngine.Random.Range(5, 8); } //Сложная фаза
        else if (MyTec > 10 && MyTec <= 15) { MyTec = UnityEngine.Random.Range(4, 6); } //Опасная фаза
        else if (MyTec > 5 && MyTec <= 10) { MyTec = UnityEngine.Random.Range(2, 4); } //Трудная фаза
        else if (MyTec <= 5) { MyTec = 1; }
    }
    #endregion

    #region Кнопки
    /// <summary>
    /// Buys the generation on offer in slot 0. It sets t0b so that m0 hides p0 from the next frame,
    /// charges the Tech entry's cost and points, records the generation for Counterz and copies the
    /// label to bcopy0 for Flist. Affordability is not checked here; Tochk decides it through
    /// b0.interactable. bu1 to bu23 repeat these steps for their own index.
    /// </summary>
    public void bu0()
    {
        t0b = true;
        // The price comes from Tech[0], which holds the cost and points of the generation on
        // offer. t0c and t0r already hold the higher values for the next generation.
        money.Amount -= Tech[0].rcost;
        Game.ResearchPoint -= Tech[0].rpoints;
        // Stores the generation number that m0 put into Tech[0] at its last release.
        myT0 = t0p;
        bcopy0.GetComponentInChildren<Text>().text = b0.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        // Update does nothing while oscar.ptym is true, so clearing it here lets the per-frame
        // work resume after a purchase.
        oscar.ptym = false;
    }
    /// <summary>
    /// Same steps as bu0, for index 1.
    /// </summary>
    public void bu1()
    {
        t1b = true;
        money.Amount -= Tech[1].rcost;
        Game.ResearchPoint -= Tech[1].rpoints;
        myT1 = t1p;
        bcopy1.GetComponentInChildren<Text>().text = b1.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    } 
    public void bu2()
    {
        t2b = true;
        money.Amount -= Tech[2].rcost;
        Game.ResearchPoint -= Tech[2].rpoints;
        myT2 = t2p;
        bcopy2.GetComponentInChildren<Text>().text = b2.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    /// <summary>
    /// From bu3 on, research points are subtracted first. The statements touch independent values,
    /// so the order does not change the outcome.
    /// </summary>
    public void bu3()
    {
        Game.ResearchPoint -= Tech[3].rpoints;
        t3b = true;
        money.Amount -= Tech[3].rcost;
        myT3 = t3p;
        bcopy3.GetComponentInChildren<Text>().text = b3.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu4()
    {
        Game.ResearchPoint -= Tech[4].rpoints;
        t4b = true;
        money.Amount -= Tech[4].rcost;
        myT4 = t4p;
        bcopy4.GetComponentInChildren<Text>().text = b4.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu5()
    {
        Game.ResearchPoint -= Tech[5].rpoints;
        t5b = true;
        money.Amount -= Tech[5].rcost;
        myT5 = t5p;
        bcopy5.GetComponentInChildren<Text>().text = b5.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu6()
    {
        Game.ResearchPoint -= Tech[6].rpoints;
        t6b = true;
        money.Amount -= Tech[6].rcost;
        myT6 = t6p;
        bcopy6.GetComponentInChildren<Text>().text = b6.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu7()
    {
        Game.ResearchPoint -= Tech[7].rpoints;
        t7b = true;
        money.Amount -= Tech[7].rcost;
        myT7 = t7p;
        bcopy7.GetComponentInChildren<Text>().text = b7.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu8()
    {
        Game.ResearchPoint -= Tech[8].rpoints;
        t8b = true;
        money.Amount -= Tech[8].rcost;
        myT8 = t8p;
        bcopy8.GetComponentInChildren<Text>().text = b8.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu9()
    {
        Game.ResearchPoint -= Tech[9].rpoints;
        t9b = true;
        money.Amount -= Tech[9].rcost;
        myT9 = t9p;
        bcopy9.GetComponentInChildren<Text>().text = b9.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu10()
    {
        Game.ResearchPoint -= Tech[10].rpoints;
        t10b = true;
        money.Amount -= Tech[10].rcost;
        myT10 = t10p;
        bcopy10.GetComponentInChildren<Text>().text = b10.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    /// <summary>
    /// Records myT11 before setting t11b. As in the other bu methods, the order of these
    /// independent assignments does not affect the result.
    /// </summary>
    public void bu11()
    {
        Game.ResearchPoint -= Tech[11].rpoints;
        myT11 = t11p;
        t11b = true;
        money.Amount -= Tech[11].rcost;
        bcopy11.GetComponentInChildren<Text>().text = b11.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu12()
    {
        Game.ResearchPoint -= Tech[12].rpoints;
        t12b = true;
        money.Amount -= Tech[12].rcost;
        myT12 = t12p;
        bcopy12.GetComponentInChildren<Text>().text = b12.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu13()
    {
        Game.ResearchPoint -= Tech[13].rpoints;
        t13b = true;
        money.Amount -= Tech[13].rcost;
        myT13 = t13p;
        bcopy13.GetComponentInChildren<Text>().text = b13.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu14()
    {
        Game.ResearchPoint -= Tech[14].rpoints;
        t14b = true;
        money.Amount -= Tech[14].rcost;
        myT14 = t14p;
        bcopy14.GetComponentInChildren<Text>().text = b14.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu15()
    {
        Game.ResearchPoint -= Tech[15].rpoints;
        t15b = true;
        money.Amount -= Tech[15].rcost;
        myT15 = t15p;
        bcopy15.GetComponentInChildren<Text>().text = b15.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu16()
    {
        Game.ResearchPoint -= Tech[16].rpoints;
        t16b = true;
        money.Amount -= Tech[16].rcost;
        myT16 = t16p;
        bcopy16.GetComponentInChildren<Text>().text = b16.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu17()
    {
        Game.ResearchPoint -= Tech[17].rpoints;
        t17b = true;
        money.Amount -= Tech[17].rcost;
        myT17 = t17p;
        bcopy17.GetComponentInChildren<Text>().text = b17.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu18()
    {
        Game.ResearchPoint -= Tech[18].rpoints;
        t18b = true;
        money.Amount -= Tech[18].rcost;
        myT18 = t18p;
        bcopy18.GetComponentInChildren<Text>().text = b18.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu19()
    {
        Game.ResearchPoint -= Tech[19].rpoints;
        t19b = true;
        money.Amount -= Tech[19].rcost;
        myT19 = t19p;
        bcopy19.GetComponentInChildren<Text>().text = b19.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu20()
    {
        Game.ResearchPoint -= Tech[20].rpoints;
        t20b = true;
        money.Amount -= Tech[20].rcost;
        myT20 = t20p;
        bcopy20.GetComponentInChildren<Text>().text = b20.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu21()
    {
        Game.ResearchPoint -= Tech[21].rpoints;
        t21b = true;
        money.Amount -= Tech[21].rcost;
        myT21 = t21p;
        bcopy21.GetComponentInChildren<Text>().text = b21.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    public void bu22()
    {
        Game.ResearchPoint -= Tech[22].rpoints;
        t22b = true;
        money.Amount -= Tech[22].rcost;
        myT22 = t22p;
        bcopy22.GetComponentInChildren<Text>().text = b22.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
    /// <summary>
    /// Last purchase method. Index 23 is the highest slot with a button, a panel and an mN method.
    /// </summary>
    public void bu23()
    {
        Game.ResearchPoint -= Tech[23].rpoints;
        t23b = true;
        money.Amount -= Tech[23].rcost;
        myT23 = t23p;
        bcopy23.GetComponentInChildren<Text>().text = b23.GetComponentInChildren<Text>().text;
        RPanel.SetActive(false);
        oscar.ptym = false;
    }
        #endregion

    /// <summary>
    /// Sets each bN.interactable to whether money.Amount covers Tech[N].rcost and
    /// Game.ResearchPoint covers Tech[N].rpoints. Both use &gt;=, so an exact balance is enough.
    /// Each region writes the button exactly once, because the second test is the negation of the
    /// first. Update does not call it, so button states match the balances only as of its last
    /// call.
    /// </summary>
    public void Tochk() //Определение что можем мы купить
    {
        #region 0
        // Example: with money.Amount 1500 and 30 research points, an entry costing 1500 and 25
        // points enables b0, while one costing 1500 and 31 points disables it.
        if (money.Amount >= Tech[0].rcost && Game.ResearchPoint >= Tech[0].rpoints) { b0.interactable = true; }
        if (!(money.Amount >= Tech[0].rcost && Game.ResearchPoint >= Tech[0].rpoints)) { b0.interactable = false; }
        #endregion

        #region 1
        if (money.Amount >= Tech[1].rcost && Game.ResearchPoint >= Tech[1].rpoints) { b1.interactable = true; }
        if (!(money.Amount >= Tech[1].rcost && Game.ResearchPoint >= Tech[1].rpoints)) { b1.interactable = false; }
        #endregion

        #region 2
        if (money.Amount >= Tech[2].rcost && Game.ResearchPoint >= Tech[2].rpoints) { b2.interactable = true; }
        if (!(money.Amount >= Tech[2].rcost && Game.ResearchPoint >= Tech[2].rpoints)) { b2.interactable = false; }
        #endregion

        #region 3
        if (money.Amount >= Tech[3].rcost && Game.ResearchPoint >= Tech[3].rpoints) { b3.interactable = true; }
        if (!(money.Amount >= Tech[3].rcost && Game.ResearchPoint >= Tech[3].rpoints)) { b3.interactable = false; }
        #endregion

        #region 4
        if (money.Amount >= Tech[4].rcost && Game.ResearchPoint >= Tech[4].rpoints) { b4.interactable = true; }
        if (!(money.Amount >= Tech[4].rcost && Game.ResearchPoint >= Tech[4].rpoints)) { b4.interactable = false; }
        #endregion

        #region 5
        if (money.Amount >= Tech[5].rcost && Game.ResearchPoint >= Tech[5].rpoints) { b5.interactable = true; }
        if (!(money.Amount >= Tech[5].rcost && Game.ResearchPoint >= Tech[5].rpoints)) { b5.interactable = false; }
        #endregion

        #region 6
        if (money.Amount >= Tech[6].rcost && Game.ResearchPoint >= Tech[6].rpoints) { b6.interactable = true; }
        if (!(money.Amount >= Tech[6].rcost && Game.ResearchPoint >= Tech[6].rpoints)) { b6.interactable = false; }
        #endregion

        #region 7
        if (money.Amount >= Tech[7].rcost && Game.ResearchPoint >= Tech[7].rpoints) { b7.interactable = true; }
        if (!(money.Amount >= Tech[7].rcost && Game.ResearchPoint >= Tech[7].rpoints)) { b7.interactable = false; }
        #endregion

        #region 8
        if (money.Amount >= Tech[8].rcost && Game.ResearchPoint >= Tech[8].rpoints) { b8.interactable = true; }
        if (!(money.Amount >= Tech[8].rcost && Game.ResearchPoint >= Tech[8].rpoints)) { b8.interactable = false; }
        #endregion

        #region 9
        if (money.Amount >= Tech[9].rcost && Game.ResearchPoint >= Tech[9].rpoints) { b9.interactable = true; }
        if (!(money.Amount >= Tech[9].rcost && Game.ResearchPoint >= Tech[9].rpoints)) { b9.interactable = false; }
        #endregion

        #region 10
        if (money.Amount >= Tech[10].rcost && Game.ResearchPoint >= Tech[10].rpoints) { b10.interactable = true; }
        if (!(money.Amount >= Tech[10].rcost && Game.ResearchPoint >= Tech[10].rpoints)) { b10.interactable = false; }
        #endregion

        #region 11
        if (money.Amount >= Tech[11].rcost && Game.ResearchPoint >= Tech[11].rpoints) { b11.interactable = true; }
        if (!(money.Amount >= Tech[11].rcost && Game.ResearchPoint >= Tech[11].rpoints)) { b11.interactable = false; }
        #endregion

        #region 12
        if (money.Amount >= Tech[12].rcost && Game.ResearchPoint >= Tech[12].rpoints) { b12.interactable = true; }
        if (!(money.Amount >= Tech[12].rcost && Game.ResearchPoint >= Tech[12].rpoints)) { b12.interactable = false; }
        #endregion

        #region 13
        if (money.Amount >= Tech[13].rcost && Game.ResearchPoint >= Tech[13].rpoints) { b13.interactable = true; }
        if (!(money.Amount >= Tech[13].rcost && Game.ResearchPoint >= Tech[13].rpoints)) { b13.interactable = false; }
        #endregion

        #region 14
        if (money.Amount >= Tech[14].rcost && Game.ResearchPoint >= Tech[14].rpoints) { b14.interactable = true; }
        if (!(money.Amount >= Tech[14].rcost && Game.ResearchPoint >= Tech[14].rpoints)) { b14.interactable = false; }
        #endregion

        #region 15
        if (money.Amount >= Tech[15].rcost && Game.ResearchPoint >= Tech[15].rpoints) { b15.interactable = true; }
        if (!(money.Amount >= Tech[15].rcost && Game.ResearchPoint >= Tech[15].rpoints)) { b15.interactable = false; }
        #endregion

        #region 16
        if (money.Amount >= Tech[16].rcost && Game.ResearchPoint >= Tech[16].rpoints) { b16.interactable = true; }
        if (!(money.Amount >= Tech[16].rcost && Game.ResearchPoint >= Tech[16].rpoints)) { b16.interactable = false; }
        #endregion

        #region 17
        if (money.Amount >= Tech[17].rcost && Game.ResearchPoint >= Tech[17].rpoints) { b17.interactable = true; }
        if (!(money.Amount >= Tech[17].rcost && Game.ResearchPoint >= Tech[17].rpoints)) { b17.interactable = false; }
        #endregion

        #region 18
        if (money.Amount >= Tech[18].rcost && Game.ResearchPoint >= Tech[18].rpoints) { b18.interactable = true; }
        if (!(money.Amount >= Tech[18].rcost && Game.ResearchPoint >= Tech[18].rpoints)) { b18.interactable = false; }
        #endregion

        #region 19
        if (money.Amount >= Tech[19].rcost && Game.ResearchPoint >= Tech[19].rpoints) { b19.interactable = true; }
        if (!(money.Amount >= Tech[19].rcost && Game.ResearchPoint >= Tech[19].rpoints)) { b19.interactable = false; }
        #endregion

        #region 20
        if (money.Amount >= Tech[20].rcost && Game.ResearchPoint >= Tech[20].rpoints) { b20.interactable = true; }
        if (!(money.Amount >= Tech[20].rcost && Game.ResearchPoint >= Tech[20].rpoints)) { b20.interactable = false; }
        #endregion

        #region 21
        if (money.Amount >= Tech[21].rcost && Game.ResearchPoint >= Tech[21].rpoints) { b21.interactable = true; }
        if (!(money.Amount >= Tech[21].rcost && Game.ResearchPoint >= Tech[21].rpoints)) { b21.interactable = false; }
        #endregion

        #region 22
        if (money.Amount >= Tech[22].rcost && Game.ResearchPoint >= Tech[22].rpoints) { b22.interactable = true; }
        if (!(money.Amount >= Tech[22].rcost && Game.ResearchPoint >= Tech[22].rpoints)) { b22.interactable = false; }
        #endregion

        #region 23
        if (money.Amount >= Tech[23].rcost && Game.ResearchPoint >= Tech[23].rpoints) { b23.interactable = true; }
        if (!(money.Amount >= Tech[23].rcost && Game.ResearchPoint >= Tech[23].rpoints)) { b23.interactable = false; }
        #endregion
    }
    /// <summary>
    /// Hides the panel of each slot whose Tech entry has zero cost. It never shows a panel; that is
    /// left to the mN methods.
    /// </summary>
    void toActivate()
    {
        if (Tech[0].rcost == 0) { p0.SetActive(false); }
        if (Tech[1].rcost == 0) { p1.SetActive(false); }
        if (Tech[2].rcost == 0) { p2.SetActive(false); }
        if (Tech[3].rcost == 0) { p3.SetActive(false); }
        if (Tech[4].rcost == 0) { p4.SetActive(false); }
        if (Tech[5].rcost == 0) { p5.SetActive(false); }
        if (Tech[6].rcost == 0) { p6.SetActive(false); }
        if (Tech[7].rcost == 0) { p7.SetActive(false); }
        if (Tech[8].rcost == 0) { p8.SetActive(false); }
        if (Tech[9].rcost == 0) { p9.SetActive(false); }
        if (Tech[10].rcost == 0) { p10.SetActive(false); }
        if (Tech[11].rcost == 0) { p11.SetActive(false); }
        if (Tech[12].rcost == 0) { p12.SetActive(false); }
        if (Tech[13].rcost == 0) { p13.SetActive(false); }
        if (Tech[14].rcost == 0) { p14.SetActive(false); }
        if (Tech[15].rcost == 0) { p15.SetActive(false); }
        if (Tech[16].rcost == 0) { p16.SetActive(false); }
        if (Tech[17].rcost == 0) { p17.SetActive(false); }
        if (Tech[18].rcost == 0) { p18.SetActive(false); }
        if (Tech[19].rcost == 0) { p19.SetActive(false); }
        if (Tech[20].rcost == 0) { p20.SetActive(false); }
        if (Tech[21].rcost == 0) { p21.SetActive(false); }
        if (Tech[22].rcost == 0) { p22.SetActive(false); }
        if (Tech[23].rcost == 0) { p23.SetActive(false); }
    }

    /// <summary>
    /// Formats an int to one decimal place with a scale suffix. Values below 1000 get no suffix;
    /// then K, M and B, dividing by the matching power of ten. For example, 1500 gives 1.5K,
    /// 2500000 gives 2.5M and int.MaxValue gives 2.1B. Decimal and group separators follow the
    /// current culture.
    /// </summary>
    string ToShort(int value) //Сокращённая запись числа (K, M, B)
    {
        // Negative values fail the >= 0 test and fall into the next branch, because every negative
        // int is below 1e+06. So -500 becomes -0.5K.
        if (value < 1000d && value >= 0)
        {
            numStr = value;
            suffix = string.Empty;
        }
        else if (value < 1e+06)
        {
            // Division by 1000d is floating point, so the fraction is kept: 12345 gives 12.345,
            // shown as 12.3K.
            numStr = value / 1000d;
            suffix = "K";
        }
        else if (value < 1e+09)
        {
            numStr = value / 1e+06;
            suffix = "M";
        }
        else
        {
            numStr = value / 1e+09;
            suffix = "B";
        }
        // n1 rounds to one decimal place and adds group separators. 999 gives 999.0, and 999999
        // gives 1,000.0K rather than 1.0M, because the branch is chosen before rounding.
        return numStr.ToString("n1") + suffix;
    }

    #region Блок развития
    /// <summary>
    /// m0 shows the cycle that m1 to m23 follow with their own limits. While Calendar.syear is at
    /// most 17, it draws a threshold every frame. When initial0 exceeds it, t0v is at most 10 and
    /// icdar is at most 12, it publishes a new generation into Tech[0], updates the slot's texts
    /// and raises the version, cost, points and threshold window. It then shows p0 unless the
    /// current generation is bought. Outside the year window it touches nothing, p0 included.
    /// </summary>
    void m0()
    {
        if (Calendar.syear <= 17)
        {
            int randint0 = UnityEngine.Random.Range(minx0, maxx0);
            // Because the draw is repeated every frame, the chance of a release rises with
            // initial0. With minx0 at 0 and maxx0 at 10, initial0 = 3 passes draws of 0, 1 and 2,
            // which is three of the ten values.
            if (initial0 > randint0 && t0v <= 10 && icdar <= 12)
            {
                // Resetting the tick counter first makes the wait for the next generation start
                // from this frame.
                initial0 = 0;
                // RemoveAt followed by Insert at index 0 replaces the entry without shifting the
                // other slots.
                Tech.RemoveAt(0);
                t0p = t0p + 1;
                // The entry uses the values from before this release's increases. Its name joins
                // t0n and t0v without the space used in the button label below.
                Tech.Insert(0, new ResearchObj(t0n + t0v, t0c, t0r, t0p));

                b0.GetComponentInChildren<Text>().text = t0n + " " + t0v;
                c0.text = ToShort(t0c);
                t0.text = ToShort(t0r);

                // Example: with t0c at 1000, the entry above costs 1000 and t0c becomes 1500 to
                // 1999 for the next generation. t0r grows by 10 to 19 in the same way.
                t0v = t0v + 1;
                t0b = false;
                t0c += UnityEngine.Random.Range(500, 1000);
                t0r += UnityEngine.Random.Range(10, 20);
                // The window moves up and widens at once: from 0 and 10, it might become 3 and 17.
                minx0 += UnityEngine.Random.Range(1, 5);
                maxx0 += UnityEngine.Random.Range(5, 10);
            }
            // This runs after any release has cleared t0b, so a newly released generation shows
            // its panel in the same frame.
            if (t0b)
            {
                p0.SetActive(false);
            }
            if (!t0b)
            {
                p0.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Same cycle as m0, for slot 1, while Calendar.syear is at least 15 and below 32. Besides t1v
    /// being at most 12, a release needs icdar between 13 and 32, so the slot can release only
    /// during that span of ticks. Cost grows by 5000 to 9999 and points by 20 to 49 per release.
    /// </summary>
    void m1()
    {
        if (Calendar.syear >= 15 && Calendar.syear < 32)
        {
            int randint1 = UnityEngine.Random.Range(minx1, maxx1);
            if (initial1 > randint1 && t1v <= 12 && icdar >= 13 && icdar <= 32)
            {
                initial1 = 0;
                Tech.RemoveAt(1);
                t1p = t1p + 1;
                Tech.Insert(1, new ResearchObj(t1n + t1v, t1c, t1r, t1p));

                b1.GetComponentInChildren<Text>().text = t1n + " " + t1v;
                c1.text = ToShort(t1c);
                t1.text = ToShort(t1r);

                t1v = t1v + 1;
                t1b = false;
                t1c += UnityEngine.Random.Range(5000, 10000);
                t1r += UnityEngine.Random.Range(20, 50);
                minx1 += UnityEngine.Random.Range(1, 5);
                maxx1 += UnityEngine.Random.Range(5, 10);
            }
            if (t1b)
            {
                p1.SetActive(false);
            }
            if (!t1b)
            {
                p1.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 2 releases while Calendar.syear is at least 30 and below 60. Because the test is strict
    /// &lt; 15, the last version published is 14, and there is no icdar condition. Each release
    /// adds 100000 to 499999 to the cost and 50 to 99 to the points.
    /// </summary>
    void m2()
    {
        if (Calendar.syear >= 30 && Calendar.syear < 60)
        {
            int randint2 = UnityEngine.Random.Range(minx2, maxx2);
            if (initial2 > randint2 && t2v < 15 )
            {
                initial2 = 0;
                Tech.RemoveAt(2);
                t2p = t2p + 1;
                Tech.Insert(2, new ResearchObj(t2n + t2v, t2c, t2r, t2p));

                b2.GetComponentInChildren<Text>().text = t2n + " " + t2v;
                c2.text = ToShort(t2c);
                t2.text = ToShort(t2r);

                t2v = t2v + 1;
                t2b = false;
                t2c += UnityEngine.Random.Range(100000, 500000);
                t2r += UnityEngine.Random.Range(50, 100);
                minx2 += UnityEngine.Random.Range(1, 5);
                maxx2 += UnityEngine.Random.Range(5, 10);
            }
            if (t2b)
            {
                p2.SetActive(false);
            }
            if (!t2b)
            {
                p2.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 3 runs while Calendar.syear is at least 60 and below 90. Besides the usual release, it
    /// renames its product line from t3changer once the version reaches 13. Cost grows by 500000 to
    /// 999999 and points by 75 to 119 per release.
    /// </summary>
    void m3()
    {
        if (Calendar.syear >= 60 && Calendar.syear < 90)
        {
            int randint3 = UnityEngine.Random.Range(minx3, maxx3);
            // Trace: at t3v 12, a release publishes version 12 and makes t3v 13, and the block
            // below resets t3v to 1 in the same frame if the pool is not empty. With an empty
            // pool, version 13 is still published and t3v stops at 14.
            if (initial3 > randint3 && t3v <= 13)
            {
                initial3 = 0;
                Tech.RemoveAt(3);
                t3p = t3p + 1;
                Tech.Insert(3, new ResearchObj(t3n + t3v, t3c, t3r, t3p));

                b3.GetComponentInChildren<Text>().text = t3n + " " + t3v;
                c3.text = ToShort(t3c);
                t3.text = ToShort(t3r);

                t3v = t3v + 1;
                t3b = false;
                t3c += UnityEngine.Random.Range(500000, 1000000);
                t3r += UnityEngine.Random.Range(75, 120);
                minx3 += UnityEngine.Random.Range(1, 5);
                maxx3 += UnityEngine.Random.Range(5, 10);
            }
            // Runs every frame, not only after a release, so a t3v that is already 13 or more when
            // the window opens is renamed at once.
            if (t3v >= 13 && t3changer.Count != 0)
            {
                t3n = t3changer[UnityEngine.Random.Range(0, t3changer.Count)];
                t3v = 1;
                // Removes the chosen name from the pool by string comparison, so later renames
                // draw from the names that remain.
                for (int u3 = 0; u3 < t3changer.Count; u3++)
                {
                    if (t3changer[u3] == t3n)
                    {
                        t3changer.RemoveAt(u3);
                    }
                }
            }
            if (t3b)
            {
                p3.SetActive(false);
            }
            if (!t3b)
            {
                p3.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 4 has no upper year bound and runs whenever Calendar.syear exceeds 90. It releases up
    /// to version 13 and renames from t4changer just as m3 does. Cost grows by 1000000 to 5999999
    /// and points by 200 to 249 per release.
    /// </summary>
    void m4()
    {
        if (Calendar.syear > 90)
        {
            int randint4 = UnityEngine.Random.Range(minx4, maxx4);
            if (initial4 > randint4 && t4v <= 13)
            {
                initial4 = 0;
                Tech.RemoveAt(4);
                t4p = t4p + 1;
                Tech.Insert(4, new ResearchObj(t4n + t4v, t4c, t4r, t4p));

                b4.GetComponentInChildren<Text>().text = t4n + " " + t4v;
                c4.text = ToShort(t4c);
                t4.text = ToShort(t4r);

                t4v = t4v + 1;
                t4b = false;
                t4c += UnityEngine.Random.Range(1000000, 6000000);
                t4r += UnityEngine.Random.Range(200, 250);
                minx4 += UnityEngine.Random.Range(1, 5);
                maxx4 += UnityEngine.Random.Range(5, 10);
            }
            if (t4v >= 13 && t4changer.Count != 0)
            {
                t4n = t4changer[UnityEngine.Random.Range(0, t4changer.Count)];
                t4v = 1;
                for (int u4 = 0; u4 < t4changer.Count; u4++)
                {
                    if (t4changer[u4] == t4n)
                    {
                        t4changer.RemoveAt(u4);
                    }
                }
            }
            if (t4b)
            {
                p4.SetActive(false);
            }
            if (!t4b)
            {
                p4.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 5 runs while Calendar.syear is at least 2 and below 10 and works through a list of
    /// names instead of version numbers. Each release publishes the current t5n, then draws the
    /// next name from t5v and removes it. Cost grows by 1000 to 1999 and points by 20 to 29.
    /// </summary>
    void m5()
    {
        if (Calendar.syear >= 2 && Calendar.syear < 10)
        {
            int randint5 = UnityEngine.Random.Range(minx5, maxx5);
            // Trace: with t5n A and t5v holding B and C, the first release publishes A and might
            // draw C, leaving only B in the list.
            if (initial5 > randint5 && t5v.Count != 0)
            {
                initial5 = 0;
                Tech.RemoveAt(5);
                t5p = t5p + 1;
                // The entry and the label use the bare name with no version suffix, while t5p
                // still counts releases for Counterz.
                Tech.Insert(5, new ResearchObj(t5n, t5c, t5r, t5p));

                b5.GetComponentInChildren<Text>().text = t5n;
                c5.text = ToShort(t5c);
                t5.text = ToShort(t5r);

                t5n = t5v[UnityEngine.Random.Range(0, t5v.Count)];
                for (int u5 = 0; u5 < t5v.Count; u5++)
                {
                    if (t5v[u5] == t5n)
                    {
                        t5v.RemoveAt(u5);
                    }
                }
                t5b = false;
                t5c += UnityEngine.Random.Range(1000, 2000);
                t5r += UnityEngine.Random.Range(20, 30);
                minx5 += UnityEngine.Random.Range(1, 5);
                maxx5 += UnityEngine.Random.Range(5, 10);
            }
            if (t5b)
            {
                p5.SetActive(false);
            }
            if (!t5b)
            {
                p5.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 6 runs whenever Calendar.syear exceeds 25. It releases up to version 13 and renames
    /// from t6changer at 13, restarting at 1 like m3. Cost grows by 10000 to 49999 and points by 50
    /// to 69.
    /// </summary>
    void m6()
    {
        if (Calendar.syear > 25)
        {
            int randint6 = UnityEngine.Random.Range(minx6, maxx6);
            if (initial6 > randint6 && t6v <= 13)
            {
                initial6 = 0;
                Tech.RemoveAt(6);
                t6p = t6p + 1;
                Tech.Insert(6, new ResearchObj(t6n + t6v, t6c, t6r, t6p));

                b6.GetComponentInChildren<Text>().text = t6n + " " + t6v;
                c6.text = ToShort(t6c);
                t6.text = ToShort(t6r);

                t6v = t6v + 1;
                t6b = false;
                t6c += UnityEngine.Random.Range(10000, 50000);
                t6r += UnityEngine.Random.Range(50, 70);
                minx6 += UnityEngine.Random.Range(1, 5);
                maxx6 += UnityEngine.Random.Range(5, 10);
            }
            if (t6v >= 13 && t6changer.Count != 0)
            {
                t6n = t6changer[UnityEngine.Random.Range(0, t6changer.Count)];
                t6v = 1;
                for (int u6 = 0; u6 < t6changer.Count; u6++)
                {
                    if (t6changer[u6] == t6n)
                    {
                        t6changer.RemoveAt(u6);
                    }
                }
            }
            if (t6b)
            {
                p6.SetActive(false);
            }
            if (!t6b)
            {
                p6.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 7 runs while Calendar.syear is at least 11 and below 20. Like m5, it takes each next
    /// name from the t7v list and releases only while that list is not empty. Cost grows by 5000 to
    /// 14999 and points by 30 to 49.
    /// </summary>
    void m7()
    {
        if (Calendar.syear >= 11 && Calendar.syear < 20)
        {
            int randint7 = UnityEngine.Random.Range(minx7, maxx7);
            if (initial7 > randint7 && t7v.Count != 0)
            {
                initial7 = 0;
                Tech.RemoveAt(7);
                t7p = t7p + 1;
                Tech.Insert(7, new ResearchObj(t7n, t7c, t7r, t7p));

                b7.GetComponentInChildren<Text>().text = t7n;
                c7.text = ToShort(t7c);
                t7.text = ToShort(t7r);

                t7n = t7v[UnityEngine.Random.Range(0, t7v.Count)];
                for (int u7 = 0; u7 < t7v.Count; u7++)
                {
                    if (t7v[u7] == t7n)
                    {
                        t7v.RemoveAt(u7);
                    }
                }
                t7b = false;
                t7c += UnityEngine.Random.Range(5000, 15000);
                t7r += UnityEngine.Random.Range(30, 50);
                minx7 += UnityEngine.Random.Range(1, 5);
                maxx7 += UnityEngine.Random.Range(5, 10);
            }
            if (t7b)
            {
                p7.SetActive(false);
            }
            if (!t7b)
            {
                p7.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 8 runs while Calendar.syear is at least 5 and below 10, and releases only while t8v is
    /// 0 or less. Each release adds one to t8v, so starting from 0 there is exactly one release. It
    /// changes neither cost, points nor the threshold window. The Tech entry uses t8n alone, while
    /// the label adds the version.
    /// </summary>
    void m8()
    {
        if (Calendar.syear >= 5 && Calendar.syear < 10)
        {
            int randint8 = UnityEngine.Random.Range(minx8, maxx8);
            if (initial8 > randint8 && t8v <= 0)
            {
                initial8 = 0;
                Tech.RemoveAt(8);
                t8p = t8p + 1;
                Tech.Insert(8, new ResearchObj(t8n, t8c, t8r, t8p));

                b8.GetComponentInChildren<Text>().text = t8n + " " + t8v;
                c8.text = ToShort(t8c);
                t8.text = ToShort(t8r);

                t8v = t8v + 1;
                t8b = false;
            }
            if (t8b)
            {
                p8.SetActive(false);
            }
            if (!t8b)
            {
                p8.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 9 runs while Calendar.syear is at least 12 and below 30 and has no version limit, so it
    /// releases again each time the counter passes a fresh draw. Its label joins t9n and t9v
    /// without a space, matching the Tech name. Cost grows by 5000 to 9999 and points by 30 to 49.
    /// </summary>
    void m9()
    {
        if (Calendar.syear >= 12 && Calendar.syear < 30)
        {
            int randint9 = UnityEngine.Random.Range(minx9, maxx9);
            if (initial9 > randint9)
            {
                initial9 = 0;
                Tech.RemoveAt(9);
                t9p = t9p + 1;
                Tech.Insert(9, new ResearchObj(t9n + t9v, t9c, t9r, t9p));

                b9.GetComponentInChildren<Text>().text = t9n + t9v;
                c9.text = ToShort(t9c);
                t9.text = ToShort(t9r);

                t9v = t9v + 1;
                t9b = false;
                t9c += UnityEngine.Random.Range(5000, 10000);
                t9r += UnityEngine.Random.Range(30, 50);
                minx9 += UnityEngine.Random.Range(1, 5);
                maxx9 += UnityEngine.Random.Range(5, 10);
            }
            if (t9b)
            {
                p9.SetActive(false);
            }
            if (!t9b)
            {
                p9.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 10 runs while Calendar.syear is at least 14 and below 32 and, like m5, draws its next
    /// name from the t10v list, releasing only while the list is not empty. Cost grows by 7000 to
    /// 21999 and points by 20 to 69.
    /// </summary>
    void m10()
    {
        if (Calendar.syear >= 14 && Calendar.syear < 32)
        {
            int randint10 = UnityEngine.Random.Range(minx10, maxx10);
            if (initial10 > randint10 && t10v.Count != 0)
            {
                initial10 = 0;
                Tech.RemoveAt(10);
                t10p = t10p + 1;
                Tech.Insert(10, new ResearchObj(t10n, t10c, t10r, t10p));

                b10.GetComponentInChildren<Text>().text = t10n;
                c10.text = ToShort(t10c);
                t10.text = ToShort(t10r);

                t10n = t10v[UnityEngine.Random.Range(0, t10v.Count)];
                for (int u10 = 0; u10 < t10v.Count; u10++)
                {
                    if (t10v[u10] == t10n)
                    {
                        t10v.RemoveAt(u10);
                    }
                }
                t10b = false;
                t10c += UnityEngine.Random.Range(7000, 22000);
                t10r += UnityEngine.Random.Range(20, 70);
                minx10 += UnityEngine.Random.Range(1, 5);
                maxx10 += UnityEngine.Random.Range(5, 10);
            }
            if (t10b)
            {
                p10.SetActive(false);
            }
            if (!t10b)
            {
                p10.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 11 runs while Calendar.syear is at least 32 and below 45 and releases only while t11v
    /// is 0 or less, so starting from 0 it releases once. That release still raises cost by 70000
    /// to 99999, points by 50 to 99, and the threshold window.
    /// </summary>
    void m11()
    {
        if (Calendar.syear >= 32 && Calendar.syear < 45)
        {
            int randint11 = UnityEngine.Random.Range(minx11, maxx11);
            if (initial11 > randint11 && t11v <= 0)
            {
                initial11 = 0;
                Tech.RemoveAt(11);
                t11p = t11p + 1;
                Tech.Insert(11, new ResearchObj(t11n + t11v, t11c, t11r, t11p));

                b11.GetComponentInChildren<Text>().text = t11n + " " + t11v;
                c11.text = ToShort(t11c);
                t11.text = ToShort(t11r);

                t11v = t11v + 1;
                t11b = false;
                t11c += UnityEngine.Random.Range(70000, 100000);
                t11r += UnityEngine.Random.Range(50, 100);
                minx11 += UnityEngine.Random.Range(1, 5);
                maxx11 += UnityEngine.Random.Range(5, 10);
            }
            if (t11b)
            {
                p11.SetActive(false);
            }
            if (!t11b)
            {
                p11.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 12 runs while Calendar.syear is at least 43 and below 65 and releases up to version 5.
    /// Cost grows by 100000 to 499999 per release.
    /// </summary>
    void m12()
    {
        if (Calendar.syear >= 43 && Calendar.syear < 65)
        {
            int randint12 = UnityEngine.Random.Range(minx12, maxx12);
            if (initial12 > randint12 && t12v <= 5)
            {
                initial12 = 0;
                Tech.RemoveAt(12);
                t12p = t12p + 1;
                Tech.Insert(12, new ResearchObj(t12n + t12v, t12c, t12r, t12p));

                b12.GetComponentInChildren<Text>().text = t12n + " " + t12v;
                c12.text = ToShort(t12c);
                t12.text = ToShort(t12r);

                t12v = t12v + 1;
                t12b = false;
                t12c += UnityEngine.Random.Range(100000, 500000);
                t12r += UnityEngine.Random.Range(150, 100);
                minx12 += UnityEngine.Random.Range(1, 5);
                maxx12 += UnityEngine.Random.Range(5, 10);
            }
            if (t12b)
            {
                p12.SetActive(false);
            }
            if (!t12b)
            {
                p12.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 13 runs while Calendar.syear is at least 65 and below 95. It releases while t13v is
    /// below 13 and renames from t13changer once the version reaches 13, restarting at 1. Cost
    /// grows by 1000000 to 1999999 per release.
    /// </summary>
    void m13()
    {
        if (Calendar.syear >= 65 && Calendar.syear < 95)
        {
            int randint13 = UnityEngine.Random.Range(minx13, maxx13);
            // Because the test is strict < 13, version 12 is the last one published for a name.
            // With an empty pool, t13v stays at 13 and the slot stops releasing.
            if (initial13 > randint13 && t13v < 13)
            {
                initial13 = 0;
                Tech.RemoveAt(13);
                t13p = t13p + 1;
                Tech.Insert(13, new ResearchObj(t13n + t13v, t13c, t13r, t13p));

                b13.GetComponentInChildren<Text>().text = t13n + " " + t13v;
                c13.text = ToShort(t13c);
                t13.text = ToShort(t13r);

                t13v = t13v + 1;
                t13b = false;
                t13c += UnityEngine.Random.Range(1000000, 2000000);
                t13r += UnityEngine.Random.Range(200, 150);
                minx13 += UnityEngine.Random.Range(1, 5);
                maxx13 += UnityEngine.Random.Range(5, 10);
            }
            if (t13v >= 13 && t13changer.Count != 0)
            {
                t13n = t13changer[UnityEngine.Random.Range(0, t13changer.Count)];
                t13v = 1;
                for (int u13 = 0; u13 < t13changer.Count; u13++)
                {
                    if (t13changer[u13] == t13n)
                    {
                        t13changer.RemoveAt(u13);
                    }
                }
            }
            if (t13b)
            {
                p13.SetActive(false);
            }
            if (!t13b)
            {
                p13.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 14 runs whenever Calendar.syear exceeds 100 and releases up to version 10. When the
    /// version reaches 10 and t14changer is not empty, it switches to a random new name and
    /// restarts at version 0 rather than 1. Cost grows by 1000000 to 1999999 per release.
    /// </summary>
    void m14()
    {
        if (Calendar.syear > 100)
        {
            int randint14 = UnityEngine.Random.Range(minx14, maxx14);
            if (initial14 > randint14 && t14v <= 10)
            {
                initial14 = 0;
                Tech.RemoveAt(14);
                t14p = t14p + 1;
                Tech.Insert(14, new ResearchObj(t14n + t14v, t14c, t14r, t14p));

                b14.GetComponentInChildren<Text>().text = t14n + " " + t14v;
                c14.text = ToShort(t14c);
                t14.text = ToShort(t14r);

                t14v = t14v + 1;
                t14b = false;
                t14c += UnityEngine.Random.Range(1000000, 2000000);
                t14r += UnityEngine.Random.Range(200, 150);
                minx14 += UnityEngine.Random.Range(1, 5);
                maxx14 += UnityEngine.Random.Range(5, 10);
            }
            // Trace: a release at t14v 9 makes it 10, and this block renames in the same frame, so
            // version 10 is published only once the pool is empty.
            if (t14v >= 10 && t14changer.Count != 0)
            {
                t14n = t14changer[UnityEngine.Random.Range(0, t14changer.Count)];
                t14v = 0;
                for (int u14 = 0; u14 < t14changer.Count; u14++)
                {
                    if (t14changer[u14] == t14n)
                    {
                        t14changer.RemoveAt(u14);
                    }
                }
            }
            if (t14b)
            {
                p14.SetActive(false);
            }
            if (!t14b)
            {
                p14.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Slot 15 runs while Calendar.syear is at least 1 and below 7 and releases up to version 14.
    /// Cost grows by 5000 to 6999 and points by 15 to 24.
    /// </summary>
    void m15()
    {
        if (Calendar.syear >= 1 && Calendar.syear < 7)
        {
            int randint15 = UnityEngine.Random.Range(minx15, maxx15);
            if (initial15 > randint15 && t15v <= 14)
            {
                initial15 = 0;
                Tech.RemoveAt(15);
                t15p = t15p + 1;
                Tech.Insert(15, new ResearchObj(t15n + t15v, t15c, t15r, t15p));

                b15.GetComponentInChildren<Text>().text = t15n + " " + t15v;
                c15.text = ToShort(t15c);
                t15.text = ToShort(t15r);

                t15v = t15v + 1;
                t15b = false;
                t15c += UnityEngine.Random.Range(5000, 7000);
                t15r += UnityEngine.Random.Range(15, 25);
                minx15 += UnityEngine.Random.Range(1, 5);
                maxx15 += UnityEngine.Random.Range(5, 10);
            }
            if (t15b)
            {
                p15.SetActive(false);
            }
            if (!t15b)
            {
                p15.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 16 runs while Calendar.syear is at least 9 and below 15 and releases up to version 16.
    /// Cost grows by 10000 to 29999 and points by 10 to 29.
    /// </summary>
    void m16()
    {
        if (Calendar.syear >= 9 && Calendar.syear < 15)
        {
            int randint16 = UnityEngine.Random.Range(minx16, maxx16);
            if (initial16 > randint16 && t16v <= 16)
            {
                initial16 = 0;
                Tech.RemoveAt(16);
                t16p = t16p + 1;
                Tech.Insert(16, new ResearchObj(t16n + t16v, t16c, t16r, t16p));

                b16.GetComponentInChildren<Text>().text = t16n + " " + t16v;
                c16.text = ToShort(t16c);
                t16.text = ToShort(t16r);

                t16v = t16v + 1;
                t16b = false;
                t16c += UnityEngine.Random.Range(10000, 30000);
                t16r += UnityEngine.Random.Range(10, 30);
                minx16 += UnityEngine.Random.Range(1, 5);
                maxx16 += UnityEngine.Random.Range(5, 10);
            }
            if (t16b)
            {
                p16.SetActive(false);
            }
            if (!t16b)
            {
                p16.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 17 runs while Calendar.syear is at least 15 and below 30 and, like m5, draws its next
    /// name from the t17v list while it is not empty. Cost grows by 50000 to 99999 and points by 40
    /// to 59.
    /// </summary>
    void m17()
    {
        if (Calendar.syear >= 15 && Calendar.syear < 30)
        {
            int randint17 = UnityEngine.Random.Range(minx17, maxx17);
            if (initial17 > randint17 && t17v.Count != 0)
            {
                initial17 = 0;
                Tech.RemoveAt(17);
                t17p = t17p + 1;
                Tech.Insert(17, new ResearchObj(t17n, t17c, t17r, t17p));

                b17.GetComponentInChildren<Text>().text = t17n;
                c17.text = ToShort(t17c);
                t17.text = ToShort(t17r);

                t17n = t17v[UnityEngine.Random.Range(0, t17v.Count)];
                for (int u17 = 0; u17 < t17v.Count; u17++)
                {
                    if (t17v[u17] == t17n)
                    {
                        t17v.RemoveAt(u17);
                    }
                }
                t17b = false;
                t17c += UnityEngine.Random.Range(50000, 100000);
                t17r += UnityEngine.Random.Range(40, 60);
                minx17 += UnityEngine.Random.Range(1, 5);
                maxx17 += UnityEngine.Random.Range(5, 10);
            }
            if (t17b)
            {
                p17.SetActive(false);
            }
            if (!t17b)
            {
                p17.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 18 runs while Calendar.syear is at least 10 and below 35 and releases up to version 15.
    /// Cost grows by 1000 to 4999 and points by 15 to 19.
    /// </summary>
    void m18()
    {
        if (Calendar.syear >= 10 && Calendar.syear < 35)
        {
            int randint18 = UnityEngine.Random.Range(minx18, maxx18);
            if (initial18 > randint18 && t18v <= 15)
            {
                initial18 = 0;
                Tech.RemoveAt(18);
                t18p = t18p + 1;
                Tech.Insert(18, new ResearchObj(t18n + t18v, t18c, t18r, t18p));

                b18.GetComponentInChildren<Text>().text = t18n + " " + t18v;
                c18.text = ToShort(t18c);
                t18.text = ToShort(t18r);

                t18v = t18v + 1;
                t18b = false;
                t18c += UnityEngine.Random.Range(1000, 5000);
                t18r += UnityEngine.Random.Range(15, 20);
                minx18 += UnityEngine.Random.Range(1, 5);
                maxx18 += UnityEngine.Random.Range(5, 10);
            }
            if (t18b)
            {
                p18.SetActive(false);
            }
            if (!t18b)
            {
                p18.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 19 runs while Calendar.syear is at least 16 and below 40 and releases up to version 11.
    /// Cost grows by 10000 to 19999 and points by 30 to 49.
    /// </summary>
    void m19()
    {
        if (Calendar.syear >= 16 && Calendar.syear < 40)
        {
            int randint19 = UnityEngine.Random.Range(minx19, maxx19);
            if (initial19 > randint19 && t19v <= 11)
            {
                initial19 = 0;
                Tech.RemoveAt(19);
                t19p = t19p + 1;
                Tech.Insert(19, new ResearchObj(t19n + t19v, t19c, t19r, t19p));

                b19.GetComponentInChildren<Text>().text = t19n + " " + t19v;
                c19.text = ToShort(t19c);
                t19.text = ToShort(t19r);

                t19v = t19v + 1;
                t19b = false;
                t19c += UnityEngine.Random.Range(10000, 20000);
                t19r += UnityEngine.Random.Range(30, 50);
                minx19 += UnityEngine.Random.Range(1, 5);
                maxx19 += UnityEngine.Random.Range(5, 10);
            }
            if (t19b)
            {
                p19.SetActive(false);
            }
            if (!t19b)
            {
                p19.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 20 runs while Calendar.syear is at least 20 and below 50 and releases up to version 16.
    /// Cost grows by 15000 to 77999 and points by 36 to 51.
    /// </summary>
    void m20()
    {
        if (Calendar.syear >= 20 && Calendar.syear < 50)
        {
            int randint20 = UnityEngine.Random.Range(minx20, maxx20);
            if (initial20 > randint20 && t20v <= 16)
            {
                initial20 = 0;
                Tech.RemoveAt(20);
                t20p = t20p + 1;
                Tech.Insert(20, new ResearchObj(t20n + t20v, t20c, t20r, t20p));

                b20.GetComponentInChildren<Text>().text = t20n + " " + t20v;
                c20.text = ToShort(t20c);
                t20.text = ToShort(t20r);

                t20v = t20v + 1;
                t20b = false;
                t20c += UnityEngine.Random.Range(15000, 78000);
                t20r += UnityEngine.Random.Range(36, 52);
                minx20 += UnityEngine.Random.Range(1, 5);
                maxx20 += UnityEngine.Random.Range(5, 10);
            }
            if (t20b)
            {
                p20.SetActive(false);
            }
            if (!t20b)
            {
                p20.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 21 runs while Calendar.syear is at least 3 and below 20 and releases up to version 15.
    /// Cost grows by 1000 to 4999 and points by 10 to 19.
    /// </summary>
    void m21()
    {
        if (Calendar.syear >= 3 && Calendar.syear < 20)
        {
            int randint21 = UnityEngine.Random.Range(minx21, maxx21);
            if (initial21 > randint21 && t21v <= 15)
            {
                initial21 = 0;
                Tech.RemoveAt(21);
                t21p = t21p + 1;
                Tech.Insert(21, new ResearchObj(t21n + t21v, t21c, t21r, t21p));

                b21.GetComponentInChildren<Text>().text = t21n + " " + t21v;
                c21.text = ToShort(t21c);
                t21.text = ToShort(t21r);

                t21v = t21v + 1;
                t21b = false;
                t21c += UnityEngine.Random.Range(1000, 5000);
                t21r += UnityEngine.Random.Range(10, 20);
                minx21 += UnityEngine.Random.Range(1, 5);
                maxx21 += UnityEngine.Random.Range(5, 10);
            }
            if (t21b)
            {
                p21.SetActive(false);
            }
            if (!t21b)
            {
                p21.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 22 runs while Calendar.syear is at least 40 and below 72 and releases up to version 12.
    /// Once the version reaches 12 and t22changer is not empty, it takes a random new name and
    /// restarts at version 0. Cost grows by 100000 to 499999 per release.
    /// </summary>
    void m22()
    {
        if (Calendar.syear >= 40 && Calendar.syear < 72)
        {
            int randint22 = UnityEngine.Random.Range(minx22, maxx22);
            if (initial22 > randint22 && t22v <= 12)
            {
                initial22 = 0;
                Tech.RemoveAt(22);
                t22p = t22p + 1;
                Tech.Insert(22, new ResearchObj(t22n + t22v, t22c, t22r, t22p));

                b22.GetComponentInChildren<Text>().text = t22n + " " + t22v;
                c22.text = ToShort(t22c);
                t22.text = ToShort(t22r);

                t22v = t22v + 1;
                t22b = false;
                t22c += UnityEngine.Random.Range(100000, 500000);
                t22r += UnityEngine.Random.Range(150, 100);
                minx22 += UnityEngine.Random.Range(1, 5);
                maxx22 += UnityEngine.Random.Range(5, 10);
            }
            // With a non-empty pool, the release at t22v 11 raises it to 12 and this block renames
            // in the same frame, so version 12 is published only after the pool is used up.
            if (t22v >= 12 && t22changer.Count != 0)
            {
                t22n = t22changer[UnityEngine.Random.Range(0, t22changer.Count)];
                t22v = 0;
                for (int u22 = 0; u22 < t22changer.Count; u22++)
                {
                    if (t22changer[u22] == t22n)
                    {
                        t22changer.RemoveAt(u22);
                    }
                }
            }
            if (t22b)
            {
                p22.SetActive(false);
            }
            if (!t22b)
            {
                p22.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 23 runs whenever Calendar.syear exceeds 75 and releases up to version 12. Like m22, it
    /// renames from t23changer and restarts at 0 once the version reaches 12. Cost grows by 1000000
    /// to 2999999 per release.
    /// </summary>
    void m23()
    {
        if (Calendar.syear > 75)
        {
            int randint23 = UnityEngine.Random.Range(minx23, maxx23);
            if (initial23 > randint23 && t23v <= 12)
            {
                initial23 = 0;
                Tech.RemoveAt(23);
                t23p = t23p + 1;
                Tech.Insert(23, new ResearchObj(t23n + t23v, t23c, t23r, t23p));

                b23.GetComponentInChildren<Text>().text = t23n + " " + t23v;
                c23.text = ToShort(t23c);
                t23.text = ToShort(t23r);

                t23v = t23v + 1;
                t23b = false;
                t23c += UnityEngine.Random.Range(1000000, 3000000);
                t23r += UnityEngine.Random.Range(200, 125);
                minx23 += UnityEngine.Random.Range(1, 5);
                maxx23 += UnityEngine.Random.Range(5, 10);
            }
            // The rename check follows the release in the same frame, so a release that brings
            // t23v to 12 is followed at once by a new name while the pool lasts.
            if (t23v >= 12 && t23changer.Count != 0)
            {
                t23n = t23changer[UnityEngine.Random.Range(0, t23changer.Count)];
                t23v = 0;
                for (int u23 = 0; u23 < t23changer.Count; u23++)
                {
                    if (t23changer[u23] == t23n)
                    {
                        t23changer.RemoveAt(u23);
                    }
                }
            }
            if (t23b)
            {
                p23.SetActive(false);
            }
            if (!t23b)
            {
                p23.SetActive(true);
            }
        }
    }
    #endregion

    /// <summary>
    /// All per-frame work is gated on oscar.ptym being false. While it is true, cdar stops
    /// accumulating, no ticks are counted, and no slot releases or changes visibility.
    /// </summary>
    void Update()
    {
        #region Обновление
        if (oscar.ptym == false)
        {
            for (int i = 0; i < nope.Length; i++) //Уведомление по состоянию кнопок
            {
                if (nope[i].gameObject.activeSelf)
                {
                    NotifyR.SetActive(true);
                }
                else
                {
                    NotifyR.SetActive(false);
                }
            }
            // regulator runs before the mN calls, so a tick completed this frame is already in the
            // counters they compare.
            regulator();
            m0();m1();m2();m3();m4();m5();m6();m7();m8();m9();m10();m11();m12();
            m13();m14();m15();m16();m17();m18();m19();m20();m21();m22();m23();
            // Runs after m0 to m23, so a zero-cost slot that its mN call just made visible is
            // hidden again within the same frame.
            toActivate();
        }
        #endregion
    }
}
