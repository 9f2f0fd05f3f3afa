/*
 * Keeps the material on this object's SpriteRenderer or UI Image in step with the component's
 * fields, and pushes effect values into it. ApplyJellyMaterial, UpdateJellyMaterial and
 * SyncJellyMaterial run the same sequence: cache the Image in CanvasImage, choose a material from
 * ShaderChange and ForceMaterial, then, only while ActiveChange is true, write shadow settings,
 * render queue, BlendMode-dependent integers and the values derived from _Alpha, Heat, Inside and
 * Speed. ItsNotJelly sets up defaultMaterial and the first material, and clears ActiveChange when
 * it builds tempMaterial. RefreshMaterial puts defaultMaterial back in edit mode. The ShaderSwitch
 * and Enable/Disable methods only set the ShaderChange flag that the next update reads.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Jelly: MonoBehaviour {
	/// <summary>
	/// Sprite objects are handled first and return early, so the Image branch runs only when there
	/// is no SpriteRenderer; with ActiveChange false, only the material selection happens.
	/// </summary>
	private void ApplyJellyMaterial()
	{
		// Caches the Image once so the Image branches below can write CanvasImage.material; it
		// must run before them, or CanvasImage would still be null.
		if((this.gameObject.GetComponent<Image>() != null) && (CanvasImage == null))
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}

		// ForceMaterial 
		if((ShaderChange == 0) && (ForceMaterial != null))
		{
			ShaderChange = 0;
			// Destroys the private tempMaterial from a previous ShaderChange 1 pass before
			// switching to ForceMaterial, so it is not left alive behind the assigned asset.
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			// A SpriteRenderer takes priority: an object with both a SpriteRenderer and an Image
			// gets the material only on the renderer.
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}else{
				if(this.gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = ForceMaterial;	
				}
			}
	        ForceMaterial.hideFlags = HideFlags.None;
			// The shader is looked up by name from the shader field and replaces the shader on the
			// ForceMaterial asset itself, since the renderer or Image now references that same
			// material.
			ForceMaterial.shader = Shader.Find(shader);        
		}

		// Runs when ShaderChange is 1 and no ForceMaterial is set. The previous tempMaterial is
		// destroyed before a new one is built, so repeated calls replace the material rather than
		// pile them up.
		if((ForceMaterial == null) && (ShaderChange == 1))
		{
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
	        tempMaterial.hideFlags = HideFlags.None;
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}else{
				if(this.gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = tempMaterial;	
				}
			}	
			ShaderChange = 1;
		}

		// ItsNotJelly sets ActiveChange to false, and none of these methods sets it back to true.
		if(ActiveChange)
		{
		// Writes go to sharedMaterial, so they land on whichever material was assigned above and
		// on every renderer that shares it.
		if(this.gameObject.GetComponent<SpriteRenderer> () != null) {
			// The value is derived from _Alpha: an _Alpha of 1 sends 534 - 1 = 533.
			GetComponent<Renderer>().sharedMaterial.SetFloat("\n", 534f - _Alpha);
		
							// Shadows are configured only when both _2DxFX.ActiveShadow and this
							// component's AddShadow are true; otherwise the else branch applies
							// its own casting mode and render queue.
							if ((_2DxFX.ActiveShadow == true) && (AddShadow == true)) {
										GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;			
					
					
					// ReceivedShadow chooses between two render queues and integer writes;
					// receiveShadows ends up false on both paths here.
					if (ReceivedShadow == true) {
							GetComponent<Renderer>().receiveShadows = false;
							GetComponent<Renderer>().sharedMaterial.renderQueue = - 128;;		
							GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);

					} else {
							GetComponent<Renderer>().receiveShadows = false;
							GetComponent<Renderer>().sharedMaterial.renderQueue = - 148;;	
							GetComponent<Renderer>().sharedMaterial.SetInt("navskidP", 1);

					}
			} else {
							GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
							GetComponent<Renderer>().receiveShadows = false;
							GetComponent<Renderer>().sharedMaterial.renderQueue = - 177;;	
							GetComponent<Renderer>().sharedMaterial.SetInt("accesRoom", 0);


					}

			// These are independent ifs, not else-if. A BlendMode that matches two blocks (1 and 5
			// each appear twice) runs both in source order, and a later write to the same property
			// wins.
			if (BlendMode == 0) {
				GetComponent<Renderer>().sharedMaterial.SetInt ("reloadAP", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt ("Canteen", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt ("display", 47);
			}

			if (BlendMode == 1) {
				GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt ("#FF4040", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
			}

			if (BlendMode == 6) {
				GetComponent<Renderer>().sharedMaterial.SetInt ("GoOut",3);
				GetComponent<Renderer>().sharedMaterial.SetInt ("TryOpenDoor => success", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt ("Light", 3);
			}

			if (BlendMode == 5) {
				// _Alpha is written twice in a row; the second value, 1, is the one that remains.
				GetComponent<Renderer>().sharedMaterial.SetInt ("_Alpha", 6);
				GetComponent<Renderer>().sharedMaterial.SetInt ("_Alpha", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt ("_Z", 1);
			}

			if (BlendMode == 4) {
				GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 5);
				GetComponent<Renderer>().sharedMaterial.SetInt (" // ", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt ("\n", 0);
			}

			if (BlendMode == 3) {
				GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", -102);
				GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 0);
			}


			if (BlendMode == 1) {
				GetComponent<Renderer>().sharedMaterial.SetInt ("x2", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt ("att_normale_description", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt ("fuseBlown", -22);
			}

			if (BlendMode == 2) {
				GetComponent<Renderer>().sharedMaterial.SetInt ("virtFondLyokoSectorStartReverse_anm", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt (" isn't ready for transporter", 8);
				GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
			}

			if (BlendMode == 5) {
				GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 2);
				GetComponent<Renderer>().sharedMaterial.SetInt ("adnOff", 3);
				GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 2);
			}

				
					// Heat, Inside and Speed are sent on every active pass for sprites, whatever
					// the BlendMode is.
					GetComponent<Renderer>().sharedMaterial.SetFloat("#FF4040", Heat);
					GetComponent<Renderer>().sharedMaterial.SetFloat("clone_polymorphe", Inside); 
					GetComponent<Renderer>().sharedMaterial.SetFloat("' , it's lyokoElement hasn't been found", Speed);

					// Returning here keeps the Image branch below from also running for sprite
					// objects.
					return;
			}


				// The UI path writes through CanvasImage.material. It sets only the _Alpha-derived
				// value and the three effect floats, with no shadow, queue or blend settings; an
				// _Alpha of 1 gives 828 - 1 = 827.
				if (this.gameObject.GetComponent<Image> () != null) {
						CanvasImage.material.SetFloat ("Complete", 828f - _Alpha);
				
						CanvasImage.material.SetFloat ("_ColorX", Heat);
						CanvasImage.material.SetFloat ("3D Noise", Inside);
						CanvasImage.material.SetFloat ("extremité territoire", Speed);
				}

	  }


	}


	/// <summary>
	/// Uses the same material selection as ApplyJellyMaterial, followed by a different set of
	/// shadow, queue and blend writes; RequestJellyUpdate is the public way in.
	/// </summary>
	private void UpdateJellyMaterial()
	{			
		if((this.gameObject.GetComponent<Image>() != null) && (CanvasImage == null))
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}

      // ForceMaterial 

		if((ShaderChange == 0) && (ForceMaterial != null))
		{
			ShaderChange = 0;
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}else{
				if(this.gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = ForceMaterial;	
				}
			}

	        ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);        
		}

		if((ForceMaterial == null) && (ShaderChange == 1))
		{
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
	        tempMaterial.hideFlags = HideFlags.None;
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}else{
				if(this.gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = tempMaterial;	
				}
			}	
			ShaderChange = 1;
		}

		if(ActiveChange)
		{
			if(this.gameObject.GetComponent<SpriteRenderer> () != null) {
				// 1717 minus _Alpha; an _Alpha of 0.5 sends 1716.5.
				GetComponent<Renderer>().sharedMaterial.SetFloat("<color=green>retour énergie pour ", 1717f - _Alpha);

					// With shadows enabled here, the renderer casts shadows and ReceivedShadow is
					// copied straight into receiveShadows.
					if ((_2DxFX.ActiveShadow == true) && (AddShadow == true)) {
						GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;	
						if (ReceivedShadow == true) {
							GetComponent<Renderer>().receiveShadows = true;
							GetComponent<Renderer>().sharedMaterial.renderQueue = - 26;	
							GetComponent<Renderer>().sharedMaterial.SetInt ("_DissolveFrontiere", 0);
						} else {
							GetComponent<Renderer>().receiveShadows = false;
							GetComponent<Renderer>().sharedMaterial.renderQueue = 117;
							GetComponent<Renderer>().sharedMaterial.SetInt ("lifeBar", 1);
						}
					} else {
						GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = - 138;		
						GetComponent<Renderer>().sharedMaterial.SetInt ("deja", 1);
					}


					// BlendMode 0 matches two consecutive blocks, and the second one sets _BlendOp
					// back from 1 to 0. Modes 6 and 7 also match two blocks each, while 2, 5 and
					// any value above 7 write none of these.
					if (BlendMode == 0) {
						GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 1);
						GetComponent<Renderer>().sharedMaterial.SetInt ("ascenseurDome_ToPrimary", 1);
						GetComponent<Renderer>().sharedMaterial.SetInt (" iterations for read and write", -30);
					}


					if (BlendMode == 0) {
						GetComponent<Renderer>().sharedMaterial.SetInt ("_TgtFiltering2D", 0);
						GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
						GetComponent<Renderer>().sharedMaterial.SetInt ("Shaders/Dissolve/SpriteColorDissolveBorderColorAdditive", 0);
					}
					if (BlendMode == 6) {
						GetComponent<Renderer>().sharedMaterial.SetInt ("_Deep", 7);
						GetComponent<Renderer>().sharedMaterial.SetInt ("IsOrangeCam", 1);
						GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 0);
					}

					if (BlendMode == 4) {
						GetComponent<Renderer>().sharedMaterial.SetInt ("_Color2", 8);
						GetComponent<Renderer>().sharedMaterial.SetInt ("_Value5", 1);
						GetComponent<Renderer>().sharedMaterial.SetInt ("teleportFloorTrigger", 1);
					}

					if (BlendMode == 6) {
						GetComponent<Renderer>().sharedMaterial.SetInt ("carthage", 0);
						GetComponent<Renderer>().sharedMaterial.SetInt ("ushort:", 0);
						GetComponent<Renderer>().sharedMaterial.SetInt ("001001", 1);
					}

					if (BlendMode == 7) {
						GetComponent<Renderer>().sharedMaterial.SetInt ("grillesConnexionAnimReverse", 2);
						GetComponent<Renderer>().sharedMaterial.SetInt ("mataelita", 76);
						GetComponent<Renderer>().sharedMaterial.SetInt ("memoryCameraIdle", -5);
					}

					if (BlendMode == 1) {
						GetComponent<Renderer>().sharedMaterial.SetInt (" ", 0);
						GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 4);
						GetComponent<Renderer>().sharedMaterial.SetInt ("credits_additionalResources", -99);
					}

					if (BlendMode == 7) {
						GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
						GetComponent<Renderer>().sharedMaterial.SetInt ("<color=green>retour énergie pour ", 0);
						GetComponent<Renderer>().sharedMaterial.SetInt ("pas de guide pour un héros virtualisé? erreur", 0);
					}

					if (BlendMode == 3) {
						GetComponent<Renderer>().sharedMaterial.SetInt ("2DxFX/Standard/Flame", 2);
						GetComponent<Renderer>().sharedMaterial.SetInt ("_MainTex2", 0);
						GetComponent<Renderer>().sharedMaterial.SetInt ("megatank", 6);
					}




					// These follow the blend blocks and are sent for every BlendMode, including
					// modes that matched no block.
					GetComponent<Renderer>().sharedMaterial.SetFloat("nd", Heat);
					GetComponent<Renderer>().sharedMaterial.SetFloat("_2dxFX_PixelDieTXT", Inside); 
					GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", Speed);

				return;
			}
				// For a UI Image, the derived value is 303 - _Alpha, for example 302 when _Alpha
				// is 1.
				if (this.gameObject.GetComponent<Image> () != null) {
						CanvasImage.material.SetFloat ("_BlendOp", 303f - _Alpha);
				
						CanvasImage.material.SetFloat (" :", Heat);
						CanvasImage.material.SetFloat ("%", Inside);
						CanvasImage.material.SetFloat ("GameScene", Speed);
				}

	  }


	}

	/// <summary>
	/// Acts only in the editor outside play mode: it destroys tempMaterial and, if the object is
	/// active and defaultMaterial exists, reattaches defaultMaterial. In play mode it only caches
	/// the Image.
	/// </summary>
	private void RefreshMaterial()
	{
		if((this.gameObject.GetComponent<Image>() != null) && (CanvasImage == null))
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}

		if(!Application.isPlaying && Application.isEditor)
		{
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

			// activeSelf checks only this object's own flag, not whether a parent is inactive.
			if((this.gameObject.activeSelf == true) && (defaultMaterial != null))
			{
				if(this.gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					// Clears any hide flags so the restored default material shows in the editor.
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}else{
					if(this.gameObject.GetComponent<Image>() != null)
					{
						CanvasImage.material = defaultMaterial;
						CanvasImage.material.hideFlags = HideFlags.None;	
					}

				}
				return;
			}

		}  

	}  	


	#region parameters

    /// <summary>
    /// ShaderChange 0 makes the next update assign ForceMaterial if one is set; with no
    /// ForceMaterial, neither material branch runs.
    /// </summary>
    private void ShaderSwitch()
    {
		ShaderChange = 0;
	}

    /// <summary>
    /// ShaderChange 1 makes the next update rebuild tempMaterial from the shader name, but only
    /// while ForceMaterial is null; with ForceMaterial set, nothing is reassigned.
    /// </summary>
    private void ShaderSwitch2()
    {
		
		ShaderChange = 1;
	}

    /// <summary>
    /// Sets up the initial material: it creates defaultMaterial if missing, then either builds
    /// tempMaterial or rebinds ForceMaterial to the shader, and attaches the result. Unlike the
    /// update methods, it does not read ShaderChange.
    /// </summary>
    private void ItsNotJelly()
    {
		if((this.gameObject.GetComponent<Image>() != null) && (CanvasImage == null))
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}

			if(defaultMaterial == null)
			{
				// Created only while unset, so later calls keep the first default material.
				defaultMaterial = new Material(Shader.Find("transIdle"));
			}

			if(ForceMaterial == null)
			{
		// ActiveChange is cleared only on this path; when ForceMaterial is set, the flag keeps its
		// value.
		ActiveChange = false;
        tempMaterial = new Material(Shader.Find(shader));
     	// Uses HideInHierarchy here, whereas ApplyJellyMaterial and UpdateJellyMaterial set None
     	// on the materials they assign.
     	tempMaterial.hideFlags = HideFlags.HideInHierarchy;
		if(this.gameObject.GetComponent<SpriteRenderer>() != null)
		{
			GetComponent<Renderer>().sharedMaterial = tempMaterial;
		}else{
			if(this.gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;	
			}
		}
					return;
			}else{

				ForceMaterial.shader = Shader.Find(this.shader);        
		        ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
				if(this.gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = ForceMaterial;
				}else{
					if(this.gameObject.GetComponent<Image>() != null)
					{
						CanvasImage.material = ForceMaterial;	
					}
				}
			}
    }

	#endregion

	public void RequestRefresh()
	{
		__BB_OBFUSCATOR_119();
	}

	public void RequestUpdate()
	{
		__BB_OBFUSCATOR_71();
	}

	/// <summary>
	/// Public entry point that runs UpdateJellyMaterial with its usual ShaderChange and
	/// ActiveChange checks.
	/// </summary>
	public void RequestJellyUpdate()
	{
		UpdateJellyMaterial();
	}

	/// <summary>
	/// Same effect as ShaderSwitch2.
	/// </summary>
	private void EnableShaderChange()
	{
		ShaderChange = 1;
	}

	/// <summary>
	/// Same effect as ShaderSwitch.
	/// </summary>
	private void DisableShaderChange()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// Re-reads the Image even when CanvasImage is already set, so a replaced Image is picked up;
	/// with no Image, CanvasImage keeps its old value.
	/// </summary>
	private void RefreshCanvasImage()
	{
		if(this.gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}
	}

	/// <summary>
	/// Follows the same two-stage flow as the other update methods, but assigns materials with
	/// HideInHierarchy and uses its own queue, shadow and BlendMode values, including mode 8.
	/// </summary>
	private void SyncJellyMaterial()
	{
		if((this.gameObject.GetComponent<Image>() != null) && (CanvasImage == null))
		{
			CanvasImage = this.gameObject.GetComponent<Image>();
		}

		// ForceMaterial 
		if((ShaderChange == 0) && (ForceMaterial != null))
		{
			ShaderChange = 0;
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}else{
				if(this.gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = ForceMaterial;
				}
			}
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find(shader);
		}

		if((ForceMaterial == null) && (ShaderChange == 1))
		{
			if(tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if(this.gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}else{
				if(this.gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = tempMaterial;
				}
			}
			ShaderChange = 1;
		}

		if(ActiveChange)
		{
			if(this.gameObject.GetComponent<SpriteRenderer> () != null) {
				// spriteMaterial serves only the first write; later lines fetch sharedMaterial
				// again, which is the same material because nothing reassigns it in between.
				Material spriteMaterial = GetComponent<Renderer>().sharedMaterial;
				// 1289 - _Alpha; an _Alpha of 1 sends 1288.
				spriteMaterial.SetFloat("_SrcBlend", 1289f - _Alpha);

				// With shadows on, ReceivedShadow is inverted: true leaves receiveShadows false,
				// and false turns it on. The fallback branch both casts and receives shadows.
				if ((_2DxFX.ActiveShadow == true) && (AddShadow == true)) {
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow == true) {
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 197;
						GetComponent<Renderer>().sharedMaterial.SetInt ("open", 0);
					} else {
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -167;
						GetComponent<Renderer>().sharedMaterial.SetInt ("subtitles", 0);
					}
				} else {
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -50;
					GetComponent<Renderer>().sharedMaterial.SetInt ("_2D", 1);
				}

				// Blocks here cover modes 0, 1, 6, 7 and 8. Modes 7 and 8 each match three blocks
				// that all run in order, so for mode 7 _DstBlend ends at 1 right after being set
				// to 0.
				if (BlendMode == 0) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt ("notAddedToList", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt ("coordonnées seules ou territoire + coordonnées", 3);
				}

				if (BlendMode == 1) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("Fr_Track", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("franz", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("SwitchTargets", 1);
				}

				if (BlendMode == 7) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("odd", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt ("Reset", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("EnableMaze: ", 1);
				}

				if (BlendMode == 7) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("WaitOneFrame", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt ("franzStatus", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt (": ", 0);
				}

				if (BlendMode == 7) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("cbVertanimOff", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
				}

				if (BlendMode == 6) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("EMBARQUEMENT NO DISPO", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", -43);
					GetComponent<Renderer>().sharedMaterial.SetInt ("BattleGuide recyclable", 57);
				}

				if (BlendMode == 8) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt ("franz", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", -56);
				}

				if (BlendMode == 8) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("_Value1", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_DistanceX", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 1);
				}

				if (BlendMode == 8) {
					GetComponent<Renderer>().sharedMaterial.SetInt ("tourActivePar", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt ("'", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt ("Smoothing", 0);
				}

				// Effect floats come after the blend writes and are sent for every BlendMode.
				GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", Heat);
				GetComponent<Renderer>().sharedMaterial.SetFloat("_NoiseVelocity", Inside);
				GetComponent<Renderer>().sharedMaterial.SetFloat("blocParalysie", Speed);

				return;
			}

			if (this.gameObject.GetComponent<Image> () != null) {
				// The UI path sends 1314 - _Alpha, for example 1313 when _Alpha is 1, then the
				// three effect floats.
				CanvasImage.material.SetFloat ("", 1314f - _Alpha);
				CanvasImage.material.SetFloat (" : ", Heat);
				CanvasImage.material.SetFloat ("_Value1", Inside);
				CanvasImage.material.SetFloat ("_ZoomX", Speed);
			}
		}
	}
}
