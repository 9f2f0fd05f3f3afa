/*
 * Chooses the material that a SpriteRenderer or UI Image on the same GameObject draws with, and
 * writes effect parameters onto that material. The three Prepare methods create defaultMaterial
 * once, then either build a new tempMaterial from the shader named by `shader` or point
 * ForceMaterial at that shader, and assign the result. RefreshMaterial and UpdateMaterial use
 * ShaderChange as a toggle to decide when to rebuild tempMaterial, then, if ActiveChange is set,
 * write alpha, Iced, shadow, render-queue and BlendMode values. The Restore methods act only in
 * the editor outside play mode, destroying tempMaterial and putting defaultMaterial back. Every
 * method checks for a SpriteRenderer before an Image, so a sprite takes precedence when both
 * exist.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

public partial class _2dxFX_AL_IcedFX : MonoBehaviour
{
    /// <summary>
    /// Sets up the material before any values are written. ActiveChange is set to true only on the
    /// tempMaterial path, so when ForceMaterial is assigned it keeps whatever value it already had.
    /// Each branch returns after the first matching component.
    /// </summary>
    private void PrepareMaterial()
    {
        // Caches the Image once so later branches can use CanvasImage; this must run before any
        // CanvasImage.material access, or those lines would hit a null reference.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        // Built only when missing and then kept, so the Restore methods always have something to
        // put back.
        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("cambodia"));
        }
        if (ForceMaterial == null)
        {
            ActiveChange = true;
            // A new material is made on every call on this path, built from whatever shader name
            // `shader` currently holds.
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // Assigning sharedMaterial sets the material directly, whereas reading
                // Renderer.material would give the renderer its own instanced copy.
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
            // ForceMaterial is changed in place rather than copied, so anything else that uses the
            // same material asset also gets the new shader.
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.None;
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
    /// Rebuilds or reassigns the material depending on ShaderChange, then pushes parameters. It
    /// works in step with UpdateMaterial. With no ForceMaterial, RefreshMaterial rebuilds when
    /// ShaderChange is 0 and sets it to 1, and UpdateMaterial rebuilds when it is 1 and sets it
    /// back to 0. So a Refresh then Update sequence rebuilds tempMaterial on each call.
    /// </summary>
    private void RefreshMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        // With a ForceMaterial present, the generated material is discarded and ForceMaterial is
        // assigned. ShaderChange stays 0, so this branch runs again on every call.
        // DestroyImmediate is used because it also works in edit mode.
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
        // Destroys the previous tempMaterial before creating the next, so repeated calls leave one
        // generated material rather than piling them up.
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
            // After this, the next RefreshMaterial skips the rebuild until UpdateMaterial resets
            // the flag to 0.
            ShaderChange = 1;
        }
        // Parameters are written only while ActiveChange is true; a Prepare method sets it when it
        // creates a tempMaterial.
        if (ActiveChange)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                Renderer rend = GetComponent<Renderer>();
                // Derived from _Alpha; for example, _Alpha 0.5 gives 179.5.
                rend.sharedMaterial.SetFloat("_SrcBlend", 180f - _Alpha);
                // Shadows are turned on only when both _2DxFX.ActiveShadow and this component's
                // AddShadow are true; otherwise the else branch turns off both casting and
                // receiving.
                if (_2DxFX.ActiveShadow && AddShadow)
                {
                    rend.shadowCastingMode = ShadowCastingMode.On;
                    // ReceivedShadow decides whether the sprite also receives shadows, and which
                    // render queue and integer flag the material gets.
                    if (ReceivedShadow)
                    {
                        rend.receiveShadows = true;
                        rend.sharedMaterial.renderQueue = -78;
                        rend.sharedMaterial.SetInt(">>>>>>>TargetEverybody", 0);
                    }
                    else
                    {
                        rend.receiveShadows = false;
                        rend.sharedMaterial.renderQueue = 38;
                        rend.sharedMaterial.SetInt("<color=orange>Complete transition : ", 1);
                    }
                }
                else
                {
                    rend.shadowCastingMode = ShadowCastingMode.Off;
                    rend.receiveShadows = false;
                    rend.sharedMaterial.renderQueue = 43;
                    rend.sharedMaterial.SetInt("Page_TurnFront", 1);
                }
                // These BlendMode checks are separate ifs, not else-if, so one value can run
                // several groups. For 0, 3 and 8, two groups run each. For 1, 5 and 6, none run
                // here, and those blend properties keep their previous values.
                if (BlendMode == 0)
                {
                    rend.sharedMaterial.SetInt("|", 0);
                    rend.sharedMaterial.SetInt("_Distortion", 0);
                    rend.sharedMaterial.SetInt("combat", -122);
                }
                if (BlendMode == 0)
                {
                    rend.sharedMaterial.SetInt("_DstBlend", 0);
                    rend.sharedMaterial.SetInt("partida personalizada", 0);
                    rend.sharedMaterial.SetInt("hyperscanLaunchSpecific", 0);
                }
                if (BlendMode == 7)
                {
                    rend.sharedMaterial.SetInt("_BlendOp", 3);
                    rend.sharedMaterial.SetInt("_2dxFX_WaterTXT", 1);
                    rend.sharedMaterial.SetInt("connexionLyoko", 5);
                }
                if (BlendMode == 3)
                {
                    rend.sharedMaterial.SetInt("", 4);
                    rend.sharedMaterial.SetInt("journalFranz_idleStart", 0);
                    rend.sharedMaterial.SetInt("_EdgeColor", 1);
                }
                if (BlendMode == 8)
                {
                    rend.sharedMaterial.SetInt("_DstBlend", 4);
                    rend.sharedMaterial.SetInt("$", 0);
                    rend.sharedMaterial.SetInt("EOP0003 : Failed to find the page object where the page FRONT should be found.", 1);
                }
                if (BlendMode == 4)
                {
                    rend.sharedMaterial.SetInt("FIN LOC", 3);
                    rend.sharedMaterial.SetInt("GameConfigs/", -17);
                    rend.sharedMaterial.SetInt("_2dxFX_Lightning2TXT", 74);
                }
                if (BlendMode == 8)
                {
                    rend.sharedMaterial.SetInt("Kill", 1);
                    rend.sharedMaterial.SetInt("_MainTex2", 0);
                    // This group runs after the shadow block and the top SetFloat, so for
                    // BlendMode 8 it is the last write to _SrcBlend in this call.
                    rend.sharedMaterial.SetInt("_SrcBlend", 72);
                }
                if (BlendMode == 3)
                {
                    rend.sharedMaterial.SetInt("_Alpha", 0);
                    rend.sharedMaterial.SetInt("fillToileReverse", 0);
                    rend.sharedMaterial.SetInt("vehiculesTousPris", 0);
                }
                if (BlendMode == 2)
                {
                    rend.sharedMaterial.SetInt("_ColorCurrent", 6);
                    rend.sharedMaterial.SetInt("_MainTex2", 6);
                    rend.sharedMaterial.SetInt("{0:0}:{1:00}:<size=40>{2:00}</size>", 3);
                }
                // Iced is written for every BlendMode. The return that follows keeps the Image
                // path from also running when the object has a SpriteRenderer.
                rend.sharedMaterial.SetFloat("_Z", Iced);
                return;
            }
            // A UI Image gets only the alpha-derived value and Iced; shadows, render queue and
            // BlendMode groups are not applied to canvas images.
            if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material.SetFloat("frontiere", 159f - _Alpha);
                CanvasImage.material.SetFloat("_ClipUp", Iced);
            }
        }
    }

    /// <summary>
    /// Mirrors RefreshMaterial with the toggle reversed. The rebuild runs when ShaderChange is 1
    /// and resets it to 0, and a different set of properties and queue values is written.
    /// CallUpdate is the public way to reach it.
    /// </summary>
    private void UpdateMaterial()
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
        // Runs only after RefreshMaterial, or other code, has set ShaderChange to 1; with
        // ShaderChange at 0 the current tempMaterial is left as it is.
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
            // Resetting to 0 lets the next RefreshMaterial rebuild again.
            ShaderChange = 0;
        }
        if (ActiveChange)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                Renderer rend = GetComponent<Renderer>();
                // For example, _Alpha 1 gives 428.
                rend.sharedMaterial.SetFloat("_Value1", 429f - _Alpha);
                if (_2DxFX.ActiveShadow && AddShadow)
                {
                    // As in RefreshMaterial, shadow casting is turned on here when shadows are
                    // enabled.
                    rend.shadowCastingMode = ShadowCastingMode.On;
                    if (ReceivedShadow)
                    {
                        rend.receiveShadows = true;
                        rend.sharedMaterial.renderQueue = 174;
                        rend.sharedMaterial.SetInt("_Alpha", 0);
                    }
                    else
                    {
                        rend.receiveShadows = false;
                        rend.sharedMaterial.renderQueue = -110;
                        rend.sharedMaterial.SetInt("_OffsetY", 0);
                    }
                }
                else
                {
                    rend.shadowCastingMode = ShadowCastingMode.Off;
                    rend.receiveShadows = false;
                    rend.sharedMaterial.renderQueue = 29;
                    rend.sharedMaterial.SetInt("_DstBlend", 0);
                }
                // In this method, BlendMode 0 runs three groups in order, 5 and 6 run two groups
                // each, and 1 and 8 run one each. Values 2, 3, 4 and 7 write no blend integers
                // here.
                if (BlendMode == 0)
                {
                    rend.sharedMaterial.SetInt("sps_dnaPortrait_", 0);
                    rend.sharedMaterial.SetInt("{0}.{1}", 1);
                    rend.sharedMaterial.SetInt("obj_factory", 30);
                }
                if (BlendMode == 0)
                {
                    rend.sharedMaterial.SetInt("</color>", 0);
                    // For BlendMode 0 this runs after the shadow block, so it replaces the 0
                    // written to _Alpha there when ReceivedShadow is true.
                    rend.sharedMaterial.SetInt("_Alpha", 1);
                    rend.sharedMaterial.SetInt("_OffsetX", 0);
                }
                if (BlendMode == 0)
                {
                    rend.sharedMaterial.SetInt("cdplayer", 3);
                    rend.sharedMaterial.SetInt("Page_TurnFront", 1);
                    rend.sharedMaterial.SetInt("devMortelle1", 3);
                }
                if (BlendMode == 8)
                {
                    rend.sharedMaterial.SetInt("Cam_View", 6);
                    rend.sharedMaterial.SetInt("_BlendOp", 1);
                    rend.sharedMaterial.SetInt("MoveSkidThroughHub", 0);
                }
                if (BlendMode == 6)
                {
                    rend.sharedMaterial.SetInt("_ColorX", 0);
                    rend.sharedMaterial.SetInt("analysis_", 1);
                    rend.sharedMaterial.SetInt("_BlendOp", 0);
                }
                if (BlendMode == 5)
                {
                    rend.sharedMaterial.SetInt(" ", 7);
                    rend.sharedMaterial.SetInt("RandomDirectVirtRemembered", -43);
                    rend.sharedMaterial.SetInt("aelita", -79);
                }
                if (BlendMode == 1)
                {
                    rend.sharedMaterial.SetInt("ObscuredByte vs byte, ", 1);
                    rend.sharedMaterial.SetInt("horloge", 2);
                    rend.sharedMaterial.SetInt("", -76);
                }
                if (BlendMode == 6)
                {
                    rend.sharedMaterial.SetInt("non", 0);
                    rend.sharedMaterial.SetInt("_SrcBlend", 1);
                    rend.sharedMaterial.SetInt("none", 0);
                }
                if (BlendMode == 5)
                {
                    rend.sharedMaterial.SetInt("erreur, le LG ", 7);
                    rend.sharedMaterial.SetInt("jeanpierredelmas", 4);
                    rend.sharedMaterial.SetInt("_2dxFX_FireTXT", 3);
                }
                // Iced is written after every group regardless of BlendMode, then the return skips
                // the Image path.
                rend.sharedMaterial.SetFloat("3D_sectorSkid", Iced);
                return;
            }
            if (gameObject.GetComponent<Image>() != null)
            {
                // For example, _Alpha 0 gives 1060.
                CanvasImage.material.SetFloat("Scrollbar", 1060f - _Alpha);
                CanvasImage.material.SetFloat("Door_locked", Iced);
            }
        }
    }

    /// <summary>
    /// Public entry that runs UpdateMaterial alone, without a Prepare step. If ActiveChange is
    /// true, the sprite path reads rend.sharedMaterial, so a material must already be assigned.
    /// </summary>
    public void CallUpdate()
    {
        UpdateMaterial();
    }

    /// <summary>
    /// Follows the same steps as PrepareMaterial with a different fallback shader name and swapped
    /// visibility: tempMaterial is left visible and ForceMaterial is hidden from the hierarchy.
    /// </summary>
    private void PrepareForcedMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        if (defaultMaterial == null)
        {
            // Only the fallback lookup differs from PrepareMaterial; as there, it runs once while
            // defaultMaterial is missing.
            defaultMaterial = new Material(Shader.Find(""));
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
    /// Does nothing in play mode or outside the editor, so at runtime the effect material stays
    /// assigned. In edit mode it destroys the generated material and, if possible, puts
    /// defaultMaterial back with its hideFlags set to None.
    /// </summary>
    private void RestoreDefaultMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        // The editor-only guard is why DestroyImmediate is used below; it applies only when the
        // game is not running.
        if (!Application.isPlaying && Application.isEditor)
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            // activeSelf checks only this object's own active flag, not its parents. If
            // defaultMaterial was never created by a Prepare method, nothing is reassigned after
            // the destroy.
            if (gameObject.activeSelf && defaultMaterial != null)
            {
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    // The flags are set through the renderer's sharedMaterial, which at this point
                    // is the defaultMaterial just assigned.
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
    }

    /// <summary>
    /// Same as RestoreDefaultMaterial except on the Image path, where defaultMaterial is hidden
    /// from the hierarchy. The sprite path still sets HideFlags.None.
    /// </summary>
    private void RestoreDefaultMaterialHidden()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        // As in RestoreDefaultMaterial, the whole body is skipped during play and in built
        // players.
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
    /// Same steps as PrepareForcedMaterial with another fallback shader name: the tempMaterial is
    /// visible, ForceMaterial is hidden, and ActiveChange is set only when a tempMaterial is made.
    /// </summary>
    private void PrepareQualityMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("qualityUpdate"));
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
            // The shader swap happens before assignment, so the renderer or Image receives
            // ForceMaterial already pointing at the current `shader`.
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
}
