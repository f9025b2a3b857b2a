/*
 * Holds one engine as plain strings: a name, a genre and twenty-four technology slots, all public
 * and set only by the constructor, so Unity's serializer and JsonUtility can write and read every
 * one of them.
 */
using System;


/// <summary>
/// An engine the player built: its name, genre and the 24 technologies chosen for it. Saved with
/// the research state.
/// </summary>
[Serializable]
public class EngineeObj {
	public string ename;
	public string zeGener;
	/// <summary>
	/// The slots are separate fields rather than an array, so code that picks a slot by number has
	/// to name each field in turn.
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
	/// Arguments go to fields strictly by position, and all 26 are strings, so swapping two of them
	/// is not caught.
	/// </summary>
	public EngineeObj(string ename, string zeGener, string ze0, string ze1, string ze2, string ze3, string ze4, string ze5, string ze6, string ze7, string ze8, string ze9, string ze10, string ze11, string ze12, string ze13, string ze14, string ze15, string ze16, string ze17, string ze18, string ze19, string ze20, string ze21, string ze22, string ze23)
	{
		this.ename = ename;
		this.zeGener = zeGener;
		this.ze0 = ze0;
		this.ze1 = ze1;
		this.ze2 = ze2;
		this.ze3 = ze3;
		this.ze4 = ze4;
		this.ze5 = ze5;
		this.ze6 = ze6;
		this.ze7 = ze7;
		this.ze8 = ze8;
		this.ze9 = ze9;
		this.ze10 = ze10;
		this.ze11 = ze11;
		this.ze12 = ze12;
		this.ze13 = ze13;
		this.ze14 = ze14;
		this.ze15 = ze15;
		this.ze16 = ze16;
		this.ze17 = ze17;
		this.ze18 = ze18;
		this.ze19 = ze19;
		this.ze20 = ze20;
		this.ze21 = ze21;
		this.ze22 = ze22;
		this.ze23 = ze23;
	}
}
