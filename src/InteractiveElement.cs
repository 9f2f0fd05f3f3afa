/*
 * Makes a scene object respond to the player's pointer, clicks, opening and closing, and damage
 * and repair. The hover callbacks gate on overlays, a 4-unit camera raycast and distance, then
 * record the object in a static field shared by every instance and ask the canvas for a pointer
 * type and translated name. A click is acted on only for that recorded object: it runs the
 * interactive event, can toggle the open/close animation, shows pickable items for observation and
 * plays audio. Open, Close and SwitchOpenClose keep isOpen in step with the animator, skipping
 * sound when direct is set. TryRepair spends the required inventory items, then RepairInstance
 * hides the damage particles and completes linked mission objectives.
 */
using UnityEngine;

public class InteractiveElement : MonoBehaviour
{
    /// <summary>
    /// Shared by every instance as the ray origin and distance reference; it must hold a camera
    /// before any hover callback runs, since OnMouseEnter and OnMouseOver read its transform
    /// directly.
    /// </summary>
    public static Camera cam;
    [HideInInspector]
    public bool doNoRenderMesh_OnDBG;
    [Header("Item Reference")]
    public InventoryItem itemRef;
    public AudioSource audioSource;
    [Header("OverrideAudio")]
    public AudioClip audioClip;
    [Header("Autre")]
    public InteractiveEventType interactiveEventType;
    /// <summary>
    /// When true, each click toggles the open/close state through SwitchOpenClose with sound.
    /// </summary>
    public bool hasSwitchAction;
    /// <summary>
    /// When true, Awake adds a Displayable component if the object has none.
    /// </summary>
    public bool delayableDisplay;
    /// <summary>
    /// When true, Start adds a Rigidbody if the object has none, so one is never added twice.
    /// </summary>
    public bool useRigidBody;
    /// <summary>
    /// PointerType.None means the hover pointer comes from itemRef.pointerOnHover instead.
    /// </summary>
    public PointerType overrideDefaultPointerOnHover;
    /// <summary>
    /// Guard for Open and Close: Open returns early when true, Close when false, so repeated calls
    /// do not replay animations or sounds.
    /// </summary>
    public bool isOpen = false;
    [HideInInspector]
    public float baseY = 0;
    public bool instanceIsDamaged = false;
    public GameObject damageParticles;

    /// <summary>
    /// Holds at most one object for the whole scene; hover, exit and click logic compare it with
    /// their own gameObject to decide whether they own the pointer.
    /// </summary>
    public static GameObject lastHoveredObject = null;

	[Header("Narrative")]
    public MissionObjective[] completeObjectiveOnRepair;

    /// <summary>
    /// Clears the shared hover and the canvas pointer first, then asks CursorManager to re-check
    /// the cursor.
    /// </summary>
    public static void ForceKillCursor()
    {
        KillLastHoveredObject();
        CursorManager.Check();
        
    }

    /// <summary>
    /// StartBase is private, so an override reaches the clip copy and Rigidbody setup only through
    /// this base call or the public members that forward to StartBase.
    /// </summary>
    public virtual void Start()
    {
        StartBase();
    }

    private void StartBase()
    {
        if (audioSource)
        {
            audioClip = audioSource.clip;
        }

        if (useRigidBody && !gameObject.GetComponent<Rigidbody>())
        {
            gameObject.AddComponent<Rigidbody>();
        }
    }

