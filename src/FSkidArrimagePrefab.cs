/*
 * Subclass of FContentPrefab that adds no fields or behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class FSkidArrimagePrefab : FContentPrefab
{
}
