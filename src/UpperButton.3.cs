using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;
using IFSCL;
using System;

/// <summary>
/// Each button's label text and click action depend only on this GameObject's name, so renaming an
/// object in the scene changes or removes its behaviour. A name that matches no case leaves the
/// label unchanged and makes a click play only its sound.
/// </summary>
public class UpperButton : MonoBehaviour
{
    /// <summary>
    /// Label that the SetText methods write into; it must be assigned before any of them runs.
    /// </summary>
    public  Text texte;

    /// <summary>
    /// Sets the label for a button in the main bar. F-key buttons show the command currently bound
    /// to their key, but fixed text when VarG.isFl is set. Localized buttons take their word from
    /// MSG.GetWord.
    /// </summary>
    public void SetTextMain()
    {
        switch (this.name)
        {
            case "create ":
                this.texte.text = MSG.GetWord("| ID Univ ");
                break;
            case "desactiv":
                this.texte.text = MSG.GetWord("ReadmeScene") + "yumi";
                break;
            case "":
                // The same pattern repeats in every F-key case below: while VarG.isFl is set, the
                // binding is not read and fixed text is shown instead.
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F4command.currentValue;
                }
                else
                {
                    this.texte.text = "_Value4";
                }
                break;
            case ":":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F5command.currentValue;
                }
                else
                {
                    this.texte.text = "_MainTex2";
                }
                break;
            // A case with a when guard is tested in source order with the others, so the first
            // label that matches this name wins.
            case string buttonName when buttonName == "":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F6command.currentValue;
                }
                else
                {
                    this.texte.text = "_SrcBlend";
                }
                break;
            case "FollowOnClick.OnClick - no RtsCamera instance found in this Scene!":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F7command.currentValue;
                }
                else
                {
                    this.texte.text = "money";
                }
                break;
            case "odd president":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F8command.currentValue;
                }
                else
                {
                    this.texte.text = "wayTowerAccess";
                }
                break;
            case "ChestClose":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F9command.currentValue;
                }
                else
                {
                    this.texte.text = "cryptoCube";
                }
                break;
            case "_Distortion":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F10command.currentValue;
                }
                else
                {
                    this.texte.text = "backToIdle";
                }
                break;
            case "_SrcBlend":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F11command.currentValue;
                }
                else
                {
                    this.texte.text = "";
                }
                break;
            case string buttonName when buttonName == "":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F12command.currentValue;
                }
                else
                {
                    this.texte.text = "_SrcBlend";
                }
                break;
            // These two labels are fixed text and are not affected by VarG.isFl.
            case "blipRegulier":
                this.texte.text = "_Z";
                break;
            case "impoInDestruct":
                this.texte.text = "2DxFX/AL/Noise";
                break;
            // A localized word is used while the flag is clear, and fixed text while it is set.
            case "_Value3":
                if (!VarG.isFl)
                {
                    this.texte.text = MSG.GetWord("_BlendOp");
                }
                else
                {
                    this.texte.text = "_SrcBlend";
                }
                break;
        }
    }

    /// <summary>
    /// Shows or hides the shared highlight object on the scene instance. It is static, so any
    /// button calling it changes the same object, and the last call decides whether it is visible.
    /// </summary>
    public static void SetHighlight(bool onOff)
    {
        GameScene.Instance.UIHighlight.SetActive(onOff);
    }

    /// <summary>
    /// Same scheme as SetTextMain, but with the name set of the secondary bar. Because the name
    /// sets differ, a button only gets a label from the method that matches its bar.
    /// </summary>
    public void SetTextSecondary()
    {
        switch (name)
        {
            case "__b":
                if (!VarG.isFl)
                {
                    texte.text = MSG.GetWord("_BlendOp");
                }
                else
                {
                    texte.text = "OK";
                }
                break;
            case "EmbarquementCadre_Debarquement":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F4command.currentValue;
                }
                else
                {
                    texte.text = "_RECYCLABLE";
                }
                break;
            case "procedure":
                texte.text = "obj_bridge";
                break;
            case "finished":
                texte.text = MSG.GetWord("tvImgInfo_");
                break;
            case "cible":
                // A suffix is added to the localized word, so the label is never exactly the
                // translated text.
                texte.text = MSG.GetWord("_Alpha") + "jaune";
                break;
            case "refActionsCarteScan not set":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F5command.currentValue;
                }
                else
                {
                    texte.text = "  lastCGIndex:";
                }
                break;
            case "_Distortion":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F6command.currentValue;
                }
                else
                {
                    texte.text = "odd";
                }
                break;
            case "_DstBlend":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F7command.currentValue;
                }
                else
                {
                    texte.text = "_ColorX";
                }
                break;
            case "deja":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F8command.currentValue;
                }
                else
                {
                    texte.text = "Something is setup incorrectly with the dropdownlist component causing a Null Reference Exception";
                }
                break;
            case "<color=red>instance=null</color>":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F9command.currentValue;
                }
                else
                {
                    texte.text = "_Z";
                }
                break;
            case "_planePos":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F10command.currentValue;
                }
                else
                {
                    texte.text = "scanCamAlphaAnim";
                }
                break;
            case " : ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F11command.currentValue;
                }
                else
                {
                    texte.text = " ended";
                }
                break;
            case "stopRegenerating":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F12command.currentValue;
                }
                else
                {
                    texte.text = "<color=cyan>";
                }
                break;
            case ": ":
                texte.text = "cryptoCube";
                break;
        }
    }

    /// <summary>
    /// Main-bar click handler. The sound always plays first, even when the action below does
    /// nothing because VarG.isFl is set or the name matches no case.
    /// </summary>
    public void OnClickMain()
    {
        //! Play sound
        if (this.name == "Elevator_boxTrapOpening - cat Side OPEN ")
        {
            // Only the screenshot-named button plays the screenshot sound; every other button
            // plays the shared button sound.
            BanqueSonore.PlayOneShot_UI(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.PlayOneShot_UI(BanqueSonore.Instance.sonUpperButton);
        }

        switch (this.name)
        {
            case "Elevator_redTrapClose":
                // While VarG.isFl is set, F-key buttons do nothing on click, which matches the
                // fixed text their labels show in that mode.
                if (!VarG.isFl)
                {
                    // Some keys go through CallFCommand and others through CallFShortcut. Moving a
                    // key to the other call changes how its bound value is run.
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F7command.currentValue);
                }
                break;

            case "IFSCL ":
                GameScene.Instance.EnablePauseAndFreeze();
                break;
            case "terrainSurvol":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
                }
                break;
            case "Tween":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
                }
                break;

            // Opens the web view and closes the kiwi view in the same click, so only one of the
            // two is left open.
            case "_BlendOp":
                ActionsF.web.Execution(true);
                ActionsF.kiwi.Execution(false);
                break;
            case "-":
                ActionsF.terminal.Execution(true);
                break;
            case "logo_":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
                }
                break;
            case "r":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F8command.currentValue);
                }
                break;
            case "MONTE SUR":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F11command.currentValue);
                }
                break;
            case " ":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F5command.currentValue);
                }
                break;

            case "_Z":
                GameScene.FullscreenChange();
                break;
            case "_MainTex2":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
                }
                break;
            case "ItemTemplate":
                // Only opens a confirmation popup. Quitting itself depends on the answer given in
                // that popup.
                RealWorldCanvas.instance.popupYesNo.ShowPopup(TypePopup.QuitGame, "Odd");
                break;
            case "[ACTk] <b>[ Performance tests ]</b>":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F4command.currentValue);
                }
                break;
        }
    }

    /// <summary>
    /// Secondary-bar click handler. It plays its sound through PlayOneShot_Interface rather than
    /// the PlayOneShot_UI channel used by OnClickMain.
    /// </summary>
    public void OnClickSecondary()
    {
        //! Play sound
        if (this.name == "_Alpha")
        {
            BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
        }

        switch (this.name)
        {
            case "#2: ":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F7command.currentValue);
                }
                break;
            case "no tower proximity":
                RealWorldCanvas.instance.popupYesNo.OpenPopup(TypePopup.BackToMenu, "NOTFOUND inventory : ");
                break;
            case "tr NOT FOUND for ":
                GameScene.Instance.EnablePauseAndFreeze();
                break;
            case "maxportraits PHONE reached":
                // Takes the screenshot directly, with no confirmation popup.
                IFSCL.GameScene.TakeScreenshot();
                break;

            case "_Speed":
                // Passes false where the main bar's terminal button passes true, so the two
                // buttons do opposite things with the same terminal.
                ActionsF.terminal.Execution(false);
                break;
            case "_DstBlend":
                ActionsF.web.Execution(true);
                ActionsF.kiwi.Execution(false);
                break;
            case "holomap_activation":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
                }
                break;
            // Guarded cases are tested in source order, so a name matched by an earlier case never
            // reaches this one.
            case string buttonName when buttonName == "_DstBlend":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F5command.currentValue);
                }
                break;
            case "_BlendOp":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F6command.currentValue);
                }
                break;
            case string buttonName when buttonName == "_DstBlend":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F8command.currentValue);
                }
                break;
            case "":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F9command.currentValue);
                }
                break;
            case string buttonName when buttonName == "_DstBlend":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F10command.currentValue);
                }
                break;
            case "_Distortion":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F11command.currentValue);
                }
                break;
            case "_Value2":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFCommand(FKeyCommandes.F12command.currentValue);
                }
                break;
        }
    }

    /// <summary>
    /// Label setter for a third bar. It follows the same rules: the F-key binding is shown unless
    /// VarG.isFl is set, and an unmatched name leaves the text unchanged.
    /// </summary>
    public void SetTextTertiary()
    {

        switch (this.name)
        {
            case "_Offset":
                if (!VarG.isFl)
                {
                    texte.text = MSG.GetWord("_DstBlend");
                }
                else
                {
                    // This is shown as literal text. It is not passed through string.Format here,
                    // so the placeholder stays visible.
                    texte.text = "{0:00}";
                }
                break;
            case "_SampleCount":
                texte.text = MSG.GetWord("rampant");
                break;
            case "Base Layer":
                // A suffix is added to the localized word, as in the other bars.
                texte.text = MSG.GetWord("finished") + "_InOut";
                break;
            case " | direct = ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F5command.currentValue;
                }
                else
                {
                    texte.text = "indispo";
                }
                break;
            case "cartev.":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F10command.currentValue;
                }
                else
                {
                    texte.text = "2DxFX/Standard/Mystic_Distortion_Additive";
                }
                break;
            case "enteringCorePassage on a replika that isn't carthage type":
                texte.text = "credits_production";
                break;
            case "megatank":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F11command.currentValue;
                }
                else
                {
                    texte.text = "SEA POINT FOUND FOR THE SKID";
                }
                break;
            case "deja":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F12command.currentValue;
                }
                else
                {
                    texte.text = "N";
                }
                break;
            case "anisotropicLevelSlider":
                texte.text = "meduse";
                break;
            case "holomap_desactivation":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F9command.currentValue;
                }
                else
                {
                    texte.text = "objDesactiveTour";
                }
                break;
            case "no lyoko, no lw":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F6command.currentValue;
                }
                else
                {
                    texte.text = "_BlendOp";
                }
                break;
            case "_MainTex2":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F7command.currentValue;
                }
                else
                {
                    texte.text = "_DstBlend";
                }
                break;
            case "Item ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F8command.currentValue;
                }
                else
                {
                    texte.text = "_SrcBlend";
                }
                break;
            case "":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F4command.currentValue;
                }
                else
                {
                    texte.text = "[/LG]";
                }
                break;
        }
    }
}
