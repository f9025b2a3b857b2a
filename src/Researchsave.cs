/*
 * Holds research, slider and saved-game state as flat public fields of one plain serializable
 * class that is not a component and has no methods. Research entries 0 to 30 each spread over a
 * group of numbered fields. Sliders 0 to 30 each use an initial, minx and maxx triple. Game data
 * sits in ename, the genre string zeGener and 24 sub-genre strings. The lists Tech and myTech sit
 * beside these, and myTech has 24 ints beside it. Filling and reading the fields consistently is
 * left to the code that uses the class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

/// <summary>
/// The attribute makes the public fields below eligible for serialization, so renaming, retyping or
/// removing one changes how stored data maps back onto the class.
/// </summary>
[Serializable]
public class Researchsave {

	//totalTechmax
	public int MyTec=0;
	//ResearchEvent
	public int icdar;
	public float cdar;
	//Researchobj
	public string t0n;
	/// <summary>
	/// Each research entry k from 0 to 30 follows this group: a string tkn, ints tkc, tkr and tkp,
	/// a value tkv and a bool tkb that is false on a new instance.
	/// </summary>
	public int t0c;
	public int t0r;
	public int t0p;
	public int t0v;
	public bool t0b;
	public string t1n;
	public int t1c;
	public int t1r;
	public int t1p;
	public int t1v;
	public bool t1b;

	public string t2n;
	public int t2c;
	public int t2r;
	public int t2p;
	public int t2v;
	public bool t2b;

	public string t3n;
	public int t3c;
	public int t3r;
	public int t3p;
	public int t3v;
	/// <summary>
	/// Entries 3, 4, 6, 13, 14, 22 and 23 also carry a tkchanger list, which has no initializer and
	/// so is null until assigned.
	/// </summary>
	public List<string> t3changer;
	public bool t3b;

	public string t4n;
	public int t4c;
	public int t4r;
	public int t4p;
	public int t4v;
	public List<string> t4changer;
	public bool t4b;

	public string t5n;
	public int t5c;
	public int t5r;
	public int t5p;
	/// <summary>
	/// Here tkv is a List&lt;string&gt; rather than an int, as for entries 7, 10 and 17, and it
	/// also starts null.
	/// </summary>
	public List<string>t5v;
	public bool t5b;

	public string t6n;
	public int t6c;
	public int t6r;
	public int t6p;
	public int t6v;
	public List<string>t6changer;
	public bool t6b;

	public string t7n;
	public int t7c;
	public int t7r;
	public int t7p;
	public List<string>t7v;
	public bool t7b;

	public string t8n;
	public int t8c;
	public int t8r;
	public int t8p;
	public int t8v;
	public bool t8b;

	public string t9n;
	public int t9c;
	public int t9r;
	public int t9p;
	public int t9v;
	public bool t9b;

	public string t10n;
	public int t10c;
	public int t10r;
	public int t10p;
	public List<string>t10v;
	public bool t10b;

	public string t11n;
	public int t11c;
	public int t11r;
	public int t11p;
	public int t11v;
	public bool t11b;

	public string t12n;
	public int t12c;
	public int t12r;
	public int t12p;
	public int t12v;
	public bool t12b;

	public string t13n;
	public int t13c;
	public int t13r;
	public int t13p;
	public int t13v;
	public List<string> t13changer;
	public bool t13b;

	public string t14n;
	public int t14c;
	public int t14r;
	public int t14p;
	public int t14v;
	public List<string> t14changer;
	public bool t14b;

	public string t15n;
	public int t15c;
	public int t15r;
	public int t15p;
	public int t15v;
	public bool t15b;

	public string t16n;
	public int t16c;
	public int t16r;
	public int t16p;
	public int t16v;
	public bool t16b;

	public string t17n;
	public int t17c;
	public int t17r;
	public int t17p;
	public List<string>t17v;
	public bool t17b;

	public string t18n;
	public int t18c;
	public int t18r;
	public int t18p;
	public int t18v;
	public bool t18b;

	public string t19n;
	public int t19c;
	public int t19r;
	public int t19p;
	public int t19v;
	public bool t19b;

	public string t20n;
	public int t20c;
	public int t20r;
	public int t20p;
	public int t20v;
	public bool t20b;

	public string t21n;
	public int t21c;
	public int t21r;
	public int t21p;
	public int t21v;
	public bool t21b;

	public string t22n;
	public int t22c;
	public int t22r;
	public int t22p;
	public int t22v;
	public List<string> t22changer;
	public bool t22b;

	public string t23n;
	public int t23c;
	public int t23r;
	public int t23p;
	public int t23v;
	public List<string> t23changer;
	public bool t23b;

	public string t24n;
	public int t24c;
	public int t24r;
	public int t24p;
	/// <summary>
	/// From entry 24 through 30, tkv is a string, so these entries hold text where earlier entries
	/// hold a number or a list.
	/// </summary>
	public string t24v;
	public bool t24b;

	public string t25n;
	public int t25c;
	public int t25r;
	public int t25p;
	public string t25v;
	public bool t25b;

	public string t26n;
	public int t26c;
	public int t26r;
	public int t26p;
	public string t26v;
	public bool t26b;

	public string t27n;
	public int t27c;
	public int t27r;
	public int t27p;
	public string t27v;
	public bool t27b;

	public string t28n;
	public int t28c;
	public int t28r;
	public int t28p;
	public string t28v;
	public bool t28b;

	public string t29n;
	public int t29c;
	public int t29r;
	public int t29p;
	public string t29v;
	public bool t29b;

	public string t30n;
	public int t30c;
	public int t30r;
	public int t30p;
	public string t30v;
	public bool t30b;

	//Slider stats
	//1
	public int initial0=0;
	/// <summary>
	/// Each slider group, numbered 1 to 31 in the comments and 0 to 30 in the names, sets initial
	/// and minx to 0. Its maxx has no initializer, so on a fresh instance all three values are 0.
	/// </summary>
	public int minx0=0;
	public int maxx0;

	//2
	public int initial1=0;
	public int minx1=0;
	public int maxx1;

	//3
	public int initial2=0;
	public int minx2=0;
	public int maxx2;

	//4
	public int initial3=0;
	public int minx3=0;
	public int maxx3;
	//5
	public int initial4=0;
	public int minx4=0;
	public int maxx4;

	//6
	public int initial5=0;
	public int minx5=0;
	public int maxx5;

	//7
	public int initial6=0;
	public int minx6=0;
	public int maxx6;

	//8
	public int initial7=0;
	public int minx7=0;
	public int maxx7;

	//9
	public int initial8=0;
	public int minx8=0;
	public int maxx8;
	//10
	public int initial9=0;
	public int minx9=0;
	public int maxx9;
	//11
	public int initial10=0;
	public int minx10=0;
	public int maxx10;
	//12
	public int initial11=0;
	public int minx11=0;
	public int maxx11;
	//13
	public int initial12=0;
	public int minx12=0;
	public int maxx12;
	//14
	public int initial13=0;
	public int minx13=0;
	public int maxx13;
	//15
	public int initial14=0;
	public int minx14=0;
	public int maxx14;
	//16
	public int initial15=0;
	public int minx15=0;
	public int maxx15;

	//17
	public int initial16=0;
	public int minx16=0;
	/// <summary>
	/// This is slider 17 (index 16), the only slider whose maxx starts at 10, so a fresh instance
	/// gives it a 0 to 10 span.
	/// </summary>
	public int maxx16=10;
	//18
	public int initial17=0;
	public int minx17=0;
	public int maxx17;

	//19
	public int initial18=0;
	public int minx18=0;
	public int maxx18;

	//20
	public int initial19=0;
	public int minx19=0;
	public int maxx19;
	//21
	public int initial20=0;
	public int minx20=0;
	public int maxx20;
	//22
	public int initial21=0;
	public int minx21=0;
	public int maxx21;
	//23
	public int initial22=0;
	public int minx22=0;
	public int maxx22;
	//24
	public int initial23=0;
	public int minx23=0;
	public int maxx23;
	//25
	public int initial24=0;
	public int minx24=0;
	public int maxx24;
	//26
	public int initial25=0;
	public int minx25=0;
	public int maxx25;
	//27
	public int initial26=0;
	public int minx26=0;
	public int maxx26;
	//28
	public int initial27=0;
	public int minx27=0;
	public int maxx27;
	//29
	public int initial28=0;
	public int minx28=0;
	public int maxx28;
	//30
	public int initial29=0;
	public int minx29=0;
	public int maxx29;
	//31
	public int initial30=0;
	public int minx30=0;
	public int maxx30;

//GAME Saving


	public string ename;
	//Genre
	public string zeGener;
	//Subgener of things
	public string ze0;
	/// <summary>
	/// Together with ze0 above, ze1 through ze23 make 24 sub-genre strings, and each of them is
	/// null until assigned.
	/// </summary>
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
//Lisetd
	public List<ResearchObj> Tech= new List<ResearchObj>();

    /// <summary>
    /// Unlike every other list field here, Tech and myTech are created empty, so items can be added
    /// to a new instance without a null check.
    /// </summary>
    public List<EngineeObj> myTech = new List<EngineeObj>();
//easier than the list
    public int myT0;
    /// <summary>
    /// myT0 through myT23 are 24 ints, and nothing in this class ties them to the entries of
    /// myTech, so callers must keep the two in step.
    /// </summary>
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



}
