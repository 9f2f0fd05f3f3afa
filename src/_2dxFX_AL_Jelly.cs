/*
 * Assigns a material to this object's SpriteRenderer or UI Image and pushes the effect's settings
 * into that material. The three setup methods each create a default material once, then either
 * build a temporary material from the shader named by `shader` or put that shader on ForceMaterial
 * and assign it. They differ only in the default shader name and the hideFlags they give each
 * material. UpdateLightingMaterial treats ShaderChange as a flag: 1 asks for the temporary
 * material to be rebuilt, and 0 lets a ForceMaterial be adopted. While ActiveChange is true it
 * then writes shadow, render-queue, blend and float parameters on every call. Small helpers set or
 * clear the flag, and the methods at the end all call UpdateJellyMaterial.
 */
using UnityEngine.UI;
using UnityEngine.Rendering;
using System;
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("2DxFX/Advanced Lightning/Jelly")]
[System.Serializable]
public partial class _2dxFX_AL_Jelly : MonoBehaviour
{
    /// <summary>
    /// When set, this material is assigned in place of a per-component temporary one, and its
    /// shader is overwritten with the one named by `shader`, so an asset used elsewhere is changed
    /// too.
    /// </summary>
    [HideInInspector] public Material ForceMaterial;
    /// <summary>
    /// Read only when shadows are enabled both globally and through AddShadow; it picks
    /// receiveShadows and the render queue.
    /// </summary>
    [HideInInspector] public bool ReceivedShadow;
    /// <summary>
    /// BlendMode picks which groups of integer properties are written; ShaderChange is used as a
    /// 0/1 flag by the update and the request/clear helpers.
    /// </summary>
    [HideInInspector] public int BlendMode, ShaderChange;

    /// <summary>
    /// tempMaterial belongs to this component; UpdateLightingMaterial destroys it before replacing
    /// it, so that path keeps only one alive. defaultMaterial is created only while null and then
    /// kept across calls.
    /// </summary>
    private Material tempMaterial, defaultMaterial;
    /// <summary>
    /// Cached the first time an Image is found; used only when the object has no SpriteRenderer.
    /// </summary>
    private Image CanvasImage;

