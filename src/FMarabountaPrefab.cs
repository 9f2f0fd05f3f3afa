/*
 * Declares an empty content prefab type that adds nothing to its base.
 */
using UnityEngine;
using IFSCL;
using UnityEngine.UI;
using DG.Tweening;

public class FMarabountaPrefab : FContentPrefab { }