    /// <summary>
    /// Toggles by state: when open it hands off to Close; otherwise it performs the same opening
    /// steps as Open, minus Open's early return. Example: direct true on a closed object sets
    /// isOpen, plays "open" from normalized time 1 so it lands on its end pose, and plays no sound.
    /// </summary>
    public virtual void SwitchOpenClose(bool direct)
    {
        Animator animator;

        // Objects whose names contain these three strings are animated by their parent's Animator;
        // all others by their own, and a missing Animator makes the Play call below throw.
        if (gameObject.name.Contains("elevatorLockBox") || gameObject.name.Contains("commandBoxSlider") || gameObject.name.Contains("masterBoxCap"))
            animator = transform.parent.GetComponent<Animator>();
        else
            animator = GetComponent<Animator>();

        // Used as the normalized time argument of Animator.Play: 0 starts the state at its
        // beginning, 1 at its end.
        int v_startAnimPos = 0;
        if (direct)
        {
            v_startAnimPos = 1;
        }
        
        if (isOpen)
        {

            Close(direct);
        }

        else
        {
            isOpen = true;

            animator.Play("open", 0, v_startAnimPos);

            if (!direct)
            {
                if (audioSource)
                {
                    if (audioClip != null)
                    {
                        audioSource.PlayOneShot(audioClip);
                    }
                    else
                    {
                        // Only reached when audioClip is null, which after Start means the
                        // AudioSource had no clip of its own.
                        audioSource.PlayOneShot(itemRef.audioClip_Open);

                    }
                }
            }

        }
    }

    /// <summary>
    /// Does not check or consume inventory items; TryRepair does that before calling here, whereas
    /// direct calls repair for free.
    /// </summary>
    public virtual void RepairInstance(bool direct=false)
    {
        instanceIsDamaged = false;

        foreach (MissionObjective m in completeObjectiveOnRepair)
        {
            if (m != null) {
                // Completes only objectives that belong to the current game and are not yet
                // completed, so repeated repairs never complete one twice.
                if (m.IsAddedToCurrentGame() && !m.completed) {
                    m.Complete();
                }
            }
        }

        if (damageParticles)
        {
            damageParticles.SetActive(false);
        }

        if (!direct)
        {
            if (audioSource)
            {
                // Always the item's repair clip, even when audioClip is set.
                audioSource.PlayOneShot(itemRef.audioClip_Repair);
            }
        }
    }

    /// <summary>
    /// A clip set here after Start is kept and used by Open and Close in preference to itemRef's
    /// clips.
    /// </summary>
    public void SetAudioClip(AudioClip a)
    {
        this.audioClip = a;
    }

    public virtual void Awake()
    {
        // An AudioSource set to play on awake deactivates the whole object; the rest of Awake
        // still runs, but Start waits until the object is active again.
        if (audioSource && audioSource.playOnAwake)
        {
            Debug.LogError("DISABLE " + gameObject.name + " BECAUSE PLAY ON AWAKE ACTIVATED");
            gameObject.SetActive(false);
        }

        if (delayableDisplay && gameObject.GetComponent<Displayable>() == null)
        {
            gameObject.AddComponent<Displayable>();
        }

        if (doNoRenderMesh_OnDBG && gameObject.GetComponent<TargetMarker>() == null)
        {
            gameObject.AddComponent<TargetMarker>();
        }

        // Particles are first forced off so the scene's saved state doesn't matter; the next block
        // turns them back on only for an instance that starts damaged.
        if (damageParticles)
        {
            damageParticles.SetActive(false);
        }

        if (instanceIsDamaged && damageParticles)
        {
            // A damaged instance with no particles assigned simply shows none.
            damageParticles.SetActive(true);
        }

        // Captures the resting local height before anything moves these push buttons.
        if (name.ToLower().Contains("elevatorpushbox"))
        {
            baseY = transform.localPosition.y;
        }
        
        if (name== "elevatorExtBoxButton")
        {
            baseY = transform.localPosition.y;
        }

    }

    public void DebugLog(string s)
    {
        Debug.Log(s);
    }

