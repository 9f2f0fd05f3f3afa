/*
 * Shows a modal overlay offering an inventory item, where the player either takes it (adding it to
 * the inventory and destroying an optional scene object) or leaves it. Opening fills the texts,
 * plays "open" and notifies InventoryRendering and RealPlayerParameters. Take or Leave plays
 * "close", and OnAnimCloseEnded then hides the overlay and re-enables it. While isClosing is set,
 * keys, Take, Leave and new displays are ignored.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class RealGainOverlay : MonoBehaviour
{
    public RawImage      RAWimgGain;
    public Animator      gainInventory_Animator;
    public Text          gainInventory_Title;
    public Text          gainInventory_Descr;
    public Text          gainInventory_Take;
    public Text          gainInventory_Leave;
    public InventoryItem currentItem;

    GameObject destroyIfTake;

    /// <summary>
    /// Set by Take and Leave and cleared only in OnAnimCloseEnded, so until that runs the overlay
    /// ignores every request, including new DisplayInventoryObservation calls.
    /// </summary>
    public bool isClosing;

    public void Leave()
    {
        if (isClosing)
            return;
        isClosing = true;
        InventoryRendering.instance.OnCloseGainOverlay();
        gainInventory_Animator.Play("close");
    }

    public void Take()
    {
        if (isClosing)
            return;
        InventoryManager.AddItem(currentItem, true);
        InventoryRendering.instance.OnCloseGainOverlay();
        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.jungleGainObject);
        // Only Take destroys the stored object. Leave keeps it in the scene, so the item can be
        // offered again.
        if (destroyIfTake != null)
            Destroy(destroyIfTake);
        isClosing = true;
        gainInventory_Animator.Play("close");
    }

    public void OnAnimCloseEnded()
    {
        gameObject.SetActive(false);
        RealPlayerParameters.OnHideGainOverlay();
        isClosing = false;
    }

    private void Update()
    {
        if (isClosing)
            return;
        // Enter is checked before Escape. If both are pressed in one frame, Take sets isClosing
        // and Leave then returns early.
        if (Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Return))
        {
            Take();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Leave();
        }
    }


    public void DisplayInventoryObservation(InventoryItem item, GameObject objectToDestroyIfTake = null)
    {
        //デストロイ指示を保存//
        if (isClosing)
            return;
        // A call without the second argument stores null, so a previous object is never destroyed
        // by a later Take.
        destroyIfTake = objectToDestroyIfTake;

        currentItem = item;
        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonConnectLyokoBip);
        InventoryRendering.instance.OnOpenGainOverlay(item);

        gameObject.SetActive(true);
        RealPlayerParameters.OnDisplayGainOverlay();

        gainInventory_Animator.Play("open");
        gainInventory_Title.text = item.GetTranslatedName();
        gainInventory_Descr.text = item.GetDescriptionTraduite();
        gainInventory_Take.text  = MSG.GetWord("doItem_take");
        gainInventory_Leave.text = MSG.GetWord("doItem_leave");

        InteractiveElement.ForceKillCursor();
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_76(InventoryItem item, UnityEngine.GameObject objectToDestroyIfTake = null) { DisplayInventoryObservation(item, objectToDestroyIfTake); }
    public void __BB_OBFUSCATOR_87(InventoryItem item, UnityEngine.GameObject objectToDestroyIfTake = null) { DisplayInventoryObservation(item, objectToDestroyIfTake); }
}
