/*
 * Runs a window that builds a virtual clone of a chosen warrior at chosen coordinates and then
 * steers it toward targets. A warrior is picked through SetCloneLW and coordinates through SetCRD,
 * or both come from PreSelectAndExecute. VirtClone checks them and starts the individual scanner.
 * OnCompleteScannerIndiv then creates the guide named "clone" and sets cloneStatus to 2, which
 * UpdateTimers, DoAnalysis, TryLocate and StopMove all require. Closing the window devirtualizes
 * the clone and returns its energy, and OnCloseFinished resets the state through Raz_FromRestart.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Playables;

public class ActionsClonageLG : ActionsF
{
	public FClonageLGPrefab graph;
	/// <summary>
	/// Moves from noClone to 1 when the scanner is launched, then to 2 when the clone guide is
	/// created; only Raz_FromRestart sets it back to noClone.
	/// </summary>
	public int cloneStatus = LgCloningStatus.noClone;
	/// <summary>
	/// Null means no coordinates are chosen, which VirtClone rejects; OnOpenStarted clears it on
	/// every open.
	/// </summary>
	public CRDManager CRDclonage = new CRDManager();
	public bool autoMove = false;
	/// <summary>
	/// Receives energy in HasEnoughEnergy and gives it back in OnCloseStarted and Raz_FromRestart.
	/// </summary>
	public EnergieNeeder energyProfile;
	public LyokoGuide lGuide;
	public LyokoGuerrier LwSelected = null;
	/// <summary>
	/// When true, OnCompleteScannerIndiv runs DoAnalysis as soon as the clone appears.
	/// </summary>
	public bool analysisAfterVirt = false;
	/// <summary>
	/// Tracks whether the walk animation is playing, so UpdateTimers crossfades only when the state
	/// changes.
	/// </summary>
	public bool playingWalk = false;
	/// <summary>
	/// Warrior queued by PreSelectAndExecute while the window was closed; OnOpenFinished uses it
	/// and clears it.
	/// </summary>
	public LyokoGuerrier DoCloneOnOpened = null;

	public ActionsClonageLG(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) :
		base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{

	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FClonageLGPrefab>();
		procedureLink = GestionnaireProcedures.clone;
		Clonage3D.Instance.Activer(false);
		energyProfile = new EnergieNeeder(DepensesEnergy.clone, 0, "");
		DoCloneOnOpened = null;
		analysisAfterVirt = false;
	}

	public override void Execution(bool withErrorMessage = true)
	{
		// Links the individual scanner's display to this action before the window opens.
		ActionsF.scannerIndivClonage.graph.SetLinkedAction(this, false);
		base.Execution(withErrorMessage);
	}

	public override void OnCloseStarted()
	{
		procedureLink.Terminer(true);
		if (Clonage3D.Instance.model3dAnimator != null)
		{
			Clonage3D.Instance.model3dAnimator.CrossFade("HumanoidIdle", 0.3f);
			playingWalk = false;
		}
		// Passes true so EndClone does not call Fermer again while a close is already under way.
		EndClone(true);
		energyProfile.RendreEnergie(true, true);
	}

	public override void OnCloseFinished()
	{
		Raz_FromRestart();
	}

	public override void OnOpenStarted()
	{
		procedureLink.Initialiser();
		Clonage3D.Instance.enabled = true;
		CRDclonage = null;
		if (Clonage3D.Instance.model3dAnimator != null)
		{
			Clonage3D.Instance.model3dAnimator.Play("HumanoidIdle");
		}
		graph.coords.text = "0000,0000";
		graph.loc.text = "---";
		graph.target.text = "---";
		UpdateTextesCases();
		graph.mainArrowAnimator.Play("clonageWindow_idleStart", -1, 0f);
		graph.dna.Play("adnOff");
		graph.dna1.Play("adnOff");
	}

	public override void OnOpenFinished()
	{
		if (DoCloneOnOpened != null)
		{
			// A queued clone always targets the coordinates of IFSCL.VarG.aelita.
			CRDclonage = CRDManager.C(IFSCL.VarG.aelita, false);
			SetCloneLW(DoCloneOnOpened.nom);
			DoCloneOnOpened = null;
			VirtClone();
			// If VirtClone refused, cloneStatus is still noClone, so the pending analysis request
			// is dropped and a later manual clone is not analysed automatically.
			if (cloneStatus == LgCloningStatus.noClone)
			{
				analysisAfterVirt = false;
			}
		}
	}

	public void VirtClone()
	{
		// On success, energy is sent to energyProfile here, before the checks that follow.
		if (!HasEnoughEnergy(true)) { return; }

		if (cloneStatus != LgCloningStatus.noClone) { MSG.Aff("cloneErreur2", MSGcolor.red); ActionsAnomalie.ExecutionMultiple("cloneErreur2", AnomalieInfo.Clonage, TimeSpan.Zero, false); return; }
		if (LwSelected == null) { MSG.Aff("noLwSelected", MSGcolor.red); ActionsAnomalie.ExecutionMultiple("noLwSelected", AnomalieInfo.Clonage, TimeSpan.Zero, false); return; }
		if (CRDclonage == null) { MSG.Aff("erreurCoord", MSGcolor.red); ActionsAnomalie.ExecutionMultiple("erreurCoord", AnomalieInfo.Clonage, TimeSpan.Zero, false); return; }
		// When the coordinates point at a warrior, that warrior must be virtualized and its guide
		// must not be on the carthage territory.
		if (CRDclonage.GetLyokoGuerrier() != null)
		{
			if (!CRDclonage.GetLyokoGuerrier().IsVirt())
			{ MSG.Aff("erreurCoord", MSGcolor.red); ActionsAnomalie.ExecutionMultiple("erreurCoord", AnomalieInfo.Clonage, TimeSpan.Zero, false); return; }
			if (CRDclonage.GetLyokoGuerrier().GetGuide().GetTerritoire() == IFSCL.VarG.carthage)
			{ MSG.Aff("erreurCoord", MSGcolor.red); ActionsAnomalie.ExecutionMultiple(MSG.GetSentence("clonesForbidCarthage"), AnomalieInfo.Clonage, TimeSpan.Zero, true); return; }
		}
		if (CRDclonage.GetTerritoire() == IFSCL.VarG.carthage)
		{ MSG.Aff("erreurCoord", MSGcolor.red); ActionsAnomalie.ExecutionMultiple(MSG.GetSentence("clonesForbidCarthage"), AnomalieInfo.Clonage, TimeSpan.Zero, false); return; }
		// A vehicle target is accepted only when IsMater returns true.
		if (CRDclonage.GetVehicle() != null && !CRDclonage.GetVehicle().IsMater())
		{ MSG.Aff("erreurCoord", MSGcolor.red); ActionsAnomalie.ExecutionMultiple("erreurCoord", AnomalieInfo.Clonage, TimeSpan.Zero, false); return; }
		PushFront(false);
		ActionsF.scannerIndivClonage.Execution(true);
		// Status 1 marks a scan in progress, so a second VirtClone call fails the noClone check
		// above.
		cloneStatus = 1;
	}

	public override void OnCompleteScannerIndiv()
	{
		// The file treats 999 as "no guide with that name", so a second guide named clone is not
		// created.
		if (LyokoGuide.IdentifierGuide("clone") == 999)
		{
			PushFront(false);
			lGuide = LyokoGuide.Create("clone", CRDclonage, 0, true);
			cloneStatus = 2;
			MSG.Aff("cloneCreate", MSGcolor.blue);
			graph.loc.text = lGuide.GetTerritoire().GetMondeVName().ToUpper() +
				"/" + lGuide.GetTerritoire().GetTranslatedName().ToUpper();
			graph.mainArrowAnimator.Play("clonageWindow_idle", -1, 0f);
			graph.dna.Play("adnBlueAnim");
			graph.dna1.Play("adnBlueAnim");

			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClonageConfirm);
			ActionsF.carteVirtuelle.Execution(false);
			// Opens the map and centres it on the new clone.
			ActionsF.carteVirtuelle.LocStart(CRDManager.C(lGuide, true));
			if (analysisAfterVirt)
			{
				DoAnalysis();
			}
			// Cleared whether or not the analysis ran.
			analysisAfterVirt = false;
		}
	}

	public void EndClone(bool appelDepuisFermeture = false)
	{
		if (cloneStatus == LgCloningStatus.noClone)
			return;

		// Devirtualizes only when a clone guide exists and is not already being destroyed.
		if (LyokoGuide.IdentifierGuide("clone") != 999 && LyokoGuide.GetByID(LyokoGuide.IdentifierGuide("clone")).status != VirtualBuildStatus.inDestruction)
		{
			LyokoGuide.GetByID(LyokoGuide.IdentifierGuide("clone")).Devirtualiser(false);
		}

		// cloneStatus is left unchanged here; Raz_FromRestart resets it.
		lGuide = null;

		// Outside a close, EndClone closes the window itself.
		if (!appelDepuisFermeture)
		{
			Fermer(false);
		}
	}

	public override void Raz_FromRestart()
	{
		// With no clone, the reset stops here and the selected warrior and the other flags keep
		// their values.
		if (cloneStatus == LgCloningStatus.noClone)
			return;
		cloneStatus = LgCloningStatus.noClone;
		LwSelected = null;
		CRDclonage = null;
		if (lGuide != null)
		{
			lGuide.Devirtualiser(false);
		}
		lGuide = null;
		energyProfile.RendreEnergie(true, true);
		graph.mainArrowAnimator.Play("clonageWindow_idleStart", -1, 0f);
		graph.dna.Play("adnOff");
		graph.dna1.Play("adnOff");
		Clonage3D.Instance.enabled = false;
		DoCloneOnOpened = null;
		analysisAfterVirt = false;
		playingWalk = false;
	}

	public override void UpdateTimers()
	{
		// Runs only while the window is open and a clone exists.
		if(!IsOpen(false) || cloneStatus != 2) return;

		graph.coords.text = lGuide.transform.localPosition.x.ToString() + 
			"," + lGuide.transform.localPosition.z.ToString();
		// When movement is locked or has ended, the graph's backToIdle is invoked 2 seconds later
		// rather than switching to idle at once.
		if(playingWalk) {
			if(lGuide.rvoController.locked || !lGuide.enDeplacement) {
				graph.Invoke("backToIdle", 2f);
				playingWalk = false;
			}
		}
		// This is a separate check, not an else, so in the same tick a locked guide that is still
		// moving restarts the walk after the block above reset playingWalk.
		if(!playingWalk) {
			if(lGuide.enDeplacement) {
				Clonage3D.Instance.model3dAnimator.CrossFade("HumanoidWalk", 0.5f);
				playingWalk = true;
			}
		}
	}

	public bool TryFollow(string charaName)
	{
		Debug.Log("TryFollow " + charaName);
		if (LyokoGuide.IdentifierGuide(charaName) != 999 && //this will allow the cloneInstance not to be tracked
			LyokoGuide.GetByID(LyokoGuide.IdentifierGuide(charaName)).territoire
			== LyokoGuide.GetByID(LyokoGuide.IdentifierGuide("clone")).territoire)
		{
			lGuide.SetObjectif(LyokoGuide.GetByID(LyokoGuide.IdentifierGuide(charaName)), false);
			graph.targetTextFieldAnimator.Play("clonageLoadTarget", -1, 0f);
			graph.target.text = MSG.GetWord("cible") + ": " +
				RefLyokoLife.Get(charaName).nomTraduit.ToUpper();
			// The RVO controller is enabled before StartMove, so the clone moves toward the
			// objective set above.
			lGuide.EnableRvoController(true);
			lGuide.StartMove();
			MSG.AffMultiple(MSG.GetWord("activ") + ": " + MSG.GetWord("cloneMove"), MSGcolor.blue);
			graph.mainArrowAnimator.Play("clonageWindow_loop", -1);
			graph.dna.Play("adnGreenAnim");
			graph.dna1.Play("adnGreenAnim");
			// While autoMove is true, Switch_MoveAnalysisStop stops the movement instead of
			// starting an analysis.
			autoMove = true;
			return true;
		}
		return false;
	}

	public void StopMove()
	{
		if(!IsOpen(false) || cloneStatus != 2) return;

		// StopMove changes nothing unless a move started by TryFollow is active.
		if(autoMove) {
            Clonage3D.Instance.model3dAnimator.CrossFade("HumanoidIdle", 0.3f);
			playingWalk = false;
			autoMove = false;
			graph.mainArrowAnimator.Play("clonageWindow_idle", -1);
			graph.dna.Play("adnBlueAnim");
			graph.dna1.Play("adnBlueAnim");
			graph.targetTextFieldAnimator.Play("clonageLoadTarget", -1, 0f);
			graph.target.text = "---";
			MSG.AffMultiple(MSG.GetWord("desactiv") + ": " + MSG.GetWord("cloneMove"), MSGcolor.blue);
			if(lGuide != null) {
				lGuide.StopMove(true);
			}
		}
	}

	public void Switch_MoveAnalysisStop()
	{
		if(autoMove) {
			StopMove();
		} else {
			DoAnalysis();
		}
	}

	public void ConfirmBackToIdle()
	{
		// Skips guides that are null or recyclable; otherwise it re-checks the movement state
		// before going back to idle.
		if(lGuide == null || lGuide.recyclable) return;

		if(lGuide.rvoController.locked || !lGuide.enDeplacement)  {
            Clonage3D.Instance.model3dAnimator.CrossFade("HumanoidIdle", 0.3f);
		}
	}

	public void TryLocate()
	{
		if (!IsOpen(false) || cloneStatus != 2) return;

		ActionsF.carteVirtuelle.Execution(false);
		ActionsF.carteVirtuelle.LocStart(CRDManager.C(lGuide, true));
	}

	public void PreSelectAndExecute(LyokoGuerrier lgg)
	{
		// If the window is open, the clone is built at once; otherwise the warrior is queued and
		// OnOpenFinished builds it after the window opens.
		if (IsOpen(false))
		{
			CRDclonage = CRDManager.C(IFSCL.VarG.aelita, false);
			SetCloneLW(lgg.nom);
			analysisAfterVirt = true;
			VirtClone();
		}
		else
		{
			DoCloneOnOpened = lgg;
			analysisAfterVirt = true;
			Execution(true);
		}
	}

	public void DoAnalysis()
	{
		if (!IsOpen(false) || cloneStatus != 2) return;

		lGuide.LaunchCloneAnalysis();

		// Targets are tried in order: gardien, then meduse, then the selected warrior itself. Each
		// must share the clone's territory. If none qualifies, a message is shown and StopMove is
		// called.
		if (!TryFollow("gardien"))
			if (!TryFollow("meduse"))
				if (!TryFollow(LwSelected.nom))
				{ MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("ciblePlural") + " == " + MSG.GetWord("missing"), MSGcolor.grey); StopMove(); }
	}

	public void SetCRD(CRDManager _crd)
	{
		// Uses the same warrior and vehicle checks as VirtClone; the carthage rule is enforced
		// only when VirtClone runs.
		if(_crd.GetLyokoGuerrier() != null && !_crd.GetLyokoGuerrier().IsVirt())
		{ MSG.Aff("erreurCoord", MSGcolor.red); ActionsAnomalie.ExecutionMultiple("erreurCoord", AnomalieInfo.Clonage, TimeSpan.Zero, false); return; }

		if (_crd.GetVehicle() != null && !_crd.GetVehicle().IsMater())
		{ MSG.Aff("erreurCoord", MSGcolor.red); ActionsAnomalie.ExecutionMultiple("erreurCoord", AnomalieInfo.Clonage, TimeSpan.Zero, false); return; }
		CRDclonage = _crd;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
		UpdateTextesCases();
	}

	public void SetCloneLW(string a)
	{
		Debug.Log("SetCloneLW " + a);
		PushFront(false);
		// Once a scan or clone exists, the selection cannot change; PushFront has already run by
		// this point.
		if (cloneStatus != LgCloningStatus.noClone)
		{ MSG.Aff("cloneErreur2", MSGcolor.red); ActionsAnomalie.ExecutionMultiple("cloneErreur2", AnomalieInfo.Clonage, TimeSpan.Zero, false); return; }
		LwSelected = LyokoGuerrier.GetByName(a);
		Clonage3D.Instance.SetCloneLw(LwSelected);
		MSG.AffMultiple(MSG.GetWord("selection") + ": " + a, MSGcolor.blue);
		UpdateTextesCases();
	}

	public void UpdateTextesCases()
	{
		// The label shows the warrior's name and the target name, the name alone, or a selection
		// prompt, depending on which of the two fields are set.
		if (LwSelected != null)
		{
			if (CRDclonage != null)
			{
				graph.selectInfo.text = LwSelected.nomTraduit.ToUpper() + " // " + MSG.GetWord("cible") + ": " + CRDclonage.GetObjectName(true);
			}
			else
			{
				graph.selectInfo.text = LwSelected.nomTraduit.ToUpper();
			}
		}
		else
		{
			graph.selectInfo.text = MSG.GetWord("cloneSelect");
		}
		graph.targetTextFieldAnimator.Play("clonageLoadTarget", -1, 0f);
	}

	public LyokoGuerrier GetCloneSelected()
	{
		return LwSelected;
	}

	private bool HasEnoughEnergy(bool withErrorMessage = true)
	{
		// Checks the maintenance cost of cloning and, if it is available, transfers that amount
		// into energyProfile at once.
		if (Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.clone.maintien))
		{
			Camps.jeremie.energyManager.SendTo(energyProfile, DepensesEnergy.clone.maintien, false, false);
			return true;
		}
		else
		{
			if (withErrorMessage)
			{
				MSG.Aff("pasAssezEnergie", MSGcolor.grey);
			}
			return false;
		}
	}
}
