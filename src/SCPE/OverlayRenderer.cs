/*
 * Applies a texture overlay over the whole screen as a post-processing step. Init looks up the
 * overlay shader. Render copies the Overlay settings (texture, blend mode, intensity and tiling)
 * into a property sheet for that shader, then draws source into destination with shader pass 0.
 * The shader field is the only state, so every drawing method uses whichever shader the most
 * recent lookup stored. The numbered overrides repeat three shapes: a Shader.Find that overwrites
 * the field, the same sheet-fill-and-blit with other property names, exponents, passes and clear
 * flags, or a plain call to base.Release.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE
{
    /// <summary>
    /// The post-processing stack supplies the Overlay settings through base.settings and calls
    /// Init, Render and Release on this renderer.
    /// </summary>
    sealed class OverlayRenderer : PostProcessEffectRenderer<Overlay>
    {
        /// <summary>
        /// Set only by Shader.Find calls in this class and read by every method that builds a
        /// sheet; it is null until a lookup runs, and stays null if the lookup finds no match.
        /// </summary>
        private Shader      shader;

        /// <summary>
        /// Like each parameterless override that calls base.Release, this adds no cleanup and does
        /// not reset the shader field.
        /// </summary>
        public override void __BB_OBFUSCATOR_11()
        {
            base.Release();
        }

        /// <summary>
        /// Overwrites the shader Init found, so later sheet-building calls use this lookup's
        /// result, or null if nothing matched.
        /// </summary>
        public override void __BB_OBFUSCATOR_25()
        {
            shader = Shader.Find("navskidY");
        }

        public override void __BB_OBFUSCATOR_19()
        {
            shader = Shader.Find("credits_storyModeScriptConsultant");
        }

        /// <summary>
        /// Same steps as Render but with its own property names, a tiling term of (tiling + 661) to
        /// the power 857, and pass 1.
        /// </summary>
        public override void __BB_OBFUSCATOR_29(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("programNotCompiledBefore", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("IS NOT MAZE BATTLE", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("_BlendOp", base.settings.intensity);
            // With tiling 0 this is 661 to the power 857, far beyond float range, so positive
            // infinity is stored; any tiling of zero or more gives the same.
            sheet.properties.SetFloat("-", Mathf.Pow(base.settings.tiling + 661f, 857f));
            // Selects the shader's second pass; clear is false, so the destination is drawn over
            // rather than cleared, and the null viewport covers the whole target.
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, false, null);
        }

        public override void __BB_OBFUSCATOR_30()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_28()
        {
            base.Release();
        }

        /// <summary>
        /// The stack calls this before the first Render, so the shader field is filled before any
        /// sheet is requested.
        /// </summary>
        public override void Init()
        {
            shader = Shader.Find("Hidden/SC Post Effects/Overlay");
        }

        public override void __BB_OBFUSCATOR_16()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_27()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_18()
        {
            shader = Shader.Find("|");
        }

        /// <summary>
        /// Reads the settings fresh on every call, so changes to the Overlay values take effect on
        /// the next frame without running Init again.
        /// </summary>
        public override void Render(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            // The context's sheet factory keeps one sheet per shader, so later frames reuse it
            // rather than creating a new material.
            sheet = context.propertySheets.Get(shader);
            // With no overlay texture assigned, only the texture call is skipped; blend mode,
            // intensity and tiling are still written and the blit still runs.
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("_OverlayTex", base.settings.overlayTex);
            }

            // The enum is passed as its underlying integer converted to float, because material
            // properties hold numbers, not enums.
            sheet.properties.SetFloat("_BlendMode", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("_Intensity", base.settings.intensity);
            // Shifting by one and squaring keeps a zero setting at a factor of 1: tiling 0 gives
            // 1, 1 gives 4, 2 gives 9, and -1 gives 0.
            sheet.properties.SetFloat("_Tiling", Mathf.Pow(base.settings.tiling + 1f, 2f));
            // Draws one triangle covering the screen, reading context.source and writing
            // context.destination through pass 0, with no clear and the full viewport.
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false, null);
        }

        /// <summary>
        /// Mirrors Render, including pass 0, but uses a different texture name and a tiling term of
        /// (tiling + 1211) to the power 1976.
        /// </summary>
        public override void __BB_OBFUSCATOR_22(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("Sprites/Default", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("_DstBlend", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("_BlendOp", base.settings.intensity);
            sheet.properties.SetFloat("", Mathf.Pow(base.settings.tiling + 1211f, 1976f));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false, null);
        }

        /// <summary>
        /// Same fill-and-blit sequence as Render, but ends in pass 1.
        /// </summary>
        public override void __BB_OBFUSCATOR_36(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("_Distortion", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("config_startup", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat(" ", base.settings.intensity);
            sheet.properties.SetFloat("mongolia", Mathf.Pow(base.settings.tiling + 1943f, 1820f));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, false, null);
        }

        /// <summary>
        /// The shader is not looked up here but in Init or one of the lookup overrides.
        /// </summary>
        public OverlayRenderer()
        {
        }

        /// <summary>
        /// Another lookup that overwrites the field; whichever lookup ran last decides the shader
        /// for every later sheet.
        /// </summary>
        public override void __BB_OBFUSCATOR_3()
        {
            shader = Shader.Find("Item ");
        }

        public override void __BB_OBFUSCATOR_34()
        {
            shader = Shader.Find("Grounded");
        }

        public override void __BB_OBFUSCATOR_12()
        {
            shader = Shader.Find("EValue");
        }

        /// <summary>
        /// Leaves the shader field as it is; the sheets belong to the render context, so this class
        /// has created nothing of its own to destroy.
        /// </summary>
        public override void Release()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_35()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_21()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_0()
        {
            base.Release();
        }

        /// <summary>
        /// Pass 0 with no clear; the tiling term is (tiling + 62) to the power 1164.
        /// </summary>
        public override void __BB_OBFUSCATOR_26(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("_Color", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("LOCALISATION GetXYZloc: ", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("money", base.settings.intensity);
            sheet.properties.SetFloat("_Wind", Mathf.Pow(base.settings.tiling + 62f, 1164f));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false, null);
        }

        public override void __BB_OBFUSCATOR_33()
        {
            base.Release();
        }

        /// <summary>
        /// Pass 0; with tiling 0, base 1440 to the power 37 is about 7e116, already past the float
        /// maximum of about 3.4e38.
        /// </summary>
        public override void __BB_OBFUSCATOR_1(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("_MainTex2", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("_ClipUp", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("FComCard_", base.settings.intensity);
            sheet.properties.SetFloat("_Alpha", Mathf.Pow(base.settings.tiling + 1440f, 37f));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false, null);
        }

        public override void __BB_OBFUSCATOR_2()
        {
            shader = Shader.Find("_TintColor");
        }

        /// <summary>
        /// Pass 1 with no clear; the tiling term is (tiling + 208) to the power 985.
        /// </summary>
        public override void __BB_OBFUSCATOR_13(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("megatank", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("__b", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("Turn Position", base.settings.intensity);
            sheet.properties.SetFloat("geosynchronous", Mathf.Pow(base.settings.tiling + 208f, 985f));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, false, null);
        }

        /// <summary>
        /// Pass 0 with no clear; the tiling term is (tiling + 1839) to the power 1423.
        /// </summary>
        public override void __BB_OBFUSCATOR_10(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("DESCR", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("isEnRoute", base.settings.intensity);
            sheet.properties.SetFloat("Portal Camera id", Mathf.Pow(base.settings.tiling + 1839f, 1423f));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, false, null);
        }

        /// <summary>
        /// Unlike Render, the blit here passes clear as true, so the destination is cleared before
        /// the triangle is drawn.
        /// </summary>
        public override void __BB_OBFUSCATOR_24(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("build", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("\n***********************************virtual build ****************************************.parameters :.FIXNUM = 2 # TRY CATCH QUANTUM FILES.SYSTEM = 1000 # parse all data blocks # fix towers.start memory saving 1 # tower code.void connu (trytest)[.if self.activity < 22.try fix().else if self.activity = 100.continue().end.].#*************************************************************************************************************************.#INTERNAL Aelita K-Keys.#***************************", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("sps_cryptoNumbers_o", base.settings.intensity);
            sheet.properties.SetFloat("_BlendOp", Mathf.Pow(base.settings.tiling + 721f, 1729f));
            // Pass 0 with clear set; the tiling term is (tiling + 721) to the power 1729.
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true, null);
        }

        public override void __BB_OBFUSCATOR_6()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_23()
        {
            shader = Shader.Find("diffvirt");
        }

        public override void __BB_OBFUSCATOR_8()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_5()
        {
            shader = Shader.Find("tv");
        }

        /// <summary>
        /// The only method that both selects pass 1 and clears the destination first.
        /// </summary>
        public override void __BB_OBFUSCATOR_17(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("sanmarino", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("pictureViewer", base.settings.intensity);
            sheet.properties.SetFloat("_MainTex2", Mathf.Pow(base.settings.tiling + 136f, 174f));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true, null);
        }

        /// <summary>
        /// Pass 0 with the destination cleared first; the tiling term is (tiling + 1314) to the
        /// power 1912.
        /// </summary>
        public override void __BB_OBFUSCATOR_31(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("_BlendOp", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("_Alpha", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("annuler effacement", base.settings.intensity);
            sheet.properties.SetFloat("_DstBlend", Mathf.Pow(base.settings.tiling + 1314f, 1912f));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true, null);
        }

        /// <summary>
        /// Like the other lookups, this ignores any earlier result and overwrites the field, even
        /// with null.
        /// </summary>
        public override void __BB_OBFUSCATOR_7()
        {
            shader = Shader.Find("Result Returning Safe Coroutine: ");
        }

        public override void __BB_OBFUSCATOR_9()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_15()
        {
            shader = Shader.Find("_SrcBlend");
        }

        /// <summary>
        /// Pass 1 with no clear; the tiling term is (tiling + 274) to the power 1144.
        /// </summary>
        public override void __BB_OBFUSCATOR_32(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("jeremie", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("procDevirtImpo", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("Walker", base.settings.intensity);
            sheet.properties.SetFloat("navskid not found under name ", Mathf.Pow(base.settings.tiling + 274f, 1144f));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, false, null);
        }

        /// <summary>
        /// Defers to base.Release, just as Release does.
        /// </summary>
        public override void __BB_OBFUSCATOR_4()
        {
            base.Release();
        }

        /// <summary>
        /// Pass 1 with no clear; the tiling term is (tiling + 1174) to the power 109.
        /// </summary>
        public override void __BB_OBFUSCATOR_20(PostProcessRenderContext context)
        {
            PropertySheet   sheet;
            sheet = context.propertySheets.Get(shader);
            if (base.settings.overlayTex.value != null)
            {
                sheet.properties.SetTexture("controlRight", base.settings.overlayTex);
            }

            sheet.properties.SetFloat("_Z", (float)(int)base.settings.blendMode.value);
            sheet.properties.SetFloat("_BlendOp", base.settings.intensity);
            sheet.properties.SetFloat("", Mathf.Pow(base.settings.tiling + 1174f, 109f));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, false, null);
        }

        /// <summary>
        /// A later call to Init restores the shader Init looks up, replacing what this lookup
        /// stored.
        /// </summary>
        public override void __BB_OBFUSCATOR_14()
        {
            shader = Shader.Find("/");
        }
    }
}
