/*
 * OPenP shows the audience panel. chkrating reads the label of the UI object currently selected
 * and sets Game.ggovrating from it. It then shows that label on AudienceB and hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class GoRating : MonoBehaviour
{
    string mystring;
    public GameObject AudienceP;
    public GameObject AudienceB;
    public void OPenP()
    {
        AudienceP.SetActive(true);


    }
    public void chkrating()
    {
        mystring = EventSystem.current.currentSelectedGameObject.gameObject.GetComponentInChildren<Text>().text;


        // The match is exact and case-sensitive. Everyone, Teen and Mature pick indices 0, 1 and
        // 2, and any other label leaves the rating unchanged while still being shown.
        if (mystring == "Everyone")
        {
            Game.ggovrating = Game.thisgrating[0];

        }
        if (mystring == "Teen")
        {
            Game.ggovrating = Game.thisgrating[1];
        }
        if (mystring == "Mature")
        {
            Game.ggovrating = Game.thisgrating[2];
        }
        AudienceB.GetComponentInChildren<Text>().text = mystring;
        AudienceP.SetActive(false);
    }
}
