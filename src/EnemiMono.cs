using UnityEngine;

/// <summary>
/// A racer of the runner game (ActionsRunner keeps them in its lap lists).
/// </summary>
public class EnemiMono : MonoBehaviour
{
}
