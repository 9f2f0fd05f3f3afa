/*
 * A clickable label that shows optionally translated text and opens its stored link when clicked.
 */
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ButtonOtherGame : MonoBehaviour
{
	public Text texte;

	private string lien;

	public void OnPointerClick()
	{
		if (lien != "")
		{
			// The loading overlay is shown and fullscreen is left before the link opens.
			FiltresSystem.instance._fChargement.gameObject.SetActive(value: true);
			Screen.fullScreen = false;
			Application.OpenURL(lien);
		}
	}

	public void SetTexte(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
	{
		// Non-empty text gets an underscore appended, e.g. "Play" with doNotTranslate becomes
		// "Play_".
		texte.text = ((toTranslate == "") ? "" : (doNotTranslate ? (toTranslate + "_") : (MSG.GetWord(toTranslate) + "_")));
		lien = newLink;
	}
}
