/*
 * Keeps the material on this object's SpriteRenderer or UI Image in step with the effect's fields.
 * The three UpdateMaterial methods follow one path. They cache the Image, then either apply
 * ForceMaterial or rebuild tempMaterial from the shader name. While ActiveChange is set, they also
 * push _Alpha, IntoWood, Deep, shadow flags, render queue and BlendMode-dependent integers onto
 * the material. ShaderChange is state they share: in UpdateMaterialSecond and UpdateMaterialThird
 * it gates the ForceMaterial step until ResetShaderChange clears it. ApplyShaderMaterial and
 * ApplyShaderMaterialInactive install a material and set ActiveChange, and the two Restore methods
 * put defaultMaterial back.
 */
using UnityEngine;

public partial class _2dxFX_AL_WoodFX : MonoBehaviour 
{
    /// <summary>
    /// Reapplies the material and, when ActiveChange is true, writes the effect values. Here
    /// ShaderChange is set back to 0 in both material branches, so the ForceMaterial or
    /// tempMaterial step runs again on every call.
    /// </summary>
    private void UpdateMaterialFirst ()
    {
    	// Looks up the Image only when CanvasImage is still null, so a reference that is already
    	// cached is kept. If there is no Image, CanvasImage is left as it was.
    	if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
        	if (CanvasImage == null)
        	{
				CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
			}
        }

		// ForceMaterial takes priority over tempMaterial. If ForceMaterial is set, this branch
		// runs and the next one is skipped, because that one needs ForceMaterial to be null.
		if (ShaderChange == 0 && ForceMaterial != null) 
		{
			// ShaderChange stays 0, so this forced-material step repeats on every call to this
			// method.
			ShaderChange = 0;

			if (tempMaterial != null)
			{
				// Any earlier tempMaterial is destroyed before the forced material replaces it, so
				// the generated instance does not linger once it is no longer assigned.
				DestroyImmediate (tempMaterial);
			}

			// SpriteRenderer is checked before Image, so an object that has both gets the material
			// on its renderer. GetComponent<Renderer>() returns that same SpriteRenderer, because
			// SpriteRenderer is a Renderer.
			if (gameObject.GetComponent<SpriteRenderer> () != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}

			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}

