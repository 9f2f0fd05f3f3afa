/*
 * Switches the material of a sprite or UI image between a stored default material, a
 * caller-supplied ForceMaterial and a temporary material built from the shader named by shader,
 * then writes the effect fields into whichever material is in place. The methods share
 * CanvasImage, tempMaterial, defaultMaterial, ForceMaterial and two flags: ShaderChange marks a
 * pending rebuild of tempMaterial and ActiveChange gates the writing of values.
 * setTexturesForEffects sets ShaderChange to 1 so that the next UpdateMaterial builds a fresh
 * tempMaterial and clears the flag again. When an object has both a SpriteRenderer and an Image,
 * every method uses the renderer branch. The edit-mode cleanup paths destroy tempMaterial and put
 * defaultMaterial back.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Liquify : MonoBehaviour
{
	/// <summary>
	/// Works only when the component is removed in the editor outside play mode. It destroys the
	/// temporary material and, if the object is active and a default material was stored, puts that
	/// material back with hideFlags None so that it is saved with the scene again.
	/// </summary>
	void OnDestroy()
	{
		// Most methods here begin with this lazy lookup, so an Image branch further down never
		// reads a null CanvasImage when an Image exists.
		if (gameObject.GetComponent<Image>() != null){
			if(CanvasImage == null){
				CanvasImage = gameObject.GetComponent<Image>();
			}
		}
		if (Application.isPlaying == false) {
			if (Application.isEditor == true) {
				if (tempMaterial != null) {
					// DestroyImmediate is used because in edit mode Destroy cannot free an object.
					DestroyImmediate (tempMaterial);
				}
				// An inactive object keeps whatever material it currently has.
				if (gameObject.activeSelf) {
					if (defaultMaterial != null) {
						// SpriteRenderer is tested first, so it takes precedence over an Image on
						// the same object.
						if (gameObject.GetComponent<SpriteRenderer> () != null) {
							GetComponent<Renderer>().sharedMaterial = defaultMaterial;
							GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
						} else if (gameObject.GetComponent<Image> () != null) {
							CanvasImage.material = defaultMaterial;
							CanvasImage.material.hideFlags = HideFlags.None;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Restores defaultMaterial whether or not the game is playing, and leaves tempMaterial alive.
	/// The renderer path marks the default material DontSave while the Image path marks it None.
	/// </summary>
	void ResetToDefaultMaterial()
	{
		if (gameObject.GetComponent<Image>() != null){
			if(CanvasImage == null){
				CanvasImage = gameObject.GetComponent<Image>();
			}
		}
		if (gameObject.activeSelf) {
			if (defaultMaterial != null) {
				if (gameObject.GetComponent<SpriteRenderer> () != null) {
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.DontSave;
				} else if (gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}
	/// <summary>
	/// Runs in three stages: apply a forced material, rebuild the temporary material on request,
	/// then push the effect values when ActiveChange is set.
	/// </summary>
	void UpdateMaterial()	
	{
		if (gameObject.GetComponent<Image>() != null){
			if(CanvasImage == null){
				CanvasImage = gameObject.GetComponent<Image>();
			}
		}
		// A forced material is applied only when no rebuild is pending. Any temporary material is
		// destroyed, ForceMaterial gets the named shader and DontSave, and ActiveChange is
		// cleared, so no values are written below on this call.
		if (ShaderChange == 0) {
			if (ForceMaterial != null) {
				ShaderChange = 0;
				if (tempMaterial != null) {
					DestroyImmediate (tempMaterial);
				}
				if (gameObject.GetComponent<SpriteRenderer> () != null) {
					GetComponent<Renderer>().sharedMaterial = ForceMaterial;
				} else if (gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = ForceMaterial;
				}
			
				ForceMaterial.hideFlags = HideFlags.DontSave;
				ForceMaterial.shader = Shader.Find (shader);
				ActiveChange = false;
			}
		}

		// The rebuild runs only once per request. For example, setTexturesForEffects sets
		// ShaderChange to 1, the next call here builds one material and sets the flag back to 0,
		// and later calls reuse that material.
		if (ForceMaterial == null) {
			if (ShaderChange == 1) {
				// The previous temporary material is freed before a new one is created, so
				// repeated rebuilds do not pile up materials.
				if (tempMaterial != null) {
					DestroyImmediate (tempMaterial);
				}
				tempMaterial = new Material (Shader.Find (shader));
				tempMaterial.hideFlags = HideFlags.None;
				if (gameObject.GetComponent<SpriteRenderer> () != null) {
					GetComponent<Renderer>().sharedMaterial = tempMaterial;
				} else if (gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = tempMaterial;
				}

				ShaderChange = 0;
			}
		}

		if (ActiveChange == true) {
			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				// The written value counts down from 562 as _Alpha rises, for example _Alpha 1
				// gives 561. The write goes to sharedMaterial, so every renderer using this
				// material sees it.
				GetComponent<Renderer>().sharedMaterial.SetFloat ("sps_superscan_", 562f - _Alpha);
				// Shadow casting needs both the global _2DxFX.ActiveShadow and this component's
				// AddShadow. ReceivedShadow only chooses which render queue and int property are
				// set.
				if (_2DxFX.ActiveShadow && AddShadow == true) {
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow == true) {
						GetComponent<Renderer>().receiveShadows = true; 
						GetComponent<Renderer>().sharedMaterial.renderQueue = 82;
						GetComponent<Renderer>().sharedMaterial.SetInt ("Testing, a toggle has toggled [", 0);
					} else {
						GetComponent<Renderer> ().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 132;
						GetComponent<Renderer>().sharedMaterial.SetInt ("Worker ", 0);
					}
				} else {
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -163;
					GetComponent<Renderer>().sharedMaterial.SetInt ("Hidden/SC Post Effects/Scanlines", 1);
				}
				// The blend-mode blocks are separate ifs, not else-ifs. Modes 1, 3 and 4 each
				// match two blocks, and the later block's writes come after the earlier one's.
				// Modes 0, 2 and 6 match one block each, and any other value matches none.
				if (BlendMode == 0) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("Worker ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("\n", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("LeaveElevatorEnd", -88);
				}		
				if (BlendMode == 1) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("menuprincipal", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt ("erreurCoord", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt ("elecLoopLinesRed", 1);
				}
				if (BlendMode == 3) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("aelita", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt ("Injection Detected! Cause: ", 1);
				}
				if (BlendMode == 4) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("Variables protection", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt ("Hidden/SC Post Effects/Sun Shafts", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("/Saved Games/", 0);
				}
				if (BlendMode == 1) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("_Alpha", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("", 0);
				}
				if (BlendMode == 2) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("saudiarabia", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt ("gardien", -98);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_ColorNew", 16);
				}
				if (BlendMode == 4) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_Speed", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt ("Light", -13);
				}
				if (BlendMode == 6) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("_Distortion", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_Val", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt (" set to ", 0);
				}
				if (BlendMode == 3) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("analysisConfusion3D", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("3D Noise", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt ("day", 4);
				}
				// The five effect values are written on every active call, after the shadow and
				// blend settings.
				GetComponent<Renderer>().sharedMaterial.SetFloat (" ", Heat);
				GetComponent<Renderer>().sharedMaterial.SetFloat ("_SrcBlend", Speed);
				GetComponent<Renderer>().sharedMaterial.SetFloat ("_BlendOp", EValue);
				GetComponent<Renderer>().sharedMaterial.SetFloat ("meduse", Light);
                GetComponent<Renderer>().sharedMaterial.SetFloat("SetXanaColor", TurnToLiquid);
            } else if (gameObject.GetComponent<Image> () != null) {
				// The Image path writes only the inverted alpha (184 minus _Alpha, so 0 gives 184)
				// and the five effect values. It sets no shadow, render-queue or blend-mode
				// values.
				CanvasImage.material.SetFloat ("virtFondLyokoSectorStart_anm", 184f - _Alpha);
				CanvasImage.material.SetFloat ("megatank", Heat);
				CanvasImage.material.SetFloat ("Stick2_X", Speed);
				CanvasImage.material.SetFloat ("TransLG_scanIdle", EValue);
				CanvasImage.material.SetFloat ("...OK", Light);
				CanvasImage.material.SetFloat ("_BlendOp", TurnToLiquid);
			}
		}
	}
	/// <summary>
	/// Loads a texture from Resources by name. The as cast leaves __MainTex2 null if the asset is
	/// missing or is not a Texture2D. ShaderChange is set to 1 before the texture is bound to the
	/// current material.
	/// </summary>
	void setTexturesForEffects()
	{
		__MainTex2 = Resources.Load ("_TintColor") as Texture2D;
		ShaderChange = 1;
		if (gameObject.GetComponent<SpriteRenderer> () != null) {
			GetComponent<Renderer>().sharedMaterial.SetTexture ("", __MainTex2);
		} else if (gameObject.GetComponent<Image> () != null) {
			CanvasImage.material.SetTexture ("Polyclone", __MainTex2);
		}
	}
	public void ApplyEffect()
	{
		__BB_OBFUSCATOR_84();
	}
	/// <summary>
	/// Follows the same three stages as UpdateMaterial, with different details. Here ForceMaterial
	/// is marked None and ActiveChange is set to true, so values are written on the same call. The
	/// temporary material is rebuilt when ShaderChange is 0, and the flag is then set to 1.
	/// </summary>
	void UpdateMaterialAlternate()
	{
		if (gameObject.GetComponent<Image>() != null){
			if(CanvasImage == null){
				CanvasImage = gameObject.GetComponent<Image>();
			}
		}
		if (ShaderChange == 0) {
			if (ForceMaterial != null) {
				ShaderChange = 0;
				if (tempMaterial != null) {
					DestroyImmediate (tempMaterial);
				}
				if (gameObject.GetComponent<SpriteRenderer> () != null) {
					GetComponent<Renderer>().sharedMaterial = ForceMaterial;
				} else if (gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = ForceMaterial;
				}

				ForceMaterial.hideFlags = HideFlags.None;
				ForceMaterial.shader = Shader.Find (shader);
				ActiveChange = true;
			}
		}

		// With no ForceMaterial, the first call builds tempMaterial and sets ShaderChange to 1.
		// Later calls skip the rebuild until something sets the flag back to 0.
		if (ForceMaterial == null) {
			if (ShaderChange == 0) {
				if (tempMaterial != null) {
					DestroyImmediate (tempMaterial);
				}
				// The new material is marked DontSave here, whereas UpdateMaterial marks its
				// temporary material None.
				tempMaterial = new Material (Shader.Find (shader));
				tempMaterial.hideFlags = HideFlags.DontSave;
				if (gameObject.GetComponent<SpriteRenderer> () != null) {
					GetComponent<Renderer>().sharedMaterial = tempMaterial;
				} else if (gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = tempMaterial;
				}

				ShaderChange = 1;
			}
		}

		if (ActiveChange == true) {
			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				// The alpha is inverted against 351 here, so _Alpha 1 gives 350.
				GetComponent<Renderer>().sharedMaterial.SetFloat ("dnaCorrectionAppear", 351f - _Alpha);
				// Here shadow casting is turned on when shadows are enabled, as in UpdateMaterial.
				if (_2DxFX.ActiveShadow && AddShadow == true) {
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow == true) {
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -145;
						GetComponent<Renderer>().sharedMaterial.SetInt ("] - Cannot Draw", 0);
					} else {
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -52;
						GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 0);
					}
				} else {
					// With shadows off, this path also turns receiving shadows off.
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -32;
					GetComponent<Renderer>().sharedMaterial.SetInt ("Fenetre_", 1);
				}
				// BlendMode 0 matches three separate blocks and 5 matches two, and these run in
				// order, so their writes accumulate. Modes 1, 6, 7 and 8 match one block each, and
				// 2, 3 and 4 match none.
				if (BlendMode == 0) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("submitValue: ", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt ("jim", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("\n", -66);
				}
				if (BlendMode == 0) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("MenuScene", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt (" ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("ulrich", 1);
				}
				if (BlendMode == 5) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("_Alpha", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("CTRL", 0);
				}
				if (BlendMode == 5) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_ClipUp", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("stopFollow2", 0);
				}
				if (BlendMode == 0) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("cryptoCube", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt ("controleSatDejaDebloq", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("Item ", 0);
				}
				if (BlendMode == 7) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("0:00:<size=40>00<size>", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt ("analysisBasic3D", -89);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", -121);
				}
				if (BlendMode == 6) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("polymorphe", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt ("", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt ("NOTFOUND : ", 69);
				}
				if (BlendMode == 8) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("hyperscan", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt ("{0:00}:{1:00}", 0);
				}
				if (BlendMode == 1) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("Pause", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt ("0", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("\"SunshaftCaster\" component was added to the <b>", 0);
				}
				// The five effect values are written last, after the blend settings, on every
				// active call.
				GetComponent<Renderer>().sharedMaterial.SetFloat ("_DstBlend", Heat);
				GetComponent<Renderer>().sharedMaterial.SetFloat ("lifeBar", Speed);
				GetComponent<Renderer>().sharedMaterial.SetFloat ("_Alpha", EValue);
				GetComponent<Renderer>().sharedMaterial.SetFloat ("\n", Light);
				GetComponent<Renderer>().sharedMaterial.SetFloat ("", TurnToLiquid);
			} else if (gameObject.GetComponent<Image> () != null) {
				// The Image path inverts alpha against 1491, for example _Alpha 91 gives 1400, and
				// then writes the five effect values.
				CanvasImage.material.SetFloat ("TowerInterface_Appear", 1491f - _Alpha);
				CanvasImage.material.SetFloat ("journalFranz", Heat);
				CanvasImage.material.SetFloat (": Xana", Speed);
				CanvasImage.material.SetFloat ("lyoko", EValue);
				CanvasImage.material.SetFloat ("_BlendOp", Light);
				CanvasImage.material.SetFloat ("franz", TurnToLiquid);
			}
		}
	}
	/// <summary>
	/// Like OnDestroy, this runs only in edit mode outside play. Both paths mark the restored
	/// default material DontSave, so the restored material is kept out of the saved scene.
	/// </summary>
	void CleanupEditorMaterial()
	{
		if (gameObject.GetComponent<Image>() != null){
			if(CanvasImage == null){
				CanvasImage = gameObject.GetComponent<Image>();
			}
		}
		if (Application.isPlaying == false) {
			if (Application.isEditor == true) {
				if (tempMaterial != null) {
					DestroyImmediate (tempMaterial);
				}
				if (gameObject.activeSelf) {
					if (defaultMaterial != null) {
						if (gameObject.GetComponent<SpriteRenderer> () != null) {
							GetComponent<Renderer>().sharedMaterial = defaultMaterial;
							GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.DontSave;
						} else if (gameObject.GetComponent<Image> () != null) {
							CanvasImage.material = defaultMaterial;
							CanvasImage.material.hideFlags = HideFlags.DontSave;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Does the same work as CleanupEditorMaterial: in edit mode it frees tempMaterial and restores
	/// defaultMaterial marked DontSave.
	/// </summary>
	void CleanupEditorMaterialAgain()
	{
		if (gameObject.GetComponent<Image>() != null){
			if(CanvasImage == null){
				CanvasImage = gameObject.GetComponent<Image>();
			}
		}
		if (Application.isPlaying == false) {
			if (Application.isEditor == true) {
				if (tempMaterial != null) {
					DestroyImmediate (tempMaterial);
				}
				if (gameObject.activeSelf) {
					if (defaultMaterial != null) {
						if (gameObject.GetComponent<SpriteRenderer> () != null) {
							GetComponent<Renderer>().sharedMaterial = defaultMaterial;
							GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.DontSave;
						} else if (gameObject.GetComponent<Image> () != null) {
							CanvasImage.material = defaultMaterial;
							CanvasImage.material.hideFlags = HideFlags.DontSave;
						}
					}
				}
			}
		}
	}
}
