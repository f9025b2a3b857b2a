/*
 * Positions this object beside a reference cube when one of its one-shot direction flags is set.
 * Start matches its z rotation to the cube's. Each frame, LineDraw checks the flags, moves the
 * object to an offset from the cube's right side, clears the flag it acted on and sets a matching
 * static flag that other code can read.
 */
using UnityEngine;

public class linegraph : MonoBehaviour {

    public GameObject cube;

    public bool p45;
    public bool n45;

    public bool p30;
    public bool n30;

    public bool p60;
    public bool n60;

    public bool p90;

    public static bool Zp45, Zn45;
    public static bool Zp30, Zn30;
    public static bool Zp60, Zn60;
    public static bool Zp90;

    // Use this for initialization
    void Start ()
    {
        // Only the z angle is copied; x and y rotation are set to 0.
        transform.localEulerAngles = new Vector3(0, 0, cube.transform.localEulerAngles.z);
    }

    /// <summary>
    /// Each branch offsets x by half of the cube's y scale and sets z to 1. The checks run in a
    /// fixed order, so if several flags are set in one frame the last matching block decides the
    /// position, while every matching static flag is still set; the static flags are never cleared
    /// here.
    /// </summary>
    void LineDraw()
    {
        if (p90)
        {
            transform.position = new Vector3(cube.transform.position.x + cube.transform.localScale.y / 2, cube.transform.position.y, 1);
            p90 = false;
            Zp90 = true;
        }

        if (p45)
        {
            // The 45 cases place the object level with the cube's bottom edge (p45) or top edge
            // (n45). The 30 cases also pull it back by half its own x scale, and the 60 cases move
            // it a third of its own y scale inward from that edge.
            transform.position = new Vector3(cube.transform.position.x + cube.transform.localScale.y / 2, ((cube.transform.position.y - cube.transform.localScale.y / 2)), 1);
            p45 = false;
            Zp45 = true;
        }
        if (n45)
        {
            transform.position = new Vector3(cube.transform.position.x + cube.transform.localScale.y / 2, ((cube.transform.position.y + cube.transform.localScale.y / 2)), 1);
            n45 = false;
            Zn45 = true;
        }

        if (p30)
        {
            transform.position = new Vector3(((cube.transform.position.x + cube.transform.localScale.y / 2) - transform.localScale.x / 2), cube.transform.position.y - cube.transform.localScale.y / 2, 1);
            p30 = false;
            Zp30 = true;
        }
        if (n30)
        {
            transform.position = new Vector3(((cube.transform.position.x + cube.transform.localScale.y / 2) - transform.localScale.x / 2), cube.transform.position.y + cube.transform.localScale.y / 2, 1);
            n30 = false;
            Zn30 = true;
        }

        if (p60)
        {
            transform.position = new Vector3(cube.transform.position.x + cube.transform.localScale.y / 2, cube.transform.position.y - cube.transform.localScale.y / 2 + transform.localScale.y / 3, 1);
            p60 = false;
            Zp60 = true;
        }

        if (n60)
        {
            transform.position = new Vector3(cube.transform.position.x + cube.transform.localScale.y / 2, cube.transform.position.y + cube.transform.localScale.y / 2 - transform.localScale.y / 3, 1);
            n60 = false;
            Zn60 = true;
        }
    }
    // Update is called once per frame
    void Update ()
    {
        LineDraw();
    }

}
