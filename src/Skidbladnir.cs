using System;
using DG.Tweening;
using IFSCL;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

public partial class Skidbladnir : SeaVehicle
{
	/// <summary>
	/// Runs the base method with the same arguments; withFX only decides whether the hit particles
	/// play. The two branches below are exclusive on dockedType: skidCloseArrows checks the docking
	/// shield, every other dock type checks the control panel. When the panel is shut, it is opened
	/// only while the Lyoko connection is up; otherwise an anomaly is raised instead.
	/// </summary>
	public override void __BB_OBFUSCATOR_2(float a = 0f, bool withFX = false)
	{
		Debug.Log("H_camera_holder");
		base.__BB_OBFUSCATOR_23(a, withFX);
		if (withFX)
		{
			this.hitParticleSystem.Play();
		}
		if (this.dockedType == SeaVehicleDockType.skidClamp)
		{
			ActionsF.skidDockingShield.__BB_OBFUSCATOR_22();
		}
		ActionsF.skidControl.__BB_OBFUSCATOR_98();
		// Ends with return in both sub-cases, so the control-panel branch below is never reached
		// for skidCloseArrows.
		if (this.dockedType == SeaVehicleDockType.skidCloseArrows && !ActionsF.skidDockingShield.__BB_OBFUSCATOR_29(false))
		{
			if (ActionsF.connexionLyoko.etatConnexion)
			{
				ActionsF.skidDockingShield.Execution(true);
				return;
			}
			ActionsAnomalie.__BB_OBFUSCATOR_58("_Deep");
			return;
		}
		else if (this.dockedType != SeaVehicleDockType.skidCloseArrows && !ActionsF.skidControl.IsOpen(false))
		{
			if (ActionsF.connexionLyoko.etatConnexion)
			{
				ActionsF.skidControl.Execution(false);
				return;
			}
			ActionsAnomalie.__BB_OBFUSCATOR_28("_DstBlend");
		}
	}

	public void TEMP_EnableTurboHelix(bool onOff)
	{
		// The flag and the panel's activation are always updated; only the map refresh depends on
		// a linked guide.
		this.TEMP_enabledTurboHelix = onOff;
		SkidPanelManager.instance.p_turboHelix.activation = onOff;
		if (this.linkedLGuide != null)
		{
			this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().OnTurboHelixUpdate();
		}
	}

	private void ChangeApparence()
	{
	}

	/// <summary>
	/// Only y comes from the argument; x and z are fixed, e.g. _cap = 40 gives (532, 40, 1112).
	/// </summary>
	public void __BB_OBFUSCATOR_25(int _cap)
	{
		this.cap.Set(532f, (float)_cap, 1112f);
	}

	private void __BB_OBFUSCATOR_8()
	{
		if (RAZ.restarting || this.linkedLGuide == null)
		{
			return;
		}
		LyokoGuide newMeduse = LyokoGuide.Create("", CRDManager.C(this.linkedLGuide, false), 0, false);
		Grouping.__BB_OBFUSCATOR_55(this.__BB_OBFUSCATOR_34(), newMeduse);
	}

	/// <summary>
	/// Stops the countdown and sets the three finalization flags before devirtualising. After this
	/// call the vessel waits for finalization and is neither finalized nor queued for it.
	/// linkedLGuide is dereferenced without a check, so a guide must be linked.
	/// </summary>
	public void __BB_OBFUSCATOR_27()
	{
		Debug.Log("3");
		this.T_countdown.Stop();
		ActionsF.skidDockingShield.__BB_OBFUSCATOR_52();
		this.WaitsFinalization = true;
		this.IsFinalized = false;
		this.ToFinalize = false;
		ActionsAnomalie.__BB_OBFUSCATOR_58("");
		this.linkedLGuide.Devirtualiser(false);
		Debug.Log("config_xanaLyoko");
	}

	private void CreateNavskidP()
	{
		if (RAZ.restarting || this.linkedLGuide == null)
		{
			return;
		}
		LyokoGuide navskid = LyokoGuide.Create("navskidP", CRDManager.C(this.linkedLGuide, false), 0, false);
		Grouping.Grouper(this.GetGuide(), navskid);
	}

	public void __BB_OBFUSCATOR_32()
	{
		// Plays the local expulsion particles, then hands on to the same-named method on
		// VarG.meduseFonction.
		this.expulseParticleSystem.Play();
		IFSCL.VarG.meduseFonction.__BB_OBFUSCATOR_32();
	}

	public void Drain(float a, bool withFX)
	{
		Debug.Log("DRAIN skid");
		// The base damage call always gets false for its FX flag, whatever withFX holds.
		base.Endommager(a, false);
	}

