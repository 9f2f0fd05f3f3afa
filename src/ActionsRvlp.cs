/*
 * Runs a countdown window that, on reaching zero, whites out the screen, rewinds the fictional
 * clock by twelve hours and resets several cooldowns. On each fast tick, UpdateTimersFast picks
 * the window's color from global flags and world state. It also drains a hundredths counter into
 * seconds, freezing and greying out while any blocking condition holds. At zero, three DOTween
 * callbacks run in order: OnWhiteScreen performs the reset, OnWaitEnd chooses the fade-out, and
 * OnWhiteDisappearEnd restores audio and pause state and closes the window. currentColor is the
 * shared state tying the color to the date shown, the sound played and whether the final reconnect
 * steps run.
 */
using DG.Tweening;
using IFSCL;

/// <summary>
/// Every method that touches graph assumes Initialisation has already assigned it.
/// </summary>
public class ActionsRvlp : ActionsF {
    public FRvlpPrefab graph;
    /// <summary>
    /// Read only through GetSpanTime_TillNextReuse; reuse is still ahead while that span is
    /// positive.
    /// </summary>
    public System.DateTime minimumDateTime_TillReuse;
    /// <summary>
    /// Guards the single switch to the second white animation under ten seconds; cleared on each
    /// OnOpenStarted.
    /// </summary>
    private bool whitest;
    /// <summary>
    /// True from the start of the white-out until OnWhiteDisappearEnd clears it.
    /// </summary>
    public bool whiteOn;
    public MainTimer T_Rvlp = new MainTimer(0f);
    /// <summary>
    /// Holds the VolumeFenetres mixer value captured before muting it to -80, written back when the
    /// white screen is gone.
    /// </summary>
    private float savedVolume = 1f;
    /// <summary>
    /// Inclusive bounds checked by HasMinimumSec.
    /// </summary>
    public const int rvlpMinSec = 5;
    public const int rvlpMaxSec = 99;
    /// <summary>
    /// Set by the tick while a blocking condition stops the hundredths counter; canAttack does not
    /// block on a frozen countdown.
    /// </summary>
    public bool isFreezed;
    /// <summary>
    /// 0 is grey, 1 green, 2 to 7 flag-driven schemes; 2 and 3 also change the date, sound and
    /// ending sequence.
    /// </summary>
    private int currentColor = 1;
    public Camp camp;
    public EnergieNeeder energyProfile = new EnergieNeeder(DepensesEnergy.rvlp, 0, "");
    public ActionsRvlp(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget) {
    }
    public override void Raz_FromRestart() {
        // Reuse time equal to now leaves nothing to wait; forceReset reapplies green even when it
        // is already current.
        SetReuseTime(IFSCL.VarG.fictionalTime);
        SetToColor(1, true);
    }
    public override void OnOpenStarted() {
        // Each matching flag overrides the previous one, so when several are set the last checked
        // (isIc) decides the color.
        if (VarG.isFl) {
            SetToColor(2);
        }
        if (VarG.isSr) {
            SetToColor(3);
        }
        if (VarG.isSz) {
            SetToColor(4);
        }
        if (VarG.isAp) {
            SetToColor(5);
        }
        if (VarG.isGk) {
            SetToColor(6);
        }
        if (VarG.isIc) {
            SetToColor(7);
        }
        // InitDate reads currentColor, so it must follow the color choice above.
        InitDate();
        whitest = false;
        // Restarts the first white animation from its start, and clearing whitest lets the second
        // one fire again under ten seconds.
        graph.MainAnm.Play("RvlpGoesWhite_01", -1, 0f);
    }
    public override void Initialisation(FContentPrefab fenetreGameObject) {
        base.Initialisation(fenetreGameObject);
        // graph must be assigned before SetToColor, which writes to its components.
        graph = fenetreGameObject.GetComponent<FRvlpPrefab>();
        graph.rvlpBoucle.mute = true;
        graph.rvlpBoucle.volume = 0.04f;
        SetToColor(1, true);
        SetReuseTime(IFSCL.VarG.fictionalTime);
    }
    public override void OnOpenCall() {
        // Resets the loop volume that a previous countdown may have faded to 0.35 or 0, and keeps
        // the timer stopped until opening finishes.
        T_Rvlp.Stop();
        graph.rvlpBoucle.volume = 0.04f;
        graph.rvlpBoucle.mute = true;
    }
    public override void OnOpenFinished() {
        T_Rvlp.Start();
        // Same blocking conditions the tick uses for freezing, without the enemy checks; the tick
        // mutes again if enemies are present.
        if (ActionsF.climSc.etatclim && !Tour.IsThereActive(Camp.XANA) && !VarG.scLyoko.IsThereSectorChangingStatus() && !ActionsF.virtualBuilder.T_countdown.IsRunning() && IsVisible()) {
            graph.rvlpBoucle.mute = false;
        }
    }
    public override void UpdateTimersFast() {
        if (IsOpen()) {
            // Automatic color changes happen only when no scheme flag is set; otherwise the color
            // chosen on open stays.
            if (!VarG.isFl && !VarG.isSr) {
                if (!VarG.isSz && !VarG.isAp && !VarG.isGk && !VarG.isIc) {
                    // SetToColor() requests grey and returns true only on a change, so each
                    // anomaly fires once when the state appears, not every tick. Core enemies come
                    // first: if the window is already grey, garage enemies fire no anomaly of
                    // their own.
                    if (LyokoGuideUtilities.IsThereEnemies_InCore()) {
                        if (SetToColor()) {
                            ActionsAnomalie.ExecutionMultiple("coreContainsMonsters");
                        }
                    } else if (LyokoGuideUtilities.IsThereEnemies_InGarageWithSkid()) {
                        if (SetToColor()) {
                            ActionsAnomalie.ExecutionMultiple("garageContainsMonsters");
                        }
                    } else if (!ActionsF.climSc.etatclim || Tour.IsThereActive(Camp.XANA) || VarG.scLyoko.IsThereSectorChangingStatus() || ActionsF.virtualBuilder.T_countdown.IsRunning()) {
                        SetToColor();
                    } else {
                        SetToColor(1);
                    }
                }
            }
        }
        // Everything below runs only on ticks where T_Rvlp reports its increment reached.
        if (T_Rvlp.incrementReach()) {
            if (graph.stopByDebug == false) {
                // When hundredths run out, a second is borrowed (12 and 0 become 11 and 99); only
                // at 0 and 0 does the white-out begin.
                if (graph.milisecondes == 0f) {
                    if (graph.secondes == 0f) {
                        T_Rvlp.Stop();
                        // Pausing, dropping keyboard focus and silencing window audio keep input
                        // and sound quiet through the fade.
                        graph.rvlpBoucle.DOFade(0f, 0.5f);
                        VarG.modePause = true;
                        ActionsF.KillAllKeyboardFocus();
                        // The filter is made transparent before activation so the two-second fade
                        // to opaque starts from nothing.
                        GameScene.filtreR.color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                        GameScene.filtreR.gameObject.SetActive(true);
                        CursorManager.Check();
                        switch (currentColor) {
                            case 2:
                                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp_orange);
                                break;
                            case 3:
                                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp_blue);
                                break;
                            default:
                                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp);
                                break;
                        }
                        // Saved first so OnWhiteDisappearEnd can restore it; -80 is the mixer's
                        // silent level in decibels.
                        BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeFenetres", out savedVolume);
                        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80f);
                        whiteOn = true;
                        DG.Tweening.TweenSettingsExtensions.OnComplete(GameScene.filtreR.DOFade(1f, 2f), OnWhiteScreen);
                    } else {
                        graph.milisecondes = 99f;
                        graph.secondes = UnityEngine.Mathf.Clamp(graph.secondes - 1f, 0f, 999f);
                    }
                } else {
                    // Hundredths drain at 100 per real second via deltaTime, so 0.5 s removes 50;
                    // any blocking condition stops the drain and mutes the loop instead.
                    if (!LyokoGuideUtilities.IsThereEnemies_InGarageWithSkid() && !LyokoGuideUtilities.IsThereEnemies_InCore() && ActionsF.climSc.etatclim && !Tour.IsThereActive(Camp.XANA) && !VarG.scLyoko.IsThereSectorChangingStatus() && !ActionsF.virtualBuilder.T_countdown.IsRunning()) {
                        isFreezed = false;
                        graph.milisecondes = UnityEngine.Mathf.Clamp(graph.milisecondes - UnityEngine.Time.deltaTime * 100f, 0f, 999f);
                        if (IsVisible()) {
                            graph.rvlpBoucle.mute = false;
                        }
                    } else {
                        isFreezed = true;
                        graph.rvlpBoucle.mute = true;
                    }
                }
                // Runs once per opening thanks to whitest: fades the loop up to 0.35 and
                // crossfades to the second white animation on layer 1.
                if ((graph.secondes < 10f) && (whitest == false)) {
                    whitest = true;
                    graph.rvlpBoucle.DOFade(0.35f, 3f);
                    graph.MainAnm.CrossFade("RvlpGoesWhite_02", 0.5f, 1);
                }
                // Values are floored and shown as two digits, so 47.8 hundredths displays as 47
                // and 7 seconds as 07.
                graph.decomptesec.text = (string.Format("{0:00}", UnityEngine.Mathf.FloorToInt(graph.secondes)));
                graph.decomptemsec.text = (string.Format("{0:00}", UnityEngine.Mathf.FloorToInt(graph.milisecondes)));
            }
        }
    }
    /// <summary>
    /// Returns false when the window is open, running and under ten seconds, or when xanaTerrestre
    /// is open and noAttack is true; withMSG shows the matching reason.
    /// </summary>
    public bool canAttack(bool withMSG = false, bool noAttack = true) {
        if (graph.secondes < 10f) {
            if (IsOpen()) {
                if (!isFreezed) {
                    if (withMSG) {
                        MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("rttpTooClose"), MSGcolor.grey);
                    }
                    return false;
                }
            }
        }
        if (ActionsF.xanaTerrestre.IsOpen() & noAttack) {
            if (withMSG) {
                MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("lastAttackNotResolved"), MSGcolor.grey);
            }
            return false;
        }
        return true;
    }
    /// <summary>
    /// First callback of the chain, run once the filter is fully white; it returns at once if a
    /// game over was already called.
    /// </summary>
    public void OnWhiteScreen() {
        if (GameScene.gameOverCalled) {
            return;
        }
        EndGameStats.timelineCreated += 1;
        ActionsF.CloseAll_FromRvlp();
        // All tweens are killed before the next one is created, so only the fade started at the
        // end of this method survives.
        DG.Tweening.DOTween.KillAll();
        RAZ.ByRvlp();
        // Rewinds twelve hours, then sets reuse six hours and five seconds later: from 20:00 the
        // clock goes to 08:00 and reuse opens at 14:00:05.
        GameScene.SetupFictionalTime(VarG.fictionalTime.Add(new System.TimeSpan(-12, 0, 0)), false);
        SetReuseTime(VarG.fictionalTime.AddHours(6).AddSeconds(5));
        // These cooldowns are set to the new current time, so they are available at once.
        ActionsF.reboot.SetReuseTime(VarG.fictionalTime);
        ActionsF.multiscan.SetReuseTime(VarG.fictionalTime);
        VarG.overbike.SetReuseTime(VarG.fictionalTime);
        VarG.overwing.SetReuseTime(VarG.fictionalTime);
        VarG.overboard.SetReuseTime(VarG.fictionalTime);
        LyokoGuerrierUtilities.ResetAllRevirtTimes();
        Camps.xana.ResetAttackTime();
        // The filter is already opaque, so this two-second fade to 1 acts as a wait before
        // OnWaitEnd.
        DG.Tweening.TweenSettingsExtensions.OnComplete(GameScene.filtreR.DOFade(1f, 2f), OnWaitEnd);
    }
    /// <summary>
    /// Colors 2 and 3 show fixed dates, others the current fictional date, as two-digit day,
    /// two-digit month and four-digit year.
    /// </summary>
    public void InitDate() {
        if (currentColor == 2) {
            graph.date.text = string.Format("{0:00} / {1:00} / {2:0000}", 6, 6, 1994);
        } else {
            if (currentColor == 3) {
                graph.date.text = string.Format("{0:00} / {1:00} / {2:0000}", 9, 10, 2004);
            } else {
                graph.date.text = string.Format("{0:00} / {1:00} / {2:0000}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year);
            }
        }
    }
    public override void OnCloseFinished() {
        // Stopping the timer keeps UpdateTimersFast from counting down a closed window.
        T_Rvlp.Stop();
        etape = 0;
    }
    /// <summary>
    /// Zero or negative once the fictional clock has passed minimumDateTime_TillReuse.
    /// </summary>
    public System.TimeSpan GetSpanTime_TillNextReuse() {
        return minimumDateTime_TillReuse - VarG.fictionalTime;
    }
    /// <summary>
    /// Fractional seconds count too, so 4.9 and 99.5 both fail.
    /// </summary>
    public bool HasMinimumSec() {
        if (graph.secondes < rvlpMinSec) {
            return false;
        }
        if (graph.secondes > rvlpMaxSec) {
            return false;
        }
        return true;
    }
    public bool IsInFadings() {
        return false;
    }
    /// <summary>
    /// Sets the countdown to newSec seconds and zero hundredths only after the maintenance energy
    /// goes to energyProfile; without enough energy only a message appears. When desactiver is
    /// false, the date is refreshed and the timer restarted if etat is 1 or 2.
    /// </summary>
    public void GestionRetour(bool desactiver, float newSec) {
        if (Camps.GetByName(camp).energyManager.HasEnoughEnergy(DepensesEnergy.rvlp.maintien)) {
            Camps.GetByName(camp).energyManager.SendTo(energyProfile, DepensesEnergy.rvlp.maintien, false, false);
            graph.milisecondes = 0f;
            graph.secondes = newSec;
            if (desactiver == false) {
                InitDate();
                if ((etat == 1) || (etat == 2)) {
                    T_Rvlp.Start();
                }
            }
        } else {
            MSG.Aff("pasAssezEnergie", MSGcolor.grey);
        }
    }
    /// <summary>
    /// Returns whether the scheme changed; an unchanged ID returns false unless forceReset. 0 greys
    /// the window, stops the main animation and adds rd noise. IDs 1 and up restore animation speed
    /// and zero rd; an ID above 7 changes no colors but sets white outlines and is still stored.
    /// </summary>
    public bool SetToColor(int _colorID = 0, bool forceReset = false) {
        if (!forceReset) {
            if (currentColor == _colorID) {
                return false;
            }
        }
        UnityEngine.Debug.Log("!!!! SET RVLP COLOR TO " + _colorID);
        UnityEngine.Color32 outlineColor = (UnityEngine.Color32)UnityEngine.Color.white;
        switch (_colorID){
            case 0:
                graph.date.color = (UnityEngine.Color32)graph.grisText;
                outlineColor = graph.grisTextOutline;
                graph.fond.color = (UnityEngine.Color32)graph.grisFond;
                graph.terre.color = (UnityEngine.Color32)graph.grisAnim;
                graph.MainAnm.speed = 0f;
                graph.rd.enabled = true;
                graph.rd.strength = 0f;
                graph.rd.noiseAmount = 0.15f;
                graph.rd.noiseSpeed = 0.5f;
                break;
            case 1:
                graph.date.color = (UnityEngine.Color32)graph.vertText;
                outlineColor = graph.vertTextOutline;
                graph.fond.color = (UnityEngine.Color32)graph.vertFond;
                graph.terre.color = (UnityEngine.Color32)graph.vertAnim;
                graph.rd.enabled = false;
                graph.rd.enabled = true;
                break;
            case 2:
                graph.date.color = (UnityEngine.Color32)graph.orangeText;
                outlineColor = graph.orangeTextOutline;
                graph.fond.color = (UnityEngine.Color32)graph.orangeFond;
                graph.terre.color = (UnityEngine.Color32)graph.orangeAnim;
                break;
            case 3:
                graph.date.color = (UnityEngine.Color32)graph.blueText;
                outlineColor = graph.blueTextOutline;
                graph.fond.color = (UnityEngine.Color32)graph.blueFond;
                graph.terre.color = (UnityEngine.Color32)graph.blueAnim;
                break;
            case 4:
                graph.date.color = (UnityEngine.Color32)graph.violetText;
                outlineColor = graph.violetTextOutline;
                graph.fond.color = (UnityEngine.Color32)graph.violetFond;
                graph.terre.color = (UnityEngine.Color32)graph.violetAnim;
                break;
            case 5:
                graph.date.color = (UnityEngine.Color32)graph.rougeText;
                outlineColor = graph.rougeTextOutline;
                graph.fond.color = (UnityEngine.Color32)graph.rougeFond;
                graph.terre.color = (UnityEngine.Color32)graph.rougeAnim;
                break;
            case 6:
                graph.date.color = (UnityEngine.Color32)graph.jauneText;
                outlineColor = graph.jauneTextOutline;
                graph.fond.color = (UnityEngine.Color32)graph.jauneFond;
                graph.terre.color = (UnityEngine.Color32)graph.jauneAnim;
                break;
            case 7:
                graph.date.color = (UnityEngine.Color32)graph.noirText;
                outlineColor = graph.noirTextOutline;
                graph.fond.color = (UnityEngine.Color32)graph.noirFond;
                graph.terre.color = (UnityEngine.Color32)graph.noirAnim;
                break;
        }
        if (_colorID >= 1) {
            graph.MainAnm.speed = 1f;
            graph.rd.strength = 0f;
            graph.rd.noiseAmount = 0f;
            graph.rd.noiseSpeed = 0f;
            graph.rd.enabled = false;
            graph.rd.enabled = true;
            graph.rd.enabled = false;
        }
        // All four texts share one outline color, white unless a case above set another.
        graph.date.GetComponent<UnityEngine.UI.Outline>().effectColor = outlineColor;
        graph.decomptesec.GetComponent<UnityEngine.UI.Outline>().effectColor = outlineColor;
        graph.decomptemsec.GetComponent<UnityEngine.UI.Outline>().effectColor = outlineColor;
        graph.pointsTXT.GetComponent<UnityEngine.UI.Outline>().effectColor = outlineColor;
        currentColor = _colorID;
        return true;
    }
    /// <summary>
    /// Last callback: ends the procedure, restores the saved volume, unpauses, hides the filter,
    /// returns held energy and closes the window.
    /// </summary>
    public void OnWhiteDisappearEnd() {
        GestionnaireProcedures.rvlp.Terminer(true);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", savedVolume);
        VarG.modePause = false;
        GameScene.filtreR.gameObject.SetActive(false);
        whiteOn = false;
        Popup.OnRvlpWhiteScreenEnd();
        energyProfile.RendreEnergie(true, true);
        Fermer(false);
        ActionsF.terminal.Raz_FromRestart();
        // Colors 2 and 3 stop here, skipping the cursor check, maze setup and fast reconnection.
        if (currentColor == 2 || currentColor == 3) {
            return;
        }
        CursorManager.Check();
        VarG.carthageParam.EnableMaze(SavedGameOptions.sector5ExtrasOnStartup.currentValue == 1);
        ActionsVirtualShell.GetByMV(VarG.scLyoko).TryFastConnexion(false);
    }
    public void SetReuseTime(System.DateTime dt) {
        minimumDateTime_TillReuse = dt;
    }
    /// <summary>
    /// Colors 2 and 3 call a flashback, fade over two seconds and set the clock to a fixed moment;
    /// others fade in one second. OnWhiteDisappearEnd follows either fade.
    /// </summary>
    public void OnWaitEnd() {
        ActionsF.terminal.Raz_FromRestart();
        switch (currentColor){
            case 2:
                FlashbackManager.CallFF();
                DG.Tweening.TweenSettingsExtensions.OnComplete(GameScene.filtreR.DOFade(0f, 2f), OnWhiteDisappearEnd);
                VarG.fictionalTime = new System.DateTime(1994, 6, 6, 16, 16, 16, 10);
                break;
            case 3:
                FlashbackManager.CallCat();
                DG.Tweening.TweenSettingsExtensions.OnComplete(GameScene.filtreR.DOFade(0f, 2f), OnWhiteDisappearEnd);
                VarG.fictionalTime = new System.DateTime(2003, 10, 9, 16, 16, 16, 10);
                break;
            default:
                DG.Tweening.TweenSettingsExtensions.OnComplete(GameScene.filtreR.DOFade(0f, 1f), OnWhiteDisappearEnd);
                break;
        }
    }

	// Other names its callers use for the members above.
	public void UpdateDelayReincarner() { UpdateTimersFast(); }

	// Other names its callers use for the members above.
	public new bool __BB_OBFUSCATOR_1() { return HasMinimumSec(); }
	public new bool __BB_OBFUSCATOR_18() { return HasMinimumSec(); }
	public new bool __BB_OBFUSCATOR_19() { return HasMinimumSec(); }
	public new System.TimeSpan __BB_OBFUSCATOR_6() { return GetSpanTime_TillNextReuse(); }
	public new System.TimeSpan __BB_OBFUSCATOR_11() { return GetSpanTime_TillNextReuse(); }
	/// <summary>
	/// Forwards both arguments unchanged.
	/// </summary>
	public void __BB_OBFUSCATOR_22(bool bl, float newSec) { GestionRetour(bl, newSec); }
}
