using UnityEngine;
using UnityEngine.UI;

public class tet : MonoBehaviour
{
    public GameObject tik;
    public Button mybutton;
    public InputField ifield;

    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Renames tik to the typed text, and Update then shows that name on the button.
    /// </summary>
    public void Onclc()
    {
        tik.gameObject.name = ifield.text;
    }

    // Update is called once per frame
    void Update()
    {
        // Copies the name to the label every frame, so a rename appears on the next frame.
        mybutton.GetComponentInChildren<Text>().text = tik.gameObject.name;
    }
}
