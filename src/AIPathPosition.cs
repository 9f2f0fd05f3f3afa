using UnityEngine;

/// <summary>
/// A bare position given to a guide as its objective: a "target crd" element (a name LyokoElement.Init
/// leaves untranslated) placed at the position. LyokoGuide.ExitCarthageElevator sends a guide
/// without a saved order to a point just above where it leaves the elevator.
/// </summary>
public class AIPathPosition : LyokoElement
{
    public static AIPathPosition Get(Vector3 worldPosition)
    {
        AIPathPosition point = new GameObject("target crd").AddComponent<AIPathPosition>();
        point.nom = "target crd";
        point.transform.position = worldPosition;
        return point;
    }
}
