/*
 * Plays the grip open or close animation and fades the shared world-white graphic over half a
 * second: opening fades it to the base color, closing to the final color.
 */
using DG.Tweening;
using IFSCL;
using UnityEngine;

public class WorldVmap : MonoBehaviour
{

 
	public Transform exitOrigin, exitTarget, enterOrigin, enterTarget;
    public Animator animator;

    public void OpenGrips()
    {
        // Time 0 restarts the state even if it is already playing.
        animator.Play("gripsOpen", -1, 0f);
        OnClosingWorldGrips();
    }

     public static void OnOpeningWorldGrips()
    {
        Debug.Log("OnOpeningWorldGrips");
        // Killing running tweens without completing them lets the new fade start from wherever the
        // last one stopped.
        VarG.reseauParam.vmapWorldWhite.DOKill(false);
        VarG.reseauParam.vmapWorldWhite.DOColor(ColorParameterList.instance.vmapWorldWhite_finalColor, 0.5f);
    }

    public void CloseGrips()
    {
        animator.Play("gripsClose", -1, 0f);
        OnOpeningWorldGrips();
    }

    public static void OnClosingWorldGrips()
    {
        Debug.Log("OnClosingWorldGrips");
        VarG.reseauParam.vmapWorldWhite.DOKill(false);
        VarG.reseauParam.vmapWorldWhite.DOColor(ColorParameterList.instance.vmapWorldWhite_baseColor, 0.5f);
    }

    }
