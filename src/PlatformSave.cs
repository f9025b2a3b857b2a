/*
 * Serializable record of a platform's save state: flags, counters, news strings and lists of
 * console and exclusive objects. All fields are public and the class has no behaviour, so whatever
 * code saves and loads it decides what each value means.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class PlatformSave{
	public bool NewGame;
    public int Penalty= 0;
	public int Reward = 0;
    public bool Udeveloped = false;
    public bool IsItExcluviez = false;
    public string Contractername;
    public int OldRevew;
    public bool ifuserdeveloped;
    public int Relation;
    /// <summary>
    /// The 40 is only an initial capacity, so the list can still grow beyond 40 entries.
    /// </summary>
    public List<string> NewsContentPlatform = new List<string>(40);
    public int MarketShare = 100;
    public int FanSupport = 100;
    public int CShare;
	/// <summary>
	/// console and exclusive are also marked serializable, which lets pnama and Myexclusive be
	/// saved along with this object.
	/// </summary>
	public List<console> pnama= new List<console>();
	public int Pcshare;
	public string pname;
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
    public List<string> names= new List<string>();
    public List<string> vchangerz= new List<string>();
    public List<string> ename= new List<string>();
    public List<string> egener= new List<string>();
    public bool IsFiveStar = false;
    public List<exclusive> Myexclusive = new List<exclusive>();
    public bool todo=false;
    public int rajarastogi;
    public int rajabhayya;
    public int husmukh;
    public string cName;
    public string changer;
    public int myINt;
    public bool instrt;
    public int dhoom;
    public bool toupdae=false;
    public int towait;
    public int oka;
    public bool ToShw;
    //for exclusive
    public string myename, myegener;
    public int myervew, myevrsn;
    public bool myesquel;
    /// <summary>
    /// These two lists have no initializer, so they are null in a newly constructed instance until
    /// something assigns them.
    /// </summary>
    public List<string> nXexclusice, nXexclusiceRvew;
    public int officezno;
    public string Ename, Ervew;
    public float banu,  mhais,manus;
    public bool mhaisband;
    public int yope;
    public float omega;
    public int no;
    
}
