using UnityEngine;

/// <summary>
/// Makes a character's head follow a point: target is the world position to look at, set each
/// frame by CursorHit.
/// </summary>
public class HeadLookController : MonoBehaviour
{
    public Vector3 target;
}
