/*
 * Handles clicks and pointer enter/exit on upper-bar buttons by switching on the GameObject's
 * name, so one component serves many buttons. Each click handler first plays an interface sound
 * and then maps certain names to a game action: pause and freeze, a fullscreen toggle, a yes/no
 * popup, starting or stopping the web, kiwi and terminal actions, or sending a terminal command.
 * The hover handlers write text into texte for the same kind of name lookup. VarG.isFl is read on
 * every call: when it is true, the F-key command clicks only play their sound and the hover text
 * uses fixed strings. Two static methods show or hide the shared UIHighlight object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using UnityEngine.EventSystems;
using System.Xml.Serialization;
using DG.Tweening;
using CodeStage.AntiCheat.ObscuredTypes;
using IFSCL;

public partial class UpperButton : MonoBehaviour
{
  /// <summary>
  /// Click handler that picks its behaviour from base.name, which on a MonoBehaviour is the name of
  /// its GameObject. Renaming a button in the scene therefore changes or removes what it does. No
  /// case matches inside this method.
  /// </summary>
  public void ButtonClick_F1()
{

// The sound plays before the switch and for every name, including names the switch ignores. One
// name gets the screenshot sound and all other names get the default upper-button sound.
if (base.name == ":")
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
    }
    else
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
    }

    // No default branch exists, so an unknown name produces only the click sound.
    switch (base.name)
    {
   
   
    case "ascenseurGarage_ToPrimary":
      IFSCL.GameScene.Instance.EnablePauseAndFreeze();
      break;

    case "_OffsetX":
      IFSCL.GameScene.FullscreenChange();
      break;

    case "ulrich":
      RealWorldCanvas.instance.popupYesNo.ChangePopUpUI(TypePopup.WolfHowling, "");
      break;

    case "_CameraDepthTexture":
      // Both the web and kiwi actions run with false here. Other click handlers pass different
      // flag pairs for the same two calls.
      ActionsF.web.Execution(false);
      ActionsF.kiwi.Execution(false);
      break;

    case "Sprites/Default":
      ActionsF.terminal.Execution(false);
      break;

    case "manta":
      // The shortcut cases need VarG.isFl to be false. For example, a button named "manta" with
      // the flag false plays sonUpperButton and then sends F4command's currentValue to the
      // terminal. With the flag true, it only plays the sound.
      if (!VarG.isFl)
      {
        // currentValue is read at click time, so the terminal receives whatever command is
        // assigned to that F key at that moment.
        ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
      }
      break;

    case "hasFocus":
      if (!VarG.isFl)
      {
        ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
      }
      break;

    case "prefsSaved":
      if (!VarG.isFl)
      {
        ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
      }
      break;

    case "IsOrangeCam":
      if (!VarG.isFl)
      {
        ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
      }
      break;

    case "ZoomedMode":
      if (!VarG.isFl)
      {
        ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
      }
      break;

    case "_DstBlend":
      if (!VarG.isFl)
      {
        ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
      }
      break;

    case "VIRTUALISER - scanlistCount: ":
      if (!VarG.isFl)
      {
        ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
      }
      break;

    case "_ColorNewFresnel":
      if (!VarG.isFl)
      {
        ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
      }
      break;

    case " / VarG.meduseFonction.LGunderControl ":
      if (!VarG.isFl)
      {
        ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
      }
      break;
    }
}

/// <summary>
/// Static, so it can be called without a button instance. It sets UIHighlight on the current
/// GameScene instance active for true and inactive for false. It has the same body as
/// TextManager_F5.
/// </summary>
static public void TextManager_F2(bool onOff){

  // hight light

    IFSCL.GameScene.Instance.UIHighlight.SetActive (onOff);


}

/// <summary>
/// Pointer-enter handler that overwrites texte.text according to the button's name. A name with no
/// case leaves the previous text in place.
/// </summary>
public void IMouseEnter()
{

    switch (base.name)
    {
      
  
    case "liberation":
        texte.text = "_Value1";
        break;

    case "att_normale_description":
        // A branch chosen by VarG.isFl: when the flag is false, the text comes from MSG.GetWord;
        // when it is true, a fixed string is used.
        if (!VarG.isFl)
            texte.text = MSG.GetWord("{0}.{1}.{2}");
        else
            texte.text = "_SrcBlend";
        break;

    case "_OffsetX":
        texte.text = "franz";
        break;

    case "_DistanceParams":
        texte.text = MSG.GetWord("_SrcBlend");
        break;

    case "<color=magenta>ON DISABLE ":
        texte.text = MSG.GetWord("_SrcBlend") + "_SrcBlend";
        break;

    case "terrainSurvol":
        // The F-key entries show the command currently bound to that key. The value is read on
        // each enter, so a rebinding shows up the next time the pointer enters the button.
        if (!VarG.isFl)
        {
            texte.text = FKeyCommandes.F4command.currentValue;
        }
        else
        {
            texte.text = "_Alpha";
        }
        break;

    case "_Z":
        if (!VarG.isFl)
        {
            texte.text = FKeyCommandes.F5command.currentValue;
        }
        else
        {
            texte.text = "_SrcBlend";
        }
        break;

    case "objective/goal ":
        if (!VarG.isFl)
        {
            texte.text = FKeyCommandes.F6command.currentValue;
        }
        else
        {
            texte.text = "FleeingDelaystart MOVE";
        }
        break;

    case "_SrcBlend":
        if (!VarG.isFl)
        {
            texte.text = FKeyCommandes.F7command.currentValue;
        }
        else
        {
            texte.text = "32";
        }
        break;

    case "...":
        if (!VarG.isFl)
        {
            texte.text = FKeyCommandes.F8command.currentValue;
        }
        else
        {
            texte.text = "";
        }
        break;

    case "climScOn":
        if (!VarG.isFl)
        {
            texte.text = FKeyCommandes.F9command.currentValue;
        }
        else
        {
            texte.text = "AppearFile";
        }
        break;

    case "powerScanner":
        if (!VarG.isFl)
        {
            texte.text = FKeyCommandes.F10command.currentValue;
        }
        else
        {
            texte.text = "clone";
        }
        break;

    case "cannotRevirtYet":
        if (!VarG.isFl)
        {
            texte.text = FKeyCommandes.F11command.currentValue;
        }
        else
        {
            texte.text = "memoryWindowAppear";
        }
        break;
    
    }
}



/// <summary>
/// A second click handler with the same sound-then-dispatch pattern as ButtonClick_F1, but with its
/// own set of names. Here the terminal action runs with true, and kiwi runs with true while web
/// runs with false.
/// </summary>
public void ButtonClick_F4()
{
    // The name that gets the screenshot sound differs from the one used in ButtonClick_F1.
    if (base.name == "Sprites/Default")
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
    }
    else
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
    }

    switch (base.name)
    {
    case "_SrcBlend":
        IFSCL.GameScene.Instance.EnablePauseAndFreeze();
        break;

    case "telephone":
        IFSCL.GameScene.FullscreenChange();
        break;

    case "2DxFX/Standard/Jelly":
        RealWorldCanvas.instance.popupYesNo.ChangePopUpUI(TypePopup.Generic, " ");
        break;

    case "_Alpha":
        ActionsF.web.Execution(false);
        ActionsF.kiwi.Execution(true);
        break;

    case "\n":
        ActionsF.terminal.Execution(true);
        break;

    case "virtualShellScrollBase":
        // VarG.isFl is cast to bool explicitly before it is negated. The other handlers negate it
        // directly, and the condition reads the same either way.
        if (!(bool)VarG.isFl)
        {
            ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
        }
        break;

    case "CarreauVoid":
        if (!(bool)VarG.isFl)
        {
            ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
        }
        break;

    case "carthageTunnel_Select":
        if (!(bool)VarG.isFl)
        {
            ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
        }
        break;

    case "virtualShellConfirm":
        if (!(bool)VarG.isFl)
        {
            ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
        }
        break;

    case "no jump point found":
        if (!(bool)VarG.isFl)
        {
            ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
        }
        break;

    case "Decreased quality":
        if (!(bool)VarG.isFl)
        {
            ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
        }
        break;

    case "arena":
        if (!(bool)VarG.isFl)
        {
            ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
        }
        break;

    case "yellow":
        if (!(bool)VarG.isFl)
        {
            ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
        }
        break;

    case "/":
        if (!(bool)VarG.isFl)
        {
            ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
        }
        break;
    }
}

/// <summary>
/// Pointer-exit handler that writes into the same texte label as IMouseEnter, using its own
/// name-to-text table. The text set here stays until another enter or exit handler changes it.
/// </summary>
public void ButtonMouseExit()
{
    switch (base.name)
    {
    case "_SrcBlend":
        texte.text = " iterations for read and write";
        break;

    case "Unknown":
        if (!VarG.isFl)
            texte.text = MSG.GetWord("FactoryGuide ");
        else
            texte.text = "_DstBlend";
        break;

    case "demoDouble":
        texte.text = "config_generale";
        break;

    case "tunnelTerritoire":
        texte.text = MSG.GetWord("_SrcBlend");
        break;

    case "/":
        texte.text = MSG.GetWord("244") + "desert_replika";
        break;

    case "_BlendOp":
        // Same rule as the hover F-key entries: when the flag is false, the current command for
        // that key is shown; otherwise a fixed string is shown.
        if (!VarG.isFl)
            texte.text = FKeyCommandes.F4command.currentValue;
        else
            texte.text = "_DissolveInverseOne";
        break;

    case "save":
        if (!VarG.isFl)
            texte.text = FKeyCommandes.F5command.currentValue;
        else
            texte.text = " : ";
        break;

    case "LOOK AT":
        if (!VarG.isFl)
            texte.text = FKeyCommandes.F6command.currentValue;
        else
            texte.text = "_Value3";
        break;

    case "2DxFX/Standard/GrassMultiFX":
        if (!VarG.isFl)
            texte.text = FKeyCommandes.F7command.currentValue;
        else
            texte.text = "_SrcBlend";
        break;

    case "Foot":
        if (!VarG.isFl)
            texte.text = FKeyCommandes.F8command.currentValue;
        else
            texte.text = "_TintColor";
        break;

    case "Update":
        if (!VarG.isFl)
            texte.text = FKeyCommandes.F9command.currentValue;
        else
            texte.text = "noinit";
        break;

    case "_Z":
        if (!VarG.isFl)
            texte.text = FKeyCommandes.F10command.currentValue;
        else
            texte.text = "OnSerialize";
        break;

    // This name maps to F12command, not to the next key in the sequence above.
    case "oui":
        if (!VarG.isFl)
            texte.text = FKeyCommandes.F12command.currentValue;
        else
            texte.text = "scanJaugeAnim";
        break;
    }
}

/// <summary>
/// Third click handler. It plays the screenshot sound for "Save" and the default sound otherwise,
/// then dispatches on the name. Compared with ButtonClick_F1, this version runs web with true, kiwi
/// with false, and the terminal with true.
/// </summary>
public void ButtonClick()
{

	if (base.name == "Save") {
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);

		} else {
			BanqueSonore.PlayOneShot_Interface (BanqueSonore.Instance.sonUpperButton);
		}

    // A C# switch cannot repeat a case label, so each name maps to exactly one action here. The
    // same name can still mean something different in the other handlers, such as "_SrcBlend",
    // which pauses the game in ButtonClick_F4 but sends the F10 command here.
    switch (base.name)
    {
        
    case "_Value3":
    IFSCL.GameScene.Instance.EnablePauseAndFreeze ();
    break;

    case "_Z":
      IFSCL.GameScene.FullscreenChange();
    break;

    case "name":
    // This popup type differs from the ones the other click handlers pass to ChangePopUpUI.
    RealWorldCanvas.instance.popupYesNo.ChangePopUpUI(TypePopup.XanaHowling, ": ");
    break;

    case "money":
    ActionsF.web.Execution(true);
    ActionsF.kiwi.Execution(false);
    break;

    case "_Fade":
    ActionsF.terminal.Execution(true);
    break;

    case "red":
    // This case sends the F4 shortcut and follows the same pattern as the cases below it, moving
    // up through F12: when the flag is set, nothing happens after the sound.
    if (!(bool)VarG.isFl) {
        ActionsF.terminal.CallFShortcut (FKeyCommandes.F4command.currentValue);
    }
    break;

    case "[SCPE] Render skybox to texture":
    if (!(bool)VarG.isFl) {
        ActionsF.terminal.CallFShortcut (FKeyCommandes.F5command.currentValue);
    }
    break;

    case "quality":
    if (!(bool)VarG.isFl) {
        ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
    }
    break;

    case "kadikeon":
    if (!(bool)VarG.isFl) {
        ActionsF.terminal.CallFShortcut (FKeyCommandes.F7command.currentValue);
    }
    break;

    case "{not_found}":
    if (!(bool)VarG.isFl) {
        ActionsF.terminal.CallFShortcut (FKeyCommandes.F8command.currentValue);
    }
    break;

    case " : ":
    if (!(bool)VarG.isFl) {
        ActionsF.terminal.CallFShortcut (FKeyCommandes.F9command.currentValue);
    }
    break;

    case "_SrcBlend":
    if (!(bool)VarG.isFl) {
       ActionsF.terminal.CallFShortcut (FKeyCommandes.F10command.currentValue);
    }
    break;

    case "_Interpolation":
    if (!(bool)VarG.isFl) {
        ActionsF.terminal.CallFShortcut (FKeyCommandes.F11command.currentValue);
    }
    break;

    case "_BlendOp":
    if (!(bool)VarG.isFl) {
       ActionsF.terminal.CallFShortcut (FKeyCommandes.F12command.currentValue);
    }
    break;
    }
}

/// <summary>
/// Static twin of TextManager_F2 with an identical body. Either one toggles the same UIHighlight
/// object, so the last call decides whether it is visible.
/// </summary>
static public void TextManager_F5(bool onOff){

  // hight light

    IFSCL.GameScene.Instance.UIHighlight.SetActive (onOff);


}

}
