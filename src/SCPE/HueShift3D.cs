/*
 * Settings for a hue-shift post-processing effect. HueShift3DRenderer draws it after the
 * post-processing stack, using these four ranged float parameters. The effect is skipped while
 * disabled or at zero opacity.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE {
    [Serializable]
    [PostProcess(typeof(HueShift3DRenderer), PostProcessEvent.AfterStack, "SC Post Effects/Image/3D Hue Shift", true)]
    public sealed class HueShift3D : PostProcessEffectSettings
    {
        [DisplayName("Opacity")]
        [Range(0f, 1f)]
        public FloatParameter intensity = new FloatParameter {value = 0.33f};

        [Tooltip("Speed")]
        [Range(0f, 1f)]
        public FloatParameter speed = new FloatParameter {value = 0.3f};

        [Tooltip("Size")]
        [Range(0f, 3f)]
        public FloatParameter size = new FloatParameter {value = 1};

        [Tooltip("Bends the effect over the scene's geometry normals\n\nHigh values may induce banding artifacts")]
        [Range(0f, 10f)]
        public FloatParameter geoInfluence = new FloatParameter {value = 5};

        /// <summary>
        /// Static, so one value is shared by every HueShift3D instance rather than held per volume.
        /// </summary>
        public static bool isOrtho;

        public override bool IsEnabledAndSupported(PostProcessRenderContext context)
        {
            // An opacity of exactly 0 turns the effect off even while enabled.
            return enabled.value && intensity.value != 0;
        }
    }
}
