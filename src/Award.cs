/*
 * Serializable record of a name, review, gfx, sound and design numbers and a cnamz string, copied
 * from constructor arguments in order.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Award
{
	public string name;
	public int review;
	public int gfx;
	public int sound;
	public int design;
	public string cnamz;
	public Award (string tikname,int rvew,int tikgfx,int tiksound,int tikdesign,string tiksnamz)
	{		
		name=tikname;
		review=rvew;
		gfx=tikgfx;
		sound=tiksound;
		design=tikdesign;
		cnamz=tiksnamz;
	}
}
