using System;
using UnityEngine;
using static UnityEngine.Mathf;
using Pathfinding;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;


/// <summary>
/// A component attached to territory objects; followClickGraphElement is the territory it shows.
/// </summary>
[Serializable]
public class Graphterritoire : MonoBehaviour {
    public Territoire followClickGraphElement;
}
