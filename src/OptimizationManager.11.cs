using UnityEngine.Rendering.PostProcessing;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Manager which adjusts the RT Cameras to the current quality level, as enabling / disabling their post processing and adjusting their resolution at runtime.
/// </summary>
public class OptimizationManager : MonoBehaviour {



    [Header("RT Cameras Resolution")]
    public RenderTexture rTex_vmapSD;
    public RenderTexture rTex_vmapHD;
    public RenderTexture rTex_skidShieldSD;
    public RenderTexture rTex_skidControlSD;
    public RenderTexture rTex_superscanLow;
    public RenderTexture rTex_superscanNormal;
    public RenderTexture rTex_lgSD;
    public RenderTexture rTex_lgHD;
    public RenderTexture rTex_lyokoMapSD;
    public RenderTexture rTex_lyokoMapHD;
    public RenderTexture rTex_cmSD;
    public RenderTexture rTex_cmHD;
    public RenderTexture rTex_gyroSD;
    public RenderTexture rTex_lgFusionSD;
    public RenderTexture rTex_lgFusionHD;
    public RenderTexture rTex_lgConfusionSD;
    public RenderTexture rTex_lgConfusionHD;
    public RenderTexture rTex_lgEchangeSD;
    public RenderTexture rTex_lgEchangeHD;


    public GameObject RTCam_Vmap;
    public GameObject RTCam_Superscan;
    public GameObject RTCam_Locator;
    public GameObject RTCam_LyokoMap;
    public GameObject RTCam_LG_virt;
    public GameObject RTCam_LG_virtComplete;
    public GameObject RTCam_CityMap;
    public GameObject RTCam_CityMapFree;
    public GameObject RTCam_GyroMap;
    public GameObject RTCam_Confusion;
    public GameObject RTCam_Echange;
    public GameObject RTCam_Fusion;

    public GameObject RTCam_Analysis;
    public GameObject RTCam_LG_bugEarthCodeAnalysis;
    public GameObject RTCam_JournalFranz;
    public GameObject RTCam_FondDefilantPers;
    public GameObject RTCam_FondDefilantFace;
    public GameObject RTCam_GrilleConnexion;

    public GameObject RTCam_SkidShield;
    public GameObject RTCam_SkidControl;
    public GameObject RTCam_SkidAssemblage;
    public GameObject RTCam_NavskidControl;

    public GameObject overlayScanlines;

    [Header("Autres")]
    public Camera CamVisual;



    /// <summary>
    /// Static, so the current and last applied levels are shared by every instance and survive
    /// scene reloads.
    /// </summary>
    public static int qualityLevel = 0;
    public static int lastQualityLevel = 0;

    /// <summary>
    /// Runs every frame but only does work once all the ActionsF load flags and the scene init flag
    /// are set, because the switches below touch screens and cameras that must already exist.
    /// </summary>
    void Update()
    {
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && IFSCL.GameScene.initEnd)
        {
            qualityLevel = QualitySettings.GetQualityLevel();
            // Both statics start at 0, so a starting quality level of 0 counts as already applied
            // and nothing is switched until the level differs from the last applied one.
            if (lastQualityLevel != qualityLevel)
            {
                Debug.Log("Sprites/Default" + lastQualityLevel + "\n" + QualitySettings.GetQualityLevel());
                ApplyOptimisation();
            }
        }
    }

    /// <summary>
    /// Applies the preset for qualityLevel, then rebinds the interface images. Levels 0 to 4 map to
    /// High, Medium, Low, Custom and Very Low in that order. Any other value switches no camera but
    /// still passes the level on and records it as applied.
    /// </summary>
    public void ApplyOptimisation()
    {
        switch (qualityLevel)
        {
            case 0:
                TurnHigh();
                break;
            case 1:
                TurnMedium();
                break;
            case 2:
                TurnLow();
                break;
            case 3:
                TurnCustom();
                break;
            case 4:
                TurnVeryLow();
                break;
        }
        // Must run after the Turn call, because the level parameters are set for the same level
        // the cameras were just switched to.
        RealPlayerParameters.instance.SetParamsForQuality(qualityLevel);
        // Recording the level here stops Update from reapplying the preset on the next frame.
        lastQualityLevel = qualityLevel;
        // Must come after the Turn call, since the images copy each camera's targetTexture and
        // several presets swap it for an SD or HD texture.
        SetRenderTextureToImages();

        Debug.Log("delmas" + qualityLevel);

        // The pause menu may not exist yet, so its interface is only updated when an instance is
        // present.
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.SetUIParamsForQuality(false);
        }
    }


    /// <summary>
    /// Points each interface RawImage at the texture its camera currently renders into. It has to
    /// be called again after any targetTexture swap, or the screen keeps showing the old texture.
    /// </summary>
    private void SetRenderTextureToImages()
    {
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCam_Vmap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCam_LyokoMap.GetComponent<Camera>().targetTexture;
        ActionsF.skidDockingShield.graph.rawImage.texture = RTCam_SkidShield.GetComponent<Camera>().targetTexture;
        ActionsF.skidControl.graph.rawImage.texture = RTCam_SkidControl.GetComponent<Camera>().targetTexture;
        // The superscan image reads from SuperscanTowerField3D's own camera, not from
        // RTCam_Superscan, so a texture swap on RTCam_Superscan does not reach this image.
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;

        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        // Writes the same RawImage as the line above, so choiceLG ends up showing the
        // RTCam_LG_virtComplete texture.
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;

        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;

        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
    }

    /// <summary>
    /// Highest preset: HD textures where one exists, with post-processing left on for most cameras.
    /// Some cameras still have it turned off here and on in lower presets, so each preset sets
    /// every camera explicitly rather than relying on another preset's state.
    /// </summary>
    public void TurnHigh()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        // The Locator texture is not swapped. The filter mode is changed on the texture it already
        // uses, so the change applies to that shared texture asset.
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;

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
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;

        // Scanlines are hidden only in this preset. Every lower preset shows them.
        overlayScanlines.SetActive(false);
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        // Anti-aliasing is set on the player camera's layer, not on the monitor cameras. Each
        // preset overwrites it, so the value always follows the last preset applied.
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
    }

    /// <summary>
    /// Medium: SD textures throughout, with the low-resolution superscan texture.
    /// </summary>
    public void TurnMedium()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;

        RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;

        RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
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
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = true;

        overlayScanlines.SetActive(true);
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    }

    /// <summary>
    /// Low: like Medium in resolution, but it turns off post-processing on CamVisual and switches
    /// the Locator texture to bilinear filtering. TurnVeryLow and TurnCustom build on this preset.
    /// </summary>
    public void TurnLow()
    {
        RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

        RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;

        RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
        RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
        RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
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

        RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<PostProcessLayer>().enabled = false;

        RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
        RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
        RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = true;

        RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
        CamVisual.GetComponent<PostProcessLayer>().enabled = false;

        overlayScanlines.SetActive(true);
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    }



    /// <summary>
    /// Custom is Very Low plus SMAA with ambient occlusion turned back on. The order matters:
    /// TurnVeryLow turns AO off and clears anti-aliasing, so these two lines must come after it to
    /// take effect.
    /// </summary>
    public void TurnCustom()
    {
        TurnVeryLow();
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
    }

    /// <summary>
    /// Very Low is Low with anti-aliasing removed and ambient occlusion turned off. These two lines
    /// override values that TurnLow has just set, so they must stay after the call.
    /// </summary>
    public void TurnVeryLow()
    {
        TurnLow();
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
        RealPlayerParameters.instance.aoPostProcess.SetActive(false);
    }
}
