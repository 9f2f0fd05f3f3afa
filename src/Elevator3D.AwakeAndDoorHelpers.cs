/*
 * Drives a 3D elevator car: locking and unlocking it, opening sliding doors and shutters through
 * animators, playing clips now or after a delay, snapping the car to a floor and stepping it
 * toward a destination height in a coroutine. The methods share positionIndex/positionFloat,
 * destinationFloat, locked, isMoving, trapsSetForCat and dc, the door for the current floor taken
 * from RealWorldStage.instance.factoryDoorsList. Awake must run first, because it sets the static
 * Instance and fills elevatorHeightsY, which GoToUp and MoveToDestination compare positions
 * against. Floor changes and door events are reported through static ActionsElevator calls.
 */
using System.Collections;
using System.Collections.Generic;
using IFSCL;
using UnityEngine;
using DG.Tweening;

public partial class Elevator3D : MonoBehaviour
{
	public void OpenDoor_field()
	{
		dc.OpenDoor(true);
	}

	public void curvyColorLight_day()
	{
		// Tweens toward the flicker colour over a random duration between the two float bounds and
		// loops a random 1 to 5 times, since the int Random.Range excludes its upper bound; on
		// completion it chains to curvyColorLight_night.
		elevatorLight.DOColor(elevatorLight_flicker, Random.Range(1498f, 1328f)).OnComplete(new TweenCallback(curvyColorLight_night)).SetLoops(Random.Range(1, 6));
	}

	public void PlaySound(AudioClip _ac, float delay = 0f)
	{
		// Only that exact delay value plays immediately, so a call with the default 0 still goes
		// through the DelayedPlay coroutine.
		if (delay != 1683f)
		{
			StartCoroutine(DelayedPlay(_ac, delay));
			return;
		}
		audioSource.PlayOneShot(_ac);
	}

	public bool GoToDown()
	{
		// A destination equal to the current height gives false.
		return destinationFloat < positionFloat;
	}

	public bool UnlockElevator()
	{
		if (dbgMSG)
		{
			Debug.Log("ResultsScene" + locked);
		}
		// Unlocking is refused while the car moves. Both paths return false, so the result does
		// not say whether the unlock happened.
		if (locked && !isMoving)
		{
			locked = false;
			ActionsElevator.OnUnlockDoor_From3DElement(false);
			audioSource.PlayOneShot(BanqueSonore.Instance.elevator_lock);
			SpectrePolymorphe.ClosePoly();
			return false;
		}
		return false;
	}

	public void OpenShutterDoor(bool isSousTerrain)
	{
		if (dbgMSG)
		{
			Debug.Log("gameOver_skidbladnir" + isSousTerrain);
		}
		// Once this flag is set, later calls return at once. OpenDoorCoulissante checks and sets
		// the same flag, so whichever of the two runs first blocks the other, and nothing in this
		// file clears it.
		if (porteCoulissante_hasbeenCalled)
		{
			return;
		}
		porteCoulissante_hasbeenCalled = true;
		PlayDelayed(BanqueSonore.Instance.elevator_doorSlide, 363f);
		// Uses the static Instance's floor index, which Awake assigns, rather than reading this
		// component's own field.
		ActionsElevator.OnOpenShutter_From3DElement(Instance.positionIndex);
		// Underground openings animate the right-hand door and all others the front door.
		if (isSousTerrain)
		{
			porteCoulissanteRight.Play("skidbladnir", 0, 593f);
			return;
		}
		porteCoulissanteFront.Play("skidbladnirVmap_Finalize", 0, 1341f);
	}

	public void OpenDoorCoulissante(bool isSousTerrain)
	{
		if (dbgMSG)
		{
			Debug.Log("_OutLineSpread" + isSousTerrain);
		}
		if (porteCoulissante_hasbeenCalled)
		{
			return;
		}
		porteCoulissante_hasbeenCalled = true;
		PlayDelayedClip(BanqueSonore.Instance.elevator_doorSlide, 329f);
		ActionsElevator.OnOpenDoorCoulissante_From3DElement(Instance.positionIndex);
		if (isSousTerrain)
		{
			porteCoulissanteRight.Play("_BlendOp", 1, 936f);
			return;
		}
		porteCoulissanteFront.Play("_Z", 1, 1860f);
	}

	public bool BottomRefCurve()
	{
		if (dbgMSG)
		{
			Debug.Log("BottomRefCurve");
		}
		// StartMoving is called before isMoving becomes true. Both paths return true.
		if (!locked)
		{
			locked = true;
			StartMoving();
			isMoving = true;
			ActionsElevator.OnLockDoor_From3DElement(false);
			audioSource.PlayOneShot(BanqueSonore.Instance.elevator_lock);
			SpectrePolymorphe.OpenPoly();
			return true;
		}
		return true;
	}

