/*
 * Runs the Skid embarquement screen: it binds circles, frames, light paths and warrior buttons to
 * warriors according to the transfer mode held in ActionsF.skidEmbarquement, then plays their
 * animations. OnSetMode binds the elements for a new mode and drives the animator,
 * AnmOnSetModeComplete then shows the buttons, and AnimerTransfert runs a timed coroutine that
 * keeps IsAnimating true while warriors move between circles, paths and frames. Most elements find
 * their vehicle by stripping a fixed prefix from their GameObject name, so those names must match
 * vehicle names.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class FSkidEmbarquementPrefab : FContentPrefab {
    public EmbarquementCadre[] cadres;

    public EmbarquementCircle[] deb_circles;
    public EmbarquementCircle[] emb_circles;

    public EmbarquementLightLine[] lightsLines;

    public BtnSkidLw[] deb_btnSkidLw;
    public BtnSkidLw[] emb_btnSkidLw;
    public BtnSkidLw[] tra_btnSkidLw;
    public BtnSkidLw[] dtr_btnSkidLw;

    public Text currentModeTXT;
    public GameObject blockEmbarquement;

    public GameObject blockDebarquement;
    public GameObject blockDetranslation;
    public GameObject blockTranslation;

    public bool IsAnimating = false;
    public Sprite[] bodyCircles;
    public Animator animator;

    /// <summary>
    /// Matches on sprite name "skidEmbarquement_" plus the warrior's nom, so a warrior named X
    /// needs a sprite "skidEmbarquement_X"; returns null when none matches.
    /// </summary>
    public Sprite GetLwCircleMiniature(LyokoGuerrier _LG) {
        foreach (Sprite spr in bodyCircles) {
            if (spr.name == "skidEmbarquement_" + _LG.nom)
                return spr;
        }

        return null;
    }

    void SetCircles() {
        // Only debarquement mode uses deb_circles; every other mode uses emb_circles. A circle
        // named "SkidCirclePrefab_X" is bound to the warrior ready to board vehicle "X", which the
        // cast requires to be a SeaVehicle.
        EmbarquementCircle[] circles = ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.embarquement ? emb_circles : ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.debarquement ? deb_circles : emb_circles;
        foreach (var circle in circles) {
            circle.SetLw(LyokoGuerrierUtilities.GetLwReadyForEmbarquementIn( (SeaVehicle)Vehicle.GetByName(circle.name.Replace("SkidCirclePrefab_", "")) ));
        }
    }

    void UpdateCircleColors() {
        Debug.Log("UpdateCircleColors");
        if (ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.embarquement) {
            foreach (var circle in emb_circles) { circle.UpdateColor(); }
        }
        if (ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.debarquement) {
            foreach (var circle in deb_circles) { circle.UpdateColor(); }
        }
    }

    void SetCadres() {
        LyokoGuerrier LG = null;
        foreach (var cadre in cadres) {
            // Reset on each pass so a frame matching no vehicle cannot inherit the previous
            // frame's warrior.
            LG = null;
            if(cadre.name.Contains("skidbladnir")) { LG = IFSCL.VarG.skidbladnir.LGRef;
            } else if(cadre.name.Contains("navskidP")) { LG = IFSCL.VarG.navskidP.LGRef;
            } else if(cadre.name.Contains("navskidR")) { LG = IFSCL.VarG.navskidR.LGRef;
            } else if(cadre.name.Contains("navskidY")) { LG = IFSCL.VarG.navskidY.LGRef;
            } else if(cadre.name.Contains("navskidS")) { LG = IFSCL.VarG.navskidS.LGRef;
            }

            // Reached when the matched vehicle has no LGRef or the name matches none of the five
            // vehicles; the prefix-stripped frame name is then used as a vehicle name.
            if (LG == null)
                LG = LyokoGuerrierUtilities.GetLwReadyForEmbarquementIn( SeaVehicle.GetByName(cadre.name.Replace("EmbarquementCadrePrefab_", "")) );

            cadre.SetLw(LG);
        }
    }

    void CallCadresFill(bool onlyThoseAlreadyInsideSkid = false) {
        foreach (var cadre in cadres) { cadre.AnimEmbarquer(onlyThoseAlreadyInsideSkid); }
    }

    void CallCadresDebarquement() {
        foreach (var cadre in cadres) { cadre.AnimDebarquer(); }
    }

    void SetSkidBtn() {
        BtnSkidLw[] btnArray;

        // Same mode choice as the circles: debarquement picks deb_btnSkidLw, any other mode
        // emb_btnSkidLw.
        if (ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.embarquement) { btnArray = emb_btnSkidLw; } else if (ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.debarquement) { btnArray = deb_btnSkidLw; } else { btnArray = emb_btnSkidLw; }
        LyokoGuerrier LG = null;
        foreach (var btn in btnArray) {
            // Buttons are bound to the warrior already referenced by the named vehicle; the final
            // else clears LG so an unmatched button gets null rather than the previous button's
            // warrior.
            if(btn.name.Contains("skidbladnir")) { LG = IFSCL.VarG.skidbladnir.LGRef;
            } else if(btn.name.Contains("navskidP")) { LG = IFSCL.VarG.navskidP.LGRef;
            } else if(btn.name.Contains("navskidR")) { LG = IFSCL.VarG.navskidR.LGRef;
            } else if(btn.name.Contains("navskidY")) { LG = IFSCL.VarG.navskidY.LGRef;
            } else if(btn.name.Contains("navskidS")) { LG = IFSCL.VarG.navskidS.LGRef;
            } else { LG = null; }
            
            btn.SetLw(LG);
        }
    }

    void SetSkidBtnAppear() {
        Debug.Log("SetSkidBtnAppear "+ActionsF.skidEmbarquement.skidTransMode);
        if(ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.embarquement) {
            foreach (var btn in emb_btnSkidLw) { btn.AnimAppear(); }
        } if(ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.debarquement) {
            foreach (var btn in deb_btnSkidLw) { btn.AnimAppear(); }
        }
    }

    /// <summary>
    /// Embarquement binds each path to the warrior ready to board its vehicle, debarquement to the
    /// one ready to leave it; in other modes the paths keep their earlier warrior.
    /// </summary>
    void SetLines() {
        if (ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.embarquement) {
            foreach (var lines in lightsLines) {
                lines.SetLw(LyokoGuerrierUtilities.GetLwReadyForEmbarquementIn((SeaVehicle)Vehicle.GetByName(lines.name.Replace("EmbarquementLightPath_", ""))));
            }
        }
        if (ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.debarquement) {
            foreach(var lines in lightsLines) {
                lines.SetLw(LyokoGuerrierUtilities.GetLwReadyForDebarquement((SeaVehicle)Vehicle.GetByName(lines.name.Replace("EmbarquementLightPath_", ""))));
            }
        }
    }

    private void RAZ()
    {
        SetSkidBtn();
        SetSkidBtnAppear();

        UpdateCircleColors();
    }

    public void OnSetMode(SkidTransMode transMode) {
        // Passes the enum's underlying integer, so the animator states must follow the
        // SkidTransMode numbering.
        animator.SetInteger("transMode", (int) transMode);
        SetCircles();
        UpdateCircleColors();
        SetCadres();
        // Passing true limits the fill animation to warriors already inside the Skid, showing the
        // current state without a transfer.
        CallCadresFill(true);
        SetLines();
        currentModeTXT.text = "mode: " + transMode.ToString();
    }
        
    public void AnmOnSetModeComplete() {
        SetSkidBtn();
        SetSkidBtnAppear();
        SetCircles();
        UpdateCircleColors();
    }

    public void AnimerTransfert() {
        // Set before the coroutine starts and cleared only at its end, so IsAnimating stays true
        // through both waits.
        IsAnimating = true;
        StartCoroutine(AnimationTransfert());
    }
    IEnumerator AnimationTransfert() {
        // In embarquement the circles animate first and the paths wait 2 seconds for them; in
        // debarquement there is no first wait.
        if(ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.embarquement) { foreach (var circle in emb_circles) { circle.AnimEmbarquer(); } yield return new WaitForSeconds(2f); }

        // Paths are rebound here, after the circle animation, so they pick up the warriors as they
        // stand at this point.
        SetLines();
        foreach (var line in lightsLines) { line.AnimEmbarquer(); }
        if(ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.embarquement) { CallCadresFill(false); } else if(ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.debarquement) { CallCadresDebarquement(); }
        SetSkidBtn();
        yield return new WaitForSeconds(1.5f);

        SetSkidBtnAppear();
        // The controller is told the animation is complete before the debarquement circles animate
        // and colours refresh, and the mode is read again after this call.
        ActionsF.skidEmbarquement.OnAnimationComplete();
        if(ActionsF.skidEmbarquement.skidTransMode == SkidTransMode.debarquement) { foreach (var circle in deb_circles) { circle.AnimDebarquer(null); } }

        UpdateCircleColors();
        IsAnimating = false;
    }

    /// <summary>
    /// Rebinds circles, frames and buttons after a warrior changes pod, without rebinding paths or
    /// starting any animation.
    /// </summary>
    public void OnPodLwTransition() {
        SetCircles();
        SetCadres();
        SetSkidBtn();
    }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_20() { OnPodLwTransition(); }
	public void __BB_OBFUSCATOR_62() { OnPodLwTransition(); }
	public void __BB_OBFUSCATOR_96() { OnPodLwTransition(); }
	public void __BB_OBFUSCATOR_99(SkidTransMode transMode) { OnSetMode(transMode); }
}
