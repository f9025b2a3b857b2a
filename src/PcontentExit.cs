/*
 * Checks the game-creation form and controls its Next button and cover panel. Each I-method looks
 * at one entry, either the name field or a button label that may still show its placeholder, and
 * sets the matching icon in wrongwrite to the wrong sprite and color or to the write ones. allchk
 * runs the button checks, enables Next only when every icon shows write, and hides the cover.
 * Update shows the cover again on any frame where one of the Pnelz panels is active.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
public class PcontentExit : MonoBehaviour
{
    public GameObject Pcontent;

    /// <summary>
    /// Index 0 is the color for a passed check, index 1 for a failed one.
    /// </summary>
    public Color[] Mycolor;
    public Sprite write;
    public Sprite wrong;
    /// <summary>
    /// Slots 0 to 6 map to name, genre, subgenre, topic, audience, scale and platform, so the array
    /// needs at least seven entries.
    /// </summary>
    public Image[] wrongwrite;
    public Button Next;
    public GameObject[] Pnelz;
    public InputField name1;
    public Button Generz;
    public Button SunGenerz;
    public Button Topicz;
    public Button Audiencez;
    public Button Scalez;
    public Button Platformz1;
    public Button Platformz2;

    int yz;

    public GameObject Coverpanel;
    public GameObject frst1;
    public GameObject snd1;

    public void Chknamesnd1()
    {
       
    }
    public void IName()
    {
        
        // Null and empty both fail; a name of only spaces passes.
        if (string.IsNullOrEmpty(name1.text))
        {
            wrongwrite[0].sprite = wrong;
            wrongwrite[0].color = Mycolor[1];
        }
        else
        {
            wrongwrite[0].sprite = write;
            wrongwrite[0].color = Mycolor[0];
        }
    }
    public void IGener()
    {
        // The label still reads the placeholder set by GamePlayPanel.IsExit, meaning no genre was
        // picked.
        if (Generz.GetComponentInChildren<Text>().text == "Genre")
        {
            wrongwrite[1].sprite = wrong;
            wrongwrite[1].color = Mycolor[1];
        }
        else
        {
            wrongwrite[1].sprite = write;
            wrongwrite[1].color = Mycolor[0];
        }
    }

    public void ISubGener()
    {
        if (SunGenerz.GetComponentInChildren<Text>().text == "SubGenre")
        {
            wrongwrite[2].sprite = wrong;
            wrongwrite[2].color = Mycolor[1];
        }
        else
        {
            wrongwrite[2].sprite = write;
            wrongwrite[2].color = Mycolor[0];
        }
    }

    public void Itopicz()
    {
        if (Topicz.GetComponentInChildren<Text>().text == "Topic")
        {
            wrongwrite[3].sprite = wrong;
            wrongwrite[3].color = Mycolor[1];
        }
        else
        {
            wrongwrite[3].sprite = write;
            wrongwrite[3].color = Mycolor[0];
        }
    }

    public void Iaudiencez()
    {
        if (Audiencez.GetComponentInChildren<Text>().text == "Audience")
        {
            wrongwrite[4].sprite = wrong;
            wrongwrite[4].color = Mycolor[1];
        }
        else
        {
            wrongwrite[4].sprite = write;
            wrongwrite[4].color = Mycolor[0];
        }
    }

    public void Iscalez()
    {
        if (Scalez.GetComponentInChildren<Text>().text == "Scale")
        {
            wrongwrite[5].sprite = wrong;
            wrongwrite[5].color = Mycolor[1];
        }
        else
        {
            wrongwrite[5].sprite = write;
            wrongwrite[5].color = Mycolor[0];
        }
    }

    public void IPlatformz()
    {
        // The checks run in sequence and later ones overwrite earlier ones; the net result is a
        // failure only when both platform labels still read Platform, so one chosen platform is
        // enough.
        if (Platformz1.GetComponentInChildren<Text>().text == "Platform" && Platformz2.GetComponentInChildren<Text>().text == "Platform")
        {
            wrongwrite[6].sprite = wrong;
            wrongwrite[6].color = Mycolor[1];
        }
        if (Platformz1.GetComponentInChildren<Text>().text != "Platform" && Platformz2.GetComponentInChildren<Text>().text == "Platform")
        {
            wrongwrite[6].sprite = write;
            wrongwrite[6].color = Mycolor[0];
        }
        if (Platformz1.GetComponentInChildren<Text>().text != "Platform" && Platformz2.GetComponentInChildren<Text>().text != "Platform")
        {
            wrongwrite[6].sprite = write;
            wrongwrite[6].color = Mycolor[0];
        }
        if (Platformz1.GetComponentInChildren<Text>().text == "Platform" && Platformz2.GetComponentInChildren<Text>().text != "Platform")
        {
            wrongwrite[6].sprite = write;
            wrongwrite[6].color = Mycolor[0];
        }
        if (Platformz1.GetComponentInChildren<Text>().text == "PC" && Platformz2.GetComponentInChildren<Text>().text == "Platform")
        {
            wrongwrite[6].sprite = write;
            wrongwrite[6].color = Mycolor[0];
        }
        if (Platformz1.GetComponentInChildren<Text>().text == "PC" && Platformz2.GetComponentInChildren<Text>().text != "Platform")
        {
            wrongwrite[6].sprite = write;
            wrongwrite[6].color = Mycolor[0];
        }
    }

    public void allchk()
    {
        IGener();
        ISubGener();
        Itopicz();
        Iaudiencez();
        Iscalez();
        IPlatformz();

        // Any icon showing wrong disables Next, including the name icon, which allchk does not
        // refresh, so IName must run separately to update it.
        for (int a =0;a<wrongwrite.Length;a++)
        {
            if (wrongwrite[a].sprite == wrong)
            {
                Next.interactable = false;
            }
           
                
        }

        // An icon with neither sprite blocks this too, leaving Next as it was.
        if (wrongwrite.All(i => i.sprite == write))
        {
            
                Next.interactable = true;
           
        }

        // Hidden here, but Update shows it again next frame while any Pnelz panel is still active.
        Coverpanel.SetActive(false);

    }

    public void closepcontent()
    {
        Pcontent.SetActive(false);
    }
    public void openpcontent()
    {
        Pcontent.SetActive(true);
    }

    

    // Update is called once per frame
    void Update()
    {

        for (int a=0;a<Pnelz.Length;a++)
        {
            if (Pnelz[a].activeInHierarchy)
            {
                Coverpanel.SetActive(true);
            }
        }

    }
}
