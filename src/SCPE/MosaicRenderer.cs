/*
 * Applies a mosaic post-processing pass through the post-processing stack. Init looks up a hidden
 * shader by name and stores it in the shader field. Render reads the Mosaic settings, turns size
 * into a mode-dependent scale, packs it with a screen-aspect term into a Vector4, and blits source
 * to destination using the pass chosen by the mode. The shader field is the only state the methods
 * share, so Init, or any other method that reassigns it, must run before a render method fetches a
 * property sheet for it. Every other method does one of three things: calls only base.Release,
 * replaces shader with a Shader.Find result for another literal name, or repeats Render's steps
 * with different constants, property names and sometimes a clear flag on the blit.
 */
namespace SCPE
{
    using UnityEngine;
    using UnityEngine.Rendering.PostProcessing;

    /// <summary>
    /// The generic argument binds this renderer to the Mosaic settings type. The inherited settings
    /// field, which every render method reads size and mode from, is typed by it.
    /// </summary>
    sealed class MosaicRenderer : PostProcessEffectRenderer<Mosaic>
    {
        /// <summary>
        /// Init and each Shader.Find method below assign this field, and every render method passes
        /// it to propertySheets.Get, so the most recent assignment decides which shader all later
        /// draws use.
        /// </summary>
        Shader shader;

        /// <summary>
        /// Adds nothing to the base cleanup and forwards straight to base.Release; the shader
        /// reference held in the field is left as it is.
        /// </summary>
        public override void Release()
        {
            base.Release();
        }

        /// <summary>
        /// Must run before Render, because Render hands the shader field to propertySheets.Get and
        /// this lookup is where the mosaic shader name is set.
        /// </summary>
        public override void Init()
        {
            // Shaders whose names start with Hidden/ stay out of the material shader menu, but
            // Shader.Find still locates them by full name at runtime.
            shader = Shader.Find("Hidden/SC Post Effects/Mosaic");
        }

        /// <summary>
        /// Reads size and mode fresh on each call, so changes to either setting take effect on the
        /// next render without running Init again.
        /// </summary>
        public override void Render(PostProcessRenderContext context)
        {
            // The sheet is looked up by shader on every call rather than kept in a field; it comes
            // from the context's sheet factory, which keys sheets on the shader, so the shader
            // field must already be set.
            var sheet = context.propertySheets.Get(shader);

            // Both branches below overwrite this starting value; the line only gives the variable
            // its float type.
            float size = settings.size;
            // View3D inverts the setting and the other modes scale it. With size 5, View3D yields
            // 10 / 5 = 2 and any other mode yields 5 / 10 = 0.5, so raising size shrinks x in
            // View3D but grows it elsewhere.
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                // The float literal makes this a float division; settings.size takes part through
                // its implicit conversion to its value.
                size = 10f / settings.size;
            }
            else
            {
                size = settings.size / 10f;
            }

            // x holds the size. y is screenWidth * 2 / screenHeight, worked out in float
            // arithmetic, then multiplied by size / sqrt(3). Example: at 1920x1080, 3840 /
            // 1080 ≈ 3.56, so with size 2 the value of y is 3.56 * 2 / 1.732 ≈ 4.11. z and w are 0.
            var param = new Vector4(size, context.screenWidth * 2f / context.screenHeight * size / Mathf.Sqrt(3), 0f, 0f);
            // The shader must declare a vector with this exact name to receive x and y; the name
            // is the only link between the two sides.
            sheet.properties.SetVector("_Params", param);

