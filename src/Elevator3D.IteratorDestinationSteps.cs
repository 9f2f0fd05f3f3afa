/*
 * Moves an Elevator3D toward its destination height one physics tick at a time, through the nested
 * iterator eg that a coroutine runner drives via MoveNext. Each step first checks for arrival: it
 * stops a companion coroutine and, unless ActionsF.rvlp.whiteOn is set, runs an arrival routine,
 * then ends the iteration. Otherwise it changes positionFloat by a signed amount picked from
 * whether the player is inside the elevator and a direction test, and snaps to destinationFloat
 * once within a window. It then compares the new height with entries of elevatorHeightsY to pick a
 * floor-setting call, playing a door and sound sequence on the step where trapsSetForCat flips,
 * and reports positionIndex when it changed. The fields xc, xd, xe and xf carry state between
 * steps; MoveNext runs StepTowardDestinationE, and variants A to D follow the same pattern with
 * other constants and calls.
 */
using DG.Tweening;
using UnityEngine;

public partial class Elevator3D : MonoBehaviour
{
	private sealed partial class eg : System.Collections.Generic.IEnumerator<object>, System.Collections.IEnumerator, System.IDisposable
	{
		// The iterator's state (xc), current value (xd), owner (xe) and last reported floor (xf); MoveNext runs the resumable step.
		int xc; object xd; Elevator3D xe; int xf;
		/// <summary>
		/// MoveNext is bound to StepTowardDestinationE, so its state handling (0 on the first call,
		/// 1 after a yield, anything else finished) is what the coroutine runner sees.
		/// </summary>
		bool System.Collections.IEnumerator.MoveNext() { return StepTowardDestinationE(); }
		/// <summary>
		/// Both Current getters return xd. Each movement step sets xd to a new WaitForFixedUpdate,
		/// so Unity resumes the iterator after the next physics update rather than the next frame.
		/// </summary>
		object System.Collections.Generic.IEnumerator<object>.Current { get { return GetCurrent(); } }
		object System.Collections.IEnumerator.Current { get { return GetCurrent(); } }
		/// <summary>
		/// Reset throws NotSupportedException, so the iterator cannot be rewound; restarting the
		/// motion needs a new eg instance with xc at 0.
		/// </summary>
		void System.Collections.IEnumerator.Reset() { ResetUnsupported(); }
		void System.IDisposable.Dispose() { Release(); }
		/// <summary>
		/// Variant A runs a body only from state 0; any other state returns false. After one
		/// movement step it sets xc to 1 and returns true, and a later call then sees state 1 and
		/// returns false, so each instance moves the elevator at most once.
		/// </summary>
		private bool StepTowardDestinationA()
		{
			int state = xc;
			Elevator3D elevator3D = xe;
			if (state != 0)
			{
				return false;
			}
			// Setting xc to -1 while the body runs means an exception thrown partway leaves the
			// iterator in a state every later call treats as finished.
			xc = -1;
			// xf holds the index at the start of the step, so the comparison at the end reports
			// only a floor change made by this step.
			xf = elevator3D.positionIndex;
			// Exact float equality works here because the snap steps below assign destinationFloat
			// itself, so once the gap falls inside a snap window the next check matches exactly.
			if (elevator3D.positionFloat == elevator3D.destinationFloat)
			{
				elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_106());
				if (!ActionsF.rvlp.whiteOn)
				{
					// Returning false right after the arrival call ends the iteration without a
					// yield, so the coroutine finishes on the arrival tick.
					elevator3D.ReachDestination(true);
				}
				return false;
			}
			// While whiteOn is set the step skips all movement and floor logic but still yields,
			// so the position stays frozen for that tick.
			if (ActionsF.rvlp.whiteOn)
			{
				elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_44());
			}
			else
			{
				if (elevator3D.positionFloat == elevator3D.destinationFloat)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
					elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_106());
					elevator3D.ReachDestination(false);
				}
				if (RealPlayerParameters.instance.isInsideElevator)
				{
					if (elevator3D.IsGoingDown())
					{
						elevator3D.positionFloat -= 29f;
					}
					else
					{
						elevator3D.positionFloat += 576f;
					}
				}
				else if (elevator3D.__BB_OBFUSCATOR_56())
				{
					elevator3D.positionFloat -= 1986f;
				}
				else
				{
					elevator3D.positionFloat += 1920f;
				}
				// Snap when just below the target. For example, at 0 going up to 1000 with the
				// player inside, +576 gives 576; the gap of 424 is under 1374, so positionFloat
				// becomes exactly 1000.
				if (elevator3D.positionFloat < elevator3D.destinationFloat && elevator3D.destinationFloat - elevator3D.positionFloat < 1374f)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
				}
				// Snap after overshooting. For example, from 1000 toward 1500, +576 gives 1576,
				// which is 76 above and under 1549, so positionFloat becomes 1500.
				if (elevator3D.positionFloat > elevator3D.destinationFloat && elevator3D.positionFloat - elevator3D.destinationFloat < 1549f)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
				}
				// The first band that matches decides which routine updates the floor index. The
				// branches read elevatorHeightsY up to index 8, so the array needs at least nine
				// entries or an IndexOutOfRangeException is thrown mid-step.
				if (elevator3D.__BB_OBFUSCATOR_7())
				{
					if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[0])
					{
						elevator3D.trapsSetForCat = false;
						elevator3D.SetPosition(1, false);
					}
					else if (elevator3D.positionFloat >= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[8])
					{
						// The trap flag makes the sequence below fire once, on the step where it
						// changes from true to false; later steps in the same band skip straight
						// to SetPosition.
						if (elevator3D.trapsSetForCat)
						{
							elevator3D.trapsSetForCat = false;
							if (Elevator3D.dbgMSG)
							{
								Debug.Log("100%");
								Debug.Log("UnityEngine.MonoBehaviour");
							}
							elevator3D.boxIntSub.__BB_OBFUSCATOR_32(false);
							// The door calls pass a name, an int and a float to Play, and each
							// sequence interleaves them with the shutter call, the turn sound and
							// a delayed Invoke in this order.
							elevator3D.porteCoulissanteLeft.Play("_Z", 1, 642f);
							elevator3D.HideShutter();
							elevator3D.porteCoulissanteFront.Play("_DstBlend", 1, 1177f);
							// PlayOneShot layers the box-turn clip on audioSource without
							// replacing a clip that is already playing.
							elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
							// MonoBehaviour.Invoke calls the named method on this component after
							// the given delay in seconds; the string must name a method on
							// elevator3D for anything to run.
							elevator3D.Invoke("rect.localPositionBefore ", 820f);
							elevator3D.porteCoulissanteLeft.Play("Sprites/Default", 4, 1957f);
							elevator3D.porteCoulissanteBack.Play("_DstBlend", 6, 1698f);
						}
						// SetPosition(0, true) runs on every step inside this band, whether or not
						// the one-time sequence above fired.
						elevator3D.SetPosition(0, true);
					}
					else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[4] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[5])
					{
						elevator3D.trapsSetForCat = false;
						elevator3D.__BB_OBFUSCATOR_114(8, false);
					}
					else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[5] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[0])
					{
						elevator3D.__BB_OBFUSCATOR_94(1, false);
					}
				}
				else if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
				{
					elevator3D.trapsSetForCat = true;
					elevator3D.__BB_OBFUSCATOR_115(0, false);
				}
				else if (elevator3D.positionFloat < elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
				{
					// Inverse of the turn above: the sequence fires only on the step where
					// trapsSetForCat changes from false to true.
					if (!elevator3D.trapsSetForCat)
					{
						elevator3D.trapsSetForCat = true;
						if (Elevator3D.dbgMSG)
						{
							Debug.Log("AnimationTableaux");
							Debug.Log(" (");
						}
						elevator3D.boxIntCat.__BB_OBFUSCATOR_35(true);
						elevator3D.porteCoulissanteLeft.Play(":", 1, 163f);
						elevator3D.__BB_OBFUSCATOR_0();
						elevator3D.porteCoulissanteFront.Play("_SrcBlend", 0, 1487f);
						elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
						elevator3D.Invoke("earthCode_repair", 1746f);
						elevator3D.porteCoulissanteLeft.Play("_DstBlend", 7, 1742f);
						elevator3D.porteCoulissanteBack.Play("angleMonteChargeCat", 0, 1837f);
					}
					elevator3D.__BB_OBFUSCATOR_4(1, false);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[5])
				{
					elevator3D.trapsSetForCat = false;
					elevator3D.__BB_OBFUSCATOR_72(1, true);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[5] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
				{
					elevator3D.__BB_OBFUSCATOR_72(1, false);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[5] && elevator3D.positionFloat >= elevator3D.elevatorHeightsY[1])
				{
					elevator3D.__BB_OBFUSCATOR_114(1, true);
				}
				// The notification goes out only when the floor calls above changed positionIndex.
				// Updating xf keeps later steps on the same floor from notifying again.
				if (elevator3D.positionIndex != xf)
				{
					ActionsElevator.__BB_OBFUSCATOR_11(elevator3D.positionIndex);
					xf = elevator3D.positionIndex;
				}
			}
			// A new WaitForFixedUpdate is yielded each step, so the speed is the per-step amount
			// multiplied by the physics tick rate.
			xd = new WaitForFixedUpdate();
			xc = 1;
			return true;
		}

		private void Release()
		{
		}

		private void ResetUnsupported()
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Variant B keeps A's structure, but its arrival call is ReachDestination(false) and it
		/// returns false after a movement step. A runner calling it would therefore stop after a
		/// single step without reading xd.
		/// </summary>
		private bool StepTowardDestinationB()
		{
			int state = xc;
			Elevator3D elevator3D = xe;
			if (state != 0)
			{
				return false;
			}
			xc = -1;
			xf = elevator3D.positionIndex;
			if (elevator3D.positionFloat == elevator3D.destinationFloat)
			{
				elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_106());
				if (!ActionsF.rvlp.whiteOn)
				{
					elevator3D.ReachDestination(false);
				}
				return false;
			}
			if (ActionsF.rvlp.whiteOn)
			{
				elevator3D.StopCoroutine(elevator3D.LoopTest());
			}
			else
			{
				if (elevator3D.positionFloat == elevator3D.destinationFloat)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
					elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_106());
					elevator3D.__BB_OBFUSCATOR_36(true);
				}
				if (RealPlayerParameters.instance.isInsideElevator)
				{
					// Example with B's constants: at 5000 heading to 4800 with the player inside
					// and the direction test true, -1657 gives 3343. That is 1457 below the
					// target, under the 1712 window, so positionFloat snaps to 4800.
					if (elevator3D.__BB_OBFUSCATOR_56())
					{
						elevator3D.positionFloat -= 1657f;
					}
					else
					{
						elevator3D.positionFloat += 686f;
					}
				}
				else if (elevator3D.__BB_OBFUSCATOR_9())
				{
					elevator3D.positionFloat -= 1585f;
				}
				else
				{
					elevator3D.positionFloat += 519f;
				}
				if (elevator3D.positionFloat < elevator3D.destinationFloat && elevator3D.destinationFloat - elevator3D.positionFloat < 1712f)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
				}
				if (elevator3D.positionFloat > elevator3D.destinationFloat && elevator3D.positionFloat - elevator3D.destinationFloat < 553f)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
				}
				if (elevator3D.__BB_OBFUSCATOR_56())
				{
					if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
					{
						elevator3D.trapsSetForCat = true;
						elevator3D.__BB_OBFUSCATOR_4(1, false);
					}
					else if (elevator3D.positionFloat >= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[2])
					{
						// The flag clears here and the sequence below plays only on that
						// transition, which stops the turn sound from repeating every tick.
						if (elevator3D.trapsSetForCat)
						{
							elevator3D.trapsSetForCat = false;
							if (Elevator3D.dbgMSG)
							{
								Debug.Log(" / fx appearence delayed of 1s");
								Debug.Log("_DstBlend");
							}
							elevator3D.boxIntSub.__BB_OBFUSCATOR_1(true);
							elevator3D.porteCoulissanteLeft.Play("Sector not found in lyoko3D miniature", 1, 930f);
							elevator3D.HideShutter();
							elevator3D.porteCoulissanteFront.Play("_SrcBlend", 1, 1564f);
							elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
							elevator3D.Invoke("_EffectAmount", 792f);
							elevator3D.porteCoulissanteLeft.Play("_BloomTex", 3, 1744f);
							elevator3D.porteCoulissanteBack.Play("windowedModeToggle", 3, 170f);
						}
						elevator3D.__BB_OBFUSCATOR_114(1, false);
					}
					else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[7] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[2])
					{
						elevator3D.trapsSetForCat = false;
						elevator3D.SetPosition(6, false);
					}
					else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[2] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[6])
					{
						elevator3D.__BB_OBFUSCATOR_72(3, false);
					}
				}
				else if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
				{
					elevator3D.trapsSetForCat = false;
					elevator3D.__BB_OBFUSCATOR_115(1, true);
				}
				else if (elevator3D.positionFloat < elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
				{
					// The sequence runs once, on the step where trapsSetForCat changes from false
					// to true.
					if (!elevator3D.trapsSetForCat)
					{
						elevator3D.trapsSetForCat = true;
						if (Elevator3D.dbgMSG)
						{
							Debug.Log("\n");
							Debug.Log("---");
						}
						elevator3D.boxIntCat.__BB_OBFUSCATOR_1(true);
						elevator3D.porteCoulissanteLeft.Play("NOTFOUND : ", 0, 1760f);
						elevator3D.HideShutter();
						elevator3D.porteCoulissanteFront.Play("", 0, 322f);
						elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
						elevator3D.Invoke("blocUtiliseInterface", 664f);
						elevator3D.porteCoulissanteLeft.Play("franzStatus", 3, 945f);
						elevator3D.porteCoulissanteBack.Play("obj_scannerinside", 4, 23f);
					}
					elevator3D.__BB_OBFUSCATOR_72(0, false);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[3])
				{
					elevator3D.trapsSetForCat = false;
					elevator3D.__BB_OBFUSCATOR_4(4, false);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[0])
				{
					elevator3D.__BB_OBFUSCATOR_114(8, false);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[3] && elevator3D.positionFloat >= elevator3D.elevatorHeightsY[4])
				{
					elevator3D.__BB_OBFUSCATOR_4(4, false);
				}
				// As in the other variants, this notifies ActionsElevator once per index change
				// and then records the new index in xf.
				if (elevator3D.positionIndex != xf)
				{
					ActionsElevator.__BB_OBFUSCATOR_11(elevator3D.positionIndex);
					xf = elevator3D.positionIndex;
				}
			}
			xd = new WaitForFixedUpdate();
			xc = 1;
			return false;
		}

		private bool StepTowardDestinationC()
		{
			int state = xc;
			Elevator3D elevator3D = xe;
			// State 0 is the first call and captures xf. State 1 is a resume and keeps the xf from
			// earlier steps, so notifications compare against the last reported index. Any other
			// value returns false.
			switch (state)
			{
			case 0:
				xc = -1;
				xf = elevator3D.positionIndex;
				break;
			case 1:
				xc = -1;
				break;
			default:
				return false;
			}
			if (elevator3D.positionFloat == elevator3D.destinationFloat)
			{
				elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_44());
				if (!ActionsF.rvlp.whiteOn)
				{
					elevator3D.__BB_OBFUSCATOR_50(false);
				}
				return false;
			}
			if (ActionsF.rvlp.whiteOn)
			{
				elevator3D.StopCoroutine(elevator3D.LoopTest());
			}
			else
			{
				if (elevator3D.positionFloat == elevator3D.destinationFloat)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
					elevator3D.StopCoroutine(elevator3D.LoopTest());
					elevator3D.__BB_OBFUSCATOR_50(true);
				}
				if (RealPlayerParameters.instance.isInsideElevator)
				{
					if (elevator3D.__BB_OBFUSCATOR_56())
					{
						elevator3D.positionFloat -= 78f;
					}
					else
					{
						elevator3D.positionFloat += 758f;
					}
				}
				else if (elevator3D.__BB_OBFUSCATOR_7())
				{
					elevator3D.positionFloat -= 972f;
				}
				else
				{
					elevator3D.positionFloat += 596f;
				}
				// C's windows are 1826 below and 1589 above. For example, from 0 toward 2000 with
				// the player outside and going up, +596 gives 596; the gap of 1404 is under 1826,
				// so the position snaps to 2000 on the first step.
				if (elevator3D.positionFloat < elevator3D.destinationFloat && elevator3D.destinationFloat - elevator3D.positionFloat < 1826f)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
				}
				if (elevator3D.positionFloat > elevator3D.destinationFloat && elevator3D.positionFloat - elevator3D.destinationFloat < 1589f)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
				}
				if (elevator3D.IsGoingDown())
				{
					if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[0])
					{
						elevator3D.trapsSetForCat = false;
						elevator3D.__BB_OBFUSCATOR_115(1, true);
					}
					else if (elevator3D.positionFloat >= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[3])
					{
						if (elevator3D.trapsSetForCat)
						{
							elevator3D.trapsSetForCat = false;
							if (Elevator3D.dbgMSG)
							{
								Debug.Log("_SrcBlend");
								Debug.Log("load started: LoadingScene");
							}
							elevator3D.boxIntSub.__BB_OBFUSCATOR_1(true);
							elevator3D.porteCoulissanteLeft.Play("_SrcBlend", 1, 610f);
							elevator3D.__BB_OBFUSCATOR_0();
							elevator3D.porteCoulissanteFront.Play("tunnelTerritoire", 0, 1232f);
							elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
							elevator3D.Invoke("<color=green>RAZ_dernièreEtape</color>", 449f);
							elevator3D.porteCoulissanteLeft.Play(": ", 1, 143f);
							elevator3D.porteCoulissanteBack.Play("taiwan", 8, 288f);
						}
						elevator3D.__BB_OBFUSCATOR_4(0, false);
					}
					else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[2] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[7])
					{
						elevator3D.trapsSetForCat = false;
						elevator3D.__BB_OBFUSCATOR_94(7, true);
					}
					else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[6])
					{
						elevator3D.__BB_OBFUSCATOR_114(2, true);
					}
				}
				else if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
				{
					elevator3D.trapsSetForCat = true;
					elevator3D.__BB_OBFUSCATOR_4(1, true);
				}
				else if (elevator3D.positionFloat < elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[0])
				{
					// Only the step that sets trapsSetForCat to true plays the cat-side box call,
					// door animations and sound.
					if (!elevator3D.trapsSetForCat)
					{
						elevator3D.trapsSetForCat = true;
						if (Elevator3D.dbgMSG)
						{
							Debug.Log("controlLeft");
							Debug.Log("climsc");
						}
						elevator3D.boxIntCat.__BB_OBFUSCATOR_41(true);
						elevator3D.porteCoulissanteLeft.Play("Mdemater", 0, 1151f);
						elevator3D.HideShutter();
						elevator3D.porteCoulissanteFront.Play("<", 0, 1371f);
						elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
						elevator3D.Invoke("_SrcBlend", 1188f);
						elevator3D.porteCoulissanteLeft.Play("FX/FX_BlipCarthageKey_Prefab", 6, 433f);
						elevator3D.porteCoulissanteBack.Play("S3", 4, 487f);
					}
					elevator3D.__BB_OBFUSCATOR_114(0, false);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[8])
				{
					elevator3D.trapsSetForCat = true;
					elevator3D.__BB_OBFUSCATOR_114(8, false);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[2] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[0])
				{
					elevator3D.SetPosition(7, false);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[7] && elevator3D.positionFloat >= elevator3D.elevatorHeightsY[6])
				{
					elevator3D.__BB_OBFUSCATOR_114(4, false);
				}
				if (elevator3D.positionIndex != xf)
				{
					ActionsElevator.OnLevelNumUpdate_From3DElevator(elevator3D.positionIndex);
					xf = elevator3D.positionIndex;
				}
			}
			xd = new WaitForFixedUpdate();
			xc = 1;
			return false;
		}

		[System.Runtime.CompilerServices.SpecialName]
		private object GetCurrent()
		{
			return xd;
		}

		/// <summary>
		/// Variant D returns true when the state is not 0 and also on arrival, and false after a
		/// movement step, which is the reverse of the other variants' returns.
		/// </summary>
		private bool StepTowardDestinationD()
		{
			int state = xc;
			Elevator3D elevator3D = xe;
			if (state != 0)
			{
				return true;
			}
			xc = -1;
			xf = elevator3D.positionIndex;
			if (elevator3D.positionFloat == elevator3D.destinationFloat)
			{
				elevator3D.StopCoroutine(elevator3D.LoopTest());
				if (!ActionsF.rvlp.whiteOn)
				{
					elevator3D.__BB_OBFUSCATOR_50(false);
				}
				return true;
			}
			if (ActionsF.rvlp.whiteOn)
			{
				elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_106());
			}
			else
			{
				if (elevator3D.positionFloat == elevator3D.destinationFloat)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
					elevator3D.StopCoroutine(elevator3D.LoopTest());
					elevator3D.__BB_OBFUSCATOR_36(true);
				}
				if (RealPlayerParameters.instance.isInsideElevator)
				{
					if (elevator3D.__BB_OBFUSCATOR_77())
					{
						elevator3D.positionFloat -= 1886f;
					}
					else
					{
						elevator3D.positionFloat += 762f;
					}
				}
				else if (elevator3D.__BB_OBFUSCATOR_77())
				{
					elevator3D.positionFloat -= 642f;
				}
				else
				{
					elevator3D.positionFloat += 439f;
				}
				// D's snap windows are small (34 below, 187 above). For example, from 0 toward
				// 1000 with the player outside going up, +439 gives 439, 561 short, so there is no
				// snap; the next step gives 878, still 122 short, so there is no snap again.
				if (elevator3D.positionFloat < elevator3D.destinationFloat && elevator3D.destinationFloat - elevator3D.positionFloat < 34f)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
				}
				if (elevator3D.positionFloat > elevator3D.destinationFloat && elevator3D.positionFloat - elevator3D.destinationFloat < 187f)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
				}
				if (elevator3D.__BB_OBFUSCATOR_56())
				{
					if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[0])
					{
						elevator3D.trapsSetForCat = false;
						elevator3D.__BB_OBFUSCATOR_114(0, false);
					}
					else if (elevator3D.positionFloat >= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[4])
					{
						// The sequence fires once, as the trap flag is cleared.
						if (elevator3D.trapsSetForCat)
						{
							elevator3D.trapsSetForCat = false;
							if (Elevator3D.dbgMSG)
							{
								Debug.Log("keyboardInput_Left");
								Debug.Log(" : ");
							}
							elevator3D.boxIntSub.__BB_OBFUSCATOR_6(false);
							elevator3D.porteCoulissanteLeft.Play("clone", 1, 1592f);
							elevator3D.__BB_OBFUSCATOR_0();
							elevator3D.porteCoulissanteFront.Play("-", 1, 911f);
							elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
							elevator3D.Invoke("_SrcBlend", 1004f);
							elevator3D.porteCoulissanteLeft.Play("\t", 6, 15f);
							elevator3D.porteCoulissanteBack.Play("skid", 7, 1027f);
						}
						elevator3D.__BB_OBFUSCATOR_94(1, false);
					}
					else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[5] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[7])
					{
						elevator3D.trapsSetForCat = true;
						elevator3D.__BB_OBFUSCATOR_114(3, true);
					}
					else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[2] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[0])
					{
						elevator3D.__BB_OBFUSCATOR_115(7, true);
					}
				}
				else if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
				{
					elevator3D.trapsSetForCat = true;
					elevator3D.__BB_OBFUSCATOR_94(1, false);
				}
				else if (elevator3D.positionFloat < elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
				{
					if (!elevator3D.trapsSetForCat)
					{
						elevator3D.trapsSetForCat = true;
						if (Elevator3D.dbgMSG)
						{
							Debug.Log("_BlendOp");
							Debug.Log("Elevator_redTrapClose");
						}
						elevator3D.boxIntCat.__BB_OBFUSCATOR_32(true);
						elevator3D.porteCoulissanteLeft.Play("\nbuildCode: ", 0, 664f);
						elevator3D.__BB_OBFUSCATOR_0();
						elevator3D.porteCoulissanteFront.Play("drain core empêché: Xana attaque déjà avec une tour EXTERIEURE à Lyoko", 0, 240f);
						elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
						elevator3D.Invoke("gardien", 567f);
						elevator3D.porteCoulissanteLeft.Play("NEW selectedCityObject: ", 0, 1128f);
						elevator3D.porteCoulissanteBack.Play("codeLyoko", 5, 1029f);
					}
					elevator3D.__BB_OBFUSCATOR_115(1, true);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
				{
					elevator3D.trapsSetForCat = false;
					elevator3D.__BB_OBFUSCATOR_4(3, true);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[7] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[8])
				{
					elevator3D.__BB_OBFUSCATOR_115(0, true);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[8] && elevator3D.positionFloat >= elevator3D.elevatorHeightsY[5])
				{
					elevator3D.__BB_OBFUSCATOR_72(3, false);
				}
				// The floor index is reported only when it differs from xf, and xf then takes the
				// new value.
				if (elevator3D.positionIndex != xf)
				{
					ActionsElevator.__BB_OBFUSCATOR_11(elevator3D.positionIndex);
					xf = elevator3D.positionIndex;
				}
			}
			xd = new WaitForFixedUpdate();
			xc = 1;
			return false;
		}

		private void Cleanup()
		{
		}

		private void DisposeLocals()
		{
		}

		/// <summary>
		/// Variant E is the body behind MoveNext. It returns true after each movement step so the
		/// runner resumes it at the next fixed update, and it returns false on arrival or when xc
		/// holds any value other than 0 or 1.
		/// </summary>
		private bool StepTowardDestinationE()
		{
			int state = xc;
			Elevator3D elevator3D = xe;
			switch (state)
			{
			case 0:
				xc = -1;
				xf = elevator3D.positionIndex;
				break;
			case 1:
				xc = -1;
				break;
			default:
				return false;
			}
			if (elevator3D.positionFloat == elevator3D.destinationFloat)
			{
				elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_106());
				if (!ActionsF.rvlp.whiteOn)
				{
					elevator3D.ReachDestination(true);
				}
				return false;
			}
			// Because E resumes from state 1, a whiteOn tick freezes the position but keeps the
			// iterator alive, so movement continues on the first tick after the flag clears.
			if (ActionsF.rvlp.whiteOn)
			{
				elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_44());
			}
			else
			{
				if (elevator3D.positionFloat == elevator3D.destinationFloat)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
					elevator3D.StopCoroutine(elevator3D.LoopTest());
					elevator3D.__BB_OBFUSCATOR_36(false);
				}
				if (RealPlayerParameters.instance.isInsideElevator)
				{
					if (elevator3D.__BB_OBFUSCATOR_77())
					{
						elevator3D.positionFloat -= 1667f;
					}
					else
					{
						elevator3D.positionFloat += 1568f;
					}
				}
				else if (elevator3D.__BB_OBFUSCATOR_9())
				{
					elevator3D.positionFloat -= 513f;
				}
				else
				{
					elevator3D.positionFloat += 7f;
				}
				// Snapping from either side means the equality check at the top of the next call
				// can end the loop even when a step size does not divide the distance.
				if (elevator3D.positionFloat < elevator3D.destinationFloat && elevator3D.destinationFloat - elevator3D.positionFloat < 1323f)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
				}
				if (elevator3D.positionFloat > elevator3D.destinationFloat && elevator3D.positionFloat - elevator3D.destinationFloat < 1184f)
				{
					elevator3D.positionFloat = elevator3D.destinationFloat;
				}
				if (elevator3D.__BB_OBFUSCATOR_9())
				{
					if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[0])
					{
						elevator3D.trapsSetForCat = false;
						elevator3D.__BB_OBFUSCATOR_114(1, true);
					}
					else if (elevator3D.positionFloat >= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[7])
					{
						// The trap flag goes from true to false here, so the box, door, sound and
						// Invoke sequence plays once per descent through this band.
						if (elevator3D.trapsSetForCat)
						{
							elevator3D.trapsSetForCat = false;
							if (Elevator3D.dbgMSG)
							{
								Debug.Log("{0:00}:{1:00}:{2:00}");
								Debug.Log("_trueOrFakeBuildCode2");
							}
							elevator3D.boxIntSub.__BB_OBFUSCATOR_116(false);
							elevator3D.porteCoulissanteLeft.Play("yumi", 1, 869f);
							elevator3D.__BB_OBFUSCATOR_0();
							elevator3D.porteCoulissanteFront.Play("float:", 1, 237f);
							elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
							elevator3D.Invoke("2D_doorShutterLock", 260f);
							elevator3D.porteCoulissanteLeft.Play("indispo", 8, 1489f);
							elevator3D.porteCoulissanteBack.Play("Outer Coroutine", 2, 161f);
						}
						elevator3D.SetPosition(0, false);
					}
					else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[4] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[4])
					{
						elevator3D.trapsSetForCat = false;
						elevator3D.__BB_OBFUSCATOR_114(3, true);
					}
					else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[3] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
					{
						elevator3D.__BB_OBFUSCATOR_114(2, false);
					}
				}
				else if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
				{
					elevator3D.trapsSetForCat = false;
					elevator3D.__BB_OBFUSCATOR_115(1, true);
				}
				else if (elevator3D.positionFloat < elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
				{
					if (!elevator3D.trapsSetForCat)
					{
						elevator3D.trapsSetForCat = true;
						if (Elevator3D.dbgMSG)
						{
							Debug.Log("Sprites/Default");
							Debug.Log("_DstBlend");
						}
						elevator3D.boxIntCat.__BB_OBFUSCATOR_116(false);
						elevator3D.porteCoulissanteLeft.Play("hyperscan", 0, 441f);
						elevator3D.HideShutter();
						elevator3D.porteCoulissanteFront.Play("annuler", 1, 848f);
						elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
						elevator3D.Invoke("_ClipRight", 797f);
						elevator3D.porteCoulissanteLeft.Play("sps_telephoneFacesFollower_", 7, 1081f);
						elevator3D.porteCoulissanteBack.Play("_BlendOp", 7, 692f);
					}
					elevator3D.__BB_OBFUSCATOR_72(1, false);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[6])
				{
					elevator3D.trapsSetForCat = false;
					elevator3D.__BB_OBFUSCATOR_115(8, false);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[5] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
				{
					elevator3D.__BB_OBFUSCATOR_4(7, false);
				}
				else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[6] && elevator3D.positionFloat >= elevator3D.elevatorHeightsY[6])
				{
					elevator3D.SetPosition(4, false);
				}
				// positionIndex can change only through the floor calls above, so comparing it
				// with xf catches exactly the steps that moved the elevator to another floor
				// index.
				if (elevator3D.positionIndex != xf)
				{
					ActionsElevator.__BB_OBFUSCATOR_11(elevator3D.positionIndex);
					xf = elevator3D.positionIndex;
				}
			}
			// Yielding WaitForFixedUpdate and setting xc to 1 lets the next MoveNext take the
			// resume case and keep xf from earlier steps.
			xd = new WaitForFixedUpdate();
			xc = 1;
			return true;
		}
	}
}
