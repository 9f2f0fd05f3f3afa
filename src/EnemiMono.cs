using UnityEngine;

/// <summary>
/// A runner of the runner mini-game; ActionsRunner keeps them in its lap lists.
/// </summary>
public class EnemiMono : MonoBehaviour
{
}
