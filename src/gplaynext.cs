/*
 * Hides the assigned panel thisP when OpenClose is called.
 */
using UnityEngine;

public class gplaynext : MonoBehaviour
{

    //open 
    public GameObject thisP;
    //close 
    public void OpenClose()
    {

        thisP.SetActive(false);

    }



}
