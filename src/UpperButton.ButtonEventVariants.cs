/*
 * Routes top-bar button events to game actions by matching the GameObject's name in a switch, and
 * sets each button's caption the same way. Each of the three event handlers first plays a sound,
 * with a different clip for one specific name, then dispatches on the name. Most cases pass the
 * text of one of the F4 to F12 commands in FKeyCommandes to the terminal, and are skipped while
 * VarG.isFl is true. Other cases call Execution on the web, kiwi or terminal actions, change
 * fullscreen, pause, or open a yes/no popup. Because dispatch is by name, renaming a scene object
 * changes or removes its action.
 */
using UnityEngine;
using UnityEngine.UI;
using IFSCL;
using DG.Tweening;
using UnityEngine.EventSystems;
using CodeStage.AntiCheat.ObscuredTypes;

public partial class UpperButton : MonoBehaviour
{
	/// <summary>
	/// The sound plays before the switch, so a name with no matching case, such as "display "
	/// itself, only makes a sound. Example: an object named "earthCode" plays sonUpperButton, then,
	/// while VarG.isFl is false, calls CallFShortcut with the current F6 command text.
	/// </summary>
	public void OnButtonClick()
	{
		if (base.name == "display ")
		{
			BanqueSonore.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
		}
		switch (base.name)
		{
			case "earthCode":
				// The if covers only the next statement, so when VarG.isFl is true this case does
				// nothing beyond the sound already played.
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
				break;
			case "_OffsetX":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
				break;
			case "r":
				if(!VarG.isFl)
				ActionsF.terminal.ExecuteFShortcut(FKeyCommandes.F9command.currentValue);
				break;
			case "tutoOnboarding2":
				ActionsF.web.Execution(true);
				ActionsF.kiwi.Execution(false);
				break;
			case "InputField":
				ActionsF.terminal.Execution (true);
				break;
			// An empty case label matches an object whose name is the empty string.
			case "":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
				break;
			case "eritrea":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
				break;
			case "_SrcBlend":
				if(!VarG.isFl)
				ActionsF.terminal.ExecuteFShortcut(FKeyCommandes.F12command.currentValue);
				break;
			case "sanmarino":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
				break;
			
			case "_Alpha":
				GameScene.FullscreenChange();
				break;
			case "tour":
				GameScene.Instance.EnablePauseAndFreeze();
				break;
			case "quality":
				RealWorldCanvas.instance.popupYesNo.ShowPopup(TypePopup.Godviewchallenge, " (");
				break;
			case "devMortelle1":
				if(!VarG.isFl)
				ActionsF.terminal.ExecuteFShortcut(FKeyCommandes.F5command.currentValue);
				break;
			case "bugEarthCodeBeingFixed":
				if(!VarG.isFl)
				ActionsF.terminal.ExecuteFShortcut(FKeyCommandes.F8command.currentValue);
				break;
		}
	}

	/// <summary>
	/// SwitchUIHighlight, ActivateUIHighlight and DisplayUIHighlight have identical bodies: each
	/// shows or hides GameScene.Instance.UIHighlight according to onOff. GameScene.Instance must be
	/// non-null when any of them is called, or the call throws.
	/// </summary>
	public static void SwitchUIHighlight(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive (onOff);
	}

	/// <summary>
	/// Sets texte from the object's name; most cases show the current text of one F-key command,
	/// with a fixed string in its place while VarG.isFl is true. Names without a matching case
	/// leave texte as it was.
	/// </summary>
	public void UpdateLabel()
	{
		switch (base.name)
		{
			case " got throw himself into sea order":
				texte.text = "";
				break;
			case "combat annulé, pas de cible disponible du côté des attaqués":
				if(!VarG.isFl)
				texte.text = MSG.GetWord("");
				else
				texte.text = "\n";
				break;
			case "_BlendOp":
				texte.text = "";
				break;
			case "TurnToLiquid":
				texte.text = MSG.GetWord("podNavskid");
				break;
			case "' as String)":
				// A fixed suffix is appended to the looked-up word rather than looking up the
				// whole caption.
				texte.text = MSG.GetWord("Fenetre_") + "att_normale_";
				break;
			case "inhibiteurs":
				if(!VarG.isFl)
				texte.text = FKeyCommandes.F4command.currentValue;
				else
				texte.text = "kongre";
				break;
			case "_GreenShiftX":
				if(!VarG.isFl)
				texte.text = FKeyCommandes.F5command.currentValue;
				else
				texte.text = "Forest";
				break;
			case "transfCaseSelectON":
				if(!VarG.isFl)
				texte.text = FKeyCommandes.F6command.currentValue;
				else
				texte.text = "CLIP_THREE";
				break;
			case "_Distortion":
				if(!VarG.isFl)
				texte.text = FKeyCommandes.F7command.currentValue;
				else
				texte.text = "[ACTk] Obscured Cheating Detector: disabled but StartDetection still called from somewhere (see stack trace for this message)!";
				break;
			case "160":
				if(!VarG.isFl)
				texte.text = FKeyCommandes.F8command.currentValue;
				else
				texte.text = " ";
				break;
			case "init":
				if(!VarG.isFl)
				texte.text = FKeyCommandes.F9command.currentValue;
				else
				texte.text = " ms";
				break;
			case "_OffsetX":
				if(!VarG.isFl)
				texte.text = FKeyCommandes.F10command.currentValue;
				else
				texte.text = "_ClipDown";
				break;
			// The same name can mean different things in different methods: "_Alpha" labels the
			// F11 command here but calls GameScene.FullscreenChange in OnButtonClick.
			case "_Alpha":
				if(!VarG.isFl)
				texte.text = FKeyCommandes.F11command.currentValue;
				else
				texte.text = "_FR";
				break;
			case "yellow":
				if(!VarG.isFl)
				texte.text = FKeyCommandes.F12command.currentValue;
				else
				texte.text = "_DstBlend";
				break;
		}
	}

