/*
 * Manages the material on this object's SpriteRenderer or UI Image. The RefreshMaterial methods
 * install either ForceMaterial or a newly built tempMaterial using the shader path, then push the
 * inspector sliders into it as floats. The LoadTexture methods put a Resources texture into the
 * current material, and the Restore methods and OnDestroy put defaultMaterial back. ShaderChange
 * is a 0/1 flag shared by the refresh and load methods, and its value decides which material
 * branch a later refresh takes. Every method checks for a SpriteRenderer first and uses the Image
 * only when there is none, so an object with neither is left alone.
 */
using UnityEngine;
public partial class _2dxFX_FireAdditive : MonoBehaviour {
    /// <summary>
    /// Shader path passed to Shader.Find each time a temporary material is created or ForceMaterial
    /// is re-pointed. A lookup that fails leaves the material without this shader.
    /// </summary>
    string shader = "2DxFX/Standard/FireAdditive";
    /// <summary>
    /// Range only clamps the inspector slider, not values assigned from code. The refresh methods
    /// send a constant minus this value, so the default of 1 yields, for example, 960 - 1 = 959 in
    /// RefreshMaterial85.
    /// </summary>
    [Range(0, 1)]
    [HideInInspector]
    public float _Alpha = 1;
    /// <summary>
    /// Sent to the material unchanged, so code that assigns it directly can pass values outside
    /// 64..256.
    /// </summary>
    [HideInInspector]
    [Range(64, 256)]
    public float _Value1 = 64;
    /// <summary>
    /// Passed straight through as the third float written by each refresh method.
    /// </summary>
    [HideInInspector]
    [Range(0, 2)]
    public float _Value2 = 1;
    /// <summary>
    /// Passed straight through as the fourth float written by each refresh method.
    /// </summary>
    [HideInInspector]
    [Range(0, 1)]
    public float _Value3 = 1;

    /// <summary>
    /// When false, the refresh methods still swap materials but write no float properties, so the
    /// material keeps whatever values it already had.
    /// </summary>
    [HideInInspector]
    public bool ActiveChange = true;

