/*
 * Builds the material that a SpriteRenderer or UI Image on this object renders with, and writes
 * the component's _Alpha, _HueShift, _Saturation, _ValueBrightness and BlendMode-dependent values
 * into it. The members share several pieces of state. CanvasImage caches the Image, and
 * tempMaterial is built from the shader named by shader. ForceMaterial is an optional material
 * used in its place, and defaultMaterial is what the editor cleanup methods restore. The
 * ShaderChange and ActiveChange flags decide which stages ApplyMaterialChanges runs. Properties go
 * to whatever material is already on the component, so OnEnable or a Create method normally
 * installs one first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class _2dxFX_AL_HSV : MonoBehaviour {

	/// <summary>
	/// Runs up to three independent stages in order: rebuild tempMaterial when ShaderChange is 1
	/// and no ForceMaterial is set, install ForceMaterial when ShaderChange is 0, then write
	/// property values when ActiveChange is true.
	/// </summary>
	private void ApplyMaterialChanges()
	{
		// Caches the Image only when none is cached yet, so the later stages can write through
		// CanvasImage; the same guard opens most methods below.
		if(GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}

		// ShaderChange stays 1 after this block, so every call rebuilds tempMaterial again until
		// ResetShaderChange or ClearShaderChange sets it back to 0.
		if (ForceMaterial == null && ShaderChange == 1) 
		{
			// The previous instance is destroyed before the reference is replaced, so repeated
			// rebuilds do not pile up materials.
			if (tempMaterial != null )
			{
				DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material( Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			// SpriteRenderer is only the test; the generic Renderer lookup returns that same
			// component. A sprite takes priority over an Image when both exist.
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}else if ( GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 1;
		}
		
		// Only runs with ShaderChange at 0, so a pending rebuild request keeps ForceMaterial from
		// being installed here.
		if (ForceMaterial != null && ShaderChange == 0) 
		{
			ShaderChange = 0;

			if (tempMaterial != null )
			{
				DestroyImmediate(tempMaterial);
			}

			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}else if ( this.GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.None;
			// Assigning the shader changes the ForceMaterial object itself, so every renderer
			// sharing it sees the new shader.
			ForceMaterial.shader = Shader.Find( shader );
		}

		// ActiveChange is set true by OnEnable and false by each Create method, so only the most
		// recent of those decides whether values are written.
		if(ActiveChange)
		{
			if (GetComponent<SpriteRenderer>() != null)
			{
				// Example: an _Alpha of 0.25 writes 1002.75.
				GetComponent<Renderer>().sharedMaterial.SetFloat("overboard", 1003.0f- _Alpha);
				// Uses non-short-circuit & so both flags are read; the shadow setup runs only when
				// the static _2DxFX.ActiveShadow and this component's AddShadow are both true.
				if(_2DxFX.ActiveShadow == true & AddShadow == true)
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					if (ReceivedShadow == true)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 106;
						GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
					}
					
					else
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -17;
						GetComponent<Renderer>().sharedMaterial.SetInt(" objectifAtteint", 1);
					}
				}
				else
				{
					
					// Without the shadow setup the renderer casts shadows, does not receive them
					// and gets its own render queue.
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 122;
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				}
				// Only BlendMode values 0, 1, 6 and 8 add integer properties, each matching two
				// separate blocks, and any other value writes nothing here. Later writes win: with
				// BlendMode 0 the value written for _SrcBlend ends at -113 even after the
				// non-shadow branch set 1.
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("PASOK2", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Color", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", -113);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("rampant_franz", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Value1", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("NULL WINDOW (only seen in cloudbuild) + lastAf= ", 1);
				}
				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("les tours ne doivent pas être statiques pour que le navmeshCut puisse être pris en compte (par le tileHandler) si on le désactive et ainsi se reboucher", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("overvCompleteAnmPixel", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("PPI: ", 7);
				}
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Threshold", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt(" =/\n", 1);
				}
				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Temp1", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt(" qui seront multipliés par l'ATT (sans compter def adverse) ", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("TargetRandom : cible choisie : ", 1);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("retrieveData", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("ideogrammes_idle", -33);
					GetComponent<Renderer>().sharedMaterial.SetInt("credits_artCodeAnimBy", 31);
				}
                if (BlendMode == 8)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Size", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Failed to load necessary files, SpriteColorRampMask disabled.", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 72);
                } 
                if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Return Value", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Color", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("CARTESCANN - ShutdownLG_forDevirt", 0);
				}
				// With BlendMode 1 and ReceivedShadow, _DstBlend is set to 0 in the shadow branch
				// and then 2 here, so it ends at 2.
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("{0:0}:{1:00}:<size=20>{2:00}</size>", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2); 
					GetComponent<Renderer>().sharedMaterial.SetInt(" ", 1);
				}
				
				// These three effect values are written on every pass whatever BlendMode is.
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Value3", _HueShift);
				GetComponent<Renderer>().sharedMaterial.SetFloat("monstres", _Saturation);
				GetComponent<Renderer>().sharedMaterial.SetFloat("meduse non détruite par le rvlp car elle utilise son pouvoir", _ValueBrightness); 
				
				
				// Ends the method for sprites, so the Image branch below only runs when no
				// SpriteRenderer exists.
				return;
			}else if ( GetComponent<UnityEngine.UI.Image>() != null )
			{
				// The Image path writes only the alpha-derived value and the three effect values;
				// BlendMode and shadow settings are not applied to UI images.
				CanvasImage.material.SetFloat("territoireVmap", 1912f-_Alpha);
				CanvasImage.material.SetFloat("$", _HueShift);
				CanvasImage.material.SetFloat("coeur virtuel", _Saturation);
				CanvasImage.material.SetFloat("_OutLineSpread", _ValueBrightness);
			}
		}
	}

	/// <summary>
	/// Installs either a new tempMaterial or ForceMaterial with the current shader and turns
	/// ActiveChange off, so ApplyMaterialChanges stops writing properties afterwards.
	/// </summary>
	private void CreateMaterials()
	{
		if(GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}

		// Whichever of OnEnable or a Create method runs first decides defaultMaterial's shader,
		// since later calls keep the existing one.
		if(defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find(""));
		}

		if(ForceMaterial == null)
		{
			ActiveChange = false;
			tempMaterial = new Material( Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}else if ( GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = tempMaterial;
			}
		}else{
			ForceMaterial.shader = Shader.Find( shader );
			ForceMaterial.hideFlags = HideFlags.None;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}else if ( this.GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	/// <summary>
	/// Clearing the request lets the ForceMaterial stage of ApplyMaterialChanges run on its next
	/// call.
	/// </summary>
	private void ResetShaderChange()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// Same steps as CreateMaterials, differing only in the shader name used for defaultMaterial.
	/// </summary>
	private void CreateOffsetMaterials()
	{
		if(GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}

		if(defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("_Offset2"));
		}

		if(ForceMaterial == null)
		{
			ActiveChange = false;
			tempMaterial = new Material( Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}else if ( GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = tempMaterial;
			}
		}else{
			ForceMaterial.shader = Shader.Find( shader );
			ForceMaterial.hideFlags = HideFlags.None;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}else if ( this.GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	/// <summary>
	/// Overwrites CanvasImage whenever an Image is present, and leaves the old value when none is.
	/// </summary>
	private void CacheCanvasImage()
	{
		if(GetComponent<UnityEngine.UI.Image>() != null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
	}

	/// <summary>
	/// Makes the next ApplyMaterialChanges call rebuild tempMaterial when no ForceMaterial is
	/// assigned.
	/// </summary>
	private void RequestShaderChange()
	{
		ShaderChange = 1;
	}

	/// <summary>
	/// Same as CreateMaterials, but both the temporary and the forced material are hidden from the
	/// hierarchy.
	/// </summary>
	private void CreateSmokeMaterials()
	{
		if(GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}

		if(defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("_2dxFX_SmokeTXT"));
		}

		if(ForceMaterial == null)
		{
			ActiveChange = false;
			tempMaterial = new Material( Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}else if ( GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = tempMaterial;
			}
		}else{
			ForceMaterial.shader = Shader.Find( shader );
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}else if ( this.GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	/// <summary>
	/// Same as CreateMaterials, except that a ForceMaterial is hidden from the hierarchy while a
	/// tempMaterial stays visible.
	/// </summary>
	private void CreateBlendOpMaterials()
	{
		if(GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}

		if(defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("_BlendOp"));
		}

		if(ForceMaterial == null)
		{
			ActiveChange = false;
			tempMaterial = new Material( Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}else if ( GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = tempMaterial;
			}
		}else{
			ForceMaterial.shader = Shader.Find( shader );
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}else if ( this.GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	/// <summary>
	/// Identical in effect to ResetShaderChange.
	/// </summary>
	private void ClearShaderChange()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// Identical in effect to RequestShaderChange.
	/// </summary>
	private void FlagShaderChange()
	{
		ShaderChange = 1;
	}

	/// <summary>
	/// Acts only in the editor outside play mode: destroys tempMaterial and, if the object itself
	/// is active, puts defaultMaterial back; otherwise it only caches the Image.
	/// </summary>
	private void CleanupEditorMaterials()
	{
		if(GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}

		if (!Application.isPlaying && Application.isEditor)
		{
			if (tempMaterial != null )
			{
				DestroyImmediate(tempMaterial);
			}
			if(gameObject.activeSelf && defaultMaterial != null)
			{
				if (GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					// The hide flag lands on defaultMaterial itself, since it is now the
					// renderer's shared material.
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
				}else if ( this.GetComponent<UnityEngine.UI.Image>() != null )
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}

	/// <summary>
	/// Unity calls this on each enable, building a new tempMaterial when no ForceMaterial is set
	/// and turning ActiveChange on, so later ApplyMaterialChanges calls write property values.
	/// </summary>
	void OnEnable()
	{
		if(GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}

		if(defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("Sprites/Default"));
		}

		if(ForceMaterial == null)
		{
			ActiveChange = true;
			tempMaterial = new Material( Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}else if ( GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = tempMaterial;
			}
		}else{
			ForceMaterial.shader = Shader.Find( shader );
			ForceMaterial.hideFlags = HideFlags.None;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}else if ( this.GetComponent<UnityEngine.UI.Image>() != null )
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	/// <summary>
	/// Same as CleanupEditorMaterials with the hide flags swapped: the restored sprite material is
	/// visible and the Image's is hidden.
	/// </summary>
	private void ReleaseEditorMaterials()
	{
		if(GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}

		if (!Application.isPlaying && Application.isEditor)
		{
			if (tempMaterial != null )
			{
				DestroyImmediate(tempMaterial);
			}
			if(gameObject.activeSelf && defaultMaterial != null)
			{
				if (GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}else if ( this.GetComponent<UnityEngine.UI.Image>() != null )
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}

	/// <summary>
	/// Public entry point that only forwards to UpdateEffect.
	/// </summary>
	public void Refresh()
	{
		UpdateEffect();
	}
}
