/*
 * Each frame, each of the five buttons has its vertical scale set from its paired float, while
 * width and depth stay at 1. A value of 0 flattens a button and 1 leaves it at normal height.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameSellShow : MonoBehaviour
{
    public float one1;
    public float two1;
    public float three1;
    public float four1;
    public float five1;

    public Button b1;
    public Button b2;
    public Button b3;
    public Button b4;
    public Button b5;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // This runs every frame, so changes made elsewhere to the floats show up on the next
        // frame.
        b1.transform.localScale = new Vector3(1.0f, one1, 1);
        b2.transform.localScale = new Vector3(1.0f, two1, 1);
        b3.transform.localScale = new Vector3(1.0f, three1, 1);
        b4.transform.localScale = new Vector3(1.0f, four1, 1);
        b5.transform.localScale = new Vector3(1.0f, five1, 1);



    }
}
