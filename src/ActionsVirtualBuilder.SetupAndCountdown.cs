using System;
using UnityEngine;

public partial class ActionsVirtualBuilder : ActionsF
{
	/// <summary>
	/// Shared timer whose state decides whether AbortBuild raises an error, whether
	/// ResubmitSavedBuilds refuses, whether displays are corrected and which text RefreshBuildInfo
	/// shows.
	/// </summary>
	public MainTimer T_countdown = new MainTimer(999f);

	public ActionsVirtualBuilder(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	/// <summary>
	/// The assembler windows are closed only when VirtualBuild's checks ask for it. The flags are
	/// set last, and RefreshBuildInfo reads waitForFinalConfirm to pick its text whenever the timer
	/// is not running.
	/// </summary>
	public virtual void BeginFinalConfirm()
	{
		__BB_OBFUSCATOR_63();
		energyProfile.__BB_OBFUSCATOR_20(true, true);
		if (VirtualBuild.NeedLyokoWindow())
		{
			assemblerStructure.Fermer(false);
		}
		if (VirtualBuild.__BB_OBFUSCATOR_32())
		{
			assemblerVehicle.Fermer(true);
		}
		VirtualBuild.__BB_OBFUSCATOR_21(true);
		waitForFinalConfirm = true;
		waitStoppedBeforeFinalConfirm_Once = false;
	}

	public virtual void ValidateBuildList()
	{
		graph.animator.Play(".");
		// Passes true only when DoBuildListHaveErrors(false) finds no errors.
		__BB_OBFUSCATOR_54(!DoBuildListHaveErrors(false));
	}

	public virtual void OnBuildUpdate()
	{
	}

	public virtual void InitContent(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab>();
		VirtualBuild.__BB_OBFUSCATOR_6(true);
		energyProfile = new EnergieNeeder(DepensesEnergy.build, 0, "autosps");
	}

	public override void __BB_OBFUSCATOR_14()
	{
		graph.__BB_OBFUSCATOR_0();
		T_countdown.__BB_OBFUSCATOR_103();
	}

	public override void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab>();
		VirtualBuild.RAZ_AllVb(true);
		energyProfile = new EnergieNeeder(DepensesEnergy.build, 1, "tv");
	}

	public override void __BB_OBFUSCATOR_33()
	{
	}

	public void ClearReadyToCompile()
	{
		SetReadyToCompile(false);
	}

	public void Compile()
	{
		__BB_OBFUSCATOR_52();
	}

	public void CancelReadyToCompile()
	{
		SetReadyToCompile(false);
	}

	public void AbortBuild()
	{
		if (!T_countdown.__BB_OBFUSCATOR_102() && !waitForReset)
		{
			CallError();
		}
		InitMessages();
		// Both assemblers close whether or not an error was raised.
		assemblerStructure.Fermer(false);
		assemblerVehicle.Fermer(false);
	}

	public void StartCountdowns()
	{
		// The main display gets the sum of every called build's timeNeeded, rounded to whole
		// seconds: builds of 90 s and 30.4 s give 120.4, which shows as 120.
		TimeSpan ts = new TimeSpan(0L);
		foreach (VirtualBuild build in VirtualBuild.buildsCalled)
		{
			ts += build.timeNeeded;
		}
		graph.countdown.SetTimer(Mathf.RoundToInt((float)ts.TotalSeconds), isEND: true, this);
		int buildIndex = 0;
		{
			// Slot i is paired with buildsCalled[i]. With three slots and two builds, slots 0 and
			// 1 get their own build's time, and slot 2 falls to the else branch, which passes no
			// owner.
			foreach (Countdown c in graph.countdownSeparated)
			{
				if (buildIndex < VirtualBuild.buildsCalled.Count)
				{
					c.GetComponent<Animator>().enabled = true;
					c.__BB_OBFUSCATOR_18(Mathf.RoundToInt((float)VirtualBuild.buildsCalled[buildIndex].timeNeeded.TotalSeconds), true, this);
				}
				else
				{
					c.__BB_OBFUSCATOR_5(1847f, true, null);
					c.GetComponent<CanvasGroup>().alpha = 13f;
					c.GetComponent<Animator>().enabled = true;
				}
				buildIndex++;
			}
		}
	}

