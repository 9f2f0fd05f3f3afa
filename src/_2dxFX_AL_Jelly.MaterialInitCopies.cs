/*
 * Builds, swaps and tunes the material that draws this object, on either a SpriteRenderer or a UI
 * Image, with the SpriteRenderer checked first so it wins when both are present. The init-style
 * methods create defaultMaterial once, then either build a fresh tempMaterial from the shader
 * named by the shader field or point ForceMaterial at that shader, and set ActiveChange so the
 * update methods will write parameters. The update methods swap the material in while ShaderChange
 * is 0, then push _Alpha, Heat, Inside, Speed, shadow and BlendMode settings onto it.
 * ResetShaderState clears ShaderChange so the next forced update swaps again, and the reset and
 * restore methods put defaultMaterial back.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

public partial class _2dxFX_AL_Jelly : MonoBehaviour
{

    /// <summary>
    /// Does its material work only in the editor outside play mode, where DestroyImmediate must be
    /// used because Destroy cannot run there. It frees tempMaterial and puts defaultMaterial back,
    /// hiding it from the hierarchy on a SpriteRenderer but leaving it visible on an Image.
    /// </summary>
    void ResetMaterialInEditor()
    {
        // CanvasImage is filled from this object's Image only while it is still null, so an Image
        // assigned earlier is kept; most methods here repeat this step before they touch
        // CanvasImage.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (!Application.isPlaying && Application.isEditor)
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            // The single & evaluates both sides, and != binds tighter than &, so this reads
            // activeSelf & (defaultMaterial != null): nothing is restored on an inactive object or
            // before defaultMaterial exists.
            if (gameObject.activeSelf & defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    // Assigning sharedMaterial sets the renderer's material without making a
                    // per-renderer copy, so the next line flags that same defaultMaterial object.
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
                }
                else if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.None;
                }
            }
        }
    }

    /// <summary>
    /// Like InitMaterial, but hides a new temporary material from the hierarchy.
    /// </summary>
    void InitHiddenMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }


        if (defaultMaterial == null)
        {
            // defaultMaterial is built only when null, so the first init call fixes it, and later
            // calls, ResetMaterialInEditor and RestoreDefaultMaterialHidden all reuse that one
            // instance.
            defaultMaterial = new Material(Shader.Find("Failed to load necessary files, SpriteColorRampMask disabled."));
        }

        // With no ForceMaterial, a fresh tempMaterial is made from the shader named by shader;
        // with one, that Material is pointed at the same shader instead, so settings written later
        // land on ForceMaterial and on anything else that shares it.
        if (ForceMaterial == null)
        {
            // ActiveChange is set only on this tempMaterial path; on the ForceMaterial path it
            // keeps whatever value it already had, and that value decides whether the update
            // methods write any parameters.
            ActiveChange = true;
            tempMaterial = new Material(Shader.Find(shader));
            // In this hidden variant the temporary material is flagged HideInHierarchy, while
            // ForceMaterial below is left visible with HideFlags.None.
            tempMaterial.hideFlags = HideFlags.HideInHierarchy;

            // SpriteRenderer is tested before Image, so an object with both gets the material on
            // its Renderer only; with neither, the new material is built but attached nowhere.
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }

            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }
        }
        else if (ForceMaterial != null)
        {

            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.None;

            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }

        }

    }

    /// <summary>
    /// Same flow as InitHiddenMaterial with the hide flags swapped: the temporary material stays
    /// visible and ForceMaterial is hidden from the hierarchy.
    /// </summary>
    void InitMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("Hidden/SC Post Effects/Mosaic"));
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

            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }
        }
        else if (ForceMaterial != null)
        {
            // ForceMaterial itself is modified, so every user of that Material sees the new
            // shader, not only this object.
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }

        }

    }

    /// <summary>
    /// Public entry point that forwards the call with no arguments and does no work of its own.
    /// </summary>
    public void ApplyEffect()
    {
        __BB_OBFUSCATOR_11();
    }

    /// <summary>
    /// Same flow and hide flags as InitMaterial; only the shader name used to build defaultMaterial
    /// on first use differs.
    /// </summary>
    void ActivateMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("'"));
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

            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }
        }
        else if (ForceMaterial != null)
        {
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;

            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }

        }
    }

    /// <summary>
    /// Puts defaultMaterial back on the sprite or the Image and hides it from the hierarchy in both
    /// cases; unlike ResetMaterialInEditor it does not check for edit mode and does not destroy
    /// tempMaterial.
    /// </summary>
    void RestoreDefaultMaterialHidden()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (gameObject.activeSelf & defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = defaultMaterial;
                CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
            }
        }
    }

    /// <summary>
    /// Clearing ShaderChange makes the next UpdateForcedParameters call swap the material in and
    /// look up the shader once more.
    /// </summary>
    void ResetShaderState()
    {
        ShaderChange = 0;
    }

    /// <summary>
    /// Swaps the material in at most once per ShaderChange cycle and then, while ActiveChange is
    /// set, writes the effect values. Example: ShaderChange 0 with ForceMaterial set assigns
    /// ForceMaterial and sets ShaderChange to 1, so the null-ForceMaterial block below is skipped,
    /// and later calls skip both blocks until ResetShaderState.
    /// </summary>
    void UpdateForcedParameters()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }


        if (ShaderChange == 0 && ForceMaterial != null)
        {
            ShaderChange = 1;

            // The previous temporary material is destroyed at once because ForceMaterial takes its
            // place on the renderer or Image.
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }

            // The renderer already references ForceMaterial, so these flag and shader changes
            // apply to it in place.
            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
        }

        // Reached only when there is no ForceMaterial; the old tempMaterial is destroyed before a
        // new one is built, so each reset cycle leaves only one instance behind.
        if (ForceMaterial == null && ShaderChange == 0)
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
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }
            ShaderChange = 1;
        }

        // ActiveChange is true after InitMaterial, InitHiddenMaterial or ActivateMaterial.
        if (ActiveChange)
        {
            // Writes go through sharedMaterial, so they change that Material object itself and
            // every renderer sharing it, not a per-renderer copy.
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // The value sent is an offset from _Alpha: _Alpha 30 gives 250, and _Alpha 0 gives
                // 280.
                GetComponent<Renderer>().sharedMaterial.SetFloat("_Value2", 280 - _Alpha);



                // Shadows are cast only when the global _2DxFX.ActiveShadow switch and this
                // object's AddShadow are both true; ReceivedShadow then decides whether shadows
                // are received, and each branch sets its own render queue and integer property.
                if (_2DxFX.ActiveShadow & AddShadow)
                {
                    GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.On;

                    if (ReceivedShadow)
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 69;
                        GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
                    }
                    else if (!ReceivedShadow)
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 182;
                        GetComponent<Renderer>().sharedMaterial.SetInt("Autres/RebootWavePrefab", 0);
                    }

                }
                else if (!_2DxFX.ActiveShadow || !AddShadow)
                {
                    // Any other combination turns casting and receiving off and sets a third
                    // render queue.
                    GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = false;
                    GetComponent<Renderer>().sharedMaterial.renderQueue = -111;
                    GetComponent<Renderer>().sharedMaterial.SetInt("isDockedToTower", 0);
                }

                // The BlendMode checks are independent ifs, not an else chain: modes 0, 1 and 2
                // each have two blocks that both run in order, modes 3, 7 and 8 have one block
                // each, and modes 4, 5 and 6 leave these properties untouched. Where two writes
                // use the same name, the later one wins.
                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("blue", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("//////////////////////////abase", -61);
                }

                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Resume ", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Inventory/ScriptableObjects/", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("diffvirt", 1);
                }

                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("impoInDestruct", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt(" ", 5);
                }

                if (BlendMode == 3)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("franz", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("franz", 1);

                }

                if (BlendMode == 8)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 7);
                    GetComponent<Renderer>().sharedMaterial.SetInt("procedure", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 0);

                }

                if (BlendMode == 2)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Jul", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("config_xanaLyoko", -21);
                    GetComponent<Renderer>().sharedMaterial.SetInt("keyboardInput_Crouch", 9);
                }


                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("navskidControl", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 5);
                    GetComponent<Renderer>().sharedMaterial.SetInt("territoireVmap", 76);

                }


                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("lyokowarrior hasn't been set in memory analysis window and should have", 7);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_OutLineSpread", 1);

                }

                if (BlendMode == 2)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 5);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Tail", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("entrerTourSuite direct: ", 5);
                }

                // Heat, Inside and Speed are written after the blend settings on every call while
                // ActiveChange holds, whatever BlendMode is.
                GetComponent<Renderer>().sharedMaterial.SetFloat("/", Heat);
                GetComponent<Renderer>().sharedMaterial.SetFloat("virtFondLyokoSectorSet_anm", Inside);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend", Speed);

            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                // The Image path skips shadows and BlendMode and sets only the alpha offset and
                // the three floats on CanvasImage.material; with this offset, _Alpha 30 gives
                // 1653.
                CanvasImage.material.SetFloat("cette fonction n'aurait pas du être appellée", 1683 - _Alpha);
                CanvasImage.material.SetFloat("useInterface", Heat);
                CanvasImage.material.SetFloat("_NoiseParams", Inside);
                CanvasImage.material.SetFloat("", Speed);

            }
        }

    }

    /// <summary>
    /// Follows the same outline as UpdateForcedParameters, with its own offsets, render queues and
    /// property names. ShaderChange is written as 0 in both swap blocks, so the swap repeats on
    /// every call: while ForceMaterial is null, each call destroys tempMaterial and builds a new
    /// one.
    /// </summary>
    void UpdateBasicParameters()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }


        // With ForceMaterial set, ShaderChange stays 0, so each call reassigns ForceMaterial and
        // looks up its shader again.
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
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }

            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
        }

        // Unlike the forced variant, the tempMaterial built here is flagged HideInHierarchy.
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
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }
            ShaderChange = 0;
        }

        if (ActiveChange)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // Offset example: _Alpha 30 gives 8, and any _Alpha above 38 gives a negative
                // value.
                GetComponent<Renderer>().sharedMaterial.SetFloat("Hello", 38 - _Alpha);



                // Same shadow rule as the forced variant, with different render queue numbers and
                // property names in each branch.
                if (_2DxFX.ActiveShadow & AddShadow)
                {
                    GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.On;

                    if (ReceivedShadow)
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -75;
                        GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                    }
                    else if (!ReceivedShadow)
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -127;
                        GetComponent<Renderer>().sharedMaterial.SetInt("monstres", 1);
                    }

                }
                else if (!_2DxFX.ActiveShadow || !AddShadow)
                {
                    GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = false;
                    GetComponent<Renderer>().sharedMaterial.renderQueue = 128;
                    GetComponent<Renderer>().sharedMaterial.SetInt("sissidelmas", 1);
                }

                // These are also independent ifs: modes 0 and 4 have two blocks each, modes 1, 2,
                // 5, 7 and 8 have one each, and modes 3 and 6 set none of these properties.
                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("skidWaitForEnergyInput", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("torpedos", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", -7);
                }

                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Allows to detect system time change to cheat some long-term processes (building progress, etc.).", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
                }

                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("useTunnel", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Health bar after few usual operations: ", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
                }

                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("skid", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("slovenia", 1);

                }


                if (BlendMode == 4)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("indispo", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("manta_franz", 1);

                }

                if (BlendMode == 5)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("pictureViewer", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("<i><color=#ABCEE7FF><size=22>", -126);
                    GetComponent<Renderer>().sharedMaterial.SetInt("LightFlicker", -120);

                }

                if (BlendMode == 4)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("OnOpeningWorldGrips", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", -99);

                }

                if (BlendMode == 8)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Wind4", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("ResultsScene", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Sector not found in lyoko3D miniature", 0);

                }

                if (BlendMode == 2)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Exponent", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_WaterTXT", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("DO MOVE", 4);
                }


                // Heat, Inside and Speed are written by name after the blend settings, so they
                // apply whatever BlendMode is.
                GetComponent<Renderer>().sharedMaterial.SetFloat("\n***********************************virtual build ****************************************." +
                    "parameters :." +
                    "FIXNUM = 2 # TRY CATCH QUANTUM FILES." +
                    "SYSTEM = 1000 # parse all data blocks # fix towers." +
                    "start memory saving 1 # tower code." +
                    "void connu (trytest)[." +
                    "if self.activity < 22." +
                    "try fix()." +
                    "else if self.activity = 100." +
                    "continue()." +
                    "end." +
                    "]." +
                    "#*************************************************************************************************************************." +
                    "#INTERNAL Aelita K-Keys." +
                    "#***************************", Heat);
                GetComponent<Renderer>().sharedMaterial.SetFloat("description", Inside);
                GetComponent<Renderer>().sharedMaterial.SetFloat("{0:00} / {1:00} / {2:0000}", Speed);


            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                // On the Image path the offset is 19, so _Alpha 30 gives -11; shadow and BlendMode
                // settings are not applied to UI images here.
                CanvasImage.material.SetFloat("_QuarterResDepthBuffer", 19 - _Alpha);
                CanvasImage.material.SetFloat("", Heat);
                CanvasImage.material.SetFloat("indispo", Inside);
                CanvasImage.material.SetFloat("_SrcBlend", Speed);

            }
        }

    }

}
