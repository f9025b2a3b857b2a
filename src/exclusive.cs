/*
 * Serializable record of one exclusive, whose constructor copies its five arguments, in order,
 * into name, rvew, gener, thisvrsn and IsUserDeveloped.
 */
using UnityEngine;
[System.Serializable]
public class exclusive {
public string name;
	public int rvew;
	public string gener;
    public int thisvrsn;
    public bool IsUserDeveloped;
    public exclusive(string tikname, int tikrvew, string tikgnr,int tikthisvrsn, bool iud)
    {
       this.name = tikname;
       this.rvew = tikrvew;
        this.gener = tikgnr;
        this.thisvrsn = tikthisvrsn;
        this.IsUserDeveloped = iud;
    }
}
