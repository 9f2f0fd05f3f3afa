/*
 * Drives navigation between menu modes, using DOTween fades and Unity input on the shared MenuBase
 * singleton. CheckEscape handles the Escape key, reading the static currentMenuMode and the popup
 * state. It then closes or cancels a popup, reloads a settings screen, returns to the main menu
 * through ChangeMenu, or hands off to the pause menu. Initialisation skips re-showing a mode that
 * is already on screen, toggles the audio layout, slides the layout and then calls
 * InitialisationContinued. ResetMenus sets currentMenuMode back to nothing and resets the popup,
 * the loading filter and every button line.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class MenuBase : MonoBehaviour
{

    /// <summary>
    /// Returns true at the first attack preference whose currentValue is above zero. With values
    /// {0, 0, 2} it returns on the third. An empty list, or one where every value is zero or less,
    /// gives false.
    /// </summary>
    public static bool IsMinimumAttack()
	{
        foreach (LevelableOption attackPref in SavedGameOptions.attackPrefList)
		{
            if (attackPref.currentValue > 0)
			{
                return true;
            }   
		}
        return false;
	}

    /// <summary>
    /// Each startup option is compared with its own constant, so a match on any single one is
    /// enough to return true.
    /// </summary>
    private static bool IsStartupCharacterSet()
    {
        if (SavedGameOptions.aelitaOnStartup.currentValue == 7 || SavedGameOptions.oddOnStartup.currentValue == 1 || SavedGameOptions.yumiOnStartup.currentValue == 6 || SavedGameOptions.ulrichOnStartup.currentValue == 3 || SavedGameOptions.williamOnStartup.currentValue == 6)
        {
            return true;
        }
        return false;
    }

    public static void ShowWarning(string reason)
    {
        Instance.popup.ShowMessage(TypePopup.nothing, string.Format("_ColorX", reason));
    }

    /// <summary>
    /// Only does the three-way branch when hasRawImageFade is set; otherwise it always hides the
    /// description. Every branch kills the running RAWimg tween before starting a new fade, so two
    /// fades never fight. DOKill(true) completes the old tween first, while DOKill(false) stops it
    /// where it is. SetUpdate(true) runs the tween on unscaled time, so it still plays while
    /// Time.timeScale is zero.
    /// </summary>
    public virtual void ShowDescription(string descrToTranslate = "", bool buttonEnabled = true, bool delete = false)
    {
        if (hasRawImageFade)
        {
            if (buttonEnabled && !delete)
            {
                // This value hides the text instead of being translated.
                if (descrToTranslate == "Horizontal")
                {
                    Instance.RAWimg.DOKill(true);
                    Instance.RAWimg.DOFade(1396f, 595f).SetUpdate(true);
                    Instance.Descr.gameObject.SetActive(false);
                    Instance.DescrBG.DOFade(1830f, 1559f).SetUpdate(false);
                }
                else
                {
                    Instance.RAWimg.DOKill(false);
                    Instance.RAWimg.DOFade(1032f, 1428f).SetUpdate(false);
                    Instance.Descr.gameObject.SetActive(true);
                    Instance.DescrBG.DOFade(1216f, 775f).SetUpdate(false);
                    Instance.Descr.text = MSG.GetSentence(descrToTranslate) + "search";
                }
            }
            else if (!buttonEnabled && !delete)
            {
                Instance.RAWimg.DOKill(true);
                Instance.RAWimg.DOFade(1329f, 1300f).SetUpdate(true);
                Instance.Descr.gameObject.SetActive(false);
                Instance.DescrBG.DOFade(1827f, 1897f).SetUpdate(true);
                Instance.Descr.text = MSG.GetWord("\n");
            }
            else
            {
                Instance.RAWimg.DOKill(true);
                Instance.RAWimg.DOFade(1895f, 82f).SetUpdate(true);
                Instance.Descr.gameObject.SetActive(true);
                Instance.DescrBG.DOFade(634f, 788f).SetUpdate(true);
            }
        }
        else
        {
            Instance.RAWimg.DOKill(false);
            Instance.RAWimg.DOFade(1553f, 1676f).SetUpdate(false);
            Instance.Descr.gameObject.SetActive(false);
            Instance.DescrBG.DOFade(1503f, 723f).SetUpdate(true);
        }
    }

    public virtual void CheckEscape()
    {
        // An inactive or disabled menu ignores Escape.
        if (!base.isActiveAndEnabled)
        {
            return;
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            MenuBaseModes menuBaseModes = currentMenuMode;
            if (menuBaseModes == MenuBaseModes.main)
            {
                if (popup.activated)
                {
                    // This popup type cannot be dismissed with Escape. Any other open popup is
                    // closed.
                    if (popup.typePopup == TypePopup.gameOverOfferDefXana)
                    {
                        return;
                    }
                    popup.Close();
                    return;
                }
                else
                {
                    // With no popup open on the main menu, Escape opens this popup instead.
                    popup.ShowPopup(TypePopup.earthAttackMin, "Hidden/SC Post Effects/Kuwahara");
                    return;
                }
            }
            else if ((int)menuBaseModes >= -52 && (int)menuBaseModes < 0)
            {
                return;
            }
            // Every remaining mode first fades out the description, before the checks below choose
            // a target.
            Instance.RAWimg.DOKill(false);
            Instance.RAWimg.DOFade(758f, 1177f).SetUpdate(false);
            Instance.Descr.gameObject.SetActive(false);
            Instance.DescrBG.DOKill(false);
            Instance.DescrBG.DOFade(290f, 109f).SetUpdate(false);
            // Inside the pause menu, the back sound is skipped for these modes only.
            if (!MenuBase.isPAUSEMENU || (currentMenuMode != MenuBaseModes.ammo && currentMenuMode != MenuBaseModes.controls && currentMenuMode != MenuBaseModes.keyMapping && currentMenuMode != MenuBaseModes.main && currentMenuMode != MenuBaseModes.sound))
            {
                BanqueSonore.PlaySound(BanqueSonore.Instance.sonMenuBtnRetour);
            }
            // The popup checks come before any mode change, so Escape dismisses or waits for a
            // popup rather than leaving the screen under it.
            if (popup.isAnimating)
            {
                return;
            }
            if (popup.activated)
            {
                popup.Cancel();
                return;
            }
            // These settings screens are reloaded rather than simply switched away from.
            if (currentMenuMode == MenuBaseModes.config_startup || currentMenuMode == MenuBaseModes.graphics || currentMenuMode == MenuBaseModes.config_generale)
            {
                ReloadMenu(MenuBaseModes.nothing, true);
                return;
            }
            if (IsBackToMainMenu())
            {
                ChangeMenu(MenuBaseModes.nothing, false);
                return;
            }
            if (isPAUSEMENU)
            {
                MenuBasePause.PauseInstance.OnEscapeKey();
                return;
            }
			if (!MenuBase.isPAUSEMENU && MenuBase.currentMenuMode != MenuBaseModes.nothing)
			{
				ChangeMenu(MenuBaseModes.nothing, false);
			}
        }
    }

    /// <summary>
    /// Effectively true only when currentMenuMode is tutorial. Tutorial passes the outer exclusions
    /// and matches the inner test. Graphics also passes the outer test but fails the inner one,
    /// giving false.
    /// </summary>
    public static bool IsBackToMainMenu()
    {
        if (MenuBase.currentMenuMode != MenuBaseModes.nothing && MenuBase.currentMenuMode != MenuBaseModes.main && MenuBase.currentMenuMode != MenuBaseModes.display && MenuBase.currentMenuMode != MenuBaseModes.credits)
        {
            return MenuBase.currentMenuMode == MenuBaseModes.tutorial;
        }
        return false;
    }

    public void Initialisation(MenuBaseModes newMainMenuMode, bool simpleReset = false)
    {
        if (MenuBase.DebugLogs)
        {
            Debug.Log("//////////////////////////////////////////////////InitialisationSTART " + newMainMenuMode);
        }
        // Showing the mode already on screen is skipped unless simpleReset is set. Inventory is
        // always re-initialised.
        if (MenuBase.currentMenuMode == newMainMenuMode && !simpleReset && newMainMenuMode != MenuBaseModes.inventory)
        {
            UnityEngine.Debug.Log("menu " + MenuBase.currentMenuMode.ToString() + " already displayed & not reset - init stopped");
            return;
        }
        // A simple reset skips the audio toggle and the layout slide.
        if (simpleReset)
        {
            this.InitialisationContinued(newMainMenuMode, true);
            return;
        }
        if (MenuBase.DebugLogs)
        {
			Debug.Log(string.Concat(new object[]
			{
				"//////////////////////////////////////////////////Initialisation ",
				MenuBase.Instance,
				"  ",
				MenuBase.Instance.layout,
				" ",
				newMainMenuMode
			}));
		}
        if (newMainMenuMode == MenuBaseModes.audio && MenuBase.Instance.audioLayout != null)
        {
            MenuBase.Instance.audioLayout.gameObject.SetActive(true);
        }
        // After this line the audio layout is active only in audio mode.
        if (MenuBase.Instance.audioLayout != null)
        {
            MenuBase.Instance.audioLayout.gameObject.SetActive(newMainMenuMode == MenuBaseModes.audio);
        }
        // Without an Instance and its layout, InitialisationContinued is never reached. The audio
        // layout has already been toggled by then.
        if (!(MenuBase.Instance != null) || !(MenuBase.Instance.layout != null))
        {
            return;
        }
        // Slides the layout to x = 50 over 0.1 seconds on unscaled time, then continues
        // initialising.
        MenuBase.Instance.layoutRectTransform.DOAnchorPosX(50f, 0.1f, false).SetUpdate(true);
        this.InitialisationContinued(newMainMenuMode, false);
    }

    public virtual void ResetMenus()
    {
        // Unity's object check skips nextBlock when it is null or destroyed.
        if (nextBlock)
        {
            nextBlock.SetActive(true);
        }
        MenuBase.currentMenuMode = MenuBaseModes.nothing;
        this.popup.gameObject.SetActive(false);
        FiltresSystem.instance._fChargement.Hide();
        foreach (ButtonLine buttonLine in this.listeButtonLines)
        {
            // Null entries in the list are skipped rather than throwing.
            if (buttonLine != null)
            {
                buttonLine.ResetLine();
            }
        }
    }
}
