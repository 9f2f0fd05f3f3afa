/*
 * Routes clicks from named UI buttons to game actions and writes their captions. Each click
 * handler plays a feedback sound, then switches on the GameObject's own name. Depending on the
 * name, it pauses the scene, toggles screen mode, opens a yes/no popup, switches the web, kiwi or
 * terminal actions, or sends one of the F4 to F12 terminal shortcuts. The three handlers have the
 * same shape but map different name sets, so the name given in the scene decides what a button
 * does. RefreshLabel uses the same name dispatch to fill texte, and the static highlight methods
 * all drive the single UIHighlight object on GameScene.Instance.
 */
using TMPro;
using IFSCL;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

public partial class UpperButton : MonoBehaviour
{

	/// <summary>
	/// Shows or hides the scene-wide UIHighlight object. Because it reads GameScene.Instance, it
	/// can only be called once that instance exists.
	/// </summary>
	public static void SetUIHighlight(bool onOff)
	{
		IFSCL.GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Click handler for menu buttons; the sound plays before the switch, so every click is heard
	/// even when its name triggers nothing.
	/// </summary>
	public void OnClickMenu()
	{
		// One name gets the screenshot sound through PlaySound. Every other name gets the
		// upper-button sound through PlayOneShot, including names that match no case below.
		if (base.name == "iran")
		{
			BanqueSonore.PlaySound(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		// A name that matches no case leaves the click with only its sound.
		switch (base.name)
		{
		case "{0:0000}":
			IFSCL.GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "_SrcBlend":
			IFSCL.GameScene.ToggleScreenMode();
			break;
		case "_Alpha":
			RealWorldCanvas.instance.popupYesNo.CallPopup(TypePopup.RewindDurationMode, "sortiescolaire");
			break;
		case "clonesForbidCarthage":
			// Both web and kiwi are turned off together by the same button.
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(false);
			break;
		case "kill focus from ":
			// While VarG.isFl is true, the F-key cases do nothing beyond the sound. Otherwise the
			// value currently bound to that key is read at click time and handed to the terminal.
			// Whether a case uses CallFShortcut or RunFShortcut is fixed per case.
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
			break;
		case "scanCamAlphaAnim":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F5command.currentValue);
			}
			break;
		case "territoireVmap":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
			break;
		case "elevatorLockBox":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
			break;
		case "_DstBlend":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "_BlendOp":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
			break;
		case "comGaugeAnm":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F10command.currentValue);
			}
			break;
		case "Inner Coroutine":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
			}
			break;
		case "Joint01":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}

	/// <summary>
	/// Panel variant of the same dispatch, with its own name set and PlayOneShot_UI as the default
	/// sound.
	/// </summary>
	public void OnClickPanel()
	{
		if (base.name == "phoneGuideCardAlert")
		{
			BanqueSonore.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_UI(BanqueSonore.Instance.sonUpperButton);
		}
		switch (base.name)
		{
		case "_2dxFX_WaterTXT":
			IFSCL.GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "---":
			IFSCL.GameScene.ToggleScreenMode();
			break;
		case "deja":
			// The popup here is opened through OpenPopup, while the menu handler uses CallPopup
			// and the overlay handler uses ShowPopup.
			RealWorldCanvas.instance.popupYesNo.OpenPopup(TypePopup.OpenSCIP_Error, "OK");
			break;
		case "_SrcBlend":
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(false);
			break;
		case "_Alpha":
			// This button turns the terminal action off.
			ActionsF.terminal.Execution(false);
			break;
		case "":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F4command.currentValue);
			}
			break;
		case "{0:00}":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
			}
			break;
		case "decypherDiary":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
			break;
		case "white":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
			break;
		case "lab":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "clone":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
			break;
		case "belize":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F10command.currentValue);
			}
			break;
		case "Resume":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F11command.currentValue);
			}
			break;
		case "territoireID":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}

	/// <summary>
	/// Acts on the same object as SetUIHighlight, so the last call among these highlight methods
	/// decides visibility.
	/// </summary>
	public static void ShowUIHighlight(bool onOff)
	{
		IFSCL.GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Identical effect to SetUIHighlight and ShowUIHighlight.
	/// </summary>
	public static void EnableUIHighlight(bool onOff)
	{
		IFSCL.GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Overlay variant with its own name set. Unlike the other two handlers, its web/kiwi case
	/// leaves kiwi on and its terminal case turns the terminal on.
	/// </summary>
	public void OnClickOverlay()
	{
		if (base.name == "overV_yellowWarning")
		{
			BanqueSonore.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_UI(BanqueSonore.Instance.sonUpperButton);
		}
		switch (base.name)
		{
		case "__b":
			IFSCL.GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "red":
			IFSCL.GameScene.ToggleScreenMode();
			break;
		case "_DstBlend":
			RealWorldCanvas.instance.popupYesNo.ShowPopup(TypePopup.ConfirmAction, "_DstBlend");
			break;
		case "_Value2":
			ActionsF.web.Execution(false);
			// Web ends off and kiwi ends on, so this one button puts the two in opposite states.
			ActionsF.kiwi.Execution(true);
			break;
		case "skid":
			// Passing true here, where the panel handler passes false.
			ActionsF.terminal.Execution(true);
			break;
		case "manta":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F4command.currentValue);
			}
			break;
		case "z":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F5command.currentValue);
			}
			break;
		case "NOTFOUND country : ":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F6command.currentValue);
			}
			break;
		case "climScOn":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F7command.currentValue);
			}
			break;
		case " - ":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "GameScene":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F9command.currentValue);
			}
			break;
		case "_WaveTimeY":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F10command.currentValue);
			}
			break;
		case "_BlendOp":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
			}
			break;
		case ".sav":
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.RunFShortcut(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}

	/// <summary>
	/// Same body as the other three highlight methods.
	/// </summary>
	public static void ToggleUIHighlight(bool onOff)
	{
		IFSCL.GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Rewrites the caption from the GameObject's name. Names without a case leave the existing
	/// text untouched.
	/// </summary>
	public void RefreshLabel()
	{
		switch (base.name)
		{
		case "Door_bottom02":
			texte.text = "adnGreenAnim";
			break;
		case "_trueOrFakeBuildCode3":
			if (!IFSCL.VarG.isFl)
			{
				// With isFl false, the caption comes from an MSG.GetWord lookup; with isFl true, a
				// fixed string is used instead.
				texte.text = MSG.GetWord("city");
			}
			else
			{
				texte.text = "_BlendOp";
			}
			break;
		case "dd.MM.yyyy":
			texte.text = "Textures/Dissolve/Vertical";
			break;
		case "DC is null":
			texte.text = MSG.GetWord("yumi");
			break;
		case "aelita":
			// The looked-up word gets a fixed suffix appended, so the caption is never the bare
			// lookup result.
			texte.text = MSG.GetWord("poland") + "yumi";
			break;
		case "Testing, a toggle has toggled [":
			// For example, with isFl false and F4 bound to some command, the caption becomes that
			// command text exactly as it is at refresh time. If the binding changes later, the
			// caption stays stale until RefreshLabel runs again. With isFl true, a fixed string
			// replaces the binding.
			if (!IFSCL.VarG.isFl)
			{
				texte.text = FKeyCommandes.F4command.currentValue;
			}
			else
			{
				texte.text = "_SrcBlend";
			}
			break;
		case "sector":
			if (!IFSCL.VarG.isFl)
			{
				texte.text = FKeyCommandes.F5command.currentValue;
			}
			else
			{
				texte.text = "_BlendOp";
			}
			break;
		case "_Distortion":
			if (!IFSCL.VarG.isFl)
			{
				texte.text = FKeyCommandes.F6command.currentValue;
			}
			else
			{
				texte.text = "keyboardInput_Left";
			}
			break;
		case "Directional Light":
			if (!IFSCL.VarG.isFl)
			{
				texte.text = FKeyCommandes.F7command.currentValue;
			}
			else
			{
				texte.text = "_BlendOp";
			}
			break;
		case "Invalid ObscuredVector3Int index!":
			if (!IFSCL.VarG.isFl)
			{
				texte.text = FKeyCommandes.F8command.currentValue;
			}
			else
			{
				texte.text = "Kawa_EyeFlicker";
			}
			break;
		case "oui":
			if (!IFSCL.VarG.isFl)
			{
				texte.text = FKeyCommandes.F9command.currentValue;
			}
			else
			{
				texte.text = "odd president";
			}
			break;
		case "jimmorales":
			// The same pattern applies to F10, with its own fixed replacement for the isFl case.
			if (!IFSCL.VarG.isFl)
			{
				texte.text = FKeyCommandes.F10command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		case " // new AP for ":
			if (!IFSCL.VarG.isFl)
			{
				texte.text = FKeyCommandes.F11command.currentValue;
			}
			else
			{
				texte.text = "item not found";
			}
			break;
		case "fr":
			if (!IFSCL.VarG.isFl)
			{
				// Last F-key case; any other name falls through the switch without touching texte.
				texte.text = FKeyCommandes.F12command.currentValue;
			}
			else
			{
				texte.text = "; ";
			}
			break;
		}
	}
}
