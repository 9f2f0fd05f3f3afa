/*
 * Sets up graphics quality presets by changing render-texture cameras, post-processing layers and
 * the main camera's antialiasing and ambient-occlusion objects. UpdateQualityLevel is the entry
 * point: it picks one Apply method from qualityLevel, then updates full-screen state, records
 * lastQualityLevel, runs OptimResolution and refreshes the pause menu. The Turn and Apply methods
 * share one pattern: they call a base preset first, then override antialiasing and ambient
 * occlusion, so the later lines win.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public partial class OptimizationManager : MonoBehaviour
{
	/// <summary>
	/// Points most secondary cameras at their SD or low render textures and switches each camera's
	/// PostProcessLayer on or off. The main camera ends with FXAA and ambient occlusion on.
	/// </summary>
	void TurnVeryLow()
	{
		RTCam_Vmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
		RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;

		RTCam_Locator.GetComponent<PostProcessLayer>().enabled = true;
		// Locator keeps its current texture; only that texture's filtering changes to bilinear.
		RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
		
		RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
		RTCam_LyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
		
		RTCam_SkidShield.GetComponent<Camera>().targetTexture = rTex_skidShieldSD;
		RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;
		
		RTCam_SkidControl.GetComponent<Camera>().targetTexture = rTex_skidControlSD;
		RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = true;

		RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = false;
		
		RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;
		
		RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = true;
		RTCam_Superscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
		
		RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
		
		RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
		// Shares rTex_lgSD with RTCam_LG_virt, so both cameras draw into the same texture.
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
		
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
		RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = false;
		
		// Shares rTex_cmSD with RTCam_CityMap.
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
		RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
		
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
		RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = false;
		
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
		RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;
		
		RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
		RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
		
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
		RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = true;
		
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
		RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;

		RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
		RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = true;
		RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
		
		RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = false;

		CamVisual.GetComponent<PostProcessLayer>().enabled = true;

		overlayScanlines.SetActive(true);

		RealPlayerParameters.instance.aoPostProcess.SetActive(true);
		
		RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
	}
	void TurnVeryHigh()
	{
		// TurnHigh runs first so the two lines below replace whatever antialiasing and occlusion
		// settings it chose.
		TurnHigh();
		
		RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
		
		RealPlayerParameters.instance.aoPostProcess.SetActive(true);
	}
	/// <summary>
	/// Being static, it changes only static state. It logs a message and overwrites
	/// lastQualityLevel, which UpdateQualityLevel otherwise sets to the level it applies.
	/// </summary>
	public static void OnFailUltraQuality()
	{
		Debug.Log("/100");
		lastQualityLevel = 121;
	}
	public void UpdateQualityLevel()
	{
		// A value outside 0 to 4 matches no case, so no preset is applied. The steps after the
		// switch still run and store that value in lastQualityLevel.
		switch(qualityLevel)
		{
			case 0:
				ApplyVeryLowQuality();
			break;
			
			case 1:
				ApplyLowQuality();
			break;

			case 2:
				ApplyNormalQuality();
			break;
			
			case 3:
				ApplyHighQuality();
			break;
			
			case 4:
				ApplyUltraQuality();
			break;
		}

		RealPlayerParameters.instance.OnFullScreenChanged(qualityLevel);
		
		lastQualityLevel = qualityLevel;

		OptimResolution();
		Debug.Log("y" + qualityLevel);

		// Refreshes the pause menu skin only when a pause instance is present.
		if (MenuBasePause.PauseInstance) MenuBasePause.PauseInstance.RefreshSkinPause(false);
	}
	/// <summary>
	/// Uses the Enhanced base with temporal antialiasing. ApplyEnhancedQuality differs only in
	/// using SMAA.
	/// </summary>
	void ApplyHighQuality()
	{
		TurnEnhanced();
		
		RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
		
		RealPlayerParameters.instance.aoPostProcess.SetActive(true);
	}
	/// <summary>
	/// The only Apply method here that turns ambient occlusion off. It pairs this with FXAA on top
	/// of TurnBalanced.
	/// </summary>
	void ApplyBalancedQuality()
	{
		TurnBalanced();
		
		RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
		
		RealPlayerParameters.instance.aoPostProcess.SetActive(false);
	}
	void ApplyEnhancedQuality()
	{
		TurnEnhanced();
		
		RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing;
		
		RealPlayerParameters.instance.aoPostProcess.SetActive(true);
	}
}
