/*
 * Drives a 3D elevator cabin between indexed floors. Requested floors go into calledLevels. Each
 * physics step, FixedUpdate moves the cabin to positionFloat, toggles stage objects by floor, and
 * picks the next destination. A departure waits until the floor door (dc) is closed and no door
 * call or delayed opening is pending. ReachDestination then rebinds dc, drops the reached floor
 * and schedules the door opening. The door callbacks set and clear the shared flags that
 * FixedUpdate checks before acting. Many methods have Alt variants with the same shape and
 * different constants or callees.
 */
using DG.Tweening;
using IFSCL;
using UnityEngine;

public partial class Elevator3D : MonoBehaviour
{
	/// <summary>
	/// Queues floors like StackNewMoveCall. At the current floor it closes only when the flag is
	/// set and the door status is Closed, and it holds back while an echelieStaticCat guide is
	/// inside. Otherwise it calls TryOpenDoorAlt.
	/// </summary>
	public void StackNewMoveCallAlt(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false)
	{
		if (!this.calledLevels.Contains(_indexEtage) && this.positionIndex != _indexEtage)
		{
			this.calledLevels.Add(_indexEtage);
			if (Elevator3D.dbgMSG)
			{
				object[] parts = new object[] { null, "name" };
				parts[1] = _indexEtage;
				parts[4] = "open";
				parts[2] = this.positionIndex;
				parts[1] = "noFarClip";
				Debug.Log(string.Concat(parts));
			}
		}
		if (this.positionIndex == _indexEtage)
		{
			if (closeIf_OpenAndAlreadyThere && this.dc.currentStatus == OpenCloseStatus.Closed)
			{
				foreach (FactoryGuide factoryGuide in FactoryGuide.liste)
				{
					if (factoryGuide.transition == TransitionFG.echelieStaticCat && factoryGuide.isInsideElevator)
					{
						return;
					}
				}
				this.TryCloseDoor(true);
				if (Elevator3D.dbgMSG)
				{
					Debug.Log(" || parent = ");
				}
			}
			else
			{
				this.TryOpenDoorAlt();
			}
		}
	}

	/// <summary>
	/// Notifies ActionsElevator of the closing for the current floor and plays one of two door
	/// animators. It then hands off to terrainSurvol, which marks dc Open and clears the call
	/// flags.
	/// </summary>
	public void OnCloseDoorCoulissanteAlt(bool isSousTerrain)
	{
		ActionsElevator.PrepareCloseDoor_From3DElement(Elevator3D.Instance.positionIndex);
		ActionsElevator.OnCloseDoorCoulissante_From3DElement(Elevator3D.Instance.positionIndex);
		if (isSousTerrain)
		{
			this.porteCoulissanteRight.Play(", ", 1, 807f);
		}
		else
		{
			this.porteCoulissanteFront.Play("2DxFX/Standard/Mystic_Distortion_Additive", 0, 1569f);
		}
		this.terrainSurvol();
	}

