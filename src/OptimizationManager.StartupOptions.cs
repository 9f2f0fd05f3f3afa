/*
 * Switches a fixed set of render-texture cameras between quality presets, and hands their output
 * to the UI. Each preset method points cameras at a larger or smaller render texture, enables or
 * disables each camera's PostProcessLayer, and sets the player camera's antialiasing and its
 * ambient-occlusion object. setOptions picks the preset from qualityLevel. It then passes that
 * level on to the water quality setting, records lastQualityLevel, refreshes the field colour and
 * closes the pause menu's options. gameOptions copies each camera's current targetTexture into a
 * RawImage, so it only shows what the preset has already assigned. The shared state is this
 * component's camera and texture fields plus the RealPlayerParameters, ActionsF,
 * SuperscanTowerField3D and MenuBasePause singletons.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;

public partial class OptimizationManager : MonoBehaviour
{
    /// <summary>
    /// Level 0 preset, though it keeps HD textures for the vmap, Lyoko map, LG, city map and the
    /// fusion, confusion and exchange views. It drops to SD only for skid shield, skid control and
    /// gyro, and uses the Normal superscan texture. It is the only shown preset that turns the
    /// ambient-occlusion object on, and it uses FXAA. Every camera named here needs both a Camera
    /// and a PostProcessLayer component, or the member access after GetComponent throws.
    /// </summary>
    void LowRessource()
    {
        // Cameras without a targetTexture line keep whatever texture they already render into;
        // only their post-processing is toggled.
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        // This changes the filter mode on the Locator's existing render texture instead of
        // swapping the texture, so it requires a non-null targetTexture. Point sampling keeps
        // texels hard-edged when the image is scaled.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        // All four presets shown here hide the scanline overlay, so no quality level in this file
        // ever shows it.
        overlayScanlines.SetActive(false);
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    }

    /// <summary>
    /// Each line reads the camera's targetTexture at call time. If a preset later swaps a camera to
    /// a different texture, the matching RawImage keeps the old one until this runs again.
    /// </summary>
    void gameOptions()
    {
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCam_Vmap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCam_LyokoMap.GetComponent<Camera>().targetTexture;
        ActionsF.skidDockingShield.graph.rawImage.texture = RTCam_SkidShield.GetComponent<Camera>().targetTexture;
        ActionsF.skidControl.graph.rawImage.texture = RTCam_SkidControl.GetComponent<Camera>().targetTexture;
        // The superscan image is taken from SuperscanTowerField3D's camera, not from
        // RTCam_Superscan, so it follows whatever target that camera has.
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
        // Both lines write the same RawImage, so the RTCam_LG_virtComplete texture from the next
        // line is the one that stays. In every preset shown, both LG cameras share rTex_lgHD or
        // rTex_lgSD, so the visible result is the same.
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
    }

    /// <summary>
    /// Unity calls this once before the first frame; all option setup at startup goes through
    /// initOptions.
    /// </summary>
    void Start()
    {
        initOptions();
    }

    /// <summary>
    /// Applies the preset for qualityLevel and the settings that depend on it. It can be called
    /// again at any time, and each preset overwrites every field it touches.
    /// </summary>
    public void setOptions()
    {
        // Mapping: 0 Low, 1 Medium, 2 Recommended, 3 Good, 4 VeryGood. The names do not rise in
        // texture size in that order: Recommended (2) uses SD textures, while Low (0) keeps
        // several HD ones.
        switch (qualityLevel)
        {
            case 0:
                LowRessource();
                break;
            case 1:
                MediumRessource();
                break;
            case 2:
                RecommendedRessource();
                break;

            case 3:
                GoodRessource();
                break;
            case 4:
                VeryGoodRessource();
                break;
            // A level outside 0 to 4 leaves the cameras as they are, but the steps after the
            // switch still run with that level.
            default:
                break;
        }
        // The raw level is passed on even when no preset matched, so the water setting sees the
        // same value as lastQualityLevel.
        RealPlayerParameters.instance.setQualityOf3DBDEMwaterContre(qualityLevel);
        // Recorded only after the preset and water quality are applied, so a comparison against
        // qualityLevel can tell whether they are already in effect.
        lastQualityLevel = qualityLevel;
        updateFieldColorNow();
        // Logs the level applied; the text before it is a fixed label.
        Debug.Log("_DstBlend" + qualityLevel);
        // Unity's object-to-bool conversion is false for a null or destroyed instance. This skips
        // closing the options panel when no pause menu exists, for example outside a paused
        // session.
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.ManageOptions(false);
        }
    }

    /// <summary>
    /// Level 4 preset: HD targets throughout and the High superscan texture. Post-processing is on
    /// for NavskidControl, Fusion, Confusion, Echange and both scrolling backgrounds, but off for
    /// CamVisual, Vmap and Locator. The player camera gets no antialiasing and the
    /// ambient-occlusion object is hidden.
    /// </summary>
    void VeryGoodRessource()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        // Same hard-edged sampling as Low and Recommended; only Medium switches the Locator
        // texture to Bilinear.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = false;
        overlayScanlines.SetActive(false);
        // Antialiasing is None only in this preset; Low, Medium and Recommended all use FXAA.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }

    /// <summary>
    /// Level 1 preset: HD targets with the High superscan texture. It turns post-processing off on
    /// Superscan, LG_virt and CityMap, but on for SkidShield, CityMapFree and JournalFranz. The
    /// player camera uses FXAA without ambient occlusion.
    /// </summary>
    void MediumRessource()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        // Bilinear smooths the Locator image when scaled. Because the texture object itself is
        // modified, this setting stays until another preset sets it again.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;
        // Here the PostProcessLayer is toggled before the target is swapped. The two are
        // independent settings, so the order within the pair makes no difference.
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = false;
        overlayScanlines.SetActive(false);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }

    /// <summary>
    /// Level 2 preset: the only shown preset that moves every assigned target to its SD texture,
    /// with the Low superscan texture. Post-processing is on for most views, including CamVisual,
    /// and off for Vmap, Analysis, bugEarthCodeAnalysis, Confusion and GrilleConnexion. The player
    /// camera uses FXAA without ambient occlusion.
    /// </summary>
    void RecommendedRessource()
    {
        // A smaller texture makes the RawImage that displays it sample fewer pixels. That image
        // only picks up the new texture once gameOptions runs.
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
        // rTex_superscanLow is used only here; Low uses rTex_superscanNormal, and Medium and
        // VeryGood use rTex_superscanHigh.
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;
        // CamVisual post-processing is on only in this preset and in Low; Medium and VeryGood
        // disable it.
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        overlayScanlines.SetActive(false);
        // Ambient occlusion is hidden here as in Medium and VeryGood, so of the shown presets only
        // Low shows it.
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    }
}
