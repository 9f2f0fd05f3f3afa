/*
 * Sets up a row of UI buttons whose label and click action depend only on the GameObject's name:
 * UpdateText picks the label, and OnClickGame or OnClickShell plays a click sound and then runs
 * the action that matches the name. Labels and most actions for the numbered slots read
 * FKeyCommandes F4 to F12 currentValue. Both the label and the click skip that binding while
 * VarG.isFl is true. The two static highlight methods share the single
 * GameScene.Instance.UIHighlight object.
 */
using IFSCL;
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{

	/// <summary>
	/// Shows or hides the scene-wide UI highlight. EnableHighlight does exactly the same, so either
	/// call leaves the highlight in the same state.
	/// </summary>
	public static void SetHighlightOnClick(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Sets texte from the GameObject name. A name that matches no case leaves the current text
	/// unchanged. For example, the _SrcBlend button shows F7command.currentValue only while
	/// VarG.isFl is false, and a fixed text otherwise.
	/// </summary>
	public void UpdateText()
	{
		switch (base.name)
		{
		case "":
			texte.text = "manta_noire";
			break;
		case "Ajout End 368. Un xanaguerrier est dispo pour défendre la tour, xana l'envoie immédiatement après avoir créé sa vague de monstres":
			// While isFl is true the label is a fixed literal. Otherwise it is a word looked up
			// through MSG.GetWord.
			if (VarG.isFl)
			{
				texte.text = "Skid | UpdateVmapModel_Colors | COMPLETED";
			}
			else
			{
				texte.text = MSG.GetWord("_DstBlend");
			}
			break;
		case "_DstBlend":
			texte.text = "odd";
			break;
		case "_BackgroundFade":
			texte.text = MSG.GetWord("s...OK");
			break;
		case "_Value4":
			// The literal suffix is appended after the lookup, so only the part before it goes
			// through GetWord.
			texte.text = MSG.GetWord("Show Options") + "_Z";
			break;
		case "CreateBugReportSuite called":
			if (VarG.isFl)
			{
				texte.text = "Mouse ScrollWheel";
			}
			else
			{
				texte.text = FKeyCommandes.F4command.currentValue;
			}
			break;
		case "linkedLGuide.GetClosestHubSea(true) = ":
			if (VarG.isFl)
			{
				texte.text = "frontiere";
			}
			else
			{
				texte.text = FKeyCommandes.F5command.currentValue;
			}
			break;
		case "transfsave":
			if (VarG.isFl)
			{
				texte.text = "_Interpolation";
			}
			else
			{
				texte.text = FKeyCommandes.F6command.currentValue;
			}
			break;
		case "_SrcBlend":
			if (VarG.isFl)
			{
				texte.text = "CRD = ";
			}
			else
			{
				texte.text = FKeyCommandes.F7command.currentValue;
			}
			break;
		case "frolion":
			if (VarG.isFl)
			{
				texte.text = "HumanoidIdle";
			}
			else
			{
				texte.text = FKeyCommandes.F8command.currentValue;
			}
			break;
		case "re-activateListener":
			if (VarG.isFl)
			{
				texte.text = "Vertical";
			}
			else
			{
				texte.text = FKeyCommandes.F9command.currentValue;
			}
			break;
		case "backUpVehicle":
			if (VarG.isFl)
			{
				texte.text = "Switch to RenderTexture";
			}
			else
			{
				texte.text = FKeyCommandes.F10command.currentValue;
			}
			break;
		case ":":
			if (VarG.isFl)
			{
				texte.text = "_DissolveDistance";
			}
			else
			{
				texte.text = FKeyCommandes.F11command.currentValue;
			}
			break;
		}
	}

	public static void EnableHighlight(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// The sound plays first for every name, matched or not, and uses the Unscaled calls rather
	/// than the PlaySound and PlaySoundOnce calls that OnClickShell uses. The switch then
	/// dispatches on the same name.
	/// </summary>
	public void OnClickGame()
	{
		if (base.name == "oui")
		{
			BanqueSonore.PlaySoundUnscaled(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlaySoundUnscaled(BanqueSonore.Instance.sonUpperButton);
		}
		switch (base.name)
		{
		case "sectorMiniatureElements":
			GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "_Speed":
			GameScene.FullscreenChange();
			break;
		case "Walker":
			RealWorldCanvas.instance.popupYesNo.ShowMessage(TypePopup.Transition, "transition");
			break;
		case "carthageSensors3d_ResolveMaze":
			// Both panels are switched together with the same argument. Here it is false, and the
			// matching case in OnClickShell passes true.
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(false);
			break;
		case "[ACTk] WallHack Detector: was started without any callbacks. Please configure Detection Event in the inspector, or pass the callback Action to the StartDetection method.":
			ActionsF.terminal.Execution(true);
			break;
		case "gameOver_offer":
			// Each binding slot does nothing while VarG.isFl is true. The call differs by slot:
			// F5, F11 and F12 go through CallCommand, and the others go through CallFShortcut with
			// the slot's currentValue.
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
			break;
		case "Sprites/Default":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallCommand(FKeyCommandes.F5command.currentValue);
			}
			break;
		case "keyboardInput_Left":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
			break;
		case "reboot":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
			break;
		case "kankrelat":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "timeScale should be at 0 (currently=":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
			break;
		case "FX/Fx_Teleport_Prefab":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
			break;
		case "ObscuredInt vs int, ":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallCommand(FKeyCommandes.F11command.currentValue);
			}
			break;
		case "overwing":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallCommand(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}

	/// <summary>
	/// Follows the same sound-then-dispatch pattern as OnClickGame, with its own set of names and
	/// its own sound calls.
	/// </summary>
	public void OnClickShell()
	{
		// The _SrcBlend button gets the screenshot sound and also, in the switch below, calls both
		// panels' Execution with true.
		if (base.name == "_SrcBlend")
		{
			BanqueSonore.PlaySoundOnce(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlaySound(BanqueSonore.Instance.sonUpperButton);
		}
		switch (base.name)
		{
		case "_2dxFX_FrozenTXT":
			GameScene.Instance.EnablePauseAndFreeze();
			break;
		case "virtualShell":
			GameScene.ToggleOptions();
			break;
		case " ":
			RealWorldCanvas.instance.popupYesNo.ShowQuestion(TypePopup.Warning, "<color=#B93E41FF>");
			break;
		case "_SrcBlend":
			ActionsF.web.Execution(true);
			ActionsF.kiwi.Execution(true);
			break;
		case "nomMission":
			ActionsF.terminal.Execution(false);
			break;
		case "カスタムパーツ":
			// In this method F4, F11 and F12 use CallCommand, while F5 and F7 to F10 use
			// CallFShortcut. Each call is skipped while VarG.isFl is true.
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallCommand(FKeyCommandes.F4command.currentValue);
			}
			break;
		case "_ColorGradient":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
			}
			break;
		case "algeria":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
			break;
		case "[ACTk] Obscured Cheating Detector: was started without any callbacks. Please configure Detection Event in the inspector, or pass the callback Action to the StartDetection method.":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case "_Color":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
			break;
		case " / taux: ":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
			break;
		case "":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallCommand(FKeyCommandes.F11command.currentValue);
			}
			break;
		case "activ":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallCommand(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}
}
