/*
 * Serializable holder of public money, share, royalty, loan and number-format fields, with no
 * methods. Fields numbered 1 to 5 form parallel groups of money, demanded share and royalty
 * values.
 */
using UnityEngine;
[System.Serializable]

public class Incestorsave
{
    public long Imoney1;
    public bool invested;
    public long umoney;
    public int Ishare;
    public int Demandshare1;
    public int isterz;
    public int Iroyalty1;
    public long moneyoffer;

    public long iloan;
    public long myloan;


    public int Demandshare2;
    public int Demandshare3;
    public int Demandshare4;
    public int Demandshare5;

    public int Iroyalty2;
    public int Iroyalty3;
    public int Iroyalty4;
    public int Iroyalty5;

    public long Imoney2;
    public long Imoney3;
    public long Imoney4;
    public long Imoney5;
    public int sharetosellz;
    public float zoat;

    public int no;
    public double numStr;
    public string suffix;
    public int onumber;

}
