/*
 * Holds calendar counters, timers and one-time prompt flags as public fields with no methods of
 * its own, so it carries state but computes nothing. Serializable lets Unity's serializer and
 * JsonUtility write its fields out and read them back.
 */
using UnityEngine;
using System;


[Serializable]
public class Calendarsave {
	public bool tymrstrt;
	public float tymr;
	public bool Convoz;
	public bool Awardz;

	public float fu;
	public int calendaryear;
	public float hour;
	public int lastmonth;
	public int lastweek;
	public int reqno;
	public int imonth;
	public int smonth;
	public int iweek;
	public int sweek;
	public float week;
	public  int month;
	public int year;
	public int syear;
	public int cweek;
	public string cinfo;
	public int relesedate;
	public int _myProperty;
	public int test;
	/// <summary>
	/// Unity serializes only public or SerializeField fields, so this internal field is not written
	/// out with the rest.
	/// </summary>
	internal int test1;
	public bool np;
	public bool IsChanged ;

	public int tmonthz;
	public int yearzsq ;
	public int weetymreq ;
	public int aka ;
	public int bol ;
	public int ananta ;
	public int masal ;
	public bool itischanged;
	public int officecost;
	public int weekcount;
	public string cmonth;

	public int dhumal;
	public bool monthchange;
	public int convo;
	public int thismonth;
	public int speedster;
	public bool dummysave;
	public bool firsttimewelcom;
	public bool firsttimedevbegain;
	public bool firsttimechkdevstart;
	public bool firsttimechkdevstart1;
	public bool firsttimechkdevrelease;

}
