/*
 * Manages the material behind an iced effect on a SpriteRenderer or a UI Image on the same
 * GameObject. It uses either a supplied ForceMaterial or a tempMaterial built from the shader
 * named in shader. The setup methods attach a material and create a fallback defaultMaterial. The
 * two apply methods then swap or rebuild that material according to ShaderChange and, when
 * ActiveChange is true, write alpha, Iced, shadow, render-queue and BlendMode values into it. The
 * cleanup and restore methods put defaultMaterial back, two of them only in the editor outside
 * play mode. Each method that touches a material first resolves CanvasImage, because the Image
 * branches read CanvasImage.material directly.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_IcedFX : MonoBehaviour
{
	/// <summary>
	/// Swaps or rebuilds the effect material, then writes values into it only when ActiveChange is
	/// true. ShaderChange gates the swap. The ForceMaterial branch sets it to 1, so that branch
	/// runs once until ResetShaderChange or ClearShaderChange puts it back to 0. The tempMaterial
	/// branch leaves it at 0, so a fresh material is built on every call.
	/// </summary>
	private void ApplyMaterialSettings()
	{
		// Fills CanvasImage only when it is still empty, so an earlier assignment is kept.
		if (base.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		// This check runs before the tempMaterial block, so setting ShaderChange to 1 here also
		// keeps that block out of the same call.
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 1;
			if (tempMaterial != null)
			{
				// The generated material is destroyed because the renderer is about to use
				// ForceMaterial instead. Unity's == then treats the destroyed reference as null.
				UnityEngine.Object.DestroyImmediate(tempMaterial);
			}
			if (base.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// SpriteRenderer derives from Renderer, so GetComponent<Renderer> reaches the
				// sprite. Assigning sharedMaterial uses ForceMaterial itself rather than a
				// per-renderer copy.
				base.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (base.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.None;
			// Setting the shader edits ForceMaterial itself, so every renderer or Image that uses
			// it sees the new shader.
			ForceMaterial.shader = Shader.Find(shader);
		}
		if (ForceMaterial == null && ShaderChange == 0)
		{
			if (tempMaterial != null)
			{
				UnityEngine.Object.DestroyImmediate(tempMaterial);
			}
			// With no ForceMaterial, a new Material is built from the shader named in shader.
			// Because ShaderChange stays 0, this happens again on each call, and the previous
			// material is destroyed first.
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (base.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				base.GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (base.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}
		// When ActiveChange is false, only the material swap above takes effect. SetupMaterial
		// clears this flag when it falls back to tempMaterial.
		if (!ActiveChange)
		{
			return;
		}
		if (base.gameObject.GetComponent<SpriteRenderer>() != null)
		{
			// The float is derived from _Alpha: for _Alpha 0.25 the value written is 1735 - 0.25 =
			// 1734.75. Writing through sharedMaterial changes ForceMaterial or tempMaterial
			// directly.
			base.GetComponent<Renderer>().sharedMaterial.SetFloat("Holo3D_lab", 1735f - _Alpha);
			// Shadows are cast only when both _2DxFX.ActiveShadow and AddShadow are true.
			// ReceivedShadow then chooses the receive setting and the render queue literal.
			if (_2DxFX.ActiveShadow && AddShadow)
			{
				base.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
				if (ReceivedShadow)
				{
					base.GetComponent<Renderer>().receiveShadows = true;
					base.GetComponent<Renderer>().sharedMaterial.renderQueue = -126;
					base.GetComponent<Renderer>().sharedMaterial.SetInt("VolumeFenetres", 1);
				}
				else
				{
					base.GetComponent<Renderer>().receiveShadows = false;
					base.GetComponent<Renderer>().sharedMaterial.renderQueue = -141;
					base.GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
				}
			}
			else
			{
				// Without shadows, casting and receiving are both turned off and a third render
				// queue literal is used.
				base.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				base.GetComponent<Renderer>().receiveShadows = false;
				base.GetComponent<Renderer>().sharedMaterial.renderQueue = -183;
				base.GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
			}
			// The BlendMode checks are independent ifs, not a switch. Values 0 and 1 each match
			// two blocks, which run in order, so a later write to the same property wins. A value
			// of 6, or any value outside 0 to 7, matches none and leaves the earlier blend
			// properties on the material.
			if (BlendMode == 0)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("tunnelpasdef", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
				base.GetComponent<Renderer>().sharedMaterial.SetInt(" / direct = ", -77);
			}
			if (BlendMode == 1)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("Q", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_ColorNewFresnel", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
			}
			if (BlendMode == 5)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt(" ", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("supercomputer (replika in sea) undefined while ending cryptoSmasher", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("tourActivePar", 2);
			}
			if (BlendMode == 2)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("- building -", 0);
			}
			if (BlendMode == 4)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt(": erreur le perso arrive dans la tour, coordonnées redirigées à l'exterieur de la tour", 6);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("carthageTunnel_Close", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("Page_TurnBack", 0);
			}
			if (BlendMode == 3)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("ReadmeScene", 4);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("out target on getting out of vehicle is over void, is there a better one over ground?", 30);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("RAYCAST MAZE is TRUE", -53);
			}
			if (BlendMode == 7)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("8", 4);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("quality", 0);
			}
			if (BlendMode == 0)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("indispo", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("gameComplete", 4);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_WaveTimeX", 0);
			}
			if (BlendMode == 1)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 4);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("bool:", 0);
			}
			// Iced is written last, after the blend properties, on every active call for a sprite.
			base.GetComponent<Renderer>().sharedMaterial.SetFloat("_Z", Iced);
		}
		else if (base.gameObject.GetComponent<Image>() != null)
		{
			// The Image path writes only two floats: 773 - _Alpha (773 at _Alpha 0) and Iced. It
			// makes no shadow, render-queue or BlendMode changes.
			CanvasImage.material.SetFloat("gardien", 773f - _Alpha);
			CanvasImage.material.SetFloat("_DstBlend", Iced);
		}
	}

	/// <summary>
	/// With ShaderChange at 0, the next apply call re-attaches ForceMaterial or, if there is none,
	/// rebuilds tempMaterial.
	/// </summary>
	private void ResetShaderChange()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// Restores defaultMaterial only in the editor outside play mode; otherwise it only resolves
	/// CanvasImage. The restored sprite material is hidden from the hierarchy while the Image's
	/// stays visible, the reverse of CleanupEditorMaterialImageHidden.
	/// </summary>
	private void CleanupEditorMaterial()
	{
		if (base.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		if (Application.isPlaying || !Application.isEditor)
		{
			return;
		}
		// tempMaterial is destroyed before the activeSelf and defaultMaterial checks, so it is
		// removed even when nothing is restored.
		if (tempMaterial != null)
		{
			UnityEngine.Object.DestroyImmediate(tempMaterial);
		}
		if (!base.gameObject.activeSelf || !(defaultMaterial != null))
		{
			return;
		}
		if (base.gameObject.GetComponent<SpriteRenderer>() != null)
		{
			base.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
			// The flag is set on defaultMaterial itself, so it applies wherever that material is
			// used.
			base.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
		}
		else if (base.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage.material = defaultMaterial;
			CanvasImage.material.hideFlags = HideFlags.None;
		}
	}

	/// <summary>
	/// Puts defaultMaterial back in both edit and play mode without destroying tempMaterial. The
	/// Image's material is hidden from the hierarchy and the sprite's is left visible.
	/// </summary>
	private void RestoreDefaultMaterialImageHidden()
	{
		if (base.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		if (!base.gameObject.activeSelf || !(defaultMaterial != null))
		{
			return;
		}
		if (base.gameObject.GetComponent<SpriteRenderer>() != null)
		{
			base.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
			base.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
		}
		else if (base.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage.material = defaultMaterial;
			CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
		}
	}

	/// <summary>
	/// Same restore as RestoreDefaultMaterialImageHidden with the flags swapped: the sprite gets
	/// HideInHierarchy and the Image gets None. Nothing changes when the object is inactive or
	/// defaultMaterial is null.
	/// </summary>
	private void RestoreDefaultMaterialSpriteHidden()
	{
		if (base.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		if (base.gameObject.activeSelf && defaultMaterial != null)
		{
			if (base.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				base.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				base.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
			}
			else if (base.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.None;
			}
		}
	}

	/// <summary>
	/// Unlike the guarded lookups, this overwrites CanvasImage whenever an Image exists, and leaves
	/// it unchanged when there is none.
	/// </summary>
	private void FindCanvasImage()
	{
		if (base.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
	}

	/// <summary>
	/// Editor-only cleanup like CleanupEditorMaterial, except that the restored sprite material
	/// stays visible and the Image's is hidden.
	/// </summary>
	private void CleanupEditorMaterialImageHidden()
	{
		if (base.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		if (Application.isPlaying || !Application.isEditor)
		{
			return;
		}
		if (tempMaterial != null)
		{
			UnityEngine.Object.DestroyImmediate(tempMaterial);
		}
		if (!base.gameObject.activeSelf || !(defaultMaterial != null))
		{
			return;
		}
		if (base.gameObject.GetComponent<SpriteRenderer>() != null)
		{
			base.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
			base.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
		}
		else if (base.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage.material = defaultMaterial;
			CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
		}
	}

	/// <summary>
	/// Same unconditional lookup as FindCanvasImage.
	/// </summary>
	private void AssignCanvasImage()
	{
		if (base.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
	}

	/// <summary>
	/// Same structure as ApplyMaterialSettings, with the ShaderChange writes reversed and different
	/// property values. The ForceMaterial branch leaves ShaderChange at 0, so it re-attaches
	/// ForceMaterial and resets its shader on every call. The tempMaterial branch sets ShaderChange
	/// to 1, so it builds a material once until the flag is cleared.
	/// </summary>
	private void ApplyMaterialSettingsAlt()
	{
		if (base.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 0;
			if (tempMaterial != null)
			{
				UnityEngine.Object.DestroyImmediate(tempMaterial);
			}
			if (base.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				base.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (base.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}
		// The ForceMaterial block above leaves ShaderChange at 0, so only a non-null ForceMaterial
		// keeps this block from running.
		if (ForceMaterial == null && ShaderChange == 0)
		{
			if (tempMaterial != null)
			{
				UnityEngine.Object.DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (base.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				base.GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (base.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 1;
		}
		if (!ActiveChange)
		{
			return;
		}
		if (base.gameObject.GetComponent<SpriteRenderer>() != null)
		{
			// Alpha-derived float: for _Alpha 0.5 the value is 6 - 0.5 = 5.5.
			base.GetComponent<Renderer>().sharedMaterial.SetFloat("pictureViewer", 6f - _Alpha);
			if (_2DxFX.ActiveShadow && AddShadow)
			{
				base.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
				if (ReceivedShadow)
				{
					base.GetComponent<Renderer>().receiveShadows = true;
					base.GetComponent<Renderer>().sharedMaterial.renderQueue = -36;
					base.GetComponent<Renderer>().sharedMaterial.SetInt(" /// ", 0);
				}
				else
				{
					base.GetComponent<Renderer>().receiveShadows = false;
					base.GetComponent<Renderer>().sharedMaterial.renderQueue = 29;
					base.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
				}
			}
			else
			{
				base.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				base.GetComponent<Renderer>().receiveShadows = false;
				base.GetComponent<Renderer>().sharedMaterial.renderQueue = 188;
				base.GetComponent<Renderer>().sharedMaterial.SetInt("ON ENABLE ", 1);
			}
			// These are also separate ifs. BlendMode 0 matches three blocks and 2 matches two, run
			// in order. A value of 3, 6, or any value outside 0 to 7 matches none.
			if (BlendMode == 0)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("LyokoGuerrier.IsLyokoGuerrier(newValue '", 1);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("robinlee", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("Keyboard Move: DISABLED", -4);
			}
			if (BlendMode == 0)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("monsterAppearPoints_South - NOT FOUND - CALL IMMU! - ID: ", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("FX/Fx_TowerExpulsion_Prefab", 0);
			}
			if (BlendMode == 2)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_Speed", 5);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 3);
			}
			if (BlendMode == 4)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("keyboardInput_Run", 6);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("clicked ", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("{0:00}:{1:00}:{2:00}", 1);
			}
			if (BlendMode == 1)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt(": ", 3);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("on disable AI for ", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("digitalSeaSensors", 1);
			}
			if (BlendMode == 7)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("blocConfusion", 5);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", -73);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("Missing RawImage on object [", 73);
			}
			if (BlendMode == 2)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("- ", 0);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_Interpolation", 6);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("--", -55);
			}
			if (BlendMode == 0)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("climScOn", 6);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("]", 0);
			}
			if (BlendMode == 5)
			{
				base.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 6);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("sps_scanner_green_", 5);
				base.GetComponent<Renderer>().sharedMaterial.SetInt("white", 0);
			}
			// Iced again goes last, under a different property name than in ApplyMaterialSettings.
			base.GetComponent<Renderer>().sharedMaterial.SetFloat("EValue", Iced);
		}
		else if (base.gameObject.GetComponent<Image>() != null)
		{
			// The Image path writes 354 - _Alpha (354 at _Alpha 0) plus Iced, and nothing for
			// shadows, queue or blending.
			CanvasImage.material.SetFloat("I LOVE MY GIRLz", 354f - _Alpha);
			CanvasImage.material.SetFloat("m_Camera", Iced);
		}
	}

	/// <summary>
	/// Same unconditional lookup as FindCanvasImage.
	/// </summary>
	private void CacheCanvasImage()
	{
		if (base.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
	}

	/// <summary>
	/// Public entry point that forwards to another member of this class with no logic of its own.
	/// </summary>
	public void CallHelper()
	{
		__BB_OBFUSCATOR_1();
	}

	/// <summary>
	/// Same unconditional lookup as FindCanvasImage.
	/// </summary>
	private void LocateCanvasImage()
	{
		if (base.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
	}

	/// <summary>
	/// With ShaderChange at 1, both apply methods skip their material-swap blocks, so only the
	/// ActiveChange property writes run.
	/// </summary>
	private void MarkShaderChanged()
	{
		ShaderChange = 1;
	}

	private void ClearShaderChange()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// Initial attachment. It creates defaultMaterial only when none exists, then attaches either a
	/// tempMaterial built from shader or ForceMaterial with its shader replaced. The tempMaterial
	/// path clears ActiveChange, so apply calls skip property writes until the flag is set true
	/// again; the ForceMaterial path leaves ActiveChange as it is.
	/// </summary>
	private void SetupMaterial()
	{
		if (base.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find(" "));
		}
		if (ForceMaterial == null)
		{
			ActiveChange = false;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (base.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				base.GetComponent<Renderer>().sharedMaterial = tempMaterial;
				// Returning here means a GameObject with both a SpriteRenderer and an Image
				// receives only the sprite material.
				return;
			}
			if (base.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
				return;
			}
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;
			if (base.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				base.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (base.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	/// <summary>
	/// Public entry point that forwards to another member of this class with no logic of its own.
	/// </summary>
	public void CallInitialize()
	{
		__BB_OBFUSCATOR_97();
	}

	/// <summary>
	/// Same as SetupMaterial, except that tempMaterial is hidden from the hierarchy and the
	/// fallback defaultMaterial is built from a different shader name.
	/// </summary>
	private void SetupMaterialHidden()
	{
		if (base.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("_SrcBlend"));
		}
		if (ForceMaterial == null)
		{
			ActiveChange = false;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (base.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				base.GetComponent<Renderer>().sharedMaterial = tempMaterial;
				return;
			}
			if (base.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
				return;
			}
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;
			if (base.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				base.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (base.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	/// <summary>
	/// Same unconditional lookup as FindCanvasImage.
	/// </summary>
	private void GetCanvasImage()
	{
		if (base.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
	}
}
