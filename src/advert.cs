using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The advertising style the player picks for a finished game, before Addgame records it for
/// release. Game.Advertise reads these flags once to move ghype by the review.
/// </summary>
public class advert : MonoBehaviour
{
    public static bool automatic;
    public static bool openadvt;
    public static bool secretiveadvt;

    public Game GameManager;

    /// <summary>
    /// The clicked button's name is the style: "Open" or "Secretive". Any other button (such as
    /// "None") means no advertising, so automatic stays off and hype is left as it is.
    /// </summary>
    public void OnClkAdvt()
    {
        string currentButton = EventSystem.current.currentSelectedGameObject.name;
        openadvt = currentButton == "Open";
        secretiveadvt = currentButton == "Secretive";
        automatic = openadvt || secretiveadvt;
    }
}
