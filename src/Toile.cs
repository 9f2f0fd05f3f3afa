/*
 * Wraps one Animator so callers can start named animation states by calling a method: the fill and
 * empty effect (Complete, Raz), a route effect, and a long run of numbered PlayState methods. Each
 * method takes the same short path. It may first check the state now playing on one layer, then
 * calls Animator.Play either from the default start or jumped to a fixed normalized time, and some
 * then set a bool parameter. The class keeps no state besides the anim reference, and the Animator
 * itself holds what is playing and which bools are set. Apart from anim being set first, the code
 * asks for no order of calls.
 */
using UnityEngine;

public class Toile : MonoBehaviour
{
    /// <summary>
    /// Play the void fill animation
    /// </summary>
    /// <param name="withAnim">Play anim or just go to time 1 (filled)</param>
    public void Complete(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // The guard reads only the current state of the layer named Base Layer, so a fillToile
        // that is still being transitioned into does not count. On a mismatch the method returns
        // before Play and SetBool, and ReverseOnEnd keeps its old value.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("Base Layer")).IsName("fillToile"))
            {
                Debug.Log("toile non complétée, on n'essaie donc pas de la vider");
                return;
            }
            else Debug.Log("toile déjà complétée, on peux donc la vider");
        }
        // When withAnim is true, fillToile plays with Play's default time. When false, it passes
        // normalized time 1, the end of one clip cycle, so the filled result shows without the
        // build-up.
        if (withAnim)
        {
            anim.Play("fillToile");
        }
        else anim.Play("fillToile", -1, 1);
        // Runs on both branches, so a call with reverseOnEnd false clears a true left by an
        // earlier call; Raz never writes this bool.
        anim.SetBool("ReverseOnEnd", reverseOnEnd);
    }
    /// <summary>
    /// Play the void filled to void unfilled animation
    /// </summary>
    /// <param name="withAnim">Play anim or just unfill as instant</param>
    public void Raz(bool withAnim = true)
    {
        // There is no guard and no bool here, so ReverseOnEnd keeps whatever Complete last set.
        // Instant mode jumps to time 1, the last frame of fillToileReverse.
        if (withAnim)
        {
            anim.Play("fillToileReverse");
        }
        else anim.Play("fillToileReverse", -1, 1);
    }

    public void PlayTakingRoute()
    {
        // An explicit time of 0 restarts fillToileRoute from its first frame even if it is already
        // the current state. Layer -1 lets the Animator use the first layer that has a state of
        // that name.
        anim.Play("fillToileRoute", -1, 0);
    }

    /// <summary>
    /// Every method dereferences this without a null check, so it must hold an Animator before the
    /// first call. As a public field, Unity serializes it and it can be assigned in the editor.
    /// </summary>
    public Animator anim;

    #region UIAnims



    public void PlayState69(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Same guard as Complete, applied to another layer and state name. It logs and returns on
        // a mismatch; on a match it logs and then falls through to Play.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("/")).IsName("changementTerritoirepart1 tour vers :"))
            {
                Debug.Log("TurnBack_AfterEnd");
                return;
            }
            else Debug.Log("_DstBlend");
        }
        // Both branches target _DstBlend. The instant one jumps to normalized time 997, and
        // because normalized time counts whole clip cycles, a non-looping state sits on its last
        // frame while a looping one shows the frame at fraction 0.
        if (withAnim)
        {
            anim.Play("_DstBlend");
        }
        else anim.Play("_DstBlend", -1, 997f);
        // Reached after either Play branch, never after the guard's early return.
        anim.SetBool("CRDManager_TargetSeaV ", reverseOnEnd);
    }
    public void PlayState20()
    {
        // Takes no parameters: every call jumps to the same normalized time, 1030, on layer -1.
        anim.Play(" ", -1, 1030f);
    }
    public void PlayState9(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete. When onlyIfAlreadyFilled is false, its default, this block is
        // skipped and the method always plays.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("-1")).IsName("_DstBlend"))
            {
                Debug.Log("cryptosm.");
                return;
            }
            else Debug.Log("Shaders/Dissolve/SpriteColorDissolveBorderTextureScreen");
        }
        // The two paths play different states here: idle from its start, or RTCam_IFSCL jumped to
        // time 1062.
        if (withAnim)
        {
            anim.Play("idle");
        }
        else anim.Play("RTCam_IFSCL", -1, 1062f);
        anim.SetBool("OnSceneLoaded: ", reverseOnEnd);
    }
    public void PlayState28()
    {
        // Forces controlUp to time 1100 on each call, so repeated calls land on the same frame
        // instead of playing the clip through.
        anim.Play("controlUp", -1, 1100f);
    }
    public void PlayState41(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // On a match the else branch only logs and execution continues to Play. On a mismatch
        // nothing is played and the bool stays as it was.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("Pan Breaks Follow")).IsName("_HalfResColor"))
            {
                Debug.Log("fermetureIndispo");
                return;
            }
            else Debug.Log("_ColorX");
        }
        // The animated path plays sps_cryptoNumbers_b, while the instant path jumps
        // _ColorNewFresnel, the state PlayState44 plays animated, to time 687.
        if (withAnim)
        {
            anim.Play("sps_cryptoNumbers_b");
        }
        else anim.Play("_ColorNewFresnel", -1, 687f);
        anim.SetBool("toile non complétée, on n'essaie donc pas de la vider", reverseOnEnd);
    }
    public void PlayState30(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete, checked against this method's own layer and state names.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("carteGraphVirt_appear")).IsName("You need a key!"))
            {
                Debug.Log("_OffsetX");
                return;
            }
            else Debug.Log("-");
        }
        // display plays from Play's default time. Instant mode jumps _BlendOp to 956; several
        // methods here drive _BlendOp, at different times.
        if (withAnim)
        {
            anim.Play("display");
        }
        else anim.Play("_BlendOp", -1, 956f);
        anim.SetBool("Aelita: ", reverseOnEnd);
    }
    public void PlayState23(bool withAnim = true)
    {
        // A two-mode variant with no guard and no bool; the instant branch jumps state 3 to time
        // 1166.
        if (withAnim)
        {
            anim.Play("");
        }
        else anim.Play("3", -1, 1166f);
    }
    public void PlayState39()
    {
        // A fixed jump to time 1228 with no options.
        anim.Play("Scroll Snap change started", -1, 1228f);
    }
    public void PlayState3()
    {
        // A fixed jump to time 1875 on layer -1, with no guard and no bool.
        anim.Play("", -1, 1875f);
    }
    public void PlayState44(bool withAnim = true)
    {
        // Animated mode plays _ColorNewFresnel from the default time. Instant mode jumps
        // Sprites/Default to 347; PlayState52 jumps the same state to 1990.
        if (withAnim)
        {
            anim.Play("_ColorNewFresnel");
        }
        else anim.Play("Sprites/Default", -1, 347f);
    }
    public void PlayState46(bool withAnim = true)
    {
        // Instant mode jumps to time 1039. Neither branch checks or sets anything else on the
        // Animator.
        if (withAnim)
        {
            anim.Play("_InOut");
        }
        else anim.Play("", -1, 1039f);
    }
    public void PlayState10(bool withAnim = true)
    {
        // Instant mode jumps _Rotation to 133, while animated mode plays a different state from
        // its default time.
        if (withAnim)
        {
            anim.Play(" ");
        }
        else anim.Play("_Rotation", -1, 133f);
    }
    public void PlayState42(bool withAnim = true)
    {
        // franz plays animated; when withAnim is false, the y state is jumped to 794 instead.
        if (withAnim)
        {
            anim.Play("franz");
        }
        else anim.Play("y", -1, 794f);
    }
    public void PlayState64(bool withAnim = true)
    {
        // Plays noName from its default time, or Custom Config at 266 when withAnim is false.
        if (withAnim)
        {
            anim.Play("noName");
        }
        else anim.Play("Custom Config", -1, 266f);
    }
    public void PlayState33(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete. The layer is looked up by name with GetLayerIndex on every call,
        // since nothing here caches it.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("")).IsName("RemoveSlidePortraitDirectly"))
            {
                Debug.Log(" --> ");
                return;
            }
            else Debug.Log("_DstBlend");
        }
        // _BlendOp plays animated, or XanaActivityDetected at 1834 when instant; the warning bool
        // then takes reverseOnEnd.
        if (withAnim)
        {
            anim.Play("_BlendOp");
        }
        else anim.Play("XanaActivityDetected", -1, 1834f);
        anim.SetBool("warning", reverseOnEnd);
    }
    public void PlayState67()
    {
        // Jumps Vsync On to time 1173 on each call.
        anim.Play("Vsync On", -1, 1173f);
    }
    public void PlayState37()
    {
        // Jumps _Alpha to time 1809; PlayState7 plays the same state animated.
        anim.Play("_Alpha", -1, 1809f);
    }
    public void PlayState52(bool withAnim = true)
    {
        // Instant mode puts Sprites/Default at 1990, the largest fixed time in this class.
        if (withAnim)
        {
            anim.Play("_Val");
        }
        else anim.Play("Sprites/Default", -1, 1990f);
    }
    public void PlayState19(bool withAnim = true)
    {
        // The two modes pick different states; the instant one is pleaseWait at 1443.
        if (withAnim)
        {
            anim.Play("UI Extensions/UISoftAdditive");
        }
        else anim.Play("pleaseWait", -1, 1443f);
    }
    public void PlayState21()
    {
        // A fixed jump to 1204. There are no options, so callers cannot choose an animated start.
        anim.Play("StackNewMoveCall as asked _indexEtage (", -1, 1204f);
    }
    public void PlayState5(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete: the named state must already be current on the named layer, or the
        // call is dropped.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("_Contrast")).IsName("Complete"))
            {
                Debug.Log("_");
                return;
            }
            else Debug.Log("2DxFX/Standard/EdgeColor");
        }
        // transfCaseAnm plays animated. The instant branch jumps _SrcBlend to 914; PlayState56
        // uses the same state at 845.
        if (withAnim)
        {
            anim.Play("transfCaseAnm");
        }
        else anim.Play("_SrcBlend", -1, 914f);
        anim.SetBool(" : letter ", reverseOnEnd);
    }
    public void PlayState35()
    {
        // A fixed jump to time 245.
        anim.Play(": ", -1, 245f);
    }
    public void PlayState18()
    {
        // A fixed jump to time 1606, the same time PlayState62 uses for replikaM.
        anim.Play(" ", -1, 1606f);
    }
    public void PlayState65(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard pattern of Complete, with this method's own layer and state names.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("aelita")).IsName(""))
            {
                Debug.Log("_Z");
                return;
            }
            else Debug.Log("aelita");
        }
        // anomaly plays animated, as in PlayState68; instant mode jumps indispo to 93.
        if (withAnim)
        {
            anim.Play("anomaly");
        }
        else anim.Play("indispo", -1, 93f);
        anim.SetBool(" ", reverseOnEnd);
    }
    public void PlayState62(bool withAnim = true)
    {
        // _BlendOp plays animated, or replikaM at 1606 when instant; there is no guard or bool.
        if (withAnim)
        {
            anim.Play("_BlendOp");
        }
        else anim.Play("replikaM", -1, 1606f);
    }
    public void PlayState12(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete. The state it requires, indispo, is also a play target elsewhere,
        // for example PlayState6 jumps it to 567.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("_Z")).IsName("indispo"))
            {
                Debug.Log("_DstBlend");
                return;
            }
            else Debug.Log("memoryCameraLoop");
        }
        // Instant mode jumps to time 265, and the bool is set on either path afterwards.
        if (withAnim)
        {
            anim.Play("");
        }
        else anim.Play("WinFinalization Skidbladnir", -1, 265f);
        anim.SetBool("_LightTexture0", reverseOnEnd);
    }
    public void PlayState25(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete: a mismatch returns early, so the bool keeps the value from the
        // last call that got past this point.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("")).IsName("replikaB"))
            {
                Debug.Log("_");
                return;
            }
            else Debug.Log("#FF4040");
        }
        // The animated path plays its state from the default time; the instant path jumps
        // connexionInterface to 1780. The _Alpha bool is written after either.
        if (withAnim)
        {
            anim.Play("\nvirtual laws passed...OK");
        }
        else anim.Play("connexionInterface", -1, 1780f);
        anim.SetBool("_Alpha", reverseOnEnd);
    }
    public void PlayState8(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard on layer sbCharge_virt and state _DstBlend; a mismatch logs and returns.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("sbCharge_virt")).IsName("_DstBlend"))
            {
                Debug.Log(": ");
                return;
            }
            else Debug.Log("Degrouper ");
        }
        // _DstBlend plays animated, while instant mode jumps a different state to time 1071.
        if (withAnim)
        {
            anim.Play("_DstBlend");
        }
        else anim.Play("\n*************************************loadfile**************************************.parameters :.FIXNUM = 9 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.].#**************************************.*************************.*******.#only before timeline activity.************", -1, 1071f);
        anim.SetBool("_Offset", reverseOnEnd);
    }
    public void PlayState11()
    {
        // A fixed jump to 1596.
        anim.Play("Switch to RenderTexture", -1, 1596f);
    }
    public void PlayState16()
    {
        // A fixed jump to 1524 on layer -1.
        anim.Play("", -1, 1524f);
    }
    public void PlayState51()
    {
        // A fixed jump of _Distortion to 1406; PlayState45 plays this state animated.
        anim.Play("_Distortion", -1, 1406f);
    }
    public void PlayState57(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete. It reads only the current state info, not the next, so calls made
        // while the checked state is only being transitioned into are dropped.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("2DxFX/AL/SkyCloud")).IsName("storyMode"))
            {
                Debug.Log("_OffsetX");
                return;
            }
            else Debug.Log("indispo");
        }
        // _ColorCurrentFresnel plays animated, or pasAssezEnergie at 722 when instant; then the
        // bool is set.
        if (withAnim)
        {
            anim.Play("_ColorCurrentFresnel");
        }
        else anim.Play("pasAssezEnergie", -1, 722f);
        anim.SetBool(" / groundDistance ", reverseOnEnd);
    }
    public void PlayState50(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete, for layer resolve and state _Z.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("resolve")).IsName("_Z"))
            {
                Debug.Log("_Distortion");
                return;
            }
            else Debug.Log(" - ");
        }
        // Instant mode jumps sierraleone to 319; the _DstBlend bool is then set from reverseOnEnd.
        if (withAnim)
        {
            anim.Play("");
        }
        else anim.Play("sierraleone", -1, 319f);
        anim.SetBool("_DstBlend", reverseOnEnd);
    }
    public void PlayState60(bool withAnim = true)
    {
        // Plays _BlendOp from its default time, or coroutineTimer at 1213.
        if (withAnim)
        {
            anim.Play("_BlendOp");
        }
        else anim.Play("coroutineTimer", -1, 1213f);
    }
    public void PlayState4()
    {
        // A fixed jump of rampant to 1616.
        anim.Play("rampant", -1, 1616f);
    }
    public void PlayState48(bool withAnim = true)
    {
        // Instant mode jumps init to 1157; no bool is written.
        if (withAnim)
        {
            anim.Play("{0:0000} | {1:0000}");
        }
        else anim.Play("init", -1, 1157f);
    }
    public void PlayState63(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete, for state Sprites/Default on layer _Ghosts.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("_Ghosts")).IsName("Sprites/Default"))
            {
                Debug.Log("SetupReadyTime - timeReady - ");
                return;
            }
            else Debug.Log("skidIsNecessary");
        }
        // The animated path plays indispo; the instant path jumps a different state to 451.
        if (withAnim)
        {
            anim.Play("indispo");
        }
        else anim.Play("--- ", -1, 451f);
        anim.SetBool(".............................................................. LOADING AELITA MATERIALIZATION PROGRAM...............................................................\n", reverseOnEnd);
    }
    public void PlayState22()
    {
        // A fixed jump of _DstBlend to 293, the smallest of the _DstBlend times used here.
        anim.Play("_DstBlend", -1, 293f);
    }
    public void PlayState2()
    {
        // A fixed jump of battlePivotCam to 1534.
        anim.Play("battlePivotCam", -1, 1534f);
    }
    public void PlayState17()
    {
        // A fixed jump to 582.
        anim.Play("#FF4040", -1, 582f);
    }
    public void PlayState43(bool withAnim = true)
    {
        // Plays photo_ animated, or jumps to time 1371 when instant.
        if (withAnim)
        {
            anim.Play("photo_");
        }
        else anim.Play("", -1, 1371f);
    }
    public void PlayState49(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete. Both of its branches log, so every guarded call leaves one log
        // line whether or not it plays.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("_SrcBlend")).IsName("NEW selectedCityObject: "))
            {
                Debug.Log("materCode");
                return;
            }
            else Debug.Log("Elevator_boxTrapOpen");
        }
        // sps_scanPortraits_ plays animated, or EValue at 1344 when instant; the bool named 4 is
        // then set.
        if (withAnim)
        {
            anim.Play("sps_scanPortraits_");
        }
        else anim.Play("EValue", -1, 1344f);
        anim.SetBool("4", reverseOnEnd);
    }
    public void PlayState26(bool withAnim = true)
    {
        if (withAnim)
        {
            // Plays Space animated, or jumps _DstBlend to 1588 when instant.
            anim.Play("Space");
        }
        else anim.Play("_DstBlend", -1, 1588f);
    }
    public void PlayState0(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete. When onlyIfAlreadyFilled is false, both log calls are skipped.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("mataelita")).IsName("pod_"))
            {
                Debug.Log("Application.Version");
                return;
            }
            else Debug.Log("CanZoom");
        }
        // _2dxFX_FlameTXT plays animated, or Cable at 1336 when instant; the InputField bool is
        // set after either.
        if (withAnim)
        {
            anim.Play("_2dxFX_FlameTXT");
        }
        else anim.Play("Cable", -1, 1336f);
        anim.SetBool("InputField", reverseOnEnd);
    }
    public void PlayState6()
    {
        // A fixed jump of indispo to 567.
        anim.Play("indispo", -1, 567f);
    }
    public void PlayState15(bool withAnim = true)
    {
        // Instant mode jumps to 1576.
        if (withAnim)
        {
            anim.Play("---");
        }
        else anim.Play("{0:00}:{1:00}:{2:00}", -1, 1576f);
    }
    public void PlayState66(bool withAnim = true)
    {
        // Plays cuba animated, or elecLoopLinesRed at 602 when instant.
        if (withAnim)
        {
            anim.Play("cuba");
        }
        else anim.Play("elecLoopLinesRed", -1, 602f);
    }
    public void PlayState32(bool withAnim = true)
    {
        // Plays FleeingDelay animated, or connexionLyoko at 128 when instant.
        if (withAnim)
        {
            anim.Play("FleeingDelay");
        }
        else anim.Play("connexionLyoko", -1, 128f);
    }
    public void PlayState38(bool withAnim = true)
    {
        // Instant mode jumps dna_repair to 716.
        if (withAnim)
        {
            anim.Play("");
        }
        else anim.Play("dna_repair", -1, 716f);
    }
    public void PlayState34(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete: a false onlyIfAlreadyFilled skips it entirely.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("_DstBlend")).IsName("help"))
            {
                Debug.Log("_OffsetX");
                return;
            }
            else Debug.Log("_Alpha");
        }
        // par plays animated, or the instant state at 561; the aelita bool follows on both paths.
        if (withAnim)
        {
            anim.Play("par");
        }
        else anim.Play("DF_day2546", -1, 561f);
        anim.SetBool("aelita", reverseOnEnd);
    }
    public void PlayState1(bool withAnim = true)
    {
        // Plays skidWaitForEnergyInput animated, or _DstBlend at 1540 when instant.
        if (withAnim)
        {
            anim.Play("skidWaitForEnergyInput");
        }
        else anim.Play("_DstBlend", -1, 1540f);
    }
    public void PlayState29(bool withAnim = true)
    {
        // Plays territoire animated, or 2D_doorShutterLock at 1038 when instant.
        if (withAnim)
        {
            anim.Play("territoire");
        }
        else anim.Play("2D_doorShutterLock", -1, 1038f);
    }
    public void PlayState53(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete; GetLayerIndex looks up the full layer name on every call.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("BitmapContent/Spritesheet/sps_BlocMenuItem")).IsName("DNA_beingFixed"))
            {
                Debug.Log("graphicsSlider");
                return;
            }
            else Debug.Log("EMBARQUEMENT NO DISPO");
        }
        // New SaveGame plays animated, or Cover (Instance) at 149 when instant; then the Load bool
        // is set.
        if (withAnim)
        {
            anim.Play("New SaveGame");
        }
        else anim.Play("Cover (Instance)", -1, 149f);
        anim.SetBool("Load", reverseOnEnd);
    }
    public void PlayState56(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete, with its own layer and state names.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("f {0}/{0}/{0} {1}/{1}/{1} {2}/{2}/{2}\n")).IsName("0.0"))
            {
                Debug.Log("_NoiseTex");
                return;
            }
            else Debug.Log("lastAttackNotResolved");
        }
        // Instant mode jumps _SrcBlend to 845; PlayState5 uses the same state at 914.
        if (withAnim)
        {
            anim.Play("entrerTourSuite direct: ");
        }
        else anim.Play("_SrcBlend", -1, 845f);
        anim.SetBool("- ", reverseOnEnd);
    }
    public void PlayState58()
    {
        // A fixed jump to 1473.
        anim.Play("\ncmd: ", -1, 1473f);
    }
    public void PlayState68(bool withAnim = true)
    {
        // Plays anomaly animated, or UHDidle at 303 when instant.
        if (withAnim)
        {
            anim.Play("anomaly");
        }
        else anim.Play("UHDidle", -1, 303f);
    }
    public void PlayState7(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete: on a mismatch it logs and returns before any Play.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex(" : ")).IsName("aiguillesOn"))
            {
                Debug.Log("citymapPhoneAppear");
                return;
            }
            else Debug.Log("clonageWindow_idleStart");
        }
        // _Alpha plays animated, or cameroon at 406 when instant; PlayState37 jumps _Alpha to
        // 1809.
        if (withAnim)
        {
            anim.Play("_Alpha");
        }
        else anim.Play("cameroon", -1, 406f);
        anim.SetBool(" ", reverseOnEnd);
    }
    public void PlayState31()
    {
        // A fixed jump of _BlendOp to 574, the smallest _BlendOp time here.
        anim.Play("_BlendOp", -1, 574f);
    }
    #endregion
    #region Applications anims

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState55(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        // Guard as in Complete, for layer ObscuredUInt: and state VolumeFenetres.
        if (onlyIfAlreadyFilled)
        {
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("ObscuredUInt:")).IsName("VolumeFenetres"))
            {
                Debug.Log("continentSelected");
                return;
            }
            else Debug.Log("ReadmeScene");
        }
        // The animated path plays its state from the default time; false gives the final display
        // by jumping _offset to 787.
        if (withAnim)
        {
            anim.Play("Missing prefab for inventory item ");
        }
        else anim.Play("_offset", -1, 787f);
        anim.SetBool("a déjà une carte com", reverseOnEnd);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    public void PlayState40()
    {
        // Always jumps destroyedReplikas to 1645; there is no animated option.
        anim.Play("destroyedReplikas", -1, 1645f);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState54(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        if (onlyIfAlreadyFilled)
        {
            // Guard as in Complete: both the match and the mismatch branch log.
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("_DstBlend")).IsName("Sprites/Default"))
            {
                Debug.Log("_LightPos");
                return;
            }
            else Debug.Log("Detects cheating of any Obscured type (except ObscuredPrefs, it has own detection features) used in project.");
        }
        // The instant path jumps to 1480, on a different state from the animated one.
        if (withAnim)
        {
            anim.Play(" is now JEREMIEFIED");
        }
        else anim.Play(" | direct = ", -1, 1480f);
        anim.SetBool("Autres/MazeTargetPrefab", reverseOnEnd);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState47(bool withAnim = true)
    {
        // Instant mode jumps to 1494; no bool is written.
        if (withAnim)
        {
            anim.Play("");
        }
        else anim.Play("t. ", -1, 1494f);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState27(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        if (onlyIfAlreadyFilled)
        {
            // Guard as in Complete, with its own layer and state names.
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex(" : ")).IsName("_SrcBlend"))
            {
                Debug.Log("_DstBlend");
                return;
            }
            else Debug.Log("deja");
        }
        // Plays Shadow animated, or factory at 1115 when instant.
        if (withAnim)
        {
            anim.Play("Shadow");
        }
        else anim.Play("factory", -1, 1115f);
        anim.SetBool("hitmaze fail", reverseOnEnd);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState59(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        if (onlyIfAlreadyFilled)
        {
            // Guard as in Complete, for layer anniv and state _MainTex2.
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("anniv")).IsName("_MainTex2"))
            {
                Debug.Log("Items");
                return;
            }
            else Debug.Log("pictureViewer");
        }
        // Instant mode jumps delmas to 1076.
        if (withAnim)
        {
            anim.Play("");
        }
        else anim.Play("delmas", -1, 1076f);
        anim.SetBool(" ", reverseOnEnd);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState45(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        if (onlyIfAlreadyFilled)
        {
            // Guard as in Complete: a mismatch returns before Play and SetBool.
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches")).IsName("_SrcBlend"))
            {
                Debug.Log("No AA");
                return;
            }
            else Debug.Log("_SrcBlend");
        }
        // _Distortion plays animated, or 60Hz at 1249 when instant; the _SrcBlend bool is then
        // set.
        if (withAnim)
        {
            anim.Play("_Distortion");
        }
        else anim.Play("60Hz", -1, 1249f);
        anim.SetBool("_SrcBlend", reverseOnEnd);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState24(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        if (onlyIfAlreadyFilled)
        {
            // Guard as in Complete, on layer _Alpha.
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("_Alpha")).IsName(""))
            {
                Debug.Log(" =/\n");
                return;
            }
            else Debug.Log("_Value4");
        }
        // Instant mode jumps keyboardInput_Down to 267.
        if (withAnim)
        {
            anim.Play("_");
        }
        else anim.Play("keyboardInput_Down", -1, 267f);
        anim.SetBool("", reverseOnEnd);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState61(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        if (onlyIfAlreadyFilled)
        {
            // Guard as in Complete, for layer Speed and state _Distortion.
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("Speed")).IsName("_Distortion"))
            {
                Debug.Log("clone est détruit au contact de la méduse (elle n'avait personne sous son contrôle), et reciproquement");
                return;
            }
            else Debug.Log("");
        }
        // Plays IFSCL animated, or the instant state at 1420.
        if (withAnim)
        {
            anim.Play("IFSCL");
        }
        else anim.Play("...OK", -1, 1420f);
        anim.SetBool("No saved PlayerPrefs!", reverseOnEnd);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState13(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        if (onlyIfAlreadyFilled)
        {
            // Guard as in Complete, for layer VolumeFenetres and state _TextureColor.
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("VolumeFenetres")).IsName("_TextureColor"))
            {
                Debug.Log(" TransitionCarthageRoom_End");
                return;
            }
            else Debug.Log("");
        }
        // Plays selected animated, or memoryWindowAppear at 452 when instant.
        if (withAnim)
        {
            anim.Play("selected");
        }
        else anim.Play("memoryWindowAppear", -1, 452f);
        anim.SetBool("Distance must be positive and less than curve length. Length = ", reverseOnEnd);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState14(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        if (onlyIfAlreadyFilled)
        {
            // Guard as in Complete, with its own layer and state names.
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("TowerDeactivationPost36X")).IsName("cannotBeCreatedWithMaze"))
            {
                Debug.Log("hit ");
                return;
            }
            else Debug.Log("  | currentLocateMode = ");
        }
        // Instant mode jumps to 380.
        if (withAnim)
        {
            anim.Play("$");
        }
        else anim.Play("confirmation, y'a moins de ", -1, 380f);
        anim.SetBool("_Offset", reverseOnEnd);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState70(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        if (onlyIfAlreadyFilled)
        {
            // Guard as in Complete, on layer _MainTex2.
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("_MainTex2")).IsName("- "))
            {
                Debug.Log("_SrcBlend");
                return;
            }
            else Debug.Log("_Color");
        }
        // continentSelected plays animated, or __a at 22 when instant; 22 is the smallest fixed
        // time here and still lies past the end of the first cycle at 1.
        if (withAnim)
        {
            anim.Play("continentSelected");
        }
        else anim.Play("__a", -1, 22f);
        anim.SetBool("SHIFT", reverseOnEnd);
    }

    /// <summary>
    /// Joue l'anim
    /// </summary>
    /// <param name="withAnim">False = affichage final</param>
    public void PlayState36(bool withAnim = true, bool reverseOnEnd = false, bool onlyIfAlreadyFilled = false)
    {
        if (onlyIfAlreadyFilled)
        {
            // Guard as in Complete, for layer _Value3 and state _Colors.
            if (!anim.GetCurrentAnimatorStateInfo(anim.GetLayerIndex("_Value3")).IsName("_Colors"))
            {
                Debug.Log("resolveMix");
                return;
            }
            else Debug.Log("</color>");
        }
        // _ColorCurrent plays animated, or _Color2 at 123 when instant; the bool is set
        // afterwards.
        if (withAnim)
        {
            anim.Play("_ColorCurrent");
        }
        else anim.Play("_Color2", -1, 123f);
        anim.SetBool("[ACTk] A decimal must be created from exactly 16 bytes", reverseOnEnd);
    }
    #endregion
    #region Code auto généré
    /// <summary>
    /// Empty: Unity creates components itself, so anim gets its value from serialization, not from
    /// this constructor.
    /// </summary>
    public Toile()
    {
    }
    #endregion

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_11() { PlayTakingRoute(); }
    /// <summary>
    /// Forwards to PlayTakingRoute, which restarts fillToileRoute from its first frame.
    /// </summary>
    public void __BB_OBFUSCATOR_2() { PlayTakingRoute(); }
    public void __BB_OBFUSCATOR_28() { PlayTakingRoute(); }
    public void __BB_OBFUSCATOR_4() { PlayTakingRoute(); }
}
