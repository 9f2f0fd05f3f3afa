/*
 * Draws the Black Bars post-processing effect in Unity's Post Processing Stack. Init looks up the
 * effect's shader by name and stores it in the shader field. Render runs per frame: it gets the
 * property sheet for that shader, writes the size setting as _Size, and blits the source to the
 * destination using a pass chosen by the mode setting. The shader field is the only state the
 * members share, so Init must run before any method that draws with it. The other overrides take
 * one of three shapes: they reassign the shader field through Shader.Find, repeat the draw with a
 * different property name and divisor, or hand off to base.Release.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE {
    /// <summary>
    /// Typed against BlackBars, so settings exposes that type's size and mode parameters. Being
    /// internal and sealed, it cannot be used outside this assembly or subclassed.
    /// </summary>
    internal sealed class BlackBarsRenderer : PostProcessEffectRenderer<BlackBars>
    {
        /// <summary>
        /// Holds whichever shader was looked up most recently. Every draw method reads it and every
        /// Shader.Find method overwrites it, so the last lookup decides what is drawn. Shader.Find
        /// returns null when no shader has the given name.
        /// </summary>
        private Shader shader;
        /// <summary>
        /// Replaces the shader that Init found with the result of this lookup. Any draw after this
        /// call uses the new value.
        /// </summary>
        public override void __BB_OBFUSCATOR_88()
        {
            shader = Shader.Find("");
        }

        /// <summary>
        /// Another lookup that overwrites the field. Calling it after Init changes which sheet
        /// every later draw gets.
        /// </summary>
        public override void __BB_OBFUSCATOR_110()
        {
            shader = Shader.Find("_ColorNew");
        }

        /// <summary>
        /// Same draw as Render, but sends size / 700f under its own property name, so a size of 350
        /// arrives as 0.5. The trailing true asks the blit to clear the destination before drawing.
        /// </summary>
        public override void __BB_OBFUSCATOR_26(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("megatank", settings.size / 700f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Adds nothing beyond base.Release and leaves the shader field set.
        /// </summary>
        public override void __BB_OBFUSCATOR_23()
        {
            base.Release();
        }

        /// <summary>
        /// Overwrites the shader field, like the other parameterless lookups.
        /// </summary>
        public override void __BB_OBFUSCATOR_29()
        {
            shader = Shader.Find("/");
        }

        public override void __BB_OBFUSCATOR_15()
        {
            shader = Shader.Find("transfimpo");
        }

        /// <summary>
        /// Only forwards to base.Release, in the same way as the public Release override.
        /// </summary>
        public override void __BB_OBFUSCATOR_28()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_122()
        {
            shader = Shader.Find("calculRouteImpo");
        }

        public override void __BB_OBFUSCATOR_5()
        {
            shader = Shader.Find("_Distortion");
        }

        /// <summary>
        /// Draws without the clear flag, with a divisor of 1667f, so a size of 1667 arrives as 1.0.
        /// </summary>
        public override void __BB_OBFUSCATOR_32(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("graph.slidePortrait.transform.localPosition.Y ", settings.size / 1667f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        public override void __BB_OBFUSCATOR_36()
        {
            base.Release();
        }

        /// <summary>
        /// Uses the divisor 561f and no clear flag, so a size of 561 arrives as 1.0.
        /// </summary>
        public override void __BB_OBFUSCATOR_24(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("malawi", settings.size / 561f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        public override void __BB_OBFUSCATOR_107()
        {
            shader = Shader.Find(",");
        }

        /// <summary>
        /// Divides by 1718f and clears the destination first. The pass is still picked by the mode
        /// setting.
        /// </summary>
        public override void __BB_OBFUSCATOR_14(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("floor", settings.size / 1718f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        public override void __BB_OBFUSCATOR_65()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_33()
        {
            base.Release();
        }

        /// <summary>
        /// With the divisor 345f, a size of 69 arrives as 0.2. The destination is cleared before
        /// the triangle is drawn.
        /// </summary>
        public override void __BB_OBFUSCATOR_44(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(": ", settings.size / 345f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        public override void __BB_OBFUSCATOR_97()
        {
            base.Release();
        }

        /// <summary>
        /// Overwrites the shader field with a lookup by this path-like name.
        /// </summary>
        public override void __BB_OBFUSCATOR_95()
        {
            shader = Shader.Find("BitmapContent/Spritesheet/carteJeuFond");
        }

        /// <summary>
        /// Divides by 1671f and passes no clear flag, so the destination is not cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_129(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("Tour : ", settings.size / 1671f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        /// <summary>
        /// Writes _OffsetY as size / 293f, so a size of 293 gives 1.0, and clears the destination
        /// before drawing.
        /// </summary>
        public override void __BB_OBFUSCATOR_18(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_OffsetY", settings.size / 293f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        public override void __BB_OBFUSCATOR_30()
        {
            base.Release();
        }

        /// <summary>
        /// The same lookup as the method further down that uses this name, so either call leaves
        /// the field in the same state.
        /// </summary>
        public override void __BB_OBFUSCATOR_103()
        {
            shader = Shader.Find("_BlendOp");
        }

        public override void __BB_OBFUSCATOR_125()
        {
            shader = Shader.Find("[SHORTCUT_WAIT]");
        }

        public override void __BB_OBFUSCATOR_130()
        {
            shader = Shader.Find("skidbladnir");
        }

        public override void __BB_OBFUSCATOR_98()
        {
            base.Release();
        }

        /// <summary>
        /// With the divisor 167f, a size of 167 arrives as 1.0. The destination is cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_52(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("POINT", settings.size / 167f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Writes _DstBlend as size / 1379f. A later draw writes the same property with 1592f, and
        /// because the sheet is shared, the value from the last call is the one that stays.
        /// </summary>
        public override void __BB_OBFUSCATOR_9(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_DstBlend", settings.size / 1379f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        /// <summary>
        /// The smallest divisor here is 34f, so a size of 17 arrives as 0.5. The destination is
        /// cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_13(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(":", settings.size / 34f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        public override void __BB_OBFUSCATOR_47()
        {
            shader = Shader.Find("aelita");
        }

        /// <summary>
        /// Does no setup. The shader is resolved only when Init runs, so a renderer that has only
        /// been constructed has a null shader field.
        /// </summary>
        public BlackBarsRenderer()
        {
        }

        public override void __BB_OBFUSCATOR_34()
        {
            base.Release();
        }

        /// <summary>
        /// Overwrites the shader field, like the other lookup methods.
        /// </summary>
        public override void __BB_OBFUSCATOR_57()
        {
            shader = Shader.Find("3D_sectorSeparated");
        }

        public override void __BB_OBFUSCATOR_39()
        {
            shader = Shader.Find("kankrelat");
        }

        /// <summary>
        /// Divides by 1869f, so even a size of 1869 reaches only 1.0. The destination is cleared
        /// first.
        /// </summary>
        public override void __BB_OBFUSCATOR_100(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("oui", settings.size / 1869f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Overwrites the shader field. A draw after this call uses whatever this lookup returned.
        /// </summary>
        public override void __BB_OBFUSCATOR_118()
        {
            shader = Shader.Find("incorrectValue");
        }

        /// <summary>
        /// The effect's per-frame entry point. The property must be set on the sheet before the
        /// blit that reads it is queued, so the three steps cannot be reordered.
        /// </summary>
        public override void Render(PostProcessRenderContext context)
        {
            // The factory returns the same sheet for the same shader, so values written to it
            // persist across frames. If a later lookup replaced the field, this sheet belongs to
            // that other shader instead.
            var sheet = context.propertySheets.Get(shader);
            // Scales the size setting down tenfold before the shader reads _Size. This divisor is
            // much smaller than those in the other draw methods.
            sheet.properties.SetFloat("_Size", settings.size / 10);
            // The mode enum is cast to a pass index, so its numeric values must match the pass
            // order in the shader. No clear flag is passed, so the blit keeps its default of not
            // clearing the destination.
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        public override void __BB_OBFUSCATOR_80()
        {
            base.Release();
        }

        /// <summary>
        /// Sends size / 1505f under a long property name. Any string works as a key on the sheet,
        /// and the destination is cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_69(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("an object component of Territoire already exists and is called ",
                settings.size / 1505f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Overwrites the shader field. This name is also looked up by a later method.
        /// </summary>
        public override void __BB_OBFUSCATOR_25()
        {
            shader = Shader.Find("_Alpha");
        }

        public override void __BB_OBFUSCATOR_7()
        {
            base.Release();
        }

        /// <summary>
        /// Overwrites the shader field with this lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_84()
        {
            shader = Shader.Find("_Value1");
        }

        public override void __BB_OBFUSCATOR_131()
        {
            base.Release();
        }

        /// <summary>
        /// Another reassignment of the shader field. Later draws use its result.
        /// </summary>
        public override void __BB_OBFUSCATOR_73()
        {
            shader = Shader.Find("NEGATE SEA LEVEL VALUES");
        }

        /// <summary>
        /// Divides by 1601f and clears the destination first.
        /// </summary>
        public override void __BB_OBFUSCATOR_121(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("towerActivationPost36X", settings.size / 1601f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Divides by 963f, so a size of 963 gives 1.0. The destination is cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_4(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("mily", settings.size / 963f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        public override void __BB_OBFUSCATOR_112()
        {
            shader = Shader.Find("Edge Movement Breaks Follow");
        }

        /// <summary>
        /// Sends size / 1137f and clears the destination before drawing.
        /// </summary>
        public override void __BB_OBFUSCATOR_102(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("TODO DISPLAYS CARD 'XANA'", settings.size / 1137f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Overwrites the shader field, like its neighbours.
        /// </summary>
        public override void __BB_OBFUSCATOR_54()
        {
            shader = Shader.Find("gardien");
        }

        /// <summary>
        /// Looks up the same name as the method further down, so both leave the field identical.
        /// </summary>
        public override void __BB_OBFUSCATOR_0()
        {
            shader = Shader.Find("navskidS");
        }

        /// <summary>
        /// Divides by 1542f and passes no clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_49(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(" / fromXanaCode:", settings.size / 1542f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        public override void __BB_OBFUSCATOR_70()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_109()
        {
            shader = Shader.Find("virtualShell");
        }

        /// <summary>
        /// Divides by 239f without clearing, so a size of 239 arrives as 1.0.
        /// </summary>
        public override void __BB_OBFUSCATOR_2(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("aelita", settings.size / 239f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        public override void __BB_OBFUSCATOR_128()
        {
            base.Release();
        }

        /// <summary>
        /// Overwrites the shader field with this lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_66()
        {
            shader = Shader.Find("descendre");
        }

        public override void __BB_OBFUSCATOR_10()
        {
            base.Release();
        }

        /// <summary>
        /// Writes _SrcBlend as size / 1207f. There is a lookup by that same string elsewhere, but
        /// here it is only a property key. The destination is cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_46(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_SrcBlend", settings.size / 1207f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Divides by 1815f and clears before drawing.
        /// </summary>
        public override void __BB_OBFUSCATOR_40(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("SomeCoroutine", settings.size / 1815f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Another reassignment of the shared shader field.
        /// </summary>
        public override void __BB_OBFUSCATOR_72()
        {
            shader = Shader.Find("crbBARRE_run");
        }

        public override void __BB_OBFUSCATOR_104()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_20()
        {
            base.Release();
        }

        /// <summary>
        /// Divides by 742f, so a size of 371 arrives as 0.5. The destination is cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_106(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("cryptoCube", settings.size / 742f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        public override void __BB_OBFUSCATOR_96()
        {
            base.Release();
        }

        /// <summary>
        /// Overwrites the shader field. Any draw that follows uses the result.
        /// </summary>
        public override void __BB_OBFUSCATOR_42()
        {
            shader = Shader.Find("IntroScene");
        }

        public override void __BB_OBFUSCATOR_6()
        {
            shader = Shader.Find("non");
        }

        public override void __BB_OBFUSCATOR_111()
        {
            base.Release();
        }

        /// <summary>
        /// Repeats the lookup by the same name used earlier. The second call changes nothing if the
        /// first already ran.
        /// </summary>
        public override void __BB_OBFUSCATOR_78()
        {
            shader = Shader.Find("navskidS");
        }

        public override void __BB_OBFUSCATOR_59()
        {
            base.Release();
        }

        /// <summary>
        /// Overwrites the shader field, like the other parameterless lookups.
        /// </summary>
        public override void __BB_OBFUSCATOR_81()
        {
            shader = Shader.Find("_Gradient");
        }

        /// <summary>
        /// With the divisor 95f, a size of 19 arrives as 0.2. No clear flag is passed.
        /// </summary>
        public override void __BB_OBFUSCATOR_41(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("---", settings.size / 95f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        /// <summary>
        /// Writes _Distortion as size / 356f, so a size of 89 gives 0.25. The destination is
        /// cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_91(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_Distortion", settings.size / 356f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Overwrites the shader field with the result of this lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_37()
        {
            shader = Shader.Find(" cannot be completed. Already completed");
        }

        public override void __BB_OBFUSCATOR_75()
        {
            shader = Shader.Find("_SrcBlend");
        }

        public override void __BB_OBFUSCATOR_119()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_74()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_35()
        {
            base.Release();
        }

        /// <summary>
        /// Divides by 1750f and clears the destination before drawing.
        /// </summary>
        public override void __BB_OBFUSCATOR_43(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_2dxFX_Gradient", settings.size / 1750f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Draws with an empty property name and no clear flag. A later draw uses the same key with
        /// a different divisor, so the last call's value stays on the shared sheet.
        /// </summary>
        public override void __BB_OBFUSCATOR_1(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("", settings.size / 1632f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        public override void __BB_OBFUSCATOR_123()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_117()
        {
            base.Release();
        }

        /// <summary>
        /// Overwrites the shader field with this lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_83()
        {
            shader = Shader.Find("sps_gaugeL_0");
        }

        public override void __BB_OBFUSCATOR_93()
        {
            shader = Shader.Find("_BlendOp");
        }

        /// <summary>
        /// Uses the same key as the earlier empty-name draw but divides by 887f, and clears the
        /// destination first.
        /// </summary>
        public override void __BB_OBFUSCATOR_17(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("", settings.size / 887f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Runs before rendering to resolve the effect's own shader. The name must match the one
        /// declared in the shader file; if none matches, Shader.Find returns null and the field
        /// holds null.
        /// </summary>
        public override void Init()
        {
            shader = Shader.Find("Hidden/SC Post Effects/Black Bars");
        }

        /// <summary>
        /// Divides by 1727f and clears first. The long string is just a key on the sheet.
        /// </summary>
        public override void __BB_OBFUSCATOR_67(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("Anti-Cheat Toolkit Detectors", settings.size / 1727f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Overwrites the shader field with this lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_60()
        {
            shader = Shader.Find("\n<color=\"");
        }

        public override void __BB_OBFUSCATOR_56()
        {
            base.Release();
        }

        /// <summary>
        /// Another reassignment of the shared field.
        /// </summary>
        public override void __BB_OBFUSCATOR_48()
        {
            shader = Shader.Find("territoireVmap");
        }

        public override void __BB_OBFUSCATOR_50()
        {
            shader = Shader.Find("logoTerritoireWait");
        }

        public override void __BB_OBFUSCATOR_113()
        {
            shader = Shader.Find("\nenergy alloc.: ");
        }

        /// <summary>
        /// Writes _Z as size / 1003f, with no clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_92(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_Z", settings.size / 1003f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        public override void __BB_OBFUSCATOR_61()
        {
            shader = Shader.Find("impoInhibActifs");
        }

        /// <summary>
        /// Adds no cleanup of its own. The shader field is left as it is, so it still refers to the
        /// same shader after release.
        /// </summary>
        public override void Release()
        {
            base.Release();
        }

        /// <summary>
        /// Overwrites the shader field. This string is also used as a property key in another draw.
        /// </summary>
        public override void __BB_OBFUSCATOR_63()
        {
            shader = Shader.Find(": ");
        }

        public override void __BB_OBFUSCATOR_124()
        {
            base.Release();
        }

        /// <summary>
        /// Divides by 1753f and clears the destination first.
        /// </summary>
        public override void __BB_OBFUSCATOR_108(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("vg203", settings.size / 1753f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// With the divisor 33f, a size of 33 arrives as 1.0. The destination is cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_27(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("rendreEnergie_parCamp//////", settings.size / 33f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Divides by 130f, so a size of 13 gives 0.1. The destination is cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_45(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("Light", settings.size / 130f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Overwrites the shader field with the result of this lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_115()
        {
            shader = Shader.Find(" : {0:00}:{1:00}:{2:00}");
        }

        /// <summary>
        /// Another lookup that overwrites the shader field.
        /// </summary>
        public override void __BB_OBFUSCATOR_38()
        {
            shader = Shader.Find("Sprite/SpriteColorShiftRadial");
        }

        public override void __BB_OBFUSCATOR_51()
        {
            base.Release();
        }

        /// <summary>
        /// Divides by 755f and passes no clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_64(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("CamTransporterLoop", settings.size / 755f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        public override void __BB_OBFUSCATOR_99()
        {
            base.Release();
        }

        /// <summary>
        /// The same lookup as the earlier method with this name, so the field ends up the same
        /// either way.
        /// </summary>
        public override void __BB_OBFUSCATOR_94()
        {
            shader = Shader.Find("_Alpha");
        }

        public override void __BB_OBFUSCATOR_85()
        {
            shader = Shader.Find("saintvincent");
        }

        /// <summary>
        /// Divides by 321f without clearing, so a size of 107 comes out near 0.333.
        /// </summary>
        public override void __BB_OBFUSCATOR_31(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("yumi", settings.size / 321f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        public override void __BB_OBFUSCATOR_53()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_12()
        {
            base.Release();
        }

        /// <summary>
        /// Overwrites the shader field, like the other lookup methods.
        /// </summary>
        public override void __BB_OBFUSCATOR_76()
        {
            shader = Shader.Find("termine effacement");
        }

        public override void __BB_OBFUSCATOR_22()
        {
            shader = Shader.Find("VG747");
        }

        public override void __BB_OBFUSCATOR_114()
        {
            base.Release();
        }

        /// <summary>
        /// Writes _DstBlend again, this time as size / 1592f. Whichever of the two _DstBlend draws
        /// ran last sets the value on the sheet.
        /// </summary>
        public override void __BB_OBFUSCATOR_55(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_DstBlend", settings.size / 1592f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        public override void __BB_OBFUSCATOR_62()
        {
            base.Release();
        }

        /// <summary>
        /// Divides by 387f without clearing, so a size of 129 comes out near 0.333.
        /// </summary>
        public override void __BB_OBFUSCATOR_87(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("obj_forest", settings.size / 387f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        /// <summary>
        /// Divides by 148f, so a size of 37 gives 0.25. The destination is cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_16(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("NO OTHER SC FOUND in HOLO3D", settings.size / 148f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Divides by 1288f and passes no clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_77(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("VolumeVoix", settings.size / 1288f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        /// <summary>
        /// Writes _offset as size / 965f and clears before drawing.
        /// </summary>
        public override void __BB_OBFUSCATOR_101(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_offset", settings.size / 965f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        public override void __BB_OBFUSCATOR_105()
        {
            shader = Shader.Find("needsAnalyze");
        }

        /// <summary>
        /// A lookup by an empty name, matching the first and last lookup methods in the class.
        /// </summary>
        public override void __BB_OBFUSCATOR_90()
        {
            shader = Shader.Find("");
        }

        public override void __BB_OBFUSCATOR_86()
        {
            base.Release();
        }

        /// <summary>
        /// Divides by 204f, so a size of 51 gives 0.25. The destination is cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_68(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("climScLumAnmReverse", settings.size / 204f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        public override void __BB_OBFUSCATOR_21()
        {
            base.Release();
        }

        /// <summary>
        /// Writes _MainTex2 as a float, size / 1346f. The sheet stores it as a float, separately
        /// from any texture set under that name.
        /// </summary>
        public override void __BB_OBFUSCATOR_8(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_MainTex2", settings.size / 1346f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Divides by 1444f and clears the destination first.
        /// </summary>
        public override void __BB_OBFUSCATOR_120(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("]", settings.size / 1444f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        /// <summary>
        /// Overwrites the shader field with this lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_79()
        {
            shader = Shader.Find("Aelita not found on Hopper DelayedAppear");
        }

        /// <summary>
        /// Divides by 116f without clearing, so a size of 29 gives 0.25.
        /// </summary>
        public override void __BB_OBFUSCATOR_58(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("SupersmokeAelita", settings.size / 116f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value);
        }

        public override void __BB_OBFUSCATOR_19()
        {
            base.Release();
        }

        /// <summary>
        /// Another reassignment of the shared shader field.
        /// </summary>
        public override void __BB_OBFUSCATOR_3()
        {
            shader = Shader.Find(" / ");
        }

        public override void __BB_OBFUSCATOR_127()
        {
            base.Release();
        }

        /// <summary>
        /// Divides by 800f, so a size of 200 gives 0.25. The destination is cleared first.
        /// </summary>
        public override void __BB_OBFUSCATOR_116(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("Appear", settings.size / 800f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        public override void __BB_OBFUSCATOR_126()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_89()
        {
            base.Release();
        }

        /// <summary>
        /// Divides by 1853f and clears before drawing, the same shape as most draws here.
        /// </summary>
        public override void __BB_OBFUSCATOR_11(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(" lbgCount : ", settings.size / 1853f);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
                (int)settings.mode.value, true);
        }

        public override void __BB_OBFUSCATOR_82()
        {
            base.Release();
        }

        /// <summary>
        /// The last lookup in the class, by an empty name. Like the others, it discards whatever
        /// shader Init stored.
        /// </summary>
        public override void __BB_OBFUSCATOR_71()
        {
            shader = Shader.Find("");
        }
    }
}
