/*
 * Handles a click on an upper-bar button by branching on the GameObject's name. A sound always
 * plays first, then the matching case pauses the game, toggles fullscreen, opens the save dialog,
 * runs the web and kiwi actions, opens the terminal, or sends a function-key command to the
 * terminal.
 */
using UnityEngine;
using UnityEngine.UI;
using IFSCL;
using CodeStage.AntiCheat.ObscuredTypes;
using DG.Tweening;


public partial class UpperButton : MonoBehaviour
{
	public void Clic(){
		//play clic sound depending on name!
		if(name=="screen"){BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);}
		else{BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);}


		switch(name){
			case ("menu"):
		GameScene.Instance.EnablePauseAndFreeze();
			break;



			case("fullscreen"): //Gamescene.fullscreenchange gere fullscreen
				GameScene.FullscreenChange();
				break;
			case ("savewindows"):	//display la boite de dialogue
				RealWorldCanvas.instance.popupYesNo.Display(TypePopup.saveWindows, "");
				break;
			case ("search"):
				// Both actions run in order, web before kiwi, each passed true.
				ActionsF.web.Execution(true);
				ActionsF.kiwi.Execution(true);
				break;
			case ("terminal"):
				ActionsF.terminal.Execution(true);
				break;
			case ("shortcut4"):
			// Shortcuts 4 to 12 each send their F-key command's current value, but only while
			// VarG.isFl is false; otherwise only the sound plays.
			if(VarG.isFl == false){ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);}
				break;
			case ("shortcut5"):
			if(VarG.isFl == false){ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);}
				break;
			case ("shortcut6"):
			if(VarG.isFl == false){ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);}
				break;
			case ("shortcut7"):
			if(VarG.isFl == false){ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);}
				break;
			case ("shortcut8"):
			if(VarG.isFl == false){ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);}
				break;
			case ("shortcut9"):
			if(VarG.isFl == false){ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);}
				break;
			case ("shortcut10"):
			if(VarG.isFl == false){ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);}
				break;
			case ("shortcut11"):
			if(VarG.isFl == false){ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);}
				break;
			case ("shortcut12"):
			if(VarG.isFl == false){ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);}
				break;
		}

	}

}
