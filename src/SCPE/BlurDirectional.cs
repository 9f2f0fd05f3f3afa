/*
 * Holds the settings for a directional blur post effect that runs after the post-processing stack.
 * Each field is an overridable parameter read by BlurDirectionalRenderer, and the effect renders
 * only while enabled with a nonzero amount.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE {
    /// <summary>
    /// The final true lets the effect also appear in the Scene view.
    /// </summary>
    [Serializable, PostProcess(typeof(BlurDirectionalRenderer), PostProcessEvent.AfterStack, "SC Post Effects/Blurring/BlurDirectional", true)]
    public sealed class BlurDirectional : PostProcessEffectSettings {
        public enum BlurDirectionalMethod {
            Gaussian,
            Box
        }
        
        [Serializable]
        public sealed class BlurDirectionalMethodParameter : ParameterOverride<BlurDirectionalMethod> { }

        [Tooltip("Box Blurring uses fewer texture samples but has a limited BlurDirectional range")]
        [DisplayName("Method")] public BlurDirectionalMethodParameter method = new BlurDirectionalMethodParameter {
            value = BlurDirectionalMethod.Gaussian
        };

        [Tooltip("When enabled, the amount of BlurDirectional passes is doubled")]
        public BoolParameter highQuality = new BoolParameter { value = false };

        [Tooltip("The amount of Blurring that must be performed")]
        [Range(0.0f, 5f)]
        public FloatParameter amount = new FloatParameter { value = 3f };

        [Tooltip("The number of times the effect is blurred. More iterations provide a smoother effect but induce more drawcalls.")]
        [Range(1, 12)]
        public IntParameter iterations = new IntParameter { value = 6 };
        
        [Range(1, 8), Tooltip("Every step halfs the resolution of the BlurDirectional effect. Lower resolution provides a smoother BlurDirectional but may induce flickering.")]
        public IntParameter downscaling = new IntParameter { value = 2 };

        public override bool IsEnabledAndSupported(PostProcessRenderContext context) {
            // amount converts implicitly to its float value, so an amount of exactly 0 switches
            // the effect off whatever the method or iteration count.
            return enabled.value && amount != 0;
        }
    }
}
