/*
 * Serializable record of a name, join year, retire year and trait, set once by its constructor.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MFounder{
	public string Name;
	public int joinyear;
	public int Retireyear;
	public string trait;
	public MFounder(string n, int jy, int ry, string trt)
	{
		this.Name = n;
		this.joinyear = jy;
		this.Retireyear = ry;
		this.trait = trt;
		
	}
}
