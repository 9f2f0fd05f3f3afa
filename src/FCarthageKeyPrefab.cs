/*
 * Derives from FContentPrefab and adds no members of its own.
 */
using UnityEngine;

public class FCarthageKeyPrefab : FContentPrefab
{
}