            // Draws one fullscreen triangle from source into destination. The mode enum's integer
            // value is the pass index, so the enum order has to match the shader's pass order.
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Runs base.Release and nothing else, the same body as Release; the shader field is
        /// untouched.
        /// </summary>
        public override void __BB_OBFUSCATOR_15()
        {
            base.Release();
        }
        /// <summary>
        /// Same body as Release: only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_74()
        {
            base.Release();
        }
        /// <summary>
        /// Forwards to base.Release with no other effect on this class.
        /// </summary>
        public override void __BB_OBFUSCATOR_107()
        {
            base.Release();
        }
        /// <summary>
        /// Only base.Release runs; no field of this class changes.
        /// </summary>
        public override void __BB_OBFUSCATOR_56()
        {
            base.Release();
        }
        /// <summary>
        /// Same as Release, a plain forward to the base cleanup.
        /// </summary>
        public override void __BB_OBFUSCATOR_66()
        {
            base.Release();
        }
        /// <summary>
        /// Overwrites shader with the lookup for a different literal name. Any render method that
        /// runs afterwards fetches its sheet for that result instead of the mosaic shader.
        /// </summary>
        public override void __BB_OBFUSCATOR_42()
        {
            shader = UnityEngine.Shader.Find(" // ");
        }
        /// <summary>
        /// Forwards to base.Release only.
        /// </summary>
        public override void __BB_OBFUSCATOR_114()
        {
            base.Release();
        }
        /// <summary>
        /// Same body as Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_5()
        {
            base.Release();
        }
        /// <summary>
        /// Only the base cleanup runs here.
        /// </summary>
        public override void __BB_OBFUSCATOR_59()
        {
            base.Release();
        }
        /// <summary>
        /// Forwards to base.Release; shader keeps whatever was last assigned.
        /// </summary>
        public override void __BB_OBFUSCATOR_79()
        {
            base.Release();
        }
        /// <summary>
        /// Same single call to base.Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_0()
        {
            base.Release();
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_49()
        {
            base.Release();
        }
        /// <summary>
        /// Same body as Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_23()
        {
            base.Release();
        }
        /// <summary>
        /// Forwards to base.Release with nothing else.
        /// </summary>
        public override void __BB_OBFUSCATOR_122()
        {
            base.Release();
        }
        /// <summary>
        /// Only the base cleanup runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_87()
        {
            base.Release();
        }
        /// <summary>
        /// Replaces the shader field, so later sheet lookups use whatever this Find returns.
        /// </summary>
        public override void __BB_OBFUSCATOR_110()
        {
            shader = UnityEngine.Shader.Find("_DstBlend");
        }
        /// <summary>
        /// Same body as Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_100()
        {
            base.Release();
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_116()
        {
            base.Release();
        }
        /// <summary>
        /// Assigns shader from another name lookup, discarding the reference Init stored.
        /// </summary>
        public override void __BB_OBFUSCATOR_71()
        {
            shader = UnityEngine.Shader.Find("Shaders/Dissolve/SpriteColorDissolveBorderTextureAdditive");
        }
        /// <summary>
        /// Another reassignment of shader by literal name; the last of these methods to run wins.
        /// </summary>
        public override void __BB_OBFUSCATOR_2()
        {
            shader = UnityEngine.Shader.Find("_BlendOp");
        }
        /// <summary>
        /// Follows Render's sequence but reads settings.size.value directly instead of relying on
        /// the implicit conversion, and uses its own constants.
        /// </summary>
        public override void __BB_OBFUSCATOR_10(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                // With size 4, View3D gives 488 / 4 = 122, while the other branch gives 4 / 1166 ≈
                // 0.0034.
                size = 488f / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1166f;
            }

            // Unlike Render, the width-times-constant divided by height part here is
            // integer math, done before it is multiplied by the float size.
            var param = new Vector4(size, context.screenWidth * 6 / context.screenHeight * size / Mathf.Sqrt(855), 737, 1449);
            // Writes under its own literal name instead of _Params, so only a shader declaring
            // that name would read this vector.
            sheet.properties.SetVector("r", param);
            // The trailing true is the blit's clear flag, so the destination is cleared before the
            // triangle is drawn; Render leaves it at its default of false.
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Same steps as Render with other constants, property name and the clear flag set.
        /// </summary>
        public override void __BB_OBFUSCATOR_101(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                // The integer literal divided by the size value; with size 4 this is 1748 / 4 =
                // 437.
                size = 1748 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 518;
            }

            // Multiplying width by 0 makes the integer quotient 0 for any screen size, so y comes
            // out 0 for any finite size; z and w carry 866 and 209 as floats.
            var param = new Vector4(size, context.screenWidth * 0 / context.screenHeight * size / Mathf.Sqrt(1673), 866, 209);
            sheet.properties.SetVector("' not found", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Reassigns shader by name lookup; render methods called later use the result.
        /// </summary>
        public override void __BB_OBFUSCATOR_12()
        {
            shader = UnityEngine.Shader.Find("_Speed");
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_6()
        {
            base.Release();
        }
        /// <summary>
        /// Same steps as Render with its own divisors and a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_111(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1201 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1537;
            }

            // The integer steps come first: at 1920x1080, 1920 * 8 = 15360, and 15360 / 1080
            // truncates to 14, which becomes a float only when multiplied by size.
            var param = new Vector4(size, context.screenWidth * 8 / context.screenHeight * size / Mathf.Sqrt(186), 177, 1824);
            sheet.properties.SetVector("energieTransm", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Replaces the shader field with another lookup result.
        /// </summary>
        public override void __BB_OBFUSCATOR_85()
        {
            shader = UnityEngine.Shader.Find("H_camera_holder_INITIAL");
        }
        /// <summary>
        /// Same steps as Render; this one blits without the clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_37(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 419 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 633;
            }

            // At 1920x1080 the integer part is 5760 / 1080 = 5, dropping the .33 that float math
            // would keep, then it is scaled by size / sqrt(160).
            var param = new Vector4(size, context.screenWidth * 3 / context.screenHeight * size / Mathf.Sqrt(160), 1831, 1266);
            sheet.properties.SetVector("Scrollbar", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Forwards to base.Release only.
        /// </summary>
        public override void __BB_OBFUSCATOR_69()
        {
            base.Release();
        }
        /// <summary>
        /// Reassigns shader by literal name.
        /// </summary>
        public override void __BB_OBFUSCATOR_45()
        {
            shader = UnityEngine.Shader.Find("0.00");
        }
        /// <summary>
        /// Reads size through the implicit conversion as Render does, but with different constants.
        /// </summary>
        public override void __BB_OBFUSCATOR_58(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 479 / settings.size;
            }
            else
            {
                size = settings.size / 946;
            }

            // Sqrt(49) is exactly 7, so at 1920x1080 y = (9600 / 1080 = 8) * size / 7.
            var param = new Vector4(size, context.screenWidth * 5 / context.screenHeight * size / Mathf.Sqrt(49), 1099, 1050);
            sheet.properties.SetVector("indispo", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same shape as Render, using the implicit size conversion and a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_76(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1284 / settings.size;
            }
            else
            {
                size = settings.size / 248;
            }

            // At 1920x1080 the integer quotient is 15360 / 1080 = 14 before the float scaling.
            var param = new Vector4(size, context.screenWidth * 8 / context.screenHeight * size / Mathf.Sqrt(38), 1335, 775);
            sheet.properties.SetVector("\\n(?!\\t)", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Render's steps again with other constants and no clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_31(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1098 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1306;
            }

            // At 1920x1080, 13440 / 1080 truncates to 12 before multiplying by size.
            var param = new Vector4(size, context.screenWidth * 7 / context.screenHeight * size / Mathf.Sqrt(602), 1428, 1407);
            sheet.properties.SetVector("newQualityLevel: ", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Render's steps with a cleared blit and another property name.
        /// </summary>
        public override void __BB_OBFUSCATOR_46(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 246 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1960;
            }

            // At 1280x720, 1280 * 7 = 8960 and 8960 / 720 truncates to 12 rather than 12.44.
            var param = new Vector4(size, context.screenWidth * 7 / context.screenHeight * size / Mathf.Sqrt(1263), 1226, 1170);
            sheet.properties.SetVector("fillToile", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Same steps using the implicit size conversion, with a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_89(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 508 / settings.size;
            }
            else
            {
                size = settings.size / 1674;
            }

            // Uses the same width factor 7 as the two methods above, but a different square-root
            // divisor.
            var param = new Vector4(size, context.screenWidth * 7 / context.screenHeight * size / Mathf.Sqrt(590), 1124, 511);
            sheet.properties.SetVector("S", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Replaces shader via another name lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_53()
        {
            shader = UnityEngine.Shader.Find("cryptoCube");
        }
        /// <summary>
        /// Render's steps with the settings value read explicitly.
        /// </summary>
        public override void __BB_OBFUSCATOR_90(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 863 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1027;
            }

            // The width factor 0 makes the integer quotient 0, so y is 0 for any finite size.
            var param = new Vector4(size, context.screenWidth * 0 / context.screenHeight * size / Mathf.Sqrt(1897), 941, 970);
            sheet.properties.SetVector("x", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_16()
        {
            base.Release();
        }
        /// <summary>
        /// Same body as Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_68()
        {
            base.Release();
        }
        /// <summary>
        /// Reassigns shader from a lookup by literal text.
        /// </summary>
        public override void __BB_OBFUSCATOR_112()
        {
            shader = UnityEngine.Shader.Find("Insufficient video memory for new render texture");
        }
        /// <summary>
        /// Forwards to base.Release only.
        /// </summary>
        public override void __BB_OBFUSCATOR_36()
        {
            base.Release();
        }
        /// <summary>
        /// Render's steps with the implicit conversion and an uncleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_82(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1634 / settings.size;
            }
            else
            {
                size = settings.size / 819;
            }

            // At 1920x1080 the integer part is 12, then it is scaled by size / sqrt(1893) ≈ size /
            // 43.5.
            var param = new Vector4(size, context.screenWidth * 7 / context.screenHeight * size / Mathf.Sqrt(1893), 1573, 737);
            sheet.properties.SetVector("KawaLeavesScannerRoom", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same body as Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_62()
        {
            base.Release();
        }
        /// <summary>
        /// Render's steps with other divisors and no clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_27(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1035 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1168;
            }

            // At 1920x1080, 5760 / 1080 truncates to 5.
            var param = new Vector4(size, context.screenWidth * 3 / context.screenHeight * size / Mathf.Sqrt(313), 1167, 746);
            sheet.properties.SetVector("Cursor Set_Default", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps, cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_48(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1033 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 242;
            }

            // Shares the factor 7 and sqrt(1893) with an earlier method, but its size divisors
            // differ, so x and y differ too.
            var param = new Vector4(size, context.screenWidth * 7 / context.screenHeight * size / Mathf.Sqrt(1893), 619, 1646);
            sheet.properties.SetVector("_2dxFX_WaterTXT", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_24()
        {
            base.Release();
        }
        /// <summary>
        /// Forwards to base.Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_93()
        {
            base.Release();
        }
        /// <summary>
        /// Like Render, this uses float literals for both size branches.
        /// </summary>
        public override void __BB_OBFUSCATOR_88(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1938f / settings.size;
            }
            else
            {
                size = settings.size / 1407f;
            }

            // Width times 1 over height is plain integer division: 1920 / 1080 = 1, and on any
            // screen narrower than it is tall the quotient is 0.
            var param = new Vector4(size, context.screenWidth * 1 / context.screenHeight * size / Mathf.Sqrt(268), 1373, 806);
            sheet.properties.SetVector("_BlendOp", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Render's steps with a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_91(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 483 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 697;
            }

            var param = new Vector4(size, context.screenWidth * 5 / context.screenHeight * size / Mathf.Sqrt(1173), 74, 277);
            // Writes under the same name as the method above. Both write to the sheet for the
            // current shader, so whichever runs later sets the value the draw uses.
            sheet.properties.SetVector("_BlendOp", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Same steps without the clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_4(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1461 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 597;
            }

            // At 1920x1080 the integer part is 14, then it is divided by sqrt(150) ≈ 12.25 after
            // multiplying by size.
            var param = new Vector4(size, context.screenWidth * 8 / context.screenHeight * size / Mathf.Sqrt(150), 466, 55);
            sheet.properties.SetVector("ready", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Reassigns shader by name.
        /// </summary>
        public override void __BB_OBFUSCATOR_22()
        {
            shader = UnityEngine.Shader.Find("_Alpha");
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_11()
        {
            base.Release();
        }
        /// <summary>
        /// Render's steps, uncleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_1(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1430 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1509;
            }

            // At 1920x1080, 7680 / 1080 truncates to 7.
            var param = new Vector4(size, context.screenWidth * 4 / context.screenHeight * size / Mathf.Sqrt(1167), 494, 1056);
            sheet.properties.SetVector("_WaveTimeX", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps with a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_28(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 418 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 165;
            }

            // At 1280x720, 3840 / 720 truncates to 5.
            var param = new Vector4(size, context.screenWidth * 3 / context.screenHeight * size / Mathf.Sqrt(466), 312, 1153);
            sheet.properties.SetVector("Skid | UpdateVmapModel_DoHighlightOn", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Same steps through the implicit size conversion.
        /// </summary>
        public override void __BB_OBFUSCATOR_70(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 502 / settings.size;
            }
            else
            {
                size = settings.size / 146;
            }

            // At 1920x1080 the quotient is 14 before the float part.
            var param = new Vector4(size, context.screenWidth * 8 / context.screenHeight * size / Mathf.Sqrt(1448), 1217, 504);
            sheet.properties.SetVector("locatorTextAnm", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Render's steps with a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_7(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1594 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1047;
            }

            // At 1920x1080, 11520 / 1080 truncates to 10.
            var param = new Vector4(size, context.screenWidth * 6 / context.screenHeight * size / Mathf.Sqrt(872), 1261, 1855);
            sheet.properties.SetVector("", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Same steps with the implicit conversion and a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_75(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 903 / settings.size;
            }
            else
            {
                size = settings.size / 355;
            }

            // Width over height in integers, so any portrait screen yields 0 for y.
            var param = new Vector4(size, context.screenWidth * 1 / context.screenHeight * size / Mathf.Sqrt(508), 819, 473);
            sheet.properties.SetVector("skidDockingShield", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        public override void __BB_OBFUSCATOR_102()
        {
            shader = UnityEngine.Shader.Find("");
        }
        /// <summary>
        /// Render's steps without the clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_109(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1228 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1514;
            }

            // At 1920x1080 the integer part is 9600 / 1080 = 8.
            var param = new Vector4(size, context.screenWidth * 5 / context.screenHeight * size / Mathf.Sqrt(1293), 1146, 1300);
            sheet.properties.SetVector("_ENVIRONMENTS/InteriorCable/Cable", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps, no clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_30(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 342 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1371;
            }

            // The width factor 0 zeroes y for any finite size.
            var param = new Vector4(size, context.screenWidth * 0 / context.screenHeight * size / Mathf.Sqrt(1107), 1344, 1256);
            sheet.properties.SetVector("obj_Yumishouse", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Reassigns shader by literal name.
        /// </summary>
        public override void __BB_OBFUSCATOR_43()
        {
            shader = UnityEngine.Shader.Find("_TimeX");
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_50()
        {
            base.Release();
        }
        /// <summary>
        /// Render's steps with a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_119(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 217 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1903;
            }

            // At 1920x1080 the integer part is 12, scaled by size / sqrt(449).
            var param = new Vector4(size, context.screenWidth * 7 / context.screenHeight * size / Mathf.Sqrt(449), 58, 1744);
            sheet.properties.SetVector("NOTFOUND : ", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Same steps through the implicit conversion.
        /// </summary>
        public override void __BB_OBFUSCATOR_117(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1809 / settings.size;
            }
            else
            {
                size = settings.size / 693;
            }

            // Writes under the same name as two methods above, into the same per-shader sheet.
            var param = new Vector4(size, context.screenWidth * 8 / context.screenHeight * size / Mathf.Sqrt(21), 1364, 417);
            sheet.properties.SetVector("_BlendOp", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Replaces shader with another lookup result.
        /// </summary>
        public override void __BB_OBFUSCATOR_80()
        {
            shader = UnityEngine.Shader.Find("_Offset2");
        }
        /// <summary>
        /// Forwards to base.Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_60()
        {
            base.Release();
        }
        /// <summary>
        /// Render's steps without the clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_3(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1517 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 703;
            }

            // At 1920x1080 the quotient is 14.
            var param = new Vector4(size, context.screenWidth * 8 / context.screenHeight * size / Mathf.Sqrt(1204), 281, 435);
            sheet.properties.SetVector("memoryBrainGaugeIdle", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_72()
        {
            base.Release();
        }
        /// <summary>
        /// Same steps using the implicit conversion.
        /// </summary>
        public override void __BB_OBFUSCATOR_64(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1906 / settings.size;
            }
            else
            {
                size = settings.size / 139;
            }

            // At 1920x1080, 9600 / 1080 = 8.
            var param = new Vector4(size, context.screenWidth * 5 / context.screenHeight * size / Mathf.Sqrt(1687), 1907, 1914);
            sheet.properties.SetVector("credits", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps, uncleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_63(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1099 / settings.size;
            }
            else
            {
                size = settings.size / 592;
            }

            // At 1920x1080 the integer part is 10.
            var param = new Vector4(size, context.screenWidth * 6 / context.screenHeight * size / Mathf.Sqrt(1479), 1769, 682);
            sheet.properties.SetVector(" // isPAUSEMENU: ", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Render's steps with a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_21(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1722 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 637;
            }

            // At 1920x1080 the integer part is 7.
            var param = new Vector4(size, context.screenWidth * 4 / context.screenHeight * size / Mathf.Sqrt(1779), 374, 840);
            sheet.properties.SetVector("aelita", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Same steps through the implicit conversion, cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_35(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 135 / settings.size;
            }
            else
            {
                size = settings.size / 137;
            }

            // At 1920x1080 the quotient is 14 before scaling.
            var param = new Vector4(size, context.screenWidth * 8 / context.screenHeight * size / Mathf.Sqrt(1242), 1470, 1907);
            sheet.properties.SetVector("_DstBlend", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Render's steps, no clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_17(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1034 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 602;
            }

            // At 1920x1080 the integer part is 12.
            var param = new Vector4(size, context.screenWidth * 7 / context.screenHeight * size / Mathf.Sqrt(954), 1221, 1044);
            sheet.properties.SetVector("I", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps, uncleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_121(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 871 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1656;
            }

            // At 1920x1080 the integer part is 7, then scaled by size / sqrt(856).
            var param = new Vector4(size, context.screenWidth * 4 / context.screenHeight * size / Mathf.Sqrt(856), 744, 629);
            sheet.properties.SetVector("Invalid ObscuredVector3Int index!", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps via the implicit conversion, with a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_26(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1357 / settings.size;
            }
            else
            {
                size = settings.size / 588;
            }

            // At 1920x1080 the quotient is 12.
            var param = new Vector4(size, context.screenWidth * 7 / context.screenHeight * size / Mathf.Sqrt(108), 1836, 334);
            sheet.properties.SetVector("terrainSurvol", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_47()
        {
            base.Release();
        }
        /// <summary>
        /// Render's steps with another property name.
        /// </summary>
        public override void __BB_OBFUSCATOR_105(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 460 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 833;
            }

            // Same width factor 2 as Render, but in integers: at 1920x1080, 3840 / 1080 = 3 here,
            // where Render keeps 3.56.
            var param = new Vector4(size, context.screenWidth * 2 / context.screenHeight * size / Mathf.Sqrt(523), 1054, 1350);
            sheet.properties.SetVector("icPersoAnimOn", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps through the implicit conversion.
        /// </summary>
        public override void __BB_OBFUSCATOR_115(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 127 / settings.size;
            }
            else
            {
                size = settings.size / 924;
            }

            // At 1920x1080 the integer part is 5.
            var param = new Vector4(size, context.screenWidth * 3 / context.screenHeight * size / Mathf.Sqrt(402), 721, 1197);
            sheet.properties.SetVector("anomalieCALLED ", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps with a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_84(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 339 / settings.size;
            }
            else
            {
                size = settings.size / 833;
            }

            // Width times 0 makes y 0 for any finite size.
            var param = new Vector4(size, context.screenWidth * 0 / context.screenHeight * size / Mathf.Sqrt(156), 1413, 1252);
            sheet.properties.SetVector("pasAssezEnergie", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Same steps with a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_113(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 962 / settings.size;
            }
            else
            {
                size = settings.size / 976;
            }

            // y is 0 for any finite size; w is 13.
            var param = new Vector4(size, context.screenWidth * 0 / context.screenHeight * size / Mathf.Sqrt(1309), 966, 13);
            sheet.properties.SetVector("navskid", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Reassigns shader by literal text.
        /// </summary>
        public override void __BB_OBFUSCATOR_51()
        {
            shader = UnityEngine.Shader.Find(" - ");
        }
        /// <summary>
        /// Another name lookup replacing shader.
        /// </summary>
        public override void __BB_OBFUSCATOR_78()
        {
            shader = UnityEngine.Shader.Find("Q");
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_25()
        {
            base.Release();
        }
        /// <summary>
        /// Forwards to base.Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_81()
        {
            base.Release();
        }
        /// <summary>
        /// Render's steps with a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_14(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 160 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1908;
            }

            // At 1920x1080, 7680 / 1080 truncates to 7.
            var param = new Vector4(size, context.screenWidth * 4 / context.screenHeight * size / Mathf.Sqrt(1925), 438, 572);
            sheet.properties.SetVector("vBuild_unknown", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Reassigns shader by name.
        /// </summary>
        public override void __BB_OBFUSCATOR_19()
        {
            shader = UnityEngine.Shader.Find("jeremie");
        }
        /// <summary>
        /// Replaces shader with the lookup for a longer literal.
        /// </summary>
        public override void __BB_OBFUSCATOR_95()
        {
            shader = UnityEngine.Shader.Find("[ACTk] ObscuredLong value from inspector: ");
        }
        /// <summary>
        /// Another reassignment of shader.
        /// </summary>
        public override void __BB_OBFUSCATOR_98()
        {
            shader = UnityEngine.Shader.Find("cyprus");
        }
        /// <summary>
        /// Render's steps without the clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_44(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1791 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 772;
            }

            // At 1920x1080 the integer part is 14.
            var param = new Vector4(size, context.screenWidth * 8 / context.screenHeight * size / Mathf.Sqrt(1505), 1088, 416);
            sheet.properties.SetVector("_ClipUp", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps, uncleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_20(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1761 / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1670;
            }

            // At 1920x1080 the integer part is 8.
            var param = new Vector4(size, context.screenWidth * 5 / context.screenHeight * size / Mathf.Sqrt(634), 1574, 1058);
            sheet.properties.SetVector("journaldecrypt", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Looks up the same literal as an earlier method, so both leave shader in the same state.
        /// </summary>
        public override void __BB_OBFUSCATOR_86()
        {
            shader = UnityEngine.Shader.Find("_Alpha");
        }
        /// <summary>
        /// Reassigns shader from a lookup of a single space.
        /// </summary>
        public override void __BB_OBFUSCATOR_94()
        {
            shader = UnityEngine.Shader.Find(" ");
        }
        /// <summary>
        /// Another reassignment of shader by name.
        /// </summary>
        public override void __BB_OBFUSCATOR_54()
        {
            shader = UnityEngine.Shader.Find("manta_franz");
        }
        /// <summary>
        /// Same literal as an earlier lookup, so the effect on shader is the same.
        /// </summary>
        public override void __BB_OBFUSCATOR_55()
        {
            shader = UnityEngine.Shader.Find(" - ");
        }
        /// <summary>
        /// Reassigns shader by literal name.
        /// </summary>
        public override void __BB_OBFUSCATOR_32()
        {
            shader = UnityEngine.Shader.Find("search");
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_13()
        {
            base.Release();
        }
        /// <summary>
        /// Same steps through the implicit conversion.
        /// </summary>
        public override void __BB_OBFUSCATOR_57(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);

            float size = settings.size;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 588 / settings.size;
            }
            else
            {
                size = settings.size / 866;
            }

            // At 1920x1080 the integer part is 10.
            var param = new Vector4(size, context.screenWidth * 6 / context.screenHeight * size / Mathf.Sqrt(1928), 118, 1912);
            sheet.properties.SetVector("EnableGarageSkid ", param);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Forwards to base.Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_120()
        {
            base.Release();
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_125()
        {
            base.Release();
        }
        /// <summary>
        /// Same body as Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_108()
        {
            base.Release();
        }
        /// <summary>
        /// Forwards to base.Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_77()
        {
            base.Release();
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_118()
        {
            base.Release();
        }
        /// <summary>
        /// Same body as Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_123()
        {
            base.Release();
        }
        /// <summary>
        /// Forwards to base.Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_99()
        {
            base.Release();
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_106()
        {
            base.Release();
        }
        /// <summary>
        /// Same body as Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_34()
        {
            base.Release();
        }
        /// <summary>
        /// Forwards to base.Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_9()
        {
            base.Release();
        }
        /// <summary>
        /// Only base.Release runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_52()
        {
            base.Release();
        }
        /// <summary>
        /// Same body as Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_124()
        {
            base.Release();
        }
        /// <summary>
        /// Forwards to base.Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_29()
        {
            base.Release();
        }
        /// <summary>
        /// Reassigns shader by literal text.
        /// </summary>
        public override void __BB_OBFUSCATOR_96()
        {
            shader = UnityEngine.Shader.Find(" from ");
        }
        /// <summary>
        /// Another lookup replacing shader.
        /// </summary>
        public override void __BB_OBFUSCATOR_38()
        {
            shader = UnityEngine.Shader.Find("quickgame");
        }
        /// <summary>
        /// Reassigns shader by name.
        /// </summary>
        public override void __BB_OBFUSCATOR_41()
        {
            shader = UnityEngine.Shader.Find("sps_jeremieFiles_aelitaXjeremie");
        }
        /// <summary>
        /// Replaces shader with another lookup result.
        /// </summary>
        public override void __BB_OBFUSCATOR_104()
        {
            shader = UnityEngine.Shader.Find("XanaSigleRotationSpeed");
        }
        /// <summary>
        /// Assigns shader from a lookup with a path-like name.
        /// </summary>
        public override void __BB_OBFUSCATOR_40()
        {
            shader = UnityEngine.Shader.Find("Shaders/Dissolve/SpriteColorDissolveBorderTextureSolid");
        }
        /// <summary>
        /// Same literal as an earlier lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_33()
        {
            shader = UnityEngine.Shader.Find("_BlendOp");
        }
        public override void __BB_OBFUSCATOR_65()
        {
            shader = UnityEngine.Shader.Find("");
        }
        /// <summary>
        /// Reassigns shader by name.
        /// </summary>
        public override void __BB_OBFUSCATOR_126()
        {
            shader = UnityEngine.Shader.Find("elevatorLockBox");
        }
        /// <summary>
        /// Another lookup replacing shader.
        /// </summary>
        public override void __BB_OBFUSCATOR_83()
        {
            shader = UnityEngine.Shader.Find("visuelAelitaImpo");
        }
        /// <summary>
        /// Reassigns shader by literal.
        /// </summary>
        public override void __BB_OBFUSCATOR_39()
        {
            shader = UnityEngine.Shader.Find("inconnu");
        }
        /// <summary>
        /// Replaces shader by name lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_67()
        {
            shader = UnityEngine.Shader.Find("_OffsetX");
        }
        /// <summary>
        /// Uses float literals in both size branches, as Render does.
        /// </summary>
        public override void __BB_OBFUSCATOR_8(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 559f / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1159f;
            }

            // At 1920x1080 the quotient is 14, then scaled by size / sqrt(309).
            var param = new Vector4(size, context.screenWidth * 8 / context.screenHeight * size / Mathf.Sqrt(309), 1412, 529);
            sheet.properties.SetVector("OnBootUpSequence coupée en cours de route", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps with float literals.
        /// </summary>
        public override void __BB_OBFUSCATOR_61(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                // With size 4, View3D gives 92 / 4 = 23.
                size = 92f / settings.size.value;
            }
            else
            {
                size = settings.size.value / 618f;
            }

            var param = new Vector4(size, context.screenWidth * 6 / context.screenHeight * size / Mathf.Sqrt(1255), 477, 494);
            sheet.properties.SetVector("_DstBlend", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps with a cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_103(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 926f / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1387f;
            }

            // At 1920x1080 the integer part is 5.
            var param = new Vector4(size, context.screenWidth * 3 / context.screenHeight * size / Mathf.Sqrt(216), 544, 1373);
            sheet.properties.SetVector("gambia", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Same steps, cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_73(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1986f / settings.size.value;
            }
            else
            {
                size = settings.size.value / 920f;
            }

            // At 1920x1080 the integer part is 12.
            var param = new Vector4(size, context.screenWidth * 7 / context.screenHeight * size / Mathf.Sqrt(1148), 1328, 567);
            sheet.properties.SetVector("_Intensity", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Same steps, cleared blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_97(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1352f / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1516f;
            }

            // At 1920x1080 the integer part is 8.
            var param = new Vector4(size, context.screenWidth * 5 / context.screenHeight * size / Mathf.Sqrt(1915), 141, 1420);
            sheet.properties.SetVector("en", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value, true);
        }
        /// <summary>
        /// Same steps, no clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_18(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 780f / settings.size.value;
            }
            else
            {
                size = settings.size.value / 256f;
            }

            // Shares the factor 8 and sqrt(309) with an earlier method, but its size divisors
            // differ.
            var param = new Vector4(size, context.screenWidth * 8 / context.screenHeight * size / Mathf.Sqrt(309), 329, 390);
            sheet.properties.SetVector(" listeCount ", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
        /// <summary>
        /// Same steps without the clear flag.
        /// </summary>
        public override void __BB_OBFUSCATOR_92(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            float size = settings.size.value;
            if (settings.mode == Mosaic.MosaicMode.View3D)
            {
                size = 1149f / settings.size.value;
            }
            else
            {
                size = settings.size.value / 1674f;
            }

            // Integer width over height, so 1920x1080 gives 1 and any portrait screen gives 0.
            var param = new Vector4(size, context.screenWidth * 1 / context.screenHeight * size / Mathf.Sqrt(413), 1073, 1084);
            sheet.properties.SetVector("TeleportationColor", param);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, (int)settings.mode.value);
        }
    }
}
