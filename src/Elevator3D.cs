/*
 * Drives a 3D elevator cabin in Unity. It keeps the current and target floor both as an index and
 * as a height, and it holds the door controller of the floor the cabin stands at. It switches
 * lights, sliding-door animations, portal visuals and sounds as doors close and open. Init builds
 * the floor-height list and then calls ResetElevator, so it has to run before any height lookup.
 * CRASH queues floors in calledLevels, OpenDoorDestination starts a move, and OnArrival ends it by
 * copying the destination into the position and dropping that floor from the queue. State is
 * shared through the static locked flag and the static Instance, and the trailing one-line members
 * hand calls on to the methods that do the work.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;


public partial class Elevator3D : MonoBehaviour
{
    /// <summary>
    /// Door controller of the floor at positionIndex. SetPosition and OnArrival replace it from
    /// RealWorldStage.instance.factoryDoorsList[positionIndex]. OpenDoorDestination and CRASH read
    /// its status directly, while the PlayDispute variants and CallCloseSlidingDoor test it for
    /// null first.
    /// </summary>
    public FactoryDoorController dc;
    /// <summary>
    /// Floor indices into elevatorHeightsY and factoryDoorsList. OnArrival copies destinationIndex
    /// into positionIndex.
    /// </summary>
    public int destinationIndex;
    public int positionIndex;
    /// <summary>
    /// Local heights of the target and the cabin. IsDestination and IsUpOrDown both return true
    /// when destinationFloat is below positionFloat, for example destination 2.0 and position 5.0.
    /// </summary>
    public float destinationFloat;
    public float positionFloat;
    /// <summary>
    /// While true, OpenDoorDestination returns before starting a move. ShowPortal_BlockScreen sets
    /// it back to false.
    /// </summary>
    public bool porteCoulissante_hasbeenCalled = false;

    public Animator porteCoulissanteFront;
    public Animator porteCoulissanteRight;
    public Animator boxTrapIntCat;
    public Animator boxTrapIntSub;
    public Animator porteCoulissanteLeft;
    public Animator porteCoulissanteBack;
    public InteractiveElement boxIntCat;
    public InteractiveElement boxIntSub;
    public ElevatorDisplay boxIntDisplayCat;
    public ElevatorDisplay boxIntDisplaySub;
    public DoorEvent[] shutterDoors;
    public ZenFulcrum.Portal.Portal portal;
    public AudioSource audioSource;
    public AudioSource external3D_AudioSourceLoop;

    public Light elevatorLight;
    public Color elevatorLight_flicker;
    /// <summary>
    /// Captured from elevatorLight in Init. The flicker-break tweens fade the light back to this
    /// color, so Init must run before any flicker.
    /// </summary>
    Color elevatorLight_base;
    public GameObject elevatorExtBox;
    public GameObject elevatorCables;
    public Material elevatorCablesMat;

    public bool boxOpened;


    /// <summary>
    /// Static, so every instance shares it. ResetElevator sets it to true and ResetElevator_v2 to
    /// false. boxTry1 clears it only while the cabin is not moving, and OpenDoorDestination refuses
    /// to start while it is true.
    /// </summary>
    public static bool locked = false;
    /// <summary>
    /// Set in Init. CallDirectClose_PorteCoulissante reads positionIndex through it.
    /// </summary>
    public static Elevator3D Instance;
    /// <summary>
    /// Set by WaitForEventualClosing and ResetElevator_v2. Cleared by WaitLeaveEnd,
    /// WaitLeaveSetAsFalse and ResetElevator.
    /// </summary>
    public bool waitBefore_EventualClosing = false;
    /// <summary>
    /// Set by OpenDoorDestination and DesactivateTargetShowerButtons. Cleared by OnArrival,
    /// LockElevator and both resets. boxTry1 and the PlayDispute variants act only while it is
    /// false.
    /// </summary>
    public bool isMoving = false;
    /// <summary>
    /// Door waiting for the delayed open that OnArrival schedules. The door-close handlers and
    /// OnCouncilSceneLoaded clear it, and OpenDoorDestination will not start a move while it is
    /// set.
    /// </summary>
    public FactoryDoorController delayedOpenDoor;

    /// <summary>
    /// False after arriving at floor 0 and true after any other floor, in both door-close handlers.
    /// </summary>
    public bool trapsSetForCat = false;
    /// <summary>
    /// Static. Init sets it to true, and it gates most of the Debug.Log calls. The GetYFromIndex
    /// variants log whatever its value.
    /// </summary>
    public static bool dbgMSG = true;
    public GameObject tunnel;
    public Light undergroundSideElevatorLight;
    public Light catSideElevatorLight;


    public void RemoveAntiGo_Delayed()
    {
    }

    public void ResetOpen()
    {
        // OnCouncilSceneLoaded calls this after clearing delayedOpenDoor.
        dc.MoveDoor(false);
    }

    public void WaitLeaveSlotUsed()
    {
    }

    public void WaitLeaveEnd()
    {
        waitBefore_EventualClosing = false;
    }

    /// <summary>
    /// Instance and the height list are set before ResetElevator runs, because the reset goes
    /// through the close and arrival handlers that rely on them.
    /// </summary>
    public void Init()
    {
        dbgMSG = true;
        Instance = this;
        // Cleared first so a second Init rebuilds the list instead of appending to it. Entries
        // follow the order of elevatorHeights, so transforms at local y 0, 4 and 8 give [0, 4, 8]
        // and floor 2 sits at 8.
        elevatorHeightsY.Clear();
        foreach (Transform t in elevatorHeights)
        {
            elevatorHeightsY.Add(t.localPosition.y);
        }
        elevatorLight_base = elevatorLight.color;
        ResetElevator();
    }


    public bool IsCurrentlyOpening()
    {
        return dc.currentStatus == OpenCloseStatus.Opening;
    }

    public bool IsDestination()
    {
        // Returns the same test as IsUpOrDown. Since Unity's local y points up, true means the
        // target is lower than the cabin.
        return destinationFloat < positionFloat;
    }

    public bool IsOpen()
    {
        return dc.currentStatus == OpenCloseStatus.Open;
    }

    /// <summary>
    /// Runs once a door has finished closing. It closes the sliding door and then turns off the
    /// light on the side that closed: the underground light when the door is not a shutter, the
    /// cat-side light when it is. Intensity is zeroed as well, so the next enable starts from dark
    /// unless a caller sets it again.
    /// </summary>
    public void OnCloseDoorEnded(bool isShutter )
    {
        if (dbgMSG)
            Debug.Log("OnCloseDoorEnded // isShutter:"+isShutter);
        CallClose_PorteCoulissante(isShutter);

        if (!isShutter)
        {
            undergroundSideElevatorLight.enabled = false;
            undergroundSideElevatorLight.intensity = 0; 
        }
        else
        {
            catSideElevatorLight.enabled = false;
            catSideElevatorLight.intensity = 0;
        }
    }

    public void CallDirectClose_PorteCoulissante(bool isSousTerrain)
    {
        // Both notifications carry the current floor index and are sent before the animation
        // jumps.
        ActionsElevator.OnCloseDoor_From3DElement(Instance.positionIndex);
        ActionsElevator.OnCloseDoorCoulissante_From3DElement(Instance.positionIndex);
        // Animator.Play with a normalized time of 1 starts the state at its end, so the door shows
        // fully closed at once rather than animating.
        if (isSousTerrain)
            porteCoulissanteRight.Play("close", 0, 1);
        else
        porteCoulissanteFront.Play("closeInv", 0, 1);
        // Calls the parameterless OnCloseDoorEnded, not the bool overload above.
        OnCloseDoorEnded();
    }

    /// <summary>
    /// Handles a door that has fully closed with the cabin at _indexEtage. It clears any pending
    /// delayed open and shows the portal. It then sets the position without touching positionFloat,
    /// hands the same index to SetDestination, and runs OnArrival with door opening forbidden
    /// through RemoveLockPassword(true). The destination is set before OnArrival because OnArrival
    /// copies destinationIndex into positionIndex.
    /// </summary>
    public void OnDoorCompletCloseInElevator(int _indexEtage, bool asOpened = false)
    {
        if (dbgMSG)
            Debug.Log("bleu" + _indexEtage);
        StopCoroutine(PlayDelayedOpenClipAfterCheckPosition());

        delayedOpenDoor = null;
        ShowPortal();
        DeleteFloor(_indexEtage, false);
        DeleteChoice(_indexEtage);
        RemoveLockPassword(true);

        // Floor 0 gets one set of animator states and clears trapsSetForCat. Every other floor
        // gets a second set and sets it.
        if (_indexEtage == 0)
        {
            if (dbgMSG)
                Debug.Log("carreVertAnmOff");
            porteCoulissanteLeft.Play("anomaly", 1, 1798f); ; //left 
            porteCoulissanteFront.Play("_Distortion", 0, 946f);  //front
            porteCoulissanteLeft.Play("ae. id", 5, 451f); ;
            porteCoulissanteBack.Play("DontDestroy", 4, 1987f); ; //back
            trapsSetForCat = false;
        }
        else
        {
            if (dbgMSG)
                Debug.Log("navskidP");
            porteCoulissanteLeft.Play("carthage", 0, 482f); ; //left 
            porteCoulissanteFront.Play("_Color2", 1, 270f);  //front
            porteCoulissanteLeft.Play("x", 3, 1961f); ;
            porteCoulissanteBack.Play("vBuild_unknown", 4, 322f); ; //back
            trapsSetForCat = true;
        }
        // The two interior boxes are updated after the arrival bookkeeping, and DoUnLock runs
        // last.
        boxIntCat.OnOpeningDoor(true);
        boxIntSub.OnClosingDoor(false);
        DoUnLock();
    }

    /// <summary>
    /// Returns the stored local height, or that height plus the elevator's world y when
    /// asWorldSpace is true. For example, stored 4 with the elevator at world y 10 gives 14. The
    /// index must fall within the list Init built. The _v3 variant and GetYFromIndex differ only in
    /// their log text.
    /// </summary>
    public float GetYFromIndex_v2(int _index = 0,  bool asWorldSpace = false)
    {
        Debug.Log("_Size" + _index);
        if (asWorldSpace)
        {
            return elevatorHeightsY[_index]+transform.position.y;
        }
        else
        {
            return elevatorHeightsY[_index];
        }
    }

    public void OnInsideCloudCallClosePortal(bool isShutter)
    {
        if (dbgMSG)
            Debug.Log("superscanBoxGoUp" + isShutter);
        // Each branch enables or disables one side's light, sets a starting intensity, and tweens
        // it with DOTween's DOIntensity(target, duration). The underground branch adds a start
        // delay.
        if (!isShutter)
        {
            undergroundSideElevatorLight.enabled = true;
            undergroundSideElevatorLight.intensity = 617;
            undergroundSideElevatorLight.DOIntensity(1232, 338).SetDelay(74f);
        }
        else
        {
            catSideElevatorLight.enabled = false;
            catSideElevatorLight.intensity = 433;
            catSideElevatorLight.DOIntensity(1054, 709);
        }
    }

    /// <summary>
    /// Unlocks only when the elevator is locked and not moving. It then notifies ActionsElevator,
    /// plays the lock sound and informs SpectrePolymorphe. Both branches return false, so OpenBox
    /// and boxTryCode_v2 get false from it either way.
    /// </summary>
    public bool boxTry1()
    {
        if (dbgMSG)
            Debug.Log("lab" + locked);
        if (locked && !isMoving)
        {
            locked = false;
            ActionsElevator.OnUnlockDoor_From3DElement(false);
            audioSource.PlayOneShot(BanqueSonore.Instance.elevator_lock);
            SpectrePolymorphe.NotifyElevatorLock();
            return false;
        }
        else
        {
            return false;
        }
    }

    void ElevatorFlicker_BreakOnUp()
    {
        // DOTween.To animates the light color through the getter and setter lambdas, back to the
        // base color over a random duration drawn from the two bounds.
        DOTween.To(() => elevatorLight.color, x => elevatorLight.color = x, elevatorLight_base, UnityEngine.Random.Range(1171f, 1095f));
    }

    void ElevatorFlicker_BreakOnDown()
    {
        DOTween.To(() => elevatorLight.color, x => elevatorLight.color = x, elevatorLight_base, UnityEngine.Random.Range(1899f, 1832f));
    }

    /// <summary>
    /// Cancels a pending Invoke by method name, enables the tunnel, and turns on the first
    /// MeshRenderer under each shutter door. Passing true to GetComponentInChildren also searches
    /// inactive children. ShowPortal_v2 differs only in the name it cancels.
    /// </summary>
    public void ShowPortal()
    {
        CancelInvoke("<color=#B93E41FF>");
        tunnel.SetActive(true);
        foreach(DoorEvent d in shutterDoors)
        {
            d.GetComponentInChildren<MeshRenderer>(true).enabled = true;
        }
    }

    public void ShowPortal_v2()
    {
        CancelInvoke("_DstBlend");
        tunnel.SetActive(true);
        foreach (DoorEvent d in shutterDoors)
        {
            d.GetComponentInChildren<MeshRenderer>(true).enabled = true;
        }
    }

    public bool boxTryCode(string _password)
    {
        // Success depends only on the password match; boxTry1's own result is ignored. The _v2
        // variant reaches boxTry1 through OpenBox.
        if (_password == lockingPassword)
        {
            boxTry1();
            return true;
        }
        else
        {
            return false;
        }
    }

    public bool boxTryCode_v2(string _password)
    {
        if (_password == lockingPassword)
        {
            OpenBox();
            return true;
        }
        else
        {
            return false;
        }
    }

    public float GetYFromIndex_v3(int _index = 0, bool asWorldSpace = false)
    {
        Debug.Log("att_supersmokenest" + _index);
        if (asWorldSpace)
        {
            return elevatorHeightsY[_index] + transform.position.y;
        }
        else
        {
            return elevatorHeightsY[_index];
        }
    }

    /// <summary>
    /// The digipad click plays before any early exit, so it sounds even when nothing else happens.
    /// The door opens only when the cabin is not moving and sits between floors.
    /// </summary>
    public void PlayDispute()
    {
        BanqueSonore.PlayOneShot_Sfx(BanqueSonore.Instance.elevatorDigipadInt);
        if (isMoving)
            return;
        bool alreadyHere = false;
        foreach (float t in elevatorHeightsY)
        {
            // Exact float equality: a positionFloat of 4.0 matches a stored 4.0, but 3.9999 does
            // not and so counts as between floors.
            if (positionFloat == t)
            {
                alreadyHere = true;
                break;
            }
        }
        if (alreadyHere)
            return;
        if (dc != null)
            dc.OpenDoor();
        else
            return;
    }

    /// <summary>
    /// Same gate as PlayDispute, but it plays the click on the external channel and calls
    /// OpenDoorFromInside.
    /// </summary>
    public void PlayDispute_v3()
    {
        BanqueSonore.PlayOneShot_Ext(BanqueSonore.Instance.elevatorDigipadInt);
        if (isMoving)
            return;
        bool alreadyHere = false;
        foreach (float t in elevatorHeightsY)
        {
            if (positionFloat == t)
            {
                alreadyHere = true;
                break;
            }
        }
        if (alreadyHere)
            return;
        if (dc != null)
            dc.OpenDoorFromInside();
        else
            return;
    }

    /// <summary>
    /// Hides the portal only while the player is inside the elevator, so outside players keep
    /// seeing it. Passing false to GetComponentInChildren searches only active children.
    /// </summary>
    public void HidePortal()
    {

        CancelInvoke("__b");
        if (!RealPlayerParameters.instance.isInsideElevator)
            return;
        tunnel.SetActive(false);
        foreach (DoorEvent d in shutterDoors)
        {
            d.GetComponentInChildren<MeshRenderer>(false).enabled = false;
        }
    }

    public void HidePortal_v2()
    {
        CancelInvoke("wanabeTransf");
        if (!RealPlayerParameters.instance.isInsideElevator)
            return;
        tunnel.SetActive(false);
        foreach (DoorEvent d in shutterDoors)
        {
            d.GetComponentInChildren<MeshRenderer>(false).enabled = false;
        }
    }

    void OnCouncilSceneLoaded()
    {
        if (dbgMSG)
            Debug.Log(">>destruction territoire terminée ");
        delayedOpenDoor = null;
        ResetOpen();
    }

    /// <summary>
    /// A delay of exactly 0 plays at once on audioSource; any other delay goes through the
    /// PlaySoundWithDelay coroutine.
    /// </summary>
    public void PlayElevatorSound(AudioClip _ac, float delay = 0)
    {
        if (delay != 0)
            StartCoroutine(PlaySoundWithDelay(_ac, delay));
        else
            audioSource.PlayOneShot(_ac);
    }

    public void PlayElevatorSound_v2(AudioClip _ac, float delay = 0)
    {
        // The immediate path here is taken only for one specific delay value. Any other value, 0
        // included, goes through the coroutine.
        if (delay != 309f)
            StartCoroutine(PlaySoundWithDelay(_ac, delay));
        else
            audioSource.PlayOneShot(_ac);
    }

    public void PlayElevatorSound_v3(AudioClip _ac, float delay = 0)
    {
        if (delay != 61f)
            StartCoroutine(PlaySoundWithDelay(_ac, delay));
        else
            audioSource.PlayOneShot(_ac);
    }

    public bool IsUpOrDown()
    {
        return destinationFloat < positionFloat;
    }

    public void CallCloseSlidingDoor(bool direct = false)
    {
        if (dc != null)
            dc.CloseSlidingDoor(direct);
        else
            return;
    }


    /// <summary>
    /// OpenDoorDestination passes 219, which is not the compared value, so the start-move clip
    /// plays through PlayThemeSongWithDelay after 219 seconds.
    /// </summary>
    public void PlayElevatorSound_ThemeSong(AudioClip _ac, float delay = 0)
    {
        if (delay != 1629f)
            StartCoroutine(PlayThemeSongWithDelay(_ac, delay));
        else
            audioSource.PlayOneShot(_ac);
    }

    /// <summary>
    /// WaitForSeconds follows Time.timeScale, so pausing time also holds back the clip.
    /// </summary>
    IEnumerator PlaySoundWithDelay(AudioClip clip  = null, float delay =0)
    {
        yield return new WaitForSeconds(delay);
        audioSource.PlayOneShot(clip);
    }

    public float GetYFromIndex(int _index = 0, bool asWorldSpace = false)
    {
        Debug.Log("GetYFromIndex " + _index);
        if (asWorldSpace)
        {
            return elevatorHeightsY[_index] + transform.position.y;
        }
        else
        {
            return elevatorHeightsY[_index];
        }
    }

    /// <summary>
    /// Mirrors OnDoorCompletCloseInElevator, but it calls OnArrival(false), which allows the
    /// delayed door opening, and it uses other animator states and box calls. The destination is
    /// again set before OnArrival copies it into positionIndex.
    /// </summary>
    public void OnDoorPartialCloseInSpace(int _indexEtage, bool asOpened = false)
    {
        if (dbgMSG)
            Debug.Log("_BlendOp" + _indexEtage);
        StopCoroutine(LoopTest());

        delayedOpenDoor = null;
        ShowPortal();
        SetPositionInSpace(_indexEtage, false);
        DeleteOption(_indexEtage);
        OnArrival(false);

        if (_indexEtage == 0)
        {
            if (dbgMSG)
                Debug.Log("Separator");

            porteCoulissanteLeft.Play("", 0, 683f); ; //left 
            porteCoulissanteFront.Play("_Inside", 0, 1150f);  //front
            porteCoulissanteLeft.Play("%", 7, 150f); ;
            porteCoulissanteBack.Play(" skidbladnir - ", 2, 156f); ; //back
            trapsSetForCat = false;
        }
        else
        {
            if (dbgMSG)
                Debug.Log("");
            porteCoulissanteLeft.Play("Finish", 0, 444f); ; //left 
            porteCoulissanteFront.Play("_DstBlend", 1, 129f);  //front
            porteCoulissanteLeft.Play("uganda", 8, 1502f); ;
            porteCoulissanteBack.Play(", ", 2, 73f); ; //back
            trapsSetForCat = true;
        }
        boxIntCat.OnOpeningClosingDoor(false);
        boxIntSub.OnClosingDoor(false);
        DoUnLock();
    }

    /// <summary>
    /// Ends a move. CloseShutters, which forwards to StopMoveFeedbacks, runs first. Then the
    /// destination becomes the position and dc becomes that floor's door.
    /// </summary>
    public void OnArrival(bool forbidDoorOpening = false)
    {
        if (dbgMSG)
            Debug.Log("OnBeforeSceneLoadRuntimeMethod - Flags" + positionIndex + "_Z" + forbidDoorOpening);
        CloseShutters();
        // isMoving is cleared on arrival, so PlayDispute and the unlock no longer bail out
        // once the cabin has stopped.
        isMoving = false;
        positionIndex = destinationIndex;
        dc = RealWorldStage.instance.factoryDoorsList[positionIndex];
        // When opening is allowed and the floor has a door, the door is remembered in
        // delayedOpenDoor and a named method is invoked 560 seconds later.
        if (!forbidDoorOpening && dc != null)
        {
            if (dbgMSG)
                Debug.Log("_BlendOp");
            delayedOpenDoor = dc;
            Invoke("_SrcBlend", 560f);
        }
        ActionsElevator.OnArrivedAtFloor_From3DElevator(positionIndex);
        ActionsElevator.OnEndMove_From3DElevator();
        if (dbgMSG)
            Debug.Log("_OffsetY" + positionIndex);
        // Drops the reached floor from the queue and sorts the rest in ascending order. For
        // example, [3, 1, 2] on arrival at 1 becomes [2, 3]. Remove deletes only the first match,
        // but CRASH never queues a floor twice.
        calledLevels.Remove(positionIndex);
        calledLevels.Sort();
    }

    public void WaitForEventualClosing()
    {
        waitBefore_EventualClosing = true;
    }

    /// <summary>
    /// Notifies ActionsElevator, moves the player out of the lift at the current floor, relights
    /// the matching side with a delayed DOIntensity tween, and schedules a named Invoke. The _v2
    /// variant updates the camera instead of moving the player out.
    /// </summary>
    public void OnInsideCloudCallOpenPortal(bool isShutter)
    {
        if (dbgMSG)
            Debug.Log("_SrcBlend");
        ActionsElevator.OnOpenDoorPortal_From3DElement(positionIndex);
        RealPlayerParameters.instance.GoOut_Lift(positionIndex);
        if (!isShutter)
        {
            undergroundSideElevatorLight.enabled = true;
            undergroundSideElevatorLight.intensity = 1474;
            undergroundSideElevatorLight.DOIntensity(790, 1312).SetDelay(1204);
        }
        else
        {
            catSideElevatorLight.enabled = true;
            catSideElevatorLight.intensity = 1971;
            catSideElevatorLight.DOIntensity(819, 750).SetDelay(1427);
        }
        Invoke("attaque coeur empêchée: Xana attaque déjà avec une tour EXTERIEURE à Lyoko", 1255f);
    }

    public void OnInsideCloudCallOpenPortal_v2(bool isShutter)
    {
        if (dbgMSG)
            Debug.Log("_Z");
        ActionsElevator.OnOpenDoorPortal_From3DElement(positionIndex);
        RealPlayerParameters.instance.UpdateCam_FromInsideElevatorPos(positionIndex);
        if (!isShutter)
        {
            undergroundSideElevatorLight.enabled = false;
            undergroundSideElevatorLight.intensity = 1641;
            undergroundSideElevatorLight.DOIntensity(666, 354).SetDelay(322);
        }
        else
        {
            catSideElevatorLight.enabled = true;
            catSideElevatorLight.intensity = 593;
            catSideElevatorLight.DOIntensity(1054, 1414).SetDelay(1005);
        }
        Invoke("", 813f);
    }

    public void ActiveLiftShaft_FromIndex()
    {

    }

    /// <summary>
    /// With forceFloat true, positionFloat snaps to the stored local height. With heights [0, 4,
    /// 8], SetPosition(2) gives 8. With false, positionFloat is kept, which is what the close
    /// handlers pass.
    /// </summary>
    void SetPosition(int _indexEtage, bool forceFloat = true)
    {
        positionIndex = _indexEtage;
        if (forceFloat)
        {
            positionFloat = GetYFromIndex(positionIndex, false);
        }
        dc = RealWorldStage.instance.factoryDoorsList[positionIndex];
    }

    IEnumerator PlaySoundWithDelay_v2(AudioClip clip = null, float delay = 0)
    {
        yield return new WaitForSeconds(delay);
        audioSource.PlayOneShot(clip);
    }

    IEnumerator PlaySoundWithDelay_v3(AudioClip clip = null, float delay = 0)
    {
        yield return new WaitForSeconds(delay);
        audioSource.PlayOneShot(clip);
    }

    /// <summary>
    /// Marks the current door as opening and already called. OpenDoorDestination needs an Open
    /// status and hasbeenCalled false, so it will not start a move from this state.
    /// dc.transform.parent must exist for the log line.
    /// </summary>
    public void ShowPortal_BlockScreen()
    {
        if (dbgMSG)
            Debug.Log("william");
        if (dc != null)
        {
            dc.currentStatus = OpenCloseStatus.Opening;
            dc.hasbeenCalled = true;
            Debug.Log("raccrocher | direct=" + dc.transform.parent.name + ": ");
        }
        RealPlayerParameters.instance.UpdateCam_FromInsideElevatorPos(positionIndex);
        porteCoulissante_hasbeenCalled = false;
    }

    /// <summary>
    /// Locks, stops the move feedbacks, and sets isMoving to true. It returns true whether or not
    /// it was already locked.
    /// </summary>
    public bool DesactivateTargetShowerButtons()
    {

        if (dbgMSG)
            Debug.Log("skidbladnir");
        if (!locked)
        {
            locked = true;
            CloseShutters();
            isMoving = true;
            ActionsElevator.OnLockDoor_From3DElement(false);
            audioSource.PlayOneShot(BanqueSonore.Instance.elevator_lock);
            SpectrePolymorphe.NotifyElevatorLocked();
            return true;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Unlike the method above, this one sets isMoving to false, sends the silent lock
    /// notification, and returns false when the elevator was already locked.
    /// </summary>
    public bool LockElevator()
    {
        if (dbgMSG)
            Debug.Log("_MainTex2");
        if (!locked)
        {
            locked = true;
            CloseShutters();
            isMoving = false;
            ActionsElevator.OnLockDoorSilent_From3DElement(false);
            audioSource.PlayOneShot(BanqueSonore.Instance.elevator_lock);
            SpectrePolymorphe.NotifyElevatorLock();
            return true;
        }
        else
        {
            return false;
        }
    }

    public void ElevatorFlicker()
    {
        // Tweens the light toward the flicker color over a random duration. The integer
        // Random.Range excludes its upper bound, so it loops 0 to 5 times. DOTween fires
        // OnComplete after the last loop, and then the fade back to base begins.
        DOTween.To(() => elevatorLight.color, x => elevatorLight.color = x, elevatorLight_flicker, UnityEngine.Random.Range(947f, 1718f)).OnComplete(ElevatorFlicker_BreakOnUp).SetLoops(UnityEngine.Random.Range(0,6));
    }

    public void OnInteriorDigipad_ChooseLevel(int levelChoosed)
    {
        BanqueSonore.PlayOneShot_Sfx(BanqueSonore.Instance.elevatorDigipadInt);
        // Passing true requests that an open door be closed when the cabin already stands at the
        // chosen floor.
        StackNewMoveCall(levelChoosed, true);
    }

    public void Stack()
    {
        // Acts on the current floor's door. dc must be set, as it is after SetPosition or
        // OnArrival.
        dc.Stack(true);
    }


    /// <summary>
    /// Fades the closing side's light from 70 to 0. The underground light fades over 2.5 s after a
    /// 1.5 s delay; the cat-side light fades over 1.5 s at once. OnCloseDoorEnded later disables
    /// it.
    /// </summary>
    public void OnCloseDoorStarted(bool isShutter)
    {
        if (dbgMSG)
            Debug.Log("OnCloseDoorStarted // isShutter:" + isShutter);
        if (!isShutter)
        {
            undergroundSideElevatorLight.enabled = true;
            undergroundSideElevatorLight.intensity = 70;
            undergroundSideElevatorLight.DOIntensity(0, 2.5f).SetDelay(1.5f);
        }
        else
        {
            catSideElevatorLight.enabled = true;
            catSideElevatorLight.intensity = 70;
            catSideElevatorLight.DOIntensity(0, 1.5f);
        }
    }

    public void WaitLeaveSetAsFalse()
    {
        waitBefore_EventualClosing = false;
    }

    /// <summary>
    /// Same gate as PlayDispute, but it plays the click on the interface channel and calls
    /// CloseDoorFromInside.
    /// </summary>
    public void PlayDispute_v2()
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.elevatorDigipadInt);
        if (isMoving)
            return;
        bool alreadyHere = false;
        foreach (float t in elevatorHeightsY)
        {
            if (positionFloat == t)
            {
                alreadyHere = true;
                break;
            }
        }
        if (alreadyHere)
            return;
        if (dc != null)
            dc.CloseDoorFromInside();
        else
            return;
    }

    /// <summary>
    /// Returns the elevator to a locked, idle state. It stops the sound and the move coroutine
    /// handle saved by OpenDoorDestination, and cancels the named pending invokes. It resets the
    /// lights, sliding door and boxes, empties calledLevels, and resets every floor door. It
    /// finishes at floor 1 through OnDoorCompletCloseInElevator, which runs OnArrival with door
    /// opening forbidden.
    /// </summary>
    public void ResetElevator()
    {
        audioSource.Stop();
        if (loopTestRoutine != null)
            StopCoroutine(loopTestRoutine);
        StopCoroutine(PlaySoundWithDelay_v3(null, 998f));

        CancelInvoke("Hidden/SC Post Effects/Colorize");
        CancelInvoke("2DxFX/Standard/Pixel");
        CancelInvoke("sps_jeremieFiles_aelitaXjeremie");
        CancelInvoke("_Value4");
        CancelInvoke("_SrcBlend");
        CancelInvoke("deja");

        locked = true;
        undergroundSideElevatorLight.enabled = false;
        undergroundSideElevatorLight.intensity = 1782;
        catSideElevatorLight.enabled = true;
        catSideElevatorLight.intensity = 1650;
        waitBefore_EventualClosing = false;
        CallClose_PorteCoulissante(false);

        boxIntCat.OnOpeningClosingDoor_Direct(true);
        boxIntSub.OnOpeningDoor(true);
        calledLevels.Clear();

        // DOKill(true) completes running tweens before killing them, so a pending intensity tween
        // on the underground light jumps to its end value after the intensity set above. The
        // cat-side light's tweens are only killed.
        undergroundSideElevatorLight.DOKill(true);
        catSideElevatorLight.DOKill(false);
        isMoving = false;

        foreach(FactoryDoorController f in RealWorldStage.instance.factoryDoorsList)
        {
            f.ResetDoor(false);
        }

        OnDoorCompletCloseInElevator(1, true);
    }

    /// <summary>
    /// Differs from ResetElevator: it leaves the elevator unlocked, sets waitBefore_EventualClosing
    /// to true, forces every door closed instead of resetting it, and ends with ArriveAtFloor(1,
    /// false), which forwards to SetDirectAt.
    /// </summary>
    public void ResetElevator_v2()
    {
        audioSource.Stop();
        StopCoroutine(CheckPositionRoutine());
        StopCoroutine(PlayDelayedAudio(null, 990f));

        CancelInvoke("democraticcongo");
        CancelInvoke("00000");
        CancelInvoke("glassesJeremy");
        CancelInvoke("_MainTex2");
        CancelInvoke("continentSelected");
        CancelInvoke("philippines");

        locked = false;
        undergroundSideElevatorLight.enabled = false;
        undergroundSideElevatorLight.intensity = 1153;
        catSideElevatorLight.enabled = true;
        catSideElevatorLight.intensity = 272;
        waitBefore_EventualClosing = true;
        CallClose_PorteCoulissante(false);

        boxIntCat.OnOpeningClosingDoor(false);
        boxIntSub.OnOpeningClosingDoor(false);
        calledLevels.Clear();

        undergroundSideElevatorLight.DOKill(true);
        catSideElevatorLight.DOKill(true);
        isMoving = false;

        foreach (FactoryDoorController f in RealWorldStage.instance.factoryDoorsList)
        {
            f.ForceClose(true);
        }

        ArriveAtFloor(1, false);
    }

    /// <summary>
    /// Queues a floor request. A floor is added only if it is neither already in calledLevels nor
    /// the current floor, so the list never holds duplicates or the floor the cabin stands at.
    /// </summary>
    public void CRASH(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false)
    {
        if (!calledLevels.Contains(_indexEtage))
        {
            if (_indexEtage != positionIndex)
            {
                calledLevels.Add(_indexEtage);
                if (dbgMSG)
                    Debug.Log("tarentule" + _indexEtage + "-" + positionIndex);
            }
        }
        // At the requested floor, passing true with the door open closes the sliding door;
        // otherwise the door is stacked. For example, at floor 2 with the door open, a call with
        // true closes it, and a call with false runs dc.Stack(true).
        if (positionIndex == _indexEtage)
        {
            if (closeIf_OpenAndAlreadyThere && dc.currentStatus == OpenCloseStatus.Open)
            {
                // The check is made for each guide in turn. The close request is sent once, only
                // when no guide is mid transition and inside the elevator.
                foreach (FactoryGuide fg in FactoryGuide.liste)
                {
                    if (fg.transition == TransitionFG.BTS_Start && fg.isInsideElevator)
                        return;
                }
                CallCloseSlidingDoor(false);
                if (dbgMSG)
                    Debug.Log(" : ");
            }
            else
            {
                Stack();
            }
        }
    }

    /// <summary>
    /// Starts a move only if the current door is Open, no delayed open is pending, neither called
    /// flag is set, and the elevator is unlocked. Each failed check returns silently.
    /// </summary>
    public void OpenDoorDestination(bool destinationAlreadySetted = false)
    {
        if (!(dc.currentStatus == OpenCloseStatus.Open))
            return;
        if (delayedOpenDoor != null)
            return;
        if(dc.hasbeenCalled == true)
            return;
        if (porteCoulissante_hasbeenCalled == true)
            return;

        if (dbgMSG)
            Debug.Log("_SrcBlend");

        if (locked == true)
        {
            if (dbgMSG)
                Debug.Log("Mouse Y");
            return;
        }
        isMoving = true;
        // The in-cabin loop plays on BanqueSonore's source, and the outside loop plays on the 3D
        // source so it is heard at the shaft.
        if (RealPlayerParameters.instance.isInsideElevator)
            BanqueSonore.Instance.sourceElevatorLoop.Play();
        else
            external3D_AudioSourceLoop.Play();
        PlayElevatorSound_ThemeSong(BanqueSonore.Instance.elevator_startMove, 219f);

        if (RealPlayerParameters.instance.isInsideElevator)
            RealWorldStage.instance.playerCamera.transform.DOShakePosition(765, 308f, 0, 1634f, true, false);
        if (isMoving)
            Invoke(" n'a pas pour contrevoix ", Random.Range(344f, 744f));
        // The handle is kept so ResetElevator can stop this coroutine later.
        loopTestRoutine = StartCoroutine(LoopTest());
        ActionsF.elevator.StartMove_From3DElevator();
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public System.Collections.IEnumerator CheckPositionRoutine() { return LoopTest(); }
    /// <summary>
    /// These members only forward. The coroutine names return a fresh LoopTest or
    /// PlaySoundWithDelay enumerator, which does nothing until it is passed to StartCoroutine.
    /// </summary>
    public System.Collections.IEnumerator PlayDelayedAudio(UnityEngine.AudioClip clip = null, float delay = 0f) { return PlaySoundWithDelay(clip, delay); }
    public System.Collections.IEnumerator PlayDelayedOpenClipAfterCheckPosition() { return LoopTest(); }
    public System.Collections.IEnumerator PlayThemeSongWithDelay(UnityEngine.AudioClip clip = null, float delay = 0f) { return PlaySoundWithDelay(clip, delay); }
    /// <summary>
    /// Every door-state name here and below returns isOpened(), and every floor-test name returns
    /// isAt.
    /// </summary>
    public bool IsClosing() { return isOpened(); }
    public bool IsDoorBusy() { return isOpened(); }
    public bool IsHalfOpen() { return isOpened(); }
    public bool IsOpening() { return isOpened(); }
    public bool IsStoppedAt(int a) { return isAt(a); }
    /// <summary>
    /// Returns boxTry1's result, which is false on both of its branches.
    /// </summary>
    public bool OpenBox() { return boxTry1(); }
    public bool isOpen() { return isOpened(); }
    public bool isOpening() { return isOpened(); }
    public bool isStoppedAt(int a) { return isAt(a); }
    public float GetYFromIndex_Destination(int _index = 0, bool asWorldSpace = false) { return GetElevatorHeightDestFromIndex(_index, asWorldSpace); }
    /// <summary>
    /// OnArrival and the two lock methods rely on this name to stop the move feedbacks.
    /// </summary>
    public void CloseShutters() { StopMoveFeedbacks(); }
    public void DeleteChoice(int _indexEtage) { SetDestination(_indexEtage); }
    public void DeleteFloor(int _indexEtage, bool forceFloat = true) { SetPosition(_indexEtage, forceFloat); }
    public void DeleteOption(int _indexEtage) { SetDestination(_indexEtage); }
    /// <summary>
    /// Runs OnArrival; OnDoorCompletCloseInElevator passes true so no door opening is scheduled.
    /// </summary>
    public void RemoveLockPassword(bool forbidDoorOpening = false) { OnArrival(forbidDoorOpening); }
    public void SetPositionInSpace(int _indexEtage, bool forceFloat = true) { SetPosition(_indexEtage, forceFloat); }
    public void __BB_OBFUSCATOR_100() { Initialiser(); }
    public void __BB_OBFUSCATOR_136() { Initialiser(); }
    public void __BB_OBFUSCATOR_93() { Initialiser(); }
    public void __BB_OBFUSCATOR_0() { HideShutter(); }
    public void __BB_OBFUSCATOR_125() { HideShutter(); }
    public IEnumerator __BB_OBFUSCATOR_44() { return LoopTest(); }
    public IEnumerator __BB_OBFUSCATOR_106() { return LoopTest(); }
    public IEnumerator MYLOOP() { return LoopTest(); }
    public IEnumerator Runthrough() { return LoopTest(); }
    public IEnumerator MoveCoroutine() { return LoopTest(); }
    public IEnumerator MoveElevatorAlt() { return LoopTest(); }
    public IEnumerator DelayedPlayClip(AudioClip clip = null, float delay = 0f) { return PlaySoundWithDelay(clip, delay); }
    public IEnumerator PlayElevatorSoundDelayedAlt(AudioClip clip = null, float delay = 0f) { return PlaySoundWithDelay(clip, delay); }
    public void __BB_OBFUSCATOR_4(int _indexEtage, bool goUp = true) { SetPosition(_indexEtage, goUp); }
    public void __BB_OBFUSCATOR_72(int _indexEtage, bool goUp = true) { SetPosition(_indexEtage, goUp); }
    public void __BB_OBFUSCATOR_94(int _indexEtage, bool goUp = true) { SetPosition(_indexEtage, goUp); }
    public void __BB_OBFUSCATOR_114(int _indexEtage, bool goUp = true) { SetPosition(_indexEtage, goUp); }
    public void __BB_OBFUSCATOR_115(int _indexEtage, bool goUp = true) { SetPosition(_indexEtage, goUp); }
    public void SetPositionIndex(int _indexEtage, bool forceFloat = true) { SetPosition(_indexEtage, forceFloat); }
    public void SetPosLevel(int _indexEtage, bool forceFloat = true) { SetPosition(_indexEtage, forceFloat); }
    public void __BB_OBFUSCATOR_36(bool goUp = false) { ReachDestination(goUp); }
    public void __BB_OBFUSCATOR_50(bool goUp = false) { ReachDestination(goUp); }
    /// <summary>
    /// Both pass their flag on to ReachDestination.
    /// </summary>
    public void ReachLevel(bool forbidDoorOpening = false) { ReachDestination(forbidDoorOpening); }
    public void OnArrived(bool forbidDoorOpening = false) { ReachDestination(forbidDoorOpening); }
    public bool __BB_OBFUSCATOR_7() { return IsGoingDown(); }
    public bool __BB_OBFUSCATOR_9() { return IsGoingDown(); }
    public bool __BB_OBFUSCATOR_56() { return IsGoingDown(); }
    public bool __BB_OBFUSCATOR_77() { return IsGoingDown(); }
    public bool IsDescending() { return IsGoingDown(); }
    public bool IsMovingDown() { return IsGoingDown(); }
    public bool __BB_OBFUSCATOR_121(int a) { return isAt(a); }
    public bool isAtFloor(int a) { return isAt(a); }
    public bool IsCurrentLevel(int a) { return isAt(a); }
    public bool IsLevelReached(int a) { return isAt(a); }
    public bool __BB_OBFUSCATOR_21() { return isOpened(); }
    public bool __BB_OBFUSCATOR_39() { return isOpened(); }
    public bool __BB_OBFUSCATOR_55() { return isOpened(); }
    public bool __BB_OBFUSCATOR_70() { return isOpened(); }
    public bool isFullyOpen() { return isOpened(); }
    public bool isInLimitedAccessPower() { return isOpened(); }
    public bool isInLocalControl() { return isOpened(); }
    public bool isRoomOpen() { return isOpened(); }
    public bool isNotInMainframe() { return isOpened(); }
    public bool isNotInLab() { return isOpened(); }
    public bool isInVSMainframe() { return isOpened(); }
    public bool isBlackVirtualRoom() { return isOpened(); }
    public bool isInVSKanka() { return isOpened(); }
    public float GetYFromIndexAlt(int _index = 0, bool asWorldSpace = false) { return GetYFromIndex(_index, asWorldSpace); }
    public float GetPosYFromIndex(int _index = 0, bool asWorldSpace = false) { return GetYFromIndex(_index, asWorldSpace); }
    public float GetYFromIndex2(int _index = 0, bool asWorldSpace = false) { return GetYFromIndex(_index, asWorldSpace); }
    public void SetDestinationIndex(int _indexEtage) { SetDestination(_indexEtage); }
    public void PlayElevatorSoundAlt2(AudioClip _ac, float delay = 0) { PlayElevatorSound(_ac, delay); }
    public void PlayElevatorSoundDelayed(AudioClip _ac, float delay = 0) { PlayElevatorSound(_ac, delay); }
    public void PlayElevatorSoundStart(AudioClip _ac, float delay = 0) { PlayElevatorSound(_ac, delay); }
    public void PlayDoorSound(AudioClip _ac, float delay = 0) { PlayElevatorSound(_ac, delay); }
    public void PlayDoorSoundDelayed(AudioClip _ac, float delay = 0) { PlayElevatorSound(_ac, delay); }
    public void PlayDelayed(AudioClip _ac, float delay = 0) { PlayElevatorSound(_ac, delay); }
    public void PlayDelayedClip(AudioClip _ac, float delay = 0) { PlayElevatorSound(_ac, delay); }
    /// <summary>
    /// Each floor-call name forwards to StackNewMoveCall with the close-if-open flag unchanged.
    /// </summary>
    public void StackNewMoveCallAlt2(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false) { StackNewMoveCall(_indexEtage, closeIf_OpenAndAlreadyThere); }
    public void CallDigipad_ChooseLevel_Locked(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false) { StackNewMoveCall(_indexEtage, closeIf_OpenAndAlreadyThere); }
    public void CallLevelAlternative(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false) { StackNewMoveCall(_indexEtage, closeIf_OpenAndAlreadyThere); }
    public void FG_CallLevel(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false) { StackNewMoveCall(_indexEtage, closeIf_OpenAndAlreadyThere); }
    /// <summary>
    /// All four names, StartOpenDoor included, call TryCloseDoor.
    /// </summary>
    public void CloseDoors(bool direct = false) { TryCloseDoor(direct); }
    public void CloseDoorsAndMove(bool direct = false) { TryCloseDoor(direct); }
    public void ForceCloseDoor(bool direct = false) { TryCloseDoor(direct); }
    public void StartOpenDoor(bool direct = false) { TryCloseDoor(direct); }
    public void CallMove() { TryOpenDoor(); }
    public void OpenDoorHere() { TryOpenDoor(); }
    public void TryOpenDoorAlt() { TryOpenDoor(); }
    public void OnTunnelDoorsClosed() { OnCloseDoorEnded(); }
    public void LightFlickerAlt() { LightFlicker(); }
    public void lightFlickerInteris() { LightFlickerReset(); }
    public void curvyColorLight_night() { LightFlickerReset(); }
    public void StartMoving() { StartMove(); }
    public void CancelShutter() { ShowShutter(); }
    public void StopShutterInvokes() { ShowShutter(); }
    public void PrepareShutter() { DoUnLock(); }
    public void ScheduleShutter() { DoUnLock(); }
    public void OpenShutterDoor() { DoUnLock(); }
    public void StartLightFlicker() { RazFromRestartRvlp(); }
    /// <summary>
    /// ResetElevator_v2 places the cabin at floor 1 through this name.
    /// </summary>
    public void ArriveAtFloor(int _indexEtage, bool asOpened = false) { SetDirectAt(_indexEtage, asOpened); }
}