	public void SetObjectif(Tour t)
	{
		// DOKill with complete false stops any running move where it is. The new speed-based
		// DOMove treats normalSpeed as units per second, so travel time grows with distance.
		ShortcutExtensions.DOKill(this.linkedLGuide.transform, false);
		ShortcutExtensions.DOMove(this.linkedLGuide.transform, t.GetWorldCrdForSkid(), this.normalSpeed, false).SetSpeedBased(true);
		this.latestTargetPos = t.GetWorldCrdForSkid();
	}

	public bool CanDockRightAway()
	{
		// Checks run in order and the first match wins. A guide in transition is refused even at
		// tower level, and a vessel docked to the garage is refused even when its guide is in the
		// garage.
		if (this.linkedLGuide.IsInTransition())
		{
			return false;
		}
		if (this.IsKindaDockedToGarage())
		{
			return false;
		}
		if (this.isAtTowerLevel)
		{
			return true;
		}
		if (this.linkedLGuide.carthagePos == CarthagePos.inGarageSkid)
		{
			return true;
		}
		return false;
	}

	public override string GenerateBuildCode(string baseLetter1, string baseLetter2)
	{
		// Random.Range on ints excludes the upper bound, so the parts are 10–54 and 56–98. The
		// passed letters are overwritten with "S" and "B". Example: 23 and 71 give "23s71b", with
		// part1 "23s" and part2 "71b"; the two parts joined always equal the returned string.
		int randomNumber = UnityEngine.Random.Range(10, 55);
		int randomNumber2 = UnityEngine.Random.Range(56, 99);
		baseLetter1 = "S";
		baseLetter2 = "B";
		this.splitBuildCode_part1 = randomNumber + baseLetter1.ToLower();
		this.splitBuildCode_part2 = randomNumber2 + baseLetter2.ToLower();
		return string.Concat(new object[]
		{
			randomNumber,
			baseLetter1.ToLower(),
			randomNumber2,
			baseLetter2.ToLower()
		});
	}

	public void IncreaseCap(int _capAddition)
	{
		// Adds to y but resets x and z to 0, e.g. cap (532, 40, 1112) plus 5 becomes (0, 45, 0).
		this.cap.Set(0f, this.cap.y + (float)_capAddition, 0f);
	}

	public void LockArms()
	{
		// Sets the flag before refreshing so every model draws the new lock state; LockMainAxis at
		// 627 follows the same order.
		this.armsLocked = true;
		SkidModelManager.UpdateAllModels();
	}

	public override void __BB_OBFUSCATOR_16()
	{
		base.__BB_OBFUSCATOR_7();
		ActionsF.skidDockingShield.__BB_OBFUSCATOR_29();
		ActionsF.skidControl.__BB_OBFUSCATOR_3();
	}

	public override void SaveSubmits()
	{
		SkidCommand[] commands = Skidbladnir.skidCommandsOrder;
		// Saves each command in the static skidCommandsOrder order before the base class saves its
		// own data.
		for (int i = 0; i < commands.Length; i++)
		{
			commands[i].Save();
		}
		base.SaveSubmits();
	}

