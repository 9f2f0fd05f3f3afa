/*
 * Applies a graphics quality tier to a set of render-texture cameras and then re-links the UI
 * images that display them. Each public or private entry point reads the shared static
 * qualityLevel and runs the matching tier method for levels 0 to 4. It then forwards the level to
 * RealPlayerParameters, records it in lastQualityLevel, and calls MiseEnCohesion. MiseEnCohesion
 * must run after the tier method, because the tier methods can swap a camera's targetTexture and
 * each RawImage keeps whatever texture it was last given. Last, the pause menu is told about the
 * change if it exists.
 */
using UnityEngine;

public partial class OptimizationManager : MonoBehaviour
{ 
    /// <summary>
    /// Shared across all instances; -99 is outside the 0–4 range the dispatch handles, so at that
    /// value no tier method runs, but the rest of each entry point still does.
    /// </summary>
    public static int qualityLevel = -99;
    /// <summary>
    /// Copied from qualityLevel at the end of every apply, so it holds the level most recently
    /// pushed to the cameras.
    /// </summary>
    public static int lastQualityLevel = -99;

    /// <summary>
    /// Standard apply path: it passes false to DisplayQualityChange, the same as TurnTourActivePar
    /// and TurnTourPasDescente.
    /// </summary>
    public void ResetQuality()
    {
        // With an unknown level such as -99 or 7, no branch matches and the cameras keep their
        // current setup. SetQuality, the lastQualityLevel record and the rebind still run.
        if (qualityLevel == 0)
        {
            TurnLow();
        }
        else if (qualityLevel == 1)
        {
            TurnNormal();
        }
        else if (qualityLevel == 2)
        {
            TurnHigh();
        }
        else if (qualityLevel == 3)
        {
            TurnVeryHigh();
        }
        else if (qualityLevel == 4)
        {
            TurnInsane();
        }

        // Runs after the tier switch, so RealPlayerParameters receives the level whether or not a
        // branch matched.
        RealPlayerParameters.instance.SetQuality(qualityLevel);

        lastQualityLevel = qualityLevel;
        // Re-points every display at the cameras' new targetTexture. Without this call, a level
        // that swaps for example rTex_skidShieldHD to rTex_skidShieldSD would leave the old
        // texture on screen.
        MiseEnCohesion();
        Debug.Log("newQualityLevel: " + qualityLevel.ToString());
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.DisplayQualityChange(false);
        }
    }

    /// <summary>
    /// Sets lastQualityLevel to 5, which differs from every level 0–4. While qualityLevel is in
    /// that range, the two values no longer compare equal.
    /// </summary>
    public static void ForceQualityReload()
    {
        Debug.Log("Mb");
        lastQualityLevel = 5;
    }

    /// <summary>
    /// Copies each render camera's current targetTexture into the RawImage that shows it. Every
    /// referenced camera object needs a Camera component, and each ActionsF graph needs its image
    /// fields set, or a null reference is thrown.
    /// </summary>
    void MiseEnCohesion()
    {
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCam_Vmap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCam_LyokoMap.GetComponent<Camera>().targetTexture;
        ActionsF.skidDockingShield.graph.rawImage.texture = RTCam_SkidShield.GetComponent<Camera>().targetTexture;
        ActionsF.skidControl.graph.rawImage.texture = RTCam_SkidControl.GetComponent<Camera>().targetTexture;
        // This screen reads the camera held by SuperscanTowerField3D.instance rather than the
        // RTCam_Superscan field, so that singleton must exist when this runs.
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
        // The next line assigns the same choiceLG RawImage again, so choiceLG ends up showing
        // RTCam_LG_virtComplete's target. In TurnNormal and TurnModfication both cameras use
        // rTex_lgHD.
        ActionsF.transition.graph.choiceLG.GetComponent<UnityEngine.UI.RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<UnityEngine.UI.RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
    }

    /// <summary>
    /// Same sequence as ResetQuality, but it hands the level to
    /// RealPlayerParameters.TurnTourActivePar instead of SetQuality.
    /// </summary>
    public void TurnTourActivePar()
    {
        if (qualityLevel == 0)
        {
            TurnLow();
        }
        else if (qualityLevel == 1)
        {
            TurnNormal();
        }
        else if (qualityLevel == 2)
        {
            TurnHigh();
        }
        else if (qualityLevel == 3)
        {
            TurnVeryHigh();
        }
        else if (qualityLevel == 4)
        {
            TurnInsane();
        }

        RealPlayerParameters.instance.TurnTourActivePar(qualityLevel);

        lastQualityLevel = qualityLevel;
        MiseEnCohesion();
        Debug.Log("tourActivePar" + qualityLevel.ToString());
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.DisplayQualityChange(false);
        }
    }

    /// <summary>
    /// The only entry point here that passes true to DisplayQualityChange. Apart from that flag, it
    /// matches the others except for the RealPlayerParameters method it calls.
    /// </summary>
    void TurnTourPasActivePar()
    {
        if (qualityLevel == 0)
        {
            TurnLow();
        }
        else if (qualityLevel == 1)
        {
            TurnNormal();
        }
        else if (qualityLevel == 2)
        {
            TurnHigh();
        }
        else if (qualityLevel == 3)
        {
            TurnVeryHigh();
        }
        else if (qualityLevel == 4)
        {
            TurnInsane();
        }

        RealPlayerParameters.instance.TurnTourPasActivePar(qualityLevel);

        lastQualityLevel = qualityLevel;
        MiseEnCohesion();
        Debug.Log("_" + qualityLevel.ToString());
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.DisplayQualityChange(true);
        }
    }

    /// <summary>
    /// Same dispatch, record and rebind sequence, forwarding to
    /// RealPlayerParameters.TurnTourPasDescente and passing false to the pause menu.
    /// </summary>
    void TurnTourPasDescente()
    {
        if (qualityLevel == 0)
        {
            TurnLow();
        }
        else if (qualityLevel == 1)
        {
            TurnNormal();
        }
        else if (qualityLevel == 2)
        {
            TurnHigh();
        }
        else if (qualityLevel == 3)
        {
            TurnVeryHigh();
        }
        else if (qualityLevel == 4)
        {
            TurnInsane();
        }

        RealPlayerParameters.instance.TurnTourPasDescente(qualityLevel);

        lastQualityLevel = qualityLevel;
        MiseEnCohesion();
        Debug.Log("_" + qualityLevel.ToString());
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.DisplayQualityChange(false);
        }
    }
    /// <summary>
    /// Level 1 settings. Most cameras get their HD texture, and post-processing is switched camera
    /// by camera.
    /// </summary>
    void TurnNormal()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_Locator.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        // Changes the filter mode of the Locator camera's existing texture instead of swapping it.
        // The camera must already have a targetTexture. Any other user of that texture also sees
        // the point filtering.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        RTCam_LyokoMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
        RTCam_SkidShield.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
        RTCam_SkidControl.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_SkidAssemblage.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_NavskidControl.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_Superscan.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        // Superscan gets its high texture here. TurnModfication uses rTex_superscanNormal instead.
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;

        RTCam_LG_virt.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        // Both LG cameras render into the same rTex_lgHD texture, and CityMap and CityMapFree
        // below likewise share rTex_cmHD.
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        // Only the CityMap camera runs post-processing at this level; CityMapFree has it off.
        // TurnModfication inverts these two.
        RTCam_CityMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        RTCam_GyroMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_Analysis.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_LG_bugEarthCodeAnalysis.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_JournalFranz.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_FondDefilantFace.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_GrilleConnexion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        CamVisual.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        // Also turns on the scanline overlay and the ambient-occlusion object, and sets the main
        // player camera's anti-aliasing to None, affecting more than the render-texture cameras.
        overlayScanlines.SetActive(true);
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        RealPlayerParameters.instance.cam.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().antialiasingMode = UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing.None;
    }
    /// <summary>
    /// Level 4 reuses TurnVeryHigh unchanged, so levels 3 and 4 give the same camera setup.
    /// </summary>
    void TurnInsane()
    {
        TurnVeryHigh();
    }
    /// <summary>
    /// Settings set mostly like TurnNormal, with these differences. Skid shield, skid control and
    /// gyro use SD textures, and superscan uses its normal texture. Locator has post-processing off
    /// with bilinear filtering. NavskidControl and Echange have post-processing on, while
    /// bugEarthCodeAnalysis has it off.
    /// </summary>
    void TurnModfication()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_Locator.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        // Mutates the shared Locator texture the same way TurnNormal does, so whichever of the two
        // ran last decides its filtering.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

        RTCam_LyokoMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        // Once this runs, MiseEnCohesion has to run before the skid images show the SD textures.
        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_SkidAssemblage.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_NavskidControl.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        RTCam_Superscan.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;


        RTCam_LG_virt.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        // Gyro drops to its SD texture but keeps post-processing on, as in TurnNormal.
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_GyroMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_Analysis.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_LG_bugEarthCodeAnalysis.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_JournalFranz.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

        RTCam_FondDefilantFace.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        RTCam_GrilleConnexion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
        CamVisual.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

        // Overlay, ambient occlusion and anti-aliasing end the same as in TurnNormal.
        overlayScanlines.SetActive(true);
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        RealPlayerParameters.instance.cam.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().antialiasingMode = UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing.None;
    }
}
