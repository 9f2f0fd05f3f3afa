/*
 * A modal panel that shows a message with up to four labelled buttons and turns off the
 * first-person controller while it is open. Display applies the colour theme stored in uiColor,
 * fills the text and labels for the requested screen type, and shows only the buttons whose labels
 * are non-empty. A button click first runs the action for the current screen, then NextStep either
 * moves to the next screen in the chain or hides the panel. Hide turns the controller back on
 * unless the interface camera is in use, and both Display and Hide refresh the cursor.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class RealInfoScreen : MonoBehaviour
{
    /// <summary>
    /// Shared state read by NextStep and every click handler; Display sets it to the shown type and
    /// Hide resets it to nothing, so nothing means the panel is closed.
    /// </summary>
    public RealInfoScreenType currentScreen;

    public Text TXT;
    public Color TXTcolor_normal;
    public Color TXTcolor_flashback;
    public Color TXTcolor_black;

    /// <summary>
    /// One ColorBlock per theme; Display copies the chosen one onto Btn[0] to Btn[2] only.
    /// </summary>
    public ColorBlock BTNcolors_normal;
    public ColorBlock BTNcolors_flashback;
    public ColorBlock BTNcolors_black;
    public UIColor uiColor;


    /// <summary>
    /// Display indexes Btn up to 2 and BtnTxt up to 3, so the arrays need at least three and four
    /// entries. Each BtnTxt's parent object is what gets shown or hidden as the button.
    /// </summary>
    public Button[] Btn;
    public Text[] BtnTxt;


    private void Awake()
    {
    }

    /// <summary>
    /// Called after every click. It chains the first-run screens: keyboardChoice, then tutoMove,
    /// then warningDemo, then roomPartChoice. The remaining listed screens simply close, and
    /// nothing does nothing.
    /// </summary>
    public void NextStep()
    {
        switch (currentScreen)
        {
            case RealInfoScreenType.nothing:
                break;

            case RealInfoScreenType.keyboardChoice:
                Display(RealInfoScreenType.tutoMove);
                break;
            case RealInfoScreenType.tutoMove:
                Display(RealInfoScreenType.warningDemo);
                break;
            case RealInfoScreenType.warningDemo:
                Display(RealInfoScreenType.roomPartChoice);
                break;

            case RealInfoScreenType.warningEndDemo:
            case RealInfoScreenType.roomPartChoice:
            case RealInfoScreenType.crouchInfo:
            case RealInfoScreenType.offerQuitDemo:
            case RealInfoScreenType.askCloseFrontierScanner:
                Hide();
                break;
            // Hide runs before the camera switch, so the interface-camera check inside Hide sees
            // the camera state from before SwitchCamera.
            case RealInfoScreenType.tabInfo:
                Hide();
                CameraPupitreSwitch.Instance.SwitchCamera();
                break;
        }
    }

    public void Display(RealInfoScreenType screenType)
    {
        Debug.Log("Display RealInfoScreen");
        // If uiColor matches none of these cases, the colours from the previous Display stay in
        // place. A fourth button is never recoloured.
        switch (uiColor)
        {
            case UIColor.blue:
                TXT.color = TXTcolor_normal;
                Btn[0].colors = BTNcolors_normal;
                Btn[1].colors = BTNcolors_normal;
                Btn[2].colors = BTNcolors_normal;
                TXT.GetComponent<Shadow>().effectColor = Color.black;
                break;
            case UIColor.orange:
                TXT.color = TXTcolor_flashback;
                Btn[0].colors = BTNcolors_flashback;
                Btn[1].colors = BTNcolors_flashback;
                Btn[2].colors = BTNcolors_flashback;
                TXT.GetComponent<Shadow>().effectColor = Color.black;
                break;
            case UIColor.black:
                TXT.color = TXTcolor_black;
                Btn[0].colors = BTNcolors_black;
                Btn[1].colors = BTNcolors_black;
                Btn[2].colors = BTNcolors_black;
                TXT.GetComponent<Shadow>().effectColor = Color.white;
                break;
        }

        // The controller stays disabled for as long as the panel is open. Only Hide turns it back
        // on.
        RealPlayerParameters.instance.fpsController.enabled = false;
        this.gameObject.SetActive(true);

        // Every label is cleared first so that text from the previous screen cannot linger. The
        // visibility step below treats an empty label as an unused button.
        TXT.text = "";
        BtnTxt[0].text = "";
        BtnTxt[1].text = "";
        BtnTxt[2].text = "";
        BtnTxt[3].text = "";

        currentScreen = screenType;

        // For example, keyboardChoice fills the message and two labels, so buttons 0 and 1 are
        // shown and 2 and 3 are hidden. A type with no case here, such as nothing, leaves the
        // panel active but with its text and all buttons hidden.
        switch (currentScreen)
        {
            case RealInfoScreenType.warningDemo:
                TXT.text = MSG.GetSentence("immusRoom_presentation");
                BtnTxt[0].text = "OK";
                break;
            case RealInfoScreenType.keyboardChoice:
                TXT.text = MSG.GetSentence("quickControlAsk");
                BtnTxt[0].text = "AZERTY";
                BtnTxt[1].text = "QWERTY";
                break;
            case RealInfoScreenType.tutoMove:
                TXT.text = MSG.GetSentence("youCanChange");
                BtnTxt[0].text = "OK";
                break;
            case RealInfoScreenType.warningEndDemo:
                TXT.text = MSG.GetSentence("immusRoom_quit");
                BtnTxt[0].text = MSG.GetWord("oui");
                BtnTxt[1].text = MSG.GetWord("non");
                break;
            case RealInfoScreenType.offerQuitDemo:
                TXT.text = MSG.GetSentence("immusRoom_offerQuit");
                BtnTxt[0].text = MSG.GetWord("oui");
                BtnTxt[1].text = MSG.GetWord("non");
                break;
            case RealInfoScreenType.askCloseFrontierScanner:
                TXT.text = MSG.GetSentence("askCloseFrontierScanner");
                BtnTxt[0].text = MSG.GetWord("oui");
                BtnTxt[1].text = MSG.GetWord("non");
                break;
            case RealInfoScreenType.crouchInfo:
                TXT.text = MSG.GetSentence("crouchKey");
                BtnTxt[0].text = "OK";
                break;
            case RealInfoScreenType.tabInfo:
                TXT.text = MSG.GetSentence("changeModeKey");
                BtnTxt[0].text = "OK";
                break;
            case RealInfoScreenType.roomPartChoice:
                TXT.text = MSG.GetSentence("chooseChapter");
                BtnTxt[0].text = MSG.GetWord("chapter") + " I";
                BtnTxt[1].text = MSG.GetWord("chapter") + " II";
                break;
        }


        // This is the only rule for visibility: an element is shown exactly when its text is
        // non-empty.
        TXT.enabled = TXT.text != "";
        BtnTxt[0].transform.parent.gameObject.SetActive(BtnTxt[0].text != "");
        BtnTxt[1].transform.parent.gameObject.SetActive(BtnTxt[1].text != "");
        BtnTxt[2].transform.parent.gameObject.SetActive(BtnTxt[2].text != "");
        BtnTxt[3].transform.parent.gameObject.SetActive(BtnTxt[3].text != "");



        // Runs after the panel is activated and the controller disabled, so the cursor check sees
        // the new state.
        CursorManager.Check();
    }

    // cacher
    public void Hide()
    {
        gameObject.SetActive(false);
        currentScreen = RealInfoScreenType.nothing;
        // When the interface camera is in use, the FPS controller stays disabled after the panel
        // closes.
        if (!IFSCL.VarG.UseInterfaceCam())
            RealPlayerParameters.instance.fpsController.enabled = true;

        CursorManager.Check();
    }

    /// <summary>
    /// activeSelf reflects only this object's own flag, not whether its parents are active.
    /// </summary>
    public bool IsDisplayed()
    {
        return gameObject.activeSelf;
    }

    /// <summary>
    /// Only stores the theme. It takes effect the next time Display runs.
    /// </summary>
    public void SwitchUI_Color(UIColor _uiColor)
    {
        uiColor = _uiColor;
    }


    // set action après click sur btn 1
    public void DoClick_Btn0()
    {
        // Runs the action tied to button 0 for the current screen. For keyboardChoice it stores
        // the AZERTY movement keys plus the inventory, run and crouch keys in PlayerPrefs, then
        // refreshes the control strings.
        switch (currentScreen)
        {
            case RealInfoScreenType.keyboardChoice:
                PlayerPrefs.SetString("keyboardInput_Up", "Z");
                PlayerPrefs.SetString("keyboardInput_Left", "Q");
                PlayerPrefs.SetString("keyboardInput_Down", "S");
                PlayerPrefs.SetString("keyboardInput_Right", "D");
                PlayerPrefs.SetString("keyboardInput_Inventory", "Escape");
                PlayerPrefs.SetString("keyboardInput_Run", "SHIFT");
                PlayerPrefs.SetString("keyboardInput_Crouch", "CTRL");
                CustomFpsController.UpdateControlStrings();
                break;
            case RealInfoScreenType.warningEndDemo:
                IFSCL.GameScene.GameOver("", true, true);
                break;
            case RealInfoScreenType.offerQuitDemo:
                IFSCL.GameScene.GameOver("", true, true);
                break;
            case RealInfoScreenType.askCloseFrontierScanner:
                Scanographe3D.frontierScanographe.Close(false);
                // Closes the scanner, teleports the player into the inside object of
                // Scanner.liste[2], and shows the puppet. NextStep then hides the panel.
                RealPlayerParameters.instance.TeleportInCable(Scanner.liste[2].scanographe.inside.gameObject, true);
                CineCharacterPuppet.Display("kawaPuppetInsideScanner");
                break;
            case RealInfoScreenType.roomPartChoice:
                FlashbackManager.RoomChoosePart(0);
                break;

        }

        // NextStep always runs after the action, even for screens with no button-0 action such as
        // tutoMove, so OK simply advances the chain.
        NextStep();
    }


    public void DoClick_Btn1()
    {
        switch (currentScreen)
        {
            // The QWERTY branch does not write keyboardInput_Inventory, so whatever value was
            // stored before is kept.
            case RealInfoScreenType.keyboardChoice:
                PlayerPrefs.SetString("keyboardInput_Up", "W");
                PlayerPrefs.SetString("keyboardInput_Left", "A");
                PlayerPrefs.SetString("keyboardInput_Down", "S");
                PlayerPrefs.SetString("keyboardInput_Right", "D");
                PlayerPrefs.SetString("keyboardInput_Run", "SHIFT");
                PlayerPrefs.SetString("keyboardInput_Crouch", "CTRL");
                CustomFpsController.UpdateControlStrings();
                break;
            case RealInfoScreenType.roomPartChoice:
                FlashbackManager.RoomChoosePart(1);
                break;
        }

        NextStep();
    }

    public void DoClick_Btn2()
    {
        // Only roomPartChoice triggers an action here. On any other screen the click just advances
        // through NextStep.
        if (currentScreen == RealInfoScreenType.roomPartChoice) FlashbackManager.RoomChoosePart(2);
        NextStep();
    }

    public void DoClick_Btn3()
    {
        if (currentScreen == RealInfoScreenType.roomPartChoice) FlashbackManager.RoomChoosePart(3); ;
        NextStep();
    }

    // Other names the callers use for Display (variant names); each hands on to it.
    public void Appear(RealInfoScreenType screenType) { Display(screenType); }
    /// <summary>
    /// Disappear and CallTypeForXSeconds also just call Display, so they show the screen rather
    /// than hiding it or starting a timer.
    /// </summary>
    public void CallType(RealInfoScreenType screenType) { Display(screenType); }
    public void CallTypeForXSeconds(RealInfoScreenType screenType) { Display(screenType); }
    public void Disappear(RealInfoScreenType screenType) { Display(screenType); }
    public void ForceShowRealInfoScreenByType(RealInfoScreenType screenType) { Display(screenType); }
    public void GenerateInfoGuide(RealInfoScreenType screenType) { Display(screenType); }
    public void OpenPopup(RealInfoScreenType screenType) { Display(screenType); }
    public void RoomPopup(RealInfoScreenType screenType) { Display(screenType); }
    public void Set(RealInfoScreenType screenType) { Display(screenType); }
    public void ShowPopup(RealInfoScreenType screenType) { Display(screenType); }
    public void ShowRealInfoScreenByType(RealInfoScreenType screenType) { Display(screenType); }
    public void ShowRoomPopup(RealInfoScreenType screenType) { Display(screenType); }

    // The screen value that means nothing is displayed.
    public static class realInfoId { public const RealInfoScreenType nothingDisplayed = RealInfoScreenType.nothing; }
}