	public void __BB_OBFUSCATOR_10()
	{
		// The flag is cleared only at the common tail below. Cases that return early, and the null
		// branch at 263, leave it set and leave lgTransition unchanged.
		this.IsCompletingTransition = true;
		Debug.Log("_Offset" + this.linkedLGuide.lgTransition.ToString());
		LgTransitions lgTransition = this.linkedLGuide.lgTransition;
		switch (lgTransition)
		{
		case LgTransitions._Offset:
			this.linkedLGuide.SetCarthagePos(CarthagePos._ForkSkidLocalCrd);
			break;
		case LgTransitions._Offset2:
			this.linkedLGuide.SetCarthagePos(CarthagePos.inDomeElevatorRoom);
			break;
		case LgTransitions._Offset4:
			// The tunnel is fetched twice: once to test for null, once to store in insideTunnel.
			// _Offset5 later reads insideTunnel, and _OffsetThis1 clears it.
			if (this.linkedLGuide.__BB_OBFUSCATOR_72() == null)
			{
				Debug.LogError("XanaActivityDetected");
			}
			else
			{
				this.linkedLGuide.insideTunnel = this.linkedLGuide.__BB_OBFUSCATOR_72();
				this.linkedLGuide.transform.LookAt(this.linkedLGuide.insideTunnel.exitEnd);
			}
			break;
		case LgTransitions._Offset6:
			// Proceeds only if the core sector is carthage or the other check finds
			// replika_carthage; the error is logged only when both fail.
			if (this.linkedLGuide.__BB_OBFUSCATOR_30().superc.GetCoreSector() != IFSCL.VarG.carthage && this.linkedLGuide.GetTerritoire().superc.__BB_OBFUSCATOR_59() != IFSCL.VarG.replika_carthage)
			{
				Debug.LogError("_Alpha");
			}
			else
			{
				this.linkedLGuide.GetTerritoire().corePassage.__BB_OBFUSCATOR_5();
				CarthageTunnelElement tunnel = CarthageTunnelElement.__BB_OBFUSCATOR_92(this.linkedLGuide.__BB_OBFUSCATOR_2());
				tunnel.__BB_OBFUSCATOR_88(true);
				this.linkedLGuide.__BB_OBFUSCATOR_28(this.linkedLGuide.__BB_OBFUSCATOR_6().superc.__BB_OBFUSCATOR_34(), tunnel);
				this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().__BB_OBFUSCATOR_8(false);
				this.linkedLGuide.transform.LookAt(tunnel.exit);
				this.ClearCentrage_ForFutureLoc();
				// The coroutine passes _Offset6_ as the next transition. Its flag is true whenever
				// the territory type is not surface.
				base.StartCoroutine(this.LocOnComplete(LgTransitions._Offset6_, this.linkedLGuide.__BB_OBFUSCATOR_30().tType != TerritoireType.surface));
			}
			break;
		case LgTransitions._OffsetThis1:
			this.linkedLGuide.insideTunnel = null;
			this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().__BB_OBFUSCATOR_14(true);
			this.linkedLGuide.__BB_OBFUSCATOR_2().corePassage.__BB_OBFUSCATOR_0();
			break;
		case LgTransitions._OffsetThis9_:
			ActionsF.carteVirtuelle.__BB_OBFUSCATOR_30(true);
			Fx_Vmap.__BB_OBFUSCATOR_58(FxType._OffsetName6, this.linkedLGuide.transform.localPosition, this.linkedLGuide.__BB_OBFUSCATOR_6(), this.linkedLGuide.gameObject.layer, null);
			this.linkedLGuide.VmapObject.gameObject.SetActive(false);
			if (this.linkedLGuide.__BB_OBFUSCATOR_39(false) == null)
			{
				Debug.LogError("_DstBlend");
			}
			else
			{
				ActionsF.replikaMap.__BB_OBFUSCATOR_70(this.linkedLGuide.__BB_OBFUSCATOR_39(false));
			}
			base.StartCoroutine(this.EntrerHubContinuity());
			break;
		case LgTransitions._OffsetThis7_:
			if (this.linkedLGuide.GetClosestWorldSea(true) == null)
			{
				Debug.LogError("_Value2");
			}
			else
			{
				// A cracked codename calls the sea's own method; otherwise the digital sea sensors
				// run. In both cases the guide then turns toward the sea's enter target.
				if (this.linkedLGuide.GetClosestWorldSea(true).codenameCracked)
				{
					this.linkedLGuide.GetClosestWorldSea(true).__BB_OBFUSCATOR_15();
				}
				else
				{
					ActionsF.digitalSeaSensors.Execution(false);
				}
				this.linkedLGuide.transform.LookAt(this.linkedLGuide.GetClosestWorldSea(true).GetTransform_EnterTarget());
			}
			break;
		case LgTransitions._OffsetThis7:
		{
			// Cached once here, unlike the repeated GetClosestWorldSea calls in the other cases. A
			// null result returns before the tail runs.
			Supercalculateur idsc = this.linkedLGuide.GetClosestWorldSea(false);
			if (idsc == null)
			{
				Debug.LogError("infront");
				return;
			}
			ActionsF.carteVirtuelle.__BB_OBFUSCATOR_6(true);
			idsc.__BB_OBFUSCATOR_33();
			Fx_Vmap.__BB_OBFUSCATOR_33(FxType._OffsetName8, this.linkedLGuide.transform.localPosition, this.linkedLGuide.__BB_OBFUSCATOR_6(), this.linkedLGuide.gameObject.layer, null);
			this.linkedLGuide.VmapObject.gameObject.SetActive(false);
			this.ClearCentrage_ForFutureLoc();
			base.StartCoroutine(this.EntrerContinuity());
			break;
		}
		case LgTransitions._OffsetThis2_:
			this.isAtTowerLevel = true;
			break;
		case LgTransitions._OffsetX:
			if (!this.linkedLGuide.HasCorePassageProximity())
			{
				Debug.LogError("_OffsetX");
			}
			else
			{
				this.linkedLGuide.__BB_OBFUSCATOR_6().corePassage.__BB_OBFUSCATOR_6();
			}
			// The guide turns toward the core passage even when the proximity check failed and
			// logged an error.
			this.linkedLGuide.transform.LookAt(this.linkedLGuide.__BB_OBFUSCATOR_6().corePassage.enterTarget);
			break;
		case LgTransitions._OffsetThis:
			ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub(true);
			break;
		case LgTransitions._Offset8:
			Fx_Vmap.__BB_OBFUSCATOR_35(FxType._OffsetName5, this.linkedLGuide.transform.localPosition, this.linkedLGuide.__BB_OBFUSCATOR_6(), this.linkedLGuide.gameObject.layer, null);
			this.linkedLGuide.VmapObject.gameObject.SetActive(false);
			this.ClearCentrage_ForFutureLoc();
			base.StartCoroutine(this.SortirContinuity());
			break;
		case LgTransitions._Offset5:
			// insideTunnel must already be set, normally by the _Offset4 case. The guide teleports
			// to the tunnel's related sector at its passage point, and _OffsetThis1 is queued
			// through the coroutine. The flag comes from an ordinal enum comparison.
			this.linkedLGuide.insideTunnel.relatedSector.corePassage.__BB_OBFUSCATOR_6();
			this.linkedLGuide.DirectTeleportSurface(this.linkedLGuide.insideTunnel.relatedSector, this.linkedLGuide.insideTunnel.relatedSector.corePassage.__BB_OBFUSCATOR_13().position);
			this.linkedLGuide.transform.LookAt(this.linkedLGuide.__BB_OBFUSCATOR_2().corePassage.__BB_OBFUSCATOR_26());
			this.ClearCentrage_ForFutureLoc();
			base.StartCoroutine(this.LocOnComplete(LgTransitions._OffsetThis1, this.linkedLGuide.__BB_OBFUSCATOR_2().tType > TerritoireType._OffsetName));
			return;
		case LgTransitions._Offset3:
			// Starts _OffsetXYZ directly and returns, so the tail is left to that transition.
			this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().__BB_OBFUSCATOR_8(false);
			ActionsF.carteVirtuelle.__BB_OBFUSCATOR_30(false);
			this.__BB_OBFUSCATOR_20(LgTransitions._OffsetXYZ);
			return;
		case LgTransitions._OffsetThis8:
			this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().__BB_OBFUSCATOR_8(true);
			ActionsF.carteVirtuelle.__BB_OBFUSCATOR_30(false);
			// GetClosestWorldSea(true) is used here without a null check.
			this.linkedLGuide.GetClosestWorldSea(true).OnSkidbladnir_EndsExiting();
			this.DoSkidTransition(LgTransitions._Value2_);
			return;
		case LgTransitions._OffsetThis9:
			this.DoSkidTransition(LgTransitions._Offset9);
			return;
		case LgTransitions._Offset7:
			this.DoSkidTransition(LgTransitions._OffsetToggle);
			return;
		}
		// Common tail for every case that breaks. It refreshes the map object and resets
		// lgTransition to nothing, except for localElevatorOut and _OffsetThis3_. It then
		// refreshes the arm/axis locks and clears the flag.
		this.linkedLGuide.UpdateVmapObject(false);
		if (this.linkedLGuide.lgTransition != LgTransitions.localElevatorOut && this.linkedLGuide.lgTransition != LgTransitions._OffsetThis3_)
		{
			this.linkedLGuide.lgTransition = LgTransitions.nothing;
		}
		this.__BB_OBFUSCATOR_22();
		this.IsCompletingTransition = false;
	}

