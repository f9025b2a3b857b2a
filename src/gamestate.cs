/*
 * Shows the current production phase: every frame, Update writes the name of the gstate enum value
 * into the gstatetext label, so a change to gstate from the Inspector or from other code appears
 * on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class gamestate : MonoBehaviour {

    public enum _gamestate { Concept, PreProduction, Production, PostProduction };

    public Text gstatetext;
    string phasename;

    public _gamestate gstate;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        GamestateChange();

    }

    /// <summary>
    /// Each case stores the enum member's own spelling in phasename before showing it.
    /// </summary>
    void GamestateChange()
    {
        switch(gstate)
        {

            case _gamestate.Concept:
                phasename = "Concept";
                gstatetext.text = phasename;
                break;
            case _gamestate.PreProduction:
                phasename = "PreProduction";
                gstatetext.text = phasename;
                break;
            case _gamestate.Production:
                phasename = "Production";
                gstatetext.text = phasename;
                break;
            case _gamestate.PostProduction:
                phasename = "PostProduction";
                gstatetext.text = phasename;
                break;
        }

    }

}
