/*
 * Draws a full-screen speed lines effect over the camera image for the post-processing stack. Init
 * looks up the effect shader by name and stores it in the shared shader field. Render then gets
 * that shader's property sheet each frame, packs intensity, a speed derived from falloff and a
 * scaled size into one vector, binds the noise texture when one is set, and blits source to
 * destination with pass 0. Many other overrides either repeat that render pattern with other
 * constants, property names and passes, store another lookup in the same field, or just call the
 * base Release.
 */
using UnityEngine.Rendering.PostProcessing;

namespace SCPE
{   
    sealed class SpeedLinesRenderer : PostProcessEffectRenderer<SpeedLines>
    {
        /// <summary>
        /// Written by Init and by every other parameterless override that calls Shader.Find, and
        /// read by every render-style method. Whichever lookup ran last decides which shader all of
        /// them draw with. Shader.Find gives null when no shader of that name is available, so a
        /// failed lookup stores null here.
        /// </summary>
        UnityEngine.Shader shader;

        /// <summary>
        /// Same shape as Render: one property sheet, one parameter vector, an optional noise
        /// texture and one full-screen blit. Its constants, property names and pass index are its
        /// own.
        /// </summary>
        public override void __BB_OBFUSCATOR_8(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            // A linear mapping of falloff in the same form as Render's, with a different offset,
            // shift and slope; the result becomes the vector's second component.
            var currentSpeed = 987 + (settings.falloff - 1997) * 1429 / 1408;

            // The components are intensity, the speed from above, size times a constant, and a
            // constant fourth value. The vector is stored under the name given here, so a shader
            // only reads it if it declares a property of that name.
            sheet.properties.SetVector("_ColorCurrent", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 813, 146));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("tr.GetEmplacementByName(nT) ", settings.noise);
            }

            // Pass index 1 selects the shader's second pass, and the trailing true asks the blit
            // to clear the destination before drawing.
            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_15()
        {
            // Replaces whatever shader Init stored, so the next render-style call builds its sheet
            // from this lookup instead.
            shader = UnityEngine.Shader.Find("serbia");
        }

        public override void __BB_OBFUSCATOR_13()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_20()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_23()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_0()
        {
            shader = UnityEngine.Shader.Find("_2dxFX_Lightning2TXT");
        }

        public override void __BB_OBFUSCATOR_21()
        {
            shader = UnityEngine.Shader.Find("Speed hack Detected!");
        }

        /// <summary>
        /// Per-frame entry point for the effect. The property sheet is fetched for whatever the
        /// shader field holds, so Init or another lookup must have run first.
        /// </summary>
        public override void Render(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            // Linear in falloff with slope 14. Falloff 0 gives 2, 0.5 gives 9 and 1 gives 16, so
            // higher falloff always means a larger speed value.
            var currentSpeed = 2 + (settings.falloff - 0) * 14 / 1;

            // _Params.x is intensity, .y is the speed from above, and .z is twice the size, so
            // size 0.5 becomes 1.0. The .w component is 0.
            sheet.properties.SetVector("_Params", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 2, 0));

