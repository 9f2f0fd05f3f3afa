using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// As a MonoBehaviour, gameObject and GetComponentInChildren refer to the object this component
/// sits on. With no fields, every call repeats its lookups from scratch.
/// </summary>
public class ButtonHelp : MonoBehaviour
{
	public void SetCombatText()
	{
		// GetComponentInChildren checks this GameObject first and then its children, and returns
		// the first Text it finds. If there is none it returns null, and setting .text then throws
		// NullReferenceException, so the object or a child must carry a Text. The lookup is not
		// cached, so a Text added later is still found.
		GetComponentInChildren<Text>().text = MSG.GetWord("combat");
	}

	public void SetBlankText()
	{
		// SetEmptyText, SetNoText and SetClearedText pass this same key, so all four produce the
		// same label.
		GetComponentInChildren<Text>().text = MSG.GetWord(string.Empty);
	}

	public void SetEllipsisText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("...");
	}

	public void SetEmptyText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord(string.Empty);
	}

	public void SetTeleportPrefabText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("FX/Fx_Teleport_Prefab");
	}

	/// <summary>
	/// Init only sets the label from the "search" key. Calling it again rewrites the same text and
	/// has no other effect.
	/// </summary>
	public void Init()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("search");
	}

	public void SetAttackWhileWaitingText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("CanAttackAtAnyTime + TryAttackWhileWaiting");
	}

	public void SetDstBlendText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("_DstBlend");
	}

	public void OnMantaClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonMenuBtnSelect);
		// A switch on a string compares with ordinal, case-sensitive equality, so a name such as
		// "Manta" or "manta " matches neither case.
		switch (gameObject.name)
		{
		case "PhoneIdle":
			break;
		case "manta":
			// RealWorldCanvas.instance is read only on this branch. If it is null when the click
			// arrives, the call throws after the sound has already played.
			RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
			break;
		}
	}

	public void SetSrcBlendText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("_SrcBlend");
	}

	public void OnAnnivClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "state_inconscient":
			break;
		case "anniv":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
			break;
		}
	}

	public void OnDstBlendClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_0(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		// This case needs the object's name to be exactly a single slash.
		case "/":
			break;
		case "_DstBlend":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
			break;
		}
	}

	public void SetGuideMissingText()
	{
		// The whole sentence is the lookup key and is passed to MSG.GetWord unchanged.
		GetComponentInChildren<Text>().text = MSG.GetWord("isOnlyJeremieWarriorOnTerritoire appelé alors que le guide n'existe pas!");
	}

	public void SetFourGradientsText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("2DxFX/Standard/4Gradients");
	}

	public void SetAlphaText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("_Alpha");
	}

	public void OnSkidDrainClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "2DxFX/Standard/Noise":
			break;
		case "TrySkidDrain":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void OnHsvClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "partita personalizzata":
			break;
		case "2DxFX/AL/HSV":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void OnSpaceClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "adnGreenAnim":
			break;
		// Matches only a name made of exactly one space. An empty name or two spaces falls through
		// with just the sound.
		case " ":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void OnNigerClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_SrcBlend":
			break;
		case "niger":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	/// <summary>
	/// Uses the same key as SetSrcBlendText, so the two set identical labels.
	/// </summary>
	public void SetSourceBlendText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("_SrcBlend");
	}

	public void SetSuperscanFinishText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("superscanFinish");
	}

	public void SetGroundDistanceText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord(" / groundDistance ");
	}

	public void SetValue4Text()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("_Value4");
	}

	public void OnSrcBlendClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "manqueAP":
			break;
		case "_SrcBlend":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void OnScanIdleClick()
	{
		// PlayOneShot_Interface and the other BanqueSonore methods used across these handlers all
		// receive the same clip field. Only which method is called differs.
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "arrete d'harceler":
			break;
		case "TransLG_scanIdle":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void OnBracketClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "text/plain":
			break;
		case "]":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
			break;
		}
	}

	public void SetPhoneText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("phone");
	}

	/// <summary>
	/// Its single case calls nothing, so any click routed here ends after the sound.
	/// </summary>
	public void OnSourceBlendClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_SrcBlend":
			break;
		}
	}

	public void OnDestinationBlendClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_Distortion":
			break;
		case "_DstBlend":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void SetDecText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("Dec");
	}

	public void OnBugReportClick()
	{
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "[BUTTON]":
			break;
		case "CreateBugReportSuite":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
			break;
		}
	}

	public void SetPhoneNotOpenText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("phoneNotOpen");
	}

	public void OnScyphozaModeClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_ColorNew":
			break;
		// The case string keeps its trailing space, so the object's name must include it to match.
		case "There's already a scyphoza mode enabled ":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void OnLightClick()
	{
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_SrcBlend":
			break;
		case "Light":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void SetDefaultSpriteText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("Sprites/Default");
	}

	public void OnAlphaClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case " set to ":
			break;
		case "_Alpha":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void OnTourClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_Speed":
			break;
		case "tour":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void OnUnnamedClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "inventory":
			break;
		// Matches only an object whose name is the empty string.
		case "":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void SetChadText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("chad");
	}

	public void SetSenderText()
	{
		// The key, including its leading comma and trailing space, is passed as-is. Trimming it
		// would make it a different key.
		GetComponentInChildren<Text>().text = MSG.GetWord(", de la part de: ");
	}

	public void OnDigitalKeyClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_BlendOp":
			break;
		case "digitalKey":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
			break;
		}
	}

	public void SetWilliamText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("william");
	}

	public void OnSpeedClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_2dxFX_LightningTXT":
			break;
		case "_Speed":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
			break;
		}
	}

	public void OnSectorNotFoundClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_OffsetY":
			break;
		case "Sector not found in lyoko3D miniature":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void OnRClick()
	{
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "uint:":
			break;
		case "R":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
			break;
		}
	}

	public void OnHueShiftClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "erreurCrdVirt":
			break;
		case "_HueShift":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void SetWireframeBackText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("WireframeBack");
	}

	public void SetSnapText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("Snap");
	}

	public void SetBlurText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("_Blur");
	}

	public void SetNoText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord(string.Empty);
	}

	public void SetResetText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("Reset");
	}

	public void SetUnavailableText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("indispo");
	}

	/// <summary>
	/// "searchBtn" gets the sound and then CallIndispoPopup. "homeBtn" and any other name get only
	/// the sound.
	/// </summary>
	public void OnHelpButtonClick()
	{
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "homeBtn":
			break;
		case "searchBtn":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void SetSpritesDefaultText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("Sprites/Default");
	}

	public void OnFixedUpdateClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "Safe Coroutine":
			break;
		case "Fixed Update":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void SetZText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("_Z");
	}

	public void OnDstBlendButtonClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		// The angle-bracket tags are part of the compared text and are matched literally, not
		// rendered.
		case "[ACTk] <b>[ ObscuredInt test ]</b>":
			break;
		case "_DstBlend":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
			break;
		}
	}

	public void SetVersionText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("Version");
	}

	public void OnLineFadeOutClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_0(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_SrcBlend":
			break;
		// The trailing space is part of the required name. "LineFadeOUT" without it does not
		// match.
		case "LineFadeOUT ":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void OnBuildCodeClick()
	{
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "--:--:<size=50>--</size>":
			break;
		case "\nbuildCode: ":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void OnResizeUnavailableClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case " / T_chute.IsRunning(): ":
			break;
		case "redimensionneIndispo":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void OnTowerDisappearClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_0(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "Close":
			break;
		case "3DimmuTowerDisappear":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void OnBlendOpClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "Resume":
			break;
		case "_BlendOp":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void OnBoardingCircleClick()
	{
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_PosY":
			break;
		case "EmbarquementCircle_Occupied":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void SetOnBoardingText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("onBoarding_0");
	}

	public void OnWeatherClick()
	{
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case ",":
			break;
		case "Weather":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void OnSimpleResetClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_BlendOp":
			break;
		// The leading and trailing spaces and the slashes all have to appear in the GameObject's
		// name for this branch to run.
		case " // simpleReset: ":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
			break;
		}
	}

	public void OnSrcBlendButtonClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_Alpha":
			break;
		case "_SrcBlend":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void SetNoSeaPointText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("NO SEA POINT FOUND CLOSE TO SKID");
	}

	public void SetAutoDiaryText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("autoDiary");
	}

	public void OnFrozenTextClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_Color":
			break;
		case "_2dxFX_FrozenTXT":
			RealWorldCanvas.instance.CallIndispoPopup();
			break;
		}
	}

	public void SetSlashText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("/");
	}

	public void SetWind2Text()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("_Wind2");
	}

	public void SetTimeFormatText()
	{
		// The braces are sent as a lookup key. Nothing here calls string.Format, so no numbers are
		// filled in by this method.
		GetComponentInChildren<Text>().text = MSG.GetWord("{0:00}:{1:00}");
	}

	public void SetTutorialNotificationText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("tutorial already in notification list");
	}

	public void OnHorizontalClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "0000":
			break;
		case "Horizontal":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void SetSkyboxTexText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("_SkyboxTex");
	}

	public void SetMainTex2Text()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord("_MainTex2");
	}

	public void SetClearedText()
	{
		GetComponentInChildren<Text>().text = MSG.GetWord(string.Empty);
	}

	public void OnZeroPercentClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "Middle Button":
			break;
		// Exact match on "0%". A name such as "0 %" or "00%" goes nowhere beyond the sound.
		case "0%":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_27();
			break;
		}
	}

	public void OnSharpenClick()
	{
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "_Z":
			break;
		// The full slash-separated string must equal the object's name character for character. It
		// is compared as plain text.
		case "Hidden/SC Post Effects/Sharpen":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}

	public void OnAlphaButtonClick()
	{
		BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonMenuBtnSelect);
		switch (gameObject.name)
		{
		case "finishMater ":
			break;
		case "_Alpha":
			RealWorldCanvas.instance.__BB_OBFUSCATOR_38();
			break;
		}
	}
}
