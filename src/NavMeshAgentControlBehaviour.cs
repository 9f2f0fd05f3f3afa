using System;
using UnityEngine;
using UnityEngine.Playables;

/// <summary>
/// Destination of one NavMeshAgentControlClip, resolved from the clip's exposed reference.
/// </summary>
[Serializable]
public class NavMeshAgentControlBehaviour : PlayableBehaviour
{
    public Transform destination;
}
