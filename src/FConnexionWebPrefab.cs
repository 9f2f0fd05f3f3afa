/*
 * Extends FContentPrefab with public Button and Text arrays that Unity serializes.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class FConnexionWebPrefab : FContentPrefab
{
	public Button[] buttons;
	public Text[] textButtons;
}