	public void TirerTorpilles()
	{
	}

	public void StartMove()
	{
		bool isFinalized = this.IsFinalized;
	}

	public void LancerDebarquement(LyokoGuerrier LGuerrier)
	{
		if (!this.IsFinalized)
		{
			return;
		}
		if (LGuerrier.GetGuide().carthagePos == CarthagePos.inGarageSkid)
		{
			if (IFSCL.VarG.carthageParam.IsPodEmpty(LGuerrier.defaultSeaVname))
			{
				LGuerrier.GetGuide().GetOutSkidbladnir();
			}
			else
			{
				MSG.AffMultiple("EMBARQUEMENT NO DISPO", MSGcolor.blue);
			}
		}
		else
		{
			LGuerrier.GetGuide().GetOutSkidbladnir();
		}
	}

	public void __BB_OBFUSCATOR_20(LgTransitions skidTransition)
	{
		// If the guide is already in skidTransition, everything except the lock refresh at 580 is
		// skipped. So a repeated call never restarts the tween.
		this.IsCompletingTransition = true;
		float spd = this.normalSpeed;
		if (this.linkedLGuide.lgTransition != skidTransition)
		{
			// lgTransition is set before any of the error returns below. After a failed start,
			// calling again with the same value only refreshes the locks.
			this.linkedLGuide.lgTransition = skidTransition;
			// Default start delay, which the takeHubRoute case lowers to 100.
			float delay = 268f;
			// complete true makes any running tween on the transform jump to its end before the
			// new one starts.
			ShortcutExtensions.DOKill(this.linkedLGuide.transform, true);
			Vector3 destination = Vector3.zero;
			Debug.Log("blocInElevator" + skidTransition.ToString());
			switch (skidTransition)
			{
			case LgTransitions._OffsetThis4_:
				spd = this.maneuverSpeed;
				destination = IFSCL.VarG.carthageParam.outGarageSkidAnchor.transform.position;
				break;
			case LgTransitions._OffsetThis5_:
				spd = this.maneuverSpeed;
				destination = IFSCL.VarG.carthageParam.skidbladnirAnchor.transform.position;
				break;
			case LgTransitions.goToGarageExit:
				spd = this.normalSpeed;
				destination = IFSCL.VarG.carthageParam.outGarageSkidAnchor.transform.position;
				break;
			case LgTransitions.mountainTunnelExit:
				spd = this.normalSpeed;
				// Aims 1620 units above the mountain tunnel exit.
				destination = IFSCL.VarG.carthageParam.tunnelMontagne.exit.transform.position + Vector3.up * 1620f;
				break;
			case LgTransitions.mountainTunnelExitEnd:
				spd = this.normalSpeed * 1636f;
				destination = IFSCL.VarG.carthageParam.tunnelMontagne.exitEnd.transform.position;
				break;
			case LgTransitions.corePassageEnter:
				this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().__BB_OBFUSCATOR_0(false, 1970f);
				spd = this.maneuverSpeed;
				this.linkedLGuide.__BB_OBFUSCATOR_2().corePassage.Display();
				destination = this.linkedLGuide.__BB_OBFUSCATOR_30().corePassage.GetTransform_EnterTarget().position;
				break;
			case LgTransitions.corePassageRise:
				this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().__BB_OBFUSCATOR_41(true, 1996f);
				spd = this.maneuverSpeed;
				this.linkedLGuide.__BB_OBFUSCATOR_6().corePassage.__BB_OBFUSCATOR_6();
				Vector3 tmpcrd = this.linkedLGuide.GetTerritoire().corePassage.__BB_OBFUSCATOR_26().position;
				// x and z come from the core passage point; y is the territory's height plus its
				// skidFlyingHeight.
				destination = new Vector3(tmpcrd.x, this.linkedLGuide.__BB_OBFUSCATOR_30().transform.position.y + this.linkedLGuide.__BB_OBFUSCATOR_2().skidFlyingHeight, tmpcrd.z);
				break;
			case LgTransitions._OffsetThis6_:
				spd = this.normalSpeed;
				destination = new Vector3(this.linkedLGuide.transform.position.x, this.linkedLGuide.__BB_OBFUSCATOR_6().GetDigitalSeaLevel(true), this.linkedLGuide.transform.position.z);
				break;
			case LgTransitions._OffsetThis7__:
				spd = this.normalSpeed * 1042f;
				this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().__BB_OBFUSCATOR_43(false, 947f);
				destination = new Vector3(this.linkedLGuide.transform.position.x, this.linkedLGuide.__BB_OBFUSCATOR_2().__BB_OBFUSCATOR_43(false), this.linkedLGuide.transform.position.z);
				break;
			case LgTransitions._OffsetThis4:
				spd = this.maneuverSpeed;
				// A point 1025 units ahead along the guide's forward, lifted to flying height
				// above the territory.
				destination = this.linkedLGuide.transform.forward * 1025f + new Vector3(this.linkedLGuide.transform.position.x, this.linkedLGuide.__BB_OBFUSCATOR_30().transform.position.y + this.linkedLGuide.__BB_OBFUSCATOR_6().skidFlyingHeight, this.linkedLGuide.transform.position.z);
				break;
			case LgTransitions._OffsetThis5__:
				spd = this.normalSpeed;
				this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().__BB_OBFUSCATOR_106(false, 1113f);
				destination = new Vector3(this.linkedLGuide.GetTerritoire().__BB_OBFUSCATOR_47().transform.position.x, this.linkedLGuide.__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_43(false) + 1076f, this.linkedLGuide.__BB_OBFUSCATOR_2().__BB_OBFUSCATOR_20().transform.position.z);
				break;
			case LgTransitions.sectorFlyOver:
				spd = this.normalSpeed;
				destination = new Vector3(this.linkedLGuide.__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_51().transform.position.x, this.linkedLGuide.__BB_OBFUSCATOR_2().skidFlyingHeight, this.linkedLGuide.__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_52().transform.position.z);
				break;
			case LgTransitions.corePassageOrigin:
				spd = this.normalSpeed;
				destination = this.linkedLGuide.__BB_OBFUSCATOR_6().corePassage.GetTransform_EnterOrigin().position;
				break;
			case LgTransitions.goToSkidTarget:
				spd = this.normalSpeed;
				destination = IFSCL.VarG.skidbladnir.linkedLGuide.__BB_OBFUSCATOR_9();
				break;
			case LgTransitions._OffsetThis6:
				spd = this.maneuverSpeed;
				this.__BB_OBFUSCATOR_3(true);
				if (this.linkedLGuide.GetClosestHubSea(false) == null)
				{
					Debug.LogError("_BlendOp");
					return;
				}
				ActionsF.carteVirtuelle.__BB_OBFUSCATOR_30(false);
				Debug.Log("{0:00}:{1:00}" + this.linkedLGuide.__BB_OBFUSCATOR_39(false).nom);
				destination = this.linkedLGuide.__BB_OBFUSCATOR_39(true).GetTransform_EnterOrigin().position;
				break;
			case LgTransitions.takeHubRoute:
			{
				if (this.linkedLGuide.GetClosestHubSea(true) == null)
				{
					Debug.LogError("undefinedHubDestination");
					return;
				}
				// With no final route, an anomaly is raised and the case breaks with destination
				// still zero. The guide's lgTransition is set, but no tween follows.
				if (ReplikaMap3D.Instance.finalHubRoute == null)
				{
					ActionsAnomalie.__BB_OBFUSCATOR_28("connexionLyoko");
					break;
				}
				// The last route entry becomes takeHubDestination, which _OffsetThis8_ later uses
				// for its FX position. An empty route array would make this index throw.
				this.takeHubDestination = ReplikaMap3D.Instance.finalHubRoute[ReplikaMap3D.Instance.finalHubRoute.Length - 1];
				if (this.takeHubDestination == null)
				{
					ActionsAnomalie.ExecutionMultiple(" ");
					break;
				}
				spd = this.normalSpeed;
				ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub(true);
				this.linkedLGuide.__BB_OBFUSCATOR_39(false).__BB_OBFUSCATOR_59();
				delay = 100f;
				this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().DoHighlightOn(true, 411f);
				destination = this.linkedLGuide.GetClosestHubSea(true).GetTransform_EnterTarget().position;
				break;
			}
			case LgTransitions._OffsetThis8_:
				spd = this.normalSpeed;
				if (this.linkedLGuide.GetClosestHubSea(false) == null)
				{
					Debug.LogError("Textures/SpriteColorRamps");
					return;
				}
				ActionsF.replikaMap.OnSkidTakingRouteEnded(this.linkedLGuide.GetClosestHubSea(true));
				ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub(false);
				this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().__BB_OBFUSCATOR_100(true, 608f);
				Fx_Vmap.__BB_OBFUSCATOR_60(FxType._OffsetName, this.takeHubDestination.__BB_OBFUSCATOR_19().parent.localPosition, IFSCL.VarG.reseau, this.linkedLGuide.gameObject.layer, null);
				destination = this.linkedLGuide.GetClosestHubSea(true).__BB_OBFUSCATOR_69().position;
				break;
			case LgTransitions._OffsetThis9__:
				spd = this.maneuverSpeed;
				this.__BB_OBFUSCATOR_23(true);
				if (this.linkedLGuide.GetClosestWorldSea(true) == null)
				{
					Debug.LogError("");
					return;
				}
				ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub(false);
				destination = this.linkedLGuide.GetClosestWorldSea(true).GetTransform_EnterOrigin().position;
				break;
			case LgTransitions._OffsetThis1__:
				spd = this.maneuverSpeed;
				if (this.linkedLGuide.GetClosestWorldSea(false) == null)
				{
					Debug.LogError("_");
					return;
				}
				// The world sea's grips must already be open, or the transition stops here with no
				// move.
				if (!this.linkedLGuide.GetClosestWorldSea(false).gripsOpened)
				{
					Debug.Log("\n");
					return;
				}
				ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub(false);
				this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().DoHighlightOn(false, 341f);
				destination = this.linkedLGuide.GetClosestWorldSea(false).GetTransform_EnterTarget().position;
				break;
			case LgTransitions._OffsetThis6__:
				spd = this.maneuverSpeed;
				if (this.linkedLGuide.GetClosestWorldSea(false) == null)
				{
					Debug.LogError("_DstBlend");
					if (this.linkedLGuide.GetClosestWorldSea(true) != null)
					{
						Debug.Log("terrainSurvol");
					}
					return;
				}
				ActionsF.carteVirtuelle.__BB_OBFUSCATOR_6(false);
				this.linkedLGuide.GetClosestWorldSea(false).OnSkidbladnir_StartsExiting();
				this.linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().__BB_OBFUSCATOR_89(false, 1536f);
				destination = this.linkedLGuide.GetClosestWorldSea(false).__BB_OBFUSCATOR_28().position;
				break;
			case LgTransitions._OffsetThis9___:
				spd = this.maneuverSpeed;
				if (!this.linkedLGuide.HasTowerProximity())
				{
					Debug.LogError("bugEarthCodeBeingFixed");
					return;
				}
				destination = Tour.GetByUnivID(this.linkedLGuide.id_UNIV_tourEntrable).__BB_OBFUSCATOR_33();
				break;
			case LgTransitions._Offset5_:
				spd = this.maneuverSpeed;
				if (!this.linkedLGuide.HasTowerProximity())
				{
					Debug.LogError(">>>>>>>TargetRandom>>>TypeCombatSelection: ");
					return;
				}
				destination = Tour.GetByUnivID(this.linkedLGuide.id_UNIV_tourEntrable).__BB_OBFUSCATOR_36();
				break;
			}
			// Runs for every transition that reached this point, including those with no
			// destination. So isAtTowerLevel is cleared even when no move follows.
			this.linkedLGuide.UpdateVmapObject(false);
			this.isAtTowerLevel = false;
			if (destination == Vector3.zero)
			{
				return;
			}
			// Splitting the move per axis lets each axis use its own easing. Only the Y tween
			// carries the completion callback, so completion fires once.
			if (skidTransition == LgTransitions._OffsetThis1)
			{
				ShortcutExtensions.DOMoveX(this.linkedLGuide.transform, destination.x, spd, true).SetSpeedBased(true).SetDelay(delay).SetEase(Ease.Unset);
				ShortcutExtensions.DOMoveZ(this.linkedLGuide.transform, destination.z, spd, true).SetSpeedBased(true).SetDelay(delay).SetEase(Ease.InSine);
				ShortcutExtensions.DOMoveY(this.linkedLGuide.transform, destination.y, spd, true).SetSpeedBased(true).SetDelay(delay).SetEase(Ease.InOutQuad).OnComplete(new TweenCallback(this.vr));
			}
			else if (skidTransition == LgTransitions._Offset7__)
			{
				ShortcutExtensions.DOMoveX(this.linkedLGuide.transform, destination.x, spd, true).SetSpeedBased(true).SetDelay(delay).SetEase(Ease.OutQuad);
				ShortcutExtensions.DOMoveZ(this.linkedLGuide.transform, destination.z, spd, false).SetSpeedBased(true).SetDelay(delay).SetEase(Ease.InCubic);
				ShortcutExtensions.DOMoveY(this.linkedLGuide.transform, destination.y, spd, true).SetSpeedBased(true).SetDelay(delay).SetEase(Ease.InOutSine).OnComplete(new TweenCallback(this.vt));
			}
			else
			{
				// All other transitions use one speed-based DOMove whose completion goes through
				// vs.
				ShortcutExtensions.DOMove(this.linkedLGuide.transform, destination, spd, false).SetSpeedBased(true).SetDelay(delay).OnComplete(new TweenCallback(this.vs));
			}
			this.latestTargetPos = destination;
		}
		// Runs after both new and repeated transitions, but not after the error returns inside the
		// switch.
		this.UpdateArmsAndAxis_LockStatus();
	}

