/*
 * Handles clicks on the upper-bar buttons: one component class is reused on many buttons, and the
 * name of the GameObject it sits on selects what each entry point does. UpperButtonFunction1, 3
 * and 4 first play a click sound through PlayUpperButtonSound, then run a terminal command, toggle
 * the web and kiwi actions, pause or unpause the game scene, or open a yes/no popup.
 * UpperButtonFunction2 and 5 play no sound and only write a caption into the texte field. Many
 * branches read the shared VarG.isFl flag: when it is true, the F-key shortcut is not called and
 * the caption shows a fixed string instead of the F-key command.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using IFSCL;
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{

	/// <summary>
	/// Plays exactly one interface sound per call: the screenshot sound when this object's name
	/// equals screenshotButtonName, and the ordinary upper-button sound for every other name.
	/// </summary>
	private void PlayUpperButtonSound(string screenshotButtonName)
	{
		if (gameObject.name == screenshotButtonName)
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
			// Returning here keeps the ordinary button sound from also playing after the
			// screenshot sound.
			return;
		}
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
	}

	/// <summary>
	/// Action handler whose behavior depends only on gameObject.name. A name that matches no case
	/// produces only the click sound.
	/// </summary>
	public void UpperButtonFunction1()
	{
		// The sound plays before the switch, so every button wired to this method makes a sound,
		// even if its name matches no case.
		PlayUpperButtonSound("AnimationTableaux");
		string name;
		// C# does not allow duplicate case labels, so each name maps to at most one branch in this
		// method. The same name can still map to different actions in the other Function methods.
		switch (name = gameObject.name)
		{
		case "color":
			ActionsF.terminal.Execution(false);
			break;
		case "stopFollow2":
			// Web and kiwi are always switched together, with the same argument. In
			// UpperButtonFunction3 the pair is called with false instead.
			ActionsF.web.Execution(true);
			ActionsF.kiwi.Execution(true);
			break;
		case "demarrage":
			// When VarG.isFl is true, this case falls through to break and does nothing. The
			// command string is read from currentValue on each click, so a changed F-key binding
			// takes effect without any refresh.
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "ulrich":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
			break;
		case "_Intensity":
			// Same guard as the negated form above, written with an early break.
			if (VarG.isFl)
			{
				break;
			}
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			break;
		case "_Distortion":
			if (VarG.isFl)
			{
				break;
			}
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			break;
		case "TOUR_etape3":
			GameScene.DisablePauseAndFreeze();
			break;
		case "_SrcBlend":
			if (VarG.isFl)
			{
				break;
			}
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			break;
		case "NOTFOUND : ":
			if (VarG.isFl)
			{
				break;
			}
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
			break;
		case "Sprites/Default":
			if (VarG.isFl)
			{
				break;
			}
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			break;
		case "name":
			// Opens the shared yes/no popup with the langueMustRestart type and the given string
			// as its second argument.
			RealWorldCanvas.instance.popupYesNo.Display(TypePopup.langueMustRestart, "_MainTex2");
			break;
		case "non":
			// Pause is entered through GameScene.Instance, but the matching unpause calls use the
			// static GameScene.DisablePauseAndFreeze.
			GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "_DstBlend":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
			}
			break;
		case "_ColorR":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
			break;
		}
	}

	/// <summary>
	/// Sets the caption from gameObject.name and plays no sound. A name that matches no case leaves
	/// texte.text as it was.
	/// </summary>
	public void UpperButtonFunction2()
	{
		string name;
		switch (name = gameObject.name)
		{
		case "ulrich":
			texte.text = "_BlendOp";
			break;
		case "QUALITY LEVEL RESET":
			// When VarG.isFl is false, the caption is the word MSG.GetWord returns for "setRI".
			// Otherwise it is a fixed string.
			if (!VarG.isFl)
			{
				texte.text = MSG.GetWord("setRI");
			}
			else
			{
				texte.text = "_Alpha";
			}
			break;
		case "annexeCarteEmpty":
			texte.text = "sps_dnaPortrait_";
			break;
		case "ZoomedMode":
			texte.text = MSG.GetWord("white");
			break;
		case "_trueOrFakeBuildCode3":
			// The word looked up for "virt" gets the literal "meduse" appended to it.
			texte.text = MSG.GetWord("virt") + "meduse";
			break;
		case "locatorBigBarWait":
			// Example: on an object named "locatorBigBarWait" with isFl false, the caption shows
			// the current F4 command string. With isFl true it shows the fixed message instead.
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F4command.currentValue;
			}
			else
			{
				texte.text = "INSIDE NO VIRT ZONE, GO TO RANDOM";
			}
			break;
		case "ideogrammes_idle":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F5command.currentValue;
			}
			else
			{
				texte.text = "\ndistorsion enabled...OK";
			}
			break;
		case "_SrcBlend":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F6command.currentValue;
			}
			else
			{
				texte.text = "MenuScene";
			}
			break;
		case "skidbladnir":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F7command.currentValue;
			}
			else
			{
				texte.text = "_SrcBlend";
			}
			break;
		case "Sprites/Default":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F8command.currentValue;
			}
			else
			{
				texte.text = "indispo";
			}
			break;
		case "_WorldView":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F9command.currentValue;
			}
			else
			{
				texte.text = "_BlendOp";
			}
			break;
		case "at least there was this one, but too far:":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F10command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		case "__a":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F11command.currentValue;
			}
			else
			{
				texte.text = "_BlendOp";
			}
			break;
		case "demarrage":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F12command.currentValue;
			}
			else
			{
				texte.text = "drain skid empêchée: pas assez de chances: ";
			}
			break;
		}
	}

	/// <summary>
	/// Action handler with the same shape as UpperButtonFunction1, but its name-to-action table is
	/// different. The F4 to F12 shortcut cases are all skipped when VarG.isFl is true.
	/// </summary>
	public void UpperButtonFunction3()
	{
		// This method and the others pass different screenshot names, so which button gets the
		// screenshot sound depends on which entry point it is wired to.
		PlayUpperButtonSound("coeur virtuel");
		string name;
		switch (name = gameObject.name)
		{
		case "_FarClippingPlane":
			GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "white_1":
			GameScene.DisablePauseAndFreeze();
			break;
		case "":
			RealWorldCanvas.instance.popupYesNo.Display(TypePopup.langueMustRestart, " ");
			break;
		case "_SrcBlend":
			// Calls the web and kiwi pair with false, the opposite of the true calls in
			// UpperButtonFunction1 and 4.
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(false);
			break;
		case "_MainTex2":
			ActionsF.terminal.Execution(false);
			break;
		case "_PosX":
			if (!VarG.isFl)
			{
				// Each shortcut case sends the current value of one F-key command to the terminal.
				// Example: "_PosX" sends F4 and ": " sends F12.
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
			break;
		case "#1: ":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
			}
			break;
		case "_BlendOp":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
			break;
		case "_DstBlend":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
			break;
		case "w":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "_2dxFX_SmokeTXT":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
			break;
		case "_TintColor":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
			break;
		case "LightFlicker":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
			}
			break;
		case ": ":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}

	/// <summary>
	/// A fourth action table, with the same sound handling as UpperButtonFunction1. Names that
	/// appear in other methods, such as "_SrcBlend", are matched here independently.
	/// </summary>
	public void UpperButtonFunction4()
	{
		PlayUpperButtonSound("AnimationTableaux");
		string name;
		switch (name = gameObject.name)
		{
		case "_Distortion":
			ActionsF.web.Execution(true);
			ActionsF.kiwi.Execution(true);
			break;
		case "EnableGarageSkid":
			ActionsF.terminal.Execution(false);
			break;
		case "The bug report's project identifier is not set. Please setup cloud services using the Services tab or manually specify a project identifier when calling UnityBugReporting.Configure().":
			GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "_BloomTex":
			GameScene.DisablePauseAndFreeze();
			break;
		case "TransLG_scan":
			// Opens the same langueMustRestart popup as the other handlers, with a different
			// string argument.
			RealWorldCanvas.instance.popupYesNo.Display(TypePopup.langueMustRestart, "reducImpo");
			break;
		case " : ":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
			break;
		case "_Alpha":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
			}
			break;
		case "_Pitch":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
			break;
		case "_SrcBlend":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
			break;
		case "2DxFX/Standard/PatternAdditive":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "solomonislands":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
			break;
		case "win32":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
			break;
		case "Solomon Island":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
			}
			break;
		case "Pan Breaks Follow":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}

	/// <summary>
	/// Caption table for a second group of buttons. It follows the same rules as
	/// UpperButtonFunction2: no sound, and the caption is left unchanged when the name matches no
	/// case.
	/// </summary>
	public void UpperButtonFunction5()
	{
		string name;
		switch (name = gameObject.name)
		{
		case ">>>>>>>>>>>>>>attendre encore un peu avant d'envoyer des monstres sur la tour":
			texte.text = "Vector3: ";
			break;
		case "Collider exited, but there was no tracking info":
			if (!VarG.isFl)
			{
				texte.text = MSG.GetWord("lyoko");
			}
			else
			{
				texte.text = "{not_found}";
			}
			break;
		case "_SrcBlend":
			texte.text = "Sprites/Default";
			break;
		case "BigFx":
			texte.text = MSG.GetWord("_ColorNew");
			break;
		case "an imag":
			// Combines the word looked up for the key with a literal suffix; nothing else is added
			// to the looked-up word.
			texte.text = MSG.GetWord("Unity Coroutine Post") + "redimensionneIndispo";
			break;
		case "annuler":
			// With isFl false, the F4 to F12 command strings are shown in order, from "annuler"
			// down to "_Alpha". With isFl true, each case shows its own fixed string.
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F4command.currentValue;
			}
			else
			{
				texte.text = "call_devirtualisation";
			}
			break;
		case "_OffsetX":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F5command.currentValue;
			}
			else
			{
				texte.text = "Shaders/Dissolve/SpriteColorDissolveBorderColorMultiply";
			}
			break;
		case "crd":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F6command.currentValue;
			}
			else
			{
				texte.text = "oui";
			}
			break;
		case "_BlendOp":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F7command.currentValue;
			}
			else
			{
				texte.text = "_BlendOp";
			}
			break;
		case "testDejaCommencer":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F8command.currentValue;
			}
			else
			{
				texte.text = "_SrcBlend";
			}
			break;
		case " // ":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F9command.currentValue;
			}
			else
			{
				texte.text = "GetYFromIndex ";
			}
			break;
		case "_WaveTimeY":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F10command.currentValue;
			}
			else
			{
				texte.text = "3";
			}
			break;
		case "_MainTex2":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F11command.currentValue;
			}
			else
			{
				texte.text = "territoireVmap";
			}
			break;
		case "_Alpha":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F12command.currentValue;
			}
			else
			{
				texte.text = "analysisLight_idle";
			}
			break;
		}
	}
}
