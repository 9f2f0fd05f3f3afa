/*
 * Six static entry points take an InteractiveElement and branch on its interactiveEventType to one
 * reaction per type. The reactions are: seating the player or calling a console command, showing a
 * thought bubble, sending an elevator push-box request and sliding the element with a DOTween
 * local Y move, opening a digicode popup whose options come from the elevator's current state,
 * repairing a fuse, or opening an unavailable popup. The methods keep no state of their own and
 * work only through singletons (Elevator3D.Instance, the static Elevator3D.locked,
 * RealPlayerParameters.instance, RealWorldCanvas.instance, CameraPupitreSwitch.Instance). Each
 * call builds a fresh ElementTween that holds the element, so the tween's completion callback can
 * still reach it after the method has returned. That callback ends the element's life through
 * HideAndDestroy.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public partial class InteractiveEvent
{
	/// <summary>
	/// Primary reaction. A type with no case falls to default and returns with no effect. Each case
	/// returns straight away, so only one reaction runs per call.
	/// </summary>
	public static void DoAction(InteractiveElement ie)
	{
		// The context is built on every call, but only the tween cases read it. Their OnComplete
		// delegates bind to this instance, which keeps it alive until the tween finishes.
		ElementTween context = new ElementTween();
		context.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.mainframe:
			// The same press plays two roles. The first press seats the player. Once onChair is
			// true, later presses go to the console command instead.
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.IncreaseLyokoWarriorPower();
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		case InteractiveEventType.mainframeCables:
			// Only the bubble text depends on instanceIsDamaged. Nothing in the element or the
			// world is changed.
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DoDisplay("maze");
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay("Invalid ObscuredVector2 index!");
				return;
			}
		case InteractiveEventType.evPushBoxDown:
			// The elevator request goes out before the tween starts, so it takes effect at once
			// and does not wait for the animation to end.
			Elevator3D.Instance.PushBoxAction(true, -18);
			// The target is measured from baseY, not from the current position, so repeated
			// presses don't add up. For example, baseY 2 gives a target of 2 - 1686 = -1684. The
			// second argument is the DOTween duration in seconds, and true snaps the moved value
			// to whole numbers. On completion, OnDownComplete calls HideAndDestroy(true).
			ie.transform.DOLocalMoveY(ie.baseY - 1686f, 1361f, true).OnComplete(context.OnDownComplete);
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, -51);
			// The offset is also taken from baseY. OnUpComplete later calls HideAndDestroy(false).
			ie.transform.DOLocalMoveY(ie.baseY - 139f, 991f, true).OnComplete(context.OnUpComplete);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("Default UI Material");
			// The level comes from the player's current level rather than a constant. No tween
			// runs here, so the password box stays in place and is not destroyed.
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			// The box button sends the player's current level and then slides out.
			// OnButtonComplete removes it with HideAndDestroy(false).
			ie.transform.DOLocalMoveY(ie.baseY - 1341f, 639f, true).OnComplete(context.OnButtonComplete);
			return;
		case InteractiveEventType.evIntDigicode:
		{
			// The option list is rebuilt on every press and read from the elevator's live state,
			// so the popup matches the moment it opens. ToArray keeps the order in which entries
			// were added.
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			// The static locked flag takes priority. While it is set, the list holds exactly one
			// entry and no other check runs.
			if (Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.doElevator_unlock);
			}
			else
			{
				// When unlocked, this entry is always first. Each check after it adds on its own,
				// with no filtering of entries already present.
				list.Add(InteractivePanelActions.doElevator_level_2);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.nothing);
				}
				if (Elevator3D.Instance.isRoomOpen())
				{
					list.Add(InteractivePanelActions.doElevator_lock);
				}
				// Level-based entries are added only while the elevator is stopped. For example,
				// unlocked, closed, room not open and moving gives two entries.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_level_1);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_level_2);
					}
					if (!Elevator3D.Instance.isAt(7))
					{
						list.Add(InteractivePanelActions.doElevator_level_2);
					}
					if (!Elevator3D.Instance.isAt(8))
					{
						list.Add(InteractivePanelActions.doElevator_unlock);
					}
				}
			}
			// GetComponentInChildren searches the element itself and then its children, and
			// returns null when no ElevatorDisplay is found. That null is passed on unchanged.
			RealWorldCanvas.instance.CallPupitrePopup(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			// A damaged fuse holder is handed to the element's own TryRepair. An undamaged one
			// only gets a bubble.
			if (ie.instanceIsDamaged)
			{
				ie.TryRepair();
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay("skidbladnir");
				return;
			}
		case InteractiveEventType.futureOnly:
			// This element type only opens the unavailable popup and changes nothing else.
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.labChair:
			// The chair toggles on onChair: a seated player leaves and a standing player sits.
			// This variant passes false, false to LeaveChair.
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.LeaveChair(false, false);
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		default:
			return;
		}
	}

	/// <summary>
	/// Second reaction, with the same per-type shape as DoAction. It differs in the console
	/// command, bubble texts, push-box arguments, digicode options and completion callbacks.
	/// </summary>
	public static void DoAlternateAction(InteractiveElement ie)
	{
		ElementTween context = new ElementTween();
		context.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				// While seated, the mainframe runs the decrease command here instead of the
				// increase.
				CameraPupitreSwitch.Instance.DecreaseLyokoWarriorPower();
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DoDisplay("_DissolveAmount");
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay("annexeCarteEmpty");
				return;
			}
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(true, -10);
			// Here false turns off DOTween snapping, so the Y value moves smoothly. On completion,
			// OnDownCompleteB calls HideAndDestroy(true).
			ie.transform.DOLocalMoveY(ie.baseY - 282f, 1105f, false).OnComplete(context.OnDownCompleteB);
			return;
		case InteractiveEventType.evPushBoxUp:
			// This is the first push-box call in the file that passes false as the first argument.
			Elevator3D.Instance.PushBoxAction(false, -119);
			ie.transform.DOLocalMoveY(ie.baseY - 1039f, 1363f, true).OnComplete(context.OnUpComplete);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("_InOut");
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
			// The first argument is false here, while DoAction's button case passes true with the
			// same level.
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
			ie.transform.DOLocalMoveY(ie.baseY - 1290f, 795f, false).OnComplete(context.OnButtonCompleteB);
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			// When locked, the single entry differs from DoAction's.
			if (Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.doElevator_level_0);
			}
			else
			{
				list.Add(InteractivePanelActions.nothing);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				// This variant adds one entry depending on isNotInMainframe. It is checked before,
				// and apart from, the moving test.
				if (Elevator3D.Instance.isNotInMainframe())
				{
					list.Add(InteractivePanelActions.doElevator_level_3);
				}
				// Only runs while the elevator is stopped. The isAt(1) test appears twice, so a
				// stop at level 1 drops two entries at once.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_level_3);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_level_3);
					}
					if (!Elevator3D.Instance.isAt(5))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
				}
			}
			// The popup gets the same anchor and display lookup as in DoAction. Only the option
			// array differs.
			RealWorldCanvas.instance.CallPupitrePopup(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				// Fuse repair is identical in all six variants. Only the fallback bubble text
				// changes.
				ie.TryRepair();
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay("kankrelat");
				return;
			}
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				// LeaveChair gets false, false here, as in DoAction and DoFifthAction.
				RealPlayerParameters.instance.LeaveChair(false, false);
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		default:
			return;
		}
	}

	/// <summary>
	/// Third reaction. It sends the seated player to ResumeCombat and is the first variant to call
	/// LeaveChair(true, true).
	/// </summary>
	public static void DoThirdAction(InteractiveElement ie)
	{
		ElementTween context = new ElementTween();
		context.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.ResumeCombat();
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DoDisplay("deja");
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay(" iterations for read and write");
				return;
			}
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(true, -87);
			// OnDownCompleteC still calls HideAndDestroy(true). All four Down callbacks behave the
			// same, so only the tween parameters vary.
			ie.transform.DOLocalMoveY(ie.baseY - 1991f, 888f, true).OnComplete(context.OnDownCompleteC);
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, 93);
			// The push-box level is 93 here. Unlike the other push-box constants in the first
			// three variants, it is positive.
			ie.transform.DOLocalMoveY(ie.baseY - 1544f, 1473f, false).OnComplete(context.OnUpCompleteB);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("_WaveTimeY");
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			ie.transform.DOLocalMoveY(ie.baseY - 402f, 1669f, true).OnComplete(context.OnButtonCompleteC);
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.doElevator_level_2);
			}
			else
			{
				list.Add(InteractivePanelActions.doElevator_close);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				// The state check here is isNotInLab, which adds one entry regardless of the
				// moving test below.
				if (Elevator3D.Instance.isNotInLab())
				{
					list.Add(InteractivePanelActions.doElevator_level_1);
				}
				// With the elevator stopped and at neither level 0 nor 1, all four entries below
				// are added.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_close);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.nothing);
					}
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_level_0);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.nothing);
					}
				}
			}
			RealWorldCanvas.instance.CallPupitrePopup(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				ie.TryRepair();
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay("_SrcBlend");
				return;
			}
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				// This is the first variant to pass true, true to LeaveChair.
				RealPlayerParameters.instance.LeaveChair(true, true);
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		default:
			return;
		}
	}

	/// <summary>
	/// Fourth reaction. It sends the seated player to ShowScore, and its chair branch passes true,
	/// true to LeaveChair.
	/// </summary>
	public static void DoFourthAction(InteractiveElement ie)
	{
		ElementTween context = new ElementTween();
		context.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.ShowScore();
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DoDisplay(" Disabling all sectors in ");
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay("0");
				return;
			}
		case InteractiveEventType.evPushBoxDown:
			// The press sends false with a positive level, then uses the same Down callback family
			// as the other variants.
			Elevator3D.Instance.PushBoxAction(false, 91);
			ie.transform.DOLocalMoveY(ie.baseY - 69f, 962f, true).OnComplete(context.OnDownCompleteC);
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, 27);
			ie.transform.DOLocalMoveY(ie.baseY - 553f, 1798f, true).OnComplete(context.OnUpCompleteD);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("_Distortion");
			// From this variant onward, the password box sends false with the current level.
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			ie.transform.DOLocalMoveY(ie.baseY - 1235f, 1573f, false).OnComplete(context.OnButtonCompleteD);
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.doElevator_level_2);
			}
			else
			{
				list.Add(InteractivePanelActions.nothing);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				// isInVSMainframe is the state check for this variant.
				if (Elevator3D.Instance.isInVSMainframe())
				{
					list.Add(InteractivePanelActions.doElevator_lock);
				}
				// A stop at level 0 drops both of the first two entries, because the same isAt(0)
				// test guards them.
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_level_3);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_lock);
					}
					if (!Elevator3D.Instance.isAt(5))
					{
						list.Add(InteractivePanelActions.nothing);
					}
					if (!Elevator3D.Instance.isAt(6))
					{
						list.Add(InteractivePanelActions.nothing);
					}
				}
			}
			// When locked, the array has one element. Unlocked and moving, it has two or three.
			// Unlocked and stopped, it has up to seven.
			RealWorldCanvas.instance.CallPupitrePopup(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				ie.TryRepair();
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay("_OffsetY");
				return;
			}
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.LeaveChair(true, true);
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		default:
			return;
		}
	}

	/// <summary>
	/// Fifth reaction. It sends the seated player to ResetScore and uses false, false for
	/// LeaveChair.
	/// </summary>
	public static void DoFifthAction(InteractiveElement ie)
	{
		ElementTween context = new ElementTween();
		context.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.ResetScore();
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DoDisplay("GAIN AP POUR ");
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay(" Technical defects positively detected in ");
				return;
			}
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(false, 53);
			// The offset is 67 over 553 seconds. With baseY 10, the element ends at 10 - 67 = -57
			// and is then destroyed with true.
			ie.transform.DOLocalMoveY(ie.baseY - 67f, 553f, true).OnComplete(context.OnDownCompleteD);
			return;
		case InteractiveEventType.evPushBoxUp:
			Elevator3D.Instance.PushBoxAction(true, 103);
			ie.transform.DOLocalMoveY(ie.baseY - 140f, 930f, true).OnComplete(context.OnUpCompleteC);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("indispo");
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
			// This reuses OnButtonComplete from DoAction. Any Button callback gives the same
			// HideAndDestroy(false).
			ie.transform.DOLocalMoveY(ie.baseY - 119f, 1552f, false).OnComplete(context.OnButtonComplete);
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				// Locked with one entry, as in the other variants, but the entry differs.
				list.Add(InteractivePanelActions.doElevator_lock);
			}
			else
			{
				list.Add(InteractivePanelActions.doElevator_open);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				// isBlackVirtualRoom is the state check for this variant.
				if (Elevator3D.Instance.isBlackVirtualRoom())
				{
					list.Add(InteractivePanelActions.doElevator_level_2);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_level_3);
					}
					// The isAt(7) test guards two adds, so a stop at level 7 removes both.
					if (!Elevator3D.Instance.isAt(7))
					{
						list.Add(InteractivePanelActions.doElevator_open);
					}
					if (!Elevator3D.Instance.isAt(7))
					{
						list.Add(InteractivePanelActions.doElevator_unlock);
					}
				}
			}
			RealWorldCanvas.instance.CallPupitrePopup(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				ie.TryRepair();
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay("_Z");
				return;
			}
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.LeaveChair(false, false);
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		default:
			return;
		}
	}

	/// <summary>
	/// Sixth reaction. While seated it toggles movement locking, and its chair branch passes true,
	/// true.
	/// </summary>
	public static void DoSixthAction(InteractiveElement ie)
	{
		ElementTween context = new ElementTween();
		context.ie = ie;
		switch (ie.interactiveEventType)
		{
		case InteractiveEventType.mainframe:
			if (RealPlayerParameters.instance.onChair)
			{
				CameraPupitreSwitch.Instance.ToggleLockMovement();
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		case InteractiveEventType.mainframeCables:
			if (ie.instanceIsDamaged)
			{
				BubbleThoughtManager.DoDisplay("_Z");
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay("pas de monstres dispo pour attaquer tour ");
				return;
			}
		case InteractiveEventType.evPushBoxDown:
			Elevator3D.Instance.PushBoxAction(true, -27);
			// false turns off snapping, and OnDownCompleteB ends with HideAndDestroy(true).
			ie.transform.DOLocalMoveY(ie.baseY - 1116f, 1796f, false).OnComplete(context.OnDownCompleteB);
			return;
		case InteractiveEventType.evPushBoxUp:
			// Another false push with a negative level, followed by an Up tween that destroys with
			// false.
			Elevator3D.Instance.PushBoxAction(false, -3);
			ie.transform.DOLocalMoveY(ie.baseY - 1587f, 739f, true).OnComplete(context.OnUpCompleteB);
			return;
		case InteractiveEventType.evPasswordBox:
			Debug.Log("BitmapContent/Spritesheet/help_backgrounds");
			Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel());
			return;
		case InteractiveEventType.evExtBoxButton:
			Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
			// This is the shortest duration in the file, at 247 seconds, and still ends with
			// HideAndDestroy(false).
			ie.transform.DOLocalMoveY(ie.baseY - 442f, 247f, true).OnComplete(context.OnButtonCompleteC);
			return;
		case InteractiveEventType.evIntDigicode:
		{
			List<InteractivePanelActions> list = new List<InteractivePanelActions>();
			if (Elevator3D.locked)
			{
				list.Add(InteractivePanelActions.doElevator_level_1);
			}
			else
			{
				list.Add(InteractivePanelActions.doElevator_close);
				if (Elevator3D.Instance.isClosed())
				{
					list.Add(InteractivePanelActions.doElevator_open);
				}
				// isInVSKanka is the state check for this variant.
				if (Elevator3D.Instance.isInVSKanka())
				{
					list.Add(InteractivePanelActions.doElevator_level_3);
				}
				if (!Elevator3D.Instance.isMoving)
				{
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_level_3);
					}
					if (!Elevator3D.Instance.isAt(0))
					{
						list.Add(InteractivePanelActions.doElevator_lock);
					}
					if (!Elevator3D.Instance.isAt(7))
					{
						list.Add(InteractivePanelActions.doElevator_level_1);
					}
					// Unlike the other checks in this block, the last one tests level 1, so one
					// stop can't remove all four entries.
					if (!Elevator3D.Instance.isAt(1))
					{
						list.Add(InteractivePanelActions.doElevator_level_2);
					}
				}
			}
			RealWorldCanvas.instance.CallPupitrePopup(ie.transform, list.ToArray(), ie.GetComponentInChildren<ElevatorDisplay>());
			return;
		}
		case InteractiveEventType.evFuseHolderUp:
			if (ie.instanceIsDamaged)
			{
				ie.TryRepair();
				return;
			}
			else
			{
				BubbleThoughtManager.DoDisplay("string: ");
				return;
			}
		case InteractiveEventType.futureOnly:
			RealWorldCanvas.instance.CallIndispoPopup();
			return;
		case InteractiveEventType.labChair:
			if (RealPlayerParameters.instance.onChair)
			{
				RealPlayerParameters.instance.LeaveChair(true, true);
				return;
			}
			else
			{
				RealPlayerParameters.instance.GetOntoChair();
				return;
			}
		default:
			return;
		}
	}

	// The element a push tween was started for, and the callbacks that remove it when the tween completes.
	sealed class ElementTween
	{
		/// <summary>
		/// Set by the caller right after construction. Every callback dereferences it, so it must
		/// be assigned before the tween can complete.
		/// </summary>
		public InteractiveElement ie;
		/// <summary>
		/// The Up and Button callbacks pass false to HideAndDestroy. They are kept apart only so
		/// each variant can name its own method.
		/// </summary>
		public void OnUpComplete() { ie.HideAndDestroy(false); }
		public void OnUpCompleteB() { ie.HideAndDestroy(false); }
		public void OnUpCompleteC() { ie.HideAndDestroy(false); }
		public void OnUpCompleteD() { ie.HideAndDestroy(false); }
		/// <summary>
		/// All Down callbacks pass true. This is the only argument that separates them from the Up
		/// and Button families.
		/// </summary>
		public void OnDownComplete() { ie.HideAndDestroy(true); }
		public void OnDownCompleteB() { ie.HideAndDestroy(true); }
		public void OnDownCompleteC() { ie.HideAndDestroy(true); }
		public void OnDownCompleteD() { ie.HideAndDestroy(true); }
		/// <summary>
		/// These behave the same as the Up callbacks. The name only records which case started the
		/// tween.
		/// </summary>
		public void OnButtonComplete() { ie.HideAndDestroy(false); }
		public void OnButtonCompleteB() { ie.HideAndDestroy(false); }
		public void OnButtonCompleteC() { ie.HideAndDestroy(false); }
		public void OnButtonCompleteD() { ie.HideAndDestroy(false); }
	}
}
