/*
 * Swaps the material on this object's SpriteRenderer or UI Image and pushes effect settings into
 * it. Apply routines either build a temporary material from the `shader` field or reuse
 * ForceMaterial, and assign it to the renderer. Restore routines put defaultMaterial back, most of
 * them only in edit mode. RefreshMaterial uses ShaderChange to switch between ForceMaterial and a
 * temporary material, then writes alpha, shadow, render queue, blend and effect values. It writes
 * those values only while ActiveChange is true, which among these routines only
 * ApplyActiveMaterial sets.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;

public partial class _2dxFX_AL_GrayScale : MonoBehaviour
{
    /// <summary>
    /// Edit-mode cleanup: destroys the temporary material and reinstates defaultMaterial. A
    /// SpriteRenderer takes precedence over an Image, and the method returns after handling the
    /// sprite.
    /// </summary>
    private void RestoreDefaultInEditor()
    {
        // CanvasImage is filled lazily and only when it is still null, so a cached Image is reused
        // on later calls.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        // Outside the editor, or during play mode, nothing below runs; the method then only caches
        // CanvasImage.
        if (!Application.isPlaying && Application.isEditor)
        {
            if (tempMaterial != null)
            {
                // DestroyImmediate is used because deferred Destroy is not allowed outside play
                // mode. The field still holds the destroyed object, which Unity's null check then
                // reports as null.
                DestroyImmediate(tempMaterial);
            }
            // activeSelf reads only this object's own flag, so an object under an inactive parent
            // still gets its default back.
            if (gameObject.activeSelf && defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    // The flag is set through the renderer's sharedMaterial, which at this point
                    // is defaultMaterial itself.
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
                    return;
                }
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                }
            }
        }
    }

    /// <summary>
    /// Makes sure defaultMaterial exists, then gives the renderer its own material. Without
    /// ForceMaterial it builds a fresh hidden temporary material and clears ActiveChange, so
    /// RefreshMaterial will not push parameters. With ForceMaterial it only re-points that
    /// material's shader and leaves ActiveChange as it was.
    /// </summary>
    private void ApplyHiddenMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        if (defaultMaterial == null)
        {
            // defaultMaterial is created at most once per component and is what the restore
            // routines later put back.
            defaultMaterial = new Material(Shader.Find("Book_Holder"));
        }
        if (ForceMaterial == null)
        {
            ActiveChange = false;
            // The shader is looked up by the name held in the `shader` field each time, so
            // changing that field changes what the next call builds.
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.HideInHierarchy;
            // Sprite first: an object with both a SpriteRenderer and an Image only gets its
            // renderer updated.
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
                return;
            }
            if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
                return;
            }
        }
        else
        {
            // ForceMaterial is changed in place, so any other renderer sharing that material also
            // sees the new shader and hide flags.
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
                return;
            }
            if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }
        }
    }

    /// <summary>
    /// Same flow as ApplyHiddenMaterial, except that the temporary material stays visible in the
    /// hierarchy. It also sets ActiveChange to true, which lets RefreshMaterial write effect
    /// parameters.
    /// </summary>
    private void ApplyActiveMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        if (defaultMaterial == null)
        {
            // Only the shader name used for the one-time defaultMaterial differs from the other
            // apply routines.
            defaultMaterial = new Material(Shader.Find("Use up and down arrows to change height"));
        }
        if (ForceMaterial == null)
        {
            ActiveChange = true;
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
                return;
            }
            if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
                return;
            }
        }
        else
        {
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
                return;
            }
            if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }
        }
    }

    /// <summary>
    /// Runs in two phases. First it reconciles the material source: ShaderChange 0 means a
    /// temporary material is in use and 1 means ForceMaterial is. Second, if ActiveChange is set,
    /// it writes per-frame values into whichever material is now assigned.
    /// </summary>
    private void RefreshMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        // Example: ShaderChange 0 with ForceMaterial assigned runs this block and sets
        // ShaderChange to 1. Because the next block needs ForceMaterial to be null, at most one of
        // the two blocks runs per call.
        if (ShaderChange == 0 && ForceMaterial != null)
        {
            ShaderChange = 1;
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
            // Unlike the apply routines, this path leaves ForceMaterial visible in the hierarchy.
            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
        }
        // ForceMaterial was cleared after being in use. The old temporary material is destroyed
        // and a new one is built from `shader`, returning ShaderChange to 0.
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
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }
            ShaderChange = 0;
        }
        // Without ActiveChange the material is assigned but left at its shader defaults.
        if (!ActiveChange)
        {
            return;
        }
        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
            // All writes below go to sharedMaterial, i.e. the material assigned in the first
            // phase, not a per-renderer copy.
            Renderer spriteRenderer = GetComponent<Renderer>();
            // The uploaded value is 86 minus _Alpha, so _Alpha 1 gives 85 and _Alpha 0 gives 86.
            spriteRenderer.sharedMaterial.SetFloat("envoyerVisuel", 86f - _Alpha);
            // Shadows need both the static _2DxFX.ActiveShadow flag and this component's
            // AddShadow.
            if (_2DxFX.ActiveShadow && AddShadow)
            {
                // In the shadow branch casting is off and receiving is on in both sub-cases. Only
                // the render queue (92 or 121) and the int property differ, depending on
                // ReceivedShadow.
                spriteRenderer.shadowCastingMode = ShadowCastingMode.Off;
                if (ReceivedShadow)
                {
                    spriteRenderer.receiveShadows = true;
                    spriteRenderer.sharedMaterial.renderQueue = 92;
                    spriteRenderer.sharedMaterial.SetInt("bool:", 1);
                }
                else
                {
                    spriteRenderer.receiveShadows = true;
                    spriteRenderer.sharedMaterial.renderQueue = 121;
                    spriteRenderer.sharedMaterial.SetInt("_MainTex2", 1);
                }
            }
            else
            {
                // Without shadows, casting is turned on and the render queue is 195.
                spriteRenderer.shadowCastingMode = ShadowCastingMode.On;
                spriteRenderer.receiveShadows = true;
                spriteRenderer.sharedMaterial.renderQueue = 195;
                spriteRenderer.sharedMaterial.SetInt("_HeightParams", 0);
            }
            // These BlendMode checks are independent ifs, not else-ifs, so every matching block
            // runs in order. BlendMode 0 runs three blocks, 5 runs two, and 2, 4, 6 and 7 run one
            // each. Values 1 and 3 match none here, so only the alpha, shadow and effect writes
            // apply.
            if (BlendMode == 0)
            {
                spriteRenderer.sharedMaterial.SetInt("[ACTk] Obscured Cheating Detector: disabled but StartDetection still called from somewhere (see stack trace for this message)!", 1);
                spriteRenderer.sharedMaterial.SetInt("_SrcBlend", 1);
                spriteRenderer.sharedMaterial.SetInt("att_normale_", -44);
            }
            if (BlendMode == 0)
            {
                spriteRenderer.sharedMaterial.SetInt("_DstBlend", 1);
                spriteRenderer.sharedMaterial.SetInt("_BlendOp", 0);
                spriteRenderer.sharedMaterial.SetInt("Weapon", 0);
            }
            if (BlendMode == 5)
            {
                spriteRenderer.sharedMaterial.SetInt("_DstBlend", 0);
                spriteRenderer.sharedMaterial.SetInt("navskidVmap_Disappear", 1);
                spriteRenderer.sharedMaterial.SetInt("fndid", 3);
            }
            if (BlendMode == 4)
            {
                spriteRenderer.sharedMaterial.SetInt("regen", 4);
                spriteRenderer.sharedMaterial.SetInt("crbTXT_idle", 0);
                spriteRenderer.sharedMaterial.SetInt("_BlendOp", 1);
            }
            if (BlendMode == 2)
            {
                spriteRenderer.sharedMaterial.SetInt("hard", 5);
                spriteRenderer.sharedMaterial.SetInt("_2dxFX_FlameTXT", 0);
                spriteRenderer.sharedMaterial.SetInt("lg not defined", 0);
            }
            if (BlendMode == 6)
            {
                spriteRenderer.sharedMaterial.SetInt(" - skid - ", 3);
                spriteRenderer.sharedMaterial.SetInt("_DissolveAmount", -10);
                spriteRenderer.sharedMaterial.SetInt("Edge Movement Breaks Follow", 74);
            }
            if (BlendMode == 0)
            {
                spriteRenderer.sharedMaterial.SetInt("{0:00}:{1:00}", 1);
                spriteRenderer.sharedMaterial.SetInt("/", 4);
                spriteRenderer.sharedMaterial.SetInt("en", -89);
            }
            if (BlendMode == 7)
            {
                spriteRenderer.sharedMaterial.SetInt("yellow", 1);
                spriteRenderer.sharedMaterial.SetInt("NavmeshCut error - sector '", 0);
                spriteRenderer.sharedMaterial.SetInt("earthCode_repair", 1);
            }
            if (BlendMode == 5)
            {
                spriteRenderer.sharedMaterial.SetInt("_Alpha", 7);
                spriteRenderer.sharedMaterial.SetInt("\n", 4);
                spriteRenderer.sharedMaterial.SetInt(": ", 8);
            }
            // The effect amount is written for every sprite. The return then keeps the Image
            // branch from also running on objects that have both components.
            spriteRenderer.sharedMaterial.SetFloat("...", _EffectAmount);
            return;
        }
        // UI Images get only alpha and effect values; the shadow, render queue and blend settings
        // apply to sprites only.
        if (gameObject.GetComponent<Image>() != null)
        {
            // Here the alpha offset is 252, so _Alpha 2 becomes 250.
            CanvasImage.material.SetFloat("indispo", 252f - _Alpha);
            CanvasImage.material.SetFloat("_Distortion", _EffectAmount);
        }
    }

    /// <summary>
    /// Identical in flow to ApplyHiddenMaterial: a hidden temporary material, ActiveChange cleared,
    /// or ForceMaterial re-pointed. Only the shader name used for the one-time defaultMaterial
    /// differs.
    /// </summary>
    private void ApplyHiddenMaterialSecondary()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("NOTFOUND photo : "));
        }
        if (ForceMaterial == null)
        {
            ActiveChange = false;
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
                return;
            }
            if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
                return;
            }
        }
        else
        {
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
                return;
            }
            if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }
        }
    }

    public void Activate()
    {
        __BB_OBFUSCATOR_85();
    }

    /// <summary>
    /// Public entry for the parameter refresh; it calls RefreshMaterial, not
    /// RefreshMaterialSecondary.
    /// </summary>
    public void Refresh()
    {
        RefreshMaterial();
    }

    /// <summary>
    /// Same edit-mode restore as RestoreDefaultInEditor: destroy the temporary material, then put
    /// defaultMaterial back hidden in the hierarchy on the sprite or the Image.
    /// </summary>
    private void RestoreDefaultInEditorSecondary()
    {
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
            if (gameObject.activeSelf && defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
                    return;
                }
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                }
            }
        }
    }

    /// <summary>
    /// Unlike the lazy caching elsewhere, this re-reads the Image every time and overwrites
    /// CanvasImage when one is found.
    /// </summary>
    private void FindCanvasImage()
    {
        if (gameObject.GetComponent<Image>() != null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
    }

    public void Apply()
    {
        __BB_OBFUSCATOR_31();
    }

    /// <summary>
    /// Edit-mode restore where the sprite's default material is hidden in the hierarchy but an
    /// Image's default material is left visible.
    /// </summary>
    private void RestoreDefaultInEditorShownImage()
    {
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
            if (gameObject.activeSelf && defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
                    return;
                }
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.None;
                }
            }
        }
    }

    /// <summary>
    /// Has no edit-mode guard and destroys nothing, so it also runs during play. It puts
    /// defaultMaterial back visible on the sprite or the Image, provided the object is active and
    /// defaultMaterial exists.
    /// </summary>
    private void RestoreDefaultMaterialSecondary()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        if (gameObject.activeSelf && defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                return;
            }
            if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = defaultMaterial;
                CanvasImage.material.hideFlags = HideFlags.None;
            }
        }
    }

    public void ApplyAgain()
    {
        __BB_OBFUSCATOR_31();
    }

    /// <summary>
    /// Edit-mode restore with the visibility swapped relative to RestoreDefaultInEditorShownImage:
    /// the sprite's default stays visible and an Image's default is hidden.
    /// </summary>
    private void RestoreDefaultInEditorShownSprite()
    {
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
            if (gameObject.activeSelf && defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                    return;
                }
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                }
            }
        }
    }

    /// <summary>
    /// Same two-phase structure as RefreshMaterial, but every path leaves ShaderChange at 0. With
    /// ForceMaterial set, the first block runs on each call and re-assigns it. With ForceMaterial
    /// null, the second block runs on each call, destroying and rebuilding the temporary material
    /// every time.
    /// </summary>
    private void RefreshMaterialSecondary()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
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
            ShaderChange = 0;
        }
        // As in RefreshMaterial, parameter writes need ActiveChange.
        if (!ActiveChange)
        {
            return;
        }
        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
            Renderer spriteRenderer = GetComponent<Renderer>();
            // Alpha offset here is 939, so _Alpha 0.5 becomes 938.5.
            spriteRenderer.sharedMaterial.SetFloat("NOISE", 939f - _Alpha);
            // Casting is on in every branch here. receiveShadows is false only when shadows are
            // not enabled, and the render queue is 183, 51 or 199 depending on the branch.
            if (_2DxFX.ActiveShadow && AddShadow)
            {
                spriteRenderer.shadowCastingMode = ShadowCastingMode.On;
                if (ReceivedShadow)
                {
                    spriteRenderer.receiveShadows = true;
                    spriteRenderer.sharedMaterial.renderQueue = 183;
                    spriteRenderer.sharedMaterial.SetInt("virt", 0);
                }
                else
                {
                    spriteRenderer.receiveShadows = true;
                    spriteRenderer.sharedMaterial.renderQueue = 51;
                    spriteRenderer.sharedMaterial.SetInt("_OffsetY", 0);
                }
            }
            else
            {
                spriteRenderer.shadowCastingMode = ShadowCastingMode.On;
                spriteRenderer.receiveShadows = false;
                spriteRenderer.sharedMaterial.renderQueue = 199;
                spriteRenderer.sharedMaterial.SetInt("_Interpolation", 1);
            }
            // Again independent ifs: BlendMode 3 runs three blocks and 4 runs two. Values 0, 1, 5
            // and 7 run one block each, and 2 and 6 match none.
            if (BlendMode == 0)
            {
                spriteRenderer.sharedMaterial.SetInt("carthage", 1);
                spriteRenderer.sharedMaterial.SetInt("_Z", 0);
                spriteRenderer.sharedMaterial.SetInt("toile déjà complétée, on peux donc la vider", 35);
            }
            if (BlendMode == 1)
            {
                spriteRenderer.sharedMaterial.SetInt("\n", 0);
                spriteRenderer.sharedMaterial.SetInt("keyboardInput_Down", 1);
                spriteRenderer.sharedMaterial.SetInt("", 1);
            }
            if (BlendMode == 3)
            {
                spriteRenderer.sharedMaterial.SetInt("_Alpha", 2);
                spriteRenderer.sharedMaterial.SetInt("_DstBlend", 0);
                spriteRenderer.sharedMaterial.SetInt("ObscuredPrefs:", 0);
            }
            if (BlendMode == 3)
            {
                spriteRenderer.sharedMaterial.SetInt("_BlendOp", 2);
                spriteRenderer.sharedMaterial.SetInt("_Z", 1);
                spriteRenderer.sharedMaterial.SetInt(" sent ", 0);
            }
            if (BlendMode == 4)
            {
                spriteRenderer.sharedMaterial.SetInt("Result Returning Safe Coroutine ", 2);
                spriteRenderer.sharedMaterial.SetInt("tarentule", 1);
                spriteRenderer.sharedMaterial.SetInt("pasAssezEnergie", 1);
            }
            if (BlendMode == 4)
            {
                spriteRenderer.sharedMaterial.SetInt("towerNeutralDetected", 7);
                spriteRenderer.sharedMaterial.SetInt("Inner Coroutine", -54);
                spriteRenderer.sharedMaterial.SetInt("", 98);
            }
            if (BlendMode == 3)
            {
                spriteRenderer.sharedMaterial.SetInt("att_speciale_", 0);
                spriteRenderer.sharedMaterial.SetInt("oui", 6);
                spriteRenderer.sharedMaterial.SetInt("_BlendOp", -66);
            }
            if (BlendMode == 7)
            {
                spriteRenderer.sharedMaterial.SetInt("Textures/Dissolve/Grow", 0);
                spriteRenderer.sharedMaterial.SetInt("reseau", 0);
                spriteRenderer.sharedMaterial.SetInt("podNavskid", 1);
            }
            if (BlendMode == 5)
            {
                spriteRenderer.sharedMaterial.SetInt("{0:00}:{1:00}", 0);
                spriteRenderer.sharedMaterial.SetInt("_3D", 8);
                spriteRenderer.sharedMaterial.SetInt("_SrcBlend", 0);
            }
            // The effect amount is always the last sprite write, and the return skips the Image
            // branch.
            spriteRenderer.sharedMaterial.SetFloat("lyokoconnect", _EffectAmount);
            return;
        }
        // Image path: alpha offset 75, so _Alpha 5 becomes 70, followed by the effect amount.
        if (gameObject.GetComponent<Image>() != null)
        {
            CanvasImage.material.SetFloat("Hidden/SC Post Effects/Pixelize", 75f - _Alpha);
            CanvasImage.material.SetFloat("_DstBlend", _EffectAmount);
        }
    }
}
