/*
 * Resets the game-creation form and closes its panel. IsExit clears the name field, puts every
 * choice button's label back to its placeholder, clears Game.cname2 and hides twelve objects.
 * OpenClose only hides the panel and leaves the entries as they are.
 */
using UnityEngine;
using UnityEngine.UI;

public class GamePlayPanel : MonoBehaviour
{
    public GameObject thisP;
    public InputField name1;
    public Button Generz;
    public Button SunGenerz;
    public Button Topicz;
    public Button Audiencez;
    public Button Scalez;
    public Button Platformz1;
    public Button Platformz2;
    public GameObject Costp;
    public GameObject Timep;
    public GameObject one1;
    public GameObject one2;
    public GameObject one3;
    public GameObject one4;
    public GameObject one5;
    public GameObject one6;
    public GameObject one7;
    public GameObject one8;
    public GameObject one9;
    public GameObject one10;
    public GameObject one11;
    public GameObject one12;

    public void IsExit()
    {
        name1.text = null;
        // These placeholder strings are the exact texts PcontentExit compares against, so after a
        // reset each of those buttons is marked as unchosen again.
        Generz.GetComponentInChildren<Text>().text = "Genre";
        SunGenerz.GetComponentInChildren<Text>().text = "SubGenre";
        Topicz.GetComponentInChildren<Text>().text = "Topic";
        Audiencez.GetComponentInChildren<Text>().text = "Audience";
        Scalez.GetComponentInChildren<Text>().text = "Scale";
        Platformz1.GetComponentInChildren<Text>().text = "Platform";
        Platformz2.GetComponentInChildren<Text>().text = "Platform";
        Game.cname2 = null;
        Costp.GetComponentInChildren<Text>().text = "Cost";
        Timep.GetComponentInChildren<Text>().text = "Time";
        one1.SetActive(false);
        one2.SetActive(false);
        one3.SetActive(false);
        one4.SetActive(false);
        one5.SetActive(false);
        one6.SetActive(false);
        one7.SetActive(false);
        one8.SetActive(false);
        one9.SetActive(false);
        one10.SetActive(false);
        one11.SetActive(false);
        one12.SetActive(false);

    }

    public void OpenClose()
    {
        // Does not call IsExit; call that first if the form should be blank when reopened.
        thisP.SetActive(false);
    }
}
