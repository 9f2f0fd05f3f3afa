using System;
using UnityEngine;
using UnityEngine.Playables;

/// <summary>
/// Where a NavMeshAgentControlClip sends the bound agent.
/// </summary>
[Serializable]
public class NavMeshAgentControlBehaviour : PlayableBehaviour
{
    public Transform destination;
}