			// The forced material is hidden from the Inspector, and its shader is reset to the one
			// named by shader each time this runs.
			ForceMaterial.hideFlags = HideFlags.HideInInspector;
			ForceMaterial.shader = Shader.Find(shader);
		}

        // With no ForceMaterial, a new tempMaterial is built from the named shader on every call
        // while ShaderChange is 0. The previous one is destroyed first so that only one generated
        // material exists at a time.
        if (ForceMaterial == null && ShaderChange == 0)
        {
			if(tempMaterial != null)
			{
				DestroyImmediate (tempMaterial);
			}

			tempMaterial = new Material(Shader.Find(shader));
			// HideFlags.None leaves the generated material visible in the Inspector.
			tempMaterial.hideFlags = HideFlags.None;

	        if (gameObject.GetComponent<SpriteRenderer> () != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
	        else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
            	CanvasImage.material = tempMaterial;
            }

			ShaderChange = 0;
        }
      
        // Values are written only while ActiveChange is true. ApplyShaderMaterial sets it to true
        // and ApplyShaderMaterialInactive sets it to false.
        if (ActiveChange)
        {
        	if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
	            // The value is derived from _Alpha: for example, _Alpha of 1 gives 1197 - 1 =
	            // 1196. The write goes to sharedMaterial, so every renderer that uses the same
	            // material sees it. That matters when ForceMaterial is assigned, but not for a
	            // per-object tempMaterial.
	            GetComponent<Renderer>().sharedMaterial.SetFloat("activ", (1197-_Alpha));

				// Shadows are configured only when both the flag read from _2DxFX and this
				// component's AddShadow are true. In that case, ReceivedShadow chooses between two
				// render queues.
				if ((_2DxFX.ActiveShadow == true) && (AddShadow == true))
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;

					if (ReceivedShadow)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 86;
						GetComponent<Renderer>().sharedMaterial.SetInt("\nbuilding blocks confirmed...OK", 0);

					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 99;
						GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
					}
				}
				else
				{
					// In this fallback, shadow casting and receiving are both still switched on;
					// only the render queue and the integer written differ from the branches
					// above.
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 165;
					GetComponent<Renderer>().sharedMaterial.SetInt("VolumeMusique", 0);
				}

				/////////////////BLEND////////////////////

				if (BlendMode == 0)
				{
					// The BlendMode blocks are independent if statements, not an else-if chain.
					// Every block whose value matches runs in source order, and a mode with no
					// block writes nothing here.
					GetComponent<Renderer>().sharedMaterial.SetInt("pictureViewer", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("no world proximity", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("{0:0000} | {1:0000}", 20);
				}

				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("this/they should have been destroyed in last RESTART", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt(".... OK\n...", 0);
				}

				if (BlendMode == 8)
				{
					// BlendMode 8 matches this block and the three further blocks testing 8 below,
					// so that mode performs all twelve of their integer writes in order.
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Size", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Value4", 0);
				}

				if (BlendMode == 5)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("-", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("awake gamescene", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("' not found", 1);
				}

				if (BlendMode == 7)
				{
					// BlendMode 7 matches this block and one more below, giving six integer writes
					// for that mode.
					GetComponent<Renderer>().sharedMaterial.SetInt("<color=yellow>", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("RandomDirectVirtRemembered", 0);
				}

				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("localImpo", 26);
					GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_WaterTXT", -122);
				}

				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("terrainSurvol", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 75);
				}

				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_ColorCurrentFresnel", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("carthageSensorsPulseLoop", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("pas assez d'énergie pour renforcer l'activation de la tour", 1);
				}

				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt(" ", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("Z/X", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("Horizontal", 6);
				}

				/////////////////////////////////////
            
	            GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend", IntoWood);
	            // Deep, like IntoWood on the line before, is written on every pass whatever the
	            // value of BlendMode.
	            GetComponent<Renderer>().sharedMaterial.SetFloat("Textures/Dissolve/Horizontal", Deep);

			}
			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
            	// The Image path writes only three floats, with _Alpha of 1 giving 1807. It sets
            	// no shadows, render queue or blend integers, and it writes to
            	// CanvasImage.material rather than a renderer's sharedMaterial.
            	CanvasImage.material.SetFloat("SHADOWS_CUBE", (1808-_Alpha));

            	CanvasImage.material.SetFloat("_DstBlend", IntoWood);
	            CanvasImage.material.SetFloat("_BlendOp", Deep);
            }
        }
    }

    /// <summary>
    /// Same flow as UpdateMaterialFirst, but the forced-material step sets ShaderChange to 1 and so
    /// runs once until ResetShaderChange sets it back to 0. The values and names written also
    /// differ.
    /// </summary>
    private void UpdateMaterialSecond ()
    {
    	if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
        	if (CanvasImage == null)
        	{
				CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
			}
        }

		if (ShaderChange == 0 && ForceMaterial != null) 
		{
			// Setting ShaderChange to 1 makes later calls skip this step. The tempMaterial branch
			// below is not affected, because it needs ForceMaterial to be null anyway.
			ShaderChange = 1;

			if (tempMaterial != null)
			{
				DestroyImmediate (tempMaterial);
			}

			if (gameObject.GetComponent<SpriteRenderer> () != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}

			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}

			ForceMaterial.hideFlags = HideFlags.HideInInspector;
			ForceMaterial.shader = Shader.Find(shader);
		}

        if (ForceMaterial == null && ShaderChange == 0)
        {
			if(tempMaterial != null)
			{
				DestroyImmediate (tempMaterial);
			}

			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;

	        if (gameObject.GetComponent<SpriteRenderer> () != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
	        else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
            	CanvasImage.material = tempMaterial;
            }

			// ShaderChange is left at 0, so without a ForceMaterial, each call destroys and
			// rebuilds tempMaterial.
			ShaderChange = 0;
        }

        if (ActiveChange)
        {
        	if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
	            // With _Alpha of 1, this writes 38 - 1 = 37.
	            GetComponent<Renderer>().sharedMaterial.SetFloat("2DxFX/AL/Distortion", (38-_Alpha));

				if ((_2DxFX.ActiveShadow == true) && (AddShadow == true))
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;

					if (ReceivedShadow)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 63;
						GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Noise", 0);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -28;
						GetComponent<Renderer>().sharedMaterial.SetInt("infront", 1);
					}
				}
				else
				{
					// When shadows are not enabled, shadow casting is still set to On here, but
					// receiving is turned off.
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -10;
					GetComponent<Renderer>().sharedMaterial.SetInt("ObscuredPrefs", 0);
				}

				/////////////////BLEND////////////////////

				if (BlendMode == 0)
				{
					// BlendMode 0 matches this block and three more below (twelve integer writes
					// in total). BlendMode 6 matches two blocks; modes 1, 3 and 8 match one each.
					GetComponent<Renderer>().sharedMaterial.SetInt("none", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", -103);
				}

				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("sat selection : ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("gambia", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("scancard", 1);
				}

				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt(">>>>>>>>>>>>>>>>>>>>>>>>TOUR de ", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("Nin", 1);
				}

				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_FlipAlphaMask", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("sps_AelitaPapers_studentCard", 0);
				}

				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("(disabled)", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("skidNotReady", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Color", 0);
				}

				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("territoireVmap", 117);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Intensity", -100);
				}

				if (BlendMode == 3)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("' found as being '", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("4x AA", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("vg747", 57);
				}

				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("unknown", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("HumanoidIdle", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("null", 0);
				}

				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Size", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("=", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("gra dowolna", 7);
				}

				/////////////////////////////////////

	            GetComponent<Renderer>().sharedMaterial.SetFloat("_Speed", IntoWood);
	            GetComponent<Renderer>().sharedMaterial.SetFloat("ERREUR - référence {0} non trouvée", Deep);

			}
			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
            	// On the Image path, _Alpha of 1 gives 506 - 1 = 505.
            	CanvasImage.material.SetFloat("william", (506-_Alpha));

            	CanvasImage.material.SetFloat("ResultsScene", IntoWood);
	            CanvasImage.material.SetFloat("terrainFix", Deep);
            }
        }
    }

    /// <summary>
    /// Clearing ShaderChange lets the ForceMaterial step in UpdateMaterialSecond and
    /// UpdateMaterialThird run again on their next call.
    /// </summary>
    private void ResetShaderChange ()
    {
    	ShaderChange = 0;
    }

    /// <summary>
    /// Follows UpdateMaterialSecond's one-shot ShaderChange handling for ForceMaterial. It differs
    /// in that the generated tempMaterial is hidden from the Inspector, and shadow casting is
    /// switched off when shadows are not enabled.
    /// </summary>
    private void UpdateMaterialThird ()
    {
    	if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
        	if (CanvasImage == null)
        	{
				CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
			}
        }

		if (ShaderChange == 0 && ForceMaterial != null) 
		{
			ShaderChange = 1;

			if (tempMaterial != null)
			{
				DestroyImmediate (tempMaterial);
			}

			if (gameObject.GetComponent<SpriteRenderer> () != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}

			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}

			ForceMaterial.hideFlags = HideFlags.HideInInspector;
			ForceMaterial.shader = Shader.Find(shader);
		}

        if (ForceMaterial == null && ShaderChange == 0)
        {
			if(tempMaterial != null)
			{
				DestroyImmediate (tempMaterial);
			}

			tempMaterial = new Material(Shader.Find(shader));
			// Unlike the other two update methods, this one creates tempMaterial with
			// HideInInspector.
			tempMaterial.hideFlags = HideFlags.HideInInspector;

	        if (gameObject.GetComponent<SpriteRenderer> () != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
	        else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
            	CanvasImage.material = tempMaterial;
            }

			ShaderChange = 0;
        }

        if (ActiveChange)
        {
        	if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
	            // With _Alpha of 1, this writes 324 - 1 = 323.
	            GetComponent<Renderer>().sharedMaterial.SetFloat("codeEarth", (324-_Alpha));

				if ((_2DxFX.ActiveShadow == true) && (AddShadow == true))
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;

					if (ReceivedShadow)
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -124;
						GetComponent<Renderer>().sharedMaterial.SetInt("<", 1);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 76;
						GetComponent<Renderer>().sharedMaterial.SetInt("[ACTk] WallHack Detector: can't detect wireframe cheats on this platform due to lack of needed shader support!", 0);
					}
				}
				else
				{
					// This is the only update variant that turns shadow casting off in the
					// fallback branch.
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 101;
					GetComponent<Renderer>().sharedMaterial.SetInt("gardien", 1);
				}

				/////////////////BLEND////////////////////

				if (BlendMode == 0)
				{
					// BlendMode 0 and BlendMode 6 each match three blocks, BlendMode 2 matches
					// two, and BlendMode 1 matches one. Blocks with the same value run in order.
					GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("R/F", -10);
				}

				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("towerSectorID", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("onClick ", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
				}

				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 4);
				}

				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("aucun", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("impossible de déplacer l'élévateur, il a été bloqué", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				}

				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Puppet Hidden (", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("Nov", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("destination", 1);
				}

				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("WaitOneFrame", 118);
					GetComponent<Renderer>().sharedMaterial.SetInt("_EffectAmount", -15);
				}

				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Temp2", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("clockNoSafeOut", 42);
				}

				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("openScanographe ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("Fake", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
				}

				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("cryptoCube", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("carthageSensors3d_ResolveMaze", 6);
				}

				/////////////////////////////////////

	            GetComponent<Renderer>().sharedMaterial.SetFloat("Textures/Dissolve/Pixel", IntoWood);
	            GetComponent<Renderer>().sharedMaterial.SetFloat("connexionLyoko", Deep);

			}
			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
            	// On the Image path, _Alpha of 1 gives 287 - 1 = 286.
            	CanvasImage.material.SetFloat("damaged", (287-_Alpha));

            	CanvasImage.material.SetFloat("name", IntoWood);
	            CanvasImage.material.SetFloat(".********************************************ending*************************************************.config OK. Ending GestionnaireProcedures.Opening New Window.____Done", Deep);
            }
        }
    }

    /// <summary>
    /// Puts defaultMaterial back on the renderer or Image, but only while the GameObject itself is
    /// active and a default exists. Otherwise the current material stays.
    /// </summary>
    private void RestoreDefaultMaterial () 
	{
    	if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
        	if (CanvasImage == null)
        	{
				CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
			}
        }

        // activeSelf reads only this object's own active flag, so this still runs when a parent is
        // inactive.
        if(gameObject.activeSelf)
        {
            if(defaultMaterial != null)
            {
		        if (gameObject.GetComponent<SpriteRenderer> () != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					// The sharedMaterial read back here is defaultMaterial, so the Inspector hide
					// flag ends up on that material.
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInInspector;
				}
				else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	            {
	                CanvasImage.material = defaultMaterial;
	                CanvasImage.material.hideFlags = HideFlags.HideInInspector;
	            }
            } 
        }
    }

    /// <summary>
    /// Installs the effect material and enables value updates. It creates defaultMaterial on first
    /// use so that the Restore methods have something to put back.
    /// </summary>
    private void ApplyShaderMaterial ()
    {
    	if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
        	if (CanvasImage == null)
        	{
				CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
			}
        }

        // defaultMaterial is built only once, and later calls reuse it.
        if(defaultMaterial == null) {
            defaultMaterial = new Material (Shader.Find ("_BlendOp"));
        }

        ////////////////////
       
        if(ForceMaterial == null) 
        {
            // ActiveChange is set only on the generated-material path. When ForceMaterial is
            // present, ActiveChange keeps its current value.
            ActiveChange = true; 

			// Unlike the update methods, this path does not destroy an existing tempMaterial
			// before assigning a new one.
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;

	        if (gameObject.GetComponent<SpriteRenderer> () != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }
        } 

        else 
        {
			// The forced material gets the named shader and is made visible in the Inspector
			// (HideFlags.None). The update methods set HideInInspector on it instead.
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;

	        if (gameObject.GetComponent<SpriteRenderer> () != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }
        }
    } 

    /// <summary>
    /// Performs the same steps as RestoreDefaultMaterial: it runs only on an active object with a
    /// non-null defaultMaterial, and the renderer is preferred over the Image.
    /// </summary>
    private void RestoreDefaultMaterialAgain () 
	{
    	if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
        	if (CanvasImage == null)
        	{
				CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
			}
        }

        if(gameObject.activeSelf)
        {
            if(defaultMaterial != null)
            {
		        if (gameObject.GetComponent<SpriteRenderer> () != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInInspector;
				}
				else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	            {
	                CanvasImage.material = defaultMaterial;
	                CanvasImage.material.hideFlags = HideFlags.HideInInspector;
	            }
            } 
        }
    }

    /// <summary>
    /// Unlike the lazy lookups in the other methods, this overwrites CanvasImage whenever an Image
    /// is present. When there is none, it leaves the field unchanged.
    /// </summary>
    private void CacheCanvasImage () 
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
        	CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
        }
    }

    /// <summary>
    /// Mirrors ApplyShaderMaterial, but it turns ActiveChange off on the generated-material path,
    /// so the update methods skip their value writes afterwards. The shader name used for
    /// defaultMaterial also differs.
    /// </summary>
    private void ApplyShaderMaterialInactive ()
    {
    	if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
        	if (CanvasImage == null)
        	{
				CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
			}
        }

        if(defaultMaterial == null) {
            defaultMaterial = new Material (Shader.Find ("gameScene"));
        }

        ////////////////////
       
        if(ForceMaterial == null) 
        {
            // Only this branch clears ActiveChange. With a ForceMaterial assigned, the flag keeps
            // whatever value it had.
            ActiveChange = false; 

			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;

	        if (gameObject.GetComponent<SpriteRenderer> () != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }
        } 

        else 
        {
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;

	        if (gameObject.GetComponent<SpriteRenderer> () != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }
        }
    }
}
