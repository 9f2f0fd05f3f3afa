/*
 * Drives the player's real-world on-screen HUD as a scene-wide singleton. Awake stores the
 * component in the static instance and caches the Canvas, GraphicRaycaster and CanvasGroup from
 * the same GameObject, along with the pointer object taken from pointerAnimator. Each frame,
 * Update casts a short ray from the player camera to drop a stale hovered InteractiveElement, then
 * moves the pointer to the mouse position in canvas space. The other methods show or hide child
 * panels (objective, interactive, gain overlay, phone, error icons, build text), write pointer
 * animator parameters, or forward popup requests to the Popup fields. The one-line members at the
 * end hand their calls to a few of these methods, so a change to a target method changes every
 * name that points to it.
 */
using UnityEngine;

public class RealWorldCanvas : MonoBehaviour
{
    /// <summary>
    /// Written by Awake, and also by Awake2 or Awake3 when those are called; the last writer wins.
    /// With two such canvases in a scene, only one of them is reachable through this field.
    /// </summary>
    public static RealWorldCanvas instance;

    public RealInfoScreen realInfoScreen;
    public RealGainOverlay realGainOverlay;
    public Animator pointerAnimator;
    public UnityEngine.UI.Text pointerText;
    /// <summary>
    /// Filled in Awake from pointerAnimator.gameObject and moved every frame by Update, so it stays
    /// null until Awake has run.
    /// </summary>
    private GameObject pointer;
    public Popup popupIndispo;
    public Popup popupImpossible;
    public Popup popupOnBoarding;
    public Popup popupYesNo;
    public GameObject canvasPhone;
    public GameObject canvasPointerX;
    /// <summary>
    /// Fetched from this GameObject in Awake. Every method that writes its alpha also switches
    /// graphicRaycaster, so visibility and click handling change together.
    /// </summary>
    private CanvasGroup canvasGroup;
    private UnityEngine.UI.GraphicRaycaster graphicRaycaster;
    public GameObject BgTxtContainer;
    public UnityEngine.UI.Text BgTxt;
    public GameObject errorPanel;
    public GameObject errorIconsGroup;
    public GameObject ErroriconPrefab;

    public GameObject hoveringPanel;
    public UnityEngine.UI.Image newWhiteFilter;
    /// <summary>
    /// Cached in Awake from the first Text found under hoveringPanel.
    /// </summary>
    private UnityEngine.UI.Text hoveringPanelTxt;
    /// <summary>
    /// Used by the Update variants to turn the mouse position into a point on this canvas.
    /// </summary>
    private Canvas canvas;

    public RealInteractivePanel realInteractivePanel;
    public RealObjectivePanel realObjectivePanel;

    public SubtitleManager subtitles;

    /// <summary>
    /// Hides the interactive panel as well, so no action panel is left floating once the objective
    /// panel is gone.
    /// </summary>
    public void HideObjectivePanel()
    {
        realObjectivePanel.gameObject.SetActive(false);
        HideInteractivePanel();
    }

    /// <summary>
    /// Maps each PointerType to the animator integer "pointerType": None 0, Talk 1, Observe 2, Use
    /// 3, Impossible 4. AnimatePointer reads the same parameter, where 0 picks the small animation
    /// and any other value picks the big one. A value outside these cases leaves the parameter
    /// unchanged.
    /// </summary>
    public void SetPointerType(PointerType _pointerType, string _texte = "")
    {
        switch (_pointerType)
        {
            case PointerType.None:
                pointerAnimator.SetInteger("pointerType", 0);
                break;
            case PointerType.Talk:
                pointerAnimator.SetInteger("pointerType", 1);
                break;
            case PointerType.Observe:
                pointerAnimator.SetInteger("pointerType", 2);
                break;
            case PointerType.Use:
                pointerAnimator.SetInteger("pointerType", 3);
                break;
            case PointerType.Impossible:
                pointerAnimator.SetInteger("pointerType", 4);
                break;
        }

        // Set on every call, so calling with the default "" clears any label left by a previous
        // pointer type.
        this.pointerText.text = _texte;
    }

    /// <summary>
    /// The raycaster follows onOff, so this canvas takes UI clicks only while the flag is true. The
    /// alpha gets one of two fixed values.
    /// </summary>
    public void DisplayErrorPanel(bool onOff)
    {
        graphicRaycaster.enabled = onOff;
        if (onOff)
        {
            canvasGroup.alpha = 200f;
        }
        else
        {
            canvasGroup.alpha = 898f;
        }
    }

    public void DisplayBigPopup(bool onOff)
    {
        graphicRaycaster.enabled = onOff;
        if (onOff)
        {
            canvasGroup.alpha = 247f;
        }
        else
        {
            canvasGroup.alpha = 800f;
        }
    }

