/*
 * Serializable record describing one console or handheld, filled entirely by its constructor,
 * which copies each of its thirteen arguments into one matching field.
 */
using UnityEngine;

[System.Serializable]
public class console {
		public int releaseyear;
	public string name;
	public int share,fan,number,lifespan,hq,sq;
	public bool fair;
	public int revew;
	public bool pirated;
	public int gquality;
	public enum type{Console=0,Handheld=1};
	public type typo;

	//constructor to make consoles
	public console(string tikname, int tikshare, int tikfan, type tiktype, int tikno, int tiklifespan, int tikhq, int tiksq, bool tikfair, int tikrevew, bool tikpirated, int tisquality,int ry)
	{
        this.name = tikname;
		this.share = tikshare;
		this.fan = tikfan;
		this.typo = tiktype;
        this.number = tikno;
        this.lifespan=tiklifespan;
		this.hq = tikhq;
		this.sq = tiksq;
        this.fair = tikfair;
        this.revew = tikrevew;
        this.pirated = tikpirated;
        this.gquality = tisquality;
		this.releaseyear = ry;

	}
}
