/*
 * Sets up the iced effect's material on a sprite or a UI Image and pushes the effect's values into
 * that material. Each of the three Setup/Apply pairs follows the same path. Setup caches the
 * Image, then installs either a fresh per-component tempMaterial built from the shader field or
 * the shared ForceMaterial. Apply repeats that swap when the ShaderChange state says the forced
 * material has appeared or gone. While ActiveChange is set, Apply then writes shadow settings, the
 * render queue, integer properties chosen by BlendMode, and floats derived from _Alpha and Iced.
 * The variants differ only in their ShaderChange transitions, hideFlags, property names and
 * constants.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_IcedFX : MonoBehaviour
{
	/// <summary>
	/// Call after a Setup method, because among these methods only the Setup variants set
	/// ActiveChange. Each call re-checks the material swap first and then rewrites every property.
	/// On a GameObject with neither a SpriteRenderer nor an Image, nothing is assigned or written.
	/// </summary>
	void ApplyIcedSettings () 
	{	
		// CanvasImage is filled lazily and never cleared here, so an Image added after the first
		// call is still picked up, but a removed one stays referenced.
		if(this.gameObject.GetComponent<Image>()!=null&&CanvasImage==null)
		{
			CanvasImage=this.gameObject.GetComponent<Image>();
		} 
		// ShaderChange records which material was last installed: 0 means tempMaterial (or none),
		// and 1 means ForceMaterial. This branch performs the 0 to 1 switch once when a forced
		// material appears.
		if(ShaderChange==0&&ForceMaterial!=null)
		{
			ShaderChange=1;
			//Delete shader if you changed shader to avoid build in memory
			if(tempMaterial!=null)
			{
				// Unity's overloaded null check treats a destroyed object as null, so later
				// tempMaterial != null tests here see it as gone even though the field is not
				// cleared.
				DestroyImmediate(tempMaterial);
			}
			//Force the right shader
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
				// SpriteRenderer derives from Renderer, so GetComponent<Renderer> returns that
				// same sprite renderer, and the SpriteRenderer test takes priority over the Image
				// test.
				this.GetComponent<Renderer>().sharedMaterial=ForceMaterial;
			}
			else
			if(this.gameObject.GetComponent<Image>()!=null)
			{ CanvasImage.material=ForceMaterial;
				
			}
			// The shader and hideFlags are set on the same ForceMaterial object that was just
			// assigned, so doing it after the assignment still affects what the renderer or Image
			// displays.
			ForceMaterial.hideFlags=HideFlags.HideInHierarchy;
			ForceMaterial.shader=Shader.Find(shader);
		}
		// This is the reverse switch: once the forced material is cleared, a new private material
		// is built so the effect no longer edits the shared one.
		if(ForceMaterial==null&&ShaderChange==1)
		{
			//Delete shader if you changed shader to avoid build in memory
			if(this.tempMaterial!=null)
			{
			DestroyImmediate(this.tempMaterial);
			}
			// Each rebuild creates a separate Material instance, so property writes below affect
			// only this component and not other objects.
			tempMaterial=new Material(Shader.Find(shader));
			tempMaterial.hideFlags=HideFlags.None;
			//Force the right shader
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
			this.GetComponent<Renderer>().sharedMaterial=tempMaterial;

			}
			else
			if(this.gameObject.GetComponent<Image>()!=null)
			{
		CanvasImage.material=tempMaterial;		
			}
			// Resetting to 0 lets the first branch fire again if ForceMaterial is set later.
			ShaderChange=0;
		} 
		// Property writes are skipped entirely while ActiveChange is false; SetupIcedMaterial sets
		// it to true whenever no forced material exists.
		if(ActiveChange)
		{
			//Shader properties for Renderer
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
			//####################
			//Float 
			//####################
					this.GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", 1145-_Alpha);

				// The float written just above is 1145 minus _Alpha; for example, _Alpha 0 writes
				// 1145 and _Alpha 1 writes 1144. Shadow casting turns on only when both the
				// _2DxFX.ActiveShadow flag and this component's AddShadow are true.
				if(_2DxFX.ActiveShadow&&AddShadow)
				{
				this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					// ReceivedShadow selects both receiveShadows and the render queue value, so
					// these two always change together.
					if(ReceivedShadow)
					{
						//Conditionnal activation shadow
						this.GetComponent<Renderer>().receiveShadows=true;						
						// renderQueue is written on sharedMaterial. When that is ForceMaterial,
						// the queue changes for every renderer sharing it, not just this one.
						this.GetComponent<Renderer>().sharedMaterial.renderQueue=-152;
						this.GetComponent<Renderer>().sharedMaterial.SetInt("Sector not found in lyoko3D miniature", 1);
					}
					else
					{
						//No Shadows
					this.GetComponent<Renderer>().receiveShadows=false;
					this.GetComponent<Renderer>().sharedMaterial.renderQueue=-132;
						this.GetComponent<Renderer>().sharedMaterial.SetInt("garageSkidIsNecessary", 0);
					}
				}
				else
				{
				// No Cast
				this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				// With casting off, receiving is also forced off whatever ReceivedShadow holds.
				this.GetComponent<Renderer>().receiveShadows=false;
					this.GetComponent<Renderer>().sharedMaterial.renderQueue=-111;
				this.GetComponent<Renderer>().sharedMaterial.SetInt("GetCrdToGoOut", 0);
				}
				//#####################
				//Int
				//#####################
				if(this.BlendMode==0)
				{
					// The BlendMode checks are separate ifs, not else-if, so every block matching
					// the value runs in source order. Values 0 and 1 each run two blocks, 8 runs
					// three, and 2 and 3 run one each. Any other value writes no integer
					// properties, and only the closing Iced float is written.
					this.GetComponent<Renderer>().sharedMaterial.SetInt("SatTransitionEspace", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("awake cmap objects", -107);
				}
				if(this.BlendMode==1)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 1);
				}
				if(this.BlendMode==8)
				{				
			//Assigned the new int variable
					this.GetComponent<Renderer>().sharedMaterial.SetInt(" : ", 4);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Emissive", 0); 
					this.GetComponent<Renderer>().sharedMaterial.SetInt("erreurCoord", 1); 
				}
				if(this.BlendMode==3)
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("clue_1", 6);
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt(": ", 0);
				}
				if(this.BlendMode==1)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("carthageNeedsToBeCreatedInSameTime", 2);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("Cursor Set_MapHold", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("Z", 0);
				}
				if(this.BlendMode==2)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("load started: MenuScene", 2);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 54);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 72);
				}	
				if(this.BlendMode==8)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("Mouse Scroll", 7);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("Fenetre_", -61);
				}
				if(this.BlendMode==8)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("translat.", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("meduse", 7);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("   vbv: ", 1);
				}
				if(this.BlendMode==0)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("(disabled)", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 7);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("symbole_", 5);
				}
				//#####################
				//Float 
				//#####################
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("NOTFOUND : ", this.Iced);
			}
			else
			//Image (UI) Shader properties
			{
				// The UI path writes only two floats and does not touch shadows, the render queue
				// or BlendMode.
				if(this.gameObject.GetComponent<Image>()!=null)
				{
				// For example, _Alpha 1 writes 1337. CanvasImage.material is the material assigned
				// to the Image, so with ForceMaterial installed, these writes change the shared
				// forced material.
				this.CanvasImage.material.SetFloat("tunisia", 1338-_Alpha);
				this.CanvasImage.material.SetFloat("_BlendOp", this.Iced);
				}
			}
		}
	}
	/// <summary>
	/// Installs the starting material and must run before Apply for property writes to happen,
	/// since ActiveChange is raised only on the no-forced-material path. It does not touch
	/// ShaderChange, so the first Apply call may still swap materials.
	/// </summary>
	void SetupIcedMaterial() 
	{
		//Set the right material parameter for renderer or image
		
		if(this.gameObject.GetComponent<Image>()!=null&&CanvasImage==null)
		{
			// Same lazy cache as in the Apply methods, so the Image branches below can use
			// CanvasImage directly.
			CanvasImage=this.gameObject.GetComponent<Image>();

		}
		// defaultMaterial is built only when null, so repeated Setup calls reuse the first
		// instance.
		if(defaultMaterial==null)
		{
			// Init material 
			defaultMaterial=new Material(Shader.Find("_SrcBlend"));
		}
		// Without a forced material, a fresh tempMaterial is created on every call. Any earlier
		// tempMaterial is overwritten here rather than destroyed.
		if(ForceMaterial==null)
		{
			// Without a forced material, ActiveChange is set so the apply step writes the effect
			// values onto the new material.
			ActiveChange=true;
			// Init material 
			tempMaterial=new Material(Shader.Find(shader));
			tempMaterial.hideFlags=HideFlags.None;
			// Init material 
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
				
				// Assigning to sharedMaterial installs the exact tempMaterial instance.
				this.GetComponent<Renderer>().sharedMaterial=tempMaterial;

			}
			else if(this.gameObject.GetComponent<Image>()!=null)
			{

				
				CanvasImage.material=tempMaterial;	 
			}
		}
		else
		{
			// In the forced case, ActiveChange is left as it was, so Apply writes properties only
			// if it was raised earlier.
			ForceMaterial.shader=Shader.Find(shader);
			// This Setup clears hideFlags on the forced material, while ApplyIcedSettings sets
			// HideInHierarchy, so the flag depends on which method ran last.
			ForceMaterial.hideFlags=HideFlags.None;
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
				this.GetComponent<Renderer>().sharedMaterial=ForceMaterial;

			}
			else if(this.gameObject.GetComponent<Image>()!=null)
			{
				CanvasImage.material=ForceMaterial;

			}
		}
	}
	/// <summary>
	/// Public entry point that simply forwards to UpdateEffect.
	/// </summary>
	public void RefreshEffect ()
	{
		UpdateEffect();
	}
	/// <summary>
	/// Same flow as ApplyIcedSettings, but with different ShaderChange transitions. Both swap
	/// branches set ShaderChange to 1, and in these methods only ApplyIcedSettings ever moves it
	/// back to 0.
	/// </summary>
	void ApplyIcedSettingsSecondary () 
	{	
		if(this.gameObject.GetComponent<Image>()!=null&&CanvasImage==null)
		{
			CanvasImage=this.gameObject.GetComponent<Image>();
		} 
		// This branch matches ApplyIcedSettings, except that ForceMaterial is left with no
		// hideFlags.
		if(ShaderChange==0&&ForceMaterial!=null)
		{
			ShaderChange=1;
			//Delete shader if you changed shader to avoid build in memory
			if(tempMaterial!=null)
			{
				DestroyImmediate(tempMaterial);
			}
			//Force the right shader
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
				this.GetComponent<Renderer>().sharedMaterial=ForceMaterial;
			}
			else
			if(this.gameObject.GetComponent<Image>()!=null)
			{ CanvasImage.material=ForceMaterial;
				
			}
			ForceMaterial.hideFlags=HideFlags.None;
			ForceMaterial.shader=Shader.Find(shader);
		}
		// This branch runs only with no forced material and ShaderChange at 0. It builds one
		// tempMaterial and then sets ShaderChange to 1, so later calls skip both swap branches.
		if(ForceMaterial==null&&ShaderChange==0)
		{
			//Delete shader if you changed shader to avoid build in memory
			if(this.tempMaterial!=null)
			{
			DestroyImmediate(this.tempMaterial);
			}
			tempMaterial=new Material(Shader.Find(shader));
			tempMaterial.hideFlags=HideFlags.None;
			//Force the right shader
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
			this.GetComponent<Renderer>().sharedMaterial=tempMaterial;

			}
			else
			if(this.gameObject.GetComponent<Image>()!=null)
			{
		CanvasImage.material=tempMaterial;		
			}
			ShaderChange=1;
		} 
		if(ActiveChange)
		{
			//Shader properties for Renderer
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
			//####################
			//Float 
			//####################
					this.GetComponent<Renderer>().sharedMaterial.SetFloat("Separator ", 119-_Alpha);

				// As in ApplyIcedSettings, shadow casting is on when both shadow switches are set and
				// off otherwise.
				if(_2DxFX.ActiveShadow&&AddShadow)
				{
				// Renderer shadow switches behave as in ApplyIcedSettings; only the queue values
				// and property names differ.
				this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if(ReceivedShadow)
					{
						//Conditionnal activation shadow
						this.GetComponent<Renderer>().receiveShadows=true;						
						// ReceivedShadow on gives queue 133, and off gives 196. With casting off,
						// the queue is 101.
						this.GetComponent<Renderer>().sharedMaterial.renderQueue=133;
						this.GetComponent<Renderer>().sharedMaterial.SetInt("sbCharge_devirt", 1);
					}
					else
					{
					this.GetComponent<Renderer>().receiveShadows=false;
					this.GetComponent<Renderer>().sharedMaterial.renderQueue=196;
						// (int)BlendMode.Zero is 0, so this writes the same integer 0 that a
						// literal would.
						this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", (int)UnityEngine.Rendering.BlendMode.Zero);
					}
				}
				else
				{
				// No Cast
				this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				this.GetComponent<Renderer>().receiveShadows=false;
					this.GetComponent<Renderer>().sharedMaterial.renderQueue=101;
				this.GetComponent<Renderer>().sharedMaterial.SetInt("hasbeenCalled=false ( portes de ", 0);
				}
				//#####################
				//Int
				//#####################
				if(this.BlendMode==0)
				{
					// Block counts differ from ApplyIcedSettings. BlendMode 0 runs four blocks and
					// 5 runs two, while 1, 2 and 7 run one each. Other values, including 3 and 8,
					// write no integer properties.
					this.GetComponent<Renderer>().sharedMaterial.SetInt("earthAttackMinimum", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("callSUITE, currentTuto: ", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("sphereHopper_Disappear", 48);
				}
				if(this.BlendMode==1)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_ColorX", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
				}
				if(this.BlendMode==0)
				{				
			//Assigned the new int variable
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 4);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("   vbv: ", 1); 
					this.GetComponent<Renderer>().sharedMaterial.SetInt("bipolarCoordinates", 7); 
				}
				if(this.BlendMode==5)
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("navskid", 4);
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("{0:00} / {1:00} / {2:0000}", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				}
				if(this.BlendMode==5)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("quitter", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 0);
				}
				if(this.BlendMode==2)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt(" ", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("close", -75);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Speed", -13);
				}
				if(this.BlendMode==7)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("[SHORTCUT_TRIGGERHELP]", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("execution virtualShell", 4);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("", 125);
				}
				if(this.BlendMode==0)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("CharacterMotor", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("SetAsLastTower ", 0);
				}
				if(this.BlendMode==0)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("fini - a pu de lyokoguerriers à aller chercher/déposer", 8);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 3);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("decryptCase_Unlocked", 8);
				}
				//#####################
				//Float 
				//#####################
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("_SkyboxTex", this.Iced);
			}
			else
			//Image (UI) Shader properties
			{
				if(this.gameObject.GetComponent<Image>()!=null)
				{
				// For example, _Alpha 18 writes 1000. Only two floats are written for an Image.
				this.CanvasImage.material.SetFloat("UI Extensions/UI Image Crop", 1018-_Alpha); 
				this.CanvasImage.material.SetFloat(" ", this.Iced);
				}
			}
		}
	}
	/// <summary>
	/// Same as SetupIcedMaterial except for the default material's shader name and the forced
	/// material's hideFlags, which here are HideInHierarchy.
	/// </summary>
	void SetupIcedMaterialSecondary() 
	{
		//Set the right material parameter for renderer or image

		if(this.gameObject.GetComponent<Image>()!=null&&CanvasImage==null)
		{
			CanvasImage=this.gameObject.GetComponent<Image>();

		}
		if(defaultMaterial==null)
		{
			// Init material 
			defaultMaterial=new Material(Shader.Find("brouillagePhone"));
		}
		if(ForceMaterial==null)
		{
			// As in SetupIcedMaterial, ActiveChange is raised only when no forced material exists.
			ActiveChange=true;
			// Init material 
			tempMaterial=new Material(Shader.Find(shader));
			tempMaterial.hideFlags=HideFlags.None;
			// Init material 
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
				
				this.GetComponent<Renderer>().sharedMaterial=tempMaterial;

			}
			else if(this.gameObject.GetComponent<Image>()!=null)
			{

				
				CanvasImage.material=tempMaterial;	 
			}
		}
		else
		{
			ForceMaterial.shader=Shader.Find(shader);
			ForceMaterial.hideFlags=HideFlags.HideInHierarchy;
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
				this.GetComponent<Renderer>().sharedMaterial=ForceMaterial;

			}
			else if(this.gameObject.GetComponent<Image>()!=null)
			{
				CanvasImage.material=ForceMaterial;

			}
		}
	}
	/// <summary>
	/// Same flow again, with its own ShaderChange handling and constants.
	/// </summary>
	void ApplyIcedSettingsTertiary () 
	{	
		if(this.gameObject.GetComponent<Image>()!=null&&CanvasImage==null)
		{
			CanvasImage=this.gameObject.GetComponent<Image>();
		} 
		if(ShaderChange==0&&ForceMaterial!=null)
		{
			// Leaves ShaderChange at 0, so while ForceMaterial is set, every call re-enters this
			// branch and reassigns and reconfigures the forced material.
			ShaderChange=0;
			//Delete shader if you changed shader to avoid build in memory
			if(tempMaterial!=null)
			{
				DestroyImmediate(tempMaterial);
			}
			//Force the right shader
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
				this.GetComponent<Renderer>().sharedMaterial=ForceMaterial;
			}
			else
			if(this.gameObject.GetComponent<Image>()!=null)
			{ CanvasImage.material=ForceMaterial;
				
			}
			ForceMaterial.hideFlags=HideFlags.HideInHierarchy;
			ForceMaterial.shader=Shader.Find(shader);
		}
		// Leaves ShaderChange at 1, so while no forced material exists, every call destroys the
		// previous tempMaterial and creates a new one.
		if(ForceMaterial==null&&ShaderChange==1)
		{
			//Delete shader if you changed shader to avoid build in memory
			if(this.tempMaterial!=null)
			{
			DestroyImmediate(this.tempMaterial);
			}
			tempMaterial=new Material(Shader.Find(shader));
			// Unlike the other variants, the private tempMaterial is hidden from the hierarchy
			// here.
			tempMaterial.hideFlags=HideFlags.HideInHierarchy;
			//Force the right shader
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
			this.GetComponent<Renderer>().sharedMaterial=tempMaterial;

			}
			else
			if(this.gameObject.GetComponent<Image>()!=null)
			{
		CanvasImage.material=tempMaterial;		
			}
			ShaderChange=1;
		} 
		if(ActiveChange)
		{
			//Shader properties for Renderer
			if(this.gameObject.GetComponent<SpriteRenderer>()!=null)
			{
			//####################
			//Float 
			//####################
					this.GetComponent<Renderer>().sharedMaterial.SetFloat("fiji", 1991-_Alpha);

				// The float just written is 1991 minus _Alpha; for example, _Alpha 1 gives 1990.
				// The shadow test is the same as in the other variants.
				if(_2DxFX.ActiveShadow&&AddShadow)
				{
				this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if(ReceivedShadow)
					{
						//Conditionnal activation shadow
						this.GetComponent<Renderer>().receiveShadows=true;						
						// Queue values here are 84 when receiving shadows and 92 when not, and 11
						// when casting is off.
						this.GetComponent<Renderer>().sharedMaterial.renderQueue=84;
						this.GetComponent<Renderer>().sharedMaterial.SetInt("_WaveTimeX", 0);
					}
					else
					{
					this.GetComponent<Renderer>().receiveShadows=false;
					this.GetComponent<Renderer>().sharedMaterial.renderQueue=92;
						this.GetComponent<Renderer>().sharedMaterial.SetInt("_3D", 0);
					}
				}
				else
				{
				this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				this.GetComponent<Renderer>().receiveShadows=false;
					this.GetComponent<Renderer>().sharedMaterial.renderQueue=11;
				this.GetComponent<Renderer>().sharedMaterial.SetInt("guinea", 1);
				}
				//#####################
				//Int
				//#####################
				if(this.BlendMode==0)
				{
					// BlendMode 0 runs three blocks and 7 runs two. Values 2, 5, 6 and 8 run one
					// each, and any other value writes no integer properties.
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("Selection Box", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("visuelAelitaImpo", 30);
				}
				if(this.BlendMode==0)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt(">>>>>>>TargetXanaWilliamAlly_orOther", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DistanceX", 0);
				}
				if(this.BlendMode==2)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("alreadyOccupiedExchange", 7);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("configTransfertTour", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("textUpdate error: btnArray undefined ", 0);
				}
				if(this.BlendMode==6)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("dateIntro", 3);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("FXtarget", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("anisotropicLevelSlider", 0);
				}
				if(this.BlendMode==5)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 8);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("Close", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("undefinedHubRoute", 0);
				}
				if(this.BlendMode==0)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("kankrelat", 5);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", -51);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 56);
				}
				if(this.BlendMode==8)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_ColorX", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("\n", 8);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("Failed to get data privacy url: {0}", -9);
				}
				if(this.BlendMode==7)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("GameScene.gVirtData.overv ==> ", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 7);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("pas de monstres dispo pour attaquer tour ", 0);
				}
				if(this.BlendMode==7)
				{
					//Change Color Mode
					this.GetComponent<Renderer>().sharedMaterial.SetInt("Critical Error: \"Sandbox/VolumetricLight\" shader is missing. Make sure it is included in \"Always Included Shaders\" in ProjectSettings/Graphics.", 5);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("incorrectValue", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt(" ****************************************. initiate new paradigm. control BEZIER LAUNCH PROXY - .authentified - start allocating memory in internal drive. ALLOCATED MEMORY = 348538547 CP.  (trytest) if datablocks < 0 =>() sys_dismantle.fix = 120. # mirage data loaded. 35 units.void connu parameters OPTIONS **************************************************************************.#PARAMETERS.#***************************", 6);
				}
				//#####################
				//Float 
				//#####################
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("", this.Iced);
			}
			else
			//Image (UI) Shader properties
			{
				// As in the other variants, an Image gets only the two floats.
				if(this.gameObject.GetComponent<Image>()!=null)
				{
				// For example, _Alpha 3 writes 120.
				this.CanvasImage.material.SetFloat("day", 123-_Alpha); 
				this.CanvasImage.material.SetFloat("[ACTk] Time Cheating Detector: Could not get NTP time from ", this.Iced);
				}
			}
		}
	}
}
