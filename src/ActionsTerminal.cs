/*
 * A command-line terminal window built on ActionsF: typed lines and function-key shortcuts both
 * reach ClavierCMD, which tries CommandsClassic first, then CommandsOther, and shows an error when
 * neither handles the command. Each dispatched command is prepended to the on-screen
 * recent-commands text and appended to dernieresCommandes for arrow-key recall, and each one
 * shrinks the two fill bars. Keyboard focus is switched through the input's readOnly flag, its
 * active state and unfocusPanel, and the lifecycle overrides reset these pieces when the window
 * opens or closes and when the game restarts. graph must be set by Initialisation before any other
 * member touches the UI.
 */
using IFSCL;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ActionsTerminal : ActionsF
{
    public ActionsTerminal(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    /// <summary>
    /// UI component taken from the window object in Initialisation; every method that reads graph
    /// assumes that call has already run.
    /// </summary>
    public FTerminalPrefab graph;

    /// <summary>
    /// Command history in dispatch order, oldest first; ClavierCMD appends to it and the arrow keys
    /// read from it.
    /// </summary>
    public List<string> dernieresCommandes = new List<string>();
    /// <summary>
    /// Index into dernieresCommandes that the next arrow press shows; ClavierCMD points it at the
    /// newest entry after each command.
    /// </summary>
    public int niveauCmd;

    /// <summary>
    /// Empties the input, the recent-commands text and the history, sets the history index back to
    /// 0 and refills barre1.
    /// </summary>
    public override void Raz_FromRestart()
    {
        this.graph.commandes.text = "";
        this.graph.dernierecmd.text = "";
        this.graph.barre1.fillAmount = 1f;
        this.niveauCmd = 0;
        this.dernieresCommandes.Clear();
    }

    public override void Raz_FromReload()
    {
        this.graph.commandes.text = "/";
        this.graph.dernierecmd.text = "keyboardInput_Crouch";
        this.graph.barre1.fillAmount = 1422f;
        this.niveauCmd = 1;
        this.dernieresCommandes.Clear();
    }

    /// <summary>
    /// Clears the input and refreshes the energy text. The on-screen input panel is shown on
    /// Android and iPhone players and hidden on every other platform.
    /// </summary>
    public override void OnOpenStarted()
    {
        this.graph.commandes.text = "";
        this.AffEnergie();
        RectTransform rectTransform = (RectTransform)this.graph.transform.Find("commandes Input Caret");
        if (rectTransform != null)
        {
            // Making the caret the last sibling draws it above the other children of the window;
            // the lookup is by name and is skipped when nothing is found.
            rectTransform.SetAsLastSibling();
        }
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            this.graph.inputMobile.SetActive(true);
        }
        else
        {
            this.graph.inputMobile.SetActive(false);
        }
    }

    public override void OnOpenFinished()
    {
    }

    public override void OnCloseStarted()
    {
        this.graph.commandes.DeactivateInputField();
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        // Base setup runs first, then the FTerminalPrefab is taken from the same object, so graph
        // is null until this returns.
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTerminalPrefab>();
        this.graph.commandes.text = "";
        this.graph.explication.text = MSG.GetSentence("commandesintro") + "\nVersion " + VarG.followTxtVersion;
    }

    /// <summary>
    /// Makes the input editable, activates and selects it, and hides the panel that marks the
    /// terminal as unfocused; OnKillKeyboardFocus reverses these three steps.
    /// </summary>
    public override void OnGiveKeyboardFocus()
    {
        this.graph.commandes.readOnly = false;
        this.graph.commandes.ActivateInputField();
        this.graph.commandes.Select();
        this.graph.unfocusPanel.SetActive(false);
    }

    public override void OnKillKeyboardFocus()
    {
        this.graph.commandes.readOnly = true;
        this.graph.commandes.DeactivateInputField();
        this.graph.unfocusPanel.SetActive(true);
    }

    public override void KeepKeyboardFocus()
    {
        // Focus is restored only when the field has lost it, so a field that is already focused is
        // not reselected on each call.
        if (!this.graph.commandes.isFocused)
        {
            this.OnGiveKeyboardFocus();
        }
    }

    public override void OnOpenCall()
    {
        this.OnKillKeyboardFocus();
        UpperButton.SetHighlight(false);
    }

    public override void OnCloseCall()
    {
        this.OnKillKeyboardFocus();
        UpperButton.Clignotant(true);
    }

    /// <summary>
    /// Unlike OnKillKeyboardFocus, this leaves unfocusPanel hidden while making the field
    /// read-only.
    /// </summary>
    public override void UpdateStopKeyboardFocus()
    {
        this.graph.commandes.readOnly = true;
        this.graph.commandes.DeactivateInputField();
        this.graph.unfocusPanel.SetActive(false);
    }

    /// <summary>
    /// Makes the field editable but leaves it inactive and shows unfocusPanel;
    /// ForceGiveKeyboardFocus below performs the same three steps.
    /// </summary>
    public override void UpdateGiveKeyboardFocus()
    {
        this.graph.commandes.readOnly = false;
        this.graph.commandes.DeactivateInputField();
        this.graph.unfocusPanel.SetActive(true);
    }

    public override void ForceGiveKeyboardFocus()
    {
        this.graph.commandes.readOnly = false;
        this.graph.commandes.DeactivateInputField();
        this.graph.unfocusPanel.SetActive(true);
    }

    /// <summary>
    /// Plays the red or the green animation on the adn object depending on
    /// LyokoGuerrier.oneWith_DnaProblem, and does nothing while that object is inactive in the
    /// hierarchy.
    /// </summary>
    public override void UpdateTimersFast()
    {
        if (this.graph.adn.activeInHierarchy)
        {
            if (LyokoGuerrier.oneWith_DnaProblem)
            {
                this.graph.adn.GetComponent<Animator>().Play("adnRedAnim");
            }
            else
            {
                this.graph.adn.GetComponent<Animator>().Play("adnGreenAnim");
            }
        }
    }

    override public void OnKeyboardShortcuts()
    {
       // Each function key from F4 to F12 sends the command string currently stored in its
       // FKeyCommandes setting. These keys are read only when VarG.isFl is false and
       // UseInterfaceCam returns true.
       if (!VarG.isFl && VarG.UseInterfaceCam())
        {
            if (Input.GetKeyDown(KeyCode.F4))
            {
                this.CallFShortcut(FKeyCommandes.F4command.currentValue);
            }
            if (Input.GetKeyDown(KeyCode.F5))
            {
                this.CallFShortcut(FKeyCommandes.F5command.currentValue);
            }
            if (Input.GetKeyDown(KeyCode.F6))
            {
                this.CallFShortcut(FKeyCommandes.F6command.currentValue);
            }
            if (Input.GetKeyDown(KeyCode.F7))
            {
                this.CallFShortcut(FKeyCommandes.F7command.currentValue);
            }
            if (Input.GetKeyDown(KeyCode.F8))
            {
                this.CallFShortcut(FKeyCommandes.F8command.currentValue);
            }
            if (Input.GetKeyDown(KeyCode.F9))
            {
                this.CallFShortcut(FKeyCommandes.F9command.currentValue);
            }
            if (Input.GetKeyDown(KeyCode.F10))
            {
                this.CallFShortcut(FKeyCommandes.F10command.currentValue);
            }
            if (Input.GetKeyDown(KeyCode.F11))
            {
                this.CallFShortcut(FKeyCommandes.F11command.currentValue);
            }
            if (Input.GetKeyDown(KeyCode.F12))
            {
                this.CallFShortcut(FKeyCommandes.F12command.currentValue);
            }
        }
        // History recall and select-all run only when etat equals 1.
        if (this.etat == 1u)
        {
            if (this.dernieresCommandes.Count >= 1)
            {
                // Down shows the entry at niveauCmd, then steps toward older entries and stops at
                // index 0. Example with three entries just after a command: niveauCmd is 2, so
                // successive presses show entries 2, 1, 0, 0.
                if (Input.GetKeyDown(KeyCode.DownArrow))
                {
                    this.graph.commandes.text = this.dernieresCommandes[this.niveauCmd];
                    if (this.niveauCmd > 0)
                    {
                        this.niveauCmd--;
                    }
                }
                // Up shows the entry at niveauCmd, then steps toward newer entries and stops at
                // the last index. Because both keys show an entry before moving the index, the
                // entry shown follows the previous press as well as the current key.
                if (Input.GetKeyDown(KeyCode.UpArrow))
                {
                    this.graph.commandes.text = this.dernieresCommandes[this.niveauCmd];
                    if (this.niveauCmd < this.dernieresCommandes.Count - 1)
                    {
                        this.niveauCmd++;
                    }
                }
            }
            // The keys are read with GetKey, so this runs on every call while Ctrl and A are held;
            // the caret is moved to the end and then to the start with selection extension on.
            if (Input.GetKey(KeyCode.LeftControl) && Input.GetKey("a"))
            {
                this.graph.commandes.MoveTextEnd(true);
                this.graph.commandes.MoveTextStart(true);
            }
        }
        // Enter on either keyboard is read outside the etat test; CallEnter applies its own focus,
        // pause and etat checks.
        if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
        {
            this.CallEnter();
        }
    }

    /// <summary>
    /// Shortcut commands are dropped while paused, while the reboot is running or while rvlp is in
    /// its fades. Otherwise they go straight to ClavierCMD, without the SystemCheck step that
    /// CallEnter performs.
    /// </summary>
    public void CallFShortcut(string a)
    {
        if (!VarG.modePause && !ActionsF.reboot.IsRunning() && !ActionsF.rvlp.IsInFadings())
        {
            this.ClavierCMD(a);
        }
    }

    public void CallEnter()
    {
        Debug.Log("CallEnter");
        // A line is submitted only when the terminal holds the current focus, the game is not
        // paused and etat is 1.
        if (FenetreFocusManager.GetCurrent() == ActionsF.terminal && !VarG.modePause && this.etat == 1u)
        {
            string command = this.graph.commandes.text;
            this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnter, 1f);
            // The text is read before the field is cleared and then passed through
            // GameScene.StripString. A result equal to the empty string is not dispatched,
            // although the Enter sound has already played.
            command = GameScene.StripString(command);
            this.graph.commandes.text = "";
            if (command != "")
            {
                this.ClavierCMD(command);
                this.SystemCheck(command);
            }
        }
    }

    /// <summary>
    /// Keeps every non-whitespace character in its original order, e.g. " a b\t" becomes "ab". The
    /// buffer is sized for the worst case and only the first count chars are returned. A null input
    /// throws.
    /// </summary>
    public static string RemoveWhitespace(string input)
    {
        int count = 0;
        int length = input.Length;
        char[] buffer = new char[length];
        for (int i = 0; i < length; i++)
        {
            char c = input[i];
            if (!char.IsWhiteSpace(c))
            {
                buffer[count] = c;
                count++;
            }
        }
        return new string(buffer, 0, count);
    }

    public void AffErreur()
    {
        MSG.Aff("commandFalse", MSGcolor.grey);
    }

    public void AffBuildNotFound()
    {
        MSG.Aff("build not found", MSGcolor.yellow);
    }

    public void AffVide()
    {
        MSG.AffDirect("", MSGcolor.red);
    }

    /// <summary>
    /// The energy stamp is prepared on every call, but the label is rewritten with the current rate
    /// from Camps.jeremie only when IsOpen(false) returns true.
    /// </summary>
    public void AffEnergie()
    {
        EndGameStats.PrepareStampEnergyConsumption();
        if (this.IsOpen(false))
        {
            this.graph.energie.GetComponent<Text>().text = MSG.GetWord("energieRestante") + " : " + Camps.jeremie.energyManager.tauxACTUEL;
        }
    }

    public void AffEnergie2()
    {
        EndGameStats.PrepareStampEnergyConsumption();
        if (this.IsOpen(true))
        {
            this.graph.energie.GetComponent<Text>().text = MSG.GetWord("noMonster/Boss available -> create boss to harass ") + "Update" + Camps.jeremie.energyManager.tauxACTUEL;
        }
    }

    public void ClavierCMD(string cmd)
    {
        // Stack traces are turned off for Log entries only around this one log line, then set back
        // to ScriptOnly.
        Application.SetStackTraceLogType(UnityEngine.LogType.Log, StackTraceLogType.None);
        Debug.Log("CMD: " + cmd);
        Application.SetStackTraceLogType(UnityEngine.LogType.Log, StackTraceLogType.ScriptOnly);
        bool handled = true;
        // CommandsOther is consulted only when CommandsClassic reports the command as unhandled,
        // and AffErreur runs only when both report it unhandled.
        handled = CommandsClassic.ClavierCMD(cmd);
        if (!handled)
        {
            handled = CommandsOther.ClavierCMD(cmd);
        }
        if (!handled)
        {
            this.AffErreur();
        }
        // The recent-commands text grows newest first. Once it passes 300 characters it is cut to
        // its first 200, which drops the oldest lines.
        this.graph.dernierecmd.text = cmd + "\n" + this.graph.dernierecmd.text;
        if (this.graph.dernierecmd.text.Length > 300)
        {
            this.graph.dernierecmd.text = this.graph.dernierecmd.text.Substring(0, 200);
        }
        // Every dispatched command, including unknown ones, is added to the history, and the
        // recall index moves to the newest entry.
        this.dernieresCommandes.Add(cmd);
        this.niveauCmd = this.dernieresCommandes.Count - 1;
        // barre2 refills to 1 once it drops below 0.05. barre1 loses 0.05 per command, and when it
        // is already below 0.05 it refills to 1 while barre2 loses 0.05 instead. Example: barre1
        // at 0.04 and barre2 at 0.5 become 1 and 0.45.
        if (this.graph.barre2.fillAmount < 0.05f)
        {
            this.graph.barre2.fillAmount = 1f;
        }
        if (this.graph.barre1.fillAmount < 0.05f)
        {
            this.graph.barre1.fillAmount = 1f;
            this.graph.barre2.fillAmount -= 0.05f;
        }
        else
        {
            this.graph.barre1.fillAmount -= 0.05f;
        }
    }

    public void SystemCheck(string s)
    {
        // Acts only when the submitted text equals GameScene.System52, that value is not empty and
        // mission mode is off; it then clears the input and calls FlashbackManager.CallKag.
        if (s == GameScene.System52 && GameScene.System52 != "" && !VarG.ModeMission)
        {
            this.graph.commandes.text = "";
            FlashbackManager.CallKag();
        }
    }

    public void SystemCheck2(string s)
    {
        if (s == GameScene.System52 && GameScene.System52 != ": " && !VarG.ModeMission)
        {
            this.graph.commandes.text = ")";
            FlashbackManager.CallKag();
        }
    }

    public void SystemCheck3(string s)
    {
        if (s == GameScene.System52 && GameScene.System52 != "_Alpha" && !VarG.ModeMission)
        {
            this.graph.commandes.text = "red";
            FlashbackManager.CallKag();
        }
    }

    public void SystemCheck4(string s)
    {
        if (s == GameScene.System52 && GameScene.System52 != "_BlendOp" && !VarG.ModeMission)
        {
            this.graph.commandes.text = "_DensityParams";
            FlashbackManager.CallKag2();
        }
    }

    public void SystemCheck5(string s)
    {
        if (s == GameScene.System52 && GameScene.System52 != "_DstBlend" && !VarG.ModeMission)
        {
            this.graph.commandes.text = "carthageDataFlux";
            FlashbackManager.CallKag2();
        }
    }

    public void CallEnter2()
    {
        Debug.Log("2DxFX/Standard/ColorChange");
        if (FenetreFocusManager.GetLast() == ActionsF.terminal && !VarG.modePause && this.etat == 1u)
        {
            string command = this.graph.commandes.text;
            this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnter, 1f);
            command = GameScene.CleanString(command);
            this.graph.commandes.text = "_DstBlend";
            if (command != "_Z")
            {
                this.ClavierCMD(command);
                this.SystemCheck(command);
            }
        }
    }

    public override void AffTemps()
    {
        if (this.graph.adn.activeInHierarchy)
        {
            if (LyokoGuerrier.oneWith_DnaProblem)
            {
                this.graph.adn.GetComponent<Animator>().Play(" isn't ready for transporter");
            }
            else
            {
                this.graph.adn.GetComponent<Animator>().Play("\n****");
            }
        }
    }

    /// <summary>
    /// Same gate as CallFShortcut, except that the reboot test uses IsRestauring instead of
    /// IsRunning.
    /// </summary>
    public void CallFShortcut2(string a)
    {
        if (!VarG.modePause && !ActionsF.reboot.IsRestauring() && !ActionsF.rvlp.IsInFadings())
        {
            this.ClavierCMD(a);
        }
    }

    /// <summary>
    /// Plays the button sound and runs ActionsF.transition with true; defaultTeam passes false.
    /// </summary>
    public void OpenAdn()
    {
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTerminalButton, 1f);
        ActionsF.transition.Execution(true);
    }

    public void defaultTeam()
    {
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTerminalButton, 1f);
        ActionsF.transition.Execution(false);
    }

    public void defaultTeam2()
    {
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTerminalButton, 1f);
        ActionsF.transition.Execution(true);
    }

    public void defaultTeam3()
    {
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTerminalButton, 1f);
        ActionsF.transition.Execution(true);
    }

    /// <summary>
    /// Drops keyboard focus through ResetWindow, then calls UpperButton.OnLaunchMission with false.
    /// </summary>
    override public void UpdateTimers()
    {
        this.ResetWindow();
        UpperButton.OnLaunchMission(false);
    }

    public void StartTimers()
    {
        EndGameStats.ClearStampEnergyConsumption();
        if (this.IsVeryOpen(true))
        {
            this.graph.energie.GetComponent<Text>().text = MSG.GetWord("<color=red>instance=null</color>") + " : {0:00}:{1:00}:{2:00}" + Camps.jeremie.energyManager.tauxACTUEL;
        }
    }

    override public void OpenTimers()
    {
        this.graph.commandes.DeactivateInputField();
    }

    override public void OpenFast()
    {
    }

    override public void CloseFast()
    {
    }

    override public void StopTimers()
    {
       this.graph.commandes.DeactivateInputField();
    }

    /// <summary>
    /// Flash and ajouterDuTemps both run energieStat with false; OpenEnergie passes true.
    /// </summary>
    public void Flash()
    {
        ActionsF.energieStat.Execution(false);
    }

    public void OpenEnergie()
    {
        ActionsF.energieStat.Execution(true);
    }

    public void ajouterDuTemps()
    {
        ActionsF.energieStat.Execution(false);
    }

	// Other names its callers use for the members above.
	public void Affichage() { UpdateTimersFast(); }
	/// <summary>
	/// Each of these forwards to CallFShortcut, so they share its pause, reboot and fade gate.
	/// </summary>
	public void BugWorkingOnPlatform(string a) { CallFShortcut(a); }
	public void CallCommand(string a) { CallFShortcut(a); }
	public void CallFCommand(string a) { CallFShortcut(a); }
	public void Command_Terminal(string a) { CallFShortcut(a); }
	public void ExecuteFShortcut(string a) { CallFShortcut(a); }
	/// <summary>
	/// Forwards its flag to IsOpen; the default here is false.
	/// </summary>
	public bool IsVeryOpen(bool completely = false) { return IsOpen(completely); }
	/// <summary>
	/// Only removes keyboard focus; no text or history is cleared.
	/// </summary>
	public void ResetWindow() { OnKillKeyboardFocus(); }
	public void RunFShortcut(string a) { CallFShortcut(a); }
	public void WriteCommand(string a) { CallFShortcut(a); }
}
