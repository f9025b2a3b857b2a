/*
 * Serializable contract record holding a title, graphics, sound and design points, a difficulty, a
 * long money amount, a week count and an id, all set by the constructor.
 */
using UnityEngine;

[System.Serializable]
public class ContractAdd{
	public string title;
	public int gfxpoint;
	public int soundpoint;
	public int designpoint;
	public int lvdifficulty;
	public long cmoney;
	public int weekz;
	public int id;
	public ContractAdd(string titital, int gp, int sp, int dp, int ld, long cm, int weekl, int idz)
	{
		this.title = titital;
		this.gfxpoint = gp;
		this.soundpoint = sp;
		this.designpoint = dp;
		this.lvdifficulty = ld;
		this.cmoney = cm;
		this.weekz = weekl;
		this.id = idz;
	}
}
