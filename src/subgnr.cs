using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// The genre and sub-genre picker of the concept form, on the object named "Subgener". Gnrno is the
/// sub-genre number 1 to 22 that PreProd1, ProductionPanel1, Production2 and Production3 rate
/// every slider against.
/// </summary>
public class subgnr : MonoBehaviour
{
    /// <summary>
    /// Sub-genre number, 1 to 22. 0 means no known sub-genre, and then no table assigns a rating.
    /// </summary>
    public static int Gnrno;

    /// <summary>
    /// The 22 sub-genres in the order of the rating tables: entry n-1 is sub-genre n. Game.subgenername
    /// holds one of these names, and the option buttons of the picker are named after them.
    /// </summary>
    public static string[] subgener = new string[]
    {
        "SubGenre 1", "SubGenre 2", "SubGenre 3", "SubGenre 4", "SubGenre 5", "SubGenre 6",
        "SubGenre 7", "SubGenre 8", "SubGenre 9", "SubGenre 10", "SubGenre 11", "SubGenre 12",
        "SubGenre 13", "SubGenre 14", "SubGenre 15", "SubGenre 16", "SubGenre 17", "SubGenre 18",
        "SubGenre 19", "SubGenre 20", "SubGenre 21", "SubGenre 22",
    };

    public Button Generz;       // the form's genre button, the one PcontentExit checks
    public Button SunGenerz;    // the form's sub-genre button, the one PcontentExit checks
    public GameObject GenerP;   // list of genre buttons
    public GameObject SubGenerP;    // list of sub-genre buttons

    /// <summary>
    /// Sets Gnrno from Game.subgenername. Game.OfficeGamephases calls it right after setting subgenername from an
    /// office, so the panels rate that office's sub-genre. An unknown or empty name gives 0.
    /// </summary>
    public static void CheckSubG()
    {
        Gnrno = System.Array.IndexOf(subgener, Game.subgenername) + 1;
    }

    /// <summary>
    /// Chooses the main genre: Game.genername, and the form's genre button shows it.
    /// </summary>
    public void GenerSet(string gener)
    {
        Game.genername = gener;
        Generz.GetComponentInChildren<Text>().text = gener;
        GenerP.SetActive(false);
    }

    /// <summary>
    /// Handler of the genre buttons. Each button is named after one entry of Game.maingener.
    /// </summary>
    public void GenerSelect()
    {
        GenerSet(EventSystem.current.currentSelectedGameObject.name);
    }

    /// <summary>
    /// Handler of the sub-genre buttons. Each button is named after one entry of subgener; the name
    /// becomes Game.subgenername and its number Gnrno, and the form's sub-genre button shows it.
    /// </summary>
    public void SubGenerSelect()
    {
        Game.subgenername = EventSystem.current.currentSelectedGameObject.name;
        CheckSubG();
        SunGenerz.GetComponentInChildren<Text>().text = Game.subgenername;
        SubGenerP.SetActive(false);
    }
}
