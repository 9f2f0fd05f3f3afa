/*
 * Holds a designer-edited palette of UI, tower, guide, text and sky colors as a ScriptableObject
 * asset, and exposes one loaded copy through the static instance field. Unity calls the static
 * loader before the first scene loads, and it fills instance from Resources. Other code can then
 * read colors without any scene object referencing the asset. Color32 fields store 8-bit channels,
 * while Color fields marked for HDR can hold intensities above 1. The shown code never writes the
 * colors at runtime; their values come from the asset's serialized data.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;

// This class contains every color define for scriptable objects (ui, ... )
[CreateAssetMenu(fileName = "Color Set", menuName = "Evdevo/Color Set")]
[System.Serializable]
public class ColorParameterList : ScriptableObject
{
    #region ============================================== VARIABLES ================================================
    //--------------------------------------- Instance ---------------------------------------
    #region instance
    public static ColorParameterList instance;
    #endregion


    //--------------------------------------- Colors ---------------------------------------
    #region colors
    public Color32 btnTransBase;
    public Color32 btnTransTransf;
    public Color32 btnTransScann;
    public Color32 sectorBgColor;
    public Color32 reseauBgColor;
    /// <summary>
    /// The arguments hide the alpha slider and allow HDR values in the inspector picker, so these
    /// tower colors can go above 1 while their alpha stays whatever the asset stores.
    /// </summary>
    [ColorUsageAttribute(false, true)]
    [Header("Tower vmap ")]
    public Color towerNeutre;
    [ColorUsageAttribute(false, true)]
    public Color towerJeremie;
    [ColorUsageAttribute(false, true)]
    public Color towerXana;
    [ColorUsageAttribute(false, true)]
    public Color towerHopper;
    [ColorUsageAttribute(false, true)]
    public Color towerKo;
    [ColorUsageAttribute(false, true)]
    public Color towerKoLine;
    [Header("Vmap Reseau")]
    [ColorUsageAttribute(false, true)]
    public Color vmapWorldWhite_baseColor;
    [ColorUsageAttribute(false, true)]
    public Color vmapWorldWhite_finalColor;

    [Header("Lyokoguides")]
    public Color32 LGuideColorRed;
    public Color32 LGuideColorPurple;
    public Color32 LGuideColorYellow;
    public Color32 LGuideColorGreen;
    public Color32 LGuideColorWhite;
    public Color32 LGuideColorOrange;
    public Color32 LGuideColorBlue;

    [Header("Tower Superscan")]
    [ColorUsageAttribute(false, true)]
    public Color towerSuperSNeutre_HDR;
    [ColorUsageAttribute(false, true)]
    public Color towerSuperSJeremie_HDR;
    [ColorUsageAttribute(false, true)]
    public Color towerSuperSXana_HDR;
    [ColorUsageAttribute(false, true)]
    public Color towerSuperSHopper_HDR;
    [ColorUsageAttribute(false, true)]
    public Color towerSuperSKo_HDR;
    [ColorUsageAttribute(false, true)]
    public Color towerNeutreUHD_HDR;
    [ColorUsageAttribute(false, true)]
    public Color towerJeremieUHD_HDR;
    [ColorUsageAttribute(false, true)]
    public Color towerXanaUHD_HDR;
    [ColorUsageAttribute(false, true)]
    public Color towerHopperUHD_HDR;

    /// <summary>
    /// Fresnel colors are Color32, so unlike the HDR fields above they are limited to 0–255 per
    /// channel.
    /// </summary>
    public Color32 towerSuperSNeutre_Fresnel;
    public Color32 towerSuperSJeremie_Fresnel;
    public Color32 towerSuperSXana_Fresnel;
    public Color32 towerSuperSHopper_Fresnel;
    public Color32 towerSuperSKo_Fresnel;


    [Header("Comcards Texts")]
    public Color32 accTextGreen;
    public Color32 accTextRed;
    public Color32 accTextColor;
    public Color32 accTextColorPhone;
    public Color32 whiteTransparent;


    [Header("Phones portraits")]
    public Color32 portraitPhoneOrange;
    public Color32 portraitPhoneGreen;
    public Color32 portraitPhoneBlue;
    public Color32 portraitPhoneGrey;

    [Header("UI colors")]
    public Color32 windowBorder;
    public Color32 windowBorderHighlighted;
    public Color32 menuBlocRed;
    public Color32 menuBlocGrey;
    public Color32 menuBlocBlue;
    public Color32 menuBlocItemColorGreen;
    public Color32 menuBlocTextColorBlue;
    public Color32 menuBlocTextColorGrey;
    public Color32 menuBlocTextColorRed;
    public Color32 menuItemAlpha;

    [ColorUsageAttribute(false, true)]
    [Header("Real Objects colors")]
    public Color commandBox_red;
    [ColorUsageAttribute(false, true)]
    public Color commandBox_grey;

    [Header("Sky colors")]
    public Color32 frontierSkyColor;

    #endregion
    #endregion

    //Cette méthode est appelée pour charger l'instance sans que la scène ait besoin d'être sauvegardée (si la méthode était Awake ou OnEnable, il fallait absolument que la scène ait été sauvegardée sur l'Editeur) 
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    static void OnBeforeSceneLoadRuntimeMethod()
    {
        // The log runs only in the editor, giving a trace of when the load happens without adding
        // output to player builds.
        if (Application.isEditor)
            Debug.Log("OnBeforeSceneLoadRuntimeMethod - Colors");

        // Resources.Load looks in every Resources folder for an asset of this type at
        // BDD/ColorParametersList, and returns null if the path or the type does not match.
        instance = Resources.Load<ColorParameterList>("BDD/ColorParametersList");

        // A missing asset leaves instance null and is only logged, so any reader of instance must
        // expect null in that case.
        if (instance == null) Debug.LogError("Color parameters list cannot be found");
    }
}
