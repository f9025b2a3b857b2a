/*
 * Records the player's character and story choices in static strings so any script can read them
 * without holding a reference to this component. The name comes from an input field, and every
 * other handler copies the label of the button that was just clicked. Each click overwrites the
 * previous value, so the last choice wins and values stay until set again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class GameINternalInfo : MonoBehaviour
{
   public InputField charname;
    /// <summary>
    /// Static, so the values are shared by all instances and outlive this object; each stays null
    /// until its handler runs.
    /// </summary>
    public static string cname;
    public static string cage;
    public static string crace;
    public static string cpersona;
    public static string ceos;
    public static  string sdepth;
    public static string send;
    public static string gplay;
    public static string glngth;
    public static string gdepth;
    public static string greality;

    public void ONclkcname()
    {
        cname = charname.text;
    }
    public void ONclkReality()
    {
        // Reads the Text on or under the currently selected UI object, so the handler must be
        // wired to a button that has a Text child.
        greality = EventSystem.current.currentSelectedGameObject.GetComponentInChildren<Text>().text;
    }
    public void ONclkAge()
    {
        cage = EventSystem.current.currentSelectedGameObject.GetComponentInChildren<Text>().text;
    }
    public void ONclkrace()
    {
        crace = EventSystem.current.currentSelectedGameObject.GetComponentInChildren<Text>().text;

    }
    public void ONclkPersone()
    {
        cpersona = EventSystem.current.currentSelectedGameObject.GetComponentInChildren<Text>().text;
    }
    public void ONclkeos()
    {
        ceos = EventSystem.current.currentSelectedGameObject.GetComponentInChildren<Text>().text;
    }

    public void ONclkdepth()
    {
        sdepth = EventSystem.current.currentSelectedGameObject.GetComponentInChildren<Text>().text;
    }

    public void ONclksend()
    {
        send = EventSystem.current.currentSelectedGameObject.GetComponentInChildren<Text>().text;
    }
    public void ONclkgply()
    {
        gplay = EventSystem.current.currentSelectedGameObject.GetComponentInChildren<Text>().text;
    }
    public void ONclkglngth()
    {
        glngth = EventSystem.current.currentSelectedGameObject.GetComponentInChildren<Text>().text;
    }
    public void ONclkgdepth()
    {
        gdepth = EventSystem.current.currentSelectedGameObject.GetComponentInChildren<Text>().text;
    }
}
