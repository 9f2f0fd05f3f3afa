/*
 * Seven static dispatchers on the partial InteractiveEvent class turn a player's use of an
 * InteractiveElement into world actions. Each one switches on the element's interactiveEventType
 * across the same ten cases and returns silently for any other type. Each call builds its own
 * InteractionContext holding the element, so the DOTween completion callbacks bound to that
 * context can reach the element after an animated move ends. The state they use belongs to other
 * classes and is only read or driven from here: the Elevator3D singleton and its static locked
 * flag, RealPlayerParameters.instance for chair and level data, and RealWorldCanvas,
 * CameraPupitreSwitch and BubbleThoughtManager for output.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public partial class InteractiveEvent
{
	/// <summary>
	/// Variant A. Push boxes tween to targets below baseY with their own offsets and durations, the
	/// digicode opens ShowActionPanel, and a damaged fuse holder is repaired through RepairFuse.
	/// </summary>
	public static void HandleInteractionA(InteractiveElement ie)
	{
		// A fresh context per call keeps simultaneous tweens apart. The OnComplete delegate below
		// is bound to this instance, so two elements moving at once each get back their own ie.
		InteractionContext context = new InteractionContext();
		context.ie = ie;
		switch (context.ie.interactiveEventType)
		{
		// Although default is written first, C# still matches the named cases. Only event types
		// without a case here reach this return, and the interaction is then ignored.
		default:
			return;
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			// PushBoxAction runs at once, before the button's tween has moved anything, so the
			// elevator side does not wait for the animation.
			Elevator3D.Instance.PushBoxAction(false, -107);
			// The target is computed once, from baseY at call time. For example, baseY 0 gives a
			// tween to local Y -1925 lasting 1603 seconds, with snapping on so positions round to
			// whole units. OnComplete fires only if the tween runs to its end, so a tween killed
			// early skips OnRaiseFinished.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 1925f, 1603f, true).OnComplete(context.OnRaiseFinished);
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(false, 12);
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 395f, 1562f, false).OnComplete(context.OnLowerFinished);
			return;
		case InteractiveEventType.evPasswordBox:
			// Logs a fixed text, then passes true together with the level index that
			// RealPlayerParameters reports at the moment of the click.
			Debug.Log("_UnscaledTime");
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetLevelIndex());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetLevelIndex());
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 555f, 563f, true).OnComplete(context.OnPressFinished);
			return;
		case InteractiveEventType.mainframe:
			// This case takes two steps. While the player is not seated, the first use seats them;
			// once onChair is true, the same use switches the desk camera to the screen instead.
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.SwitchToScreen();
			}
			else
			{
				RealPlayerParameters.instance.SitOnChair();
			}
			return;
		case InteractiveEventType.mainframeCables:
			// instanceIsDamaged chooses which of the two bubble calls runs; this case only reads
			// the flag.
			if (context.ie.instanceIsDamaged)
			{
				BubbleThoughtManager.ShowThought("pasVirt");
			}
			else
			{
				BubbleThoughtManager.HideThought("");
			}
			return;
		case InteractiveEventType.labChair:
			// onChair decides whether the player stands up or sits down, so repeated uses
			// alternate between the two.
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.StandUp(true, false);
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
			}
			return;
		case InteractiveEventType.evIntDigicode:
		{
			// The list is rebuilt on each use so the panel reflects the elevator's state at the
			// moment of the click. Entries reach the panel in the order they are added.
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			// The locked and unlocked tests are complementary, so exactly one branch runs, and a
			// locked elevator yields a single entry.
			if (Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.nothing);
			}
			if (!Elevator3D.locked)
			{
				// An unlocked panel gets this first entry unconditionally, then up to two
				// door-state entries, then up to four floor entries, for at most seven. For
				// example, unlocked, closed, not opening and moving gives just doElevator_close
				// and nothing.
				list.Add(InteractivePanelActions.doElevator_close);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.nothing);
				}
				if (Elevator3D.Instance.IsOpening())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				// Floor entries are offered only while the cab is stationary. Each test adds its
				// entry when the cab is not at, or not stopped at, the given index.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.IsStoppedAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_level_3);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.nothing);
					}
					if (!Elevator3D.Instance.isAt(6))
					{
						list.Add(InteractivePanelActions.doElevator_level_1);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.nothing);
					}
				}
			}
			// ToArray hands the panel a snapshot of the list. GetComponentInChildren checks ie's
			// own GameObject and then its children, and yields null when no active ElevatorDisplay
			// exists; that null is passed on as it is.
			RealWorldCanvas.instance.ShowActionPanel(context.ie.transform, list.ToArray(), context.ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			// A damaged holder is repaired on use, while an undamaged one only shows a hint, so
			// the repair branch depends on instanceIsDamaged being set beforehand.
			if (context.ie.instanceIsDamaged)
			{
				context.ie.RepairFuse();
			}
			else
			{
				BubbleThoughtManager.ShowHint("_DstBlend");
			}
			return;
		}
	}

	/// <summary>
	/// Variant B keeps A's case layout but uses different PushBoxAction arguments, tween offsets,
	/// callbacks, camera and chair calls, and message text. It shows the panel through
	/// ShowElevatorPanel and repairs the fuse holder with ResetDamage.
	/// </summary>
	public static void HandleInteractionB(InteractiveElement ie)
	{
		InteractionContext context = new InteractionContext();
		context.ie = ie;
		switch (context.ie.interactiveEventType)
		{
		default:
			return;
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.RefreshPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, 47);
			// With baseY 10 the target is 10 - 1104 = -1094, reached over 820 seconds with
			// snapping; OnRaiseDone then runs on this call's context.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 1104f, 820f, true).OnComplete(context.OnRaiseDone);
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(false, -71);
			// Snapping is off for this move, so Y passes through fractional values before
			// OnLowerDone runs.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 805f, 1689f, false).OnComplete(context.OnLowerDone);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("wayPoint_");
			// Unlike A, the argument here comes from GetFloorIndex and is read at the moment of
			// use.
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetFloorIndex());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetTargetLevel());
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 342f, 1876f, false).OnComplete(context.OnReleaseFinished);
			return;
		case InteractiveEventType.mainframe:
			// A seated player switches to the desk view, and a standing player is seated first.
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.SwitchToDesk();
			}
			else
			{
				RealPlayerParameters.instance.SitOnChair();
			}
			return;
		case InteractiveEventType.mainframeCables:
			if (context.ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DoDisplay("multia.1");
			}
			else
			{
				BubbleThoughtManager.DisplayMessage("_Alpha");
			}
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.LeaveChair(false, false);
			}
			else
			{
				RealPlayerParameters.instance.SitOnChair();
			}
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.nothing);
			}
			if (!Elevator3D.locked)
			{
				// An unlocked panel always starts with doElevator_level_0. For example, unlocked,
				// closed, not closing and moving gives doElevator_level_0 and doElevator_open.
				list.Add(InteractivePanelActions.doElevator_level_0);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				if (Elevator3D.Instance.IsClosing())
				{
					list.Add(InteractivePanelActions.doElevator_level_3);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.IsStoppedAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_close);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_unlock);
					}
					if (!Elevator3D.Instance.isAt(2))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
					if (!Elevator3D.Instance.IsStoppedAt(6))
					{
						list.Add(InteractivePanelActions.doElevator_level_2);
					}
				}
			}
			// The panel is shown through ShowElevatorPanel, with the same transform, action
			// snapshot and possibly null ElevatorDisplay as in A.
			RealWorldCanvas.instance.ShowElevatorPanel(context.ie.transform, list.ToArray(), context.ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			// ResetDamage repairs a damaged holder here; an undamaged one gets a hint.
			if (context.ie.instanceIsDamaged)
			{
				context.ie.ResetDamage();
			}
			else
			{
				BubbleThoughtManager.ShowHint("_Z");
			}
			return;
		}
	}

	/// <summary>
	/// Variant C. Its tween callbacks are OnLiftFinished and OnDropFinished, ResetCamera serves
	/// seated mainframe use, and FixCables repairs a damaged fuse holder.
	/// </summary>
	public static void HandleInteractionC(InteractiveElement ie)
	{
		InteractionContext context = new InteractionContext();
		context.ie = ie;
		switch (context.ie.interactiveEventType)
		{
		default:
			return;
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.RefreshPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(false, 45);
			// Offset 422 and duration 1701 with snapping off, so baseY 500 would tween to 78
			// before OnLiftFinished.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 422f, 1701f, false).OnComplete(context.OnLiftFinished);
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(false, 69);
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 1089f, 779f, true).OnComplete(context.OnDropFinished);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("lyoko");
			// The log is written unconditionally before PushBoxAction receives false and the floor
			// index.
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetFloorIndex());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetLevelIndex());
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 280f, 1641f, false).OnComplete(context.OnPressFinished);
			return;
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.ResetCamera();
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
			}
			return;
		case InteractiveEventType.mainframeCables:
			if (context.ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DoDisplay("Selection Projector");
			}
			else
			{
				BubbleThoughtManager.ShowSpeech("_Speed");
			}
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				// Standing up passes true for both flags; only onChair decides which branch runs.
				RealPlayerParameters.instance.StandUpFromChair(true, true);
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
			}
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				// A locked elevator offers doElevator_unlock as its single entry here.
				list.Add(InteractivePanelActions.doElevator_unlock);
			}
			if (!Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.doElevator_close);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.nothing);
				}
				if (Elevator3D.Instance.IsHalfOpen())
				{
					list.Add(InteractivePanelActions.doElevator_unlock);
				}
				// The four floor tests use only indices 0 and 1, two tests each. A stationary cab
				// at index 0 gets doElevator_close and doElevator_level_3 from the index 1 tests.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.nothing);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_close);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_level_3);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_close);
					}
				}
			}
			RealWorldCanvas.instance.ShowActionPanel(context.ie.transform, list.ToArray(), context.ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (context.ie.instanceIsDamaged)
			{
				// FixCables handles the damaged case; an undamaged holder passes a fixed text to
				// QueueThought instead of showing a hint.
				context.ie.FixCables();
			}
			else
			{
				BubbleThoughtManager.QueueThought("_Pitch");
			}
			return;
		}
	}

	/// <summary>
	/// Variant D. PushBoxAction gets true for both push boxes, the seated mainframe call is
	/// FocusConsole, and ReplaceFuse repairs the holder.
	/// </summary>
	public static void HandleInteractionD(InteractiveElement ie)
	{
		InteractionContext context = new InteractionContext();
		context.ie = ie;
		switch (context.ie.interactiveEventType)
		{
		default:
			return;
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, 4);
			// Offset 1882 over 755 seconds with snapping, so baseY 0 gives a target of -1882,
			// after which OnClimbFinished runs.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 1882f, 755f, true).OnComplete(context.OnClimbFinished);
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(true, 22);
			// Both push-box tweens in this method snap. The down box ends 1331 below baseY and
			// calls OnDropFinished.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 1331f, 1024f, true).OnComplete(context.OnDropFinished);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("coreIsUnderAttack");
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetFloorIndex());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetTargetLevel());
			// The smallest offset in this method: baseY 200 yields 96 after 555 seconds, then
			// OnResetFinished runs.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 104f, 555f, false).OnComplete(context.OnResetFinished);
			return;
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.FocusConsole();
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
			}
			return;
		case InteractiveEventType.mainframeCables:
			if (context.ie.instanceIsDamaged)
			{
				BubbleThoughtManager.ShowThought("");
			}
			else
			{
				BubbleThoughtManager.PushThought("initP1");
			}
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.StandUpFromChair(false, false);
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
			}
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				// When the elevator is locked, the single entry is doElevator_open.
				list.Add(InteractivePanelActions.doElevator_open);
			}
			if (!Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.doElevator_close);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.nothing);
				}
				if (Elevator3D.Instance.IsDoorBusy())
				{
					list.Add(InteractivePanelActions.doElevator_unlock);
				}
				// While stationary, the tests check isAt(0), IsStoppedAt(0) twice and isAt(7). A
				// cab at index 7 gets no doElevator_lock entry.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
					if (!Elevator3D.Instance.IsStoppedAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_close);
					}
					if (!Elevator3D.Instance.IsStoppedAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_level_2);
					}
					if (!Elevator3D.Instance.isAt(7))
					{
						list.Add(InteractivePanelActions.doElevator_lock);
					}
				}
			}
			RealWorldCanvas.instance.ShowActionPanel(context.ie.transform, list.ToArray(), context.ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (context.ie.instanceIsDamaged)
			{
				// ReplaceFuse is the repair for a damaged holder; otherwise a fixed text goes to
				// PushThought.
				context.ie.ReplaceFuse();
			}
			else
			{
				BubbleThoughtManager.PushThought("/QualitySettings.ini");
			}
			return;
		}
	}

	/// <summary>
	/// Variant E. The digicode panel is shown with ShowDigicodePanel, RestorePower repairs the fuse
	/// holder, and evPasswordBox uses GetTargetLevel.
	/// </summary>
	public static void HandleInteractionE(InteractiveElement ie)
	{
		InteractionContext context = new InteractionContext();
		context.ie = ie;
		switch (context.ie.interactiveEventType)
		{
		default:
			return;
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.RefreshPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(false, 126);
			// There is no snapping here. baseY 600 gives a 1424-second tween to 31, followed by
			// OnSettleFinished.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 569f, 1424f, false).OnComplete(context.OnSettleFinished);
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(true, -35);
			// The down box passes -35 to PushBoxAction; its tween ends 1720 below baseY and calls
			// OnReturnFinished.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 1720f, 1143f, false).OnComplete(context.OnReturnFinished);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("ENTER CORE");
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetTargetLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetFloorIndex());
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 986f, 1043f, false).OnComplete(context.OnReleaseFinished);
			return;
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.SwitchToScreen();
			}
			else
			{
				RealPlayerParameters.instance.SitOnChair();
			}
			return;
		case InteractiveEventType.mainframeCables:
			if (context.ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DisplayMessage("]");
			}
			else
			{
				BubbleThoughtManager.DisplayNote("_SrcBlend");
			}
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.StandUp(false, false);
			}
			else
			{
				RealPlayerParameters.instance.SitOnChair();
			}
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				// A locked elevator gets a single doElevator_unlock entry.
				list.Add(InteractivePanelActions.doElevator_unlock);
			}
			if (!Elevator3D.locked)
			{
				// On an unlocked, closed elevator, doElevator_open is added twice: once here
				// unconditionally and once by the isClosed test.
				list.Add(InteractivePanelActions.doElevator_open);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				if (Elevator3D.Instance.IsOpening())
				{
					list.Add(InteractivePanelActions.doElevator_lock);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					// When isAt(0) and IsStoppedAt(0) are both true, the stationary tests add only
					// doElevator_lock and doElevator_level_1, from indices 5 and 3.
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_level_2);
					}
					if (!Elevator3D.Instance.IsStoppedAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
					if (!Elevator3D.Instance.IsStoppedAt(5))
					{
						list.Add(InteractivePanelActions.doElevator_lock);
					}
					if (!Elevator3D.Instance.IsStoppedAt(3))
					{
						list.Add(InteractivePanelActions.doElevator_level_1);
					}
				}
			}
			RealWorldCanvas.instance.ShowDigicodePanel(context.ie.transform, list.ToArray(), context.ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (context.ie.instanceIsDamaged)
			{
				// RestorePower repairs a damaged holder; an undamaged one shows a hint.
				context.ie.RestorePower();
			}
			else
			{
				BubbleThoughtManager.ShowHint(" ");
			}
			return;
		}
	}

	/// <summary>
	/// Variant F. futureOnly closes the popup rather than opening or refreshing it, and
	/// ReturnToDefault is the seated mainframe call.
	/// </summary>
	public static void HandleInteractionF(InteractiveElement ie)
	{
		InteractionContext context = new InteractionContext();
		context.ie = ie;
		switch (context.ie.interactiveEventType)
		{
		default:
			return;
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.ClosePopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, 68);
			// A snapped tween to baseY - 923 over 939 seconds, followed by OnStopFinished.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 923f, 939f, true).OnComplete(context.OnStopFinished);
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(true, 76);
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 1073f, 792f, true).OnComplete(context.OnReturnFinished);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("W");
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetLevelIndex());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetTargetLevel());
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 1413f, 750f, true).OnComplete(context.OnResetFinished);
			return;
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.ReturnToDefault();
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
			}
			return;
		case InteractiveEventType.mainframeCables:
			if (context.ie.instanceIsDamaged)
			{
				// Damaged cables produce a warning through ShowWarning, while intact ones produce
				// a thought.
				BubbleThoughtManager.ShowWarning("incorrectValue");
			}
			else
			{
				BubbleThoughtManager.ShowThought("windowedModeToggle");
			}
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.StandUpFromChair(true, false);
			}
			else
			{
				RealPlayerParameters.instance.SitOnChair();
			}
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				// A locked elevator gets doElevator_level_3 alone, and an unlocked one always
				// starts with doElevator_level_2.
				list.Add(InteractivePanelActions.doElevator_level_3);
			}
			if (!Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.doElevator_level_2);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				if (Elevator3D.Instance.IsHalfOpen())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					// A stationary cab for which isAt(1) is false gets both nothing and
					// doElevator_lock, because two tests check index 1.
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.nothing);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_lock);
					}
					if (!Elevator3D.Instance.isAt(2))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
					if (!Elevator3D.Instance.IsStoppedAt(6))
					{
						list.Add(InteractivePanelActions.doElevator_level_1);
					}
				}
			}
			RealWorldCanvas.instance.ShowDigicodePanel(context.ie.transform, list.ToArray(), context.ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (context.ie.instanceIsDamaged)
			{
				// A damaged holder is repaired with ReplaceFuse, as in D.
				context.ie.ReplaceFuse();
			}
			else
			{
				BubbleThoughtManager.DisplayMessage("\nbuildCode: ");
			}
			return;
		}
	}

	/// <summary>
	/// Variant G. evPasswordBox uses GetCurrentLevel, the seated mainframe call is CycleCamera, the
	/// chair exit is ExitChair, and ClearDamage repairs the fuse holder.
	/// </summary>
	public static void HandleInteractionG(InteractiveElement ie)
	{
		InteractionContext context = new InteractionContext();
		context.ie = ie;
		switch (context.ie.interactiveEventType)
		{
		default:
			return;
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.RefreshPopup();
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, -81);
			// A snapped tween lasting 532 seconds: baseY 515 would arrive at 0, then
			// OnShiftFinished runs.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 515f, 532f, true).OnComplete(context.OnShiftFinished);
			return;
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(true, 77);
			// The down box moves to 1413 below baseY over 841 seconds and ends in
			// OnArriveFinished.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 1413f, 841f, true).OnComplete(context.OnArriveFinished);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("_SrcBlend");
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetTargetLevel());
			// The target level is read when the button is used and passed together with false.
			context.ie.transform.DOLocalMoveY(context.ie.baseY - 1221f, 671f, true).OnComplete(context.OnReleaseFinished);
			return;
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.CycleCamera();
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
			}
			return;
		case InteractiveEventType.mainframeCables:
			if (context.ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DisplayNote("QuickSave");
			}
			else
			{
				BubbleThoughtManager.ClearThought("SampleAttachment.txt");
			}
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.ExitChair(false, true);
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
			}
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				// Both the locked branch and the unlocked branch begin with a nothing entry.
				list.Add(InteractivePanelActions.nothing);
			}
			if (!Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.nothing);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				// The door checks here are isClosed and isOpened, and each adds its own entry.
				if (Elevator3D.Instance.isOpened())
				{
					list.Add(InteractivePanelActions.doElevator_level_0);
				}
				// While stationary, tests on indices 0, 0, 1 and 7 add close, close, level_2 and
				// nothing, in that order.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_close);
					}
					if (!Elevator3D.Instance.IsStoppedAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_close);
					}
					if (!Elevator3D.Instance.IsStoppedAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_level_2);
					}
					if (!Elevator3D.Instance.IsStoppedAt(7))
					{
						list.Add(InteractivePanelActions.nothing);
					}
				}
			}
			RealWorldCanvas.instance.ShowActionPanel(context.ie.transform, list.ToArray(), context.ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (context.ie.instanceIsDamaged)
			{
				// ClearDamage repairs a damaged holder; otherwise a fixed message is displayed.
				context.ie.ClearDamage();
			}
			else
			{
				BubbleThoughtManager.DisplayMessage("_ColorCurrentFresnel");
			}
			return;
		}
	}
}
