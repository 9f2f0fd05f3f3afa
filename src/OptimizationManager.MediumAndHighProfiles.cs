/*
 * Applies medium or high graphics profiles to the render-to-texture cameras that feed the UI
 * panels, and polls the engine quality level so that a change triggers a re-apply. TurnMedium and
 * TurnHigh set each camera's target render texture and toggle its post-processing layer, plus a
 * few player-camera settings. AssignRenderTextures then gives the cameras' current target textures
 * to the matching UI RawImages. CheckQualityLevelChange polls once loading is complete, and
 * ForceQualityRefresh makes its next poll see a difference.
 */
using UnityEngine;

public partial class OptimizationManager : MonoBehaviour
{
  /// <summary>
  /// Reads each camera's targetTexture at call time and stores that reference in the RawImage, so
  /// it must run after any profile method that swaps targetTexture, or the panels keep drawing the
  /// old texture. A null field throws partway through, leaving some panels updated and others not.
  /// </summary>
  void AssignRenderTextures()
  {
    ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCam_Vmap.GetComponent<Camera>().targetTexture;
    ActionsF.transition.graph.rawLyokoMap.texture = RTCam_LyokoMap.GetComponent<Camera>().targetTexture;
    ActionsF.skidDockingShield.graph.rawImage.texture = RTCam_SkidShield.GetComponent<Camera>().targetTexture;
    ActionsF.skidControl.graph.rawImage.texture = RTCam_SkidControl.GetComponent<Camera>().targetTexture;
    // The superscan image takes its texture from the SuperscanTowerField3D singleton's camera, not
    // from RTCam_Superscan, so it matches the texture the profile methods set only if both refer
    // to the same camera.
    ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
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
  /// Medium uses the same HD render textures as High. It turns post-processing off on the Locator,
  /// LyokoMap, SkidShield, SkidAssemblage, LG_virtComplete, CityMap, CityMapFree, Analysis, Echange
  /// and FondDefilantFace cameras and leaves the rest on.
  /// </summary>
  void TurnMedium()
  {
    RTCam_Vmap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
    RTCam_Locator.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
    // Changes the filter mode on the locator's existing render texture rather than replacing it,
    // so anything else sampling that texture sees the change until TurnHigh sets Bilinear. The
    // camera must already have a target texture, or this throws.
    RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
    RTCam_LyokoMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
    RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

    RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
    RTCam_SkidShield.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
    RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
    RTCam_SkidControl.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_SkidAssemblage.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
    RTCam_NavskidControl.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

    RTCam_Superscan.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;

    RTCam_LG_virt.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
    RTCam_LG_virtComplete.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
    // LG_virt and LG_virtComplete share rTex_lgHD, and the two city-map cameras share rTex_cmHD,
    // so each shared texture receives output from both cameras of its pair in their render order.
    RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
    RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
    RTCam_CityMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
    RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
    RTCam_CityMapFree.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
    RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
    RTCam_GyroMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

    RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
    RTCam_Fusion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_Analysis.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
    RTCam_LG_bugEarthCodeAnalysis.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

    RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
    RTCam_Confusion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
    RTCam_Echange.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;

    RTCam_JournalFranz.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;


    RTCam_FondDefilantFace.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = false;
    RTCam_FondDefilantPers.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

    RTCam_GrilleConnexion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    CamVisual.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;


    overlayScanlines.SetActive(true);
    // Both profiles set FXAA on the player camera's post-process layer and switch on the scanline
    // overlay, so these two settings do not change between profiles.
    RealPlayerParameters.instance.cam.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().antialiasingMode = UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing.FastApproximateAntialiasing;

    // The ambient occlusion object is enabled here and disabled by TurnHigh, so each switch
    // between the profiles toggles it.
    RealPlayerParameters.instance.aoPostProcess.SetActive(true);


  }

  /// <summary>
  /// High enables post-processing on every RT camera listed here and restores bilinear filtering on
  /// the locator texture. It assigns the same render textures as TurnMedium, so switching profiles
  /// changes only layer state, filtering and the ambient occlusion object.
  /// </summary>
  void TurnHigh()
  {
    RTCam_Vmap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
    RTCam_Locator.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
    RTCam_LyokoMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;

    RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldHD;
    RTCam_SkidShield.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlHD;
    RTCam_SkidControl.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_SkidAssemblage.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_NavskidControl.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

    RTCam_Superscan.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;

    RTCam_LG_virt.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
    RTCam_LG_virtComplete.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
    RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
    RTCam_CityMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
    RTCam_CityMapFree.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
    RTCam_GyroMap.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

    RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
    RTCam_Fusion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_Analysis.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_LG_bugEarthCodeAnalysis.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

    RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
    RTCam_Confusion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
    RTCam_Echange.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

    RTCam_JournalFranz.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;


    RTCam_FondDefilantFace.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    RTCam_FondDefilantPers.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;

    RTCam_GrilleConnexion.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;
    CamVisual.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().enabled = true;


    overlayScanlines.SetActive(true);
    RealPlayerParameters.instance.cam.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessLayer>().antialiasingMode = UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
    RealPlayerParameters.instance.aoPostProcess.SetActive(false);
  }

  void CheckQualityLevelChange()
  {
    // Until all four readiness flags are true, the level is not read, so a quality change made
    // during loading is picked up by the first call after the flags pass.
    if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && IFSCL.GameScene.initEnd == true)
    {

      qualityLevel = QualitySettings.GetQualityLevel();
      // This method never writes lastQualityLevel, so ApplyQualityLevel runs on every call until
      // something makes the two values equal. For example, with lastQualityLevel at 2 and the
      // engine at 3, ApplyQualityLevel runs.
      if (lastQualityLevel != qualityLevel)
      {
        Debug.Log(lastQualityLevel + "sissi" + UnityEngine.QualitySettings.GetQualityLevel());
        ApplyQualityLevel();
      }
    }
  }

  /// <summary>
  /// Nothing is applied at once. The value takes effect on the next CheckQualityLevelChange call
  /// that passes the readiness checks.
  /// </summary>
  public static void ForceQualityRefresh()
  {
    Debug.Log(" // new AP for ");

    // Any value that differs from the engine's current quality index fails the comparison in
    // CheckQualityLevelChange, which forces ApplyQualityLevel to run again.
    lastQualityLevel = 89;

  }
}
