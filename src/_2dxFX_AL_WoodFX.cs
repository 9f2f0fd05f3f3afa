/*
 * Applies the shader named in shader to a sprite or UI Image on this object, by building a
 * material or adopting ForceMaterial, then uploading this component's settings into it, and puts a
 * fallback material back when asked. The UpdateMaterial methods and the first stage of the two
 * Apply methods install a material: defaultMaterial is built once, and either a fresh tempMaterial
 * or ForceMaterial goes onto the target. The Apply methods then copy _Alpha, IntoWood, Deep, the
 * shadow choices and BlendMode into whatever material is installed, but only while ActiveChange is
 * true. ShaderChange is the shared state between calls: 0 means a material still has to be
 * installed, and 1 means a tempMaterial was already built; ClearShaderChange resets it. Every
 * method checks SpriteRenderer before Image, so an object with both is treated as a sprite.
 * Refresh, RefreshAlternate, OnWillRenderObject and the other parameterless wrappers at the end
 * all call Update.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
[AddComponentMenu("2DxFX/Advanced Lightning/WoodFX")]
[ExecuteInEditMode]
public partial class _2dxFX_AL_WoodFX : MonoBehaviour
{
    /// <summary>
    /// When set, this caller-supplied material is used instead of a freshly built tempMaterial.
    /// Each time it is adopted, its shader is overwritten with the one named in shader, so whatever
    /// shader it came with is replaced.
    /// </summary>
    [HideInInspector]
    public Material ForceMaterial;
    /// <summary>
    /// Read only when shadows are on. In ApplyShaderProperties, true turns receiveShadows off and
    /// picks render queue 79; false turns receiveShadows on and picks -200.
    /// </summary>
    [HideInInspector]
    public bool ReceivedShadow;
    /// <summary>
    /// Selects which SetInt groups run. Several values have two or three separate blocks that all
    /// execute in order. Values with no block leave those material properties as earlier calls set
    /// them: 2 and 4 in ApplyShaderProperties, and 2, 3 and 4 in the alternate.
    /// </summary>
    [HideInInspector]
    public int BlendMode;
    /// <summary>
    /// 0 means ForceMaterial is reassigned or a tempMaterial still has to be built.
    /// ApplyShaderProperties sets it to 1 after building one, so later calls reuse that material
    /// until ClearShaderChange puts it back to 0.
    /// </summary>
    [HideInInspector]
    public int ShaderChange;
    /// <summary>
    /// Per-component material created from shader when no ForceMaterial is given. It is destroyed
    /// with DestroyImmediate before each replacement and during editor cleanup.
    /// </summary>
    private Material tempMaterial;
    /// <summary>
    /// Built once, on the first material update, and put back on the target by the cleanup and
    /// restore methods; they skip the swap while it is still null.
    /// </summary>
    private Material defaultMaterial;
    /// <summary>
    /// Filled lazily at the start of every method that may touch it, so the UI branches read it
    /// only after that lookup.
    /// </summary>
    private Image CanvasImage;
    string shader = "2DxFX/AL/WoodFX";
    /// <summary>
    /// Gates the whole property upload in both Apply methods. UpdateMaterial clears it and
    /// UpdateMaterialAlternate sets it whenever they build a tempMaterial.
    /// </summary>
    [HideInInspector] public bool ActiveChange = true;
    /// <summary>
    /// Shadows are configured only when both this and the static _2DxFX.ActiveShadow are true.
    /// </summary>
    [HideInInspector] public bool AddShadow = true;
    /// <summary>
    /// Subtracted from a constant before upload. In the sprite path of ApplyShaderProperties, 1
    /// gives 585 and 0 gives 586.
    /// </summary>
    [Range(0, 1)] [HideInInspector] public float _Alpha = 1f;
    [HideInInspector] public float IntoWood;
    [HideInInspector] public float Deep;

    /// <summary>
    /// Does its work only in the editor outside play mode; otherwise only the Image lookup runs. It
    /// destroys tempMaterial and puts defaultMaterial back, hidden in the hierarchy. The swap is
    /// skipped when the object is inactive or defaultMaterial was never built.
    /// </summary>
    void CleanupEditorMaterial()
    {
        // Caching the Image first lets the UI branch below dereference CanvasImage; without this
        // step it could still be null there.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (!Application.isPlaying && Application.isEditor)
        {
            if (tempMaterial != null)
            {
                // DestroyImmediate is needed because Destroy may not be called in edit mode. The
                // field is not cleared, but Unity's == reports a destroyed object as null, so
                // later null checks treat it as gone.
                DestroyImmediate(tempMaterial);
            }

            if (gameObject.activeSelf && defaultMaterial != null)
            {
                // The test is for SpriteRenderer, but the material is set through the Renderer
                // component. An object with both a SpriteRenderer and an Image takes only this
                // branch.
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    // hideFlags is set on the material object itself, so the flag follows
                    // defaultMaterial wherever else it is used.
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
    /// Resetting to 0 makes the next ApplyShaderProperties call rebuild tempMaterial, or reassign
    /// ForceMaterial, instead of reusing the current material.
    /// </summary>
    void ClearShaderChange()
    {
        ShaderChange = 0;
    }

    /// <summary>
    /// Builds defaultMaterial on first use, then puts either a new tempMaterial or ForceMaterial on
    /// the target. With neither a SpriteRenderer nor an Image, the material is created but assigned
    /// nowhere. Unlike the Apply methods, it neither destroys an existing tempMaterial nor touches
    /// ShaderChange.
    /// </summary>
    void UpdateMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("_BlendOp"));
        }

        if (ForceMaterial == null)
        {
            // With ActiveChange false, both Apply methods skip every property upload until
            // something sets it back to true.
            ActiveChange = false;
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // Assigning sharedMaterial makes no per-renderer copy, so later writes in the
                // Apply methods go straight into tempMaterial.
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }
        }
        else
        {
            // Changing the shader on ForceMaterial changes that material object for every renderer
            // or Image that uses it, not just this one.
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

    public void Refresh()
    {
        __BB_OBFUSCATOR_21();
    }

    /// <summary>
    /// Same steps as CleanupEditorMaterial, except defaultMaterial is left visible (HideFlags.None)
    /// on both the sprite and the UI path.
    /// </summary>
    void CleanupEditorMaterialVisible()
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
    /// Differs from the other two cleanups only in its flags: visible for sprites, hidden in the
    /// hierarchy for Image targets.
    /// </summary>
    void CleanupEditorMaterialMixed()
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
    /// Mirror of UpdateMaterial with the opposite choices. ActiveChange becomes true, so the Apply
    /// methods will upload properties. The new tempMaterial is hidden in the hierarchy while
    /// ForceMaterial is left visible, and defaultMaterial comes from a different shader name.
    /// </summary>
    void UpdateMaterialAlternate()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("EValue"));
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
    /// Works in stages, in order: adopt ForceMaterial or build a tempMaterial depending on
    /// ShaderChange, then, only if ActiveChange is set, upload settings into the installed
    /// material. The order matters because the upload writes into whichever material the first
    /// stages just put on the sprite or Image.
    /// </summary>
    void ApplyShaderProperties()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // While ShaderChange stays 0 with ForceMaterial set, this block runs on every call. Each
        // time it destroys any leftover tempMaterial and reassigns ForceMaterial.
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
            // The shader is set after the assignment. Both refer to the same object, so the
            // renderer sees the new shader either way.
            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
            ForceMaterial.shader = Shader.Find(shader);
        }

        // Example: with ForceMaterial null and ShaderChange 0, this builds a tempMaterial and sets
        // ShaderChange to 1. On the next call both conditions fail, so the existing tempMaterial
        // is kept.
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

            // Marks the build as done so repeated calls don't allocate a material each time. If
            // ForceMaterial is assigned afterwards, the block above won't adopt it until
            // ShaderChange returns to 0.
            ShaderChange = 1;
        }

        if (ActiveChange)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {

                // Example: _Alpha 0.3 uploads 585.7. Writes go to sharedMaterial, so every
                // renderer sharing that material sees them.
                GetComponent<Renderer>().sharedMaterial.SetFloat("", 586.0f - _Alpha);
                if (_2DxFX.ActiveShadow && AddShadow)
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    // Both branches cast shadows and differ only in receiving. ReceivedShadow true
                    // turns receiving off with queue 79; false turns it on with queue -200.
                    if (ReceivedShadow)
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 79;
                        GetComponent<Renderer>().sharedMaterial.SetInt("_Iterations", 0);
                    }
                    else
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -200;
                        GetComponent<Renderer>().sharedMaterial.SetInt("replika", 0);
                    }
                }
                else
                {
                    // Without shadows the renderer still casts (On) but does not receive, with
                    // render queue 71.
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    GetComponent<Renderer>().receiveShadows = false;
                    GetComponent<Renderer>().sharedMaterial.renderQueue = 71;
                    GetComponent<Renderer>().sharedMaterial.SetInt("no assemblies", 1);
                }

                // Mode 0 matches here and again two blocks below, and both run in sequence, so
                // mode 0 sets six ints. Modes 1 and 3 likewise each run two blocks.
                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("' can't open/close if you don't set this tag", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", -110);
                }

                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt(":00 : **************", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Book_Holder", 1);
                }

                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("xanaCanAttack", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("-", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("ItemTemplate", 5);
                }

                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("kawa_", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_repair", 0);
                }

                // Mode 6 writes "Sprites/Default" as 8, while mode 0 writes the same name as -110.
                // Only one of them runs per call, since BlendMode holds a single value.
                if (BlendMode == 6)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                }

                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("cannotRevirtYet", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("]", -41);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", -8);
                }

                if (BlendMode == 5)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("CamTransporterLoop", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Inner Coroutine Timer: ", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("EMBARQUEMENT NO DISPO", 118);
                }

                if (BlendMode == 3)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("unload ended: ", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                }

                if (BlendMode == 3)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("carthage", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("controlRun", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("tour_sector", 1);
                }

                // These run after the BlendMode blocks. For modes 3 and 6, which set "_SrcBlend"
                // to 1 above, IntoWood is therefore the last value written to that name.
                GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend", IntoWood);
                GetComponent<Renderer>().sharedMaterial.SetFloat("init", Deep);
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                // UI targets get only the alpha term and the two effect values; shadows, render
                // queue and BlendMode apply to sprites only. Example: _Alpha 1 uploads 938.
                CanvasImage.material.SetFloat(" so supersmoke will be deleted", 939.0f - _Alpha);
                CanvasImage.material.SetFloat("forest", IntoWood);
                CanvasImage.material.SetFloat("highEarthOrbit", Deep);
            }
        }
    }

    /// <summary>
    /// Same stages as ApplyShaderProperties, with different constants and flags. Its build
    /// condition tests ShaderChange == 1, so with no ForceMaterial and ShaderChange at 0 no
    /// tempMaterial is built. Once ShaderChange is 1, a new one replaces the old on every call.
    /// </summary>
    void ApplyShaderPropertiesAlternate()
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
            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
            ForceMaterial.shader = Shader.Find(shader);
        }

        if (ForceMaterial == null && ShaderChange == 1)
        {

            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            tempMaterial = new Material(Shader.Find(shader));
            // Hidden in the hierarchy, whereas ApplyShaderProperties leaves its tempMaterial
            // visible.
            tempMaterial.hideFlags = HideFlags.HideInHierarchy;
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

        if (ActiveChange)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {

                // Example: _Alpha 0.25 uploads 1233.75.
                GetComponent<Renderer>().sharedMaterial.SetFloat("razCarthageElements", 1234.0f - _Alpha);
                if (_2DxFX.ActiveShadow && AddShadow)
                {
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    // Unlike ApplyShaderProperties, receiveShadows ends up false in both branches.
                    // Only the render queue (98 or -37) and one int differ.
                    if (ReceivedShadow)
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 98;
                        GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
                    }
                    else
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -37;
                        GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/AL/GoldFX", 1);
                    }
                }
                else
                {
                    // Without shadows, casting is turned Off here, whereas ApplyShaderProperties
                    // leaves it On.
                    GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = false;
                    GetComponent<Renderer>().sharedMaterial.renderQueue = 148;
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
                }

                // Modes 0 and 7 each run two blocks and mode 5 runs three. Modes 2, 3 and 4 match
                // none, leaving properties from earlier calls in place.
                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("\n", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("oui", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("tourZoneVirt", 28);
                }

                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("OnBlipEnd2", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("clonageLoadTarget", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt(">>>>>>>TargetEverybody", 0);
                }

                if (BlendMode == 6)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("ObscuredUShort:", 7);
                    GetComponent<Renderer>().sharedMaterial.SetInt("connexionLyoko", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("{0:00}:{1:00}", 0);
                }

                if (BlendMode == 5)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SkyboxTex", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("\n", 1);
                }

                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt(" (Shift=Faster)", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("transfsave", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("#", 0);
                }

                if (BlendMode == 5)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX", 5);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Value1", 118);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 9);
                }

                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 6);
                    GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Color", 61);
                }

                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
                }

                if (BlendMode == 5)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("SetupReadyTime (hyperscan) - timeReady: ", 3);
                    GetComponent<Renderer>().sharedMaterial.SetInt("[ACTk] <b>[ ObscuredString test ]</b>", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("UI Extensions/UILinearDodge", 1);
                }

                GetComponent<Renderer>().sharedMaterial.SetFloat("", IntoWood);
                // Written after all the BlendMode blocks, so the "_BlendOp" values set by modes 5
                // and 7 are replaced by Deep for every mode.
                GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", Deep);
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                // Example: _Alpha 1 uploads 210.
                CanvasImage.material.SetFloat("nameTranslation_", 211.0f - _Alpha);
                CanvasImage.material.SetFloat("att_supersmokenest", IntoWood);
                CanvasImage.material.SetFloat("<quad name=(.+?) size=(\\d*\\.?\\d+%?) width=(\\d*\\.?\\d+%?) />", Deep);
            }
        }
    }

    /// <summary>
    /// Like the cleanup methods, but with no editor or play-mode check and without destroying
    /// tempMaterial, so it also acts at runtime. It leaves defaultMaterial visible and skips when
    /// the object is inactive or defaultMaterial is null.
    /// </summary>
    void RestoreDefaultMaterialVisible()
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
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = defaultMaterial;
                CanvasImage.material.hideFlags = HideFlags.None;
            }
        }
    }

    public void RefreshAlternate()
    {
        __BB_OBFUSCATOR_24();
    }

    /// <summary>
    /// Same steps and flags as RestoreDefaultMaterialVisible.
    /// </summary>
    void RestoreDefaultMaterialVisibleAlternate()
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
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = defaultMaterial;
                CanvasImage.material.hideFlags = HideFlags.None;
            }
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    void __BB_OBFUSCATOR_75() { Update(); }
    void __BB_OBFUSCATOR_89() { Update(); }
    void __BB_OBFUSCATOR_109() { Update(); }
    void ApplyMaterialSettings() { Update(); }
    void ApplyMaterialSettingsAlt() { Update(); }
    void RefreshEffect() { Update(); }
    /// <summary>
    /// Unity calls OnWillRenderObject for each camera about to render this visible object. Because
    /// of ExecuteInEditMode this also happens in the editor, so Update can run several times per
    /// frame.
    /// </summary>
    void OnWillRenderObject() { Update(); }
    public void __BB_OBFUSCATOR_21() { Update(); }
    public void __BB_OBFUSCATOR_24() { Update(); }
}
