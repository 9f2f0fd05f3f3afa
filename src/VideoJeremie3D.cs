using UnityEngine;

/// <summary>
/// The 3D scene of Jeremie's video diary, shown while its window plays.
/// </summary>
public class VideoJeremie3D : MonoBehaviour
{
}
