/*
 * Keeps the material on this object's SpriteRenderer or UI Image in step with the component's
 * liquify settings. RefreshMaterialAlternate and RefreshMaterialForced each run the same three
 * stages: cache the Image, swap in ForceMaterial or a freshly built tempMaterial, then, if
 * ActiveChange is set, push the effect values into that material. The two variants differ in the
 * flags they leave behind, so they hand control between calls differently. ShaderChange and
 * ActiveChange carry that state from one call to the next. RestoreDefaultMaterial undoes the swap,
 * but only in the editor outside play mode.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

public partial class _2dxFX_AL_Liquify : MonoBehaviour
{

    /// <summary>
    /// Only one of the two swap blocks can run per call, because they need opposite ForceMaterial
    /// states. With ForceMaterial set and ShaderChange 0, ShaderChange stays 0 and ActiveChange
    /// becomes false, so the value-push block below is skipped on this call.
    /// </summary>
    void RefreshMaterialAlternate()
    {
        // The Image is cached once here because later branches write through CanvasImage. Each of
        // those branches first checks that an Image exists, so a null CanvasImage is never used.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // Any temporary material is destroyed before ForceMaterial takes its place, so the old one
        // is not left behind unreferenced.
        if (ShaderChange == 0 && ForceMaterial != null)
        {
            ShaderChange = 0;
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            // A SpriteRenderer wins over an Image when both are present. Assigning sharedMaterial
            // changes the material asset itself, not a per-renderer copy.
            if (GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }

            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
            ActiveChange = false;
        }

        // This builds a new material only when no ForceMaterial is assigned and a change is
        // pending (ShaderChange 1). It then clears ShaderChange, so the next call does not rebuild
        // it.
        if (ForceMaterial == null && ShaderChange == 1)
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            // The previous tempMaterial was destroyed just above, so at most one temporary
            // material exists at a time.
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;

            if (GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }

            ShaderChange = 0;
        }

        // The SpriteRenderer path sets shadow casting, shadow receiving, render queue, blend
        // integers and floats. The Image path sets only floats.
        if (ActiveChange)
        {
            if (GetComponent<SpriteRenderer>() != null)
            {
                Renderer rend = GetComponent<Renderer>();
                // The value is sent as an offset: with _Alpha at 5, 1550 is written.
                rend.sharedMaterial.SetFloat("earthAttackMinimum", 1555 - _Alpha);
                // Shadow handling needs both the static _2DxFX.ActiveShadow flag and this
                // component's AddShadow. Otherwise the else branch applies.
                if (_2DxFX.ActiveShadow && AddShadow)
                {
                    rend.shadowCastingMode = ShadowCastingMode.Off;
                    // ReceivedShadow chooses between two render queues: 84 when set, 103 when not.
                    if (ReceivedShadow)
                    {
                        rend.receiveShadows = false;
                        rend.sharedMaterial.renderQueue = 84;
                        rend.sharedMaterial.SetInt("CanZoom", 0);
                    }
                    else
                    {
                        rend.receiveShadows = true;
                        rend.sharedMaterial.renderQueue = 103;
                        rend.sharedMaterial.SetInt("_TimeX", 1);
                    }
                }
                else
                {
                    rend.shadowCastingMode = ShadowCastingMode.Off;
                    rend.receiveShadows = false;
                    rend.sharedMaterial.renderQueue = -142;
                    rend.sharedMaterial.SetInt("send", 1);
                }

                // These BlendMode tests are separate ifs, not an else-if chain, so every matching
                // block runs in order. For BlendMode 0, both the first and the last block run.
                // Because _BlendOp is written as 8 and then as 2, it ends at 2. A BlendMode with
                // no block, such as 2, writes no integers here.
                if (BlendMode == 0)
                {
                    rend.sharedMaterial.SetInt("commandFalse", 1);
                    rend.sharedMaterial.SetInt("clockNoSafeOut", 1);
                    rend.sharedMaterial.SetInt("_Temp1", -30);
                }
                if (BlendMode == 1)
                {
                    rend.sharedMaterial.SetInt("megatank", 0);
                    rend.sharedMaterial.SetInt("william", 0);
                    rend.sharedMaterial.SetInt("reload", 1);
                }
                if (BlendMode == 3)
                {
                    rend.sharedMaterial.SetInt("raccrocher | direct=", 1);
                    rend.sharedMaterial.SetInt("\">Detected: ", 1);
                    rend.sharedMaterial.SetInt("Quality level={0}", 3);
                }
                if (BlendMode == 4)
                {
                    rend.sharedMaterial.SetInt("noScannerAvailable", 6);
                    rend.sharedMaterial.SetInt("homeBtn", 0);
                    rend.sharedMaterial.SetInt("ushort:", 0);
                }
                if (BlendMode == 5)
                {
                    rend.sharedMaterial.SetInt("OnBlipEnd2", 5);
                    rend.sharedMaterial.SetInt(" -> ", 0);
                    rend.sharedMaterial.SetInt("crd", 0);
                }
                if (BlendMode == 7)
                {
                    rend.sharedMaterial.SetInt("etat3Spectre", 0);
                    rend.sharedMaterial.SetInt("F", -61);
                    rend.sharedMaterial.SetInt("2DxFX/AL/Smoke", 82);
                }
                if (BlendMode == 5)
                {
                    rend.sharedMaterial.SetInt("Hidden/SC Post Effects/Gradient", 0);
                    rend.sharedMaterial.SetInt("macedonia", 7);
                    rend.sharedMaterial.SetInt("\n", -39);
                }
                if (BlendMode == 6)
                {
                    rend.sharedMaterial.SetInt("Set ", 0);
                    rend.sharedMaterial.SetInt("TeleportationColor", 7);
                    rend.sharedMaterial.SetInt("cloneDoCreate", 0);
                }
                if (BlendMode == 0)
                {
                    rend.sharedMaterial.SetInt(" / ", 8);
                    rend.sharedMaterial.SetInt("_BlendOp", 8);
                    rend.sharedMaterial.SetInt("_BlendOp", 2);
                }

                // These five floats are rewritten on every active refresh, so changes to Heat,
                // Speed, EValue, Light or TurnToLiquid show only after a call with ActiveChange
                // set.
                rend.sharedMaterial.SetFloat(" ms", Heat);
                rend.sharedMaterial.SetFloat(" points de dégats", Speed);
                rend.sharedMaterial.SetFloat(": ", EValue);
                rend.sharedMaterial.SetFloat("elevatorLocked", Light);
                rend.sharedMaterial.SetFloat("_SrcBlend", TurnToLiquid);
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                // UI Images get only the alpha offset (1177 minus _Alpha, so _Alpha 5 gives 1172)
                // and the five effect floats. No shadow or blend state is set.
                CanvasImage.material.SetFloat("CarreauComplete", 1177 - _Alpha);
                CanvasImage.material.SetFloat("_Temp2", Heat);
                CanvasImage.material.SetFloat("Sprites/Default", Speed);
                CanvasImage.material.SetFloat("_BlendOp", EValue);
                CanvasImage.material.SetFloat("phoneGuide ", Light);
                CanvasImage.material.SetFloat("win64", TurnToLiquid);
            }
        }
    }

    /// <summary>
    /// The forced variant turns the swap into an immediate update. With ForceMaterial set and
    /// ShaderChange 0, it sets ShaderChange to 1 and ActiveChange to true, so the values are pushed
    /// in the same call. On the next call both swap blocks are skipped, because ShaderChange is now
    /// 1 and ForceMaterial is still set.
    /// </summary>
    void RefreshMaterialForced()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (ShaderChange == 0 && ForceMaterial != null)
        {
            ShaderChange = 1;
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            if (GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }

            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
            ActiveChange = true;
        }

        if (ForceMaterial == null && ShaderChange == 1)
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            tempMaterial = new Material(Shader.Find(shader));
            // Unlike the alternate variant, the temporary material made here is hidden in the
            // hierarchy.
            tempMaterial.hideFlags = HideFlags.HideInHierarchy;

            if (GetComponent<SpriteRenderer>() != null)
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
            if (GetComponent<SpriteRenderer>() != null)
            {
                Renderer rend = GetComponent<Renderer>();
                rend.sharedMaterial.SetFloat("obj_unload", 1290 - _Alpha);
                // Shadow casting is turned on in both branches. What the branches change is
                // receiveShadows, the render queue and one integer.
                if (_2DxFX.ActiveShadow && AddShadow)
                {
                    rend.shadowCastingMode = ShadowCastingMode.On;
                    // With ReceivedShadow set, queue 89 is used; otherwise queue 54. Both cases
                    // leave receiveShadows false.
                    if (ReceivedShadow)
                    {
                        rend.receiveShadows = false;
                        rend.sharedMaterial.renderQueue = 89;
                        rend.sharedMaterial.SetInt("Hidden/SC Post Effects/Overlay", 1);
                    }
                    else
                    {
                        rend.receiveShadows = false;
                        rend.sharedMaterial.renderQueue = 54;
                        rend.sharedMaterial.SetInt("lyokog", 1);
                    }
                }
                else
                {
                    rend.shadowCastingMode = ShadowCastingMode.On;
                    rend.receiveShadows = true;
                    rend.sharedMaterial.renderQueue = -81;
                    rend.sharedMaterial.SetInt("s'est fait ordonné d'harceler", 0);
                }

                // As above, the checks are independent. BlendMode 1, 2 and 4 each match two blocks
                // that run in sequence. For BlendMode 2, the later block writes _BlendOp 2 and
                // _Alpha -32 after the first block's values. BlendMode 3 and 6 write no integers
                // here.
                if (BlendMode == 0)
                {
                    rend.sharedMaterial.SetInt("aelita", 0);
                    rend.sharedMaterial.SetInt("delmas", 1);
                    rend.sharedMaterial.SetInt("MazeEntry", -105);
                }
                if (BlendMode == 1)
                {
                    rend.sharedMaterial.SetInt("elevatorDoor_AlreadyInUse", 1);
                    rend.sharedMaterial.SetInt("SetInconscient ", 1);
                    rend.sharedMaterial.SetInt("EndAnim", 0);
                }
                if (BlendMode == 2)
                {
                    rend.sharedMaterial.SetInt("venezuela", 2);
                    rend.sharedMaterial.SetInt("\n", 1);
                    rend.sharedMaterial.SetInt(": ", 1);
                }
                if (BlendMode == 1)
                {
                    rend.sharedMaterial.SetInt("_SrcBlend", 8);
                    rend.sharedMaterial.SetInt("2DxFX/Standard/Color", 1);
                    rend.sharedMaterial.SetInt("ScrollPanel", 0);
                }
                if (BlendMode == 7)
                {
                    rend.sharedMaterial.SetInt("indispo", 2);
                    rend.sharedMaterial.SetInt("_MainTex2", 0);
                    rend.sharedMaterial.SetInt("sanmarino", 1);
                }
                if (BlendMode == 5)
                {
                    rend.sharedMaterial.SetInt("GameScene.gVirtData.territoire ==> ", 0);
                    rend.sharedMaterial.SetInt(" ", 89);
                    rend.sharedMaterial.SetInt("anomaly", -120);
                }
                if (BlendMode == 2)
                {
                    rend.sharedMaterial.SetInt("fullscreen", 0);
                    rend.sharedMaterial.SetInt("_BlendOp", 2);
                    rend.sharedMaterial.SetInt("_Alpha", -32);
                }
                if (BlendMode == 4)
                {
                    rend.sharedMaterial.SetInt("TowerInterface_Appear", 1);
                    rend.sharedMaterial.SetInt("demoByteArray", 8);
                    rend.sharedMaterial.SetInt("cannotAddSteps", 1);
                }
                if (BlendMode == 4)
                {
                    rend.sharedMaterial.SetInt("unknownVirtualBuild", 6);
                    rend.sharedMaterial.SetInt("Close", 5);
                    rend.sharedMaterial.SetInt("]", 6);
                }

                // The effect floats are copied from the component fields on each active refresh,
                // the same as in the alternate variant.
                rend.sharedMaterial.SetFloat("Invalid ObscuredVector3 index!", Heat);
                rend.sharedMaterial.SetFloat("2DxFX/AL/Pixel", Speed);
                rend.sharedMaterial.SetFloat("connexionLyokoNeeded", EValue);
                rend.sharedMaterial.SetFloat("_DstBlend", Light);
                rend.sharedMaterial.SetFloat("exitPod", TurnToLiquid);
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                // The alpha offset here is 1210 minus _Alpha. "_Z" is written twice, first with
                // Speed and then with EValue, so EValue is the value it keeps.
                CanvasImage.material.SetFloat("empecheXana", 1210 - _Alpha);
                CanvasImage.material.SetFloat("virtualBuilder_Started", Heat);
                CanvasImage.material.SetFloat("_Z", Speed);
                CanvasImage.material.SetFloat("_Z", EValue);
                CanvasImage.material.SetFloat("co.lyoko", Light);
                CanvasImage.material.SetFloat("'{0}' without imageUI, SpriteColorShiftRadial disabled.", TurnToLiquid);
            }
        }
    }

    /// <summary>
    /// This is the public entry point. The refresh variants above are private, so outside callers
    /// reach them only through this single call.
    /// </summary>
    public void Refresh()
    {
        __BB_OBFUSCATOR_0();
    }

    /// <summary>
    /// Outside the editor, or while playing, the only effect is caching the Image.
    /// </summary>
    void RestoreDefaultMaterial()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // Restoring happens only in the editor in edit mode. The temporary material is destroyed
        // first so it does not outlive the swap back.
        if (!Application.isPlaying && Application.isEditor)
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            // activeSelf checks only this object's own flag, not its parents. Without an assigned
            // defaultMaterial, the current material is left as it is.
            if (gameObject.activeSelf && defaultMaterial != null)
            {
                if (GetComponent<SpriteRenderer>() != null)
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    // The restored default material is hidden in the hierarchy, the same as the
                    // temporary material made by the forced variant.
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
}