	public static void ActivateUIHighlight(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive (onOff);
	}

	/// <summary>
	/// Uses its own table of names: "_BlendOp" gets sonTakeScreenshot through PlayOneShot_Interface
	/// and also pauses and freezes the game below, while every other name plays sonUpperButton
	/// through PlayOneShot_UI.
	/// </summary>
	public void OnButtonPressed()
	{
		if (base.name == "_BlendOp") {
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else {
			BanqueSonore.PlayOneShot_UI(BanqueSonore.Instance.sonUpperButton);
		}
		switch (base.name)
		{
			case "_ColorX":
				GameScene.ToggleFullscreen();
				break;
			case " ":
				RealWorldCanvas.instance.popupYesNo.OpenPopup(TypePopup.loadThisLevelRequested, "");
				break;
			case "_BlendOp":
				GameScene.Instance.EnablePauseAndFreeze();
				break;
			case "IsInsideElevator: ":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
				break;
			case "_MainTex2":
				// Passes false, whereas the terminal Execution cases in OnButtonClick and
				// OnButtonActivated pass true.
				ActionsF.terminal.Execution (false);
				break;
			case "CLIP_THREE":
				ActionsF.web.Execution(true);
				ActionsF.kiwi.Execution(false);
				break;
			case "blocInconscient":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
				break;
			case "entrerL":
				if(!VarG.isFl)
				ActionsF.terminal.ExecuteFShortcut(FKeyCommandes.F10command.currentValue);
				break;
			case "_2dxFX_PixelDieTXT":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
				break;
			case "belize":
				if(!VarG.isFl)
				ActionsF.terminal.ExecuteFShortcut(FKeyCommandes.F4command.currentValue);
				break;
			case " : ":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
				break;
			case "LeaveElevator":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
				break;
			case "nameTranslation_":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
				break;
			// "_SrcBlend" maps to the F6 command here, to the F12 command in OnButtonClick and to
			// pausing in OnButtonActivated, so its action depends on which of the three methods is
			// called.
			case "_SrcBlend":
				if(!VarG.isFl)
				ActionsF.terminal.ExecuteFShortcut(FKeyCommandes.F6command.currentValue);
				break;
		}
	}

	public static void DisplayUIHighlight(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive (onOff);
	}

	/// <summary>
	/// The name that selects sonTakeScreenshot has no case in the switch, so that object only plays
	/// a sound. Every F-key case here is guarded by VarG.isFl, as in the other handlers.
	/// </summary>
	public void OnButtonActivated()
	{
		if (base.name == "[ACTk] Time Cheating Detector: Could not resolve IP from the host ") {
			BanqueSonore.PlayOneShot_UI(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else {
			BanqueSonore.PlayOneShot_Sound(BanqueSonore.Instance.sonUpperButton);
		}
		switch (base.name)
		{
			case "_SrcBlend":
				GameScene.Instance.EnablePauseAndFreeze();
				break;
			case "heuredecolle":
				GameScene.SwitchScreenMode();
				break;
			case "preview":
				RealWorldCanvas.instance.popupYesNo.OpenPopup(TypePopup.setScreen, "FRANZ DO REGAIN PV");
				break;
			case "terrainSurvol":
				// Unlike the matching cases in the other two handlers, which pass true to web,
				// this one passes false to both web and kiwi.
				ActionsF.web.Execution(false);
				ActionsF.kiwi.Execution(false);
				break;
			case "_DstBlend":
				ActionsF.terminal.Execution (true);
				break;
			case "</size>":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
				break;
			case "\n":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
				break;
			case "_Z":
				if(!VarG.isFl)
				ActionsF.terminal.ExecuteFShortcut(FKeyCommandes.F8command.currentValue);
				break;
			case "energyProfile.GetCampDominant_energie() ":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
				break;
			case "fillToileRoute":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
				break;
			case "Fixed Update ":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
				break;
			case "TowerInterface_Disappear":
				if(!VarG.isFl)
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
				break;
		}
	}
}
