/*
 * Drives one entry of the menu UI: pointer enter, exit and click events are handed to the shared
 * MenuBase instance with a BtnLineStatus, and FromMenuButtonAction, ActionB and MissionB turn a
 * status into a sound, a side effect, a menu mode to switch to, or a refreshed label. Every label
 * refresh goes through SetText, which updates the description panel on Enter and, for other
 * statuses, sets the enabled or dimmed look and hides the entry when its word is empty. InitFirst
 * has to run first, because it resolves the label and Button references and sets id. The Button's
 * interactable flag, the icon colour flags and the underline are the state these methods share.
 */
using System.IO;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Rendering of the label is left to subclasses: SetText ends in CompleteSetText, which is virtual
/// and empty here, and SetText checks for a ButtonItem subclass.
/// </summary>
public class MenuButton : MonoBehaviour
{
	/// <summary>
	/// Resolved by InitFirst from this object's Text or, failing that, the first child Text,
	/// inactive ones included.
	/// </summary>
	[HideInInspector]
	public Text texte;

	/// <summary>
	/// For IdBased buttons InitFirst parses the last two characters of the object name, so "Slot07"
	/// gives 7; a non-numeric ending gives 0, and a name shorter than two characters makes
	/// Substring throw. Every other button gets -1.
	/// </summary>
	public int id;

	/// <summary>
	/// Picks both the click sound and the branch that FromMenuButtonAction runs for this button.
	/// </summary>
	public BtnLineAction enm;

	/// <summary>
	/// May stay null; the interactable checks in ActionB and FromMenuButtonAction treat a missing
	/// Button as interactable.
	/// </summary>
	[HideInInspector]
	public Button bt;

	/// <summary>
	/// Shown and animated by SetContinousSelectState to mark the entry as the current selection.
	/// </summary>
	public Image underline;

	/// <summary>
	/// Marks an icon-style entry: SetToOff greys its Image instead of making the Button
	/// non-interactable, and InitFirst then sets forceNoDescr.
	/// </summary>
	[HideInInspector]
	public bool recolorImage = false;

	/// <summary>
	/// Set by SetToOff once the icon is greyed; while it is true, InitFirst and
	/// SetContinousSelectState leave the Image colour alone.
	/// </summary>
	[HideInInspector]
	public bool disabledAsIconMenu = false;

	/// <summary>
	/// When true, Enter events return from SetText before touching the description panel.
	/// </summary>
	[HideInInspector]
	public bool forceNoDescr;

	/// <summary>
	/// Read only by the WaitMode branch; only waitInPosition reaches the Agenda, and any other
	/// value opens the unavailable popup.
	/// </summary>
	[HideInInspector]
	public WaitModes waitMode = WaitModes.waitInPosition;

	/// <summary>
	/// InitFirst adds a ButtonAsChild to any Button it finds, so once it has run this overload
	/// forwards clicks only for entries that have no Button.
	/// </summary>
	public void OnPointerClick()
	{
		if ((bool)bt && (bool)bt.gameObject.GetComponent<ButtonAsChild>())
		{
			return;
		}
		MenuBase.Instance.MenuButtonAction(this, BtnLineStatus.LeftClick);
	}

	/// <summary>
	/// A middle click counts as a left click; any other pointer button is ignored.
	/// </summary>
	public void OnPointerClick(PointerEventData pointerEventData)
	{
		if (pointerEventData.button == PointerEventData.InputButton.Left)
		{
			MenuBase.Instance.MenuButtonAction(this, BtnLineStatus.LeftClick);
		}
		else if (pointerEventData.button == PointerEventData.InputButton.Middle)
		{
			MenuBase.Instance.MenuButtonAction(this, BtnLineStatus.LeftClick);
		}
		else if (pointerEventData.button == PointerEventData.InputButton.Right)
		{
			MenuBase.Instance.MenuButtonAction(this, BtnLineStatus.RightClick);
		}
	}

