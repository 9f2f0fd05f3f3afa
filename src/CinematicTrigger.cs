/*
 * Runs up to three stages of cinematic events from one scene object, fired by the player entering
 * its zone, by a click or at Start, depending on triggerType. Each Call runs the current stage
 * only if that stage's condition is unset or completed. It then moves on to the next stage if that
 * stage has events, or otherwise switches the trigger off. On Awake every trigger adds itself to a
 * static list, which lets all zone meshes be shown or hidden together, and that list lasts until
 * RAZ_All clears it.
 */
using System.Collections.Generic;
using UnityEngine;

public class CinematicTrigger : InteractiveElement
{
    public TriggerType triggerType;
    [Header("Cinematic Trigger")]
    public CineCondition cineCondition;
    public CineEvent[] cineEvents;
    public CineCondition cineCondition2;
    public CineEvent[] cineEvents2;
    public CineCondition cineCondition3;
    public CineEvent[] cineEvents3;


    /// <summary>
    /// Stage to run on the next Call: 0, 1 or 2. Any other value runs no events and goes straight
    /// to the disable steps.
    /// </summary>
    public int currentCtListeIndex;
    public bool AndDisableComponent;
    public bool AndDisable = true;
    public bool keepDisabledOnAwake;

    public static bool areZonesVisible = false;




    public static List<CinematicTrigger> listeCT = new List<CinematicTrigger>();
    public static List<CineEvent> postVoiceEvents = new List<CineEvent>();

    public void OnTriggerEnter(Collider c)
    {
        if (triggerType != TriggerType.click)
        {
            // Matches any collider whose object name contains "player" in any case, so triggers of
            // type onStart also fire here.
            if (c.gameObject.name.ToLower().Contains("player"))
            {
                Call();
            }
        }
    }

    public override void Awake()
    {
        if (!GetComponent<TargetMarker>()) { gameObject.AddComponent<TargetMarker>(); }
        // Only zone triggers turn their collider into a trigger; for every other type the collider
        // is set to solid.
        if (GetComponent<Collider>()) { GetComponent<Collider>().isTrigger = triggerType == TriggerType.zone; }


        if (!listeCT.Contains(this))
        {
            listeCT.Add(this);

        }


        base.Awake();
        // Deactivation comes after registration and base.Awake, so a trigger hidden from the start
        // is still held in listeCT.
        if (keepDisabledOnAwake)
            gameObject.SetActive(false);


    }

    public static void RAZ_All()
    {
        listeCT.Clear();
        postVoiceEvents.Clear();
    }



    private void Update()
    {
    }

    void Call()
    {
        switch (currentCtListeIndex)
        {
            case 0:
                // A missing condition means no gate. A condition that is not met returns before
                // any event runs and leaves the stage unchanged, so the next Call tries the same
                // stage again.
                if (cineCondition)
                    if (cineCondition.CanPass() == false)
                    {
                        Debug.Log("cannot pass cineCondition " + cineCondition + "yet");
                        return;
                    }
                foreach (CineEvent ce in cineEvents)
                {
                    if (ce != null)
                        ce.Execute();
                }
                break;

            case 1:
                if (cineCondition2)
                    if (cineCondition2.CanPass() == false)
                    {
                        Debug.Log("cannot pass cineCondition2 " + cineCondition2 + "yet");
                        return;
                    }
                foreach (CineEvent ce in cineEvents2)
                {
                    if (ce != null)
                        ce.Execute();
                }
                break;

            case 2:
                if (cineCondition3)
                    if (cineCondition3.CanPass() == false)
                    {
                        Debug.Log("cannot pass cineCondition3 " + cineCondition3 + "yet");
                        return;
                    }
                foreach (CineEvent ce in cineEvents3)
                {
                    if (ce != null)
                        ce.Execute();
                }
                break;


            default:
                break;
        }

        // Worked case: with cineEvents2 filled and cineEvents3 empty, the first Call runs stage 0
        // and moves to stage 1. The second Call runs stage 1 and falls through to the disable
        // steps below.
        if (currentCtListeIndex == 0 && cineEvents2.Length > 0)
        {
            currentCtListeIndex++;
            return;
        }
        else
         if (currentCtListeIndex == 1 && cineEvents3.Length > 0)
        {

            currentCtListeIndex++;
            return;
        }

        // Reached after the last stage that has events. AndDisable is on by default, so unless it
        // is cleared the object deactivates and cannot fire again.
        if (AndDisableComponent) { this.enabled = false; }
        if (AndDisable) { gameObject.SetActive(false); }
    }





    public override void Start()
    {
        base.Start();
        if (triggerType == TriggerType.onStart)
        {
            Call();
        }
    }

    public override void OnClick()
    {
        if (triggerType != TriggerType.zone)
            Call();
    }

    public static void DisplayAllCinematicTriggerZones(bool onOff)
    {

        foreach (var c in listeCT)
        {
            // Unity's null check skips triggers destroyed since they registered, because only
            // RAZ_All empties the list.
            if (c != null)
                if (c.triggerType == TriggerType.zone)
                    if (c.GetComponent<MeshRenderer>())
                        c.GetComponent<MeshRenderer>().enabled = onOff;
        }
        // Records the last requested state even when no zone has a MeshRenderer.
        areZonesVisible = onOff;
    }

    public static void TriggerPostVoiceEvents()
    {
        // Runs every stored event in order and leaves the list intact, so calling it a second time
        // runs them all again.
        foreach (var item in postVoiceEvents)
        {
            if (item != null) item.Execute();
        }
    }
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void ContinuePostEvents() { TriggerPostVoiceEvents(); }
    public static void ExecuteNextEvents() { TriggerPostVoiceEvents(); }
    public static void ExecuteNextImmediateCinematicEvent() { TriggerPostVoiceEvents(); }
    public static void ExecuteNextVoiceCinematicEvent() { TriggerPostVoiceEvents(); }
    public static void LaunchPostEvents() { TriggerPostVoiceEvents(); }
    public static void RunPostEvents() { TriggerPostVoiceEvents(); }
    public static void Trigger() { TriggerPostVoiceEvents(); }
    public static void TriggerPostCineEvents() { TriggerPostVoiceEvents(); }
    public static void TriggerPostSecEvents() { TriggerPostVoiceEvents(); }
    public static void TriggerPostValEvents() { TriggerPostVoiceEvents(); }
    public static void TriggerPreVoice() { TriggerPostVoiceEvents(); }
    public static void LoadCinematicStates(bool onOff) { DisplayAllCinematicTriggerZones(onOff); }
    public static void SetTriggersEnabled(bool onOff) { DisplayAllCinematicTriggerZones(onOff); }
    public static void allowClose(bool onOff) { DisplayAllCinematicTriggerZones(onOff); }
    public static void enable(bool onOff) { DisplayAllCinematicTriggerZones(onOff); }
}
