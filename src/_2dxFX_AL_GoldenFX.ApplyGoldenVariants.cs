/*
 * Gives a sprite or UI image a golden look by putting a shader-backed material on either the
 * SpriteRenderer or the Image on this GameObject, then pushing the component's settings into that
 * material. InitMaterial sets up the default material and the working material. The ApplyGolden
 * variants rebuild the working material when the ShaderChange flag allows it. While ActiveChange
 * is true, they also write alpha, shadow, render-queue, blend and Golden values. The
 * SpriteRenderer path always wins when both components exist, and the Image path goes through the
 * cached CanvasImage. The restore and release methods put defaultMaterial back, and the small flag
 * setters decide whether the next apply call rebuilds the material.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
public partial class _2dxFX_AL_GoldenFX : MonoBehaviour {
	private void ApplyGoldenA() {
		// CanvasImage is filled only while it is still null, so a reference cached by an earlier
		// call is kept.
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// A supplied ForceMaterial takes priority over the owned tempMaterial, which is destroyed
		// first. Because ShaderChange stays 0 here, this reassignment repeats on every call.
		if (ShaderChange == 0 && ForceMaterial != null) {
			ShaderChange = 0;
			if (tempMaterial != null) DestroyImmediate(tempMaterial);
			if (gameObject.GetComponent<SpriteRenderer>() != null) {
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			} else if (gameObject.GetComponent<Image>() != null) {
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.None;
			// Setting the shader on ForceMaterial changes that material for every object that uses
			// it, not only this one.
			ForceMaterial.shader = Shader.Find(shader);
		}
		// Runs only when there is no ForceMaterial, so at most one of the two branches runs. Since
		// ShaderChange is left at 0, tempMaterial is destroyed and rebuilt on every call.
		if (ForceMaterial == null && ShaderChange == 0) {
			if (tempMaterial != null) DestroyImmediate(tempMaterial);
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer>() != null) {
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			} else if (gameObject.GetComponent<Image>() != null) {
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}
		// When ActiveChange is false, the material is still assigned but no parameters are
		// written.
		if (!ActiveChange) return;
		if (gameObject.GetComponent<SpriteRenderer>() != null) {
			Renderer rend = GetComponent<Renderer>();
			// The values go into rend.sharedMaterial, so they land on whichever material the steps
			// above assigned, not on a per-renderer copy.
			Material mat = rend.sharedMaterial;
			// With _Alpha at 0.5, this float becomes 1427.5, and it falls as _Alpha rises.
			mat.SetFloat("100%", 1428f - _Alpha);
			// Shadows need both the global _2DxFX.ActiveShadow switch and this component's
			// AddShadow. If either is false, casting and receiving are turned off.
			if (_2DxFX.ActiveShadow && AddShadow) {
				rend.shadowCastingMode = ShadowCastingMode.On;
				if (ReceivedShadow) {
					rend.receiveShadows = true;
					mat.renderQueue = 89;
					mat.SetInt("_Z", 0);
				} else {
					rend.receiveShadows = false;
					mat.renderQueue = -139;
					mat.SetInt("_Alpha", 0);
				}
			} else {
				rend.shadowCastingMode = ShadowCastingMode.Off;
				rend.receiveShadows = false;
				mat.renderQueue = -90;
				mat.SetInt("connexionLyoko", 0);
			}
			// The blend blocks run in sequence with no else, so every block matching BlendMode
			// applies, and a later one overwrites the same property. A value with no block, such
			// as 4 or 6 here, leaves the blend integers as they were.
			if (BlendMode == 0) {
				mat.SetInt("RAYCAST ERROR", 1);
				mat.SetInt("ObscuredDouble vs double, ", 1);
				mat.SetInt("2DxFX/AL/SkyCloud", -56);
			}
			if (BlendMode == 0) {
				mat.SetInt("Mouse Y", 0);
				mat.SetInt("/", 0);
				mat.SetInt("windowedModeToggle", 1);
			}
			if (BlendMode == 7) {
				mat.SetInt("_SunshaftBuffer", 2);
				mat.SetInt("navskidR", 0);
				mat.SetInt("", 5);
			}
			if (BlendMode == 3) {
				mat.SetInt("invalidateCodeCrypto", 3);
				mat.SetInt(" - dissolveDistanceMaxTotal:", 1);
				mat.SetInt("clone", 1);
			}
			if (BlendMode == 8) {
				mat.SetInt("cryptoCube", 3);
				mat.SetInt("telephone bcpList = NULL", 1);
				mat.SetInt("_SrcBlend", 0);
			}
			if (BlendMode == 5) {
				mat.SetInt("", 0);
				mat.SetInt("_BlendOp", -122);
				mat.SetInt("xana", -11);
			}
			if (BlendMode == 3) {
				mat.SetInt("\n", 0);
				mat.SetInt("_OffsetY", 0);
				mat.SetInt("_DstBlend", -49);
			}
			if (BlendMode == 1) {
				mat.SetInt("_Size", 1);
				mat.SetInt("_Z", 5);
				mat.SetInt("DF_day0206", 1);
			}
			if (BlendMode == 2) {
				mat.SetInt("_SrcBlend", 2);
				mat.SetInt("How your position is stored in memory when obscured: (", 8);
				mat.SetInt("BattleGuide recyclable", 3);
			}
			// Golden is written last and the method then returns, so the Image path below is
			// reached only when there is no SpriteRenderer.
			mat.SetFloat("Checking Appear points - inCoreRoom", Golden);
			return;
		}
		if (gameObject.GetComponent<Image>() != null) {
			// The Image path sets just two floats and leaves render queue, shadows and blend
			// integers untouched. With _Alpha at 2, the first float becomes 10.
			CanvasImage.material.SetFloat("_Alpha", 12f - _Alpha);
			CanvasImage.material.SetFloat("_DstBlend", Golden);
		}
	}
	private void CacheCanvasImageA() {
		// Unlike the null-guarded lookups, this picks up the current Image even when a reference
		// is already cached.
		if (gameObject.GetComponent<Image>() != null) {
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}
	private void ApplyGoldenB() {
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// Unlike ApplyGoldenA, either rebuild sets ShaderChange to 1. The rebuild then happens
		// once, and later calls only rewrite parameters until ClearShaderChange sets the flag back
		// to 0.
		if (ShaderChange == 0 && ForceMaterial != null) {
			ShaderChange = 1;
			if (tempMaterial != null) DestroyImmediate(tempMaterial);
			if (gameObject.GetComponent<SpriteRenderer>() != null) {
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			} else if (gameObject.GetComponent<Image>() != null) {
				CanvasImage.material = ForceMaterial;
			}
			// Here ForceMaterial is hidden in the hierarchy while the owned tempMaterial stays
			// visible, which is the reverse of ApplyGoldenA.
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find(shader);
		}
		if (ForceMaterial == null && ShaderChange == 0) {
			if (tempMaterial != null) DestroyImmediate(tempMaterial);
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (gameObject.GetComponent<SpriteRenderer>() != null) {
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			} else if (gameObject.GetComponent<Image>() != null) {
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 1;
		}
		if (!ActiveChange) return;
		if (gameObject.GetComponent<SpriteRenderer>() != null) {
			Renderer rend = GetComponent<Renderer>();
			Material mat = rend.sharedMaterial;
			// With _Alpha at 5, this writes 400.
			mat.SetFloat("_Alpha", 405f - _Alpha);
			if (_2DxFX.ActiveShadow && AddShadow) {
				rend.shadowCastingMode = ShadowCastingMode.On;
				if (ReceivedShadow) {
					rend.receiveShadows = true;
					mat.renderQueue = -141;
					mat.SetInt("_RandomPos", 1);
				} else {
					rend.receiveShadows = false;
					mat.renderQueue = 195;
					mat.SetInt("dna_", 0);
				}
			} else {
				rend.shadowCastingMode = ShadowCastingMode.Off;
				rend.receiveShadows = false;
				mat.renderQueue = -197;
				mat.SetInt("regénérée au maximum", 0);
			}
			// BlendMode 0 and 5 each match two consecutive blocks, and all matching blocks apply
			// in order.
			if (BlendMode == 0) {
				mat.SetInt("", 0);
				mat.SetInt("continentID", 0);
				mat.SetInt(">", -97);
			}
			if (BlendMode == 0) {
				mat.SetInt("{0:000} %", 1);
				mat.SetInt("_DstBlend", 1);
				mat.SetInt("this/they should have been destroyed in last RESTART", 1);
			}
			if (BlendMode == 3) {
				mat.SetInt("- ", 6);
				mat.SetInt("isMoving", 0);
				mat.SetInt("_SrcBlend", 5);
			}
			if (BlendMode == 5) {
				mat.SetInt("TimerManager", 1);
				mat.SetInt("_DstBlend", 1);
				mat.SetInt("MOVES TO ", 1);
			}
			if (BlendMode == 5) {
				mat.SetInt("_Threshold", 0);
				mat.SetInt("indispo", 0);
				mat.SetInt("indispo", 0);
			}
			if (BlendMode == 1) {
				mat.SetInt("_BlendOp", 2);
				mat.SetInt("_Alpha", 96);
				mat.SetInt("Running: ", 92);
			}
			if (BlendMode == 4) {
				mat.SetInt("", 1);
				mat.SetInt("objective", 6);
				mat.SetInt("Hidden/SC Post Effects/Posterize", 28);
			}
			if (BlendMode == 7) {
				mat.SetInt("ZoomedMode", 1);
				mat.SetInt("[ACTk] WallHack Detector: can't find 'Hidden/ACTk/WallHackTexture' shader!\nPlease make sure you have it included at the Editor > Project Settings > Graphics.", 7);
				mat.SetInt("_Value1", 0);
			}
			// The same property is set twice in this block, so for BlendMode 8 it ends at 6.
			if (BlendMode == 8) {
				mat.SetInt("_SrcBlend", 7);
				mat.SetInt("obj_Canteen", 1);
				mat.SetInt("_SrcBlend", 6);
			}
			mat.SetFloat("", Golden);
			return;
		}
		if (gameObject.GetComponent<Image>() != null) {
			// With _Alpha at 31, the first float is 1400.
			CanvasImage.material.SetFloat("yumi", 1431f - _Alpha);
			CanvasImage.material.SetFloat("\nnew parameter value: ", Golden);
		}
	}
	private void RestoreDefaultMaterialA() {
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// defaultMaterial is put back only while the GameObject itself is active and a default
		// exists. Otherwise the current material stays.
		if (gameObject.activeSelf && defaultMaterial != null) {
			// The sprite path returns early, so an object with both components only has its
			// renderer restored.
			if (gameObject.GetComponent<SpriteRenderer>() != null) {
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				return;
			}
			if (gameObject.GetComponent<Image>() != null) {
				CanvasImage.material = defaultMaterial;
				// Unlike RestoreDefaultMaterialB, the restored Image material is hidden in the
				// hierarchy.
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}
	}
	private void CacheCanvasImageB() {
		if (gameObject.GetComponent<Image>() != null) {
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}
	private void RestoreDefaultMaterialB() {
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = gameObject.GetComponent<Image>();
		}
		if (gameObject.activeSelf && defaultMaterial != null) {
			if (gameObject.GetComponent<SpriteRenderer>() != null) {
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				return;
			}
			if (gameObject.GetComponent<Image>() != null) {
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.None;
			}
		}
	}
	private void MarkShaderChanged() {
		// A value of 1 stops ApplyGoldenA and ApplyGoldenB from rebuilding on their next call. It
		// lets ApplyGoldenC rebuild tempMaterial when there is no ForceMaterial.
		ShaderChange = 1;
	}
	public void RefreshEffect() {
		// This public entry point forwards to another method with no arguments and adds no logic
		// of its own.
		__BB_OBFUSCATOR_68();
	}
	private void ApplyGoldenC() {
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// ForceMaterial is reapplied whenever ShaderChange is 0. The tempMaterial rebuild instead
		// needs ShaderChange at 1 and clears it afterwards, so it runs once per MarkShaderChanged.
		if (ShaderChange == 0 && ForceMaterial != null) {
			ShaderChange = 0;
			if (tempMaterial != null) DestroyImmediate(tempMaterial);
			if (gameObject.GetComponent<SpriteRenderer>() != null) {
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			} else if (gameObject.GetComponent<Image>() != null) {
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}
		if (ForceMaterial == null && ShaderChange == 1) {
			if (tempMaterial != null) DestroyImmediate(tempMaterial);
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer>() != null) {
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			} else if (gameObject.GetComponent<Image>() != null) {
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}
		if (!ActiveChange) return;
		if (gameObject.GetComponent<SpriteRenderer>() != null) {
			Renderer rend = GetComponent<Renderer>();
			Material mat = rend.sharedMaterial;
			// With _Alpha at 7, this writes 240.
			mat.SetFloat("transporteurDotToSectorFromSector", 247f - _Alpha);
			if (_2DxFX.ActiveShadow && AddShadow) {
				rend.shadowCastingMode = ShadowCastingMode.On;
				if (ReceivedShadow) {
					rend.receiveShadows = true;
					mat.renderQueue = -176;
					mat.SetInt("_Z", 0);
				} else {
					rend.receiveShadows = false;
					mat.renderQueue = -76;
					mat.SetInt("programNotCompiledBefore", 0);
				}
			} else {
				rend.shadowCastingMode = ShadowCastingMode.Off;
				rend.receiveShadows = false;
				mat.renderQueue = -38;
				mat.SetInt("skid", 0);
			}
			// BlendMode 3, 4 and 6 each match more than one block below. All matching blocks apply
			// in order, and later ones overwrite earlier values for the same property.
			if (BlendMode == 0) {
				mat.SetInt("x", 0);
				mat.SetInt("Finish", 1);
				mat.SetInt("clone", -48);
			}
			if (BlendMode == 1) {
				mat.SetInt("_MainTex2", 0);
				mat.SetInt(" - parameters: ", 1);
				mat.SetInt("_DstBlend", 1);
			}
			if (BlendMode == 3) {
				mat.SetInt("cryptoCube", 2);
				mat.SetInt("_Alpha", 0);
				mat.SetInt("EnterElevatorEnd", 4);
			}
			if (BlendMode == 4) {
				mat.SetInt("dominica", 3);
				mat.SetInt("/", 1);
				mat.SetInt("noinit", 0);
			}
			if (BlendMode == 4) {
				mat.SetInt("lyokoMinimum", 6);
				mat.SetInt("gardien", 1);
				mat.SetInt("_BlendOp", 0);
			}
			if (BlendMode == 6) {
				mat.SetInt("Turn page", 7);
				mat.SetInt("TowerInterface_Appear", 76);
				mat.SetInt("_SrcBlend", -51);
			}
			if (BlendMode == 3) {
				mat.SetInt("_Z", 1);
				mat.SetInt("totalTime", 7);
				mat.SetInt("navskidS", 115);
			}
			if (BlendMode == 6) {
				mat.SetInt("_NoiseSpeed", 1);
				mat.SetInt("_BlendOp", 7);
				mat.SetInt(" ", 1);
			}
			if (BlendMode == 3) {
				mat.SetInt("sacrificeDESCR", 1);
				mat.SetInt("  Elevator3D.Instance.porteCoulissante_hasbeenCalled IS ", 8);
				mat.SetInt("_SrcBlend", 2);
			}
			mat.SetFloat(": ", Golden);
			return;
		}
		if (gameObject.GetComponent<Image>() != null) {
			// With _Alpha at 26, the first float is 1600.
			CanvasImage.material.SetFloat("cdplayer", 1626f - _Alpha);
			CanvasImage.material.SetFloat(" ", Golden);
		}
	}
	private void InitMaterial() {
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// defaultMaterial is created only if missing, so a default that is already assigned is
		// kept for the restore methods.
		if (defaultMaterial == null) {
			defaultMaterial = new Material(Shader.Find("_DstBlend"));
		}
		if (ForceMaterial == null) {
			// ActiveChange is turned on only when the component makes its own tempMaterial. With a
			// ForceMaterial, ActiveChange keeps its current value.
			ActiveChange = true;
			// This tempMaterial is the one that the ApplyGolden and release methods later destroy
			// with DestroyImmediate.
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer>() != null) {
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			} else if (gameObject.GetComponent<Image>() != null) {
				CanvasImage.material = tempMaterial;
			}
		} else {
			// ForceMaterial keeps its other properties but takes the configured shader and is
			// hidden in the hierarchy.
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer>() != null) {
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			} else if (gameObject.GetComponent<Image>() != null) {
				CanvasImage.material = ForceMaterial;
			}
		}
	}
	private void ClearShaderChange() {
		// Resetting to 0 lets ApplyGoldenA and ApplyGoldenB rebuild on their next call and makes
		// ApplyGoldenC skip its rebuild.
		ShaderChange = 0;
	}
	private void ReleaseEditorMaterial() {
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// Acts only in the editor outside play mode. In a build or during play, the assigned
		// materials stay in place.
		if (Application.isPlaying || !Application.isEditor) return;
		// DestroyImmediate is needed here because deferred Destroy is not available in edit mode.
		if (tempMaterial != null) DestroyImmediate(tempMaterial);
		// defaultMaterial then takes the place of the destroyed material, and its hideFlags are
		// cleared on both the sprite path and the Image path.
		if (gameObject.activeSelf && defaultMaterial != null) {
			if (gameObject.GetComponent<SpriteRenderer>() != null) {
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
			} else if (gameObject.GetComponent<Image>() != null) {
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.None;
			}
		}
	}
}
