/*
 * Attaches a material to the object's SpriteRenderer or UI Image and pushes textures and float
 * parameters into it. Most setup methods follow one shape. They cache the Image in CanvasImage and
 * create defaultMaterial once. Then they either build a fresh tempMaterial from the shader named
 * by the shader field or retarget ForceMaterial to that shader, assign it, and load a texture into
 * __MainTex2. The fields CanvasImage, tempMaterial, ForceMaterial, ActiveChange, ShaderChange and
 * __MainTex2 carry state between calls, and wherever both components are checked the
 * SpriteRenderer branch wins.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_FireAdditive : MonoBehaviour
{
	/// <summary>
	/// Binds a material to whichever renderer is present and loads a secondary texture into it.
	/// With no ForceMaterial it builds a private tempMaterial and sets ActiveChange so the
	/// ActiveShaderLab float updates run. With ForceMaterial set it reuses that asset and only
	/// swaps its shader. On an Image, ForceMaterial is assigned only when the Image's material
	/// reads as null, so a material already on the Image is kept.
	/// </summary>
	void SetupMaterial()
	{
		// Caching only while CanvasImage is null keeps a reference set earlier; the branches below
		// use CanvasImage rather than querying the component again.
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		// Created once and kept so RestoreDefaultMaterial has something to put back in the editor.
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find(" X"));
		}

		if (ForceMaterial == null)
		{
			ActiveChange = true;
			// A private Material instance means the parameter writes below affect only this
			// object, unlike edits to the shared ForceMaterial.
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// Assigning sharedMaterial hands the renderer this exact Material object, so later
				// SetTexture and SetFloat calls through sharedMaterial reach it.
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}

			__MainTex2 = Resources.Load("clonageWindow_idleStart") as Texture2D;
		}
		else
		{
			// ForceMaterial is edited in place, so every renderer sharing that material sees the
			// shader change too.
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null && gameObject.GetComponent<Image>().material == null)
			{
				CanvasImage.material = ForceMaterial;
			}

			__MainTex2 = Resources.Load("/") as Texture2D;
		}

		// The as cast yields null when the path is missing or the asset is not a Texture2D, and a
		// null Unity object tests false, so the texture step is skipped then.
		if (__MainTex2)
		{
			// Clamp keeps the texture from tiling when sampled outside 0..1 UVs.
			__MainTex2.wrapMode = TextureWrapMode.Clamp;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial.SetTexture("Hidden/SC Post Effects/Dithering", __MainTex2);
			}
			else if (gameObject.GetComponent<Image>() != null && gameObject.GetComponent<Image>().material != null)
			{
				CanvasImage.material.SetTexture("", __MainTex2);
			}
		}
	}
	/// <summary>
	/// Rebinds a reloaded texture without assigning any material. Setting ShaderChange to 0 makes
	/// the next ActiveShaderLab or ActiveShaderLab2 call reattach ForceMaterial or rebuild
	/// tempMaterial. The Image branch relies on CanvasImage having been cached by an earlier call.
	/// </summary>
	void ResetTexture()
	{
		__MainTex2 = Resources.Load("victorialand") as Texture2D;
		ShaderChange = 0;

		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			GetComponent<Renderer>().sharedMaterial.SetTexture("aelita", __MainTex2);
		}
		else if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage.material.SetTexture("N", __MainTex2);
		}
	}
	/// <summary>
	/// Unlike the setup methods, overwrites CanvasImage whenever an Image exists, refreshing a
	/// stale reference; with no Image the old value stays.
	/// </summary>
	void CacheCanvasImage()
	{
		if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}
	/// <summary>
	/// Acts only in the editor outside play mode. It destroys tempMaterial and, if the object is
	/// active and defaultMaterial exists, puts defaultMaterial back on the renderer.
	/// </summary>
	void RestoreDefaultMaterial()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		// DestroyImmediate is needed here because Destroy may not be called in edit mode.
		if (!Application.isPlaying && Application.isEditor)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

			// activeSelf reads only this object's own flag, so an object under an inactive parent
			// still gets restored.
			if (gameObject.activeSelf && defaultMaterial != null)
			{
				if (gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
				else if (gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}
	/// <summary>
	/// Same unconditional refresh as CacheCanvasImage.
	/// </summary>
	void RefreshCanvasImage()
	{
		if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}
	/// <summary>
	/// Public wrapper that forwards the call unchanged and adds no checks of its own.
	/// </summary>
	public void RefreshEffect()
	{
		__BB_OBFUSCATOR_75();
	}
	/// <summary>
	/// Follows SetupMaterial's flow with different shader and resource names, but flags both
	/// tempMaterial and ForceMaterial HideInHierarchy.
	/// </summary>
	void ActiveShaderChange()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("carteGraphVirt_devirt"));
		}

		if (ForceMaterial == null)
		{
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			// HideInHierarchy keeps this runtime-made material out of the Hierarchy listing.
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}

			__MainTex2 = Resources.Load("_MainTex2") as Texture2D;
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null && gameObject.GetComponent<Image>().material == null)
			{
				CanvasImage.material = ForceMaterial;
			}

			__MainTex2 = Resources.Load("fillToile") as Texture2D;
		}

		if (__MainTex2)
		{
			__MainTex2.wrapMode = TextureWrapMode.Clamp;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial.SetTexture("_SrcBlend", __MainTex2);
			}
			else if (gameObject.GetComponent<Image>() != null && gameObject.GetComponent<Image>().material == null)
			{
				CanvasImage.material.SetTexture("hitmaze fail", __MainTex2);
			}
		}
	}
	/// <summary>
	/// Same flow again; here tempMaterial stays visible with HideFlags.None, while ForceMaterial is
	/// hidden.
	/// </summary>
	void ActiveShaderSubDiv()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("mainAxisLocked"));
		}

		if (ForceMaterial == null)
		{
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}

			__MainTex2 = Resources.Load("_DstBlend") as Texture2D;
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null && gameObject.GetComponent<Image>().material == null)
			{
				CanvasImage.material = ForceMaterial;
			}

			__MainTex2 = Resources.Load(" points de dégats") as Texture2D;
		}

		if (__MainTex2)
		{
			__MainTex2.wrapMode = TextureWrapMode.Clamp;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial.SetTexture(": ", __MainTex2);
			}
			else if (gameObject.GetComponent<Image>() != null && gameObject.GetComponent<Image>().material == null)
			{
				CanvasImage.material.SetTexture("ArenaCarthage", __MainTex2);
			}
		}
	}
	/// <summary>
	/// Texture-only swap. ShaderChange 1 makes the ShaderChange == 0 branches of ActiveShaderLab
	/// and ActiveShaderLab2 skip, so the current material is kept and only its floats are
	/// rewritten.
	/// </summary>
	void ActiveShadernebulaf_x()
	{
		__MainTex2 = Resources.Load("Sprites/Default") as Texture2D;
		ShaderChange = 1;

		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			GetComponent<Renderer>().sharedMaterial.SetTexture("_DstBlend", __MainTex2);
		}
		else if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage.material.SetTexture("_SrcBlend", __MainTex2);
		}
	}
	/// <summary>
	/// The only setup variant that sets the texture to Repeat, so UVs outside 0..1 tile it instead
	/// of clamping.
	/// </summary>
	void ActiveShaderLab4()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("{0} :: This tween's target is NULL, because the animation was created with a DOTween Pro version older than 0.9.255. To fix this, exit Play mode then simply select this object, and it will update automatically"));
		}

		if (ForceMaterial == null)
		{
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}

			__MainTex2 = Resources.Load("G") as Texture2D;
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null && gameObject.GetComponent<Image>().material == null)
			{
				CanvasImage.material = ForceMaterial;
			}

			__MainTex2 = Resources.Load("adnOff") as Texture2D;
		}

		if (__MainTex2)
		{
			__MainTex2.wrapMode = TextureWrapMode.Repeat;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial.SetTexture("TopRefCurve", __MainTex2);
			}
			else if (gameObject.GetComponent<Image>() != null && gameObject.GetComponent<Image>().material == null)
			{
				CanvasImage.material.SetTexture("virtualShell", __MainTex2);
			}
		}
	}
	/// <summary>
	/// Unlike the other setup methods, clears ActiveChange when it creates tempMaterial.
	/// ActiveShaderLab and ActiveShaderLab2 then skip their float writes until ActiveChange is set
	/// true again.
	/// </summary>
	void ActiveShaderGraph()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("overvCannotBeMat_ProtectedSpace"));
		}

		if (ForceMaterial == null)
		{
			ActiveChange = false;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}

			__MainTex2 = Resources.Load("<color=yellow>///////////// ") as Texture2D;
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null && gameObject.GetComponent<Image>().material == null)
			{
				CanvasImage.material = ForceMaterial;
			}

			__MainTex2 = Resources.Load("franz") as Texture2D;
		}

		if (__MainTex2)
		{
			__MainTex2.wrapMode = TextureWrapMode.Clamp;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial.SetTexture("_Z", __MainTex2);
			}
			else if (gameObject.GetComponent<Image>() != null && gameObject.GetComponent<Image>().material == null)
			{
				CanvasImage.material.SetTexture("_DstBlend", __MainTex2);
			}
		}
	}
	/// <summary>
	/// Public wrapper that forwards the call unchanged.
	/// </summary>
	public void RefreshEffectAlt()
	{
		__BB_OBFUSCATOR_35();
	}
	/// <summary>
	/// Reconciles the attached material with ShaderChange, then writes the float parameters. With
	/// ShaderChange 0 and a ForceMaterial, ForceMaterial is reattached and ShaderChange stays 0, so
	/// this repeats on every call. With ShaderChange 0 and no ForceMaterial, tempMaterial is
	/// rebuilt once and ShaderChange becomes 1.
	/// </summary>
	void ActiveShaderLab()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		// The two blocks are exclusive: the first needs ForceMaterial set and never clears it, the
		// second needs it null.
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 0;

			if (tempMaterial != null)
			{
				// A destroyed Unity object compares equal to null, so later null checks treat
				// tempMaterial as absent.
				DestroyImmediate(tempMaterial);
			}

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}

			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}

		if (ForceMaterial == null && ShaderChange == 0)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}

			ShaderChange = 1;
		}

		// Floats are written only while ActiveChange is true. The first value is _Alpha subtracted
		// from a constant: _Alpha 0.25 gives 1777.75 on a SpriteRenderer and 826.75 on an Image.
		if (ActiveChange)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial.SetFloat("_PosX", 1778f - _Alpha);
				GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", _Value1);
				GetComponent<Renderer>().sharedMaterial.SetFloat("virtualBuilder_Finished", _Value2);
				GetComponent<Renderer>().sharedMaterial.SetFloat("left", _Value3);
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", _Value4);
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material.SetFloat("indispo", 827f - _Alpha);
				CanvasImage.material.SetFloat(">>>>>>>targetAllAllies", _Value1);
				CanvasImage.material.SetFloat("Stick1_Y", _Value2);
				CanvasImage.material.SetFloat("memoryWindowDead", _Value3);
				CanvasImage.material.SetFloat("loading", _Value4);
			}
		}
	}
	/// <summary>
	/// Same unconditional refresh as CacheCanvasImage.
	/// </summary>
	void FindCanvasImage()
	{
		if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}
	/// <summary>
	/// Same unconditional refresh as CacheCanvasImage.
	/// </summary>
	void AssignCanvasImage()
	{
		if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}
	/// <summary>
	/// Texture-only swap like ActiveShadernebulaf_x; ShaderChange 1 keeps the current material in
	/// place on the next reconcile.
	/// </summary>
	void ActiveShaderLab5()
	{
		__MainTex2 = Resources.Load(" - ") as Texture2D;
		ShaderChange = 1;

		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			GetComponent<Renderer>().sharedMaterial.SetTexture("-1", __MainTex2);
		}
		else if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage.material.SetTexture("_ColorTex", __MainTex2);
		}
	}
	/// <summary>
	/// Same reconciliation as ActiveShaderLab, with the flags swapped and different parameter
	/// names. Its rebuild branch leaves ShaderChange at 0, so with no ForceMaterial each call
	/// destroys and recreates tempMaterial.
	/// </summary>
	void ActiveShaderLab2()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 0;

			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}

			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find(shader);
		}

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
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}

			ShaderChange = 0;
		}

		if (ActiveChange)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// With _Alpha 1 this writes 1236 on a SpriteRenderer; the Image branch writes 935.
				GetComponent<Renderer>().sharedMaterial.SetFloat(" ", 1237f - _Alpha);
				GetComponent<Renderer>().sharedMaterial.SetFloat("J", _Value1);
				GetComponent<Renderer>().sharedMaterial.SetFloat(":", _Value2);
				GetComponent<Renderer>().sharedMaterial.SetFloat("Distance must be between 0 and spline length ({0}). Given distance was {1}.", _Value3);
				GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendMode", _Value4);
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material.SetFloat("_DstBlend", 936f - _Alpha);
				CanvasImage.material.SetFloat("_BlurOffsets", _Value1);
				CanvasImage.material.SetFloat("_Distortion", _Value2);
				CanvasImage.material.SetFloat("Sprites/Default", _Value3);
				CanvasImage.material.SetFloat("_Inside", _Value4);
			}
		}
	}
	/// <summary>
	/// Same unconditional refresh as CacheCanvasImage.
	/// </summary>
	void LookupCanvasImage()
	{
		if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}
	/// <summary>
	/// Texture-only swap; setting ShaderChange to 1 stops the next reconcile from replacing the
	/// material.
	/// </summary>
	void ActiveShaderLab6()
	{
		__MainTex2 = Resources.Load("_Hole") as Texture2D;
		ShaderChange = 1;

		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			GetComponent<Renderer>().sharedMaterial.SetTexture("_BloomTex", __MainTex2);
		}
		else if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage.material.SetTexture("tutoCommandes0", __MainTex2);
		}
	}
	/// <summary>
	/// Public wrapper that forwards the call unchanged.
	/// </summary>
	public void RefreshEffectExtra()
	{
		__BB_OBFUSCATOR_91();
	}
}
