/*
 * Applies graphics presets for quality levels 0 to 4 and polls Unity's quality setting so that a
 * changed level gets re-applied. The static qualityLevel holds the level being applied and
 * lastQualityLevel holds the level last applied. Each poller reads QualitySettings into
 * qualityLevel only once the four load flags are set, and calls its apply method only when the
 * value differs from lastQualityLevel. Each TurnShader method runs a shared base setup first and
 * then sets the main camera's antialiasing and ambient-occlusion object, so its own choices win.
 */
using System;
using IFSCL;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;

public partial class OptimizationManager : MonoBehaviour
{

	/// <summary>
	/// Uses the same base as TurnShader2 and differs from it only in antialiasing: temporal here,
	/// SMAA there, with ambient occlusion off in both.
	/// </summary>
	private void TurnShader3()
	{
		this.ApplyShaderHighBase();
		RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
		RealPlayerParameters.instance.aoPostProcess.SetActive(false);
	}

	/// <summary>
	/// The ultra base with temporal antialiasing and ambient occlusion on.
	/// </summary>
	private void TurnShader4()
	{
		this.ApplyShaderUltraBase();
		// The mode is set after the base call so it wins over the base.
		RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
		RealPlayerParameters.instance.aoPostProcess.SetActive(true);
	}

	/// <summary>
	/// Applies the preset for qualityLevel, then records it as lastQualityLevel so the pollers stop
	/// firing until the setting changes again. For example, level 2 runs SetHighPreset, passes 2 to
	/// _UpdateAOIntesity and stores 2. A value outside 0 to 4 matches no case, so no preset runs,
	/// but the later steps still do.
	/// </summary>
	public void applyQualityLevelLevel()
	{
		switch (OptimizationManager.qualityLevel)
		{
		case 0:
			this.SetLowPreset();
			break;
		case 1:
			this.SetMediumPreset();
			break;
		case 2:
			this.SetHighPreset();
			break;
		case 3:
			this.SetShader3Preset();
			break;
		case 4:
			this.SetShader4Preset();
			break;
		}
		RealPlayerParameters.instance._UpdateAOIntesity(OptimizationManager.qualityLevel);
		OptimizationManager.lastQualityLevel = OptimizationManager.qualityLevel;
		this.RefreshLinesDisplay();
		Debug.Log("NOM=overv_mask + nom.ToLower() => " + OptimizationManager.qualityLevel.ToString());
		// A Unity object tests false when it is null or destroyed, so the toggles are reset only
		// while a pause menu exists.
		if (MenuBasePause.PauseInstance)
		{
			MenuBasePause.PauseInstance.ResetDefToggles(true);
		}
	}

	/// <summary>
	/// The lowest shader tier uses the plain base with no antialiasing, yet it turns ambient
	/// occlusion on, unlike TurnShader2 and TurnShader3.
	/// </summary>
	private void TurnShader1()
	{
		this.ApplyShaderBase();
		RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.None;
		RealPlayerParameters.instance.aoPostProcess.SetActive(true);
	}

	private void TurnShader2()
	{
		this.ApplyShaderHighBase();
		// The mode is set from a named enum value, as in TurnShader4. It follows the base call so it
		// wins over the base.
		RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing;
		RealPlayerParameters.instance.aoPostProcess.SetActive(false);
	}

