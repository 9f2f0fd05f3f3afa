/*
 * Exposes arrow objects, text fields and animators for a content prefab, and routes each of its
 * three handlers straight to ActionsF.clonageLG.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class FClonageLGPrefab : FContentPrefab
{
    /// <summary>
    /// Unity serializes these public fields, so they can be assigned in the inspector.
    /// </summary>
    public GameObject greyArrow;
    public GameObject greenArrow;

    public Text target;
    public Text coords;
    public Text loc;
    public Text selectInfo;
    public Animator dna;
    public Animator dna1;

    public Animator mainArrowAnimator;
    public Animator targetTextFieldAnimator;

    public void BTN_StartStopMove()
    {
        ActionsF.clonageLG.Switch_MoveAnalysisStop();            
    }

    public void backToIdle()
    {
        ActionsF.clonageLG.ConfirmBackToIdle();
    }

    public void BTN_Locate()
    {
        ActionsF.clonageLG.TryLocate();
    }
}
