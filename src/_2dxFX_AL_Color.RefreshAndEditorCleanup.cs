/*
 * Attaches an effect material to this GameObject's SpriteRenderer or UI Image, and can push effect
 * parameters into it or put a default material back. The effect material is ForceMaterial when one
 * is assigned; otherwise it is tempMaterial, created from the shader named by `shader`. The
 * ShaderChange flag decides whether a refresh swaps materials, and ActiveChange decides whether it
 * also writes alpha, shadow, render queue, BlendMode-specific integers and _Color. The restore and
 * cleanup methods reattach defaultMaterial with chosen hide flags; the edit-mode cleanup destroys
 * tempMaterial first. Every method caches the Image in CanvasImage on first use, and a
 * SpriteRenderer is checked before an Image, so the sprite path wins when both exist.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Color : MonoBehaviour
{
    /// <summary>
    /// Refreshes the attached material and, when ActiveChange is set, its parameters; with no
    /// ForceMaterial and ShaderChange at 0, each call replaces tempMaterial.
    /// </summary>
    void RefreshMaterial()
    {

        // Fills CanvasImage only while it is null, so an Image reference already cached is kept.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // The forced material is adopted once: ShaderChange becomes 1, so later calls skip this
        // block and also the tempMaterial block below, which also needs ShaderChange at 0.
        if (ShaderChange == 0 && ForceMaterial != null)
        {
            ShaderChange = 1;

            // DestroyImmediate is used because it also works in edit mode; the generated material
            // is dropped once the forced one replaces it.
            if (tempMaterial != null)
                DestroyImmediate(tempMaterial);

            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // A SpriteRenderer is itself a Renderer, so GetComponent<Renderer>() returns that
                // same component here.
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }

            ForceMaterial.hideFlags = HideFlags.None;
            // The forced material's shader is replaced with the one named by `shader`, after the
            // material has been attached.
            ForceMaterial.shader = Shader.Find(shader);
        }
        

        // Reached on every call while ForceMaterial is null, because the branch leaves
        // ShaderChange at 0; each call destroys the old tempMaterial and builds a new one.
        if (ForceMaterial == null && ShaderChange == 0)
        {
            if (tempMaterial != null)
                DestroyImmediate(tempMaterial);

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
            ShaderChange = 0;
        }

        // Without ActiveChange the method only swaps materials and writes no parameters.
        if (ActiveChange)
        {


            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // The float sent is 1453 minus _Alpha; for example, _Alpha 1 gives 1452.
                GetComponent<Renderer>().sharedMaterial.SetFloat("_DistanceY", (1453.0f - _Alpha));


#region Shadow
                // Shadow casting needs both the shared _2DxFX.ActiveShadow switch and this
                // instance's AddShadow; if either is false, the inactive branch turns shadows off.
                if (_2DxFX.ActiveShadow == true && AddShadow == true)
                {
                    #region Shadow Active

                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    if (ReceivedShadow == true)
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        // The render queue depends on the branch taken: 21 when shadows are
                        // received, 152 when they are not, and -78 when shadows are inactive.
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 21;
                        GetComponent<Renderer>().sharedMaterial.SetInt("_TimeX", 0);
                    }
                    else
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 152;
                        GetComponent<Renderer>().sharedMaterial.SetInt("Speed", 1);
                    }

                    #endregion
                }
                else
                {
                    #region Shadow Inactive

                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = false;
                    GetComponent<Renderer>().sharedMaterial.renderQueue = -78;
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);

                    #endregion
                }
#endregion

                // The BlendMode checks are separate ifs, not else-ifs, so several blocks can run
                // for one mode and later writes win. For BlendMode 8, _BlendOp is set to 4 and
                // then 1, and _DstBlend is set to 2 and then 6. BlendMode 0 runs two blocks;
                // values 1, 3 and 4 write nothing here.
                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_GreenShiftY", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("SetInDevirt ", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", -91);
                }

                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("waitingForCompilationConfirm", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_UHD", 1);
                }

                if (BlendMode == 8)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("blocInElevator", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
                }

                if (BlendMode == 8)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Interpolation", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                }

                if (BlendMode == 2)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("F1", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("zoom", 0);
                }

                if (BlendMode == 8)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("elevator2D_locking", -126);
                    GetComponent<Renderer>().sharedMaterial.SetInt("DF_day2546", 17);
                }

                if (BlendMode == 6)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("<color=#B93E41FF>", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("connexionLyoko", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt(", current level: ", 101);
                }

                if (BlendMode == 5)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("autosps", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt(" ", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("on enable AI for ", 0);
                }

                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("FLASHBACK : on à désactiver ces fonctions pour le moment", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("rightBeforeClose", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("\nbuildCode: ", 8);
                }

                // The colour is written after the BlendMode blocks, whatever the mode.
                GetComponent<Renderer>().sharedMaterial.SetColor("obj_", _Color);
            }


            else if (gameObject.GetComponent<Image>() != null)
            {
                // The Image path skips shadows and BlendMode and writes only a float, 1608 minus
                // _Alpha, and the colour.
                CanvasImage.material.SetFloat("50618", (1608.0f - _Alpha));
                CanvasImage.material.SetColor("Walker", _Color);
            }
        }

    }

    /// <summary>
    /// Reattaches defaultMaterial hidden from the hierarchy for both component kinds; unlike the
    /// edit-mode cleanup it leaves tempMaterial alive.
    /// </summary>
    void RestoreDefaultHidden()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // activeSelf checks only this object's own flag, so a child of an inactive parent is still
        // restored.
        if (gameObject.activeSelf)
        {
            if (defaultMaterial != null)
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
    }

    /// <summary>
    /// Like RefreshMaterial, but tempMaterial is rebuilt only after ShaderChange has been set to 1,
    /// and the parameter values and shadow settings differ.
    /// </summary>
    void RefreshMaterialAlternate()
    {

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (ShaderChange == 0 && ForceMaterial != null)
        {
            ShaderChange = 1;

            if (tempMaterial != null)
                DestroyImmediate(tempMaterial);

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

        // Needs ShaderChange at 1, which the forced branch above or MarkShaderChangedAgain sets.
        // If ForceMaterial was later cleared, one call rebuilds tempMaterial and resets the flag
        // to 0, and later calls keep that material.
        if (ForceMaterial == null && ShaderChange == 1)
        {
            if (tempMaterial != null)
                DestroyImmediate(tempMaterial);

            tempMaterial = new Material(Shader.Find(shader));
            // The generated material is hidden from the hierarchy here, while RefreshMaterial
            // leaves its own visible.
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
                Material material = GetComponent<Renderer>().sharedMaterial;
                // The float is 61 minus _Alpha; for example, _Alpha 1 gives 60.
                material.SetFloat("'{0}' without Image, SpriteColorDissolve disabled.", (61.0f - _Alpha));

#region Shadow
                // Here receiveShadows is false when shadows are active and true when they are off,
                // the reverse of RefreshMaterial; render queues are -181, 20 and 2.
                if (_2DxFX.ActiveShadow == true && AddShadow == true)
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    GetComponent<Renderer>().receiveShadows = false;
                    if (ReceivedShadow == true)
                    {
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -181;
                        GetComponent<Renderer>().sharedMaterial.SetInt("_Value1", 0);
                    }
                    else
                    {
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 20;
                        GetComponent<Renderer>().sharedMaterial.SetInt("StopSubtitleBanner of ", 0);
                    }
                }
                else
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = true;
                    GetComponent<Renderer>().sharedMaterial.renderQueue = 2;
                    GetComponent<Renderer>().sharedMaterial.SetInt(".", 1);
                }
#endregion

                // Re-reads sharedMaterial after the shadow section; nothing in between reassigns
                // it, so the same material is written.
                material = GetComponent<Renderer>().sharedMaterial;

                // Several blocks can match one mode: 0 runs two blocks, 1 runs two and 4 runs two,
                // while 5, 6 and 8 write no integers.
                if (BlendMode == 0)
                {
                    material.SetInt("VirtualShell - TryFastConnexion SUCCEDED", 0);
                    material.SetInt("tag > 31", 0);
                    material.SetInt("_2dxFX_NewTeleportation2TXT", -12);
                }

                if (BlendMode == 1)
                {
                    material.SetInt("", 1);
                    material.SetInt("Save", 1);
                    material.SetInt("objective", 0);
                }

                if (BlendMode == 3)
                {
                    material.SetInt("_Alpha", 4);
                    material.SetInt("You need to have a child LayoutGroup content set for the list: ", 0);
                    material.SetInt("category ", 0);
                }

                if (BlendMode == 1)
                {
                    material.SetInt("dna_repair", 0);
                    material.SetInt("skidbladnir", 0);
                    material.SetInt("_Value3", 1);
                }

                if (BlendMode == 0)
                {
                    material.SetInt("", 0);
                    material.SetInt("Sprites/Default", 1);
                    material.SetInt("{0} :: This tween's TO target should be a RectTransform, a Vector3 of (0,0,0) will be used instead", 1);
                }

                if (BlendMode == 4)
                {
                    material.SetInt("_OffsetY", 7);
                    material.SetInt("inconnu", -54);
                    material.SetInt("bgLoop", -20);
                }

                if (BlendMode == 2)
                {
                    material.SetInt("_", 0);
                    material.SetInt("\n", 7);
                    material.SetInt("", -83);
                }

                if (BlendMode == 4)
                {
                    material.SetInt("", 0);
                    material.SetInt("", 6);
                    material.SetInt("Textures/SpriteColorRamps", 1);
                }

                if (BlendMode == 7)
                {
                    material.SetInt("_ZoomX", 8);
                    material.SetInt("razBattle", 0);
                    material.SetInt("indispo", 5);
                }

                // The colour goes to the material for every BlendMode.
                material.SetColor("dna_exchange", _Color);
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                // The Image path writes only the float, 1825 minus _Alpha, and the colour.
                CanvasImage.material.SetFloat("battleTxtDisappear", (1825.0f - _Alpha));
                CanvasImage.material.SetColor("_FogColor", _Color);
            }
        }
    }

    /// <summary>
    /// Public wrapper with no logic of its own; its behaviour is entirely that of the method it
    /// calls.
    /// </summary>
    public void ForwardFirst()
    {
        __BB_OBFUSCATOR_89();
    }

    /// <summary>
    /// Edit-mode cleanup that leaves defaultMaterial visible for both sprites and images.
    /// </summary>
    void CleanupInEditor()
    {
        CleanupInEditorWithFlags(HideFlags.None, HideFlags.None);
    }

    /// <summary>
    /// Hides the restored default material when it goes on a sprite, and leaves it visible on an
    /// image.
    /// </summary>
    void CleanupInEditorHiddenSprite()
    {
        CleanupInEditorWithFlags(HideFlags.HideInHierarchy, HideFlags.None);
    }

    public void ForwardSecond()
    {
        __BB_OBFUSCATOR_19();
    }

    /// <summary>
    /// Same flags as CleanupInEditor: visible for both component kinds.
    /// </summary>
    void CleanupInEditorSecond()
    {
        CleanupInEditorWithFlags(HideFlags.None, HideFlags.None);
    }

    /// <summary>
    /// Makes sure a default material exists, then attaches either ForceMaterial or a new
    /// tempMaterial.
    /// </summary>
    void ValidateMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (defaultMaterial == null)
        {
            // defaultMaterial is built only when missing, so an existing one is kept across calls.
            defaultMaterial = new Material(Shader.Find("_Distortion"));
        }

        if (ForceMaterial == null)
        {
            // Clearing ActiveChange makes both refresh methods skip parameter writes until
            // something sets it again.
            ActiveChange = false;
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
        else
        {
            // The forced material gets the configured shader and visible hide flags before it is
            // attached.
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
    /// Follows ValidateMaterial step by step, except that the default material uses a different
    /// shader name and the new tempMaterial is hidden from the hierarchy.
    /// </summary>
    void ResetMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("no world proximity"));
        }

        // With no ForceMaterial, a new tempMaterial is created here even if one already exists.
        if (ForceMaterial == null)
        {
            ActiveChange = false;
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
        }
        else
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
    /// Same visible flags as CleanupInEditor.
    /// </summary>
    void CleanupInEditorThird()
    {
        CleanupInEditorWithFlags(HideFlags.None, HideFlags.None);
    }

    /// <summary>
    /// Restores defaultMaterial visible on a sprite but hidden on an image, the reverse of
    /// CleanupInEditorHiddenSprite.
    /// </summary>
    void RestoreDefaultHiddenImage()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // The active check and the null check are combined, so an inactive object or a missing
        // default leaves the current material in place.
        if (gameObject.activeSelf && defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = defaultMaterial;
                CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
            }
        }
    }

    /// <summary>
    /// Hides the restored default material for both component kinds.
    /// </summary>
    void CleanupInEditorHidden()
    {
        CleanupInEditorWithFlags(HideFlags.HideInHierarchy, HideFlags.HideInHierarchy);
    }

    public void ForwardThird()
    {
        __BB_OBFUSCATOR_79();
    }

    /// <summary>
    /// Setting ShaderChange to 1 makes both refresh methods skip the ForceMaterial block. It also
    /// lets RefreshMaterialAlternate rebuild tempMaterial once when no ForceMaterial is set.
    /// </summary>
    void MarkShaderChangedAgain()
    {
        ShaderChange = 1;
    }

    /// <summary>
    /// Shared body of the edit-mode cleanups: the two arguments give the hide flags for the sprite
    /// path and the Image path.
    /// </summary>
    void CleanupInEditorWithFlags(HideFlags spriteFlags, HideFlags imageFlags)
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // Runs only in the editor outside play mode; in a player build or during play, nothing
        // happens after the Image is cached.
        if (Application.isPlaying == false && Application.isEditor)
        {
            if (tempMaterial != null)
                DestroyImmediate(tempMaterial);

            // tempMaterial is destroyed even when the object is inactive; only putting
            // defaultMaterial back depends on activeSelf.
            if (gameObject.activeSelf)
            {
                if (defaultMaterial != null)
                {
                    if (gameObject.GetComponent<SpriteRenderer>() != null)
                    {
                        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                        GetComponent<Renderer>().sharedMaterial.hideFlags = spriteFlags;
                    }
                    else if (gameObject.GetComponent<Image>() != null)
                    {
                        CanvasImage.material = defaultMaterial;
                        CanvasImage.material.hideFlags = imageFlags;
                    }
                }
            }
        }
    }
}
