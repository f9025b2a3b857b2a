/*
 * Runs the in-game help panel, one-time tip popups and background music. OpenHelp, minus and Add
 * page through the parallel Help and Helphheader lists by helpint. Each chk method shows a tip
 * from HelpMike only while its static first-time flag is true, and the matching close method
 * clears that flag. Because the flags are static, a dismissed tip stays hidden across instances
 * and scene loads. Start and Update play random soundtrack clips, waiting through silences.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class mike : MonoBehaviour
{
    public static bool firsttimewelcom = true;
    public static bool firsttimedevbegain = true;
    public static bool firsttimechkdevstart = true;
    public static bool firsttimechkdevstart1 = true;
    public static bool firsttimechkdevrelease = true;
    public static bool firsttimechkoffy = true;

    public List<string> Help = new List<string>();
    public List<string> Helphheader = new List<string>();
    public int helpint;
    public GameObject HelpP;
    public Text helptext;
    public Text helpheadertext;
    /// <summary>
    /// Always restarts at page 0; both lists need at least one entry, and entries at the same index
    /// form one header and body pair.
    /// </summary>
    public void OpenHelp()
    {
        helpint = 0;
        HelpP.SetActive(true);
        helptext.text = Help[helpint];
        helpheadertext.text = Helphheader[helpint];
    }
    public void minus()
    {
        helpint--;
        if (helpint < 0)
        {
            helpint = 0;
        }
        helptext.text = Help[helpint];
        helpheadertext.text = Helphheader[helpint];
    }
    /// <summary>
    /// Clamps at index 13, so pages past the 14th are never reachable, and both lists need at least
    /// 14 entries for the last click to work.
    /// </summary>
    public void Add()
    {
        helpint++;
        if (helpint > 13)
        {
            helpint = 13;
        }
        helptext.text = Help[helpint];
        helpheadertext.text = Helphheader[helpint];

    }
    /// <summary>
    /// Hides the parent of the UI object the click selected, so the button must sit directly under
    /// the panel it closes; it throws if nothing is selected.
    /// </summary>
    public void close()
    {
        EventSystem.current.currentSelectedGameObject.gameObject.transform.parent.gameObject.SetActive(false);

    }
    public void close1()
    {
        firsttimewelcom = false;

    }
    public void close2()
    {
        firsttimedevbegain = false;
    }
    public void close3()
    {
        firsttimechkdevstart = false;
    }
    public void close4()
    {
        firsttimechkdevstart1 = false;
    }
    public void close5()
    {
        firsttimechkdevrelease = false;
    }
    public void close6()
    {
        firsttimechkoffy = false;
    }

    public void chkwelcom()
    {
        if (firsttimewelcom)
        {
            Mikhail1.SetActive(true);
            Mikhailtext1.text = HelpMike[0];
        }

    }
    public void chkdevbegain()
    {
        if (firsttimedevbegain)
        {
            Mikhail2.SetActive(true);
            Mikhailtext2.text = HelpMike[1];
        }

    }
    public void chkdevstart()
    {
        if (firsttimechkdevstart)
        {
            Mikhail3.SetActive(true);
            Mikhailtext3.text = HelpMike[2];
        }

    }
    public void chkdevstart1()
    {
        if (firsttimechkdevstart1)
        {
            Mikhail4.SetActive(true);
            Mikhailtext4.text = HelpMike[3];
        }

    }
    public void chkdevrelease()
    {
        if (firsttimechkdevrelease)
        {
            Mikhail5.SetActive(true);
            Mikhailtext5.text = HelpMike[4];
        }

    }
    public void chkoffy()
    {
        if (firsttimechkoffy)
        {
            Mikhail6.SetActive(true);
            Mikhailtext6.text = HelpMike[5];
        }

    }
    /// <summary>
    /// Unlike the earlier tips this has no first-time flag and shares the Mikhail panel with
    /// chkshare, so it shows on every call.
    /// </summary>
    public void chkinvestor()
    {

        Mikhail.SetActive(true);
        Mikhailtext.text = HelpMike[6];


    }
    public void chkshare()
    {

        Mikhail.SetActive(true);
        Mikhailtext.text = HelpMike[7];


    }


    public AudioClip[] soundtrack;

    private float audiowait;
    /// <summary>
    /// When the AudioSource does not start by itself, a clip is picked at random; the int
    /// Random.Range excludes its maximum, so the index stays inside soundtrack.
    /// </summary>
    void Start()
    {

        if (!GetComponent<AudioSource>().playOnAwake)
        {
            GetComponent<AudioSource>().clip = soundtrack[UnityEngine.Random.Range(0, soundtrack.Length)];
            GetComponent<AudioSource>().Play();
        }


    }
    void Update()
    {
        if (!GetComponent<AudioSource>().isPlaying)
        {

            audiowait += Time.deltaTime;
            // Silence time keeps adding up while oscar.ptym is true, so if it turns false after 13
            // seconds a new clip starts on the next frame.
            if (audiowait > 13 && !oscar.ptym)
            {
                audiowait = 0;
                GetComponent<AudioSource>().clip = soundtrack[UnityEngine.Random.Range(0, soundtrack.Length)];
                GetComponent<AudioSource>().Play();
            }

        }

    }

    /// <summary>
    /// Index i of HelpMike feeds one tip: 0 to 5 go to Mikhail1 to Mikhail6, and 6 and 7 go to the
    /// shared Mikhail panel.
    /// </summary>
    public List<string> HelpMike = new List<string>();
    public GameObject Mikhail;
    public Text Mikhailtext;
    public GameObject Mikhail1;
    public Text Mikhailtext1;
    public GameObject Mikhail2;
    public Text Mikhailtext2;
    public GameObject Mikhail3;
    public Text Mikhailtext3;
    public GameObject Mikhail4;
    public Text Mikhailtext4;
    public GameObject Mikhail5;
    public Text Mikhailtext5;
    public GameObject Mikhail6;
    public Text Mikhailtext6;






}
