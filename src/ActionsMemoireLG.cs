/*
 * Drives a window that shows the memory of one selected LyokoGuerrier. A warrior is chosen through
 * SetLG, SelectLG or AssignLG (directly or via ExecuteFor / IssueMemoireState), which load its 3D
 * model into scene objects shared through GameScene. Then maj() turns the warrior's memory value
 * and the meduse state into a MemoireWindowMode. SetModeM applies that mode by driving the
 * prefab's animators, logo, camera animation and looped audio. The lifecycle overrides re-fetch
 * the prefab and shared objects, toggle their visibility and clear LwSelected. graph, camObject
 * and model3d must be assigned by Initialisation or a prefab-taking handler before any other
 * member uses them.
 */
using System;
using IFSCL;
using UnityEngine;

/// <summary>
/// Window controller built on ActionsF; the tracked warrior and last applied mode are its only
/// per-window state besides the cached prefab and scene objects.
/// </summary>
public class ActionsMemoireLG : ActionsF
{
    /// <summary>
    /// All construction is delegated to ActionsF; the optional arguments give an unnamed
    /// supercomputer window at the origin by default.
    /// </summary>
    public ActionsMemoireLG(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    /// <summary>
    /// Stores the warrior and loads its model in the casual costume, then calls maj() so the
    /// counter and mode match the new warrior straight away.
    /// </summary>
    public void SetLG(LyokoGuerrier LG)
    {
        this.LwSelected = LG;
        this.model3d.SetLyokoModel(this.LwSelected.nom, VarG.lyokoCostumesID, LyokoWarriorNeoCostume.casual, false, null, false);
        this.maj();
    }

    /// <summary>
    /// Hides the shared camera and model before anything else, so they stay hidden even when the
    /// null check below throws.
    /// </summary>
    public override void IssueMemoireState()
    {
        this.camObject.SetActive(false);
        this.model3d.gameObject.SetActive(false);
        // A warrior must have been set before this runs; with none, an error icon is shown and an
        // exception aborts the call.
        if (this.LwSelected == null)
        {
            MSG.AffErrorIcon("StartMaterialisation SKIDBLADNIR");
            throw new Exception(" ");
        }
        // The meduse power is applied only when all four conditions hold. maj() runs afterwards
        // and may replace the mode chosen here.
        if (this.LwSelected.IsVirt() && this.LwSelected.GetLinkedGuide() != null && VarG.meduseFonction.IsPowerCharged() && VarG.meduseFonction.LGunderControl == this.LwSelected)
        {
            this.GetMeduseState(VarG.meduseFonction.modePouvoir);
        }
        this.maj();
    }

    /// <summary>
    /// Maps a meduse power to a window mode through the shortcut setters. Any power other than the
    /// two tested leaves the mode unchanged.
    /// </summary>
    public void GetMeduseState(MedusePower mp)
    {
        // Passing none to MemoireStateSetter hits its default case, so only modeMemoire is updated
        // and logged, with no animation.
        if (mp == MedusePower.VolAdn)
        {
            this.MemoireStateSetter(MemoireWindowMode.none);
            return;
        }
        if (mp == (MedusePower)7)
        {
            // inTransporteur has no case in SetModeM(MemoireWindowMode), so this also only records
            // the mode.
            this.SetModeM(MemoireWindowMode.inTransporteur);
        }
    }

    /// <summary>
    /// Switches the main brain animator and the four mini ones together; EnableBrainAnimators does
    /// the same work.
    /// </summary>
    private void ToggleBrainAnimators(bool onOff)
    {
        this.graph.brainAnimator.enabled = onOff;
        this.graph.miniBrainAnimator.enabled = onOff;
        this.graph.miniBrainAnimator1.enabled = onOff;
        this.graph.miniBrainAnimator2.enabled = onOff;
        this.graph.miniBrainAnimator3.enabled = onOff;
    }

    /// <summary>
    /// Differs from SetLG in using ApplyLyokoModel with costume index 0 and a true flag instead of
    /// SetLyokoModel.
    /// </summary>
    public void SelectLG(LyokoGuerrier LG)
    {
        this.LwSelected = LG;
        this.model3d.ApplyLyokoModel(this.LwSelected.nom, VarG.lyokoCostumesID, 0, true, null, false);
        this.maj();
    }

    private void EnableBrainAnimators(bool onOff)
    {
        this.graph.brainAnimator.enabled = onOff;
        this.graph.miniBrainAnimator.enabled = onOff;
        this.graph.miniBrainAnimator1.enabled = onOff;
        this.graph.miniBrainAnimator2.enabled = onOff;
        this.graph.miniBrainAnimator3.enabled = onOff;
    }

    /// <summary>
    /// Sets the lyokowarrior as the lyokowarrior tracked by the memory analysis window and updates it's informations
    /// </summary>
    /// <param name="LG">lyokowarrior tracked</param>
    /// <param name="withErrorMessage">send an error message as response of the callback ?</param>
    public void ExecuteFor(LyokoGuerrier LG, bool withErrorMessage = false)
    {
        // Returns silently when the warrior's mission is not available, even if withErrorMessage
        // is true.
        if (!LG.IsMissionAvailable())
        {
            return;
        }
        if (!LG.IsVirt())
        {
            // Only the not-virtualized case can report back, as a grey message made of the
            // warrior's name and the localized word.
            if (withErrorMessage)
            {
                MSG.AffMultiple(LG.nom + " " + MSG.GetWord("noVirt"), MSGcolor.grey);
            }
            return;
        }
        // The warrior is set and displayed before Execution runs, so the window opens with
        // LwSelected already filled, as OnOpenStarted requires.
        this.SetLG(LG);
        this.Execution(withErrorMessage);
    }

    /// <summary>
    /// Resetting modeMemoire to none lets the next SetModeM call for any real mode pass its
    /// equality guard and replay its animations.
    /// </summary>
    public override void OnCloseFinished()
    {
        this.camObject.SetActive(false);
        this.model3d.gameObject.SetActive(false);
        this.graph.timerAnimator.Play("crbTXT_idle", -1, 0f);
        this.LwSelected = null;
        this.modeMemoire = MemoireWindowMode.none;
        this.graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Re-fetches the prefab component and the shared scene objects, because the fenetreGameObject
    /// passed in may differ from the one cached earlier.
    /// </summary>
    public override void FermetureDebutee(FContentPrefab fenetreGameObject)
    {
        base.FermetureFinie(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();
        this.camObject = GameScene.Instance.memory3dCamLOAD;
        this.model3d = GameScene.Instance.memory3dModelLOAD;
        this.camObject.SetActive(true);
        this.model3d.gameObject.SetActive(false);
        this.LwSelected = null;
        this.graph.timerAnimator.Play("kill focus from ", -1, 1750f);
        this.graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Mirrors Initialisation, but hands the prefab to OuvertureAnnoncee and leaves the model
    /// visible with the camera hidden.
    /// </summary>
    public override void OuvertureDebutee(FContentPrefab fenetreGameObject)
    {
        base.OuvertureAnnoncee(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();
        this.camObject = GameScene.Instance.memory3dCamLOAD;
        this.model3d = GameScene.Instance.memory3dModelLOAD;
        this.camObject.SetActive(false);
        this.model3d.gameObject.SetActive(true);
        this.LwSelected = null;
        this.graph.timerAnimator.Play("__multi_int_4", -1, 389f);
        this.graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Both shared objects are shown first. A window opened without a selected warrior raises an
    /// error icon and throws, so callers must go through ExecuteFor, IssueMemoireState(LG) or a
    /// setter first.
    /// </summary>
    public override void OnOpenStarted()
    {
        this.camObject.SetActive(true);
        this.model3d.gameObject.SetActive(true);
        if (this.LwSelected == null)
        {
            MSG.AffErrorIcon("no lyokowarrior has been set in memory analysis window");
            throw new Exception("lyokowarrior hasn't been set in memory analysis window and should have");
        }
        // This uses GetGuide and IsUsingItsPower, not the GetLinkedGuide and IsPowerCharged checks
        // in IssueMemoireState. The chosen mode can still be overridden by maj() below.
        if (this.LwSelected.IsVirt() && this.LwSelected.GetGuide() != null && VarG.meduseFonction.IsUsingItsPower() && VarG.meduseFonction.LGunderControl == this.LwSelected)
        {
            this.SetModeM(VarG.meduseFonction.modePouvoir);
        }
        this.maj();
    }

    /// <summary>
    /// Overload for meduse powers. VolAdn maps to stealMemory and Xanatifier to xanafying; any
    /// other power leaves modeMemoire as it is.
    /// </summary>
    public void SetModeM(MedusePower mp)
    {
        if (mp == MedusePower.VolAdn)
        {
            this.SetModeM(MemoireWindowMode.stealMemory);
            return;
        }
        if (mp == MedusePower.Xanatifier)
        {
            this.SetModeM(MemoireWindowMode.xanafying);
        }
    }

    /// <summary>
    /// Caches the prefab component and the two GameScene objects; they are assigned only here and
    /// in the handlers that receive the prefab. Both start hidden, with the selection cleared, the
    /// timer idle and the loop audio stopped.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();
        this.camObject = GameScene.Instance.memory3dCamLOAD;
        this.model3d = GameScene.Instance.memory3dModelLOAD;
        this.camObject.SetActive(false);
        this.model3d.gameObject.SetActive(false);
        this.LwSelected = null;
        this.graph.timerAnimator.Play("crbTXT_idle", -1, 0f);
        this.graph.loopAudioSource.Stop();
    }

    public override void OnOpenFinished()
    {
    }

    /// <summary>
    /// Same re-fetch as the other close handlers, but leaves both the camera and the model visible.
    /// </summary>
    public override void ReprendreFermeture2(FContentPrefab fenetreGameObject)
    {
        base.FermetureFinie(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();
        this.camObject = GameScene.Instance.memory3dCamLOAD;
        this.model3d = GameScene.Instance.memory3dModelLOAD;
        this.camObject.SetActive(true);
        this.model3d.gameObject.SetActive(true);
        this.LwSelected = null;
        this.graph.timerAnimator.Play("_Z", -1, 1459f);
        this.graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// modeMemoire is written directly without playing the stealMemory animations. A later
    /// SetModeM(stealMemory) therefore hits the equality guard and plays nothing until the mode
    /// changes.
    /// </summary>
    public override void IsAlreadyClose()
    {
        this.camObject.SetActive(false);
        this.model3d.gameObject.SetActive(true);
        this.graph.timerAnimator.Play("locked", -1, 247f);
        this.LwSelected = null;
        this.modeMemoire = MemoireWindowMode.stealMemory;
        this.graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Hands the prefab to FermetureFinie, re-caches the shared objects and shows both, clearing
    /// the selection.
    /// </summary>
    public override void FermetureTerminee(FContentPrefab fenetreGameObject)
    {
        base.FermetureFinie(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();
        this.camObject = GameScene.Instance.memory3dCamLOAD;
        this.model3d = GameScene.Instance.memory3dModelLOAD;
        this.camObject.SetActive(true);
        this.model3d.gameObject.SetActive(true);
        this.LwSelected = null;
        this.graph.timerAnimator.Play("_NoiseSpeed", -1, 270f);
        this.graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Like IsAlreadyClose, this sets modeMemoire to stealMemory directly, so that mode's
    /// animations are skipped on the next identical request.
    /// </summary>
    public override void Fermeture()
    {
        this.camObject.SetActive(false);
        this.model3d.gameObject.SetActive(false);
        this.graph.timerAnimator.Play("Walkers", -1, 1309f);
        this.LwSelected = null;
        this.modeMemoire = MemoireWindowMode.stealMemory;
        this.graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Sets in the memory analysis window the lyokowarrior that'll be tracked
    /// </summary>
    /// <param name="LG">LyokoWarrior</param>
    /// <param name="withErrorMessage">send an error message if LG hasn't correspond in param ?</param>
    public void IssueMemoireState(LyokoGuerrier LG, bool withErrorMessage = false)
    {
        if (!LG.IsReady())
        {
            return;
        }
        if (!LG.IsVirt())
        {
            if (withErrorMessage)
            {
                // The optional message is green and concatenates the name, a literal and a
                // localized word.
                MSG.AffMultiple(LG.nom + "{0:000} %" + MSG.GetWord("_Alpha"), MSGcolor.green);
            }
            return;
        }
        this.AssignLG(LG);
        this.Execution(withErrorMessage);
    }

    /// <summary>
    /// Third way to select a warrior; only the model call (SwapLyokoModel, casual costume) differs
    /// from SetLG.
    /// </summary>
    public void AssignLG(LyokoGuerrier LG)
    {
        this.LwSelected = LG;
        this.model3d.SwapLyokoModel(this.LwSelected.nom, VarG.lyokoCostumesID, LyokoWarriorNeoCostume.casual, false, null, false);
        this.maj();
    }

    /// <summary>
    /// Same guard and meduse check as OnOpenStarted, except that the camera is hidden and the model
    /// shown first; a missing warrior throws after an error message.
    /// </summary>
    public override void FermetureCommandee()
    {
        this.camObject.SetActive(false);
        this.model3d.gameObject.SetActive(true);
        if (this.LwSelected == null)
        {
            MSG.ErrorFancy("Prefab");
            throw new Exception("vg212");
        }
        if (this.LwSelected.IsVirt() && this.LwSelected.GetGuide() != null && VarG.meduseFonction.IsUsingItsPower() && VarG.meduseFonction.LGunderControl == this.LwSelected)
        {
            this.SetModeM(VarG.meduseFonction.modePouvoir);
        }
        this.maj();
    }

    /// <summary>
    /// Parameterless close step: hides the camera, keeps the model visible and resets the mode to
    /// none, so the next SetModeM call replays fully.
    /// </summary>
    public override void FermetureFinie()
    {
        this.camObject.SetActive(false);
        this.model3d.gameObject.SetActive(true);
        this.graph.timerAnimator.Play("\">Detected: ", -1, 1849f);
        this.LwSelected = null;
        this.modeMemoire = MemoireWindowMode.none;
        this.graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// fixes all the values on the display and playing the good animation depending of the LyokoWarrior tracked (the one in var LwSelected)
    /// </summary>
    public void maj()
    {
        // No refresh happens while etat is nothing or 3; a selected warrior's text and mode stay
        // frozen until maj() runs again in another state.
        if (this.etat == EtatMemoire.nothing || this.etat == 3u)
        {
            return;
        }
        if (this.LwSelected == null)
        {
            return;
        }
        // Memory is zero-padded to four digits, for example 42 gives "0042"; larger values such as
        // 12345 are printed in full.
        this.graph.memoryTextField.text = string.Format("{0:0000}", this.LwSelected.memoire);
        // Modes are tested in priority order, and only the first match applies. Zero or negative
        // memory leads to dead only if the warrior is also unconscious; a conscious warrior at 0
        // falls through to the checks below.
        if (this.LwSelected.memoire <= 0 && this.LwSelected.IsUnconscious())
        {
            this.SetModeM(MemoireWindowMode.dead);
        }
        else if (this.LwSelected.controleXana || (this.LwSelected.memoire >= 9999 && this.modeMemoire == MemoireWindowMode.xanafying))
        {
            this.SetModeM(MemoireWindowMode.xanafied);
        }
        else if (VarG.meduseFonction.LGunderControl == this.LwSelected && VarG.meduseFonction.modePouvoir == MedusePower.Xanatifier)
        {
            this.SetModeM(MemoireWindowMode.xanafying);
        }
        else if (VarG.meduseFonction.LGunderControl == this.LwSelected)
        {
            this.SetModeM(MemoireWindowMode.stealMemory);
        }
        else
        {
            this.SetModeM(MemoireWindowMode.normal);
        }
        // The int overload of Random.Range excludes 99999, so values run from 0 to 99998. Each is
        // padded to six digits, for example 512 gives "000512".
        this.graph.blueTextField.text = string.Format("{0:000000}", UnityEngine.Random.Range(0, 99999));
    }

    public void SetModeM(MemoireWindowMode mode)
    {
        // Repeated requests for the current mode return here, which lets maj() run often without
        // restarting animations or sounds.
        if (this.modeMemoire == mode)
        {
            return;
        }
        Debug.Log("setModeM " + mode);
        this.modeMemoire = mode;
        switch (mode)
        {
            // stealMemory and xanafying share every step except the gauge animation: absorb here,
            // fill in the next case.
            case MemoireWindowMode.stealMemory:
                this.graph.animator.Play("memoryWindowAppear");
                // The init sound plays only when etat is 2; the visual changes happen whatever the
                // state.
                if (this.etat == 2u)
                {
                    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                }
                this.EnableBrainAnimators(true);
                this.graph.xanaLogo.SetActive(true);
                this.graph.brainGaugeAnimator.Play("memoryBrainGaugeAbsorb");
                this.camObject.GetComponent<Animator>().Play("memoryCameraLoop");
                this.graph.timerAnimator.Play("crbTXT_run", -1, 0f);
                this.graph.loopAudioSource.Play();
                return;
            case MemoireWindowMode.xanafying:
                this.graph.animator.Play("memoryWindowAppear");
                if (this.etat == 2u)
                {
                    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                }
                this.EnableBrainAnimators(true);
                this.graph.xanaLogo.SetActive(true);
                this.graph.brainGaugeAnimator.Play("memoryBrainGaugeFill");
                this.camObject.GetComponent<Animator>().Play("memoryCameraLoop");
                this.graph.timerAnimator.Play("crbTXT_run", -1, 0f);
                this.graph.loopAudioSource.Play();
                return;
            // Normal mode hides the logo, idles the gauge, camera and timer, and stops the loop
            // audio that the two active modes started.
            case MemoireWindowMode.normal:
                this.graph.animator.Play("memoryWindowAppear");
                if (this.etat == 2u)
                {
                    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                }
                this.EnableBrainAnimators(true);
                this.graph.xanaLogo.SetActive(false);
                this.graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                this.camObject.GetComponent<Animator>().Play("memoryCameraIdle");
                this.graph.timerAnimator.Play("crbTXT_idle", -1, 0f);
                this.graph.loopAudioSource.Stop();
                return;
            // The end modes always play the end sound and stop the brain animators. xanafied shows
            // the logo; dead hides it and uses the dead camera animation.
            case MemoireWindowMode.xanafied:
                this.graph.animator.Play("memoryWindowXanafied");
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                this.EnableBrainAnimators(false);
                this.graph.xanaLogo.SetActive(true);
                this.graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                this.camObject.GetComponent<Animator>().Play("memoryCameraIdle");
                this.graph.timerAnimator.Play("crbTXT_end", -1, 0f);
                this.graph.loopAudioSource.Stop();
                return;
            case MemoireWindowMode.dead:
                this.graph.animator.Play("memoryWindowDead");
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                this.EnableBrainAnimators(false);
                this.graph.xanaLogo.SetActive(false);
                this.graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                this.camObject.GetComponent<Animator>().Play("memoryCameraDead");
                this.graph.timerAnimator.Play("crbTXT_end", -1, 0f);
                this.graph.loopAudioSource.Stop();
                return;
            // Modes without a case (none, inTransporteur) only have modeMemoire updated and
            // logged.
            default:
                return;
        }
    }

    /// <summary>
    /// Parallel setter with the same guard and per-mode layout as SetModeM, but different state
    /// names, etat checks and animator flags. In this class it is called only from GetMeduseState
    /// with none, which falls to default.
    /// </summary>
    public void MemoireStateSetter(MemoireWindowMode mode)
    {
        if (this.modeMemoire == mode)
        {
            return;
        }
        Debug.Log("shortcut12" + mode);
        this.modeMemoire = mode;
        switch (mode)
        {
            case MemoireWindowMode.stealMemory:
                {
                    this.graph.animator.Play("_OffsetY");
                    if (this.etat == 2u)
                    {
                        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                    }
                    this.ToggleBrainAnimators(false);
                    this.graph.xanaLogo.SetActive(true);
                    this.graph.brainGaugeAnimator.Play("[F]");
                    this.camObject.GetComponent<Animator>().Play("\nVIRTUAL BUILD CODE ? :.");
                    this.graph.timerAnimator.Play("Elevator_redTrapClose", -1, 323f);
                    this.graph.loopAudioSource.Play();
                    return;
                }
            case MemoireWindowMode.xanafying:
                {
                    this.graph.animator.Play(">mission>étape initialisée : ");
                    if (this.etat == 7u)
                    {
                        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                    }
                    this.ToggleBrainAnimators(true);
                    this.graph.xanaLogo.SetActive(false);
                    this.graph.brainGaugeAnimator.Play("_BlendOp");
                    this.camObject.GetComponent<Animator>().Play("_SrcBlend");
                    this.graph.timerAnimator.Play("_DstBlend", -1, 1727f);
                    this.graph.loopAudioSource.Play();
                    return;
                }
            case MemoireWindowMode.normal:
                {
                    this.graph.animator.Play("_Alpha");
                    if (this.etat == 3u)
                    {
                        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                    }
                    this.EnableBrainAnimators(true);
                    this.graph.xanaLogo.SetActive(true);
                    this.graph.brainGaugeAnimator.Play("-");
                    this.camObject.GetComponent<Animator>().Play("-");
                    this.graph.timerAnimator.Play("_DstBlend", -1, 1374f);
                    this.graph.loopAudioSource.Stop();
                    return;
                }
            case MemoireWindowMode.xanafied:
                {
                    this.graph.animator.Play("_DstBlend");
                    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                    this.EnableBrainAnimators(true);
                    this.graph.xanaLogo.SetActive(false);
                    this.graph.brainGaugeAnimator.Play("_BlendOp");
                    this.camObject.GetComponent<Animator>().Play("sps_AelitaPapers_studentCard");
                    this.graph.timerAnimator.Play("vmapHub_activation", -1, 1032f);
                    this.graph.loopAudioSource.Stop();
                    return;
                }
            case MemoireWindowMode.dead:
                this.graph.animator.Play("france");
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                this.EnableBrainAnimators(false);
                this.graph.xanaLogo.SetActive(false);
                this.graph.brainGaugeAnimator.Play("config_xanaEarth");
                this.camObject.GetComponent<Animator>().Play("TowerInterface_Disappear");
                this.graph.timerAnimator.Play(">>>>>>>TargetRandom>>>TypeCombatSelection: ", -1, 1211f);
                this.graph.loopAudioSource.Stop();
                return;
            default:
                return;
        }
    }

    /// <summary>
    /// Hides the shared objects and clears the selection. modeMemoire is kept, so SetModeM's
    /// equality guard still compares against the previous mode.
    /// </summary>
    public override void Raz_FromRestart()
    {
        this.camObject.SetActive(false);
        this.model3d.gameObject.SetActive(false);
        this.LwSelected = null;
    }

    /// <summary>
    /// Prefab component holding the animators, text fields, logo and loop audio that every display
    /// method writes to.
    /// </summary>
    public FMemoireLGPrefab graph;

    /// <summary>
    /// Warrior being tracked; null means maj() does nothing, and the open and close-command
    /// handlers throw.
    /// </summary>
    public LyokoGuerrier LwSelected;

    /// <summary>
    /// Camera object owned by GameScene and shared with the rest of the scene; this window only
    /// toggles it and plays its Animator.
    /// </summary>
    private GameObject camObject;

    /// <summary>
    /// Model swapper owned by GameScene; this window loads the selected warrior into it and toggles
    /// its GameObject.
    /// </summary>
    private LG_3dSwap model3d;

    /// <summary>
    /// Last mode applied or recorded; the setters compare against it to skip repeated transitions.
    /// </summary>
    public MemoireWindowMode modeMemoire;
}
