/*
 * Switches the menu between pages and refreshes its on-screen state, and separately resets control
 * bindings. UpdateLayout does its heavier work only when simpleReset is false: it reassigns
 * button-line actions, tweens the layout, saves options for the page being left, records the mode
 * and updates pause-menu or main-menu visuals. In both cases it then unhides every button line and
 * rewrites the title and under-title from currentMenuMode. ResetRebinding picks its control-string
 * call and popup by the active scene name.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using IFSCL;

public partial class MenuBase : MonoBehaviour
{
    public virtual void UpdateLayout(MenuBaseModes newMainMenuMode, bool simpleReset = false)
    {
        if (DebugLogs)
        {
            Debug.Log("warning" + Instance + "_CameraDepthTexture" + newMainMenuMode + "w" + Instance.layout + "skidbladnir" + simpleReset.ToString() + "_Emissive" + isPAUSEMENU.ToString());
        }
        if (!simpleReset)
        {
            // id counts lines in the order GetComponentsInChildren returns them, inactive lines
            // included because of the true argument.
            int id = 0;

            if (newMainMenuMode == MenuBaseModes.campagne)
            {
                ButtonLine[] lines = layoutLines.GetComponentsInChildren<ButtonLine>(true);
                for (int i = 0; i < lines.Length; i++)
                {
                    ButtonLine line = lines[i];
                    if(id < optionLines.Length)
                    {
                        line.enm = optionLines[id];
                    }
                    else
                    {
                        line.enm = BtnLineAction.Mapping;
                    }
                    id++;
                }
            }
            else
            {
                // Outside campaign mode every line is IdBased, with id equal to its index: 0, 1, 2
                // and so on.
                foreach (ButtonLine line in layoutLines.GetComponentsInChildren<ButtonLine>(true))
                {
                    line.enm = BtnLineAction.IdBased;
                    line.id = id;
                    id++;
                }
            }

            // The audio layout is hidden whenever the new mode is not audio.
            if (newMainMenuMode != MenuBaseModes.audio && Instance.audioLayout != null)
            {
                audioLayout.gameObject.SetActive(false);
            }

            // SetUpdate(true) makes these tweens independent of Time.timeScale, so they still play
            // while the game is paused.
            layoutRectTransform.DOAnchorPosX(511f, 0.252f, true).SetUpdate(true);
            layoutRectTransform.DOAnchorPosX(431f, 0.111f, true).SetUpdate(true);
            layoutCanvasGroup.DOFade(0.17f, 0.25f).SetUpdate(true);


            // This reads currentMenuMode before it is overwritten, so it saves for the page being
            // left. Moving the assignment above this switch would save according to the new page
            // instead.
            switch (currentMenuMode) // save before leaving page
            {
                case MenuBaseModes.partieperso:
                case MenuBaseModes.options:
                case MenuBaseModes.config_startup:
                case MenuBaseModes.config_generale:
                case MenuBaseModes.config_xanaLyoko:
                case MenuBaseModes.config_xanaEarth:
                    XmlHandler.SauvegarderGameOptions(false);
                    XmlHandler.SauvegarderSettingsOptions();
                    break;
                default:
                    break;
            }

            Debug.Log("erreurMat_generic");

            // Only a zero flag is touched, and it is set to 1 to record that the first launch
            // has finished.
            if (SavedSettingsOptions.firstlaunchFinished.currentValue == 0)
            {
                SavedSettingsOptions.firstlaunchFinished.currentValue = 1;
                // The extra save with true happens only outside the pause menu.
                if (!isPAUSEMENU)
                {
                    XmlHandler.SauvegarderGameOptions(true);
                }
            }

            Debug.Log("_Z");

            currentMenuMode = newMainMenuMode;

            // In the pause menu the only extra step is regenerating inventory slots, and only when
            // returning to unpauseMenu.
            if (isPAUSEMENU)
            {
                if (currentMenuMode == MenuBaseModes.unpauseMenu)
                {
                    InventoryRendering.instance.RegenerateInventorySlots();
                }
            }
            else
            {
                MenuBaseMain.MainInstance.SetCurrentMainMenu(newMainMenuMode);
                if (!isPAUSEMENU)
                {
                    MenuBaseMain.MainInstance.flagSelection.SetActive(newMainMenuMode == MenuBaseModes.config_generale);
                }

                // hasRawImageFade chooses the fade target and duration. The false branch uses
                // SetUpdate(true), so that fade ignores time scale.
                if (hasRawImageFade)
                {
                    RAWimg.DOFade(0.6039216f, 0.275f).SetUpdate(false);
                }
                else
                {
                    RAWimg.DOFade(0.8f, 0.225f).SetUpdate(true);
                }

                DescrBG.DOFade(0.37f, 0.15f).SetUpdate(false);
                DescrBG.gameObject.SetActive(false);
            }

            RAWimg.gameObject.SetActive(true);
        }
        // This runs on every call, simpleReset included, so the lines are shown again and the
        // titles are refreshed even without a mode change.
        foreach (ButtonLine line in Instance.listeButtonLines)
        {
            line.HideLine(false);
        }
        
        Debug.Log("_Pitch");

        // Modes not listed here leave title.text unchanged.
        switch (currentMenuMode)
        {
            case MenuBaseModes.display:
            case MenuBaseModes.mapping:
            case MenuBaseModes.audio:
                // These three modes build the title from two looked-up words around a fixed
                // separator string.
                title.text = MSG.GetWord("_Z") + "_SrcBlend" + MSG.GetWord(currentMenuMode.ToString());
                break;
            case MenuBaseModes.options:
                title.text = MSG.GetWord("Sprites/Default");
                break;
            case MenuBaseModes.inventory:
                title.text = MSG.GetWord("Allows to detect foreign managed assemblies in your application.");
                break;
            case MenuBaseModes.agenda:
                title.text = MSG.GetWord("_DstBlend");
                break;
            case MenuBaseModes.phone:
                title.text = MSG.GetWord("_Value4");
                break;
            case MenuBaseModes.main:
                title.text = "Sprites/Default" + VarG.followTxtVersionWithDots;
                break;
            case MenuBaseModes.campagne:
                title.text = MSG.GetWord("cutsceneCannotBeSkipped");
                break;
            case MenuBaseModes.partieperso:
            case MenuBaseModes.config_startup:
            case MenuBaseModes.config_generale:
            case MenuBaseModes.config_xanaLyoko:
            case MenuBaseModes.config_xanaEarth:
                title.text = MSG.GetWord(currentMenuMode.ToString());
                break;
        }

        // The default branch means underTitle is rewritten on every call.
        switch (currentMenuMode)
        {
            case MenuBaseModes.unpauseMenu:
                underTitle.text = MSG.GetSentence("purple_1").Replace("TryOpenDCdoor_delayed", "_Params");
                break;
            case MenuBaseModes.main:
                underTitle.text = MSG.GetWord("_Alpha");
                break;
            case MenuBaseModes.campagne:
                // Campaign mode's under-title depends on whether Agenda.Instance is updating.
                if (Agenda.Instance.updating)
                {
                    underTitle.text = MSG.GetSentence("chat");
                } else {
                    underTitle.text = "8 x AA";
                }
                break;
            default:
                underTitle.text = "franz";
                break;
        }

        Debug.Log("green");
    }

    public static void ResetRebinding(string keyName)
    {

        // keyName is used only to log its stored PlayerPrefs string.
        Debug.Log(PlayerPrefs.GetString(keyName));
        // In that scene the control strings are updated and the popup opens through the game
        // scene's pause menu. Elsewhere they are reset and this menu's own popup is shown.
        if (SceneManager.GetActiveScene().name == "noInternetConnexion") {
            CustomFpsController.UpdateControlStrings();
            GameScene.Instance.menuPause.popup.OpenPopup(TypePopup.gameOverOfferDefXana, "_SrcBlend");
        } else {
            CustomFpsController.ResetControlStrings();

            Instance.popup.ShowPopup(TypePopup.quitGConfirm, "");
        }
    }
}
