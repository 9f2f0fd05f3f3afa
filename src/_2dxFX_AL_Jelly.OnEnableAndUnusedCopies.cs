/*
 * Sets up and drives the material this component puts on its own SpriteRenderer or UI Image.
 * OnEnable and the InitializeMaterial methods either build a fresh tempMaterial from the shader
 * name or reuse ForceMaterial with that shader. ApplyMaterialSettingsVariant switches between
 * those two materials through the ShaderChange flag and, while ActiveChange is set, writes _Alpha,
 * Heat, Inside and Speed into whichever material is assigned. The restore methods put
 * defaultMaterial back, and the editor-only ones destroy tempMaterial first. A SpriteRenderer is
 * checked before an Image, so an object with both takes the sprite path only.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;

public partial class _2dxFX_AL_Jelly : MonoBehaviour
{
	/// <summary>
	/// Returns right after the first renderer it assigns, so setup order is SpriteRenderer first,
	/// then Image.
	/// </summary>
	void OnEnable()
	{
		// Caches the Image once so later calls reuse CanvasImage; a CanvasImage that is already
		// set is kept.
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<Image>();
		// defaultMaterial is created only when missing and kept for the restore methods to put
		// back.
		if (defaultMaterial == null) defaultMaterial = new Material(Shader.Find("Sprites/Default"));




		if (ForceMaterial == null)
		{
			// ActiveChange is raised only on the tempMaterial path, which lets
			// ApplyMaterialSettingsVariant push values later; the ForceMaterial branch leaves the
			// flag as it was.
			ActiveChange = true;

			// The reference is overwritten here; releasing earlier material objects is left to the
			// restore and apply methods.
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;


			// sharedMaterial makes the renderer use this exact instance rather than a per-renderer
			// copy, so later property writes reach it.
			if (gameObject.GetComponent<SpriteRenderer>() != null) { GetComponent<Renderer>().sharedMaterial = tempMaterial; return; }
			if (gameObject.GetComponent<Image>() != null) { CanvasImage.material = tempMaterial; return; }

		}
		else
		{
			// ForceMaterial is changed in place, so anything else using that material also gets
			// the new shader.
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer>() != null) { GetComponent<Renderer>().sharedMaterial = ForceMaterial; return; }
			if (gameObject.GetComponent<Image>() != null) { CanvasImage.material = ForceMaterial; return; }
		}

	}


	/// <summary>
	/// Acts only in the editor outside play mode. DestroyImmediate is used because deferred Destroy
	/// is not allowed in edit mode. defaultMaterial goes back only if the object is active.
	/// </summary>
	void RestoreDefaultMaterialInEditor()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<Image>();

		if (Application.isPlaying == false && Application.isEditor == true)
		{
			if (tempMaterial != null) DestroyImmediate(tempMaterial);

			if (gameObject.activeSelf && defaultMaterial != null)
			{
				// The sprite path hides the restored default from the hierarchy, while the Image
				// path below leaves it visible.
				if (gameObject.GetComponent<SpriteRenderer>() != null) { GetComponent<Renderer>().sharedMaterial = defaultMaterial; GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy; return; }
				if (gameObject.GetComponent<Image>() != null) { CanvasImage.material = defaultMaterial; CanvasImage.material.hideFlags = HideFlags.None; }
			}
		}
	}


	/// <summary>
	/// Public entry point that only forwards to the helper it calls and adds no checks of its own.
	/// </summary>
	public void RunExtraStep()
	{
		__BB_OBFUSCATOR_12();
	}


	public void RunSecondaryStep()
	{
		__BB_OBFUSCATOR_99();
	}


	/// <summary>
	/// Same flow as OnEnable, but with another default-material shader name and a tempMaterial
	/// hidden from the hierarchy.
	/// </summary>
	void InitializeMaterialAlternate()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<Image>();
		if (defaultMaterial == null) defaultMaterial = new Material(Shader.Find("ZoomedMode"));

		if (ForceMaterial == null)
		{
			ActiveChange = true;

			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (gameObject.GetComponent<SpriteRenderer>() != null) { GetComponent<Renderer>().sharedMaterial = tempMaterial; return; }
			if (gameObject.GetComponent<Image>() != null) { CanvasImage.material = tempMaterial; return; }
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer>() != null) { GetComponent<Renderer>().sharedMaterial = ForceMaterial; return; }
			if (gameObject.GetComponent<Image>() != null) { CanvasImage.material = ForceMaterial; }
		}
	}


	/// <summary>
	/// Mirrors InitializeMaterialAlternate with the hide flags swapped: tempMaterial stays visible
	/// and ForceMaterial is hidden.
	/// </summary>
	void InitializeMaterialVariant()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<Image>();
		if (defaultMaterial == null) defaultMaterial = new Material(Shader.Find("_Speed"));

		if (ForceMaterial == null)
		{
			ActiveChange = true;

			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer>() != null) { GetComponent<Renderer>().sharedMaterial = tempMaterial; return; }
			if (gameObject.GetComponent<Image>() != null) { CanvasImage.material = tempMaterial; return; }
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (gameObject.GetComponent<SpriteRenderer>() != null) { GetComponent<Renderer>().sharedMaterial = ForceMaterial; return; }
			if (gameObject.GetComponent<Image>() != null) { CanvasImage.material = ForceMaterial; }
		}
	}


	void ApplyMaterialSettingsVariant()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<Image>();

		// ShaderChange 0 with a ForceMaterial set means tempMaterial is still in use. tempMaterial
		// is destroyed, ForceMaterial takes its place, and ShaderChange becomes 1 so this runs
		// once per switch.
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 1;

			if (tempMaterial != null) DestroyImmediate(tempMaterial);

			if (gameObject.GetComponent<SpriteRenderer>() != null) GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			else if (gameObject.GetComponent<Image>() != null) CanvasImage.material = ForceMaterial;

			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

			ForceMaterial.shader = Shader.Find(shader);
		}

		// The reverse switch: ForceMaterial was cleared while ShaderChange is still 1, so a new
		// hidden tempMaterial is built and assigned. Both blocks cannot run in one call, since the
		// first needs ForceMaterial set and this one needs it null.
		if (ForceMaterial == null && ShaderChange == 1)
		{
			if (tempMaterial != null) DestroyImmediate(tempMaterial);

			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (gameObject.GetComponent<SpriteRenderer>() != null) GetComponent<Renderer>().sharedMaterial = tempMaterial;
			else if (gameObject.GetComponent<Image>() != null) CanvasImage.material = tempMaterial;

			ShaderChange = 0;
		}

		// Without ActiveChange nothing is written, so a material set only through ForceMaterial
		// stays as it is until something raises the flag.
		if (ActiveChange)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				Material material = GetComponent<Renderer>().sharedMaterial;
				// The value sent is 1278 minus _Alpha; for example _Alpha 1000 gives 278 and
				// _Alpha 0 gives 1278.
				material.SetFloat(" ", 1278 - _Alpha);

				// Shadows are cast only when both the shared _2DxFX.ActiveShadow flag and this
				// component's AddShadow are true. Each branch also sets the render queue and one
				// integer property.
				if (_2DxFX.ActiveShadow == true && AddShadow == true)
				{
					GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.On;

					if (ReceivedShadow == true)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -108;
						GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -196;
						GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 2;
					GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
				}

				// BlendMode picks which integer properties are written. Blocks run in order, so a
				// property written twice for the same mode keeps the later value; with BlendMode
				// 0, _Alpha ends at 0. Modes without a block write no integers here.
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("oui", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Value4", -58);
				}

				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				}

				if (BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_WaveTimeY", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("EOP0002 : Failed to find the main book object mesh named 'Book_Mesh'", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("ObscuredInt vs int, ", 3);
				}

				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("newUser", 0);
				}

				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_ClipUp", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("Mouse Y", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("tour", 1);
				}

				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("TurnFront_AfterEnd", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("drain core empêché: Xana attaque déjà avec une tour EXTERIEURE à Lyoko", -90);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 8);
				}

				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("options", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("clone_polymorphe", 11);
				}

				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_ColorCurrentFresnel", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("terrainSurvol", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("garageSkid", 1);
				}

				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("turkmenistan", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("ThreadID ", 1);
				}

				// Heat, Inside and Speed are written on every active call, whatever BlendMode is.
				GetComponent<Renderer>().sharedMaterial.SetFloat("tuvalu", Heat);

				GetComponent<Renderer>().sharedMaterial.SetFloat(": ", Inside);

				GetComponent<Renderer>().sharedMaterial.SetFloat("_ColorX", Speed);

				// Returning here keeps the Image path from also running on an object that has both
				// components.
				return;
			}

			if (gameObject.GetComponent<Image>() != null)
			{
				// The Image path writes only the four floats and uses 1363 in the alpha term, so
				// _Alpha 1000 gives 363. It relies on CanvasImage.material having been assigned by
				// an earlier setup call.
				CanvasImage.material.SetFloat("QuickSave", 1363 - _Alpha);

				CanvasImage.material.SetFloat("_Alpha", Heat);

				CanvasImage.material.SetFloat("2DxFX/AL/ColorChange", Inside);

				CanvasImage.material.SetFloat("_Value2", Speed);
			}
		}
	}


	/// <summary>
	/// Same editor-only restore as RestoreDefaultMaterialInEditor, except the sprite path leaves
	/// defaultMaterial visible.
	/// </summary>
	void RestoreDefaultMaterialInEditorVariant()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<Image>();

		if (Application.isPlaying == false && Application.isEditor == true)
		{
			if (tempMaterial != null) DestroyImmediate(tempMaterial);

			if (gameObject.activeSelf && defaultMaterial != null)
			{
				if (gameObject.GetComponent<SpriteRenderer>() != null) { GetComponent<Renderer>().sharedMaterial = defaultMaterial; GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None; return; }
				if (gameObject.GetComponent<Image>() != null) { CanvasImage.material = defaultMaterial; CanvasImage.material.hideFlags = HideFlags.None; }
			}
		}
	}


	/// <summary>
	/// Lets other code run this component's Update outside the normal frame loop.
	/// </summary>
	public void CallUpdate()
	{
		Update();
	}


	/// <summary>
	/// Has no editor check and does not destroy tempMaterial, so it also acts in play mode and the
	/// old material object stays alive.
	/// </summary>
	void RestoreDefaultMaterialVariant()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<Image>();

		if (gameObject.activeSelf && defaultMaterial != null)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null) { GetComponent<Renderer>().sharedMaterial = defaultMaterial; GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None; return; }
			if (gameObject.GetComponent<Image>() != null) { CanvasImage.material = defaultMaterial; CanvasImage.material.hideFlags = HideFlags.None; }
		}
	}


	/// <summary>
	/// Public wrapper that runs one pass of ApplyMaterialSettingsVariant.
	/// </summary>
	public void RefreshVariant()
	{
		ApplyMaterialSettingsVariant();
	}


	/// <summary>
	/// Editor-only restore whose Image path hides defaultMaterial from the hierarchy, while its
	/// sprite path leaves it visible.
	/// </summary>
	void RestoreDefaultMaterialInEditorHidden()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<Image>();

		if (Application.isPlaying == false && Application.isEditor == true)
		{
			if (tempMaterial != null) DestroyImmediate(tempMaterial);

			if (gameObject.activeSelf && defaultMaterial != null)
			{
				if (gameObject.GetComponent<SpriteRenderer>() != null) { GetComponent<Renderer>().sharedMaterial = defaultMaterial; GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None; return; }
				if (gameObject.GetComponent<Image>() != null) { CanvasImage.material = defaultMaterial; CanvasImage.material.hideFlags = HideFlags.HideInHierarchy; }
			}
		}
	}


	/// <summary>
	/// Another public forwarder to the same helper that RunSecondaryStep calls.
	/// </summary>
	public void RunSecondaryStepAgain()
	{
		__BB_OBFUSCATOR_99();
	}
}
