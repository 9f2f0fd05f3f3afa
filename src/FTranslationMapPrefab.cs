/*
 * Declares a content prefab type that adds no members of its own.
 */
using UnityEngine;

public class FTranslationMapPrefab : FContentPrefab
{
}
