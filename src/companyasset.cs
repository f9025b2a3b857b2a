using System;


/// <summary>
/// One game of a rival company: made, scheduled, released or traded as an IP. Saved with the
/// rival's other state.
/// </summary>
[Serializable]
public class companyasset {
	public string name;
	public int revew;
	public long mearn;
	public int numbetr;
	public string generr;
	public int year;
	public string rname;
	public int releasedate;
	public float tymr;
	public int id;
	public int prervew;
	public bool IsSequel;
	public bool ToTrade;
	public float hype;
	public int compechk;
	public string subgener;
	public string topic;
	public string platform;
	public int calendardate;

	/// <summary>
	/// Arguments map one to one onto fields in the listed order.
	/// </summary>
	public companyasset(string name, int revew, long mearn, int numbetr, string generr, int year, string rname, int releasedate, float tymr, int id, int prervew, bool IsSequel, bool ToTrade, float hype, int compechk, string subgener, string topic, string platform, int calendardate)
	{
		this.name = name;
		this.revew = revew;
		this.mearn = mearn;
		this.numbetr = numbetr;
		this.generr = generr;
		this.year = year;
		this.rname = rname;
		this.releasedate = releasedate;
		this.tymr = tymr;
		this.id = id;
		this.prervew = prervew;
		this.IsSequel = IsSequel;
		this.ToTrade = ToTrade;
		this.hype = hype;
		this.compechk = compechk;
		this.subgener = subgener;
		this.topic = topic;
		this.platform = platform;
		this.calendardate = calendardate;
	}
}
