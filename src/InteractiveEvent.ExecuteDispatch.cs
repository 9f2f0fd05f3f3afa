/*
 * Turns a click on an interactive element into a game action, chosen by the element's event type.
 * Execute switches on ie.interactiveEventType, and any type without a case falls to default and
 * does nothing. The cases read shared state: whether the player is on the chair, the elevator's
 * lock, door and movement state, and the element's damage flag. Several elevator buttons call
 * Elevator3D.PushBoxAction twice, once at once and again when a short DOTween press animation
 * finishes.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public partial class InteractiveEvent
{
    public static void Execute (InteractiveElement ie)
    {
        switch (ie.interactiveEventType)
        {
            default: break;
            
            #region Hors-abo


            case InteractiveEventType.futureOnly: {
                RealWorldCanvas.instance.CallIndispoPopup();
                break;
            }


            #endregion

            #region Ascenseur


            case InteractiveEventType.evPushBoxUp: {
                // The first call passes 99. The completion callback then passes the player's
                // current level, which is read when the tween ends, not when the button is
                // pressed.
                Elevator3D.Instance.PushBoxAction(false,99);
                // The press target is computed from baseY rather than from the current position,
                // so repeated presses aim at the same point. This method never moves the button
                // back up.
                ie.transform.DOLocalMoveY(ie.baseY - 0.05f, 0.15f).OnComplete(()=>{
                    Elevator3D.Instance.PushBoxAction(false,RealPlayerParameters.instance.GetCurrentLevel());
                });
                break;
            }

            case InteractiveEventType.evPushBoxDown: {
                // Mirrors the up button, but the pair is (true, 99) then (false, 0).
                Elevator3D.Instance.PushBoxAction(true,99);
                ie.transform.DOLocalMoveY(ie.baseY - 0.05f, 0.15f).OnComplete(()=>{
                    Elevator3D.Instance.PushBoxAction(false,0);
                });
                break;
            }

            case InteractiveEventType.evPasswordBox:{
                Debug.Log("ELEVATOR PASSWORD BOX BUTTON");
                // Unlike the other box buttons, this sends a single call with no press animation.
                Elevator3D.Instance.PushBoxAction(true,RealPlayerParameters.instance.GetCurrentLevel());
                break;
            }

            case InteractiveEventType.evExtBoxButton:{
                Elevator3D.Instance.PushBoxAction(true,RealPlayerParameters.instance.GetCurrentLevel());
                ie.transform.DOLocalMoveY(ie.baseY - 0.05f, 0.15f).OnComplete(()=>{
                    Elevator3D.Instance.PushBoxAction(false,0);
                });
                break;
            }

            #endregion

            #region Panneau principal

            case InteractiveEventType.mainframe:{
                // The first interaction seats the player, and later ones while seated switch the
                // camera.
                if(RealPlayerParameters.instance.onChair)
                {
                    CameraPupitreSwitch.Instance.SwitchCamera();
                }
                else
                {
                    RealPlayerParameters.instance.GetOntoChair();
                }
                break;
            }

            case InteractiveEventType.mainframeCables:{
                if(ie.instanceIsDamaged)
                {
                    BubbleThoughtManager.DoDisplay("haveToRepair");
                    // This break leaves the whole case, so only one bubble is shown.
                    break;
                }

                BubbleThoughtManager.DoDisplay("everythingsFine");

                break;
            }

            case InteractiveEventType.labChair:
            {
                if(RealPlayerParameters.instance.onChair)
                {
                    RealPlayerParameters.instance.LeaveChair(false,true);
                }
                else
                {
                    RealPlayerParameters.instance.GetOntoChair();
                }
                break;
            }

            #endregion

            #region Jeu

            case InteractiveEventType.evIntDigicode:{

                // Builds the actions the panel offers. When the elevator is locked, unlock is the
                // only action. When it is unlocked, lock is always offered, plus open or close
                // from the door state, plus every level the elevator is not at while it is
                // stopped. Example: unlocked, closed and stopped at level 2 gives lock, open,
                // level_0, level_1 and level_3.
                List<InteractivePanelActions> altAccess = new List<InteractivePanelActions>();

                if(Elevator3D.locked){
                    altAccess.Add(InteractivePanelActions.doElevator_unlock);
                }

                //IF ELEVATOR NOT LOCKED
                if(!Elevator3D.locked){ 
                    altAccess.Add(InteractivePanelActions.doElevator_lock);

                    if(Elevator3D.Instance.isClosed()){
                        altAccess.Add(InteractivePanelActions.doElevator_open);
                    }

                    if(Elevator3D.Instance.isOpened()){
                        altAccess.Add(InteractivePanelActions.doElevator_close);
                    }

                    // No level actions are offered while the elevator is moving.
                    if(!Elevator3D.Instance.isMoving)
                    {
                        if(!Elevator3D.Instance.isAt(0)){
                            altAccess.Add(InteractivePanelActions.doElevator_level_0);
                        }

                        if(!Elevator3D.Instance.isAt(1)){
                            altAccess.Add(InteractivePanelActions.doElevator_level_1);
                        }

                        if(!Elevator3D.Instance.isAt(2)){
                            altAccess.Add(InteractivePanelActions.doElevator_level_2);
                        }

                        if(!Elevator3D.Instance.isAt(3)){
                            altAccess.Add(InteractivePanelActions.doElevator_level_3);
                        }
                    }
                }

                // The ElevatorDisplay is looked up among the element's children, and that lookup
                // can yield null.
                RealWorldCanvas.instance.DisplayInteractivePanel(ie.transform,altAccess.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
                break;
            }

            #endregion

            #region Tour optique

            //REPERATION TRANSFO
            case InteractiveEventType.evFuseHolderUp:{
                // A damaged holder is repaired, and a sound one only shows a bubble.
                if(ie.instanceIsDamaged)
                {
                    ie.TryRepair();
                    break;
                }

                BubbleThoughtManager.DoDisplay("everythingsFine");
                break;
            }
            #endregion
                
        }
        
    }
}
