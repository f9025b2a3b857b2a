/*
 * Runs a newspaper-style news panel in a Unity scene. At start it hides the panel, collects the
 * header buttons found under six news containers into six lists, and attaches one shared click
 * handler to every button in Buttonzels. chksales counts how many collected headers are active in
 * each category and writes those counts into six Text labels. A header click makes Summary parse
 * the clicked object's name as an integer and copy the matching news string from one of eight
 * source objects into the summary panel. The other public methods are UI callbacks that show or
 * hide panels, while Update and Unpause keep the static flag oscar.ptym in step with the panel
 * whenever up is set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class NewsPaper : MonoBehaviour
{

    /// <summary>
    /// Start hides this object, and while up is true Update copies its activeSelf into oscar.ptym
    /// every frame.
    /// </summary>
    public GameObject Newspaper;
    /// <summary>
    /// Only ONclkCn touches this object, and it only ever activates it.
    /// </summary>
    public GameObject ConsoleNews;
    /// <summary>
    /// Every entry must carry a Button component, because Start calls GetComponent&lt;Button&gt;()
    /// on each one and adds the Summary listener to it. Each entry's GameObject name must also
    /// parse as an integer for Summary to work.
    /// </summary>
    public List<GameObject> Buttonzels;
    /// <summary>
    /// Announcement through Stockz are the category panels that the OPen and C callback pairs at
    /// the end of the class activate and deactivate.
    /// </summary>
    public GameObject Announcement;
    public GameObject Reviewz;
    public GameObject Salez;
    public GameObject Others;
    public GameObject finance;
    public GameObject Stockz;
    /// <summary>
    /// newsheader1 to newsheader6 are filled by adder from salenews, annnews, othrnews, sharenews,
    /// finnews and revewnews, in that order. chksales reads them in the same order into n1 to n6.
    /// adder only appends, so any entries assigned in the Inspector stay in front of the collected
    /// ones and are counted as well.
    /// </summary>
    public List<GameObject> newsheader1;
    public List<GameObject> newsheader2;
    public List<GameObject> newsheader3;
    public List<GameObject> newsheader4;
    public List<GameObject> newsheader5;
    public List<GameObject> newsheader6;
    /// <summary>
    /// These six containers are scanned once by adder, and after that only the lists built from
    /// them are used.
    /// </summary>
    public GameObject salenews;
    public GameObject annnews;
    public GameObject othrnews;
    public GameObject sharenews;
    public GameObject finnews;
    public GameObject revewnews;
    public Button salebutn;
    public Button othrbutn;
    public Button rvebutn;
    public Button annbutn;
    public Button sharebutn;
    public Button finbutn;
    /// <summary>
    /// Each label pairs with the header list of the same number: n1 shows the count for
    /// newsheader1, n6 the count for newsheader6.
    /// </summary>
    public Text n1;
    public Text n2;
    public Text n3;
    public Text n4;
    public Text n5;
    public Text n6;
    /// <summary>
    /// nn1 to nn6 are working counters for chksales only. They are zeroed at the start of each
    /// call, so between calls they hold the last counts written.
    /// </summary>
    int nn1;
    int nn2;
    int nn3;
    int nn4;
    int nn5;
    int nn6;
    /// <summary>
    /// Summary activates this panel and writes into the first Text component found by a depth-first
    /// search of its hierarchy. Any other Text components under it are left unchanged.
    /// </summary>
    public GameObject Summary1;

    /// <summary>
    /// The first five objects are read through the company component's NewsContentCompany list, and
    /// the last three through platformz's NewsContentPlatform list. Each object needs that
    /// component with at least 15 strings, because Summary reads indices 0 to 14.
    /// </summary>
    public GameObject EA;
    public GameObject Ubi;
    public GameObject Beth;
    public GameObject Valve;
    public GameObject ActiV;
    public GameObject Msoft;
    public GameObject Nintendo;
    public GameObject sony;

    /// <summary>
    /// Gates Update: while this is true, oscar.ptym follows whether Newspaper is active. Unpause
    /// sets it back to false, and nothing in this class sets it to true.
    /// </summary>
    public bool up;

    /// <summary>
    /// Called once from Start, it gathers the Button GameObjects under each of the six containers
    /// into the matching list. Calling it again would append the same objects a second time and
    /// double every count chksales reports.
    /// </summary>
    private void adder()
    {
        // GetComponentsInChildren also returns a Button on the container itself. Without the
        // includeInactive argument it skips buttons on inactive objects, so only buttons active at
        // the moment of this call are collected.
        Button[] b = salenews.gameObject.GetComponentsInChildren<Button>();


        foreach (Button butn in b)
        {
            // The list stores GameObjects rather than Buttons because chksales tests activeSelf on
            // each entry.
            newsheader1.Add(butn.gameObject);
        }
       
        // The next four blocks repeat the same pattern: annnews feeds newsheader2, othrnews feeds
        // newsheader3, sharenews feeds newsheader4 and finnews feeds newsheader5. Keep this order
        // aligned with the labels n2 to n5.
        Button[] c = annnews.gameObject.GetComponentsInChildren<Button>();


        foreach (Button butn in c)
        {
            newsheader2.Add(butn.gameObject);
        }
      
        Button[] d = othrnews.gameObject.GetComponentsInChildren<Button>();


        foreach (Button butn in d)
        {
            newsheader3.Add(butn.gameObject);
        }
   
        Button[] e = sharenews.gameObject.GetComponentsInChildren<Button>();


        foreach (Button butn in e)
        {
            newsheader4.Add(butn.gameObject);
        }
        
        Button[] f = finnews.gameObject.GetComponentsInChildren<Button>();


        foreach (Button butn in f)
        {
            newsheader5.Add(butn.gameObject);
        }
   
        // revewnews is the last container, and its headers reach n6 through newsheader6.
        Button[] g = revewnews.gameObject.GetComponentsInChildren<Button>();

        foreach (Button butn in g)
        {
            newsheader6.Add(butn.gameObject);
        }
    }

    /// <summary>
    /// Public callback that recounts the active headers in each category and writes each count as
    /// text. It checks activeSelf only, so a header that is active itself but sits under an
    /// inactive parent is still counted.
    /// </summary>
    public void chksales()
    {

        // All six counters are reset so each call counts from scratch. Without the reset, three
        // active headers counted on two calls in a row would show 6.
        nn1= 0;
        nn2 = 0;
        nn3 = 0;
        nn4 = 0;
        nn5 = 0;
        nn6 = 0;

        // Example: newsheader1 holds four headers and only the second and fourth are active. nn1
        // goes 0, 1, 1, 2 across the loop, and n1 ends as "2". The label is rewritten on each hit,
        // so its final text is the full count.
        for (int i = 0; i < newsheader1.Count; i++)
        {
            if (newsheader1[i].activeSelf == true)
            {
                nn1 += 1;
                n1.text = nn1.ToString();
            }
            // This writes "0" only while no active header has been seen yet, and it stops firing
            // once nn1 is above zero. If newsheader1 is empty the loop body never runs, so n1
            // keeps whatever text it had before.
            if (nn1 == 0)
            {
                n1.text = "0";
            }



        }
        // This is the same count for newsheader2 into n2. Each category has its own counter and
        // label, so the loops do not affect one another.
        for (int i = 0; i < newsheader2.Count; i++)
        {
            if (newsheader2[i].activeSelf == true)
            {
                nn2 += 1;
                n2.text = nn2.ToString();
            }
            if (nn2 == 0)
            {
                n2.text = "0";
            }

        }
        // Counts active entries of newsheader3, the list built from othrnews, into n3.
        for (int i = 0; i < newsheader3.Count; i++)
        {
            if (newsheader3[i].activeSelf == true)
            {
                nn3 += 1;
                n3.text = nn3.ToString();
            }
            if (nn3 == 0)
            {
                n3.text = "0";
            }
        }
        // Counts active entries of newsheader4, the list built from sharenews, into n4.
        for (int i = 0; i < newsheader4.Count; i++)
        {
            if (newsheader4[i].activeSelf == true)
            {
                nn4 += 1;
                n4.text = nn4.ToString();
            }
            if (nn4 == 0)
            {
                n4.text = "0";
            }
        }
        // Counts active entries of newsheader5, the list built from finnews, into n5.
        for (int i = 0; i < newsheader5.Count; i++)
        {
            if (newsheader5[i].activeSelf == true)
            {
                nn5 += 1;
                n5.text = nn5.ToString();
            }
            if (nn5 == 0)
            {
                n5.text = "0";
            }
        }
        // Counts active entries of newsheader6, the list built from revewnews, into n6. This is
        // the last category.
        for (int i = 0; i < newsheader6.Count; i++)
        {
            if (newsheader6[i].activeSelf == true)
            {
                nn6 += 1;
                n6.text = nn6.ToString();
            }
            if (nn6 == 0)
            {
                n6.text = "0";
            }
        }


    }

  /// <summary>
  /// Start adds this as the click listener of every Buttonzels button. It takes no parameter, so it
  /// learns which header was pressed from the EventSystem's current selection. It therefore needs a
  /// selected GameObject whose name is a plain integer string.
  /// </summary>
  private void Summary()
    {
        // A button click makes the clicked object the EventSystem's selected object, so this name
        // belongs to the header that fired the listener.
        string btnname = EventSystem.current.currentSelectedGameObject.name;

        // int.Parse throws a FormatException for a name like "Button (3)". Because the parse comes
        // before SetActive, the panel then does not open. A header named "21" gives buttnnam 21.
        int buttnnam = int.Parse(btnname);

        // The panel opens before any number is matched. A number that belongs to no group, such as
        // 0 or 58, shows the panel with the text it held from the last click.
        Summary1.SetActive(true);

        // Each of the eight outer blocks lists the fifteen numbers owned by one source object, and
        // the inner tests map each number to an index from 0 to 14. Each number appears in exactly
        // one group, so at most one assignment runs. Trace: 21 is the first inner test here, so
        // the text becomes NewsContentCompany[0] of the first company object, while 10 is the last
        // test and maps to index 14.
        if ((buttnnam == 102 || buttnnam == 45 || buttnnam == 100 || buttnnam == 81 || buttnnam == 80 || buttnnam == 125 || buttnnam == 133 || buttnnam == 109 || buttnnam == 50 || buttnnam == 32 || buttnnam == 116 || buttnnam == 111 || buttnnam == 13 || buttnnam == 21 || buttnnam == 10))
        {
            if (buttnnam == 21)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[0];
            }
            if (buttnnam == 13)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[1];
            }
            if (buttnnam == 116)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[2];
            }
            if (buttnnam == 111)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[3];
            }
            if (buttnnam == 32)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[4];
            }
            if (buttnnam == 50)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[5];
            }
            if (buttnnam == 109)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[6];
            }
            if (buttnnam == 133)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[7];
            }
            if (buttnnam == 125)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[8];
            }
            if (buttnnam == 80)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[9];
            }
            if (buttnnam == 81)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[10];
            }
            if (buttnnam == 100)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[11];
            }
            if (buttnnam == 102)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[12];
            }
            if (buttnnam == 45)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[13];
            }
            if (buttnnam == 10)
            {
                Summary1.GetComponentInChildren<Text>().text = EA.GetComponent<company>().NewsContentCompany[14];
            }
        }
        // The second company object is read the same way: 22 selects index 0, 112 selects index 2,
        // and 20 selects index 14.
        if ((buttnnam == 22 || buttnnam == 14 || buttnnam == 112 || buttnnam == 101 || buttnnam == 37 || buttnnam == 46 || buttnnam == 91 || buttnnam == 128 || buttnnam == 127 || buttnnam == 82 || buttnnam == 77 || buttnnam == 110 || buttnnam == 104 || buttnnam == 44 || buttnnam == 20 ))
        {
            if (buttnnam == 22)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[0];
            }
            if (buttnnam == 14)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[1];
            }
            if (buttnnam == 112)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[2];
            }
            if (buttnnam == 101)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[3];
            }
            if (buttnnam == 37)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[4];
            }
            if (buttnnam == 46)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[5];
            }
            if (buttnnam == 91)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[6];
            }
            if (buttnnam == 128)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[7];
            }
            if (buttnnam == 127)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[8];
            }
            if (buttnnam == 82)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[9];
            }
            if (buttnnam == 77)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[10];
            }
            if (buttnnam == 110)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[11];
            }
            if (buttnnam == 104)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[12];
            }
            if (buttnnam == 44)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[13];
            }
            if (buttnnam == 20)
            {
                Summary1.GetComponentInChildren<Text>().text = Ubi.GetComponent<company>().NewsContentCompany[14];
            }
        }
        // The third company object: 24 selects index 0, 93 selects index 3, and 5 selects index
        // 14.
        if ((buttnnam == 24 || buttnnam == 16 || buttnnam == 120 || buttnnam == 93 || buttnnam == 39 || buttnnam == 48 || buttnnam == 107 || buttnnam == 124 || buttnnam == 126 || buttnnam == 78 || buttnnam == 74 || buttnnam == 97 || buttnnam == 99 || buttnnam == 40 || buttnnam == 5))
        {
            if (buttnnam == 24)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[0];
            }
            if (buttnnam == 16)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[1];
            }
            if (buttnnam == 120)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[2];
            }
            if (buttnnam == 93)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[3];
            }
            if (buttnnam == 39)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[4];
            }
            if (buttnnam == 48)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[5];
            }
            if (buttnnam == 107)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[6];
            }
            if (buttnnam == 124)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[7];
            }
            if (buttnnam == 126)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[8];
            }
            if (buttnnam == 78)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[9];
            }
            if (buttnnam == 74)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[10];
            }
            if (buttnnam == 97)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[11];
            }
            if (buttnnam == 99)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[12];
            }
            if (buttnnam == 40)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[13];
            }
            if (buttnnam == 5)
            {
                Summary1.GetComponentInChildren<Text>().text = Beth.GetComponent<company>().NewsContentCompany[14];
            }
        }
        // The fourth company object: 12 selects index 0, 105 selects index 3, and 18 selects index
        // 14.
        if ((buttnnam == 12 || buttnnam == 17 || buttnnam == 108 || buttnnam == 105 || buttnnam == 33 || buttnnam == 51 || buttnnam == 89 || buttnnam == 130 || buttnnam == 129 || buttnnam == 73 || buttnnam == 72 || buttnnam == 94 || buttnnam == 96 || buttnnam == 38 || buttnnam == 18 ))
        {
            if (buttnnam == 12)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[0];
            }
            if (buttnnam == 17)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[1];
            }
            if (buttnnam == 108)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[2];
            }
            if (buttnnam == 105)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[3];
            }
            if (buttnnam == 33)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[4];
            }
            if (buttnnam == 51)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[5];
            }
            if (buttnnam == 89)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[6];
            }
            if (buttnnam == 130)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[7];
            }
            if (buttnnam == 129)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[8];
            }
            if (buttnnam == 73)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[9];
            }
            if (buttnnam == 72)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[10];
            }
            if (buttnnam == 94)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[11];
            }
            if (buttnnam == 96)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[12];
            }
            if (buttnnam == 38)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[13];
            }
            if (buttnnam == 18)
            {
                Summary1.GetComponentInChildren<Text>().text = Valve.GetComponent<company>().NewsContentCompany[14];
            }
        }

        // The fifth and last object read through the company component: 27 selects index 0, 57
        // selects index 4, and 7 selects index 14.
        if ((buttnnam == 27 || buttnnam == 29 || buttnnam == 95 || buttnnam == 90 || buttnnam == 57 || buttnnam == 42 || buttnnam == 98 || buttnnam == 131 || buttnnam == 132 || buttnnam == 75 || buttnnam == 84 || buttnnam == 92 || buttnnam == 106 || buttnnam == 35 || buttnnam == 7 ))
        {
            if (buttnnam == 27)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[0];
            }
            if (buttnnam == 29)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[1];
            }
            if (buttnnam == 95 )
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[2];
            }
            if (buttnnam == 90)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[3];
            }
            if (buttnnam == 57)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[4];
            }
            if (buttnnam == 42)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[5];
            }
            if (buttnnam == 98)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[6];
            }
            if (buttnnam == 131)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[7];
            }
            if (buttnnam == 132)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[8];
            }
            if (buttnnam == 75)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[9];
            }
            if (buttnnam == 84)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[10];
            }
            if (buttnnam == 92)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[11];
            }
            if (buttnnam == 106)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[12];
            }
            if (buttnnam == 35)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[13];
            }
            if (buttnnam == 7)
            {
                Summary1.GetComponentInChildren<Text>().text = ActiV.GetComponent<company>().NewsContentCompany[14];
            }
        }
        // From here on, the three platform objects are read through platformz.NewsContentPlatform
        // instead of the company list. For the first of them, 15 selects index 0, 47 selects index
        // 4, and 52 selects index 14.
        if ((buttnnam == 15 || buttnnam == 23 || buttnnam == 9 || buttnnam == 26 || buttnnam == 47 || buttnnam == 118 || buttnnam == 54 || buttnnam == 25 || buttnnam == 115 || buttnnam == 121 || buttnnam == 83 || buttnnam == 65 || buttnnam == 43 || buttnnam == 61 || buttnnam == 52 ))
        {
            if (buttnnam == 15)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[0];
            }
            if (buttnnam == 23)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[1];
            }
            if (buttnnam == 9)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[2];
            }
            if (buttnnam == 26)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[3];
            }
            if (buttnnam == 47)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[4];
            }
            if (buttnnam == 118)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[5];
            }
            if (buttnnam == 54)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[6];
            }
            if (buttnnam == 25)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[7];
            }
            if (buttnnam == 115)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[8];
            }
            if (buttnnam == 121)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[9];
            }
            if (buttnnam == 83)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[10];
            }
            if (buttnnam == 65)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[11];
            }
            if (buttnnam == 43)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[12];
            }
            if (buttnnam == 61)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[13];
            }
            if (buttnnam == 52)
            {
                Summary1.GetComponentInChildren<Text>().text = Nintendo.GetComponent<platformz>().NewsContentPlatform[14];
            }
        }
        // The second platform object: 8 selects index 0, 113 selects index 5, and 53 selects index
        // 14.
        if ((buttnnam == 8 || buttnnam == 3 || buttnnam == 6 || buttnnam == 19 || buttnnam == 41 || buttnnam == 113 || buttnnam == 31 || buttnnam == 28 || buttnnam == 103 || buttnnam == 119 || buttnnam == 87 || buttnnam == 62 || buttnnam == 55 || buttnnam == 59 || buttnnam == 53 ))
        {
            if (buttnnam == 8)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[0];
            }
            if (buttnnam == 3)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[1];
            }
            if (buttnnam == 6)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[2];
            }
            if (buttnnam == 19)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[3];
            }
            if (buttnnam == 41)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[4];
            }
            if (buttnnam == 113)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[5];
            }
            if (buttnnam == 31)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[6];
            }
            if (buttnnam == 28)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[7];
            }
            if (buttnnam == 103)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[8];
            }
            if (buttnnam == 119)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[9];
            }
            if (buttnnam == 87)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[10];
            }
            if (buttnnam == 62)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[11];
            }
            if (buttnnam == 55)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[12];
            }
            if (buttnnam == 59)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[13];
            }
            if (buttnnam == 53)
            {
                Summary1.GetComponentInChildren<Text>().text = sony.GetComponent<platformz>().NewsContentPlatform[14];
            }
        }
        // The third platform object and the final group: 1 selects index 0, 114 selects index 5,
        // and 34 selects index 14.
        if ((buttnnam == 1 || buttnnam == 4 || buttnnam == 11 || buttnnam == 2 || buttnnam == 36 || buttnnam == 114 || buttnnam == 56 || buttnnam == 30 || buttnnam == 117 || buttnnam == 123 || buttnnam == 85 || buttnnam == 69 || buttnnam == 49 || buttnnam == 64 || buttnnam == 34 ))
        {
            if (buttnnam == 1)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[0];
            }
            if (buttnnam == 4)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[1];
            }
            if (buttnnam == 11)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[2];
            }
            if (buttnnam == 2)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[3];
            }
            if (buttnnam == 36)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[4];
            }
            if (buttnnam == 114)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[5];
            }
            if (buttnnam == 56)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[6];
            }
            if (buttnnam == 30)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[7];
            }
            if (buttnnam == 117)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[8];
            }
            if (buttnnam == 123)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[9];
            }
            if (buttnnam == 85)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[10];
            }
            if (buttnnam == 69)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[11];
            }
            if (buttnnam == 49)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[12];
            }
            if (buttnnam == 64)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[13];
            }
            if (buttnnam == 34)
            {
                Summary1.GetComponentInChildren<Text>().text = Msoft.GetComponent<platformz>().NewsContentPlatform[14];
            }
        }
    }

    // Use this for initialization
    void Start()
    {
        // The newspaper is hidden first so the scene opens with it closed. adder runs after this,
        // so it collects only buttons that are still active at that point.
        Newspaper.SetActive(false);
        adder();

        // Start runs once per component, so each button gets the Summary listener exactly once and
        // a click shows one summary. An entry without a Button component makes GetComponent return
        // null and AddListener throw a NullReferenceException, which stops the loop at that entry.
        for (int i = 0; i < Buttonzels.Count; i++)
        {
            Buttonzels[i].GetComponent<Button>().onClick.AddListener(Summary);
            // The buttons start hidden and appear only when something activates them. adder has
            // already run, so hiding them here does not change the header lists.
            Buttonzels[i].gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Shows the console news object. Nothing in this class hides it again.
    /// </summary>
    public void ONclkCn()
    {
        ConsoleNews.SetActive(true);
    }

    /// <summary>
    /// Clearing up first stops Update from driving the flag. Otherwise, with Newspaper still
    /// active, the next frame would set oscar.ptym back to true.
    /// </summary>
    public void Unpause()
    {
        up = false;
        oscar.ptym = false;
    }

    // Update is called once per frame
    void Update()
    {
        // While up is false, Update leaves oscar.ptym untouched, so the flag keeps its last value
        // until Unpause or other code changes it.
        if (up)
        {
            // This check runs every frame, so closing Newspaper while up is true sets the flag
            // back to false on the next frame.
            if (Newspaper.activeSelf)
            {
                oscar.ptym = true;
            }
            else
            {
                oscar.ptym = false;
            }
        }
    }

    /// <summary>
    /// Hides every Buttonzels entry. Newspaper, Summary1 and the category panels stay as they are.
    /// </summary>
    public void toExit()
    {
        for (int i = 0; i < Buttonzels.Count; i++)
        {
            Buttonzels[i].gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Each OPen callback activates one category panel and its C counterpart below deactivates it.
    /// The pairs are independent, so several category panels can be open at once.
    /// </summary>
    public void OpenAnnouncement()
    {
        Announcement.SetActive(true);
    }
    public void OpenRvew()
    {
        Reviewz.SetActive(true);
    }
    public void OPenOther()
    {
        Others.SetActive(true);
    }
    public void OPensales()
    {
        Salez.SetActive(true);
    }
    public void OPenfinance()
    {
        finance.SetActive(true);
    }
    public void OPenstock()
    {
        Stockz.SetActive(true);
    }
    /// <summary>
    /// The close callbacks follow the same order as the open callbacks above. None of them reruns
    /// chksales, so the count labels change only when chksales is called.
    /// </summary>
    public void CAnnouncement()
    {
        Announcement.SetActive(false);
    }
    public void CRvew()
    {
        Reviewz.SetActive(false);
    }
    public void COther()
    {
        Others.SetActive(false);
    }
    public void Csales()
    {
        Salez.SetActive(false);
    }
    public void Cfinance()
    {
        finance.SetActive(false);
    }
    public void Cstock()
    {
        Stockz.SetActive(false);
    }
}