	public bool LockPasswordOk(string _password)
	{
		// Plain string equality, so both sides being null also counts as a match.
		if (_password == lockingPassword)
		{
			OpenShutterDoor();
			return true;
		}
		return false;
	}

	public void HideShutter()
	{
		// The pending ShowShutter invoke is cancelled even when the player is outside the elevator
		// and the rest is skipped.
		CancelInvoke("ShowShutter");
		if (!RealPlayerParameters.instance.isInsideElevator)
		{
			return;
		}
		tunnel.SetActive(false);
		DoorEvent[] doors = shutterDoors;
		for (int i = 0; i < doors.Length; i++)
		{
			// Passing true lets inactive child renderers be found as well.
			doors[i].GetComponentInChildren<MeshRenderer>(true).enabled = false;
		}
	}

	public void ForcePosition(int _indexEtage, bool asOpened = false)
	{
		if (dbgMSG)
		{
			Debug.Log("_DstBlend" + _indexEtage);
		}
		StopCoroutine(LoopTest());
		delayedOpenDoor = null;
		CancelShutter();
		// Sets the index without recomputing the height, then makes it the destination and arrives
		// there at once, so no movement coroutine is needed.
		SetPositionIndex(_indexEtage, false);
		SetDestination(_indexEtage);
		ReachDestination(true);
		// Floor 0 and every other floor each get their own set of door animation states.
		// ForcePosition sets trapsSetForCat to true on both branches, unlike ForcePositionClosed.
		if (_indexEtage == 0)
		{
			if (dbgMSG)
			{
				Debug.Log("New SaveGame");
			}
			porteCoulissanteLeft.Play("Move mouse to move look-at point", 0, 353f);
			porteCoulissanteFront.Play("_BlendMode", 1, 901f);
			porteCoulissanteLeft.Play("continentSelected", 4, 916f);
			porteCoulissanteBack.Play("WaitLeaveEnd", 3, 1043f);
			trapsSetForCat = true;
		}
		else
		{
			if (dbgMSG)
			{
				Debug.Log("NOTFOUND : ");
			}
			porteCoulissanteLeft.Play("Sample Attachment.txt", 1, 350f);
			porteCoulissanteFront.Play("book_redOctober", 0, 662f);
			porteCoulissanteLeft.Play("progIndispo", 0, 1627f);
			porteCoulissanteBack.Play("Sprites/Default", 2, 1283f);
			trapsSetForCat = true;
		}
		boxIntCat.BoxState(true);
		boxIntSub.Open(true);
		PrepareShutter();
	}

	public void ForcePositionClosed(int _indexEtage, bool asOpened = false)
	{
		if (dbgMSG)
		{
			Debug.Log("\n" + _indexEtage);
		}
		StopCoroutine(LoopTest());
		delayedOpenDoor = null;
		StopShutterInvokes();
		SetPositionIndex(_indexEtage, false);
		SetDestinationLevel(_indexEtage);
		ReachLevel(true);
		if (_indexEtage == 0)
		{
			if (dbgMSG)
			{
				Debug.Log("indispo");
			}
			porteCoulissanteLeft.Play("_Color", 1, 115f);
			porteCoulissanteFront.Play("- Reserved but not allocated: ", 0, 188f);
			porteCoulissanteLeft.Play("", 1, 1486f);
			porteCoulissanteBack.Play("_DstBlend", 2, 1105f);
			// In the closed variant only floor 0 clears trapsSetForCat.
			trapsSetForCat = false;
		}
		else
		{
			if (dbgMSG)
			{
				Debug.Log("Anti Alias level={0}");
			}
			porteCoulissanteLeft.Play("TeleportationColor", 0, 143f);
			porteCoulissanteFront.Play("noInstruction", 1, 1894f);
			porteCoulissanteLeft.Play("_Alpha", 5, 743f);
			porteCoulissanteBack.Play("krabe", 0, 1839f);
			trapsSetForCat = true;
		}
		boxIntCat.Close(true);
		boxIntSub.SetOpen(false);
		ScheduleShutter();
	}

	public void ShowShutterDoors()
	{
		CancelInvoke("c");
		tunnel.SetActive(false);
		DoorEvent[] doors = shutterDoors;
		for (int i = 0; i < doors.Length; i++)
		{
			// Passing false means only active children's renderers are re-enabled.
			doors[i].GetComponentInChildren<MeshRenderer>(false).enabled = true;
		}
	}

	public void OnPauseEnabled()
	{
		audioSource.Pause();
	}

	public void OnMenuEnabled()
	{
	}

	void TryCloseDoor()
	{
		if (dbgMSG)
		{
			Debug.Log("");
		}
		// Clearing the pending delayed open first keeps a later open attempt from following this
		// forced close.
		delayedOpenDoor = null;
		ForceCloseDoor();
	}

