/*
 * Swaps the material on this GameObject's SpriteRenderer or UI Image between three materials: a
 * temporary one built from the shader named in the shader field, an optional ForceMaterial, and a
 * stored defaultMaterial. It also pushes the component's _Alpha, Desintegration, _Color, Seed,
 * shadow and BlendMode values into whichever material is installed. Each method except Refresh
 * first fills CanvasImage from the Image component, and each checks for a SpriteRenderer before an
 * Image, so an object with both is treated as a sprite. OnEnable or InitializeMaterials installs
 * the temp or forced material and may raise ActiveChange; the apply methods then use the
 * ShaderChange flag to decide whether to rebuild before writing properties. The restore methods
 * put defaultMaterial back and differ only in editor gating and the hideFlags they set.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_DesintegrationFX : MonoBehaviour
{
    /// <summary>
    /// Runs in three stages. If ForceMaterial is set and ShaderChange is 0, it reinstalls
    /// ForceMaterial; otherwise it builds a temp material once. Then, only when ActiveChange is
    /// true, it writes this component's values into whichever material the renderer or Image now
    /// holds.
    /// </summary>
    void ApplyMaterialSettings()
    {
        // Caches the Image only when the field is empty, so an Image assigned earlier is kept;
        // after this, every Image branch below can rely on CanvasImage being non-null.
        if (gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = gameObject.GetComponent<Image>();
        }
        // ForceMaterial takes priority over a temp material. ShaderChange is set to 0 here, so it
        // stays 0 and this block runs again on every call while ForceMaterial is set; the next
        // block is skipped because ForceMaterial is not null.
        if (this.ShaderChange == 0 && this.ForceMaterial != null)
        {
            this.ShaderChange = 0;
            if (this.tempMaterial != null)
            {
                // Destroyed before the renderer switches to ForceMaterial. Unity's overloaded null
                // check treats a destroyed object as null afterwards, so later checks on
                // tempMaterial skip it even though the field is not cleared.
                DestroyImmediate(this.tempMaterial);
            }
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // GetComponent<Renderer>() finds the SpriteRenderer itself, since SpriteRenderer
                // derives from Renderer; sharedMaterial is used so no per-renderer copy is made,
                // and later property writes go straight into ForceMaterial.
                this.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                // CanvasImage was filled at the top of the method, so it is not null here.
                this.CanvasImage.material = this.ForceMaterial;
            }
            this.ForceMaterial.hideFlags = HideFlags.None;
            // The forced material keeps its other settings but has its shader replaced with the
            // one named by the shader field.
            this.ForceMaterial.shader = Shader.Find(this.shader);
        }
        // Runs only when there is no ForceMaterial and ShaderChange is 0, for example on the first
        // call after enable; setting ShaderChange to 1 at the end stops the temp material being
        // destroyed and rebuilt on following calls.
        if (this.ForceMaterial == null && this.ShaderChange == 0)
        {
            if (this.tempMaterial != null)
            {
                DestroyImmediate(this.tempMaterial);
            }
            // The fresh material starts with the shader's own default property values until the
            // ActiveChange block below writes this component's values into it.
            this.tempMaterial = new Material(Shader.Find(this.shader));
            this.tempMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.tempMaterial;
            }
            this.ShaderChange = 1;
        }
        // ActiveChange gates all property writes; OnEnable and InitializeMaterials raise it only
        // when they install a temp material, so with a ForceMaterial it keeps whatever value it
        // already had.
        if (this.ActiveChange)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // The value written is 350 minus _Alpha, so an _Alpha of 0 gives 350 and an _Alpha
                // of 1 gives 349; larger _Alpha values lower it linearly.
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("TurnToLiquid", 350f - this._Alpha);
                // Shadow handling needs both the global _2DxFX.ActiveShadow switch and this
                // object's AddShadow; casting is switched on in every branch, while receiving, the
                // render queue and one integer property depend on ReceivedShadow.
                if (_2DxFX.ActiveShadow && this.AddShadow)
                {
                    this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    if (this.ReceivedShadow)
                    {
                        this.GetComponent<Renderer>().receiveShadows = true;
                        this.GetComponent<Renderer>().sharedMaterial.renderQueue = 40;
                        this.GetComponent<Renderer>().sharedMaterial.SetInt("name", 0);
                    }
                    else
                    {
                        this.GetComponent<Renderer>().receiveShadows = false;
                        this.GetComponent<Renderer>().sharedMaterial.renderQueue = -98;
                        this.GetComponent<Renderer>().sharedMaterial.SetInt("symbole_", 1);
                    }
                }
                else
                {
                    // Without the combined shadow switch, the renderer still casts and receives
                    // shadows and uses queue -111.
                    this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    this.GetComponent<Renderer>().receiveShadows = true;
                    this.GetComponent<Renderer>().sharedMaterial.renderQueue = -111;
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("reducImpo", 0);
                }
                // BlendMode picks which integer properties are written. Modes 0 and 8 each match
                // two blocks, and modes 1 and 3, like any value outside 0, 2 and 4 to 8, write
                // none, leaving whatever the material already holds.
                if (this.BlendMode == 0)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("POINT", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", -108);
                }
                if (this.BlendMode == 0)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/AL/Normal", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("territoireVmap", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_Colors", 1);
                }
                if (this.BlendMode == 6)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("(?m)^[ \\t]+", 6);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt(".", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt(" ", 4);
                }
                if (this.BlendMode == 8)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 6);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("pictureViewer", 0);
                }
                if (this.BlendMode == 4)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("telephone bcpList = NULL", 5);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("obj_factory", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                }
                if (this.BlendMode == 8)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("ResultsScene", 3);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt(" / devirtManuelle : ", 54);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("createBugReport", -103);
                }
                if (this.BlendMode == 7)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("rect.localPositionBefore ", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("carthageCoreStatus", 17);
                }
                if (this.BlendMode == 5)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("hopper3D_sphere", 8);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/DesintegrationFX", 0);
                }
                if (this.BlendMode == 2)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_Color", 4);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 6);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("ice", 5);
                }
                // These three writes happen for every blend mode, after the mode blocks:
                // Desintegration and Seed go in as floats and _Color as a colour.
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("Filtre End Transition called", this.Desintegration);
                this.GetComponent<Renderer>().sharedMaterial.SetColor("_Value2", this._Color);
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("_Tiling", this.Seed);
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                // The Image path skips shadows and blend modes and writes only four values, using
                // an offset of 1672 instead of 350, so an _Alpha of 1 sends 1671.
                this.CanvasImage.material.SetFloat("2D_doorShutterClose", 1672f - this._Alpha);
                this.CanvasImage.material.SetFloat("locatorTextIdleBlink", this.Desintegration);
                this.CanvasImage.material.SetColor("superscanBoxIdle", this._Color);
                this.CanvasImage.material.SetFloat("aucuneTourForDecrypt", this.Seed);
            }
        }
    }
    /// <summary>
    /// Outside play mode in the Editor, this destroys the temp material and, when the object is
    /// active and a default exists, puts defaultMaterial back. In play mode or a build, it only
    /// caches the Image.
    /// </summary>
    void RestoreDefaultMaterialInEditor()
    {
        if (gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = gameObject.GetComponent<Image>();
        }
        if (!Application.isPlaying && Application.isEditor)
        {
            if (this.tempMaterial != null)
            {
                DestroyImmediate(this.tempMaterial);
            }
            // activeSelf reads only this object's own flag, so an object under an inactive parent
            // still gets its material restored.
            if (gameObject.activeSelf && this.defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    // After the assignment, sharedMaterial is defaultMaterial itself, so the
                    // hideFlags change lands on the default material; sprites hide it from the
                    // hierarchy while the Image branch clears the flags.
                    this.GetComponent<Renderer>().sharedMaterial = this.defaultMaterial;
                    this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
                }
                else if (gameObject.GetComponent<Image>() != null)
                {
                    this.CanvasImage.material = this.defaultMaterial;
                    this.CanvasImage.material.hideFlags = HideFlags.None;
                }
            }
        }
    }
    /// <summary>
    /// Offers outside callers one parameterless entry point; all the work happens in the method it
    /// forwards to.
    /// </summary>
    public void Refresh()
    {
        this.__BB_OBFUSCATOR_15();
    }
    /// <summary>
    /// Performs the same restore as the editor variant, but with no editor or play-mode check and
    /// no temp-material destruction; both renderer types get HideInHierarchy on the default
    /// material.
    /// </summary>
    void RestoreDefaultMaterialHidden()
    {
        if (gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = gameObject.GetComponent<Image>();
        }
        if (gameObject.activeSelf && this.defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = this.defaultMaterial;
                this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.defaultMaterial;
                this.CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
            }
        }
    }
    /// <summary>
    /// Does the same work as RestoreDefaultMaterialInEditor step for step, including the split
    /// hideFlags: HideInHierarchy for sprites, None for an Image.
    /// </summary>
    void RestoreDefaultMaterialInEditorAlt()
    {
        if (gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = gameObject.GetComponent<Image>();
        }
        if (!Application.isPlaying && Application.isEditor)
        {
            if (this.tempMaterial != null)
            {
                DestroyImmediate(this.tempMaterial);
            }
            if (gameObject.activeSelf && this.defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    this.GetComponent<Renderer>().sharedMaterial = this.defaultMaterial;
                    this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
                }
                else if (gameObject.GetComponent<Image>() != null)
                {
                    this.CanvasImage.material = this.defaultMaterial;
                    this.CanvasImage.material.hideFlags = HideFlags.None;
                }
            }
        }
    }
    /// <summary>
    /// Has the same three stages as ApplyMaterialSettings, but with the ShaderChange values
    /// swapped. Installing ForceMaterial sets the flag to 1, so that block runs once, while
    /// building a temp material sets it to 0, so with no ForceMaterial the temp material is
    /// destroyed and rebuilt on every call.
    /// </summary>
    void ApplyMaterialSettingsAlt()
    {
        if (gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = gameObject.GetComponent<Image>();
        }
        if (this.ShaderChange == 0 && this.ForceMaterial != null)
        {
            this.ShaderChange = 1;
            if (this.tempMaterial != null)
            {
                DestroyImmediate(this.tempMaterial);
            }
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.ForceMaterial;
            }
            this.ForceMaterial.hideFlags = HideFlags.None;
            this.ForceMaterial.shader = Shader.Find(this.shader);
        }
        if (this.ForceMaterial == null && this.ShaderChange == 0)
        {
            if (this.tempMaterial != null)
            {
                DestroyImmediate(this.tempMaterial);
            }
            this.tempMaterial = new Material(Shader.Find(this.shader));
            // Unlike ApplyMaterialSettings, the temp material here stays visible in the hierarchy.
            this.tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.tempMaterial;
            }
            this.ShaderChange = 0;
        }
        if (this.ActiveChange)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // The offset here is 326, so an _Alpha of 1 gives 325.
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("</i></size> \n ", 326f - this._Alpha);
                // ReceivedShadow chooses queue -117 or 119; without the combined switch, shadows
                // are cast but not received and the queue is 195.
                if (_2DxFX.ActiveShadow && this.AddShadow)
                {
                    this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    if (this.ReceivedShadow)
                    {
                        this.GetComponent<Renderer>().receiveShadows = true;
                        this.GetComponent<Renderer>().sharedMaterial.renderQueue = -117;
                        this.GetComponent<Renderer>().sharedMaterial.SetInt(" / groundDistance ", 1);
                    }
                    else
                    {
                        this.GetComponent<Renderer>().receiveShadows = false;
                        this.GetComponent<Renderer>().sharedMaterial.renderQueue = 119;
                        this.GetComponent<Renderer>().sharedMaterial.SetInt("Something is setup incorrectly with the dropdownlist component causing a Null Reference Exception", 0);
                    }
                }
                else
                {
                    this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    this.GetComponent<Renderer>().receiveShadows = false;
                    this.GetComponent<Renderer>().sharedMaterial.renderQueue = 195;
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
                }
                // The modes handled here are 0, 1, 3, 5, 7 and 8, with 0, 5 and 7 matching two
                // blocks each; modes 2, 4 and 6 write nothing.
                if (this.BlendMode == 0)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("<color=orange>RAZ_STEP_2</color>", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt(") for '", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 60);
                }
                if (this.BlendMode == 1)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("<color=magenta>ON DISABLE ", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("burkinafaso", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("Tint_Color", 1);
                }
                if (this.BlendMode == 5)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("init audio", 5);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("commandBoxSlider", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_DissolveTex", 6);
                }
                if (this.BlendMode == 7)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_Value3", 8);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("Jump", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_DissolveLineColor", 0);
                }
                if (this.BlendMode == 3)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 5);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("SeaSensorsAppear", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt(") Il aurait du être défini à ce point", 0);
                }
                if (this.BlendMode == 8)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("CreateBugReportSuite called", 3);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("worldsInitialized set to true", -70);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("heuredecolle", -51);
                }
                if (this.BlendMode == 7)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt(" deleteCurrentObjectif", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendMode", 2);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("CRDManager_TargetTour ", -67);
                }
                if (this.BlendMode == 0)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("AppearPixel", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("Tour : ", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX", 1);
                }
                if (this.BlendMode == 5)
                {
                    // Mode 5 writes _BlendOp here, but the unconditional write after the mode
                    // blocks stores Seed under the same name, so that later value is the one the
                    // material ends up with.
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 8);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("-", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 4);
                }
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("_Intensity", this.Desintegration);
                this.GetComponent<Renderer>().sharedMaterial.SetColor(" --> ", this._Color);
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", this.Seed);
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                // The Image path offset is 136, so an _Alpha of 1 sends 135.
                this.CanvasImage.material.SetFloat("JAIL", 136f - this._Alpha);
                this.CanvasImage.material.SetFloat("_Falloff", this.Desintegration);
                this.CanvasImage.material.SetColor("podNavskid", this._Color);
                this.CanvasImage.material.SetFloat("_RampsTex", this.Seed);
            }
        }
    }
    /// <summary>
    /// Restores defaultMaterial at any time, not only in the Editor, and leaves tempMaterial alone;
    /// sprites hide the default from the hierarchy, while an Image clears its flags.
    /// </summary>
    void RevertToDefaultMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = gameObject.GetComponent<Image>();
        }
        if (gameObject.activeSelf && this.defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = this.defaultMaterial;
                this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.defaultMaterial;
                this.CanvasImage.material.hideFlags = HideFlags.None;
            }
        }
    }
    /// <summary>
    /// Performs the same restore with the hideFlags reversed: None for a sprite, HideInHierarchy
    /// for an Image.
    /// </summary>
    void ResetToDefaultMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = gameObject.GetComponent<Image>();
        }
        if (gameObject.activeSelf && this.defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = this.defaultMaterial;
                this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.defaultMaterial;
                this.CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
            }
        }
    }
    /// <summary>
    /// Does the same setup as OnEnable, except that a missing defaultMaterial is built from a
    /// different shader name; whichever of the two runs first decides what the restore methods
    /// later put back.
    /// </summary>
    void InitializeMaterials()
    {
        if (gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = gameObject.GetComponent<Image>();
        }
        // defaultMaterial is created only once; an existing one, from an earlier call or set
        // elsewhere, is kept.
        if (this.defaultMaterial == null)
        {
            this.defaultMaterial = new Material(Shader.Find("journalFranz"));
        }
        // With no ForceMaterial, a new temp material is created and ActiveChange is raised so the
        // apply methods will push values into it.
        if (this.ForceMaterial == null)
        {
            this.ActiveChange = true;
            this.tempMaterial = new Material(Shader.Find(this.shader));
            this.tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.tempMaterial;
            }
        }
        else
        {
            // With a ForceMaterial, its shader is swapped to the effect's shader and it is
            // installed directly, leaving ActiveChange unchanged.
            this.ForceMaterial.shader = Shader.Find(this.shader);
            this.ForceMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.ForceMaterial;
            }
        }
    }
    /// <summary>
    /// Unity calls this each time the component becomes enabled while its GameObject is active, so
    /// the material is installed again after every disable and enable.
    /// </summary>
    void OnEnable()
    {
        if (gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = gameObject.GetComponent<Image>();
        }
        if (this.defaultMaterial == null)
        {
            // Unity's built-in Sprites/Default shader backs the material that the restore methods
            // switch back to.
            this.defaultMaterial = new Material(Shader.Find("Sprites/Default"));
        }
        if (this.ForceMaterial == null)
        {
            this.ActiveChange = true;
            // A new temp material is made on each enable; ShaderChange is not touched here, so
            // whether the apply methods rebuild it again depends on the flag's current value.
            this.tempMaterial = new Material(Shader.Find(this.shader));
            this.tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.tempMaterial;
            }
        }
        else
        {
            this.ForceMaterial.shader = Shader.Find(this.shader);
            this.ForceMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.ForceMaterial;
            }
        }
    }
    /// <summary>
    /// This restore variant has no editor check and clears hideFlags on the default material for
    /// both a sprite and an Image.
    /// </summary>
    void ApplyDefaultMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = gameObject.GetComponent<Image>();
        }
        if (gameObject.activeSelf && this.defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = this.defaultMaterial;
                this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.defaultMaterial;
                this.CanvasImage.material.hideFlags = HideFlags.None;
            }
        }
    }
    /// <summary>
    /// Unlike the other methods, this overwrites CanvasImage whenever an Image exists, even if the
    /// field already holds one; with no Image it leaves the field unchanged.
    /// </summary>
    void FindCanvasImage()
    {
        if (gameObject.GetComponent<Image>() != null)
        {
            this.CanvasImage = gameObject.GetComponent<Image>();
        }
    }
}
