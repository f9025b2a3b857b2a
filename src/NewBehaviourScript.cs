using UnityEngine;

/// <summary>
/// Has empty Start and Update methods, so attaching it changes nothing.
/// </summary>
public class NewBehaviourScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
