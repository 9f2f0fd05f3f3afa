/*
 * Turns a button's GameObject name into an action or a label, using exact string switches.
 * OnClickMain and OnClickPhone play a click sound first and then run the branch for the name.
 * Branches can pause the game, close a popup, open a yes/no popup, run ActionsF.web, ActionsF.kiwi
 * or ActionsF.terminal, or send an F4 to F12 shortcut to the terminal. UpdateTextMain and
 * UpdateTextSecondary set texte.text from the same name. While VarG.isFl is true, shortcut clicks
 * do nothing and shortcut labels show fixed strings instead of the current key values.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using IFSCL;

public partial class UpperButton : MonoBehaviour
{

	/// <summary>
	/// Handles a click on a button in the main layout; OnClickPhone is the matching handler for the
	/// phone layout.
	/// </summary>
	public void OnClickMain()
	{
		// The sound is chosen and played before the switch, so every click makes a sound, even
		// when the name matches no case below.
		if (name == "Play Animation")
		{   BanqueSonore.PlayOneShot_Interface (BanqueSonore.Instance.sonTakeScreenshot); } else 
		{   BanqueSonore.PlayOneShot_Interface (BanqueSonore.Instance.sonUpperButton);
		}
		// C# string switches compare exactly and case-sensitively, and duplicate labels will not
		// compile, so each name reaches at most one branch.
		switch (name)
		{	
			case "{0:0}:{1:00}:<size=40>{2:00}</size>" : 
				GameScene.Instance.EnablePauseAndFreeze();
			break;
			case "Result: " : 
				GameScene.ClosePopup();
			break;
			case "submit" :
				RealWorldCanvas.instance.popupYesNo.Display(TypePopup.inShellProgram, "william");	
			break;
			// Both calls pass false, where the phone handler passes true for the same pair; web
			// always runs before kiwi.
			case "elevator: change boxTraps mid-air":
				ActionsF.web.Execution(false);
				ActionsF.kiwi.Execution(false);
			break;
			case "NOTFOUND : ":
				ActionsF.terminal.Execution(false);
			break;

			// The F-key branches read currentValue at click time, so the shortcut sent is whatever
			// the key holds now. When VarG.isFl is true the click only plays the sound.
			case "money" : 
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F4command.currentValue); }
			break;
			case "superscan":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F5command.currentValue); }
			break;
			case "_SrcBlend":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F6command.currentValue); }
			break;
			case "fini - a pu de lyokoguerriers à aller chercher/déposer":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F7command.currentValue); }
			break;
			case "2DxFX/AL/Pixel8bitsBW":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F8command.currentValue); }
			break;
			case "annuler effacement":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F9command.currentValue); }
			break;
			case "lab":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F10command.currentValue); }
			break;
			case "carthage":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F11command.currentValue); }
			break;
			case ".":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F12command.currentValue); }
			break;
			// Any other name does nothing beyond the sound already played.
			default:
				break;
		}
	}

/// <summary>
/// Writes the label for a main-layout button. Labels change only when this method is called, so a
/// changed F-key value stays hidden until the next call.
/// </summary>
public void UpdateTextMain()
	{

		switch (name)
		{
			case " ":
				texte.text = "actionInterfaceCalled without tower ID registered";
			break;
			
			// The label depends on VarG.isFl: true shows the fixed string, false shows the word
			// MSG.GetWord returns for the key.
			case "Testing, a toggle has toggled [": 
				texte.text = VarG.isFl ? "_Alpha" : MSG.GetWord ("lyoko");
			break;
			case "navskidR":
				texte.text = "_Z";
			break;
			case "this should have been destroyed in last RESTART":
				texte.text = MSG.GetWord("odd");
			break;

			case "DropDown changed [":
				texte.text = MSG.GetWord("navskidS") + " ";
			break;
			// F-key labels show the key's current value. When VarG.isFl is true, a fixed string
			// replaces it, and the click branches ignore that key.
			case "TOUR_Etape2":
				if (!VarG.isFl) { texte.text =  FKeyCommandes.F4command.currentValue; }
				else { texte.text = "...";}
			break;
			case "OpeningPage":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F5command.currentValue; }
				else { texte.text = "_DstBlend"; }
			break;
			// An empty label matches only an object whose name is the empty string.
			case "":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F6command.currentValue; }
				else { texte.text = "activ"; }
			break;
			case "notAddedToList":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F7command.currentValue; } 
				else { texte.text = "(disabled)"; }
			break;
			case "THAPSUS":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F8command.currentValue; } 
				else { texte.text = ""; }
			break;
			case "kadic":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F9command.currentValue; }
				else { texte.text = "HOPE"; }
			break;
			case "NOTFOUND : ":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F10command.currentValue; }
				else { texte.text = "DESCR";}
			break;
			case "digitalSeaSensors":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F11command.currentValue;}
				else { texte.text = "_Alpha";}
			break;
			case "NOM=overv_mask + nom.ToLower() => ": 
				if (!VarG.isFl) {texte.text = FKeyCommandes.F12command.currentValue;}
				else { texte.text = ""; }
			break;


			// Unmatched names keep whatever text texte already has.
			default:
			break;
		}
	}




	/// <summary>
	/// Works like UpdateTextMain but with its own set of names, so one name can get a different
	/// label in each layout.
	/// </summary>
	public void UpdateTextSecondary()
	{
		

		switch (name)
		{
			case "Stop ":
				texte.text = "-";
			break;
			case "germany":
				texte.text = "_Alpha";
			break;
			
			case "_BlendOp":
				texte.text = VarG.isFl ? "erreurSectorVirt" : MSG.GetWord ("_DstBlend");
			break;

			// The text is the word MSG.GetWord returns for this key with the literal string joined
			// after it, with nothing in between.
			case "skidbladnir":
				texte.text = 
				MSG.GetWord ("préférer la fonction Dna_SetStateMultiple que le Dna_setState") + "UI_ScrollRectOcclusion => No ScrollRect component found";
			break;


			// The same F4 to F12 pattern as the main layout: the current key value when VarG.isFl
			// is false, otherwise a fixed string.
			case "_MainTex2": 
				if (!VarG.isFl) { texte.text = FKeyCommandes.F4command.currentValue; }
				else { texte.text = "_Distance"; }
			break;
			case "RealObjectivePanel_Disappear":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F5command.currentValue; } 
				else { texte.text = "carthageTunnel_Close"; }
			break;
			case "s'est fait ordonné de defendre la tour ":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F6command.currentValue; } 
				else { texte.text = "overvCompleteAnmPixel"; }
			break;
			case " ":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F7command.currentValue; } 
				else { texte.text = "_Distortion"; }
			break;
			case "_DstBlend":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F8command.currentValue; } 
				else { texte.text = "skid_splitBuildCode_part2"; }
			break;
			case "clone":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F9command.currentValue; } 
				else { texte.text = "_Texture"; }
			break;
			case "\n":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F10command.currentValue; }
				else { texte.text = "materCodesObtained";}
			break;
			case "rampant":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F11command.currentValue; }
				else { texte.text = "_BlendOp";}
			break;
			case "...":
				if (!VarG.isFl) { texte.text = FKeyCommandes.F12command.currentValue; }
				else { texte.text = " dévirtualisé par le radius du MAZE en fermeture";}
			break;
			default: 
				break;
		}
	}



	/// <summary>
	/// Handles a click in the phone layout. The steps match OnClickMain, but the names, the popup
	/// type and the Execution flags differ.
	/// </summary>
	public void OnClickPhone()
	{
		
		// The screenshot sound plays only for this one name; every other name gets the usual
		// button sound.
		if (name == "ap inferior to 0")
		{   BanqueSonore.PlayOneShot_Interface (BanqueSonore.Instance.sonTakeScreenshot); } else 
		{   BanqueSonore.PlayOneShot_Interface (BanqueSonore.Instance.sonUpperButton);
		}

		switch (name)
		{	
			case "en":
				GameScene.Instance.EnablePauseAndFreeze();
			break;
			case "/":
				GameScene.ClosePopup();
			break;


			case "pasVirt":
				// Opens the yes/no popup with TypePopup.phone, where the main handler uses
				// TypePopup.inShellProgram.
				RealWorldCanvas.instance.popupYesNo.Display (TypePopup.phone, "_splitBuildCode_part1");
			break;
			// Passes true to Execution, where OnClickMain passes false for the same calls.
			case "_SrcBlend":
				ActionsF.web.Execution(true);
				ActionsF.kiwi.Execution(true);
			break;
			case "overvehicule":
				ActionsF.terminal.Execution(true);
			break;
			// The F-key shortcut branches run only while VarG.isFl is false, as in OnClickMain.
			case " ":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F4command.currentValue); }
			break;
			case "_OffsetY":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F5command.currentValue); }
			break;
			case "_OffsetX":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F6command.currentValue); }
			break;
			case "The other scroll rect doesnt support scrolling horizontally":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F7command.currentValue); }
			break;
			case "phone":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F8command.currentValue); }
			break;
			case "MenuScene":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F9command.currentValue); }
			break;
			case "":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F10command.currentValue); }
			break;
			case "_Emissive":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F11command.currentValue); }
			break;
			case "_Z":
				if (!VarG.isFl) { ActionsF.terminal.CallFShortcut (FKeyCommandes.F12command.currentValue); }
			break;
			
			default:
				break;
		}
	}


}
