/*
 * Applies a full-screen colorize pass in Unity's post-processing stack. Init looks up the effect's
 * hidden shader and stores it in a single field. Render then takes a property sheet for that
 * shader, copies the Colorize settings' intensity and optional color ramp texture into it, and
 * draws the source into the destination with one fullscreen triangle. The numbered overrides
 * follow three shapes: some reassign the shader field through Shader.Find, some repeat Render's
 * steps with other property names, pass indices and clear flags, and the rest forward to Release.
 * Every render-style method reads the same field, so whichever lookup ran last decides which
 * shader they draw with.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE
{
    /// <summary>
    /// The generic argument Colorize ties this renderer to its settings class. The inherited
    /// settings field exposes the intensity and colorRamp parameters read by each render-style
    /// method below.
    /// </summary>
    sealed class ColorizeRenderer : PostProcessEffectRenderer<Colorize>
    {
        /// <summary>
        /// This field is the only state the renderer keeps. It stays null until Init or one of the
        /// lookup overrides assigns it, and each later assignment overwrites the earlier one.
        /// Calling a lookup method after Init therefore changes the shader that Render uses.
        /// Shader.Find yields null when no shader of that name is available, which leaves this
        /// field null as well.
        /// </summary>
        Shader shader;

        /// <summary>
        /// Follows the same sequence as Render and differs only in the property names it writes and
        /// in the final blit. That blit uses pass 1 and clears the destination first, since the
        /// last argument is true. The shader only sees the float and texture if it declares
        /// properties under the names given here.
        /// </summary>
        public override void __BB_OBFUSCATOR_0(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("{0:00}:{1:00}", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("ReadmeScene", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        /// <summary>
        /// Replaces the shared shader with the result of a name lookup. Nothing checks the result,
        /// so an unknown name stores null in the field.
        /// </summary>
        public override void __BB_OBFUSCATOR_1()
        {
            shader = UnityEngine.Shader.Find("siteOfficiel");
        }

        public override void __BB_OBFUSCATOR_2()
        {
            shader = UnityEngine.Shader.Find("-");
        }

        /// <summary>
        /// Blits with pass 0 and clear set to true, so the destination is cleared before the
        /// triangle is drawn. Render passes false here instead.
        /// </summary>
        public override void __BB_OBFUSCATOR_3(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("annexeCarteOpen", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture(" ", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        /// <summary>
        /// Another lookup that overwrites the shader chosen by Init or by any earlier lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_4()
        {
            shader = UnityEngine.Shader.Find(" ");
        }

        /// <summary>
        /// Uses pass 1 with no clear, which selects the shader's second pass. The current shader
        /// must define at least two passes for this draw to have one to run.
        /// </summary>
        public override void __BB_OBFUSCATOR_5(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, false);
        }

        /// <summary>
        /// Assigns the field from Shader.Find, just like the other lookups; the last one called
        /// wins.
        /// </summary>
        public override void __BB_OBFUSCATOR_6()
        {
            shader = UnityEngine.Shader.Find("lyokoGuide_");
        }

        public override void __BB_OBFUSCATOR_7()
        {
            shader = UnityEngine.Shader.Find("");
        }

        /// <summary>
        /// Uses pass 1 and clears first, like the first render variant, but writes under its own
        /// property names.
        /// </summary>
        public override void __BB_OBFUSCATOR_8(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_SrcBlend", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        /// <summary>
        /// Forwards to this class's Release, which in turn calls the base implementation. Many of
        /// the numbered overrides below do exactly the same.
        /// </summary>
        public override void __BB_OBFUSCATOR_9()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_10()
        {
            shader = UnityEngine.Shader.Find("_WaveTimeX");
        }

        public override void __BB_OBFUSCATOR_11()
        {
            shader = UnityEngine.Shader.Find("préférer la fonction dna_setState que le Dna_SetStateMultiple");
        }

        /// <summary>
        /// Uses pass 1 without a clear. A shader that reads _Intensity and _ColorRamp would not
        /// receive the values set here, because the names differ.
        /// </summary>
        public override void __BB_OBFUSCATOR_12(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_ColorCurrentFresnel", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("Return Value", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, false);
        }

        public override void __BB_OBFUSCATOR_13()
        {
            Release();
        }

        /// <summary>
        /// Overwrites the shader field from a name lookup, with no null check.
        /// </summary>
        public override void __BB_OBFUSCATOR_14()
        {
            shader = UnityEngine.Shader.Find("icPersoAnimOn");
        }

        /// <summary>
        /// Uses pass 0 with no clear, which matches Render's blit arguments; only the property
        /// names differ.
        /// </summary>
        public override void __BB_OBFUSCATOR_15(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(" - ", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("dnaBeingRepaired", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false);
        }

        /// <summary>
        /// Another lookup into the same field.
        /// </summary>
        public override void __BB_OBFUSCATOR_16()
        {
            shader = UnityEngine.Shader.Find("- waiting for build -");
        }

        public override void __BB_OBFUSCATOR_17()
        {
            shader = UnityEngine.Shader.Find(" ");
        }

        /// <summary>
        /// Uses pass 0 and clears the destination before drawing.
        /// </summary>
        public override void __BB_OBFUSCATOR_18(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("gripsOpen", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture(" - ", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_19()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_20()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_21()
        {
            Release();
        }

        /// <summary>
        /// Uses pass 1 without a clear. As in every variant, the ramp texture is written only when
        /// one is assigned.
        /// </summary>
        public override void __BB_OBFUSCATOR_22(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("2DxFX/AL/Noise", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("_SrcBlend", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, false);
        }

        /// <summary>
        /// Same shape as the variant above, with pass 1 and no clear; only the names written to the
        /// sheet change.
        /// </summary>
        public override void __BB_OBFUSCATOR_23(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("navskidS", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("_DstBlend", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, false);
        }

        /// <summary>
        /// Uses pass 1 with no clear. The texture name given here is also a shader path, but it is
        /// used purely as a property name on the sheet.
        /// </summary>
        public override void __BB_OBFUSCATOR_24(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(" n'a plus que ", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("Hidden/SC Post Effects/Double Vision", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, false);
        }

        public override void __BB_OBFUSCATOR_25()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_26()
        {
            Release();
        }

        /// <summary>
        /// A lookup that stores its result in the shared field; a name with no matching shader
        /// leaves null.
        /// </summary>
        public override void __BB_OBFUSCATOR_27()
        {
            shader = UnityEngine.Shader.Find("_SrcBlend");
        }

        public override void __BB_OBFUSCATOR_28()
        {
            Release();
        }

        /// <summary>
        /// Uses pass 0 and leaves the destination uncleared.
        /// </summary>
        public override void __BB_OBFUSCATOR_29(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("matAelitaBlocAnm", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("_TimeX", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false);
        }

        /// <summary>
        /// Uses pass 1 without a clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_30(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("double: ", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("_Z", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, false);
        }

        public override void __BB_OBFUSCATOR_31()
        {
            shader = UnityEngine.Shader.Find("");
        }

        public override void __BB_OBFUSCATOR_32()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_33()
        {
            Release();
        }

        /// <summary>
        /// Loads the effect's hidden shader by its full path. Shader.Find only finds shaders that
        /// are loaded or included in the build, so a player build that leaves this shader out would
        /// leave the field null.
        /// </summary>
        public override void Init()
        {
            shader = Shader.Find("Hidden/SC Post Effects/Colorize");
        }

        public override void __BB_OBFUSCATOR_34()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_35()
        {
            shader = UnityEngine.Shader.Find("_SrcBlend");
        }

        /// <summary>
        /// Another lookup; running it after Init replaces the Colorize shader for all later draws.
        /// </summary>
        public override void __BB_OBFUSCATOR_36()
        {
            shader = UnityEngine.Shader.Find("GetIn: ");
        }

        /// <summary>
        /// Uses pass 0 with no clear. The float's property name is passed as given and is not
        /// parsed as a pattern.
        /// </summary>
        public override void __BB_OBFUSCATOR_37(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("<quad name=(.+?) size=(\\d*\\.?\\d+%?) width=(\\d*\\.?\\d+%?) />", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("_Instance", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false);
        }

        public override void __BB_OBFUSCATOR_38()
        {
            Release();
        }

        /// <summary>
        /// Uses pass 0 and clears the destination first.
        /// </summary>
        public override void __BB_OBFUSCATOR_39(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_DstBlend", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("pasAssezEnergie", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_40()
        {
            Release();
        }

        /// <summary>
        /// Uses pass 1 and clears the destination first, so nothing from earlier content in the
        /// destination survives under the drawn triangle.
        /// </summary>
        public override void __BB_OBFUSCATOR_41(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_DstBlend", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("> SetSkidBtn to NULL", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        /// <summary>
        /// Uses pass 0 with a clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_42(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("Show Camera Target", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture(": ", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        /// <summary>
        /// A lookup into the shared field.
        /// </summary>
        public override void __BB_OBFUSCATOR_43()
        {
            shader = UnityEngine.Shader.Find("OpenDoorDelayed");
        }

        public override void __BB_OBFUSCATOR_44()
        {
            Release();
        }

        /// <summary>
        /// Uses pass 0 with a clear; the ramp goes under the same name that another variant uses
        /// for its float.
        /// </summary>
        public override void __BB_OBFUSCATOR_45(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("_SrcBlend", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        /// <summary>
        /// Uses pass 0 without a clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_46(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_ClipRight", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("_Alpha", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false);
        }

        public override void __BB_OBFUSCATOR_47()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_48()
        {
            Release();
        }

        /// <summary>
        /// Uses pass 0 without a clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_49(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(" isn't VIRT !", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("_Interpolation", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false);
        }

        /// <summary>
        /// A lookup into the shared field.
        /// </summary>
        public override void __BB_OBFUSCATOR_50()
        {
            shader = UnityEngine.Shader.Find("jeremie");
        }

        /// <summary>
        /// Uses pass 0 without a clear, the same blit as Render under different property names.
        /// </summary>
        public override void __BB_OBFUSCATOR_51(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("callSUITE, currentTuto: ", settings.intensity);
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("blocMenu_level3_", settings.colorRamp);
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false);
        }

        /// <summary>
        /// The last of the lookup overrides; like the others it overwrites whatever shader was
        /// stored before.
        /// </summary>
        public override void __BB_OBFUSCATOR_52()
        {
            shader = UnityEngine.Shader.Find("_Alpha");
        }

        /// <summary>
        /// Runs each time the stack renders this effect. For example, with intensity 0.5 and a ramp
        /// texture assigned, the sheet gets _Intensity = 0.5 and _ColorRamp = that texture, and
        /// pass 0 writes the result into context.destination. With no ramp, only _Intensity is
        /// updated.
        /// </summary>
        public override void Render(PostProcessRenderContext context)
        {
            // The sheet comes from the context's factory keyed by this shader. The same sheet and
            // its property values are reused across frames rather than built anew.
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_Intensity", settings.intensity);
            // The test uses Unity's object truth check, which is false for an unassigned or
            // destroyed texture. When the check fails the texture is not set, so the sheet keeps
            // any ramp bound on an earlier frame, or the shader's default if none was.
            if (settings.colorRamp.value)
            {
                sheet.properties.SetTexture("_ColorRamp", settings.colorRamp);
            }

            // Draws one fullscreen triangle that samples source into destination with shader pass
            // 0. The final false leaves the destination uncleared before drawing.
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false);
        }

        /// <summary>
        /// Adds no work of its own over the base Release. Every forwarding override above ends up
        /// here.
        /// </summary>
        public override void Release()
        {
            base.Release();
        }
    }
}
