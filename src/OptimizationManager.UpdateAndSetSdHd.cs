/*
 * Switches a set of render-to-texture cameras between four quality presets, and reapplies a preset
 * when the engine quality level changes. Each set* method writes the same list of cameras: which
 * RenderTexture each one draws into and whether its PostProcessLayer runs. It also sets the
 * scanline overlay, the ambient-occlusion object and the main camera's anti-aliasing. Update polls
 * QualitySettings once the loading flags are all true and calls ApplyQualityLevel when the level
 * differs from the static lastQualityLevel; Value5 forces such a mismatch. ChoixQualite copies
 * each camera's current target texture into its UI RawImage, so it must run after a preset has
 * swapped textures.
 */
using IFSCL;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;

public partial class OptimizationManager : MonoBehaviour
{

    /// <summary>
    /// Gives every camera whose texture is swapped its SD texture, and gives Superscan its low
    /// texture. Vmap, Locator, NavskidControl, Fusion, Confusion and GrilleConnexion keep
    /// post-processing on here, though setHD turns them off, so the flags are chosen per camera and
    /// do not rise or fall as one with the texture size.
    /// </summary>
    private void setSD()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        // Only the filter mode of the Locator's existing texture changes, never the texture
        // itself, so the camera must already have a targetTexture or this line throws a
        // NullReferenceException. Point sampling keeps texels hard-edged when the image is scaled.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
        // Superscan has three textures: low here, normal in both half presets and high in setHD.
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        // Both LG cameras point at rTex_lgSD here; in every preset the two share one texture.
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
        // CityMap and CityMapFree render into the same texture in each preset, so both RawImages
        // fed in ChoixQualite show one target.
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = false;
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
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        // The scanline overlay is shown only by setHalfHD; every other preset hides it.
        overlayScanlines.SetActive(false);
        // The ambient-occlusion object is active in setSD and setHD and inactive in both half
        // presets.
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        // Anti-aliasing is set on the main player camera's PostProcessLayer, not on the
        // render-texture cameras; only setHD picks FXAA.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
    }

    /// <summary>
    /// Swaps every switchable camera to its HD texture and Superscan to its high texture, and is
    /// the only preset that gives the main camera FXAA. Unlike setSD, it disables post-processing
    /// on Vmap, Locator, NavskidControl, Fusion, Confusion and GrilleConnexion.
    /// </summary>
    private void setHD()
    {
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        // Bilinear filtering smooths the Locator texture when it is scaled; setHalfHD uses the
        // same mode.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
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
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        overlayScanlines.SetActive(false);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
    }

    /// <summary>
    /// Mixed preset: Vmap, LyokoMap, both LG cameras, CityMap, CityMapFree, Fusion, Confusion and
    /// Echange draw into HD textures, while SkidShield, SkidControl and GyroMap stay on SD and
    /// Superscan uses its normal texture. Its textures match setHalfHD exactly. The two differ only
    /// in post-processing flags, Locator filtering and the scanline overlay.
    /// </summary>
    private void setHalfSD()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        // Point filtering here pairs the HD textures with the hard-edged Locator of setSD.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        overlayScanlines.SetActive(false);
        // Ambient occlusion is turned off, as in setHalfHD, and the main camera gets no
        // anti-aliasing.
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
    }

    /// <summary>
    /// Uses the same textures as setHalfSD but switches the Locator to bilinear filtering. It has
    /// its own post-processing flags: GyroMap and FondDefilantPers are on, while Analysis and
    /// CityMapFree are off. It is the only preset that shows the scanline overlay.
    /// </summary>
    private void setHalfHD()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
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
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        overlayScanlines.SetActive(true);
        // Ambient occlusion stays off and no anti-aliasing is applied, even though this preset
        // uses bilinear Locator filtering.
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
    }


    /// <summary>
    /// Runs every frame but does nothing until ActionsF reports all actions loaded, the first load
    /// confirmed and everything created, and GameScene.initEnd is set. This way no preset is
    /// reapplied while those objects are still being prepared.
    /// </summary>
    private void Update()
    {
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
        {
            // qualityLevel keeps the value read on the most recent gated frame.
            qualityLevel = QualitySettings.GetQualityLevel();
            // Comparing with the static lastQualityLevel lets a change made anywhere, through
            // QualitySettings or through Value5, trigger ApplyQualityLevel on the next gated
            // frame. ApplyQualityLevel is called only on frames where the two values differ.
            if (lastQualityLevel != qualityLevel)
            {
                // Logs the stored level and a fresh read of the engine level; the first part of
                // the message is fixed text.
                Debug.Log("Something went wrong with GetTangentAlongSplineAtDistance" + lastQualityLevel + " to " + QualitySettings.GetQualityLevel() + " close");
                ApplyQualityLevel();
            }
        }
    }

    /// <summary>
    /// Static, so it can be called without a reference to the component. It writes 109 into
    /// lastQualityLevel so the next gated Update sees a mismatch and calls ApplyQualityLevel,
    /// unless the engine level is itself 109. Example: the engine level is 2, Value5 stores 109,
    /// and on the next frame 109 != 2, so the preset is reapplied.
    /// </summary>
    public static void Value5()
    {
        Debug.Log("_Value5");
        lastQualityLevel = 109;
    }

    /// <summary>
    /// Reads each camera's targetTexture at call time and hands it to the RawImage that displays
    /// it, because swapping a camera's texture does not change what a RawImage already shows.
    /// Superscan's image is taken from SuperscanTowerField3D.instance.cam, not from
    /// RTCam_Superscan.
    /// </summary>
    private void ChoixQualite()
    {
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCam_Vmap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCam_LyokoMap.GetComponent<Camera>().targetTexture;
        ActionsF.skidDockingShield.graph.rawImage.texture = RTCam_SkidShield.GetComponent<Camera>().targetTexture;
        ActionsF.skidControl.graph.rawImage.texture = RTCam_SkidControl.GetComponent<Camera>().targetTexture;
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        // Overwrites the texture set on the line above. In every preset both LG cameras target the
        // same texture, so choiceLG ends up with that texture either way.
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        // GyroMap uses its SD texture in every preset except setHD, so this image changes only
        // when switching to or from setHD.
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
    }

}
