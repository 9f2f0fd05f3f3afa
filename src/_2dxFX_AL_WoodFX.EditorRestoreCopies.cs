/*
 * Builds, swaps and restores the material that drives this effect on either a SpriteRenderer or a
 * UI Image, choosing the renderer when both exist. The restore methods act only in the editor
 * outside play mode: they destroy tempMaterial and put defaultMaterial back, differing only in
 * which hide flags each path gets. The initialize methods create defaultMaterial if it is missing,
 * then either build tempMaterial from the shader name and set ActiveChange, or switch
 * ForceMaterial to that shader. UpdateWoodMaterialAlternate rebuilds or swaps the material while
 * ShaderChange is 0, then, once ActiveChange is true, writes shadow settings, render queue and
 * blend values. CanvasImage, tempMaterial, defaultMaterial, ForceMaterial, ShaderChange and
 * ActiveChange are shared by all of these methods.
 */
using UnityEngine;
using UnityEngine.UI; 

public partial class _2dxFX_AL_WoodFX : MonoBehaviour 
{

	/// <summary>
	/// Puts defaultMaterial back, but only in the editor outside play mode. The temporary material
	/// is destroyed even when the object is inactive or defaultMaterial is null, and in that case
	/// no material is reassigned.
	/// </summary>
	void RestoreDefaultInEditor ()
	{
		// CanvasImage is filled only while it is null, so a reference set earlier, for example by
		// Awake, is kept. The Image branches further down dereference CanvasImage and rely on it
		// being set whenever an Image exists.
		if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			if(CanvasImage == null)
			{CanvasImage = this.gameObject.GetComponent<Image>();}
		}

