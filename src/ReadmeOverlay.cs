/*
 * Drives a help panel that slides in from the left. The panel is a static singleton: Awake sets
 * Instance, localizes the labels, parks the panel off-screen, deactivates it and builds one
 * category button per ReadmeCat value. Static InputChecking maps F1, F2 and F3 to Display,
 * BackToMain and SwitchSize on that instance. SelectCategory fills the content view from localized
 * tables, and each category's scroll position is kept on its TutorialCategory so reopening it
 * resumes there. Closing the panel or leaving a category triggers a one-time onboarding step that
 * queues three tutorials and saves a flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
using System.Xml.Serialization;
using UnityEngine.SceneManagement;
using Unity.Cloud.UserReporting;
using DG.Tweening;

public class ReadmeOverlay : MonoBehaviour
{

    /// <summary>
    /// Static members use this without a null check, so Awake must have run before they are called.
    /// </summary>
    public static ReadmeOverlay Instance;
    public Canvas overallCanvas;
    /// <summary>
    /// Parent of the category buttons built in SetupCategory; it is hidden whenever a category's
    /// content is shown.
    /// </summary>
    [HideInInspector] public GameObject categories;
    public ScrollRect scrollRect;
    public Transform container;
    public GameObject content;
    public Text contentTXT;
    public Image contentPicto;
    public Scrollbar contentScroll;
    public Text backToCatTXT;
    public Text titleTXT;
    public Image switchSizeButtonSprite;
    public Sprite sizeDownSprite;
    public Sprite sizeUpSprite;
    public Sprite[] helpBackgrounds;

    public RectTransform containerRect;

    /// <summary>
    /// Whichever width is current also sets the hidden slide offset: minimized at 646 means the
    /// panel hides at x = -646.
    /// </summary>
    public bool isMinimized = true;
    public int widthMinimized = 646;
    public int widthMaximized = 1940;

    public GameObject bugReportBtn;
    public GameObject tutoBtn;
    public GameObject manualBtn;
    /// <summary>
    /// When false, InputChecking ignores every key.
    /// </summary>
    public static bool authorized = true;

    public static int indexP = 0;
    public static bool init = false;

    public TutorialCategory currentCategory;

    public void SwitchSize()
    {
        // SwitchSize does nothing unless the panel is open and its canvas is enabled, so F3 has no
        // effect while the panel is hidden.
        if (Instance == null || !Instance.gameObject.activeSelf || !Instance.overallCanvas.enabled)
            return;
        if (isMinimized)
        {
            SizeUp();
        }
        else
        {
            SizeDown();
        }
    }

    public static void InputChecking()
    {
        if (!authorized)
            return;

        // Input.GetKeyDown is only true in the frame the key goes down, so this reacts only if it
        // is called during that frame.
        if (Input.GetKeyDown(KeyCode.F1))
        {
            if (UserReportingScript.instance)
            {
                // This return leaves the whole method, so F2 and F3 are also skipped in a frame
                // where the bug report form is busy.
                if (UserReportingScript.instance.UserReportForm.enabled || UserReportingScript.instance.State == UserReportingState.CreatingUserReport)
                    return;
            }
            // The panel does not toggle while the real info screen is displayed.
            if (RealWorldCanvas.instance.realInfoScreen.IsDisplayed())
                return;

            if (Instance.gameObject.activeSelf)
            {
                // When the panel is open, TutorialManager can first jump to its latest
                // still-visible category. The panel closes only if that returns false or there is
                // no manager.
                if (!TutorialManager.instance || !TutorialManager.instance.SelectLatestCategory_IfStillVisible())
                    SwitchHelp();
            }
            else
            {
                // When the panel is closed, the latest category is selected if possible, and the
                // panel then opens in every case.
                if (TutorialManager.instance)
                    TutorialManager.instance.SelectLatestCategory_IfStillVisible();
                
                SwitchHelp();
            }
        }

        if (Input.GetKeyDown(KeyCode.F2))
        {
            if (UserReportingScript.instance)
            {
                if (UserReportingScript.instance.UserReportForm.enabled || UserReportingScript.instance.State == UserReportingState.CreatingUserReport)
                    return;
            }
            if (SceneManager.GetSceneByName("ReadmeScene").isLoaded)
            {
                Instance.BackToMain();
            }
        }
        if (Input.GetKeyDown(KeyCode.F3))
        {
            if (UserReportingScript.instance)
            {
                if (UserReportingScript.instance.UserReportForm.enabled || UserReportingScript.instance.State == UserReportingState.CreatingUserReport)
                    return;
            }
            if (SceneManager.GetSceneByName("ReadmeScene").isLoaded)
            {
                Instance.SwitchSize();
            }
        }
    }

    /// <summary>
    /// Returns the width the panel has now, which is also how far Show and Hide slide it.
    /// </summary>
    public static int GetCurrentWidth()
    {
        if (Instance.isMinimized)
            return Instance.widthMinimized;
        else
            return Instance.widthMaximized;
    }

    public static void SwitchHelp()
    {
        if (SceneManager.GetSceneByName("ReadmeScene").isLoaded)
        {
            Instance.Display();
        }
    }

    public static bool IsReportBugVisible()
    {
        return UserReportingScript.instance && UserReportingScript.instance.UserReportForm.enabled;
    }

    public void DoInit()
    {
        helpBackgrounds = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/help_backgrounds");
        // Every enum value except nothing gets a button, and each call adds a full set of buttons
        // under categories.
        foreach (ReadmeCat r in System.Enum.GetValues(typeof(ReadmeCat)))
            if (r != ReadmeCat.nothing)
                SetupCategory(r);

    }

    private void Awake()
    {
        bugReportBtn.GetComponentInChildren<Text>().text = MSG.GetWord("bugReport");
        tutoBtn.GetComponentInChildren<Text>().text      = MSG.GetWord("tuto");
        manualBtn.GetComponentInChildren<Text>().text    = MSG.GetWord("manual");

        Instance = this;
        // The panel starts minimized at 646 wide with its anchor at -646, fully to the left of its
        // shown position at 0.
        container.GetComponent<RectTransform>().sizeDelta = new Vector2(widthMinimized, container.GetComponent<RectTransform>().sizeDelta.y);
        isMinimized = true;
        switchSizeButtonSprite.sprite = sizeUpSprite;

        container.GetComponent<RectTransform>().anchoredPosition = new Vector2(GetCurrentWidth() * -1, 0);

        categories.SetActive(false);
        content.SetActive(false);
        
        titleTXT.text = MSG.GetWord("help").ToUpper();
        backToCatTXT.text = MSG.GetSentence("backToHelpCategories");

        currentCategory = null;

        // Display and ForceQuit treat activeSelf as the open/closed state, so the panel starts
        // closed.
        Instance.gameObject.SetActive(false);

        indexP = 0;
        init = true;
        
        DoInit();

    }

    public void SetupCategory(ReadmeCat cat)
    {
        // Loads the button prefab from Resources and parents the new instance under categories.
        GameObject newOne = (GameObject)Instantiate(Resources.Load("UI/CategoryReadmeBtn"), categories.transform);
        newOne.GetComponent<ReadmeCategoryBtn>().Setup(cat);
    }

    private void Show()
    {
        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonIntroBtnConfirm);
        // Any running slide is stopped first. The object is activated before the tween so it is
        // visible while it slides to 0. SetUpdate(true) runs the tween on unscaled time, so it
        // plays even when Time.timeScale is 0.
        containerRect.DOKill();
        gameObject.SetActive(true);
        ShowCategories();
        container.GetComponent<RectTransform>().DOAnchorPosX(0, 0.2f).SetUpdate(true);

        ReadmeCategoryBtn.UpdateALL();

        RealPlayerParameters.OnDisplayReadmeOverlay();
    }

    private void Hide()
    {
        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonIntroBtnConfirm);

        containerRect.DOKill();
        // The object stays active until the 0.2 s slide ends and only then deactivates, so
        // activeSelf reports open during the slide.
        container.GetComponent<RectTransform>().DOAnchorPosX(GetCurrentWidth() * -1, 0.2f).SetUpdate(true).OnComplete(() => Instance.gameObject.SetActive(false));

        FinishOnBoardingTuto();

        RealPlayerParameters.OnHideReadmeOverlay();

    }

    public void Display()
    {
        if (!gameObject.activeSelf)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    public void ForceQuit()
    {
        // Unlike Display, this can only close the panel.
        if (gameObject.activeSelf)
            Display();
    }

    public bool IsVisible() {
        // An open bug report form also counts as visible, even while the panel itself is inactive.
        return gameObject.activeSelf || (UserReportingScript.instance && UserReportingScript.instance.UserReportForm.enabled);
    }

    public void ShowCategories()
    {
        // The list appears only if neither the list nor a category's content is showing, so
        // reopening the panel keeps any content that was open.
        if (!categories.activeSelf && !content.activeSelf)
        {
            categories.SetActive(true);

            ReadmeCategoryBtn.UpdateALL();
        }
    }

    public void BackToMain()
    {
        if (currentCategory != null)
        {
            // Saves how far the reader scrolled so SelectCategory can restore it next time.
            currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
        }

        FinishOnBoardingTuto();
        content.SetActive(false);

        currentCategory = null;
        ShowCategories();

        titleTXT.text = MSG.GetWord("help").ToUpper();

        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bipReseauElectrique);

    }

    public void SelectCategory(ReadmeCat catType)
    {
        categories.SetActive(false);

        // If no matching category exists, this logs and returns. The list stays hidden and the old
        // content stays as it was.
        currentCategory = TutorialCategory.GetByReadmeCat(catType);
        if (currentCategory == null)
        {
            Debug.LogError("category " + catType.ToString() + " not found");
            return;
        }

        TutorialCategory.DoUnHighlight(catType);

        switch (catType)
        {
            // Only these categories show a picture, loaded by the category's nom.
            case ReadmeCat.xanatificationTypes:
            case ReadmeCat.lgCarac:
            case ReadmeCat.battleActions:
            case ReadmeCat.readSps:
            case ReadmeCat.clock:
            case ReadmeCat.useTerminal:
            case ReadmeCat.switchWindowFocus:

                contentPicto.sprite = Resources.Load<Sprite>("BitmapContent/HelpPictos/" + currentCategory.nom);
                contentPicto.gameObject.SetActive(true);
                break;

            default:
                contentPicto.gameObject.SetActive(false);
                break;
        }

        if (catType == ReadmeCat.cmdList)
        {
            contentTXT.text = "";

            // Builds the command list from one key per table row, padded to two digits: row 3
            // gives "cmdList_03" and row 12 gives "cmdList_12". Entries are separated by a blank
            // line.
            for (int i = 0; i < MSG.readmeCmdInstance.Rows.Count; i++)
            {
                contentTXT.text += MSG.GetReadme_Cmd("cmdList_" + string.Format("{0:00}", i));
                contentTXT.text += "\n \n";
            }
        }
        else
        {
            contentTXT.text = MSG.GetReadme_Struct(currentCategory.nom + "_content");
        }

        content.SetActive(true);

        // The saved position is applied after the content is activated.
        scrollRect.verticalNormalizedPosition = currentCategory.savedYScroll;

        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bipReseauElectrique);

        titleTXT.text = MSG.GetReadme_Struct(currentCategory.nom).ToUpper();

        TutorialManager.instance.OnCatSelect();
    }

    //OnBoarding :
    public void FinishOnBoardingTuto()
    {
        // Runs only while the saved flag is 0. The flag is then set to 1 and the settings are
        // saved, so these three tutorials are queued once.
        if (SavedSettingsOptions.tutoOnBoarding_CompletedOnce.currentValue == 0)
        {
            TryShowTuto(ReadmeCat.useTerminal, null);
            TryShowTuto(ReadmeCat.cmdList, null);
            TryShowTuto(ReadmeCat.obj, null);

            SavedSettingsOptions.tutoOnBoarding_CompletedOnce.currentValue = 1;
            XmlHandler.SauvegarderSettingsOptions();

        }
    }
    // end OnBoarding

    public void TryShowTuto(ReadmeCat cat, LevelableOption LevelableOption = null)
    {
        // A null option always shows the tutorial. Otherwise the tutorial shows only when the
        // option is 0, and the option is then set to 1 and saved so it is not shown again.
        if (LevelableOption == null || LevelableOption.currentValue == 0)
        {
            Debug.Log("TryAddTuto " + cat);
            TutorialCategory.DoHighlight(cat);
            TutorialManager.AddTutorial(cat);

            if (LevelableOption != null)
            {
                LevelableOption.currentValue = 1;
                XmlHandler.SauvegarderSettingsOptions();
            }
                
        }else
            Debug.Log("DoNotDisplay Tuto " + cat + " because already saved as shown once");
    }

    public void SizeDown()
    {
        // The scroll position is saved before the width changes. OnScroll then restores it on the
        // next scroll change that the resize causes.
        if (content.activeSelf)
        {
            currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
            scrollRect.onValueChanged.AddListener(OnScroll);
        }

        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bipReseauElectriqueInvert);
        container.GetComponent<RectTransform>().sizeDelta = new Vector2(widthMinimized, container.GetComponent<RectTransform>().sizeDelta.y);
        isMinimized = true;
        switchSizeButtonSprite.sprite = sizeUpSprite;


    }

    public void SizeUp()
    {
        // Same as SizeDown, but it registers OnScroll2.
        if (content.activeSelf)
        {
            currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
            scrollRect.onValueChanged.AddListener(OnScroll2);
        }

        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bipReseauElectrique);
        container.GetComponent<RectTransform>().sizeDelta = new Vector2(widthMaximized, container.GetComponent<RectTransform>().sizeDelta.y);
        isMinimized = false;
        switchSizeButtonSprite.sprite = sizeDownSprite;
    }

    public void FixScroll()
    {
        // If the position already matches, nothing changes and the listener stays registered.
        // Otherwise every listener is removed, so the restore happens once. The saved value is
        // clamped to 0 to 1 and the canvas and layout are rebuilt so it takes effect at once.
        if (scrollRect.verticalNormalizedPosition != currentCategory.savedYScroll)
        {
            scrollRect.onValueChanged.RemoveAllListeners();
            if (content.activeSelf)
            {
                scrollRect.verticalNormalizedPosition = Mathf.Clamp(currentCategory.savedYScroll, 0, 1);
                Canvas.ForceUpdateCanvases();
                scrollRect.CalculateLayoutInputVertical();
                scrollRect.SetLayoutVertical();
                scrollRect.CalculateLayoutInputHorizontal();
                scrollRect.SetLayoutHorizontal();
            }
        }
    }

    /// <summary>
    /// Registered by SizeUp; removed by FixScroll together with every other listener.
    /// </summary>
    private void OnScroll2(Vector2 a)
    {
        FixScroll();
    }

    /// <summary>
    /// Registered by SizeDown; behaves the same as OnScroll2.
    /// </summary>
    private void OnScroll(Vector2 a)
    {
        FixScroll();
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_31(ReadmeCat catType) { SelectCategory(catType); }
    /// <summary>
    /// Forwards to SelectCategory.
    /// </summary>
    public void __BB_OBFUSCATOR_55(ReadmeCat catType) { SelectCategory(catType); }
    /// <summary>
    /// Forwards to InputChecking.
    /// </summary>
    public static void CheckIfReadmeButtonPressed() { InputChecking(); }
}
