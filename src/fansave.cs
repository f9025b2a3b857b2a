/*
 * Serializable plain data: nine long and four int counters, a scaled number with its suffix, and
 * two lists.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class fansave
{
    public long ft,ft1,faction,fadv,frpg,fcasual,fsimulation,fstrategy,fsports;
    public int everyone,teen,mature,Adult;
    public double numStr;
    public string suffix;
    public List<int> activornot;
    public List<string> activinfo;
}