	/// <summary>
	/// Blanks the label, re-enables the Button and, unless this is a simple reset, hides the
	/// object. The Init pass through MenuBase that follows is what can show it again, since SetText
	/// reactivates the object for any non-empty word.
	/// </summary>
	public void Initialiser(bool isSimpleReset = false)
	{
		RemoveText();
		if ((bool)bt)
		{
			bt.interactable = true;
		}
		if (!isSimpleReset)
		{
			if (base.gameObject.activeSelf)
			{
				base.gameObject.SetActive(false);
			}
		}
		MenuBase.Instance.MenuButtonAction(this, BtnLineStatus.Init);
	}

	/// <summary>
	/// Changes a levelable option and then refreshes the label. A left click calls Increase and a
	/// right click Decrease, but only when futureOnly is false and the Button is missing or
	/// interactable; the label is still refreshed when the change is skipped. For example, Enter
	/// changes nothing and just redraws the label using level.nom and toLevelValue(feminine).
	/// </summary>
	public void ActionB(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false)
	{
		if (!futureOnly && (bt == null || (bt != null && bt.interactable)))
		{
			if (blAction == BtnLineStatus.LeftClick)
			{
				level.Increase();
			}
			else if (blAction == BtnLineStatus.RightClick)
			{
				level.Decrease();
			}
		}
		// The Difficulty branch passes false here so it can change the level and then write its
		// own label.
		if (!doSetText)
		{
			return;
		}
		// Other statuses fall through and leave the label unchanged.
		if (blAction == BtnLineStatus.Enter || blAction == BtnLineStatus.LeftClick || blAction == BtnLineStatus.RightClick || blAction == BtnLineStatus.Init)
		{
			SetText(blAction, level.nom, level.toLevelValue(feminine), true, hasDescr, "", level, picVariation, disableIfDisabled, futureOnly);
		}
	}

	/// <summary>
	/// Shows the entry as disabled: icons turn grey and are flagged, other entries lose
	/// interactable. A CanvasGroup is dimmed to 0.6 alpha, but future-only entries keep full alpha,
	/// so they look normal while staying unusable.
	/// </summary>
	private void SetToOff(bool _isFuture = false)
	{
		if (recolorImage)
		{
			if ((bool)GetComponent<Image>())
			{
				base.GetComponent<Image>().color = Color.grey;
			}
			disabledAsIconMenu = true;
		}
		else if ((bool)bt)
		{
			bt.interactable = false;
		}
		if ((bool)base.gameObject.GetComponent<CanvasGroup>())
		{
			if (_isFuture)
			{
				base.gameObject.GetComponent<CanvasGroup>().alpha = 1f;
			}
			else
			{
				base.gameObject.GetComponent<CanvasGroup>().alpha = 0.6f;
			}
		}
	}