    /// <summary>
    /// Unity calls this when the pointer enters the collider, and OnMouseOver calls it again once
    /// the object comes within range. The raycast only requires some hit on the interact layer
    /// within 4 units along the camera's forward direction, not that the hit collider is this one.
    /// </summary>
    public void OnMouseEnter()
    {
        if (FiltresSystem.instance && FiltresSystem.instance.IsTransitionRoomScreenVisible()) {return; }
        
        if (!Physics.Raycast(cam.transform.position, cam.transform.forward, out RaycastHit hit, 4f, LayerMaskParameterList.instance.interactLayerMask.value))
        {
            return;
        }

        if (RealPlayerParameters.instance == null) { return; }
        if (RealWorldCanvas.instance.IsGainOverlayVisible()) { return; }

        // Same as lastHoveredObject != gameObject; the pointer is updated only when hover moves to
        // this object, so staying on it costs nothing. With itemRef null the object still becomes
        // the hovered one but the pointer is left as it was.
        if (lastHoveredObject == null || lastHoveredObject != gameObject)
        {
            lastHoveredObject = gameObject;

            if (itemRef != null)
            {
                if (overrideDefaultPointerOnHover != PointerType.None)
                {
                    RealWorldCanvas.instance.SetPointerType(overrideDefaultPointerOnHover, GetTranslatedName());
                }

                else
                {
                    RealWorldCanvas.instance.SetPointerType(this.itemRef.pointerOnHover, GetTranslatedName());
                }
            }
            
        }


    }

    /// <summary>
    /// Passes this element so the item can build a name specific to the instance; requires itemRef
    /// to be set.
    /// </summary>
    public virtual string GetTranslatedName()
    {
        return itemRef.GetTranslatedName(this);
    }

    public static void KillLastHoveredObject()
    {
		
        RealWorldCanvas.instance.SetPointerType(PointerType.None,"");

        lastHoveredObject = null;
    }

    /// <summary>
    /// Runs every frame the pointer is over the collider and re-evaluates range by distance from
    /// the camera to the object's pivot. Example: at 5 units a hovered object drops its hover
    /// through OnMouseExit; at 3 units an unhovered one retries OnMouseEnter, which still needs its
    /// raycast to pass.
    /// </summary>
    public void OnMouseOver()
    {
        if (RealPlayerParameters.instance == null) { return; }
        if (RealWorldCanvas.instance.IsGainOverlayVisible()) { return; }

        if (FiltresSystem.instance && FiltresSystem.instance.IsTransitionRoomScreenVisible()) {return; }
        if (Vector3.Distance(cam.transform.position, transform.position) > 4f)
        {
            if (lastHoveredObject == gameObject)
            {
                OnMouseExit();
            }
        }
        else
        {
            if (lastHoveredObject != gameObject)
            {
                OnMouseEnter();
            }
        }
           
        
        if (lastHoveredObject != null)
        {
            // Draws only in the editor's Scene view; it has no effect on play.
            Debug.DrawLine(cam.transform.position, lastHoveredObject.transform.position, Color.cyan);
                
        }
    }

    /// <summary>
    /// Clears only when this object still owns the hover, so a late exit from a previous object
    /// cannot wipe a newer hover. While the gain overlay is visible the exit is ignored and the
    /// hover stays set.
    /// </summary>
    public void OnMouseExit()
    {
        if (RealPlayerParameters.instance == null) { return; }
        if (RealWorldCanvas.instance.IsGainOverlayVisible()) { return; }

        if (lastHoveredObject == gameObject)
        {
            KillLastHoveredObject();
        }
    }

    public virtual void OnClick()
    {
        ClickBase();
    }

    /// <summary>
    /// Order matters: the interactive event runs before the toggle, and audioSource.Play here plays
    /// the source's own clip even if the toggle has already fired a one-shot, so both can sound
    /// together.
    /// </summary>
    private void ClickBase()
    {
        InteractiveEvent.Execute(this);
        
        if(hasSwitchAction)
            SwitchOpenClose(false);
        
        if (itemRef != null && itemRef.IsPickable())
        {
            RealWorldCanvas.instance.DisplayInventoryObservation(itemRef, gameObject);
        }

        if (audioSource)
        {
            audioSource.Play();
        }
        
        Debug.Log("onClick " + gameObject.name);
    }

