/*
 * Drives a two-stop elevator through Animator clips and decides, by polling, when it should
 * travel. A move call marks the lift as moving and plays the matching clip from its start. The
 * clip's animation events then record the stop reached and call Manage_LGinside, which makes each
 * LyokoGuide parented under objectiveTarget leave and restarts the polling coroutine. That
 * coroutine, also started on enable, scans LyokoGuide.liste and sends the lift to its other stop
 * when a guide needs it. The status field is the state shared by all of these and gates every
 * move.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IFSCL;

public class CarthageAscenseur : LyokoElement
{
    /// <summary>
    /// While this is isMoving, MoveToInvertPosition does nothing and the polling loop stops.
    /// </summary>
    public ElevatorStatus status = ElevatorStatus.isAtPrimaryPosition;

    /// <summary>
    /// Set in Init by element type, so a later Init of the same type overwrites it.
    /// </summary>
    public static CarthageAscenseur ascenseurDome;
    public static CarthageAscenseur ascenseurGarage;

    [HideInInspector]
    public Animator animator;

    /// <summary>
    /// Refilled at each arrival and holds only the guides found then.
    /// </summary>
    public List<LyokoGuide> guidesInside = new List<LyokoGuide>();
    public Transform objectiveTarget;
    public Transform outTarget_Primary;
    public Transform outTarget_Secondary;

    public MeshFilter axis;

    public override void Init()
    {
        switch (elementType)
        {
            case ElementTypes.AscenseurDome:
                ascenseurDome = this;
                break;
            case ElementTypes.AscenseurGarage:
                ascenseurGarage = this;
                // The garage lift starts hidden, so the activeSelf check below skips its clip.
                gameObject.SetActive(false);
                break;
        }
        nomTraduit = MSG.GetWord("elevator");

        switch (this.elementType)
        {
            case ElementTypes.AscenseurDome:
                if (this.gameObject.activeSelf)
                {
                    // Normalized time 1.0 jumps to the clip's last frame, so the lift appears at
                    // its primary stop without travelling.
                    animator.Play("ascenseurDome_ToPrimary", -1, 1.0f);

                }
                break;
            case ElementTypes.AscenseurGarage:
                if (this.gameObject.activeSelf)
                {
                    animator.Play("ascenseurGarage_ToPrimary", -1, 1.0f);
                }
                break;
        }
        // Set for both types, even when no clip was played.
        this.status = ElevatorStatus.isAtPrimaryPosition;
    }

    public void OnEnable()
    {
        // Every enable starts a new poll.
        StartCoroutine(ShouldTheElevatorMove());
    }

    public void OnDisable()
    {
    }

    public void MoveToSecondaryPosition()
    {
        status = ElevatorStatus.isMoving;

        switch (this.elementType)
        {
            case ElementTypes.AscenseurDome:
                animator.Play("ascenseurDome_ToSecondary", -1, 0f);
                break;
            // Any type other than the dome uses the garage clips.
            default:
                animator.Play("ascenseurGarage_ToSecondary", -1, 0f);
                break;
        }
    }

    public void MoveToPrimaryPosition()
    {
        status = ElevatorStatus.isMoving;

        switch (this.elementType)
        {
            case ElementTypes.AscenseurDome:
                animator.Play("ascenseurDome_ToPrimary", -1, 0f);
                break;
            default:
                animator.Play("ascenseurGarage_ToPrimary", -1, 0f);
                break;
        }
    }

    /// <summary>
    /// Called by an animation event when the clip ends; without it status would stay isMoving and
    /// polling would not resume.
    /// </summary>
    public void AnmEvent_EndMoveToSecondary()
    {
        status = ElevatorStatus.isAtSecondaryPosition;
        Manage_LGinside();
    }

    public void AnmEvent_EndMoveToPrimary()
    {
        status = ElevatorStatus.isAtPrimaryPosition;
        Manage_LGinside();
    }

    public void MoveToInvertPosition()
    {
        // While the lift is moving, neither branch matches and the call is ignored.
        if (status == ElevatorStatus.isAtPrimaryPosition)
        {
            MoveToSecondaryPosition();
        }
        else
        if (status == ElevatorStatus.isAtSecondaryPosition)
        {
            MoveToPrimaryPosition();
        }
    }





    #region LG and elevator

    void Manage_LGinside()
    {
        guidesInside.Clear();
        // Iterating a Transform visits only its direct children.
        foreach (Transform item in objectiveTarget)
        {
            if (item.GetComponent<LyokoGuide>())
            {
                guidesInside.Add(item.GetComponent<LyokoGuide>());
            }
        }

        for (int lg_i = guidesInside.Count - 1; lg_i >= 0; --lg_i)
        {
            if (guidesInside[lg_i])
            {
                guidesInside[lg_i].ExitCarthageElevator(false, this);
            }
        }

        // Polling ended when the move began, so it is started again here.
        StartCoroutine(ShouldTheElevatorMove());
    }

    public IEnumerator ShouldTheElevatorMove()
    {
        // Checked once at start; if true the coroutine ends, and only a later arrival or enable
        // starts polling again.
        if (RAZ.restarting || VarG.modePause || GameScene.gameOverCalled)
        {
            yield break;
        }
        yield return new WaitForSeconds(1.5f);






        // Three seconds pass in all before the first check.
        yield return new WaitForSeconds(1.5f);

        // The loop runs only while the lift stands at a stop and ends as soon as it starts moving.
        while (status != ElevatorStatus.isMoving)
        {
            if (RAZ.restarting || VarG.modePause || GameScene.gameOverCalled)
            {
                yield return new WaitForSeconds(1.5f);
                continue;
            }

            bool lg_S2_PlsWaitHere = false;

            // Guides waiting for this lift, not recyclable, not being destroyed, not in battle and
            // not already passing through are told to go or wait.
            for (int lg_i = LyokoGuide.liste.Count - 1; lg_i >= 0; lg_i--)
            {
                LyokoGuide l = LyokoGuide.liste[lg_i];
                if (!l.recyclable && l.status != VirtualBuildStatus.inDestruction && !l.inBattle && l.waitForElevator == this && l.lgTransition != LgTransitions.inOutElevator)
                {
                    l.GoOrWaitForElevator(false, this);
                }
            }
            for (int lg_i = LyokoGuide.liste.Count - 1; lg_i >= 0; lg_i--)
            {
                LyokoGuide l = LyokoGuide.liste[lg_i];
                if (!l.recyclable && l.status != VirtualBuildStatus.inDestruction && !l.inBattle)
                {
                    // Example: a guide waiting in the elevator 15 units from objectiveTarget sets
                    // the flag, and so does a guide waiting for this lift 70 units away.
                    if (Vector3.Distance(l.transform.position, objectiveTarget.transform.position) < 20 && l.lgTransition == LgTransitions.waitInElevator)
                        lg_S2_PlsWaitHere = true;
                    if (l.waitForElevator == this)
                    {
                        if (Vector3.Distance(l.transform.position, objectiveTarget.transform.position) > 60)
                            lg_S2_PlsWaitHere = true;
                    }

                    // A guide now passing in or out cancels the move for this round and ends the
                    // scan.
                    if (l.lgTransition == LgTransitions.inOutElevator)
                    {
                        lg_S2_PlsWaitHere = false;
                        break;
                    }
                }
            }
            
            if (lg_S2_PlsWaitHere)
            {
                // The move ends this coroutine; the next poll starts after arrival.
                MoveToInvertPosition();
                yield break;
            }
            else
            {
                yield return new WaitForSeconds(1.5f);
            }
        }
    }

    #endregion


    /// <summary>
    /// Sets status without playing a clip.
    /// </summary>
    public void SetElevatorStatus(ElevatorStatus _status) { status = _status; }
}
