/*
 * Attaches an effect material to a GameObject that has either a SpriteRenderer or a UI Image, and
 * pushes effect parameters into it. The setup methods either build a temporary material from the
 * shader named by `shader` or reuse ForceMaterial, then attach it, checking the SpriteRenderer
 * before the Image. The update methods use ShaderChange to track whether ForceMaterial or a
 * temporary material is attached, and swap between them when ForceMaterial is set or cleared. When
 * ActiveChange is true, they write values derived from _Alpha, IntoWood, Deep and BlendMode. A
 * setup method should run before an update method: the updates write to whichever material is
 * attached, and only the setups decide the starting value of ActiveChange.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;

public partial class _2dxFX_AL_WoodFX : MonoBehaviour {

	public void ApplyEffect()
 {	__BB_OBFUSCATOR_75();}

	/// <summary>
	/// Works in two phases. First, ShaderChange records which material was last attached (1 for
	/// ForceMaterial, 0 for a temporary one), so each swap runs once. Second, parameters are
	/// written only while ActiveChange is true. Example: ForceMaterial is set and the flag is 0, so
	/// it is attached and the flag becomes 1; later calls skip both swap blocks until ForceMaterial
	/// is cleared.
	/// </summary>
	void UpdateWoodMaterial () {
		// CanvasImage is cached here, before any branch dereferences it; the Image branches
		// recheck GetComponent<Image>, so a null cache is never used.
		if (this.gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image> ();
		}

		// The flag is set first, so the next call skips this block until the revert block below
		// resets it.
		if (ShaderChange == 0 && ForceMaterial != null) {
			//IF FORCE MATERIAL IS ACTIVE THEN DETECT IF SHADER HAS CHANGE
			ShaderChange = 1;
			if (tempMaterial != null) {
				// DestroyImmediate releases the old temporary material at once, including in edit
				// mode, so repeated swaps don't pile up materials.
				DestroyImmediate (tempMaterial); //REMOVE ALL TEMPORARY MATERIALS
			}
			// Setting sharedMaterial attaches this exact material instance to the renderer without
			// creating a per-renderer copy.
			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				this.GetComponent<Renderer>().sharedMaterial = ForceMaterial; //ADD FORCE MATERIAL
			} else {
				if (this.gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = ForceMaterial; //ADD FORCE MATERIAL
				}
			}

			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			// The shader is looked up by name again on each swap, so a changed `shader` value
			// reaches the forced material.
			ForceMaterial.shader = Shader.Find (shader);
		}

		// This is the reverse swap: ForceMaterial was attached and is now null, so a fresh
		// temporary material replaces it and the flag returns to 0.
		if (ForceMaterial == null && ShaderChange == 1) {
			if (tempMaterial != null) {
				DestroyImmediate (tempMaterial); //REMOVE ALL TEMPORARY MATERIALS
			}
			//IF FORCE MATERIAL IS DISABLED THEN THAT MEAN THE FORCE MATERIAL WAS SAVED I.E. SO WE NEED TO REVERT BACK TO THE PREVIOUS
			tempMaterial = new Material (Shader.Find (shader)); //Create a new material based on a base shader
			// Unlike SetupMaterial, this replacement is left visible in the hierarchy.
			tempMaterial.hideFlags = HideFlags.None;
			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				this.GetComponent<Renderer>().sharedMaterial = tempMaterial; //ADD THE NEW TEMP MATERIAL

			} else {
				if (this.gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = tempMaterial; //ADD THE NEW TEMP MATERIAL

				}
			}
			ShaderChange = 0; //RESET SHADER CHANGE
		}

		// SetupMaterial clears ActiveChange, so after that setup nothing below runs until
		// SetupMaterialActive or SetupMaterialHidden sets it again.
		if (ActiveChange) {
			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				// The value written falls as _Alpha rises; for example, _Alpha 1 gives 1287 - 1 =
				// 1286.
				this.GetComponent<Renderer>().sharedMaterial.SetFloat ("virt", 1287f - _Alpha);


				// Both the static _2DxFX.ActiveShadow switch and this object's AddShadow must be
				// on. Then engine shadow casting is turned off and ReceivedShadow picks the render
				// queue and property. Otherwise casting is on and receiveShadows is forced true.
				if (_2DxFX.ActiveShadow && AddShadow) {
					//CHECK IF SHADOWS ARE SUPPOSED TO EXIST
					this.GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
					//DISABLE ENGINE CAST SHADOWS IF ENABLE WARNING!!! IF YOU CAST YOUR OWN SHADOWS THEN THESE WILL DOUBLE
					if (ReceivedShadow) {
						this.GetComponent<Renderer>().receiveShadows = true;
						this.GetComponent<Renderer>().sharedMaterial.renderQueue = 76; 
						this.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
					} else {
						this.GetComponent<Renderer>().receiveShadows = false;
						this.GetComponent<Renderer>().sharedMaterial.renderQueue = -33;
						this.GetComponent<Renderer>().sharedMaterial.SetInt ("Cam_View1", 0);
					}

				} else {
					this.GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.On;
					this.GetComponent<Renderer>().receiveShadows = true;
					this.GetComponent<Renderer>().sharedMaterial.renderQueue = 114; 
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("scanIndispo", 1);
				}

				// The BlendMode checks are separate ifs, and several can match one value.
				// BlendMode 0 runs two blocks, 1 runs three, 7 runs two, and 2 and 3 run one each.
				// Any other value writes none of these ints.
				if (BlendMode == 0) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_Value5", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("franz", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("", -98);
		
				} 
				if (BlendMode == 1) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_Wind3", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt (" ", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("EmbarquementCircle_Occupied", 1);
				}


				if (BlendMode==1) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_Size", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt (" ms", 0);
					// The cast stores the BlendMode enum's underlying integer, because SetInt
					// takes a number.
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", (int)UnityEngine.Rendering.BlendMode.DstAlpha);
				}
		
				if (BlendMode==1) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("coreTeleporter", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt (" 10 & 180 ", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("navskidY", 0);
				}
				if (BlendMode == 2) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", (int)UnityEngine.Rendering.BlendMode.OneMinusDstColor);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("config_startup", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("ObscuredString:", 1);
		
				}
		
				if (BlendMode==7) {
					
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_ENVIRONMENTS/InteriorCable/Cable", 2);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_LightTexture0", -33);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("windowedModeToggle", 123);
				}
		
				if (BlendMode==0) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", (int)UnityEngine.Rendering.BlendOp.Add);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("Combined mesh", (int)UnityEngine.Rendering.BlendOp.LogicalCopy);
					this.GetComponent<Renderer>().sharedMaterial.SetInt (" ", -60);
		
				}
		
				if (BlendMode==7) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("Default UI Material", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_Z", 4);
					this.GetComponent<Renderer>().sharedMaterial.SetInt (" already displayed & not reset - init stopped", 1);
				}
				if (BlendMode==3) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("Elevator_redTrapClose", (int)UnityEngine.Rendering.BlendMode.Zero);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", (int)UnityEngine.Rendering.BlendMode.Zero);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_Colors", (int)UnityEngine.Rendering.BlendMode.SrcColor);
		
				}
				// These two floats are written for every BlendMode, after the mode-specific ints.
				this.GetComponent<Renderer>().sharedMaterial.SetFloat ("room", IntoWood);
				this.GetComponent<Renderer>().sharedMaterial.SetFloat ("_ZoomX", Deep);
			} else {
				
				// For UI images only three floats reach CanvasImage.material; shadow settings,
				// render queue and BlendMode have no effect on this path.
				if (this.gameObject.GetComponent<Image> () != null) {
					CanvasImage.material.SetFloat ("_OffsetY", 903f - _Alpha);
					CanvasImage.material.SetFloat ("2DxFX/Standard/Flame", IntoWood);
					CanvasImage.material.SetFloat ("_2dxFX_SmokeTXT", Deep);
					
					
				}
			}
		
		}

	}

	/// <summary>
	/// Initial attach with ActiveChange cleared when no ForceMaterial is given, so the update
	/// methods write no parameters afterwards. ShaderChange is left unchanged, so with
	/// ForceMaterial set and the flag at 0, the first UpdateWoodMaterial call still runs its swap
	/// block.
	/// </summary>
	void SetupMaterial () {
		if (this.gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image> ();
		}
		// defaultMaterial is created only while null and is not attached by this method.
		if (defaultMaterial == null) {
			defaultMaterial = new Material( Shader.Find( "Voice file not found : "));//ALWAYS CREATE A BASE VERSION OF THE SHADER, YOU WILL NEED THIS IF NO USER MATERIAL WAS ADDED OBVIOUSLY!
		}

		if (ForceMaterial == null) {
			//IF YOU ARE NOT FORCING A MATERIAL THEN YOU MUST CREATE AN NEW AND USE THAT MATERIAL INSTEAD
			ActiveChange = false;
			// The tempMaterial field is overwritten here without destroying what it held; only the
			// update methods destroy an existing temporary material before replacing it.
			tempMaterial = new Material( Shader.Find( shader)); //Create a new material based on a base shader
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				//ADD THE NEW MATERIAL TO THE SPRITE RENDERER
				this.GetComponent<Renderer>().sharedMaterial = tempMaterial;

			} else {
				if (this.gameObject.GetComponent<Image> () != null) {
					//ADD THE NEW MATERIAL TO THE UI IMAGE
					CanvasImage.material = tempMaterial;
				}
			} 
		} else {
			//FORCE MATERIAL ENABLE USE THE VALUES SUPPLIED
			ForceMaterial.shader = Shader.Find( shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				//ADD THE NEW MATERIAL TO THE SPRITE RENDERER
				this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			} else {
				if (this.gameObject.GetComponent<Image> () != null) {
					//ADD THE NEW MATERIAL TO THE UI IMAGE
					CanvasImage.material = ForceMaterial;
				}
			} 
		}
	}

	public void InvokeMaterialSetup()
 {	__BB_OBFUSCATOR_109();}

	public void InvokeMaterialReset()
 {	__BB_OBFUSCATOR_89();}

	/// <summary>
	/// Same two-phase shape as UpdateWoodMaterial, but the flag is not toggled: the force block
	/// leaves ShaderChange at 0 and the revert block leaves it at 1. So whichever swap block
	/// matches runs again on every call. For example, with the flag at 1 and no ForceMaterial, each
	/// call destroys and recreates the temporary material.
	/// </summary>
	void UpdateWoodMaterialVariant () {
		if (this.gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image> ();
		}

		if (ShaderChange == 0 && ForceMaterial != null) {
			ShaderChange = 0;
			if (tempMaterial != null) {
				DestroyImmediate (tempMaterial); //REMOVE ALL TEMPORARY MATERIALS
			}
			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				this.GetComponent<Renderer>().sharedMaterial = ForceMaterial; //ADD FORCE MATERIAL
			} else {
				if (this.gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = ForceMaterial; //ADD FORCE MATERIAL
				}
			}

			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find (shader);
		}

		if (ForceMaterial == null && ShaderChange == 1) {
			if (tempMaterial != null) {
				DestroyImmediate (tempMaterial); //REMOVE ALL TEMPORARY MATERIALS
			}
			tempMaterial = new Material (Shader.Find (shader)); //Create a new material based on a base shader
			// This replacement stays hidden, unlike the visible one UpdateWoodMaterial creates.
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				this.GetComponent<Renderer>().sharedMaterial = tempMaterial; //ADD THE NEW TEMP MATERIAL
			} else {
				if (this.gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = tempMaterial; //ADD THE NEW TEMP MATERIAL
				}
			}
			ShaderChange = 1;
		}

		if (ActiveChange) {
			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				// The value falls as _Alpha rises; for example, _Alpha 1 gives 50 - 1 = 49.
				this.GetComponent<Renderer>().sharedMaterial.SetFloat ("OnPorteCoulissante_CloseDoorEnded", 50f - _Alpha);

				// Same shadow gate as UpdateWoodMaterial, but here the fallback branch sets
				// receiveShadows to false.
				if (_2DxFX.ActiveShadow && AddShadow) {
					this.GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
					if (ReceivedShadow) {
						this.GetComponent<Renderer>().receiveShadows = true;
						this.GetComponent<Renderer>().sharedMaterial.renderQueue = -50;
						this.GetComponent<Renderer>().sharedMaterial.SetInt (" iterations for read and write", 1);
					} else {
						this.GetComponent<Renderer>().receiveShadows = false;
						this.GetComponent<Renderer>().sharedMaterial.renderQueue = -12;
						this.GetComponent<Renderer>().sharedMaterial.SetInt ("GAIN AP POUR ", 1);
					}

				} else {
					this.GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.On;
					this.GetComponent<Renderer>().receiveShadows = false;
					this.GetComponent<Renderer>().sharedMaterial.renderQueue = -98;
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("{0:00}.{1:00}.{2:0000}", 1);
				}

				// BlendMode 0 runs three blocks, 7 runs two, and 1, 2, 3 and 5 run one each, in
				// source order. Values 4, 6 and any others write none of these ints.
				if (BlendMode==0) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_Distortion", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("2DxFX/Standard/Hologram", -94);
				}
				if (BlendMode==0) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("enumCombine", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("inversClim", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("objectif not found", 0);
				}
				if (BlendMode==0) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("navskidY", 6);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("Color: ", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt (" / T_chute.IsRunning(): ", 0);
				}
				if (BlendMode==7) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("delmas", 7);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("Mb", 1);
				}
				if (BlendMode==2) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("--", 5);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("RandomDirectVirtRemembered", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("Phones", 0);
				}
				if (BlendMode==1) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_vmap", 2);
					this.GetComponent<Renderer>().sharedMaterial.SetInt (" : ", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt (">>création territoire terminée ", 125);
				}
				if (BlendMode==7) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_Z", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("player", 2);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("EOP0003 : Failed to find the page object where the page BACK should be found.", -15);
				}
				if (BlendMode==5) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("open", 5);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("telephone", 1);
				}
				if (BlendMode==3) {
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("Prefab", 4);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_Z", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 6);
				}
				// These floats are written for every BlendMode, after the mode-specific ints.
				this.GetComponent<Renderer>().sharedMaterial.SetFloat ("indispo", IntoWood);
				this.GetComponent<Renderer>().sharedMaterial.SetFloat ("y", Deep);
			} else {

				// The UI path writes three floats and ignores shadows, render queue and BlendMode.
				if (this.gameObject.GetComponent<Image> () != null) {
					CanvasImage.material.SetFloat (" ", 1976f - _Alpha);
					CanvasImage.material.SetFloat ("_BlendOp", IntoWood);
					CanvasImage.material.SetFloat ("skidNeedsToBeDocked", Deep);
				}
			}

		}
	}

	/// <summary>
	/// Like SetupMaterial, except that it sets ActiveChange to true (only when there is no
	/// ForceMaterial), so the update methods go on to write parameters. Its temporary material is
	/// also left visible.
	/// </summary>
	void SetupMaterialActive () {
		if (this.gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image> ();
		}
		if (defaultMaterial == null) {
			defaultMaterial = new Material( Shader.Find( "digitalSeaSensors"));
		}

		if (ForceMaterial == null) {
			// ActiveChange is set before the material exists; nothing in this method reads it in
			// between.
			ActiveChange = true;
			tempMaterial = new Material( Shader.Find( shader)); //Create a new material based on a base shader
			tempMaterial.hideFlags = HideFlags.None;
			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				//ADD THE NEW MATERIAL TO THE SPRITE RENDERER
				this.GetComponent<Renderer>().sharedMaterial = tempMaterial;
			} else {
				if (this.gameObject.GetComponent<Image> () != null) {
					//ADD THE NEW MATERIAL TO THE UI IMAGE
					CanvasImage.material = tempMaterial;
				}
			}
		} else {
			// The forced branch leaves ActiveChange at whatever value it already had.
			ForceMaterial.shader = Shader.Find( shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			} else {
				if (this.gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = ForceMaterial;
				}
			}
		}
	}

	/// <summary>
	/// Matches SetupMaterialActive, except that the temporary material is hidden from the
	/// hierarchy; ActiveChange again becomes true only in the branch without a ForceMaterial.
	/// </summary>
	void SetupMaterialHidden () {
		if (this.gameObject.GetComponent<Image>() != null && CanvasImage == null) {
			CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image> ();
		}
		if (defaultMaterial == null) {
			defaultMaterial = new Material( Shader.Find( "VolumeSfx"));
		}

		if (ForceMaterial == null) {
			ActiveChange = true;
			tempMaterial = new Material( Shader.Find( shader)); //Create a new material based on a base shader
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				//ADD THE NEW MATERIAL TO THE SPRITE RENDERER
				this.GetComponent<Renderer>().sharedMaterial = tempMaterial;
			} else {
				if (this.gameObject.GetComponent<Image> () != null) {
					//ADD THE NEW MATERIAL TO THE UI IMAGE
					CanvasImage.material = tempMaterial;
				}
			}
		} else {
			ForceMaterial.shader = Shader.Find( shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

			if (this.gameObject.GetComponent<SpriteRenderer> () != null) {
				this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			} else {
				if (this.gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = ForceMaterial;
				}
			}
		}
	}

	/// <summary>
	/// Private counterpart to ApplyEffect; both make the same single call.
	/// </summary>
	void ReapplyEffect () {
		__BB_OBFUSCATOR_75 ();
	}
}
