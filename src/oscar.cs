/*
 * Runs an awards sequence over the static Emmy list of Award entries. bgfx, bdesign, bsound and
 * bbest each pick the entry with the highest gfx, design, sound or review score, and bworst picks
 * the lowest review; each writes the winner's name on its panel and in Changer. The nxt methods
 * step through the panels one at a time. nxt6 resets the panel texts, hides AwardP, clears Emmy
 * and sets towhether; OnEnd also clears Emmy, so winners must be picked before either runs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

public class oscar : MonoBehaviour
{
    public static List<Award> Emmy = new List<Award>();
    public static List<Award> myAward = new List<Award> ();
	public GameObject AwardP, ConvoP;
	public GameObject gfx, design, sound, worst, Best;
    public Text Changer;
    public GameObject bnxt1, bnxt2, bnxt3, bnxt4, bnxt5, bnxt6;
    public bool up1;
    /// <summary>
    /// k is never assigned here, so it stays 0 and the first tied entry in Emmy order wins; for
    /// example, if two entries both score 90 in gfx, the earlier one gets the award.
    /// </summary>
    private int k;
    public static bool ptym,towhether;
    
    public void OnEnd()
    { 
        
        Emmy.Clear(); 
        Best.SetActive(false);
        Changer.text = "Welcome to the Emmy.......";
        up1 = false;
        
    }
    public void bgfx()
    {
        // Max throws on an empty sequence, so Emmy must hold at least one entry before any award
        // method is called.
        int us = Emmy.Max(x => x.gfx);
        var go = Emmy.Where(u => u.gfx == us).ToList();
        gfx.GetComponentInChildren<Text>().text = go[k].name;
        Changer.text = "And Emmy for gfx  goes to " + go[k].name + " from " + go[k].cnamz;
    }
    public void bdesign()
    {
        int us = Emmy.Max(x => x.design);
        var go = Emmy.Where(u => u.design == us).ToList();
        design.GetComponentInChildren<Text>().text = go[k].name;
        Changer.text = "And Emmy for design  goes to " + go[k].name + " from " + go[k].cnamz;
    }
    public void bsound()
    {
        int us = Emmy.Max(x => x.sound);
        var go = Emmy.Where(u => u.sound == us).ToList();
        sound.GetComponentInChildren<Text>().text = go[k].name;
        Changer.text = "And Emmy for sound  goes to " + go[k].name + " from " + go[k].cnamz;
    }
    
    
    public void bbest()
    {
        int us = Emmy.Max(x => x.review);
        var go = Emmy.Where(u => u.review == us).ToList();
        Best.GetComponentInChildren<Text>().text = go[k].name;
        Changer.text = "And Emmy for best game  goes to " + go[k].name + " from " + go[k].cnamz;
    }
    public void bworst()
    {
        int us = Emmy.Min(x => x.review);
        var go = Emmy.Where(u => u.review == us).ToList();
        worst.GetComponentInChildren<Text>().text =go[k].name;
        Changer.text = "And Emmy for worst game  goes to " + go[k].name + " from " + go[k].cnamz;
    }
    // Update is called once per frame
    void Update()
    {
        if (up1)
        {
            // ptym only tracks the panels while up1 is true; OnEnd clears up1, which leaves ptym
            // at its last value.
            if (AwardP.activeSelf||ConvoP.activeSelf)
            {
                ptym = true;
            }
            else
            {
                ptym = false;
            }
        }
    }
    public void nxt1()
    {
        // Each step hides its own button and shows the next one, so only one forward button is
        // visible at a time.
        gfx.SetActive(true);
        bnxt2.SetActive(true);
        bnxt1.SetActive(false);
    }
    public void nxt2()
    {
        gfx.SetActive(false);
        bnxt3.SetActive(true);
        design.SetActive(true);
        bnxt2.SetActive(false);
    }
    public void nxt3()
    {
        design.SetActive(false);
        sound.SetActive(true);
        bnxt4.SetActive(true);
        bnxt3.SetActive(false);
    }
    public void nxt4()
    {
        sound.SetActive(false);
        worst.SetActive(true);
        bnxt5.SetActive(true);
        bnxt4.SetActive(false);
    }
    public void nxt5()
    {
        worst.SetActive(false);
        Best.SetActive(true);
        bnxt6.SetActive(true);
        bnxt5.SetActive(false);
    }
    public void nxt6()
    {
       gfx.GetComponentInChildren<Text>().text = "And the award goes to";
        sound.GetComponentInChildren<Text>().text = "And the award goes to";
        design.GetComponentInChildren<Text>().text = "And the award goes to";
        worst.GetComponentInChildren<Text>().text = "And the award goes to";
        Best.GetComponentInChildren<Text>().text = "And the award goes to";
        bnxt1.SetActive(true);
        bnxt6.SetActive(false);
        AwardP.SetActive(false);
        ptym = false;
        Emmy.Clear();
        towhether = true;
    }

}
