/*
 * Receives timed callbacks and turns each one into a call on a game window held statically by
 * ActionsF, such as transition, carteVirtuelle, carteVille, telephone, superscan or inhibiteurs.
 * Most methods either forward directly or play a one-shot clip from BanqueSonore.Instance on that
 * window's audioSourceFenetre. Many calls are guarded by GameScene.initEnd, the current DnaMode
 * with its display state, or the window's open state, and a callback that fails its guard is
 * dropped rather than deferred. A few methods act on their own GameObject instead, by disabling
 * its Animator, deactivating it or its parent, or destroying it. The class keeps no state of its
 * own.
 */
using System;
using IFSCL;
using UnityEngine;

/// <summary>
/// Unity animation events find their receiver by method name and parameter type, so renaming a
/// method or changing its parameter breaks every event that targets it.
/// </summary>
public class AnimationEvents : MonoBehaviour
{
	public void forceUpdateCaseVirt()
	{
		ActionsF.transition.ForceUpdateCaseVirt();
	}

	/// <summary>
	/// The filter is finished only while a sector is displayed and its status is inDestruction or
	/// none. Any other status ignores the callback. The null check prevents GetStatus from being
	/// called on a missing sector.
	/// </summary>
	public void VmapDestroyFilterComplete()
	{
		if (ActionsF.carteVirtuelle.secteurAff != null)
		{
			if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inDestruction || ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.none)
			{
				ActionsF.carteVirtuelle.OnDestroyFilterComplete();
			}
		}
	}

	public void journalFranz_ZoomFichiers()
	{
		ActionsF.journalFranz.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_zoomFichiers);
	}

	public void finAnimModele()
	{
		ActionsF.matAelita.FinAnimModele();
	}

	/// <summary>
	/// Disabling this object's Animator stops its state machine, so no further events fire from it
	/// until something enables it again.
	/// </summary>
	public void setAnimatorOFF()
	{
		base.GetComponent<Animator>().enabled = false;
	}

	/// <summary>
	/// The two Check variants go through CheckOpen on the ActionsF cast, with End passing false and
	/// Base passing true. The plain citymap_gyroSoundEnd and citymap_gyroSoundBase variants call
	/// IsOpen(false) instead. Every variant also requires rawLocatorCanvas to be active.
	/// </summary>
	public void citymap_gyroSoundEndCheck()
	{
		if (((ActionsF)ActionsF.carteVille).CheckOpen(false) && ActionsF.carteVille.graph.rawLocatorCanvas.gameObject.activeSelf)
		{
			ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroSuperBip);
		}
	}

	/// <summary>
	/// The event's int parameter selects which square of carreauxSept to complete. The call is
	/// skipped until GameScene.initEnd is true.
	/// </summary>
	public void transitionCompleteCarreau(int index)
	{
		if (GameScene.initEnd)
		{
			ActionsF.transition.graph.virtFond.carreauxSept.CompleteCarreau(index);
		}
	}

	public void Hyperscan3D_OnContinentSelected(int continentID)
	{
		ActionsF.hyperscan.On3D_ContinentSelected(continentID);
	}

	public void citymap_gyroSoundBaseCheck()
	{
		if (((ActionsF)ActionsF.carteVille).CheckOpen(true) && ActionsF.carteVille.graph.rawLocatorCanvas.gameObject.activeSelf)
		{
			ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroBip);
		}
	}

	public void locEnded()
	{
		if (GameScene.initEnd)
		{
			ActionsF.carteVirtuelle.graph.rawLocator.locEnded();
		}
	}

	public void superscanEndSwitch()
	{
		ActionsF.superscan.EndSwitch();
	}

	/// <summary>
	/// The portrait is set before the confirmation sound plays, and the mvoix animator then jumps
	/// straight to the mvoix_set state.
	/// </summary>
	public void mVoixConfirmPortrait()
	{
		ActionsF.telephone.SetVoicePortrait_fromAnim();
		ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceSelected);
		ActionsF.telephone.graph.mvoix_animator.Play("mvoix_set");
	}

	/// <summary>
	/// Returns in edit mode so that ActionsF and BanqueSonore are touched only while the game runs.
	/// The string argument selects one of four clips, and any other value plays nothing.
	/// </summary>
	public void CallSoundEncrypt(string a)
	{
		if (!Application.isPlaying)
		{
			return;
		}
		switch (a)
		{
		case "confirm":
			ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_confirm);
			break;
		case "letter":
			ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_letterMoves);
			break;
		case "movebox":
			ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_moveBox);
			break;
		case "zoom":
			ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_zoom);
			break;
		}
	}

	/// <summary>
	/// Opens the holomap, passing false to ActiverHolomap, only while connexionLyoko.etatConnexion
	/// is true. Otherwise the callback is ignored.
	/// </summary>
	public void callHoloMap_FromHoloLighter()
	{
		if (ActionsF.connexionLyoko.etatConnexion)
		{
			LabRoomManager.Instance.holoManager.ActiverHolomap(false);
		}
	}

	public void journalFranz_ZoomCodeSound()
	{
		ActionsF.journalFranz.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_zoomCode);
	}

	/// <summary>
	/// Deactivating the parent also hides this object and its siblings. A GameObject with no parent
	/// throws a NullReferenceException here.
	/// </summary>
	public void SetParentActiveFalse()
	{
		base.gameObject.transform.parent.gameObject.SetActive(false);
	}

	public void matAelitaCompleteCarreau(int index)
	{
		ActionsF.matAelita.graph.carreauxSept.CompleteCarreau(index);
	}

	/// <summary>
	/// Each dnaPlaySound method plays its clip only when DnaMode matches the mode it checks and the
	/// DNA is displayed. For example, with DnaMode equal to fusion, this method stays silent while
	/// dnaPlaySound_fusionBlip plays.
	/// </summary>
	public void dnaPlaySound_mixSuite()
	{
		if (ActionsF.transition.DnaMode == DnaModes.melange && ActionsF.transition.IsDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixSuite);
		}
	}

	public void anmEndGameEnd()
	{
		FiltresSystem.instance._loadingScreen.endXana(TransitionType.gameToResultGameOver);
	}

	public void superscanSearchSound()
	{
		ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanRecherche);
	}

	public void inhib_callLinkStep()
	{
		ActionsF.inhibiteurs.graph.callLinkStep();
	}

	public void endAnimDevirt()
	{
		if (GameScene.initEnd)
		{
			ActionsF.transition.EndAnimDevirt();
		}
	}

	/// <summary>
	/// Deactivating keeps the object so it can be re-enabled later, whereas destroySelf removes it
	/// for good.
	/// </summary>
	public void activeFalse()
	{
		base.gameObject.SetActive(false);
	}

	/// <summary>
	/// Logs the call, then lets Unity destroy the GameObject at the end of the current frame.
	/// </summary>
	public void destroySelf()
	{
		Debug.Log("destroySelf animation event");
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void superscanRechercheSon()
	{
		ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanRecherche);
	}

	public void endStartSector()
	{
		ActionsF.transition.EndStartSector();
	}

	/// <summary>
	/// Both wave objects are shown before readyTofree is set to true.
	/// </summary>
	public void mVoixEnableWaves()
	{
		ActionsF.telephone.graph.mvoix_wave02.SetActive(true);
		ActionsF.telephone.graph.mvoix_wave03.SetActive(true);
		ActionsF.telephone.readyTofree = true;
	}

	/// <summary>
	/// Under bugEarthCode this plays the same sonDnaMixEnd clip that dnaPlaySound_mixEnd uses under
	/// melange.
	/// </summary>
	public void dnaPlaySound_materCodeEnd()
	{
		if (ActionsF.transition.DnaMode == DnaModes.bugEarthCode && ActionsF.transition.IsDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixEnd);
		}
	}

	public void locStep()
	{
		if (GameScene.initEnd)
		{
			ActionsF.carteVirtuelle.graph.rawLocator.locStep();
		}
	}

	public void citymap_gyroSoundEnd()
	{
		if (ActionsF.carteVille.IsOpen(false) && ActionsF.carteVille.graph.rawLocatorCanvas.gameObject.activeSelf)
		{
			ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroSuperBip);
		}
	}

	public void dnaPlaySound_materCode_passe()
	{
		if (ActionsF.transition.DnaMode == DnaModes.bugEarthCode && ActionsF.transition.IsDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMaterCodePasse);
		}
	}

	public void matAelitaRazCarreau(int index)
	{
		ActionsF.matAelita.graph.carreauxSept.RazCarreau(index);
	}

	public void mVoixConfirmPortraitAlt()
	{
		ActionsF.telephone.SetVoicePortrait_fromAnim();
		ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceSelected);
		ActionsF.telephone.graph.mvoix_animator.Play("paraguay");
	}

	public void inhib_callObjStep()
	{
		ActionsF.inhibiteurs.graph.callObjStep();
	}

	public void citymap_gyroSoundBase()
	{
		if (ActionsF.carteVille.IsOpen(false) && ActionsF.carteVille.graph.rawLocatorCanvas.gameObject.activeSelf)
		{
			ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroBip);
		}
	}

	public void transitionUpdateCarreau(int index)
	{
		if (GameScene.initEnd)
		{
			ActionsF.transition.graph.virtFond.carreauxSept.UpdateCarreau(index);
		}
	}

	/// <summary>
	/// The found sound is skipped while IDUniv_tour_aff is -1.
	/// </summary>
	public void superscanFoundSon()
	{
		if (ActionsF.superscan.IDUniv_tour_aff != -1)
		{
			ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanFound);
		}
	}

	public void inhib_callNextLink()
	{
		ActionsF.inhibiteurs.graph.callNextLink();
	}

	/// <summary>
	/// Checks the IsDnaDisplayed() method rather than the IsDnaCurrentlyDisplayed property used by
	/// most of the other DNA sounds, and reuses the sonDnaMixSuite clip.
	/// </summary>
	public void dnaPlaySound_fusionFusionSuite()
	{
		if (ActionsF.transition.DnaMode == DnaModes.fusionFusion && ActionsF.transition.IsDnaDisplayed())
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixSuite);
		}
	}

	public void dnaPlaySound_fusionBlip()
	{
		if (ActionsF.transition.DnaMode == DnaModes.fusion && ActionsF.transition.IsDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaFusionBlip);
		}
	}

	public void tvUpdateTXT()
	{
		ActionsF.television.UpdateTXT();
	}

	public void dnaPlaySound_introSupplement()
	{
		if (ActionsF.transition.DnaMode == DnaModes.fusion && ActionsF.transition.IsDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaIntroSupplement);
		}
	}

	public void dnaPlaySound_materCode_miniPasse()
	{
		if (ActionsF.transition.DnaMode == DnaModes.bugEarthCode && ActionsF.transition.IsDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMaterCodeMiniPasse);
		}
	}

	/// <summary>
	/// Under DnaMode manquant this reuses the sonDnaFusionBlip clip and checks display state
	/// through IsDnaDisplayed().
	/// </summary>
	public void dnaPlaySound_manquantBlip()
	{
		if (ActionsF.transition.DnaMode == DnaModes.manquant && ActionsF.transition.IsDnaDisplayed())
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaFusionBlip);
		}
	}

	public void onAnimEndedAnalysis()
	{
		ActionsF.transition.EndAnalysis();
	}

	public void endChangeSector()
	{
		if (GameScene.initEnd)
		{
			ActionsF.transition.EndChangeSector();
		}
	}

	/// <summary>
	/// The locate beep needs initialization to be finished and is suppressed while
	/// carteVirtuelle.etat equals 3.
	/// </summary>
	public void locBlip()
	{
		if (GameScene.initEnd && ActionsF.carteVirtuelle.etat != 3u)
		{
			ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip);
		}
	}

	public void callVirtIllumination()
	{
		if (GameScene.initEnd)
		{
			ActionsF.transition.CallVirtIllumination();
		}
	}

	public void anmEndIntro()
	{
		FiltresSystem.instance._loadingScreen.endXana(TransitionType.introToMenu);
	}

	public void dnaPlaySound_confusionBlip()
	{
		if (ActionsF.transition.DnaMode == DnaModes.confusion && ActionsF.transition.IsDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionBlip);
		}
	}

	public void superscanFin()
	{
		ActionsF.superscan.OnEndScan();
	}

	public void tvCorrespondanceTXT()
	{
		ActionsF.television.correspondanceTXT();
	}

	/// <summary>
	/// Performs the same call as forceUpdateCaseVirt.
	/// </summary>
	public void endDnaSolved()
	{
		ActionsF.transition.ForceUpdateCaseVirt();
	}

	public void inhib_callNextObj()
	{
		ActionsF.inhibiteurs.graph.callNextObj();
	}

	public void chuteProgsTower()
	{
		TowerInterior3D.chuteProgsTower();
	}

	/// <summary>
	/// Uses the same edit-mode guard as CallSoundEncrypt. The argument is compared with three fixed
	/// strings by ordinal equality, and any other value plays nothing.
	/// </summary>
	public void CallSoundEncryptAlt(string a)
	{
		if (!Application.isPlaying)
		{
			return;
		}
		if (a == "")
		{
			ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_confirm);
		}
		else if (a == "_SrcBlend")
		{
			ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_moveBox);
		}
		else if (a == "Show FPS={0}")
		{
			ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_zoom);
		}
	}

	public void dnaPlaySound_mixIntro()
	{
		if (ActionsF.transition.DnaMode == DnaModes.melange && ActionsF.transition.IsDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixIntro);
		}
	}

	public void changeSectorByAnim()
	{
		ActionsF.transition.ChangeSectorByAnim();
	}

	/// <summary>
	/// The sector string from the event is passed on unchanged to the locator once initialization
	/// has finished.
	/// </summary>
	public void locChangeSectorSigle(string a)
	{
		if (GameScene.initEnd)
		{
			ActionsF.carteVirtuelle.graph.rawLocator.locChangeSectorSigle(a);
		}
	}

	public void inhib_callEndObj()
	{
		ActionsF.inhibiteurs.graph.callEndObj();
	}

	/// <summary>
	/// Fetches the Animator with GetComponent on every call and restarts it at dnaAnalysisStart,
	/// but only while transition.IsOpen(false) returns true.
	/// </summary>
	public void onAnim_3DcamAnalysis()
	{
		if (ActionsF.transition.IsOpen(false))
		{
			ActionsF.transition.graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisStart");
		}
	}

	public void endAnimVirt()
	{
		if (GameScene.initEnd)
		{
			ActionsF.transition.EndAnimVirt();
		}
	}

	public void onAnimEndedWebSat()
	{
		ActionsF.satWeb.ScrollAutoDown();
	}

	public void journalFranz_CallDisplayFiles()
	{
		ActionsF.journalFranz.graph.GetComponent<Animator>().Play("journalFranzActions_displayFiles");
	}

	public void dnaPlaySound_mixEnd()
	{
		if (ActionsF.transition.DnaMode == DnaModes.melange && ActionsF.transition.IsDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixEnd);
		}
	}

	/// <summary>
	/// Completes the Toile with the flags true, false, false, then unmutes the first AudioSource of
	/// the telephone graph.
	/// </summary>
	public void mVoixEnableToile()
	{
		ActionsF.telephone.graph.mvoix_toile.GetComponent<Toile>().Complete(true, false, false);
		ActionsF.telephone.graph.audioSources[0].mute = false;
	}

	/// <summary>
	/// RefreshTXT is one of three unguarded television text hooks, alongside UpdateTXT and
	/// correspondanceTXT.
	/// </summary>
	public void tvRefreshTXT()
	{
		ActionsF.television.RefreshTXT();
	}
}
