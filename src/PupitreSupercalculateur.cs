/*
 * Runs the supercomputer console's staged boot. Boot may wait one frame, then BootStep2 hides the
 * upper buttons. A direct boot shows everything at once and starts OnBootUpSequenceFinished;
 * otherwise it turns on the loader object, whose states 1, 2, 4 and 6 arrive through
 * OnNewBootUpSequenceState, and state 6 starts the same coroutine. That coroutine may show the
 * onboarding popup, then connects, starts the windows and initializes the game systems. Awake must
 * run first: it sets the static instance, collapses the interface bars and builds the boot text.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;

public class PupitreSupercalculateur : Pupitre
{
	public InterfaceBoutonsHaut interfaceHaute;
	public static PupitreSupercalculateur instance;

	/// <summary>
	/// Called when the fade completes, so the upper buttons take clicks only once they are fully
	/// visible.
	/// </summary>
	void EnableUpperButtonsRaycasts()
	{
		interfaceHaute.canvasGroup.blocksRaycasts = true;
	}

	public override void OnLookOutZoneClick ()
	{
		RealWorldCanvas.instance.CallIndispoOutOfStoryModePopup ();
	}

	public override void Shutdown(bool direct)
	{
		
	}

	#region boot

	public override void Boot (bool direct)
	{
		if (IFSCL.VarG.EditorStartedOnGameScene) {
			BanqueSonore.ForceValues ();
			// Started by name so that WaitOneFrame can stop itself with the string overload of
			// StopCoroutine.
			StartCoroutine ("WaitOneFrame", direct);
		} else
			BootStep2 (direct);
	}

	public IEnumerator WaitOneFrame(bool direct)
	{
		yield return new WaitForEndOfFrame ();
		StopCoroutine("WaitOneFrame");
		BootStep2 (direct);
	}

	#endregion


	//Écran pour bootup, affichage, etc
	public void TryDisplayTransfBar_UpperButtons(bool direct = false)
	{
		BarreTransfert.Affichage (direct);
		if (direct)
		{
			interfaceHaute.canvasGroup.blocksRaycasts = true;
			interfaceHaute.canvasGroup.alpha = 1f;
		}
		else
		{
			// Fades to alpha 1 over 2 seconds. Raycasts stay off, as BootStep2 left them, until
			// the callback turns them back on.
			interfaceHaute.canvasGroup.DOFade (1, 2).OnComplete (EnableUpperButtonsRaycasts);
		}
	}

	private IEnumerator OnBootUpSequenceFinished()
	{
		// The popup appears only while the completion setting is 0. It then waits 0.5 s and checks
		// every 1.5 s until the popup is no longer activated.
		if (SavedSettingsOptions.tutoOnBoarding_CompletedOnce.currentValue == 0)
		{
			yield return new WaitForSeconds (0.5f);
			RealWorldCanvas.instance.popupOnBoarding.Display (TypePopup.onBoarding, "");
			while (RealWorldCanvas.instance.popupOnBoarding.activated) {
				yield return new WaitForSeconds (1.5f);
			}
		}
		Debug.Log ("is RAZ.restarting " + RAZ.restarting);
		// During a restart the coroutine ends here, before any connection or initialization runs.
		if (RAZ.restarting) {
			StopCoroutine (OnBootUpSequenceFinished ());
			Debug.Log ("OnBootUpSequence coupée en cours de route");
			yield return null;
			yield break;
		}
		Cursor.visible = true;
		// Mission mode forces a direct connection. Otherwise each connection is tried only when
		// its autoConnexion flag is set.
		if (IFSCL.VarG.ModeMission)
			ActionsF.connexionLyoko.connexionObligatoire_et_Directe ();
		else {
			if (ActionsF.connexionLyoko.autoConnexion)
				ActionsF.connexionLyoko.TryFastConnexion ();
			if (ActionsVirtualShell.GetByMV (IFSCL.VarG.scLyoko).autoConnexion)
				ActionsVirtualShell.GetByMV (IFSCL.VarG.scLyoko).TryFastConnexion (false);
			ActionsF.connexionLyoko.DisplayWarningThought_IfNoConnexion ();
		}

		TryDisplayTransfBar_UpperButtons ();
		ActionsF.terminal.Execution (false);
		ActionsF.kadikeon.Execution (false);
		ActionsF.horloge.Execution (false);
		Camps.xana.Initialisation ();
		Meteore.Initialisation ();
		ActionsF.superscan.DoAutoSuperscan (true, true);

		LyokoGuerrier.SetupAllFromPreferenceValue();
		LyokoGuerrierUtilities.AutoSetEverybodyPos(true);
		IFSCL.GameScene.TagAerianPathsSuite (null);

		MSG.AffMultiple (MSG.GetWord ("initTerminer"),MSGcolor.blue);
	}
			
	public void OnNewBootUpSequenceState(int chargeurState)
	{
		// States 3 and 5, and any other value, do nothing.
		switch (chargeurState)
		{
		case 1:
			//On allume l'interface
			fondInterfaceX.LightUp (1);
			break;
		case 2:
			//On allume la barre d'écriture et on grandit pour laisser place au text
			fondInterfaceX.barres.transform.DOScaleY (1,0.8f);
			bootTxt.SetActive (true);
			break;
		case 4:
			//On affiche la barre de transfert
			TryDisplayTransfBar_UpperButtons (false);
			break;
		case 6:
			StartCoroutine (OnBootUpSequenceFinished ());
			break;
		}
	}

	public void BootStep2(bool direct)
	{
		interfaceHaute.MajNames();
		// Every boot starts with the buttons invisible and not clickable.
		// TryDisplayTransfBar_UpperButtons reveals them.
		interfaceHaute.canvasGroup.alpha = 0;
		interfaceHaute.canvasGroup.blocksRaycasts = false;
		if (direct)
		{
			fondInterfaceX.LightUp(0);
			// A duration of 0 applies the full height immediately.
			fondInterfaceX.barres.transform.DOScaleY (1,0);
			fondInterfaceX.gameObject.SetActive (true);
			TryDisplayTransfBar_UpperButtons (true);
			StartCoroutine (OnBootUpSequenceFinished ());
		}
		else
		{
			chargeur.SetActive(true);
			BanqueSonore.PlayOneShot_Interface (BanqueSonore.Instance.sonInitInterface);
		}
	}

	public override void  Awake()
	{
		base.Awake ();
		instance = this;

		// Zero Y (and Z) scale keeps the bars hidden until boot state 2 or a direct boot scales Y
		// back to 1.
		fondInterfaceX.barres.transform.localScale = new Vector3(fondInterfaceX.barres.transform.localScale.x,0,0);
		fondInterfaceX.LightDown ();

		if (bootTxt)
			bootTxt_txt.text =
				MSG.GetWord ("demarrage").ToUpper() + " LYOKO OS...\n" +
				"...\n" +
				"............................................................\n" +
				MSG.GetWord ("newUser").ToUpper() + ": SIMONE - " + new DateTime (1994, 6, 1).ToString ("dd.MM.yyyy") + "\n" +
				MSG.GetWord ("newUser").ToUpper() + ": WALDO - " + new DateTime (1994, 6, 6).ToString ("dd.MM.yyyy") + "\n" +
				MSG.GetWord ("newUser").ToUpper() + ": JEREMIE - " + new DateTime (2004, 10, 8).ToString ("dd.MM.yyyy") + "\n" +
				"............................................................\n" +
				MSG.GetWord ("loading").ToUpper() + " " + MSG.GetWindowTitleName ("kadikeon").ToUpper() + "...OK\n" +
				MSG.GetWord ("loading").ToUpper() + " " + MSG.GetWindowTitleName ("console").ToUpper() + "...OK\n" +
				MSG.GetWord ("loading").ToUpper() + " " + MSG.GetWindowTitleName ("horloge").ToUpper() + "... OK\n" +
				"...\n" +
				MSG.GetWord ("computerLibrary").ToUpper() + " CARTHAGE....OK\n" +
				MSG.GetWord ("connexionLyoko").ToUpper() + ".... OK\n" +
				MSG.GetWord ("scanner").ToUpper() + ".... OK\n" +
				"...";

		// GetComponentInChildren checks this object first, so this loops over its own direct
		// children. If several are named "WindowContainer", the last one wins.
		foreach (Transform t in GetComponentInChildren<Transform>())
			if (t.name == "WindowContainer")
				windowContainer = t.gameObject;
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void Demarrer(bool direct) { Boot(direct); }
    /// <summary>
    /// Like Demarrer, this only runs Boot.
    /// </summary>
    public void ResetCalculations(bool direct) { Boot(direct); }
}
