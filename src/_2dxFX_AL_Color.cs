/*
 * Builds a material for the sprite or UI Image on this object and writes alpha, color, shadow and
 * blend settings into it. SetupMaterial either makes a new material from the shader named by
 * shader or, when ForceMaterial is set, gives ForceMaterial that shader and uses it. SetMaterial
 * rebuilds the assignment only while ShaderChange is 0 and then sets it to 1, so Blend and
 * ResetShaderChange force a rebuild on the next call and MarkShaderChanged prevents one. It writes
 * material properties only while ActiveChange is true, and DestroyMaterials swaps defaultMaterial
 * back in.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
[AddComponentMenu("2DxFX/Advanced Lightning/Color")]
[System.Serializable]
public partial class _2dxFX_AL_Color : MonoBehaviour
{
	[HideInInspector]
	public Material ForceMaterial;

	[HideInInspector]
	public bool ReceivedShadow;

	[HideInInspector]
	public int BlendMode;

	[HideInInspector]
	public int ShaderChange;

	/// <summary>
	/// Material this component creates itself; SetMaterial destroys it before making a replacement
	/// or switching to ForceMaterial.
	/// </summary>
	private Material tempMaterial;

	/// <summary>
	/// Created once, on the first SetupMaterial call, and restored by DestroyMaterials.
	/// </summary>
	private Material defaultMaterial;

	private Image CanvasImage;

	/// <summary>
	/// When both a SpriteRenderer and an Image are present, the SpriteRenderer gets the material.
	/// With neither present the material is still made but assigned nowhere.
	/// </summary>
	private void SetupMaterial()
	{
		if ((bool)base.gameObject.GetComponent<Image>() && !CanvasImage)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		if (!defaultMaterial)
		{
			defaultMaterial = new Material(Shader.Find("activ"));
		}
		if (!ForceMaterial)
		{
			// Set only on the branch that creates a material, so ForceMaterial alone does not
			// enable property writes here.
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if ((bool)base.gameObject.GetComponent<Image>())
			{
				CanvasImage.material = tempMaterial;
			}
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;
			if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if ((bool)base.gameObject.GetComponent<Image>())
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	private void SetMaterial()
	{
		if ((bool)base.gameObject.GetComponent<Image>() && !CanvasImage)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		// ForceMaterial takes over from any material created earlier, which is destroyed at once
		// rather than left unused.
		if (ShaderChange == 0 && (bool)ForceMaterial)
		{
			ShaderChange = 1;
			if ((bool)tempMaterial)
			{
				Object.DestroyImmediate(tempMaterial);
			}
			if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if ((bool)base.gameObject.GetComponent<Image>())
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}
		// Without ForceMaterial each rebuild destroys the old material before making a new one, so
		// repeated rebuilds leave only one.
		if (!ForceMaterial && ShaderChange == 0)
		{
			if ((bool)tempMaterial)
			{
				Object.DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if ((bool)base.gameObject.GetComponent<Image>())
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 1;
		}
		// Everything below is skipped until ActiveChange is true, though the assignment above has
		// already run.
		if (!ActiveChange)
		{
			return;
		}
		if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
		{
			// The value written falls as _Alpha rises; for example, an _Alpha of 4 gives 1014 - 4
			// = 1010.
			GetComponent<Renderer>().sharedMaterial.SetFloat("skidControl", 1014f - _Alpha);
			// Shadows need both the static _2DxFX.ActiveShadow and this component's AddShadow;
			// otherwise shadow casting and receiving are both turned off.
			if ((bool)_2DxFX.ActiveShadow && AddShadow)
			{
				GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
				if (ReceivedShadow)
				{
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -91;
					GetComponent<Renderer>().sharedMaterial.SetInt("[BUTTON]", 0);
				}
				else
				{
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -134;
					GetComponent<Renderer>().sharedMaterial.SetInt("zoom", 0);
				}
			}
			else
			{
				GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				GetComponent<Renderer>().receiveShadows = false;
				GetComponent<Renderer>().sharedMaterial.renderQueue = 177;
				GetComponent<Renderer>().sharedMaterial.SetInt("base", 1);
			}
			// For BlendMode 0 all three following blocks run in order, writing nine properties in
			// total.
			if (BlendMode == 0)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("z", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("sps_cryptoNumbers_s0", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlueShiftX", 78);
			}
			if (BlendMode == 0)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("__c", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("option scInitOnStartup false shouldn't be available in current version", 1);
			}
			if (BlendMode == 0)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Jelly", 5);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 6);
			}
			if (BlendMode == 6)
			{
				// "_Alpha" is written twice here; the second write, 1, is the value the material
				// keeps.
				GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 5);
				GetComponent<Renderer>().sharedMaterial.SetInt("2D_doorOpen", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
			}
			if (BlendMode == 7)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("xanaHumanXanatif", 8);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("loaded LG REF LIFES : ", 1);
			}
			if (BlendMode == 4)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("skidbladnir", 7);
				GetComponent<Renderer>().sharedMaterial.SetInt("DatabaseMO/", 89);
				GetComponent<Renderer>().sharedMaterial.SetInt("ok", -5);
			}
			if (BlendMode == 5)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("envoyerVisuel_unstableMovement", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("Elevator_redTrapClose", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("RandomizeObscuredVars", -89);
			}
			if (BlendMode == 3)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("manqueAP", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("maze", 7);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Color", 1);
			}
			if (BlendMode == 8)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("ResultsScene", 8);
				GetComponent<Renderer>().sharedMaterial.SetInt("/", 7);
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
			}
			// Runs for every BlendMode, including values with no group above.
			GetComponent<Renderer>().sharedMaterial.SetColor("_SrcBlend", _Color);
		}
		else if ((bool)base.gameObject.GetComponent<Image>())
		{
			// The Image path writes only alpha and color; shadow and BlendMode settings apply to
			// sprites alone. An _Alpha of 36 gives 136 - 36 = 100.
			CanvasImage.material.SetFloat("obj_unload", 136f - _Alpha);
			CanvasImage.material.SetColor("EventSystem", _Color);
		}
	}

	/// <summary>
	/// Has the same effect as ResetShaderChange: it makes the next SetMaterial call rebuild the
	/// material.
	/// </summary>
	private void Blend()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// Does nothing when the object is inactive or SetupMaterial has never run. An Image's restored
	/// material is hidden in the hierarchy, while a sprite's is not.
	/// </summary>
	private void DestroyMaterials()
	{
		if ((bool)base.gameObject.GetComponent<Image>() && !CanvasImage)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		if (base.gameObject.activeSelf && (bool)defaultMaterial)
		{
			if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
			}
			else if ((bool)base.gameObject.GetComponent<Image>())
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}
	}

	/// <summary>
	/// Stops the next SetMaterial call from rebuilding the material; property writes still happen.
	/// </summary>
	private void MarkShaderChanged()
	{
		ShaderChange = 1;
	}

	/// <summary>
	/// Caches the Image up front so the material methods can use CanvasImage without looking it up
	/// again.
	/// </summary>
	private void Awake()
	{
		if ((bool)base.gameObject.GetComponent<Image>())
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
	}

	private void FindCanvasImage()
	{
		if ((bool)base.gameObject.GetComponent<Image>())
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
	}

	private void ResetShaderChange()
	{
		ShaderChange = 0;
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    void __BB_OBFUSCATOR_19() { UpdateMaterial(); }
    void __BB_OBFUSCATOR_79() { UpdateMaterial(); }
    void __BB_OBFUSCATOR_89() { UpdateMaterial(); }
    void UpdateMaterialState() { UpdateMaterial(); }
    void RebuildMaterial() { UpdateMaterial(); }
    void RestoreMaterial() { UpdateMaterial(); }
}