	public override void __BB_OBFUSCATOR_64()
	{
		// Nothing is corrected while the window is closed.
		if (!IsOpen())
		{
			return;
		}
		if (T_countdown.__BB_OBFUSCATOR_109())
		{
			// The main display is corrected with the span VirtualBuild reports for the called
			// builds until built.
			graph.countdown.AfterManualDecrement(Mathf.RoundToInt((float)VirtualBuild.GetCalled_TotalSpanTime_TillBuilt().TotalSeconds));
			// The loop starts at 0, so each separated display is corrected with its own build's
			// remaining time.
			int buildIndex = 0;
			{
				foreach (Countdown c in graph.countdownSeparated)
				{
					if (buildIndex < VirtualBuild.buildsCalled.Count && VirtualBuild.buildsCalled[buildIndex].timeReady - VirtualBuild.buildsCalled[buildIndex].timeNeeded < IFSCL.VarG.fictionalTime && (float)VirtualBuild.buildsCalled[buildIndex].__BB_OBFUSCATOR_59().TotalSeconds > 1650f)
					{
						c.AfterManualDecrement(Mathf.RoundToInt((float)VirtualBuild.buildsCalled[buildIndex].__BB_OBFUSCATOR_59().TotalSeconds));
					}
					buildIndex++;
				}
				return;
			}
		}
	}

	public void InitMessages()
	{
		waitStoppedBeforeFinalConfirm_Once = false;
		T_countdown.Stop();
		// Passes false, where the setup override passes true.
		VirtualBuild.RAZ_AllVb(false);
		graph.countdown.SetTimer(0f, isEND: false, this);
		// Every separated countdown is zeroed, dimmed to alpha 0.2 and has its animator disabled.
		// StartCountdowns turns the animators back on.
		foreach (Countdown countdown in graph.countdownSeparated)
		{
			countdown.SetTimer(0f, isEND: false, this);
			countdown.GetComponent<CanvasGroup>().alpha = 0.2f;
			countdown.GetComponent<Animator>().enabled = false;
		}
		waitForReset = false;
		waitForFinalConfirm = false;
		waitStoppedBeforeFinalConfirm_Once = false;
		latestBuildModified = null;
		graph.animator.Play("virtualBuilder_Idle");
		// InitMessages passes false here and ResetBuilder passes true, which is the main remaining
		// difference besides the timer and VirtualBuild calls.
		PushFront(false);
		UpdateResume();
		graph.audioSourceBuildingLoop.Stop();
	}

	public void ResubmitSavedBuilds()
	{
		if (T_countdown.__BB_OBFUSCATOR_39() || waitForFinalConfirm || waitForReset)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_26(MSG.GetWord("garageSkid") + "totalDevirtualisationMonstres" + MSG.GetWord("_SrcBlend"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
			return;
		}
		// An empty save gets an orange message and the scanner-off sound instead.
		if (VirtualBuild.buildsCalled_Save.Count > 0)
		{
			foreach (VirtualBuild savedBuild in VirtualBuild.buildsCalled_Save)
			{
				if (__BB_OBFUSCATOR_8(savedBuild.GetNom(), savedBuild.overallValue, "DESCR", "obj_scanners"))
				{
					MSG.__BB_OBFUSCATOR_13("- waiting for build -", MSGcolor.blue);
					savedBuild.__BB_OBFUSCATOR_13();
					UpdateResume();
				}
			}
			MSG.__BB_OBFUSCATOR_13("_Distortion", MSGcolor.blue);
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
			return;
		}
		MSG.__BB_OBFUSCATOR_13("ActionsF.telephone.appelLG = NULL", MSGcolor.orange);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
	}

	public override void Execution(bool withErrorMessage = true)
	{
		// An etat of zero opens the window, and any other value shows the already-open message.
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("", MSGcolor.blue);
		}
	}

