/*
 * Applies the quality level held in qualityLevel. A switch runs one Turn method for that level,
 * then the player parameters are set for it, the level is stored in lastQualityLevel, and the UI
 * raw images are bound to the render-texture cameras' current target textures. Custom quality
 * reuses the very low settings and turns two effects back on.
 */
using UnityEngine.Rendering.PostProcessing;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Manager which adjusts the RT Cameras to the current quality level, as enabling / disabling their post processing and adjusting their resolution at runtime.
/// </summary>
public partial class OptimizationManager : MonoBehaviour {

    public void ApplyOptimisation()
    {
        // Values outside 0 to 4 match no case, so no Turn method runs, but the steps below still
        // run.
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
        RealPlayerParameters.instance.SetParamsForQuality(qualityLevel);
        lastQualityLevel = qualityLevel;
        // Runs after the Turn method, so each image shows the texture its camera holds once the
        // level is applied.
        SetRenderTextureToImages();

        Debug.Log("delmas" + qualityLevel);

        // The pause menu instance may be absent, so its UI is updated only when one exists.
        if (MenuBasePause.PauseInstance)
        {
            MenuBasePause.PauseInstance.SetUIParamsForQuality(false);
        }
    }


    /// <summary>
    /// Reads each camera's target texture fresh on every call; the superscan camera comes from the
    /// SuperscanTowerField3D instance rather than a field.
    /// </summary>
    private void SetRenderTextureToImages()
    {
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCam_Vmap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCam_LyokoMap.GetComponent<Camera>().targetTexture;
        ActionsF.skidDockingShield.graph.rawImage.texture = RTCam_SkidShield.GetComponent<Camera>().targetTexture;
        ActionsF.skidControl.graph.rawImage.texture = RTCam_SkidControl.GetComponent<Camera>().targetTexture;
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;

        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;

        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;

        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
    }



    public void TurnCustom()
    {
        // Very low runs first, so the SMAA and ambient occlusion settings made after it are the
        // ones left in place.
        TurnVeryLow();
        RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing;
        RealPlayerParameters.instance.aoPostProcess.SetActive(true);
    }
}
