using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class MenuBasePause : MenuBase
{
    [Header("Specifics PauseMenu")]
    public static MenuBasePause PauseInstance;
    public static Sprite[] blocMenuItems_sp;
    public Color32 colorMidi, colorMinuit;
    public Image backgroundMenu;
    public bool fullscreenInventory;
    public CanvasGroup inventoryFilter;
    public GameObject inventoryBG;
    public GameObject agendaBG;
    public Vector3 inventoryBg_pos = Vector3.zero;
    public CanvasGroup inventoryDESCR_BG, inventoryDESCRoverlay_BG;
    public Text inventoryOveralDESCR_TXT, inventoryDESCR_TXT;
    public Image inventoryCircleOver;
    public static int lastHoveredItem;
    public static int selectedInventoryItem;
    public GameObject inventoryFullS_On;
    public GameObject inventoryFullS_Off;
    [HideInInspector]
    public ButtonItem[] listeButtonItems;
    public GameObject layoutItems;
    public Agenda agenda;

    public override void Awake()
    {
        PauseInstance = this;
        isPAUSEMENU = true;

        backgroundMat = backgroundMenu.material;
        blocMenuItems_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuItem");

        // Agenda wait buttons are added to the shared line list before base.Awake runs, so they
        // are present when the base class first sees the list.
        listeButtonLines.AddMany(agenda.WaitTypeButtonsLayout.GetComponentsInChildren<ButtonLine>());
        listeButtonItems = layoutItems.GetComponentsInChildren<ButtonItem>(true);

        base.Awake();
        selectedInventoryItem = 0;
        lastHoveredItem = 0;
        inventoryBG.SetActive(true);
        inventoryFullS_Off.SetActive(false);
        inventoryFullS_On.SetActive(true);

        // The framed position is recorded once, here. SwitchInventoryToFullScreen(false) moves the
        // inventory back to this point.
        if (inventoryBG)
        {
            inventoryBg_pos = inventoryBG.transform.localPosition;
        }
        if (inventoryFilter)
        {
            inventoryFilter.alpha = 0;
            inventoryFilter.gameObject.SetActive(false);
        }
    }

    public override void InitialisationContinued(MenuBaseModes newMainMenuMode, bool simpleReset = false)
    {
        if (!simpleReset)
        {
            int newId = 0;

            // Ids follow hierarchy order, 0 to n-1, including inactive children. SelectItem treats
            // an id as an index into the possessed items, so this order decides which button shows
            // which item.
            foreach (ButtonItem bl in listeButtonItems)
            {
                bl.enm = BtnLineAction.IdBased;
                bl.id = newId;
                newId++;
            }

            switch (newMainMenuMode)
            {
                case MenuBaseModes.agenda:
                    layoutLines.SetActive(false);
                    // Each mode kills the running scale tween before starting a new one. Otherwise
                    // two tweens would fight over the same transform when modes are switched
                    // quickly.
                    agendaBG.transform.DOKill();
                    // SetUpdate(true) is needed here too: the pause menu runs with scene time
                    // stopped, and a scaled-time tween would not advance.
                    agendaBG.transform.DOScale(Vector3.one, 0.4f).SetUpdate(true);
                    inventoryBG.transform.DOKill();
                    inventoryBG.transform.DOScale(Vector3.zero, 0.2f).SetUpdate(true);
                    inventoryDESCR_BG.DOFade(0, 0.1f).SetUpdate(true);
                    break;
                case MenuBaseModes.inventory:
                    layoutLines.SetActive(false);
                    InventoryRendering.instance.OnOpenInventoryMenu();
                    agendaBG.transform.DOKill();
                    agendaBG.transform.DOScale(Vector3.zero, 0.2f).SetUpdate(true);
                    inventoryBG.transform.DOKill();
                    inventoryBG.transform.DOScale(Vector3.one, 0.4f).SetUpdate(true);
                    inventoryDESCR_BG.DOFade(1, 0.3f).SetUpdate(true);
                    break;
                case MenuBaseModes.options:
                    layoutLines.SetActive(true);
                    agendaBG.transform.DOKill();
                    agendaBG.transform.DOScale(Vector3.zero, 0.2f).SetUpdate(true);
                    inventoryBG.transform.DOKill();
                    inventoryBG.transform.DOScale(Vector3.zero, 0.2f).SetUpdate(true);
                    inventoryDESCR_BG.DOFade(0, 0.1f).SetUpdate(true);
                    break;
                case MenuBaseModes.phone:
                    layoutLines.SetActive(false);
                    agendaBG.transform.DOKill();
                    agendaBG.transform.DOScale(Vector3.zero, 0.2f).SetUpdate(true);
                    inventoryBG.transform.DOKill();
                    inventoryBG.transform.DOScale(Vector3.zero, 0.2f).SetUpdate(true);
                    inventoryDESCR_BG.DOFade(0, 0.1f).SetUpdate(true);
                    break;
                default:
                    layoutLines.SetActive(true);
                    break;
            }
            agenda.Display(newMainMenuMode == MenuBaseModes.agenda);

        }
        else
        {
            Debug.Log("SIMPLE RESET");
            if (isPAUSEMENU && newMainMenuMode == MenuBaseModes.inventory)
            {
                InventoryRendering.instance.LoadInventoryPreviews();
            }
        }

        base.InitialisationContinued(newMainMenuMode, simpleReset);

        foreach (ButtonItem bl in PauseInstance.listeButtonItems)
        {
            bl.Initialiser(simpleReset);
        }
        if (newMainMenuMode == MenuBaseModes.inventory)
        {
            BackOnBaseDESCR();
        }

        CursorManager.Check();


    }

    public override void Update()
    {
        base.Update();
        // base.Update runs even when the menu is hidden. Everything below is only for an active
        // pause screen.
        if (!this.isActiveAndEnabled)
            return;

        MenuBase.Instance.backgroundMat.SetFloat("_UnscaledTime", Time.unscaledTime);
        // Sin of unscaled time, which oscillates between -1 and 1.
        MenuBase.Instance.backgroundMat.SetFloat("_UnscaledTimeClamped", Mathf.Sin(Time.unscaledTime));

        agenda.GetTotalDayMinute();


        if ((Input.GetKey(KeyCode.RightAlt)
            && Input.GetKeyDown(KeyCode.RightShift))
            || (Input.GetKey(KeyCode.LeftAlt)
            && Input.GetKeyDown(KeyCode.LeftShift))
            || (Input.GetKeyDown(KeyCode.RightAlt)
            && Input.GetKey(KeyCode.RightShift))
            || (Input.GetKeyDown(KeyCode.LeftAlt)
            && Input.GetKey(KeyCode.LeftShift))
            || Input.GetKeyDown(KeyCode.KeypadEnter)
            )
        {
            agenda.StopAcceleration(false);
        }
        else if (Input.GetKeyDown(KeyCode.KeypadEnter))
        {
            OnEnterKey();
        }
        else if (Input.GetKeyDown(KeyCode.F))
        {
            OnFKey();
        }
    }
    /// <summary>
    /// In inventory mode the text goes to the inventory panel and the method returns early, so the
    /// base description is hidden and faded out instead of being updated.
    /// </summary>
    public override void SetDescription(string descrToTranslate = "", bool buttonEnabled = true, bool delete = false)
    {
        if (MenuBase.currentMenuMode == MenuBaseModes.inventory)
        {
            // An empty key clears the text without translation and without refreshing the item
            // previews.
            if (descrToTranslate == "")
            {
                inventoryDESCR_TXT.text = "";
            }
            else
            {
                inventoryDESCR_TXT.text = MSG.GetInventory(descrToTranslate);
                InventoryRendering.instance.UpdateItems(selectedInventoryItem);
            }
            MenuBase.Instance.Descr.gameObject.SetActive(false);
            MenuBase.Instance.DescrBG.DOFade(0, 1).SetUpdate(true);
            return;
        }
        base.SetDescription(descrToTranslate, buttonEnabled, delete);
    }

    public override void BackOnBaseDESCR()
    {
        // Reselects the remembered item only while it is still owned. If the item count fell to
        // selectedInventoryItem or below, the base description is used.
        if (IFSCL.GameScene.Instance != null && MenuBase.currentMenuMode == MenuBaseModes.inventory && InventoryManager.GetItemPossessedCount() > selectedInventoryItem)
        {
            SelectItem(selectedInventoryItem);
        }
        else
        {
            base.BackOnBaseDESCR();
        }


    }

    public override void Start()
    {
        base.Start();
        foreach (ButtonItem bl in listeButtonItems)
        {
            bl.InitFirst();
        }
        Initialisation(MenuBaseModes.agenda, false);
    }

    public override void MenuButtonAction(MenuButton bl, BtnLineStatus blStatus)
    {

        // This is an exact type match: a subclass of ButtonItem falls through to the base handling
        // only.
        if (bl.GetType() == typeof(ButtonItem))
        {
            ButtonItem b_item = bl as ButtonItem;
            b_item.ActionB_I(blStatus);
            if (blStatus == BtnLineStatus.LeftClick)
            {
                SelectItem(b_item.id);
            }
        }

        base.MenuButtonAction(bl, blStatus);
    }

    /// <summary>
    /// Toggles the inventory between its framed layout and an enlarged, centred view. Every tween
    /// uses SetUpdate(true) so it runs on unscaled time and still animates while the game is
    /// paused.
    /// </summary>
    public void SwitchInventoryToFullScreen(bool onOff)
    {
        // Kills any running filter fade first, so a quick double toggle cannot let an old
        // fade-out's OnComplete hide the filter after it was turned back on.
        inventoryFilter.DOKill();
        float duration = 0.25f;

        if (onOff)
        {

            inventoryFilter.gameObject.SetActive(true);
            inventoryFullS_On.SetActive(false);
            inventoryFullS_Off.SetActive(true);


            // Full screen is 1.7 times the normal scale, centred at the local origin. Leaving it
            // restores the position captured in Awake.
            inventoryBG.transform.DOScale(1.7f, duration).SetUpdate(true);

            inventoryBG.transform.DOLocalMove(Vector3.zero, duration, false).SetUpdate(true);
            inventoryFilter.DOFade(1, duration).SetUpdate(true);

            inventoryDESCR_BG.DOFade(0, duration / 2).SetUpdate(true);
            circleLine.DOFade(0, duration / 2).SetUpdate(true);
            inventoryCircleOver.DOFade(0, 0).SetUpdate(true);
            inventoryBG.GetComponent<Image>().DOFade(0, duration).SetUpdate(true);

        }
        else
        {

            inventoryFullS_On.SetActive(true);
            inventoryFullS_Off.SetActive(false);

            inventoryBG.transform.DOScale(1f, duration).SetUpdate(true);

            inventoryBG.transform.DOLocalMove(inventoryBg_pos, duration, false).SetUpdate(true);
            // The filter object is only deactivated once its fade to 0 completes, so it stays
            // visible during the 0.25 s fade-out.
            inventoryFilter.DOFade(0, duration).OnComplete(() => inventoryFilter.gameObject.SetActive(false)).SetUpdate(true);

            // The description panel and circle line wait 0.125 s and then fade for 0.125 s, so
            // they reappear in the second half of the 0.25 s shrink.
            inventoryDESCR_BG.DOFade(1, duration / 2).SetDelay(duration / 2).SetUpdate(true);
            circleLine.DOFade(1, duration / 2).SetDelay(duration / 2).SetUpdate(true);
            inventoryCircleOver.DOFade(1, 0).SetUpdate(true);
            inventoryBG.GetComponent<Image>().DOFade(1, duration).SetUpdate(true);
        }

        fullscreenInventory = onOff;
    }
    public void SelectItem(int id)
    {
        selectedInventoryItem = id;
        // An id at or beyond the possessed count is an empty slot. It shows the parameter list
        // text instead of an item.
        if (InventoryManager.GetItemPossessedCount() > selectedInventoryItem)
        {
            SetDescription(InventoryManager.GetPossessedItemFromID(selectedInventoryItem).nom, false, true);
            inventoryOveralDESCR_TXT.text = InventoryManager.GetItemDescrFromID(selectedInventoryItem);
        }
        else
        {
            SetDescription("cursorParameterList", false, true);
        }

    }

    /// <summary>
    /// Escape backs out one layer at a time: full-screen inventory first, then agenda acceleration,
    /// and only then unpausing the scene.
    /// </summary>
    public void OnEscapeKey()
    {
        // Logs the agenda's updating flag on every Escape press.
        Debug.Log("updating " + agenda.updating);
        if (PauseInstance.fullscreenInventory)
        {
            SwitchInventoryToFullScreen(false);

        }
        else if (agenda.updating)
        {
            agenda.StopAcceleration(false);
        }
        else
        {
            IFSCL.GameScene.Instance.DisableFreezeTime_Start();

        }
    }

    public Ray GetScreenPointToRay()
    {
        return mainCamMENU.ScreenPointToRay(Input.mousePosition);
    }

    public void OnPauseEnabled()
    {
        MenuColorBlock.InitBlocksAnims();
        // Real-world canvas visibility follows the global pause flag rather than a fixed value.
        RealWorldCanvas.instance.SetVisible(!IFSCL.VarG.modePause);
        gameObject.SetActive(true);
        mainCamMENU.enabled = true;

        if (MenuBase.currentMenuMode == MenuBaseModes.inventory)
        {
            Initialisation(MenuBaseModes.inventory, false);
        }
        if (MenuBase.currentMenuMode == MenuBaseModes.agenda)
        {
            Agenda.Instance.Display(true);
        }

        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonPauseStart);
        if (ActionsF.hopperEncrypt != null)
        {
            ActionsF.hopperEncrypt.OnPauseEnabled();
        }
        if (ActionsF.journalVideoFranz != null && ActionsF.journalVideoFranz.videoFranz3D != null)
        {
            ActionsF.journalVideoFranz.videoFranz3D.OnPauseEnabled();
        }
    }


    public void OnPauseDisabled()
    {

        // Resets the shader time inputs to 0, so the background starts from a known state the next
        // time the menu opens.
        MenuBase.Instance.backgroundMat.SetFloat("_UnscaledTime", 0);
        MenuBase.Instance.backgroundMat.SetFloat("_UnscaledTimeClamped", 0);

        // Acceleration is stopped on unpause so agenda time does not keep running while the menu
        // is hidden.
        if (agenda.IsAccelerating())
        {
            agenda.StopAcceleration(false);
        }
        RealWorldCanvas.instance.SetVisible(!IFSCL.VarG.modePause);
        mainCamMENU.enabled = false;
        gameObject.SetActive(false);
        MenuColorBlock.StopBlocksAnims();


        if (MenuBase.currentMenuMode == MenuBaseModes.inventory)
        {
            InventoryRendering.instance.OnCloseInventoryMenu();
        }
        // The resume sound is skipped until scene initialisation has finished, so an unpause
        // during loading plays nothing.
        if (IFSCL.GameScene.initEnd)
        {
            BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonPauseReprise);
        }
        SubtitleReference.OnPauseDisabled();
        if (ActionsF.hopperEncrypt != null)
        {
            ActionsF.hopperEncrypt.OnPauseDisabled();
        }
        if (ActionsF.journalVideoFranz != null && ActionsF.journalVideoFranz.videoFranz3D != null)
        {
            ActionsF.journalVideoFranz.videoFranz3D.OnPauseDisabled();
        }
    }

    public void DisplayQualityChange(bool onOff)
    {
        if (onOff)
        {
            FiltresSystem.instance.filterPopup.Display(TypePopup.qualityUpdating, "");
        }
        else
        {
            // Only hides the popup while it is still the quality popup. Any other popup that
            // replaced it is left open, and freeze time is not released.
            if (FiltresSystem.instance.filterPopup.typePopup == TypePopup.qualityUpdating)
            {
                FiltresSystem.instance.filterPopup.Hide();
                IFSCL.GameScene.Instance.DisableFreezeTime_Complete();
            }
        }
    }

    public void OnEnterKey()
    {

        // Unlike Escape, Enter never unpauses. It only leaves full screen or stops acceleration.
        if (PauseInstance.fullscreenInventory)
        {
            SwitchInventoryToFullScreen(false);

        }
        else if (agenda.updating)
        {
            agenda.StopAcceleration(false);
        }
    }

    public void DisplayOverlayItemDescr(bool onOff)
    {
        // Kills the previous fade so a fast hover in and out cannot leave the overlay half
        // visible.
        inventoryDESCRoverlay_BG.DOKill();

        if (onOff)
        {

            inventoryDESCRoverlay_BG.DOFade(1, 0.2f).SetUpdate(true);
        }
        else
        {
            inventoryDESCRoverlay_BG.DOFade(0, 0.1f).SetUpdate(true);
        }
    }


    public void OnFKey()
    {

        // F only toggles full screen in inventory mode. It is ignored everywhere else.
        if (MenuBase.currentMenuMode == MenuBaseModes.inventory)
        {
            SwitchInventoryToFullScreen(!fullscreenInventory);
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void ChangeMode_Base() { OnEscapeKey(); }
    public void ChangeMode_InBlock() { OnEscapeKey(); }
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void DisplayFooter(bool onOff) { footerOnOff(onOff); }
    // Other forms of members above that callers use (another arity or return), each handing on to the member doing that work.
    public void OnPauseDisabled(bool fromMenu) { OnPauseDisabled(); }
}
