/*
 * Keeps a panel of objective lines in step with the current game's mission objectives and shows it
 * through animations. OnObjectivesUpdated hides stale lines, refreshes the goal text, then either
 * plays the appear animation or syncs the lines at once. OnAppearAnimComplete syncs the lines and
 * starts the disappear animation. OnDisappearAnimEnd clears the appeared flag and deactivates the
 * panel.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;
using UnityEngine.UI;

public class RealObjectivePanel : MonoBehaviour
{
    
    public UnityEngine.UI.Text currentGoal;

    public GameObject ObjectiveNotifLine_Prefab;

    private Animator animator;

    private bool appeared;

    private void Awake()
    {
        // Clones made in AddObjectiveNotif copy this inactive state.
        this.ObjectiveNotifLine_Prefab.SetActive(false);
        this.animator = this.gameObject.GetComponent<Animator>();
        this.appeared = false;
    }

    private void Start()
    {
        this.appeared = false;
        this.currentGoal.text = MissionGoal.GetCurrentGoalTxt();
    }

    public void OnObjectivesUpdated(bool andDisplay = true)
    {
        UnityEngine.Debug.Log("OnObjectivesUpdated / display = " + andDisplay.ToString());
        if (andDisplay)
            this.gameObject.SetActive(true);
        // Passing true also visits inactive lines, so lines that are already hidden are checked
        // too.
        foreach (ObjectiveNotifLine componentsInChild in this.GetComponentsInChildren<ObjectiveNotifLine>(true))
        {
            if (componentsInChild.missionObjective == null ||
                !componentsInChild.missionObjective.IsAddedToCurrentGame())
                componentsInChild.gameObject.SetActive(false);
        }

        this.currentGoal.text = MissionGoal.GetCurrentGoalTxt();
        // If the panel has already appeared, or display is off, the lines are synced with no
        // animation.
        if (andDisplay && !this.appeared)
            this.animator.Play("RealObjectivePanel_Appear");
        else
            this.OnComplete(false);
    }

    public void AddObjectiveNotif(MissionObjective _missionObjective)
    {
        UnityEngine.Object.Instantiate<GameObject>(this.ObjectiveNotifLine_Prefab, this.transform).GetComponent<ObjectiveNotifLine>()
            .DelayedNewlyAdded(_missionObjective);
    }

    public void OnAppearAnimComplete()
    {
        this.OnComplete(true);
    }

    public void OnDisappearAnimEnd()
    {
        this.appeared = false;
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// For each objective in the current game, every line for it is notified again, and a new line
    /// is added if none matches.
    /// </summary>
    public void OnComplete(bool andDisplay = true)
    {
        foreach (MissionObjective currentGame in MissionObjective.currentGameListe)
        {
            bool lineFound = false;
            foreach (ObjectiveNotifLine componentsInChild in this.GetComponentsInChildren<ObjectiveNotifLine>(true))
            {
                if (componentsInChild.missionObjective == currentGame)
                {
                    lineFound = true;
                    componentsInChild.DelayedNewlyAdded(currentGame);
                }
            }

            if (!lineFound)
                this.AddObjectiveNotif(currentGame);
        }

        if (andDisplay)
        {
            // Setting the flag makes later updates skip the appear animation until
            // OnDisappearAnimEnd clears it.
            this.appeared = true;
            this.animator.Play("RealObjectivePanel_Disappear", -1, 0.0f);
        }
    }
}
