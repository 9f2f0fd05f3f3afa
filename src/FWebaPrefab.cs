/*
 * Content prefab that adds no members to its base class.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using IFSCL;

public class FWebaPrefab : FContentPrefab
{
}
