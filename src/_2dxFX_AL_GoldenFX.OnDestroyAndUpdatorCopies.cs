/*
 * Applies a shader effect to whichever display component the object has, a SpriteRenderer or a UI
 * Image, by installing a material and writing effect values into it. Updator and
 * UpdateAlternateMaterial follow one pattern: cache the Image in CanvasImage, install
 * ForceMaterial or a newly built tempMaterial while ShaderChange is 0, then, if ActiveChange is
 * set, write an _Alpha-derived value, shadow settings, BlendMode-dependent integers and Golden.
 * ShaderChange is the shared gate: 0 requests an install and 1 marks it done. The clear and
 * restore methods put defaultMaterial back, and OnDestroy runs the editor-only clear.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class _2dxFX_AL_GoldenFX : MonoBehaviour{

	/// <summary>
	/// Installs the material at most once per reset of ShaderChange, then refreshes material values
	/// on every call while ActiveChange is true.
	/// </summary>
	void  Updator()
	{
		// The lookup is stored only while CanvasImage is still null, so later calls keep the first
		// reference; GetCanvasImage and its twins refresh it unconditionally.
		if(this.gameObject.GetComponent<Image>() != null && CanvasImage ==null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}
		// This block sets ShaderChange to 1, so the fallback block below cannot also run in the
		// same call, and neither runs again until ShaderChange returns to 0.
		if(ShaderChange ==0 && ForceMaterial != null)
		{
			ShaderChange = 1;


			// Destroys a previously built tempMaterial so only the supplied material remains in
			// use.
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			// SpriteRenderer is tested before Image, so an object with both gets the material on
			// its renderer; an object with neither keeps its current material.
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			// The shader of the supplied material asset itself is replaced by the one named in
			// shader, so every other user of that asset changes too.
			ForceMaterial.shader = Shader.Find (shader);
		}
		if(ForceMaterial == null && (ShaderChange ==0  ))
		{
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			// The old instance is destroyed before a new one is built from the named shader, so
			// repeated installs do not accumulate materials.
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				this.GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 1;

			
		}
		// Runs on every call while ActiveChange is true, whether or not a material was installed
		// in this call.
		if(ActiveChange)
		{

			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{



				// sharedMaterial is written, so the value reaches every renderer sharing that
				// material; for example, _Alpha 1 gives 76.
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("_OffsetY", 77.000000f - _Alpha);	
				

				// Shadow casting needs both _2DxFX.ActiveShadow and AddShadow. The three branches
				// give render queues 65 (receive), 145 (cast only) and 139 (no shadows).
				if(_2DxFX.ActiveShadow && AddShadow)
				{
					this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;


					if(ReceivedShadow)
					{
						this.GetComponent<Renderer>().receiveShadows = true;
						this.GetComponent<Renderer>().sharedMaterial.renderQueue = 65;
						this.GetComponent<Renderer>().sharedMaterial.SetInt("scanIndispo", 0);
					}
					else
					{
						this.GetComponent<Renderer>().receiveShadows = false;
						this.GetComponent<Renderer>().sharedMaterial.renderQueue = 145;
						this.GetComponent<Renderer>().sharedMaterial.SetInt("Wall hack Detected!", 0);
					}

				}
				else
				{
					this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					this.GetComponent<Renderer>().receiveShadows = false;
					this.GetComponent<Renderer>().sharedMaterial.renderQueue = 139;
					this.GetComponent<Renderer>().sharedMaterial.SetInt("logoTerritoireWait", 0);
				}





				// The mode blocks are separate ifs, not else-ifs: for BlendMode 0 four blocks run
				// in order, for 1 two, and for 2, 4 and 7 one each. Any other value writes none of
				// them.
				if(BlendMode ==0) 
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt(": ", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("overboard", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("nauru", -8);
				}
				if(BlendMode ==1) 
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("disable ChuteBlipFX from parent ", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("ACTk has secure layer for the PlayerPrefs: <color=\"#75C4EB\">ObscuredPrefs</color>. It protects data from view, detects any cheating attempts, optionally locks data to the current device and supports additional data types.", 0);
				}
				if(BlendMode ==2) 
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("selection", 4);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("[ACTk] Time Cheating Detector: disabled but StartDetection still called from somewhere (see stack trace for this message)!", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("lyoko", 8);
				}
				if(BlendMode ==0) 
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("buildParametersSaved", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
				}
				if(BlendMode ==7) 
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("Light", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("lgXana", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("combined", 0);
				}
				if(BlendMode ==1) 
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("JAIL", 4);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("ObscuredUShort:", 123);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("480p", -93);
				}
				if(BlendMode ==0) 
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Deep", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("[ACTk] obscuredVector3Int value from inspector: ", 2);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("#02C85F", 12);
				}
				if(BlendMode ==4) 
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("terrainFix", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("hungary", 8);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("tarentule", 0);
				}
				if(BlendMode ==0) 
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 3);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("cutsceneCannotBeSkipped", 5);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("skidbladnir", 0);
				}

				// This write comes after every mode block, so for mode 0 it follows the earlier
				// integer write to the same name.
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend", Golden);
			}else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				// The UI path writes only two values and does not touch shadows or blend modes;
				// for example, _Alpha 6 gives 1980.
				CanvasImage.material.SetFloat("PreLight", 1986.000000f - _Alpha);	
				CanvasImage.material.SetFloat("", Golden);






			}



		
		}
	
	}

	/// <summary>
	/// Uses the same install-then-update pattern as Updator with different values. Here
	/// ShaderChange stays 0, so the install step runs again on each call; without ForceMaterial,
	/// tempMaterial is destroyed and rebuilt every time and is hidden in the hierarchy.
	/// </summary>
	void  UpdateAlternateMaterial()
	{
		if(this.gameObject.GetComponent<Image>() != null && CanvasImage ==null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}
		if(ShaderChange ==0 && ForceMaterial != null)
		{
			ShaderChange = 0;

			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find (shader);
		}
		if(ForceMaterial == null && (ShaderChange ==0  ))
		{
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;

			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				this.GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}
		if(ActiveChange)
		{
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// mat is read again after the shadow branch. Both reads return the renderer's
				// current shared material.
				Material mat = this.GetComponent<Renderer>().sharedMaterial;
				// For example, _Alpha 9 gives 1250.
				mat.SetFloat("Add random value", 1259.000000f - _Alpha);

				// The render queue becomes 199, 100 or 118 depending on the branch taken.
				if(_2DxFX.ActiveShadow && AddShadow)
				{
					this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;

					if(ReceivedShadow)
					{
						this.GetComponent<Renderer>().receiveShadows = true;
						this.GetComponent<Renderer>().sharedMaterial.renderQueue = 199;
						this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
					}
					else
					{
						// Here receiveShadows follows ReceivedShadow; the render queue and the
						// value written differ as well.
						this.GetComponent<Renderer>().receiveShadows = false;
						this.GetComponent<Renderer>().sharedMaterial.renderQueue = 100;
						this.GetComponent<Renderer>().sharedMaterial.SetInt("GameScene", 0);
					}
				}
				else
				{
					// Unlike in Updator, shadow casting is switched On in this branch too, so only
					// receiveShadows and the queue set this case apart.
					this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					this.GetComponent<Renderer>().receiveShadows = false;
					this.GetComponent<Renderer>().sharedMaterial.renderQueue = 118;
					this.GetComponent<Renderer>().sharedMaterial.SetInt("megatank", 0);
				}

				mat = this.GetComponent<Renderer>().sharedMaterial;
				// The handled modes are 0, 1, 4, 5, 6 and 8; modes 1, 4 and 6 each run two blocks
				// in order. For mode 4, the second write to _SrcBlend (1) replaces the first
				// (125).
				if(BlendMode ==0)
				{
					mat.SetInt("erreurCrdVirt", 0);
					mat.SetInt("_Distortion", 0);
					mat.SetInt("keyboardInput_Run", -67);
				}
				if(BlendMode ==1)
				{
					mat.SetInt("_OffsetX", 1);
					mat.SetInt("_Alpha", 0);
					mat.SetInt("GoOrWaitForElevator", 0);
				}
				if(BlendMode ==6)
				{
					mat.SetInt("Distance must be between 0 and spline length ({0}). Given distance was {1}.", 7);
					mat.SetInt("tourKoImpo", 1);
					mat.SetInt("...OK\n", 5);
				}
				if(BlendMode ==1)
				{
					mat.SetInt("_ClipUp", 6);
					mat.SetInt("Kawa", 1);
					mat.SetInt(" ", 0);
				}
				if(BlendMode ==6)
				{
					mat.SetInt("ResponseLwProximity", 5);
					mat.SetInt("mexico", 0);
					mat.SetInt(") n'est pas égales aux coordonnées Vmap (", 0);
				}
				if(BlendMode ==8)
				{
					mat.SetInt("_DissolveFrontiere", 3);
					mat.SetInt("dispo pour aller harceler, sauf si exception carthage", 34);
					mat.SetInt(" - dissolveDistanceMaxTotal:", 74);
				}
				if(BlendMode ==4)
				{
					mat.SetInt("", 1);
					mat.SetInt("_AlbedoColor", 0);
					mat.SetInt("_SrcBlend", 125);
				}
				if(BlendMode ==5)
				{
					mat.SetInt(": ", 1);
					mat.SetInt("Remonter_surfaceEnd", 0);
					mat.SetInt("_2dxFX_NewTeleportation2TXT", 0);
				}
				if(BlendMode ==4)
				{
					mat.SetInt("obj_cathedral_arrivee", 4);
					mat.SetInt("TransLG_scanIdle", 1);
					mat.SetInt("_SrcBlend", 1);
				}

				// Golden is written after every mode block has run.
				mat.SetFloat("", Golden);
			}else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				// For example, _Alpha 80 gives 200.
				CanvasImage.material.SetFloat("RTCam_GrilleConnexion", 280.000000f - _Alpha);
				CanvasImage.material.SetFloat("_WaveTimeY", Golden);
			}
		}
	}

	/// <summary>
	/// Destroys tempMaterial and puts defaultMaterial back with HideFlags.None so it shows in the
	/// hierarchy.
	/// </summary>
	void  ClearSetting()
	{
		if(this.gameObject.GetComponent<Image>() != null && CanvasImage ==null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}
		// Only in the editor outside play mode; in a player or during play this method does
		// nothing beyond caching the Image.
		if(! Application.isPlaying && Application.isEditor )
		{
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			// An inactive object or a null defaultMaterial keeps its current material, even though
			// tempMaterial has already been destroyed above.
			if(this.gameObject.activeSelf && defaultMaterial !=null)
			{
				if(this.gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = defaultMaterial; 
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}

	/// <summary>
	/// Matches ClearSetting except that the restored default material is marked HideInHierarchy.
	/// </summary>
	void  ClearSettingHidden()
	{
		if(this.gameObject.GetComponent<Image>() != null && CanvasImage ==null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}
		if(! Application.isPlaying && Application.isEditor )
		{
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			if(this.gameObject.activeSelf && defaultMaterial !=null)
			{
				if(this.gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
				}else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}

	/// <summary>
	/// Restores defaultMaterial without the editor check and without destroying tempMaterial, so it
	/// also acts during play mode.
	/// </summary>
	void  RestoreHiddenDefaultMaterial()
	{
		if(this.gameObject.GetComponent<Image>() != null && CanvasImage ==null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}
		if(this.gameObject.activeSelf && defaultMaterial !=null)
		{
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
			}else if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}
	}
	
	/// <summary>
	/// Public entry point that lets other components run Updator, which is otherwise private.
	/// </summary>
	public void CallUpdator () 
{


		Updator();
	}

	public void RunDeclare()
{
		Declare();
}

	public void RunPrepare()
{
		Prepare();
}

	/// <summary>
	/// ClearSetting acts only in the editor outside play, so destroying the component during play
	/// leaves the installed material in place.
	/// </summary>
	void OnDestroy()
{


		ClearSetting();
}

	void SetShaderChanged()
{
	// A value of 1 blocks the install step in Updator until ShaderChange is set back to 0.
	ShaderChange = 1;
}

	/// <summary>
	/// This method and the two after it have identical bodies: each refreshes CanvasImage even when
	/// it is already set, and leaves it unchanged when no Image exists.
	/// </summary>
	void GetCanvasImage()
	{
		if(this.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}
	}

	void LoadCanvasImage()
	{
		if(this.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}
	}

	void AssignCanvasImage()
	{
		if(this.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}
	}
}
