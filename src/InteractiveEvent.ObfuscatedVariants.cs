/*
 * Turns one use of an InteractiveElement into a game reaction through seven static dispatchers.
 * Each dispatcher switches on the element's interactiveEventType over the same ten cases, and they
 * differ in the literals, flags, log text and callees they use. The box and button cases call
 * Elevator3D.Instance.PushBoxAction and most of them then start a DOTween move relative to the
 * element's baseY. The chair and mainframe cases branch on RealPlayerParameters.instance.onChair,
 * and the cable and fuse cases branch on ie.instanceIsDamaged. The digicode case builds an
 * InteractivePanelActions array from the elevator's locked, closed and moving state and hands it
 * to RealWorldCanvas with the element's ElevatorDisplay.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public partial class InteractiveEvent
{
    // Key of the thought shown when an intact fuse holder is used.
    const string THOUGHT_ELEVATOR_START_DELETE_AIDE = "THOUGHT_ELEVATOR_START_DELETE_AIDE";

    /// <summary>
    /// Handles one use of ie. Only ie.interactiveEventType picks the branch; baseY,
    /// instanceIsDamaged and transform are read only inside the branches that need them.
    /// </summary>
    public static void __BB_OBFUSCATOR_12(InteractiveElement ie)
    {
       
            // There is no default section, so an interactiveEventType not listed here leaves the
            // switch with no effect and no error.
            switch (ie.interactiveEventType) {


            // futureOnly reads nothing else from ie and touches only the canvas singleton, which
            // must already be set or the member access throws.
            case InteractiveEventType.futureOnly:
                RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
                break;

        // PushBoxAction runs first and then the tween starts. DOLocalMoveY returns at once and
        // moves the local Y over the given duration, so the elevator call has already returned
        // while the element is still moving.
        case InteractiveEventType.evPushBoxUp:
                Elevator3D.Instance.PushBoxAction(true, 90);
                // The end value is baseY minus an offset, not the current Y minus it, so a second
                // press aims at the same point instead of sinking further. For example, baseY 2000
                // gives an end Y of 392, and snapping true makes DOTween round the Y to whole
                // values as it moves.
                ie.transform.DOLocalMoveY (ie.baseY - 1608, 806, true).OnComplete (()=> { });
                break;
            // This follows the same pattern as the up case, but with the flag false, 113 and
            // offset 919, so baseY 1000 ends at 81.
            case InteractiveEventType.evPushBoxDown:
                Elevator3D.Instance.PushBoxAction(false, 113);
                ie.transform.DOLocalMoveY(ie.baseY - 919, 49, true).OnComplete(() => { });
                break;



            // The password box logs a fixed message and forwards a value computed from the player
            // parameters. Unlike the other box cases it starts no tween, so ie.transform stays
            // where it is.
            case InteractiveEventType.evPasswordBox:
                Debug.Log("GetClosestHubFromDestination NOT FOUND");
                Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.__BB_OBFUSCATOR_1());
                break;

            // The second PushBoxAction argument here comes from the player parameters at the
            // moment of use rather than from a literal. The move ends at baseY - 557, for example
            // 443 for baseY 1000.
            case InteractiveEventType.evExtBoxButton:
                Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.__BB_OBFUSCATOR_9());
                ie.transform.DOLocalMoveY(ie.baseY - 557, 157, true).OnComplete(() => { });
                break;




            // onChair is read at call time and this code never assigns it, so the branch taken
            // next time depends only on what the called methods do.
            case InteractiveEventType.mainframe:
                if (RealPlayerParameters.instance.onChair == true)
                    CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_33();
                else
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_85();

                break;
            // instanceIsDamaged chooses between two bubble-thought calls, and each string is
            // passed as is with no lookup or check here.
            case InteractiveEventType.mainframeCables:
                if (ie.instanceIsDamaged)
                    BubbleThoughtManager.DoDisplay("FxNoVirtanm");
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_46("_Alpha");
                break;
                
            
            case InteractiveEventType.labChair:
                
                if (RealPlayerParameters.instance.onChair == true)
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_27(true, true);
                else
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_85();

                break;

        // Builds the panel's actions from the elevator state. The order of the Add calls is the
        // order of the array the canvas receives.
        case InteractiveEventType.evIntDigicode:

                List<InteractivePanelActions> actions = new List<InteractivePanelActions>();

                // locked is read through the Elevator3D type rather than Instance, so it is shared
                // static state. When it is true the panel gets exactly one entry and no other
                // elevator state is queried.
                if (Elevator3D.locked)
                {
                    actions.Add(InteractivePanelActions.nothing);
                }
                else
                {
                    // When unlocked, this first entry is always added, so the array is never empty
                    // in either branch.
                    actions.Add(InteractivePanelActions.nothing);
                    if (Elevator3D.Instance.isClosed())
                        actions.Add(InteractivePanelActions.doElevator_open);
                    if (Elevator3D.Instance.__BB_OBFUSCATOR_55())
                        actions.Add(InteractivePanelActions.doElevator_level_3);
                    // Position checks run only while the elevator is not moving, so during travel
                    // the panel holds at most three entries: this first one, open and level_3.
                    if (!Elevator3D.Instance.isMoving)
                    {
                        if (Elevator3D.Instance.isAt(0) == false)
                            actions.Add(InteractivePanelActions.doElevator_unlock);
                        // Each test is evaluated on its own, so when isAt(0) is false this block
                        // adds doElevator_unlock twice and then doElevator_lock once.
                        if (Elevator3D.Instance.isAt(0) == false)
                            actions.Add(InteractivePanelActions.doElevator_unlock);
                        if (Elevator3D.Instance.isAt(0) == false)
                            actions.Add(InteractivePanelActions.doElevator_lock);
                        if (Elevator3D.Instance.isAt(5) == false)
                            actions.Add(InteractivePanelActions.doElevator_level_0);
                    }
                }

                // GetComponentInChildren searches ie and its descendants on active objects and
                // yields null when none is found, so the third argument can be null.
                RealWorldCanvas.instance.__BB_OBFUSCATOR_72(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
                break;

            // A damaged holder is handled by an instance method on the element itself; an intact
            // one only shows a thought.
            case InteractiveEventType.evFuseHolderUp:
                if (ie.instanceIsDamaged)
                    ie.__BB_OBFUSCATOR_103();
                else
                    BubbleThoughtManager.DoDisplay(" deleteCurrentObjectif");
                break;



        }

    }

    /// <summary>
    /// The same ten cases with other values. Here futureOnly calls CallIndispoPopup, none of the
    /// three box tweens snaps, and a standing player at the mainframe calls GetOntoChair.
    /// </summary>
    public static void __BB_OBFUSCATOR_34(InteractiveElement ie)
    {
        switch (ie.interactiveEventType)
        {

            case InteractiveEventType.futureOnly:
                RealWorldCanvas.instance.CallIndispoPopup();
                break;

            case InteractiveEventType.evPushBoxUp:
                Elevator3D.Instance.PushBoxAction(true, 103);
                // With snapping false the Y moves through fractional values toward baseY - 489,
                // for example 511 for baseY 1000, with a duration argument of 1560.
                ie.transform.DOLocalMoveY(ie.baseY - 489, 1560, false).OnComplete(() => { });
                break;
            case InteractiveEventType.evPushBoxDown:
                Elevator3D.Instance.PushBoxAction(true, 61);
                ie.transform.DOLocalMoveY(ie.baseY - 457, 270, false).OnComplete(() => { });
                break;

            case InteractiveEventType.evPasswordBox:
                Debug.Log("BattleGuide recyclable");
                Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.__BB_OBFUSCATOR_38());
                break;

            case InteractiveEventType.evExtBoxButton:
                Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.__BB_OBFUSCATOR_9());
                ie.transform.DOLocalMoveY(ie.baseY - 1006, 831, false).OnComplete(() => { });
                break;



            case InteractiveEventType.mainframe:

                if (RealPlayerParameters.instance.onChair == true)
                    CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_7();
                else
                    RealPlayerParameters.instance.GetOntoChair();

                break;
            case InteractiveEventType.mainframeCables:
                if (ie.instanceIsDamaged)
                    BubbleThoughtManager.__BB_OBFUSCATOR_37("telephone");
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_6("Autres/FenetreX");
                break;
            case InteractiveEventType.labChair:

                if (RealPlayerParameters.instance.onChair == true)
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_25(true, true);
                else
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_85();

                break;

            // When locked the single entry is doElevator_close; when unlocked the list starts with
            // doElevator_level_1.
            case InteractiveEventType.evIntDigicode:

                List<InteractivePanelActions> actions = new List<InteractivePanelActions>();

                if (Elevator3D.locked)
                {
                    actions.Add(InteractivePanelActions.doElevator_close);
                }
                else
                {
                    actions.Add(InteractivePanelActions.doElevator_level_1);
                    if (Elevator3D.Instance.isClosed())
                        actions.Add(InteractivePanelActions.doElevator_open);
                    if (Elevator3D.Instance.__BB_OBFUSCATOR_21())
                        actions.Add(InteractivePanelActions.doElevator_close);
                    if (!Elevator3D.Instance.isMoving)
                    {
                        if (Elevator3D.Instance.isAt(1) == false)
                            actions.Add(InteractivePanelActions.doElevator_close);
                        if (Elevator3D.Instance.__BB_OBFUSCATOR_121(1) == false)
                            actions.Add(InteractivePanelActions.doElevator_unlock);
                        if (Elevator3D.Instance.isAt(8) == false)
                            actions.Add(InteractivePanelActions.doElevator_close);
                        if (Elevator3D.Instance.isAt(6) == false)
                            actions.Add(InteractivePanelActions.doElevator_level_0);
                    }
                }

                RealWorldCanvas.instance.__BB_OBFUSCATOR_31(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
                break;

            case InteractiveEventType.evFuseHolderUp:
                if (ie.instanceIsDamaged)
                    ie.__BB_OBFUSCATOR_54();
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_17("' not found");
                break;

        }
    }

    public static void __BB_OBFUSCATOR_18(InteractiveElement ie)
    {
        switch (ie.interactiveEventType)
        {

            case InteractiveEventType.futureOnly:
                RealWorldCanvas.instance.CallIndispoPopup();
                break;

            case InteractiveEventType.evPushBoxUp:
                // The end Y baseY - 1863 is negative whenever baseY is below 1863, for example
                // -863 for baseY 1000. DOTween moves there without clamping.
                Elevator3D.Instance.PushBoxAction(false, 89);
                ie.transform.DOLocalMoveY(ie.baseY - 1863, 960, true).OnComplete(() => { });
                break;
            case InteractiveEventType.evPushBoxDown:
                // The down case here passes true with 4, and its tween does not snap.
                Elevator3D.Instance.PushBoxAction(true, 4);
                ie.transform.DOLocalMoveY(ie.baseY - 1226, 1737, false).OnComplete(() => { });
                break;
            
            case InteractiveEventType.evPasswordBox:
                Debug.Log("hint");
                // GetCurrentLevel is read fresh on each use, so the pushed value follows the
                // player's state at that moment.
                Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
                break;

            case InteractiveEventType.evExtBoxButton:
                Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.__BB_OBFUSCATOR_1());
                ie.transform.DOLocalMoveY(ie.baseY - 674, 608, false).OnComplete(() => { });
                break;


            case InteractiveEventType.mainframe:
                if (RealPlayerParameters.instance.onChair == true)
                    CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_11();
                else
                    RealPlayerParameters.instance.GetOntoChair();

                break;

            
            case InteractiveEventType.mainframeCables:
                if (ie.instanceIsDamaged)
                    BubbleThoughtManager.__BB_OBFUSCATOR_15("RvlpGoesWhite_01");
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_47("5");
                break;

            
            case InteractiveEventType.labChair:

                if (RealPlayerParameters.instance.onChair == true)
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_52(true, true);
                else
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_85();

                break;

            // doElevator_level_2 heads the list whether or not the elevator is locked, so both
            // panels share their first entry.
            case InteractiveEventType.evIntDigicode:
                
                List<InteractivePanelActions> actions = new List<InteractivePanelActions>();

                if (Elevator3D.locked)
                {
                    actions.Add(InteractivePanelActions.doElevator_level_2);
                }
                else
                {
                    actions.Add(InteractivePanelActions.doElevator_level_2);
                    if (Elevator3D.Instance.isClosed())
                        actions.Add(InteractivePanelActions.doElevator_open);
                    if (Elevator3D.Instance.__BB_OBFUSCATOR_55())
                        actions.Add(InteractivePanelActions.doElevator_open);
                    if (!Elevator3D.Instance.isMoving)
                    {
                        if (Elevator3D.Instance.isAt(1) == false)
                            actions.Add(InteractivePanelActions.doElevator_level_1);
                        if (Elevator3D.Instance.isAt(1) == false)
                            actions.Add(InteractivePanelActions.nothing);
                        if (Elevator3D.Instance.isAt(0) == false)
                            actions.Add(InteractivePanelActions.doElevator_level_3);
                        if (Elevator3D.Instance.__BB_OBFUSCATOR_121(1) == false)
                            actions.Add(InteractivePanelActions.nothing);
                    }
                }

                RealWorldCanvas.instance.__BB_OBFUSCATOR_37(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
                break;


            // The intact branch passes the class constant, whose value equals its own name; the
            // other dispatchers pass literal strings here.
            case InteractiveEventType.evFuseHolderUp:
                if (ie.instanceIsDamaged)
                    ie.__BB_OBFUSCATOR_18();
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_17(THOUGHT_ELEVATOR_START_DELETE_AIDE);
                break;



        }
    }

    public static void __BB_OBFUSCATOR_42(InteractiveElement ie)
    {
        switch (ie.interactiveEventType)
        {

            case InteractiveEventType.futureOnly:
                RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
                break;

            case InteractiveEventType.evPushBoxUp:
                Elevator3D.Instance.PushBoxAction(false, 92);
                // The end Y is baseY - 1349 with a duration argument of 1805, so baseY 1000 moves
                // to -349.
                ie.transform.DOLocalMoveY(ie.baseY - 1349, 1805, true).OnComplete(() => { }); 
                break;
            case InteractiveEventType.evPushBoxDown:
                Elevator3D.Instance.PushBoxAction(false, 20);
                ie.transform.DOLocalMoveY(ie.baseY - 1911, 1940, true).OnComplete(() => { }); 
                break;

            
                
            case InteractiveEventType.evPasswordBox:
                Debug.Log(", given distance was ");
                Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.__BB_OBFUSCATOR_38());
                break;
           
            case InteractiveEventType.evExtBoxButton:
                Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.__BB_OBFUSCATOR_38());
                ie.transform.DOLocalMoveY(ie.baseY - 1801, 262, true).OnComplete(() => { });
                break;



            case InteractiveEventType.mainframe:

                if (RealPlayerParameters.instance.onChair == true)
                    CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_19();
                else
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_85();

                break;


            case InteractiveEventType.mainframeCables:
                if (ie.instanceIsDamaged)
                    BubbleThoughtManager.DoDisplay(" -");
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_37(": ");
                break;


            case InteractiveEventType.labChair:

                // The seated call passes false then true, unlike the true, true pairs in the first
                // three dispatchers.
                if (RealPlayerParameters.instance.onChair == true)
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_25(false, true);
                else
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_85();

                break;

            // When locked the single entry is doElevator_close; when unlocked the list starts with
            // doElevator_level_1.
            case InteractiveEventType.evIntDigicode:
                
                List<InteractivePanelActions> actions = new List<InteractivePanelActions>();

                if (Elevator3D.locked)
                {
                    actions.Add(InteractivePanelActions.doElevator_close);
                }
                else
                {
                    actions.Add(InteractivePanelActions.doElevator_level_1);
                    if (Elevator3D.Instance.isClosed())
                        actions.Add(InteractivePanelActions.nothing);
                    if (Elevator3D.Instance.__BB_OBFUSCATOR_21())
                        actions.Add(InteractivePanelActions.doElevator_unlock);
                    if (!Elevator3D.Instance.isMoving)
                    {
                        // If all four tests fail, this block adds level_2, unlock, level_2 and
                        // unlock, so the array can reach seven entries.
                        if (Elevator3D.Instance.__BB_OBFUSCATOR_121(1) == false)
                            actions.Add(InteractivePanelActions.doElevator_level_2);
                        if (Elevator3D.Instance.isAt(0) == false)
                            actions.Add(InteractivePanelActions.doElevator_unlock);
                        if (Elevator3D.Instance.isAt(4) == false)
                            actions.Add(InteractivePanelActions.doElevator_level_2);
                        if (Elevator3D.Instance.isAt(8) == false)
                            actions.Add(InteractivePanelActions.doElevator_unlock);
                    }
                }

                RealWorldCanvas.instance.__BB_OBFUSCATOR_54(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
                break;

            case InteractiveEventType.evFuseHolderUp:
                if (ie.instanceIsDamaged)
                    ie.__BB_OBFUSCATOR_54();
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_6("ChangeLevelEnd ");
                break;



        }
    }

    public static void __BB_OBFUSCATOR_32(InteractiveElement ie)
    {
       
        switch (ie.interactiveEventType)
        {

            case InteractiveEventType.futureOnly:
                RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
                break;

            case InteractiveEventType.evPushBoxUp:
                Elevator3D.Instance.PushBoxAction(true, 49);
                ie.transform.DOLocalMoveY(ie.baseY - 217, 1827, true).OnComplete(() => { });
                break;
            case InteractiveEventType.evPushBoxDown:
                // A negative literal, -81, is forwarded as is with no range check in this code.
                // The tween ends at baseY - 1392 after a duration argument of 96.
                Elevator3D.Instance.PushBoxAction(true, -81);
                ie.transform.DOLocalMoveY(ie.baseY - 1392, 96, false).OnComplete(() => { });
                break;


            case InteractiveEventType.evPasswordBox:
                Debug.Log("2DxFX/Standard/Noise");
                Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.__BB_OBFUSCATOR_1());
                break;

            case InteractiveEventType.evExtBoxButton:
                Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.__BB_OBFUSCATOR_38());
                ie.transform.DOLocalMoveY(ie.baseY - 1540, 815, true).OnComplete(() => {  });
                break;



            case InteractiveEventType.mainframe:

                if (RealPlayerParameters.instance.onChair == true)
                    CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_110();
                else
                    RealPlayerParameters.instance.GetOntoChair();

                break;
            case InteractiveEventType.mainframeCables:
                if (ie.instanceIsDamaged)
                    BubbleThoughtManager.__BB_OBFUSCATOR_23("indispo");
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_17("_Alpha");
                break;


            case InteractiveEventType.labChair:

                // The seated call passes false, false; every other dispatcher passes true as the
                // second flag.
                if (RealPlayerParameters.instance.onChair == true)
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_0(false, false);
                else
                    RealPlayerParameters.instance.GetOntoChair();

                break;
            
            // When locked the single entry is doElevator_level_1; when unlocked the list starts
            // with doElevator_level_0.
            case InteractiveEventType.evIntDigicode:
                List<InteractivePanelActions> actions = new List<InteractivePanelActions>();


                if (Elevator3D.locked)
                {
                    actions.Add(InteractivePanelActions.doElevator_level_1);
                }
                else
                {
                    actions.Add(InteractivePanelActions.doElevator_level_0);
                    if (Elevator3D.Instance.isClosed())
                        actions.Add(InteractivePanelActions.doElevator_open);
                    if (Elevator3D.Instance.__BB_OBFUSCATOR_39())
                        actions.Add(InteractivePanelActions.doElevator_close);
                    if (!Elevator3D.Instance.isMoving)
                    {
                        if (Elevator3D.Instance.isAt(1) == false)
                            actions.Add(InteractivePanelActions.doElevator_unlock);
                        if (Elevator3D.Instance.isAt(0) == false)
                            actions.Add(InteractivePanelActions.doElevator_level_1);
                        // Example: closed, not moving, and isAt(1), isAt(0) and isAt(8) all false.
                        // The array gets doElevator_open three times: once from isClosed and twice
                        // from this block.
                        if (Elevator3D.Instance.isAt(1) == false)
                            actions.Add(InteractivePanelActions.doElevator_open);
                        if (Elevator3D.Instance.isAt(8) == false)
                            actions.Add(InteractivePanelActions.doElevator_open);
                    }
                }

                RealWorldCanvas.instance.DisplayInteractivePanel(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
                break;
            
            case InteractiveEventType.evFuseHolderUp:
                if (ie.instanceIsDamaged)
                    ie.__BB_OBFUSCATOR_101();
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_30("_OffsetX");
                break;
        }
    }

    public static void __BB_OBFUSCATOR_28(InteractiveElement ie)
    {
        switch (ie.interactiveEventType)
        {

            case InteractiveEventType.futureOnly:
                RealWorldCanvas.instance.CallIndispoPopup();
                break;

            case InteractiveEventType.evPushBoxUp:
                // Passes -48 with the flag true, and the tween ends at baseY - 1617, for example
                // -617 for baseY 1000.
                Elevator3D.Instance.PushBoxAction(true, -48);
                ie.transform.DOLocalMoveY(ie.baseY - 1617, 1538, true).OnComplete(() => { }); 
                break;
            case InteractiveEventType.evPushBoxDown:
                Elevator3D.Instance.PushBoxAction(true, 33);
                ie.transform.DOLocalMoveY(ie.baseY - 527, 306, true).OnComplete(() => { }); 
                break;

            case InteractiveEventType.evPasswordBox:
                Debug.Log("<b>Injection Detector</b>");
                Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.__BB_OBFUSCATOR_38());
                break;

            case InteractiveEventType.evExtBoxButton:
                Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
                ie.transform.DOLocalMoveY(ie.baseY - 1942, 1579, true).OnComplete(() => { });
                break;


            case InteractiveEventType.mainframe:
                if (RealPlayerParameters.instance.onChair == true)
                    CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_1();
                else
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_85();
                break;


            case InteractiveEventType.mainframeCables:
                if (ie.instanceIsDamaged)
                    BubbleThoughtManager.__BB_OBFUSCATOR_6("---");
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_45("_BlendOp");
                break;



            case InteractiveEventType.labChair:
                if (RealPlayerParameters.instance.onChair == true)
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_25(false, true);
                else
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_85();

                break;

            // When locked the single entry is doElevator_open; when unlocked the list starts with
            // doElevator_lock.
            case InteractiveEventType.evIntDigicode:
                
                List<InteractivePanelActions> actions = new List<InteractivePanelActions>();

                if (Elevator3D.locked)
                {
                    actions.Add(InteractivePanelActions.doElevator_open);
                }
                else
                {
                    actions.Add(InteractivePanelActions.doElevator_lock);
                    if (Elevator3D.Instance.isClosed())
                        actions.Add(InteractivePanelActions.doElevator_open);
                    if (Elevator3D.Instance.__BB_OBFUSCATOR_70())
                        actions.Add(InteractivePanelActions.doElevator_lock);
                    if (!Elevator3D.Instance.isMoving)
                    {
                        if (Elevator3D.Instance.isAt(0) == false)
                            actions.Add(InteractivePanelActions.doElevator_level_0);
                        if (Elevator3D.Instance.__BB_OBFUSCATOR_121(1) == false)
                            actions.Add(InteractivePanelActions.doElevator_lock);
                        if (Elevator3D.Instance.__BB_OBFUSCATOR_121(3) == false)
                            actions.Add(InteractivePanelActions.doElevator_level_0);
                        if (Elevator3D.Instance.isAt(0) == false)
                            actions.Add(InteractivePanelActions.nothing);
                    }
                }

                RealWorldCanvas.instance.DisplayInteractivePanel(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
                break;

            case InteractiveEventType.evFuseHolderUp:
                if (ie.instanceIsDamaged)
                    ie.__BB_OBFUSCATOR_54();
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_15("_DissolveInverseOne");
                break;




        }
    }

    /// <summary>
    /// Both box literals are negative here, and the mainframe case calls a member of the same name
    /// on either singleton.
    /// </summary>
    public static void __BB_OBFUSCATOR_36(InteractiveElement ie)
    {

        switch (ie.interactiveEventType)
        {

            case InteractiveEventType.futureOnly:
                RealWorldCanvas.instance.CallIndispoPopup();
                break;

            case InteractiveEventType.evPushBoxUp:
                Elevator3D.Instance.PushBoxAction(false, -118);
                ie.transform.DOLocalMoveY(ie.baseY - 1037, 421, true).OnComplete(() => { }); 
                break;
            case InteractiveEventType.evPushBoxDown:
                Elevator3D.Instance.PushBoxAction(false, -72);
                // Offset 210 with a duration argument of 24 and no snapping gives an end Y of 790
                // for baseY 1000.
                ie.transform.DOLocalMoveY(ie.baseY - 210, 24, false).OnComplete(() => { }); 
                break;

            case InteractiveEventType.evPasswordBox:
                Debug.Log("transIdle");
                Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.__BB_OBFUSCATOR_38());
                break;

            case InteractiveEventType.evExtBoxButton:
                Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
                ie.transform.DOLocalMoveY(ie.baseY - 581, 1976, true).OnComplete(() => { });
                break;



            case InteractiveEventType.mainframe:

                if (RealPlayerParameters.instance.onChair == true)
                    CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_85();
                else
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_85();

                break;
            case InteractiveEventType.mainframeCables:
                if (ie.instanceIsDamaged)
                    BubbleThoughtManager.__BB_OBFUSCATOR_8("init sprite data");
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_6(" dévirtualisé par la chute dans le MAZE en fermeture");
                break;



            case InteractiveEventType.labChair:

                if (RealPlayerParameters.instance.onChair == true)
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_52(false, true);
                else
                    RealPlayerParameters.instance.__BB_OBFUSCATOR_85();

                break;

            // When locked the single entry is doElevator_level_0; when unlocked the list starts
            // with doElevator_level_2.
            case InteractiveEventType.evIntDigicode:
                
                List<InteractivePanelActions> actions = new List<InteractivePanelActions>();

                if (Elevator3D.locked)
                {
                    actions.Add(InteractivePanelActions.doElevator_level_0);
                }
                else
                {
                    actions.Add(InteractivePanelActions.doElevator_level_2);
                    if (Elevator3D.Instance.isClosed())
                        actions.Add(InteractivePanelActions.nothing);
                    if (Elevator3D.Instance.__BB_OBFUSCATOR_39())
                        actions.Add(InteractivePanelActions.doElevator_level_2);
                    if (!Elevator3D.Instance.isMoving)
                    {
                        if (Elevator3D.Instance.isAt(1) == false)
                            actions.Add(InteractivePanelActions.doElevator_level_0);
                        if (Elevator3D.Instance.__BB_OBFUSCATOR_121(1) == false)
                            actions.Add(InteractivePanelActions.nothing);

                        if (Elevator3D.Instance.__BB_OBFUSCATOR_121(8) == false)
                            actions.Add(InteractivePanelActions.doElevator_lock);
                        if (Elevator3D.Instance.isAt(8) == false)
                            actions.Add(InteractivePanelActions.nothing);
                    }
                }

                RealWorldCanvas.instance.__BB_OBFUSCATOR_72(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
                break;

            case InteractiveEventType.evFuseHolderUp:
                if (ie.instanceIsDamaged)
                    ie.__BB_OBFUSCATOR_54();
                else
                    BubbleThoughtManager.__BB_OBFUSCATOR_15("_BlendOp");
                break;



        }
    }
}