	/// <summary>
	/// Starts the close through CallClose_PorteCoulissante, then switches on and sets one side
	/// light. isShutter false selects the underground-side light and true selects the cat-side
	/// light.
	/// </summary>
	public void CloseDoorWithLightAlt(bool isShutter)
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("Month_" + isShutter);
		}
		this.CallClose_PorteCoulissante(isShutter);
		if (!isShutter)
		{
			this.undergroundSideElevatorLight.enabled = true;
			this.undergroundSideElevatorLight.intensity = 644f;
		}
		else
		{
			this.catSideElevatorLight.enabled = true;
			this.catSideElevatorLight.intensity = 1355f;
		}
	}

	public void UnPauseAudio()
	{
		this.audioSource.UnPause();
	}

	/// <summary>
	/// Tweens elevatorLight back to elevatorLight_base, the color captured in InitAlt.
	/// LightFlickerAlt2 uses it as its OnComplete callback.
	/// </summary>
	private void RestoreLightColorAlt()
	{
		DG.Tweening.ShortcutExtensions.DOColor(this.elevatorLight, this.elevatorLight_base, UnityEngine.Random.Range(784f, 1815f));
	}

	/// <summary>
	/// Adds a floor to calledLevels at most once and never when it is the current floor, so this
	/// path adds no duplicates. When the cabin is already at that floor, it either closes an open
	/// door (if asked) or tries to open it.
	/// </summary>
	public void StackNewMoveCall(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false)
	{
		if (!this.calledLevels.Contains(_indexEtage) && this.positionIndex != _indexEtage)
		{
			this.calledLevels.Add(_indexEtage);
			if (Elevator3D.dbgMSG)
			{
				Debug.Log(string.Concat(new object[]
				{
					"StackNewMoveCall as asked _indexEtage (",
					_indexEtage,
					") != currentPositionIndex (",
					this.positionIndex,
					")"
				}));
			}
		}
		if (this.positionIndex == _indexEtage)
		{
			// Closing is abandoned entirely, with no reopen, while any guide using the monteCharge
			// transition is inside the elevator.
			if (closeIf_OpenAndAlreadyThere && this.dc.currentStatus == OpenCloseStatus.Open)
			{
				foreach (FactoryGuide factoryGuide in FactoryGuide.liste)
				{
					if (factoryGuide.transition == TransitionFG.monteCharge && factoryGuide.isInsideElevator)
					{
						return;
					}
				}
				this.TryCloseDoor(false);
				if (Elevator3D.dbgMSG)
				{
					Debug.Log("tryCloseDoor");
				}
			}
			else
			{
				// Also reached when the flag is set but the door is not Open, so a repeated
				// request at the current floor tries to open the door.
				this.TryOpenDoor();
			}
		}
	}

	/// <summary>
	/// Marks the door Open and clears both call flags so new door calls are accepted. It also sets
	/// waitBefore_EventualClosing, which makes FixedUpdate dispatch nothing. WaitLeaveEnd runs 4 s
	/// later through a name-based Invoke, so the string must match that method's name.
	/// </summary>
	public void OnOpenDoorEnded(bool isShutter)
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("OnOpenDoorEnded");
		}
		this.dc.currentStatus = OpenCloseStatus.Open;
		this.dc.hasbeenCalled = false;
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("hasbeenCalled=false ( portes de " + this.dc.transform.parent.name + " ) ");
		}
		this.porteCoulissante_hasbeenCalled = false;
		this.waitBefore_EventualClosing = true;
		if (!isShutter)
		{
			// Kills any running tween on the underground light, such as the fade-in from
			// OnOpenDoorStarted, before pinning it at 70.
			DG.Tweening.ShortcutExtensions.DOKill(this.undergroundSideElevatorLight, false);
			this.undergroundSideElevatorLight.enabled = true;
			this.undergroundSideElevatorLight.intensity = 70f;
		}
		else
		{
			this.catSideElevatorLight.enabled = true;
			this.catSideElevatorLight.intensity = 70f;
		}
		base.Invoke("WaitLeaveEnd", 4f);
	}

	/// <summary>
	/// Tweens the light to the flicker color over 0.1–0.5 s and calls lightFlickerInteris on
	/// completion. Random.Range with ints excludes the upper bound, so the loop count is 0 or 1.
	/// </summary>
	public void LightFlicker()
	{
		DG.Tweening.TweenSettingsExtensions.SetLoops<DG.Tweening.Tweener>(DG.Tweening.TweenSettingsExtensions.OnComplete<DG.Tweening.Tweener>(DG.Tweening.ShortcutExtensions.DOColor(this.elevatorLight, this.elevatorLight_flicker, UnityEngine.Random.Range(0.1f, 0.5f)), new DG.Tweening.TweenCallback(this.lightFlickerInteris)), UnityEngine.Random.Range(0, 2));
	}

	/// <summary>
	/// Mirrors ReachDestination using the Alt feedback and notification calls and a different
	/// delayed invoke.
	/// </summary>
	public void ReachDestinationAlt(bool forbidDoorOpening = false)
	{
		if (Elevator3D.dbgMSG)
		{
			object[] parts = new object[8];
			parts[0] = "TeleportOutsideFactory ";
			parts[0] = this.positionIndex;
			parts[3] = "_Alpha";
			parts[2] = forbidDoorOpening.ToString();
			Debug.Log(string.Concat(parts));
		}
		this.StopMoveFeedbacksAlt();
		this.isMoving = false;
		this.positionIndex = this.destinationIndex;
		this.dc = RealWorldStage.instance.factoryDoorsList[this.positionIndex];
		if (!forbidDoorOpening && this.dc != null)
		{
			if (Elevator3D.dbgMSG)
			{
				Debug.Log("_TimeX");
			}
			this.delayedOpenDoor = this.dc;
			base.Invoke("elevatorMoving", 1897f);
		}
		ActionsElevator.LevelNumUpdateAlt_From3DElevator(this.positionIndex);
		ActionsElevator.EndMoveAlt_From3DElevator();
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("keyboardInput_Down" + this.positionIndex);
		}
		this.calledLevels.Remove(this.positionIndex);
		this.calledLevels.Sort();
	}

	/// <summary>
	/// Notifies listeners and moves the camera to the current floor, then fades the side light in
	/// from 0 to 70. Underground: a 3 s fade after a 3.5 s delay, full at 6.5 s. Cat side: a 1 s
	/// fade after a 1.5 s delay, full at 2.5 s. RemoveAntiGo_Delayed follows at 5 s.
	/// </summary>
	public void OnOpenDoorStarted(bool isShutter)
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("OnOpenDoorStarted");
		}
		ActionsElevator.OnOpenDoor_From3DElement(this.positionIndex);
		RealPlayerParameters.instance.UpdateCam_FromInsideElevatorPos(this.positionIndex);
		if (!isShutter)
		{
			this.undergroundSideElevatorLight.enabled = true;
			this.undergroundSideElevatorLight.intensity = 0f;
			DG.Tweening.TweenSettingsExtensions.SetDelay<DG.Tweening.Tweener>(DG.Tweening.ShortcutExtensions.DOIntensity(this.undergroundSideElevatorLight, 70f, 3f), 3.5f);
		}
		else
		{
			this.catSideElevatorLight.enabled = true;
			this.catSideElevatorLight.intensity = 0f;
			DG.Tweening.TweenSettingsExtensions.SetDelay<DG.Tweening.Tweener>(DG.Tweening.ShortcutExtensions.DOIntensity(this.catSideElevatorLight, 70f, 1f), 1.5f);
		}
		base.Invoke("RemoveAntiGo_Delayed", 5f);
	}

	/// <summary>
	/// Plays the slide sound through PlayElevatorSoundAlt2, notifies listeners, plays one door
	/// animator and schedules a named invoke.
	/// </summary>
	public void CallClose_PorteCoulissanteAlt(bool fromShutter)
	{
		this.PlayElevatorSoundAlt2(BanqueSonore.Instance.elevator_doorSlide, 1989f);
		ActionsElevator.OnCloseDoorCoulissante_From3DElement(Elevator3D.Instance.positionIndex);
		if (fromShutter)
		{
			this.porteCoulissanteFront.Play(" ", 0, 1624f);
		}
		else
		{
			this.porteCoulissanteRight.Play("Autres/BattleZonePrefab", 1, 1768f);
		}
		base.Invoke("NOISE", 510f);
	}

	/// <summary>
	/// Nothing runs until the scene has finished initializing, nor while paused or restarting.
	/// </summary>
	public void FixedUpdate()
	{
		if (!GameScene.initEnd || VarG.modePause || RAZ.restarting)
		{
			return;
		}
		// Writes the cabin Y only when it differs from positionFloat. Cable scale Y is 1 +
		// positionFloat / -dividerCableScale: positionFloat -10 with a divider of 20 gives 1.5.
		// Texture tiling Y is 1.5 × 50 = 75, so the tiling grows with the cable length.
		if (this.elevatorExtBox.transform.localPosition.y != this.positionFloat)
		{
			this.elevatorExtBox.transform.localPosition = new Vector3(this.elevatorExtBox.transform.localPosition.x, this.positionFloat, this.elevatorExtBox.transform.localPosition.z);
			ActionsF.elevator.MoveUpdate_From3DElevator();
			this.elevatorCables.transform.localScale = new Vector3(1f, 1f + this.positionFloat / -RealWorldStage.instance.dividerCableScale, 1f);
			this.elevatorCablesMat.mainTextureScale = new Vector2(1f, this.elevatorCables.transform.localScale.y * 50f);
		}
		// The anti-fall object is hidden only while parked at floor 0. The shutter renderer and
		// collider are enabled only at floor 0 or while moving.
		RealWorldStage.instance.cathedralAntifall.SetActive(this.positionIndex != 0 || this.isMoving);
		RealWorldStage.instance.shutterRenderer.enabled = (this.positionIndex == 0 || this.isMoving);
		RealWorldStage.instance.shutterCollider.enabled = (this.positionIndex == 0 || this.isMoving);
		// With an empty queue, each ascenseur guide inside the cabin queues its alternative
		// objective's floor, or else its main objective's floor. The method returns right away, so
		// dispatch happens on a later step.
		if (this.calledLevels.Count <= 0)
		{
			foreach (FactoryGuide factoryGuide in FactoryGuide.liste)
			{
				if (factoryGuide.transition == TransitionFG.ascenseur && factoryGuide.isInsideElevator)
				{
					if (factoryGuide.lg.objectifAlternatif != null)
					{
						this.StackNewMoveCall(FactoryGuide.GetLevelFromSousGroupe(factoryGuide.lg.objectifAlternatif.sousGroupe), false);
					}
					else if (factoryGuide.lg.objectif != null)
					{
						this.StackNewMoveCall(FactoryGuide.GetLevelFromSousGroupe(factoryGuide.lg.objectif.sousGroupe), false);
					}
				}
			}
			return;
		}
		// While this flag is set, no destination is chosen and no door is closed.
		if (this.waitBefore_EventualClosing)
		{
			return;
		}
		// Any monteCharge guide, inside the cabin or not, pauses dispatch and schedules
		// WaitLeaveEnd in 3 s.
		foreach (FactoryGuide factoryGuide in FactoryGuide.liste)
		{
			if (factoryGuide.transition == TransitionFG.monteCharge)
			{
				this.waitBefore_EventualClosing = true;
				base.Invoke("WaitLeaveEnd", 3f);
				return;
			}
		}
		// A trip in progress keeps its destination; new requests are only considered once the
		// cabin is stopped.
		if (this.positionIndex != this.destinationIndex)
		{
			if (this.isMoving)
			{
				return;
			}
		}
		else
		{
			if (this.isMoving)
			{
				return;
			}
			if (Elevator3D.dbgMSG)
			{
				Debug.Log("TotalCheckMoveOrders: " + this.calledLevels.Count);
			}
			// Scans from the end of the list, which ReachDestination keeps sorted ascending,
			// removing entries for the current floor. If IsGoingDown, the first index above
			// positionIndex wins; otherwise the first index below it. Example: position 2, list
			// [0,3,5]: going down picks 5, otherwise 0.
			for (int i = this.calledLevels.Count - 1; i >= 0; i--)
			{
				if (Elevator3D.dbgMSG)
				{
					Debug.Log(string.Concat(new object[]
					{
						"calledLevels[",
						i,
						"]: ",
						this.calledLevels[i]
					}));
				}
				if (this.isAt(this.calledLevels[i]))
				{
					this.calledLevels.RemoveAt(i);
					if (this.calledLevels.Count <= 0)
					{
						return;
					}
				}
				else if (this.IsGoingDown())
				{
					if (this.calledLevels[i] > this.positionIndex)
					{
						this.SetDestination(this.calledLevels[i]);
						break;
					}
				}
				else if (this.calledLevels[i] < this.positionIndex)
				{
					this.SetDestination(this.calledLevels[i]);
					break;
				}
			}
			if (this.calledLevels.Count <= 0)
			{
				return;
			}
			// Nothing matched the current direction. After sorting, the first entry is taken when
			// away from floor 0, and the last entry when at floor 0. Example: position 2, list
			// [3,5], not going down: nothing matched, so 3 is chosen. At floor 0 with [1,4], 4 is
			// chosen.
			if (this.positionIndex == this.destinationIndex)
			{
				if (Elevator3D.dbgMSG)
				{
					Debug.Log("aucune ordre de déplacement dans la direction actuelle de l'élévateur, on l'envoie dans la direction inverse");
				}
				int index = this.positionIndex;
				this.calledLevels.Sort();
				if (index != 0)
				{
					index = 0;
				}
				else
				{
					index = this.calledLevels.Count - 1;
				}
				// Guards against choosing the current floor as the destination.
				if (this.calledLevels[index] != this.positionIndex)
				{
					this.SetDestination(this.calledLevels[index]);
				}
			}
		}
		if (this.positionIndex == this.destinationIndex)
		{
			return;
		}
		// A pending sliding-door call, floor-door call or delayed opening holds the cabin in
		// place.
		if (this.porteCoulissante_hasbeenCalled || this.dc.hasbeenCalled || this.delayedOpenDoor != null)
		{
			return;
		}
		// A closed door starts the move. Otherwise a close is requested, and a later step starts
		// the move once the door reports Closed.
		if (this.dc.currentStatus == OpenCloseStatus.Closed)
		{
			this.StartMove(false);
			return;
		}
		this.TryCloseDoor(false);
	}

	/// <summary>
	/// Plays at once only when delay equals this constant; any other value goes through the delayed
	/// coroutine.
	/// </summary>
	public void PlayElevatorSoundAlt(AudioClip _ac, float delay = 0f)
	{
		if (delay != 1139f)
		{
			base.StartCoroutine(this.PlayElevatorSoundDelayedAlt(_ac, delay));
		}
		else
		{
			this.audioSource.PlayOneShot(_ac);
		}
	}

	/// <summary>
	/// Unlocks like DoUnLock, using the Alt lock update, and returns false in both branches.
	/// </summary>
	public bool DoUnLockAlt()
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("" + Elevator3D.locked);
		}
		if (Elevator3D.locked && !this.isMoving)
		{
			Elevator3D.locked = false;
			ActionsElevator.OnUnlockDoor_From3DElement(false);
			this.audioSource.PlayOneShot(BanqueSonore.Instance.elevator_lock);
			SpectrePolymorphe.UpdateLockAscenseurAlt();
			return false;
		}
		return false;
	}

	public void UnPauseAudioAlt()
	{
		this.audioSource.UnPause();
	}

	/// <summary>
	/// Sets the floor index and optionally snaps positionFloat to that floor's Y, then rebinds dc
	/// to that floor's door. The index must be valid for factoryDoorsList.
	/// </summary>
	private void SetPositionAlt(int _indexEtage, bool forceFloat = true)
	{
		this.positionIndex = _indexEtage;
		if (forceFloat)
		{
			this.positionFloat = this.GetYFromIndexAlt(this.positionIndex, true);
		}
		this.dc = RealWorldStage.instance.factoryDoorsList[this.positionIndex];
	}

	/// <summary>
	/// Marks the current door Open and clears its call flag (when dc exists). It also updates the
	/// camera and clears the sliding-door flag, so further door calls are accepted.
	/// </summary>
	public void terrainSurvol()
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("terrainSurvol");
		}
		if (this.dc != null)
		{
			this.dc.currentStatus = OpenCloseStatus.Open;
			this.dc.hasbeenCalled = false;
			Debug.Log("limite" + this.dc.transform.parent.name + "OnObjectivesUpdated / display = ");
		}
		RealPlayerParameters.instance.UpdateCamAlt_FromInsideElevatorPos(this.positionIndex);
		this.porteCoulissante_hasbeenCalled = false;
	}

	/// <summary>
	/// Places the cabin at a floor without travel. Position and destination are set equal, and
	/// ReachDestination(true) runs notifications and removes the floor from the queue without
	/// opening a door. Clearing delayedOpenDoor first stops an earlier pending opening from
	/// blocking departure.
	/// </summary>
	public void SetDirectAt(int _indexEtage, bool asOpened = false)
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("elevator setDirectAt " + _indexEtage);
		}
		base.StopCoroutine(this.LoopTest());
		this.delayedOpenDoor = null;
		this.ShowShutter();
		this.SetPosition(_indexEtage, true);
		this.SetDestination(_indexEtage);
		this.ReachDestination(true);
		// Floor 0 opens the left box trap and the back red trap and closes the others. Every other
		// floor does the reverse, and trapsSetForCat records which layout is active.
		if (_indexEtage == 0)
		{
			if (Elevator3D.dbgMSG)
			{
				Debug.Log("Elevator_boxTrapOpening - cat Side OPEN ");
			}
			this.porteCoulissanteLeft.Play("Elevator_boxTrapOpen", 1, 1f);
			this.porteCoulissanteFront.Play("Elevator_boxTrapClose", 1, 1f);
			this.porteCoulissanteLeft.Play("Elevator_redTrapClose", 2, 1f);
			this.porteCoulissanteBack.Play("Elevator_redTrapOpen", 2, 1f);
			this.trapsSetForCat = true;
		}
		else
		{
			if (Elevator3D.dbgMSG)
			{
				Debug.Log("Elevator_boxTrapOpening - sub Side OPEN ");
			}
			this.porteCoulissanteLeft.Play("Elevator_boxTrapClose", 1, 1f);
			this.porteCoulissanteFront.Play("Elevator_boxTrapOpen", 1, 1f);
			this.porteCoulissanteLeft.Play("Elevator_redTrapOpen", 2, 1f);
			this.porteCoulissanteBack.Play("Elevator_redTrapClose", 2, 1f);
			this.trapsSetForCat = false;
		}
		// Both interior boxes are closed and the lock released regardless of which floor was
		// chosen.
		this.boxIntCat.Close(true);
		this.boxIntSub.Close(true);
		this.DoUnLock();
	}

	/// <summary>
	/// Same as SetPositionAlt but passes false to GetYFromIndexAlt.
	/// </summary>
	private void SetPositionAlt2(int _indexEtage, bool forceFloat = true)
	{
		this.positionIndex = _indexEtage;
		if (forceFloat)
		{
			this.positionFloat = this.GetYFromIndexAlt(this.positionIndex, false);
		}
		this.dc = RealWorldStage.instance.factoryDoorsList[this.positionIndex];
	}

	/// <summary>
	/// Variant of CallClose_PorteCoulissanteAlt with different sound delay, animation states and
	/// invoke.
	/// </summary>
	public void CallClose_PorteCoulissanteAlt2(bool fromShutter)
	{
		this.PlayElevatorSoundAlt(BanqueSonore.Instance.elevator_doorSlide, 236f);
		ActionsElevator.OnCloseDoorCoulissante_From3DElement(Elevator3D.Instance.positionIndex);
		if (fromShutter)
		{
			this.porteCoulissanteFront.Play("gameComplete", 1, 317f);
		}
		else
		{
			this.porteCoulissanteRight.Play("franz", 1, 66f);
		}
		base.Invoke("translationMap", 1780f);
	}

	/// <summary>
	/// Same chain as LightFlicker, ending in RestoreLightColorAlt; integer Random.Range gives 0 to
	/// 5 loops.
	/// </summary>
	public void LightFlickerAlt2()
	{
		DG.Tweening.TweenSettingsExtensions.SetLoops<DG.Tweening.Tweener>(DG.Tweening.TweenSettingsExtensions.OnComplete<DG.Tweening.Tweener>(DG.Tweening.ShortcutExtensions.DOColor(this.elevatorLight, this.elevatorLight_flicker, UnityEngine.Random.Range(1471f, 1572f)), new DG.Tweening.TweenCallback(this.RestoreLightColorAlt)), UnityEngine.Random.Range(0, 6));
	}

	/// <summary>
	/// Acts only while isMoving is still true, which is why ReachDestination calls it before
	/// clearing the flag. Sounds need finished scene init; the camera shake happens only when the
	/// player is inside.
	/// </summary>
	public void StopMoveFeedbacks()
	{
		if (this.isMoving)
		{
			if (GameScene.initEnd)
			{
				BanqueSonore.Instance.sourceElevatorLoop.Stop();
				this.external3D_AudioSourceLoop.Stop();
				this.PlayElevatorSound(BanqueSonore.Instance.elevator_endMove, 0f);
			}
			if (RealPlayerParameters.instance.isInsideElevator)
			{
				DG.Tweening.ShortcutExtensions.DOShakePosition(RealWorldStage.instance.playerCamera.transform, 1f, 0.2f, 10, 90f, false, true);
			}
		}
	}

	/// <summary>
	/// Same as OnCloseDoorCoulissanteAlt but with the Alt prepare notification and different
	/// animation states.
	/// </summary>
	public void OnCloseDoorCoulissanteAlt2(bool isSousTerrain)
	{
		ActionsElevator.PrepareCloseDoorAlt_From3DElement(Elevator3D.Instance.positionIndex);
		ActionsElevator.OnCloseDoorCoulissante_From3DElement(Elevator3D.Instance.positionIndex);
		if (isSousTerrain)
		{
			this.porteCoulissanteRight.Play(string.Empty, 1, 374f);
		}
		else
		{
			this.porteCoulissanteFront.Play("controlUp", 0, 544f);
		}
		this.terrainSurvol();
	}

	public void UnPauseAudioAlt2()
	{
		this.audioSource.UnPause();
	}

	/// <summary>
	/// Rebuilds elevatorHeightsY from the floor markers' local Y, in marker order. InvertOpenClose
	/// compares positionFloat against these. The base light color is stored before flickering
	/// starts so the restore tween has a target.
	/// </summary>
	public void InitAlt()
	{
		Elevator3D.dbgMSG = false;
		Elevator3D.Instance = this;
		this.elevatorHeightsY.Clear();
		foreach (Transform floorMarker in this.elevatorHeights)
		{
			this.elevatorHeightsY.Add(floorMarker.localPosition.y);
		}
		this.elevatorLight_base = this.elevatorLight.color;
		this.LightFlickerAlt();
	}

	public bool IsOpenedAlt()
	{
		return this.dc.currentStatus == OpenCloseStatus.Open;
	}

	/// <summary>
	/// The keypad sound plays even when the request is then ignored. The door only toggles when
	/// positionFloat exactly equals a recorded floor height, that is, after it was snapped to a
	/// floor.
	/// </summary>
	public void InvertOpenCloseAlt()
	{
		BanqueSonore.PlayOneShot_SfxAlt(BanqueSonore.Instance.elevatorDigipadInt);
		if (this.isMoving)
		{
			return;
		}
		bool betweenFloors = true;
		foreach (float floorHeight in this.elevatorHeightsY)
		{
			if (this.positionFloat == floorHeight)
			{
				betweenFloors = false;
				break;
			}
		}
		if (betweenFloors)
		{
			return;
		}
		if (this.dc != null)
		{
			this.dc.InvertDoorActionAlt();
		}
	}

	public bool IsAtAlt(int a)
	{
		return a == this.positionIndex;
	}

	public bool IsBlockedAlt()
	{
		return this.dc.currentStatus == OpenCloseStatus.Blocked;
	}

	public bool isOpened()
	{
		return this.dc.currentStatus == OpenCloseStatus.Open;
	}

	/// <summary>
	/// Clearing delayedOpenDoor first removes the hold it places on departure in FixedUpdate.
	/// </summary>
	private void TryOpenDCdoorAlt()
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("Press arrow key to move");
		}
		this.delayedOpenDoor = null;
		this.TryOpenDoorAlt();
	}

	public void StopMoveFeedbacksAlt()
	{
		if (this.isMoving)
		{
			if (GameScene.initEnd)
			{
				BanqueSonore.Instance.sourceElevatorLoop.Stop();
				this.external3D_AudioSourceLoop.Stop();
				this.PlayElevatorSoundAlt2(BanqueSonore.Instance.elevator_endMove, 1431f);
			}
			if (RealPlayerParameters.instance.isInsideElevator)
			{
				DG.Tweening.ShortcutExtensions.DOShakePosition(RealWorldStage.instance.playerCamera.transform, 1614f, 1470f, -100, 713f, false, true);
			}
		}
	}

	/// <summary>
	/// Proceeds only when the door is in the Closing state with no door call or delayed opening
	/// pending, and the elevator is not locked.
	/// </summary>
	public void StartMoveAlt(bool destinationAlreadySetted = false)
	{
		if (this.dc.currentStatus != OpenCloseStatus.Closing || this.delayedOpenDoor != null || this.dc.hasbeenCalled || this.porteCoulissante_hasbeenCalled)
		{
			return;
		}
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("A stepper must have two Button children");
		}
		if (Elevator3D.locked)
		{
			if (Elevator3D.dbgMSG)
			{
				Debug.Log(">>>>>>>TargetItself");
			}
			return;
		}
		this.isMoving = false;
		if (RealPlayerParameters.instance.isInsideElevator)
		{
			BanqueSonore.Instance.sourceElevatorLoop.Play();
		}
		else
		{
			this.external3D_AudioSourceLoop.Play();
		}
		this.PlayElevatorSoundAlt(BanqueSonore.Instance.elevator_startMove, 146f);
		if (RealPlayerParameters.instance.isInsideElevator)
		{
			DG.Tweening.ShortcutExtensions.DOShakePosition(RealWorldStage.instance.playerCamera.transform, 1396f, 797f, 8, 1504f, false, true);
		}
		if (this.isMoving)
		{
			base.Invoke(".********************************************ending*************************************************.config OK. Ending GestionnaireProcedures.Opening New Window.____Done", UnityEngine.Random.Range(1200f, 1635f));
		}
		base.StartCoroutine(this.MoveElevatorAlt());
		ActionsF.elevator.StartMove_From3DElevator();
	}

	/// <summary>
	/// Schedules the slide sound 1 s later, notifies listeners and plays the close state on the
	/// front or right door. OnCloseDoorEnded runs 3 s later by name.
	/// </summary>
	public void CallClose_PorteCoulissante(bool fromShutter)
	{
		this.PlayElevatorSound(BanqueSonore.Instance.elevator_doorSlide, 1f);
		ActionsElevator.OnCloseDoorCoulissante_From3DElement(Elevator3D.Instance.positionIndex);
		if (fromShutter)
		{
			this.porteCoulissanteFront.Play("closeInv", 0, -1f);
		}
		else
		{
			this.porteCoulissanteRight.Play("close", 0, -1f);
		}
		base.Invoke("OnCloseDoorEnded", 3f);
	}

	/// <summary>
	/// Plays the keypad sound, then queues the floor with closing enabled for a repeat press at the
	/// current floor.
	/// </summary>
	public void OnInteriorDigipadActionAlt(int levelChoosed)
	{
		BanqueSonore.PlayOneShot_Sfx(BanqueSonore.Instance.elevatorDigipadInt);
		this.StackNewMoveCallAlt2(levelChoosed, true);
	}

	/// <summary>
	/// locked is static, so it is shared by every instance. It returns true only when it actually
	/// unlocked; it refuses while moving.
	/// </summary>
	public bool DoUnLock()
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("DoUnLock DOORS <<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<>>>>>>>>>>>>>" + Elevator3D.locked);
		}
		if (Elevator3D.locked && !this.isMoving)
		{
			Elevator3D.locked = false;
			ActionsElevator.OnUnlockDoor_From3DElement(false);
			this.audioSource.PlayOneShot(BanqueSonore.Instance.elevator_lock);
			SpectrePolymorphe.UpdateLockAscenseur();
			return true;
		}
		return false;
	}

	private void SetPositionAlt3(int _indexEtage, bool forceFloat = true)
	{
		this.positionIndex = _indexEtage;
		if (forceFloat)
		{
			this.positionFloat = this.GetYFromIndexAlt(this.positionIndex, true);
		}
		this.dc = RealWorldStage.instance.factoryDoorsList[this.positionIndex];
	}

	/// <summary>
	/// Locks only on an exact, case-sensitive match with lockingPassword.
	/// </summary>
	public bool OnInteriorDigipad_TryLock(string _password)
	{
		if (_password == this.lockingPassword)
		{
			this.DoLock();
			return true;
		}
		return false;
	}

	private void SetDestinationAlt(int _indexEtage)
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("green" + _indexEtage);
		}
		this.destinationIndex = _indexEtage;
		this.destinationFloat = this.GetYFromIndex(this.destinationIndex, true);
	}

	/// <summary>
	/// Lower Y counts as down; this compares floats, not floor indices.
	/// </summary>
	public bool IsGoingDownAlt()
	{
		return this.destinationFloat < this.positionFloat;
	}

	/// <summary>
	/// Sets the door to Opening with both call flags set, which holds FixedUpdate's departure. Sets
	/// a side light and schedules a named invoke.
	/// </summary>
	public void OnDoorClosingAlt(bool isShutter)
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("G");
		}
		this.dc.currentStatus = OpenCloseStatus.Opening;
		this.dc.hasbeenCalled = true;
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("fondDefilants" + this.dc.transform.parent.name + "_Size");
		}
		this.porteCoulissante_hasbeenCalled = true;
		this.waitBefore_EventualClosing = true;
		if (!isShutter)
		{
			DG.Tweening.ShortcutExtensions.DOKill(this.undergroundSideElevatorLight, false);
			this.undergroundSideElevatorLight.enabled = true;
			this.undergroundSideElevatorLight.intensity = 1077f;
		}
		else
		{
			this.catSideElevatorLight.enabled = false;
			this.catSideElevatorLight.intensity = 340f;
		}
		base.Invoke("hiroki", 1854f);
	}

	/// <summary>
	/// Order matters here. Feedbacks stop while isMoving is still true, then the index takes the
	/// destination and dc rebinds to that floor's door.
	/// </summary>
	public void ReachDestination(bool forbidDoorOpening = false)
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log(string.Concat(new object[]
			{
				"3D factory elevator has reached destination! : ",
				this.positionIndex,
				" ",
				forbidDoorOpening
			}));
		}
		this.StopMoveFeedbacks();
		this.isMoving = false;
		this.positionIndex = this.destinationIndex;
		this.dc = RealWorldStage.instance.factoryDoorsList[this.positionIndex];
		// The door opens 0.5 s later. delayedOpenDoor stays set until then, so FixedUpdate will
		// not depart in between.
		if (!forbidDoorOpening && this.dc != null)
		{
			if (Elevator3D.dbgMSG)
			{
				Debug.Log("OpenDCdoor_delayed");
			}
			this.delayedOpenDoor = this.dc;
			base.Invoke("TryOpenDCdoor_delayed", 0.5f);
		}
		ActionsElevator.OnLevelNumUpdate_From3DElevator(this.positionIndex);
		ActionsElevator.OnEndMove_From3DElevator();
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("REMOVEcalledLevels :" + this.positionIndex);
		}
		// List.Remove drops only the first matching entry. The sort keeps ascending order for
		// FixedUpdate's reverse scan.
		this.calledLevels.Remove(this.positionIndex);
		this.calledLevels.Sort();
	}

	public void DoorActionAlt()
	{
		this.dc.SetOpenStateAlt(false);
	}

	public void ResetDoorCoulissanteAlt(bool isAtLevel0)
	{
		ActionsElevator.ResetDoor_From3DElement(Elevator3D.Instance.positionIndex);
		if (isAtLevel0)
		{
			this.porteCoulissanteFront.Play("_Alpha", 1, 1174f);
		}
		else
		{
			this.porteCoulissanteRight.Play(string.Empty, 1, 1089f);
		}
		this.porteCoulissante_hasbeenCalled = false;
	}

	/// <summary>
	/// destinationFloat comes from the floor's Y; IsGoingDown compares it with positionFloat.
	/// </summary>
	private void SetDestination(int _indexEtage)
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("setDestination " + _indexEtage);
		}
		this.destinationIndex = _indexEtage;
		this.destinationFloat = this.GetYFromIndex(this.destinationIndex, false);
	}

	public void CallOpen_PorteCoulissante(bool isSousTerrain)
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("CallOpen_PorteCoulissante - isSousTerrain:" + isSousTerrain);
		}
		// Ignored until a callback clears porteCoulissante_hasbeenCalled: OnOpenDoorEnded,
		// terrainSurvol or ResetDoorCoulissanteAlt.
		if (this.porteCoulissante_hasbeenCalled)
		{
			return;
		}
		this.porteCoulissante_hasbeenCalled = true;
		this.PlayElevatorSound(BanqueSonore.Instance.elevator_doorSlide, 0f);
		ActionsElevator.OnOpenDoorCoulissante_From3DElement(Elevator3D.Instance.positionIndex);
		// Underground plays "open" on the right door, otherwise "openInv" on the front door.
		// Normalized time 0 starts each clip from its beginning.
		if (isSousTerrain)
		{
			this.porteCoulissanteRight.Play("open", 0, 0f);
		}
		else
		{
			this.porteCoulissanteFront.Play("openInv", 0, 0f);
		}
	}

	/// <summary>
	/// Ignored while moving or when positionFloat does not exactly equal a floor height; the keypad
	/// sound has already played.
	/// </summary>
	public void OnInteriorDigipadAction_InvertOpenClose()
	{
		BanqueSonore.PlayOneShot_Sfx(BanqueSonore.Instance.elevatorDigipadInt);
		if (this.isMoving)
		{
			return;
		}
		bool betweenFloors = true;
		foreach (float floorHeight in this.elevatorHeightsY)
		{
			if (this.positionFloat == floorHeight)
			{
				betweenFloors = false;
				break;
			}
		}
		if (betweenFloors)
		{
			return;
		}
		if (this.dc != null)
		{
			this.dc.InvertDoorAction();
		}
	}
}
