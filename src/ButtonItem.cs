/*
 * Shows one possessed inventory item in a menu block, chosen by its id, or an empty slot once id
 * reaches the possessed item count. InitFirst names the block from a static counter, takes its own
 * Image as the background and copies the inspector button and text into the base fields before
 * base setup. RAZ resets that counter. ActionB_I sets the label on Init and left click.
 * CompleteSetText writes the label, refreshes the icon and colours the block by whether its button
 * is interactable.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonItem : MenuButton
{
	
	
	[HideInInspector]
	public Image baseCouleur;
	
	public Image visual;
	
	public Button btt;
	
	public Text TXT;
	
	public _2dxFX_ColorChange visualColor;
	
	private static int idb;

    /// <summary>
    /// The label is looked up through MSG.GetWord only when translateFirstWord is true. An
    /// interactable button gets the green background, blue text and full saturation. Otherwise it
    /// gets the alpha background, grey text and zero saturation.
    /// </summary>
    public override void CompleteSetText(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false)
	{
		if (this.texte != null)
		{
			if (translateFirstWord)
			{
				this.texte.text = MSG.GetWord(wordToTranslate);
			}
			else
			{
				this.texte.text = wordToTranslate;
			}
		}
		this.SetVisual();
		if (this.bt != null && this.bt.interactable) {
			baseCouleur.color = ColorParameterList.instance.menuBlocItemColorGreen;
			texte.color = ColorParameterList.instance.menuBlocTextColorBlue;
			visualColor._Saturation = 1f;
			return;
		}
		baseCouleur.color = ColorParameterList.instance.menuItemAlpha;
		texte.color = ColorParameterList.instance.menuBlocTextColorGrey;
		visualColor._Saturation = 0f;
	}
	public void ActionB_I(BtnLineStatus blStatus)
	{
        // With 3 possessed items, id 3 fails this test, so only an Init call sets the fallback
        // label.
        if (id < InventoryManager.GetItemPossessedCount() && InventoryManager.GetItemPossessedCount() > 0)
        {
            InventoryItem possessedItemFromID = InventoryManager.GetPossessedItemFromID(id);
            if (blStatus == BtnLineStatus.LeftClick)
            {
                this.SetContinousSelectState(true);
            }
            if (blStatus == BtnLineStatus.LeftClick || blStatus == BtnLineStatus.Init)
            {
                this.SetText(blStatus, ".", possessedItemFromID.nom, false, true, possessedItemFromID.nom, null, false, null, false);
            }
        }
        else if (blStatus == BtnLineStatus.Init)
        {
            this.SetText(blStatus, "Rejouer attaque", "", false, false, "", null, false, null, true);
        }
    }
    public void SetVisual()
    {
        // The icon is hidden for an empty slot. Otherwise the sprite name is the prefix plus the
        // item's visualID.
        if (id >= InventoryManager.GetItemPossessedCount() || InventoryManager.GetItemPossessedCount() <= 0)
        {
            this.visual.enabled = false;
            return;
        }
        this.visual.enabled = true;
        this.visual.sprite = SpriteSheet.GetByName(MenuBasePause.blocMenuItems_sp, "sps_BlocMenuItem_" + InventoryManager.GetPossessedItemFromID(this.id).visualID, true);
    }

	public override void InitFirst()
	{
		// The counter goes up once per block, so the third block is named "bloc2" until RAZ sets
		// it back to zero.
		base.name = "bloc" + ButtonItem.idb;
		this.baseCouleur = base.GetComponent<Image>();
		ButtonItem.idb++;
		// CompleteSetText reads bt, texte and baseCouleur, so it relies on InitFirst having filled
		// them.
		this.bt = this.btt;
		this.texte = this.TXT;
		base.InitFirst();
	}

	public static void RAZ()
	{
		ButtonItem.idb = 0;
	}
}