    /// <summary>
    /// Animator lookup happens before the isOpen check, so an object without a resolvable Animator
    /// only throws once it actually tries to open.
    /// </summary>
    public virtual void Open(bool direct)
    {
       
        Animator animator;

        if (gameObject.name.Contains("elevatorLockBox") || gameObject.name.Contains("commandBoxSlider") || gameObject.name.Contains("masterBoxCap"))
            animator = transform.parent.GetComponent<Animator>();
        else
            animator = GetComponent<Animator>();

        if (isOpen)
        {
            return;
        }

        int v_startAnimPos = 0;
        if (direct)
        {
            v_startAnimPos = 1;
        }

        isOpen = true;

        animator.Play("open", 0, v_startAnimPos);
        
        if (!direct)
        {
            if (audioSource)
            {
                if (audioClip != null)
                {
                    audioSource.PlayOneShot(audioClip);
                }
                else
                {
                    audioSource.PlayOneShot(itemRef.audioClip_Open);

                }
            }
        }
    }

    public bool CanRepair()
    {
        return itemRef.CanRepair();
        
    }

    /// <summary>
    /// Sets the flag and shows the particles; no sound is played here.
    /// </summary>
    public virtual void DamageInstance(bool direct = false)
    {
        instanceIsDamaged = true;
        if (damageParticles)
        {
            damageParticles.SetActive(true);
        }
    }

    /// <summary>
    /// Mirrors Open with the "close" state and itemRef's close clip as fallback.
    /// </summary>
    public virtual void Close(bool direct)
    {
        
        Animator animator;

        if (gameObject.name.Contains("elevatorLockBox") || gameObject.name.Contains("commandBoxSlider") || gameObject.name.Contains("masterBoxCap"))
            animator = transform.parent.GetComponent<Animator>();
        else
            animator = GetComponent<Animator>();

        if (!isOpen)
        {
            return;
        }

        int v_startAnimPos = 0;
        if (direct)
        {
            v_startAnimPos = 1;
        }
        
        isOpen = false;
        

        animator.Play("close", 0, v_startAnimPos);
        
        if (!direct)
        {
            if (audioSource)
            {
                if (audioClip != null)
                {
                    audioSource.PlayOneShot(audioClip);
                }
                else
                {
                    audioSource.PlayOneShot(itemRef.audioClip_Close);
                }
            }
        }
    }
    
    /// <summary>
    /// Clicks count only on the object that currently owns hover, so anything out of range or
    /// blocked by the overlay checks ignores them.
    /// </summary>
    public void OnMouseClick()
    {
        if (lastHoveredObject==gameObject){
            OnClick();
        }
    }

    /// <summary>
    /// When CanRepair allows it, each item in itemRef.itemsToRepair is removed from the inventory
    /// before the repair runs with sound; otherwise a thought bubble with the "fuseBlown" key
    /// appears and nothing else changes.
    /// </summary>
    public void TryRepair()
    {
        
        if(CanRepair())
        {
            foreach (InventoryItem item in itemRef.itemsToRepair)
            {
                InventoryManager.RemoveItem(item, false);
            }
            RepairInstance(false);
        }
        
        else
        {
            BubbleThoughtManager.DoDisplay("fuseBlown");
            
        }
    }

