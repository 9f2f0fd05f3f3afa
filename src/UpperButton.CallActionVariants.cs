/*
 * Routes clicks on on-screen buttons to game actions and writes their labels, choosing every
 * branch by comparing the Unity GameObject's name against fixed strings. The three Call*Action
 * methods share one shape: play a click sound, then walk an else-if chain that pauses and freezes
 * the scene, takes a screenshot or toggles fullscreen, opens a yes/no popup, runs the web/kiwi or
 * terminal actions, or sends a terminal F-key shortcut. UpdateTexte and UpdateTexteBottom set the
 * texte label using the same F4 to F12 command strings that the shortcut branches send. Renaming a
 * GameObject therefore changes both what its button does and what it shows.
 */
using IFSCL;
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{
	/// <summary>
	/// Plays the sound before checking the name, so a button whose name matches no branch still
	/// clicks audibly but triggers nothing.
	/// </summary>
	public void CallLowerAction()
	{
		// The screenshot sound is chosen by its own name test, separate from the action chain
		// below.
		if (base.name == "bgLoop")
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
		}
		// The name is read once and compared by ordinal string equality; in an else-if chain only
		// the first matching branch runs.
		string name = base.name;
		if (name == "\n")
		{
			GameScene.Instance.EnablePauseAndFreeze();
		}
		else if (name == "PositionCamPanorama")
		{
			GameScene.TakeScreenshot();
		}
		else if (name == "_BlendOp")
		{
			// Asks for confirmation through the shared yes/no popup; the popup type selects what
			// happens on confirm, and the second argument is passed through unchanged.
			RealWorldCanvas.instance.popupYesNo.Display(TypePopup.quitGame, "jeremie");
		}
		else if (name == "Unity Coroutine Post")
		{
			// Runs web before kiwi, with false for both; CallRightAction passes true to kiwi
			// instead.
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(false);
		}
		else if (name == "DockingShieldAppear")
		{
			ActionsF.terminal.Execution(false);
		}
		else if (name == "mauritania")
		{
			// While VarG.isFl is true, the F-key branches do nothing after the sound. For example,
			// a button named "lyoko" with isFl false calls CallFShortcut with the current F5
			// command string.
			if (!VarG.isFl)
			{
				// currentValue is read at click time, so a command changed since the label was
				// drawn is still the one sent.
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
		}
		else if (name == "lyoko")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
			}
		}
		else if (name == "_")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
		}
		else if (name == "RigidPlayer")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
		}
		else if (name == "wanabeTransf")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
		}
		else if (name == "Update ")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
		}
		else if (name == "_MainTex2")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
		}
		else if (name == "'. The '")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
			}
		}
		else if (name == "_WaveTimeY")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			}
		}
	}

	/// <summary>
	/// Same dispatch pattern as CallLowerAction, but with its own name set, a fullscreen toggle in
	/// place of the screenshot, a return-to-menu popup, and kiwi run with true.
	/// </summary>
	public void CallRightAction()
	{
		if (base.name == "BottomRefCurve")
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
		}
		string name = base.name;
		if (name == "isDockedToTower")
		{
			GameScene.Instance.EnablePauseAndFreeze();
		}
		else if (name == "_SrcBlend")
		{
			// Toggles fullscreen where the other two variants take a screenshot.
			GameScene.FullscreenChange();
		}
		else if (name == "x2")
		{
			RealWorldCanvas.instance.popupYesNo.Display(TypePopup.returnToMenu, " ms");
		}
		else if (name == "franz")
		{
			ActionsF.web.Execution(false);
			// Passes true here, unlike the false passed to kiwi in the lower and bottom variants.
			ActionsF.kiwi.Execution(true);
		}
		else if (name == "_Distortion")
		{
			ActionsF.terminal.Execution(false);
		}
		else if (name == "_BlendOp")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
		}
		else if (name == ": ")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
			}
		}
		else if (name == "reboot")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
		}
		else if (name == "QuickSave")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
		}
		else if (name == "_DstBlend")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
		}
		else if (name == "Sprites/Default")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
		}
		else if (name == ": ")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
		}
		else if (name == "DRAIN skid")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
			}
		}
		else if (name == "")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			}
		}
	}

	/// <summary>
	/// Third variant of the same pattern; its popup branch offers the gameOverOffer prompt.
	/// </summary>
	public void CallBottomAction()
	{
		if (base.name == "ordre de ")
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
		}
		string name = base.name;
		if (name == ": ")
		{
			GameScene.Instance.EnablePauseAndFreeze();
		}
		else if (name == "_Alpha")
		{
			GameScene.TakeScreenshot();
		}
		else if (name == "engage")
		{
			// Shows the gameOverOffer popup type; the string argument is passed through as given.
			RealWorldCanvas.instance.popupYesNo.Display(TypePopup.gameOverOffer, "rampant_franz");
		}
		else if (name == "_Offsets")
		{
			ActionsF.web.Execution(false);
			ActionsF.kiwi.Execution(false);
		}
		else if (name == "")
		{
			ActionsF.terminal.Execution(false);
		}
		else if (name == ": ")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
		}
		else if (name == "]: ")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
			}
		}
		else if (name == "{0:0000} | {1:0000}")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
		}
		else if (name == "scanCamAlphaAnim")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
		}
		else if (name == "=> Instance.mainAudioMixer not properly loaded")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
		}
		else if (name == "sps_jeremieFiles_friends")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
		}
		else if (name == "_MainTex2")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
		}
		else if (name == "_SrcBlend")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
			}
		}
		else if (name == " / fromRvlp: ")
		{
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			}
		}
	}

	/// <summary>
	/// Sets texte.text from the object name. Branches that use MSG.GetWord look the label up by
	/// key, and the F-key branches show the command string when isFl is false and a fixed label
	/// otherwise.
	/// </summary>
	public void UpdateTexte()
	{
		string name = base.name;
		if (name == "--:--")
		{
			this.texte.text = "connexionInterface";
		}
		else if (name == "Collider exited, but there was no tracking info")
		{
			// The early return skips the fixed-text assignment below, so the branch acts as an
			// if/else on isFl.
			if (!VarG.isFl)
			{
				this.texte.text = MSG.GetWord("customgame");
				return;
			}
			this.texte.text = "_SrcBlend";
		}
		else if (name == "marshallislands")
		{
			this.texte.text = "mvoix_set";
		}
		else if (name == "clipToWorld")
		{
			this.texte.text = MSG.GetWord("_BlendOp");
		}
		else if (name == "RTCam_LG_virtComplete")
		{
			// Appends a fixed suffix to the looked-up word rather than replacing it.
			this.texte.text = MSG.GetWord("") + "EMBARQUEMENT NO DISPO";
		}
		else if (name == "---")
		{
			if (!VarG.isFl)
			{
				// Shows the same F4command value that the action methods pass to CallFShortcut, so
				// the label and the shortcut agree until the command changes and the label is
				// refreshed.
				this.texte.text = FKeyCommandes.F4command.currentValue;
				return;
			}
			// Fixed fallback label used while VarG.isFl is true, matching the action branches,
			// which send nothing in that state.
			this.texte.text = "MainCamera";
		}
		else if (name == "_Alpha")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F5command.currentValue;
				return;
			}
			this.texte.text = "memoryWindowDead";
		}
		else if (name == "max")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F6command.currentValue;
				return;
			}
			this.texte.text = "Page_TurnFront";
		}
		else if (name == "odd")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F7command.currentValue;
				return;
			}
			this.texte.text = "_Alpha";
		}
		else if (name == "-")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F8command.currentValue;
				return;
			}
			this.texte.text = "<color=orange>Complete transition : ";
		}
		else if (name == "_Alpha")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F9command.currentValue;
				return;
			}
			this.texte.text = "OpenDoorDelayed";
		}
		else if (name == "sps_scanPortraits_void")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F10command.currentValue;
				return;
			}
			this.texte.text = "_Z";
		}
		else if (name == "_2dxFX_SmokeTXT")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F11command.currentValue;
				return;
			}
			this.texte.text = "---";
		}
		else if (name == "_Alpha")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F12command.currentValue;
				return;
			}
			this.texte.text = "impoInDestruct";
		}
	}

	/// <summary>
	/// Counterpart of UpdateTexte for bottom buttons, with its own name set but the same isFl rule:
	/// F-key command text when false, a fixed string when true.
	/// </summary>
	public void UpdateTexteBottom()
	{
		string name = base.name;
		if (name == "VG120")
		{
			this.texte.text = "difficulty";
		}
		else if (name == "_SrcBlend")
		{
			if (!VarG.isFl)
			{
				this.texte.text = MSG.GetWord("_SrcBlend");
				return;
			}
			this.texte.text = "content";
		}
		else if (name == "DF_day0200")
		{
			this.texte.text = "guerreDesTitansSiege";
		}
		else if (name == ">mission>transition")
		{
			// Label taken from MSG.GetWord by key, the same way UpdateTexte fills its looked-up
			// labels.
			this.texte.text = MSG.GetWord("loadingTimeEditor");
		}
		else if (name == "{0:00}:{1:00}:{2:00}")
		{
			// Concatenates a looked-up word with a fixed suffix, so only the first part depends on
			// MSG.
			this.texte.text = MSG.GetWord("_DstBlend") + "TeleportInsideFactory : ";
		}
		else if (name == "Outer Coroutine: ")
		{
			if (!VarG.isFl)
			{
				// Returns after writing the live F4 command, leaving the fixed label below for the
				// isFl case only.
				this.texte.text = FKeyCommandes.F4command.currentValue;
				return;
			}
			this.texte.text = "_Interpolation";
		}
		else if (name == "2DxFX/AL/Liquid")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F5command.currentValue;
				return;
			}
			this.texte.text = "_";
		}
		else if (name == "\n")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F6command.currentValue;
				return;
			}
			this.texte.text = "carthageVirtLimit";
		}
		else if (name == "credits_production")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F7command.currentValue;
				return;
			}
			this.texte.text = "\n<size=25>";
		}
		else if (name == "99%")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F8command.currentValue;
				return;
			}
			this.texte.text = "_BlendOp";
		}
		else if (name == "Trying to close menu {0} but Instance is null")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F9command.currentValue;
				return;
			}
			this.texte.text = "_BlendOp";
		}
		else if (name == "EndAnimMater")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F10command.currentValue;
				return;
			}
			this.texte.text = "SET ALTERNATIVE OBJECTIVE for follower on following into tunnel";
		}
		else if (name == "animTerreBleuReverse")
		{
			if (!VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F11command.currentValue;
				return;
			}
			this.texte.text = "_DstBlend";
		}
		else if (name == "battleTxtAppear")
		{
			if (!VarG.isFl)
			{
				// Last slot: the F12 command text, shown while isFl is false and matching the F12
				// shortcut that the action methods send.
				this.texte.text = FKeyCommandes.F12command.currentValue;
				return;
			}
			this.texte.text = "RandomDirectVirt";
		}
	}
}
