/*
 * Swaps UI panels: OpenClose hides thisP and shows NextP, while openme only shows thisP.
 */
using UnityEngine;

public class StoryPanel : MonoBehaviour
{

    //open 
    public GameObject thisP;
    public GameObject NextP;
    //close 
    public void OpenClose()
    {

        thisP.SetActive(false);
        NextP.SetActive(true);

    }

    public void openme()
    {

        thisP.SetActive(true);
    }



}
