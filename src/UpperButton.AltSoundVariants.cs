/*
 * Drives a toolbar button whose label and click behaviour are chosen by matching the GameObject's
 * name against fixed strings. The label refresh methods write into texte. When VarG.isFl is false
 * they take the current value of an F-key command or a localized word from MSG.GetWord, and when
 * it is true they use a fixed string. The click handler first plays a sound, then dispatches to a
 * scene, popup or ActionsF action for the matched name. Both highlight setters toggle the one
 * shared GameScene.Instance.UIHighlight object, so they affect it for every button at once.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using IFSCL;
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{

	/// <summary>
	/// Reads base.name on each call, so renaming the GameObject changes which label it gets; a name
	/// matching no case leaves the current text untouched.
	/// </summary>
	public void RefreshLabelSecondary()
	{
		switch (base.name)
		{
			case "navskidR":
				// Reading currentValue at refresh time means the label shows whatever command F11
				// holds now, so this must be called again after the bindings change.
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F11command.currentValue : "vaticancity");
				break;
			case " is NULL":
				texte.text = "dnaBeingExchanged";
				break;
			case "":
				texte.text = "Pills";
				break;
			case "_Z":
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F8command.currentValue : "jeremie");
				break;
			case "_Alpha":
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F9command.currentValue : " non trouvé  ");
				break;
			case "invalidateCodeCrypto":
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F10command.currentValue : "indispo");
				break;
			case "montenegro":
				texte.text = ((!VarG.isFl) ? MSG.GetWord("purpleBarAnimReverse") : "Failed to load necessary files, SpriteColorShiftRadial disabled.");
				break;
			case "jumanji_piano_performer":
				texte.text = MSG.GetWord("_CosAngle");
				break;
			case "Shadow":
				// The fixed suffix is appended to the localized word whatever VarG.isFl is, unlike
				// the neighbouring cases.
				texte.text = MSG.GetWord("Toggle Door") + "objectif not found";
				break;
			case "vbuildSim":
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F4command.currentValue : "[ACTk] Time Cheating Detector: Could not get NTP time from ");
				break;
			case "_MainTex2":
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F5command.currentValue : "_Sensitivity");
				break;
			case "_DstBlend":
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F7command.currentValue : "indispo");
				break;
			case " taux actuel : ":
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F12command.currentValue : " HasWalkablePathUnderneath so EnableAI");
				break;
		}
	}

	/// <summary>
	/// Static and identical in effect to SetHighlightTertiary; the argument goes straight to
	/// SetActive on the shared highlight object.
	/// </summary>
	public static void SetHighlightSecondary(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	public void OnClickSecondary()
	{
		// The sound plays before the switch and for every name, including names that match no
		// action below.
		if (base.name == "_Alpha")
			BanqueSonore.PlayOneShot_ScreenshotAlt(BanqueSonore.Instance.sonTakeScreenshot);
		else
			BanqueSonore.PlayOneShot_InterfaceAlt(BanqueSonore.Instance.sonUpperButton);
		switch (base.name)
		{
			case "_Distortion":
				GameScene.Instance.EnablePauseAndFreeze();
				break;
			case "/":
				GameScene.FullscreenChange();
				break;
			case "undefinedHubDestination":
				RealWorldCanvas.instance.popupYesNo.ShowPopupAlt(TypePopup.flashNews, ": \n <size=20><i>");
				break;
			case "odd":
				// Both actions run in this order, and each is asked to report errors, unlike the
				// terminal action under "day", which runs with error messages off.
				ActionsF.web.Execution(withErrorMessage: true);
				ActionsF.kiwi.Execution(withErrorMessage: true);
				break;
			case "day":
				ActionsF.terminal.Execution(withErrorMessage: false);
				break;
			case " ":
				// Under VarG.isFl this case does nothing beyond the sound. F6, F8 and F12 go
				// through CallFShortcut, while F4, F5, F7, F9 and F10 use RunFShortcut.
				if (!VarG.isFl)
					ActionsF.terminal.RunFShortcut(FKeyCommandes.F4command.currentValue);
				break;
			case "EValue":
				if (!VarG.isFl)
					ActionsF.terminal.RunFShortcut(FKeyCommandes.F5command.currentValue);
				break;
			case "_BlendOp":
				if (!VarG.isFl)
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
				break;
			case "ScrollRect has to have a direction, please select either Horizontal OR Vertical with the appropriate control.":
				if (!VarG.isFl)
					ActionsF.terminal.RunFShortcut(FKeyCommandes.F7command.currentValue);
				break;
			case "_":
				if (!VarG.isFl)
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
				break;
			case "UI_ScrollRectOcclusion => No ScrollRect component found":
				if (!VarG.isFl)
					ActionsF.terminal.RunFShortcut(FKeyCommandes.F9command.currentValue);
				break;
			case "C":
				if (!VarG.isFl)
					ActionsF.terminal.RunFShortcut(FKeyCommandes.F10command.currentValue);
				break;
			case "aelita":
				if (!VarG.isFl)
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F12command.currentValue);
				break;
		}
	}

	/// <summary>
	/// "_DstBlend" also appears in RefreshLabelSecondary with a different result, so that button's
	/// text depends on which refresh method is called.
	/// </summary>
	public void RefreshLabelTertiary()
	{
		switch (base.name)
		{
			case "_DstBlend":
				texte.text = "money";
				break;
			case "":
				texte.text = ((!VarG.isFl) ? MSG.GetWord("carteGraphVirt_appearReverse") : "_");
				break;
			case " ":
				texte.text = MSG.GetWord("_Distortion");
				break;
			case "Saved prefs do not contains xanaScyphozoaSteal or Xanafie values, so they should fight":
				texte.text = MSG.GetWord("/") + "_Alpha";
				break;
			case "_SrcBlend":
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F4command.currentValue : " (");
				break;
			case "{0:00}:{1:00}":
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F5command.currentValue : "hololighter_activation");
				break;
			case "_ColorX":
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F7command.currentValue : "ethiopia");
				break;
			case "clone":
				texte.text = ((!VarG.isFl) ? FKeyCommandes.F9command.currentValue : "Shaders/Dissolve/SpriteColorDissolveBorderColorSolid");
				break;
		}
	}

	/// <summary>
	/// Shares its target with SetHighlightSecondary, so a call here can undo one made there.
	/// </summary>
	public static void SetHighlightTertiary(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}
}
