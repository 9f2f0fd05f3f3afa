/*
 * Each public method here acts on the GameObject's own name. It switches on the key that
 * gc.ComputeStringHash returns for that name, then compares the name exactly before acting.
 * OnPopDown, OnPopUp2 and OnPopDown22 only rewrite the texte label, using fixed text, a
 * MSG.GetWord result, or a choice driven by IFSCL.VarG.isFl between fixed text and the current
 * binding of one of the F4 to F12 commands. OnPopDown2 and OnPopDown23 first play an interface
 * sound, then trigger game actions: pause, BigBang, a yes/no popup, ActionsF executions or a
 * terminal F-key shortcut. A name that matches no case leaves texte untouched in the label
 * methods, while the two action methods still play their sound.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public partial class UpperButton : MonoBehaviour
{
	/// <summary>
	/// Sets the label for the matched button name. To add a button, a maintainer must add both its
	/// switch key and the exact name check.
	/// </summary>
	public void OnPopDown()
	{
		// The key only selects a case. The exact string comparison inside the case is what
		// decides, so a different name that lands on the same key does nothing.
		switch (gc.ComputeStringHash(base.name))
		{
		case 4294967198u:
			if (base.name == "xana_")
			{
				texte.text = "_MainTex2";
			}
			break;
		case 4294967117u:
			if (base.name == "")
			{
				// The label here comes from MSG.GetWord rather than a literal, so it follows
				// whatever that call returns for the key.
				texte.text = MSG.GetWord("gris");
			}
			break;
		case 169u:
			if (base.name == "_Z")
			{
				// If MSG.GetWord returns null, C# concatenation treats it as empty, so the label
				// becomes just the fixed suffix.
				texte.text = MSG.GetWord("clone") + "SatTransitionEspace";
			}
			break;
		case 117u:
			if (base.name == "deja")
			{
				// isFl is cast to bool and wrapped in an ObscuredBool, whose value is then tested.
				// True gives the fixed text; false shows the command currently bound to F4. The
				// following cases repeat this for F5 through F12, one key per case.
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "indispo" : FKeyCommandes.F4command.currentValue;
			}
			break;
		case 44u:
			if (base.name == " ")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "a déjà une carte com" : FKeyCommandes.F5command.currentValue;
			}
			break;
		case 166u:
			if (base.name == "_BlendOp")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "CreateBugReportSuite called - 2" : FKeyCommandes.F6command.currentValue;
			}
			break;
		case 4294967244u:
			if (base.name == "botswana")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "_BlendOp" : FKeyCommandes.F7command.currentValue;
			}
			break;
		case 149u:
			if (base.name == "onDisable fallback audioListener to realPlayer")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "selectScannerFx" : FKeyCommandes.F8command.currentValue;
			}
			break;
		case 196u:
			if (base.name == " monstres allant attaquer ou attaquant le coeur de lyoko donc on en créer")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? " for " : FKeyCommandes.F9command.currentValue;
			}
			break;
		case 112u:
			if (base.name == "_SrcBlend")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "_DstBlend" : FKeyCommandes.F10command.currentValue;
			}
			break;
		case 139u:
			if (base.name == "__c")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "Is it practically possible?" : FKeyCommandes.F11command.currentValue;
			}
			break;
		case 63u:
			if (base.name == "_DstBlend")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "pointerType" : FKeyCommandes.F12command.currentValue;
			}
			break;
		case 140u:
			if (base.name == "liechtenstein")
			{
				// Unlike its neighbours, this case ignores isFl and always writes the same
				// literal.
				texte.text = "submit";
			}
			break;
		case 4294967245u:
			if (base.name == "FX/Fx_Transporter_Prefab")
			{
				// The last case mixes sources: fixed text when isFl is true, otherwise a
				// MSG.GetWord lookup instead of an F-key binding.
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "yumi" : MSG.GetWord("Cam_View1");
			}
			break;
		}
	}

	/// <summary>
	/// Same name-keyed label update as OnPopDown, with its own names and keys. F4 through F12
	/// bindings again show only when isFl is false.
	/// </summary>
	public void OnPopUp2()
	{
		switch (gc.ComputeStringHash(base.name))
		{
		case 14u:
			if (base.name == "_planePos")
			{
				texte.text = "2DxFX/Standard/Blood";
			}
			break;
		case 166u:
			if (base.name == "DamagedPrefab")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "" : MSG.GetWord("sps_dnaPortrait_");
			}
			break;
		case 91u:
			if (base.name == "_Z")
			{
				texte.text = "combat annulé, pas de cible disponible du côté des attaqués";
			}
			break;
		case 4294967290u:
			if (base.name == "")
			{
				texte.text = MSG.GetWord("DF_day0206");
			}
			break;
		case 66u:
			if (base.name == "Missing RawImage on object [")
			{
				// A looked-up word joined to a fixed suffix, as in OnPopDown.
				texte.text = MSG.GetWord("Constructor") + "materCodesGeneration";
			}
			break;
		case 139u:
			if (base.name == "_DstBlend")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "SetAsLastTower " : FKeyCommandes.F4command.currentValue;
			}
			break;
		case 118u:
			if (base.name == "<b>Vector3:</b> ")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "razAllVb_FromRestart" : FKeyCommandes.F5command.currentValue;
			}
			break;
		case 4294967097u:
			if (base.name == "tunnelpasdef")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "Sprites/Default" : FKeyCommandes.F6command.currentValue;
			}
			break;
		case 4294967289u:
			// "_Z" is also tested under another case earlier in this switch. Each case acts only
			// when both its key and the name match.
			if (base.name == "_Z")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "obj_AscenseurScanners" : FKeyCommandes.F7command.currentValue;
			}
			break;
		case 5u:
			if (base.name == "deja")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "_DstBlend" : FKeyCommandes.F8command.currentValue;
			}
			break;
		case 4294967204u:
			if (base.name == "Light")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "redimensionneIndispo" : FKeyCommandes.F9command.currentValue;
			}
			break;
		case 4294967265u:
			if (base.name == "_SobelParams")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? " =/\n" : FKeyCommandes.F10command.currentValue;
			}
			break;
		case 4294967194u:
			if (base.name == "_OffsetX")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "/" : FKeyCommandes.F11command.currentValue;
			}
			break;
		case 176u:
			if (base.name == "blocGel")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "_BlendOp" : FKeyCommandes.F12command.currentValue;
			}
			break;
		}
	}

	/// <summary>
	/// This handler performs actions rather than relabelling. It always plays a sound first, so
	/// names absent from the switch still produce that sound.
	/// </summary>
	public void OnPopDown2()
	{
		// One specific name gets the screenshot sound. Every other name, matched or not, gets the
		// generic upper-button sound.
		if (base.name == "-1")
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
		}

		switch (gc.ComputeStringHash(base.name))
		{
		case 171u:
			if (base.name == "barbados")
			{
				// This goes through IFSCL.GameScene.Instance, so that instance must be set when
				// the button is pressed.
				IFSCL.GameScene.Instance.EnablePauseAndFreeze();
			}
			break;
		case 98u:
			if (base.name == "pasAssezEnergie")
			{
				// BigBang is called statically on GameScene, without going through the instance.
				IFSCL.GameScene.BigBang();
			}
			break;
		case 4294967178u:
			if (base.name == "2DxFX/Standard/CompressionFX")
			{
				// Opens the shared yes/no popup with the DisplayFactoryYESNO type and a key
				// string. What follows a confirmation is handled by the popup, not here.
				RealWorldCanvas.instance.popupYesNo.Display(TypePopup.DisplayFactoryYESNO, "obj_factory");
			}
			break;
		case 97u:
			if (base.name == "' not found")
			{
				// Both web and kiwi are executed with true, in this order. OnPopDown23 has the
				// matching pair passing false.
				ActionsF.web.Execution(true);
				ActionsF.kiwi.Execution(true);
			}
			break;
		case 193u:
			if (base.name == "Book Built")
			{
				// The counterpart in OnPopDown23 calls terminal Execution with false.
				ActionsF.terminal.Execution(true);
			}
			break;
		case 158u:
			// In the F-key cases, the isFl test is part of the condition, so a matching name does
			// nothing beyond the sound when isFl is true. Otherwise the terminal receives the
			// command bound to F4; F5 through F12 follow in the same way.
			if (base.name == "_Speed" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
			break;
		case 147u:
			if (base.name == "everythingsFine" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
			}
			break;
		case 4294967235u:
			if (base.name == " X" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
			break;
		case 4294967227u:
			if (base.name == "_Alpha" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
			break;
		case 4294967293u:
			if (base.name == "OnGuideDemater EMPTY, not override" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case 4294967205u:
			if (base.name == "_BlendOp" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
			break;
		case 4294967112u:
			if (base.name == ": " && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
			break;
		case 117u:
			if (base.name == "Space" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
			}
			break;
		case 62u:
			if (base.name == "_DstBlend" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}

	/// <summary>
	/// A third label updater with the same pattern: literal text, MSG.GetWord lookups, and F4 to
	/// F12 bindings chosen by isFl.
	/// </summary>
	public void OnPopDown22()
	{
		switch (gc.ComputeStringHash(base.name))
		{
		case 4294967112u:
			if (base.name == "blocInconscient")
			{
				texte.text = "obj_kadic";
			}
			break;
		case 4294967254u:
			if (base.name == ">>>>>>>TargetEverybody")
			{
				texte.text = MSG.GetWord("SetInDevirt ");
			}
			break;
		case 131u:
			if (base.name == "BitmapContent/Spritesheet/sps_territoiresLogosGrey")
			{
				// A looked-up word plus a fixed suffix, as in the other label methods.
				texte.text = MSG.GetWord("_BlendOp") + "_OffsetX";
			}
			break;
		case 157u:
			if (base.name == "obj_ascenseur_")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "FRANZ DO REGAIN" : FKeyCommandes.F4command.currentValue;
			}
			break;
		case 96u:
			if (base.name == "")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "stopWaitingKey" : FKeyCommandes.F5command.currentValue;
			}
			break;
		case 122u:
			if (base.name == " : ")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "sector5" : FKeyCommandes.F6command.currentValue;
			}
			break;
		case 4294967269u:
			if (base.name == "saudiarabia")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "_Alpha" : FKeyCommandes.F7command.currentValue;
			}
			break;
		case 4294967124u:
			if (base.name == "_TintColor")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "console" : FKeyCommandes.F8command.currentValue;
			}
			break;
		case 4294967253u:
			if (base.name == "0.0")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "_DstBlend" : FKeyCommandes.F9command.currentValue;
			}
			break;
		case 61u:
			if (base.name == "northkorea")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "" : FKeyCommandes.F10command.currentValue;
			}
			break;
		case 168u:
			if (base.name == "cbVertanimOff")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "_SrcBlend" : FKeyCommandes.F11command.currentValue;
			}
			break;
		case 4294967138u:
			if (base.name == "music_intro")
			{
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "" : FKeyCommandes.F12command.currentValue;
			}
			break;
		case 144u:
			if (base.name == "load started: ResultsScene")
			{
				texte.text = "_Value1";
			}
			break;
		case 4294967233u:
			if (base.name == "desactiv")
			{
				// Ends like OnPopDown: isFl picks fixed text, otherwise a MSG.GetWord lookup.
				texte.text = ((ObscuredBool)(bool)IFSCL.VarG.isFl) ? "aelitaMightBlowUpSector" : MSG.GetWord("_BlendOp");
			}
			break;
		}
	}

	/// <summary>
	/// An action dispatcher built like OnPopDown2 but with a different name set. Here the web, kiwi
	/// and terminal Execution calls receive false instead of true.
	/// </summary>
	public void OnPopDown23()
	{
		// Only this name gets the screenshot sound. All others get the upper-button sound, which
		// plays before the switch runs.
		if (base.name == "climSC")
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonUpperButton);
		}
		switch (gc.ComputeStringHash(base.name))
		{
		case 198u:
			if (base.name == "week")
			{
				IFSCL.GameScene.Instance.EnablePauseAndFreeze();
			}
			break;
		case 137u:
			if (base.name == "_BlendOp")
			{
				IFSCL.GameScene.BigBang();
			}
			break;
		case 4294967192u:
			if (base.name == "")
			{
				// Uses the ConfirmYESNO type rather than the factory popup type opened in
				// OnPopDown2.
				RealWorldCanvas.instance.popupYesNo.Display(TypePopup.ConfirmYESNO, "_DstBlend");
			}
			break;
		case 4294967216u:
			if (base.name == "\nbuildCode: ")
			{
				// Both calls pass false, web before kiwi, mirroring the true pair in OnPopDown2.
				ActionsF.web.Execution(false);
				ActionsF.kiwi.Execution(false);
			}
			break;
		case 100u:
			if (base.name == "<color=cyan>----------transReduceFrontiere------------</color>")
			{
				ActionsF.terminal.Execution(false);
			}
			break;
		case 4294967263u:
			// F-key shortcuts again require isFl to be false. F4 starts here and F12 ends the
			// switch, one per case.
			if (base.name == "S4" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.currentValue);
			}
			break;
		case 40u:
			if (base.name == "scanner" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
			}
			break;
		case 90u:
			if (base.name == "PASOK2" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
			}
			break;
		case 183u:
			if (base.name == "" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
			}
			break;
		case 69u:
			if (base.name == "" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
			}
			break;
		case 56u:
			if (base.name == "lifeBar" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
			}
			break;
		case 4294967115u:
			if (base.name == "coteivoire" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
			}
			break;
		case 4294967212u:
			if (base.name == "_DstBlend" && !(bool)IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
			}
			break;
		case 4294967281u:
			if (base.name == "ImpoXanatif" && !(bool)IFSCL.VarG.isFl)
			{
				// When isFl is true, none of these shortcut cases changes anything, but the sound
				// chosen at the top has already played.
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
			}
			break;
		}
	}
}
