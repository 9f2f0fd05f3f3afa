/*
 * Drives a fullscreen image effect in Unity's post-processing stack. Init looks up a shader into
 * KuwaharaShader. Render copies the radius and fade-distance settings into that shader's cached
 * property sheet and draws a fullscreen triangle from the context's source to its destination.
 * GetCameraFlags asks the camera for a depth texture only in DepthFade mode. KuwaharaShader is the
 * one field every render method reads, so a shader must be assigned before any of them runs.
 * Render can overwrite settings.mode, which then changes both the pass it picks and what
 * GetCameraFlags reports.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE {
	/// <summary>
	/// Sealed renderer bound to the Kuwahara settings type. The inherited settings object supplies
	/// mode, radius, fadeDistance and invertFadeDistance to every method below, and it is shared
	/// state: a write to settings.mode in one method is seen by all the others.
	/// </summary>
	sealed class KuwaharaRenderer : PostProcessEffectRenderer<Kuwahara>
    {
        /// <summary>
        /// Shader that every render method passes to context.propertySheets.Get. Each parameterless
        /// method that calls Shader.Find overwrites it, so whichever of those ran last decides the
        /// shader for all later renders. Release leaves it assigned.
        /// </summary>
        Shader KuwaharaShader;
        /// <summary>
        /// Declared with new, so it hides any inherited member of the same name and is reached only
        /// through a KuwaharaRenderer-typed reference. Both branches return DepthTextureMode.None,
        /// so the mode test does not change the result.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_103()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.None;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// Same steps as Render, with other property names and a vector whose y is 1 when
        /// invertFadeDistance is set and 0 otherwise, while z and w are fixed constants. The blit
        /// does not clear the destination.
        /// </summary>
        public override void __BB_OBFUSCATOR_24(PostProcessRenderContext context)
        {
            // This write lands on the shared settings object. An orthographic camera leaves the
            // mode at Regular from then on, even if later frames use a perspective camera.
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            // The post-processing stack keeps one property sheet per shader, so values set on it
            // stay there between frames until they are overwritten.
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("SANSnom", settings.radius);
            sheet.properties.SetFloat(" n'a pas pour contrevoix ", settings.fadeDistance);
            sheet.properties.SetVector("_FarClippingPlane", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 0),1053,1269));
            // The mode's integer value is the shader pass index, so the order of the enum members
            // must match the order of the shader's passes. The trailing false asks the blit not to
            // clear the destination first.
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        /// <summary>
        /// Delegates to Release, which only calls the base implementation and keeps KuwaharaShader.
        /// </summary>
        public override void __BB_OBFUSCATOR_54()
        {
            Release();
        }
        /// <summary>
        /// Replaces KuwaharaShader through Shader.Find. Shader.Find returns null when no shader by
        /// that name is loaded, and a null here reaches every later propertySheets.Get call.
        /// </summary>
        public override void __BB_OBFUSCATOR_49()
        {
            KuwaharaShader = Shader.Find("erreurCoord");
        }
        /// <summary>
        /// Requests a depth texture when the mode is Regular and none otherwise, which is the
        /// opposite of GetCameraFlags. Because it is declared with new, the post-processing stack's
        /// own call to GetCameraFlags never reaches it.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_51()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// Variant that forces DepthFade for orthographic cameras rather than Regular. Its vector y
        /// is 0 when invertFadeDistance is set and 1 otherwise. The blit clears the destination
        /// because the last argument is true.
        /// </summary>
        public override void __BB_OBFUSCATOR_116(PostProcessRenderContext context)
        {
            // Forcing DepthFade also makes GetCameraFlags request Depth on later frames, because
            // both read the same settings.mode.
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("Shaders/Dissolve/SpriteColorDissolveBorderTextureAdditive", settings.radius);
            sheet.properties.SetFloat("oui", settings.fadeDistance);
            sheet.properties.SetVector("] - Cannot Draw", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 1),580,597));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        /// <summary>
        /// Has the same mapping as GetCameraFlags: Depth in DepthFade mode, None otherwise. Being a
        /// new member, it is reached only through a KuwaharaRenderer-typed reference.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_128()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.DepthFade)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        public override void __BB_OBFUSCATOR_94()
        {
            Release();
        }
        /// <summary>
        /// Assigns KuwaharaShader again. With several such setters, the order in which they run
        /// decides which shader the render methods use.
        /// </summary>
        public override void __BB_OBFUSCATOR_1()
        {
            KuwaharaShader = Shader.Find("_Value4");
        }
        /// <summary>
        /// Regular-forcing variant with a clearing blit. Vector y is 1 when invertFadeDistance is
        /// set, 0 otherwise.
        /// </summary>
        public override void __BB_OBFUSCATOR_8(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("aelita", settings.radius);
            sheet.properties.SetFloat("manta", settings.fadeDistance);
            sheet.properties.SetVector("_DstBlend", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 0),188,115));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        public override void __BB_OBFUSCATOR_17()
        {
            KuwaharaShader = Shader.Find("_Value1");
        }
        /// <summary>
        /// Depth when the mode is Regular, None otherwise.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_107()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// DepthFade-forcing variant. Both arms of the ternary are 1, so vector y is 1 whatever
        /// invertFadeDistance holds. The blit does not clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_90(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("_SrcBlend", settings.radius);
            sheet.properties.SetFloat("brain3D", settings.fadeDistance);
            sheet.properties.SetVector("Hidden/BilateralBlur", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 1),1909,1179));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        public override void __BB_OBFUSCATOR_102()
        {
            Release();
        }
        /// <summary>
        /// Another pass-through to Release.
        /// </summary>
        public override void __BB_OBFUSCATOR_13()
        {
            Release();
        }
        /// <summary>
        /// DepthFade-forcing variant with a clearing blit. Vector y is fixed at 1, as both arms of
        /// the ternary give 1.
        /// </summary>
        public override void __BB_OBFUSCATOR_58(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("obj_scannerinside_x", settings.radius);
            sheet.properties.SetFloat("CG_carteJeremie_", settings.fadeDistance);
            sheet.properties.SetVector("%", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 1),1708,251));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        /// <summary>
        /// Read by the post-processing stack to decide which camera textures to produce. It returns
        /// Depth only in DepthFade mode and None otherwise. For example, after Render has forced
        /// Regular on an orthographic camera, the next call here returns None, so no depth texture
        /// is requested.
        /// </summary>
        public override  DepthTextureMode GetCameraFlags()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.DepthFade)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// Returns Depth for every mode other than Regular. With only the Regular and DepthFade
        /// modes this code uses, that gives the same answer as GetCameraFlags.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_22()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.None;
            else
                return DepthTextureMode.Depth;
        }
        /// <summary>
        /// Shader setter. Its result overwrites KuwaharaShader for all the render methods.
        /// </summary>
        public override void __BB_OBFUSCATOR_31()
        {
            KuwaharaShader = Shader.Find("DESCR");
        }
        public override void __BB_OBFUSCATOR_68()
        {
            KuwaharaShader = Shader.Find("_Z");
        }
        /// <summary>
        /// Depth in Regular mode, None otherwise.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_61()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        public override void __BB_OBFUSCATOR_33()
        {
            KuwaharaShader = Shader.Find("EValue");
        }
        public override void __BB_OBFUSCATOR_56()
        {
            Release();
        }
        /// <summary>
        /// Regular-forcing variant. Vector y is 0 in both arms, and the blit does not clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_28(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("Walker", settings.radius);
            sheet.properties.SetFloat("3DimmuTowerDisappear", settings.fadeDistance);
            sheet.properties.SetVector("-", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 0),1252,587));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        public override void __BB_OBFUSCATOR_9()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_96()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_99()
        {
            Release();
        }
        /// <summary>
        /// Regular-forcing variant that writes its radius under an empty property name. Vector y is
        /// 0 when invertFadeDistance is set and 1 otherwise, and the blit clears.
        /// </summary>
        public override void __BB_OBFUSCATOR_91(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("", settings.radius);
            sheet.properties.SetFloat("virtualShell", settings.fadeDistance);
            sheet.properties.SetVector("Sprites/Default", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 1),1509,384));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        /// <summary>
        /// DepthFade-forcing variant. Vector y is 1 when invertFadeDistance is set, and the blit
        /// does not clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_118(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat(" ", settings.radius);
            sheet.properties.SetFloat("COMMAND NOT FOUND ", settings.fadeDistance);
            sheet.properties.SetVector("_BlendOp", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 0),1182,769));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        /// <summary>
        /// Regular-forcing variant with vector y fixed at 0 and no clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_73(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("_SrcBlend", settings.radius);
            sheet.properties.SetFloat("It's too late to cancel the Transfer! Do so in OnElementDropped!", settings.fadeDistance);
            sheet.properties.SetVector("_ClipLeft", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 0),623,1879));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        /// <summary>
        /// Depth in Regular mode, None otherwise.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_39()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        public override void __BB_OBFUSCATOR_19()
        {
            Release();
        }
        /// <summary>
        /// None in Regular mode, Depth in any other mode.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_105()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.None;
            else
                return DepthTextureMode.Depth;
        }
        public override void __BB_OBFUSCATOR_47()
        {
            KuwaharaShader = Shader.Find("mission_resultats");
        }
        public override void __BB_OBFUSCATOR_67()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_97()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_84()
        {
            KuwaharaShader = Shader.Find("_DstBlend");
        }
        /// <summary>
        /// Regular-forcing variant with vector y fixed at 0 and a clearing blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_40(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("</color>", settings.radius);
            sheet.properties.SetFloat("_BlendOp", settings.fadeDistance);
            sheet.properties.SetVector("emplacement '", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 0),1975,280));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        /// <summary>
        /// Looks up a shader by an empty name.
        /// </summary>
        public override void __BB_OBFUSCATOR_78()
        {
            KuwaharaShader = Shader.Find("");
        }
        /// <summary>
        /// Depth in Regular mode, None otherwise.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_3()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        public override void __BB_OBFUSCATOR_87()
        {
            KuwaharaShader = Shader.Find("{0:0000}");
        }
        public override void __BB_OBFUSCATOR_115()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_119()
        {
            KuwaharaShader = Shader.Find("_Offset");
        }
        /// <summary>
        /// Another setter for the shared KuwaharaShader field. Whichever setter runs last wins.
        /// </summary>
        public override void __BB_OBFUSCATOR_86()
        {
            KuwaharaShader = Shader.Find("Hidden/SC Post Effects/Ripples");
        }
        public override void __BB_OBFUSCATOR_88()
        {
            Release();
        }
        /// <summary>
        /// DepthFade-forcing variant. Vector y follows invertFadeDistance as 1 or 0, and the blit
        /// clears.
        /// </summary>
        public override void __BB_OBFUSCATOR_25(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("Sprites/Default", settings.radius);
            sheet.properties.SetFloat("OnLanding_ReloadOrder", settings.fadeDistance);
            sheet.properties.SetVector("_DstBlend", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 0),1625,928));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        public override void __BB_OBFUSCATOR_125()
        {
            Release();
        }
        /// <summary>
        /// DepthFade-forcing variant that writes fadeDistance under an empty name. Vector y is 0 in
        /// both arms, and there is no clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_81(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("kankrelat", settings.radius);
            sheet.properties.SetFloat("", settings.fadeDistance);
            sheet.properties.SetVector("sps_scanner_green_", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 0),633,499));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        /// <summary>
        /// Returns None in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_71()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.DepthFade)
                return DepthTextureMode.None;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// DepthFade-forcing variant. Vector y is 0 when inverted and 1 otherwise, and the blit
        /// clears.
        /// </summary>
        public override void __BB_OBFUSCATOR_89(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("franz", settings.radius);
            sheet.properties.SetFloat(" ", settings.fadeDistance);
            sheet.properties.SetVector("Pan Breaks Follow", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 1),604,898));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        public override void __BB_OBFUSCATOR_55()
        {
            Release();
        }
        /// <summary>
        /// Per-frame draw. It fixes the mode for orthographic cameras, fetches the cached sheet for
        /// KuwaharaShader, writes _Radius, _FadeDistance and _DistanceParams, then records one
        /// fullscreen-triangle blit into context.command. Nothing is drawn at this point; the
        /// command buffer runs later.
        /// </summary>
        public override void Render(PostProcessRenderContext context)
        {
            // Only Regular is allowed for orthographic cameras. The write persists in settings, so
            // on later frames GetCameraFlags stops requesting a depth texture and the Regular pass
            // is chosen.
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            // Needs Init to have run first. The sheet is shared per shader, so these property
            // values persist until the next call overwrites them.
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("_Radius", settings.radius);
            sheet.properties.SetFloat("_FadeDistance", settings.fadeDistance);
            // x carries the fade distance and y flags inversion as 1 or 0, while z and w stay 0.
            // For example, with fadeDistance 50 and invertFadeDistance on, the vector is (50, 1,
            // 0, 0); with inversion off it is (50, 0, 0, 0).
            sheet.properties.SetVector("_DistanceParams", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 0),0,0));
            // The pass index is the integer value of the mode, so the shader's pass order must
            // follow the enum. false means the destination is not cleared before the triangle is
            // drawn.
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        public override void __BB_OBFUSCATOR_52()
        {
            Release();
        }
        /// <summary>
        /// DepthFade-forcing variant. Vector y is 1 or 0 from invertFadeDistance, and there is no
        /// clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_2(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("Sandbox/VolumetricLight", settings.radius);
            sheet.properties.SetFloat("Shaders/Dissolve/SpriteColorDissolveBorderColorAdditive", settings.fadeDistance);
            sheet.properties.SetVector("ICollection", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 0),50,1275));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        public override void __BB_OBFUSCATOR_70()
        {
            KuwaharaShader = Shader.Find("green");
        }
        public override void __BB_OBFUSCATOR_109()
        {
            KuwaharaShader = Shader.Find("saintlucia");
        }
        public override void __BB_OBFUSCATOR_26()
        {
            KuwaharaShader = Shader.Find("/$");
        }
        public override void __BB_OBFUSCATOR_37()
        {
            KuwaharaShader = Shader.Find("NOTFOUND : ");
        }
        public override void __BB_OBFUSCATOR_92()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_15()
        {
            KuwaharaShader = Shader.Find("_Value1");
        }
        public override void __BB_OBFUSCATOR_35()
        {
            KuwaharaShader = Shader.Find("_SrcBlend");
        }
        public override void __BB_OBFUSCATOR_114()
        {
            Release();
        }
        /// <summary>
        /// Returns None in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_62()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.None;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// None in DepthFade mode, Depth otherwise. This is the inverse of GetCameraFlags.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_108()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.DepthFade)
                return DepthTextureMode.None;
            else
                return DepthTextureMode.Depth;
        }
        /// <summary>
        /// Called once by the post-processing stack before rendering. Shader.Find only finds
        /// shaders included in the build, and it returns null when the name does not match, which
        /// would leave Render without a valid shader.
        /// </summary>
        public override void Init()
        {
            KuwaharaShader = Shader.Find("Hidden/SC Post Effects/Kuwahara");
        }
        public override void __BB_OBFUSCATOR_5()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_95()
        {
            Release();
        }
        /// <summary>
        /// Returns Depth in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_50()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.Depth;
        }
        /// <summary>
        /// Returns None in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_76()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.None;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// Returns Depth in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_85()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.DepthFade)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.Depth;
        }
        public override void __BB_OBFUSCATOR_42()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_120()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_79()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_59()
        {
            KuwaharaShader = Shader.Find("cartev.");
        }
        /// <summary>
        /// DepthFade-forcing variant with vector y fixed at 1 and no clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_106(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("BitmapContent/Spritesheet/carteJeuFond", settings.radius);
            sheet.properties.SetFloat("transporteurDotToSectorFromSector", settings.fadeDistance);
            sheet.properties.SetVector("perteLGfusion", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 1),1528,1710));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        public override void __BB_OBFUSCATOR_44()
        {
            Release();
        }
        /// <summary>
        /// Regular-forcing variant. Vector y follows invertFadeDistance, and the blit does not
        /// clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_66(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("wantedResolutionX", settings.radius);
            sheet.properties.SetFloat("_DstBlend", settings.fadeDistance);
            sheet.properties.SetVector(".", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 0),1497,1473));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        public override void __BB_OBFUSCATOR_65()
        {
            KuwaharaShader = Shader.Find(" ");
        }
        public override void __BB_OBFUSCATOR_45()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_64()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_112()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_6()
        {
            KuwaharaShader = Shader.Find("_DstBlend");
        }
        public override void __BB_OBFUSCATOR_34()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_121()
        {
            Release();
        }
        /// <summary>
        /// DepthFade-forcing variant that writes its vector under an empty name. y is 0 when
        /// inverted and 1 otherwise, and the blit clears.
        /// </summary>
        public override void __BB_OBFUSCATOR_117(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("Shaders/Shift/SpriteColorShiftRadial", settings.radius);
            sheet.properties.SetFloat("720p", settings.fadeDistance);
            sheet.properties.SetVector("", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 1),831,1080));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        /// <summary>
        /// DepthFade-forcing variant with vector y fixed at 1 and no clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_18(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("day", settings.radius);
            sheet.properties.SetFloat("_ColorNew", settings.fadeDistance);
            sheet.properties.SetVector("_Speed", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 1),753,880));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        public override void __BB_OBFUSCATOR_38()
        {
            Release();
        }
        /// <summary>
        /// Regular-forcing variant with vector y fixed at 1 and no clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_127(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("_LightTexture0", settings.radius);
            sheet.properties.SetFloat("_DstBlend", settings.fadeDistance);
            sheet.properties.SetVector("<color=\"#0287C8\"><b>Anti-Cheat Toolkit Sandbox</b></color>", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 1),719,1434));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        public override void __BB_OBFUSCATOR_110()
        {
            Release();
        }
        /// <summary>
        /// DepthFade-forcing variant with vector y fixed at 0 and a clearing blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_83(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("_NoiseSpeed", settings.radius);
            sheet.properties.SetFloat("Walker", settings.fadeDistance);
            sheet.properties.SetVector("_Alpha", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 0),1882,1761));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        /// <summary>
        /// Returns None in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_63()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.DepthFade)
                return DepthTextureMode.None;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// Returns Depth in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_32()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.Depth;
        }
        /// <summary>
        /// Depth in Regular mode, None otherwise.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_77()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        public override void __BB_OBFUSCATOR_48()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_101()
        {
            KuwaharaShader = Shader.Find("transfimpo");
        }
        /// <summary>
        /// Same mapping as GetCameraFlags, but declared with new, so the stack's calls do not land
        /// here.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_113()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.DepthFade)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// Regular-forcing variant. Vector y follows invertFadeDistance, and the blit clears.
        /// </summary>
        public override void __BB_OBFUSCATOR_36(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("FinLoc: CRDLOC_Extract ", settings.radius);
            sheet.properties.SetFloat("_Offset", settings.fadeDistance);
            sheet.properties.SetVector("bool:", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 0),159,1832));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        /// <summary>
        /// Regular-forcing variant with vector y fixed at 0 and no clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_10(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("How your lives count is stored in memory when obscured: ", settings.radius);
            sheet.properties.SetFloat("_SrcBlend", settings.fadeDistance);
            sheet.properties.SetVector("reboot", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 0),821,1003));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        public override void __BB_OBFUSCATOR_82()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_75()
        {
            KuwaharaShader = Shader.Find("2DxFX/Standard/Teleportation");
        }
        public override void __BB_OBFUSCATOR_46()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_57()
        {
            KuwaharaShader = Shader.Find("OnDeserialize");
        }
        /// <summary>
        /// Regular-forcing variant with vector y fixed at 0 and no clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_4(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("J", settings.radius);
            sheet.properties.SetFloat("Sprites/Default", settings.fadeDistance);
            sheet.properties.SetVector("This is a sample attachment.", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 0),1151,1172));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        /// <summary>
        /// DepthFade-forcing variant with vector y fixed at 0 and no clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_123(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("digitalSeaDeepLocator", settings.radius);
            sheet.properties.SetFloat("COMMAND NOT FOUND ", settings.fadeDistance);
            sheet.properties.SetVector("orange", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 0),1667,65));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        public override void __BB_OBFUSCATOR_29()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_72()
        {
            KuwaharaShader = Shader.Find(" a fini son combat");
        }
        public override void __BB_OBFUSCATOR_27()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_129()
        {
            Release();
        }
        /// <summary>
        /// DepthFade-forcing variant that writes its radius under an empty name. Vector y is fixed
        /// at 1, and there is no clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_20(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("", settings.radius);
            sheet.properties.SetFloat("energieTransm", settings.fadeDistance);
            sheet.properties.SetVector("_DstBlend", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 1),94,34));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        /// <summary>
        /// Depth in Regular mode, None otherwise.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_12()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// Returns None in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_21()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.None;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// Returns Depth in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_98()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.DepthFade)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.Depth;
        }
        /// <summary>
        /// DepthFade-forcing variant. Vector y follows invertFadeDistance, and there is no clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_124(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("99%", settings.radius);
            sheet.properties.SetFloat("'", settings.fadeDistance);
            sheet.properties.SetVector("purple_1", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 0),1433,1841));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        /// <summary>
        /// Returns Depth in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_14()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.DepthFade)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.Depth;
        }
        /// <summary>
        /// Depth in Regular mode, None otherwise.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_41()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// DepthFade-forcing variant with vector y fixed at 0 and a clearing blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_23(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat(" / OnEnterMazeTileReached ", settings.radius);
            sheet.properties.SetFloat("depowerScanner", settings.fadeDistance);
            sheet.properties.SetVector("ConsoleCodeAnm", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 0),1740,1402));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        /// <summary>
        /// DepthFade-forcing variant with vector y fixed at 0 and a clearing blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_74(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("_Alpha", settings.radius);
            sheet.properties.SetFloat("_DstBlend", settings.fadeDistance);
            sheet.properties.SetVector("_OffsetX", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 0),1137,352));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        public override void __BB_OBFUSCATOR_93()
        {
            KuwaharaShader = Shader.Find("skidbladnir");
        }
        public override void __BB_OBFUSCATOR_126()
        {
            Release();
        }
        public override void __BB_OBFUSCATOR_111()
        {
            KuwaharaShader = Shader.Find("_ColorLevel");
        }
        public override void __BB_OBFUSCATOR_80()
        {
            Release();
        }
        /// <summary>
        /// Returns None in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_100()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.DepthFade)
                return DepthTextureMode.None;
            else
                return DepthTextureMode.None;
        }
        public override void __BB_OBFUSCATOR_60()
        {
            KuwaharaShader = Shader.Find("usemtl ");
        }
        public override void __BB_OBFUSCATOR_122()
        {
            KuwaharaShader = Shader.Find("   aspect: ");
        }
        /// <summary>
        /// Regular-forcing variant that writes its radius under an empty name. Vector y is fixed at
        /// 1, and there is no clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_7(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("", settings.radius);
            sheet.properties.SetFloat("_Fade", settings.fadeDistance);
            sheet.properties.SetVector("FX/Fx_Controled_Prefab", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 1),213,467));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        /// <summary>
        /// Only forwards to the base class. KuwaharaShader stays assigned, and the per-shader
        /// property sheet is left to the stack's own factory, so a later Render can still fetch it
        /// without another Init.
        /// </summary>
        public override void Release()
        {
            base.Release();
        }
        /// <summary>
        /// DepthFade-forcing variant. Vector y is 0 when inverted and 1 otherwise, and there is no
        /// clear.
        /// </summary>
        public override void __BB_OBFUSCATOR_11(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.DepthFade;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("Y", settings.radius);
            sheet.properties.SetFloat("finished", settings.fadeDistance);
            sheet.properties.SetVector("Page", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 1),177,761));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,false);
        }
        /// <summary>
        /// Returns Depth in both branches.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_16()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.Depth;
        }
        public override void __BB_OBFUSCATOR_69()
        {
            KuwaharaShader = Shader.Find(" : ");
        }
        /// <summary>
        /// Depth in Regular mode, None otherwise.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_104()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.Regular)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
        /// <summary>
        /// Regular-forcing variant with vector y fixed at 0 and a clearing blit.
        /// </summary>
        public override void __BB_OBFUSCATOR_0(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("Sprites/Default", settings.radius);
            sheet.properties.SetFloat("_TimeX", settings.fadeDistance);
            sheet.properties.SetVector("_Color4", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 0 : 0),1618,151));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        public override void __BB_OBFUSCATOR_43()
        {
            Release();
        }
        /// <summary>
        /// Regular-forcing variant. Vector y follows invertFadeDistance, and the blit clears the
        /// destination.
        /// </summary>
        public override void __BB_OBFUSCATOR_53(PostProcessRenderContext context)
        {
            if (context.camera.orthographic)
                settings.mode.value = Kuwahara.KuwaharaMode.Regular;
            var sheet = context.propertySheets.Get(KuwaharaShader);
            sheet.properties.SetFloat("scannerIndiv_Idle", settings.radius);
            sheet.properties.SetFloat("_DstBlend", settings.fadeDistance);
            sheet.properties.SetVector("2DxFX/AL/Distortion", new  Vector4(settings.fadeDistance,(settings.invertFadeDistance? 1 : 0),1222,308));
            RuntimeUtilities.BlitFullscreenTriangle(context.command,context.source,context.destination,sheet,(int)settings.mode.value,true);
        }
        /// <summary>
        /// Same mapping as GetCameraFlags: Depth only in DepthFade mode. Callers reach it only
        /// through a KuwaharaRenderer-typed reference.
        /// </summary>
        public new DepthTextureMode __BB_OBFUSCATOR_30()
        {
            if (settings.mode.value == Kuwahara.KuwaharaMode.DepthFade)
                return DepthTextureMode.Depth;
            else
                return DepthTextureMode.None;
        }
    }
}