	/// <summary>
	/// Runs in two steps: a feedback sound, then the behaviour for enm. It returns nothing unless a
	/// left click lands on Audio, Display, Mapping, Inventory, Options, Agenda or Credits, which
	/// return their own menu mode.
	/// </summary>
	public MenuBaseModes FromMenuButtonAction(BtnLineStatus blAction, MenuBaseModes currentMenuMode)
	{
		MenuBaseModes result = MenuBaseModes.nothing;
		// Sounds play only for usable entries, but the behaviour switch below runs either way, so
		// a disabled Save or Phone entry still opens its popup without a sound.
		if (bt == null || bt.interactable)
		{
			if (blAction == BtnLineStatus.LeftClick)
			{
				switch (enm)
				{
				case BtnLineAction.Inventory:
				case BtnLineAction.Save:
				case BtnLineAction.Phone:
				case BtnLineAction.Agenda:
					BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuCustomGameSelect);
					break;
				case BtnLineAction.Options:
					if ((bool)MenuBasePause.PauseInstance)
					{
						BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuCustomGameSelect);
					}
					else
					{
						BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnOptionSelect);
					}
					break;
				case BtnLineAction.ConfigStartup:
				case BtnLineAction.ConfigGenerale:
				case BtnLineAction.ConfigXanaLyoko:
				case BtnLineAction.ConfigXanaEarth:
					BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuCustomGameSelect);
					break;
				case BtnLineAction.IdBased:
					BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnOptionSelect);
					break;
				// In the pause menu, Back is silent while the static MenuBase.currentMenuMode is
				// inventory, phone, save, agenda or options; the currentMenuMode parameter is not
				// used here.
				case BtnLineAction.Back:
					if ((bool)MenuBasePause.PauseInstance)
					{
						if (MenuBase.currentMenuMode != MenuBaseModes.inventory && MenuBase.currentMenuMode != MenuBaseModes.phone && MenuBase.currentMenuMode != MenuBaseModes.save && MenuBase.currentMenuMode != MenuBaseModes.agenda && MenuBase.currentMenuMode != MenuBaseModes.options)
						{
							BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnRetour);
						}
					}
					else
					{
						BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnRetour);
					}
					break;
				// Reached by every enm not listed above, Audio, Display and Fullscreen among them.
				default:
					BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnSelect);
					break;
				}
			}
			else if (blAction == BtnLineStatus.RightClick)
			{
				// Every right click on a usable entry plays this sound, whatever enm is.
				BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnOptionDecrease);
			}
		}
		// For most entries a non-left-click status only redraws the label with the key given here.
		switch (enm)
		{
		// A left click flips Screen.fullScreen and labels the new state; any other status labels
		// the current state.
		case BtnLineAction.Fullscreen:
			if (blAction == BtnLineStatus.LeftClick)
			{
				if (Screen.fullScreen)
				{
					Screen.fullScreen = false;
					SetText(blAction, "fullscreen", MSG.GetWord("non"));
				}
				else
				{
					Screen.fullScreen = true;
					SetText(blAction, "fullscreen", MSG.GetWord("oui"));
				}
			}
			else if (Screen.fullScreen)
			{
				SetText(blAction, "fullscreen", MSG.GetWord("oui"));
			}
			else
			{
				SetText(blAction, "fullscreen", MSG.GetWord("non"));
			}
			break;
		case BtnLineAction.Audio:
			if (blAction == BtnLineStatus.LeftClick)
			{
				result = MenuBaseModes.audio;
			}
			else
			{
				SetText(blAction, "audio");
			}
			break;
		case BtnLineAction.Display:
			if (blAction == BtnLineStatus.LeftClick)
			{
				result = MenuBaseModes.display;
			}
			else
			{
				SetText(blAction, "display");
			}
			break;
		case BtnLineAction.Mapping:
			if (blAction == BtnLineStatus.LeftClick)
			{
				result = MenuBaseModes.mapping;
			}
			else
			{
				SetText(blAction, "mapping");
			}
			break;
		// ActionB is called with doSetText false, so it only moves the level. The label then comes
		// from currentValue: 0 shows easy, 1 shows normal, and any other value shows hard, so 2
		// gives hard.
		case BtnLineAction.Difficulty:
			ActionB(blAction, SavedSettingsOptions.difficultyLevel, false);
			if (SavedSettingsOptions.difficultyLevel.currentValue == 0)
			{
				SetText(blAction, "difficulty", MSG.GetWord("easy"));
			}
			else if (SavedSettingsOptions.difficultyLevel.currentValue == 1)
			{
				SetText(blAction, "difficulty", MSG.GetWord("normal_fem"));
			}
			else
			{
				SetText(blAction, "difficulty", MSG.GetWord("hard"));
			}
			break;
		// Starts the loading filter, leaves fullscreen, creates the screenshot directory when it
		// is missing, and then opens it through Application.OpenURL.
		case BtnLineAction.ScreenFolder:
			if (blAction == BtnLineStatus.LeftClick)
			{
				FiltresSystem.instance._fChargement.Launch();
				Screen.fullScreen = false;
				if (!Directory.Exists(IFSCL.VarG.screenshotPath))
				{
					Directory.CreateDirectory(IFSCL.VarG.screenshotPath);
				}
				Application.OpenURL(IFSCL.VarG.screenshotPath);
			}
			else
			{
				SetText(blAction, "screenFolder", "", true, true);
			}
			break;
		// Does nothing in the pause menu; elsewhere a left click only starts the loading filter.
		case BtnLineAction.DataSecurity:
			if (!MenuBase.isPAUSEMENU)
			{
				if (blAction == BtnLineStatus.LeftClick)
				{
					FiltresSystem.instance._fChargement.Launch();
				}
				else
				{
					SetText(blAction, "dataSecurity", "", true, true);
				}
			}
			break;
		// Active only in the pause menu, where a left click opens the unavailable popup.
		case BtnLineAction.ResetWindows:
			if (MenuBase.isPAUSEMENU)
			{
				if (blAction == BtnLineStatus.LeftClick)
				{
					MenuBase.Instance.CallIndispoPopup();
				}
				else
				{
					SetText(blAction, "resetWindowsPos", "", true, true);
				}
			}
			break;
		// Reacts only to Init. It shows the latest uncompleted objective, or the current goal text
		// when there is none. translateFirstWord is false because the text passed in is already
		// composed.
		case BtnLineAction.Objective:
			if (blAction == BtnLineStatus.Init)
			{
				if (MissionObjective.GetLatestUncompletedObjective() != null)
				{
					SetText(blAction, MSG.GetWord("objective") + ": " + MissionObjective.GetLatestUncompletedObjective().GetTranslatedName(), "", false);
				}
				else
				{
					SetText(blAction, MissionGoal.GetCurrentGoalTxt(), "", false);
				}
			}
			break;
		// Only waitInPosition is passed to the Agenda; the underline then shows whether the Agenda
		// actually took this mode.
		case BtnLineAction.WaitMode:
			if (blAction == BtnLineStatus.LeftClick)
			{
				if (waitMode != WaitModes.waitInPosition)
				{
					MenuBase.Instance.CallIndispoPopup();
				}
				else
				{
					Agenda.Instance.OnClickWaitMode(waitMode);
					SetContinousSelectState(Agenda.Instance.currentWaitMode == waitMode);
				}
			}
			else
			{
				SetText(blAction, waitMode.ToString(), "", false);
			}
			break;
		// Besides the label, non-click statuses sync the underline with the given mode and make
		// sure the object is active.
		case BtnLineAction.Inventory:
			if (blAction == BtnLineStatus.LeftClick)
			{
				result = MenuBaseModes.inventory;
			}
			else
			{
				SetText(blAction, "inventory");
				SetContinousSelectState(currentMenuMode == MenuBaseModes.inventory);
				base.gameObject.SetActive(true);
			}
			break;
		case BtnLineAction.Options:
			if (blAction == BtnLineStatus.LeftClick)
			{
				result = MenuBaseModes.options;
			}
			else
			{
				SetText(blAction, "options");
				// The options underline is synced only in the pause menu.
				if (MenuBase.isPAUSEMENU)
				{
					SetContinousSelectState(currentMenuMode == MenuBaseModes.options);
				}
			}
			break;
		case BtnLineAction.Agenda:
			if (blAction == BtnLineStatus.LeftClick)
			{
				result = MenuBaseModes.agenda;
			}
			else
			{
				SetText(blAction, "agenda");
				SetContinousSelectState(currentMenuMode == MenuBaseModes.agenda);
			}
			break;
		// futureOnly true makes SetText call SetToOff(true), so the entry stays fully opaque but
		// unusable, and Enter clears the description.
		case BtnLineAction.Save:
			if (blAction == BtnLineStatus.LeftClick)
			{
				MenuBase.Instance.CallIndispoPopup();
			}
			else
			{
				SetText(blAction, "save", "", true, false, "", null, false, null, true);
			}
			break;
		case BtnLineAction.Credits:
			if (blAction == BtnLineStatus.LeftClick)
			{
				result = MenuBaseModes.credits;
			}
			else
			{
				SetText(blAction, "credits");
			}
			break;
		// The two quit entries share a label but open different confirmation popups.
		case BtnLineAction.QuitGame:
			if (blAction == BtnLineStatus.LeftClick)
			{
				MenuBase.Instance.popup.Display(TypePopup.quitGConfirm, "");
			}
			else
			{
				SetText(blAction, "quitter");
			}
			break;
		case BtnLineAction.Quit:
			if (blAction == BtnLineStatus.LeftClick)
			{
				MenuBase.Instance.popup.Display(TypePopup.quitPConfirm, "");
			}
			else
			{
				SetText(blAction, "quitter");
			}
			break;
		case BtnLineAction.Phone:
			if (blAction == BtnLineStatus.LeftClick)
			{
				MenuBase.Instance.CallIndispoPopup();
			}
			else
			{
				SetText(blAction, "phone", "", true, false, "", null, false, null, true);
			}
			break;
		// A left click starts the loading filter and opens an external page. Otherwise the label
		// gets the build number appended, and the description key is replaced by "authorDESCR".
		case BtnLineAction.CreatedBy:
			if (blAction == BtnLineStatus.LeftClick)
			{
				FiltresSystem.instance._fChargement.Launch();
				MenuBase.OpenDPUrl("http://author.example/");
			}
			else
			{
				string arg = "";
				SetText(blAction, "creerPar", "DevUser [build " + arg + " " + IFSCL.VarG.buildNumber + "]", true, true, "authorDESCR");
			}
			break;
		// The language setting picks the page: value 1 opens one address and every other value
		// opens the other.
		case BtnLineAction.OfficialWebsite:
			if (blAction == BtnLineStatus.LeftClick)
			{
				FiltresSystem.instance._fChargement.Launch();
				Screen.fullScreen = false;
				if (SavedSettingsOptions.langageID.currentValue == 1)
				{
					Application.OpenURL("http://site.example/ifscl/");
				}
				else
				{
					Application.OpenURL("http://en.site.example/ifscl/");
				}
			}
			else
			{
				SetText(blAction, "siteOfficiel");
			}
			break;
		// Outside custom-party mode, SetText gets an empty word and hides the entry. This applies
		// to CustomPref, CustomPrefAdd and CustomPrefLoad alike; in that mode a left click opens
		// the unavailable popup.
		case BtnLineAction.CustomPref:
			if (!MenuBase.IsCurrentPartyPersoMode())
			{
				SetText(blAction, "");
			}
			else if (blAction == BtnLineStatus.LeftClick)
			{
				MenuBase.Instance.CallIndispoPopup();
			}
			else
			{
				SetText(blAction, SavedGameOptions.GetLatest_CustomGame_OptionName(), "", false);
			}
			break;
		case BtnLineAction.CustomPrefAdd:
			if (!MenuBase.IsCurrentPartyPersoMode())
			{
				SetText(blAction, "");
			}
			else if (blAction == BtnLineStatus.LeftClick)
			{
				MenuBase.Instance.CallIndispoPopup();
			}
			else
			{
				SetText(blAction, "+", "", false);
			}
			break;
		case BtnLineAction.CustomPrefLoad:
			if (!MenuBase.IsCurrentPartyPersoMode())
			{
				SetText(blAction, "");
			}
			else if (blAction == BtnLineStatus.LeftClick)
			{
				MenuBase.Instance.CallIndispoPopup();
			}
			else
			{
				SetText(blAction, "-", "", false);
			}
			break;
		// Sets no label; only a left click acts, by asking the Agenda to start.
		case BtnLineAction.DoWait:
			if (blAction == BtnLineStatus.LeftClick)
			{
				Agenda.Instance.TryLaunch();
			}
			break;
		}
		return result;
	}

	/// <summary>
	/// Puts the description panel back to its base text when the pointer leaves.
	/// </summary>
	public void OnPointerExit()
	{
		MenuBase.Instance.BackOnBaseDESCR();
	}

	/// <summary>
	/// On the same four statuses as ActionB, shows a fixed word both as the key and as the value,
	/// with a description, and greys the entry when futureOnly is set.
	/// </summary>
	public void MissionB(BtnLineStatus blAction, int missionID, bool doSetText = true, bool futureOnly = false)
	{
		string missionWord = "nomMission";
		if (!doSetText)
		{
			return;
		}
		if (blAction == BtnLineStatus.Enter || blAction == BtnLineStatus.LeftClick || blAction == BtnLineStatus.RightClick || blAction == BtnLineStatus.Init)
		{
			SetText(blAction, missionWord, missionWord, false, true, "", null, false, null, futureOnly);
		}
	}

	public void OnPointerEnter()
	{
		MenuBase.Instance.MenuButtonAction(this, BtnLineStatus.Enter);
	}

	/// <summary>
	/// Enter only updates the description panel; every other status sets the enabled look and
	/// visibility and then hands off to CompleteSetText.
	/// </summary>
	public void SetText(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false)
	{
		if (blAction == BtnLineStatus.Enter)
		{
			if (forceNoDescr)
			{
				return;
			}
			// Entries with no Button, and future-only entries, clear the description; the second
			// argument is false for future-only ones.
			if (bt == null || futureOnly)
			{
				MenuBase.Instance.SetDescription("", !futureOnly);
			}
			else if (hasDescription)
			{
				// The description key is replaceDescription when given, otherwise the word plus
				// "DESCR", so "screenFolder" gives "screenFolderDESCR".
				if (replaceDescription != "")
				{
					MenuBase.Instance.SetDescription(replaceDescription, !futureOnly);
				}
				else
				{
					MenuBase.Instance.SetDescription(wordToTranslate + "DESCR", !futureOnly);
				}
			}
		}
		else
		{
			// Priority is futureOnly first, then a disableIfDisabled option whose currentValue is
			// 0, and otherwise the entry is switched on.
			if (futureOnly)
			{
				SetToOff(true);
			}
			else if (disableIfDisabled != null && disableIfDisabled.currentValue == 0)
			{
				SetToOff();
			}
			else
			{
				SetToOn();
			}
			// An empty word hides the entry. The exception is an object whose exact type is
			// ButtonItem while the inventory mode is current; it goes on to CompleteSetText.
			// GetType is compared exactly, so subclasses of ButtonItem are not exempt.
			if (wordToTranslate == "" && (GetType() != typeof(ButtonItem) || MenuBase.currentMenuMode != MenuBaseModes.inventory))
			{
				RemoveText();
				if (base.gameObject.activeSelf)
				{
					base.gameObject.SetActive(false);
				}
			}
			else
			{
				if (!base.gameObject.activeSelf)
				{
					base.gameObject.SetActive(true);
				}
				CompleteSetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
			}
		}
	}

	/// <summary>
	/// Empty here; called only from SetText once the entry is active and its enabled look is set.
	/// </summary>
	public virtual void CompleteSetText(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false)
	{
	}

	/// <summary>
	/// raycastTarget is turned off along with the text, so a blank label no longer takes pointer
	/// raycasts.
	/// </summary>
	public void RemoveText()
	{
		if (texte != null)
		{
			texte.text = "";
			texte.raycastTarget = false;
		}
	}

	/// <summary>
	/// Must run before any event: it sets id, resolves texte and bt, blanks the label, tags the
	/// Button, resets the underline and sets the icon colour.
	/// </summary>
	public virtual void InitFirst()
	{
		if (enm == BtnLineAction.IdBased)
		{
			int.TryParse(base.name.Substring(base.name.Length - 2), out id);
		}
		else
		{
			id = -1;
		}
		if (texte == null)
		{
			texte = GetComponent<Text>();
			if (texte == null)
			{
				texte = GetComponentInChildren<Text>(true);
			}
		}
		RemoveText();
		if (bt == null)
		{
			// With the default arguments GetComponentInChildren searches this object first, then
			// active children only, unlike the Text lookup above, which also includes inactive
			// ones.
			bt = GetComponentInChildren<Button>();
		}
		if ((bool)bt)
		{
			// This component is what makes the parameterless OnPointerClick ignore clicks
			// afterwards.
			if (!bt.gameObject.GetComponent<ButtonAsChild>())
			{
				bt.gameObject.AddComponent<ButtonAsChild>();
			}
			bt.interactable = true;
		}
		if ((bool)underline)
		{
			// The underline object is left active with its Image disabled, so
			// SetContinousSelectState can show it by toggling enabled alone.
			underline.gameObject.SetActive(true);
			underline.enabled = false;
		}
		if ((bool)GetComponent<Image>() && recolorImage && !disabledAsIconMenu)
		{
			base.GetComponent<Image>().color = MenuBase.Instance.unselectedIconColor;
		}
		// Icon-style entries never show a description on Enter.
		if (recolorImage)
		{
			forceNoDescr = true;
		}
	}

	/// <summary>
	/// Shows or hides the selection marker. When it appears, the underline grows in x from 0 to 1
	/// over 0.2 seconds; DOKill stops any running tween first, and SetUpdate(true) runs the tween
	/// on unscaled time, so it still plays while the time scale is 0.
	/// </summary>
	public void SetContinousSelectState(bool onOff)
	{
		if (underline != null)
		{
			// The enabled checks stop repeated true calls from restarting the animation.
			if (underline.enabled && !onOff)
			{
				underline.enabled = false;
			}
			if (!underline.enabled && onOff)
			{
				underline.transform.localScale = new Vector3(0f, 1f, 1f);
				underline.enabled = true;
				underline.transform.DOKill();
				underline.transform.DOScaleX(1f, 0.2f).SetUpdate(true);
			}
		}
		// Icons show white when selected and the unselected colour otherwise, unless SetToOff has
		// greyed them.
		if ((bool)GetComponent<Image>() && recolorImage && !disabledAsIconMenu)
		{
			if (onOff)
			{
				base.GetComponent<Image>().color = Color.white;
			}
			else
			{
				base.GetComponent<Image>().color = MenuBase.Instance.unselectedIconColor;
			}
		}
	}

	/// <summary>
	/// Restores interactable and full alpha. For icons, any colour that is not white, such as the
	/// grey from SetToOff, goes back to the unselected colour, while a white selected icon keeps
	/// its colour.
	/// </summary>
	private void SetToOn()
	{
		if ((bool)bt)
		{
			bt.interactable = true;
		}
		if ((bool)base.gameObject.GetComponent<CanvasGroup>())
		{
			base.gameObject.GetComponent<CanvasGroup>().alpha = 1f;
		}
		if ((bool)GetComponent<Image>() && base.GetComponent<Image>().color != Color.white && recolorImage)
		{
			base.GetComponent<Image>().color = MenuBase.Instance.unselectedIconColor;
		}
	}

	// The dispatcher copies in MenuBase call the members below under these names; each hands on to the member that does the work.
	public void ActionA(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void ActionC(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void ActionD(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void ActionE(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void ActionCycle(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void ActionLevel(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void ActionSwitch(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void ActionValue(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void OptionButton(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void OptionCheckBox(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void OptionSwitch(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void OptionToggle(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void SetDropdown(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void SetSlider(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void SetToggle(BtnLineStatus blAction, LevelableOption level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => ActionB(blAction, level, doSetText, hasDescr, feminine, picVariation, disableIfDisabled, futureOnly);
	public void SetAnim(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => SetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
	public void SetButton(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => SetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
	public void SetCaption(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => SetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
	public void SetCommandButton(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => SetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
	public void SetDisplayText(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => SetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
	public void SetLabel(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => SetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
	public void SetNextScene(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => SetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
	public void SetTextLine(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => SetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
	public void SetTitle(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => SetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
	public void SetValue(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => SetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
	public void SetWarningText(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false) => SetText(blAction, wordToTranslate, translatedValue, translateFirstWord, hasDescription, replaceDescription, original_Level, picVariation, disableIfDisabled, futureOnly);
	/// <summary>
	/// These return the mode from FromMenuButtonAction unchanged, which is nothing unless the click
	/// opened a submenu.
	/// </summary>
	public MenuBaseModes Action(BtnLineStatus blAction, MenuBaseModes currentMenuMode) => FromMenuButtonAction(blAction, currentMenuMode);
	public MenuBaseModes NextMenu(BtnLineStatus blAction, MenuBaseModes currentMenuMode) => FromMenuButtonAction(blAction, currentMenuMode);
	public MenuBaseModes GetNewMode(BtnLineStatus blAction, MenuBaseModes currentMenuMode) => FromMenuButtonAction(blAction, currentMenuMode);
	public MenuBaseModes GoToMenu(BtnLineStatus blAction, MenuBaseModes currentMenuMode) => FromMenuButtonAction(blAction, currentMenuMode);
	public MenuBaseModes SelectMenu(BtnLineStatus blAction, MenuBaseModes currentMenuMode) => FromMenuButtonAction(blAction, currentMenuMode);
	public MenuBaseModes ChangeMenuMode(BtnLineStatus blAction, MenuBaseModes currentMenuMode) => FromMenuButtonAction(blAction, currentMenuMode);
	public MenuBaseModes ChangeText2Value(BtnLineStatus blAction, MenuBaseModes currentMenuMode) => FromMenuButtonAction(blAction, currentMenuMode);
	public MenuBaseModes OpenSubMenu(BtnLineStatus blAction, MenuBaseModes currentMenuMode) => FromMenuButtonAction(blAction, currentMenuMode);
	public MenuBaseModes SwitchMenuMode(BtnLineStatus blAction, MenuBaseModes currentMenuMode) => FromMenuButtonAction(blAction, currentMenuMode);
	/// <summary>
	/// All four set the underline and icon selection state through SetContinousSelectState.
	/// </summary>
	public void SetButtonShowReverse(bool onOff) => SetContinousSelectState(onOff);
	public void SetHighlightState(bool onOff) => SetContinousSelectState(onOff);
	public void SetPauseSelectState(bool onOff) => SetContinousSelectState(onOff);
	public void SetSelectedRight(bool onOff) => SetContinousSelectState(onOff);
	public void ActionSlider(BtnLineStatus blAction, int missionID, bool doSetText = true, bool futureOnly = false) => MissionB(blAction, missionID, doSetText, futureOnly);
	public void DefaultActionA(BtnLineStatus blAction, int missionID, bool doSetText = true, bool futureOnly = false) => MissionB(blAction, missionID, doSetText, futureOnly);
	public void UpdateOnReset(BtnLineStatus blAction, int missionID, bool doSetText = true, bool futureOnly = false) => MissionB(blAction, missionID, doSetText, futureOnly);
	/// <summary>
	/// The int second argument selects this overload rather than the LevelableOption SetToggle,
	/// which forwards to ActionB.
	/// </summary>
	public void SetToggle(BtnLineStatus blAction, int missionID, bool doSetText = true, bool futureOnly = false) => MissionB(blAction, missionID, doSetText, futureOnly);
}
