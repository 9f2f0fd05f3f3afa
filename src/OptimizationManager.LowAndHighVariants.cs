/*
 * Switches the game's render-texture cameras and the player camera between graphic presets, and
 * watches the engine quality level to trigger a refresh. Each preset method (TurnLow,
 * TurnHighNoAA, TurnObjectif) works camera by camera. It sets which RenderTexture the camera draws
 * into and whether its post-processing layer runs, then sets the scanline overlay, the player
 * camera's anti-aliasing mode and the ambient-occlusion object. Swapping a camera's targetTexture
 * does not change what a UI RawImage already displays, so UpdateUIPictures has to run after a
 * preset to point each RawImage at the camera's new texture. UpdateQualityManager only reacts once
 * the scene and action objects report they are ready.
 */
using IFSCL;
using UnityEngine;
using UnityEngine.UI;
using Rendering = UnityEngine.Rendering;

public partial class OptimizationManager : MonoBehaviour
{
    #region Quality
    /// <summary>
    /// Polls the engine quality level and hands off to UpdateValues when it differs from
    /// lastQualityLevel. It only reads lastQualityLevel, so the refresh repeats on each call for as
    /// long as the two values differ.
    /// </summary>
    void UpdateQualityManager() //Update valeurs : Texture / PostProcess / AntialisingMode...
    {
        // If any of the four readiness flags is false, the whole check is skipped. A quality
        // change made before loading finishes is therefore only picked up on a later call, once
        // all four are true.
        if (!ActionsF.allActionsLoaded || !ActionsF.firstLoadConfirmed || !ActionsF.allCreated || !GameScene.initEnd) return;

        // Stored in a field rather than a local, so the level seen on this poll stays available
        // after the call returns.
        qualityLevel = QualitySettings.GetQualityLevel();
        if (lastQualityLevel != qualityLevel)
        {
            Debug.Log(QualitySettings.GetQualityLevel() + "_Alpha");

            UpdateValues();
        }
    }
    #endregion

    /// <summary>
    /// Thin wrapper: all the work is done in ApplyQualityLevel.
    /// </summary>
    private void ApplyQuality()
    {
        ApplyQualityLevel();
    }

    /// <summary>
    /// Rebinds each UI RawImage to the RenderTexture its source camera currently targets. A
    /// RawImage keeps the texture object it was given, so after a preset swaps a camera between its
    /// SD and HD textures, the screen would keep showing the old texture until this runs. Cameras
    /// whose presets only toggle post-processing are absent here. So is the Locator, whose presets
    /// only change filterMode on the texture it already has.
    /// </summary>
    void UpdateUIPictures() // Update everything depending on Render Texture
    {
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCam_Vmap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCam_LyokoMap.GetComponent<Camera>().targetTexture;
        ActionsF.skidDockingShield.graph.rawImage.texture = RTCam_SkidShield.GetComponent<Camera>().targetTexture;
        ActionsF.skidControl.graph.rawImage.texture = RTCam_SkidControl.GetComponent<Camera>().targetTexture;
        // The superscan image reads from the camera held by SuperscanTowerField3D.instance, not
        // from RTCam_Superscan.
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        // Overwrites the assignment just above, so choiceLG ends up showing
        // RTCam_LG_virtComplete's target. In all three presets both LG cameras share one texture,
        // so the displayed texture is the same either way.
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        // CityMap and CityMapFree render into the same texture in every preset, so both RawImages
        // display one shared texture.
        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
    }

    /// <summary>
    /// Builds on TurnHigh, then overrides the player camera's settings. The two lines after the
    /// call must stay after it, so that they win over anything TurnHigh sets for anti-aliasing and
    /// ambient occlusion.
    /// </summary>
    private void TurnHighSMAA()
    {
        TurnHigh();
        RealPlayerParameters.instance.cam.GetComponent<Rendering.PostProcessing.PostProcessLayer>().antialiasingMode = Rendering.PostProcessing.PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }

