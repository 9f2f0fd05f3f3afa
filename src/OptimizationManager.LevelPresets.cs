/*
 * Switches a set of render-texture cameras and the player camera's effects between five fixed
 * graphics presets, from very low to ultra. Each preset method picks SD or HD render textures and
 * turns each camera's PostProcessLayer on or off. It also toggles the scanline overlay and sets
 * ambient occlusion and antialiasing on the player camera. All five presets write the same full
 * list of settings, so the visible result depends only on which preset ran last, not on earlier
 * calls. ApplyQualityLevel reads the shared qualityLevel field and dispatches to a per-level
 * setter. It then records the level in lastQualityLevel, refreshes settings and notifies the pause
 * menu when one is present.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;

public partial class OptimizationManager : MonoBehaviour
{
    #region Low

    /// <summary>
    /// Low preset: every camera with a texture choice gets its SD or low variant, scanlines stay
    /// on, and ambient occlusion and antialiasing are off. Post-processing stays on only for some
    /// views, such as Vmap, shield, LG, city map, fusion, confusion and echange.
    /// </summary>
    private void ApplyLowPreset()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        // The Locator camera keeps whatever target texture it already has; only that texture's
        // filter mode changes, so a texture must already be assigned or this line throws.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;

        // LG_virt and LG_virtComplete share one texture in every preset (rTex_lgSD here, rTex_lgHD
        // in medium, high and ultra), so both cameras write into the same target and only their
        // post-processing flags differ.
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;

        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;

        // The two city map cameras likewise render into one shared texture in every preset.
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;

        // CamVisual post-processing is on in every preset except ultra.
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        // Scanlines are on for low, high and ultra, and off for very low and medium.
        overlayScanlines.SetActive(true);

        // Ambient occlusion and antialiasing belong to the player camera, reached through the
        // RealPlayerParameters instance; this preset turns both off, the same as very low and
        // medium.
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
    }

    #endregion

    /// <summary>
    /// High preset: HD textures wherever there is a choice. It is the only preset that activates
    /// the ambient-occlusion object, and like ultra it uses temporal antialiasing.
    /// </summary>
    private void ApplyHighPreset()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        // Point filtering here; medium is the only preset that switches the Locator texture to
        // bilinear.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;

        // Cameras with no texture choice, such as SkidAssemblage, only have post-processing
        // toggled, and their render target is left as it is.
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
        // Superscan has three textures rather than two: Low for very low and low, Normal for
        // medium, and High for high and ultra.
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;

        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;

        // Connection-grid post-processing is enabled only in high and very low.
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;

        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        overlayScanlines.SetActive(true);

        // Only the antialiasing mode of the player camera's PostProcessLayer is changed; that
        // layer's enabled flag is not touched by any preset.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
    }

    /// <summary>
    /// Static, so it needs no instance. It sets the static lastQualityLevel to -88, outside the 0
    /// to 4 range that ApplyQualityLevel's switch handles. The stored value then matches none of
    /// those levels until ApplyQualityLevel records a new one.
    /// </summary>
    public static void ResetLastQualityLevel()
    {
        Debug.Log("2x AA");
        lastQualityLevel = -88;
    }

    public void ApplyQualityLevel()
    {
        // Only values 0 to 4 call a setter. Any other value skips the switch, yet the colour
        // change, the lastQualityLevel update, the refresh, the log and the pause-menu notice
        // below still run.
        switch(qualityLevel)
        {
            case 0:
                SetVeryLowQuality();
                break;

            case 1:
                SetLowQuality();
                break;

            case 2:
                SetMediumQuality();
                break;

            case 3:
                SetHighQuality();
                break;

            case 4:
                SetUltraQuality();
                break;
        }

        // The colour change receives the raw level number, including values the switch did not
        // handle.
        RealPlayerParameters.instance.ChangeColors(qualityLevel);

        // lastQualityLevel is written before RefreshQualitySettings runs, so anything that call
        // reads from lastQualityLevel is already the new level.
        lastQualityLevel = qualityLevel;
        RefreshQualitySettings();
        // For example, qualityLevel 3 logs "3D_3".
        Debug.Log("3D_" + qualityLevel);
        // The pause menu is told about the change only when its instance reference is set;
        // otherwise the notice is skipped and nothing else differs.
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.DisplayQualityChange(true);
        }
    }

    /// <summary>
    /// Very low preset: SD or low textures everywhere and scanlines off. It still turns
    /// post-processing on for more views than low does, for example Locator, LyokoMap, Superscan,
    /// GyroMap and Analysis, while fusion, confusion and echange go without.
    /// </summary>
    private void ApplyVeryLowPreset()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        // Locator post-processing is enabled only in this preset.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;
        
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;

        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;

        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;

        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        overlayScanlines.SetActive(false);

        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
    }

    /// <summary>
    /// Medium preset mixes sizes: HD for Vmap, LyokoMap, LG, city map, fusion, confusion and
    /// echange; SD for the shield, control and gyro views; and the Normal superscan texture.
    /// </summary>
    private void ApplyMediumPreset()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        // Bilinear filtering smooths the Locator image when it is sampled; every other preset uses
        // point filtering.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;

        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;

        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        overlayScanlines.SetActive(false);

        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
    }

    /// <summary>
    /// Ultra preset: HD textures and temporal antialiasing like high, but the ambient-occlusion
    /// object stays off and CamVisual's post-processing is disabled, which no other preset does.
    /// </summary>
    private void ApplyUltraPreset()
    {
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;

        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        // NavskidControl post-processing is on only in ultra.
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;

        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        // LG_bugEarthCodeAnalysis post-processing is likewise enabled only here.
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;

        CamVisual.GetComponent<PostProcessLayer>().enabled = false;
        overlayScanlines.SetActive(true);

        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }

    /// <summary>
    /// Delegates straight to RestoreQualitySettings with no extra work; being private, it is
    /// callable only from within OptimizationManager.
    /// </summary>
    private void ReapplyQuality()
    {
        RestoreQualitySettings();
    }
}
