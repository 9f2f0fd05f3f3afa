/*
 * Turns a player's interaction with a scene element into its effect, through seven alternative
 * static handlers. Each handler switches on the same interactiveEventType cases and differs in
 * constants, target calls and panel entries. Push-box and exterior-button cases notify
 * Elevator3D.Instance, then tween the element's local Y with DOTween. When that tween completes,
 * an ElementScope callback hides and destroys the element. Chair and mainframe cases branch on
 * RealPlayerParameters.instance.onChair, cable and fuse cases branch on the element's
 * instanceIsDamaged, and the digicode case builds panel actions from elevator state for
 * RealWorldCanvas.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public partial class InteractiveEvent
{
	/// <summary>
	/// First of seven interchangeable handlers. Branches act through singletons
	/// (RealWorldCanvas.instance, Elevator3D.Instance, RealPlayerParameters.instance,
	/// CameraPupitreSwitch.Instance), through static BubbleThoughtManager calls, or on the element
	/// itself. Each branch returns right after its action.
	/// </summary>
	public static void DoActionFromInteractiveElementInfo1(InteractiveElement ie)
	{
		// The scope carries the element into the tween completion callbacks, which run after this
		// method has returned. It is allocated on every call, including cases that start no tween.
		ElementScope scope = new ElementScope();
		scope.ie = ie;
		// Event types with no case here fall out of the switch, so the call has no effect for
		// them.
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.IsFutureOnlyPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
		{
			// The elevator is notified before the animation starts, with false and the fixed
			// integer 112.
			Elevator3D.Instance.PushBoxAction(false, 112);
			// DOTween moves local Y to baseY - 454 over 434 seconds without snapping; for baseY =
			// 500 the target is 46. The target is computed from baseY rather than the current
			// position, so repeated triggers aim at the same height while baseY is unchanged.
			Tweener t2 = ie.transform.DOLocalMoveY(ie.baseY - 454f, 434f, false);
			// The element is hidden and destroyed only when the tween completes. A tween killed
			// early never fires OnComplete, so in that case the element would remain.
			t2.OnComplete(new TweenCallback(scope.OnPushBoxUpDone));
			return;
		}
		case InteractiveEventType.evPushBoxDown:
		{
			Elevator3D.Instance.PushBoxAction(false, -58);
			// Snapping is true here, so DOTween rounds Y to whole units while moving to baseY -
			// 1612 over 1770 seconds.
			Tweener t3 = ie.transform.DOLocalMoveY(ie.baseY - 1612f, 1770f, true);
			// Down-box callbacks pass true to HideAndDestroy, whereas up-box and exterior-button
			// callbacks pass false.
			t3.OnComplete(new TweenCallback(scope.OnPushBoxDownDone));
			return;
		}
		case InteractiveEventType.evPasswordBox:
			Debug.Log("meduse non détruite par le rvlp car elle utilise son pouvoir");
			// No tween or callback here: the element stays in place, and the elevator receives the
			// player's current floor as its integer. The log line is emitted on every such
			// interaction.
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentFloor());
			return;
		case InteractiveEventType.evExtBoxButton:
		{
			// Same pattern as the push boxes, except the integer is the player's current level
			// read at interaction time.
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
			Tweener t4 = ie.transform.DOLocalMoveY(ie.baseY - 1915f, 1733f, false);
			t4.OnComplete(new TweenCallback(scope.OnExtBoxButtonDone));
			return;
		}
		case InteractiveEventType.mainframe:
			// Being seated routes to the camera. Otherwise BlockChairOppenent is called rather
			// than GetOntoChair.
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.ZoomOut();
				return;
			}
			RealPlayerParameters.instance.BlockChairOppenent();
			return;
		case InteractiveEventType.mainframeCables:
			// The damage flag only selects which text is shown; the element itself is not changed.
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.Display(" ");
				return;
			}
			BubbleThoughtManager.Display("_BlendOp");
			return;
		case InteractiveEventType.labChair:
			// Toggles seating: ExitChair(true, false) when already seated, otherwise GetOntoChair.
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.ExitChair(true, false);
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.evIntDigicode:
		{
			// Entries are appended in a fixed order and passed on as an array in that order.
			// Example: unlocked, closed, not open, not moving, isAt(0) true, isAtFloor(3) and
			// isAt(6) false gives [nothing, nothing, doElevator_level_0, doElevator_level_3].
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			// A locked elevator yields a single entry and skips every state test below.
			if (Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.doElevator_lock);
			}
			else
			{
				list.Add(InteractivePanelActions.nothing);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.nothing);
				}
				if (Elevator3D.Instance.isOpened())
				{
					list.Add(InteractivePanelActions.doElevator_level_1);
				}
				// Position-based entries are only offered while the elevator is stationary. During
				// a move, the list holds just the entries added above.
				if (!Elevator3D.Instance.isMoving)
				{
					// Each test adds independently and nothing removes repeats, so the same action
					// can appear more than once.
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_level_0);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_unlock);
					}
					if (!Elevator3D.Instance.isAtFloor(3))
					{
						list.Add(InteractivePanelActions.doElevator_level_0);
					}
					if (!Elevator3D.Instance.isAt(6))
					{
						list.Add(InteractivePanelActions.doElevator_level_3);
					}
				}
			}
			// ElevatorDisplay is looked up on the element and its children. Unity returns null
			// when none exists, and that null is handed to the canvas as is.
			RealWorldCanvas.instance.IsInteractivePanelPopup(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			// A damaged holder is restored through the element itself; an intact one only shows a
			// thought bubble.
			if (ie.instanceIsDamaged)
			{
				ie.ActiveAfterReparation();
				return;
			}
			BubbleThoughtManager.BubbleThought(" :");
			return;
		}
	}

	/// <summary>
	/// Same case layout as the first handler. Here the push-box-up case passes true to the
	/// elevator, and the unavailable popup comes from CallIndispoPopup.
	/// </summary>
	public static void DoActionFromInteractiveElementInfo2(InteractiveElement ie)
	{
		ElementScope scope = new ElementScope();
		scope.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
		{
			Elevator3D.Instance.PushBoxAction(true, 12);
			// The target is baseY - 731, e.g. 269 for baseY = 1000, reached after 563 seconds.
			Tweener t2 = ie.transform.DOLocalMoveY(ie.baseY - 731f, 563f, false);
			t2.OnComplete(new TweenCallback(scope.OnPushBoxUpFinished));
			return;
		}
		case InteractiveEventType.evPushBoxDown:
		{
			Elevator3D.Instance.PushBoxAction(false, -35);
			Tweener t3 = ie.transform.DOLocalMoveY(ie.baseY - 1506f, 1105f, true);
			t3.OnComplete(new TweenCallback(scope.OnPushBoxDownDone));
			return;
		}
		case InteractiveEventType.evPasswordBox:
			Debug.Log("-----------------------RAZ CALL-----------------------");
			// Passes true and the player's current level, where the first handler passed false and
			// the floor.
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
		{
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentFloor());
			Tweener t4 = ie.transform.DOLocalMoveY(ie.baseY - 684f, 469f, false);
			t4.OnComplete(new TweenCallback(scope.OnExtBoxButtonFinished));
			return;
		}
		case InteractiveEventType.mainframe:
			// Seated players zoom in; unseated ones are put on the chair.
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.ZoomIn();
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.Show("stopFollow2");
				return;
			}
			// Damaged and intact cables call different BubbleThoughtManager methods, not just
			// different text.
			BubbleThoughtManager.DoDisplayTrad("TurnToLiquid");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				// Both ExitChair flags are false in this handler.
				RealPlayerParameters.instance.ExitChair(false, false);
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.evIntDigicode:
		{
			// Example: unlocked, open, not closed, not moving and at none of the tested positions
			// gives [doElevator_level_1, doElevator_level_1, nothing, doElevator_level_0, nothing,
			// doElevator_open].
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				// When locked, the panel receives only doElevator_level_2.
				list.Add(InteractivePanelActions.doElevator_level_2);
			}
			else
			{
				list.Add(InteractivePanelActions.doElevator_level_1);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.nothing);
				}
				if (Elevator3D.Instance.isOpen())
				{
					list.Add(InteractivePanelActions.doElevator_level_1);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAtFloor(0))
					{
						list.Add(InteractivePanelActions.nothing);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_level_0);
					}
					if (!Elevator3D.Instance.isAt(8))
					{
						list.Add(InteractivePanelActions.nothing);
					}
					if (!Elevator3D.Instance.isAtFloor(4))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
				}
			}
			// Opened through OpenInteractivePanel with the same three arguments the other handlers
			// pass to their panel calls.
			RealWorldCanvas.instance.OpenInteractivePanel(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				// Repair is called on the element, and no message is shown in that branch.
				ie.Repair();
				return;
			}
			BubbleThoughtManager.ShowTrad("pas assez d'énergie pour renforcer l'activation de la tour");
			return;
		}
	}

	/// <summary>
	/// Same layout. Here the seated mainframe case focuses the screen, and the unseated chair case
	/// calls BlockChairOppenent.
	/// </summary>
	public static void DoActionFromInteractiveElementInfo3(InteractiveElement ie)
	{
		ElementScope scope = new ElementScope();
		scope.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.IsFutureOnlyPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
		{
			Elevator3D.Instance.PushBoxAction(false, 10);
			// At 1901 seconds, this is the slowest up-box tween among the seven handlers.
			Tweener t2 = ie.transform.DOLocalMoveY(ie.baseY - 461f, 1901f, false);
			t2.OnComplete(new TweenCallback(scope.OnPushBoxUpEnded));
			return;
		}
		case InteractiveEventType.evPushBoxDown:
		{
			Elevator3D.Instance.PushBoxAction(false, 125);
			// Snapped move to baseY - 699 over 662 seconds; OnPushBoxDownFinished then destroys
			// the element with flag true.
			Tweener t3 = ie.transform.DOLocalMoveY(ie.baseY - 699f, 662f, true);
			t3.OnComplete(new TweenCallback(scope.OnPushBoxDownFinished));
			return;
		}
		case InteractiveEventType.evPasswordBox:
			Debug.Log("_BlendOp");
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
		{
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			// Unlike the exterior-button moves in the first two handlers, this one snaps.
			Tweener t4 = ie.transform.DOLocalMoveY(ie.baseY - 543f, 416f, true);
			t4.OnComplete(new TweenCallback(scope.OnExtBoxButtonEnded));
			return;
		}
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.FocusOnScreen();
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.ShowThought("/");
				return;
			}
			BubbleThoughtManager.DisplayThought("_Size");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				// LeaveChair is called with both flags true.
				RealPlayerParameters.instance.LeaveChair(true, true);
				return;
			}
			// When not seated, this chair case blocks rather than seats.
			RealPlayerParameters.instance.BlockChairOppenent();
			return;
		case InteractiveEventType.evIntDigicode:
		{
			// Example: unlocked, closed, limited access power, not moving, isAt(1) true and
			// isAtFloor(0), (3), (1) false gives [doElevator_level_1, doElevator_open,
			// doElevator_unlock, doElevator_lock, doElevator_level_2, doElevator_close].
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.doElevator_level_2);
			}
			else
			{
				list.Add(InteractivePanelActions.doElevator_level_1);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				// This entry depends on isInLimitedAccessPower rather than an open-state test.
				if (Elevator3D.Instance.isInLimitedAccessPower())
				{
					list.Add(InteractivePanelActions.doElevator_unlock);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_level_1);
					}
					if (!Elevator3D.Instance.isAtFloor(0))
					{
						list.Add(InteractivePanelActions.doElevator_lock);
					}
					if (!Elevator3D.Instance.isAtFloor(3))
					{
						list.Add(InteractivePanelActions.doElevator_level_2);
					}
					if (!Elevator3D.Instance.isAtFloor(1))
					{
						list.Add(InteractivePanelActions.doElevator_close);
					}
				}
			}
			RealWorldCanvas.instance.ShowInteractivePanel(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				// Damaged holders go through RestoreAfterDamage.
				ie.RestoreAfterDamage();
				return;
			}
			BubbleThoughtManager.DoDisplay("\n");
			return;
		}
	}

	/// <summary>
	/// Same layout. Here both push-box cases pass true to the elevator and snap their tweens.
	/// </summary>
	public static void DoActionFromInteractiveElementInfo4(InteractiveElement ie)
	{
		ElementScope scope = new ElementScope();
		scope.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.ShowFutureOnlyPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
		{
			Elevator3D.Instance.PushBoxAction(true, -18);
			// Example: baseY = 2000 gives a target of 17, reached after 1291 seconds.
			Tweener t2 = ie.transform.DOLocalMoveY(ie.baseY - 1983f, 1291f, true);
			t2.OnComplete(new TweenCallback(scope.OnPushBoxUpDone));
			return;
		}
		case InteractiveEventType.evPushBoxDown:
		{
			Elevator3D.Instance.PushBoxAction(true, 124);
			Tweener t3 = ie.transform.DOLocalMoveY(ie.baseY - 1605f, 692f, true);
			t3.OnComplete(new TweenCallback(scope.OnPushBoxDownFinished));
			return;
		}
		case InteractiveEventType.evPasswordBox:
			Debug.Log("bleu");
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentFloor());
			return;
		case InteractiveEventType.evExtBoxButton:
		{
			// The integer here comes from GetCurrentStage.
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentStage());
			Tweener t4 = ie.transform.DOLocalMoveY(ie.baseY - 1365f, 447f, true);
			t4.OnComplete(new TweenCallback(scope.OnExtBoxButtonReached));
			return;
		}
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				// Seated players get ResetZoom; unseated ones are put on the chair.
				CameraPupitreSwitch.Instance.ResetZoom();
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DoDisplayText("_EN");
				return;
			}
			BubbleThoughtManager.DisplayTrad("W");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.StandUpFromChair(true, false);
				return;
			}
			// When not seated, BlockChairOppenent is called.
			RealPlayerParameters.instance.BlockChairOppenent();
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				// When locked, the panel receives only doElevator_close.
				list.Add(InteractivePanelActions.doElevator_close);
			}
			else
			{
				list.Add(InteractivePanelActions.doElevator_level_0);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				if (Elevator3D.Instance.isOpen())
				{
					list.Add(InteractivePanelActions.doElevator_level_1);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					// Both of the next tests read isAt(1), so when the elevator is elsewhere both
					// entries are added together.
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_level_0);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_lock);
					}
					if (!Elevator3D.Instance.isAt(2))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
					if (!Elevator3D.Instance.isAtFloor(4))
					{
						list.Add(InteractivePanelActions.doElevator_level_3);
					}
				}
			}
			RealWorldCanvas.instance.ShowInteractivePanel(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				// Damaged holders go through FixDamage.
				ie.FixDamage();
				return;
			}
			BubbleThoughtManager.DoDisplayTrad("obj_ascenseur_");
			return;
		}
	}

	/// <summary>
	/// Same layout. Here the push-box-up tween runs unsnapped, and the digicode panel gains a lock
	/// entry under limited access power.
	/// </summary>
	public static void DoActionFromInteractiveElementInfo5(InteractiveElement ie)
	{
		ElementScope scope = new ElementScope();
		scope.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.ShowFutureOnlyPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
		{
			Elevator3D.Instance.PushBoxAction(true, -16);
			// Moves to baseY - 1964 over 699 seconds without snapping.
			Tweener t2 = ie.transform.DOLocalMoveY(ie.baseY - 1964f, 699f, false);
			t2.OnComplete(new TweenCallback(scope.OnPushBoxUpFinished));
			return;
		}
		case InteractiveEventType.evPushBoxDown:
		{
			Elevator3D.Instance.PushBoxAction(false, 110);
			// Smallest down offset and shortest down duration of the seven handlers: baseY - 287
			// over 373 seconds, snapped.
			Tweener t3 = ie.transform.DOLocalMoveY(ie.baseY - 287f, 373f, true);
			t3.OnComplete(new TweenCallback(scope.OnPushBoxDownEnded));
			return;
		}
		case InteractiveEventType.evPasswordBox:
			Debug.Log("CamLocatorLoop");
			// Passes true and the player's current stage; no tween follows.
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentStage());
			return;
		case InteractiveEventType.evExtBoxButton:
		{
			// Passes false and the player's current floor before the snapped move to baseY - 155.
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentFloor());
			Tweener t4 = ie.transform.DOLocalMoveY(ie.baseY - 155f, 841f, true);
			t4.OnComplete(new TweenCallback(scope.OnExtBoxButtonFinished));
			return;
		}
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				// Seated players trigger SwitchCamera; otherwise BlockChairOppenent is called.
				CameraPupitreSwitch.Instance.SwitchCamera();
				return;
			}
			RealPlayerParameters.instance.BlockChairOppenent();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.ShowTrad("partVacances");
				return;
			}
			BubbleThoughtManager.DisplayTranslated(":");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.ExitChair(true, false);
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				// When locked, the panel receives only doElevator_unlock.
				list.Add(InteractivePanelActions.doElevator_unlock);
			}
			else
			{
				list.Add(InteractivePanelActions.doElevator_level_0);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				// Limited access power adds a lock entry here, where the third handler added
				// unlock.
				if (Elevator3D.Instance.isInLimitedAccessPower())
				{
					list.Add(InteractivePanelActions.doElevator_lock);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_unlock);
					}
					if (!Elevator3D.Instance.isAtFloor(0))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
					if (!Elevator3D.Instance.isAtFloor(5))
					{
						list.Add(InteractivePanelActions.doElevator_close);
					}
					if (!Elevator3D.Instance.isAt(3))
					{
						list.Add(InteractivePanelActions.doElevator_level_0);
					}
				}
			}
			// The panel is opened through IsInteractivePanelPopup, as in the first handler.
			RealWorldCanvas.instance.IsInteractivePanelPopup(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				ie.FixDamage();
				return;
			}
			BubbleThoughtManager.Show("_SrcBlend");
			return;
		}
	}

	/// <summary>
	/// Same layout. Here the unavailable popup comes from CallIndispoPopup, and the seated
	/// mainframe case toggles zoom.
	/// </summary>
	public static void DoActionFromInteractiveElementInfo6(InteractiveElement ie)
	{
		ElementScope scope = new ElementScope();
		scope.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
		{
			Elevator3D.Instance.PushBoxAction(false, 127);
			// 26 seconds is the shortest tween duration among these handlers; the target is still
			// baseY - 1773.
			Tweener t2 = ie.transform.DOLocalMoveY(ie.baseY - 1773f, 26f, true);
			t2.OnComplete(new TweenCallback(scope.OnPushBoxUpReached));
			return;
		}
		case InteractiveEventType.evPushBoxDown:
		{
			Elevator3D.Instance.PushBoxAction(true, 28);
			// This down-box move is not snapped, unlike those in the first five handlers.
			Tweener t3 = ie.transform.DOLocalMoveY(ie.baseY - 1735f, 1708f, false);
			t3.OnComplete(new TweenCallback(scope.OnPushBoxDownReached));
			return;
		}
		case InteractiveEventType.evPasswordBox:
			Debug.Log("244");
			// The integer comes from GetLevelIndex.
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetLevelIndex());
			return;
		case InteractiveEventType.evExtBoxButton:
		{
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			Tweener t4 = ie.transform.DOLocalMoveY(ie.baseY - 847f, 196f, false);
			t4.OnComplete(new TweenCallback(scope.OnExtBoxButtonStopped));
			return;
		}
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.ToggleZoom();
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.BubbleThought("EnableBridges: ");
				return;
			}
			BubbleThoughtManager.ShowThought("objectif not found");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				// LeaveChair is called with false then true.
				RealPlayerParameters.instance.LeaveChair(false, true);
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.nothing);
			}
			else
			{
				list.Add(InteractivePanelActions.doElevator_level_2);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				// Local control, instead of an open state, adds the close entry.
				if (Elevator3D.Instance.isInLocalControl())
				{
					list.Add(InteractivePanelActions.doElevator_close);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					// The next two tests both read isAt(0), so away from that position both
					// entries are added.
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_level_2);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_unlock);
					}
					if (!Elevator3D.Instance.isAtFloor(8))
					{
						list.Add(InteractivePanelActions.nothing);
					}
					if (!Elevator3D.Instance.isAtFloor(7))
					{
						list.Add(InteractivePanelActions.doElevator_level_3);
					}
				}
			}
			// The panel is opened through DisplayInteractivePanel.
			RealWorldCanvas.instance.DisplayInteractivePanel(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				ie.Repair();
				return;
			}
			// An intact holder only shows a translated-text bubble.
			BubbleThoughtManager.DisplayTranslated("limitedAccess");
			return;
		}
	}

	/// <summary>
	/// Same layout. Here the callbacks used are the Stopped and Released variants, and the unseated
	/// chair case blocks.
	/// </summary>
	public static void DoActionFromInteractiveElementInfo7(InteractiveElement ie)
	{
		ElementScope scope = new ElementScope();
		scope.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.IsFutureOnlyPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
		{
			Elevator3D.Instance.PushBoxAction(false, 14);
			// Moves to baseY - 1114 over 835 seconds without snapping.
			Tweener t2 = ie.transform.DOLocalMoveY(ie.baseY - 1114f, 835f, false);
			t2.OnComplete(new TweenCallback(scope.OnPushBoxUpStopped));
			return;
		}
		case InteractiveEventType.evPushBoxDown:
		{
			Elevator3D.Instance.PushBoxAction(true, 5);
			// Unsnapped move to baseY - 1251 over 912 seconds; the callback still passes true.
			Tweener t3 = ie.transform.DOLocalMoveY(ie.baseY - 1251f, 912f, false);
			t3.OnComplete(new TweenCallback(scope.OnPushBoxDownStopped));
			return;
		}
		case InteractiveEventType.evPasswordBox:
			Debug.Log("FactoryGuide ");
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentFloor());
			return;
		case InteractiveEventType.evExtBoxButton:
		{
			// Uses GetLevelIndex, then a snapped move to baseY - 1926 over 384 seconds.
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetLevelIndex());
			Tweener t4 = ie.transform.DOLocalMoveY(ie.baseY - 1926f, 384f, true);
			t4.OnComplete(new TweenCallback(scope.OnExtBoxButtonReleased));
			return;
		}
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				// Seated players get ResetZoom.
				CameraPupitreSwitch.Instance.ResetZoom();
				return;
			}
			RealPlayerParameters.instance.GetOntoChair();
			return;
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.ShowTrad("");
				return;
			}
			BubbleThoughtManager.BubbleThought("tourArrivee.transform.localPosition");
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.ExitChair(false, false);
				return;
			}
			RealPlayerParameters.instance.BlockChairOppenent();
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.nothing);
			}
			else
			{
				// The first unlocked entry here is doElevator_open.
				list.Add(InteractivePanelActions.doElevator_open);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.nothing);
				}
				if (Elevator3D.Instance.isOpen())
				{
					list.Add(InteractivePanelActions.doElevator_unlock);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAtFloor(0))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
					if (!Elevator3D.Instance.isAtFloor(1))
					{
						list.Add(InteractivePanelActions.doElevator_level_1);
					}
					// Example: unlocked, closed, not moving and at none of the tested positions
					// gives [doElevator_open, nothing, doElevator_open, doElevator_level_1,
					// doElevator_level_1, doElevator_unlock].
					if (!Elevator3D.Instance.isAt(5))
					{
						list.Add(InteractivePanelActions.doElevator_level_1);
					}
					if (!Elevator3D.Instance.isAtFloor(3))
					{
						list.Add(InteractivePanelActions.doElevator_unlock);
					}
				}
			}
			RealWorldCanvas.instance.ShowInteractivePanel(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				// Damaged holders go through RepairElement.
				ie.RepairElement();
				return;
			}
			BubbleThoughtManager.DisplayThought("Description");
			return;
		}
	}

	// The element a push tween was started for, and the callbacks that remove it when the tween completes.
	sealed class ElementScope
	{
		/// <summary>
		/// Assigned right after construction in each handler. Every callback reads it when its
		/// tween completes, by which time the handler has returned.
		/// </summary>
		public InteractiveElement ie;
		/// <summary>
		/// Up-box callbacks: all five call HideAndDestroy(false), so which name a handler picks
		/// does not change the result.
		/// </summary>
		public void OnPushBoxUpDone() { ie.HideAndDestroy(false); }
		public void OnPushBoxUpEnded() { ie.HideAndDestroy(false); }
		public void OnPushBoxUpFinished() { ie.HideAndDestroy(false); }
		public void OnPushBoxUpReached() { ie.HideAndDestroy(false); }
		public void OnPushBoxUpStopped() { ie.HideAndDestroy(false); }
		/// <summary>
		/// Down-box callbacks: all five pass true, which is their only difference from the up-box
		/// and exterior-button groups.
		/// </summary>
		public void OnPushBoxDownDone() { ie.HideAndDestroy(true); }
		public void OnPushBoxDownEnded() { ie.HideAndDestroy(true); }
		public void OnPushBoxDownFinished() { ie.HideAndDestroy(true); }
		public void OnPushBoxDownReached() { ie.HideAndDestroy(true); }
		public void OnPushBoxDownStopped() { ie.HideAndDestroy(true); }
		/// <summary>
		/// Exterior-button callbacks: six variants, each passing false.
		/// </summary>
		public void OnExtBoxButtonDone() { ie.HideAndDestroy(false); }
		public void OnExtBoxButtonEnded() { ie.HideAndDestroy(false); }
		public void OnExtBoxButtonFinished() { ie.HideAndDestroy(false); }
		public void OnExtBoxButtonReached() { ie.HideAndDestroy(false); }
		public void OnExtBoxButtonStopped() { ie.HideAndDestroy(false); }
		public void OnExtBoxButtonReleased() { ie.HideAndDestroy(false); }
	}
}