    /// <summary>
    /// Low preset: every camera gets its SD texture, and post-processing is switched on for
    /// RTCam_Vmap, RTCam_Locator, RTCam_LyokoMap, RTCam_Superscan, both LG cameras, RTCam_Fusion
    /// and RTCam_Analysis, which the HD presets mostly leave off. It writes the same set of camera
    /// settings as TurnHighNoAA and TurnObjectif, so switching from either of them leaves no
    /// setting from the previous preset behind.
    /// </summary>
    private void TurnLow()
    {
        RTCam_Vmap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;

        RTCam_Locator.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        // Changes filterMode on the texture the Locator already renders into instead of swapping
        // it. The Locator camera must therefore have a target texture assigned beforehand, or this
        // line throws a NullReferenceException.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

        RTCam_LyokoMap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_SkidAssemblage.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_Superscan.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;

        RTCam_LG_virt.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        // Both LG cameras write into rTex_lgSD here, just as both city-map cameras share rTex_cmSD
        // below.
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_LG_virtComplete.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_Analysis.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_JournalFranz.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_FondDefilantFace.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_GrilleConnexion.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        CamVisual.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        // The scanline overlay is on in both TurnLow and TurnHighNoAA and is hidden only by
        // TurnObjectif.
        overlayScanlines.SetActive(true);

        // FXAA on the player camera with ambient occlusion off. TurnHighNoAA and TurnObjectif set
        // no anti-aliasing instead.
        RealPlayerParameters.instance.cam.GetComponent<Rendering.PostProcessing.PostProcessLayer>().antialiasingMode = Rendering.PostProcessing.PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }

    /// <summary>
    /// High preset without anti-aliasing: every camera gets its HD texture and post-processing is
    /// mostly off. It stays on only for RTCam_SkidAssemblage, RTCam_GyroMap, RTCam_Confusion,
    /// RTCam_Echange, RTCam_JournalFranz and RTCam_FondDefilantPers.
    /// </summary>
    private void TurnHighNoAA()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_Locator.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        // Same Bilinear filter as TurnLow; only TurnObjectif switches the Locator texture to
        // Point.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

        RTCam_LyokoMap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        // RTCam_SkidAssemblage gets post-processing only in this preset; TurnLow and TurnObjectif
        // disable it.
        RTCam_SkidAssemblage.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_NavskidControl.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_Superscan.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;

        RTCam_LG_virt.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        RTCam_GyroMap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_Analysis.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        // RTCam_Echange has post-processing enabled only here of the three presets.
        RTCam_Echange.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_JournalFranz.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_FondDefilantFace.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_GrilleConnexion.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        CamVisual.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        overlayScanlines.SetActive(true);

        // Anti-aliasing None with ambient occlusion off, matching TurnLow except for the
        // anti-aliasing mode.
        RealPlayerParameters.instance.cam.GetComponent<Rendering.PostProcessing.PostProcessLayer>().antialiasingMode = Rendering.PostProcessing.PostProcessLayer.Antialiasing.None;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }

    /// <summary>
    /// Top preset: HD textures like TurnHighNoAA, but with post-processing on for RTCam_Vmap,
    /// RTCam_SkidControl, RTCam_NavskidControl, both city-map cameras, RTCam_FondDefilantFace and
    /// CamVisual. It is the one variant that hides the scanline overlay and turns the
    /// ambient-occlusion object on.
    /// </summary>
    private void TurnObjectif()
    {
        RTCam_Vmap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;

        RTCam_Locator.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        // Point filtering leaves the Locator's pixels unsmoothed when the texture is scaled, where
        // the other presets use Bilinear. Like them, it needs the camera to already have a target
        // texture.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        RTCam_LyokoMap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_SkidAssemblage.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_Superscan.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;

        RTCam_LG_virt.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        // RTCam_GyroMap's post-processing is off only in this preset; the other two enable it.
        RTCam_GyroMap.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_Analysis.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_JournalFranz.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_FondDefilantFace.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_GrilleConnexion.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        // As with several cameras above, CamVisual's post-processing is on only in this preset,
        // and it comes with hiding the scanline overlay.
        CamVisual.GetComponent<Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        overlayScanlines.SetActive(false);

        RealPlayerParameters.instance.cam.GetComponent<Rendering.PostProcessing.PostProcessLayer>().antialiasingMode = Rendering.PostProcessing.PostProcessLayer.Antialiasing.None;
        // Ambient occlusion is switched on only here among the three presets, with no
        // anti-aliasing on the player camera.
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
    }
}