	/// <summary>
	/// All four pollers share one gate and one comparison and differ only in the log text and the
	/// method they call.
	/// </summary>
	private void UpdateQuality()
	{
		// Until loading and scene init have finished, the level is not even read, so changes made
		// earlier are picked up on the first call after init.
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			OptimizationManager.qualityLevel = QualitySettings.GetQualityLevel();
			// For example, with lastQualityLevel 1 and Unity at level 3, the levels differ and the
			// apply method runs. If both are 3, nothing happens.
			if (OptimizationManager.lastQualityLevel != OptimizationManager.qualityLevel)
			{
				Debug.Log(string.Concat(new object[]
				{
					OptimizationManager.lastQualityLevel,
					QualitySettings.GetQualityLevel(),
					"impoInDestruct"
				}));
				this.ApplyQualityLevelSilent();
			}
		}
	}

	private void UpdateMask()
	{
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			OptimizationManager.qualityLevel = QualitySettings.GetQualityLevel();
			if (OptimizationManager.lastQualityLevel != OptimizationManager.qualityLevel)
			{
				Debug.Log(string.Concat(new object[]
				{
					"_2dxFX_FlameTXT",
					"_OffsetX",
					QualitySettings.GetQualityLevel()
				}));
				// The mask path is started whenever the level differs from lastQualityLevel, with
				// the new level already stored in qualityLevel.
				this.NewMask();
			}
		}
	}

	private void UpdateShader()
	{
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			OptimizationManager.qualityLevel = QualitySettings.GetQualityLevel();
			if (OptimizationManager.lastQualityLevel != OptimizationManager.qualityLevel)
			{
				Debug.Log(string.Concat(new object[]
				{
					"VolumeSfx",
					QualitySettings.GetQualityLevel(),
					"_DissolveAmount"
				}));
				// Like UpdateMask, but it starts the shader path.
				this.NewShader();
			}
		}
	}

	private void Update1()
	{
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			OptimizationManager.qualityLevel = QualitySettings.GetQualityLevel();
			if (OptimizationManager.lastQualityLevel != OptimizationManager.qualityLevel)
			{
				Debug.Log(string.Concat(new object[]
				{
					OptimizationManager.lastQualityLevel,
					"unlockProgress",
					QualitySettings.GetQualityLevel(),
					"TOTAL of them: "
				}));
				// Leads to applyQualityLevelLevel, which stores lastQualityLevel itself, so this
				// poller fires once per change.
				this.applyQualityLevelLevel();
			}
		}
	}

	/// <summary>
	/// An older mapping of the same levels. Level 3 runs TurnShader3 directly, and the aftermath
	/// calls _RefreshQualityLevel, RefreshStaticLines and RefreshToggles(false), where
	/// applyQualityLevelLevel calls _UpdateAOIntesity, RefreshLinesDisplay and
	/// ResetDefToggles(true).
	/// </summary>
	public void applyQualityLevelLegacy()
	{
		switch (OptimizationManager.qualityLevel)
		{
		case 0:
			this.ApplyLowQuality();
			break;
		case 1:
			this.ApplyMediumQuality();
			break;
		case 2:
			this.ApplyHighQuality();
			break;
		case 3:
			this.TurnShader3();
			break;
		case 4:
			this.ApplyUltraQuality();
			break;
		}
		RealPlayerParameters.instance._RefreshQualityLevel(OptimizationManager.qualityLevel);
		OptimizationManager.lastQualityLevel = OptimizationManager.qualityLevel;
		this.RefreshStaticLines();
		Debug.Log(" non trouvé  " + OptimizationManager.qualityLevel.ToString());
		if (MenuBasePause.PauseInstance)
		{
			MenuBasePause.PauseInstance.RefreshToggles(false);
		}
	}

	/// <summary>
	/// Moves the render-texture cameras to their SD textures and sets post-processing per camera.
	/// Cameras given no texture here keep the one they already have.
	/// </summary>
	private void TurnMediumHigh()
	{
		this.RTCam_Vmap.GetComponent<Camera>().targetTexture = this.rTex_vmapSD;
		this.RTCam_Vmap.GetComponent<PostProcessLayer>().enabled = false;
		this.RTCam_Locator.GetComponent<PostProcessLayer>().enabled = false;
		// This changes the filter mode of the texture object itself, so every camera or material
		// using that texture sees the change.
		this.RTCam_Locator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
		this.RTCam_LyokoMap.GetComponent<PostProcessLayer>().enabled = true;
		this.RTCam_LyokoMap.GetComponent<Camera>().targetTexture = this.rTex_lyokoMapSD;
		this.RTCam_SkidShield.GetComponent<Camera>().targetTexture = this.rTex_skidShieldSD;
		this.RTCam_SkidShield.GetComponent<PostProcessLayer>().enabled = false;
		this.RTCam_SkidControl.GetComponent<Camera>().targetTexture = this.rTex_skidControlSD;
		this.RTCam_SkidControl.GetComponent<PostProcessLayer>().enabled = false;
		this.RTCam_SkidAssemblage.GetComponent<PostProcessLayer>().enabled = true;
		this.RTCam_NavskidControl.GetComponent<PostProcessLayer>().enabled = false;
		this.RTCam_Superscan.GetComponent<PostProcessLayer>().enabled = false;
		this.RTCam_Superscan.GetComponent<Camera>().targetTexture = this.rTex_superscanLow;
		this.RTCam_LG_virt.GetComponent<PostProcessLayer>().enabled = true;
		this.RTCam_LG_virt.GetComponent<Camera>().targetTexture = this.rTex_lgSD;
		this.RTCam_LG_virtComplete.GetComponent<PostProcessLayer>().enabled = true;
		// LG_virt and LG_virtComplete render into the same rTex_lgSD, so whichever renders later
		// within a frame overwrites the other's output.
		this.RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = this.rTex_lgSD;
		this.RTCam_CityMap.GetComponent<Camera>().targetTexture = this.rTex_cmSD;
		this.RTCam_CityMap.GetComponent<PostProcessLayer>().enabled = true;
		// CityMap and CityMapFree share rTex_cmSD in the same way.
		this.RTCam_CityMapFree.GetComponent<Camera>().targetTexture = this.rTex_cmSD;
		this.RTCam_CityMapFree.GetComponent<PostProcessLayer>().enabled = false;
		this.RTCam_GyroMap.GetComponent<Camera>().targetTexture = this.rTex_gyroSD;
		this.RTCam_GyroMap.GetComponent<PostProcessLayer>().enabled = true;
		this.RTCam_Fusion.GetComponent<Camera>().targetTexture = this.rTex_lgFusionSD;
		this.RTCam_Fusion.GetComponent<PostProcessLayer>().enabled = true;
		this.RTCam_Analysis.GetComponent<PostProcessLayer>().enabled = false;
		this.RTCam_LG_bugEarthCodeAnalysis.GetComponent<PostProcessLayer>().enabled = true;
		this.RTCam_Confusion.GetComponent<Camera>().targetTexture = this.rTex_lgConfusionSD;
		this.RTCam_Confusion.GetComponent<PostProcessLayer>().enabled = false;
		this.RTCam_Echange.GetComponent<Camera>().targetTexture = this.rTex_lgEchangeSD;
		this.RTCam_Echange.GetComponent<PostProcessLayer>().enabled = true;
		this.RTCam_JournalFranz.GetComponent<PostProcessLayer>().enabled = true;
		this.RTCam_FondDefilantFace.GetComponent<PostProcessLayer>().enabled = false;
		this.RTCam_FondDefilantPers.GetComponent<PostProcessLayer>().enabled = false;
		this.RTCam_GrilleConnexion.GetComponent<PostProcessLayer>().enabled = true;
		// CamVisual loses post-processing, while the main camera below keeps its layer and
		// switches to FXAA.
		this.CamVisual.GetComponent<PostProcessLayer>().enabled = false;
		this.overlayScanlines.SetActive(true);
		RealPlayerParameters.instance.aoPostProcess.SetActive(false);
		RealPlayerParameters.instance.cam.GetComponent<PostProcessLayer>().antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
	}
}
