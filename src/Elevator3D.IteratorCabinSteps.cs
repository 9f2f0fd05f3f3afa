/*
 * Five step methods of a nested enumerator each move an elevator cabin by one physics tick. Each
 * step shifts positionFloat toward destinationFloat by a fixed amount and snaps it onto the
 * destination once it is close enough. It then picks an action from the band of elevatorHeightsY
 * the new height falls in. The steps share xc (checked on entry, left at 0 or 1 for the next
 * call), xd (the WaitForFixedUpdate returned as the current value), xe (the Elevator3D being
 * moved) and xf (the last positionIndex seen). A trapsSetForCat flag lets door, shutter and sound
 * sequences play once per band entry, and positionIndex changes are pushed to ActionsElevator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class Elevator3D : MonoBehaviour
{
    private sealed partial class eg : IEnumerator<object>, IEnumerator, IDisposable
    {
        /// <summary>
        /// Runs a tick only from state 0; any other state returns false at once. The state goes to
        /// -1 while the tick runs and back to 0 at the end of a normal tick, so consecutive calls
        /// keep moving the cabin. It returns true both after a normal move and when the cabin is
        /// already at its destination.
        /// </summary>
        private bool StepCabinA()
        {
            // The state is read into a local before xc is overwritten with -1 below, so the entry
            // test uses the value from the previous call.
            int state = xc;
            Elevator3D elevator3D = xe;
            if (state != 0)
            {
                return false;
            }
            xc = -1;
            // xf captures positionIndex before any movement; the check near the end compares
            // against it to detect a floor change made during this tick.
            xf = elevator3D.positionIndex;
            // The arrival test comes before any movement, so a tick that snaps the cabin onto the
            // destination only reports arrival on the following call. Exact float equality works
            // here because the snap steps below assign destinationFloat itself rather than a
            // computed value.
            if (elevator3D.positionFloat == elevator3D.destinationFloat)
            {
                elevator3D.StopCoroutine(elevator3D.LoopTest());
                // With whiteOn set the arrival call is skipped, so only the coroutine stop
                // happens.
                if (!ActionsF.rvlp.whiteOn)
                {
                    elevator3D.__BB_OBFUSCATOR_50(goUp: false);
                }
                // Returning here does not store a new wait object, so xd keeps the previous tick's
                // value. xc stays at -1, so a later call fails the state check and returns false.
                return true;
            }
            // With whiteOn set there is no movement, band logic or floor notification this tick,
            // but the wait object is still stored and the state reset. The step therefore keeps
            // running each fixed update while holding the cabin still.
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
                    elevator3D.ReachDestination(true);
                }
                // The increment depends on whether the player is inside the elevator and on a
                // predicate whose true result lowers positionFloat and false result raises it.
                // Inside, the cabin moves 377 down or 258 up; outside, it moves 1476 down or 839
                // up.
                if (RealPlayerParameters.instance.isInsideElevator)
                {
                    if (elevator3D.__BB_OBFUSCATOR_9())
                    {
                        elevator3D.positionFloat -= 377f;
                    }
                    else
                    {
                        elevator3D.positionFloat += 258f;
                    }
                }
                else if (elevator3D.__BB_OBFUSCATOR_77())
                {
                    elevator3D.positionFloat -= 1476f;
                }
                else
                {
                    elevator3D.positionFloat += 839f;
                }
                // Snap rule: a cabin below the destination by less than 525 is placed exactly on
                // it. Example: destination 1000, position 600, player inside and rising: 600 + 258
                // = 858, gap 142 < 525, so positionFloat becomes 1000 and the next call sees
                // arrival.
                if (elevator3D.positionFloat < elevator3D.destinationFloat && elevator3D.destinationFloat - elevator3D.positionFloat < 525f)
                {
                    elevator3D.positionFloat = elevator3D.destinationFloat;
                }
                // The tolerance above the destination is separate from the one below. Example:
                // outside and falling from 2400 toward 1000: 2400 - 1476 = 924, which the previous
                // test catches at 76 below, so the overshoot still lands on the destination.
                if (elevator3D.positionFloat > elevator3D.destinationFloat && elevator3D.positionFloat - elevator3D.destinationFloat < 1499f)
                {
                    elevator3D.positionFloat = elevator3D.destinationFloat;
                }
                // Band selection is a single else-if chain, so at most one band acts per tick, and
                // earlier bands win where ranges overlap. The predicate picks which of the two
                // chains runs. Indexes up to 8 are read, so elevatorHeightsY must hold at least
                // nine entries or this throws.
                if (elevator3D.__BB_OBFUSCATOR_77())
                {
                    // An exact hit on a stored height is tested before the range bands and clears
                    // trapsSetForCat before the position call.
                    if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
                    {
                        elevator3D.trapsSetForCat = false;
                        elevator3D.__BB_OBFUSCATOR_114(0, goUp: false);
                    }
                    else if (elevator3D.positionFloat >= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[0])
                    {
                        // The sequence runs only while the flag is set and clears it first, so it
                        // plays once per entry into this band. Later ticks in the band only make
                        // the call after the block.
                        if (elevator3D.trapsSetForCat)
                        {
                            elevator3D.trapsSetForCat = false;
                            // Debug output is written only when the static dbgMSG switch is on and
                            // has no effect on movement.
                            if (Elevator3D.dbgMSG)
                            {
                                Debug.Log("");
                                Debug.Log("Sprites/Default");
                            }
                            // The sequence order is: box component change, left door animation,
                            // shutter call, front door animation, sound, a delayed Invoke, then
                            // two more door animations.
                            elevator3D.boxIntSub.__BB_OBFUSCATOR_6(activated: false);
                            elevator3D.porteCoulissanteLeft.Play("scanCamAlphaAnim", 0, 1687f);
                            elevator3D.__BB_OBFUSCATOR_0();
                            elevator3D.porteCoulissanteFront.Play("cbVertanim", 0, 157f);
                            elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                            // Invoke schedules the named method on this MonoBehaviour after the
                            // given delay in seconds instead of running it in this tick.
                            elevator3D.Invoke("Save Game", 837f);
                            elevator3D.porteCoulissanteLeft.Play("_DstBlend", 3, 887f);
                            elevator3D.porteCoulissanteBack.Play("", 7, 908f);
                        }
                        // This call runs on every tick spent in the band, whether or not the
                        // sequence above played.
                        elevator3D.__BB_OBFUSCATOR_94(0, true);
                    }
                    else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[5] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[8])
                    {
                        // Clearing the flag here re-arms any sequence that waits for a clear flag.
                        elevator3D.trapsSetForCat = false;
                        elevator3D.__BB_OBFUSCATOR_4(0, true);
                    }
                    else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[8])
                    {
                        elevator3D.__BB_OBFUSCATOR_115(0, goUp: false);
                    }
                }
                else if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[0])
                {
                    // Reaching this exact height clears the flag, so the band below, which fires
                    // when the flag is clear, can play its sequence again.
                    elevator3D.trapsSetForCat = false;
                    elevator3D.SetPosition(1, false);
                }
                else if (elevator3D.positionFloat < elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
                {
                    // This branch has the opposite polarity to the one above: it plays when the
                    // flag is clear and then sets it. As the cabin passes between the two bands,
                    // the flag toggles and each sequence fires once per pass.
                    if (!elevator3D.trapsSetForCat)
                    {
                        elevator3D.trapsSetForCat = true;
                        if (Elevator3D.dbgMSG)
                        {
                            Debug.Log("TourSuperscan.instance not yet initiated");
                            Debug.Log("_Distortion");
                        }
                        elevator3D.boxIntCat.__BB_OBFUSCATOR_51(componentEnabled: false);
                        elevator3D.porteCoulissanteLeft.Play("__c", 0, 1501f);
                        elevator3D.HideShutter();
                        elevator3D.porteCoulissanteFront.Play("sortirC", 0, 277f);
                        elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                        elevator3D.Invoke("Selection Projector", 478f);
                        elevator3D.porteCoulissanteLeft.Play("maldives", 2, 1642f);
                        elevator3D.porteCoulissanteBack.Play("_DstBlend", 5, 37f);
                    }
                    // The position call runs on every tick in this band, after the one-time
                    // sequence.
                    elevator3D.SetPosition(0, false);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[2])
                {
                    elevator3D.trapsSetForCat = false;
                    elevator3D.__BB_OBFUSCATOR_115(2, goUp: false);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[4] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[6])
                {
                    elevator3D.__BB_OBFUSCATOR_114(1, goUp: true);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[5] && elevator3D.positionFloat >= elevator3D.elevatorHeightsY[3])
                {
                    elevator3D.__BB_OBFUSCATOR_4(0, true);
                }
                // A floor change made during this tick is reported once, and xf is brought in line
                // with the new index.
                if (elevator3D.positionIndex != xf)
                {
                    ActionsElevator.OnLevelNumUpdate_From3DElevator(elevator3D.positionIndex);
                    xf = elevator3D.positionIndex;
                }
            }
            // A fresh WaitForFixedUpdate is stored for the current-value accessors, so the caller
            // resumes this enumerator after the next physics step.
            xd = new WaitForFixedUpdate();
            // State 0 lets the next call pass the entry check.
            xc = 0;
            return true;
        }

        /// <summary>
        /// Current-value accessor; returns the wait object from the last tick that reached the end
        /// of a step.
        /// </summary>
        [SpecialName]
        private object GetCurrentYield()
        {
            return xd;
        }

        /// <summary>
        /// Same value as the other accessors, read from xd; after an early arrival return it still
        /// holds the previous tick's wait object.
        /// </summary>
        [SpecialName]
        private object GetCurrentObject()
        {
            return xd;
        }

        /// <summary>
        /// Empty body, so calling it leaves xc, xd, xe and xf unchanged.
        /// </summary>
        private void ReleaseHandles()
        {
        }

        /// <summary>
        /// Same tick step as the one above, but with its own increments and snap thresholds. It
        /// leaves state 0, which its own entry check accepts.
        /// </summary>
        private bool StepCabinB()
        {
            int state = xc;
            Elevator3D elevator3D = xe;
            if (state != 0)
            {
                return false;
            }
            xc = -1;
            xf = elevator3D.positionIndex;
            // Unlike StepCabinA, arrival returns false here, so a coroutine runner stops advancing
            // this enumerator at that point.
            if (elevator3D.positionFloat == elevator3D.destinationFloat)
            {
                elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_106());
                if (!ActionsF.rvlp.whiteOn)
                {
                    elevator3D.__BB_OBFUSCATOR_36(goUp: false);
                }
                return false;
            }
            // With whiteOn set, the tick skips movement and band logic but still ends with a
            // stored wait object and state 0.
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
                    elevator3D.ReachDestination(false);
                }
                // Increments for this step: inside, 1729 down or 196 up; outside, 1799 down or
                // 1714 up. Each pair is chosen by a different predicate, and a true result lowers
                // the cabin.
                if (RealPlayerParameters.instance.isInsideElevator)
                {
                    if (elevator3D.__BB_OBFUSCATOR_77())
                    {
                        elevator3D.positionFloat -= 1729f;
                    }
                    else
                    {
                        elevator3D.positionFloat += 196f;
                    }
                }
                else if (elevator3D.__BB_OBFUSCATOR_56())
                {
                    elevator3D.positionFloat -= 1799f;
                }
                else
                {
                    elevator3D.positionFloat += 1714f;
                }
                // Snap thresholds are 1865 below and 1470 above the destination. Example:
                // destination 5000, outside and rising from 3000: 3000 + 1714 = 4714, gap 286 <
                // 1865, so the cabin is placed on 5000.
                if (elevator3D.positionFloat < elevator3D.destinationFloat && elevator3D.destinationFloat - elevator3D.positionFloat < 1865f)
                {
                    elevator3D.positionFloat = elevator3D.destinationFloat;
                }
                if (elevator3D.positionFloat > elevator3D.destinationFloat && elevator3D.positionFloat - elevator3D.destinationFloat < 1470f)
                {
                    elevator3D.positionFloat = elevator3D.destinationFloat;
                }
                // The same single else-if chain as the other steps, split by another predicate;
                // the bands read elevatorHeightsY indexes up to 7.
                if (elevator3D.__BB_OBFUSCATOR_7())
                {
                    if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
                    {
                        elevator3D.trapsSetForCat = false;
                        elevator3D.__BB_OBFUSCATOR_115(0, goUp: true);
                    }
                    else if (elevator3D.positionFloat >= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[6])
                    {
                        // Fires once per entry: the flag is cleared as the sequence starts, and
                        // later ticks in the band fall through to the call below.
                        if (elevator3D.trapsSetForCat)
                        {
                            elevator3D.trapsSetForCat = false;
                            if (Elevator3D.dbgMSG)
                            {
                                Debug.Log("noInstruction");
                                Debug.Log("_Alpha");
                            }
                            // Here the box component is switched with activated true, the opposite
                            // of StepCabinA's matching branch.
                            elevator3D.boxIntSub.__BB_OBFUSCATOR_6(activated: true);
                            elevator3D.porteCoulissanteLeft.Play("_ColorCurrent", 1, 748f);
                            elevator3D.__BB_OBFUSCATOR_0();
                            elevator3D.porteCoulissanteFront.Play("_DetailTex", 1, 1153f);
                            elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                            elevator3D.Invoke("Walker", 638f);
                            elevator3D.porteCoulissanteLeft.Play("demoColor", 5, 392f);
                            elevator3D.porteCoulissanteBack.Play("fastdevirt", 4, 76f);
                        }
                        // Runs every tick in this band, after the optional sequence.
                        elevator3D.__BB_OBFUSCATOR_4(0, false);
                    }
                    else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[4] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[5])
                    {
                        // This band sets the flag unconditionally, which arms the flag-set
                        // sequence for the next time the cabin enters that band.
                        elevator3D.trapsSetForCat = true;
                        elevator3D.SetPosition(5, true);
                    }
                    else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[6] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[3])
                    {
                        elevator3D.__BB_OBFUSCATOR_114(0, goUp: false);
                    }
                }
                else if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
                {
                    // An exact hit on this height clears the flag before the position call.
                    elevator3D.trapsSetForCat = false;
                    elevator3D.__BB_OBFUSCATOR_94(0, true);
                }
                else if (elevator3D.positionFloat < elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
                {
                    // The sequence runs when the flag is clear and leaves it clear, so it can play
                    // again on each tick spent in this band.
                    if (!elevator3D.trapsSetForCat)
                    {
                        elevator3D.trapsSetForCat = false;
                        if (Elevator3D.dbgMSG)
                        {
                            Debug.Log("_planeNorm2");
                            Debug.Log("_2dxFX_WaterTXT");
                        }
                        elevator3D.boxIntCat.__BB_OBFUSCATOR_116(false);
                        elevator3D.porteCoulissanteLeft.Play("barrettesJaunesRougeAnim", 1, 1791f);
                        elevator3D.__BB_OBFUSCATOR_125();
                        elevator3D.porteCoulissanteFront.Play("TAG_aerianPathsPerGraph: ", 0, 1558f);
                        elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                        elevator3D.Invoke("obj_scanners", 1778f);
                        elevator3D.porteCoulissanteLeft.Play("  | direct = ", 4, 533f);
                        elevator3D.porteCoulissanteBack.Play("megatank", 2, 1619f);
                    }
                    elevator3D.__BB_OBFUSCATOR_4(0, false);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[7])
                {
                    // Sets the flag every tick in this band, arming the flag-gated sequence
                    // elsewhere in the chain.
                    elevator3D.trapsSetForCat = true;
                    elevator3D.__BB_OBFUSCATOR_114(1, goUp: true);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[5] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[3])
                {
                    elevator3D.SetPosition(2, true);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat >= elevator3D.elevatorHeightsY[2])
                {
                    elevator3D.SetPosition(4, false);
                }
                // Reports a floor change made this tick to ActionsElevator and syncs xf so it
                // isn't reported again.
                if (elevator3D.positionIndex != xf)
                {
                    ActionsElevator.OnLevelNumUpdate_From3DElevator(elevator3D.positionIndex);
                    xf = elevator3D.positionIndex;
                }
            }
            // Stored before state 0 is restored and true is returned, so the caller waits one
            // fixed update.
            xd = new WaitForFixedUpdate();
            // State 0 is what the next call checks for.
            xc = 0;
            return true;
        }

        /// <summary>
        /// Rewinding is refused with NotSupportedException; restarting the movement needs a new
        /// enumerator.
        /// </summary>
        private void ResetIteration()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Also throws NotSupportedException, so no path resets xc from outside the step methods.
        /// </summary>
        private void Rewind()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Current-value accessor over xd, the wait object stored at the end of the last completed
        /// tick.
        /// </summary>
        [SpecialName]
        private object GetCurrentInstruction()
        {
            return xd;
        }

        /// <summary>
        /// Throws NotSupportedException like the other reset-style members; callers must not rely
        /// on rewinding.
        /// </summary>
        private void Restart()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Accepts state 0 or 1. From 0 it records positionIndex in xf; from 1 it keeps the xf left
        /// by the previous tick, which the end-of-tick update already synced. Any other state,
        /// including the -1 left after arrival, returns true without doing work.
        /// </summary>
        private bool StepCabinC()
        {
            int state = xc;
            Elevator3D elevator3D = xe;
            if (state == 0)
            {
                xc = -1;
                xf = elevator3D.positionIndex;
            }
            else if (state == 1)
            {
                xc = -1;
            }
            else
            {
                // No new wait object is stored on this path, so the current value stays whatever
                // the last completed tick left.
                return true;
            }
            // Arrival returns false and leaves xc at -1, so a caller that keeps calling afterwards
            // hits the true-returning branch above.
            if (elevator3D.positionFloat == elevator3D.destinationFloat)
            {
                elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_106());
                if (!ActionsF.rvlp.whiteOn)
                {
                    elevator3D.__BB_OBFUSCATOR_36(goUp: true);
                }
                return false;
            }
            // With whiteOn set the cabin holds still, but the tick still ends with state 1 and a
            // fresh wait object.
            if (ActionsF.rvlp.whiteOn)
            {
                elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_44());
            }
            else
            {
                if (elevator3D.positionFloat == elevator3D.destinationFloat)
                {
                    elevator3D.positionFloat = elevator3D.destinationFloat;
                    elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_44());
                    elevator3D.__BB_OBFUSCATOR_36(goUp: true);
                }
                // Increments for this step: inside, 1252 down or 1930 up; outside, 296 down or
                // 1750 up.
                if (RealPlayerParameters.instance.isInsideElevator)
                {
                    if (elevator3D.__BB_OBFUSCATOR_7())
                    {
                        elevator3D.positionFloat -= 1252f;
                    }
                    else
                    {
                        elevator3D.positionFloat += 1930f;
                    }
                }
                else if (elevator3D.__BB_OBFUSCATOR_77())
                {
                    elevator3D.positionFloat -= 296f;
                }
                else
                {
                    elevator3D.positionFloat += 1750f;
                }
                // Snap thresholds are 1362 below and 994 above. Example: destination 2000, inside
                // and falling from 3000: 3000 - 1252 = 1748, 252 below, which is under 1362, so
                // positionFloat becomes 2000.
                if (elevator3D.positionFloat < elevator3D.destinationFloat && elevator3D.destinationFloat - elevator3D.positionFloat < 1362f)
                {
                    elevator3D.positionFloat = elevator3D.destinationFloat;
                }
                if (elevator3D.positionFloat > elevator3D.destinationFloat && elevator3D.positionFloat - elevator3D.destinationFloat < 994f)
                {
                    elevator3D.positionFloat = elevator3D.destinationFloat;
                }
                // A single else-if chain again, so only the first matching band acts; exact height
                // matches are tested before ranges.
                if (elevator3D.__BB_OBFUSCATOR_9())
                {
                    if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[0])
                    {
                        // Sets the flag on an exact hit, so the flag-set sequence in the next band
                        // fires on entry.
                        elevator3D.trapsSetForCat = true;
                        elevator3D.__BB_OBFUSCATOR_115(1, goUp: false);
                    }
                    else if (elevator3D.positionFloat >= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[8])
                    {
                        // The flag-set sequence clears the flag as it starts, so it plays once per
                        // entry into this band.
                        if (elevator3D.trapsSetForCat)
                        {
                            elevator3D.trapsSetForCat = false;
                            if (Elevator3D.dbgMSG)
                            {
                                Debug.Log("adnBlueAnim");
                                Debug.Log("sectors");
                            }
                            elevator3D.boxIntSub.__BB_OBFUSCATOR_116(true);
                            elevator3D.porteCoulissanteLeft.Play("aelita", 1, 1586f);
                            elevator3D.__BB_OBFUSCATOR_0();
                            elevator3D.porteCoulissanteFront.Play("_Z", 0, 234f);
                            elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                            elevator3D.Invoke("ulrich", 1818f);
                            elevator3D.porteCoulissanteLeft.Play("carteGraph_distribute", 7, 538f);
                            elevator3D.porteCoulissanteBack.Play("reducImpo", 3, 48f);
                        }
                        elevator3D.__BB_OBFUSCATOR_4(0, false);
                    }
                    else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[5])
                    {
                        // This band sets the flag each tick, re-arming the sequence guarded by a
                        // set flag.
                        elevator3D.trapsSetForCat = true;
                        elevator3D.SetPosition(7, true);
                    }
                    else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[5] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[7])
                    {
                        elevator3D.__BB_OBFUSCATOR_4(2, true);
                    }
                }
                else if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
                {
                    // An exact hit on this height sets the flag rather than clearing it, unlike
                    // the matching branch in StepCabinA.
                    elevator3D.trapsSetForCat = true;
                    elevator3D.__BB_OBFUSCATOR_72(1, false);
                }
                else if (elevator3D.positionFloat < elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[0])
                {
                    // Fires when the flag is clear and then sets it, toggling against the branch
                    // that needs a set flag.
                    if (!elevator3D.trapsSetForCat)
                    {
                        elevator3D.trapsSetForCat = true;
                        if (Elevator3D.dbgMSG)
                        {
                            Debug.Log("shortcut5");
                            Debug.Log(": ");
                        }
                        elevator3D.boxIntCat.__BB_OBFUSCATOR_32(activated: true);
                        elevator3D.porteCoulissanteLeft.Play("", 1, 1185f);
                        elevator3D.__BB_OBFUSCATOR_0();
                        elevator3D.porteCoulissanteFront.Play("_DstBlend", 1, 1179f);
                        elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                        elevator3D.Invoke("_DstBlend", 745f);
                        elevator3D.porteCoulissanteLeft.Play("obj_ScannerEntree_", 2, 1501f);
                        elevator3D.porteCoulissanteBack.Play("AddVirtualBuild ", 4, 921f);
                    }
                    // Runs every tick in this band, after the optional sequence.
                    elevator3D.__BB_OBFUSCATOR_72(0, true);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[6])
                {
                    elevator3D.trapsSetForCat = true;
                    elevator3D.__BB_OBFUSCATOR_4(0, false);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[5])
                {
                    elevator3D.SetPosition(6, true);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[5] && elevator3D.positionFloat >= elevator3D.elevatorHeightsY[6])
                {
                    elevator3D.__BB_OBFUSCATOR_114(6, goUp: true);
                }
                // The floor-change report uses xf, which persists from the previous tick when
                // entry came through state 1.
                if (elevator3D.positionIndex != xf)
                {
                    ActionsElevator.OnLevelNumUpdate_From3DElevator(elevator3D.positionIndex);
                    xf = elevator3D.positionIndex;
                }
            }
            // Yields one physics tick before the next step runs.
            xd = new WaitForFixedUpdate();
            // State 1 routes the next call through the branch that keeps xf. StepCabinA, B, D and
            // E leave 0 instead.
            xc = 1;
            return true;
        }

        /// <summary>
        /// Throws NotSupportedException; the enumerator cannot be rewound.
        /// </summary>
        private void ResetState()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Current-value accessor over xd.
        /// </summary>
        [SpecialName]
        private object GetCurrentValue()
        {
            return xd;
        }

        /// <summary>
        /// Accepts state 0 or 1; any other state returns false. This step itself only ever leaves 0
        /// or -1, so when it runs alone each tick re-captures xf through the state-0 branch.
        /// Arrival returns true with xc left at -1, so the call after that returns false.
        /// </summary>
        private bool StepCabinD()
        {
            int state = xc;
            Elevator3D elevator3D = xe;
            if (state == 0)
            {
                xc = -1;
                xf = elevator3D.positionIndex;
            }
            else if (state == 1)
            {
                xc = -1;
            }
            else
            {
                return false;
            }
            // Arrival is checked before movement, so the arrival tick itself never moves the
            // cabin.
            if (elevator3D.positionFloat == elevator3D.destinationFloat)
            {
                elevator3D.StopCoroutine(elevator3D.LoopTest());
                if (!ActionsF.rvlp.whiteOn)
                {
                    elevator3D.__BB_OBFUSCATOR_36(goUp: false);
                }
                return true;
            }
            // With whiteOn set the cabin holds still, but a wait object is stored and the state
            // returns to 0.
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
                // Increments for this step: inside, 662 down or 1468 up; outside, 334 down or 614
                // up.
                if (RealPlayerParameters.instance.isInsideElevator)
                {
                    if (elevator3D.__BB_OBFUSCATOR_56())
                    {
                        elevator3D.positionFloat -= 662f;
                    }
                    else
                    {
                        elevator3D.positionFloat += 1468f;
                    }
                }
                else if (elevator3D.__BB_OBFUSCATOR_77())
                {
                    elevator3D.positionFloat -= 334f;
                }
                else
                {
                    elevator3D.positionFloat += 614f;
                }
                // Snap thresholds are 1330 below and 464 above. Example: destination 1000, outside
                // and rising from 500: 500 + 614 = 1114, 114 above, under 464, so the second test
                // places the cabin on 1000.
                if (elevator3D.positionFloat < elevator3D.destinationFloat && elevator3D.destinationFloat - elevator3D.positionFloat < 1330f)
                {
                    elevator3D.positionFloat = elevator3D.destinationFloat;
                }
                if (elevator3D.positionFloat > elevator3D.destinationFloat && elevator3D.positionFloat - elevator3D.destinationFloat < 464f)
                {
                    elevator3D.positionFloat = elevator3D.destinationFloat;
                }
                // A single else-if chain; the first band that matches the new height is the only
                // one that acts this tick.
                if (elevator3D.__BB_OBFUSCATOR_7())
                {
                    if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[0])
                    {
                        // An exact hit sets the flag, so the flag-set sequence below plays when
                        // the cabin next enters its band.
                        elevator3D.trapsSetForCat = true;
                        elevator3D.__BB_OBFUSCATOR_114(1, goUp: true);
                    }
                    else if (elevator3D.positionFloat >= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[2])
                    {
                        // The flag is cleared when this sequence starts, so it runs once when the
                        // cabin enters this band.
                        if (elevator3D.trapsSetForCat)
                        {
                            elevator3D.trapsSetForCat = false;
                            if (Elevator3D.dbgMSG)
                            {
                                Debug.Log("BitmapContent/Spritesheet/sps_telephoneFaces");
                                Debug.Log("teleportFloorTrigger");
                            }
                            elevator3D.boxIntSub.__BB_OBFUSCATOR_32(activated: false);
                            elevator3D.porteCoulissanteLeft.Play("Default UI Material", 1, 1859f);
                            elevator3D.__BB_OBFUSCATOR_0();
                            elevator3D.porteCoulissanteFront.Play("_SrcBlend", 0, 810f);
                            elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                            elevator3D.Invoke("-", 311f);
                            elevator3D.porteCoulissanteLeft.Play("drainFX", 7, 197f);
                            elevator3D.porteCoulissanteBack.Play("", 2, 825f);
                        }
                        // Runs on every tick in this band, after the optional sequence.
                        elevator3D.__BB_OBFUSCATOR_115(1, goUp: true);
                    }
                    else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[7] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[2])
                    {
                        // Sets the flag each tick in this band, re-arming the flag-set sequence.
                        elevator3D.trapsSetForCat = true;
                        elevator3D.__BB_OBFUSCATOR_4(0, false);
                    }
                    else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[4] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[2])
                    {
                        elevator3D.__BB_OBFUSCATOR_72(6, true);
                    }
                }
                else if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
                {
                    // An exact hit clears the flag, so the clear-flag sequence below can play
                    // again.
                    elevator3D.trapsSetForCat = false;
                    elevator3D.SetPosition(1, true);
                }
                else if (elevator3D.positionFloat < elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
                {
                    // This sequence runs only when the flag is clear. The flag is set
                    // afterwards, so it runs once on entry to this band.
                    if (!elevator3D.trapsSetForCat)
                    {
                        elevator3D.trapsSetForCat = true;
                        if (Elevator3D.dbgMSG)
                        {
                            Debug.Log("_DstBlend");
                            Debug.Log("TransLG_transf");
                        }
                        elevator3D.boxIntCat.Close(true);
                        elevator3D.porteCoulissanteLeft.Play("", 1, 1597f);
                        elevator3D.HideShutter();
                        elevator3D.porteCoulissanteFront.Play("Sprites/Default", 1, 141f);
                        elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                        elevator3D.Invoke("submittingBugReport", 933f);
                        elevator3D.porteCoulissanteLeft.Play("", 1, 1857f);
                        elevator3D.porteCoulissanteBack.Play("actions", 2, 1958f);
                    }
                    // Runs on every tick in this band, after the one-time sequence.
                    elevator3D.__BB_OBFUSCATOR_72(1, false);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[2])
                {
                    elevator3D.trapsSetForCat = true;
                    elevator3D.__BB_OBFUSCATOR_114(7, goUp: false);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[4] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[1])
                {
                    elevator3D.__BB_OBFUSCATOR_72(4, false);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat >= elevator3D.elevatorHeightsY[7])
                {
                    elevator3D.__BB_OBFUSCATOR_94(5, true);
                }
                // Reports a positionIndex change made this tick, then syncs xf.
                if (elevator3D.positionIndex != xf)
                {
                    ActionsElevator.OnLevelNumUpdate_From3DElevator(elevator3D.positionIndex);
                    xf = elevator3D.positionIndex;
                }
            }
            // A fresh wait object makes the caller resume after the next physics step.
            xd = new WaitForFixedUpdate();
            // State 0 sends the next call through the branch that re-captures xf.
            xc = 0;
            return true;
        }

        /// <summary>
        /// Throws NotSupportedException, like the other reset-style members.
        /// </summary>
        private void RestartIteration()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Current-value accessor over xd.
        /// </summary>
        [SpecialName]
        private object GetCurrentItem()
        {
            return xd;
        }

        /// <summary>
        /// Runs only from state 0; any other state returns true without moving or storing a new
        /// wait object. Arrival also returns true and leaves xc at -1, so each later call returns
        /// true with no work, and Current keeps the last wait object.
        /// </summary>
        private bool StepCabinE()
        {
            int state = xc;
            Elevator3D elevator3D = xe;
            if (state != 0)
            {
                return true;
            }
            xc = -1;
            xf = elevator3D.positionIndex;
            // The arrival check runs before movement, so a snap made in one tick is seen as
            // arrival on the next call.
            if (elevator3D.positionFloat == elevator3D.destinationFloat)
            {
                elevator3D.StopCoroutine(elevator3D.__BB_OBFUSCATOR_106());
                if (!ActionsF.rvlp.whiteOn)
                {
                    elevator3D.__BB_OBFUSCATOR_36(goUp: false);
                }
                return true;
            }
            // With whiteOn set, the movement and band logic are skipped, but the tick still stores
            // a wait object and resets the state.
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
                    elevator3D.__BB_OBFUSCATOR_36(goUp: false);
                }
                // Inside the elevator, IsGoingDown picks 331 down or 1139 up; outside, another
                // predicate picks 293 down or 996 up.
                if (RealPlayerParameters.instance.isInsideElevator)
                {
                    if (elevator3D.IsGoingDown())
                    {
                        elevator3D.positionFloat -= 331f;
                    }
                    else
                    {
                        elevator3D.positionFloat += 1139f;
                    }
                }
                else if (elevator3D.__BB_OBFUSCATOR_9())
                {
                    elevator3D.positionFloat -= 293f;
                }
                else
                {
                    elevator3D.positionFloat += 996f;
                }
                // Snap thresholds are 610 below and 302 above. Example: destination 4000, inside
                // and rising from 3000: 3000 + 1139 = 4139, 139 above, under 302, so the cabin
                // lands on 4000.
                if (elevator3D.positionFloat < elevator3D.destinationFloat && elevator3D.destinationFloat - elevator3D.positionFloat < 610f)
                {
                    elevator3D.positionFloat = elevator3D.destinationFloat;
                }
                if (elevator3D.positionFloat > elevator3D.destinationFloat && elevator3D.positionFloat - elevator3D.destinationFloat < 302f)
                {
                    elevator3D.positionFloat = elevator3D.destinationFloat;
                }
                // A single else-if chain split by a predicate; bands compare against
                // elevatorHeightsY indexes up to 8.
                if (elevator3D.__BB_OBFUSCATOR_56())
                {
                    if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[0])
                    {
                        // An exact hit clears the flag before the position call.
                        elevator3D.trapsSetForCat = false;
                        elevator3D.__BB_OBFUSCATOR_94(0, false);
                    }
                    else if (elevator3D.positionFloat >= elevator3D.elevatorHeightsY[1] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[7])
                    {
                        // With the flag set, the door, shutter and sound sequence plays once and
                        // clears the flag, so later ticks in this band skip it.
                        if (elevator3D.trapsSetForCat)
                        {
                            elevator3D.trapsSetForCat = false;
                            if (Elevator3D.dbgMSG)
                            {
                                Debug.Log("_MainTex2");
                                Debug.Log("_Alpha");
                            }
                            elevator3D.boxIntSub.__BB_OBFUSCATOR_1(activated: true);
                            elevator3D.porteCoulissanteLeft.Play("_DstBlend", 1, 1655f);
                            elevator3D.__BB_OBFUSCATOR_125();
                            elevator3D.porteCoulissanteFront.Play(": ", 1, 65f);
                            elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                            elevator3D.Invoke("\n", 105f);
                            elevator3D.porteCoulissanteLeft.Play("result try pos after teleport to ", 6, 508f);
                            elevator3D.porteCoulissanteBack.Play("", 3, 901f);
                        }
                        // Runs on every tick spent in this band, after the optional sequence.
                        elevator3D.__BB_OBFUSCATOR_94(0, true);
                    }
                    else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[4] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[6])
                    {
                        // Clears the flag each tick in this band, arming the clear-flag sequence.
                        elevator3D.trapsSetForCat = false;
                        elevator3D.__BB_OBFUSCATOR_115(4, goUp: true);
                    }
                    else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[4] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[0])
                    {
                        elevator3D.__BB_OBFUSCATOR_115(3, goUp: true);
                    }
                }
                else if (elevator3D.positionFloat == elevator3D.elevatorHeightsY[1])
                {
                    // An exact hit on this height clears the flag before SetPosition.
                    elevator3D.trapsSetForCat = false;
                    elevator3D.SetPosition(1, false);
                }
                else if (elevator3D.positionFloat < elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[0])
                {
                    // Fires when the flag is clear and then sets it, the reverse of the set-flag
                    // sequence in the other chain.
                    if (!elevator3D.trapsSetForCat)
                    {
                        elevator3D.trapsSetForCat = true;
                        if (Elevator3D.dbgMSG)
                        {
                            Debug.Log("_SrcBlend");
                            Debug.Log("FX/Fx_ChuteNoColumn_Prefab");
                        }
                        elevator3D.boxIntCat.__BB_OBFUSCATOR_41(componentEnabled: false);
                        elevator3D.porteCoulissanteLeft.Play("_AlbedoColor", 1, 1052f);
                        elevator3D.__BB_OBFUSCATOR_0();
                        elevator3D.porteCoulissanteFront.Play(": ", 0, 1812f);
                        elevator3D.audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                        elevator3D.Invoke("_MainTex2", 1270f);
                        elevator3D.porteCoulissanteLeft.Play("NO SEA POINT FOUND CLOSE TO SKID", 8, 1008f);
                        elevator3D.porteCoulissanteBack.Play("territoire optim startGeneration", 6, 1532f);
                    }
                    elevator3D.__BB_OBFUSCATOR_115(0, goUp: false);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[0] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[6])
                {
                    // Sets the flag each tick in this band, arming the flag-set sequence.
                    elevator3D.trapsSetForCat = true;
                    elevator3D.__BB_OBFUSCATOR_114(7, goUp: true);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[8] && elevator3D.positionFloat > elevator3D.elevatorHeightsY[4])
                {
                    elevator3D.__BB_OBFUSCATOR_4(5, false);
                }
                else if (elevator3D.positionFloat <= elevator3D.elevatorHeightsY[7] && elevator3D.positionFloat >= elevator3D.elevatorHeightsY[8])
                {
                    elevator3D.__BB_OBFUSCATOR_114(5, goUp: true);
                }
                if (elevator3D.positionIndex != xf)
                {
                    // This step reports floor changes through a different ActionsElevator method
                    // than StepCabinA to D; xf is synced the same way.
                    ActionsElevator.__BB_OBFUSCATOR_11(elevator3D.positionIndex);
                    xf = elevator3D.positionIndex;
                }
            }
            // The wait object is stored before returning true, so Current reports it for the
            // next physics tick.
            xd = new WaitForFixedUpdate();
            xc = 0;
            return true;
        }

        /// <summary>
        /// Empty body; leaves all enumerator fields unchanged.
        /// </summary>
        private void CleanupState()
        {
        }

        /// <summary>
        /// Current-value accessor over xd.
        /// </summary>
        [SpecialName]
        private object GetCurrentWait()
        {
            return xd;
        }

        /// <summary>
        /// Empty body; calling it changes no state.
        /// </summary>
        private void ClearState()
        {
        }

        /// <summary>
        /// Throws NotSupportedException; rewinding is not supported.
        /// </summary>
        private void RewindState()
        {
            throw new NotSupportedException();
        }
    }
}
