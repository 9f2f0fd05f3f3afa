using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
public class ButtonBloc : MenuButton
{
    [HideInInspector]
    public Image baseCouleur;
    public Image visual;
    public Image level;
    public Button btt;
    public Text TXT;
    public _2dxFX_ColorChange visualColor;
    /// <summary>
    /// Shared across every bloc: each InitFirst names its bloc and sets its id from this value,
    /// then increments it, so blocs get 0, 1, 2 in the order they initialise.
    /// </summary>
    public static int idb;
    /// <summary>
    /// Sets the label, then the icon, then the colours, then the level sprite. original_Level is
    /// read for the level sprite on every call, so it must not be null.
    /// </summary>
    public override void CompleteSetText(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false)
    {
        if ((bool) (Object)texte)
        {
            if (translateFirstWord)
            {
                texte.text = MSG.GetWord(wordToTranslate);
            }
            else
            {
                texte.text = wordToTranslate;
            }
        }
        // With picVariation, the icon variant follows the option's current level rather than the
        // default icon.
        if (picVariation)
        {
            SetVisual(wordToTranslate, original_Level.currentValue);
        }
        else
        {
            SetVisual(wordToTranslate);
        }
        // Grey wins over everything when there is no button or it cannot be clicked. Otherwise
        // level 0 gives red and any other level gives blue. Only blue keeps the icon's colour
        // saturation.
        if (!(Object) bt || !bt.interactable)
        {
            baseCouleur.color = ColorParameterList.instance.menuBlocGrey;
            texte.color = ColorParameterList.instance.menuBlocTextColorGrey;
            visualColor._Saturation = 0f;
        }
        else if (original_Level.currentValue == 0)
        {
            baseCouleur.color = ColorParameterList.instance.menuBlocRed;
            texte.color = ColorParameterList.instance.menuBlocTextColorRed;
            visualColor._Saturation = 0f;
        }
        else
        {
            baseCouleur.color = ColorParameterList.instance.menuBlocBlue;
            texte.color = ColorParameterList.instance.menuBlocTextColorBlue;
            visualColor._Saturation = 1f;
        }
        // The level sprite family depends on maxValue: 1, 2 and 3 each have their own family, and
        // any other value uses the level4 family. For example, maxValue 3 with current level 2
        // gives "blocMenu_level3_2".
        if ((int) original_Level.maxValue == 1)
        {
            level.sprite = SpriteSheet.GetByName(MenuBase.blocMenuBase_sp, "blocMenu_levelonoff" + original_Level.currentValue, true);
            return;
        }
        if ((int) original_Level.maxValue == 2)
        {
            level.sprite = SpriteSheet.GetByName(MenuBase.blocMenuBase_sp, "blocMenu_level2_" + original_Level.currentValue, true);
            return;
        }
        if ((int) original_Level.maxValue == 3)
        {
            level.sprite = SpriteSheet.GetByName(MenuBase.blocMenuBase_sp, "blocMenu_level3_" + original_Level.currentValue, true);
            return;
        }
        level.sprite = SpriteSheet.GetByName(MenuBase.blocMenuBase_sp, "blocMenu_level4_" + original_Level.currentValue, true);
    }
    public void SetVisual(string a, int variation = 0)
    {
        // Variations 0 and 1 both use the plain icon, and higher ones are shifted down by one. For
        // example, 3 loads "blocMenu_<a>_2".
        if (variation > 1)
        {
            visual.sprite = SpriteSheet.GetByName(MenuBase.blocMenuIcons_sp, "blocMenu_" + a + "_" + (variation - 1), true);
        }
        else
        {
            visual.sprite = SpriteSheet.GetByName(MenuBase.blocMenuIcons_sp, "blocMenu_" + a, true);
        }
    }
    public override void InitFirst()
    {
        base.name = "bloc" + idb;
        baseCouleur = GetComponent<Image>();
        // bt and texte are filled from this bloc's own fields before base.InitFirst runs.
        bt = btt;
        texte = TXT;
        base.InitFirst();
        id = idb;
        idb++;
    }
}