		// The two nested ifs act as one AND. In play mode or in a build, nothing runs past the
		// CanvasImage lookup.
		if(Application.isPlaying == false)
		if(Application.isEditor)
		{
			// Edit mode does not allow a deferred Destroy, so DestroyImmediate is used. The field
			// is not cleared, but Unity's overloaded == treats a destroyed object as null, so the
			// next call skips this line.
			if(tempMaterial != null)DestroyImmediate(tempMaterial);
			// activeSelf reads only this object's own flag. An object that is switched on but sits
			// under an inactive parent still gets its material reset.
			if(this.gameObject.activeSelf)
			if(defaultMaterial != null)
			{
				// When an object has both a SpriteRenderer and an Image, only the renderer is
				// updated, because the Image branch is an else.
				if(this.gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					// The hide flag is set on the material object itself, so it applies wherever
					// defaultMaterial is used, not just on this renderer.
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
				}
				else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}

	/// <summary>
	/// Same as RestoreDefaultInEditor, except that the sprite's default material is left visible
	/// (HideFlags.None).
	/// </summary>
	void RestoreDefaultInEditorVisible ()
	{
		if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			if(CanvasImage == null)
			{CanvasImage = this.gameObject.GetComponent<Image>();}
		}

		if(Application.isPlaying == false)
		if(Application.isEditor)
		{
			if(tempMaterial != null)DestroyImmediate(tempMaterial);
			if(this.gameObject.activeSelf)
			if(defaultMaterial != null)
			{
				if(this.gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
				else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}

	/// <summary>
	/// The temporary material is created unconditionally here, without destroying an earlier one.
	/// With ForceMaterial set, the shared asset's shader is overwritten.
	/// </summary>
	void InitializeMaterial ()
	{
		if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			if(CanvasImage == null)
			{CanvasImage = this.gameObject.GetComponent<Image>();}
		}

		// defaultMaterial is created only when it is null, so repeated calls keep the first
		// instance.
		if(defaultMaterial == null)
		{defaultMaterial = new Material(Shader.Find("{0:0000} | {1:0000}"));}

		if(ForceMaterial == null)
		{
			// ActiveChange is set only on this runtime-material branch. With ForceMaterial set,
			// the property writes in UpdateWoodMaterialAlternate happen only if ActiveChange was
			// already true.
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{GetComponent<Renderer>().sharedMaterial = tempMaterial;}
			else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{CanvasImage.material = tempMaterial;}
		}
		else
		{
			// The shader is assigned before the material is attached, so the renderer never shows
			// ForceMaterial with its previous shader.
			ForceMaterial.shader = Shader.Find(shader);
			// The hide flag goes onto the ForceMaterial asset itself, so it shows wherever that
			// material is referenced.
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{GetComponent<Renderer>().sharedMaterial = ForceMaterial;}
			else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{CanvasImage.material = ForceMaterial;}
		}
	}

	/// <summary>
	/// This method never sets ShaderChange to 1. While it is 0, every call destroys and rebuilds
	/// the material before the values are written.
	/// </summary>
	void UpdateWoodMaterialAlternate ()
	{
		if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			if(CanvasImage == null)
			{CanvasImage = this.gameObject.GetComponent<Image>();}
		}

		// This block and the one below test ForceMaterial in opposite ways, so at most one of them
		// runs per call. If ShaderChange is nonzero, neither runs and the current material stays.
		if(ShaderChange == 0)
		if(ForceMaterial != null)
		{
			// ShaderChange is left at 0 here, so the ForceMaterial block runs again on the next
			// call.
			ShaderChange = 0;
			// The runtime material is dropped because from here on the renderer or Image shares
			// ForceMaterial.
			if(tempMaterial != null)DestroyImmediate(tempMaterial);
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{GetComponent<Renderer>().sharedMaterial = ForceMaterial;}
			else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{CanvasImage.material = ForceMaterial;}
			ForceMaterial.hideFlags = HideFlags.None;
			// Here the shader is set after the material is attached, the opposite order from
			// InitializeMaterial.
			ForceMaterial.shader = Shader.Find(shader);
		}

		if(ForceMaterial == null)
		if(ShaderChange == 0)
		{
			// Each pass replaces tempMaterial, so the renderer's material reference changes on
			// every call while ForceMaterial is null.
			if(tempMaterial != null)DestroyImmediate(tempMaterial);
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{GetComponent<Renderer>().sharedMaterial = tempMaterial;}
			else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{CanvasImage.material = tempMaterial;}
			// Writing 0 keeps this rebuild active on later calls. UpdateShaderProperties instead
			// stays at 1 once it is set.
			ShaderChange = 0;
		}

		// ActiveChange gates every property write below. The initialize methods set it to true,
		// and this method never clears it.
		if(ActiveChange)
		{
			// sharedMaterial is now either the fresh tempMaterial or ForceMaterial. In the
			// ForceMaterial case, every write below changes that shared asset.
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// Example: _Alpha 0 gives 902.
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Color1", 902 - _Alpha);

				if(_2DxFX.ActiveShadow && AddShadow)
				{
					// Shadow casting is on here and off in the else branch; receiveShadows follows
					// ReceivedShadow.
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;

					// The render queue depends on the shadow case: 74 when receiving shadows, 78
					// when casting without receiving, and -4 with shadows off.
					if(ReceivedShadow)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 74;
						GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 78;
						GetComponent<Renderer>().sharedMaterial.SetInt("[ACTk] Injection Detector: disabled but StartDetection still called from somewhere (see stack trace for this message)!", 0);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -4;
					GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 0);
				}

				// BlendMode 0 matches three consecutive blocks, and all of them run.
				if(BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("ulrich", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("ae. canada", 0);
					// _DstBlend can be written twice. With BlendMode 0 and ReceivedShadow true,
					// the 1 written in the shadow branch is overwritten here with 110.
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 110);
				}

				if(BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("\nenergy alloc.: ", 0);
					// _SrcBlend ends at 0 for BlendMode 0 and at 1 for BlendMode 8. Modes 1, 2, 3
					// and 5 have no block, so they write no blend values at all.
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Value3", 0);
				}

				if(BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("shield", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("cannotRevirtYet", 6);
				}

				if(BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("territoireVmap", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("trans_tableauJaugeAnimReverse", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("Cheating detectors", 1);
				}

				if(BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("finland", 0);
				}

				if(BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("sacrificeDESCR", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Z", -91);
					// _DstBlend is also written here, so for BlendMode 6 it ends at -84, whatever
					// the shadow branch set.
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", -84);
				}

				if(BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("kadic", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("locatorBigBarWait", 25);
				}

				// BlendMode 7 also matched the block above. Both run in order, so all six
				// properties are set.
				if(BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("[SCPE] Render skybox to texture", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("waitMore", 1);
				}

				// BlendMode 8 runs this block after the earlier mode-8 block, and they write
				// different properties.
				if(BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt(": ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("oui", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_WaterTXT", 4);
				}
				// IntoWood and Deep are written on every call that passes ActiveChange, whatever
				// BlendMode is. They come last, so no blend block overrides them.
				GetComponent<Renderer>().sharedMaterial.SetFloat("_CameraDepthTexture", IntoWood);
				GetComponent<Renderer>().sharedMaterial.SetFloat("", Deep);
				// As above, the Image path is reached only when there is no SpriteRenderer.
				return;
			}

			// These writes go to the Image's current material, which is tempMaterial or
			// ForceMaterial as set above. This path has no shadow, queue or blend handling.
			if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				// Example: _Alpha 0 gives 637.
				CanvasImage.material.SetFloat("Door_bottom02", 637f - _Alpha);
				CanvasImage.material.SetFloat("_BlendOp", IntoWood);
				CanvasImage.material.SetFloat("carthage", Deep);
			}
		}
	}

	/// <summary>
	/// Same editor-only restore, but the UI Image's default material is left visible while the
	/// sprite's is hidden.
	/// </summary>
	void RestoreDefaultInEditorMixed ()
	{
		if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			if(CanvasImage == null)
			{CanvasImage = this.gameObject.GetComponent<Image>();}
		}

		if(Application.isPlaying == false)
		if(Application.isEditor)
		{
			if(tempMaterial != null)DestroyImmediate(tempMaterial);
			if(this.gameObject.activeSelf)
			if(defaultMaterial != null)
			{
				if(this.gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
				}
				else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}

	/// <summary>
	/// Unlike the lookup at the top of the other methods, this overwrites CanvasImage whenever an
	/// Image exists, even if it is already set.
	/// </summary>
	void FetchCanvasImage ()
	{
		if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{CanvasImage = this.gameObject.GetComponent<Image>();}
	}

	/// <summary>
	/// Hides the restored default material for both sprites and UI Images.
	/// </summary>
	void RestoreDefaultInEditorHidden ()
	{
		if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			if(CanvasImage == null)
			{CanvasImage = this.gameObject.GetComponent<Image>();}
		}

		if(Application.isPlaying == false)
		if(Application.isEditor)
		{
			if(tempMaterial != null)DestroyImmediate(tempMaterial);
			if(this.gameObject.activeSelf)
			if(defaultMaterial != null)
			{
				if(this.gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
				}
				else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}

	/// <summary>
	/// Same flow as InitializeMaterial. It differs only in the shader name used when
	/// defaultMaterial has to be created.
	/// </summary>
	void InitializeMaterialFallback ()
	{
		if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			if(CanvasImage == null)
			{CanvasImage = this.gameObject.GetComponent<Image>();}
		}

		if(defaultMaterial == null)
		{defaultMaterial = new Material(Shader.Find("__b"));}

		if(ForceMaterial == null)
		{
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{GetComponent<Renderer>().sharedMaterial = tempMaterial;}
			else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{CanvasImage.material = tempMaterial;}
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{GetComponent<Renderer>().sharedMaterial = ForceMaterial;}
			else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{CanvasImage.material = ForceMaterial;}
		}
	}

	/// <summary>
	/// Does the same as FetchCanvasImage, replacing CanvasImage whenever an Image component is
	/// found.
	/// </summary>
	void AssignCanvasImage ()
	{
		if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{CanvasImage = this.gameObject.GetComponent<Image>();}
	}
}