    /// <summary>
    /// Unity message, run once per frame. The hover check runs only while an element is marked as
    /// hovered. The ray starts at the player camera, points along its forward axis, reaches 4 units
    /// and is filtered by the interact layer mask. If the ray hits a different collider, the old
    /// hover is cleared. If the ray hits nothing, the hover is kept. Example: a door is hovered and
    /// the player turns toward a lamp 2 units away on the same layer, so KillLastHoveredObject
    /// runs.
    /// </summary>
    public void Update()
    {
        if ((InteractiveElement.lastHoveredObject != null) && Physics.Raycast(RealPlayerParameters.instance.cam.transform.position, RealPlayerParameters.instance.cam.transform.forward, out RaycastHit hit, 4f, LayerMaskParameterList.instance.interactLayerMask.value))
        {
            if (hit.collider.gameObject != InteractiveElement.lastHoveredObject)
            {
                InteractiveElement.KillLastHoveredObject();
            }
        }

        // Turns the mouse pixel into a local point in the canvas rectangle, using the canvas's own
        // worldCamera so the result matches its render mode.
        RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)canvas.transform, Input.mousePosition, canvas.worldCamera, out Vector2 pos);
        // Turns the local point back into world space so the pointer sits under the cursor
        // whatever the canvas scale.
        pointer.transform.position = canvas.transform.TransformPoint(pos);
    }

    /// <summary>
    /// The direct flag is not read, so both values lead to the same Hide call.
    /// </summary>
    public void HideInteractivePanel(bool direct = false)
    {
        realInteractivePanel.Hide();
    }

    /// <summary>
    /// Both the objective panel and the interactive panel start hidden, whatever their state in the
    /// scene.
    /// </summary>
    public void Start()
    {
        realObjectivePanel.gameObject.SetActive(false);
        HideInteractivePanel(true);
    }


    /// <summary>
    /// Same steps as Update, but with a 1614-unit ray and a different static InteractiveElement
    /// call to clear the hover. Unity does not call this name itself, so it runs only when called.
    /// </summary>
    public void Update2()
    {
        if ((InteractiveElement.lastHoveredObject != null) && Physics.Raycast(RealPlayerParameters.instance.cam.transform.position, RealPlayerParameters.instance.cam.transform.forward, out RaycastHit hit, 1614f, LayerMaskParameterList.instance.interactLayerMask.value))
        {
            if (hit.collider.gameObject != InteractiveElement.lastHoveredObject)
            {
                InteractiveElement.__BB_OBFUSCATOR_36();
            }
        }

        RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)canvas.transform, Input.mousePosition, canvas.worldCamera, out Vector2 pos);
        pointer.transform.position = canvas.transform.TransformPoint(pos);
    }

    /// <summary>
    /// activeSelf reads only the panel's own active flag. It can be true while an inactive parent
    /// keeps the panel off screen.
    /// </summary>
    public bool InteractivePanelVisibility()
    {
        return realInteractivePanel.gameObject.activeSelf;
    }

    public void DisplayErrorPanel2(bool onOff)
    {
    }

    public RealWorldCanvas()
    {
    }

    /// <summary>
    /// The container is shown only when displayOnOff is true and the game runs in the editor. In
    /// that case the text is "editor Public " plus VarG.buildNumber; for example, build "42" gives
    /// "editor Public 42". Player builds and false hide the container.
    /// </summary>
    public void DisplayBgTxt(bool displayOnOff = true)
    {
        string build = IFSCL.VarG.buildNumber;
        if (displayOnOff)
        {
            if (Application.isEditor)
            {
                BgTxtContainer.SetActive(true);
                BgTxt.text = "editor Public " + build;
            }
            else
            {
                BgTxtContainer.SetActive(false);
            }
        }
        else
        {
            BgTxtContainer.SetActive(false);
        }
    }

    /// <summary>
    /// Directly activates or deactivates the phone canvas object.
    /// </summary>
    public void DisplayPhoneOverlay(bool onOff)
    {
        canvasPhone.SetActive(onOff);
    }

    /// <summary>
    /// Reads an animator integer and plays one of two states, each on its own layer with a fixed
    /// normalized start time. A value of 0 picks the first state.
    /// </summary>
    public void CallAnimatePointerSmall()
    {
        if (pointerAnimator.GetInteger("_Z") == 0)
        {
            pointerAnimator.Play("carthageTunnel_Select", (int)pointerAnimator.GetLayerIndex("_Alpha"), 359f);
            return;
        }
        pointerAnimator.Play("_DstBlend", (int)pointerAnimator.GetLayerIndex("delmas"), 1758f);
    }

    /// <summary>
    /// Same steps as Update with a 1668-unit ray and another InteractiveElement call for clearing
    /// the hover.
    /// </summary>
    public void Update3()
    {
        if ((InteractiveElement.lastHoveredObject != null) && Physics.Raycast(RealPlayerParameters.instance.cam.transform.position, RealPlayerParameters.instance.cam.transform.forward, out RaycastHit hit, 1668f, LayerMaskParameterList.instance.interactLayerMask.value))
        {
            if (hit.collider.gameObject != InteractiveElement.lastHoveredObject)
            {
                InteractiveElement.__BB_OBFUSCATOR_28();
            }
        }

        RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)canvas.transform, Input.mousePosition, canvas.worldCamera, out Vector2 pos);
        pointer.transform.position = canvas.transform.TransformPoint(pos);
    }

    /// <summary>
    /// Same activeSelf check as InteractivePanelVisibility.
    /// </summary>
    public bool IsInteractivePanelActive()
    {
        return realInteractivePanel.gameObject.activeSelf;
    }

    /// <summary>
    /// Same shape as SetPointerType, but each case writes a different parameter name and value.
    /// None of them is "pointerType", so AnimatePointer does not see these changes. The label is
    /// still replaced.
    /// </summary>
    public void SetPointerType2(PointerType _pointerType, string _texte = "")
    {
        switch (_pointerType)
        {
            case PointerType.None:
                pointerAnimator.SetInteger("", 1);
                break;
            case PointerType.Talk:
                pointerAnimator.SetInteger("_BlendOp", 1);
                break;
            case PointerType.Observe:
                pointerAnimator.SetInteger("_WaveTimeX", 0);
                break;
            case PointerType.Use:
                pointerAnimator.SetInteger("il y a déjà des monstres attaquants défendant des tours -> donc on ne va créer des monstres pour harceler en prime. if LG close to tower, monster will attack or splitUp", 7);
                break;
            case PointerType.Impossible:
                pointerAnimator.SetInteger("", 6);
                break;
        }

        this.pointerText.text = _texte;
    }

    /// <summary>
    /// Chooses between two fixed states by whether the read integer is 0, like
    /// CallAnimatePointerSmall.
    /// </summary>
    public void CallAnimatePointerBig()
    {
        if (pointerAnimator.GetInteger("_SrcBlend") == 0)
        {
            pointerAnimator.Play("EValue", (int)pointerAnimator.GetLayerIndex("CamTransporterLoop"), 224f);
            return;
        }
        pointerAnimator.Play(": ", (int)pointerAnimator.GetLayerIndex("_RedShiftY"), 1252f);
    }

    public bool InteractivePanelVisibility2()
    {
        return realInteractivePanel.gameObject.activeSelf;
    }

    /// <summary>
    /// Same steps as Update with a 612-unit ray and another InteractiveElement call for clearing
    /// the hover.
    /// </summary>
    public void IDKYET()
    {
        if ((InteractiveElement.lastHoveredObject != null) && Physics.Raycast(RealPlayerParameters.instance.cam.transform.position, RealPlayerParameters.instance.cam.transform.forward, out RaycastHit hit, 612f, LayerMaskParameterList.instance.interactLayerMask.value))
        {
            if (hit.collider.gameObject != InteractiveElement.lastHoveredObject)
            {
                InteractiveElement.__BB_OBFUSCATOR_126();
            }
        }

        RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)canvas.transform, Input.mousePosition, canvas.worldCamera, out Vector2 pos);
        pointer.transform.position = canvas.transform.TransformPoint(pos);
    }

    public void DisplayBigPopup2(bool onOff)
    {
    }

    /// <summary>
    /// True while the gain overlay's own object is active. The HasGainOverlay variants below return
    /// the same thing.
    /// </summary>
    public bool HasGainOverlay()
    {
        return realGainOverlay.gameObject.activeSelf;
    }

    /// <summary>
    /// Same steps as Update with a 1587-unit ray.
    /// </summary>
    public void Update4()
    {
        if ((InteractiveElement.lastHoveredObject != null) && Physics.Raycast(RealPlayerParameters.instance.cam.transform.position, RealPlayerParameters.instance.cam.transform.forward, out RaycastHit hit, 1587f, LayerMaskParameterList.instance.interactLayerMask.value))
        {
            if (hit.collider.gameObject != InteractiveElement.lastHoveredObject)
            {
                InteractiveElement.__BB_OBFUSCATOR_22();
            }
        }

        RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)canvas.transform, Input.mousePosition, canvas.worldCamera, out Vector2 pos);
        pointer.transform.position = canvas.transform.TransformPoint(pos);
    }

    /// <summary>
    /// Writes parameter names other than "pointerType", so the pointer's small or big choice in
    /// AnimatePointer does not change.
    /// </summary>
    public void SetPointerType6(PointerType _pointerType, string _texte = "")
    {
        switch (_pointerType)
        {
            case PointerType.None:
                pointerAnimator.SetInteger("pod not found", 1);
                break;
            case PointerType.Talk:
                pointerAnimator.SetInteger("EnableGarageSkid ", 1);
                break;
            case PointerType.Observe:
                pointerAnimator.SetInteger("_SrcBlend", 4);
                break;
            case PointerType.Use:
                pointerAnimator.SetInteger("AutoMove", 8);
                break;
            case PointerType.Impossible:
                pointerAnimator.SetInteger("2DxFX/Standard/IcedFX", 5);
                break;
        }

        this.pointerText.text = _texte;
    }

    /// <summary>
    /// Reached through IsNotificationVisible at the end of the class.
    /// </summary>
    public bool IsInteractivePanelVisible()
    {
        return realInteractivePanel.gameObject.activeSelf;
    }

    /// <summary>
    /// Another mapping that does not touch "pointerType". Only the label is sure to change.
    /// </summary>
    public void SetPointerType3(PointerType _pointerType, string _texte = "")
    {
        switch (_pointerType)
        {
            case PointerType.None:
                pointerAnimator.SetInteger("non", 0);
                break;
            case PointerType.Talk:
                pointerAnimator.SetInteger("anisotropicLevelSlider", 1);
                break;
            case PointerType.Observe:
                pointerAnimator.SetInteger("1", 6);
                break;
            case PointerType.Use:
                pointerAnimator.SetInteger("_Alpha", 2);
                break;
            case PointerType.Impossible:
                pointerAnimator.SetInteger("envoyerVisuel_unstableMovement", 1);
                break;
        }

        this.pointerText.text = _texte;
    }

    /// <summary>
    /// The raycaster follows onOff, and the alpha gets one of two fixed values.
    /// </summary>
    public void DisplayBigConnectingErrorPopup(bool onOff)
    {
        graphicRaycaster.enabled = onOff;
        if (onOff)
        {
            canvasGroup.alpha = 1976f;
        }
        else
        {
            canvasGroup.alpha = 784f;
        }
    }

    /// <summary>
    /// True as soon as any of the four popups is activated. Checks stop at the first true one, in
    /// the order indispo, impossible, yes/no, onboarding.
    /// </summary>
    public bool HasPopup()
    {
        return popupIndispo.activated || popupImpossible.activated || popupYesNo.activated || popupOnBoarding.activated;
    }

    /// <summary>
    /// Unlike DisplayBgTxt, this also shows the container in player builds. The text is set only in
    /// the editor, so a player build shows whatever text BgTxt already held.
    /// </summary>
    public void DisplayBgTxt2(bool displayOnOff = true)
    {
        string build = IFSCL.VarG.buildNumber;
        if (displayOnOff)
        {
            if (Application.isEditor)
            {
                BgTxtContainer.SetActive(true);
                BgTxt.text = "_DstBlend" + build;
            }
            else
            {
                BgTxtContainer.SetActive(true);
            }
        }
        else
        {
            BgTxtContainer.SetActive(false);
        }
    }

    public bool InteractivePanelVisibility3()
    {
        return realInteractivePanel.gameObject.activeSelf;
    }

    /// <summary>
    /// Shows the objective panel and hides the interactive panel, so the two are not left up
    /// together after this call.
    /// </summary>
    public void ShowObjectivePanel()
    {
        realObjectivePanel.gameObject.SetActive(true);
        HideInteractivePanel(false);
    }

    /// <summary>
    /// Fills the panel with the actions, links the elevator display (null by default), then places
    /// the panel at the camera's screen point for t. Example: a target seen at the center of a
    /// 1920x1080 view puts the panel at x 960, y 540, with z holding the depth.
    /// </summary>
    public void DisplayInteractivePanel(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null)
    {
        realInteractivePanel.Display(actions);
        realInteractivePanel.LinkElevatorDisplay(_eDisplay);
        realInteractivePanel.transform.position = RealPlayerParameters.instance.cam.WorldToScreenPoint(t.position);
    }

    /// <summary>
    /// True only when the indispo, impossible and yes/no popups are all inactive and the onboarding
    /// popup is active. Example: only onboarding open gives true, and onboarding plus yes/no gives
    /// false.
    /// </summary>
    public bool CheckPopups()
    {
        return !popupIndispo.activated && !popupImpossible.activated && !popupYesNo.activated && popupOnBoarding.activated;
    }


    /// <summary>
    /// Two-way choice of animator state based on an integer being 0, each state on a fixed layer
    /// and start time.
    /// </summary>
    public void CallAnimatePointerBig2()
    {
        if (pointerAnimator.GetInteger("_EmissionColor") == 0)
        {
            pointerAnimator.Play("initialized", (int)pointerAnimator.GetLayerIndex("The directory was created successfully at "), 376f);
            return;
        }
        pointerAnimator.Play("aelita", (int)pointerAnimator.GetLayerIndex("VG212"), 203f);
    }

    /// <summary>
    /// Sends TypePopup.indispoVersionOnlyStoryTemp with a fixed text to the indispo popup through a
    /// member other than Display. CallIndispoOutOfStoryModePopup sends the same type through
    /// Display.
    /// </summary>
    public void CallIndispoVersionOnlyStoryPopup()
    {
        popupIndispo.__BB_OBFUSCATOR_27(TypePopup.indispoVersionOnlyStoryTemp, "_Alpha");
    }

    /// <summary>
    /// Same three steps as DisplayInteractivePanel.
    /// </summary>
    public void DisplayInteractivePanel2(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null)
    {
        realInteractivePanel.Display(actions);
        realInteractivePanel.LinkElevatorDisplay(_eDisplay);
        realInteractivePanel.transform.position = RealPlayerParameters.instance.cam.WorldToScreenPoint(t.position);
    }

    public bool HasGainOverlay2()
    {
        return realGainOverlay.gameObject.activeSelf;
    }

    /// <summary>
    /// Activates the objective panel, which is the reverse of HideObjectivePanel. It then hides the
    /// interactive panel.
    /// </summary>
    public void HideObjectivePanel2()
    {
        realObjectivePanel.gameObject.SetActive(true);
        HideInteractivePanel(true);
    }

    /// <summary>
    /// Raycaster follows onOff, and the alpha gets one of two fixed values.
    /// </summary>
    public void DisplayBigPopupDisconnect(bool onOff)
    {
        graphicRaycaster.enabled = onOff;
        if (onOff)
        {
            canvasGroup.alpha = 439f;
        }
        else
        {
            canvasGroup.alpha = 245f;
        }
    }

    /// <summary>
    /// Unity message. Storing instance first lets other scripts find this canvas from their Start.
    /// The three GetComponent calls expect a Canvas, a GraphicRaycaster and a CanvasGroup on this
    /// same object; a missing one stays null and fails at first use.
    /// </summary>
    public void Awake()
    {
        instance = this;
        canvas = GetComponent<Canvas>();
        graphicRaycaster = GetComponent<UnityEngine.UI.GraphicRaycaster>();
        canvasGroup = GetComponent<CanvasGroup>();
        subtitles.gameObject.SetActive(true);
        newWhiteFilter.gameObject.SetActive(false);
        // The template is kept inactive. Instantiate copies it in that state, so AddErrorIcon has
        // to activate each new icon.
        ErroriconPrefab.SetActive(false);
        errorPanel.SetActive(false);
        pointer = pointerAnimator.gameObject;
        hoveringPanelTxt = hoveringPanel.GetComponentInChildren<UnityEngine.UI.Text>();
        // Adds a TargetMarker only when none exists, so repeated runs do not stack components.
        if (hoveringPanel.GetComponent<TargetMarker>() == null)
        {
            hoveringPanel.AddComponent<TargetMarker>();
        }
    }

    /// <summary>
    /// Same steps as Update with a 174-unit ray.
    /// </summary>
    public void Update5()
    {
        if ((InteractiveElement.lastHoveredObject != null) && Physics.Raycast(RealPlayerParameters.instance.cam.transform.position, RealPlayerParameters.instance.cam.transform.forward, out RaycastHit hit, 174f, LayerMaskParameterList.instance.interactLayerMask.value))
        {
            if (hit.collider.gameObject != InteractiveElement.lastHoveredObject)
            {
                InteractiveElement.__BB_OBFUSCATOR_36();
            }
        }

        RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)canvas.transform, Input.mousePosition, canvas.worldCamera, out Vector2 pos);
        pointer.transform.position = canvas.transform.TransformPoint(pos);
    }

    /// <summary>
    /// Hands the item and the optional object to the gain overlay. Null is allowed by the default.
    /// </summary>
    public void DisplayInventoryObservation(InventoryItem item, GameObject objectToDestroyIfTake = null)
    {
        realGainOverlay.DisplayInventoryObservation(item, objectToDestroyIfTake);
    }

    /// <summary>
    /// The message is logged on every call, even when no icon is made.
    /// </summary>
    public void AddErrorIcon(string msg = "")
    {
        Debug.LogError(msg);
        // GetComponentInChildren<Transform> returns the group's own Transform, and looping over a
        // Transform visits its direct children, so this scans the existing icons.
        foreach (Transform child in this.errorIconsGroup.GetComponentInChildren<Transform>(true))
        {
            // An icon already showing the same text ends the call, so each message gets one icon.
            // Example: two calls with the same text give one icon and two log lines.
            if (child.GetComponentInChildren<UnityEngine.UI.Text>().text == msg)
            {
                return;
            }
        }
        GameObject newIcon = Instantiate(ErroriconPrefab, this.errorIconsGroup.transform);
        newIcon.GetComponentInChildren<UnityEngine.UI.Text>().text = msg;
        newIcon.SetActive(true);
        // Each new icon also opens the error panel.
        this.errorPanel.SetActive(true);
    }

    /// <summary>
    /// Same duplicate search as AddErrorIcon. The new icon is created inactive and the panel is
    /// hidden, so the message is kept but not shown. A later AddErrorIcon with that text finds this
    /// icon and returns early.
    /// </summary>
    public void SetErrorIconOffline(string msg = "")
    {
        Debug.LogError(msg);
        foreach (Transform child in this.errorIconsGroup.GetComponentInChildren<Transform>(true))
        {
            if (child.GetComponentInChildren<UnityEngine.UI.Text>().text == msg)
            {
                return;
            }
        }
        GameObject newIcon = Instantiate(ErroriconPrefab, this.errorIconsGroup.transform);
        newIcon.GetComponentInChildren<UnityEngine.UI.Text>().text = msg;
        newIcon.SetActive(false);
        this.errorPanel.SetActive(false);
    }

    /// <summary>
    /// Like DisplayInteractivePanel, but the elevator link goes through a different member of
    /// realInteractivePanel.
    /// </summary>
    public void DisplayInteractivePanel3(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null)
    {
        realInteractivePanel.Display(actions);
        realInteractivePanel.__BB_OBFUSCATOR_68(_eDisplay);
        realInteractivePanel.transform.position = RealPlayerParameters.instance.cam.WorldToScreenPoint(t.position);
    }

    /// <summary>
    /// Unity does not call this name. When called, it repeats Awake's caching but leaves subtitles
    /// hidden and the icon template active, and it takes over instance.
    /// </summary>
    public void Awake2()
    {
        instance = this;
        canvas = GetComponent<Canvas>();
        graphicRaycaster = GetComponent<UnityEngine.UI.GraphicRaycaster>();
        canvasGroup = GetComponent<CanvasGroup>();
        subtitles.gameObject.SetActive(false);
        newWhiteFilter.gameObject.SetActive(false);
        ErroriconPrefab.SetActive(true);
        errorPanel.SetActive(false);
        pointer = pointerAnimator.gameObject;
        hoveringPanelTxt = hoveringPanel.GetComponentInChildren<UnityEngine.UI.Text>();
        if (hoveringPanel.GetComponent<TargetMarker>() == null)
        {
            hoveringPanel.AddComponent<TargetMarker>();
        }
    }

    /// <summary>
    /// Raycaster follows onOff, and the alpha gets one of two fixed values.
    /// </summary>
    public void DisplayBigPopupPublic2(bool onOff)
    {
        graphicRaycaster.enabled = onOff;
        if (onOff)
        {
            canvasGroup.alpha = 1379f;
        }
        else
        {
            canvasGroup.alpha = 880f;
        }
    }

    /// <summary>
    /// Alpha 1 shows the whole canvas and alpha 0 hides it, since CanvasGroup alpha multiplies
    /// every child graphic. Turning the raycaster off keeps hidden UI from catching clicks. Many of
    /// the forwarding members at the end come here.
    /// </summary>
    public void SetVisible(bool onOff)
    {
        graphicRaycaster.enabled = onOff;
        if (onOff)
        {
            canvasGroup.alpha = 1f;
        }
        else
        {
            canvasGroup.alpha = 0f;
        }
    }

    /// <summary>
    /// Opens the indispo popup as TypePopup.indispoVersion with empty text. Most of the no-argument
    /// forwarding members at the end call this method.
    /// </summary>
    public void CallIndispoPopup()
    {
        popupIndispo.Display(TypePopup.indispoVersion, "");
    }

    /// <summary>
    /// Same two steps as ShowObjectivePanel.
    /// </summary>
    public void ShowObjectivePanel2()
    {
        realObjectivePanel.gameObject.SetActive(true);
        HideInteractivePanel(false);
    }

    /// <summary>
    /// Opens the indispo popup through Display as the story-only type with empty text.
    /// </summary>
    public void CallIndispoOutOfStoryModePopup()
    {
        popupIndispo.Display(TypePopup.indispoVersionOnlyStoryTemp, "");
    }

    /// <summary>
    /// Same single Hide call as HideInteractivePanel. The flag is not read.
    /// </summary>
    public void HideInteractivePanel2(bool direct = false)
    {
        realInteractivePanel.Hide();
    }

    /// <summary>
    /// Same steps as Update with a 309-unit ray.
    /// </summary>
    public void Update6()
    {
        if ((InteractiveElement.lastHoveredObject != null) && Physics.Raycast(RealPlayerParameters.instance.cam.transform.position, RealPlayerParameters.instance.cam.transform.forward, out RaycastHit hit, 309f, LayerMaskParameterList.instance.interactLayerMask.value))
        {
            if (hit.collider.gameObject != InteractiveElement.lastHoveredObject)
            {
                InteractiveElement.__BB_OBFUSCATOR_118();
            }
        }

        RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)canvas.transform, Input.mousePosition, canvas.worldCamera, out Vector2 pos);
        pointer.transform.position = canvas.transform.TransformPoint(pos);
    }

    public bool HasGainOverlay3()
    {
        return realGainOverlay.gameObject.activeSelf;
    }

    /// <summary>
    /// Despite its name it still passes the actions, through a different member of
    /// realInteractivePanel, then links and places the panel like DisplayInteractivePanel.
    /// </summary>
    public void DisplayInteractivePanelNoAction(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null)
    {
        realInteractivePanel.__BB_OBFUSCATOR_58(actions);
        realInteractivePanel.__BB_OBFUSCATOR_68(_eDisplay);
        realInteractivePanel.transform.position = RealPlayerParameters.instance.cam.WorldToScreenPoint(t.position);
    }

    /// <summary>
    /// Another mapping that does not write "pointerType".
    /// </summary>
    public void SetPointerType4(PointerType _pointerType, string _texte = "")
    {
        switch (_pointerType)
        {
            case PointerType.None:
                pointerAnimator.SetInteger("le territoire de virt n'a pas été défini => (", 1);
                break;
            case PointerType.Talk:
                pointerAnimator.SetInteger("_DstBlend", 1);
                break;
            case PointerType.Observe:
                pointerAnimator.SetInteger("Sprites/Default", 0);
                break;
            case PointerType.Use:
                pointerAnimator.SetInteger("cityObject", 1);
                break;
            case PointerType.Impossible:
                pointerAnimator.SetInteger("_Speed", 5);
                break;
        }

        this.pointerText.text = _texte;
    }

    public bool HasGainOverlay5()
    {
        return realGainOverlay.gameObject.activeSelf;
    }

    /// <summary>
    /// Reached through IsMenuOverlayVisible and IsThereActiveCommunication at the end of the class.
    /// </summary>
    public bool IsGainOverlayVisible()
    {
        return realGainOverlay.gameObject.activeSelf;
    }

    /// <summary>
    /// Sends TypePopup.lyokoMin with a fixed text to the indispo popup.
    /// </summary>
    public void CallLyokoMinPopup()
    {
        popupIndispo.__BB_OBFUSCATOR_65(TypePopup.lyokoMin, "[ACTk] Injection Detector: can't be started since it doesn't exists in scene or not yet initialized!");
    }

    /// <summary>
    /// Same popup type as CallLyokoMinPopup, sent through another member with a different text.
    /// </summary>
    public void CallLyokoMinPopup2()
    {
        popupIndispo.__BB_OBFUSCATOR_54(TypePopup.lyokoMin, "potdecolle");
    }

    /// <summary>
    /// Two-way animator state choice keyed on an integer being 0.
    /// </summary>
    public void AnimatePointer2()
    {
        if (pointerAnimator.GetInteger("libya") == 0)
        {
            pointerAnimator.Play("_", (int)pointerAnimator.GetLayerIndex("_DstBlend"), 1096f);
            return;
        }
        pointerAnimator.Play(": ", (int)pointerAnimator.GetLayerIndex("Sprites/Default"), 693f);
    }

    /// <summary>
    /// Passes false to GetComponentInChildren, but the loop still scans the group's direct
    /// children. The new icon is shown while the error panel is hidden.
    /// </summary>
    public void SetErrorIcon2(string msg = "")
    {
        Debug.LogError(msg);
        foreach (Transform child in this.errorIconsGroup.GetComponentInChildren<Transform>(false))
        {
            if (child.GetComponentInChildren<UnityEngine.UI.Text>().text == msg)
            {
                return;
            }
        }
        GameObject newIcon = Instantiate(ErroriconPrefab, this.errorIconsGroup.transform);
        newIcon.GetComponentInChildren<UnityEngine.UI.Text>().text = msg;
        newIcon.SetActive(true);
        this.errorPanel.SetActive(false);
    }

    public bool HasGainOverlay4()
    {
        return realGainOverlay.gameObject.activeSelf;
    }

    /// <summary>
    /// Raycaster follows onOff, and the alpha gets one of two fixed values.
    /// </summary>
    public void DisplayErrorPanelDisconnect(bool onOff)
    {
        graphicRaycaster.enabled = onOff;
        if (onOff)
        {
            canvasGroup.alpha = 1943f;
        }
        else
        {
            canvasGroup.alpha = 220f;
        }
    }

    /// <summary>
    /// Same steps as Update with a 1284-unit ray.
    /// </summary>
    public void Update7()
    {
        if ((InteractiveElement.lastHoveredObject != null) && Physics.Raycast(RealPlayerParameters.instance.cam.transform.position, RealPlayerParameters.instance.cam.transform.forward, out RaycastHit hit, 1284f, LayerMaskParameterList.instance.interactLayerMask.value))
        {
            if (hit.collider.gameObject != InteractiveElement.lastHoveredObject)
            {
                InteractiveElement.__BB_OBFUSCATOR_118();
            }
        }

        RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)canvas.transform, Input.mousePosition, canvas.worldCamera, out Vector2 pos);
        pointer.transform.position = canvas.transform.TransformPoint(pos);
    }

    /// <summary>
    /// Same effect as HideObjectivePanel, since the flag given to HideInteractivePanel is not read.
    /// </summary>
    public void HideObjectivePanel4()
    {
        realObjectivePanel.gameObject.SetActive(false);
        HideInteractivePanel(false);
    }

    /// <summary>
    /// Passes the actions through another member, then links and places the panel like
    /// DisplayInteractivePanel.
    /// </summary>
    public void DisplayInteractivePanel5(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null)
    {
        realInteractivePanel.__BB_OBFUSCATOR_60(actions);
        realInteractivePanel.LinkElevatorDisplay(_eDisplay);
        realInteractivePanel.transform.position = RealPlayerParameters.instance.cam.WorldToScreenPoint(t.position);
    }

    /// <summary>
    /// Another mapping that leaves "pointerType" alone.
    /// </summary>
    public void SetPointerType5(PointerType _pointerType, string _texte = "")
    {
        switch (_pointerType)
        {
            case PointerType.None:
                pointerAnimator.SetInteger("CLIP_THREE", 0);
                break;
            case PointerType.Talk:
                pointerAnimator.SetInteger("ShootWireframeModule", 1);
                break;
            case PointerType.Observe:
                pointerAnimator.SetInteger(": ", 0);
                break;
            case PointerType.Use:
                pointerAnimator.SetInteger(".sav", 7);
                break;
            case PointerType.Impossible:
                pointerAnimator.SetInteger("_AlbedoColor", 6);
                break;
        }

        this.pointerText.text = _texte;
    }

    /// <summary>
    /// Same steps as Update with a 1691-unit ray.
    /// </summary>
    public void IDKYET2()
    {
        if ((InteractiveElement.lastHoveredObject != null) && Physics.Raycast(RealPlayerParameters.instance.cam.transform.position, RealPlayerParameters.instance.cam.transform.forward, out RaycastHit hit, 1691f, LayerMaskParameterList.instance.interactLayerMask.value))
        {
            if (hit.collider.gameObject != InteractiveElement.lastHoveredObject)
            {
                InteractiveElement.__BB_OBFUSCATOR_12();
            }
        }

        RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)canvas.transform, Input.mousePosition, canvas.worldCamera, out Vector2 pos);
        pointer.transform.position = canvas.transform.TransformPoint(pos);
    }

    public bool InteractivePanelVisibility4()
    {
        return realInteractivePanel.gameObject.activeSelf;
    }

    /// <summary>
    /// Same result as HideObjectivePanel.
    /// </summary>
    public void HideObjectivePanel3()
    {
        realObjectivePanel.gameObject.SetActive(false);
        HideInteractivePanel(true);
    }

    /// <summary>
    /// Pairs with SetPointerType. Type None (0) plays the small animation on the SmallFx layer, and
    /// any other type plays the big one on BigFx. A normalized time of 0 restarts the state each
    /// call. Example: after SetPointerType(Talk) the value is 1, so the big animation plays.
    /// </summary>
    public void AnimatePointer()
    {
        if (pointerAnimator.GetInteger("pointerType") == 0)
        {
            pointerAnimator.Play("realPointerAnimateSmall", (int)pointerAnimator.GetLayerIndex("SmallFx"), 0f);
            return;
        }
        pointerAnimator.Play("realPointerAnimateBig", (int)pointerAnimator.GetLayerIndex("BigFx"), 0f);
    }

    /// <summary>
    /// Two-way animator state choice keyed on an integer being 0.
    /// </summary>
    public void CallAnimatePointerSmall2()
    {
        if (pointerAnimator.GetInteger("createLW") == 0)
        {
            pointerAnimator.Play("ChestOpen", (int)pointerAnimator.GetLayerIndex("only carthage-type sector repéré, il devrait toujours y avoir au moins un territoire vide entre les deux"), 1680f);
            return;
        }
        pointerAnimator.Play("movebox", (int)pointerAnimator.GetLayerIndex("resources => unloading unused assets"), 226f);
    }

    public void DisplayBgTxtNoReference(bool onOff)
    {
    }

    /// <summary>
    /// Same four-popup check as HasPopup.
    /// </summary>
    public bool HasPopup2()
    {
        return popupIndispo.activated || popupImpossible.activated || popupYesNo.activated || popupOnBoarding.activated;
    }

    public bool InteractivePanelVisibility5()
    {
        return realInteractivePanel.gameObject.activeSelf;
    }

    /// <summary>
    /// Same steps as DisplayInteractivePanel5.
    /// </summary>
    public void DisplayInteractivePanel6(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null)
    {
        realInteractivePanel.__BB_OBFUSCATOR_60(actions);
        realInteractivePanel.LinkElevatorDisplay(_eDisplay);
        realInteractivePanel.transform.position = RealPlayerParameters.instance.cam.WorldToScreenPoint(t.position);
    }

    /// <summary>
    /// Hands the item to the gain overlay through a different member than
    /// DisplayInventoryObservation.
    /// </summary>
    public void DisplayInventoryObservation2(InventoryItem item, GameObject objectToDestroyIfTake = null)
    {
        realGainOverlay.__BB_OBFUSCATOR_76(item, objectToDestroyIfTake);
    }

    /// <summary>
    /// Reached through IsThereOpenDialog and IsRealStreetVisible. True when any of the four popups
    /// is activated.
    /// </summary>
    public bool IsThereActivatedPopup()
    {
        return popupIndispo.activated || popupImpossible.activated || popupYesNo.activated || popupOnBoarding.activated;
    }

    public void HideInteractivePanel3(bool direct = false)
    {
        realInteractivePanel.Hide();
    }

    /// <summary>
    /// Same rule as CheckPopups: true only when onboarding is the one popup activated.
    /// </summary>
    public bool CheckPopups2()
    {
        return !popupIndispo.activated && !popupImpossible.activated && !popupYesNo.activated && popupOnBoarding.activated;
    }

    public void DisplayPhoneOverlay2(bool onOff)
    {
        canvasPhone.SetActive(onOff);
    }

    /// <summary>
    /// The container is hidden on every branch. In the editor the text is still updated while
    /// hidden.
    /// </summary>
    public void DisplayBgTxt3(bool displayOnOff = true)
    {
        string build = IFSCL.VarG.buildNumber;
        if (displayOnOff)
        {
            if (Application.isEditor)
            {
                BgTxtContainer.SetActive(false);
                BgTxt.text = "aelita" + build;
            }
            else
            {
                BgTxtContainer.SetActive(false);
            }
        }
        else
        {
            BgTxtContainer.SetActive(false);
        }
    }

    /// <summary>
    /// Like Awake2, but the error panel is shown at once.
    /// </summary>
    public void Awake3()
    {
        instance = this;
        canvas = GetComponent<Canvas>();
        graphicRaycaster = GetComponent<UnityEngine.UI.GraphicRaycaster>();
        canvasGroup = GetComponent<CanvasGroup>();
        subtitles.gameObject.SetActive(false);
        newWhiteFilter.gameObject.SetActive(false);
        ErroriconPrefab.SetActive(true);
        errorPanel.SetActive(true);
        pointer = pointerAnimator.gameObject;
        hoveringPanelTxt = hoveringPanel.GetComponentInChildren<UnityEngine.UI.Text>();
        if (hoveringPanel.GetComponent<TargetMarker>() == null)
        {
            hoveringPanel.AddComponent<TargetMarker>();
        }
    }

    public void CallIndispoPopup2()
    {
        popupIndispo.__BB_OBFUSCATOR_82(TypePopup.indispoVersion, "Add random value");
    }

    /// <summary>
    /// Sends TypePopup.qualityUpdating with a fixed text to the indispo popup.
    /// </summary>
    public void CallQualityUpdatingPopup()
    {
        popupIndispo.__BB_OBFUSCATOR_27(TypePopup.qualityUpdating, "Page_TurnFront");
    }

    /// <summary>
    /// Raycaster follows onOff, and the alpha gets one of two fixed values.
    /// </summary>
    public void DisplayBigPopupPublic3(bool onOff)
    {
        graphicRaycaster.enabled = onOff;
        if (onOff)
        {
            canvasGroup.alpha = 1993f;
        }
        else
        {
            canvasGroup.alpha = 1505f;
        }
    }

    public void Enable(bool onOff)
    {
    }

    public void DisplayErrorPanel3(bool onOff)
    {
    }

    public void DisplayBigPopup3(bool onOff)
    {
    }

    public void DisplayBgTxtNoReference2(bool onOff)
    {
    }

    /// <summary>
    /// Another route to the gain overlay for an inventory item, through yet another member.
    /// </summary>
    public void DisplayInventoryObservation3(InventoryItem item, GameObject objectToDestroyIfTake = null)
    {
        realGainOverlay.__BB_OBFUSCATOR_87(item, objectToDestroyIfTake);
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void ClosePopup() { CallIndispoPopup(); }
    /// <summary>
    /// All the Transform/actions members below forward their arguments unchanged to
    /// DisplayInteractivePanel, whatever their names say.
    /// </summary>
    public void OpenInteractivePanel(UnityEngine.Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    public void PresentInteractivePanel(UnityEngine.Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    /// <summary>
    /// Opens the indispoVersion popup through CallIndispoPopup. Nothing is refreshed.
    /// </summary>
    public void RefreshPopup() { CallIndispoPopup(); }
    /// <summary>
    /// Through SetVisible, false hides the whole canvas and stops its raycasts.
    /// </summary>
    public void SetLightMode(bool onOff) { SetVisible(onOff); }
    public void ShowActionPanel(UnityEngine.Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    public void ShowDigicodePanel(UnityEngine.Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    public void ShowElevatorPanel(UnityEngine.Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    public void ShowFuturePopup() { CallIndispoPopup(); }
    public void ShowInteractivePanel(UnityEngine.Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    public void ShowUnavailablePopup() { CallIndispoPopup(); }
    public void ShowWallpaper(bool onOff) { SetVisible(onOff); }
    public void __BB_OBFUSCATOR_27() { CallIndispoPopup(); }
    public void __BB_OBFUSCATOR_38() { CallIndispoPopup(); }
    /// <summary>
    /// Despite the name, this shows and places the interactive panel; no popup opens.
    /// </summary>
    public void CallPupitrePopup(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    /// <summary>
    /// Returns nothing and shows the interactive panel instead of checking it.
    /// </summary>
    public void IsInteractivePanelPopup(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    public void OpenActionPanel(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    public void __BB_OBFUSCATOR_31(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    public void __BB_OBFUSCATOR_37(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    public void __BB_OBFUSCATOR_54(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    public void __BB_OBFUSCATOR_72(Transform t, InteractivePanelActions[] actions, ElevatorDisplay _eDisplay = null) { DisplayInteractivePanel(t, actions, _eDisplay); }
    public void IsFutureOnlyPopup() { CallIndispoPopup(); }
    public void ShowFutureOnlyPopup() { CallIndispoPopup(); }
    public void ShowUnavailableNotice() { CallIndispoPopup(); }
    public void OpenIndispo() { CallIndispoPopup(); }
    /// <summary>
    /// Opens the indispoVersion popup; no menu is closed.
    /// </summary>
    public void CloseOverVehicleMenu() { CallIndispoPopup(); }
    /// <summary>
    /// Both terminal-window names open the indispoVersion popup.
    /// </summary>
    public void LoadTerminalWindow() { CallIndispoPopup(); }
    public void ResetTerminalWindow() { CallIndispoPopup(); }
    /// <summary>
    /// Reports the interactive panel's own active flag.
    /// </summary>
    public bool IsNotificationVisible() { return IsInteractivePanelVisible(); }
    /// <summary>
    /// This member and the next one report the gain overlay's own active flag.
    /// </summary>
    public bool IsMenuOverlayVisible() { return IsGainOverlayVisible(); }
    public bool IsThereActiveCommunication() { return IsGainOverlayVisible(); }
    /// <summary>
    /// This member and the next one are true when any of the four popups is activated.
    /// </summary>
    public bool IsThereOpenDialog() { return IsThereActivatedPopup(); }
    public bool IsRealStreetVisible() { return IsThereActivatedPopup(); }
    /// <summary>
    /// These five names all toggle whole-canvas visibility and raycasting through SetVisible.
    /// </summary>
    public void AfficherPointsBleus(bool onOff) { SetVisible(onOff); }
    public void LockControl(bool onOff) { SetVisible(onOff); }
    public void SetRunning(bool onOff) { SetVisible(onOff); }
    public void ShowPauseGraphics(bool onOff) { SetVisible(onOff); }
    public void __BB_OBFUSCATOR_29(bool onOff) { SetVisible(onOff); }
    /// <summary>
    /// These four names reach DisplayBgTxt, so in player builds they can only hide the build-text
    /// container.
    /// </summary>
    public void ActiverPointsBleus(bool displayOnOff = true) { DisplayBgTxt(displayOnOff); }
    public void SetControlsHintEnabled(bool displayOnOff = true) { DisplayBgTxt(displayOnOff); }
    public void ShowYumiCallScreen(bool show = true) { DisplayBgTxt(show); }
    public void __BB_OBFUSCATOR_47(bool displayOnOff = true) { DisplayBgTxt(displayOnOff); }
}
