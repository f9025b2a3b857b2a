/*
 * Serializable bag of saved state: founder trait values, spec strings, two GenEmp lists, founder
 * records and assorted counters. Every list is created at declaration, so a newly constructed
 * instance holds empty lists rather than null.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


[System.Serializable]
public class empsave{
	//foudner stat
	public float traitpoint;
	public int tAmbitious;
	public int tLeadership;
	public int tCreative;
	public int tTechnicalSkill;
	public int tManagerialSkill;
	public List<string> MySPec = new List<string>();
	public List<GenEmp> genemp = new List<GenEmp>();
	public List<GenEmp> myemp = new List<GenEmp>();
	public List<MFounder> founderinfo = new List<MFounder>();
	public int founderage;
	public int servicemonth;
	public int Elvl;
	public int Eqty;
	public int Eexp;
	public int Etrainlvl;
	public int EChkScale;
	public int myresearch;
	public int _crep;
	public int emptry;
	public int myemptyp;
	public string etyp;
	public int salarycut;
	
	
	

	
	 
}
