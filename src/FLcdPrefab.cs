/*
 * Declares no members of its own. Everything it has comes from FContentPrefab.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class FLcdPrefab : FContentPrefab { }
