using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Video;

[Serializable]
public class EventCallerBehaviour : PlayableBehaviour
{
    public CineEvent cineEvent;
}

/// <summary>
/// This component is responsible for the different passages on the skull's ground that unveil the different sectors
/// </summary>
public class CorePassage : MonoBehaviour
{
    public Material wireframe;
    public Material twirl;

    public Transform enterOrigin;
    public Transform exitOrigin;
    public Transform enterTarget;
    public Transform exitTarget;

    public bool checkSkidOut = true;

    private void Awake()
    {
        // Passages start inactive; only Display turns them on.
        this.gameObject.SetActive(false);
        checkSkidOut = false;
    }

    public void OnSectorInit()
    {
        // Sector init sets "_TintColor" while Display and Hide tween "_Color", so the two
        // properties are separate.
        this.wireframe.SetColor("_TintColor", Color.black);
        this.twirl.SetColor("_FadeColor", Color.black);
        checkSkidOut = false;
    }

    public Transform GetTransform_EnterOrigin()
    {
        return enterOrigin;
    }

    public Transform GetTransform_EnterTarget()
    {
        return enterTarget;
    }

    public Transform GetTransform_ExitOrigin()
    {
        return exitOrigin;
    }

    public Transform GetTransform_ExitTarget()
    {
        return exitTarget;
    }

    //Display the passage
    public void Display()
    {
        this.gameObject.SetActive(true);
        // Killing running tweens first stops a pending Hide from deactivating the object after
        // Display.
        wireframe.DOKill();
        twirl.DOKill();
        wireframe.DOColor(Color.white, "_Color", 1f);
        twirl.DOColor(Color.white, "_FadeColor", 1f);
        checkSkidOut = true;
    }

    //Hide this passage
    public void Hide()
    {
        // Cleared first so Update stops calling Hide every frame during the two-second fade.
        checkSkidOut = false;
        wireframe.DOKill();
        twirl.DOKill();
        // Deactivation waits for the wireframe fade to finish; DOKill before then cancels it.
        wireframe.DOColor(Color.black, "_Color", 2f).OnComplete(delegate
        {
            this.gameObject.SetActive(false);
        });
        twirl.DOColor(Color.black, "_FadeColor", 2f);
    }

    public void Update()
    {
        if (this.checkSkidOut)
        {
            if(!this.gameObject.activeSelf)
            {
                this.checkSkidOut = false;
                return;
            }

            if(IFSCL.VarG.skidbladnir.GetStatus() != VirtualBuildStatus.created)
            {
                this.Hide();
                return;
            }

            // Hides once the ship's guide is within 75 units of the exit origin but over 75 from
            // the exit target.
            if (Vector3.Distance(IFSCL.VarG.skidbladnir.linkedLGuide.transform.position, this.GetTransform_ExitTarget().position) > 75 && Vector3.Distance(IFSCL.VarG.skidbladnir.linkedLGuide.transform.position, this.GetTransform_ExitOrigin().position) < 75)
            {
                this.Hide();
            }
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public UnityEngine.Transform __BB_OBFUSCATOR_13() { return GetTransform_ExitOrigin(); }
    public Transform __BB_OBFUSCATOR_26() { return GetTransform_ExitTarget(); }
    public void __BB_OBFUSCATOR_5() { Hide(); }
    public void __BB_OBFUSCATOR_6() { Display(); }
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_0() { Hide(); }
}
