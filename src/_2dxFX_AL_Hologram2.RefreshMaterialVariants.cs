/*
 * Attaches a material to either a SpriteRenderer or a UI Image on the same GameObject and writes
 * shader values into it. There are three refresh variants with the same shape. Each caches the
 * Image into CanvasImage, installs ForceMaterial or builds tempMaterial while ShaderChange is 0,
 * and then, while ActiveChange is set, writes shadow, render queue, blend and time parameters. The
 * sprite path is checked first and returns early, so an object with both components only gets
 * sprite updates. _TimeX is shared state that every variant advances by Time.deltaTime * Speed and
 * wraps at its own threshold.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Hologram2 : MonoBehaviour   
{
    /// <summary>
    /// Stores the Image component in CanvasImage when one exists. With no Image, the field keeps
    /// whatever value it had before, which may be null.
    /// </summary>
    private void AssignCanvasImage()
    {
        if (base.gameObject.GetComponent<Image>() != null)
        {
            this.CanvasImage = base.gameObject.GetComponent<Image>();
        }
    }

    /// <summary>
    /// Runs the first variant. ShaderChange works as a one-shot latch here: both setup blocks need
    /// it at 0 and both set it to 1. So material setup happens once, and later calls only update
    /// parameters while ActiveChange is true.
    /// </summary>
    private void RefreshMaterialFirst()
    {
        // Caches the Image only while CanvasImage is still null, so an earlier assignment is kept.
        // This makes CanvasImage non-null whenever an Image is present, which the Image branches
        // below depend on when they read CanvasImage.material.
        if (base.gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = base.gameObject.GetComponent<Image>();
        }
        if (this.ShaderChange == 0 && this.ForceMaterial != null)
        {
            this.ShaderChange = 1;
            // A generated material from an earlier setup is destroyed before ForceMaterial takes
            // its place, so it is freed once nothing uses it.
            if (this.tempMaterial != null)
            {
                UnityEngine.Object.DestroyImmediate(this.tempMaterial);
            }
            // SpriteRenderer is checked before Image, so an object carrying both gets the material
            // on its Renderer only. The Renderer lookup finds the sprite because SpriteRenderer
            // derives from Renderer.
            if (base.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                base.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
            }
            else if (base.gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.ForceMaterial;
            }
            this.ForceMaterial.hideFlags = HideFlags.None;
            // The shader is looked up by name from the shader field on each setup. It replaces
            // whatever shader ForceMaterial was saved with.
            this.ForceMaterial.shader = Shader.Find(this.shader);
        }
        // Reached only when no ForceMaterial is given. The block above already raised ShaderChange
        // to 1 when one was, so the two blocks never both run in one call.
        if (this.ForceMaterial == null && this.ShaderChange == 0)
        {
            if (this.tempMaterial != null)
            {
                UnityEngine.Object.DestroyImmediate(this.tempMaterial);
            }
            // Assigning through sharedMaterial makes this exact instance the one the renderer
            // uses, rather than the per-renderer copy that the material property would create.
            this.tempMaterial = new Material(Shader.Find(this.shader));
            this.tempMaterial.hideFlags = HideFlags.None;
            if (base.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                base.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
            }
            else if (base.gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.tempMaterial;
            }
            this.ShaderChange = 1;
        }
        // With ActiveChange false, the method stops after setup and writes no parameters, leaving
        // the material as it is.
        if (this.ActiveChange)
        {
            if (base.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // The value written is a constant minus _Alpha, so raising _Alpha lowers it one
                // for one. For example, _Alpha 0.5 gives 837.5.
                base.GetComponent<Renderer>().sharedMaterial.SetFloat("_3D", 838f - this._Alpha);
                // Shadow casting needs both the static ActiveShadow flag on _2DxFX and this
                // object's AddShadow. If either is false, the else branch turns casting and
                // receiving off.
                if (_2DxFX.ActiveShadow && this.AddShadow)
                {
                    base.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    if (this.ReceivedShadow)
                    {
                        base.GetComponent<Renderer>().receiveShadows = true;
                        base.GetComponent<Renderer>().sharedMaterial.renderQueue = -174;
                        base.GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
                    }
                    else
                    {
                        base.GetComponent<Renderer>().receiveShadows = true;
                        base.GetComponent<Renderer>().sharedMaterial.renderQueue = 170;
                        base.GetComponent<Renderer>().sharedMaterial.SetInt("GetOutNavskid", 0);
                    }
                }
                else
                {
                    base.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    base.GetComponent<Renderer>().receiveShadows = false;
                    base.GetComponent<Renderer>().sharedMaterial.renderQueue = 160;
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
                }
                // The BlendMode blocks are separate ifs, not an else chain, so several blocks can
                // match one value and run in order, and later SetInt calls on the same name win.
                // BlendMode 0 matches four blocks here. Values 4 to 7 match none and write no
                // blend settings at all.
                if (this.BlendMode == 0)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_AlbedoColor", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("dna_repair", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("ulrich", -67);
                }
                if (this.BlendMode == 0)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("gardien", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("purple_1", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
                }
                if (this.BlendMode == 0)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("maze", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("NOTFOUND : ", 0);
                }
                if (this.BlendMode == 1)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("özel parça", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 0);
                }
                if (this.BlendMode == 8)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("Lock_open", 6);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("-", 1);
                }
                // For BlendMode 0 this block overwrites earlier writes. _SrcBlend, set to 0 above,
                // ends at 115, and _Alpha, set to 1 by the no-shadow branch, ends at -76.
                if (this.BlendMode == 0)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_ColorNewFresnel", 3);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", -76);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 115);
                }
                if (this.BlendMode == 3)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("ulrich", 3);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("core lyoko regénéré au maximum", 99);
                }
                if (this.BlendMode == 3)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("GameScene", 2);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                }
                if (this.BlendMode == 2)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 7);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt(":", 2);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 4);
                }
                // Speed scales how fast _TimeX moves. With Speed 2 and a frame delta of 0.016,
                // _TimeX grows by 0.032.
                this._TimeX += Time.deltaTime * this.Speed;
                // Once _TimeX passes 1222 it is reduced by 1222, so time loops. For example,
                // 1221.9 plus 0.2 gives 1222.1, which becomes about 0.1.
                if (this._TimeX > 1222f)
                {
                    this._TimeX -= 1222f;
                }
                // Distortion is passed straight through, while the time value sent to the shader
                // is _TimeX plus a fixed offset. So with _TimeX at 10 the shader receives 1677.
                base.GetComponent<Renderer>().sharedMaterial.SetFloat("_ZoomX", this.Distortion);
                base.GetComponent<Renderer>().sharedMaterial.SetFloat("Interact", 1667f + this._TimeX);
                // Returning here stops the Image path below from also running on an object that
                // has a SpriteRenderer.
                return;
            }
            // The Image path writes only the alpha-based, distortion and time values. Shadows,
            // render queue and BlendMode apply to the Renderer path alone.
            if (base.gameObject.GetComponent<Image>() != null)
            {
                // CanvasImage is set here because the first step of the method cached it whenever
                // an Image exists.
                this.CanvasImage.material.SetFloat("transferList et scanList CLEARED", 1960f - this._Alpha);
                this._TimeX += Time.deltaTime * this.Speed;
                // As in the sprite path, _TimeX is reduced by 1093 once it crosses the 1093
                // threshold, so time loops.
                if (this._TimeX > 1093f)
                {
                    this._TimeX -= 1093f;
                }
                this.CanvasImage.material.SetFloat("_OffsetX", this.Distortion);
                this.CanvasImage.material.SetFloat("_", 899f + this._TimeX);
            }
        }
    }

    /// <summary>
    /// Runs the second variant. Its flow matches the first, but it hides both the forced and the
    /// generated material from the hierarchy and uses its own parameter names, offsets and time
    /// wrap.
    /// </summary>
    private void RefreshMaterialSecond()
    {
        if (base.gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = base.gameObject.GetComponent<Image>();
        }
        if (this.ShaderChange == 0 && this.ForceMaterial != null)
        {
            this.ShaderChange = 1;
            if (this.tempMaterial != null)
            {
                UnityEngine.Object.DestroyImmediate(this.tempMaterial);
            }
            if (base.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                base.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
            }
            else if (base.gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.ForceMaterial;
            }
            // HideInHierarchy keeps the material out of hierarchy views, unlike the HideFlags.None
            // used by the first and third variants.
            this.ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
            this.ForceMaterial.shader = Shader.Find(this.shader);
        }
        // This block tests ShaderChange == 0 and sets it to 1, so the generated material is built
        // once until ShaderChange is reset to 0.
        if (this.ForceMaterial == null && this.ShaderChange == 0)
        {
            if (this.tempMaterial != null)
            {
                UnityEngine.Object.DestroyImmediate(this.tempMaterial);
            }
            this.tempMaterial = new Material(Shader.Find(this.shader));
            this.tempMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (base.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                base.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
            }
            else if (base.gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.tempMaterial;
            }
            this.ShaderChange = 1;
        }
        if (this.ActiveChange)
        {
            if (base.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                base.GetComponent<Renderer>().sharedMaterial.SetFloat("open", 468f - this._Alpha);
                // The shadow branches here cast as in the first variant, with the receiving states
                // swapped. Render queue values differ per branch.
                if (_2DxFX.ActiveShadow && this.AddShadow)
                {
                    base.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    if (this.ReceivedShadow)
                    {
                        base.GetComponent<Renderer>().receiveShadows = false;
                        base.GetComponent<Renderer>().sharedMaterial.renderQueue = 37;
                        base.GetComponent<Renderer>().sharedMaterial.SetInt("_Colors", 1);
                    }
                    else
                    {
                        base.GetComponent<Renderer>().receiveShadows = true;
                        base.GetComponent<Renderer>().sharedMaterial.renderQueue = -148;
                        base.GetComponent<Renderer>().sharedMaterial.SetInt("_", 1);
                    }
                }
                else
                {
                    base.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    base.GetComponent<Renderer>().receiveShadows = true;
                    base.GetComponent<Renderer>().sharedMaterial.renderQueue = -173;
                    base.GetComponent<Renderer>().sharedMaterial.SetInt(" : ", 1);
                }
                // BlendMode values 0 and 8 each match two blocks, which run in order. The handled
                // values are 0, 1, 2, 3, 6, 7 and 8; any other value leaves the blend settings
                // untouched.
                if (this.BlendMode == 0)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/IcedFX", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("carteGraph_distribute", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Interpolation", -71);
                }
                if (this.BlendMode == 1)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("carthageCoreCardAppear", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("milly", 1);
                }
                if (this.BlendMode == 0)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("coroutineTimer", 6);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("difficulty", 4);
                }
                if (this.BlendMode == 8)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("uganda", 1);
                }
                if (this.BlendMode == 8)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("-", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("territoireVmap", 1);
                }
                if (this.BlendMode == 7)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("hololighter_desactivation", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("Пользовательская игра", 99);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("alreadyOccupiedRepair", 22);
                }
                if (this.BlendMode == 2)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("sound on/off", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("climsc", -100);
                }
                if (this.BlendMode == 3)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt(" ", 3);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
                }
                if (this.BlendMode == 6)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("Right-drag to zoom camera", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("c", 7);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("le skidbladnir ne devrait pas être détruit avant que tout les LG en soient sortis", 5);
                }
                this._TimeX += Time.deltaTime * this.Speed;
                // Unlike the first variant, crossing the threshold resets _TimeX to a fixed value
                // instead of subtracting, so the excess is dropped. For example, 1351.9 plus 0.2
                // gives 1352.1, which becomes 31, and the shader then receives 262.
                if (this._TimeX > 1352f)
                {
                    this._TimeX = 31f;
                }
                base.GetComponent<Renderer>().sharedMaterial.SetFloat("IntroScene", this.Distortion);
                base.GetComponent<Renderer>().sharedMaterial.SetFloat("indispo", 231f + this._TimeX);
                return;
            }
            if (base.gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material.SetFloat("AddVirtualBuild ", 460f - this._Alpha);
                this._TimeX += Time.deltaTime * this.Speed;
                // The Image path wraps on its own limits: past 1583, _TimeX jumps back to 1158.
                // With a positive Speed it then keeps cycling between about 1158 and 1583 instead
                // of restarting near zero.
                if (this._TimeX > 1583f)
                {
                    this._TimeX = 1158f;
                }
                this.CanvasImage.material.SetFloat("gameOver_spectre", this.Distortion);
                this.CanvasImage.material.SetFloat("mvoix_idle", 110f + this._TimeX);
            }
        }
    }

    /// <summary>
    /// Runs the third variant. Here both setup blocks leave ShaderChange at 0, so setup repeats on
    /// every call. With ForceMaterial set, it is reassigned and its shader looked up again each
    /// time. Without it, tempMaterial is destroyed and rebuilt before any parameters are written.
    /// </summary>
    private void RefreshMaterialThird()
    {
        if (base.gameObject.GetComponent<Image>() != null && this.CanvasImage == null)
        {
            this.CanvasImage = base.gameObject.GetComponent<Image>();
        }
        if (this.ShaderChange == 0 && this.ForceMaterial != null)
        {
            this.ShaderChange = 0;
            if (this.tempMaterial != null)
            {
                UnityEngine.Object.DestroyImmediate(this.tempMaterial);
            }
            if (base.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                base.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
            }
            else if (base.gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.ForceMaterial;
            }
            this.ForceMaterial.hideFlags = HideFlags.None;
            this.ForceMaterial.shader = Shader.Find(this.shader);
        }
        // Because ShaderChange is still 0, this runs on every call that has no ForceMaterial. The
        // parameter writes below therefore land on the newly created tempMaterial each time.
        if (this.ForceMaterial == null && this.ShaderChange == 0)
        {
            if (this.tempMaterial != null)
            {
                UnityEngine.Object.DestroyImmediate(this.tempMaterial);
            }
            this.tempMaterial = new Material(Shader.Find(this.shader));
            this.tempMaterial.hideFlags = HideFlags.None;
            if (base.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                base.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
            }
            else if (base.gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material = this.tempMaterial;
            }
            this.ShaderChange = 0;
        }
        if (this.ActiveChange)
        {
            if (base.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                base.GetComponent<Renderer>().sharedMaterial.SetFloat("", 600f - this._Alpha);
                // In this variant the AddShadow branch turns casting off and the else branch turns
                // it on, the reverse of the first two variants. Receiving follows ReceivedShadow
                // inside the AddShadow branch and is on otherwise.
                if (_2DxFX.ActiveShadow && this.AddShadow)
                {
                    base.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    if (this.ReceivedShadow)
                    {
                        base.GetComponent<Renderer>().receiveShadows = true;
                        base.GetComponent<Renderer>().sharedMaterial.renderQueue = 193;
                        base.GetComponent<Renderer>().sharedMaterial.SetInt("missing point distribution", 0);
                    }
                    else
                    {
                        base.GetComponent<Renderer>().receiveShadows = false;
                        base.GetComponent<Renderer>().sharedMaterial.renderQueue = -109;
                        base.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                    }
                }
                else
                {
                    base.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    base.GetComponent<Renderer>().receiveShadows = true;
                    base.GetComponent<Renderer>().sharedMaterial.renderQueue = -113;
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("Failed to load necessary files, SpriteColorShiftRadial disabled.", 0);
                }
                // Several blocks match BlendMode 0 and run in order. The handled values are 0, 1,
                // 2, 3, 5, 6 and 8; any other value, such as 4 or 7, writes no blend settings.
                if (this.BlendMode == 0)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("pasAssezEnergie", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_BlurOffsets", -38);
                }
                if (this.BlendMode == 1)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("Approach_interfaceEnd", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("Page_", 0);
                }
                if (this.BlendMode == 0)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("HyperscanMap_TriggerXana", 1);
                }
                if (this.BlendMode == 0)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Value2", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("AssembleVehicle_Appear", 1);
                }
                if (this.BlendMode == 6)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("coreTeleporter", 4);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt(" / fx appearence delayed of 1s", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
                }
                if (this.BlendMode == 5)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("indispo", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", -64);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("hopper3D_sphere", 75);
                }
                if (this.BlendMode == 3)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("authorDESCR", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 1);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", -80);
                }
                if (this.BlendMode == 8)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("{0:000000}", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 3);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("delmas", 0);
                }
                if (this.BlendMode == 2)
                {
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("Outer Coroutine", 0);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("carreVertAnmOff", 5);
                    base.GetComponent<Renderer>().sharedMaterial.SetInt("com", 6);
                }
                this._TimeX += Time.deltaTime * this.Speed;
                // Past 1938, _TimeX resets to 851 and the excess is dropped. For example, 1937.5
                // plus 1 gives 1938.5, which becomes 851, so the shader's time value becomes 2642.
                if (this._TimeX > 1938f)
                {
                    this._TimeX = 851f;
                }
                base.GetComponent<Renderer>().sharedMaterial.SetFloat("territoireVmap", this.Distortion);
                base.GetComponent<Renderer>().sharedMaterial.SetFloat("unknown", 1791f + this._TimeX);
                return;
            }
            if (base.gameObject.GetComponent<Image>() != null)
            {
                this.CanvasImage.material.SetFloat("<b>ObscuredString:</b> ", 798f - this._Alpha);
                this._TimeX += Time.deltaTime * this.Speed;
                // The Image path has its own limit and reset value: past 1690, _TimeX becomes 390.
                // The shader receives 381 plus _TimeX, so 771 right after a reset.
                if (this._TimeX > 1690f)
                {
                    this._TimeX = 390f;
                }
                this.CanvasImage.material.SetFloat(" - ", this.Distortion);
                this.CanvasImage.material.SetFloat("AnimationTableaux", 381f + this._TimeX);
            }
        }
    }
}
