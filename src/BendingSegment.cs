/*
 * Serializable settings for one bone chain running from firstTransform to lastTransform. Public
 * fields are inspector-editable tuning values with defaults, while internal fields hold working
 * state that Unity does not serialize.
 */
using System;
using UnityEngine;

[Serializable]
public class BendingSegment
{
    public Transform firstTransform;

    public Transform lastTransform;

    public float bendingMultiplier = 0.6f;

    public float maxAngleDifference = 30f;

    public float thresholdAngleDifference = 0f;

    public float maxBendingAngle = 80f;

    public float responsiveness = 5f;

    /// <summary>
    /// Unity does not serialize these internal fields, so they start from these defaults on each
    /// load.
    /// </summary>
    internal float angleH = 0f;

    internal float angleV = 0f;

    internal Vector3 dirUp = Vector3.zero;

    internal Vector3 referenceLookDir = Vector3.zero;

    internal Vector3 referenceUpDir = Vector3.zero;

    internal int chainLength = 0;

    internal Quaternion[] origRotations;
}
