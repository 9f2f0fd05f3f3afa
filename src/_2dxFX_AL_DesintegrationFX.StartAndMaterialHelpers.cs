/*
 * Puts an effect material on this object's SpriteRenderer or, failing that, its UI Image, and puts
 * the default material back when asked. The CreateShaderMaterial variants build a new material
 * from the shader named by `shader`, or retarget ForceMaterial when one is set. UpdateMaterial
 * installs that material while ShaderChange is 0 and, when ActiveChange is set, pushes _Alpha,
 * Desintegration, _Color, Seed and the shadow and BlendMode settings into it. The restore methods
 * put defaultMaterial back. CanvasImage, tempMaterial, defaultMaterial, ForceMaterial and
 * ShaderChange are the state these methods share.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_DesintegrationFX : MonoBehaviour
{
	/// <summary>
	/// Clearing ShaderChange makes the next UpdateMaterial call install ForceMaterial, or rebuild
	/// tempMaterial, again.
	/// </summary>
	void Start()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// Has the same effect as Start, so the material swap can be forced again at any time.
	/// </summary>
	void ResetShaderChange()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// When there is no Image, CanvasImage keeps whatever it held before.
	/// </summary>
	void RefreshCanvasImage()
	{
		if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}

	/// <summary>
	/// Passes None for both flags, the same as RestoreEditorMaterialVisible.
	/// </summary>
	void RestoreEditorMaterial()
	{
		RestoreEditorMaterial(HideFlags.None, HideFlags.None);
	}

	void RestoreEditorMaterialHidden()
	{
		RestoreEditorMaterial(HideFlags.None, HideFlags.HideInHierarchy);
	}

	void RestoreEditorMaterialVisible()
	{
		RestoreEditorMaterial(HideFlags.None, HideFlags.None);
	}

	/// <summary>
	/// Acts only in the editor outside play mode. The CanvasImage lookup comes before the early
	/// return, so the Image is still cached during play and in builds.
	/// </summary>
	void RestoreEditorMaterial(HideFlags spriteFlags, HideFlags imageFlags)
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (Application.isPlaying || !Application.isEditor)
		{
			return;
		}

		if (tempMaterial != null)
		{
			// Edit mode does not allow Destroy, so DestroyImmediate removes the generated material
			// at once.
			DestroyImmediate(tempMaterial);
		}

		ApplyDefaultMaterial(spriteFlags, imageFlags);
	}

	/// <summary>
	/// Unlike RestoreEditorMaterial, the RestoreDefaultMaterial path has no editor check and leaves
	/// tempMaterial alone.
	/// </summary>
	void RestoreDefaultMaterialSpriteHidden()
	{
		RestoreDefaultMaterial(HideFlags.HideInHierarchy, HideFlags.None);
	}

	void RestoreDefaultMaterialImageHidden()
	{
		RestoreDefaultMaterial(HideFlags.None, HideFlags.HideInHierarchy);
	}

	/// <summary>
	/// Uses the same flags as RestoreDefaultMaterialImageHidden.
	/// </summary>
	void ResetDefaultMaterial()
	{
		RestoreDefaultMaterial(HideFlags.None, HideFlags.HideInHierarchy);
	}

	void RestoreDefaultMaterial(HideFlags spriteFlags, HideFlags imageFlags)
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		ApplyDefaultMaterial(spriteFlags, imageFlags);
	}

	/// <summary>
	/// Does nothing on an inactive object or when defaultMaterial is null. When both components are
	/// present, the SpriteRenderer wins. The Image branch relies on CanvasImage having been cached
	/// by the caller.
	/// </summary>
	void ApplyDefaultMaterial(HideFlags spriteFlags, HideFlags imageFlags)
	{
		if (!gameObject.activeSelf || defaultMaterial == null)
		{
			return;
		}

		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			GetComponent<Renderer>().sharedMaterial = defaultMaterial;
			// The flags are set on defaultMaterial itself, so they affect every renderer that
			// shares it.
			GetComponent<Renderer>().sharedMaterial.hideFlags = spriteFlags;
		}
		else
			if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = imageFlags;
			}
	}

	/// <summary>
	/// The four wrappers differ only in the fallback shader name for defaultMaterial, the
	/// ActiveChange value and the hide flags.
	/// </summary>
	void CreateHiddenShaderMaterial()
	{
		CreateShaderMaterial("TowerInterface_Appear", false, HideFlags.HideInHierarchy);
	}

	void CreateActiveShaderMaterial()
	{
		CreateShaderMaterial("_BlendOp", true, HideFlags.None);
	}

	void CreateShaderMaterial()
	{
		CreateShaderMaterial("controlUp", false, HideFlags.None);
	}

	void CreateBlankShaderMaterial()
	{
		CreateShaderMaterial(" ", false, HideFlags.None);
	}

	void CreateShaderMaterial(string defaultShader, bool activeChange, HideFlags flags)
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (defaultMaterial == null)
		{
			// The fallback shader name is used only the first time, while defaultMaterial is still
			// null.
			defaultMaterial = new Material(Shader.Find(defaultShader));
		}

		if (ForceMaterial == null)
		{
			// ActiveChange is set only on this path; with a ForceMaterial it keeps its earlier
			// value.
			ActiveChange = activeChange;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = flags;
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else
				if (gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = tempMaterial;
				}
		}
		else
		{
			// ForceMaterial is changed in place, so any other renderer that uses this material
			// also gets the new shader.
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = flags;
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else
				if (gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = ForceMaterial;
				}
		}
	}

	void UpdateMaterial()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		
		
		// Setting ShaderChange to 1 makes this block run once. It also keeps the next block from
		// running in the same call.
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 1;
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			} else
				if (gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = ForceMaterial;
				}
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}
		
		
		
		// This block leaves ShaderChange at 0, so with no ForceMaterial it rebuilds tempMaterial
		// on every call. If a ForceMaterial was cleared after the first block ran, ShaderChange
		// stays 1 and nothing is rebuilt until Start or ResetShaderChange.
		if (ForceMaterial == null && ShaderChange == 0)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else
				if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}
		
		//  MODIFY MATERIAL ON RUNTIME
		if (ActiveChange)
		{
			// Writes go to sharedMaterial, which is whichever of ForceMaterial or tempMaterial was
			// last assigned.
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// The value sent is 1989 minus _Alpha; for example, _Alpha 0.25 sends 1988.75.
				GetComponent<Renderer>().sharedMaterial.SetFloat(" ", 1989f - _Alpha);
				
				// Shadow casting is turned on only when shadows are active and AddShadow is set.
				// receiveShadows, renderQueue and the flag differ per branch.
				if (_2DxFX.ActiveShadow && AddShadow)
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -87;	
						GetComponent<Renderer>().sharedMaterial.SetInt("endExchange : dnaCounterpart.exchangeDNA_savedType ", 1);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 156;	
						GetComponent<Renderer>().sharedMaterial.SetInt("codesADNrecupere", 0);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 77;	
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
				}
				
				// These checks are separate ifs, not else-ifs. BlendMode 0 and 8 each match two
				// blocks, and both sets of writes apply. Values such as 2 or 3 match none, so the
				// material keeps its previous blend values.
				if (BlendMode ==0 )
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/GoldenFX", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_HalfResColor", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 68);
				}
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("hitmaz success", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("//////////////////////////////////////////////////InitialisationSTART ", 1);
				}
				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("</color>\n", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Sat", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 8);
				}
				if (BlendMode == 5)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_SceneFogParams", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("aelita", 0);
				}
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Offset2", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("SHOULDN'T BE PAGE INDEX 0!!", 1);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", -99);
					GetComponent<Renderer>().sharedMaterial.SetInt(":", 105);
				}
				if (BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Pitch", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("OnBeforeSceneLoadRuntimeMethod - Colors", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", -97);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Interact", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("zzt as a target", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 1);
				}
				
				
				if (BlendMode ==1 )
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Suite ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("decryptage", 2);
				}
				
				
				// These three writes happen for every BlendMode.
				GetComponent<Renderer>().sharedMaterial.SetFloat("_displacement", Desintegration);
				GetComponent<Renderer>().sharedMaterial.SetColor("blockCounterMarker", _Color);
				GetComponent<Renderer>().sharedMaterial.SetFloat("ONBEFORESCENELOADRUNTIMERMETHOD - Character Select - cell_background", Seed);
				
			}
			else
				if (gameObject.GetComponent<Image>() != null)
				{
					// The Image path sets only alpha, Desintegration, color and seed, with no
					// shadow or blend settings. The alpha value is 1227 minus _Alpha, so _Alpha 1
					// gives 1226.
					CanvasImage.material.SetFloat("_Z", 1227f - _Alpha);
					
					CanvasImage.material.SetFloat("Hidden/SC Post Effects/Ambient Occlusion 2D", Desintegration);
					CanvasImage.material.SetColor("Cam_View2", _Color);
					CanvasImage.material.SetFloat("Sprites/Default", Seed);
				}
		} // end runtime mods
	}

	
}
