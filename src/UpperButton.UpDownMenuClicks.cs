/*
 * Routes clicks on menu buttons to game actions, choosing the action by the name of the GameObject
 * this component sits on. Each of the four click handlers first plays a sound, with one clip for a
 * single special name and another clip for every other name. It then switches on the same name to
 * pause the game, open a popup, run the web, kiwi or terminal actions, or send an F-key command's
 * current value to the terminal. Quality_Change uses the same name lookup to fill the texte label,
 * and the static OnOff helpers all toggle the shared GameScene UIHighlight object.
 */
using IFSCL;
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{

	/// <summary>
	/// Both the sound and the action depend on base.name, so renaming the GameObject in the scene
	/// changes which branch runs. A name that matches no case still plays the sound but triggers
	/// nothing else.
	/// </summary>
	public void OnUpButton()
	{
		// The special name gets the screenshot clip through PlayOneShot_MakeScreenshot, and every
		// other name gets the upper-button clip through PlayOneShot_Interface.
		if (base.name == "_BlendOp")
		{
			BanqueSonore.PlayOneShot_MakeScreenshot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
		}
		// The sound above plays before this switch, so it is heard even when the switch finds no
		// action.
		switch (base.name)
		{
		// The special-sound name also has its own case, so that one button plays the screenshot
		// clip and then pauses and freezes the game.
		case "_BlendOp":
			GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "corePlane":
			GameScene.showReplaceableEntity();
			break;
		case " ":
			RealWorldCanvas.instance.popupYesNo.popupReset(TypePopup.bingo, "TryOpenDCdoor_delayed");
			break;
		case "Sector not found in lyoko3D miniature":
			// Web runs with false and kiwi with true, always as this pair and in this order.
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(true);
			break;
		case "QuickTowerSet":
			ActionsF.terminal.Execution(true);
			break;
		case "}":
			// While VarG.isFl is true, every F-key case is skipped. Otherwise the command's
			// currentValue goes to the terminal. In this handler F8 and F12 use CallFShortcut, and
			// the other keys use BugWorkingOnPlatform.
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F4command.currentValue);
			}
			break;
		case "indispo":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F5command.currentValue);
			}
			break;
		case "/":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F6command.currentValue);
			}
			break;
		case "_MainTex2":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F7command.currentValue);
			}
			break;
		case "_2dxFX_LightningTXT":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "RANDOMvirt":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F9command.currentValue);
			}
			break;
		case string label when label == "_MainTex2":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F10command.currentValue);
			}
			break;
		case "_OutLineSpread":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F11command.currentValue);
			}
			break;
		case "[ACTk] Time Cheating Detector: Could not get NTP time from ":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}

	/// <summary>
	/// Follows the same sound-then-switch flow as OnUpButton. Sounds go through PlayOneShot_Build
	/// for the special name and PlayOneShot_Synthe for the others. F4, F5, F6, F9 and F10 use
	/// CallFShortcut, while F7, F8, F11 and F12 use BugWorkingOnPlatform.
	/// </summary>
	public void OnDownButton()
	{
		// This name is also the F10 case below, so that button plays the screenshot clip and then
		// calls CallFShortcut with F10's value.
		if (base.name == "_Z")
		{
			BanqueSonore.PlayOneShot_Build(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Synthe(BanqueSonore.Instance.sonUpperButton);
		}
		switch (base.name)
		{
		case "":
			// Opens the yes/no popup as TypePopup.star through popupOpen, where OnUpButton uses
			// popupReset with TypePopup.bingo.
			RealWorldCanvas.instance.popupYesNo.popupOpen(TypePopup.star, "_BlendOp");
			break;
		case "create ":
			GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "build. ":
			GameScene.showReplaceableEntity();
			break;
		case "_SrcBlend":
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(true);
			break;
		case "deja":
			ActionsF.terminal.Execution(true);
			break;
		case "ATCCGCAA":
			if (!VarG.isFl)
			{
				// currentValue is read at click time, so the terminal receives the binding the
				// command holds at that moment.
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
			break;
		case "_BlendOp":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
			}
			break;
		case "POINT_COOKIE":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
			break;
		case "_OffsetX":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F7command.currentValue);
			}
			break;
		case ": ":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "_Alpha":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
			break;
		case "_Z":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
			break;
		case "noMonster/Boss available -> create boss to harass ":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F11command.currentValue);
			}
			break;
		case "Invalid ObscuredVector2 index!":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}

	/// <summary>
	/// Sounds go through PlayOneShot_Interface for the special name and PlayOneShot_Build for the
	/// others. This is the only handler that calls GameScene.FullscreenChange, and it shows its
	/// popup through popupShow as TypePopup.fullText.
	/// </summary>
	public void OnButton128()
	{
		if (base.name == "a déjà une carte com")
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Build(BanqueSonore.Instance.sonUpperButton);
		}
		switch (base.name)
		{
		case "playableDirector not found for ":
			GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "_ColorCurrentFresnel":
			GameScene.FullscreenChange();
			break;
		case " == ":
			RealWorldCanvas.instance.popupYesNo.popupShow(TypePopup.fullText, "cdplayer");
			break;
		case "NOISE":
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(true);
			break;
		case "":
			ActionsF.terminal.Execution(true);
			break;
		case string label when label == "":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F4command.currentValue);
			}
			break;
		case "_SrcBlend":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F5command.currentValue);
			}
			break;
		// Of the F-key cases here, F6, F8 and F10 use CallFShortcut, and the rest use
		// BugWorkingOnPlatform.
		case "_trueOrFakeBuildCode":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
			break;
		case " ":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F7command.currentValue);
			}
			break;
		case "UHDappear":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "tourArrivee.transform.localPosition":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F9command.currentValue);
			}
			break;
		case "_Alpha":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
			break;
		case string label when label == "":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
			}
			break;
		case "\n****":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}

	/// <summary>
	/// Sets the active state of GameScene.Instance.UIHighlight. The other static OnOff helpers do
	/// exactly the same, so a false from any of them hides the object, no matter which helper last
	/// showed it.
	/// </summary>
	public static void playerOnOff(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	public static void fullscreenOnOff(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	public static void conversionOnOff(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Writes a label into texte based on the GameObject name. Some names get fixed text or an
	/// MSG.GetWord lookup. The F-key names get the command's currentValue, or a fixed string
	/// instead while VarG.isFl is true. texte must be assigned before this runs, and names matching
	/// no case leave the text unchanged.
	/// </summary>
	public void Quality_Change()
	{
		switch (base.name)
		{
		case "Is Clone ?: ":
			texte.text = "Text";
			break;
		case "<color=#B93E41FF>":
			if (!VarG.isFl)
			{
				texte.text = MSG.GetWord("_SrcBlend");
			}
			else
			{
				texte.text = "analysisLight_idle";
			}
			break;
		case "degats infligés: ":
			texte.text = "";
			break;
		case "suriname":
			texte.text = MSG.GetWord("_ChromaticAbberation");
			break;
		case "_Value2":
			// The looked-up word and the fixed sentence are joined directly, with no separator
			// between them.
			texte.text = MSG.GetWord("_DstBlend") + "Below you can try to cheat few variables of the regular types and their obscured (secure) analogues (you may change initial values from Tester object inspector):";
			break;
		case "_Alpha":
			if (!VarG.isFl)
			{
				// The label shows the binding only as of this call, so it changes after a rebind
				// only when Quality_Change is called again.
				texte.text = FKeyCommandes.F4command.currentValue;
			}
			else
			{
				texte.text = "_DstBlend";
			}
			break;
		case "sps_dnaPortrait_":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F5command.currentValue;
			}
			else
			{
				texte.text = "_DstBlend";
			}
			break;
		case "lgXana":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F6command.currentValue;
			}
			else
			{
				texte.text = "tutoOldCommandes0";
			}
			break;
		case string label when label == "_Value2":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F7command.currentValue;
			}
			else
			{
				texte.text = ";";
			}
			break;
		case "decypherDiary":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F8command.currentValue;
			}
			else
			{
				texte.text = "";
			}
			break;
		case ".":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F9command.currentValue;
			}
			else
			{
				texte.text = "aucun point disponible proche de ";
			}
			break;
		case "GettingDamages":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F10command.currentValue;
			}
			else
			{
				texte.text = "Voice file not found : ";
			}
			break;
		case "":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F11command.currentValue;
			}
			else
			{
				texte.text = "keyboardInput_Left";
			}
			break;
		case "clonageWindow_idleStart":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F12command.currentValue;
			}
			else
			{
				texte.text = "territoireVmap";
			}
			break;
		}
	}

	/// <summary>
	/// Same effect as playerOnOff: it toggles the shared UIHighlight object.
	/// </summary>
	public static void menuOnOff(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	public static void highlightOnOff(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Uses the same sound pair as OnButton128 and opens its popup through Display as
	/// TypePopup.oldCommands. F4 and F8 use CallFShortcut, and the other F-keys use
	/// BugWorkingOnPlatform.
	/// </summary>
	public void OnMenuButton()
	{
		if (base.name == "S")
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Build(BanqueSonore.Instance.sonUpperButton);
		}
		switch (base.name)
		{
		case "_Interpolation":
			GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "demoLong":
			GameScene.showReplaceableEntity();
			break;
		case "xana_spectreAnmLoop":
			RealWorldCanvas.instance.popupYesNo.Display(TypePopup.oldCommands, "_Ghosts");
			break;
		case "_BlendOp":
			// Unlike the other handlers, this one passes false to both web and kiwi.
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(false);
			break;
		case "indispo":
			ActionsF.terminal.Execution(true);
			break;
		case "skidbladnir":
			// As in the other handlers, nothing is sent to the terminal while VarG.isFl is true.
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
			break;
		case "clonesForbidCarthage":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F5command.currentValue);
			}
			break;
		case "visuelAelitaImpo":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F6command.currentValue);
			}
			break;
		case "2DxFX/AL/Posterize":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F7command.currentValue);
			}
			break;
		case "oui":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "_SrcBlend":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F9command.currentValue);
			}
			break;
		case "purple":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F10command.currentValue);
			}
			break;
		case "maze should be disabled on creating garageSkid":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F11command.currentValue);
			}
			break;
		case "_MainTex2":
			if (!VarG.isFl)
			{
				ActionsF.terminal.BugWorkingOnPlatform(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}
}
