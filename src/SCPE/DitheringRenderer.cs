/*
 * Applies a dithering post effect: Init finds the hidden dithering shader, then each frame Render
 * packs a size scale, luminance threshold and intensity into one vector and blits source to
 * destination with it.
 */
#region

using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

#endregion

namespace SCPE
{
    /// <summary>
    /// Inherits from base PostProcessEffectRenderer and implements dithering effect.
    /// </summary>

    sealed class DitheringRenderer : PostProcessEffectRenderer<Dithering>
    {
        Shader shader;

        public override void Init()
        {
            shader = Shader.Find("Hidden/SC Post Effects/Dithering");
        }

        //Called on every frame if the Dithering is enabled
        public override void Render(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(shader);
            // Size 0 gives scale 1; any other size gives 0.5.
            float dds = (int)settings.size.value == 0 ? 1f : 0.5f;
            // Scale fills x and y, threshold z, intensity w.
            Vector4 vec = new Vector4(dds, dds, (float)settings.luminanceThreshold, (float)settings.intensity);
            sheet.properties.SetVector("_Dithering_Coords", vec);
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet,
        0);

        }

        
        public override void Release()
        {
            base.Release();
        }
    }
}
