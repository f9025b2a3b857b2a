/*
 * Declares a serializable Player record with stats, a name and two lists, and a Persistant
 * component whose player stats, name and company GameObject fields are set in the Unity inspector.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.Advertisements;

[Serializable]
public class Player
{
    public int health;
    public int iq;
    public int myint;
    public string name;
    /// <summary>
    /// Both lists are created at declaration, so a newly constructed Player starts with empty lists
    /// rather than null.
    /// </summary>
    public List<CompanyObj> playerlist= new List<CompanyObj>();
    public List<UnityEngine.Object> playerObject= new List<UnityEngine.Object>();
    


}


public class Persistant : MonoBehaviour
{
    public int myhealth;
    public int myiq;
    public string myname;

    public GameObject tik;
    string me;

    //Company
    public  GameObject nintendo;
    public  GameObject microsoft;
    public  GameObject sony;
    public  GameObject EA;
    public  GameObject Ubi;
    public  GameObject Beth;
    public  GameObject Valve;
    public  GameObject Activ;

    
    public void Savez()
    {

    }

    //Load stuff
    public void Loadz()
    {
        
    }

}
