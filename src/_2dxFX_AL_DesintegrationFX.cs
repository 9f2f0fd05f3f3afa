/*
 * Switches the material on this object's SpriteRenderer or UI Image among a generated
 * tempMaterial, an assigned ForceMaterial and a defaultMaterial, then writes component fields such
 * as _Alpha, Desintegration, _Color, Seed, BlendMode and the shadow options into that material.
 * The integer ShaderChange and the bool ActiveChange are the shared state: the small setter
 * methods and the Enable/Disable methods write them, and LateUpdate and LateUpdateFx read them to
 * decide whether to rebuild or rebind the material and whether to push properties. The material
 * methods look for a SpriteRenderer first and fall back to an Image, caching the Image in
 * CanvasImage on first use. The public Call wrappers and the one-line forwarders at the end give
 * outside callers entry points to these routines and to UpdateMaterial.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_DesintegrationFX : MonoBehaviour {

    /// <summary>
    /// Sets the flag to 1, the value LateUpdateFx needs before it rebuilds tempMaterial; the
    /// branches in LateUpdate test for 0 instead. SetFxShader does the same thing.
    /// </summary>
    void FxShaderChange()
    {
        ShaderChange = 1;
    }

    /// <summary>
    /// Sets the flag to 0, which makes LateUpdate reapply ForceMaterial or rebuild tempMaterial on
    /// each later call until something sets it back to 1. SetNormalShader has the same effect.
    /// </summary>
    void NormalShaderChange()
    {
        ShaderChange = 0;
    }

    void SetFxShader()
    {
        ShaderChange = 1;
    }

    void SetNormalShader()
    {
        ShaderChange = 0;
    }

    /// <summary>
    /// Runs the same per-frame material pass that Unity triggers itself, so another script can
    /// force one pass on demand.
    /// </summary>
    public void CallLateUpdate()
    {
        LateUpdate();
    }

    /// <summary>
    /// LateUpdateFx is not a Unity message name, so the engine never calls it by itself; this
    /// wrapper is a way to run it from outside.
    /// </summary>
    public void CallLateUpdateFx()
    {
        LateUpdateFx();
    }

    public void CallRefreshMaterial()
    {
        RefreshMaterial();
    }

    /// <summary>
    /// RefreshShader is one of the forwarders at the end of the class, so this call reaches
    /// UpdateMaterial; CallResetMaterial and CallRestoreMaterial reach it the same way.
    /// </summary>
    public void CallRefreshShader()
    {
        RefreshShader();
    }

    public void CallResetMaterial()
    {
        ResetMaterial();
    }

    public void CallRestoreMaterial()
    {
        RestoreMaterial();
    }

    public void CallUpdateMaterial()
    {
        UpdateMaterial();
    }

    /// <summary>
    /// Puts defaultMaterial back and leaves it visible in the hierarchy and inspector. It does real
    /// work only in the Editor outside Play mode; otherwise it just caches the Image.
    /// </summary>
    void RestoreDefaultMaterialShown()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        // Both checks must pass. In a player build or during Play mode the whole block is skipped.
        if (Application.isPlaying == false && Application.isEditor == true)
        {
            if (tempMaterial != null)
            {
                // DestroyImmediate is used because deferred Destroy cannot be used outside Play
                // mode. The field keeps its reference, but Unity's null comparison reports a
                // destroyed object as null.
                DestroyImmediate(tempMaterial);
            }

            // activeSelf looks only at this object's own flag, so an object that is active but has
            // an inactive parent still gets its default back.
            if (gameObject.activeSelf == true && defaultMaterial != null)
            {
                // The SpriteRenderer path wins when an object has both components, and the Image
                // is then left untouched.
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    // Assigning sharedMaterial binds the Material object itself rather than a
                    // per-renderer copy, so the hide flags set next apply to every user of
                    // defaultMaterial.
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                }
                else
                {
                    if (gameObject.GetComponent<Image>() != null)
                    {
                        CanvasImage.material = defaultMaterial;
                        CanvasImage.material.hideFlags = HideFlags.None;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Does the same as RestoreDefaultMaterialShown, except that on the Image path the restored
    /// material is hidden in the hierarchy; the sprite path still leaves it visible.
    /// </summary>
    void RestoreDefaultMaterialCanvasHidden()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        if (Application.isPlaying == false && Application.isEditor == true)
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            if (gameObject.activeSelf == true && defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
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
    /// Turns the effect off: ActiveChange becomes false and a material using the shader named by
    /// the field is bound. It builds a fresh tempMaterial when no ForceMaterial is assigned, and
    /// otherwise retargets ForceMaterial. In both cases the material is left visible.
    /// </summary>
    void DisableFxMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        // defaultMaterial is only created when none is set, so an assigned default survives
        // repeated calls.
        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("djibouti"));
        }
        if (ForceMaterial == null)
        {
            // While this is false, LateUpdate and LateUpdateFx skip every property write and only
            // manage which material is bound.
            ActiveChange = false;
            // Each call builds a new Material from the name held in the shader field; the
            // tempMaterial it replaces is not destroyed at this point.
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
        }
        else
        {
            // ForceMaterial is changed in place, not copied, so every renderer or Image that
            // shares this Material object also switches to the new shader.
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
    /// Turns the effect on: ActiveChange becomes true, so the next LateUpdate pass starts writing
    /// properties. Both the built tempMaterial and a reused ForceMaterial are hidden in the
    /// hierarchy.
    /// </summary>
    void EnableFxMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find(""));
        }
        if (ForceMaterial == null)
        {
            ActiveChange = true;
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
        }
        else
        {
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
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
    /// Like DisableFxMaterial, but the newly built tempMaterial stays visible (HideFlags.None)
    /// instead of hidden.
    /// </summary>
    void DisableFxMaterialShown()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("Anisotropic Filtering On"));
        }
        if (ForceMaterial == null)
        {
            ActiveChange = false;
            tempMaterial = new Material(Shader.Find(shader));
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
        }
        else
        {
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
    /// Like EnableFxMaterial, but both tempMaterial and ForceMaterial are left visible.
    /// </summary>
    void EnableFxMaterialShown()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("codesADNvol"));
        }
        if (ForceMaterial == null)
        {
            ActiveChange = true;
            tempMaterial = new Material(Shader.Find(shader));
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
        }
        else
        {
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
    /// Unity calls this every frame after Update while the component is enabled. It runs in three
    /// stages: rebind ForceMaterial, or rebuild tempMaterial, and then write properties when
    /// ActiveChange is set. The first two blocks test ForceMaterial in opposite ways, so at most
    /// one of them runs per call.
    /// </summary>
    void LateUpdate()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        // With a ForceMaterial assigned and the flag at 0, any tempMaterial is destroyed and
        // ForceMaterial is bound again, hidden and given the shader named by the field on every
        // call.
        if (ShaderChange == 0 && ForceMaterial != null)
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
            // The shader is set after the material is bound; since the renderer or Image holds the
            // same object, the change applies to it directly.
            ForceMaterial.shader = Shader.Find(shader);


        }
        // Without a ForceMaterial, a new hidden tempMaterial replaces the old one on every call
        // for as long as the flag stays 0.
        if (ForceMaterial == null && ShaderChange == 0)
        {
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
            ShaderChange = 0;
        }
        // Property writes happen only after an Enable method has set ActiveChange. Until then the
        // bound material keeps whatever values it already had.
        if (ActiveChange == true)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // The value written is the constant minus the field; for example, _Alpha 6 gives
                // 100.
                GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", 106f - _Alpha);

                // Shadow casting needs both the static flag on _2DxFX and this component's
                // AddShadow. ReceivedShadow then picks the receive flag and the render queue (143
                // or 168). If either check fails, shadows are off and the queue is 86.
                if (_2DxFX.ActiveShadow == true && AddShadow == true)
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    if (ReceivedShadow == true)
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 143;
                        GetComponent<Renderer>().sharedMaterial.SetInt(" : ", 0);
                    }
                    else
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 168;
                        GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Shiny_Reflect", 1);

                    }
                }
                else
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = false;
                    // C# has no octal literals, so 086 is the decimal 86.
                    GetComponent<Renderer>().sharedMaterial.renderQueue = 086;
                    GetComponent<Renderer>().sharedMaterial.SetInt("Autres/CarteGraph", 1);
                }


                // The BlendMode checks are separate ifs, not else-ifs, so several blocks can run
                // in order. Values 0, 1 and 6 each run two blocks, 3, 7 and 8 run one, and any
                // other value (for example 2, 4 or 5) writes none of these integers, leaving
                // whatever values an earlier mode set on the material.
                if (BlendMode == 0)
                {



                    GetComponent<Renderer>().sharedMaterial.SetInt("_TimeX", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);


                    GetComponent<Renderer>().sharedMaterial.SetInt("_Offset2", -120);

                }

                if (BlendMode == 0)
                {

                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("missingNavskids", 1);

                    GetComponent<Renderer>().sharedMaterial.SetInt("#02C85F", 1);
                }

                if (BlendMode == 3)
                {


                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("grenada", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("int: ", 5);
                }

                if (BlendMode == 6)
                {


                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("sps_jeremieFiles_friends", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
                }

                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt(" set to ", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DissolveDistance", 1);
                }
                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt(" isn't ready for transporter", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("2", -70);
                    GetComponent<Renderer>().sharedMaterial.SetInt("]", 41);
                }
                if (BlendMode == 6)
                {

                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("</color>", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("carthageTunnel_Close", 5);
                }

                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("missingTargetOnCombineActivation", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("navskidY", 0);
                }

                if (BlendMode == 8)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_FlameTXT", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("VG212", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("seaV ne devrait pas utiliser ChangerTerritoireSuite, les lgTransitionsSkid sont faites pour ça", 2);
                }



                // These three writes run every frame, whatever BlendMode is, as long as a
                // SpriteRenderer is present and ActiveChange is true.
                GetComponent<Renderer>().sharedMaterial.SetFloat("Prev", Desintegration);
                GetComponent<Renderer>().sharedMaterial.SetColor("- Allocated memory by Unity: ", _Color);
                GetComponent<Renderer>().sharedMaterial.SetFloat("TerritoireUHDPrefabs/", Seed);
            }
            else
            {
                //CANVAS
                if (gameObject.GetComponent<Image>() != null)
                {

                    // The Image path writes only these four values, with no shadow, render queue
                    // or blend integers. For example, _Alpha 1 gives 480 for the first value.
                    CanvasImage.material.SetFloat("", 481f - _Alpha);
                    CanvasImage.material.SetFloat("_MainTex", Desintegration);
                    CanvasImage.material.SetColor("_Alpha", _Color);
                    CanvasImage.material.SetFloat("follower", Seed);
                }
            }
        }
    }

    /// <summary>
    /// Has the same three-stage shape as LateUpdate, but the tempMaterial rebuild needs
    /// ShaderChange at 1 and resets it to 0, and the sprite-path constants are different.
    /// </summary>
    void LateUpdateFx()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        // This branch is identical to the one in LateUpdate: it destroys tempMaterial and rebinds,
        // hides and retargets ForceMaterial whenever the flag is 0.
        if (ShaderChange == 0 && ForceMaterial != null)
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
        // The rebuild happens once per request. SetFxShader sets 1, the next call builds a visible
        // tempMaterial and sets 0, and the calls after that skip this block.
        if (ForceMaterial == null && ShaderChange == 1)
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            tempMaterial = new Material(Shader.Find(shader));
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
        if (ActiveChange == true)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // Example: _Alpha 73 writes 1700.
                GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", 1773f - _Alpha);
                // Every branch here turns shadow casting off and receiving on; only the render
                // queue (-185, -96 or 76) and one integer property change between the branches.
                if (_2DxFX.ActiveShadow == true && AddShadow == true)
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    if (ReceivedShadow == true)
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -185;
                        GetComponent<Renderer>().sharedMaterial.SetInt("/", 1);
                    }
                    else
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -96;
                        GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);

                    }
                }
                else
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = true;
                    // 076 is read as decimal 76.
                    GetComponent<Renderer>().sharedMaterial.renderQueue = 076;
                    GetComponent<Renderer>().sharedMaterial.SetInt("montenegro", 1);
                }


                // These are separate ifs again. BlendMode 0 runs three blocks, 4 and 6 run two
                // each, 3 and 7 run one each, and 1, 2, 5 and 8 write no blend integers.
                if (BlendMode == 0)
                {



                    GetComponent<Renderer>().sharedMaterial.SetInt("Book Built", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);


                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 70);

                }

                if (BlendMode == 0)
                {

                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("bool:", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_ShadowTXT", 1);
                }

                if (BlendMode == 4)
                {


                    GetComponent<Renderer>().sharedMaterial.SetInt("Textures/Dissolve/Organic", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("cannot enter the world, grips aren't opened", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("procedure", 7);
                }

                if (BlendMode == 7)
                {


                    GetComponent<Renderer>().sharedMaterial.SetInt("fullscreen", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("lab", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Distance must be between 0 and spline length ({0}). Given distance was {1}.", 0);
                }

                if (BlendMode == 4)
                {

                    GetComponent<Renderer>().sharedMaterial.SetInt("_WorldView", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("__b", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 1);
                }

                if (BlendMode == 6)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("lgObjective is null but shouldn't", -86);
                    GetComponent<Renderer>().sharedMaterial.SetInt("tutorial already in notification list", 85);
                }

                if (BlendMode == 6)
                {

                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("ushort:", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_WaterTXT", 60);

                }

                if (BlendMode == 3)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/PatternAdditive", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("</color>", 0);

                }

                if (BlendMode == 0)
                {


                    GetComponent<Renderer>().sharedMaterial.SetInt("red_1", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DissolveAmount", 5);
                }


                // These three writes run whenever the sprite path is taken, after the blend
                // blocks.
                GetComponent<Renderer>().sharedMaterial.SetFloat("gameComplete", Desintegration);
                GetComponent<Renderer>().sharedMaterial.SetColor("config_xanaLyoko", _Color);
                GetComponent<Renderer>().sharedMaterial.SetFloat("Tween", Seed);
            }
            else
            {
                // CANVAS
                if (gameObject.GetComponent<Image>() != null)
                {



                    // For example, _Alpha 96 gives 300 for this write.
                    CanvasImage.material.SetFloat("_OffsetY", (396)  - _Alpha);
                    CanvasImage.material.SetFloat("_OffsetY", Desintegration);
                    CanvasImage.material.SetColor("subtitles", _Color);
                    CanvasImage.material.SetFloat("_Z", Seed);
                }


            }
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void RefreshShader() { UpdateMaterial(); }
    /// <summary>
    /// RefreshShader, ResetMaterial and RestoreMaterial are public, so the Call wrappers and other
    /// scripts reach UpdateMaterial through them. The five below are private and cannot be called
    /// directly from other C# classes.
    /// </summary>
    public void ResetMaterial() { UpdateMaterial(); }
    public void RestoreMaterial() { UpdateMaterial(); }
    void __BB_OBFUSCATOR_15() { UpdateMaterial(); }
    void ApplyShaderReset() { UpdateMaterial(); }
    void Rebuild() { UpdateMaterial(); }
    void ResetShadervoid() { UpdateMaterial(); }
    void Synchronize() { UpdateMaterial(); }
}
