/*
 * Switches the material on a sprite or UI image between a default, a forced and a freshly built
 * material, and writes effect parameters into whichever material is active. Every method first
 * caches the object's Image in CanvasImage if that field is still empty, and whenever both a
 * SpriteRenderer and an Image exist, the SpriteRenderer is the one handled. The reset methods act
 * only in the editor outside play mode: they destroy tempMaterial and put defaultMaterial back.
 * ApplyEffect and ApplyEffectVariant choose a material from ForceMaterial and ShaderChange, then
 * push _Alpha, _EffectAmount, shadow and BlendMode settings only when ActiveChange is set.
 * MarkShaderChangeAgain flips ShaderChange to 1, which changes which material branch those two
 * methods take on later calls.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_GrayScale : MonoBehaviour
{
    /// <summary>
    /// Restores defaultMaterial while editing, with the restored material hidden in the hierarchy.
    /// In play mode or in a built player, only the CanvasImage caching runs.
    /// </summary>
    void ResetEditorMaterial()
    {
        // The lookup runs only while CanvasImage is null, so a reference that is already set is
        // never replaced.
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();

        // RESET MATERIAL TO ORIIGNAL IN EDIT MODE
        if (!Application.isPlaying && Application.isEditor)
        {
            // Edit mode has no frame loop to finish a deferred Destroy, so DestroyImmediate frees
            // the per-object material at once.
            if (tempMaterial != null) DestroyImmediate(tempMaterial);

            // activeSelf checks only this object's own flag, not its parents. Without a
            // defaultMaterial, the renderer and image keep their current material reference.
            if (gameObject.activeSelf && defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    // GetComponent<Renderer>() resolves to the SpriteRenderer found just above.
                    // The hide flag is then set on the shared defaultMaterial object itself.
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
                }
                else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                }

            }
        }
    }


    /// <summary>
    /// Runs the same steps as ResetEditorMaterial, in the same order and with the same hide flags.
    /// </summary>
    void ResetEditorMaterialAgain()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
        // RESET MATERIAL TO ORIIGNAL IN EDIT MODE
        if (!Application.isPlaying && Application.isEditor)
        {
            if (tempMaterial != null) DestroyImmediate(tempMaterial);


            if (gameObject.activeSelf && defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
                }
                else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                }
            }
        }
    }


    /// <summary>
    /// Same restore as ResetEditorMaterial, except that on the sprite path defaultMaterial gets
    /// HideFlags.None and stays visible. The Image path still hides it.
    /// </summary>
    void ResetEditorMaterialShownSprite()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
        // RESET MATERIAL TO ORIIGNAL IN EDIT MODE
        if (!Application.isPlaying && Application.isEditor)
        {
            if (tempMaterial != null) DestroyImmediate(tempMaterial);

            if (gameObject.activeSelf && defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                }
                else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                }
            }
        }
    }

    /// <summary>
    /// Picks the material and then, if ActiveChange is set, writes parameters into it. With
    /// ShaderChange 0 and a ForceMaterial, that material is reassigned on every call. With
    /// ShaderChange 1 and no ForceMaterial, a new tempMaterial is built on every call. With
    /// ShaderChange 0 and no ForceMaterial, the current material is kept.
    /// </summary>
    void ApplyEffect()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
        // CHECK SHADER MATERIAL
        if (ShaderChange == 0)
        {
            if (ForceMaterial != null)
            {
                // ShaderChange stays 0, so this branch runs again on each call for as long as
                // ForceMaterial is set.
                ShaderChange = 0;
                if (tempMaterial != null) DestroyImmediate(tempMaterial);

                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = ForceMaterial;
                }
                else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = ForceMaterial;
                }

                ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

                // The shader is looked up by name on every pass, and that shader is written into
                // the ForceMaterial object itself.
                ForceMaterial.shader = Shader.Find(shader);
            }
        }
        if (ForceMaterial == null && ShaderChange == 1)
        {
            // The previous copy is destroyed before a new one is made, so repeated calls replace
            // the material instead of piling them up.
            if (tempMaterial != null) DestroyImmediate(tempMaterial);

            tempMaterial = new Material(Shader.Find(shader));

            // Unlike the forced and default materials, the built material is left visible.
            tempMaterial.hideFlags = HideFlags.None;

            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }

            ShaderChange = 1;
        }



        // When ActiveChange is false, this call only selects a material and writes no parameters.
        if (ActiveChange == true)
        {


            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // These writes go to sharedMaterial, so every renderer sharing this material
                // changes with it. Example: _Alpha 0.25 writes 951.75.
                GetComponent<Renderer>().sharedMaterial.SetFloat("finishMater ", 952f - _Alpha);






                // The else-if condition is the exact negation of this one, so exactly one shadow
                // branch runs. Example: ActiveShadow true, AddShadow true and ReceivedShadow false
                // gives casting on, receiving off and render queue -35. If either flag is false,
                // casting and receiving are both off and the queue is 161.
                if (_2DxFX.ActiveShadow == true && AddShadow == true)
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;

                    if (ReceivedShadow == true)
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 130;
                        GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                    }
                    else
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -35;
                        GetComponent<Renderer>().sharedMaterial.SetInt("le ", 0);
                    }
                }
                else if (_2DxFX.ActiveShadow == false || AddShadow == false)
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = false;
                    GetComponent<Renderer>().sharedMaterial.renderQueue = 161;
                    GetComponent<Renderer>().sharedMaterial.SetInt(".\n", 0);
                }



                // The BlendMode checks are separate ifs, not else-ifs, so every matching block
                // runs in written order. Mode 0 runs three blocks, modes 1 and 7 run two, modes 6
                // and 8 run one, and modes 2 to 5 write no ints at all.
                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("VG203", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Value2", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("scanner", 21);
                }

                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt(" :", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("tunnel", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
                }

                // For mode 1, this block writes the same name that the top of this method set from
                // _Alpha. Because the writes run in order, this value is the one left after the
                // call.
                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("finishMater ", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("ulrich", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Value2", 6);
                }

                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_NoiseAmount", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Value4", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("franz", 1);
                }

                if (BlendMode == 8)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Amount", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)", 0);
                }

                // Mode 7 writes "_Alpha" twice in a row, so 42 is the value that remains.
                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("NOTFOUND : ", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", -32);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 42);
                }

                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("obj_lab", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt(" : ", 7);
                    GetComponent<Renderer>().sharedMaterial.SetInt("\n", -61);
                }

                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 7);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Value3", 1);
                }

                if (BlendMode == 6)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("aelita", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Cheating detectors", 8);
                }


                // _EffectAmount is written on every call, whatever BlendMode is, and only after
                // all the mode blocks have run.
                GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend", _EffectAmount);


            }
            else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material.SetFloat("oui", 1673f - _Alpha);
                CanvasImage.material.SetFloat("memoryWindowAppear", _EffectAmount);
            }





        }
    }

    /// <summary>
    /// Same edit-mode restore, but defaultMaterial is left visible (HideFlags.None) on both the
    /// sprite and the Image path.
    /// </summary>
    void ResetEditorMaterialShown()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
        // RESET MATERIAL TO ORIIGNAL IN EDIT MODE
        if (!Application.isPlaying && Application.isEditor)
        {
            if (tempMaterial != null) DestroyImmediate(tempMaterial);

            if (gameObject.activeSelf && defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                }
                else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.None;
                }
            }
        }
    }

    /// <summary>
    /// Same overall flow as ApplyEffect, with a different material rule: a new tempMaterial is
    /// built on each call while ShaderChange is 0 and ForceMaterial is null. Once ShaderChange is
    /// 1, neither material branch runs, so the current material and its parameters are reused. The
    /// written names and constants also differ from ApplyEffect.
    /// </summary>
    void ApplyEffectVariant()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
        // CHECK SHADER MATERIAL
        if (ShaderChange == 0)
        {
            // When ForceMaterial is set, this branch assigns it and the build branch below is
            // skipped, because that branch requires ForceMaterial to be null.
            if (ForceMaterial != null)
            {
                ShaderChange = 0;
                if (tempMaterial != null) DestroyImmediate(tempMaterial);

                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = ForceMaterial;
                }
                else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = ForceMaterial;
                }

                ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

                ForceMaterial.shader = Shader.Find(shader);
            }
        }
        if (ForceMaterial == null && ShaderChange == 0)
        {
            if (tempMaterial != null) DestroyImmediate(tempMaterial);

            tempMaterial = new Material(Shader.Find(shader));

            tempMaterial.hideFlags = HideFlags.None;

            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }

            ShaderChange = 0;
        }

        if (ActiveChange == true)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // Example: _Alpha 0.5 writes 55.5.
                GetComponent<Renderer>().sharedMaterial.SetFloat("_DstBlend", 56f - _Alpha);

                // Render queues here are 43 when receiving shadows, -9 when casting only, and -199
                // when shadows are off.
                if (_2DxFX.ActiveShadow == true && AddShadow == true)
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;

                    if (ReceivedShadow == true)
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 43;
                        GetComponent<Renderer>().sharedMaterial.SetInt("] ", 1);
                    }
                    else
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -9;
                        GetComponent<Renderer>().sharedMaterial.SetInt("carthageSensorsSmaller", 0);
                    }
                }
                else if (_2DxFX.ActiveShadow == false || AddShadow == false)
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = false;
                    GetComponent<Renderer>().sharedMaterial.renderQueue = -199;
                    GetComponent<Renderer>().sharedMaterial.SetInt(": ", 1);
                }

                // These are separate ifs, as in ApplyEffect. Mode 0 runs two blocks, mode 1 runs
                // two, mode 8 runs two, modes 4, 6 and 7 run one each, and modes 2, 3 and 5 write
                // no ints.
                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("virtualBuilder", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("keyboardInput_Up", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("NOTFOUND : ", 65);
                }

                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("reseauParam = ok", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Pixel8bitsBW", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("terrainFix", 1);
                }

                if (BlendMode == 4)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("-", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("LyokoAPI_UserFile~", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("AddMission Objective ", 6);
                }

                if (BlendMode == 8)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("obj_scanners", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Running: ", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                }

                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("virtualShell", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("ShootWireframeModule", 0);
                }

                if (BlendMode == 8)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt(" / activated=", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 69);
                    GetComponent<Renderer>().sharedMaterial.SetInt("cryptoIdle", 1);
                }

                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("EValue", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("001001", 108);
                }

                if (BlendMode == 6)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("no character found to SEND to TRANSPORTER", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("waitTimeDESCR", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("motTour", 1);
                }

                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_ScreenCopyTexture", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("VolumeLightQuarterDepth", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("fx_BlipCarthageKey", 4);
                }

                // Written on every call with ActiveChange set, after all the mode-specific writes.
                GetComponent<Renderer>().sharedMaterial.SetFloat("RENDRE ENERGIE POUR VEHICULE", _EffectAmount);
            }
            else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                // Example: _Alpha 0.5 writes 1177.5 into the image's material.
                CanvasImage.material.SetFloat("2DxFX/Standard/Slim", 1178f - _Alpha);
                CanvasImage.material.SetFloat("continentID", _EffectAmount);
            }
        }
    }

    /// <summary>
    /// After this call, ApplyEffect rebuilds tempMaterial on each later run while no ForceMaterial
    /// is set, and ApplyEffectVariant stops building one and keeps the current material.
    /// </summary>
    void MarkShaderChangeAgain()
    {
        ShaderChange = 1;
    }

    /// <summary>
    /// Public entry point that only calls UpdateEffect.
    /// </summary>
    public void CallUpdate()
    {
        UpdateEffect();
    }

    /// <summary>
    /// Puts defaultMaterial back in any mode, play mode included, and never destroys tempMaterial.
    /// The sprite path hides the material in the hierarchy, while the Image path leaves it visible.
    /// </summary>
    void ResetDefaultMaterial()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();

        if (gameObject.activeSelf && defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
            }
            else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material = defaultMaterial;
                CanvasImage.material.hideFlags = HideFlags.None;
            }
        }
    }
}
