/*
 * Switches a fixed set of render-texture cameras and the player's main camera between five
 * graphics presets. Each preset swaps the cameras' target textures between the HD-suffixed and
 * SD-suffixed RenderTexture fields, turns each camera's PostProcessLayer on or off, and sets the
 * scanline overlay, the main camera's antialiasing mode and the aoPostProcess object. All five
 * presets write the same 23 layer flags, 13 target textures and one filter mode, so the result
 * never depends on which preset ran before. Every GetComponent lookup must find its component,
 * because a null result throws and leaves the rest of that preset unapplied. A static helper logs
 * a message and overwrites the shared lastQualityLevel field.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public partial class OptimizationManager : MonoBehaviour
{
    /// <summary>
    /// Applies the HD preset that keeps aoPostProcess active and is the only preset that turns
    /// antialiasing off on the main camera. Of the 23 PostProcessLayer flags it sets, 13 end up
    /// enabled.
    /// </summary>
    void ApplyHDWithAO()
    {
        //RTCam_Vmap
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = true;
        // Rebinding targetTexture points the camera's next render at the HD texture; the SD
        // texture keeps whatever it last held but is no longer updated by this camera.
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        //RTCam_Locator
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        // The Locator camera never gets a new texture in any preset, only its current target's
        // filter mode is forced to Point, so it must already have a target texture or this line
        // throws and the remaining assignments are skipped.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        //RTCam_LyokoMap
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        //RTCam_SkidShield
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_SkidControl
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_SkidAssemblage
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_SkidControlNav
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_Superscan
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
        // Superscan is the one camera whose textures are named High and Low rather than HD and SD;
        // both HD presets pick the High texture.
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
        //RTCam_LG_virt
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        //RTCam_LG_virtComplete
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
        // LG_virt and LG_virtComplete are bound to the same texture in every preset, so both
        // render into one target; here only the Complete camera gets post-processing.
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        //RTCam_CityMap
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_CityMapFree
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_GyroMap
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_Fusion
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_Analysis 
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_LG_bugEarthCodeAnalysis
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_Confusion
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_Echange
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_JournalFranz
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_FondDefilantFace
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_FondDefilantPers
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_GrilleConnexion
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;
        //Cam_Visual
        CamVisual.GetComponent<PostProcessLayer>().enabled = false;
        //  Additional effects
        overlayScanlines.SetActive(true);
        // The main camera is reached through the static RealPlayerParameters.instance, which must
        // be set before any preset runs. None here contrasts with FastApproximateAntialiasing in
        // the other four presets.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
        // aoPostProcess is toggled as a whole GameObject rather than through a component flag; it
        // stays active in every preset but ApplyHDWithoutAO.
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
    }

    /// <summary>
    /// Applies an SD preset: every swappable camera gets its SD texture, Superscan gets the Low
    /// texture, and the main camera uses fast approximate antialiasing. It enables 14 of the 23
    /// layers, the most of any preset.
    /// </summary>
    void ApplySDVariantA() {

        //RTCam_Vmap
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_Locator
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        //RTCam_LyokoMap
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        //RTCam_SkidShield
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        // This is the only preset that disables SkidShield's post-processing; the other four
        // enable it.
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_SkidControl
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_SkidAssemblage
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_SkidControlNav
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_Superscan
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
        //RTCam_LG_virt
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        //RTCam_LG_virtComplete
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = false;
        // Both LG cameras still share rTex_lgSD, but here the plain LG_virt camera carries the
        // post-processing and the Complete camera does not, the reverse of the HD preset above.
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
        //RTCam_CityMap
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        //RTCam_CityMapFree
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = true;
        // This is the only preset in which both cameras sharing rTex_cmSD have post-processing
        // enabled.
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        //RTCam_GyroMap
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        //RTCam_Fusion
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;
        // Fusion's layer is enabled in every SD variant and disabled in both HD presets.
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        //RTCam_Analysis 
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_LG_bugEarthCodeAnalysis
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_Confusion
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;
        // Confusion keeps its layer on here, matching ApplyHDWithAO; variants B and C and
        // ApplyHDWithoutAO turn it off.
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        //RTCam_Echange
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        //RTCam_JournalFranz
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_FondDefilantFace
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_FondDefilantPers
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_GrilleConnexion
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        //Cam_Visual
        CamVisual.GetComponent<PostProcessLayer>().enabled = false;
        //  Additional effects
        overlayScanlines.SetActive(true);
        // Scanlines and aoPostProcess both stay on in this preset, the same as in ApplyHDWithAO.
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        // Setting only the mode property keeps the main camera's PostProcessLayer itself in
        // whatever enabled state it already had; no preset toggles that layer.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    }

    /// <summary>
    /// Applies a second SD preset with the same texture bindings as variant A but a different layer
    /// mix, enabling 12 of the 23 layers. Compared with variant A it moves post-processing away
    /// from the Vmap, LyokoMap, CityMap and Analysis cameras and onto the Skid cameras.
    /// </summary>
    void ApplySDVariantB() {

        //RTCam_Vmap
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        // Vmap's layer is off in all three SD variants' siblings except A; only ApplyHDWithAO and
        // variant A enable it.
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_Locator
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        //RTCam_LyokoMap
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        //RTCam_SkidShield
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_SkidControl
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        // This is the only preset that enables SkidControl's post-processing.
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_SkidAssemblage
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_SkidControlNav
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_Superscan
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
        //RTCam_LG_virt
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        //RTCam_LG_virtComplete
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
        // This is the only preset that enables post-processing on both cameras that render into
        // the shared LG texture.
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
        //RTCam_CityMap
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = false;
        // CityMap's layer is disabled only in this preset, while CityMapFree, which shares the
        // same texture, keeps its layer on.
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        //RTCam_CityMapFree
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        //RTCam_GyroMap
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        //RTCam_Fusion
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        //RTCam_Analysis 
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_LG_bugEarthCodeAnalysis
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_Confusion
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
        // Confusion still gets its SD texture even with its layer off, because texture binding and
        // post-processing are set independently.
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        //RTCam_Echange
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        //RTCam_JournalFranz
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_FondDefilantFace
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_FondDefilantPers
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_GrilleConnexion
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        //Cam_Visual
        CamVisual.GetComponent<PostProcessLayer>().enabled = false;
        //  Additional effects
        overlayScanlines.SetActive(true);
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        // Antialiasing is set after aoPostProcess here, the reverse of ApplyHDWithAO; the two
        // steps touch different objects.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    }
    /// <summary>
    /// Applies the HD preset without aoPostProcess: HD textures and the High Superscan texture as
    /// in ApplyHDWithAO, but fast approximate antialiasing and a different layer mix of 12 enabled
    /// layers.
    /// </summary>
    void ApplyHDWithoutAO(){

        //RTCam_Vmap
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        //RTCam_Locator
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        // Locator's layer is disabled only in this preset, yet its filter mode is still forced to
        // Point, so the same non-null target texture precondition applies.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        //RTCam_LyokoMap
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        //RTCam_SkidShield
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_SkidControl
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_SkidAssemblage
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_SkidControlNav
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_Superscan
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
        // Superscan's post-processing is enabled only in this preset.
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
        //RTCam_LG_virt
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        //RTCam_LG_virtComplete
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        //RTCam_CityMap
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        //RTCam_CityMapFree
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        //RTCam_GyroMap
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = false;
        // GyroMap's layer is off only here; every other preset enables it.
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        //RTCam_Fusion
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        //RTCam_Analysis 
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_LG_bugEarthCodeAnalysis
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_Confusion
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        //RTCam_Echange
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;
        // Echange is bound to its HD texture even though its layer is off, so the camera keeps
        // rendering there without post-processing.
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        //RTCam_JournalFranz
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_FondDefilantFace
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_FondDefilantPers
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_GrilleConnexion
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        //Cam_Visual
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        //  Additional effects
        overlayScanlines.SetActive(true);
        // CamVisual's layer, enabled just above, is turned on only in this preset.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
        // This is the only preset that deactivates aoPostProcess, so switching to any other preset
        // reactivates it.
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }
    /// <summary>
    /// Applies a third SD preset with the same SD and Low texture bindings as variants A and B,
    /// enabling 11 of the 23 layers, the fewest of any preset.
    /// </summary>
    void ApplySDVariantC(){

        //RTCam_Vmap
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_Locator
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        //RTCam_LyokoMap
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        // LyokoMap's layer is off in variants B and C and in ApplyHDWithoutAO, and on in
        // ApplyHDWithAO and variant A.
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        //RTCam_SkidShield
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_SkidControl
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_SkidAssemblage
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_SkidControlNav
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_Superscan
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
        //RTCam_LG_virt
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        //RTCam_LG_virtComplete
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
        //RTCam_CityMap
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        //RTCam_CityMapFree
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
        // Of the two cameras sharing rTex_cmSD, only CityMap keeps post-processing here, as in
        // both HD presets.
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        //RTCam_GyroMap
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        //RTCam_Fusion
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        //RTCam_Analysis 
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_LG_bugEarthCodeAnalysis
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_Confusion
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        //RTCam_Echange
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;
        // Echange's layer is off here and in ApplyHDWithoutAO, and on in the other three presets.
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        //RTCam_JournalFranz
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        //RTCam_FondDefilantFace
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_FondDefilantPers
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;
        //RTCam_GrilleConnexion
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        //Cam_Visual
        CamVisual.GetComponent<PostProcessLayer>().enabled = false;
        //  Additional effects
        overlayScanlines.SetActive(true);
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        // As in variants A and B, aoPostProcess is active while antialiasing is fast approximate.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    }

    /// <summary>
    /// Static, so it can be called without an OptimizationManager instance; it touches no camera
    /// and only logs and writes the static lastQualityLevel.
    /// </summary>
    public static void LogAndResetQualityLevel()
    {
        // Logs the literal message text as given, with no values from the current state.
        Debug.Log("_SrcBlend");
        // Overwrites the static field shared by every OptimizationManager with -121, so any code
        // that later compares against lastQualityLevel sees this value instead of the previously
        // stored level.
        lastQualityLevel = -121;
    }
}
