using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE
{
    [Serializable]
    [PostProcess(typeof(MosaicRenderer), PostProcessEvent.AfterStack, "SC Post Effects/Stylized/Mosaic")]
    public sealed class Mosaic : PostProcessEffectSettings
    {        
        /// <summary>
        /// Hexagons is the default mode.
        /// </summary>
        public enum MosaicMode {Triangles, Hexagons,
View3D }
        [Serializable]
        public sealed class MosaicModeParam : ParameterOverride<MosaicMode> { }
        
        [DisplayName("Method")]
        [Tooltip("")]
        public MosaicModeParam mode = new MosaicModeParam { value = MosaicMode.Hexagons };
        
        [UnityEngine.Tooltip("Size")]
        [UnityEngine.Range(0.001f, 1f)]
        public FloatParameter size = new FloatParameter { value = 75 * 0.001f };

        public override bool IsEnabledAndSupported(PostProcessRenderContext context)
        {
            // Size is only compared with zero; the Range attribute limits the inspector slider to
            // 0.001 to 1 but not values set from code, so the effect stays on for any non-zero
            // size.
            return enabled.value && size.value != 0;
        }
    }
}