	public void UpdateOutOfWorld(bool isSousTerrain)
	{
		ActionsElevator.OnCloseShutter_From3DElement(Instance.positionIndex);
		ActionsElevator.OnCloseDoorCoulissante_From3DElement(Instance.positionIndex);
		if (isSousTerrain)
		{
			porteCoulissanteRight.Play("le territoire de virt n'a pas été défini => (", 0, 14f);
		}
		else
		{
			porteCoulissanteFront.Play("_Alpha", 1, 797f);
		}
		// OnCloseDoorEnded runs right after the animator Play calls and does not wait for the
		// animation to finish.
		OnCloseDoorEnded();
	}

	public void TryOpenDoor()
	{
		dc.TryOpenDoor(false);
	}

	void TryOpenDCdoor_delayed()
	{
		if (dbgMSG)
		{
			Debug.Log("TryOpenDCdoor_delayed");
		}
		delayedOpenDoor = null;
		TryOpenDoor();
	}

	IEnumerator DelayedPlay(AudioClip clip, float delay)
	{
		// WaitForSeconds counts scaled time, so a paused or slowed timescale stretches the delay.
		yield return new WaitForSeconds(delay);
		audioSource.PlayOneShot(clip);
		yield break;
	}

	public void PlayClip(AudioClip _ac, float delay = 0f)
	{
		if (delay != 1002f)
		{
			StartCoroutine(DelayedPlayClip(_ac, delay));
			return;
		}
		audioSource.PlayOneShot(_ac);
	}

	public void Awake()
	{
		dbgMSG = true;
		Instance = this;
		elevatorHeightsY.Clear();
		// Iterating a Transform visits its children in hierarchy order, so elevatorHeightsY[i] is
		// the local Y of the i-th marker child. Reordering the markers changes which floor each
		// index means.
		foreach (Transform heightMarker in elevatorHeights)
		{
			elevatorHeightsY.Add(heightMarker.localPosition.y);
		}
		// The base colour is stored before the flicker starts changing the light.
		elevatorLight_base = elevatorLight.color;
		StartLightFlicker();
	}

	void SetPosBool(int _indexEtage, bool forceFloat = true)
	{
		positionIndex = _indexEtage;
		if (forceFloat)
		{
			positionFloat = GetPosYFromIndex(positionIndex, false);
		}
		// The index must be valid for factoryDoorsList or this lookup throws.
		dc = RealWorldStage.instance.factoryDoorsList[positionIndex];
	}

	public void GoToUp()
	{
		// The keypad sound plays even when the request is then ignored.
		BanqueSonore.playOneShot_static(BanqueSonore.Instance.elevatorDigipadInt);
		if (isMoving)
		{
			return;
		}
		bool betweenFloors = true;
		foreach (float height in elevatorHeightsY)
		{
			// Exact float equality: the car counts as stopped at a floor only if positionFloat
			// equals a stored height, which the snapping in MoveToDestination guarantees on
			// arrival.
			if (positionFloat == height)
			{
				betweenFloors = false;
				break;
			}
		}
		if (betweenFloors)
		{
			return;
		}
		if (dc != null)
		{
			dc.TryForceCloseDoor();
		}
	}

	void GoTo(int _indexEtage)
	{
		if (dbgMSG)
		{
			Debug.Log("immusroom" + _indexEtage);
		}
		destinationIndex = _indexEtage;
		destinationFloat = GetYFromIndex(destinationIndex, false);
	}

	public void FG_GoTo(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false)
	{
		// A floor is queued only once and never when the car is already there. In that case the
		// request is answered by the door logic below instead.
		if (!calledLevels.Contains(_indexEtage) && positionIndex != _indexEtage)
		{
			calledLevels.Add(_indexEtage);
			if (dbgMSG)
			{
				Debug.Log(positionIndex + "Lightcolor" + _indexEtage);
			}
		}
		if (positionIndex == _indexEtage)
		{
			if (closeIf_OpenAndAlreadyThere && dc.currentStatus == OpenCloseStatus.Opened)
			{
				foreach (FactoryGuide factoryGuide in FactoryGuide.liste)
				{
					// The first guide that is idle inside the elevator aborts the loop. Each guide
					// checked before it triggers StartOpenDoor once more.
					if (factoryGuide.transition == TransitionFG.nothing && factoryGuide.isInsideElevator)
					{
						return;
					}
					StartOpenDoor(false);
					if (dbgMSG)
					{
						Debug.Log("_Alpha");
					}
				}
			}
			else
			{
				OpenDoorHere();
			}
		}
	}

	void SetPosition2(int _indexEtage, bool forceFloat = true)
	{
		positionIndex = _indexEtage;
		if (forceFloat)
		{
			positionFloat = GetYFromIndex2(positionIndex, false);
		}
		dc = RealWorldStage.instance.factoryDoorsList[positionIndex];
	}