            // The texture is bound only when a noise texture is assigned. With none, this call
            // writes nothing under _NoiseTex but still blits.
            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("_NoiseTex", settings.noise);
            }

            // Pass 0 with the default clear flag, so the destination is not cleared before the
            // triangle is drawn over it.
            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_31()
        {
            shader = UnityEngine.Shader.Find("tooMuchDamages");
        }

        /// <summary>
        /// Adds no cleanup of its own. The shader field keeps its value, and the base renderer's
        /// Release does the rest.
        /// </summary>
        public override void Release()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_33()
        {
            shader = UnityEngine.Shader.Find(" ms");
        }

        public override void __BB_OBFUSCATOR_16()
        {
            shader = UnityEngine.Shader.Find("_2dxFX_WaterTXT");
        }

        public override void __BB_OBFUSCATOR_5()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_7()
        {
            shader = UnityEngine.Shader.Find("Hidden/SC Post Effects/Lensflares");
        }

        public override void __BB_OBFUSCATOR_24()
        {
            shader = UnityEngine.Shader.Find("_MainTex2");
        }

        /// <summary>
        /// Follows Render's pattern, including pass 0 and no clear flag, but with its own constants
        /// and property names.
        /// </summary>
        public override void __BB_OBFUSCATOR_10(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            // Each unit of falloff shifts the speed by 1203/471, about 2.55, and falloff 659 gives
            // exactly 1266.
            var currentSpeed = 1266 + (settings.falloff - 659) * 1203 / 471;

            sheet.properties.SetVector("/", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 1991, 843));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("Door_bottom02", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_4()
        {
            base.Release();
        }

        /// <summary>
        /// The post-processing stack calls this before the first Render. The name must match the
        /// shader's declared name exactly, or Shader.Find returns null.
        /// </summary>
        public override void Init()
        {
            shader = UnityEngine.Shader.Find("Hidden/SC Post Effects/SpeedLines");
        }

        public override void __BB_OBFUSCATOR_19()
        {
            base.Release();
        }

        /// <summary>
        /// Another variant of the render pattern, blitting with pass 1 onto a cleared destination.
        /// </summary>
        public override void __BB_OBFUSCATOR_18(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            var currentSpeed = 671 + (settings.falloff - 1675) * 1259 / 909;

            sheet.properties.SetVector("jeremie", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 752, 1646));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("_Color", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        /// <summary>
        /// Uses pass 1 without the clear flag, unlike most of the pass-1 variants here.
        /// </summary>
        public override void __BB_OBFUSCATOR_6(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            // With falloff 251 the product term is zero and the speed is exactly 649. Each extra
            // unit of falloff adds 660/1898, about 0.35.
            var currentSpeed = 649 + (settings.falloff - 251) * 660 / 1898;

            sheet.properties.SetVector("_SrcBlend", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 832, 466));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("locatorTextAnm", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_34(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            var currentSpeed = 1105 + (settings.falloff - 1679) * 214 / 260;

            // The texture step below runs only when noise is assigned, but the vector is always
            // written, even if the shader field is null.
            sheet.properties.SetVector(" taux actuel : ", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 1948, 1251));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("0.00", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_25()
        {
            // One more lookup stored in the shared field; a name with no matching shader stores
            // null.
            shader = UnityEngine.Shader.Find("_SrcBlend");
        }

        public override void __BB_OBFUSCATOR_27()
        {
            base.Release();
        }

        /// <summary>
        /// Keeps pass 0 but clears the destination first, like two other pass-0 variants.
        /// </summary>
        public override void __BB_OBFUSCATOR_12(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            // Falloff 813 yields exactly 1460, and each unit of falloff changes the result by
            // 1309/1455, about 0.9.
            var currentSpeed = 1460 + (settings.falloff - 813) * 1309 / 1455;

            sheet.properties.SetVector("load started: MenuScene", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 999, 568));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("propulsors", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_9(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            var currentSpeed = 793 + (settings.falloff - 1729) * 572 / 484;

            sheet.properties.SetVector("_DstBlend", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 1078, 1439));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("mediumEarth", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_14(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            var currentSpeed = 1486 + (settings.falloff - 986) * 635 / 1525;

            sheet.properties.SetVector("_Value4", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 1375, 1870));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("_ENVIRONMENTS/InteriorCable/Cable", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_22(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            // The slope 1129/223 is about 5.06, so here a small change in falloff moves the speed
            // component much more than in most variants.
            var currentSpeed = 956 + (settings.falloff - 1294) * 1129 / 223;

            sheet.properties.SetVector("demoUint", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 389, 197));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("It's too late to cancel the Transfer! Do so in OnElementDropped!", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_17(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            var currentSpeed = 713 + (settings.falloff - 1729) * 293 / 1629;

            sheet.properties.SetVector("_SrcBlend", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 330, 1190));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("-----------------------RAZ CALL-----------------------", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_30()
        {
            base.Release();
        }

        /// <summary>
        /// Pass 0 without clearing, the same combination Render uses.
        /// </summary>
        public override void __BB_OBFUSCATOR_28(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            // Falloff 330 gives exactly 662, and each further unit adds 195/136, about 1.43.
            var currentSpeed = 662 + (settings.falloff - 330) * 195 / 136;

            sheet.properties.SetVector("shortcut5", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 614, 1702));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("3", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_26()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_11(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            var currentSpeed = 637 + (settings.falloff - 95) * 714 / 1918;

            sheet.properties.SetVector("CRDManager_TargetLGuerrier ", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 1581, 460));

            // An unassigned noise texture skips only this write; the parameter vector and the blit
            // still happen.
            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("sort de la tour", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        /// <summary>
        /// Like the other lookups, this only reassigns the field and changes nothing until a
        /// render-style method runs.
        /// </summary>
        public override void __BB_OBFUSCATOR_32()
        {
            shader = UnityEngine.Shader.Find("indispo");
        }

        public override void __BB_OBFUSCATOR_1(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            // Falloff 30 leaves the speed at exactly 534, and falloff 31 raises it by 1855/1711,
            // about 1.08.
            var currentSpeed = 534 + (settings.falloff - 30) * 1855 / 1711;

            sheet.properties.SetVector("//Xana//", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 1772, 360));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("Unity Coroutine Post", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_2()
        {
            base.Release();
        }

        /// <summary>
        /// Pass 1 with a cleared destination, the most common pass and clear pairing among these
        /// variants.
        /// </summary>
        public override void __BB_OBFUSCATOR_3(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);

            // Falloff 1071 gives exactly 572, and each unit of falloff adds 1381/1796, about 0.77.
            var currentSpeed = 572 + (settings.falloff - 1071) * 1381 / 1796;

            sheet.properties.SetVector("listeAttaquants: ", new UnityEngine.Vector4(settings.intensity, currentSpeed, settings.size * 973, 135));

            if (settings.noise.value != null)
            {
                sheet.properties.SetTexture("shortcut8", settings.noise);
            }

            UnityEngine.Rendering.PostProcessing.RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        /// <summary>
        /// Only calls the base Release, like every other parameterless override here that does no
        /// shader lookup.
        /// </summary>
        public override void __BB_OBFUSCATOR_29()
        {
            base.Release();
        }
    }
}
