/*
 * Switches a set of render-texture cameras between cost presets that follow Unity's quality level.
 * A check compares the level from QualitySettings with the stored lastQualityLevel and reacts once
 * the game's load flags are all set. Four entry points map qualityLevel 0–4 to a preset that picks
 * each camera's target texture from SD/HD variants and toggles its PostProcessLayer, the scanline
 * overlay, the ambient-occlusion object and the main camera's antialiasing. Each entry point then
 * updates ambient occlusion, records lastQualityLevel and rebinds UI RawImages to the new
 * textures. RAZ clears lastQualityLevel so that the next check sees a change.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;

public partial class OptimizationManager : MonoBehaviour
{
    /// <summary>
    /// Detects a change of Unity's quality level, but only after all four readiness flags hold.
    /// </summary>
    void SetQualityBool()
    {

        // While any flag is false, the level is not even read, so a change made during loading is
        // still seen by the first check after all flags become true.
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && IFSCL.GameScene.initEnd)
        {
            // GetQualityLevel returns an index into the project's quality list, so the switches
            // below expect 0 to 4.
            qualityLevel = QualitySettings.GetQualityLevel();
            if (lastQualityLevel != qualityLevel)
            {
                Debug.Log(lastQualityLevel + "_BlendOp" + QualitySettings.GetQualityLevel());
                // This path calls MiseEnCohesion but does not assign lastQualityLevel itself; in
                // this file only the SetQuality* and ApplyQualityInteger methods write it.
                MiseEnCohesion();
            }
        }

    }

    /// <summary>
    /// Applies the F preset family, then rebinds with MiseEnCohesionF and tells the pause menu with
    /// true.
    /// </summary>
    public void SetQualityFloat()
    {

        // Levels 0 and 1 both end in SetLowF (SetMediumF forwards to it), and 2, 3 and 4 all end
        // in SetMaxF; e.g. level 3 runs SetUltraF, then SetHighF, then SetMaxF. A value outside
        // 0–4 matches no case, so no preset runs, yet the steps after the switch still run.
        switch (qualityLevel)
        {
            case 0:
                SetLowF();
                break;
            case 1:
                SetMediumF();
                break;
            case 2:
                SetHighF();
                break;
            case 3:
                SetUltraF();
                break;
            case 4:
                SetMaxF();
                break;
        }
        // Receives the raw level rather than the preset, so levels that share an F preset still
        // pass different values here.
        RealPlayerParameters.instance.ChangeAmbientOcclusion(qualityLevel);
        // Once recorded, the comparison in SetQualityBool stays false until Unity's quality level
        // changes again.
        lastQualityLevel = qualityLevel;
        // Must come after the preset because presets replace targetTexture on several cameras;
        // rebinding first would leave the RawImages on the previous textures.
        MiseEnCohesionF();
        Debug.Log("{0:0000}" + qualityLevel.ToString());
        // Unity's object-to-bool check is false when the instance is null or destroyed, so the
        // notice is skipped when no pause menu exists.
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.DisplayQualityChange(true);
        }

    }

    /// <summary>
    /// Same sequence as SetQualityFloat but with the plain preset family and MiseEnCohesion for
    /// rebinding.
    /// </summary>
    public void SetQuality()
    {
        switch (qualityLevel)
        {
            case 0:
                SetLow();
                break;
            case 1:
                SetMedium();
                break;
            case 2:
                SetHigh();
                break;
            case 3:
                SetUltra();
                break;
            case 4:
                SetMax();
                break;
        }
        RealPlayerParameters.instance.ChangeAmbientOcclusion(qualityLevel);
        lastQualityLevel = qualityLevel;
        MiseEnCohesion();
        Debug.Log("EOP0004 : Failed to find the page object" + qualityLevel.ToString());
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.DisplayQualityChange(true);
        }
    }

    /// <summary>
    /// Marks the last level as unknown.
    /// </summary>
    public static void RAZ()
    {
        Debug.Log("QUALITY LEVEL RESET");
        // -99 can never equal an index from GetQualityLevel, so the next SetQualityBool pass with
        // all flags set always treats the level as changed.
        lastQualityLevel = -99;
    }

    public void SetQualityInteger()
    {
        switch (qualityLevel)
        {
            case 0:
                SetLowI();
                break;
            case 1:
                SetMediumI();
                break;
            case 2:
                SetHighI();
                break;
            case 3:
                SetUltraI();
                break;
            case 4:
                SetMaxI();
                break;
        }
        RealPlayerParameters.instance.ChangeAmbientOcclusion(qualityLevel);
        lastQualityLevel = qualityLevel;
        // Rebinding again follows the preset, for the same reason as in SetQualityFloat.
        MiseEnCohesionI();
        Debug.Log("Can't use reflection here, sorry :(" + qualityLevel.ToString());
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.DisplayQualityChange(false);
        }

    }

    /// <summary>
    /// Runs the same steps as SetQualityInteger, including ambient occlusion, recording
    /// lastQualityLevel, MiseEnCohesionI and the pause-menu notice with false.
    /// </summary>
    public void ApplyQualityInteger()
    {
        switch (qualityLevel)
        {
            case 0:
                SetLowI();
                break;
            case 1:
                SetMediumF();
                break;
            case 2:
                SetHighI();
                break;
            case 3:
                SetUltraI();
                break;
            case 4:
                SetMaxI();
                break;
        }
        RealPlayerParameters.instance.ChangeAmbientOcclusion(qualityLevel);
        lastQualityLevel = qualityLevel;
        MiseEnCohesionI();
        Debug.Log(" " + qualityLevel.ToString());
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.DisplayQualityChange(false);
        }
    }

    /// <summary>
    /// HD textures for the vmap, Lyoko map, LG, city map, fusion, confusion and exchange cameras,
    /// but SD for skid shield, skid control and gyro, and the normal superscan texture.
    /// </summary>
    void SetMaxI()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        // This changes the filter mode of the Locator camera's current texture instead of
        // assigning one, so that camera must already have a target texture or the access throws a
        // NullReferenceException; every preset here sets it to Point.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;  //Seul cas où besoin de pixel ! 
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;

        // Both LG cameras render into the same rTex_lgHD texture.
        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        // Scanlines stay off at this preset even though ambient occlusion and FXAA are on.
        overlayScanlines.SetActive(false);
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    }

    /// <summary>
    /// Uses exactly the same target textures as SetMaxI, but keeps post-processing only on the
    /// Vmap, Locator, LyokoMap, SkidShield, SkidControl and LG_virt cameras, turns CamVisual's off
    /// and deactivates the ambient-occlusion object.
    /// </summary>
    void SetLightHD()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;
        CamVisual.GetComponent<PostProcessLayer>().enabled = false;
        overlayScanlines.SetActive(false);
        // Deactivating this object is the only ambient-occlusion change made here; the level-based
        // call happens in the entry points.
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    }

    /// <summary>
    /// Forwards to SetHighF, so level 3 gets the same F preset as levels 2 and 4.
    /// </summary>
    void SetUltraF()
    {
        SetHighF();
    }

    /// <summary>
    /// Forwards to SetMaxF.
    /// </summary>
    void SetHighF()
    {
        SetMaxF();
    }

    /// <summary>
    /// Richest F preset: every camera whose texture is swapped gets its HD or high variant,
    /// including skid shield, skid control, gyro and superscan.
    /// </summary>
    void SetMaxF()
    {

        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;  //Seul cas où besoin de pixel ! 
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        // Unlike SetMaxI, the skid cameras move to HD textures here.
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;
        // rTex_superscanHigh is assigned only in this preset; SetMaxI and SetLightHD use the
        // normal texture and SetLowF the low one.
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;
        // Among the presets in this file, only SetMaxF activates the scanline overlay.
        overlayScanlines.SetActive(true);
        // FXAA on the player camera, matching SetMaxI and SetLightHD; SetLowF sets it to None.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
    }

    /// <summary>
    /// Forwards to SetLowF, so levels 0 and 1 share one F preset.
    /// </summary>
    void SetMediumF()
    {

        SetLowF();
    }

    /// <summary>
    /// Cheapest F preset: SD variants for every swapped texture and the low superscan texture.
    /// </summary>
    void SetLowF()
    {
        // The vmap and Lyoko map use SD only in this preset; the other presets give them HD.
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;  //Seul cas où besoin de pixel ! 
        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;

        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;
        CamVisual.GetComponent<PostProcessLayer>().enabled = false;
        overlayScanlines.SetActive(false);
        // Antialiasing on the player camera is switched off only in this preset.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
        // The ambient-occlusion object is turned off here as in SetLightHD, while SetMaxI and
        // SetMaxF turn it on.
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }
    /// <summary>
    /// Points each UI RawImage at the texture its camera now renders to, so this must follow any
    /// preset that swaps textures.
    /// </summary>
    void MiseEnCohesionF()
    {
        // Only cameras whose targetTexture a preset can replace are rebound here. Cameras that
        // presets only toggle post-processing on, such as Analysis or SkidAssemblage, keep their
        // existing binding.
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCam_Vmap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCam_LyokoMap.GetComponent<Camera>().targetTexture;
        ActionsF.skidDockingShield.graph.rawImage.texture = RTCam_SkidShield.GetComponent<Camera>().targetTexture;
        ActionsF.skidControl.graph.rawImage.texture = RTCam_SkidControl.GetComponent<Camera>().targetTexture;
        // The superscan image reads its texture from SuperscanTowerField3D.instance.cam, not from
        // RTCam_Superscan, so it shows whatever texture that camera targets.
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        // The city map and free city map share one texture in every preset, so both RawImages end
        // up on the same texture.
        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;

    }
}
