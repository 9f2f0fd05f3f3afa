/*
 * Keeps the scene references for a journal-video panel and handles its buttons. quitNo hides the
 * quit prompt, quitYes calls logicAction.Fermer(false), and the confirm button calls
 * callSuite(true) on the shared ActionsF.journalVideoJeremie.
 */
using UnityEngine.UI;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Video;
using UnityEngine.Audio;

public class FJournalVideoJeremiePrefab : FContentPrefab
{
	public void quitNo()
	{
		panelQuit.gameObject.SetActive(value: false);
	}

	public void quitYes()
	{
		logicAction.Fermer(false);
	}

	public void clicConfirmButton()
	{
		ActionsF.journalVideoJeremie.callSuite(true);
	}

	public GameObject carteanim;

	public Annexe annexe;

	public GameObject panelClick;

	[HideInInspector]
	public VideoJeremie3D jeremie3D;

	public GameObject panelQuit;

	public Text panelQuitAskTXT;

	public Text panelQuitYesTXT;

	public Text panelQuitNoTXT;

	public Text texte;

	public GameObject rawImage;

	public Text upperCornerText;

	public GameObject face;

	public GameObject addCG()
	{
		// Moves carteanim under annexe.objectMove and puts it at that parent's local origin. Each
		// call returns the same instance.
		carteanim.transform.SetParent(annexe.objectMove.transform);
		carteanim.transform.localPosition = new Vector2(0f, 0f);
		return carteanim;
	}
}
