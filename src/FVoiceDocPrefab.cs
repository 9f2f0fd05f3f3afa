/*
 * Shows the French picture when the language is "fr", otherwise the English one, on every enable.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using IFSCL;

public class FVoiceDocPrefab : FContentPrefab
{
	public Sprite picFR;

	public Sprite picEN;

	public Image image;

	private void OnEnable()
	{
		if (VarG.langage == "fr")
		{
			image.sprite = picFR;
			return;
		}
		image.sprite = picEN;
	}
}
