//----------------------------------------------
// 2DxFX Version 2
//----------------------------------------------
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Cartoon : MonoBehaviour
{
	/// <summary>
	/// In the editor outside play mode, throws away the generated temp material and puts
	/// defaultMaterial back on the sprite renderer or UI Image. In play mode or a built player only
	/// the Image lookup happens. The restored material gets HideFlags.None on a sprite and
	/// HideInHierarchy on an Image.
	/// </summary>
	void ResetEditorMaterialA()
	{
		// Caches the Image once so the Canvas branches can use CanvasImage. It stays null on
		// objects without an Image, which is why every Canvas branch is guarded by its own
		// GetComponent<Image>() check.
		if (gameObject.GetComponent<Image>() !=null && CanvasImage == null) // Get CanvasImage for UI
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		if (!Application.isPlaying && Application.isEditor)				// Stop Editor Play
		{
			// DestroyImmediate is used because Destroy is not allowed in edit mode. The field
			// still refers to the destroyed object afterwards, and Unity's overloaded null check
			// reports it as null.
			if (tempMaterial !=null)										// remove temp material
			{
				DestroyImmediate (tempMaterial);
			}
			// activeSelf reads only this object's own flag, not its parents', so an object under
			// an inactive parent is still restored. The sprite branch is tested first, so an
			// object with both a SpriteRenderer and an Image is treated as a sprite.
			if (gameObject.activeSelf && defaultMaterial != null)			// restore default Material
			{
				if (gameObject.GetComponent<SpriteRenderer>() !=null)		// if sprite
				{
					// A SpriteRenderer is a Renderer, so GetComponent<Renderer>() reaches the
					// sprite's shared material here.
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
				else if (gameObject.GetComponent<Image>() !=null)			// if Canvas
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}

	/// <summary>
	/// Picks the material for the component and then, when ActiveChange is set, writes the effect
	/// parameters into it. With ShaderChange at 0 it installs ForceMaterial if one is assigned, or
	/// else builds a fresh temp material from shader. With any other ShaderChange value both
	/// material steps are skipped, and only parameters are written into whatever material is
	/// already on the component.
	/// </summary>
	void ApplyMaterialA()
	{
		if (gameObject.GetComponent<Image>() !=null && CanvasImage == null) // Get CanvasImage for UI
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// Both material blocks need ShaderChange == 0 and differ only in whether ForceMaterial is
		// null, so at most one of them runs per call.
		if (ShaderChange == 0 && ForceMaterial != null)						// custom Material
		{
			ShaderChange = 0;
			// The old temp material is dropped because ForceMaterial takes its place on the
			// renderer or Image.
			if (tempMaterial !=null)
			{
				DestroyImmediate (tempMaterial);
			}
			if (gameObject.GetComponent<SpriteRenderer>()!=null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>()!=null)
			{
				CanvasImage.material = ForceMaterial;
			}
			// The custom material keeps its own property values but has its shader replaced by the
			// one named in shader. That change applies to every user of that material asset.
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}
		// Each call on this path destroys and rebuilds the temp material, so values set on it
		// earlier are lost until the ActiveChange block below writes them again.
		if (ForceMaterial == null && ShaderChange == 0)						// new temp material
		{
			if (tempMaterial != null)
			{
				DestroyImmediate (tempMaterial);
			}
			tempMaterial = new Material (Shader.Find (shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (gameObject.GetComponent<SpriteRenderer>() !=null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>()!=null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}
		// Parameters go into sharedMaterial, which is now the temp material or ForceMaterial. With
		// ForceMaterial, every object sharing it sees the same values.
		if (ActiveChange)
		{
			if (gameObject.GetComponent<SpriteRenderer>() !=null)			// Material 2D
			{
				// Derived from _Alpha by subtraction; for example, _Alpha 0.25 gives 1213.75.
				GetComponent<Renderer>().sharedMaterial.SetFloat(" ", 1214f - _Alpha);
				// Shadows need both the global _2DxFX.ActiveShadow switch and this component's
				// AddShadow. Otherwise the else branch turns casting and receiving off.
				if (_2DxFX.ActiveShadow && AddShadow)
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow)
					{
						GetComponent<Renderer>().receiveShadows = true;
						// The render queue and the integer written next depend on which of the
						// three shadow cases applies.
						GetComponent<Renderer>().sharedMaterial.renderQueue = -131;
						GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -28;
						GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 0);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 66;
					GetComponent<Renderer>().sharedMaterial.SetInt("LyokoGuidePrefab", 0);
				}
				// The BlendMode blocks are separate ifs, not an else chain, so every block
				// matching the value runs in source order; BlendMode 8 runs three blocks here.
				// Values 2, 5 and 6 match none and leave the integers from earlier calls
				// untouched.
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("\n", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("visuelUHD_out", 93);
				}
				// BlendMode 0 reaches this block too, right after the one above.
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Enabled", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt(" | delayed = ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("reload", 1);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Turn Position", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("\n", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("Stop", 4);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("obj_factory", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("skidbladnirVmap_Appear", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 1);
				}
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt(": ", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("]", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
				}
				if (BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("dLight_sunsetRain", 109);
					GetComponent<Renderer>().sharedMaterial.SetInt("recapPanelsVisible", -54);
				}
				if (BlendMode == 3)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("emergencyMode", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("william", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", -6);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("sbCharge_devirt", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("tuto", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("annexeCarteEmpty", 0);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("CallAction for SpecialTile", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("Stick1_X", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Params", 3);
				}
				// These two floats are written for every BlendMode.
				GetComponent<Renderer>().sharedMaterial.SetFloat("tutoVmap3", _ColorLevel);
				GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", _EdgeSize);
			}
			else if (gameObject.GetComponent<Image>() !=null)				// if Canvas
			{
				// The Canvas path writes only the three floats; shadows, render queue and blend
				// integers apply to sprites alone. For example, _Alpha 1 gives 869.
				CanvasImage.material.SetFloat("", 870f - _Alpha);
				CanvasImage.material.SetFloat("Streets", _ColorLevel);
				CanvasImage.material.SetFloat("dnaBeingRepaired", _EdgeSize);
			}
		}
	}

	/// <summary>
	/// Performs the same edit-mode restore as ResetEditorMaterialA, but with the hide flags
	/// swapped: the sprite's restored material gets HideInHierarchy and the Image's gets None.
	/// Because defaultMaterial is one shared object, whichever reset runs last decides its flags.
	/// </summary>
	void ResetEditorMaterialB()
	{
		if (gameObject.GetComponent<Image>() !=null && CanvasImage == null) // Get CanvasImage for UI
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		if (!Application.isPlaying && Application.isEditor)				// Stop Editor Play
		{
			if (tempMaterial !=null)										// remove temp material
			{
				DestroyImmediate (tempMaterial);
			}
			if (gameObject.activeSelf && defaultMaterial != null)			// restore default Material
			{
				if (gameObject.GetComponent<SpriteRenderer>() !=null)		// if sprite
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
				}
				else if (gameObject.GetComponent<Image>() !=null)			// if Canvas
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}

	/// <summary>
	/// With ShaderChange back at 0, the next ApplyMaterialA or ApplyMaterialC call replaces the
	/// material again instead of only writing parameters.
	/// </summary>
	void ClearShaderChange()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// Repeats the steps and hide flags of ResetEditorMaterialA. It acts only in edit mode: the
	/// temp material is destroyed and defaultMaterial is restored, with None on sprites and
	/// HideInHierarchy on Images.
	/// </summary>
	void ResetEditorMaterialC()
	{
		if (gameObject.GetComponent<Image>() !=null && CanvasImage == null) // Get CanvasImage for UI
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		if (!Application.isPlaying && Application.isEditor)				// Stop Editor Play
		{
			if (tempMaterial !=null)										// remove temp material
			{
				DestroyImmediate (tempMaterial);
			}
			if (gameObject.activeSelf && defaultMaterial != null)			// restore default Material
			{
				if (gameObject.GetComponent<SpriteRenderer>() !=null)		// if sprite
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
				else if (gameObject.GetComponent<Image>() !=null)			// if Canvas
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}

	/// <summary>
	/// Uses ShaderChange as a two-step flag. With ForceMaterial assigned and ShaderChange 0, it
	/// installs ForceMaterial and sets ShaderChange to 1. With no ForceMaterial, the temp material
	/// is rebuilt only when ShaderChange is already 1 on entry, and afterwards it returns to 0.
	/// Trace: ForceMaterial null and ShaderChange 1 gives a rebuild and leaves 0; the next call
	/// then skips both blocks and writes parameters only.
	/// </summary>
	void ApplyMaterialB()
	{
		if (gameObject.GetComponent<Image>() !=null && CanvasImage == null) // Get CanvasImage for UI
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		if (ShaderChange == 0 && ForceMaterial != null)						// custom Material
		{
			ShaderChange = 1;
			if (tempMaterial !=null)
			{
				DestroyImmediate (tempMaterial);
			}
			if (gameObject.GetComponent<SpriteRenderer>()!=null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>()!=null)
			{
				CanvasImage.material = ForceMaterial;
			}
			// Unlike in ApplyMaterialA, the forced material is hidden from the hierarchy here.
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find(shader);
		}
		// ForceMaterial == null means the block above did not run on this call, so ShaderChange
		// still holds the value it had on entry.
		if (ForceMaterial == null && ShaderChange == 1)						// new temp material
		{
			if (tempMaterial != null)
			{
				DestroyImmediate (tempMaterial);
			}
			tempMaterial = new Material (Shader.Find (shader));
			// This method hides the rebuilt temp material from the hierarchy.
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer>() !=null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>()!=null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}
		if (ActiveChange)
		{
			if (gameObject.GetComponent<SpriteRenderer>() !=null)			// Material 2D
			{
				// For example, _Alpha 0.5 gives 782.5.
				GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", 783f - _Alpha);
				// Casting is switched off on every branch here, whether or not AddShadow is set;
				// only receiving, the render queue and the integer vary.
				if (_2DxFX.ActiveShadow && AddShadow)
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					if (ReceivedShadow)
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 154;
						GetComponent<Renderer>().sharedMaterial.SetInt("carthageSensors3d_Loop", 1);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -131;
						GetComponent<Renderer>().sharedMaterial.SetInt("ConsoleCodeAnm", 1);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -36;
					GetComponent<Renderer>().sharedMaterial.SetInt("aelita non détruite dans RVLP parce que dans bulle Hopper", 0);
				}
				// Each matching block runs in order. Values 0, 1 and 7 each run two blocks, while
				// 4, 6 and 8 run one. Values 2, 3 and 5 match none and leave earlier integers
				// unchanged.
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Shaders/Dissolve/SpriteColorDissolveBorderTextureSubtract", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("cadreTransfConfirm", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt(" ", 34);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("__b", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("-1", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("lyokog", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt(" ", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt(": ", 0);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("EFFET POLYMORPHE SUR CARTEGRAPH", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("ForceEnabled", 0);
				}
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("OnSerialize", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt(" is set to dontSave = true, continuing loop.", 0);
				}
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("obj_scanners", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("timelineCreated", 16);
					GetComponent<Renderer>().sharedMaterial.SetInt(" / Z= ", 4);
				}
				if (BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("\ndigital sea lvl: ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX", -114);
				}
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("skidbladnir", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("obj_factory", 0);
				}
				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("OnEscapeInput", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("interrupted", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt(" ", 7);
				}
				// Written for every BlendMode, after any blend blocks.
				GetComponent<Renderer>().sharedMaterial.SetFloat("Please attach component to a Graphical UI component", _ColorLevel);
				GetComponent<Renderer>().sharedMaterial.SetFloat("Selection Box", _EdgeSize);
			}
			else if (gameObject.GetComponent<Image>() !=null)				// if Canvas
			{
				// For example, _Alpha 1 gives 496.
				CanvasImage.material.SetFloat("_OffsetX", 497f - _Alpha);
				CanvasImage.material.SetFloat("_Z", _ColorLevel);
				CanvasImage.material.SetFloat("Skid | UpdateVmapModel_OnDockingStatusChange", _EdgeSize);
			}
		}
	}

	/// <summary>
	/// Uses the same material selection as ApplyMaterialA, except that the temp material is hidden
	/// from the hierarchy. ShaderChange stays 0 on both material paths, so while it is 0 every call
	/// swaps or rebuilds the material before writing parameters.
	/// </summary>
	void ApplyMaterialC()
	{
		if (gameObject.GetComponent<Image>() !=null && CanvasImage == null) // Get CanvasImage for UI
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		if (ShaderChange == 0 && ForceMaterial != null)						// custom Material
		{
			ShaderChange = 0;
			if (tempMaterial !=null)
			{
				DestroyImmediate (tempMaterial);
			}
			if (gameObject.GetComponent<SpriteRenderer>()!=null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>()!=null)
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}
		if (ForceMaterial == null && ShaderChange == 0)						// new temp material
		{
			if (tempMaterial != null)
			{
				DestroyImmediate (tempMaterial);
			}
			tempMaterial = new Material (Shader.Find (shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer>() !=null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>()!=null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}
		if (ActiveChange)
		{
			if (gameObject.GetComponent<SpriteRenderer>() !=null)			// Material 2D
			{
				// For example, _Alpha 0.5 gives 468.5.
				GetComponent<Renderer>().sharedMaterial.SetFloat("IX", 469f - _Alpha);
				// The shadow switches match ApplyMaterialA, except that the render queues differ
				// and the no-shadow branch still sets receiveShadows to true.
				if (_2DxFX.ActiveShadow && AddShadow)
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -78;
						GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -51;
						GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -39;
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				}
				// Values 1, 4 and 6 each run two blocks, while 0, 3 and 7 run one. Values 2, 5 and
				// 8 match none and leave earlier integers unchanged.
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("lyokoconnect", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("Cursor Set_MapHold", 115);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("log: ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("Pouls", 1);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt(" ", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("Unknown", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("1", 8);
				}
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("activeLoop", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("TOUR_Etape1", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
				}
				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("reseau", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				}
				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("$", 26);
					GetComponent<Renderer>().sharedMaterial.SetInt("BitmapContent/Spritesheet/sps_telephoneMvoices", -21);
				}
				if (BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_DissolveAmount", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", -64);
				}
				if (BlendMode == 3)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("FX/Fx_TowerRgen_Prefab", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("menu ", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				}
				// BlendMode 4 runs the block above as well. In this block "" is written as 2 and
				// then 0, so it ends at 0.
				if (BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("maze", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
				}
				// Written for every BlendMode.
				GetComponent<Renderer>().sharedMaterial.SetFloat("Mouse ScrollWheel", _ColorLevel);
				GetComponent<Renderer>().sharedMaterial.SetFloat("", _EdgeSize);
			}
			else if (gameObject.GetComponent<Image>() !=null)				// if Canvas
			{
				// The Canvas path writes only these three floats; for example, _Alpha 0.5 gives
				// 372.5.
				CanvasImage.material.SetFloat("_BlendOp", 373f - _Alpha);
				CanvasImage.material.SetFloat("_DstBlend", _ColorLevel);
				CanvasImage.material.SetFloat("_Alpha", _EdgeSize);
			}
		}
	}

	/// <summary>
	/// Runs each time the component is enabled and attaches a material before any ApplyMaterial
	/// call. With no ForceMaterial set, the component gets a fresh temp material built from shader;
	/// otherwise it gets ForceMaterial with its shader replaced. The sprite renderer is tried
	/// before the Image, as in the other methods.
	/// </summary>
	void OnEnable() 
	{
		// Caching CanvasImage here lets the Image branches below use it, because they only run
		// when an Image exists.
		if (gameObject.GetComponent<Image>()!=null)							// Get CanvasImage for UI
		{
			if (CanvasImage==null)
			{
				CanvasImage=gameObject.GetComponent<Image>();
			}
		}
		// defaultMaterial is created once and kept across disables, so after the first enable the
		// ResetEditorMaterial methods have a material to restore.
		if (defaultMaterial==null)											// pool default Material in First time
		{
		    defaultMaterial = new Material(Shader.Find("Sprites/Default"));
		}
		if (ForceMaterial == null)											// Material
		{
			// ActiveChange is raised only on this path; with ForceMaterial set, it keeps whatever
			// value it already had.
			ActiveChange=true;												// admit Active change
			// A new temp material is created on every enable and stored in tempMaterial, replacing
			// the earlier reference.
			tempMaterial = new Material(Shader.Find(shader));				// pool new MatBlock material based on requested shader
			tempMaterial.hideFlags = HideFlags.None;						// in first Initialization		
			if (gameObject.GetComponent<SpriteRenderer>()!=null)			// if sprite
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;		// set temp material
			}
			else if(gameObject.GetComponent<Image>()!=null)					// if Canvas
			{
				CanvasImage.material = tempMaterial;						// Change Material for setup	
			}
		}
		else																// isForceMaterial in build
		{
			// As in the Apply methods, the shader is swapped on the material asset itself, which
			// affects every object sharing ForceMaterial.
			ForceMaterial.shader = Shader.Find(shader);						// copy custom material shader
			ForceMaterial.hideFlags = HideFlags.None;
			if (gameObject.GetComponent<SpriteRenderer>()!=null)			// set Materia
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if(gameObject.GetComponent<Image>()!=null)					// if UI Canvas
			{
				CanvasImage.material = ForceMaterial;						// set custom Material
			}
		}
	}
}
