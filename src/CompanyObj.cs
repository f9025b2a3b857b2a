/*
 * Serializable record of one company's values. The constructor copies its 21 arguments straight
 * into the matching public fields, in order and without checks. The static currentz holds a single
 * instance that all code can share.
 */
using UnityEngine;
[System.Serializable]
public class CompanyObj{
	/// <summary>
	/// Static, so there is one reference for the whole program rather than one per company.
	/// </summary>
	public static CompanyObj currentz;
	public string name;
	public string field;
	public long sprice;
	public long sown;
	public long ceopoint;
	public long ambition;
	public long pp;
	public long mv;
	public long ssell;
	public long hmoney;
	public long rmoney;
	public int ishare;
	public int issell;
	public bool state;
	public int uown;
	public long averageprize;
	public long shprice1;
	public long shprice2;
	public long shprice3;
	public long shprice4;
	public long shprice5;
	
	/// <summary>
	/// Arguments map one-to-one onto fields in declaration order; tisreqm fills rmoney and avgprize
	/// fills averageprize.
	/// </summary>
	public CompanyObj(string tisname, string tisfield, long tissprice, long tissown, long tisceopint, long tisambition, long tispp, long tismv, long tisssell, long tishmoney, long tisreqm, int tisishare, int tisissell, bool tisstate, int tisuown, long avgprize
	, long sp1, long sp2, long sp3, long sp4, long sp5)
	{
		this.name = tisname;
		this.field = tisfield;
		this.sprice = tissprice;
		this.sown = tissown;
		this.ceopoint = tisceopint;
		this.ambition = tisambition;
		this.pp = tispp;
		this.mv = tismv;
		this.ssell = tisssell;
		this.hmoney = tishmoney;
		this.rmoney = tisreqm;
		this.ishare = tisishare;
		this.issell = tisissell;
		this.state = tisstate;
		this.uown = tisuown;
		this.averageprize = avgprize;
		this.shprice1 = sp1;
		this.shprice2 = sp2;
		this.shprice3 = sp3;
		this.shprice4 = sp4;
		this.shprice5 = sp5;
}


}
