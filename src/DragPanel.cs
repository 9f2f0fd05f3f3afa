/*
 * Lets a UI panel be dragged with the left mouse button while keeping it inside its parent
 * rectangle. OnPointerDown records the panel's start position and the pointer's start point,
 * OnDrag moves the panel by the pointer's offset from that point and then clamps it, and
 * OnPointerUp or OnDrop ends the drag and frees the cursor. When isRotated is set, clamping uses
 * the rotateFix offsets instead of the plain rectangle bounds, and the public ClampFix methods
 * switch the max offsets between saved and reduced values.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class DragPanel : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler, IPointerExitHandler, IDropHandler
{
    /// <summary>
    /// Both start values are captured in OnPointerDown and read by OnDrag, so a drag must begin
    /// with a press; both are in the parent's local space.
    /// </summary>
    private Vector2 originalLocalPointerPosition;
    private Vector3 originalPanelLocalPosition;

    public RectTransform panelRectTransform;
    public RectTransform parentRectTransform;

    public bool isRotated = false;

    private CursorLockMode wantedMode;

    public int rotateFix_Xmin = 16;
    public int rotateFix_Ymin = -16;
    public int rotateFix_Xmax = -255;
    public int rotateFix_Ymax = -320;

    public int rotateFix_XmaxReduc = -195;
    public int rotateFix_YmaxReduc = -235;
    /// <summary>
    /// Copies of the max offsets taken in Start, which the restore methods write back; they stay 0
    /// until Start has run.
    /// </summary>
    private int rotateFix_XmaxSAVE;
    private int rotateFix_YmaxSAVE;

    private Fenetre f;

    void Awake()
    {
        f = GetComponent<Fenetre>();
    }

    private void ClampToWindow()
    {
        Vector3 pos = panelRectTransform.localPosition;

        // The bounds keep the panel rectangle inside the parent. For example, with parent rect min
        // (-400,-300) and panel rect min (-100,-50), minPosition is (-300,-250).
        Vector3 minPosition = parentRectTransform.rect.min - panelRectTransform.rect.min;
        Vector3 maxPosition = parentRectTransform.rect.max - panelRectTransform.rect.max;

        if (isRotated == true)
        {
            // Width and height are swapped here. For example, with parent min (-400,-300), offsets
            // (16,-16) and a panel 200 wide and 100 high, minPosition is (-400+16+50, -300-16+100)
            // = (-334,-216).
            minPosition = parentRectTransform.rect.min +
                          new Vector2(rotateFix_Xmin, rotateFix_Ymin) +
                          new Vector2(panelRectTransform.rect.height, panelRectTransform.rect.width) / 2;

            maxPosition = parentRectTransform.rect.max +
                          new Vector2(rotateFix_Xmax, rotateFix_Ymax) +
                          new Vector2(panelRectTransform.rect.height, panelRectTransform.rect.width) / 2;
        }

        // Only x and y are clamped; z keeps the current localPosition value.
        pos.x = Mathf.Clamp(panelRectTransform.localPosition.x, minPosition.x, maxPosition.x);
        pos.y = Mathf.Clamp(panelRectTransform.localPosition.y, minPosition.y, maxPosition.y);

        

        panelRectTransform.localPosition = pos;
    }



    public void OnDrag(PointerEventData data)
    {
        if (data.pointerPress == null)
            return;

        f.HighlightBorder(true);

        if (data.button == PointerEventData.InputButton.Left)
        {
            if (panelRectTransform == null || parentRectTransform == null)
                return;

            Vector2 localPointerPosition;
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(
                parentRectTransform, data.position, data.pressEventCamera, out localPointerPosition))
            {
                // Adding the pointer's movement to the start position keeps the panel at the same
                // point under the cursor instead of snapping its pivot to the pointer.
                Vector3 offsetToOriginal = localPointerPosition - originalLocalPointerPosition;
                panelRectTransform.localPosition = originalPanelLocalPosition + offsetToOriginal;
            }

            // Runs even when the screen point can't be mapped into the parent, so the panel is
            // still held inside the bounds.
            ClampToWindow();
        }

        f.HighlightBorder(true);
    }

    public void OnDrop(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            wantedMode = CursorLockMode.None;
            SetCursorState();
            f.stopDragging();
        }
    }

    public void OnPointerDown(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            f.HighlightBorder(true);

            originalPanelLocalPosition = panelRectTransform.localPosition;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(parentRectTransform, data.position, data.pressEventCamera, out originalLocalPointerPosition);

            wantedMode = CursorLockMode.Confined;
            SetCursorState();

            f.startDragging();
        }
    }

    public void OnPointerUp(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            f.HighlightBorder(false);
            // A plain click gets no OnDrop, so the drag's end is run here too.
            OnDrop(data);
        }
    }

    public void OnPointerExit(PointerEventData data)
    {

    }

    // This function would be better located in a GameController or similar.
    // We only require this state to be synchronized with UnityEvent methods defined on other scripts so cannot discriminate.

    public void SetCursorState()
    {
        Cursor.lockState = wantedMode;
        // The cursor is hidden only when locked; the Confined mode set on press keeps it visible.
        Cursor.visible = CursorLockMode.Locked != wantedMode;
    }

    public void SetOnlyContoursDrag()
    {
        BarrehauteT barrehaute = this.gameObject.GetComponentInChildren<BarrehauteT>();

        Debug.Log(barrehaute);

        // Redirects dragging to the child's RectTransform inside its own parent. If this runs
        // before Start, Start resets both targets to this object.
        panelRectTransform = barrehaute.gameObject.GetComponent<RectTransform>();
        parentRectTransform = panelRectTransform.parent as RectTransform;
    }








    private void Start()
    {
        // These assignments replace any values set in the Inspector.
        panelRectTransform = transform as RectTransform;
        parentRectTransform = panelRectTransform.parent as RectTransform;

        rotateFix_XmaxSAVE = rotateFix_Xmax;
        rotateFix_YmaxSAVE = rotateFix_Ymax;
    }

    public void maximizeRotateClampFix(bool isAlsoReduced = false)
    {
        // Only the x max offset changes here; the y max keeps its current value.
        if (isAlsoReduced == false)
        {
            rotateFix_Xmax = rotateFix_XmaxSAVE;
        }
        else
        {
            rotateFix_Xmax = rotateFix_XmaxReduc;
        }
    }

    public void reductionClampFix()
    {
        // reductionClampFix and agrandissementClampFix switch both max offsets together, so they
        // can be called in turn to move between the reduced and saved bounds.
        rotateFix_Xmax = rotateFix_XmaxReduc;
        rotateFix_Ymax = rotateFix_YmaxReduc;
    }

    public void agrandissementClampFix()
    {
        rotateFix_Xmax = rotateFix_XmaxSAVE;
        rotateFix_Ymax = rotateFix_YmaxSAVE;
    }



    public void minimizeRotateClampFix()
    {
        if (rotateFix_Xmax != rotateFix_Ymin)
        {
            rotateFix_Xmax = rotateFix_XmaxSAVE;
            rotateFix_Xmax = rotateFix_Ymin;
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void OnMiniMask() { minimizeRotateClampFix(); }
    public void reduceRotateClampFix(bool isAlsoReduced = false) { maximizeRotateClampFix(isAlsoReduced); }
    public void isVerrouiller(bool isAlsoReduced = false) { maximizeRotateClampFix(isAlsoReduced); }
    public void Verrouiller(bool isAlsoReduced = false) { maximizeRotateClampFix(isAlsoReduced); }
    public void reduireRotate() { reductionClampFix(); }
    public void ReduireTailleFix() { reductionClampFix(); }
}
