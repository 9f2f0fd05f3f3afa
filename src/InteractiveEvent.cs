/*
 * Routes a use of an interactive scene element to an effect chosen by the element's
 * interactiveEventType. Each of the seven static methods takes the same InteractiveElement,
 * switches on that one field, and calls into shared singletons: Elevator3D.Instance with its
 * static locked flag, RealPlayerParameters.instance, RealWorldCanvas.instance,
 * CameraPupitreSwitch.Instance and the static BubbleThoughtManager. Push-box cases report to the
 * elevator first, then tween the element down along local Y from its baseY and destroy it only
 * when the tween ends. Chair cases branch on onChair, and the digicode case builds a list of panel
 * actions from the elevator's lock, door and position state. Any type not listed falls to default
 * and changes nothing.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public partial class InteractiveEvent
{
	/// <summary>
	/// Handles one use of ie by running the branch for ie.interactiveEventType; every branch
	/// returns at once, so at most one effect runs per call.
	/// </summary>
	public static void Action_1(InteractiveElement ie)
	{
		// The switch reads only the element's type; per-instance data such as baseY and
		// instanceIsDamaged is read inside the cases that need it.
		switch (ie.interactiveEventType)
		{
		// Shows a popup and leaves the element and the elevator untouched.
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.ShowUnavailablePopup();
			return;
		// The elevator call comes before the tween starts, so it is made right away and is not
		// held back until the box finishes moving.
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, -19);
			// DOLocalMoveY takes a target Y, a duration in seconds and a snapping flag; with baseY
			// 100 the box moves to 100 - 776 = -676 over 1644 seconds without rounding. The
			// OnComplete delegate captures ie, so the element stays in the scene until the whole
			// tween has finished.
			ie.transform.DOLocalMoveY(ie.baseY - 776f, 1644f, false).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		// Same pattern as the push-up case, but with false and 19 passed to the elevator.
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(false, 19);
			ie.transform.DOLocalMoveY(ie.baseY - 209f, 59f, false).OnComplete(delegate()
			{
				// This is the only HideAndDestroy call in these methods that passes true; every
				// other tween callback passes false.
				ie.HideAndDestroy(true);
			});
			return;
		// Logs a fixed message and passes the player's current level to the elevator, with no
		// tween, so the password box stays in the scene.
		case InteractiveEventType.evPasswordBox:
			Debug.Log("_Threshold");
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
			// The value passed comes from the player's current level at the time of the use, not
			// from a constant as in the push-box cases.
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			ie.transform.DOLocalMoveY(ie.baseY - 1424f, 910f, false).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		// Leaves the seat state unchanged when already seated and only acts on the camera; when
		// standing it seats the player instead.
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.ToggleCamera();
				return;
			}
			RealPlayerParameters.instance.TakeSeat();
			return;
		// The damaged flag picks one of two fixed thought messages; neither branch repairs or
		// changes the element.
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.ShowThought("TestAddNewCommand for Skidbladnir (skidCommandsLength=");
				return;
			}
			BubbleThoughtManager.Think("pictureViewer");
			return;
		// Toggles the chair: a seated player leaves it and a standing player gets onto it.
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.ExitChair(false, false);
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		// Builds the list of actions offered on the elevator keypad panel, in the order they are
		// added.
		case InteractiveEventType.evIntDigicode:
			List<InteractivePanelActions> actions = new List<InteractivePanelActions>();
			// This check and the next one are opposites, so a locked elevator offers exactly one
			// action and an unlocked one takes the longer path below.
			if (Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_unlock);
			}
			if (!Elevator3D.locked)
			{
				// The first entry of an unlocked elevator is added without condition, ahead of any
				// door or floor entry.
				actions.Add(InteractivePanelActions.doElevator_lock);
				// The closed and open checks are separate ifs, so each can add its entry
				// independently of the other.
				if (Elevator3D.Instance.isClosed())
				{
					actions.Add(InteractivePanelActions.nothing);
				}
				if (Elevator3D.Instance.isOpen())
				{
					actions.Add(InteractivePanelActions.doElevator_close);
				}
				// Floor entries are added only while the elevator is not moving; a moving elevator
				// shows just the lock and door entries. Trace: unlocked, door open, stopped at 0
				// gives lock, close, then level_3 and nothing from the checks at 6 and 8, because
				// both checks at 0 are false.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isStoppedAt(0))
					{
						actions.Add(InteractivePanelActions.doElevator_close);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						actions.Add(InteractivePanelActions.doElevator_level_0);
					}
					if (!Elevator3D.Instance.isStoppedAt(6))
					{
						actions.Add(InteractivePanelActions.doElevator_level_3);
					}
					if (!Elevator3D.Instance.isStoppedAt(8))
					{
						actions.Add(InteractivePanelActions.nothing);
					}
				}
			}
			// ToArray passes a fixed copy of the list, so later changes to the list do not reach
			// the panel. The element's transform is passed as the anchor, and
			// GetComponentInChildren searches the element and its children and gives null when
			// there is no ElevatorDisplay.
			RealWorldCanvas.instance.ShowInteractivePanel(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		// A damaged fuse holder is repaired. Otherwise a thought is shown and the element is left
		// as it is.
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				ie.Repair();
				return;
			}
			BubbleThoughtManager.DisplayThought("territoireVmap");
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Uses the same case set as Action_1, with different constants, target methods and messages,
	/// and takes the same single element argument.
	/// </summary>
	public static void Event_evExtBoxButton(InteractiveElement ie)
	{
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.ShowFuturePopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, -17);
			// The snapping flag is true here, so DOTween rounds the tweened Y to whole units as
			// the box moves down to baseY - 953 over 541 seconds.
			ie.transform.DOLocalMoveY(ie.baseY - 953f, 541f, true).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(false, -12);
			ie.transform.DOLocalMoveY(ie.baseY - 602f, 197f, false).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("2DxFX/AL/Twist");
			// The password case sends the value of GetAI_CorePassword instead of the current
			// level.
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetAI_CorePassword());
			return;
		case InteractiveEventType.evExtBoxButton:
			// Sends false with the current level, unlike Action_1's button case, and snaps the
			// 1790-second tween to whole units.
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
			ie.transform.DOLocalMoveY(ie.baseY - 1627f, 1790f, true).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.SwitchCameraView();
				return;
			}
			RealPlayerParameters.instance.TakeSeat();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.PopThought("_SrcBlend");
				return;
			}
			BubbleThoughtManager.SayThought(": ");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				// Passes (true, false) to QuitChair; the seated branches of the other methods call
				// differently named chair-exit methods with their own flag pairs.
				RealPlayerParameters.instance.QuitChair(true, false);
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		// Trace for an unlocked elevator with the door closed, not moving and stopped at floor 1
		// but not at 4 or 7: close, open, then the two isAt(1) checks add nothing, leaving level_0
		// and lock. Result: close, open, level_0, lock.
		case InteractiveEventType.evIntDigicode:
			List<InteractivePanelActions> actions = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.nothing);
			}
			if (!Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_close);
				if (Elevator3D.Instance.isClosed())
				{
					actions.Add(InteractivePanelActions.doElevator_open);
				}
				if (Elevator3D.Instance.isOpen())
				{
					actions.Add(InteractivePanelActions.doElevator_unlock);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					// Both checks test isAt(1), so the level_2 and nothing entries are either both
					// added or both left out.
					if (!Elevator3D.Instance.isAt(1))
					{
						actions.Add(InteractivePanelActions.doElevator_level_2);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						actions.Add(InteractivePanelActions.nothing);
					}
					if (!Elevator3D.Instance.isStoppedAt(7))
					{
						actions.Add(InteractivePanelActions.doElevator_level_0);
					}
					if (!Elevator3D.Instance.isStoppedAt(4))
					{
						actions.Add(InteractivePanelActions.doElevator_lock);
					}
				}
			}
			// Passes the built array to OpenInteractivePanel with the same anchor and display
			// arguments that Action_1 gives ShowInteractivePanel.
			RealWorldCanvas.instance.OpenInteractivePanel(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				// Repair here goes through StartRepair; the undamaged branch shows a thought
				// instead.
				ie.StartRepair();
				return;
			}
			BubbleThoughtManager.Think("analysisExchange3D");
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Follows the same switch layout; the futureOnly popup here is CallIndispoPopup.
	/// </summary>
	public static void Event_evPushBoxDown(InteractiveElement ie)
	{
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, -14);
			ie.transform.DOLocalMoveY(ie.baseY - 1604f, 1751f, false).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPushBoxDown:
			// Both push-box cases in this method end in HideAndDestroy(false), and the push-down
			// tween snaps to whole units.
			Elevator3D.Instance.PushBoxAction(false, -53);
			ie.transform.DOLocalMoveY(ie.baseY - 1476f, 1490f, true).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("_Value4");
			// The password case sends GetAI_CoreCode, where other methods send the current level
			// or GetAI_CorePassword.
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetAI_CoreCode());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
			ie.transform.DOLocalMoveY(ie.baseY - 1433f, 1599f, true).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.SwitchCameraView();
				return;
			}
			// A standing player is put on the chair with GetOntoChair, where Action_1 calls
			// TakeSeat for the same case.
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.ShowBubble("virtualShell");
				return;
			}
			BubbleThoughtManager.ShowThought("_Distortion");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				// StandFromChair gets (true, true) here.
				RealPlayerParameters.instance.StandFromChair(true, true);
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.evIntDigicode:
			List<InteractivePanelActions> actions = new List<InteractivePanelActions>();
			// A locked elevator offers only level_0 on this panel.
			if (Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_level_0);
			}
			if (!Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_level_2);
				if (Elevator3D.Instance.isClosed())
				{
					actions.Add(InteractivePanelActions.nothing);
				}
				if (Elevator3D.Instance.isOpen())
				{
					actions.Add(InteractivePanelActions.doElevator_open);
				}
				// Trace when unlocked, closed, not moving and stopped at 0: level_2, nothing, then
				// the isAt(1) and isAt(3) checks add level_1 and open. Both checks at 0 are false,
				// so they add nothing.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isStoppedAt(0))
					{
						actions.Add(InteractivePanelActions.doElevator_level_0);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						actions.Add(InteractivePanelActions.doElevator_unlock);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						actions.Add(InteractivePanelActions.doElevator_level_1);
					}
					if (!Elevator3D.Instance.isAt(3))
					{
						actions.Add(InteractivePanelActions.doElevator_open);
					}
				}
			}
			// The built array goes to DisplayInteractivePanel.
			RealWorldCanvas.instance.DisplayInteractivePanel(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				ie.TryRepair();
				return;
			}
			BubbleThoughtManager.DisplayBubble("2DxFX/Standard/GrassMultiFX");
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Same switch layout, but both push-box cases send true to the elevator, with positive
	/// constants 54 and 44.
	/// </summary>
	public static void AI_Core_01Action(InteractiveElement ie)
	{
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, 54);
			// Moves the box to baseY - 1589 in 219 seconds, with snapping on.
			ie.transform.DOLocalMoveY(ie.baseY - 1589f, 219f, true).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(true, 44);
			ie.transform.DOLocalMoveY(ie.baseY - 1142f, 1206f, false).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPasswordBox:
			UnityEngine.Debug.Log("Sprites/Default");
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetAI_CorePassword());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
			ie.transform.DOLocalMoveY(ie.baseY - 770f, 950f, true).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				// While seated, the camera is sent ResetCamera rather than a toggle or switch.
				CameraPupitreSwitch.Instance.ResetCamera();
				return;
			}
			RealPlayerParameters.instance.TakeSeat();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.SayThought("2DxFX/Standard/NewTeleportation");
				return;
			}
			BubbleThoughtManager.DoDisplay("DISPLAY digital sea lvl: ");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.QuitChair(false, false);
				return;
			}
			// A standing player gets TakeSeat in this labChair case, while the other methods use
			// GetOntoChair here.
			RealPlayerParameters.instance.TakeSeat();
			return;
		case InteractiveEventType.evIntDigicode:
			List<InteractivePanelActions> actions = new List<InteractivePanelActions>();
			// level_0 is added both when locked and as the first unlocked entry, so it leads the
			// list either way.
			if (Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_level_0);
			}
			if (!Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_level_0);
				if (Elevator3D.Instance.isClosed())
				{
					actions.Add(InteractivePanelActions.doElevator_open);
				}
				// The open check here calls isOpened instead of isOpen.
				if (Elevator3D.Instance.isOpened())
				{
					actions.Add(InteractivePanelActions.doElevator_close);
				}
				// Trace when unlocked, closed, not moving and at 4: level_0, open, level_1 (not
				// stopped at 1), level_3 (not at 1), nothing for 4, and level_1 again for not at
				// 8. The list keeps both level_1 entries in that order.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isStoppedAt(1))
					{
						actions.Add(InteractivePanelActions.doElevator_level_1);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						actions.Add(InteractivePanelActions.doElevator_level_3);
					}
					if (!Elevator3D.Instance.isAt(4))
					{
						actions.Add(InteractivePanelActions.doElevator_level_0);
					}
					if (!Elevator3D.Instance.isAt(8))
					{
						actions.Add(InteractivePanelActions.doElevator_level_1);
					}
				}
			}
			RealWorldCanvas.instance.DisplayInteractivePanel(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				// A damaged holder goes to DoRepair; otherwise a fixed bubble message is shown.
				ie.DoRepair();
				return;
			}
			BubbleThoughtManager.DisplayBubble("TRY AddBattleGuideCalled CANNOT BE ADDED TO BATTLE : ");
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Same switch layout; the push-up case sends -108 and the push-down case sends 91, both with
	/// true.
	/// </summary>
	public static void AI_Core_05Action(InteractiveElement ie)
	{
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.ShowUnavailablePopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, -108);
			ie.transform.DOLocalMoveY(ie.baseY - 1057f, 1172f, false).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(true, 91);
			ie.transform.DOLocalMoveY(ie.baseY - 1000f, 1662f, true).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPasswordBox:
			UnityEngine.Debug.Log("_SrcBlend");
			// The password case sends false with GetAI_CorePassword, where the other methods that
			// use that password send true.
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetAI_CorePassword());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
			ie.transform.DOLocalMoveY(ie.baseY - 492f, 1521f, false).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.SwitchCamera();
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.SayThought("aelita");
				return;
			}
			BubbleThoughtManager.PopBubble("_BlendOp");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				// LeaveChair(false, true) is the seated exit here.
				RealPlayerParameters.instance.LeaveChair(false, true);
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.evIntDigicode:
			List<InteractivePanelActions> actions = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_level_3);
			}
			if (!Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_level_2);
				if (Elevator3D.Instance.isClosed())
				{
					actions.Add(InteractivePanelActions.doElevator_open);
				}
				// The door check uses isOpening, so the lock entry depends on the door being in
				// that state, not only on it being open.
				if (Elevator3D.Instance.isOpening())
				{
					actions.Add(InteractivePanelActions.doElevator_lock);
				}
				// When not moving, each of the four isAt checks adds one entry, so an elevator at
				// none of 0, 1, 6 or 8 adds all four after the door entries.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(0))
					{
						actions.Add(InteractivePanelActions.nothing);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						actions.Add(InteractivePanelActions.doElevator_open);
					}
					if (!Elevator3D.Instance.isAt(6))
					{
						actions.Add(InteractivePanelActions.doElevator_lock);
					}
					if (!Elevator3D.Instance.isAt(8))
					{
						actions.Add(InteractivePanelActions.doElevator_level_0);
					}
				}
			}
			// Shows the panel through ShowInteractivePanel, as Action_1 does.
			RealWorldCanvas.instance.ShowInteractivePanel(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				ie.Repair();
				return;
			}
			BubbleThoughtManager.PopThought("adnBlueAnim");
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Same switch layout; both push-box cases here send false, with -13 and 71.
	/// </summary>
	public static void MaiN_core_01Action(InteractiveElement ie)
	{
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.ShowUnavailablePopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(false, -13);
			ie.transform.DOLocalMoveY(ie.baseY - 1369f, 1086f, false).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(false, 71);
			ie.transform.DOLocalMoveY(ie.baseY - 559f, 1816f, false).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPasswordBox:
			UnityEngine.Debug.Log("podNavskid");
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
			// The button case sends true with GetAI_CoreCode, not the current level, then snaps a
			// 1594-second tween down to baseY - 1760.
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetAI_CoreCode());
			ie.transform.DOLocalMoveY(ie.baseY - 1760f, 1594f, true).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				// While seated, the camera is sent ChangeCamera.
				CameraPupitreSwitch.Instance.ChangeCamera();
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DoDisplay(" - ");
				return;
			}
			BubbleThoughtManager.SayThought("[ACTk] <b>[ Performance tests ]</b>");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.QuitChair(false, false);
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.evIntDigicode:
			List<InteractivePanelActions> actions = new List<InteractivePanelActions>();
			// A locked elevator offers only the open entry here.
			if (Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_open);
			}
			if (!Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_level_0);
				if (Elevator3D.Instance.isClosed())
				{
					actions.Add(InteractivePanelActions.nothing);
				}
				if (Elevator3D.Instance.isOpening())
				{
					actions.Add(InteractivePanelActions.doElevator_level_1);
				}
				// isAt(1) and isStoppedAt(1) are checked separately, so the unlock and lock
				// entries can be added or left out on their own.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(0))
					{
						actions.Add(InteractivePanelActions.doElevator_level_2);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						actions.Add(InteractivePanelActions.doElevator_unlock);
					}
					if (!Elevator3D.Instance.isStoppedAt(1))
					{
						actions.Add(InteractivePanelActions.doElevator_lock);
					}
					if (!Elevator3D.Instance.isAt(7))
					{
						actions.Add(InteractivePanelActions.doElevator_open);
					}
				}
			}
			// The panel is opened through PresentInteractivePanel.
			RealWorldCanvas.instance.PresentInteractivePanel(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				// A damaged holder goes to FixDamage, otherwise a thought is said.
				ie.FixDamage();
				return;
			}
			BubbleThoughtManager.SayThought("_HeightFog");
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Same switch layout, with the shortest tween in these methods: the push-up box reaches baseY
	/// - 812 in 64 seconds.
	/// </summary>
	public static void SKID_Action(InteractiveElement ie)
	{
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.ShowUnavailablePopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(false, 2);
			ie.transform.DOLocalMoveY(ie.baseY - 812f, 64f, false).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(true, 125);
			ie.transform.DOLocalMoveY(ie.baseY - 249f, 1805f, true).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.evPasswordBox:
			UnityEngine.Debug.Log("skidSubSystemAdded");
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetAI_CorePassword());
			return;
		case InteractiveEventType.evExtBoxButton:
			// The button case sends false with GetDeactivateCode before the snapped tween to baseY
			// - 698.
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetDeactivateCode());
			ie.transform.DOLocalMoveY(ie.baseY - 698f, 893f, true).OnComplete(delegate()
			{
				ie.HideAndDestroy(false);
			});
			return;
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.SwitchCameraView();
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.SayThought("PointerExit ");
				return;
			}
			BubbleThoughtManager.ShowBubble("...");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.QuitChair(true, false);
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.evIntDigicode:
			// Lock-state entries match MaiN_core_01Action (open when locked, level_0 first when
			// unlocked), but the unlocked door and floor entries differ.
			List<InteractivePanelActions> actions = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_open);
			}
			if (!Elevator3D.locked)
			{
				actions.Add(InteractivePanelActions.doElevator_level_0);
				if (Elevator3D.Instance.isClosed())
				{
					actions.Add(InteractivePanelActions.nothing);
				}
				if (Elevator3D.Instance.isOpening())
				{
					actions.Add(InteractivePanelActions.doElevator_lock);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					// isAt(0) and isStoppedAt(0) are separate tests, adding nothing and level_2
					// independently.
					if (!Elevator3D.Instance.isAt(0))
					{
						actions.Add(InteractivePanelActions.nothing);
					}
					if (!Elevator3D.Instance.isStoppedAt(0))
					{
						actions.Add(InteractivePanelActions.doElevator_level_2);
					}
					if (!Elevator3D.Instance.isAt(5))
					{
						actions.Add(InteractivePanelActions.doElevator_unlock);
					}
					if (!Elevator3D.Instance.isAt(8))
					{
						actions.Add(InteractivePanelActions.doElevator_level_1);
					}
				}
			}
			// The panel is opened through OpenInteractivePanel, as in Event_evExtBoxButton.
			RealWorldCanvas.instance.OpenInteractivePanel(ie.transform, actions.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				// The undamaged branch passes a fixed message to DisplayBubble; the damaged one
				// calls Repair and returns.
				ie.Repair();
				return;
			}
			BubbleThoughtManager.DisplayBubble("Scroll Snap page changed to {0}");
			return;
		default:
			return;
		}
	}
}
