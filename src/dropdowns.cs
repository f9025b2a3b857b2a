using UnityEngine;
using UnityEngine.UI;

public class dropdowns : MonoBehaviour {

    public UnityEngine.UI.Dropdown GenerDropdown;
    subgnr subdown;

    // Use this for initialization
    void Start () {
        // Runs once at startup and throws if no object named "Subgener" is in the scene or it has
        // no subgnr component.
        subdown = (subgnr)GameObject.Find("Subgener").GetComponent(typeof(subgnr));
        // The listener is never removed, so choosing a genre calls generselect for as long as this
        // component lives.
        GenerDropdown.onValueChanged.AddListener(delegate { generselect(GenerDropdown); });
	}
	
	void generselect (Dropdown gdropdown) {
        // The options are the seven genres in the order of Game.maingener.
        subdown.GenerSet(Game.maingener[gdropdown.value]);
    }

    
    void Update () {
	
	}
}
