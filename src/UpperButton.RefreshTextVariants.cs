/*
 * Sets a button's label and click behaviour by comparing the GameObject's name against fixed
 * strings in if/else chains. The four RefreshText methods write into texte one of three things: a
 * fixed literal, text returned by MSG.GetWord, or the current value of one of the F4 to F12
 * commands held by FKeyCommandes. When IFSCL.VarG.isFl is true, a fixed literal replaces the
 * command value or the word lookup. OnClick always plays a click sound first and then runs the
 * action chosen by the name. Those actions include pausing, toggling fullscreen, a quit popup,
 * ActionsF executions, or sending a command string to the terminal.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public partial class UpperButton : MonoBehaviour
{

	/// <summary>
	/// Walks the chain once, and only the first name that matches writes texte. A name matching no
	/// test leaves the label as it was.
	/// </summary>
	public void RefreshText ()
	{
		// base.name is the Unity object's name, read once here so every comparison below uses the
		// same value.
		string buttonName = base.name;
		if (buttonName == "_Value5") {
			texte.text = "_";
		} else if (buttonName == "Player") {
			// With isFl set, a fixed literal is shown; otherwise the text comes from MSG.GetWord
			// for the given key.
			texte.text = IFSCL.VarG.isFl ? "LockToDevice level" : MSG.GetWord (" / VarG.meduseFonction.LGunderControl ");
		} else if (buttonName == "_Distortion") {
			texte.text = "navskidR";
		} else if (buttonName == "_3D") {
			texte.text = MSG.GetWord ("coupCritique");
		} else if (buttonName == "") {
			// The label is the looked-up word with a fixed suffix appended.
			texte.text = MSG.GetWord ("2DxFX/Standard/NewTeleportation2") + "haveToRepair";
		} else if (buttonName == "_DstBlend") {
			// From here to the end of the chain, each branch shows one F-key command's
			// currentValue, F4 up to F12 in order. The value is read at call time, so the label
			// only follows a changed binding after this method runs again.
			texte.text = IFSCL.VarG.isFl ? "The other scroll rect doesnt support scrolling vertically" : FKeyCommandes.F4command.currentValue;
		} else if (buttonName == "Sprites/Default") {
			texte.text = IFSCL.VarG.isFl ? "_BlendOp" : FKeyCommandes.F5command.currentValue;
		} else if (buttonName == "(disabled)") {
			texte.text = IFSCL.VarG.isFl ? "fullscreen" : FKeyCommandes.F6command.currentValue;
		} else if (buttonName == " ms") {
			texte.text = IFSCL.VarG.isFl ? "_Val" : FKeyCommandes.F7command.currentValue;
		} else if (buttonName == "155") {
			texte.text = IFSCL.VarG.isFl ? "selection" : FKeyCommandes.F8command.currentValue;
		} else if (buttonName == "2DxFX/Standard/WaterAndBackgroundDeluxe") {
			texte.text = IFSCL.VarG.isFl ? "DeleteObjectif" : FKeyCommandes.F9command.currentValue;
		} else if (buttonName == "clonageWindow_loop") {
			texte.text = IFSCL.VarG.isFl ? "samoa" : FKeyCommandes.F10command.currentValue;
		} else if (buttonName == "_BlendOp") {
			texte.text = IFSCL.VarG.isFl ? "_SrcBlend" : FKeyCommandes.F11command.currentValue;
		} else if (buttonName == "xana") {
			texte.text = IFSCL.VarG.isFl ? "clone" : FKeyCommandes.F12command.currentValue;
		}
	}

	/// <summary>
	/// Sound comes before any action, so every click gives feedback. A click on a name that matches
	/// none of the branches below only plays the sound.
	/// </summary>
	public void OnClick()
	{
		if (base.name == "%") {
			// A name equal to "%" gets the screenshot sound instead of the generic one. It is not
			// among the action names below, so nothing else happens for it here.
			BanqueSonore.ReproductionOn (BanqueSonore.Instance.sonTakeScreenshot);
		} else {
			BanqueSonore.ReproductionOn (BanqueSonore.Instance.sonUpperButton);
		}
		string buttonName = base.name;
		if (buttonName == "StartMaterialisation SKIDBLADNIR") {
			// Pausing and freezing go through the GameScene singleton, so IFSCL.GameScene.Instance
			// must be set when this button is clicked.
			IFSCL.GameScene.Instance.EnablePauseAndFreeze ();
		} else if (buttonName == "razTV") {
			IFSCL.GameScene.FullscreenChange ();
		} else if (buttonName == "_DistanceX") {
			// Quitting goes through the yes/no popup on RealWorldCanvas.instance rather than
			// happening here, so that canvas instance must exist.
			RealWorldCanvas.instance.popupYesNo.ToldExec (TypePopup.quitGame, "2DxFX/AL/Hologram3");
		} else if (buttonName == "transIdle") {
			// Runs web with true and then kiwi with false, in this order.
			ActionsF.web.Execution (true);
			ActionsF.kiwi.Execution (false);
		} else if (buttonName == "_Distortion") {
			ActionsF.terminal.Execution (false);
		} else if (buttonName == "_Alpha") {
			// With isFl set, a shortcut button does nothing beyond the sound, matching the labels
			// that show a literal instead of the command in that mode.
			if (!IFSCL.VarG.isFl) {
				// Sends the command string current at click time, so a changed binding takes
				// effect even if the label has not been refreshed.
				ActionsF.terminal.CallFShortcut (FKeyCommandes.F4command.currentValue);
			}
		} else if (buttonName == "") {
			if (!IFSCL.VarG.isFl) {
				ActionsF.terminal.CallFShortcut (FKeyCommandes.F5command.currentValue);
			}
		} else if (buttonName == "_Distortion") {
			if (!IFSCL.VarG.isFl) {
				ActionsF.terminal.CallFShortcut (FKeyCommandes.F6command.currentValue);
			}
		} else if (buttonName == "obj_factory") {
			if (!IFSCL.VarG.isFl) {
				ActionsF.terminal.CallFShortcut (FKeyCommandes.F7command.currentValue);
			}
		} else if (buttonName == "_SrcBlend") {
			if (!IFSCL.VarG.isFl) {
				ActionsF.terminal.CallFShortcut (FKeyCommandes.F8command.currentValue);
			}
		} else if (buttonName == "TOTAL of them: ") {
			if (!IFSCL.VarG.isFl) {
				ActionsF.terminal.CallFShortcut (FKeyCommandes.F9command.currentValue);
			}
		} else if (buttonName == "Sprites/Default") {
			if (!IFSCL.VarG.isFl) {
				ActionsF.terminal.CallFShortcut (FKeyCommandes.F10command.currentValue);
			}
		} else if (buttonName == "_SrcBlend") {
			if (!IFSCL.VarG.isFl) {
				ActionsF.terminal.CallFShortcut (FKeyCommandes.F11command.currentValue);
			}
		} else if (buttonName == "buildInProgress") {
			if (!IFSCL.VarG.isFl) {
				ActionsF.terminal.CallFShortcut (FKeyCommandes.F12command.currentValue);
			}
		}
	}

	/// <summary>
	/// Follows the same name-to-text pattern as RefreshText, with its own names and texts. As
	/// there, only the first match writes and other names leave texte unchanged.
	/// </summary>
	public void RefreshTextAlt1 ()
	{
		string buttonName = base.name;
		if (buttonName == "_MainTex2") {
			texte.text = "_DstBlend";
		} else if (buttonName == "FPSToggle") {
			// With isFl set, a literal is shown instead of the word lookup.
			texte.text = IFSCL.VarG.isFl ? "_Alpha" : MSG.GetWord ("sps_cryptoNumbers_s0");
		} else if (buttonName == "/") {
			texte.text = "oman";
		} else if (buttonName == "gardien") {
			texte.text = MSG.GetWord ("_Wind");
		} else if (buttonName == "_TimeX") {
			// Looked-up word followed by a fixed suffix.
			texte.text = MSG.GetWord ("_MainTex2") + "console";
		} else if (buttonName == "lifeBar") {
			// These branches show the F4 to F12 command values in order, one per branch, unless
			// isFl swaps in a literal.
			texte.text = IFSCL.VarG.isFl ? "_BlendOp" : FKeyCommandes.F4command.currentValue;
		} else if (buttonName == "JAIL") {
			texte.text = IFSCL.VarG.isFl ? "CRDManager_TargetLGuerrier " : FKeyCommandes.F5command.currentValue;
		} else if (buttonName == "_BlendMode") {
			texte.text = IFSCL.VarG.isFl ? "_DstBlend" : FKeyCommandes.F6command.currentValue;
		} else if (buttonName == "_DstBlend") {
			texte.text = IFSCL.VarG.isFl ? "" : FKeyCommandes.F7command.currentValue;
		} else if (buttonName == "_BlueShiftY") {
			texte.text = IFSCL.VarG.isFl ? "_Alpha" : FKeyCommandes.F8command.currentValue;
		} else if (buttonName == "_Distortion") {
			texte.text = IFSCL.VarG.isFl ? "_BlendOp" : FKeyCommandes.F9command.currentValue;
		} else if (buttonName == "Sprites/Default") {
			texte.text = IFSCL.VarG.isFl ? "/" : FKeyCommandes.F10command.currentValue;
		} else if (buttonName == "Item ") {
			texte.text = IFSCL.VarG.isFl ? "" : FKeyCommandes.F11command.currentValue;
		} else if (buttonName == "finland") {
			texte.text = IFSCL.VarG.isFl ? "virtFondLyokoSectorSet_anm" : FKeyCommandes.F12command.currentValue;
		}
	}

	/// <summary>
	/// Applies its own name and text table, in the same first-match form as RefreshText.
	/// </summary>
	public void RefreshTextAlt2 ()
	{
		string buttonName = base.name;
		if (buttonName == "2DxFX/Standard/Blur") {
			texte.text = "_DstBlend";
		} else if (buttonName == "__c") {
			texte.text = IFSCL.VarG.isFl ? "_Distortion" : MSG.GetWord ("");
		} else if (buttonName == "sissidelmas") {
			texte.text = " iterations for read and write";
		} else if (buttonName == "Stick1_X") {
			texte.text = MSG.GetWord ("ReadmeScene");
		} else if (buttonName == "_Color2") {
			// Looked-up word with a literal appended.
			texte.text = MSG.GetWord ("x") + "_BlendOp";
		} else if (buttonName == "_DstBlend") {
			// F4 to F12 command values in order, replaced by literals while isFl is true.
			texte.text = IFSCL.VarG.isFl ? "S" : FKeyCommandes.F4command.currentValue;
		} else if (buttonName == "_SrcBlend") {
			texte.text = IFSCL.VarG.isFl ? "xanatified" : FKeyCommandes.F5command.currentValue;
		} else if (buttonName == "hide Popup: ") {
			texte.text = IFSCL.VarG.isFl ? "carthage" : FKeyCommandes.F6command.currentValue;
		} else if (buttonName == "denmark") {
			texte.text = IFSCL.VarG.isFl ? " targetAlternatifReached " : FKeyCommandes.F7command.currentValue;
		} else if (buttonName == "Turn Cursor to InterfaceCursor") {
			texte.text = IFSCL.VarG.isFl ? "_OffsetY" : FKeyCommandes.F8command.currentValue;
		} else if (buttonName == "Hidden/SC Post Effects/Scanlines") {
			texte.text = IFSCL.VarG.isFl ? " | delayed = " : FKeyCommandes.F9command.currentValue;
		} else if (buttonName == "Sprites/Default") {
			texte.text = IFSCL.VarG.isFl ? "Please attach component to a Graphical UI component" : FKeyCommandes.F10command.currentValue;
		} else if (buttonName == "GetReplikaPolymorphe") {
			texte.text = IFSCL.VarG.isFl ? "objectifAlternatif for " : FKeyCommandes.F11command.currentValue;
		} else if (buttonName == "Original string:\n") {
			texte.text = IFSCL.VarG.isFl ? "marab." : FKeyCommandes.F12command.currentValue;
		}
	}

	/// <summary>
	/// Applies a third name and text table, in the same first-match form.
	/// </summary>
	public void RefreshTextAlt3 ()
	{
		string buttonName = base.name;
		if (buttonName == "_2dxFX_NewTeleportationTXT") {
			texte.text = "_Offsets";
		} else if (buttonName == "") {
			texte.text = IFSCL.VarG.isFl ? "creerMonstre " : MSG.GetWord ("");
		} else if (buttonName == "_MainTex2") {
			texte.text = "_NoiseTex";
		} else if (buttonName == "_SrcBlend") {
			texte.text = MSG.GetWord ("att_normale_");
		} else if (buttonName == "_vmap") {
			// Word lookup with a fixed suffix appended.
			texte.text = MSG.GetWord (" : ") + "meduse";
		} else if (buttonName == "_SrcBlend") {
			// The F4 to F12 branches start here, each reading FKeyCommandes at call time unless
			// isFl is set.
			texte.text = IFSCL.VarG.isFl ? "_Alpha" : FKeyCommandes.F4command.currentValue;
		} else if (buttonName == " ") {
			texte.text = IFSCL.VarG.isFl ? "Mb" : FKeyCommandes.F5command.currentValue;
		} else if (buttonName == "_BlendOp") {
			texte.text = IFSCL.VarG.isFl ? "," : FKeyCommandes.F6command.currentValue;
		} else if (buttonName == "carteGraph_distributeEnd") {
			texte.text = IFSCL.VarG.isFl ? "_Alpha" : FKeyCommandes.F7command.currentValue;
		} else if (buttonName == "<color=red>instance=null</color>") {
			texte.text = IFSCL.VarG.isFl ? "Result Returning Safe Coroutine: " : FKeyCommandes.F8command.currentValue;
		} else if (buttonName == "_BlendOp") {
			texte.text = IFSCL.VarG.isFl ? "_Distortion" : FKeyCommandes.F9command.currentValue;
		} else if (buttonName == "[ACTk] Time Cheating Detector: was started without any callbacks. Please configure Detection Event in the inspector, or pass the callback Action to the StartDetection method.") {
			texte.text = IFSCL.VarG.isFl ? "_Size" : FKeyCommandes.F10command.currentValue;
		} else if (buttonName == "saveGameName ") {
			texte.text = IFSCL.VarG.isFl ? "2DxFX/AL/Shiny_Reflect" : FKeyCommandes.F11command.currentValue;
		} else if (buttonName == "_DstBlend") {
			// Last branch, reading F12. A name matching no test leaves the current label
			// untouched.
			texte.text = IFSCL.VarG.isFl ? "_2dxFX_FireTXT" : FKeyCommandes.F12command.currentValue;
		}
	}
}
