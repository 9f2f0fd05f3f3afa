/*
 * Attaches a disintegration effect material to the object's SpriteRenderer or, failing that, its
 * UI Image, and restores the original material afterwards. ReassignMaterial and the two apply
 * methods pick either ForceMaterial or a generated tempMaterial, both built on the shader named by
 * `shader`. When ActiveChange is set, they push _Alpha, Desintegration, _Color and Seed into it,
 * plus shadow and blend values on the sprite path. OnDisable, OnDestroy and RestoreDefaultMaterial
 * put defaultMaterial back. All of them share the lazily cached CanvasImage, the owned
 * tempMaterial and the ShaderChange flag, which decides when materials are rebuilt.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

public partial class _2dxFX_AL_DesintegrationFX : MonoBehaviour
{
	void ApplyShaderSettings () 
	{         
		// GENERAL
		if(this.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			// Cached once and reused by every method here, so a later Image is only picked up
			// while CanvasImage is still null.
			CanvasImage = this.gameObject.GetComponent<Image>();
		}

		// REINIT MATERIAL IF DELETED ON EDITOR
		if(ShaderChange == 0 && ForceMaterial != null)
		{
			// Set before the reassignment so this branch runs once; it runs again only after
			// ShaderChange is put back to 0.
			ShaderChange = 1;

			// The generated material is dropped because ForceMaterial takes its place and nothing
			// else refers to it.
			if(tempMaterial != null) {DestroyImmediate(tempMaterial);}

			// SpriteRenderer is checked first, so an object that has both a SpriteRenderer and an
			// Image is treated as a sprite.
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if(this.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}

			ForceMaterial.hideFlags = HideFlags.None;
			// Re-applies the named shader so ForceMaterial renders the effect whatever shader it
			// was saved with.
			ForceMaterial.shader = Shader.Find(shader);
		}

		// CHECK IF MATERIAL EXIST
		if(ForceMaterial == null && ShaderChange == 1) // == NO MATERIAL
		{
			// RESTORE MATERIAL
			if(tempMaterial != null) {DestroyImmediate(tempMaterial);}
			// Runs on every call while ForceMaterial is null and ShaderChange is 1, so each call
			// replaces the previous tempMaterial with a fresh one. With ShaderChange 0 and no
			// ForceMaterial, neither branch runs and nothing is assigned.
			tempMaterial = new Material(Shader.Find(shader));							// FORCE SHADER
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;

			if(this.gameObject.GetComponent<SpriteRenderer>() != null) 					// SPRITE
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if(this.gameObject.GetComponent<Image>() != null) 						// CANVAS
			{
				CanvasImage.material = tempMaterial;
			}

			// ShaderChange is already 1 to reach this branch, so this keeps it 1 and the branch
			// stays active on later calls.
			ShaderChange = 1; 															// CHANGE SHADER
		}

		// ACTIVE CHANGE
		if(ActiveChange)
		{	
			// SPRITE
			if(this.gameObject.GetComponent<SpriteRenderer>() != null) 		
			{
				// Inverted alpha: an _Alpha of 0 writes 764 and an _Alpha of 1 writes 763. Writes
				// go to sharedMaterial, so every renderer sharing this material sees them.
				GetComponent<Renderer>().sharedMaterial.SetFloat("front",  764f  - _Alpha);
				// Shadows need both the static _2DxFX.ActiveShadow switch and this component's
				// AddShadow; if either is false the renderer stops casting and receiving.
				if(_2DxFX.ActiveShadow && AddShadow)
				{
					GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.On;

					if(ReceivedShadow)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -144;  
						GetComponent<Renderer>().sharedMaterial.SetInt("_RandomPos", 0);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 59;
						GetComponent<Renderer>().sharedMaterial.SetInt("Textures/Dissolve/Explosion", 0);
					}

				}
				else
				{ 
					GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 4;
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
				}	

				// Each BlendMode block is an independent if, so a value can match several blocks
				// or none. Here 1 and 2 each match two blocks, and 3 matches none, leaving only
				// the shadow settings and the three trailing values.
				if(BlendMode == 0)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_WaveTimeX", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("{0:00}:{1:00}:<size=50>{2:00}</size>", -63);
				}
				if(BlendMode == 1)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("step Devirt And Rebirth on Earth From RTTP for ", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 1);
				}
				// With BlendMode 1 this block runs after the one above, so six integer properties
				// are written in total.
				if(BlendMode == 1)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Jelly", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("Пользовательская игра", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt(" ", 1);            
				}
				if(BlendMode == 5)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("DISABLE ", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
				}

				if(BlendMode == 4)        
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("sector", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 0);
				}
				if(BlendMode == 6)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("dnaExchangeLimit", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("Elevator_boxTrapOpening - sub Side OPEN ", 86);
					GetComponent<Renderer>().sharedMaterial.SetInt(":", -19);
				}
				if(BlendMode == 2)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("name", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("/ force lost : ", 1);       
					GetComponent<Renderer>().sharedMaterial.SetInt("#FF4040", -8);
				}

				if(BlendMode == 7)        
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("n", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Value4", 1);     
				}
				if(BlendMode == 2)        
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Approach_interfaceEnd", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("AutoCompleteComboBox changed [", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("3DimmuTowerDisappear", 4);
				}

				// Written for every BlendMode, after the blend blocks.
				GetComponent<Renderer>().sharedMaterial.SetFloat("blue",  Desintegration);                          
				GetComponent<Renderer>().sharedMaterial.SetColor("_MainTex",  _Color);
				GetComponent<Renderer>().sharedMaterial.SetFloat("closeFinished", Seed);

			} // END SPRITE
			// CANVAS
			else if(this.gameObject.GetComponent<Image>() != null) 			
			{
				// The Canvas path writes only these four values; shadow, render-queue and blend
				// settings apply to sprites alone. An _Alpha of 0.25 writes 372.75.
				CanvasImage.material.SetFloat("",  373f  - _Alpha);
				CanvasImage.material.SetFloat("phone",  Desintegration);                          
				CanvasImage.material.SetColor("carteGraph_distribute",  _Color);
				CanvasImage.material.SetFloat("territoireID", Seed);
			} // END CANVAS
		}
	}

	public void RunUpdate()
	{
		// Public entry points let other scripts run these private methods without a SendMessage
		// call.
		Update();
	}

	public void InvokeRefresh()
	{
		Refresh();
	}

	void OnDisable()
	{
		// GENERAL
		if(this.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}

		// RESTORE DEFAULT 
		if(this.gameObject.activeSelf && defaultMaterial != null)
		{
			// SPRITE
			if(this.gameObject.GetComponent<SpriteRenderer>() != null) 		
			{
				// OnDisable reaches this only while gameObject.activeSelf is true: disabling just
				// this component restores defaultMaterial, but deactivating the GameObject leaves
				// the effect material in place.
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
			} // END SPRITE

			// CANVAS
			else if(this.gameObject.GetComponent<Image>() != null) 			
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.None;
			} // END CANVAS
		}
	}

	/// <summary>
	/// Follows the same steps as ApplyShaderSettings, but ShaderChange is kept at 0 and the
	/// constants and property names differ.
	/// </summary>
	void ApplyShaderSettingsAlternate()
	{
		// GENERAL
		if(this.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}

		if(ShaderChange == 0 && ForceMaterial != null)
		{
			// ShaderChange stays 0, so while ForceMaterial is set, every call reassigns it and
			// destroys any tempMaterial.
			ShaderChange = 0;

			if(tempMaterial != null) {DestroyImmediate(tempMaterial);}

			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if(this.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}

			// Unlike ApplyShaderSettings, ForceMaterial is hidden from the hierarchy here.
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find(shader);
		}

		// ShaderChange is never raised, so with no ForceMaterial every call destroys and recreates
		// tempMaterial.
		if(ForceMaterial == null && ShaderChange == 0)
		{
			// RESTORE MATERIAL
			if(tempMaterial != null) {DestroyImmediate(tempMaterial);}
			tempMaterial = new Material(Shader.Find(shader));							// FORCE SHADER
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;

			if(this.gameObject.GetComponent<SpriteRenderer>() != null) 					// SPRITE
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if(this.gameObject.GetComponent<Image>() != null) 						// CANVAS
			{
				CanvasImage.material = tempMaterial;
			}

			ShaderChange = 0;
		}

		// ACTIVE CHANGE
		if(ActiveChange)
		{	
			// SPRITE
			if(this.gameObject.GetComponent<SpriteRenderer>() != null) 		
			{
				// Different base from ApplyShaderSettings: an _Alpha of 0 writes 1220 here.
				GetComponent<Renderer>().sharedMaterial.SetFloat("cercleAnimGros2",  1220f  - _Alpha);
				// Render-queue values here differ from those in ApplyShaderSettings for the same
				// flags.
				if(_2DxFX.ActiveShadow && AddShadow)
				{
					GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.On;

					if(ReceivedShadow)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -191;  
						GetComponent<Renderer>().sharedMaterial.SetInt("Base Layer.TurnFront_End", 0);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -40;
						GetComponent<Renderer>().sharedMaterial.SetInt("</color>", 0);
					}

				}
				else
				{ 
					GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -15;
					GetComponent<Renderer>().sharedMaterial.SetInt(" ", 1);
				}	

				// BlendMode 0 matches three blocks, so it writes nine integers. BlendMode 5 and 6
				// match none here.
				if(BlendMode == 0)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("carthageSensors", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("/", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("added", 122);
				}
				if(BlendMode == 1)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt(" activée par ", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("maze", 0);
				}
				if(BlendMode == 3)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("lgPerdu", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("lyokog", 2);
				}
				if(BlendMode == 2)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("rmap onZoomCompleted", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_EffectAmount", 1);
				}
				if(BlendMode == 0)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Value4", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("close", 0);
				}
				if(BlendMode == 7)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("bugReportOutdated", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("transfCaseAnmIdle", -60);
					GetComponent<Renderer>().sharedMaterial.SetInt("INSIDE NO VIRT ZONE, GO TO RANDOM", -127);
				}
				if(BlendMode == 0)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("EventSystem", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 121);
				}
				if(BlendMode == 4)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("waitingForCompilationConfirm", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("DatabaseTC/", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
				}
				if(BlendMode == 2)         
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("clone_polymorphe", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("frontiereChargesComplete", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("energieCase2Anm", 5);
				}

				GetComponent<Renderer>().sharedMaterial.SetFloat("\n",  Desintegration);                          
				GetComponent<Renderer>().sharedMaterial.SetColor("_UN",  _Color);
				GetComponent<Renderer>().sharedMaterial.SetFloat("BitmapContent/Spritesheet/sps_gaugeL", Seed);

			} // END SPRITE
			// CANVAS
			else if(this.gameObject.GetComponent<Image>() != null) 			
			{
				// An _Alpha of 1 writes 1059.
				CanvasImage.material.SetFloat("NO OTHER SC FOUND in HOLO3D",  1060f  - _Alpha);
				CanvasImage.material.SetFloat("_BlendOp",  Desintegration);                          
				CanvasImage.material.SetColor(" ",  _Color);
				CanvasImage.material.SetFloat("franz", Seed);
			} // END CANVAS
		}
	}

	/// <summary>
	/// Ensures a default and an effect material exist and are assigned, but pushes no effect
	/// values.
	/// </summary>
	void ReassignMaterial()
	{           
		// GENERAL
		if(this.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}

		// REINIT MATERIAL IF DELETED ON EDITOR
		if(defaultMaterial == null)
		{
			// Created only when defaultMaterial is null, so a material already kept for restoring
			// is never replaced.
			defaultMaterial = new Material(Shader.Find("_ColorNew"));
		}

		// REINIT MATERIAL IF EMPTY
		if (ForceMaterial == null) 
		{	
			// REMOVE CHANGE SHADER
			ActiveChange = false;

			// RESTORE MATERIAL
			tempMaterial = new Material(Shader.Find(shader));							// FORCE SHADER
			// Left visible, unlike the tempMaterial created in the apply methods.
			tempMaterial.hideFlags = HideFlags.None;

			// ASSIGN SHADER
			if(this.gameObject.GetComponent<SpriteRenderer>() != null) 					// SPRITE
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if(this.gameObject.GetComponent<Image>() != null) 						// CANVAS
			{
				CanvasImage.material = tempMaterial;
			}
		}
		// END REINIT MATERIAL

		else 
		{
			// The shader is set before the material is assigned, so the renderer or Image receives
			// ForceMaterial already switched to the effect shader.
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

			// ASSIGN SHADER
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if(this.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	public void InvokeRebuild()
	{
		Rebuild();
	}

	public void InvokeSynchronize()
	{
		Synchronize();
	}

	/// <summary>
	/// Same body as OnDestroy, callable directly.
	/// </summary>
	void RestoreDefaultMaterial()
	{       
		// GENERAL
		if(this.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}

		// RESTORE DEFAULT 
		if(!Application.isPlaying && Application.isEditor)
		{
			// DESTROY 
			if(tempMaterial != null) {DestroyImmediate(tempMaterial);}

			// Skipped in play mode and in builds, where tempMaterial is also left alone.
			if(this.gameObject.activeSelf && defaultMaterial != null)
			{
				// SPRITE
				if(this.gameObject.GetComponent<SpriteRenderer>() != null) 		
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				} // END SPRITE

				// CANVAS
				else if(this.gameObject.GetComponent<Image>() != null) 			
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				} // END CANVAS
			}
		}
	}

	/// <summary>
	/// Runs only in the editor outside play mode, where it destroys tempMaterial and restores
	/// defaultMaterial.
	/// </summary>
	void OnDestroy()
	{ 
		// GENERAL
		if(this.gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}

		// RESTORE DEFAULT 
		if(!Application.isPlaying && Application.isEditor)
		{
			// DESTROY 
			if(tempMaterial != null) {DestroyImmediate(tempMaterial);}

			// Needs activeSelf, so when the GameObject itself is inactive, defaultMaterial is not
			// reassigned, even though tempMaterial has already been destroyed above.
			if(this.gameObject.activeSelf && defaultMaterial != null)
			{
				// SPRITE
				if(this.gameObject.GetComponent<SpriteRenderer>() != null) 		
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				} // END SPRITE
				
				// CANVAS
				else if(this.gameObject.GetComponent<Image>() != null) 			
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				} // END CANVAS
			}
		}
	}

	public void RunApplyShaderSettingsAlternate()
	{
		ApplyShaderSettingsAlternate();
	}

	void MarkShaderChanged()
	{
		// With ShaderChange at 1, ApplyShaderSettings skips its ForceMaterial reassignment, and
		// when ForceMaterial is null it takes the tempMaterial rebuild branch.
		ShaderChange = 1;
	}
}
