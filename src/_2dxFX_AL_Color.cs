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

	private Material tempMaterial;

	private Material defaultMaterial;

	private Image CanvasImage;

	/// <summary>
	/// Chooses the material: a new private one when no forced material is set, otherwise the forced
	/// one with its shader switched. A SpriteRenderer takes precedence over an Image when both
	/// exist.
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
			ActiveChange = true;
			// A fresh material is built on every call, so repeated setup calls each allocate a new
			// instance and the previous one is only replaced, not destroyed here.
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
			// The shader of the forced material is overwritten, so every other user of that same
			// material asset sees the change too.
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

	/// <summary>
	/// Two passes: first swap materials if the forced one was just set or cleared, then, only when
	/// ActiveChange is set, push alpha, shadow, queue, blend and colour values into the active
	/// material.
	/// </summary>
	private void UpdateMaterial()
	{
		if ((bool)base.gameObject.GetComponent<Image>() && !CanvasImage)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		// ShaderChange at 0 with a forced material means the switch to it has not been done yet.
		// Setting it to 1 first makes this block run once until something resets the flag to 0.
		if (ShaderChange == 0 && (bool)ForceMaterial)
		{
			ShaderChange = 1;
			if ((bool)tempMaterial)
			{
				// The private material is destroyed immediately rather than deferred, so that no
				// orphaned instance lingers while the editor is not in play mode.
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
		// The forced material was cleared after a switch, so a new private material takes its
		// place. The flag stays 1, which means this block runs again on every call while no forced
		// material is set.
		if (!ForceMaterial && ShaderChange == 1)
		{
			if ((bool)tempMaterial)
			{
				Object.DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
			// HideInHierarchy is used here while SetupMaterial uses None, so the visibility of the
			// private material depends on which path created it.
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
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
		// Without ActiveChange none of the parameters below are written, though the material swap
		// above has still happened.
		if (!ActiveChange)
		{
			return;
		}
		if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
		{
			// The property receives the complement of _Alpha. For example, with _Alpha at 0.25 it
			// receives 674.75.
			GetComponent<Renderer>().sharedMaterial.SetFloat("SmallFx", 675f - _Alpha);
			// Shadow casting needs both the global switch on _2DxFX and this component's
			// AddShadow; either one off takes the else branch.
			if ((bool)_2DxFX.ActiveShadow && AddShadow)
			{
				GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
				if (ReceivedShadow)
				{
					GetComponent<Renderer>().receiveShadows = false;
					// renderQueue is written on the shared material, so it applies to every
					// renderer that uses that material.
					GetComponent<Renderer>().sharedMaterial.renderQueue = -60;
					GetComponent<Renderer>().sharedMaterial.SetInt("_WaveTimeX", 0);
				}
				else
				{
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 58;
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
				}
			}
			else
			{
				GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				GetComponent<Renderer>().receiveShadows = true;
				GetComponent<Renderer>().sharedMaterial.renderQueue = 7;
				GetComponent<Renderer>().sharedMaterial.SetInt("blue_1", 0);
			}
			// The BlendMode blocks are independent ifs, not else-ifs. Two blocks for the same mode
			// both run in order, and a later write to the same property wins.
			if (BlendMode == 0)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt(" ANNULATION CHUTE, navmeshCut: ", 45);
			}
			if (BlendMode == 0)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("com", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("cryptoCube", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("Stick1_X", 0);
			}
			if (BlendMode == 6)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("franz", 3);
				GetComponent<Renderer>().sharedMaterial.SetInt(")", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("indispo", 7);
			}
			if (BlendMode == 4)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("obj_classroom", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("SkidControlAppear", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt(": ", 1);
			}
			if (BlendMode == 7)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("", 3);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DissolveDistance", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("timeBeforeRebootDESCR", 0);
			}
			if (BlendMode == 7)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 7);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", -96);
				// The second write to _DstBlend replaces the first, so -100 is the value that
				// remains.
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", -100);
			}
			if (BlendMode == 1)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("0", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("buildParametersSaved", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("SmallFx", 118);
			}
			if (BlendMode == 4)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("navskidY", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("transfCaseSelectOFF", 1);
			}
			if (BlendMode == 3)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("_Offsets", 2);
				GetComponent<Renderer>().sharedMaterial.SetInt("{0:00}", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("0000", 3);
			}
			// Colour is applied last, after the blend branches, whatever BlendMode is.
			GetComponent<Renderer>().sharedMaterial.SetColor("clone", _Color);
		}
		else if ((bool)base.gameObject.GetComponent<Image>())
		{
			// CanvasImage must already be set, which the lookup at the top of this method ensures
			// when an Image exists.
			CanvasImage.material.SetFloat("_Val", 1765f - _Alpha);
			CanvasImage.material.SetColor("_Speed", _Color);
		}
	}

	/// <summary>
	/// Same two-pass shape as UpdateMaterial, but a new private material is created only while
	/// ShaderChange is 0, so after the first creation it is kept until the flag is reset.
	/// </summary>
	private void SetMaterial()
	{
		if ((bool)base.gameObject.GetComponent<Image>() && !CanvasImage)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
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
		// This runs only when the flag is still 0. Setting it to 1 afterwards stops the material
		// from being rebuilt on later calls.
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
		if (!ActiveChange)
		{
			return;
		}
		if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
		{
			// The complement of _Alpha again: with _Alpha at 1 the value is 1013.
			GetComponent<Renderer>().sharedMaterial.SetFloat("skidControl", 1014f - _Alpha);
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
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -134;
					GetComponent<Renderer>().sharedMaterial.SetInt("zoom", 0);
				}
			}
			else
			{
				GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
				GetComponent<Renderer>().receiveShadows = true;
				GetComponent<Renderer>().sharedMaterial.renderQueue = 177;
				GetComponent<Renderer>().sharedMaterial.SetInt("base", 1);
			}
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
			GetComponent<Renderer>().sharedMaterial.SetColor("_SrcBlend", _Color);
		}
		else if ((bool)base.gameObject.GetComponent<Image>())
		{
			CanvasImage.material.SetFloat("obj_unload", 136f - _Alpha);
			CanvasImage.material.SetColor("EventSystem", _Color);
		}
	}

	/// <summary>
	/// Resetting the flag to 0 makes the next SetMaterial or ApplyMaterialSettings call rebuild or
	/// reassign the material.
	/// </summary>
	private void Blend()
	{
		ShaderChange = 0;
	}

	private void CacheCanvasImage()
	{
		if ((bool)base.gameObject.GetComponent<Image>())
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
	}

	/// <summary>
	/// Reverts to the default material only while the object is active and the default material
	/// exists; otherwise the current material is left in place.
	/// </summary>
	private void RestoreDefaultMaterial()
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
				CanvasImage.material.hideFlags = HideFlags.None;
			}
		}
	}

	/// <summary>
	/// The same revert as RestoreDefaultMaterial, except that an Image's default material is hidden
	/// in the hierarchy. No material is actually destroyed here.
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

	public void RefreshMaterial()
	{
		UpdateMaterial();
	}

	private void MarkShaderChanged()
	{
		ShaderChange = 1;
	}

	public void ApplyEffect()
	{
		__BB_OBFUSCATOR_67();
	}

	/// <summary>
	/// CanvasImage is cached on wake; other methods re-fetch it lazily if it is still unset.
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

	/// <summary>
	/// ShaderChange is kept at 0 in both branches, so every call reassigns the forced material or
	/// rebuilds the private one.
	/// </summary>
	private void ApplyMaterialSettings()
	{
		if ((bool)base.gameObject.GetComponent<Image>() && !CanvasImage)
		{
			CanvasImage = base.gameObject.GetComponent<Image>();
		}
		if (ShaderChange == 0 && (bool)ForceMaterial)
		{
			ShaderChange = 0;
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
		if (!ForceMaterial && ShaderChange == 0)
		{
			if ((bool)tempMaterial)
			{
				Object.DestroyImmediate(tempMaterial);
			}
			// The old private material is destroyed just above before this new one replaces it, so
			// only one private instance exists per call.
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if ((bool)base.gameObject.GetComponent<Image>())
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}
		if (!ActiveChange)
		{
			return;
		}
		if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
		{
			// The complement of _Alpha: with _Alpha at 0.5 the value is 788.5.
			GetComponent<Renderer>().sharedMaterial.SetFloat("_Value4", 789f - _Alpha);
			if ((bool)_2DxFX.ActiveShadow && AddShadow)
			{
				// Shadow casting is off in both branches here; only receiveShadows and the queue
				// differ.
				GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				if (ReceivedShadow)
				{
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 150;
					GetComponent<Renderer>().sharedMaterial.SetInt("Elevator_redTrapClose", 1);
				}
				else
				{
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -157;
					GetComponent<Renderer>().sharedMaterial.SetInt(" is NULL", 1);
				}
			}
			else
			{
				GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				GetComponent<Renderer>().receiveShadows = false;
				GetComponent<Renderer>().sharedMaterial.renderQueue = 104;
				GetComponent<Renderer>().sharedMaterial.SetInt("_ClipLeft", 1);
			}
			if (BlendMode == 0)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("ouvertureAnomalie ", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 16);
			}
			if (BlendMode == 0)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("-", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Color1", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
			}
			if (BlendMode == 4)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("_CameraForward", 8);
				GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 7);
			}
			if (BlendMode == 3)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("startingCodeIntro()", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DetailTex", 1);
			}
			if (BlendMode == 6)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("S", 4);
				GetComponent<Renderer>().sharedMaterial.SetInt("virt", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("Inner Coroutine Timer: ", 1);
			}
			if (BlendMode == 8)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 6);
				GetComponent<Renderer>().sharedMaterial.SetInt("devImpoAelita", 82);
				GetComponent<Renderer>().sharedMaterial.SetInt("textUpdate error: btnArray undefined ", -37);
			}
			if (BlendMode == 7)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("indispo", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 2);
				GetComponent<Renderer>().sharedMaterial.SetInt("SwimmingPool", 15);
			}
			if (BlendMode == 1)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("AddMission Objective ", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("", 5);
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
			}
			if (BlendMode == 0)
			{
				GetComponent<Renderer>().sharedMaterial.SetInt("Return Value", 3);
				GetComponent<Renderer>().sharedMaterial.SetInt("velocity", 8);
				GetComponent<Renderer>().sharedMaterial.SetInt("I", 2);
			}
			// As in the other methods, the colour is written after every blend branch has run.
			GetComponent<Renderer>().sharedMaterial.SetColor("_content", _Color);
		}
		else if ((bool)base.gameObject.GetComponent<Image>())
		{
			CanvasImage.material.SetFloat("_Color", 1343f - _Alpha);
			CanvasImage.material.SetColor("2DxFX/Standard/Noise", _Color);
		}
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_19() { UpdateMaterial(); }
    public void __BB_OBFUSCATOR_67() { UpdateMaterial(); }
    public void __BB_OBFUSCATOR_79() { UpdateMaterial(); }
    public void __BB_OBFUSCATOR_89() { UpdateMaterial(); }
}