    // Obfuscated copies of OnClick and Start kept by the build: the hooks ChestFFX overrides,
    // and the members its copies call on the base, each doing the base click or start-up.
    public virtual void __BB_OBFUSCATOR_0() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_1() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_2() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_3() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_4() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_5() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_6() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_7() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_8() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_9() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_10() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_11() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_12() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_13() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_14() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_15() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_16() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_17() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_18() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_19() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_20() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_21() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_22() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_23() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_24() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_25() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_26() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_27() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_28() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_29() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_30() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_31() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_32() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_33() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_34() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_35() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_36() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_37() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_38() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_39() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_40() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_41() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_42() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_43() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_44() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_45() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_46() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_47() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_48() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_49() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_50() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_51() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_52() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_53() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_54() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_55() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_56() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_57() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_58() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_59() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_60() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_61() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_62() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_63() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_64() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_65() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_66() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_67() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_68() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_69() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_70() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_71() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_72() { ClickBase(); }
    public virtual void __BB_OBFUSCATOR_73() { StartBase(); }
    public virtual void __BB_OBFUSCATOR_74() { ClickBase(); }
    public void __BB_OBFUSCATOR_77() { ClickBase(); }
    public void __BB_OBFUSCATOR_90() { ClickBase(); }
    public void __BB_OBFUSCATOR_115() { ClickBase(); }
    public void __BB_OBFUSCATOR_117() { ClickBase(); }
    public void __BB_OBFUSCATOR_129() { ClickBase(); }
    public void __BB_OBFUSCATOR_131() { ClickBase(); }
    public void __BB_OBFUSCATOR_132() { ClickBase(); }
    public void __BB_OBFUSCATOR_137() { ClickBase(); }
    public void __BB_OBFUSCATOR_96() { StartBase(); }
    public void __BB_OBFUSCATOR_100() { StartBase(); }
    public void __BB_OBFUSCATOR_108() { StartBase(); }
    public void __BB_OBFUSCATOR_127() { StartBase(); }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void DoRepair() { TryRepair(); }
    public void FixDamage() { TryRepair(); }
    public void RepairFuse() { TryRepair(); }
    public void ResetDamage() { TryRepair(); }
    public void FixCables() { TryRepair(); }
    public void ReplaceFuse() { TryRepair(); }
    public void RestorePower() { TryRepair(); }
    public void ClearDamage() { TryRepair(); }
    public void OnClosingDoor(bool direct) { Close(direct); }
    public void OnOpeningClosingDoor(bool direct) { Close(direct); }
    public void OnOpeningClosingDoor_Direct(bool direct) { Close(direct); }
    public void OnOpeningDoor(bool direct) { Close(direct); }
    public void Repair() { __BB_OBFUSCATOR_54(); }
    public void StartRepair() { TryRepair(); }
    public void AttemptRepair() { TryRepair(); }
    public void Fix() { TryRepair(); }
    public void ActiveAfterReparation() { TryRepair(); }
    public void RepairElement() { TryRepair(); }
    public void RestoreAfterDamage() { TryRepair(); }
    public void __BB_OBFUSCATOR_101() { TryRepair(); }
    public void __BB_OBFUSCATOR_103() { TryRepair(); }
    /// <summary>
    /// Unlike the members that forward to TryRepair, this goes straight to RepairInstance, skipping
    /// CanRepair and item removal, and passes direct through to control the sound.
    /// </summary>
    public void __BB_OBFUSCATOR_59(bool direct) { RepairInstance(direct); }
    public void __BB_OBFUSCATOR_1(bool activated) { Close(activated); }
    public void __BB_OBFUSCATOR_6(bool activated) { Close(activated); }
    public void __BB_OBFUSCATOR_32(bool activated) { Close(activated); }
    public void __BB_OBFUSCATOR_35(bool direct) { Close(direct); }
    public void __BB_OBFUSCATOR_41(bool componentEnabled) { Close(componentEnabled); }
    public void __BB_OBFUSCATOR_51(bool componentEnabled) { Close(componentEnabled); }
    public void __BB_OBFUSCATOR_116(bool direct) { Close(direct); }
    public void BoxState(bool direct) { Close(direct); }
    public void SetOpen(bool direct) { Close(direct); }
    public void Turn(bool direct) { Close(direct); }
    public void TurnBox(bool direct) { Close(direct); }
    // Static forms the hover code calls (the instance hooks of the same names are ChestFFX's overrides): each clears the hovered object.
    public static void __BB_OBFUSCATOR_118() { KillLastHoveredObject(); }
    public static void __BB_OBFUSCATOR_126() { KillLastHoveredObject(); }
    public static void __BB_OBFUSCATOR_12(bool killHovered = true) { KillLastHoveredObject(); }
    public static void __BB_OBFUSCATOR_22(bool killHovered = true) { KillLastHoveredObject(); }
    public static void __BB_OBFUSCATOR_28(bool killHovered = true) { KillLastHoveredObject(); }
    public static void __BB_OBFUSCATOR_36(bool killHovered = true) { KillLastHoveredObject(); }

    // Hides the element and removes it from the scene (called once its push tween has ended).
    public void HideAndDestroy(bool direct)
    {
        // Deactivating first hides the object at once, since Destroy only takes effect at the end
        // of the current frame.
        gameObject.SetActive(false);
        Destroy(gameObject);
    }
}
