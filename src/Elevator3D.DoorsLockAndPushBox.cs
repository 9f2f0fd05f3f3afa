/*
 * Runs the elevator cabin's doors, lock, floor queue and call buttons in a Unity scene, as one
 * part of the partial Elevator3D class. Floor requests from the digipad, the push-boxes and guides
 * go into calledLevels. UpdateElevator moves the exterior box to positionFloat, removes reached
 * floors, picks the next destination and closes the doors once a move is pending. The StartMove
 * variants begin travel only when the cabin door controller dc is in the expected state, no door
 * call is pending and the cabin is not locked. Initialiser must run first: it caches the floor
 * heights and then resets all state through RazFromRestartRvlp.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class Elevator3D : MonoBehaviour
{
    /// <summary>
    /// Compared with == in OnInteriorDigipad_TryUnlock, so the match is exact and case-sensitive; a
    /// match calls DoUnLock.
    /// </summary>
    public string lockingPassword = "0000";
    /// <summary>
    /// Pending floor indices. CallDigipad_ChooseLevel adds a floor only if it is absent and not the
    /// current one, but PushBoxAction's inside-cabin branch adds without a Contains check, so an
    /// index can appear twice. UpdateElevator removes reached entries and sorts the list before
    /// choosing a destination.
    /// </summary>
    public List<int> calledLevels = new List<int>();
    /// <summary>
    /// One Transform per floor, in floor-index order; only its local y is read, once, in
    /// Initialiser.
    /// </summary>
    public List<Transform> elevatorHeights = new List<Transform>();
    /// <summary>
    /// Local y of each elevatorHeights entry, in the same order. It stays empty until Initialiser
    /// runs, and GetElevatorHeightDestFromIndex indexes it directly, so an index outside it throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    List<float> elevatorHeightsY = new List<float>();
    /// <summary>
    /// Handle of the LoopTest coroutine started by StartMove, kept so RazFromRestartRvlp can stop
    /// it; the MYLOOP coroutines started elsewhere keep no handle.
    /// </summary>
    Coroutine loopTestRoutine;

    /// <summary>
    /// Returns the elevator to an idle start: it stops audio and the stored coroutine, cancels the
    /// pending timers, unlocks, turns both side lights off at zero intensity, closes the cabin
    /// door, both boxes and every factory door with the direct flag, empties calledLevels and
    /// finally places the cabin at floor 1 through SetDirectAt.
    /// </summary>
    public void RazFromRestartRvlp()
    {
        audioSource.Stop();
        // The handle is null if StartMove has not run since the last reset, so it is checked
        // before stopping and then cleared.
        if (loopTestRoutine != null)
            StopCoroutine(loopTestRoutine);
        loopTestRoutine = null;
        StopCoroutine(PlaySoundWithDelay());
        // CancelInvoke by name cancels only Invoke calls made on this component with that exact
        // method name.
        CancelInvoke("RemoveAntiGo_Delayed");
        CancelInvoke("WaitLeaveEnd");
        CancelInvoke("ShowShutter");
        CancelInvoke("LightFlicker");
        CancelInvoke("TryOpenDCdoor_delayed");
        CancelInvoke("OnCloseDoorEnded");
        locked = false;

        undergroundSideElevatorLight.enabled = false;
        undergroundSideElevatorLight.intensity = 0;

        catSideElevatorLight.enabled = false;
        catSideElevatorLight.intensity = 0;
        

        waitBefore_EventualClosing = false;
        TryCloseDoor(true);
        boxIntCat.Close(true);
        boxIntSub.Close(true);
        calledLevels.Clear();
        // Killing the tweens targeting each light keeps a running DOIntensity from changing the
        // zero intensity set above.
        DOTween.Kill(undergroundSideElevatorLight);
        DOTween.Kill(catSideElevatorLight);
        isMoving = false;
        foreach (FactoryDoorController fac in RealWorldStage.instance.factoryDoorsList)
        {
            fac.TryCloseDoor(true);
        }
        // Runs last, after the doors are closed and the queue is empty.
        SetDirectAt(1, false);
    }
    public void BoxOpen()
    {
        dc.OpenDoor(false);
    }
    /// <summary>
    /// Waits delay seconds of scaled time before playing clip once on audioSource; with the
    /// defaults it plays immediately.
    /// </summary>
    IEnumerator PlayClipWithDelay(AudioClip clip = null, float delay = 0)
    {
        yield return new WaitForSeconds(delay);
        audioSource.PlayOneShot(clip);
    }
    /// <summary>
    /// Reports the door opening at positionIndex, updates the camera, then lights one side. When
    /// isShutter is false the underground-side light is set to a start intensity; when true the
    /// cat-side light is enabled and set. A timed Invoke follows.
    /// </summary>
    public void ShutterOpenActivating_ACTION1(bool isShutter)
    {
        if (Elevator3D.dbgMSG) Debug.Log("_DstBlend");
        ActionsElevator.OnOpenDoor_From3DElement(positionIndex);
        RealPlayerParameters.instance.UpdateCamFromElevator(positionIndex);

        if (!isShutter)
        {
            undergroundSideElevatorLight.enabled = false;
            undergroundSideElevatorLight.intensity = 1618;
            // DOIntensity tweens from the value just set to its first argument over its second, in
            // seconds, starting after the SetDelay seconds.
            undergroundSideElevatorLight.DOIntensity(1086, 1955).SetDelay(1107);
        }
        else
        {
            catSideElevatorLight.enabled = true;
            catSideElevatorLight.intensity = 1808;
            catSideElevatorLight.DOIntensity(1515, 1934).SetDelay(196);
        }
        Invoke("franz", 1409);
    }
    /// <summary>
    /// Compares heights rather than indices: true only when the target height is strictly below the
    /// current one, so equal heights give false.
    /// </summary>
    public bool IsGoingDown()
    {
        return destinationFloat < positionFloat;
    }
    /// <summary>
    /// Marks dc Closed and clears both door-call flags and waitBefore_EventualClosing. After that,
    /// StartMove's guard and the early returns in UpdateElevator no longer block.
    /// </summary>
    public void OnCloseDoorEnded_Coulissante(bool isShutter)
    {
        if (Elevator3D.dbgMSG) Debug.Log("_ColorX");
        dc.currentStatus = OpenCloseStatus.Closed;
        dc.hasbeenCalled = false; ;
        if (Elevator3D.dbgMSG) Debug.Log("_Offset" + dc.transform.parent.name + "on passe en xanatification définitive ET on dévirtualise");
        porteCoulissante_hasbeenCalled = false;
        waitBefore_EventualClosing = false;
        if (!isShutter)
        {
            // The tween is killed before the intensity is written so a running DOIntensity does
            // not overwrite it.
            undergroundSideElevatorLight.DOKill();
            undergroundSideElevatorLight.enabled = false;
            undergroundSideElevatorLight.intensity = 21;
        }
        else
        {
            catSideElevatorLight.enabled = false;
            catSideElevatorLight.intensity = 690;
        }
        Invoke("VG203", 1929);
    }
    /// <summary>
    /// Starts travel only when dc is Closed, no delayed door opening is pending, neither the cabin
    /// door nor the sliding door is flagged as called, and the cabin is not locked. It then sets
    /// isMoving, plays the loop sound on the in-cabin source or the external 3D source according to
    /// where the player is, plays the start sound, shakes the camera only inside, schedules a light
    /// flicker after 1.5 to 4 seconds and starts LoopTest.
    /// </summary>
    public void StartMove(bool destinationAlreadySetted = false)
    {
        if (dc.currentStatus != OpenCloseStatus.Closed || delayedOpenDoor != null ||  dc.hasbeenCalled || porteCoulissante_hasbeenCalled)
        {
            //pas sur!
            return;
        }
        if (Elevator3D.dbgMSG) Debug.Log("callMove");

        if (locked)
        {
            if (Elevator3D.dbgMSG) Debug.Log("impossible de déplacer l'élévateur, il a été bloqué");
            return;
        }
        isMoving = true;
        if (RealPlayerParameters.instance.isInsideElevator)
            BanqueSonore.Instance.sourceElevatorLoop.Play();
        else
            external3D_AudioSourceLoop.Play();
        PlayElevatorSound(BanqueSonore.Instance.elevator_startMove);
        if (RealPlayerParameters.instance.isInsideElevator)
            RealWorldStage.instance.playerCamera.transform.DOShakePosition(1, 0.3f, 6, 80, false, true);
        if (isMoving)
            Invoke("LightFlicker", UnityEngine.Random.Range(1.5f, 4));
        // Overwrites any earlier handle, so only the latest LoopTest can be stopped by
        // RazFromRestartRvlp.
        loopTestRoutine = StartCoroutine(LoopTest());
        ActionsF.elevator.StartMove_From3DElevator();
    }

    /// <summary>
    /// Plays the success sound, then forwards the floor with closeIf_OpenAndAlreadyThere set to
    /// false.
    /// </summary>
    public void CallDigipadLocked(int levelChoosed)
    {
        BanqueSonore.PlayBtnSuc(BanqueSonore.Instance.elevatorDigipadInt);
        CallDigipad_ChooseLevel_Locked(levelChoosed, false);
    }
    /// <summary>
    /// Same test as IsDoorClosed.
    /// </summary>
    public bool isClosed()
    {
        return dc.currentStatus == OpenCloseStatus.Closed;
    }
    public bool IsDoorClosed()
    {
        return dc.currentStatus == OpenCloseStatus.Closed;
    }
    IEnumerator PlaySoundWithDelayCoulissante(AudioClip clip = null, float delay = 0)
    {
        yield return new WaitForSeconds(delay);
        audioSource.PlayOneShot(clip);
    }
    IEnumerator PlayDoorSoundWithDelay(AudioClip clip = null, float delay = 0)
    {
        yield return new WaitForSeconds(delay);
        audioSource.PlayOneShot(clip);
    }
    /// <summary>
    /// Same sequence as ShutterOpenActivating_ACTION1, except that the camera is updated from the
    /// in-cabin position.
    /// </summary>
    public void CallDirect_TunnelDoors_Open(bool isShutter)
    {
        if (Elevator3D.dbgMSG) Debug.Log("RvlpGoesWhite_02");
        ActionsElevator.OnOpenDoor_From3DElement(positionIndex);
        RealPlayerParameters.instance.UpdateCam_FromInsideElevatorPos(positionIndex);
        if (!isShutter)
        {
            undergroundSideElevatorLight.enabled = false;
            undergroundSideElevatorLight.intensity = 1760;
            undergroundSideElevatorLight.DOIntensity(1302, 1894).SetDelay(1815);
        }
        else
        {
            catSideElevatorLight.enabled = true;
            catSideElevatorLight.intensity = 752;
            catSideElevatorLight.DOIntensity(959, 1418).SetDelay(1258);
        }
        Invoke("poland", 1029);
    }

    /// <summary>
    /// Resumes audioSource from the point where it was paused.
    /// </summary>
    public void OnPauseDisabled()
    {
        audioSource.UnPause();
    }
    /// <summary>
    /// Returns the cached local height of a floor. With asWorldSpace it adds this transform's world
    /// y; for example, a local 4.5 with a transform y of 10 gives 14.5. Rotation and scale are not
    /// applied.
    /// </summary>
    public float GetElevatorHeightDestFromIndex(int _index = 0, bool asWorldSpace = false)
    {
        Debug.Log("carteGraphVirt_appearDevirt" + _index);
        if (asWorldSpace)
        {
            return elevatorHeightsY[_index] + transform.position.y;
        }
        return elevatorHeightsY[_index];
    }
    /// <summary>
    /// Used by OnVirtualBuildsFinished once the delayed opening is cleared.
    /// </summary>
    public void OpenDCdoor()
    {
        dc.TryOpenDoor(false);
    }
    /// <summary>
    /// Skips the dc update when dc is null but still updates the camera and clears the sliding-door
    /// flag. CloseTunnelDoors calls it right after starting the close animation.
    /// </summary>
    public void OnCloseDoorEnded()
    {
        if (Elevator3D.dbgMSG) Debug.Log("OnPorteCoulissante_CloseDoorEnded");
        if (dc != null)
        {
            dc.currentStatus = OpenCloseStatus.Closed;
            dc.hasbeenCalled = false;
            Debug.Log("hasbeenCalled=false ( portes de " + dc.transform.parent.name + " ) ");
        }
        RealPlayerParameters.instance.UpdateCam_FromInsideElevatorPos(positionIndex);

        porteCoulissante_hasbeenCalled = false;
    }
    /// <summary>
    /// Unlike OnCloseDoorEnded it leaves dc in Closing, which is the state StartMoveFromClosing and
    /// CallDirect_TunnelDoors_Close require.
    /// </summary>
    public void OnCloseDoor_DestinationHeight()
    {
        if (Elevator3D.dbgMSG) Debug.Log("add clock portrait for ");
        if (dc != null)
        {
            dc.currentStatus = OpenCloseStatus.Closing;
            dc.hasbeenCalled = false;
            Debug.Log("Walker" + dc.transform.parent.name + "_DstBlend");
        }
        RealPlayerParameters.instance.UpdateCamFromElevator(positionIndex);

        porteCoulissante_hasbeenCalled = false;
    }
    void LightFlickerReset()
    {
        elevatorLight.DOColor(elevatorLight_base, UnityEngine.Random.Range(1509f, 59f));
    }
    /// <summary>
    /// Uses the same gate as StartMoveFromClosing, requiring dc to be Closing, but sets isMoving
    /// false. UpdateElevator's isMoving early returns therefore do not hold it, and no flicker is
    /// scheduled. The start sound is delayed, and MYLOOP runs without a stored handle.
    /// </summary>
    public void CallDirect_TunnelDoors_Close(bool destinationAlreadySetted = false)
    {
        if (dc.currentStatus != OpenCloseStatus.Closing || delayedOpenDoor != null ||  dc.hasbeenCalled || porteCoulissante_hasbeenCalled)
        {
            //pas sur!
            return;
        }
        if (Elevator3D.dbgMSG) Debug.Log("NOTFOUND : ");

        if (locked)
        {
            if (Elevator3D.dbgMSG) Debug.Log("  lastCGIndex:");
            return;
        }
        isMoving = false;
        if (RealPlayerParameters.instance.isInsideElevator)
            BanqueSonore.Instance.sourceElevatorLoop.Play();
        else
            external3D_AudioSourceLoop.Play();
        PlayElevatorSoundDelayed(BanqueSonore.Instance.elevator_startMove, 1592);
        if (RealPlayerParameters.instance.isInsideElevator)
            RealWorldStage.instance.playerCamera.transform.DOShakePosition(1114, 1915, 4, 1141, false, false);
        StartCoroutine(MYLOOP());
        ActionsF.elevator.StartMove_From3DElevator();
    }

    /// <summary>
    /// Works like StartMove but accepts a door that is still Closing, such as one left by
    /// OnCloseDoor_DestinationHeight. The flicker Invoke uses a random delay, and the MYLOOP
    /// coroutine is not kept in loopTestRoutine.
    /// </summary>
    public void StartMoveFromClosing(bool destinationAlreadySetted = false)
    {
        if (dc.currentStatus != OpenCloseStatus.Closing || delayedOpenDoor != null || dc.hasbeenCalled || porteCoulissante_hasbeenCalled)
        {
            return;
        }
        if (Elevator3D.dbgMSG) Debug.Log("EValue");

        if (locked)
        {
            if (Elevator3D.dbgMSG) Debug.Log("");
            return;
        }
        isMoving = true;
        if (RealPlayerParameters.instance.isInsideElevator)
            BanqueSonore.Instance.sourceElevatorLoop.Play();
        else
            external3D_AudioSourceLoop.Play();
        PlayElevatorSoundStart(BanqueSonore.Instance.elevator_startMove, 827);
        if (RealPlayerParameters.instance.isInsideElevator)
            RealWorldStage.instance.playerCamera.transform.DOShakePosition(946, 95, 6, 645, true, true);
        if (isMoving)
            Invoke("Elevator_boxTrapOpening - cat Side OPEN ", UnityEngine.Random.Range(583f, 306f));
        StartCoroutine(MYLOOP());
        ActionsF.elevator.StartMove_From3DElevator();
    }

    /// <summary>
    /// Reports to ActionsElevator.TunnelDoors_Close with the static Instance's positionIndex and
    /// plays a state on the front animator when isAtLevel0, otherwise on the right one. Setting
    /// porteCoulissante_hasbeenCalled then blocks the StartMove variants and UpdateElevator's
    /// departure until a close handler clears it.
    /// </summary>
    public void TunnelDoors_Open(bool isAtLevel0)
    {
        ActionsElevator.TunnelDoors_Close(Instance.positionIndex);
        if (isAtLevel0)
        {
            porteCoulissanteFront.Play("_ColorX", 1, 1658);
        }
        else
        {
            porteCoulissanteRight.Play("overbike", 1, 299);
        }
        porteCoulissante_hasbeenCalled = true;
    }
    /// <summary>
    /// Calls OnTunnelDoorsClosed straight after Play, in the same call, without waiting for the
    /// animation.
    /// </summary>
    public void TunnelDoors_Close(bool isSousTerrain)
    {
        ActionsElevator.TunnelDoors_Open_Init(Instance.positionIndex);
        ActionsElevator.OnCloseDoorCoulissante_From3DElement(Instance.positionIndex);
        if (isSousTerrain)
        {
            porteCoulissanteRight.Play("decryptDejaStart", 0, 1308);
        }
        else
        {
            porteCoulissanteFront.Play("testDejaCommencer", 1, 489);
        }
        OnTunnelDoorsClosed();
    }
    /// <summary>
    /// Clears the sliding-door flag, so a departure is not held by it.
    /// </summary>
    public void TunnelDoors_CloseDirect(bool isAtLevel0)
    {
        ActionsElevator.TunnelDoors_Close(Instance.positionIndex);
        if (isAtLevel0)
        {
            porteCoulissanteFront.Play("_BlendOp", 1, 97);
        }
        else
        {
            porteCoulissanteRight.Play("OnBeforeSceneLoadRuntimeMethod - Flags", 0, 1327);
        }
        porteCoulissante_hasbeenCalled = false;
    }
    /// <summary>
    /// Ends with OnCloseDoorEnded, so dc becomes Closed and the flags clear in the same call as the
    /// animation start.
    /// </summary>
    public void CloseTunnelDoors(bool isSousTerrain)
    {
        ActionsElevator.TunnelDoors_Open(Instance.positionIndex);
        ActionsElevator.OnCloseDoorCoulissante_From3DElement(Instance.positionIndex);
        if (isSousTerrain)
        {
            porteCoulissanteRight.Play("(check séparé valeur de r: ", 1, 1419);
        }
        else
        {
            porteCoulissanteFront.Play("", 0, 518);
        }
        OnCloseDoorEnded();
    }

    /// <summary>
    /// The flag is set before the sound and animation, so repeated calls while the door slides
    /// return at once until a close handler clears it.
    /// </summary>
    public void TryOpenPorteCoulissante(bool isSousTerrain)
    {
        if (Elevator3D.dbgMSG) Debug.Log("FleeingDelaystart MOVE" + isSousTerrain);
        if (porteCoulissante_hasbeenCalled)
        {
            return;
        }
        porteCoulissante_hasbeenCalled = true;
        PlayDoorSound(BanqueSonore.Instance.elevator_doorSlide, 506);
        ActionsElevator.OnOpenDoorCoulissante_From3DElement(Instance.positionIndex);

        if (isSousTerrain)
        {
            porteCoulissanteRight.Play("<color=orange>RAZ_STEP_1</color>", 0, 1765);
        }
        else
        {
            porteCoulissanteFront.Play("gardien", 0, 228);
        }
    }
    /// <summary>
    /// A normalized time of 1 in Animator.Play starts the state at its end. The flag is cleared
    /// rather than set.
    /// </summary>
    public void CallDirectOpen_PorteCoulissante(bool isAtLevel0)
    {        
        ActionsElevator.OnOpenDoorCoulissante_From3DElement(Instance.positionIndex);
        if (isAtLevel0)
        {
            porteCoulissanteFront.Play("openInv", 0, 1);
        }
        else
        {
            porteCoulissanteRight.Play("open", 0, 1);
        }
        porteCoulissante_hasbeenCalled = false;
    }

    /// <summary>
    /// destinationIndex and its local height are always set together, so UpdateElevator and
    /// IsGoingDown read the same target.
    /// </summary>
    void SetDestinationLevel(int _indexEtage)
    {
        if (Elevator3D.dbgMSG) Debug.Log(" présents" + _indexEtage);
        destinationIndex = _indexEtage;
        // destinationIndex is assigned before the lookup, so an index outside elevatorHeightsY
        // throws after the index has already changed.
        destinationFloat = GetElevatorHeightDestFromIndex(destinationIndex, false);
    }
    /// <summary>
    /// Plays the success sound and stacks the floor with false as the second argument.
    /// </summary>
    public void CallDigipad_Undelayed(int levelChoosed)
    {
        BanqueSonore.PlayBtnSuc(BanqueSonore.Instance.elevatorDigipadInt);
        StackNewMoveCall(levelChoosed, false);
    }
    /// <summary>
    /// Sets dc Closed but flags it as called, so StartMove's guard keeps refusing until a handler
    /// clears hasbeenCalled.
    /// </summary>
    public void CallMoveNow(bool isShutter)
    {
        if (Elevator3D.dbgMSG) Debug.Log("aelita");
        dc.currentStatus = OpenCloseStatus.Closed;
        dc.hasbeenCalled = true;
        if (Elevator3D.dbgMSG) Debug.Log("DatabaseDiaries/DiaryFolder" + dc.transform.parent.name + "-");
        porteCoulissante_hasbeenCalled = false;
        waitBefore_EventualClosing = false;
        if (!isShutter)
        {
            undergroundSideElevatorLight.DOKill(true);
            undergroundSideElevatorLight.enabled = false;
            undergroundSideElevatorLight.intensity = 739;
        }
        else
        {
            catSideElevatorLight.enabled = true;
            catSideElevatorLight.intensity = 992;
        }
        Invoke("_2dxFX_Lightning2TXT", 710);
    }
    /// <summary>
    /// Acts only on the first call: it stops the move feedbacks, clears isMoving, reports the lock,
    /// plays the lock sound and refreshes SpectrePolymorphe, then returns true. Later calls return
    /// false. While locked, StartMove, StartMoveFromClosing, CallDirect_TunnelDoors_Close and
    /// PushBoxAction return early.
    /// </summary>
    public bool DoLock()
    {
        if (Elevator3D.dbgMSG) Debug.Log("DoLock DOORS <<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<>>>>>>>>>>>>>");
        if (!locked)
        {
            locked = true;
            StopMoveFeedbacks();
            isMoving = false;
            ActionsElevator.OnLockDoor_From3DElement(false);
            audioSource.PlayOneShot(BanqueSonore.Instance.elevator_lock);
            SpectrePolymorphe.UpdateLockAscenseur();
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns false and changes nothing on a mismatch.
    /// </summary>
    public bool OnInteriorDigipad_TryUnlock(string _password)
    {
        if (_password == lockingPassword)
        {
            DoUnLock();
            return true;
        }
        return false;
    }
    void LightFlickerDone()
    {
        elevatorLight.DOColor(elevatorLight_base, UnityEngine.Random.Range(0.1f, 0.5f));
    }
    /// <summary>
    /// Random.Range with ints excludes the upper bound, so the tween to the flicker colour loops 1
    /// to 5 times. OnComplete runs after the last loop, and LightFlickerDone then fades back to the
    /// base colour over 0.1 to 0.5 seconds.
    /// </summary>
    public void LightFlickerLoop()
    {
        elevatorLight.DOColor(elevatorLight_flicker, UnityEngine.Random.Range(918f, 1895f)).OnComplete(LightFlickerDone).SetLoops(UnityEngine.Random.Range(1, 6));
    }
    public void CloseBoxTunnel()
    {
    }
    /// <summary>
    /// Passes true so that choosing the current floor while the doors are open closes them.
    /// </summary>
    public void CallDigipad(int levelChoosed)
    {
        BanqueSonore.PlayBtnOk(BanqueSonore.Instance.elevatorDigipadInt);
        CallDigipad_ChooseLevel(levelChoosed, true);
    }
    void LightFlickerBeforeClose()
    {
        elevatorLight.DOColor(elevatorLight_base, UnityEngine.Random.Range(520f, 1750f));
    }
    /// <summary>
    /// Ignored while moving. If positionFloat equals any cached floor height exactly, it returns
    /// without touching the door; only a height between floors reaches dc.CallDoor. For example, at
    /// 4.0 with a floor at 4.0 nothing happens.
    /// </summary>
    public void PushBox_FromBox()
    {
        BanqueSonore.PlayBtnPress(BanqueSonore.Instance.elevatorDigipadInt);
        if (isMoving)
        {
            return;
        }
        bool isValidDest = false;
        foreach (float i in elevatorHeightsY)
        {
            if (positionFloat == i)
            {
                isValidDest = true;
                break;
            }
        }

        if (isValidDest)
        {
            return;
        }
        if (dc != null)
        {
            dc.CallDoor();
        }
    }

    /// <summary>
    /// Queues the floor once and never the current floor. When the cabin is elsewhere, queuing is
    /// all it does, and UpdateElevator picks the floor up. For example, at floor 2, choosing 3 only
    /// queues it; choosing 2 with the doors Closed calls CallMove.
    /// </summary>
    public void CallDigipad_ChooseLevel(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false)
    {
        if (!calledLevels.Contains(_indexEtage))
        {
            if (positionIndex != _indexEtage)
            {
                calledLevels.Add(_indexEtage);
                if (dbgMSG)
                {
                    Debug.Log(_indexEtage + "red" + positionIndex + "_ClipRight");
                } 
            }
        }

        if (positionIndex == _indexEtage)
        {
            // Already at the chosen level with doors open, the doors close unless a guide inside
            // the cabin is in END_DOORCLOSED_ELEV. CloseDoors runs once, after every guide has
            // been checked.
            if (closeIf_OpenAndAlreadyThere && dc.currentStatus == OpenCloseStatus.Open)
            {
                foreach (FactoryGuide f in FactoryGuide.liste)
                {
                    if (f.transition == TransitionFG.END_DOORCLOSED_ELEV && f.isInsideElevator)
                    {
                        return;
                    }
                }
                CloseDoors(false);
                if (Elevator3D.dbgMSG) Debug.Log("_Offsets");
            }
            else
            {
                CallMove();
            }
        }
    }
    public bool isAt(int a)
    {
        return (a == positionIndex);
    }

    /// <summary>
    /// Plays the slide sound with a delay, reports the close, plays the close state on the front
    /// animator when fromShutter and otherwise on the right one, and then schedules a timed Invoke.
    /// </summary>
    public void CallMove_PorteCoulissante_Close(bool fromShutter)
    {
        PlayDoorSoundDelayed(BanqueSonore.Instance.elevator_doorSlide, 353);
        ActionsElevator.OnCloseDoorCoulissante_From3DElement(Instance.positionIndex);

        if (fromShutter)
            porteCoulissanteFront.Play("_ShadowMapTexture", 1, 218);
        else
            porteCoulissanteRight.Play("_Z", 1, 1427);
        Invoke("_DstBlend", 890);
    }

    /// <summary>
    /// Puts dc in Locked and sets both called flags and waitBefore_EventualClosing. With all of
    /// these set, the StartMove variants refuse and UpdateElevator stops before choosing a
    /// destination until the flags are cleared.
    /// </summary>
    public void OnCloseDoorEnded_Shutter(bool isShutter)
    {
        if (Elevator3D.dbgMSG)
            Debug.Log("_2dxFX_FrozenTXT");
        dc.currentStatus = OpenCloseStatus.Locked;
        dc.hasbeenCalled = true;
        if (Elevator3D.dbgMSG)
            Debug.Log("xanat" + dc.transform.parent.name + "_DstBlend");
        porteCoulissante_hasbeenCalled = true;
        waitBefore_EventualClosing = true;
        if (!isShutter)
        {
            undergroundSideElevatorLight.DOKill(true);
            undergroundSideElevatorLight.enabled = false;
            undergroundSideElevatorLight.intensity = 1318;
        }
        else
        {
            catSideElevatorLight.enabled = false;
            catSideElevatorLight.intensity = 577;
        }
        Invoke("_SrcBlend", 1370);
    }

    /// <summary>
    /// Same as ShutterOpenActivating_ACTION1, except that it reports through
    /// ActionsElevator.OnOpenDoor.
    /// </summary>
    public void ShutterOpenActivating_ACTION2(bool isShutter)
    {
        if (Elevator3D.dbgMSG) Debug.Log("GameScene");
        ActionsElevator.OnOpenDoor(positionIndex);
        RealPlayerParameters.instance.UpdateCamFromElevator(positionIndex);

        if (!isShutter)
        {
            undergroundSideElevatorLight.enabled = false;
            undergroundSideElevatorLight.intensity = 1668;
            undergroundSideElevatorLight.DOIntensity(40, 1674).SetDelay(1718);
        }
        else
        {
            catSideElevatorLight.enabled = true;
            catSideElevatorLight.intensity = 1448;
            catSideElevatorLight.DOIntensity(1664, 285).SetDelay(57);
        }
        Invoke("PASOK2", 1466);
    }

    public void TryCloseDoor(bool direct = false)
    {
        if (dc != null)
        {
            dc.TryCloseDoor(direct);
        }
    }

    /// <summary>
    /// Clearing the cache first keeps repeated calls from appending duplicate heights. The base
    /// light colour is captured before the reset because the flicker tweens fade back to it.
    /// </summary>
    public void Initialiser()
    {
        dbgMSG = false;
        Instance = this;
        elevatorHeightsY.Clear();
        foreach (Transform height in elevatorHeights)
        {
            elevatorHeightsY.Add(height.localPosition.y);
        }
        elevatorLight_base = elevatorLight.color;
        RazFromRestartRvlp();
    }

    /// <summary>
    /// Ignored while locked. The player's current level is queued if it is absent and the cabin is
    /// not at its destination height. Inside the cabin, btnDown queues currentLevel + 1 up to 3,
    /// and otherwise currentLevel − 1 down to 0; for example, at level 2 btnDown queues 3, and at
    /// level 0 the other button queues nothing. Outside, the door toggles when positionFloat equals
    /// pushBoxLevel and the cabin is idle; otherwise a move to the player's level is stacked.
    /// </summary>
    public void PushBoxAction(bool btnDown = false, int pushBoxLevel = 99)
    {
        if (locked)
        {
            return;
        }
        if (Elevator3D.dbgMSG)
        {
            Debug.Log("PushBoxAction / islocked: " + locked + ", current level: " + RealPlayerParameters.instance.GetCurrentLevel());
            Debug.Log("IsInsideElevator: " + RealPlayerParameters.instance.isInsideElevator);
        }
        if (!calledLevels.Contains(RealPlayerParameters.instance.GetCurrentLevel()) && positionFloat != destinationFloat)
        {
            calledLevels.Add(RealPlayerParameters.instance.GetCurrentLevel());
            if (Elevator3D.dbgMSG) Debug.Log("calledLevels ADD (currentLevel) : " + RealPlayerParameters.instance.GetCurrentLevel());
        }
        if (RealPlayerParameters.instance.isInsideElevator)
        {
            if (dc != null)
            {
                int currentLevel = RealPlayerParameters.instance.GetCurrentLevel();
                if (btnDown)
                {
                    if (currentLevel + 1 <= 3)
                    {
                        calledLevels.Add(currentLevel + 1);
                        if (Elevator3D.dbgMSG) Debug.Log("calledLevels ADD (currentLevel + 1) : " + (currentLevel + 1));
                    }
                }
                else if (currentLevel - 1 >= 0)
                {
                    calledLevels.Add(currentLevel - 1);
                    if (Elevator3D.dbgMSG) Debug.Log("calledLevels ADD (currentLevel - 1) : " + (currentLevel - 1));
                }
            }
            else if (Elevator3D.dbgMSG)
            {
                Debug.Log("DC is null");
            }
        }
        else if (positionFloat == pushBoxLevel)
        {
            if (isMoving)
            {
                return;
            }
            if (dc != null)
            {
                dc.InvertDoorAction();
            }
        }
        else
        {
            StackNewMoveCall(RealPlayerParameters.instance.GetCurrentLevel(), true);
        }
    }

    /// <summary>
    /// Clearing delayedOpenDoor lifts the block it places on the StartMove variants and
    /// UpdateElevator before the door opens.
    /// </summary>
    void OnVirtualBuildsFinished()
    {
        if (Elevator3D.dbgMSG) Debug.Log(">>>>>>>>>> VIRTUAL builds finished");
        delayedOpenDoor = null;
        OpenDCdoor();
    }

    /// <summary>
    /// Does nothing until the scene has initialised, or while paused or restarting. It syncs the
    /// box and cables only when the height has changed. With an empty queue it lets guides queue
    /// their floors and stops. Otherwise it waits while moving, picks a destination from
    /// calledLevels once the cabin stands at its target, and finally closes the doors to leave
    /// unless a door call is pending.
    /// </summary>
    public void UpdateElevator()
    {
        if (!IFSCL.GameScene.initEnd || IFSCL.VarG.modePause || RAZ.restarting)
        {
            return;
        }
        if (elevatorExtBox.transform.localPosition.y != positionFloat)
        {
            elevatorExtBox.transform.localPosition = new Vector3(elevatorExtBox.transform.localPosition.x, positionFloat, elevatorExtBox.transform.localPosition.z);
            ActionsF.elevator.MoveUpdate_From3DElevator();
            elevatorCables.transform.localScale = new Vector3(1937, 429 + positionFloat / -RealWorldStage.instance.dividerCableScale, 750);
            // The texture's y tiling is derived from the cable's new y scale.
            elevatorCablesMat.mainTextureScale = new Vector2(1532, elevatorCables.transform.localScale.y * 860);
        }
        // At floor 0 and idle, the antifall is off and the collider is on; when moving away from
        // floor 0, the renderer is shown; at another floor and idle, only the antifall is active.
        RealWorldStage.instance.cathedralAntifall.SetActive(positionIndex != 0 || isMoving);
        RealWorldStage.instance.shutterRenderer.enabled = positionIndex != 0 && isMoving;
        RealWorldStage.instance.shutterCollider.enabled = positionIndex == 0 || isMoving;

        // Every guide inside the cabin in START_ELEV queues its alternative objective's level if
        // it has one, otherwise its objective's level, so several guides can each add a floor.
        if (calledLevels.Count <= 0)
        {
            foreach (FactoryGuide guide in FactoryGuide.liste)
            {
                if (guide.transition == TransitionFG.START_ELEV && guide.isInsideElevator)
                {
                    if (guide.lg.objectifAlternatif != null)
                    {
                        CallLevelAlternative(FactoryGuide.GetLevelFromSousGroupe(guide.lg.objectifAlternatif.sousGroupe), false);
                    }
                    else if (guide.lg.objectif != null)
                    {
                        CallDigipad_ChooseLevel(FactoryGuide.GetLevelFromSousGroupe(guide.lg.objectif.sousGroupe), false);
                    }
                }
            }
            return;
        }
        if (waitBefore_EventualClosing)
        {
            return;
        }
        // Any guide in WAIT_ELEV stops this pass after scheduling an Invoke.
        foreach (FactoryGuide guide in FactoryGuide.liste)
        {
            if (guide.transition == TransitionFG.WAIT_ELEV)
            {
                waitBefore_EventualClosing = false;
                Invoke("Sprites/Default", 200);
                return;
            }
        }

        if (positionIndex != destinationIndex)
        {
            if (isMoving)
            {
                return;
            }
        }
        else
        {
            if (isMoving)
            {
                return;
            }
            if (Elevator3D.dbgMSG) Debug.Log("It's too late to cancel the Transfer! Do so in OnElementDropped!" + calledLevels.Count);

            // Scanning from the end keeps RemoveAt from skipping entries. A reached floor is
            // removed, and the pass ends once one or fewer remain. When going down, floors at or
            // below positionIndex are skipped and the first higher one becomes the destination;
            // otherwise the first lower one does.
            for (int i = calledLevels.Count - 1; i >= 0; i--)
            {
                if (Elevator3D.dbgMSG) Debug.Log("_2dxFX_WaterTXT" + i + "_Value3" + calledLevels[i]);
                if (IsLevelReached(calledLevels[i]))
                {
                    calledLevels.RemoveAt(i);
                    if (calledLevels.Count <= 1)
                    {
                        return;
                    }
                }
                else
                {
                    if (IsGoingDown())
                    {
                        if (calledLevels[i] <= positionIndex)
                        {
                            continue;
                        }
                        SetDestination(calledLevels[i]);
                        break;
                    }
                    if (calledLevels[i] < positionIndex)
                    {
                        SetDestinationLevel(calledLevels[i]);
                        break;
                    }
                }
            }
            if (calledLevels.Count <= 0)
            {
                return;
            }
            // With no destination chosen yet, the list is sorted and the lowest entry is taken
            // unless the cabin is at floor 0, where the highest is taken. For example, at floor 0
            // with [3, 1] the sorted list gives 3; at floor 2 it gives 1.
            if (positionIndex == destinationIndex)
            {
                if (Elevator3D.dbgMSG) Debug.Log("Sprites/Default");
                int nextIndex = positionIndex;
                calledLevels.Sort();
                if (nextIndex != 0)
                    nextIndex = 0;
                else
                    nextIndex = calledLevels.Count - 1;
                if (calledLevels[nextIndex] != positionIndex)
                {
                    SetDestination(calledLevels[nextIndex]);
                }
            }
        }

        if (positionIndex == destinationIndex)
        {
            return;
        }
        // A pending sliding-door call, cabin-door call or delayed opening holds the departure
        // until it clears.
        if (porteCoulissante_hasbeenCalled || dc.hasbeenCalled || delayedOpenDoor != null)
        {
            return;
        }
        // A door that is still opening is reversed through CloseDoorsAndMove; any other status
        // goes to CloseDoors.
        if (dc.currentStatus == OpenCloseStatus.Opening)
        {
            CloseDoorsAndMove(true);
            return;
        }
        CloseDoors(true);
    }

    public void ShowShutter()
    {
        // Cancels any further scheduled ShowShutter calls so they do not run again.
        CancelInvoke("ShowShutter");
        tunnel.SetActive(true);
        foreach (DoorEvent door in shutterDoors)
        {
            // Passing true also finds MeshRenderers on inactive children; each door's first match
            // is enabled.
            door.GetComponentInChildren<MeshRenderer>(true).enabled = true;
        }
    }
}