    /// <summary>
    /// Applies one of two material branches, then writes the sliders. With ShaderChange 0 and a
    /// ForceMaterial set, it installs ForceMaterial and sets ShaderChange to 1, which blocks that
    /// branch on later calls until something resets the flag. With no ForceMaterial and
    /// ShaderChange 0, it builds a new tempMaterial. Because the flag stays 0 in that case, every
    /// such call destroys and rebuilds tempMaterial.
    /// </summary>
    void RefreshMaterial85()
    {
        // Fills CanvasImage only when it is still null, so an existing cached reference is kept.
        // The later Image branches depend on this having run.
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            if (CanvasImage == null)
            {
                CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
            }
        }
        // Flips the flag before the work, so this branch runs once per reset of ShaderChange to 0.
        if ((ShaderChange == 0) && (ForceMaterial != null))
        {
            ShaderChange = 1;
            // Removes the previous temporary material before ForceMaterial replaces it.
            // DestroyImmediate works in edit mode as well as play mode.
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            // A SpriteRenderer takes precedence. The Image is used only when no SpriteRenderer is
            // present.
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else
            {
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = ForceMaterial;
                }
            }
            // These two lines change ForceMaterial itself, which affects every other user of that
            // material.
            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
        }
        // Checked after the first block, which never clears ForceMaterial, so at most one of the
        // two branches runs per call.
        if ((ForceMaterial == null) && (ShaderChange == 0))
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            // A fresh instance on every pass through this branch. The old one was destroyed just
            // above.
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else
            {
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = tempMaterial;
                }
            }
            ShaderChange = 0;
        }
        // Reads through sharedMaterial or CanvasImage.material, whichever was just assigned.
        // Example: _Alpha 0.25 gives 960 - 0.25 = 959.75 for the first property.
        if (ActiveChange == true)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial.SetFloat(" pour ", 960.0f - _Alpha);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_OffsetX", _Value1);
                GetComponent<Renderer>().sharedMaterial.SetFloat("errorNoVirtZone", _Value2);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_ColR", _Value3);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", _Value4);
            }
            else
            {
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    // The Image branch uses its own property names and a constant of 464, so with
                    // _Alpha 1 it sends 463.
                    CanvasImage.material.SetFloat("_BlendOp", 464.0f - _Alpha);
                    CanvasImage.material.SetFloat("carthage", _Value1);
                    CanvasImage.material.SetFloat(" / ", _Value2);
                    CanvasImage.material.SetFloat("_Z", _Value3);
                    CanvasImage.material.SetFloat("\n****", _Value4);
                }
            }
        }
    }
    /// <summary>
    /// Only delegates to Handle34 and does nothing else.
    /// </summary>
    public void Forward104()
    {
        Handle34();
    }
    /// <summary>
    /// Has the same shape as RefreshMaterial85 but different gates. The ForceMaterial branch leaves
    /// ShaderChange at 0, so it reapplies ForceMaterial on every call. The tempMaterial branch
    /// needs ShaderChange 1 and resets it to 0. Example: with ShaderChange 1 and no ForceMaterial,
    /// the first call builds tempMaterial and sets the flag to 0, and later calls only write
    /// floats.
    /// </summary>
    void RefreshMaterial39()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            if (CanvasImage == null)
            {
                CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
            }
        }
        if ((ShaderChange == 0) && (ForceMaterial != null))
        {
            // Keeps the flag at 0, so this branch is not self-limiting the way it is in
            // RefreshMaterial85.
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
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = ForceMaterial;
                }
            }
            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
        }
        if ((ForceMaterial == null) && (ShaderChange == 1))
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            tempMaterial = new Material(Shader.Find(shader));
            // Hidden in the hierarchy, unlike the None flags used in RefreshMaterial85.
            tempMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else
            {
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = tempMaterial;
                }
            }
            // Resetting to 0 means this branch runs once per time the flag is set to 1 while
            // ForceMaterial is null.
            ShaderChange = 0;
        }
        if (ActiveChange == true)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // Example: _Alpha 0.5 gives 1658 - 0.5 = 1657.5.
                GetComponent<Renderer>().sharedMaterial.SetFloat("__Alpha", 1658.0f - _Alpha);
                GetComponent<Renderer>().sharedMaterial.SetFloat("skidSubSystemAdded", _Value1);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend", _Value2);
                GetComponent<Renderer>().sharedMaterial.SetFloat("scanners", _Value3);
                GetComponent<Renderer>().sharedMaterial.SetFloat(") Il aurait du être défini à ce point", _Value4);
            }
            else
            {
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    // With the default _Alpha of 1, this writes 119.
                    CanvasImage.material.SetFloat("_", 120.0f - _Alpha);
                    CanvasImage.material.SetFloat("_OffsetX", _Value1);
                    CanvasImage.material.SetFloat("_Z", _Value2);
                    CanvasImage.material.SetFloat("BitmapContent/Spritesheet/carteJeuFond", _Value3);
                    CanvasImage.material.SetFloat("t. ", _Value4);
                }
            }
        }
    }
    /// <summary>
    /// Only delegates to Handle75.
    /// </summary>
    public void Forward110()
    {
        Handle75();
    }
    /// <summary>
    /// Does its work only in the editor outside play mode. It destroys tempMaterial and reinstalls
    /// defaultMaterial with HideInHierarchy on both renderer types. In play mode, or in a built
    /// player, only the Image caching runs.
    /// </summary>
    void RestoreEditorMaterial82()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            if (CanvasImage == null)
            {
                CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
            }
        }
        // Both conditions are needed: isEditor alone would also be true during play mode in the
        // editor.
        if ((!Application.isPlaying) && (Application.isEditor))
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            // activeSelf checks only this object's own flag, so an object inside an inactive
            // parent still gets defaultMaterial.
            if (gameObject.activeSelf)
            {
                // With no defaultMaterial recorded, the renderer is left pointing at the material
                // that was just destroyed.
                if (defaultMaterial != null)
                {
                    if (gameObject.GetComponent<SpriteRenderer>() != null)
                    {
                        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
                    }
                    else
                    {
                        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                        {
                            CanvasImage.material = defaultMaterial;
                            CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Same steps as RestoreEditorMaterial82, except that a SpriteRenderer's restored material gets
    /// HideFlags.None while an Image's gets HideInHierarchy.
    /// </summary>
    void RestoreEditorMaterial48()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            if (CanvasImage == null)
            {
                CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
            }
        }
        if ((!Application.isPlaying) && (Application.isEditor))
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            if (gameObject.activeSelf)
            {
                if (defaultMaterial != null)
                {
                    if (gameObject.GetComponent<SpriteRenderer>() != null)
                    {
                        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                    }
                    else
                    {
                        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                        {
                            CanvasImage.material = defaultMaterial;
                            CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Only delegates to Handle80.
    /// </summary>
    public void Forward69()
    {
        Handle80();
    }
    /// <summary>
    /// Unlike the editor restores, this runs in any mode and does not destroy tempMaterial, so the
    /// temporary material survives the swap back to defaultMaterial. Both renderer types get
    /// HideInHierarchy.
    /// </summary>
    void RestoreDefaultMaterial51()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            if (CanvasImage == null)
            {
                CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
            }
        }
        if (gameObject.activeSelf)
        {
            if (defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
                }
                else
                {
                    if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                    {
                        CanvasImage.material = defaultMaterial;
                        CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Loads a texture from a Resources folder. Resources.Load returns null when nothing is found,
    /// and the as-cast gives null for a non-texture, so the property can be set to null.
    /// ShaderChange is set to 0 first, which re-enables the first branch of RefreshMaterial85 and
    /// RefreshMaterial84.
    /// </summary>
    void LoadTexture37()
    {
        __MainTex2 = Resources.Load("_DstBlend") as Texture2D;
        ShaderChange = 0;
        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
            GetComponent<Renderer>().sharedMaterial.SetTexture("green", __MainTex2);
        }
        else
        {
            // The Image branch relies on CanvasImage having been cached earlier, because this
            // method does not look it up.
            if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material.SetTexture("pas assez d'énergie pour creer spectre", __MainTex2);
            }
        }
    }
    /// <summary>
    /// Sets ShaderChange to 1, which arms the tempMaterial branch of RefreshMaterial39,
    /// RefreshMaterial84 and RefreshMaterial16 and blocks the ForceMaterial branches of all four
    /// refresh methods.
    /// </summary>
    void LoadTexture71()
    {
        __MainTex2 = Resources.Load("_SrcBlend") as Texture2D;
        ShaderChange = 1;
        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
            GetComponent<Renderer>().sharedMaterial.SetTexture("_SrcBlend", __MainTex2);
        }
        else
        {
            if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material.SetTexture("\n****", __MainTex2);
            }
        }
    }
    /// <summary>
    /// Same as RestoreDefaultMaterial51, but the restored material gets HideFlags.None so it shows
    /// in the hierarchy.
    /// </summary>
    void RestoreDefaultMaterial106()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            if (CanvasImage == null)
            {
                CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
            }
        }
        if (gameObject.activeSelf)
        {
            if (defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                }
                else
                {
                    if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                    {
                        CanvasImage.material = defaultMaterial;
                        CanvasImage.material.hideFlags = HideFlags.None;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Sets ShaderChange to 1 in both branches. Once the flag is 1 with no ForceMaterial, every
    /// call destroys and rebuilds tempMaterial. The ForceMaterial branch runs only while the flag
    /// is 0, so at most once before something resets it.
    /// </summary>
    void RefreshMaterial84()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            if (CanvasImage == null)
            {
                CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
            }
        }
        if ((ShaderChange == 0) && (ForceMaterial != null))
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
            else
            {
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = ForceMaterial;
                }
            }
            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
        }
        // Because the first block may have just set the flag to 1, this block can still run on the
        // same call only if ForceMaterial is null, which the first block already ruled out.
        if ((ForceMaterial == null) && (ShaderChange == 1))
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
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = tempMaterial;
                }
            }
            ShaderChange = 1;
        }
        if (ActiveChange == true)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // Example: _Alpha 1 gives 1030 - 1 = 1029.
                GetComponent<Renderer>().sharedMaterial.SetFloat("termine effacement", 1030.0f - _Alpha);
                GetComponent<Renderer>().sharedMaterial.SetFloat("/", _Value1);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_Speed", _Value2);
                GetComponent<Renderer>().sharedMaterial.SetFloat("activTableauBleu", _Value3);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_2dxFX_Gradient", _Value4);
            }
            else
            {
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    // The Image branch uses 1483, so _Alpha 0 sends 1483.
                    CanvasImage.material.SetFloat("__Alpha", 1483.0f - _Alpha);
                    CanvasImage.material.SetFloat("Finish", _Value1);
                    CanvasImage.material.SetFloat("terminerInterface", _Value2);
                    CanvasImage.material.SetFloat("Hidden/SC Post Effects/Cloud Shadows", _Value3);
                    CanvasImage.material.SetFloat("Carthage.isConnected ", _Value4);
                }
            }
        }
    }
    /// <summary>
    /// Editor-only restore identical to OnDestroy: HideFlags.None for both renderer types.
    /// </summary>
    void RestoreEditorMaterial45()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            if (CanvasImage == null)
            {
                CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
            }
        }
        if ((!Application.isPlaying) && (Application.isEditor))
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            if (gameObject.activeSelf)
            {
                if (defaultMaterial != null)
                {
                    if (gameObject.GetComponent<SpriteRenderer>() != null)
                    {
                        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                    }
                    else
                    {
                        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                        {
                            CanvasImage.material = defaultMaterial;
                            CanvasImage.material.hideFlags = HideFlags.None;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Editor-only restore with the flags split the other way from RestoreEditorMaterial48:
    /// HideInHierarchy for a SpriteRenderer and None for an Image.
    /// </summary>
    void RestoreEditorMaterial43()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            if (CanvasImage == null)
            {
                CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
            }
        }
        if ((!Application.isPlaying) && (Application.isEditor))
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            if (gameObject.activeSelf)
            {
                if (defaultMaterial != null)
                {
                    if (gameObject.GetComponent<SpriteRenderer>() != null)
                    {
                        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
                    }
                    else
                    {
                        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                        {
                            CanvasImage.material = defaultMaterial;
                            CanvasImage.material.hideFlags = HideFlags.None;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Only delegates to Handle19.
    /// </summary>
    public void Forward1()
    {
        Handle19();
    }
    /// <summary>
    /// Unity calls this when the component or its object is destroyed. In editor edit mode it drops
    /// tempMaterial and puts defaultMaterial back with HideFlags.None. During play mode it changes
    /// no material, so tempMaterial stays assigned.
    /// </summary>
    void OnDestroy()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            if (CanvasImage == null)
            {
                CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
            }
        }
        // Skipped in play mode, so the material installed by a refresh stays on the renderer until
        // the renderer itself goes away.
        if ((!Application.isPlaying) && (Application.isEditor))
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            if (gameObject.activeSelf)
            {
                if (defaultMaterial != null)
                {
                    if (gameObject.GetComponent<SpriteRenderer>() != null)
                    {
                        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                    }
                    else
                    {
                        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                        {
                            CanvasImage.material = defaultMaterial;
                            CanvasImage.material.hideFlags = HideFlags.None;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Same gating as RefreshMaterial39. The ForceMaterial branch keeps ShaderChange at 0 and
    /// repeats on every call, and the tempMaterial branch needs 1 and resets it to 0. Only the
    /// property names and constants differ.
    /// </summary>
    void RefreshMaterial16()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            if (CanvasImage == null)
            {
                CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
            }
        }
        if ((ShaderChange == 0) && (ForceMaterial != null))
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
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    CanvasImage.material = ForceMaterial;
                }
            }
            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
        }
        if ((ForceMaterial == null) && (ShaderChange == 1))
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
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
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
                // Example: _Alpha 0.2 gives 1601 - 0.2 = 1600.8.
                GetComponent<Renderer>().sharedMaterial.SetFloat("sps_gaugeL_", 1601.0f - _Alpha);
                GetComponent<Renderer>().sharedMaterial.SetFloat("box", _Value1);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", _Value2);
                GetComponent<Renderer>().sharedMaterial.SetFloat("\n", _Value3);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_DstBlend", _Value4);
            }
            else
            {
                if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
                {
                    // The Image branch uses 1474, so _Alpha 1 sends 1473.
                    CanvasImage.material.SetFloat("_DstBlend", 1474.0f - _Alpha);
                    CanvasImage.material.SetFloat("kankrelat", _Value1);
                    CanvasImage.material.SetFloat("elevator", _Value2);
                    CanvasImage.material.SetFloat("/", _Value3);
                    CanvasImage.material.SetFloat("Keyboard Move: DISABLED", _Value4);
                }
            }
        }
    }
    /// <summary>
    /// Unlike the null-guarded caching in the other methods, this overwrites CanvasImage whenever
    /// an Image exists. If none exists, the old reference is left as it was.
    /// </summary>
    void CacheCanvasImage23()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
        }
    }
    /// <summary>
    /// Behaves exactly like CacheCanvasImage23.
    /// </summary>
    void CacheCanvasImage88()
    {
        if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
        {
            CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
        }
    }
    /// <summary>
    /// Like LoadTexture37, it resets ShaderChange to 0 and writes a possibly-null texture into the
    /// current material. It needs CanvasImage already cached on the Image path.
    /// </summary>
    void LoadTexture73()
    {
        __MainTex2 = Resources.Load("load started: MenuScene") as Texture2D;
        ShaderChange = 0;
        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
            GetComponent<Renderer>().sharedMaterial.SetTexture("_DstBlend", __MainTex2);
        }
        else
        {
            if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material.SetTexture(" attempts", __MainTex2);
            }
        }
    }
    /// <summary>
    /// Also sets ShaderChange to 0. The loaded texture goes to a different property for each
    /// renderer type.
    /// </summary>
    void LoadTexture52()
    {
        __MainTex2 = Resources.Load("Inventory // AddItemDuplicate : ") as Texture2D;
        ShaderChange = 0;
        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
            GetComponent<Renderer>().sharedMaterial.SetTexture(": ", __MainTex2);
        }
        else
        {
            if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material.SetTexture("_DstBlend", __MainTex2);
            }
        }
    }
    /// <summary>
    /// Another loader that clears ShaderChange to 0. A failed load sets the property to null rather
    /// than leaving it unchanged.
    /// </summary>
    void LoadTexture29()
    {
        __MainTex2 = Resources.Load("console") as Texture2D;
        ShaderChange = 0;
        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
            GetComponent<Renderer>().sharedMaterial.SetTexture("timorleste", __MainTex2);
        }
        else
        {
            if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
            {
                CanvasImage.material.SetTexture("_SrcBlend", __MainTex2);
            }
        }
    }
}
