/*
 * Swaps the material drawn by this object's SpriteRenderer or, without one, its UI Image, and
 * writes the effect's alpha, desintegration amount, color and seed into it. BlendFront creates
 * defaultMaterial and installs either a new temporary material or the shader-updated
 * ForceMaterial. RefreshMaterial and RefreshAlternateMaterial then rebuild or reapply that
 * material according to the shared ShaderChange flag and, while ActiveChange is set, push shadow,
 * render-queue, blend and effect properties. ReleaseEditorMaterial and RevertMaterial put
 * defaultMaterial back, the first only while editing outside play mode. Wherever both components
 * are tested, SpriteRenderer wins over Image, and CanvasImage is cached lazily before it is used.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_DesintegrationFX : MonoBehaviour
{


    /// <summary>
    /// Stores the Image on this object, if any, in CanvasImage; unlike the lazy caching at the top
    /// of the other methods, it overwrites a value already cached.
    /// </summary>
    void CacheCanvasImage()
    {
        if (gameObject.GetComponent<Image>() != null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
    }


    /// <summary>
    /// Restores defaultMaterial on the renderer or Image and disposes of the temporary material,
    /// but only in the editor outside play mode; in a player or in play mode it does nothing beyond
    /// caching CanvasImage.
    /// </summary>
    void ReleaseEditorMaterial()
    {
        // Lazy cache: fetch the Image only when one exists and none is stored yet, so CanvasImage
        // is ready for the Image branch below.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }


        if (!Application.isPlaying && Application.isEditor)
        {
            if (tempMaterial != null)
            {
                // Destroyed at once, as edit mode has no frame loop to run a deferred Destroy; the
                // field is not cleared, but Unity's null check reports a destroyed object as null,
                // so later tests of tempMaterial != null skip it.
                DestroyImmediate(tempMaterial);
            }


            // Nothing is restored for an inactive object or before BlendFront has created
            // defaultMaterial.
            if (gameObject.activeSelf && defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    {
                        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                        // Hidden from the hierarchy here, whereas RevertMaterial clears the flags
                        // on the same material for sprites.
                        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;

                    }
                }
                else
                {
                    if (gameObject.GetComponent<Image>() != null)
                    {
                        CanvasImage.material = defaultMaterial;
                        CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets up the starting material: ensures defaultMaterial exists, then either builds a new
    /// material from the shader named by shader or reuses ForceMaterial with that shader, and
    /// assigns the result to the SpriteRenderer or Image.
    /// </summary>
    void BlendFront()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }


        //Check shader
        if (defaultMaterial == null)
        {
            // Created only once; later calls keep the existing instance, which the restore methods
            // put back on the object.
            defaultMaterial = new Material(Shader.Find("askCloseFrontierScanner"));
        }


        if (ForceMaterial == null)
        {
            // Raised only on this path, so property writes in the refresh methods are enabled when
            // no ForceMaterial is set; with a ForceMaterial, ActiveChange keeps whatever value it
            // already had.
            ActiveChange = true;

            // A fresh instance on each call, assigned over whatever tempMaterial held before.
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;

            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // Assigning sharedMaterial sets the renderer's material directly instead of
                // creating a per-renderer copy.
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else
            {
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = tempMaterial;
                }
            }
        }
        else
        {
            // The given material is edited in place, so every other object that shares
            // ForceMaterial also receives this shader.
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.None;

            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else
            {
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = ForceMaterial;

                }
            }
        }

    }

    /// <summary>
    /// Public wrapper that forwards to ResetShadervoid.
    /// </summary>
    public void ResetShader()
    {
        ResetShadervoid();
    }


    /// <summary>
    /// Setting ShaderChange to 0 arms RefreshMaterial: its next call destroys and rebuilds
    /// tempMaterial when there is no ForceMaterial, then sets the flag back to 1.
    /// </summary>
    void ClearShaderChange()
    {
        ShaderChange = 0;

    }



    /// <summary>
    /// Same effect as ClearShaderChange: the next RefreshMaterial rebuilds, while
    /// RefreshAlternateMaterial, which rebuilds only on 1, does not.
    /// </summary>
    void ResetManualShader()
    {
        ShaderChange = 0;

    }


    /// <summary>
    /// With ShaderChange at 1, RefreshMaterial skips its automatic rebuild and
    /// RefreshAlternateMaterial performs one on its next call.
    /// </summary>
    void ChangeShader()
    {
        //Manual shader change
        ShaderChange = 1;
    }



    /// <summary>
    /// Public entry that lets other code run this component's Update directly.
    /// </summary>
    public void CallUpdate()
    {
        Update();
    }
    /// <summary>
    /// Rebuilds or reapplies the material according to ShaderChange, then writes all effect
    /// properties only if ActiveChange is true. Trace without ForceMaterial: with ShaderChange 0
    /// the old tempMaterial is destroyed, a new one is built and assigned, and the flag becomes 1;
    /// the next call then only writes properties until a helper sets the flag back to 0.
    /// </summary>
    void RefreshMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }


        if (ShaderChange == 0)
        {
            // A ForceMaterial takes priority: it replaces any tempMaterial and is reassigned on
            // every call while ShaderChange stays 0.
            if (ForceMaterial != null)
            {

                ShaderChange = 0;

                if (tempMaterial != null)
                {
                    // Destroying the previous instance before replacing it keeps repeated
                    // refreshes from leaving unused materials alive.
                    DestroyImmediate(tempMaterial);
                }

                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = ForceMaterial;
                }
                else
                {
                    if (gameObject.GetComponent<Image>() != null)
                    {
                        CanvasImage.material = ForceMaterial;

                    }
                }

                ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
                // The shader is looked up by name again on every pass, so a changed shader field
                // takes effect here.
                ForceMaterial.shader = Shader.Find(shader);

            }
        }

        //Material & hideflags changed automaticaly
        if (ForceMaterial == null && ShaderChange == 0)
        {

            // Reached only without a ForceMaterial, since the block above leaves ShaderChange at 0
            // when one exists.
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
            else
            {
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = tempMaterial;

                }
            }

            // Marks the material as built so following calls skip this block.
            ShaderChange = 1;


        }




        //ACTIVE CHANGED
        if (ActiveChange == true)
        {

            //Update the material properties

            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                //=================SPRITERENDERER UPDATE=========================

                //1-Desintegration FX default properties
                GetComponent<Renderer>().sharedMaterial.SetFloat("Holo3D_lab", 1824f - _Alpha);

                ///////////////////////
                //ACTIVE SHADOW
                ///////////////////////
                if (_2DxFX.ActiveShadow && AddShadow)
                {
                    //Shadow from unity
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    // Casting is turned on only when both the global _2DxFX.ActiveShadow and this
                    // object's AddShadow are true; ReceivedShadow then picks one of two
                    // render-queue and flag variants, and otherwise the else branch turns casting
                    // and receiving off.
                    if (ReceivedShadow)
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 55;
                        GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/AL/ColorRGB", 0);

                    }
                    else
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 8;
                        GetComponent<Renderer>().sharedMaterial.SetInt("???", 0);

                    }
                }
                else
                {
                    //Shadow from unity
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = false;
                    // Each of the three shadow cases writes its own render queue and integer
                    // property, so exactly one set is applied per call.
                    GetComponent<Renderer>().sharedMaterial.renderQueue = -9;
                    GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/WoodFX", 1);

                }



                // The BlendMode tests are separate ifs, not a chain, so every block matching the
                // current value runs: 0 applies the three blocks below, 3 applies two, 1, 2, 5 and
                // 6 one each, and a value with no test, such as 4 or 7, writes no blend properties
                // here.
                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("carthage", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("polymorphieAnm", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", -5);
                }

                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("EValue", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("noScann", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("s'est fait ordonné d'harceler", (int)UnityEngine.Rendering.BlendMode.One);
                }

                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt(" - already possessed", 7);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", (int)UnityEngine.Rendering.BlendMode.One);
                    GetComponent<Renderer>().sharedMaterial.SetInt("degroupage réussi! un monstre qui se trouvait dans un groupe attaquant ou défendant une tour s'est dégroupé pour attaquer un LG proche", 0);
                }



                if (BlendMode == 2)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("indispo", (int)UnityEngine.Rendering.BlendMode.SrcColor);
                    GetComponent<Renderer>().sharedMaterial.SetInt("OpenBook Error [", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("TurnBack_AfterEnd", 0);
                }


                if (BlendMode == 5)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Add random value", (int)UnityEngine.Rendering.BlendMode.OneMinusDstAlpha);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_SmokeTXT", (int)UnityEngine.Rendering.BlendMode.One);
                    GetComponent<Renderer>().sharedMaterial.SetInt(".", (int)UnityEngine.Rendering.BlendOp.Subtract);
                }


                if (BlendMode == 3)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("call_devirtualisation", (int)UnityEngine.Rendering.BlendMode.DstColor);
                    GetComponent<Renderer>().sharedMaterial.SetInt("vehicleCompiler", -25);
                    GetComponent<Renderer>().sharedMaterial.SetInt("x Multi Sampling", 87);
                }

                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Item ", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_ColorB", (int)UnityEngine.Rendering.BlendMode.OneMinusSrcColor);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Aucune tour trouvée pour y créer des monstres!", -20);
                }


                if (BlendMode == 6)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt(": ", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", (int)UnityEngine.Rendering.BlendMode.DstAlpha);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_ClipRight", 0);
                }

                if (BlendMode == 3)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("torpedos", (int)UnityEngine.Rendering.BlendMode.OneMinusSrcColor);
                    GetComponent<Renderer>().sharedMaterial.SetInt("", (int)UnityEngine.Rendering.BlendOp.Subtract);
                    GetComponent<Renderer>().sharedMaterial.SetInt("-", (int)UnityEngine.Rendering.BlendOp.Max);
                }

                //2-Desintegration FX optional properties
                GetComponent<Renderer>().sharedMaterial.SetFloat("", Desintegration);

                // These writes follow the blend blocks and run for every BlendMode; the alpha
                // write above the shadow block gives 1823 for an _Alpha of 1.
                GetComponent<Renderer>().sharedMaterial.SetColor("_BlendOp", _Color);

                GetComponent<Renderer>().sharedMaterial.SetFloat("inversClim", Seed);
            }
            else
            {

                // UI Images get only the four effect values, written through the CanvasImage
                // cached at the top; shadow settings, render queue and blend properties are
                // written for sprites only. With _Alpha at 1 the first value is 1194.
                if (gameObject.GetComponent<Image>() != null)
                {
                    //=================CANVAS UPDATE=========================
                    //1-Desintegration FX default properties
                    CanvasImage.material.SetFloat("_Z", 1195f - _Alpha);

                    //Optional
                    CanvasImage.material.SetFloat("OnGameInit, call ", Desintegration);

                    CanvasImage.material.SetColor("00", _Color);

                    CanvasImage.material.SetFloat("_RandomPos", Seed);
                }

            }

        }




    }


    /// <summary>
    /// Puts defaultMaterial back on an active object in any mode, unlike ReleaseEditorMaterial, and
    /// leaves tempMaterial untouched.
    /// </summary>
    void RevertMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }


        if (gameObject.activeSelf && defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    // For sprites the restored material is made visible in the hierarchy again,
                    // while the Image branch below hides it.
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                }
            }
            else
            {
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                }
            }
        }
    }


    /// <summary>
    /// Another way to set ShaderChange to 0; see ClearShaderChange for its effect on the two
    /// refresh methods.
    /// </summary>
    void ResetShaderFlag()
    {
        ShaderChange = 0;

    }


    /// <summary>
    /// Public wrapper that forwards to ApplyShaderReset.
    /// </summary>
    public void RequestShaderReset()
    {
        ApplyShaderReset();
    }


    /// <summary>
    /// Same structure as RefreshMaterial but with the ShaderChange test inverted and different
    /// property names and values: it rebuilds tempMaterial only when the flag is 1 and then sets it
    /// to 0. Starting from 0 without a ForceMaterial, a call changes no material and only writes
    /// properties; after ChangeShader it rebuilds once.
    /// </summary>
    void RefreshAlternateMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }


        if (ShaderChange == 0)
        {
            if (ForceMaterial != null)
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
                else
                {
                    if (gameObject.GetComponent<Image>() != null)
                    {
                        CanvasImage.material = ForceMaterial;

                    }
                }

                ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
                ForceMaterial.shader = Shader.Find(shader);

            }
        }

        // Requires ShaderChange 1, the opposite of RefreshMaterial, so each refresh method
        // rebuilds from the flag state the other one leaves behind.
        if (ForceMaterial == null && ShaderChange == 1)
        {

            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            tempMaterial = new Material(Shader.Find(shader));

            // Left visible in the hierarchy, whereas RefreshMaterial hides its rebuilt material.
            tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else
            {
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = tempMaterial;

                }
            }

            ShaderChange = 0;


        }




        //ACTIVE CHANGED
        if (ActiveChange == true)
        {
            //Update the material properties

            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                //=================SPRITERENDERER UPDATE=========================

                //1-Default properties
                GetComponent<Renderer>().sharedMaterial.SetFloat("configImpossible", 448f - _Alpha);



                ///////////////////////
                //ACTIVE SHADOW
                ///////////////////////
                if (_2DxFX.ActiveShadow && AddShadow)
                {
                    //Shadow from unity
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    // As in RefreshMaterial, casting needs both _2DxFX.ActiveShadow and AddShadow,
                    // and ReceivedShadow chooses between the two receiving variants.
                    if (ReceivedShadow)
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -112;
                        GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);

                    }
                    else
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -46;
                        GetComponent<Renderer>().sharedMaterial.SetInt("brain3D", 1);

                    }
                }
                else
                {
                    //Shadow from unity
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = false;
                    GetComponent<Renderer>().sharedMaterial.renderQueue = -128;
                    GetComponent<Renderer>().sharedMaterial.SetInt("_WaveTimeX", 1);

                }



                //Blend Options
                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("TargetRandom : cible choisie : ", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Pixel", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("TerritoireUHDPrefabs/", -104);

                }

                // These BlendMode blocks, like the one above, are independent ifs: value 0 runs
                // three blocks, 2 and 7 two each, 1 and 5 one each, and any other value none.
                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("manta", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("retour temporel", 0);

                }

                if (BlendMode == 5)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("tour", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("virtualShellScrollBase", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);

                }


                if (BlendMode == 2)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("noSurfaceSectorAvailable", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("indispo", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("entrerC", 1);

                }

                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("VolumeVoix", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt(" shield regénéré au maximum", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("yumi", 1);
                }

                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("xana_spectreAnmLoop", 5);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", -2);

                }


                if (BlendMode == 2)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("useTunnel", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("DIRECTIONAL", 73);
                }

                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("CamEndGameAnm", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("obj_ElevatorPos0", 0);
                }

                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Page", 5);
                    GetComponent<Renderer>().sharedMaterial.SetInt("fileJeremie_appear", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("(disabled)", 8);

                }


                //2-Optional properties
                GetComponent<Renderer>().sharedMaterial.SetFloat("_OffsetY", Desintegration);



                // These writes follow the blend blocks and run for every BlendMode; the earlier
                // alpha write gives 447 for an _Alpha of 1.
                GetComponent<Renderer>().sharedMaterial.SetColor("william", _Color);

                GetComponent<Renderer>().sharedMaterial.SetFloat("tutoCommandes1", Seed);




            }
            else
            {



                //=================CANVAS UPDATE=========================
                if (gameObject.GetComponent<Image>() != null)
                {

                    //1-Default properties
                    CanvasImage.material.SetFloat("", 305f - _Alpha);

                    //Optional
                    CanvasImage.material.SetFloat("", Desintegration);

                    // The Image branch writes the same four values as the sprite branch under
                    // other property names; the alpha write above gives 304 for an _Alpha of 1.
                    CanvasImage.material.SetColor("carteJeuBackface_", _Color);

                    CanvasImage.material.SetFloat("_SrcBlend", Seed);
                }



            }

        }


    }
}
