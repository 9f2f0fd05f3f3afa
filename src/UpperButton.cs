using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{
	/// <summary>
	/// Picks the label from this object's name. A name that matches no case leaves the current text
	/// as it is.
	/// </summary>
	public void Change_UI()
	{
		string a = base.name;
		switch (a)
		{
		case "GetReplikaPolymorphe":
			this.texte.text = "_2dxFX_FireTXT";
			return;
		case "_2dxFX_FireTXT":
			this.texte.text = "long: ";
			return;
		case "Sprites/Default":
			// Most cases branch on isFl. When it is false the label shows the current value of the
			// matching F-key command, so it follows any rebinding. When it is true a fixed text is
			// used instead.
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = MSG.GetWord("_Distortion");
				return;
			}
			this.texte.text = "definitiveXanafication";
			return;
		case "adnGreenAnim":
			this.texte.text = MSG.GetWord("insideElevatorTrigger");
			return;
		case "execution virtualShell":
			this.texte.text = MSG.GetWord("DRAIN skid") + "_Alpha";
			return;
		case "_Distortion":
			if (!(bool)IFSCL.VarG.isFl)
			{
				// The value is read at call time, so the label only updates when this method runs
				// again.
				this.texte.text = FKeyCommandes.F4command.currentValue;
				return;
			}
			this.texte.text = "Sprites/Default";
			return;
		case "_Zoom":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F5command.currentValue;
				return;
			}
			this.texte.text = "_Z";
			return;
		case "cryptoCompleted":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F6command.currentValue;
				return;
			}
			this.texte.text = " - ";
			return;
		case "indispo":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F7command.currentValue;
				return;
			}
			this.texte.text = "annexeCarteClose";
			return;
		case "_SrcBlend":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F8command.currentValue;
				return;
			}
			this.texte.text = "";
			return;
		case "pictureViewer":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F9command.currentValue;
				return;
			}
			this.texte.text = "/{0:00}";
			return;
		case "tamiya":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F10command.currentValue;
				return;
			}
			this.texte.text = "_ClipRight";
			return;
		case ": ":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F11command.currentValue;
				return;
			}
			this.texte.text = "TransLG_scan";
			return;
		case "\n":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F12command.currentValue;
				return;
			}
			this.texte.text = "adnBlueAnim";
			return;
		}
	}

	/// <summary>
	/// All the UpperInteraction variants drive the same UIHighlight object, so the last call wins
	/// no matter which button made it.
	/// </summary>
	public static void UpperInteraction(bool onOff)
	{
		IFSCL.GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Same pattern as Change_UI, with its own set of object names. The same name can appear in
	/// both methods and map to different labels, so which method a button calls decides its text.
	/// </summary>
	public void Change_UI2()
	{
		string a = base.name;
		switch (a)
		{
		case "yumi":
			this.texte.text = "meduse";
			return;
		case "_OffsetX":
			this.texte.text = MSG.GetWord(" : {0:00}:{1:00}:{2:00}");
			return;
		case ": ":
			this.texte.text = MSG.GetWord("Middle Button") + "_DstBlend";
			return;
		case "AddMission Objective ":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F4command.currentValue;
				return;
			}
			this.texte.text = "telephone bcpList = NULL";
			return;
		case "{0:00}":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F5command.currentValue;
				return;
			}
			this.texte.text = "ShowShutter";
			return;
		case "raccrocher | direct=":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F6command.currentValue;
				return;
			}
			this.texte.text = "Target Visibility via Physics";
			return;
		case "_BlendOp":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F7command.currentValue;
				return;
			}
			this.texte.text = ": ";
			return;
		case "Lightcolor":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F8command.currentValue;
				return;
			}
			this.texte.text = "%";
			return;
		case "P":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F9command.currentValue;
				return;
			}
			this.texte.text = "_Distortion";
			return;
		case " - ":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F10command.currentValue;
				return;
			}
			this.texte.text = "   vbv: ";
			return;
		case "Sprites/Default":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F11command.currentValue;
				return;
			}
			this.texte.text = "decryptDejaStart";
			return;
		case "podSkidbladnir":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F12command.currentValue;
				return;
			}
			this.texte.text = "_BlendOp";
			return;
		case "en":
			this.texte.text = "block";
			return;
		case "Shift+Middle":
			if (!(bool)IFSCL.VarG.isFl)
			{
				this.texte.text = MSG.GetWord("_DstBlend");
				return;
			}
			this.texte.text = "Sprites/Default";
			return;
		}
	}

	public static void UpperInteraction2(bool onOff)
	{
		IFSCL.GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Click handler. The sound plays before the name is checked, so every click gets feedback,
	/// even when the name matches no action.
	/// </summary>
	public void Change_UI3()
	{
		// One name gets the screenshot sound. Every other name gets the standard button sound.
		if (base.name == ": ")
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
		}
		string a = base.name;
		switch (a)
		{
		case "{0:00}:{1:00}<size=45>:{2:00}</size>":
			IFSCL.GameScene.Instance.EnablePauseAndFreeze();
			return;
		case "_BlendOp":
			IFSCL.GameScene.TakeScreenshot();
			return;
		case "Hidden/SC Post Effects/Kaleidoscope":
			RealWorldCanvas.instance.popupYesNo.Display(TypePopup.Quit, "_Origin");
			return;
		case "keyboardInput_Down":
			// Turns web off before turning kiwi on.
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(true);
			return;
		case "_SrcBlend":
			ActionsF.terminal.Execution(false);
			return;
		case "indispoVersion":
			// With isFl true these F-key buttons do nothing beyond the click sound.
			if (!(bool)IFSCL.VarG.isFl)
			{
				// Some keys go through CallFShortcut and others through Command_Terminal. Moving a
				// key from one call to the other changes how the terminal receives it.
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
			return;
		case "001001":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F5command.currentValue);
			}
			return;
		case "item ":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
			return;
		case "tryOpening tower for journal decrypt unhandled. tower=NULL":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F7command.currentValue);
			}
			return;
		case "":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			return;
		case "warning":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
			return;
		case "hitMaze2.collider.gameObject.name:":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F11command.currentValue);
			}
			return;
		case "sat selection : ":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			}
			return;
		}
	}

	/// <summary>
	/// Same click pattern as Change_UI3, with its own name set and its own screenshot-sound name.
	/// </summary>
	public void Change_UI4()
	{
		if (base.name == "y")
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
		}
		string a = base.name;
		switch (a)
		{
		case "VolumeSfx":
			IFSCL.GameScene.Instance.EnablePauseAndFreeze();
			return;
		// This case toggles fullscreen. It only applies to an object with exactly this name.
		case "<color=red>instance=null</color>":
			IFSCL.GameScene.FullscreenChange();
			return;
		case "brazil":
			RealWorldCanvas.instance.popupYesNo.Display(TypePopup.MainMenu, " n'a pas pour contrevoix ");
			return;
		case "2DxFX/Standard/Blood":
			// Unlike the matching case in Change_UI3, this one turns both web and kiwi off.
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(false);
			return;
		case "carthage":
			ActionsF.terminal.Execution(false);
			return;
		case "_BlendOp":
			// Terminal shortcuts are skipped entirely while isFl is true.
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
			return;
		case "_DstBlend":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F5command.currentValue);
			}
			return;
		case "alreadyCompiled":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F6command.currentValue);
			}
			return;
		case "virtualBuilder_Sim":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F7command.currentValue);
			}
			return;
		case "factory":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F8command.currentValue);
			}
			return;
		case "Detects common types of wall hack cheating: walking through the walls (Rigidbody and CharacterController modules), shooting through the walls (Raycast module), looking through the walls (Wireframe module).":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F9command.currentValue);
			}
			return;
		case "earthCode":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
			return;
		case "clone":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F11command.currentValue);
			}
			return;
		case "Mouse X":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			}
			return;
		}
	}

	public static void UpperInteraction4(bool onOff)
	{
		IFSCL.GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Same click pattern again. Here "_BlendOp" opens the menu, while in Change_UI4 the same name
	/// sends F4, so the method a button is wired to decides what it does.
	/// </summary>
	public void Change_UI5()
	{
		if (base.name == "satcontrol")
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
		}
		string a = base.name;
		switch (a)
		{
		case "Add random value":
			IFSCL.GameScene.Instance.EnablePauseAndFreeze();
			return;
		case "_BlendOp":
			IFSCL.GameScene.OpenMenu();
			return;
		case "Elevator_boxTrapOpen":
			// Asks for confirmation before the restart. The popup handles the outcome through its
			// TypePopup.
			RealWorldCanvas.instance.popupYesNo.Display(TypePopup.Restart, "_Distortion");
			return;
		case "transporteurDotToCarthage":
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(false);
			return;
		case "_MainTex":
			ActionsF.terminal.Execution(false);
			return;
		case "2DxFX/AL/ColorRGB":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F4command.currentValue);
			}
			return;
		case "\n":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F5command.currentValue);
			}
			return;
		case "_DistanceY":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F6command.currentValue);
			}
			return;
		case "{0:00}:{1:00}":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
			return;
		case "TurnBack":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			return;
		case "Sprites/Default":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
			return;
		case "DISAPPEAR ":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
			return;
		case "podNavskid":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F11command.currentValue);
			}
			return;
		case "actionInterfaceCalled without tower ID registered":
			if (!(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.Command_Terminal(FKeyCommandes.F12command.currentValue);
			}
			return;
		}
	}

	/// <summary>
	/// Must be assigned for the labelling methods. The click handlers never read it.
	/// </summary>
	public Text texte;

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void Clignotant(bool onOff) { SetHighlight(onOff); }
    public static void OnLaunchMission(bool onOff) { SetHighlight(onOff); }
    public void Brouilliard() { MajName(); }
    public void ChangeEffect() { MajName(); }
    public void CharacterMode() { MajName(); }
    public void Deactiver() { MajName(); }
    public void Duplication() { MajName(); }
    public void HUD() { MajName(); }
    public void MissionPanel() { MajName(); }
    public void Replay() { MajName(); }
    public void Report() { MajName(); }
    public void RewindClockState() { MajName(); }
    public void StopClockState() { MajName(); }
    public void TouchMode() { MajName(); }
    public void position() { MajName(); }
    public void stateGuide() { MajName(); }
    // Members the callers name that the class lacked, each handing on to the member doing that work.
    public void ScreenshotOn() { MajName(); }
}
