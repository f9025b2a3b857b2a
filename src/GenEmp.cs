/*
 * Serializable data object holding one employee's stats, pay, timing and display fields, all as
 * public fields. Because it is marked serializable, Unity can serialize it as part of a serialized
 * object. Its only member with behavior is the constructor, which copies every argument into its
 * field.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class GenEmp
{
    public string ename;
    public int egfx;
    public int esound;
    public int edesign;
    public int eintelligence;
    public int elevel;
    public int eCreativity;
    public int experiance;
    public int Age;
    public int SatisfictionLvL;
    public int EmployeeType;
    public int Salary;
    public string Specalization;
    public int TrainingLvl;
    public int eResearch;
   public List<string> Specality;
    public int id;
    public string Empsprite;
    public bool Founder;
    public float reqtym;
    public float curtym;
    public string EmpFace;
    public string Gender;
    public int officeno;
    public int monthservie;
    public long signingamount;

    /// <summary>
    /// The constructor takes 26 positional arguments that are assigned one-to-one. Their order
    /// differs in places from the field order: fder comes after genderz, although Founder is
    /// declared before reqtym. Mixing up arguments of the same type compiles without error, so each
    /// argument must be placed by its parameter name.
    /// </summary>
    public GenEmp(string empname, int empgfx, int empsound, int empdesign, int empintelligence, int emplevel , int empCreativity, int empexp,
        int age, int satisfylvl, int emptyp, int mysalary, string specalize, int trainlvl, int research, List<string> Spec,
        int tikid, string esprite,float rt,float ct , string eimage, string genderz, bool fder , int eofficeno,int ms, long sam)
    {
        ename = empname;
        egfx = empgfx;
        esound = empsound;
        edesign = empdesign;
        eintelligence = empintelligence;
        elevel = emplevel;
        eCreativity = empCreativity;
        experiance = empexp;
        Age = age;
        SatisfictionLvL = satisfylvl;
        EmployeeType = emptyp;
        Salary = mysalary;
        Specalization = specalize;
        TrainingLvl = trainlvl;
        eResearch = research;
        // List is a reference type, so the caller's list is stored, not copied, and later changes
        // to it show up here.
        Specality = Spec;
        id = tikid;
        Empsprite = esprite;
        reqtym = rt;
        curtym = ct;
        EmpFace = eimage;
        Gender = genderz;
        Founder = fder;
        officeno = eofficeno;
        monthservie= ms;
        signingamount = sam;



    }


}
