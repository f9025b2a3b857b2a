using UnityEngine;

/// <summary>
/// Component with empty Start and Update methods, so adding it changes no behavior.
/// </summary>
public class ttry : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
