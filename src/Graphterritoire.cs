using System;
using UnityEngine;
using static UnityEngine.Mathf;
using Pathfinding;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;


/// <summary>
/// Holds no members; used only as a component type attached to objects.
/// </summary>
[Serializable]
public class Graphterritoire : MonoBehaviour {
}
