/*
 * Switches the render-texture cameras, their post-processing, the scanline overlay and the player
 * camera's anti-aliasing and ambient-occlusion object between quality tiers, and reapplies a tier
 * when Unity's quality level changes. FixedUpdate and CheckQualityChange wait until four global
 * load and init flags are all true. They then compare QualitySettings.GetQualityLevel() with
 * lastQualityLevel and hand off on a mismatch, and InvalidateQualityLevel forces such a mismatch.
 * Each of the four camera presets (Ultra, High, Medium, Low) writes the same set of cameras, so
 * applying one replaces whatever the last one set rather than layering on it. Variant methods run
 * a base setup and then override anti-aliasing and AO, and the one-line methods at the end forward
 * many names to a smaller set of members.
 */
using IFSCL;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public partial class OptimizationManager : MonoBehaviour
{
    /// <summary>
    /// Paired SD and HD textures are chosen per preset. Low assigns the SD member of every pair.
    /// Ultra and High assign HD. Medium mixes them: HD for vmap, lyoko map, LG, city map, fusion,
    /// confusion and echange, and SD for skid shield, skid control and gyro.
    /// </summary>
    [Header("RT Cameras Resolution")]
    public RenderTexture rTex_vmapSD;
    public RenderTexture rTex_vmapHD;
    public RenderTexture rTex_skidShieldSD;
    public RenderTexture rTex_skidShieldHD;
    public RenderTexture rTex_skidControlSD;
    public RenderTexture rTex_skidControlHD;
    /// <summary>
    /// The superscan camera has three textures instead of a pair: Low uses superscanLow, Medium
    /// uses superscanNormal, and High and Ultra use superscanHigh.
    /// </summary>
    public RenderTexture rTex_superscanLow;
    public RenderTexture rTex_superscanNormal;
    public RenderTexture rTex_superscanHigh;
    public RenderTexture rTex_lgSD;
    public RenderTexture rTex_lgHD;
    public RenderTexture rTex_lyokoMapSD;
    public RenderTexture rTex_lyokoMapHD;
    /// <summary>
    /// Each preset assigns the same cm texture to both RTCam_CityMap and RTCam_CityMapFree.
    /// Changing the resolution for one camera without the other would leave them drawing into
    /// different-sized targets.
    /// </summary>
    public RenderTexture rTex_cmSD;
    public RenderTexture rTex_cmHD;
    public RenderTexture rTex_gyroSD;
    public RenderTexture rTex_gyroHD;
    public RenderTexture rTex_lgFusionSD;
    public RenderTexture rTex_lgFusionHD;
    public RenderTexture rTex_lgConfusionSD;
    public RenderTexture rTex_lgConfusionHD;
    public RenderTexture rTex_lgEchangeSD;
    public RenderTexture rTex_lgEchangeHD;
    /// <summary>
    /// Every one of the 22 RTCam objects declared here is written by each of the four camera
    /// presets. Each object therefore needs a PostProcessLayer, and every object whose
    /// targetTexture is assigned also needs a Camera. A missing component throws a
    /// NullReferenceException partway through a preset and leaves the cameras in a mixed state.
    /// RTCam_Locator must already have a targetTexture, because the presets change its filter mode
    /// without assigning one.
    /// </summary>
    public GameObject RTCam_Vmap,RTCam_Superscan,RTCam_Locator, RTCam_LyokoMap, RTCam_LG_virt, RTCam_LG_virtComplete, RTCam_CityMap, RTCam_CityMapFree, RTCam_GyroMap,RTCam_Confusion,RTCam_Echange,RTCam_Fusion;
    public GameObject RTCam_Analysis;
    public GameObject RTCam_LG_bugEarthCodeAnalysis;
    public GameObject RTCam_JournalFranz;
    public GameObject RTCam_FondDefilantPers, RTCam_FondDefilantFace;
    public GameObject RTCam_GrilleConnexion;

    public GameObject RTCam_SkidShield, RTCam_SkidControl, RTCam_SkidAssemblage, RTCam_NavskidControl;

    /// <summary>
    /// Low is the only camera preset that deactivates this overlay; Ultra, High and Medium activate
    /// it.
    /// </summary>
    public GameObject overlayScanlines;

    [Header("Autres")]
    public Camera CamVisual;
    public Texture2D noiseTexture;

    /// <summary>
    /// Sets lastQualityLevel to a negative value. GetQualityLevel returns an index of 0 or more, so
    /// the two can never match. For example, at level 3 the check -73 != 3 holds, and the next
    /// FixedUpdate that passes the load gate calls ResetQuality.
    /// </summary>
    public static void InvalidateQualityLevel()
    {
        Debug.Log("boss chosen: ");lastQualityLevel = -73;
    }

    /// <summary>
    /// Differs from High mainly in post-processing. Ultra turns it on for the locator, skid
    /// control, fusion, analysis and echange cameras and for CamVisual, and off for confusion and
    /// both scrolling backgrounds. The locator texture also gets Point filtering here instead of
    /// Bilinear.
    /// </summary>
    void ApplyUltraCameraSettings()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled=true;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;

        // filterMode is set on the RenderTexture object itself, not on the camera. The change
        // affects everything that samples that texture and lasts until another preset writes it,
        // which is why all four presets set it explicitly.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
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
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        overlayScanlines.SetActive(true);
        // RealPlayerParameters.instance must be set before any preset runs. Ultra ends with FXAA
        // and AO off, so the TAA and AO combination is only reachable through
        // ApplyHighCameraSettingsWithAO.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }

    /// <summary>
    /// Same textures as Ultra, all HD plus superscanHigh, with Bilinear filtering on the locator
    /// texture and a different set of PostProcessLayers switched on.
    /// </summary>
    void ApplyHighCameraSettings()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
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
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = false;
        overlayScanlines.SetActive(true);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }

    void ApplyDefaultSettings()
    {
        __BB_OBFUSCATOR_55();
    }

    /// <summary>
    /// The order matters. ApplyHighCameraSettings sets FXAA and hides the AO object, and the two
    /// lines after it overwrite exactly those values. Running them first would have no effect.
    /// </summary>
    void ApplyHighCameraSettingsWithAO()
    {
        ApplyHighCameraSettings();
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
    }

    void CheckQualityChange()
    {
        // All four flags must be true. Until then a level change is not lost, only deferred,
        // because lastQualityLevel is left untouched and the mismatch is still there on a later
        // call.
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
        {
            qualityLevel = QualitySettings.GetQualityLevel();
            // lastQualityLevel is not written in this method, so the mismatch keeps firing on
            // every call until the new level is stored somewhere else.
            if (lastQualityLevel != qualityLevel)
            { 
                Debug.Log("_Interpolation"+lastQualityLevel + "tunnelTerritoire" + QualitySettings.GetQualityLevel());
                __BB_OBFUSCATOR_119();
            }
        }
    }

    void ApplySettingsWithoutAntialiasing()
    {
        __BB_OBFUSCATOR_39();
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }

    /// <summary>
    /// Medium is the only one of the four camera presets that activates the AO object. It also
    /// keeps HD textures for the lyoko map, LG and city map cameras while dropping the skid and
    /// gyro cameras to SD.
    /// </summary>
    void ApplyMediumCameraSettings()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        overlayScanlines.SetActive(true);
        // Here AO is shown and FXAA set. Ultra, High and Low all hide AO in their last lines.
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    }

    /// <summary>
    /// Same TurnLow base as ApplySettingsWithoutAntialiasing, differing only in the anti-aliasing
    /// mode: SMAA here, None there.
    /// </summary>
    void ApplySettingsWithAntialiasing()
    {
        __BB_OBFUSCATOR_39();
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }

    /// <summary>
    /// Every textured camera gets its SD texture, with superscanLow for the superscan camera. The
    /// LG, skid and echange cameras lose post-processing, while the city map, gyro, fusion and
    /// confusion cameras keep it.
    /// </summary>
    void ApplyLowCameraSettings()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;

        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = false;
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
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        // Low is the only preset that hides the scanline overlay.
        overlayScanlines.SetActive(false);
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    }

    void ApplyAlternateSettingsWithoutAntialiasing()
    {
        __BB_OBFUSCATOR_52();
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }

    /// <summary>
    /// Polls once per physics step rather than per frame. A quality change made through
    /// QualitySettings is therefore picked up on the next fixed step after the load gate opens.
    /// </summary>
    void FixedUpdate()
    {
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
        {
            qualityLevel = QualitySettings.GetQualityLevel();
            if (lastQualityLevel != qualityLevel)
            {
                // Logs the previous and the new level. Straight after InvalidateQualityLevel, the
                // previous value shows as the negative marker.
                Debug.Log("QUALITY CHANGE: " + lastQualityLevel + " -> " + QualitySettings.GetQualityLevel());
                ResetQuality();
            }
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_119() { ApplyQualityLevel(); }
    public void __BB_OBFUSCATOR_39() { TurnLow(); }
    public void __BB_OBFUSCATOR_52() { TurnLow(); }
    /// <summary>
    /// Target of ApplyDefaultSettings.
    /// </summary>
    public void __BB_OBFUSCATOR_55() { TurnVeryHigh(); }
    /// <summary>
    /// ApplyShaderBase, ApplyShaderHighBase and ApplyShaderUltraBase map to the low, high and
    /// very-high Turn methods, in that order.
    /// </summary>
    void ApplyShaderBase() { TurnLow(); }
    void ApplyShaderHighBase() { TurnHigh(); }
    void ApplyShaderUltraBase() { TurnVeryHigh(); }
    /// <summary>
    /// TurnBalanced goes to TurnMedium and TurnEnhanced goes to TurnHigh.
    /// </summary>
    void TurnBalanced() { TurnMedium(); }
    void TurnEnhanced() { TurnHigh(); }
    /// <summary>
    /// The Set…Quality, Apply…Quality and Set…Preset names each resolve to one of the five
    /// Apply…Preset methods. ApplyNormalQuality shares Medium's target, and GoodRessource and
    /// SetShader3Preset share High's.
    /// </summary>
    void SetVeryLowQuality() { ApplyVeryLowPreset(); }
    void SetLowQuality() { ApplyLowPreset(); }
    void SetMediumQuality() { ApplyMediumPreset(); }
    void SetHighQuality() { ApplyHighPreset(); }
    void SetUltraQuality() { ApplyUltraPreset(); }
    void ApplyVeryLowQuality() { ApplyVeryLowPreset(); }
    void ApplyLowQuality() { ApplyLowPreset(); }
    void ApplyMediumQuality() { ApplyMediumPreset(); }
    void ApplyNormalQuality() { ApplyMediumPreset(); }
    void ApplyUltraQuality() { ApplyUltraPreset(); }
    void GoodRessource() { ApplyHighPreset(); }
    void SetLowPreset() { ApplyLowPreset(); }
    void SetMediumPreset() { ApplyMediumPreset(); }
    void SetHighPreset() { ApplyHighPreset(); }
    void SetShader3Preset() { ApplyHighPreset(); }
    /// <summary>
    /// SetShader4Preset shares Ultra's target with SetUltraQuality and ApplyUltraQuality.
    /// </summary>
    void SetShader4Preset() { ApplyUltraPreset(); }
    void SetLow() { SetLowF(); }
    void SetMedium() { SetMediumF(); }
    void SetHigh() { SetHighF(); }
    void SetUltra() { SetUltraF(); }
    void SetMax() { SetMaxF(); }
    void SetLowI() { SetLowF(); }
    void SetMediumI() { SetMediumF(); }
    void SetHighI() { SetHighF(); }
    void SetUltraI() { SetUltraF(); }
    /// <summary>
    /// These six names all call MiseEnCohesion, so changing that method changes all of them.
    /// </summary>
    void RefreshQualitySettings() { MiseEnCohesion(); }
    void OptimResolution() { MiseEnCohesion(); }
    void RefreshLinesDisplay() { MiseEnCohesion(); }
    void RefreshStaticLines() { MiseEnCohesion(); }
    void MiseEnCohesionI() { MiseEnCohesion(); }
    void updateFieldColorNow() { MiseEnCohesion(); }
    void RestoreQualitySettings() { ApplyQualityLevel(); }
    void ApplyQualityLevelSilent() { ApplyQualityLevel(); }
    void NewMask() { ApplyQualityLevel(); }
    void NewShader() { ApplyQualityLevel(); }
    void UpdateValues() { ApplyQualityLevel(); }
    /// <summary>Applies the options of the current quality level once, at start.</summary>
    void initOptions() { qualityLevel = QualitySettings.GetQualityLevel(); setOptions(); }
}
