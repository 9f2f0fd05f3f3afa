/*
 * Sets up and draws a radial blur post-processing pass for Unity's Post Processing Stack. Init
 * looks up the blur shader by name and keeps it in the shader field. Render copies the effect's
 * amount and iterations settings into that shader's property sheet and draws source into
 * destination with one full-screen triangle. Release hands cleanup to the base class. Init has to
 * run before any draw method, since each method taking a context fetches its sheet from whatever
 * shader the field holds at that moment. The many further overrides follow two shapes:
 * parameterless ones either reassign the shader field through Shader.Find or call base.Release,
 * and ones taking a context set two floats and blit with pass 0 or 1, some of them clearing the
 * target first.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE
{
    /// <summary>
    /// Renderer side of the RadialBlur effect: base.settings is typed as RadialBlur, and its amount
    /// (a float parameter) and iterations (an int parameter) are read fresh on every draw call, so
    /// changes made in a volume show up on the next frame.
    /// </summary>
    internal sealed class RadialBlurRenderer : PostProcessEffectRenderer<RadialBlur>
    {
        /// <summary>
        /// Shader behind every property sheet lookup in this class. It is null until some method
        /// assigns it, and Shader.Find stores null when no shader with the given name is loaded.
        /// Each parameterless Find method overwrites it, so the last one called decides which
        /// shader later draws use.
        /// </summary>
        private Shader shader;

        /// <summary>
        /// Draws with pass 1 of the shader and no clear. Amount is divided by 1786, so an amount of
        /// 10 reaches the shader as about 0.0056, while iterations is passed as a float, with 8
        /// becoming 8.0.
        /// </summary>
        public override void __BB_OBFUSCATOR_61(PostProcessRenderContext context)
        {
            // The sheet is fetched from the context's factory on each call rather than stored. A
            // change to the shader field therefore takes effect on the very next draw.
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            // The casts unwrap the parameter override to its current float value before the
            // division, so this is float division and never integer truncation.
            sheet.properties.SetFloat ("2DxFX/AL/4Gradients", (float)(ParameterOverride<float>)base.settings.amount / 1786f);
            // SetFloat needs a float, so the int setting is widened. Every whole number up to 2^24
            // converts exactly.
            sheet.properties.SetFloat ("tag > 31", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            // No clear flag is passed, so the destination is drawn over without being cleared
            // first.
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1);
        }

        /// <summary>
        /// Points the shader field at another name. Later draws then use that shader's sheet, or a
        /// null field if the name matched nothing.
        /// </summary>
        public override void __BB_OBFUSCATOR_60()
        {
            shader = Shader.Find("vSyncToggle");
        }

        /// <summary>
        /// Same shape as the pass-1 draw above, but amount is divided by 1109, so 11.09 becomes
        /// 0.01. Passing true as the last argument clears the destination before the triangle is
        /// drawn.
        /// </summary>
        public override void __BB_OBFUSCATOR_18(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("", (float)(ParameterOverride<float>)base.settings.amount / 1109f);
            sheet.properties.SetFloat ("_BlendOp", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1, true);
        }

        /// <summary>
        /// Uses pass 0, the pass Render uses, with amount divided by 1642 and the destination left
        /// uncleared.
        /// </summary>
        public override void __BB_OBFUSCATOR_52(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("DelayedGoesUp", (float)(ParameterOverride<float>)base.settings.amount / 1642f);
            sheet.properties.SetFloat ("enCours", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0);
        }

        /// <summary>
        /// Empty constructor. All setup happens in Init, so shader is null right after
        /// construction.
        /// </summary>
        public RadialBlurRenderer()
        {
        }

        /// <summary>
        /// Pass 0 with clearing. The divisor of 431 maps an amount of 43.1 to 0.1.
        /// </summary>
        public override void __BB_OBFUSCATOR_55(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("argentina", (float)(ParameterOverride<float>)base.settings.amount / 431f);
            sheet.properties.SetFloat ("SatTransitionEspace", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0, true);
        }

        /// <summary>
        /// Pass 0 with clearing and a divisor of 1612. The larger the divisor, the smaller the
        /// value the shader receives for the same amount.
        /// </summary>
        public override void __BB_OBFUSCATOR_49(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("odd", (float)(ParameterOverride<float>)base.settings.amount / 1612f);
            sheet.properties.SetFloat ("_Alpha", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0, true);
        }

        /// <summary>
        /// Called by the post-processing stack once the renderer is created. It looks up the radial
        /// blur shader by its path. Render reads the field without checking it, so it relies on
        /// this lookup having succeeded. A shader found only by name can be missing from a player
        /// build unless something else includes it, and in that case null is stored.
        /// </summary>
        public override void Init()
        {
            shader = Shader.Find ("Hidden/SC Post Effects/Radial Blur");
        }

        /// <summary>
        /// Forwards to the base class release, the same as the public Release override does.
        /// </summary>
        public override void __BB_OBFUSCATOR_70()
        {
            base.Release();
        }

        /// <summary>
        /// Replaces whatever shader Init stored. Calling it after Init changes which shader every
        /// later draw uses.
        /// </summary>
        public override void __BB_OBFUSCATOR_17()
        {
            shader = Shader.Find("yumi");
        }

        public override void __BB_OBFUSCATOR_27()
        {
            base.Release();
        }

        /// <summary>
        /// Stores a name that two other setters in this class also use, so any of the three leaves
        /// the field in the same state.
        /// </summary>
        public override void __BB_OBFUSCATOR_75()
        {
            shader = Shader.Find("_DstBlend");
        }

        /// <summary>
        /// Pass 1 with no clear. Amount is divided by 1144.
        /// </summary>
        public override void __BB_OBFUSCATOR_42(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("_HueShift", (float)(ParameterOverride<float>)base.settings.amount / 1144f);
            sheet.properties.SetFloat ("=> tickX", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_46()
        {
            base.Release();
        }

        /// <summary>
        /// Pass 0 with clearing. The divisor of 459 turns an amount of 45.9 into 0.1.
        /// </summary>
        public override void __BB_OBFUSCATOR_3(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("Sprite/SpriteColorRampMask", (float)(ParameterOverride<float>)base.settings.amount / 459f);
            sheet.properties.SetFloat ("", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0, true);
        }

        /// <summary>
        /// Smallest divisor among the clearing pass-0 draws: an amount of 67 becomes 0.5.
        /// </summary>
        public override void __BB_OBFUSCATOR_0(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("", (float)(ParameterOverride<float>)base.settings.amount / 134f);
            sheet.properties.SetFloat ("_2dxFX_ShadowTXT", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0, true);
        }

        /// <summary>
        /// Pass 0 without clearing. The divisor of 1817 makes an amount of 18.17 come out as 0.01.
        /// </summary>
        public override void __BB_OBFUSCATOR_63(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("13", (float)(ParameterOverride<float>)base.settings.amount / 1817f);
            sheet.properties.SetFloat ("_Sat", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0);
        }

        /// <summary>
        /// Like the other setters, it replaces the field without releasing or checking the shader
        /// it held before.
        /// </summary>
        public override void __BB_OBFUSCATOR_9()
        {
            shader = Shader.Find("money");
        }

        /// <summary>
        /// Pass 1 with clearing. The divisor of 589 maps an amount of 58.9 to 0.1.
        /// </summary>
        public override void __BB_OBFUSCATOR_30(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("aelita", (float)(ParameterOverride<float>)base.settings.amount / 589f);
            sheet.properties.SetFloat ("startGame", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_24()
        {
            shader = Shader.Find("_DstBlend");
        }

        public override void __BB_OBFUSCATOR_6()
        {
            shader = Shader.Find("FX/Fx_Transporter_Prefab");
        }

        public override void __BB_OBFUSCATOR_31()
        {
            shader = Shader.Find("chooseChapter");
        }

        /// <summary>
        /// Same body as Release: the base class cleanup, called directly.
        /// </summary>
        public override void __BB_OBFUSCATOR_69()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_22()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_25()
        {
            base.Release();
        }

        /// <summary>
        /// Pass 1 with no clear, and amount divided by 1631.
        /// </summary>
        public override void __BB_OBFUSCATOR_33(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("_DstBlend", (float)(ParameterOverride<float>)base.settings.amount / 1631f);
            sheet.properties.SetFloat ("", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1);
        }

        /// <summary>
        /// Pass 1 without clearing. The divisor of 320 turns an amount of 32 into 0.1.
        /// </summary>
        public override void __BB_OBFUSCATOR_51(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("tutorial already in notification list", (float)(ParameterOverride<float>)base.settings.amount / 320f);
            sheet.properties.SetFloat ("_MainTex2", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_66()
        {
            shader = Shader.Find("finished");
        }

        /// <summary>
        /// Pass 1 with no clear. The divisor of 1050 turns an amount of 10.5 into 0.01.
        /// </summary>
        public override void __BB_OBFUSCATOR_14(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("_SrcBlend", (float)(ParameterOverride<float>)base.settings.amount / 1050f);
            sheet.properties.SetFloat ("Hidden/SC Post Effects/BlurDirectional", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_13()
        {
            shader = Shader.Find("Default UI Material");
        }

        /// <summary>
        /// Pass 0 without clearing, with a divisor of 1116.
        /// </summary>
        public override void __BB_OBFUSCATOR_53(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("virtualShellBigOpening", (float)(ParameterOverride<float>)base.settings.amount / 1116f);
            sheet.properties.SetFloat ("bugReport", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_35()
        {
            shader = Shader.Find("refActionsCarteScan not set");
        }

        /// <summary>
        /// Calls base.Release only. The renderer owns nothing beyond the shader reference, and that
        /// reference is left in place.
        /// </summary>
        public override void __BB_OBFUSCATOR_10()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_39()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_40()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_12()
        {
            shader = Shader.Find("_SrcBlend");
        }

        public override void __BB_OBFUSCATOR_64()
        {
            shader = Shader.Find("_DstBlend");
        }

        public override void __BB_OBFUSCATOR_38()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_65()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_67()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_15()
        {
            base.Release();
        }

        /// <summary>
        /// Reassigns the shared field. Any draw method called afterwards fetches its sheet for this
        /// name's shader.
        /// </summary>
        public override void __BB_OBFUSCATOR_21()
        {
            shader = Shader.Find("BitmapContent/Spritesheet/sps_territoiresLogos");
        }

        public override void __BB_OBFUSCATOR_36()
        {
            shader = Shader.Find("TrySetLGcontrol ");
        }

        public override void __BB_OBFUSCATOR_74()
        {
            base.Release();
        }

        /// <summary>
        /// Pass 1 with no clear. An amount of 10.81 becomes 0.01.
        /// </summary>
        public override void __BB_OBFUSCATOR_23(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("", (float)(ParameterOverride<float>)base.settings.amount / 1081f);
            sheet.properties.SetFloat ("_Z", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_11()
        {
            shader = Shader.Find("save submits ");
        }

        /// <summary>
        /// Pass 0 with clearing. The divisor of 310 maps an amount of 31 to 0.1.
        /// </summary>
        public override void __BB_OBFUSCATOR_68(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("obj_scanners", (float)(ParameterOverride<float>)base.settings.amount / 310f);
            sheet.properties.SetFloat ("DF_day2546", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_28()
        {
            shader = Shader.Find("virtFondLyokoSectorStartReverse_anm");
        }

        /// <summary>
        /// Pass 0 with no clear, and a divisor of 1329.
        /// </summary>
        public override void __BB_OBFUSCATOR_72(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("tour", (float)(ParameterOverride<float>)base.settings.amount / 1329f);
            sheet.properties.SetFloat ("", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_19()
        {
            shader = Shader.Find("indispo");
        }

        public override void __BB_OBFUSCATOR_41()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_62()
        {
            shader = Shader.Find("_ColorNewFresnel");
        }

        /// <summary>
        /// Pass 1 with no clear. The divisor of 721 turns an amount of 72.1 into 0.1.
        /// </summary>
        public override void __BB_OBFUSCATOR_29(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat (" ms", (float)(ParameterOverride<float>)base.settings.amount / 721f);
            sheet.properties.SetFloat ("cannotRevirtYet", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1);
        }

        /// <summary>
        /// Smallest divisor in the class: with 94, an amount of 47 becomes 0.5, against 0.94 from
        /// Render's divisor of 50.
        /// </summary>
        public override void __BB_OBFUSCATOR_54(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("_DstBlend", (float)(ParameterOverride<float>)base.settings.amount / 94f);
            sheet.properties.SetFloat (" ", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_16()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_34()
        {
            shader = Shader.Find("DontDestroy");
        }

        public override void __BB_OBFUSCATOR_76()
        {
            base.Release();
        }

        /// <summary>
        /// Per-frame draw called by the stack. Amount is divided by 50, so an amount of 5 reaches
        /// the shader as 0.1 and 25 as 0.5, while iterations goes through unchanged as a float.
        /// Pass 0 is drawn and the destination is not cleared.
        /// </summary>
        public override void Render(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            // Zero amount gives 0, and a negative amount stays negative after the division.
            sheet.properties.SetFloat ("_Amount", (float)(ParameterOverride<float>) base.settings.amount / 50f);
            sheet.properties.SetFloat ("_Iterations", (float)(int)(ParameterOverride<int>) base.settings.iterations);
            // Reads context.source and writes context.destination with one full-screen triangle.
            // The stack supplies both targets for each frame, so this call finishes the effect's
            // work for that frame.
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_32()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_47()
        {
            base.Release();
        }

        /// <summary>
        /// Pass 1 with clearing, and amount divided by 985.
        /// </summary>
        public override void __BB_OBFUSCATOR_2(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("_DstBlend", (float)(ParameterOverride<float>)base.settings.amount / 985f);
            sheet.properties.SetFloat ("_DstBlend", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1, true);
        }

        /// <summary>
        /// Reassigns the field. A name with no matching loaded shader leaves it null.
        /// </summary>
        public override void __BB_OBFUSCATOR_59()
        {
            shader = Shader.Find("obj_scannersortie");
        }

        public override void __BB_OBFUSCATOR_58()
        {
            shader = Shader.Find("_SrcBlend");
        }

        /// <summary>
        /// Pass 0 with no clear. The divisor of 1568 maps an amount of 15.68 to 0.01.
        /// </summary>
        public override void __BB_OBFUSCATOR_50(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("summary", (float)(ParameterOverride<float>)base.settings.amount / 1568f);
            sheet.properties.SetFloat ("resolveEarthCode", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_44()
        {
            shader = Shader.Find("C");
        }

        /// <summary>
        /// Called by the stack when the renderer is discarded. Nothing is freed here beyond what
        /// the base class does, and the shader field keeps its reference.
        /// </summary>
        public override void Release()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_57()
        {
            shader = Shader.Find("2DxFX/Standard/DesintegrationFX");
        }

        public override void __BB_OBFUSCATOR_4()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_5()
        {
            base.Release();
        }

        /// <summary>
        /// Pass 1 with no clear, and a divisor of 1509.
        /// </summary>
        public override void __BB_OBFUSCATOR_71(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("", (float)(ParameterOverride<float>)base.settings.amount / 1509f);
            sheet.properties.SetFloat ("_Value1", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1);
        }

        /// <summary>
        /// Overwrites the field just as the other parameterless Find methods do.
        /// </summary>
        public override void __BB_OBFUSCATOR_8()
        {
            shader = Shader.Find("gameScene");
        }

        public override void __BB_OBFUSCATOR_26()
        {
            shader = Shader.Find("par");
        }

        /// <summary>
        /// Pass 0 with no clear, and a divisor of 1363.
        /// </summary>
        public override void __BB_OBFUSCATOR_37(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("_Color2", (float)(ParameterOverride<float>)base.settings.amount / 1363f);
            sheet.properties.SetFloat ("memoirelg", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_45()
        {
            base.Release();
        }

        /// <summary>
        /// Pass 0 with no clear. The divisor of 1744 makes an amount of 17.44 come out as 0.01.
        /// </summary>
        public override void __BB_OBFUSCATOR_1(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("initialized", (float)(ParameterOverride<float>)base.settings.amount / 1744f);
            sheet.properties.SetFloat (")", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_56()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_73()
        {
            shader = Shader.Find("_SrcBlend");
        }

        /// <summary>
        /// Pass 0 with clearing, and amount divided by 1134.
        /// </summary>
        public override void __BB_OBFUSCATOR_48(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("_Distortion", (float)(ParameterOverride<float>)base.settings.amount / 1134f);
            sheet.properties.SetFloat ("[ACTk] Obscured Cheating Detector: already running!", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_43()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_7()
        {
            shader = Shader.Find(" ");
        }

        /// <summary>
        /// Pass 1 with clearing. The divisor of 384 turns an amount of 96 into 0.25.
        /// </summary>
        public override void __BB_OBFUSCATOR_20(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            CommandBuffer commandBuffer = context.command;
            sheet.properties.SetFloat ("_DstBlend", (float)(ParameterOverride<float>)base.settings.amount / 384f);
            sheet.properties.SetFloat ("_SrcBlend", (float)(int)(ParameterOverride<int>)base.settings.iterations);
            RuntimeUtilities.BlitFullscreenTriangle (context.command, context.source, context.destination, sheet, 1, true);
        }
    }
}
