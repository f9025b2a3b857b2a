/*
 * Opens and closes the game's UI panels in response to button clicks. Most methods toggle one
 * GameObject, and some also hide the panel the player came from. Update drives two timers: after
 * saveclose, the save panel and the open menu close two seconds later, and the credit panel hides
 * itself after ten seconds of being active.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class MainMenuAnim : MonoBehaviour {
    public GameObject MenuB, Menu, CompanyInfo, GameWorld, MyCompany, Financez2, Financez1, MarketShare, TrendP, Top10, Fanz, Officep, Officestatus, WorldMap,StartWorldMap,MenuOpen,Helpp,Savepanelz,Creditpanel;

    bool toend;
    /// <summary>
    /// Seconds counted since saveclose was called. It is reset to 0 when the panels close.
    /// </summary>
    float my;
    bool todo;
    /// <summary>
    /// Seconds the credit panel has been visible. It only advances while Creditpanel is active.
    /// </summary>
    float gomati;
    string bazooka;

    public void helpopen()
    {
        Helpp.SetActive(true);
    }

    public void mainmenuopen()
    {
        MenuOpen.SetActive(true);
    }

    public void mainmenucloses()
    {
        MenuOpen.SetActive(false);
    }

    /// <summary>
    /// Only sets a flag. newmainclose does the closing two seconds later, so the save panel stays
    /// visible in the meantime.
    /// </summary>
    public void saveclose()
    {
        todo = true;
    }

    public void Showcredit()
    {
        Creditpanel.SetActive(true);
    }


    void newmainclose()
    {
        if(todo)
        {
            my += Time.deltaTime;
            if(my > 2)
            {
                my = 0;
                Savepanelz.SetActive(false);
                MenuOpen.SetActive(false);
                todo = false;
                if (oscar.ptym)
                {
                    oscar.ptym = false;
                }
            }
        }
    }

	// Update is called once per frame
	void Update () {
        newmainclose();
        if (Creditpanel.activeSelf)
        {
            // Once it passes 10, the timer resets and the panel closes. A later Showcredit
            // therefore gets a full ten seconds again.
            gomati += Time.deltaTime;
            if (gomati > 10)
            {
                gomati = 0;
                Creditpanel.SetActive(false); 
            }
        }

    }	
    public void startpanel()
    {
        StartWorldMap.SetActive(true);
    }

    public void opnstatus()
    {
        Officestatus.SetActive(true);
    }
    public void opnmap()
    {
        WorldMap.SetActive(true);
        // Hides the parent of the clicked UI object. It must be called from a button click, so
        // that the EventSystem has a selected object.
        EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.SetActive(false);
    }

    public void CloseApp()
    {
        // Application.Quit is ignored in the Unity Editor, so the credit panel line still runs
        // there.
        Application.Quit();
        Creditpanel.SetActive(false);
    }
    public void opnoffy()
    {
        Officep.SetActive(true);
    }
    public void mainbuttonhide()
    {
        MenuB.SetActive(false);
    }
    public void mainbuttonsee()
    {
        MenuB.SetActive(true);
    }
    /// <summary>
    /// Opening Fanz, Top10 or the finance panels also hides MyCompany, and opening the trend,
    /// market share or company info panels hides GameWorld. This way only one of these panels shows
    /// at a time.
    /// </summary>
    public void OpFanz()
    {
        Fanz.SetActive(true);
        MyCompany.SetActive(false);
    }
    public void ClFanz()
    {
        Fanz.SetActive(false);
    }
    public void OpTrend()
    {
        TrendP.SetActive(true);
        GameWorld.SetActive(false);
    }
    public void OpenMShare()
    {
        MarketShare.SetActive(true);
        GameWorld.SetActive(false);
    }
    public void CloseMShare()
    {
        MarketShare.SetActive(false);
    }
    public void CloseMyCompany()
    {
        MyCompany.SetActive(false);
    }
    public void OpenMyCompany()
    {
        MyCompany.SetActive(true);
    }
    public void OpenTop10()
    {
        Top10.SetActive(true);
        MyCompany.SetActive(false);
    }

    public void CloseTop10()
    {
        Top10.SetActive(false);
    }
    public void OpenFinance()
    {
        Financez2.SetActive(true);
        Financez1.SetActive(true);
        MyCompany.SetActive(false);
    }

    public void Investorclose()
    {
        MyCompany.SetActive(false);
    }

    public void CloseFinance()
    {
        Financez2.SetActive(false);
        Financez1.SetActive(false);
    }
    public void OPenGameWorld()
    {
        GameWorld.SetActive(true);
    }
    public void CloseGameWorld()
    {
        GameWorld.SetActive(false);
    }
    public void OpenCompanyInfo()
    {
        CompanyInfo.SetActive(true);
        GameWorld.SetActive(false);
    }
    public void CloseCompanyInfo()
    {
        CompanyInfo.SetActive(false);
    }
    public void CloseMain()
    {
        Menu.SetActive(false);
    }
    public void OpenMain()
    {
        Menu.SetActive(true);
    }
}
