/*
 * Keeps the material of a sprite or UI image in step with this component's effect fields.
 * RestoreDefaultMaterial puts defaultMaterial back while editing outside play mode.
 * ApplyAlternateSettings and ApplyFallbackSettings first choose a material, either ForceMaterial
 * or a newly built tempMaterial. When ActiveChange is set, they then write alpha, shadow,
 * render-queue, blend-mode and Heat/Inside/Speed values onto it. ShaderChange is the shared flag
 * that decides whether the material swap runs. The Refresh methods only forward to other apply
 * methods of the class.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Jelly : MonoBehaviour {

	/// <summary>
	/// Acts only in the editor outside play mode. An object that has both a SpriteRenderer and an
	/// Image gets defaultMaterial on its renderer only, because the SpriteRenderer test comes
	/// first.
	/// </summary>
	void RestoreDefaultMaterial()
	{
		// Caches the Image lazily, because the Image branch below writes through CanvasImage
		// rather than calling GetComponent again.
		if(gameObject.GetComponent<Image>()!=null &&  CanvasImage==null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
        if (!Application.isPlaying && Application.isEditor ){
            // DestroyImmediate is used because deferred Destroy is not available in edit mode.
            // This frees tempMaterial before the default is put back.
            if (tempMaterial != null) DestroyImmediate(tempMaterial);
            // Inactive objects and a missing defaultMaterial leave the current material in place.
            if(gameObject.activeSelf && defaultMaterial!=null){
                if(gameObject.GetComponent<SpriteRenderer>()!=null){
                    GetComponent<Renderer>().sharedMaterial=defaultMaterial;
                    // Clearing hideFlags makes the restored shared material visible and editable
                    // again.
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                }else if(gameObject.GetComponent<Image>()!=null){
                    CanvasImage.material=defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.None;
                }
            }
        }
	}

	/// <summary>
	/// Any later apply pass now skips the ForceMaterial branch, which needs 0. The alternate pass
	/// will rebuild tempMaterial because it needs 1, but the fallback pass will not, because it
	/// needs 0.
	/// </summary>
	void SetShaderChangeFlag()
	{
		ShaderChange = 1;
	}

	/// <summary>
	/// Has the same effect as SetShaderChangeFlag.
	/// </summary>
	void QueueShaderChange()
	{
		ShaderChange = 1;
	}

	public void Refresh()
	{
		ApplyMaterialSettings();
	}

	public void RefreshLegacy()
	{
		ApplyLegacySettings();
	}

	public void RefreshExtended()
	{
		ApplyExtendedSettings();
	}

/// <summary>
/// Swaps in a material when the ShaderChange and ForceMaterial conditions allow it, then pushes the
/// effect values onto whichever material the renderer or image now holds.
/// </summary>
void ApplyAlternateSettings ()
{
		if(gameObject.GetComponent<Image>()!=null &&  CanvasImage==null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

            // Runs once per reset of ShaderChange to 0, because it sets the flag to 1 straight
            // away. Any tempMaterial is destroyed first so it is not left behind.
            if(ShaderChange==0 && ForceMaterial!=null)
            {
                ShaderChange = 1;
		        if (tempMaterial != null) DestroyImmediate(tempMaterial);
                if(gameObject.GetComponent<SpriteRenderer>()!=null){
                    GetComponent<Renderer>().sharedMaterial=ForceMaterial;
                }else if(gameObject.GetComponent<Image>()!=null){
                    CanvasImage.material=ForceMaterial;
                }
				ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
                // The shader is looked up by the name held in the shader field and replaces the
                // shader on the forced material itself.
                ForceMaterial.shader = Shader.Find(shader);
            }

                    // ForceMaterial is null here and this block leaves ShaderChange at 1, so every
                    // call while the flag is 1 destroys and rebuilds tempMaterial.
                    if(ForceMaterial==null && ShaderChange==1)
                    {
		                if (tempMaterial != null) DestroyImmediate(tempMaterial);
		                tempMaterial = new Material(Shader.Find(shader));
		                tempMaterial.hideFlags = HideFlags.None;

                        if(gameObject.GetComponent<SpriteRenderer>()!=null){
                            GetComponent<Renderer>().sharedMaterial=tempMaterial;
                        }else if(gameObject.GetComponent<Image>()!=null){
                            CanvasImage.material=tempMaterial;
                        }
                        ShaderChange = 1;
                    }

    // When ActiveChange is false, no properties are written, but the material swap above has
    // already happened.
    if(ActiveChange){
    if(gameObject.GetComponent<SpriteRenderer>()!=null){
			// Alpha is stored as an offset. For example, _Alpha 1 gives 1468.
			GetComponent<Renderer>().sharedMaterial.SetFloat("ADNstate_gel",  1469-_Alpha);
            // Shadows need both the static _2DxFX.ActiveShadow and this component's AddShadow.
            // Casting is switched off in every arm. Only receiving shadows and the render queue
            // differ: 129 when receiving, 13 when not.
            if(_2DxFX.ActiveShadow && AddShadow){
		    GetComponent<Renderer>().shadowCastingMode= UnityEngine.Rendering.ShadowCastingMode.Off;

            if(ReceivedShadow){
                GetComponent<Renderer>().receiveShadows= true;
                GetComponent<Renderer>().sharedMaterial.renderQueue= 129;
                GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
            }else{
            GetComponent<Renderer>().receiveShadows= false;
            GetComponent<Renderer>().sharedMaterial.renderQueue= 13;
            GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
            }
            }else{
            GetComponent<Renderer>().shadowCastingMode= UnityEngine.Rendering.ShadowCastingMode.Off;
            GetComponent<Renderer>().receiveShadows= false;
            // Without shadows, the render queue is set to -145.
            GetComponent<Renderer>().sharedMaterial.renderQueue= -145;
            GetComponent<Renderer>().sharedMaterial.SetInt("keyboardInput_Run", 0);
            }

                // Each BlendMode block is a separate if. Mode 0 matches three blocks, which are
                // applied in order, and mode 3 matches two. Modes 1, 4, 7 and values above 8 match
                // none and leave these integers untouched.
                if(BlendMode==0){
                    GetComponent<Renderer>().sharedMaterial.SetInt("shortcut9", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("yellow_1", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", -126);
                }

                if(BlendMode==0){
                    GetComponent<Renderer>().sharedMaterial.SetInt("connexionLyoko", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("green", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_TintColor", 1);
                }

                if(BlendMode==2){
                    GetComponent<Renderer>().sharedMaterial.SetInt("EndMoveMazeTweenReplacer", 5);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 0);
                }

                if(BlendMode==0){
                    GetComponent<Renderer>().sharedMaterial.SetInt("non", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Hopper ne doit pas activer une tour KO", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("DiaryFiles_Track", 1);
                }

                if(BlendMode==6){
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("australia", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
                }

                if(BlendMode==8){
                    GetComponent<Renderer>().sharedMaterial.SetInt("RandomizeObscuredVars", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("aelita", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("rampant", 44);
                }

                if(BlendMode==3){
                    GetComponent<Renderer>().sharedMaterial.SetInt(" ", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("</color>", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("scanCamAlphaAnim", -67);
                }

                if(BlendMode==5){
                    GetComponent<Renderer>().sharedMaterial.SetInt("pointerType", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt(" ", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("engage", 0);
                }

                if(BlendMode==3){
                    GetComponent<Renderer>().sharedMaterial.SetInt("Subtitles_Track", 7);
                    GetComponent<Renderer>().sharedMaterial.SetInt("marabounta", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("{0:00}/{1:00}/{2:0000}", 2);
                }

			// These three floats are written for every BlendMode value.
			GetComponent<Renderer>().sharedMaterial.SetFloat("pictureViewer", Heat);
			GetComponent<Renderer>().sharedMaterial.SetFloat("Пользовательская игра", Inside);
			GetComponent<Renderer>().sharedMaterial.SetFloat(" ", Speed);
            }else if(gameObject.GetComponent<Image>()!=null){
                   // For example, _Alpha 7 gives 650. The write two lines below targets the same
                   // property name, so after this call it holds Inside.
                   CanvasImage.material.SetFloat("_BlendOp",  657-_Alpha);
                   CanvasImage.material.SetFloat("locked", Heat);
                   CanvasImage.material.SetFloat("_BlendOp", Inside);
                   CanvasImage.material.SetFloat("monstres", Speed);
            }
}
}

/// <summary>
/// Has the same shape as ApplyAlternateSettings, with different constants. Here tempMaterial is
/// built only while ShaderChange is 0.
/// </summary>
void ApplyFallbackSettings ()
{
		if(gameObject.GetComponent<Image>()!=null &&  CanvasImage==null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

            if(ShaderChange==0 && ForceMaterial!=null)
            {
                ShaderChange = 1;
		        if (tempMaterial != null) DestroyImmediate(tempMaterial);
                if(gameObject.GetComponent<SpriteRenderer>()!=null){
                    GetComponent<Renderer>().sharedMaterial=ForceMaterial;
                }else if(gameObject.GetComponent<Image>()!=null){
                    CanvasImage.material=ForceMaterial;
                }
				ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
                ForceMaterial.shader = Shader.Find(shader);
            }

                    // ForceMaterial is null here, so at most one of the two swap blocks runs per
                    // call. Each block sets the flag to 1, so no swap happens again until
                    // ShaderChange returns to 0. Neither setter in this class does that.
                    if(ForceMaterial==null && ShaderChange==0)
                    {
		                if (tempMaterial != null) DestroyImmediate(tempMaterial);
		                tempMaterial = new Material(Shader.Find(shader));
		                // The built material is kept out of the hierarchy view.
		                tempMaterial.hideFlags = HideFlags.HideInHierarchy;

                        if(gameObject.GetComponent<SpriteRenderer>()!=null){
                            GetComponent<Renderer>().sharedMaterial=tempMaterial;
                        }else if(gameObject.GetComponent<Image>()!=null){
                            CanvasImage.material=tempMaterial;
                        }
                        ShaderChange = 1;
                    }

    if(ActiveChange){
    if(gameObject.GetComponent<SpriteRenderer>()!=null){
			// For example, _Alpha 0 gives 362.
			GetComponent<Renderer>().sharedMaterial.SetFloat("multia.2",  362-_Alpha);
            // The shadow rules match the alternate pass, with render queue 34 when receiving
            // shadows and 88 when not.
            if(_2DxFX.ActiveShadow && AddShadow){
		    GetComponent<Renderer>().shadowCastingMode= UnityEngine.Rendering.ShadowCastingMode.Off;

            if(ReceivedShadow){
                GetComponent<Renderer>().receiveShadows= true;
                GetComponent<Renderer>().sharedMaterial.renderQueue= 34;
                GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
            }else{
            GetComponent<Renderer>().receiveShadows= false;
            GetComponent<Renderer>().sharedMaterial.renderQueue= 88;
            GetComponent<Renderer>().sharedMaterial.SetInt("_Speed", 0);
            }
            }else{
            GetComponent<Renderer>().shadowCastingMode= UnityEngine.Rendering.ShadowCastingMode.Off;
            GetComponent<Renderer>().receiveShadows= false;
            // Without shadows, the render queue is 27.
            GetComponent<Renderer>().sharedMaterial.renderQueue= 27;
            GetComponent<Renderer>().sharedMaterial.SetInt("TeleportTo ", 0);
            }

                // Mode 0 matches three blocks, and modes 3 and 4 match two each. Where blocks
                // share a property, the last matching one wins: _OffsetY is -75 for mode 0 and 4
                // for mode 1. Modes 5 and up match nothing.
                if(BlendMode==0){
                    GetComponent<Renderer>().sharedMaterial.SetInt("gripsOpen", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("inventory", 74);
                }

                if(BlendMode==0){
                    GetComponent<Renderer>().sharedMaterial.SetInt("Missing Picker on object [", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("RANDOM STATUS RESELECTED FOR LYOKOWARRIOR, from 4 to : ", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("icPersoAnimOn_front", 0);
                }

                if(BlendMode==4){
                    GetComponent<Renderer>().sharedMaterial.SetInt("meduse", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 6);
                }

                if(BlendMode==3){
                    GetComponent<Renderer>().sharedMaterial.SetInt("Base Layer", 7);
                    GetComponent<Renderer>().sharedMaterial.SetInt("obj_cathedral", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Hidden/SC Post Effects/Sun Shafts", 1);
                }

                if(BlendMode==3){
                    GetComponent<Renderer>().sharedMaterial.SetInt("BitmapContent/Spritesheet/sps_CarteJeuCompteur", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("interruptionInterface", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt(" engageCombat, [", 0);
                }

                if(BlendMode==0){
                    GetComponent<Renderer>().sharedMaterial.SetInt("<color=red>instance=null</color>", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", -75);
                    GetComponent<Renderer>().sharedMaterial.SetInt(" ms", -101);
                }

                if(BlendMode==2){
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("N", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("CamRebootAnm", -74);
                }

                if(BlendMode==4){
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Saves protection", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
                }

                if(BlendMode==1){
                    GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("tour", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 6);
                }

			// Heat, Inside and Speed are written whatever the BlendMode.
			GetComponent<Renderer>().sharedMaterial.SetFloat("_Hole", Heat);
			GetComponent<Renderer>().sharedMaterial.SetFloat("yumi", Inside);
			GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", Speed);
            }else if(gameObject.GetComponent<Image>()!=null){
                   // For example, _Alpha 13 gives 1700. The last line here writes the same
                   // property name, so Speed is the value that remains.
                   CanvasImage.material.SetFloat("_DstBlend",  1713-_Alpha);
                   CanvasImage.material.SetFloat("Default UI Material", Heat);
                   CanvasImage.material.SetFloat("mater", Inside);
                   CanvasImage.material.SetFloat("_DstBlend", Speed);
            }
}
}

}