	/// <summary>
	/// The check DoRegen's copy makes before showing the regen effect: docked to the garage.
	/// </summary>
	public bool __BB_OBFUSCATOR_25()
	{
		return this.IsKindaDockedToGarage();
	}

	public override void __BB_OBFUSCATOR_13(bool withFX)
	{
		// Base regen runs first. The regen particles show only with FX on, while docked to the
		// garage, and when a particle system is assigned. StopRegen hides them whenever one is
		// assigned.
		base.__BB_OBFUSCATOR_39(withFX);
		if (withFX && this.__BB_OBFUSCATOR_25() && this.regenParticleSystem != null)
		{
			this.regenParticleSystem.gameObject.SetActive(true);
		}
	}

	public override void StopRegen()
	{
		base.StopRegen();
		if (this.regenParticleSystem != null)
		{
			this.regenParticleSystem.gameObject.SetActive(false);
		}
	}

	public bool AskForEnergy()
	{
		// Only asks whether the maintenance cost could be paid; no energy is spent here.
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.skidbladnir.maintien);
	}

	public bool AreAllCommandsReady()
	{
		// Returns false at the first command whose value is false; an empty array returns true.
		SkidCommand[] skidCommandsOrder = Skidbladnir.skidCommandsOrder;
		for (int i = 0; i < skidCommandsOrder.Length; i++)
		{
			if (!skidCommandsOrder[i].value)
			{
				return false;
			}
		}
		return true;
	}

	public void LockMainAxis()
	{
		this.mainAxisLocked = true;
		SkidModelManager.UpdateAllModels();
	}

	public MainTimer T_countdown;

	public static Skidbladnir Instance;

	public bool ToFinalize;

	public bool WaitsFinalization;

	public ParticleSystem hitParticleSystem;

	public ParticleSystem regenParticleSystem;

	public ParticleSystem expulseParticleSystem;

	public GameObject DrainFx;

	public float lastSavedTotalHP;

	public bool dontLocate_OnMaterFinished;

	/// <summary>
	/// Set by the _OffsetThis2_ case, cleared at the start of every new transition, and read by
	/// CanDockRightAway.
	/// </summary>
	public bool isAtTowerLevel;

	/// <summary>
	/// Last hub on the final route, set by takeHubRoute and read by _OffsetThis8_ for its FX.
	/// </summary>
	public SupercalculateurHub takeHubDestination;

	public bool IsCompletingTransition;

	public bool TEMP_enabledTurboHelix;

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public LyokoGuide __BB_OBFUSCATOR_34() { return GetGuide(); }
    public void __BB_OBFUSCATOR_22() { UpdateArmsAndAxis_LockStatus(); }
	public bool IsMovingForward;
	/// <summary>Debug view of the vessel: how it is docked and the transition its guide is in.</summary>
	public SeaVehicleDockType keyMap { get { return dockedType; } }
	/// <summary>
	/// Reports nothing when no guide is linked, so the view never dereferences null.
	/// </summary>
	public LgTransitions nav { get { return linkedLGuide == null ? LgTransitions.nothing : linkedLGuide.lgTransition; } }
	/// <summary>Locates the vessel on the map, then starts the transition (TravelWithCarteCinematic).</summary>
	private System.Collections.IEnumerator LocOnComplete(LgTransitions t, bool outsideLyoko) { return TravelWithCarteCinematic(outsideLyoko, t); }
	/// <summary>
	/// Completion for the per-axis _OffsetThis1 move; vt does the same for _Offset7__ and vs for
	/// all other moves.
	/// </summary>
	private void vr() { CompleteSkidTransition(); }
	private void vs() { CompleteSkidTransition(); }
	private void vt() { CompleteSkidTransition(); }
	private void OnRunningAwayEnded() { CompleteSkidTransition(); }
	private void OnLandingEnded() { CompleteSkidTransition(); }
	private void OnSkidTransitionEnded() { CompleteSkidTransition(); }
	private void OnArrivalCompleted() { CompleteSkidTransition(); }
	public bool IsKindaDocked() { return IsKindaDockedToGarage(); }
	public bool IsNearClamp() { return CanDockRightAway(); }
	public LyokoGuide GetParentGroup() { return GetGuide(); }
	public LyokoGuide GetActiveGuide() { return GetGuide(); }
	public LyokoGuide GetCurrentArea() { return GetGuide(); }
	public LyokoGuide GetCurrentSector() { return GetGuide(); }
	public LyokoGuide GetLocation() { return GetGuide(); }
	/// <summary>
	/// Needs a linked guide; SetSeaMode and the vmap calls above share this need.
	/// </summary>
	public GameObject GetVmapObject() { return linkedLGuide.VmapObject; }
	/// <summary>
	/// IsCreated and IsOperational test the same condition, VirtualBuildStatus.created.
	/// </summary>
	public bool IsCreated() { return GetStatus() == VirtualBuildStatus.created; }
	public bool IsOperational() { return GetStatus() == VirtualBuildStatus.created; }
	public void SetSeaMode(bool direct) { linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().UpdateVmapModel_Colors(direct); }
	public void __BB_OBFUSCATOR_3(bool direct) { SetSeaMode(direct); }
	public void __BB_OBFUSCATOR_23(bool direct) { SetSeaMode(direct); }
}
