/*
 * Relays a skid panel's show/hide and error events to ActionsF.skidControl, sending enable or
 * disable only when the activation flag actually changes.
 */
using UnityEngine;

public class SkidPanel : MonoBehaviour
{
    CanvasGroup canvasGroup;
    GameObject errorOverlay;
    Animator animator;

    public void GetError(bool onOff)
    {
        ActionsF.skidControl.OnGettingError();
    }

    void Awake()
    {
        animator = gameObject.GetComponent<Animator>();
        canvasGroup = gameObject.GetComponent<CanvasGroup>();

        // Searches inactive children too and stops at the first "skidPanel_error" match, hiding
        // it; without a match errorOverlay stays null.
        foreach (var i in gameObject.GetComponentsInChildren<CanvasGroup>(true))
        {
            if (i.gameObject.name == "skidPanel_error")
            {
                errorOverlay = i.gameObject;
                errorOverlay.SetActive(false);
                return;
            }
        }
    }

    public void SetPanel(bool onOff)
    {
        if (onOff)
        {
            if (!activation)
            {
                activation = true;
                ActionsF.skidControl.OnPanelEnabled();
            }
        }
        else
        {
            if (activation)
            {
                activation = false;
                ActionsF.skidControl.OnPanelDisabled();
            }
        }
    }

    /// <summary>
    /// Starts true, so an initial SetPanel(true) notifies nothing and only SetPanel(false) fires
    /// first.
    /// </summary>
    public bool activation = true;
}
