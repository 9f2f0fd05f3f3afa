/*
 * Drives the elevator's position toward its destination in small steps, one per physics tick, from
 * a coroutine that LoopTest_caller starts. Each step moves positionFloat by 0.1 while the player
 * is inside the elevator and by 0.2 otherwise, then snaps it to the destination once within 0.5.
 * SetPosition receives the floor index that matches the current height band of elevatorHeightsY.
 * When the elevator crosses band 1, the box and red trap animations switch over once per crossing,
 * and trapsSetForCat records which side is currently set. Floor-index changes are reported to
 * ActionsElevator, and ReachDestination runs when the loop ends.
 */
using UnityEngine;
using System.Collections;
using System.Diagnostics;
using DG.Tweening;

public partial class Elevator3D : MonoBehaviour {

	public float speedMoveElevator = 380.0f;

	/// <summary>
	/// Each call starts its own run of the loop.
	/// </summary>
	public void LoopTest_caller()
	{
		StartCoroutine(LoopTest());
	}

	private IEnumerator LoopTest()
    {
        // Last index reported to ActionsElevator, so a report is sent only when the index actually
        // changes.
        int prevIndex = positionIndex;

        while (destinationFloat != positionFloat)
        {
            // While whiteOn is set, this pass skips the step, so the position stays where it is
            // until the next fixed update.
            if (ActionsF.rvlp.whiteOn)
            {
                StopCoroutine(LoopTest());
            }
            else
            {
                if (destinationFloat == positionFloat)
                {
                    positionFloat = destinationFloat;
                    StopCoroutine(LoopTest());
                    ReachDestination();
                }

                // Movement is per fixed step, not per second: at Unity's default 0.02 s step, 0.1
                // gives 5 units/s and 0.2 gives 10 units/s.
                if (RealPlayerParameters.instance.isInsideElevator)
                {
                    if (IsGoingDown())
                    {
                       positionFloat -= 0.1f;
                    }
                    else
                    {
                        positionFloat += 0.1f;
                    }
                }
                else
                {
                    if (IsGoingDown())
                    {
                        positionFloat -= 0.2f;
                    }
                    else
                    {
                        positionFloat += 0.2f;
                    }
                }                  

                # region snapping only to ensure perfect placement
                // Repeated 0.1 or 0.2 float additions rarely land exactly on the destination, so
                // the loop's exact equality test relies on this snap. For example, going down from
                // 12.0 toward 10.0 reaches 10.4, and the gap of 0.4 snaps it to 10.0.
                if (positionFloat < destinationFloat && (destinationFloat - positionFloat) < 0.5f)
                {
                    positionFloat = destinationFloat;
                }
                
                if (positionFloat > destinationFloat && (positionFloat - destinationFloat) < 0.5f)
                {
                    positionFloat = destinationFloat;
                }
                # endregion
                if (IsGoingDown())
                {
                    // Exact equality holds here only after a snap lands on elevatorHeightsY[0] as
                    // the destination.
                    if (positionFloat == elevatorHeightsY[0])
                    {
                        trapsSetForCat = true;
                        SetPosition(0, false);
                    }
                    else if (positionFloat >= elevatorHeightsY[1] && positionFloat > elevatorHeightsY[2])
                    {                           
                        // trapsSetForCat makes this switch to the sub side run once on the way
                        // down; the upward branch sets it back.
                        if (trapsSetForCat)
                        {
                            trapsSetForCat = false;

                            if (dbgMSG)
                            {
                                UnityEngine.Debug.Log("elevator: change boxTraps mid-air");
                                UnityEngine.Debug.Log("Elevator_boxTrapOpening - sub Side OPEN ");
                            }

                            boxIntSub.Close(false);
                            // The box traps play on animator layer 1 and the red traps on layer 2;
                            // a normalized time of 0 restarts each clip.
                            porteCoulissanteLeft.Play("Elevator_boxTrapClose", 1, 0f);
                            HideShutter();
                            porteCoulissanteFront.Play("Elevator_boxTrapOpen", 1, 0f);
                            audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                            // Shows the shutter again one second after HideShutter.
                            Invoke("ShowShutter", 1);
                            porteCoulissanteLeft.Play("Elevator_redTrapOpen", 2, 0f);
                            porteCoulissanteBack.Play("Elevator_redTrapClose", 2, 0f);
                        }
                        SetPosition(1, false);
                    }
                    else if (positionFloat <= elevatorHeightsY[2] && positionFloat > elevatorHeightsY[3])
                    {
                        trapsSetForCat = true;
                        SetPosition(2, false);
                    }
                    else if (positionFloat <= elevatorHeightsY[3] && positionFloat > elevatorHeightsY[4])
                    {
                        SetPosition(3, false);
                    }
                }
                else
                {
                    if (positionFloat == elevatorHeightsY[0])
                    {
                        trapsSetForCat = true;
                        SetPosition(0, false);
                    }
                    else if (positionFloat < elevatorHeightsY[0] && positionFloat > elevatorHeightsY[1])
                    {

                        // Mirror of the downward switch: runs once on the way up and turns the
                        // traps to the cat side.
                        if (!trapsSetForCat)
                        {
                            trapsSetForCat = true;

                            if (dbgMSG)
                            {
                                UnityEngine.Debug.Log("elevator: change boxTraps mid-air");
                                UnityEngine.Debug.Log("Elevator_boxTrapOpening - cat Side OPEN ");
                            }

                            boxIntCat.Close(false);

                            porteCoulissanteLeft.Play("Elevator_boxTrapOpen", 1, 0f);
                            HideShutter();
                            porteCoulissanteFront.Play("Elevator_boxTrapClose", 1, 0f);
                            audioSource.PlayOneShot(BanqueSonore.Instance.elevatorBoxTurn);
                            Invoke("ShowShutter", 1);
                            porteCoulissanteLeft.Play("Elevator_redTrapClose", 2, 0f);
                            porteCoulissanteBack.Play("Elevator_redTrapOpen", 2, 0f);
                        }
                        SetPosition(1, false);
                    }
                    else if (positionFloat <= elevatorHeightsY[1] && positionFloat > elevatorHeightsY[2])
                    {
                        // Clearing the flag here lets the next upward crossing of band 1 run the
                        // cat-side switch again.
                        trapsSetForCat = false;
                        SetPosition(2, false);
                    }
                    else if (positionFloat <= elevatorHeightsY[2] && positionFloat > elevatorHeightsY[3])
                    {
                        SetPosition(3, false);
                    }
                    else if (positionFloat <= elevatorHeightsY[3] && positionFloat >= elevatorHeightsY[4])
                    {
                        SetPosition(3, false);
                    }
                }

                if (positionIndex != prevIndex)
                {
                    ActionsElevator.OnLevelNumUpdate_From3DElevator(positionIndex);                       
                    prevIndex = positionIndex;
                }
                
            }

            // Waiting for the fixed update ties the step rate to the physics timestep rather than
            // to the frame rate.
            yield return new WaitForFixedUpdate();
        }

        StopCoroutine(LoopTest());

        // ReachDestination is skipped if whiteOn is set when the position reaches the destination.
        if(!ActionsF.rvlp.whiteOn)
            ReachDestination();
    }
}
