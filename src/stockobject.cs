using System;


/// <summary>
/// One share holding of a rival company in another company of the stock market; saved with the
/// rival's other state.
/// </summary>
[Serializable]
public class stockobject {
	public string xname;
	public long xshare;
	public long xprice;
	public bool xstate;
	public float xtym;

	public stockobject(string name, long share, long price, bool state, float tym)
	{
		this.xname = name;
		this.xshare = share;
		this.xprice = price;
		this.xstate = state;
		this.xtym = tym;
	}
}
