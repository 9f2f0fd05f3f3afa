/*
 * Chooses and configures the material that draws the SpriteRenderer or UI Image on this object. It
 * picks either the ForceMaterial supplied from outside or a tempMaterial built from the shader
 * named by shader. AssignEffectMaterial installs the first material; in this file it is also the
 * only place that sets ActiveChange. The three ApplyMaterialSettings variants then use
 * ShaderChange and ForceMaterial to decide whether to swap materials, and while ActiveChange is
 * true they push alpha, colour, shadow, render-queue and blend integers into it.
 * RestoreDefaultMaterialInEditor puts defaultMaterial back outside play mode, and all methods
 * share the cached CanvasImage and the material fields.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Color : MonoBehaviour
{

	/// <summary>
	/// Resets the swap flag at startup, so the first ApplyMaterialSettings call that finds a
	/// ForceMaterial takes the switch-to-ForceMaterial branch.
	/// </summary>
	void Start()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// Uses ShaderChange as a two-state toggle: 0 means tempMaterial (or nothing) is in use, 1
	/// means ForceMaterial is. Supplying a ForceMaterial moves it to 1; clearing ForceMaterial
	/// moves it back to 0 with a fresh tempMaterial. It then writes the effect parameters when
	/// ActiveChange is set.
	/// </summary>
	void ApplyMaterialSettings()
	{
		// Caches the Image once, because the Image branches below write through CanvasImage rather
		// than looking the component up again.
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// Runs only on the 0 to 1 transition, so a ForceMaterial that stays assigned is installed
		// once rather than on every call.
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 1;
			if (tempMaterial != null)
			{
				// DestroyImmediate is used because Destroy is not allowed outside play mode. It
				// frees the previous tempMaterial before ForceMaterial replaces it, which leaves
				// tempMaterial pointing at a destroyed object.
				DestroyImmediate(tempMaterial);
			}
			// SpriteRenderer is checked first, so an object carrying both components gets the
			// material on its renderer and the Image is left unchanged.
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			// Changing the shader on ForceMaterial affects every object that shares that material
			// asset, not only this one.
			ForceMaterial.shader = Shader.Find(shader);
		}
		// Cannot fire in the same call as the block above, since that block needs ForceMaterial to
		// be non-null; it handles ForceMaterial being cleared on a later call.
		if (ForceMaterial == null && ShaderChange == 1)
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
			// Returns the toggle to 0 so a later non-null ForceMaterial is picked up again by the
			// first block.
			ShaderChange = 0;
		}
		// In this file ActiveChange becomes true only inside AssignEffectMaterial's tempMaterial
		// branch, so without that call nothing below runs.
		if (ActiveChange == true)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// The float sent is 563 minus _Alpha; for example, an _Alpha of 1 gives 562.
				GetComponent<Renderer>().sharedMaterial.SetFloat("sound on/off", 563 - _Alpha);
				// Shadow casting needs both the global _2DxFX.ActiveShadow switch and this
				// component's AddShadow; if either is false, the else branch turns shadows off.
				if (_2DxFX.ActiveShadow == true && AddShadow == true)
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow == true)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 7;
						GetComponent<Renderer>().sharedMaterial.SetInt("activ", 1);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 193;
						GetComponent<Renderer>().sharedMaterial.SetInt(": ", 0);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 4;
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				}
				// The BlendMode blocks are separate ifs, not else-ifs, so every block that matches
				// a mode runs in order. A later SetInt on the same name overwrites an earlier one:
				// with shadows off and BlendMode 0, "_BlendOp" is set to 0 and then to 1. Modes 2
				// and 4 match no block here and set none of these integers.
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt(" ms", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("<b>ObscuredString:</b> ", 3);
				}
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("towerIsntAvailable", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt(" attempts", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("\n", 1);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("skidIsUnderAttack", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("kankrelat", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("kadic", 2);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Clipping", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Size", 0);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("scannerIndiv_Loading", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("tour random définie pour la virtualisation du monstre : ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("IX", 0);
				}
				// Both _SrcBlend calls run back to back, so for BlendMode 7 the material is left
				// holding 82, not 10.
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 10);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 82);
				}
				if (BlendMode == 3)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Smoke", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 94);
				}
				if (BlendMode == 5)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("obj_scanners", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_LUT_Near", 0);
				}
				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("ObscuredPrefs vs PlayerPrefs, ", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 2);
				}
				// The colour is written for every BlendMode, including those that matched no block
				// above.
				GetComponent<Renderer>().sharedMaterial.SetColor("earthCodeFrontiere", _Color);
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				// The Image path sets only the alpha-derived float (1570 minus _Alpha) and the
				// colour; shadows, render queue and blend integers apply only to SpriteRenderer
				// objects.
				CanvasImage.material.SetFloat("s): ", 1570 - _Alpha);
				CanvasImage.material.SetColor("_BlendOp", _Color);
			}
		}
	}

	/// <summary>
	/// Has effect only in the editor outside play mode. tempMaterial is destroyed even when the
	/// object is inactive, but defaultMaterial is reassigned only when the object itself is active
	/// (activeSelf) and defaultMaterial exists. ForceMaterial is not touched.
	/// </summary>
	void RestoreDefaultMaterialInEditor()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		if (!Application.isPlaying)
		{
			if (Application.isEditor == true)
			{
				if (tempMaterial != null)
				{
					DestroyImmediate(tempMaterial);
				}
				// activeSelf reads the object's own flag, so an object switched on under a
				// disabled parent still gets defaultMaterial back.
				if (gameObject.activeSelf == true)
				{
					if (defaultMaterial != null)
					{
						if (gameObject.GetComponent<SpriteRenderer>() != null)
						{
							GetComponent<Renderer>().sharedMaterial = defaultMaterial;
							// The hide flag is set on the shared defaultMaterial, so it also
							// applies to other users of that material.
							GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
						}
						else if (gameObject.GetComponent<Image>() != null)
						{
							CanvasImage.material = defaultMaterial;
							CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Builds defaultMaterial once and keeps it for RestoreDefaultMaterialInEditor. It then
	/// installs either a new tempMaterial, which also enables ActiveChange, or ForceMaterial with
	/// its shader replaced.
	/// </summary>
	void AssignEffectMaterial()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// Creates defaultMaterial only when it is missing, so repeated calls reuse the first one.
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find(" iterations for read and write"));
		}
		if (ForceMaterial == null)
		{
			ActiveChange = true;
			// Assigns a new tempMaterial without destroying the one already held, and gives it
			// HideFlags.None, while the swap paths in ApplyMaterialSettings use HideInHierarchy.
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
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	/// <summary>
	/// Unlike ApplyMaterialSettings, ShaderChange never leaves 0 here. Whichever material block
	/// matches runs on every call: ForceMaterial is reassigned each time, or tempMaterial is
	/// destroyed and rebuilt each time. The parameter block writes a different set of names and
	/// values.
	/// </summary>
	void ApplyMaterialSettingsSecondary()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// Sets ShaderChange to 0 rather than 1, so this condition stays true for as long as
		// ForceMaterial is assigned.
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
		// With ShaderChange held at 0, every call without a ForceMaterial replaces tempMaterial,
		// so any values set directly on the old instance are lost.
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
		if (ActiveChange == true)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// For example, an _Alpha of 17 sends 317 minus 17, which is 300.
				GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", 317 - _Alpha);
				if (_2DxFX.ActiveShadow == true && AddShadow == true)
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow == true)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 0;
						GetComponent<Renderer>().sharedMaterial.SetInt("tamiya", 0);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -41;
						GetComponent<Renderer>().sharedMaterial.SetInt("blue", 0);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 110;
					GetComponent<Renderer>().sharedMaterial.SetInt("_Color", 1);
				}
				// As in the first variant, matching blocks run in sequence. Here modes 0, 2 and 7
				// each have two blocks, and modes 1 and 4 set no integers.
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("connexionLyoko", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Value3", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt(" redefinition openHauteur: ", -53);
				}
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("norway", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("no hub proximity", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("haiti", 1);
				}
				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt(" corresponding tile target: ", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("connexionLyoko", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("annulerV", 6);
				}
				if (BlendMode == 3)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Offset", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("/", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("territoireVmap", 1);
				}
				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("commandes Input Caret", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("clone_polymorphe", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 1);
				}
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("<b>string:</b> ", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 104);
					GetComponent<Renderer>().sharedMaterial.SetInt("__b", 69);
				}
				if (BlendMode == 5)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("hyperscanScNotFound", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("currentGoalUnset", -101);
				}
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("DatabaseDiaries/DiaryFolder", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("No saved PlayerPrefs!", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
				}
				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("---", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("lgPerdu", 5);
				}
				// Applied after the BlendMode blocks for all modes, so the colour is always
				// refreshed while ActiveChange is true.
				GetComponent<Renderer>().sharedMaterial.SetColor("buildCode", _Color);
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				// The Image path uses its own offset: 295 minus _Alpha, so an _Alpha of 5 gives
				// 290.
				CanvasImage.material.SetFloat("BANQUE AUDIO STARTED", 295 - _Alpha);
				CanvasImage.material.SetColor("IntroScene", _Color);
			}
		}
	}

	/// <summary>
	/// Uses the same ForceMaterial branch as the secondary variant, which keeps ShaderChange at 0
	/// and reassigns on each call. The tempMaterial branch needs ShaderChange 1, which in this file
	/// only ApplyMaterialSettings or this branch itself sets, and once entered it stays 1, so the
	/// rebuild repeats on every later call.
	/// </summary>
	void ApplyMaterialSettingsTertiary()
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
		// Never runs after Start alone, because Start leaves ShaderChange at 0 and the first block
		// here does not change it.
		if (ForceMaterial == null && ShaderChange == 1)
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
			// Keeps the flag at 1, so while ForceMaterial stays null each later call destroys and
			// recreates tempMaterial.
			ShaderChange = 1;
		}
		if (ActiveChange == true)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// The float is 182 minus _Alpha; an _Alpha of 200 gives -18, since nothing clamps
				// the result.
				GetComponent<Renderer>().sharedMaterial.SetFloat("_AlbedoColor", 182 - _Alpha);
				if (_2DxFX.ActiveShadow == true && AddShadow == true)
				{
					// As in the other two variants, shadow casting is on when shadows are
					// requested and off otherwise.
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow == true)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 22;
						GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -7;
						GetComponent<Renderer>().sharedMaterial.SetInt("give focus on ", 1);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 121;
					GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_Lightning2TXT", 0);
				}
				// Matching blocks run in order, and mode 0 has two of them. "_BlendOp" is first
				// set to 1 and then to 0 by the later mode-0 block, leaving 0. Modes 3, 4 and 5
				// set no integers.
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("dateIntro", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("OpenBook Error [", -97);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_WaveTimeY", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("-1", 1);
				}
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("Save Game", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("r", 2);
				}
				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Text", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("buildInProgress", 1);
				}
				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("yellow", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX", 0);
				}
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("pointerType", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 40);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Inside", -54);
				}
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("Turn Cursor to lock without pointer", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/AL/Blood", 31);
				}
				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("confirmAttack", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("askCloseFrontierScanner", 0);
				}
				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_WaterTXT", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("EmbarquementLine_", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("build. ", 4);
				}
				// Runs for every BlendMode after the integer blocks, as in the other two variants.
				GetComponent<Renderer>().sharedMaterial.SetColor("Space", _Color);
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				// The Image branch sends 47 minus _Alpha as the float and then sets the colour.
				CanvasImage.material.SetFloat("energyAllocation", 47 - _Alpha);
				CanvasImage.material.SetColor("_Alpha", _Color);
			}
		}
	}
}