    private void SetupMaterials()
    {
        // Lookup is repeated on each call, so an Image added later is still picked up.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
            CanvasImage = gameObject.GetComponent<Image>();

        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("_BlendOp"));
        }

        if (ForceMaterial == null)
        {
            // With no forced material, ActiveChange is raised so the update pushes parameters into
            // the new temporary material.
            ActiveChange = true;
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.HideInHierarchy;
            // A SpriteRenderer takes priority; the Image is used only when no SpriteRenderer
            // exists.
            if (gameObject.GetComponent<SpriteRenderer>() != null)
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            else if (gameObject.GetComponent<Image>() != null)
                CanvasImage.material = tempMaterial;

        }
        else
        {
            // The shader is replaced before assignment, so the forced material always renders with
            // `shader`.
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            else if (gameObject.GetComponent<Image>() != null)
                CanvasImage.material = ForceMaterial;
        }
    }

    /// <summary>
    /// Same flow as SetupMaterials, but the temporary material is left visible (HideFlags.None) and
    /// the default uses another shader name.
    /// </summary>
    private void SetupMaterialsAlternate()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
            CanvasImage = gameObject.GetComponent<Image>();

        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("Toggle Door"));
        }

        if (ForceMaterial == null)
        {
            ActiveChange = true;
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            else if (gameObject.GetComponent<Image>() != null)
                CanvasImage.material = tempMaterial;

        }
        else
        {
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            else if (gameObject.GetComponent<Image>() != null)
                CanvasImage.material = ForceMaterial;
        }
    }

    /// <summary>
    /// Only has an effect while ForceMaterial is null: the next UpdateLightingMaterial then builds
    /// a fresh temporary material.
    /// </summary>
    private void RequestShaderChange()
    {
        ShaderChange = 1;
    }

    /// <summary>
    /// Here the temporary material is visible and the forced one is hidden, the reverse of
    /// SetupMaterials.
    /// </summary>
    private void SetupMaterialsLighting()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
            CanvasImage = gameObject.GetComponent<Image>();

        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("_"));
        }

        if (ForceMaterial == null)
        {
            ActiveChange = true;
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            else if (gameObject.GetComponent<Image>() != null)
                CanvasImage.material = tempMaterial;

        }
        else
        {
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            else if (gameObject.GetComponent<Image>() != null)
                CanvasImage.material = ForceMaterial;
        }
    }

    private void ScheduleShaderChange()
    {
        ShaderChange = 1;
    }

    /// <summary>
    /// Lighting counterpart of UpdateJellyMaterial. As in ForceUpdate, a forced material is adopted
    /// once (ShaderChange set to 1); with no ForceMaterial the temporary material is rebuilt only
    /// while ShaderChange is 1, and the request is then cleared.
    /// </summary>
    private void UpdateLightingMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
            CanvasImage = gameObject.GetComponent<Image>();

        // Trace with ForceMaterial set and the flag at 0: the forced material is adopted and the
        // flag becomes 1. Later calls skip this block, so its shader is not reapplied until the
        // flag is cleared.
        if (ShaderChange == 0)
        {
            if (ForceMaterial != null)
            {
                ShaderChange = 1;

                if (tempMaterial != null)
                {
                    // The temporary material is destroyed here so it is not left behind once the
                    // forced material takes over.
                    DestroyImmediate(tempMaterial);
                }

                if (gameObject.GetComponent<SpriteRenderer>() != null)
                    GetComponent<Renderer>().sharedMaterial = ForceMaterial;
                else if (gameObject.GetComponent<Image>() != null)
                    CanvasImage.material = ForceMaterial;

                ForceMaterial.hideFlags = HideFlags.None;
                ForceMaterial.shader = Shader.Find(shader);

            }
        }

        // Trace with no ForceMaterial and the flag at 1: the old temporary material is destroyed,
        // a new one is built and assigned, and the flag returns to 0. Later calls keep it until a
        // request sets 1 again.
        if (ForceMaterial == null && ShaderChange == 1)
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            tempMaterial = new Material(Shader.Find(shader));

            tempMaterial.hideFlags = HideFlags.None;


            if (gameObject.GetComponent<SpriteRenderer>() != null)
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            else if (gameObject.GetComponent<Image>() != null)
                CanvasImage.material = tempMaterial;
            ShaderChange = 0;
        }

        // Parameters are written to whichever material is assigned right now. Because
        // sharedMaterial is used, every renderer sharing that material sees the values.
        if (ActiveChange)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // The alpha is inverted: _Alpha 0 writes 1500 and _Alpha 100 writes 1400. The
                // Image path uses 1388 as its base instead.
                GetComponent<Renderer>().sharedMaterial.SetFloat("CanZoom", 1500f - _Alpha);

                // Shadow casting needs both the global switch and this component's AddShadow;
                // otherwise the else branch turns casting and receiving off.
                if (_2DxFX.ActiveShadow == true && AddShadow == true)
                {
                    GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.On;
                    if (ReceivedShadow == true)
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -138;
                        GetComponent<Renderer>().sharedMaterial.SetInt("aucun", 1);
                    }
                    else
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = 81;
                        GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX", 1);
                    }
                }
                else
                {
                    GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = false;
                    GetComponent<Renderer>().sharedMaterial.renderQueue = -131;
                    GetComponent<Renderer>().sharedMaterial.SetInt("rampant", 1);
                }

                // These are separate ifs, not else-ifs. BlendMode 7 matches four blocks, which run
                // in the order written. A value with no block, such as 4 or 6, writes no integers,
                // but the floats below are still set.
                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("mmGreen", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("sps_cryptoNumbers_b", -76);
                }
                if (BlendMode == 1)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("fr", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("energyStats.ini", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("alarmCanNotBeOver", 1);
                }
                if (BlendMode == 3)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt(" ms", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("erreurCoord", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("coeur virtuel", 5);
                }
                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("setDestination ", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Elevator_Stabilized", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Mouse ScrollWheel", 1);
                }
                if (BlendMode == 5)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("obj_cathedral_arrivee", 7);
                    GetComponent<Renderer>().sharedMaterial.SetInt("clonageLoadTarget", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("follower", 1);
                }
                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt(".", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_", -105);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_ClipUp", -106);
                }
                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("\n", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("InvokeSuperscanExecution", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("desactiv", -47);
                }
                if (BlendMode == 2)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("sps_scanPortraits_void", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Selection Projector", 5);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                }
                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("CLIP_TWO", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("indispo", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("territoireVmap", 8);
                }
                // Heat, Inside and Speed are written whatever BlendMode is.
                GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend", Heat);
                GetComponent<Renderer>().sharedMaterial.SetFloat("Inner Coroutine: Unity Coroutine without any further information.", Inside);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_DstBlend", Speed);
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                // The Image path writes only the four floats. Shadow, render-queue and blend
                // integers are set only for sprites.
                CanvasImage.material.SetFloat("_SrcBlend", 1388f - _Alpha);
                CanvasImage.material.SetFloat("{0:00}", Heat);
                CanvasImage.material.SetFloat("clone", Inside);
                CanvasImage.material.SetFloat("_OffsetX", Speed);
            }
        }
    }

    /// <summary>
    /// Clearing the flag while ForceMaterial is set makes the next UpdateLightingMaterial adopt it
    /// again and reapply `shader`.
    /// </summary>
    private void ClearShaderChange()
    {
        ShaderChange = 0;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void RefreshEffect() { UpdateJellyMaterial(); }
    /// <summary>
    /// Each of these helpers runs the same refresh, so any of them can be used wherever a full
    /// material update is needed.
    /// </summary>
    void __BB_OBFUSCATOR_11() { UpdateJellyMaterial(); }
    void __BB_OBFUSCATOR_12() { UpdateJellyMaterial(); }
    void __BB_OBFUSCATOR_71() { UpdateJellyMaterial(); }
    void __BB_OBFUSCATOR_99() { UpdateJellyMaterial(); }
    void __BB_OBFUSCATOR_119() { UpdateJellyMaterial(); }
    void ApplyExtendedSettings() { UpdateJellyMaterial(); }
    void ApplyLegacySettings() { UpdateJellyMaterial(); }
    void RestoreEffect() { UpdateJellyMaterial(); }
}
