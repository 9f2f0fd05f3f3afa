/*
 * Switches the material of this object's SpriteRenderer or UI Image between a forced material, a
 * temporary material built from the shader named by shader, and a stored default material, then
 * pushes alpha, color, shadow and blend settings into it. ShaderChange is the shared flag that
 * decides whether the apply methods reuse, rebuild or skip the material. RequestShaderChange sets
 * it to 1 and ClearShaderChange sets it to 0, and the two apply variants read it differently.
 * CanvasImage caches the Image component: every method that touches it fetches it first when it is
 * still null, and the two cache methods refetch it outright. The three restore methods put
 * defaultMaterial back and differ only in the hideFlags they set. A SpriteRenderer always takes
 * priority over an Image when both are present.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Color : MonoBehaviour
{
        /// <summary>
        /// This variant keeps ShaderChange at 0 on the forced path, and it rebuilds tempMaterial
        /// only after RequestShaderChange has set the flag to 1, then clears it again, so repeated
        /// calls with no request leave the current material in place. With ForceMaterial set and
        /// ShaderChange at 0, each call reassigns ForceMaterial. With ForceMaterial set and
        /// ShaderChange at 1, neither material block runs and the flag stays 1. Material values are
        /// written only while ActiveChange is true.
        /// </summary>
        private void ApplyEffectAlternate() {
            // shader
            if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {CanvasImage = gameObject.GetComponent<Image>();}

            // Shader
            if (ShaderChange == 0)
            {
                    // force material
                    if (ForceMaterial != null)
                    {
                            // shadercahnge
                            ShaderChange = 0;

                            // destroy material
                            if (tempMaterial != null) {DestroyImmediate(tempMaterial);}

                            // add material
                            if (gameObject.GetComponent<SpriteRenderer>() != null) {GetComponent<Renderer>().sharedMaterial = ForceMaterial;}
                            else if (gameObject.GetComponent<Image>() != null) {CanvasImage.material = ForceMaterial;}

                            // flags
                            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
                            // Assigning the shader changes the ForceMaterial asset itself, so
                            // every object using that material sees the change. Here it is hidden
                            // in the hierarchy, whereas ApplyEffect leaves its flags at None.
                            ForceMaterial.shader = Shader.Find(shader);
                    }
            }

            // Add Shader
            if (ForceMaterial == null && ShaderChange == 1)
            {
                    // destroy material
                    if (tempMaterial != null) {DestroyImmediate(tempMaterial);}

                    // material
                    tempMaterial = new Material(Shader.Find(shader));
                    // The old tempMaterial is destroyed just before this line's block builds the
                    // new one, so each rebuild replaces the temporary material rather than adding
                    // another; it is hidden in the hierarchy.
                    tempMaterial.hideFlags = HideFlags.HideInHierarchy;

                    // add material
                    if (gameObject.GetComponent<SpriteRenderer>() != null) {GetComponent<Renderer>().sharedMaterial = tempMaterial;}
                    else if (gameObject.GetComponent<Image>() != null) {CanvasImage.material = tempMaterial;}

                    // shadercahnge
                    ShaderChange = 0;
            }

            // enable
            if (ActiveChange)
            {
                    // blend mode
                    if (gameObject.GetComponent<SpriteRenderer>() != null)
                    {
                            // The alpha value is written as a constant minus _Alpha, so _Alpha
                            // 0.25 gives 1374.75. All writes below go through sharedMaterial, so
                            // they reach every renderer that shares this material, not just this
                            // one.
                            GetComponent<Renderer>().sharedMaterial.SetFloat("float: ", 1375 - _Alpha);

                            // Shadows
                            if (_2DxFX.ActiveShadow && AddShadow)
                            {
                                    // recivied
                                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                                    // Shadow casting is turned on here and off in the other branch.
                                    // ReceivedShadow only chooses receiveShadows, the render queue
                                    // and one shader int.
                                    if (ReceivedShadow)
                                    {
                                            GetComponent<Renderer>().receiveShadows = true;
                                            // Each shadow branch sets its own render queue: -194
                                            // when receiving, -62 when not, and 166 when shadows
                                            // are off.
                                            GetComponent<Renderer>().sharedMaterial.renderQueue = -194;
                                            GetComponent<Renderer>().sharedMaterial.SetInt("virtFondLyokoSectorSet_anm", 0);
                                    }
                                    else
                                    {
                                            GetComponent<Renderer>().receiveShadows = false;
                                            GetComponent<Renderer>().sharedMaterial.renderQueue = -62;
                                            GetComponent<Renderer>().sharedMaterial.SetInt("rekin", 1);
                                    }
                            }
                            else
                            {
                                    // recivied
                                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                                    // With shadows disabled the renderer still receives shadows;
                                    // only casting is turned off.
                                    GetComponent<Renderer>().receiveShadows = true;
                                    GetComponent<Renderer>().sharedMaterial.renderQueue = 166;
                                    GetComponent<Renderer>().sharedMaterial.SetInt(" ", 1);
                            }
                    
                            // Blend Mode
                            if (BlendMode == 0)
                            {
                                    // The blend blocks are separate ifs, not an else chain, so
                                    // every block whose value matches BlendMode runs in the order
                                    // written; when two matching blocks set the same property, the
                                    // later value stays.
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_Size", 0);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("W/A/S/D", 0);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("VolumeFenetres", -43);
                            }

                            // BlendMode 1 matches this block and the two later blocks for 1, so
                            // all three sets of ints are applied, in order.
                            if (BlendMode == 1)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_Zoom", 1);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("target crd", 1);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("Next", 0);
                            }    

                            if (BlendMode == 1)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("noinit", 4);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("obj_roomj", 0);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("",  1);
                            }

                            // BlendMode 3 matches only this block here. Values with no block (2,
                            // 4, 5, 7, negatives and anything above 8) write no blend ints, so the
                            // material keeps whatever it already held.
                            if (BlendMode == 3)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("Show Camera Target", 2);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("block", 0);
                            }  

                            if (BlendMode == 8)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("wantedResolutionX", 7);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("QuickSave", 0);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                            }   

                            if (BlendMode == 1)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("transIdle", 4);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("", 113);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("controlLeft", -111);
                            } 

                            if (BlendMode == 0)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("BitmapContent/Spritesheet/sps_BlocMenuItem", 0);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("/", 0);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("\n", -95);
                            }

                            // BlendMode 6 runs this block and the next one, so _BlendOp ends at 0
                            // from the second block, while mode 8 above sets it to 1.
                            if (BlendMode == 6)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("{0:0000}", 5);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
                            }   

                            if (BlendMode == 6)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("wantedResolutionX", 6);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 6);
                            }   

                            // color
                            GetComponent<Renderer>().sharedMaterial.SetColor("{0:00}:{1:00}:<size=50>{2:00}</size>", _Color);
                    } 
                    else if (gameObject.GetComponent<Image>() != null)
                    {
                            // An Image gets only the alpha float and the color; the shadow, render
                            // queue and blend settings apply to sprites alone. The constant here
                            // is 1158, so _Alpha 0.25 gives 1157.75.
                            CanvasImage.material.SetFloat("non", 1158 - _Alpha);
                            CanvasImage.material.SetColor("_BlendOp", _Color);
                    }                 
            }
        }
        
        /// <summary>
        /// Marks a material rebuild. ApplyEffectAlternate then builds a fresh tempMaterial on its
        /// next call when no ForceMaterial is set, while in ApplyEffect a value of 1 skips both
        /// material blocks until ClearShaderChange resets it.
        /// </summary>
        private void RequestShaderChange() {
            ShaderChange = 1;
	}
	
	public void __BB_OBFUSCATOR_43() {
		__BB_OBFUSCATOR_79();
	}

        /// <summary>
        /// Puts defaultMaterial back and hides it in the hierarchy, for both a sprite and an Image.
        /// Nothing happens when the object's own active flag is off or no default material is
        /// stored; activeSelf ignores the parents' state.
        /// </summary>
        private void RestoreDefaultMaterialHidden() {
            // shader
            if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {CanvasImage = gameObject.GetComponent<Image>();}

            // material
            if (gameObject.activeSelf && defaultMaterial != null)
            {
                    // add material
                    if (gameObject.GetComponent<SpriteRenderer>() != null) 
                    {GetComponent<Renderer>().sharedMaterial = defaultMaterial; GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;}
                    else if (gameObject.GetComponent<Image>() != null) 
                    {CanvasImage.material = defaultMaterial; CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;}
            }
        }

        /// <summary>
        /// Refetches the Image on every call and overwrites the cached one; when no Image is
        /// present, CanvasImage keeps its previous value.
        /// </summary>
        private void CacheCanvasImage() {
            // shader
            if (gameObject.GetComponent<Image>() != null) {CanvasImage = gameObject.GetComponent<Image>();}
        }

        /// <summary>
        /// This variant sets ShaderChange to 1 after assigning ForceMaterial, so the forced block
        /// runs once and then waits for ClearShaderChange; it also leaves ForceMaterial with
        /// hideFlags None. Without a ForceMaterial, the temporary-material block runs whenever
        /// ShaderChange is 0. Material values are written only while ActiveChange is true.
        /// </summary>
        private void ApplyEffect() {
            // shader
            if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {CanvasImage = gameObject.GetComponent<Image>();}
	
            // Shader
            if (ShaderChange == 0)
            {
                    // force material
                    if (ForceMaterial != null)
                    {
                            // shadercahnge
                            ShaderChange = 1;

                            // destroy material
                            if (tempMaterial != null) {DestroyImmediate(tempMaterial);}

                            // add material
                            if (gameObject.GetComponent<SpriteRenderer>() != null) {GetComponent<Renderer>().sharedMaterial = ForceMaterial;}
                            else if (gameObject.GetComponent<Image>() != null) {CanvasImage.material = ForceMaterial;}

                            // flags
                            ForceMaterial.hideFlags = HideFlags.None;
                            ForceMaterial.shader = Shader.Find(shader);
                    }
            }

            // Add Shader
            if (ForceMaterial == null && ShaderChange == 0)
            {
                    // destroy material
                    if (tempMaterial != null) {DestroyImmediate(tempMaterial);}

                    // material
                    tempMaterial = new Material(Shader.Find(shader));
                    // With ShaderChange at 0 and no ForceMaterial, this block runs on every call,
                    // destroying the previous tempMaterial and building a new one each time, and
                    // it leaves the flag at 0.
                    tempMaterial.hideFlags = HideFlags.HideInHierarchy;

                    // add material
                    if (gameObject.GetComponent<SpriteRenderer>() != null) {GetComponent<Renderer>().sharedMaterial = tempMaterial;}
                    else if (gameObject.GetComponent<Image>() != null) {CanvasImage.material = tempMaterial;}

                    // shadercahnge
                    ShaderChange = 0;
            }

            // enable
            if (ActiveChange)
            {
                    // blend mode
                    if (gameObject.GetComponent<SpriteRenderer>() != null)
                    {
                            // Same scheme as the alternate variant but with a constant of 1518, so
                            // _Alpha 0.25 gives 1517.75.
                            GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend", 1518 - _Alpha);

                            // Shadows
                            if (_2DxFX.ActiveShadow && AddShadow)
                            {
                                    // recivied
                                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                                    // In this branch receiveShadows follows ReceivedShadow
                                    // directly, as in ApplyEffectAlternate.
                                    if (ReceivedShadow)
                                    {
                                            GetComponent<Renderer>().receiveShadows = true;
                                            GetComponent<Renderer>().sharedMaterial.renderQueue = 26;
                                            GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX", 0);
                                    }
                                    else
                                    {
                                            GetComponent<Renderer>().receiveShadows = false;
                                            GetComponent<Renderer>().sharedMaterial.renderQueue = -171;
                                            GetComponent<Renderer>().sharedMaterial.SetInt("windowedModeToggle", 1);
                                    }
                            }
                            else
                            {
                                    // recivied
                                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                                    // Casting is turned off when shadows are off globally or
                                    // AddShadow is false. The enabled-shadow branch above turns
                                    // casting on.
                                    GetComponent<Renderer>().receiveShadows = true;
                                    // Sprites without shadows go to render queue 25, beside 26 for
                                    // the receiving branch above and -171 for the branch that
                                    // casts without receiving.
                                    GetComponent<Renderer>().sharedMaterial.renderQueue = 25;
                                    GetComponent<Renderer>().sharedMaterial.SetInt("OnOpeningWorldGrips", 0);
                            }
                            
                            // Blend Mode
                            if (BlendMode == 0)
                            {
                                    // Unlike ApplyEffectAlternate, this method has blocks for
                                    // modes 4 and 5. Modes 3 and 5 each match two blocks that run
                                    // in order, and 2, 7, negatives or any value above 8 match
                                    // none.
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("william",  1);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("aelita", -22);
                            }

                            if (BlendMode == 1)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("onBoarding_Title",  1);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("FX/Fx_ExitHub_Prefab", 0);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("\n", 0);
                            }

                            if (BlendMode == 8)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_Intensity", 4);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("]", 1);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("brazil", 7);
                            }

                            if (BlendMode == 6)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("Can't find curve samples.", 2);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("xanat", 1);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("rvlpMIN", 0);
                            }

                            if (BlendMode == 4)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_NoiseAmount", 8);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_Fade", 1);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("newUser", 0);
                            }

                            if (BlendMode == 5)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("fr", 6);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("open", 66);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("editor Public ", 111);
                            }   

                            // This is the second block for BlendMode 5; it runs after the one
                            // above, so both sets of ints reach the material.
                            if (BlendMode == 5)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX", 0);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_Color", 3);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("OnSerialize", -100);
                            }   

                            if (BlendMode == 3)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("azerbaijan", 5);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Pixel8bitsGB", 0);
                            }   

                            // This is the second block for BlendMode 3; its _BlendOp of 2 is the
                            // only _BlendOp value this method writes.
                            if (BlendMode == 3)
                            {
                                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("Day_", 7);
                                    GetComponent<Renderer>().sharedMaterial.SetInt("", 3);
                            }    

                            // color
                            GetComponent<Renderer>().sharedMaterial.SetColor("OnBeforeSceneLoadRuntimeMethod - Items", _Color);
                    } 
                    else if (gameObject.GetComponent<Image>() != null)
                    {
                            // The Image path uses the constant 964, so _Alpha 0.25 gives 963.75;
                            // as in the alternate variant, an Image gets only alpha and color.
                            CanvasImage.material.SetFloat("_Params", 964 - _Alpha);
                            CanvasImage.material.SetColor("_DstBlend", _Color);
                    }                 
            }
        }

        /// <summary>
        /// Same as RestoreDefaultMaterialHidden, except both paths leave the restored material
        /// visible with hideFlags None.
        /// </summary>
        private void RestoreDefaultMaterialVisible() {
            // shader
            if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {CanvasImage = gameObject.GetComponent<Image>();}

            // material
            if (gameObject.activeSelf && defaultMaterial != null)
            {
                    // add material
                    if (gameObject.GetComponent<SpriteRenderer>() != null) 
                    {GetComponent<Renderer>().sharedMaterial = defaultMaterial; GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;}
                    else if (gameObject.GetComponent<Image>() != null) 
                    {CanvasImage.material = defaultMaterial; CanvasImage.material.hideFlags = HideFlags.None;}
            }
        }

        /// <summary>
        /// Resets the flag so ApplyEffect can again assign ForceMaterial or build a tempMaterial;
        /// in ApplyEffectAlternate it also cancels a pending rebuild request.
        /// </summary>
        private void ClearShaderChange() {
            ShaderChange = 0;
	}

        /// <summary>
        /// Mixed flags: a sprite's restored material is visible with None, while an Image's is
        /// hidden in the hierarchy. The active and null checks match the other restore methods.
        /// </summary>
        private void RestoreDefaultMaterialMixed() {
            // shader
            if (gameObject.GetComponent<Image>() != null && CanvasImage == null) {CanvasImage = gameObject.GetComponent<Image>();}

            // material
            if (gameObject.activeSelf && defaultMaterial != null)
            {
                    // add material
                    if (gameObject.GetComponent<SpriteRenderer>() != null) 
                    {GetComponent<Renderer>().sharedMaterial = defaultMaterial; GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;}
                    else if (gameObject.GetComponent<Image>() != null) 
                    {CanvasImage.material = defaultMaterial; CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;}
            }
        }

        /// <summary>
        /// Same body as CacheCanvasImage: an unconditional refetch that overwrites CanvasImage only
        /// when an Image exists.
        /// </summary>
        private void CacheCanvasImageAgain() {
            // shader
            if (gameObject.GetComponent<Image>() != null) {CanvasImage = gameObject.GetComponent<Image>();}
        }
}
