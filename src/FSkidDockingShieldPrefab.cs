/*
 * Holds the skid docking shield's UI references, caches its Animator on Awake, closes the shield
 * through ActionsF and restarts the finalization countdown.
 */
using System.Resources;
using UnityEngine;
using UnityEngine.UI;

public class FSkidDockingShieldPrefab : FContentPrefab
{
    public FillToNumber FillToNumber;
    public FillToNumber FillToNumber2;
    public CanvasGroup finalizationCanvas;
    public Countdown finalizationCountdown;
    public GameObject percent100;
    public GameObject percent;
    public GameObject arrowL;
    public GameObject arrowR;
    public RawImage rawImage;
    
    [HideInInspector] public Animator animator;

    public void CloseOnAnimFinished()
    {
        ActionsF.skidDockingShield.Fermer(false);
    }

    public void ResetCountdown()
    {
        // The timer shrinks by 60 per difficulty step: difficulty 0 gives 160, 1 gives 100 and 2
        // gives 40.
        finalizationCountdown.SetTimer(160 - SavedSettingsOptions.difficultyLevel.currentValue * 60,
            false, ActionsF.skidDockingShield);
    }

    public void Awake()
    {
        animator = GetComponent<Animator>();
    }
}
