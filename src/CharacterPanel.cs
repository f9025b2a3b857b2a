/*
 * Switches from one panel to the next: OpenClose hides thisP and shows NextP.
 */
using UnityEngine;
using UnityEngine.UI;


public class CharacterPanel : MonoBehaviour
{
    public GameObject thisP;
    public GameObject NextP;

    public void OpenClose()
    {
        thisP.SetActive(false);
        NextP.SetActive(true);

    }

}
