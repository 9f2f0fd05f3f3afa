/*
 * Routes one player interaction with an elevator-area element to a response chosen by the
 * element's interactiveEventType, through seven static handlers on the partial InteractiveEvent
 * class. The handlers share one set of cases and differ in constants, flags, message strings and
 * the callee names they use. Push-box and outside-button cases send a command to the Elevator3D
 * singleton and then tween the element's local Y to a fixed distance below its baseY. The digicode
 * case builds a list of panel actions from Elevator3D's lock, door and movement state and hands it
 * to RealWorldCanvas. Chair, mainframe, cable and fuse cases branch on player or element state.
 * The handlers keep no state of their own but read the Elevator3D, RealPlayerParameters,
 * RealWorldCanvas and CameraPupitreSwitch singletons, which must be set before the case that uses
 * them runs.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

// cas spécifiques des événements d'interaction

public partial class InteractiveEvent
{
    /// <summary>
    /// Handles one interaction on ie; any type with no section of its own reaches the default and
    /// returns without side effects.
    /// </summary>
    public static void DoElevator(InteractiveElement ie)
    {

        // The type is read once, and C# runs at most one section per call, so a single press never
        // triggers two responses.
        switch (ie.interactiveEventType)
        {
            // A default placed first still matches only types that have no case, because C#
            // matching does not depend on section order.
            default:
                break;
            case InteractiveEventType.futureOnly:
                // For futureOnly the popup is the whole response: no elevator command is sent and
                // no tween is started.
                RealWorldCanvas.instance.ShowUnavailablePopup();
                break;
            case InteractiveEventType.evPushBoxUp:
                // The command goes out before the tween is created, so Elevator3D reacts at once
                // while the element has only begun to move; here the flag is true and the integer
                // is -124.
                Elevator3D.Instance.PushBoxAction(
                    true,
                    -124);
                // The target is derived from baseY, not from the current position, so repeated
                // presses aim at the same point while baseY is unchanged; with baseY 2000 the
                // element heads for 155 over a duration of 1803, and snapping rounds the tweened
                // value to whole numbers.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1845.0f,
                    1803.0f,
                    true);
                break;
            case InteractiveEventType.evPushBoxDown:
                // The down variant sends flag false with -95, so its command differs from the up
                // press in both arguments.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    -95);
                // Without the snapping argument DOTween leaves intermediate values fractional;
                // with baseY 600 the target is 27, reached over 432.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 573f,
                    432f);
                break;
            case InteractiveEventType.evPasswordBox:
                // The log line only writes to the Unity console and has no effect on the elevator
                // or the player.
                Debug.Log("_Alpha");
                // The integer is the player's level at the moment of the press, so the same box
                // sends different values on different levels; no tween follows, so the box itself
                // stays in place.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    RealPlayerParameters.instance.GetLevel()
 );
                break;
            case InteractiveEventType.evExtBoxButton:
                // Unlike the password box, this button passes the player's floor rather than level
                // and is then animated.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    RealPlayerParameters.instance.GetFloor());
                // With baseY 1900 the button moves to local Y 69 over 1674, without snapping.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1831f,
                    1674.0f
                    );
                break;
            case InteractiveEventType.mainframe:
                // Only a player already flagged onChair reaches the camera switch; anyone else is
                // sent to GetOntoChair, so from standing it takes a later press to change the
                // camera.
                if(RealPlayerParameters.instance.onChair)
                {
                    CameraPupitreSwitch.Instance.ToggleCamera();
                }
                else
                {
                    RealPlayerParameters.instance.GetOntoChair();
                }
                break;
            case InteractiveEventType.mainframeCables:
                // Damage only selects which bubble string is shown; unlike the fuse holder, this
                // case never starts a repair.
                if(ie.instanceIsDamaged)
                {
                    BubbleThoughtManager.Display("keyboardInput_Up");
                }
                else
                {
                    BubbleThoughtManager.DoDisplay("CreateMeduseDrainSkid");
                }
                break;
            case InteractiveEventType.labChair:
                // Seating is a toggle on onChair; ExitChair receives true for both of its flags in
                // this handler.
                if(RealPlayerParameters.instance.onChair)
                {
                    RealPlayerParameters.instance.ExitChair(true, true);
                }
                else
                {
                    RealPlayerParameters.instance.GetOntoChair();
                }
                break;
            case InteractiveEventType.evIntDigicode:
                // The list is rebuilt on every press, so the panel reflects the elevator state at
                // that moment, and the order of Add calls is the order the panel receives.
                List<InteractivePanelActions> acts = new List<InteractivePanelActions>();
                // Exactly one of the two lock branches runs per press; a locked elevator yields a
                // one-entry panel.
                if(Elevator3D.locked)
                {
                    acts.Add(InteractivePanelActions.nothing);
                }
                if(!Elevator3D.locked)
                {
                    // An unlocked panel always starts with this entry, before any door or floor
                    // entries.
                    acts.Add(InteractivePanelActions.doElevator_level_3);
                    // The two door checks are independent; if neither isClosed nor isOpen reports
                    // true, no door entry is added.
                    if(Elevator3D.Instance.isClosed())
                    {
                        acts.Add(InteractivePanelActions.nothing);
                    }
                    if (Elevator3D.Instance.isOpen())
                    {
                        acts.Add(InteractivePanelActions.doElevator_lock);
                    }
                    // Floor entries are offered only while the cabin is still; while it moves, an
                    // unlocked panel holds one to three entries.
                    if(!Elevator3D.Instance.isMoving)
                    {
                        // Every floor test is negated, so an entry appears when the cabin is not
                        // at, or not stopped at, that floor; a cabin stopped at floor 8 skips only
                        // the isStoppedAt(8) entry, provided the other queries report false there.
                        if(!Elevator3D.Instance.isStoppedAt(1))
                        {
                            acts.Add(InteractivePanelActions.doElevator_close);
                        }
                        if(!Elevator3D.Instance.isAt(1))
                        {
                            acts.Add(InteractivePanelActions.nothing);
                        }
                        if(!Elevator3D.Instance.isStoppedAt(8))
                        {
                            acts.Add(InteractivePanelActions.doElevator_close);
                        }
                        if (!Elevator3D.Instance.isStoppedAt(4))
                        {
                            acts.Add(InteractivePanelActions.nothing);
                        }
                    }
                }
                // GetComponentInChildren searches ie's own GameObject and then its children and
                // returns null when none has an ElevatorDisplay; the result is passed on
                // unchanged, together with a copy of the list.
                RealWorldCanvas.instance.OpenInteractivePanel(
                    ie.transform,
                    acts.ToArray(),
                    ie.GetComponentInChildren<ElevatorDisplay>());
                break;
            case InteractiveEventType.evFuseHolderUp:
                // A damaged holder is repaired through the element itself; an intact one only
                // produces a thought line.
                if (ie.instanceIsDamaged)
                {
                    ie.TryRepair();
                }
                else
                {
                    BubbleThoughtManager.Think("Show Options");
                }
                break;
        }
    }

    /// <summary>
    /// Same cases as DoElevator but without a default section; any other type simply leaves the
    /// switch with no effect.
    /// </summary>
    public static void DoElevatorPanel(InteractiveElement ie)
    {
        switch (ie.interactiveEventType)
        {
            case InteractiveEventType.futureOnly:
                // The futureOnly response here goes through CallIndispoPopup instead of the popup
                // used by DoElevator.
                RealWorldCanvas.instance.CallIndispoPopup();
                break;
            case InteractiveEventType.evPushBoxUp:
                // Up press in this handler sends flag false with a positive 112.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    112);
                // The target is not clamped: baseY 2000 gives 52, while baseY 1000 gives -948, and
                // either is reached over 295.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1948f,
                    295f);
                break;
            case InteractiveEventType.evPushBoxDown:
                Elevator3D.Instance.PushBoxAction(
                    true,
                    124);
                // Snapping is on, so the down tween to baseY - 529 over 1083 passes only through
                // whole-number heights.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 529f,
                    1083f,
                    true);
                break;
            case InteractiveEventType.evPasswordBox:
                Debug.Log("_SrcBlend");
                // The logged string is fixed per handler; the command again carries the player's
                // level with flag false.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    RealPlayerParameters.instance.GetLevel()
 );
                break;
            case InteractiveEventType.evExtBoxButton:
                // This outside-button variant sets the flag true and passes the floor.
                Elevator3D.Instance.PushBoxAction(
                    true,
                    RealPlayerParameters.instance.GetFloor());
                // A short duration of 125 makes this the quickest button move in this handler;
                // baseY 1400 ends at 99.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1301f,
                    125f
                    );
                break;
            case InteractiveEventType.mainframe:
                // Same seated test as the other handlers, with ChangeCamera as the seated
                // response.
                if(RealPlayerParameters.instance.onChair)
                {
                    CameraPupitreSwitch.Instance.ChangeCamera();
                }
                else
                {
                    RealPlayerParameters.instance.GetOntoChair();
                }
                break;
            case InteractiveEventType.mainframeCables:
                // The damage flag decides between two bubble calls with different strings; nothing
                // on the element changes.
                if (ie.instanceIsDamaged)
                {
                    BubbleThoughtManager.ShowThought("journalVideoFranz3D");
                }
                else
                {
                    BubbleThoughtManager.ShowBubble("");
                }
                break;
            case InteractiveEventType.labChair:
                // Standing up passes false then true; sitting goes through SitOnChair rather than
                // GetOntoChair.
                if(RealPlayerParameters.instance.onChair)
                {
                    RealPlayerParameters.instance.StandUp(false, true);
                }
                else
                {
                    RealPlayerParameters.instance.SitOnChair();
                }
                break;
            case InteractiveEventType.evIntDigicode:
                // Rebuilt per press as in the other handlers; when locked, the single entry is
                // doElevator_level_3.
                List<InteractivePanelActions> acts = new List<InteractivePanelActions>();
                if(Elevator3D.locked)
                {
                    acts.Add(InteractivePanelActions.doElevator_level_3);
                }
                if(!Elevator3D.locked)
                {
                    // Unlocked panels here open with doElevator_close ahead of the door entries.
                    acts.Add(InteractivePanelActions.doElevator_close);
                    if(Elevator3D.Instance.isClosed())
                    {
                        acts.Add(InteractivePanelActions.doElevator_open);
                    }
                    if(Elevator3D.Instance.isOpen())
                    {
                        acts.Add(InteractivePanelActions.doElevator_level_2);
                    }
                    // The four floor entries are appended in order whenever the cabin is not
                    // moving.
                    if(!Elevator3D.Instance.isMoving)
                    {
                        if(!Elevator3D.Instance.isAt(1))
                        {
                            acts.Add(InteractivePanelActions.doElevator_close);
                        }
                        if(!Elevator3D.Instance.isStoppedAt(1))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_0);
                        }
                        // The list accepts repeats, so a still cabin that is neither stopped at
                        // floor 8 nor at floor 7 receives doElevator_unlock twice in a row.
                        if (!Elevator3D.Instance.isStoppedAt(8))
                        {
                            acts.Add(InteractivePanelActions.doElevator_unlock);
                        }
                        if (!Elevator3D.Instance.isAt(7))
                        {
                            acts.Add(InteractivePanelActions.doElevator_unlock);
                        }
                    }
                }
                // The panel is anchored on ie.transform and gets the array in the order built
                // above.
                RealWorldCanvas.instance.ShowInteractivePanel(
                    ie.transform,
                    acts.ToArray(),
                    ie.GetComponentInChildren<ElevatorDisplay>());
                break;
            case InteractiveEventType.evFuseHolderUp:
                // Repair is started through Repair here; the intact branch shows a bubble string
                // instead.
                if (ie.instanceIsDamaged)
                {
                    ie.Repair();
                }
                else
                {
                    BubbleThoughtManager.DisplayMessage("ReadmeScene");
                }
                break;
        }
    }

    /// <summary>
    /// Third variant; no default section, so unmatched types do nothing.
    /// </summary>
    public static void HandleElevator(
        InteractiveElement ie)
    {
        switch(ie.interactiveEventType)
        {
            case InteractiveEventType.futureOnly:
                RealWorldCanvas.instance.CallIndispoPopup();
                break;
            case InteractiveEventType.evPushBoxUp:
                // The up command uses flag false with -68.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    -68);
                // Snapped tween: baseY 1300 gives target 97 over 1934.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1203f,
                    1934f,
                    true);
                break;
            case InteractiveEventType.evPushBoxDown:
                // The down command uses flag false with -107 before the move begins.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    -107);
                // The small drop of 43 keeps the button close to baseY; baseY 100 ends at 57.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 43f,
                    1856f,
                    true);
                break;
            case InteractiveEventType.evPasswordBox:
                Debug.Log("_BlendOp");
                // The value sent is the player's current floor, read at call time.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    RealPlayerParameters.instance.GetCurrentFloor()
 );
                break;
            case InteractiveEventType.evExtBoxButton:
                // The outside button sends the player's level in this handler.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    RealPlayerParameters.instance.GetLevel());
                // baseY 1000 ends at 62 over 1584, without snapping.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 938f,
                    1584f
                    );
                break;
            case InteractiveEventType.mainframe:
                // Seated players swap camera; standing ones go through GetOntoChair.
                if(RealPlayerParameters.instance.onChair)
                {
                    CameraPupitreSwitch.Instance.SwapCamera();
                }
                else
                {
                    RealPlayerParameters.instance.GetOntoChair();
                }
                break;
            case InteractiveEventType.mainframeCables:
                // Two fixed strings, selected by instanceIsDamaged.
                if (ie.instanceIsDamaged)
                {
                    BubbleThoughtManager.DisplayThought("VolumeFenetres");
                }
                else
                {
                    BubbleThoughtManager.ShowMessage("D");
                }
                break;
            case InteractiveEventType.labChair:
                // Leaving the chair here passes false then true to QuitChair.
                if(RealPlayerParameters.instance.onChair)
                {
                    RealPlayerParameters.instance.QuitChair(false, true);
                }
                else
                {
                    RealPlayerParameters.instance.SitOnChair();
                }
                break;
            case InteractiveEventType.evIntDigicode:
                // The locked branch contributes doElevator_level_1 alone.
                List<InteractivePanelActions> acts = new List<InteractivePanelActions>();
                if(Elevator3D.locked)
                {
                    acts.Add(InteractivePanelActions.doElevator_level_1);
                }
                if(!Elevator3D.locked)
                {
                    // Unlocked panels start with doElevator_unlock; the open-door test uses
                    // isOpened.
                    acts.Add(InteractivePanelActions.doElevator_unlock);
                    if(Elevator3D.Instance.isClosed())
                    {
                        acts.Add(InteractivePanelActions.nothing);
                    }
                    if(Elevator3D.Instance.isOpened())
                    {
                        acts.Add(InteractivePanelActions.doElevator_open);
                    }
                    // Both first checks test isAt(1), so a still cabin away from floor 1 gets
                    // level_3 then level_2, and at floor 1 gets neither.
                    if(!Elevator3D.Instance.isMoving)
                    {
                        if(!Elevator3D.Instance.isAt(1))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_3);
                        }
                        if(!Elevator3D.Instance.isAt(1))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_2);
                        }
                        // Floors 4 and 5 each guard one more entry; a still cabin elsewhere adds
                        // both, giving up to seven entries in total.
                        if(!Elevator3D.Instance.isAt(4))
                        {
                            acts.Add(InteractivePanelActions.nothing);
                        }
                        if(!Elevator3D.Instance.isAt(5))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_1);
                        }
                    }
                }
                // The panel is opened through OpenActionPanel with the element's ElevatorDisplay
                // or null.
                RealWorldCanvas.instance.OpenActionPanel(
                    ie.transform,
                    acts.ToArray(),
                    ie.GetComponentInChildren<ElevatorDisplay>());
                break;
            case InteractiveEventType.evFuseHolderUp:
                // A damaged holder goes through AttemptRepair; otherwise a bubble string is shown.
                if (ie.instanceIsDamaged)
                {
                    ie.AttemptRepair();
                }
                else
                {
                    BubbleThoughtManager.DisplayBubble("frontiereChargesComplete");
                }
                break;
        }
    }

    /// <summary>
    /// Fourth variant; like the others, each press produces at most one response.
    /// </summary>
    public static void UseElevator(
        InteractiveElement ie)
    {
        switch(ie.interactiveEventType)
        {
            case InteractiveEventType.futureOnly:
                // The futureOnly response is ShowUnavailableNotice.
                RealWorldCanvas.instance.ShowUnavailableNotice();
                break;
            case InteractiveEventType.evPushBoxUp:
                // The up command sends flag true with -4.
                Elevator3D.Instance.PushBoxAction(
                    true,
                    -4);
                // baseY 1800 gives target 77 over 1321, with fractional intermediate values.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1723f,
                    1321f);
                break;
            case InteractiveEventType.evPushBoxDown:
                // The down command sends flag true with 85.
                Elevator3D.Instance.PushBoxAction(
                    true,
                    85);
                // Snapped tween to baseY - 991 over 1976; baseY 1000 ends at 9.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 991f,
                    1976f,
                    true);
                break;
            case InteractiveEventType.evPasswordBox:
                Debug.Log("_Offset");
                // The player's floor is sent with flag false after the log line.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    RealPlayerParameters.instance.GetFloor()
 );
                break;
            case InteractiveEventType.evExtBoxButton:
                // This outside-button variant sends the current level.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    RealPlayerParameters.instance.GetCurrentLevel());
                // baseY 400 gives target 42 over 1453, snapped to whole numbers.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 358f,
                    1453f,
                    true
                    );
                break;
            case InteractiveEventType.mainframe:
                // Seated players cycle the camera; standing ones are sent to SitOnChair.
                if(RealPlayerParameters.instance.onChair)
                {
                    CameraPupitreSwitch.Instance.CycleCamera();
                }
                else
                {
                    RealPlayerParameters.instance.SitOnChair();
                }
                break;
            case InteractiveEventType.mainframeCables:
                // The bubble string depends only on instanceIsDamaged.
                if (ie.instanceIsDamaged)
                {
                    BubbleThoughtManager.DisplayBubble("_Z");
                }
                else
                {
                    BubbleThoughtManager.ShowThought("tutoVmapName");
                }
                break;
            case InteractiveEventType.labChair:
                // GetOffChair receives true then false here.
                if(RealPlayerParameters.instance.onChair)
                {
                    RealPlayerParameters.instance.GetOffChair(true, false);
                }
                else
                {
                    RealPlayerParameters.instance.SitOnChair();
                }
                break;
            case InteractiveEventType.evIntDigicode:
                // Locked panels offer only doElevator_close.
                List<InteractivePanelActions> acts = new List<InteractivePanelActions>();
                if(Elevator3D.locked)
                {
                    acts.Add(InteractivePanelActions.doElevator_close);
                }
                if(!Elevator3D.locked)
                {
                    // Unlocked panels start with nothing, then a door entry chosen by isClosed and
                    // isOpened.
                    acts.Add(InteractivePanelActions.nothing);
                    if(Elevator3D.Instance.isClosed())
                    {
                        acts.Add(InteractivePanelActions.doElevator_open);
                    }
                    if(Elevator3D.Instance.isOpened())
                    {
                        acts.Add(InteractivePanelActions.doElevator_unlock);
                    }
                    // Entries are guarded by floor 1, by being stopped at 0 and at 8, and by floor
                    // 4; a still cabin stopped at floor 0 skips only the second entry, provided
                    // the other queries report false there.
                    if(!Elevator3D.Instance.isMoving)
                    {
                        if(!Elevator3D.Instance.isAt(1))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_2);
                        }
                        if (!Elevator3D.Instance.isStoppedAt(0))
                        {
                            acts.Add(InteractivePanelActions.doElevator_unlock);
                        }
                        if(!Elevator3D.Instance.isStoppedAt(8))
                        {
                            acts.Add(InteractivePanelActions.nothing);
                        }
                        if(!Elevator3D.Instance.isAt(4))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_1);
                        }
                    }
                }
                // ShowActionPanel receives the ordered array and the display found under ie.
                RealWorldCanvas.instance.ShowActionPanel(
                    ie.transform,
                    acts.ToArray(),
                    ie.GetComponentInChildren<ElevatorDisplay>());
                break;
            case InteractiveEventType.evFuseHolderUp:
                // A damaged holder calls StartRepair; an intact one shows a text string.
                if (ie.instanceIsDamaged)
                {
                    ie.StartRepair();
                }
                else
                {
                    BubbleThoughtManager.ShowText("reduction de nombre de copies: ");
                }
                break;
        }
    }

    /// <summary>
    /// Fifth variant; it has a default section, so other types return silently.
    /// </summary>
    public static void ActivateElevator(
        InteractiveElement ie)
    {
        switch(ie.interactiveEventType)
        {
            default:
                break;
            case InteractiveEventType.futureOnly:
                RealWorldCanvas.instance.CallIndispoPopup();
                break;
            case InteractiveEventType.evPushBoxUp:
                // The up command sends flag true with -91; the tween below has no snapping.
                Elevator3D.Instance.PushBoxAction(
                    true,
                    -91);
                // baseY 1200 gives 83, reached over 624.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1117.0f,
                    624.0f);
                break;
            case InteractiveEventType.evPushBoxDown:
                // The down command sends flag false with -35.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    -35);
                // Snapped tween: baseY 1200 ends at 78 over 1877.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1122f,
                    1877f,
                    true);
                break;
            case InteractiveEventType.evPasswordBox:
                Debug.Log("memoryBrainGaugeFill");
                // The player's current floor is sent with flag false.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    RealPlayerParameters.instance.GetCurrentFloor()
 );
                break;
            case InteractiveEventType.evExtBoxButton:
                // The outside button uses the same current-floor value as the password box in this
                // handler.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    RealPlayerParameters.instance.GetCurrentFloor());
                // baseY 1400 ends at 10 over 1193.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1390f,
                    1193f
                    );
                break;
            case InteractiveEventType.mainframe:
                // The seated test leads to NextCamera; standing players go to SitOnChair.
                if(RealPlayerParameters.instance.onChair)
                {
                    CameraPupitreSwitch.Instance.NextCamera();
                }
                else
                {
                    RealPlayerParameters.instance.SitOnChair();
                }
                break;
            case InteractiveEventType.mainframeCables:
                // The damage flag selects which of two strings is shown.
                if (ie.instanceIsDamaged)
                {
                    BubbleThoughtManager.DisplayText("_SkyboxTex");
                }
                else
                {
                    BubbleThoughtManager.Think("BZR ");
                }
                break;
            case InteractiveEventType.labChair:
                // GetOffChair receives true then false, as in UseElevator.
                if(RealPlayerParameters.instance.onChair)
                {
                    RealPlayerParameters.instance.GetOffChair(true, false);
                }
                else
                {
                    RealPlayerParameters.instance.SitOnChair();
                }
                break;
            case InteractiveEventType.evIntDigicode:
                List<InteractivePanelActions> acts = new List<InteractivePanelActions>();
                // A locked elevator yields a panel with doElevator_level_3 alone.
                if(Elevator3D.locked)
                {
                    acts.Add(InteractivePanelActions.doElevator_level_3);
                }
                if(!Elevator3D.locked)
                {
                    acts.Add(InteractivePanelActions.doElevator_unlock);
                    if(Elevator3D.Instance.isClosed())
                    {
                        acts.Add(InteractivePanelActions.doElevator_open);
                    }
                    // The open-door test here is isFullyOpen; if true it adds doElevator_level_3,
                    // the same action the locked branch uses.
                    if(Elevator3D.Instance.isFullyOpen())
                    {
                        acts.Add(InteractivePanelActions.doElevator_level_3);
                    }
                    // A still cabin away from floor 1 and not stopped at 0 receives
                    // doElevator_lock twice, since the list keeps repeats.
                    if(!Elevator3D.Instance.isMoving)
                    {
                        if(!Elevator3D.Instance.isAt(1))
                        {
                            acts.Add(InteractivePanelActions.doElevator_lock);
                        }
                        if (!Elevator3D.Instance.isStoppedAt(0))
                        {
                            acts.Add(InteractivePanelActions.doElevator_lock);
                        }
                        if(!Elevator3D.Instance.isStoppedAt(8))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_2);
                        }
                        if (!Elevator3D.Instance.isStoppedAt(1))
                        {
                            acts.Add(InteractivePanelActions.nothing);
                        }
                    }
                }
                // The array and the display found under ie go to DisplayInteractivePanel.
                RealWorldCanvas.instance.DisplayInteractivePanel(
                    ie.transform,
                    acts.ToArray(),
                    ie.GetComponentInChildren<ElevatorDisplay>());
                break;
            case InteractiveEventType.evFuseHolderUp:
                // A damaged holder calls DoRepair; an intact one shows a text string.
                if (ie.instanceIsDamaged)
                {
                    ie.DoRepair();
                }
                else
                {
                    BubbleThoughtManager.ShowText("_SrcBlend");
                }
                break;
        }
    }

    /// <summary>
    /// Sixth variant, with no default section.
    /// </summary>
    public static void TriggerElevator(
        InteractiveElement ie)
    {
        switch(ie.interactiveEventType)
        {
            case InteractiveEventType.futureOnly:
                RealWorldCanvas.instance.ShowUnavailableNotice();
                break;
            case InteractiveEventType.evPushBoxUp:
                // The up command sends flag false with 75.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    75);
                // baseY 200 gives target 19 over 1016.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 181f,
                    1016f);
                break;
            case InteractiveEventType.evPushBoxDown:
                // The down command sends flag true with -38.
                Elevator3D.Instance.PushBoxAction(
                    true,
                    -38);
                // baseY 500 gives 87 over 1498, without snapping.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 413f,
                    1498f);
                break;
            case InteractiveEventType.evPasswordBox:
                Debug.Log("configTransfertTour");
                // The password box sends flag true with the player's floor; every other handler
                // sends false for this case except RunElevator.
                Elevator3D.Instance.PushBoxAction(
                    true,
                    RealPlayerParameters.instance.GetFloor()
 );
                break;
            case InteractiveEventType.evExtBoxButton:
                // The level is sent with flag false before the snapped move.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    RealPlayerParameters.instance.GetLevel());
                // baseY 1400 gives 56 over 1981.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1344f,
                    1981f,
                    true
                    );
                break;
            case InteractiveEventType.mainframe:
                // Same seated test, with ToggleCamera as the seated response.
                if(RealPlayerParameters.instance.onChair)
                {
                    CameraPupitreSwitch.Instance.ToggleCamera();
                }
                else
                {
                    RealPlayerParameters.instance.GetOntoChair();
                }
                break;
            case InteractiveEventType.mainframeCables:
                // instanceIsDamaged selects between two fixed strings.
                if (ie.instanceIsDamaged)
                {
                    BubbleThoughtManager.ShowMessage("http://portfolio.example/");
                }
                else
                {
                    BubbleThoughtManager.Think("\nENTER PARAMETERS OR NEXT VIRTUAL BUILD CODE ? :.");
                }
                break;
            case InteractiveEventType.labChair:
                // ExitChair receives true then false here.
                if(RealPlayerParameters.instance.onChair)
                {
                    RealPlayerParameters.instance.ExitChair(true, false);
                }
                else
                {
                    RealPlayerParameters.instance.SitOnChair();
                }
                break;
            case InteractiveEventType.evIntDigicode:
                List<InteractivePanelActions> acts = new List<InteractivePanelActions>();
                // Locked panels offer doElevator_level_2 alone.
                if(Elevator3D.locked)
                {
                    acts.Add(InteractivePanelActions.doElevator_level_2);
                }
                if(!Elevator3D.locked)
                {
                    // Unlocked panels start with doElevator_open, and a closed door adds it a
                    // second time.
                    acts.Add(InteractivePanelActions.doElevator_open);
                    if(Elevator3D.Instance.isClosed())
                    {
                        acts.Add(InteractivePanelActions.doElevator_open);
                    }
                    if(Elevator3D.Instance.isOpen())
                    {
                        acts.Add(InteractivePanelActions.doElevator_level_2);
                    }
                    if(!Elevator3D.Instance.isMoving)
                    {
                        if(!Elevator3D.Instance.isAt(0))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_1);
                        }
                        if(!Elevator3D.Instance.isAt(1))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_2);
                        }
                        // Both last checks test isStoppedAt(4), so a still cabin not stopped at
                        // floor 4 gets both doElevator_open and nothing.
                        if(!Elevator3D.Instance.isStoppedAt(4))
                        {
                            acts.Add(InteractivePanelActions.doElevator_open);
                        }
                        if(!Elevator3D.Instance.isStoppedAt(4))
                        {
                            acts.Add(InteractivePanelActions.nothing);
                        }
                    }
                }
                // PresentInteractivePanel receives the ordered array and the display or null.
                RealWorldCanvas.instance.PresentInteractivePanel(
                    ie.transform,
                    acts.ToArray(),
                    ie.GetComponentInChildren<ElevatorDisplay>());
                break;
            case InteractiveEventType.evFuseHolderUp:
                // A damaged holder goes through AttemptRepair; otherwise a hint string is shown.
                if (ie.instanceIsDamaged)
                {
                    ie.AttemptRepair();
                }
                else
                {
                    BubbleThoughtManager.ShowHint("_Distortion");
                }
                break;
        }
    }

    /// <summary>
    /// Seventh variant; the default section sends unmatched types out with no effect.
    /// </summary>
    public static void RunElevator(
        InteractiveElement ie)
    {
        switch(ie.interactiveEventType)
        {
            default:
                break;
            case InteractiveEventType.futureOnly:
                RealWorldCanvas.instance.ShowUnavailablePopup();
                break;
            case InteractiveEventType.evPushBoxUp:
                // The up command sends flag false with -70.
                Elevator3D.Instance.PushBoxAction(
                    false,
                    -70);
                // Snapped tween: baseY 2000 gives 62 over 698.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1938.0f,
                    698.0f,
                    true);
                break;
            case InteractiveEventType.evPushBoxDown:
                // The down command sends flag true with 62.
                Elevator3D.Instance.PushBoxAction(
                    true,
                    62);
                // baseY 1200 ends at 86 over 1716.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 1114f,
                    1716f);
                break;
            case InteractiveEventType.evPasswordBox:
                Debug.Log("carteGraphVirt_appearDevirt");
                // The password box sends flag true with the player's level.
                Elevator3D.Instance.PushBoxAction(
                    true,
                    RealPlayerParameters.instance.GetLevel()
 );
                break;
            case InteractiveEventType.evExtBoxButton:
                // Flag true with the player's floor, followed by a snapped move.
                Elevator3D.Instance.PushBoxAction(
                    true,
                    RealPlayerParameters.instance.GetFloor());
                // baseY 700 gives target 85 over 1168.
                ie.transform.DOLocalMoveY(
                    ie.baseY - 615f,
                    1168f,
                    true
                    );
                break;
            case InteractiveEventType.mainframe:
                // Seated players switch camera; standing ones go through GetOntoChair.
                if(RealPlayerParameters.instance.onChair)
                {
                    CameraPupitreSwitch.Instance.SwitchCamera();
                }
                else
                {
                    RealPlayerParameters.instance.GetOntoChair();
                }
                break;
            case InteractiveEventType.mainframeCables:
                // Two fixed strings, selected by instanceIsDamaged.
                if (ie.instanceIsDamaged)
                {
                    BubbleThoughtManager.ShowThought("tourSuperscan_noConnect_Carthage");
                }
                else
                {
                    BubbleThoughtManager.ShowText("inversClim");
                }
                break;
            case InteractiveEventType.labChair:
                // LeaveChair receives false for both flags in this handler.
                if(RealPlayerParameters.instance.onChair)
                {
                    RealPlayerParameters.instance.LeaveChair(
                        false, false);
                }
                else
                {
                    RealPlayerParameters.instance.SitOnChair();
                }
                break;
            case InteractiveEventType.evIntDigicode:
                List<InteractivePanelActions> acts = new List<InteractivePanelActions>();
                // Locked panels hold only nothing.
                if(Elevator3D.locked)
                {
                    acts.Add(InteractivePanelActions.nothing);
                }
                if(!Elevator3D.locked)
                {
                    acts.Add(InteractivePanelActions.doElevator_unlock);
                    if(Elevator3D.Instance.isClosed())
                    {
                        acts.Add(InteractivePanelActions.nothing);
                    }
                    if (Elevator3D.Instance.isFullyOpen())
                    {
                        acts.Add(InteractivePanelActions.doElevator_close);
                    }
                    // For a still, closed cabin stopped at floor 0, this builds unlock, nothing,
                    // level_2 and open, provided isFullyOpen, isAt(4) and isStoppedAt(1) report
                    // false there.
                    if(!Elevator3D.Instance.isMoving)
                    {
                        if(!Elevator3D.Instance.isAt(0))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_0);
                        }
                        if(!Elevator3D.Instance.isAt(0))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_2);
                        }
                        if(!Elevator3D.Instance.isAt(4))
                        {
                            acts.Add(InteractivePanelActions.doElevator_level_2);
                        }
                        if (!Elevator3D.Instance.isStoppedAt(1))
                        {
                            acts.Add(InteractivePanelActions.doElevator_open);
                        }
                    }
                }
                // The array goes to PresentInteractivePanel together with the display found under
                // ie.
                RealWorldCanvas.instance.PresentInteractivePanel(
                    ie.transform,
                    acts.ToArray(),
                    ie.GetComponentInChildren<ElevatorDisplay>());
                break;
            case InteractiveEventType.evFuseHolderUp:
                // A damaged holder calls Fix; an intact one shows a thought string.
                if (ie.instanceIsDamaged)
                {
                    ie.Fix();
                }
                else
                {
                    BubbleThoughtManager.ShowThought("money");
                }
                break;
        }
    }
}
