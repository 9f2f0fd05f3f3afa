/*
 * Adds no members to FContentPrefab, so it is a distinct component type with inherited behavior
 * only.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class FClPrefab : FContentPrefab
{
    
}