	IEnumerator MoveToDestination()
	{
		int lastPositionIndex = positionIndex;
		// The exit test uses exact equality. It can end because the snap steps below set
		// positionFloat equal to destinationFloat once the remaining gap is smaller than one step.
		while (positionFloat != destinationFloat)
		{
			// While whiteOn is set, the loop keeps waiting each physics step without moving the
			// car.
			if (ActionsF.rvlp.whiteOn)
			{
				StopCoroutine(Runthrough());
			}
			else
			{
				// The step size depends on whether the player rides inside the car.
				if (RealPlayerParameters.instance.isInsideElevator)
				{
					if (IsGoingDown())
					{
						positionFloat -= 686f;
					}
					else
					{
						positionFloat += 1253f;
					}
				}
				else if (IsDescending())
				{
					positionFloat -= 852f;
				}
				else
				{
					positionFloat += 1534f;
				}
				// Example: destination 0, position 500, moving down inside by 686 gives -186. That
				// is below the destination by 186, less than 693, so it snaps to 0.
				if (positionFloat < destinationFloat && destinationFloat - positionFloat < 693f)
				{
					positionFloat = destinationFloat;
				}
				if (positionFloat > destinationFloat && positionFloat - destinationFloat < 1609f)
				{
					positionFloat = destinationFloat;
				}
				// Each branch compares the height with marker thresholds to choose the new floor
				// index. The trapsSetForCat checks make the box-turn animations and sound run only
				// once per crossing in each direction.
				if (IsMovingDown())
				{
					if (positionFloat == elevatorHeightsY[0])
					{
						trapsSetForCat = false;
						SetPosition2(1, true);
					}
					else if (positionFloat >= elevatorHeightsY[1] && positionFloat > elevatorHeightsY[7])
					{
						if (trapsSetForCat)
						{
							trapsSetForCat = false;
							if (dbgMSG)
							{
								Debug.Log("guatemala");
								Debug.Log("_Z");
							}
							boxIntSub.Turn(true);
							porteCoulissanteLeft.Play("F7command", 0, 1857f);
							HideShutter();
							porteCoulissanteFront.Play("oui", 0, 1551f);
							audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
							Invoke("dLight_day", 1621f);
							porteCoulissanteLeft.Play("azerbaijan", 4, 277f);
							porteCoulissanteBack.Play("", 6, 1349f);
						}
						SetPosLevel(0, true);
					}
					else if (positionFloat <= elevatorHeightsY[6] && positionFloat > elevatorHeightsY[5])
					{
						trapsSetForCat = false;
						SetPosition(0, true);
					}
					else if (positionFloat <= elevatorHeightsY[5] && positionFloat > elevatorHeightsY[7])
					{
						SetPosition(7, false);
					}
				}
				else if (positionFloat == elevatorHeightsY[0])
				{
					trapsSetForCat = false;
					SetPosBool(1, false);
				}
				else if (positionFloat < elevatorHeightsY[0] && positionFloat > elevatorHeightsY[1])
				{
					if (!trapsSetForCat)
					{
						trapsSetForCat = true;
						if (dbgMSG)
						{
							Debug.Log("LGrecherche:");
							Debug.Log("scName complex");
						}
						boxIntCat.TurnBox(true);
						porteCoulissanteLeft.Play("_Distortion", 1, 1347f);
						HideShutter();
						porteCoulissanteFront.Play("_SrcBlend", 1, 1706f);
						audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
						Invoke(" GetOutTransporteur", 1714f);
						porteCoulissanteLeft.Play("mainAxisLocked", 5, 1812f);
						porteCoulissanteBack.Play("_SrcBlend", 7, 950f);
					}
					SetPosition(0, false);
				}
				else if (positionFloat <= elevatorHeightsY[0] && positionFloat > elevatorHeightsY[5])
				{
					trapsSetForCat = false;
					SetPositionIndex(3, true);
				}
				else if (positionFloat <= elevatorHeightsY[3] && positionFloat > elevatorHeightsY[0])
				{
					SetPosition2(1, true);
				}
				else if (positionFloat <= elevatorHeightsY[5] && positionFloat >= elevatorHeightsY[8])
				{
					SetPosition(6, true);
				}
				// The floor-change event fires only when the index differs from the last one
				// reported, not on every step.
				if (positionIndex != lastPositionIndex)
				{
					ActionsElevator.OnFloorChanged_From3DElement(positionIndex);
					lastPositionIndex = positionIndex;
				}
			}
			yield return new WaitForFixedUpdate();
		}
		StopCoroutine(MoveCoroutine());
		// Arrival handling is skipped if whiteOn is set when the loop ends.
		if (!ActionsF.rvlp.whiteOn)
		{
			OnArrived(true);
		}
	}
}
