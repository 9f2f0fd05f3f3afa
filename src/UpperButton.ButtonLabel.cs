/*
 * Sets a button's label from its GameObject name: fixed English text, localized words from MSG, or
 * the current command bound to an F4–F12 key. While VarG.isFl is set, the search and shortcut
 * labels are blanked. HighlightFenAction shows or hides one highlight object shared through the
 * GameScene instance.
 */
using UnityEngine;
using UnityEngine.UI;
using IFSCL;

public partial class UpperButton : MonoBehaviour
{

	public void MajName()
	{
		// Matching is on the scene object's name, so renaming a button stops its label updating;
		// any unlisted name leaves texte unchanged.
		switch (gameObject.name)
		{
		case "menu":
			texte.text = "menu";
			break;
		case "search":
			// Cleared to an empty string rather than left holding the previous label.
			if (!VarG.isFl)
			{
				texte.text = MSG.GetWord("search");
			}
			else
			{
				texte.text = "";
			}
			break;
		case "sound":
			texte.text = "sound on/off";
			break;
		case "savewindows":
			texte.text = MSG.GetWord("saveWindows");
			break;
		case "fullscreen":
			texte.text = MSG.GetWord("fullscreen") + " on/off";
			break;
		case "shortcut4":
			if (!VarG.isFl)
			{
				// Assigns a snapshot of currentValue, so MajName must run again after a binding
				// changes.
				texte.text = FKeyCommandes.F4command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		case "shortcut5":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F5command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		case "shortcut6":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F6command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		case "shortcut7":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F7command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		case "shortcut8":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F8command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		case "shortcut9":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F9command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		case "shortcut10":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F10command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		case "shortcut11":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F11command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		case "shortcut12":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F12command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		}
	}

	public static void HighlightFenAction(bool onOff)
	{
		// Static, so it needs no button instance.
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}
}
