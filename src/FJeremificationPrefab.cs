/*
 * Declares a subclass that adds nothing and inherits all its behavior from FContentPrefab.
 */
using UnityEngine;

public class FJeremificationPrefab : FContentPrefab
{
}
