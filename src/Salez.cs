using UnityEngine;

/// <summary>
/// Sits on Game's own object and hands the studio reputation to the game in development (gcrep).
/// It keeps no copy: _reputation is CReputation.Reputation, 1 to 5 stars.
/// </summary>
public class Salez : MonoBehaviour
{
    public int _reputation
    {
        get { return CReputation.Reputation; }
    }
}
