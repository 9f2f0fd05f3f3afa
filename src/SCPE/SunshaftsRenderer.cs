/*
 * Renders sun shafts as a post-process effect. Intensity and color come either from the static
 * SunshaftCaster values or from the effect settings. The source is thresholded into a half-size
 * sky buffer, radially blurred in a pair of ping-pong temporaries, and blended back over the
 * source. Init must run before Render so the shader and buffer ID exist, and every temporary is
 * released at the end of each Render.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE
{
    [Serializable]
    internal sealed class SunshaftsRenderer : PostProcessEffectRenderer<Sunshafts>
    {
        Shader shader;

        int skyboxBufferID;

        public override void Init()
        {
            shader = Shader.Find("Hidden/SC Post Effects/Sun Shafts");
            skyboxBufferID = Shader.PropertyToID("_SkyboxBuffer");
        }

        public override void Release()
        {
            base.Release();
        }

        enum Pass { SkySource, RadialBlur, Blend }

        public override void Render(PostProcessRenderContext context)
        {
            float thisIntensity;
            if (settings.useCasterIntensity) thisIntensity = SunshaftCaster.intensity;
            else thisIntensity = settings.sunShaftIntensity;

            PropertySheet sheet = context.propertySheets.Get(shader);
            CommandBuffer cmd = context.command;

            //Send parameters
            Vector3 sunPos;
            // A zero sun position falls back to the screen centre (0.5, 0.5) with depth 0, so the
            // sun still counts as being in front of the camera.
            if (Sunshafts.sunPosition != Vector3.zero) sunPos = context.camera.WorldToViewportPoint(Sunshafts.sunPosition);
            else sunPos = new Vector3(0.5f, 0.5f, 0f);
            // Packs four values into one vector: the viewport x and y in xy, intensity in z and
            // falloff in w.
            sheet.properties.SetVector("_SunPosition", new Vector4(sunPos.x, sunPos.y, thisIntensity, settings.falloff));

            Color color;
            if (settings.useCasterColor) color = SunshaftCaster.color;
            else color = settings.sunColor;

            sheet.properties.SetFloat("_BlendMode", (float)(int)settings.blendMode.value);
            // A negative viewport z means the sun is behind the camera, so the color becomes clear
            // to suppress the shafts.
            sheet.properties.SetColor("_SunColor", sunPos.z >= 0 ? color : Color.clear);
            sheet.properties.SetColor("_SunThreshold", settings.sunThreshold);

            // The resolution setting, cast to int, is used as a divisor; a value of 2 on a
            // 1920x1080 target gives 960x540 blur buffers.
            var widthMod = (int)settings.resolution.value;

            cmd.GetTemporaryRT(skyboxBufferID, context.width / 2, context.height / 2, 0, FilterMode.Bilinear, context.sourceFormat);

            //Source sky - Applies thresholding and skysource masking
            context.command.BlitFullscreenTriangle(context.source, skyboxBufferID, sheet, (int)Pass.SkySource);

            cmd.SetGlobalTexture("_SunshaftBuffer", skyboxBufferID); //Effect source
            cmd.BeginSample("Sunshafts blur");


            int rt1 = Shader.PropertyToID("_Temp1");
            int rt2 = Shader.PropertyToID("_Temp2");
            cmd.GetTemporaryRT(rt1, context.width / widthMod, context.height / widthMod, 0, FilterMode.Bilinear);
            cmd.GetTemporaryRT(rt2, context.width / widthMod, context.height / widthMod, 0, FilterMode.Bilinear);
            cmd.Blit(skyboxBufferID, rt1);

            var radius = settings.length * 0.0013020834f;
            var iteration = settings.highQuality ? 2 : 1;
            var offsetModifier = (settings.highQuality ? settings.length / 2.5f : settings.length);
            // Each iteration blits rt1 to rt2 and back, so the blurred result always ends in rt1.
            // In high quality with length 10, the offset is 4, and the radii set are
            // 4*6/screenWidth, then 4*12/screenWidth, continuing with 18 and 24.
            for (var i = 0; i < iteration; i++)
            {
                //Blur pass 1
                cmd.BlitFullscreenTriangle(rt1, rt2, sheet, (int)Pass.RadialBlur);
                radius = offsetModifier * ((i * 2.0f + 1.0f) * 6.0f) / context.screenWidth;
                sheet.properties.SetFloat("_BlurRadius", radius);

                //Blur pass 2
                cmd.BlitFullscreenTriangle(rt2, rt1, sheet, (int)Pass.RadialBlur);
                radius = offsetModifier * ((i * 2.0f + 2.0f) * 6.0f) / context.screenWidth;
                sheet.properties.SetFloat("_BlurRadius", radius);
            }
            cmd.EndSample("Sunshafts blur");

            // Points the shader's sunshaft texture at the blurred rt1 for the Blend pass.
            cmd.SetGlobalTexture("_SunshaftBuffer", rt1);
            cmd.BlitFullscreenTriangle(context.source, context.destination, sheet, (int)Pass.Blend);
            cmd.ReleaseTemporaryRT(rt1);
            cmd.ReleaseTemporaryRT(rt2);
            cmd.ReleaseTemporaryRT(skyboxBufferID);
        }

    }
}
