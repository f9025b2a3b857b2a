/*
 * Records whether this object is active, storing 1 with its child Text content, or 0 with its
 * name, when savez runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class saveplayerpref : MonoBehaviour
{

    public int isactiv;
    public string info;


    public void savez()
    {
        if (gameObject.activeSelf)
        {
            isactiv = 1;
            info = gameObject.GetComponentInChildren<Text>().text;
           
        }
        else
        {
            isactiv = 0;
            info = gameObject.name;
        }

    }
}
