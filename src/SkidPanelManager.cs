/*
 * Opens and closes two mirrored side canvases with DOTween rotations, and exposes the component
 * through a static instance. Awake snaps both canvases to the closed angle, and DisplayCanvas
 * swings them between open and closed.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using DG.Tweening;

public class SkidPanelManager : MonoBehaviour
{
    Animator animator;


    //SkidPanels

    public SkidPanel p_shields;
    public SkidPanel p_sonar;
    public SkidPanel p_missiles;
    public SkidPanel p_clamps;
    public SkidPanel p_stabilizers;
    public SkidPanel p_digitalKey;
    public SkidPanel p_turboHelix;
    public SkidPanel p_retroBrakes;
    public SkidPanel p_mainAxis;
    public SkidPanel p_lazerPropulsors;

    public RectTransform canvasLeft;
    public RectTransform canvasRight;

    /// <summary>
    /// Assigned in Awake, so it is null before that runs.
    /// </summary>
    public static SkidPanelManager instance;

    void Awake()
    {
        instance = this;
        animator = GetComponent<Animator>();
        // A duration of 0 places both canvases at ±104 degrees on Y at once.
        canvasLeft.DORotate(new Vector3(0, -104, 0), 0);
        canvasRight.DORotate(new Vector3(0, 104, 0), 0);
    }

    //DISPLAY

    //canvas panels

    public void DisplayCanvas(bool onOff)
    {
        // Killing running tweens first keeps a quick toggle from fighting an unfinished rotation.
        canvasLeft.DOKill();
        canvasRight.DOKill();
        if (onOff)
        {
            // Opening waits 0.3 s, then turns to ±20 degrees over 1 s.
            canvasLeft.DORotate(new Vector3(0, -20, 0), 1).SetDelay(.3f);
            canvasRight.DORotate(new Vector3(0, 20, 0), 1).SetDelay(.3f);
        }
        else
        {
            // Closing starts at once and returns to ±104 degrees over 2 s.
            canvasLeft.DORotate(new Vector3(0, -104, 0), 2);
            canvasRight.DORotate(new Vector3(0, 104, 0), 2);
        }
    }

}
