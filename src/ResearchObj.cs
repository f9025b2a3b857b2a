using System;


/// <summary>
/// One technology on offer in the research panel: its name, money cost, research points and
/// generation. Saved with the research state.
/// </summary>
[Serializable]
public class ResearchObj {
	public string rname;
	public int rcost;
	public int rpoints;
	public int rgeneration;

	public ResearchObj(string name, int cost, int researchPoints, int generation)
	{
		this.rname = name;
		this.rcost = cost;
		this.rpoints = researchPoints;
		this.rgeneration = generation;
	}
}