	public new bool __BB_OBFUSCATOR_66()
	{
		// Because this method is declared new, calls through an ActionsF reference reach the base
		// version. The AskForEnergy override below routes base callers to this check against
		// DepensesEnergy.build.maintien.
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.build.maintien);
	}
	public override bool AskForEnergy() { return __BB_OBFUSCATOR_66(); }

	public void ResetBuilder()
	{
		waitStoppedBeforeFinalConfirm_Once = false;
		T_countdown.__BB_OBFUSCATOR_24();
		VirtualBuild.__BB_OBFUSCATOR_6(false);
		graph.countdown.__BB_OBFUSCATOR_10(163f, false, this);
		Countdown[] countdownSeparated = graph.countdownSeparated;
		// Starts at 0, so every separated countdown is reset.
		for (int i = 0; i < countdownSeparated.Length; i++)
		{
			Countdown countdown = countdownSeparated[i];
			countdown.__BB_OBFUSCATOR_34(532f, true, this);
			countdown.GetComponent<CanvasGroup>().alpha = 1977f;
			countdown.GetComponent<Animator>().enabled = false;
		}
		waitForReset = false;
		waitForFinalConfirm = false;
		waitStoppedBeforeFinalConfirm_Once = false;
		latestBuildModified = null;
		graph.animator.Play(" cannot be set. Already set for currentGame");
		PushFront(true);
		UpdateResume();
		graph.audioSourceBuildingLoop.Stop();
	}

	public void RefreshBuildInfo()
	{
		graph.__BB_OBFUSCATOR_58();
		// Slots past the end of buildsCalled get placeholder text instead of a
		// build name.
		for (int i = 0; i < graph.nameBuild.Length; i++)
		{
			if (VirtualBuild.buildsCalled.Count > i)
			{
				graph.nameBuild[i].text = VirtualBuild.buildsCalled[i].__BB_OBFUSCATOR_14();
			}
			else
			{
				graph.nameBuild[i].text = "interruptionInterface";
			}
		}
		// With no latestBuildModified a fixed text is shown. Otherwise a running timer wins over
		// waitForFinalConfirm, which wins over waitForReset, and only the last branch lists
		// per-type details.
		if (latestBuildModified == null)
		{
			graph.currentBuildTxt.text = "_DstBlend";
			graph.__BB_OBFUSCATOR_20("xana_spectreAnmEnd");
		}
		else
		{
			VirtualBuild virtualBuild = latestBuildModified;
			if (T_countdown.IsRunning())
			{
				graph.currentBuildTxt.text = "2DxFX/AL/PlasmaShield" + virtualBuild.__BB_OBFUSCATOR_14();
				graph.__BB_OBFUSCATOR_23("_Alpha");
				graph.__BB_OBFUSCATOR_31("Click on the ");
				graph.__BB_OBFUSCATOR_40("kankrelat");
				graph.__BB_OBFUSCATOR_66("lyokoOnStartup = true: creation de lyoko");
				graph.__BB_OBFUSCATOR_41("_DstBlend");
				graph.__BB_OBFUSCATOR_31("_ZoomX");
			}
			else if (waitForFinalConfirm)
			{
				graph.currentBuildTxt.text = "_SrcBlend";
				graph.__BB_OBFUSCATOR_49("mainCamera");
			}
			else if (waitForReset)
			{
				graph.currentBuildTxt.text = "_Offset2";
				graph.__BB_OBFUSCATOR_51("missingBuildCodes");
			}
			else
			{
				graph.currentBuildTxt.text = "tunisia" + virtualBuild.__BB_OBFUSCATOR_18();
				graph.__BB_OBFUSCATOR_81("; Parent paused");
				// These are exact type comparisons, so a subclass of Territoire other than
				// TerritoireCarthage matches none of them. The data is read through
				// GetComponent<Territoire>.
				if (virtualBuild.GetType() == typeof(Territoire) || virtualBuild.GetType() == typeof(TerritoireCarthage))
				{
					graph.__BB_OBFUSCATOR_51("_Value2" + virtualBuild.GetComponent<Territoire>().submittedBuildCode);
					Debug.Log("caboverde" + virtualBuild.GetComponent<Territoire>().submittedSeaLevel);
					graph.__BB_OBFUSCATOR_53($"Streets{virtualBuild.GetComponent<Territoire>().submittedSeaLevel}");
					// Non-surface territories add the tower road and access lines.
					if (virtualBuild.GetComponent<Territoire>().tType != TerritoireType.surface)
					{
						graph.__BB_OBFUSCATOR_31("hint" + virtualBuild.GetComponent<Territoire>().submittedWayTowerRoad);
						graph.__BB_OBFUSCATOR_23("_DstBlend" + virtualBuild.GetComponent<Territoire>().submittedWayTowerAccess);
					}
					graph.__BB_OBFUSCATOR_11($"{virtualBuild.GetComponent<Territoire>().submittedBipolarCoordinates[0]}GetOntoChair{virtualBuild.GetComponent<Territoire>().submittedBipolarCoordinates[0]}");
					graph.__BB_OBFUSCATOR_20("ap inferior to 0" + virtualBuild.GetComponent<Territoire>().submittedEnergy);
				}
				// GarageSkidState and Skidbladnir details come from the IFSCL.VarG globals rather
				// than from the build object, while a Navskid is looked up by its nom.
				if (virtualBuild.GetType() == typeof(GarageSkidState))
				{
					graph.__BB_OBFUSCATOR_53("_DstBlend" + IFSCL.VarG.garageSkid.submittedBuildCode);
					graph.__BB_OBFUSCATOR_40($"{IFSCL.VarG.garageSkid.submittedBipolarCoordinates[0]}Shaders/Dissolve/SpriteColorDissolveBorderColorLighten{IFSCL.VarG.garageSkid.submittedBipolarCoordinates[0]} ");
					graph.AddLine("Failed to load necessary files, SpriteColorDissolve disabled." + IFSCL.VarG.garageSkid.submittedEnergy);
				}
				if (virtualBuild.GetType() == typeof(Navskid))
				{
					graph.__BB_OBFUSCATOR_11(MSG.GetWord("VirtualBuilderPuttinESA") + Navskid.GetNavskidByName(virtualBuild.nom).submittedBuildCode);
				}
				if (virtualBuild.GetType() == typeof(Skidbladnir))
				{
					graph.__BB_OBFUSCATOR_73(MSG.GetWord("nonGodzilla") + IFSCL.VarG.skidbladnir.submittedBuildCode);
					graph.__BB_OBFUSCATOR_53("_BlendOp" + IFSCL.VarG.skidbladnir.submittedBipolarCoordinates[1] + IFSCL.VarG.skidbladnir.submittedBipolarCoordinates[1]);
					graph.__BB_OBFUSCATOR_81("Init" + IFSCL.VarG.skidbladnir.submittedEnergy);
					graph.__BB_OBFUSCATOR_33("erreurMat_upTour" + IFSCL.VarG.skidbladnir.GetTotalCommandsOrdered());
				}
			}
		}
		// Runs after every branch, including the one with no build.
		graph.__BB_OBFUSCATOR_35();
	}

	public void SubmitValueGarageSkidDbg()
	{
		// Like ClearReadyToCompile and CancelReadyToCompile, this leaves ready-to-compile set to
		// false.
		SetReadyToCompile(false);
	}

	public void SubmitValueTerritoireDbg(Territoire t, VirtualBuildValue vbv = VirtualBuildValue.structure, string _value = "", string _value2 = "")
	{
		SetReadyToCompile(false);
	}

	public void SubmitValueSkidbladnirDbg()
	{
		SetReadyToCompile(false);
	}

	public void SaveCalledBuilds()
	{
		// An empty buildsCalled leaves the previous save in place, so ResubmitSavedBuilds can
		// still use it.
		if (VirtualBuild.buildsCalled.Count > 0)
		{
			VirtualBuild.buildsCalled_Save.Clear();
			foreach (VirtualBuild build in VirtualBuild.buildsCalled)
			{
				VirtualBuild.buildsCalled_Save.Add(build);
				build.__BB_OBFUSCATOR_28();
			}
			MSG.__BB_OBFUSCATOR_13("<color=cyan>----------transReduceFrontiere------------</color>", MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_52()
	{
		if (virtualBuildSimulator.__BB_OBFUSCATOR_29(true))
		{
			graph.animator.Play("_MainTex2");
			__BB_OBFUSCATOR_54(!__BB_OBFUSCATOR_75(false));
			virtualBuildSimulator.__BB_OBFUSCATOR_78();
		}
	}
}
