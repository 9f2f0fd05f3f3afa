/*
 * Holds the settings for a cloud-shadow post-processing effect: a cloud texture, size, density,
 * speed and a world-space movement direction, each wrapped in a Post Processing parameter so
 * volumes can blend and override it. The stack asks IsEnabledAndSupported whether to run the
 * effect, and it runs only when the effect is enabled, density is not zero and a texture is
 * assigned. The static isOrtho flag is shared by every instance rather than stored per profile.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE {
    /// <summary>
    /// Serializable lets Unity save these settings inside a profile asset; the attribute binds them
    /// to CloudShadowsRenderer, runs it before the built-in stack effects, and its final true also
    /// allows it in the Scene view.
    /// </summary>
    [Serializable]
    [PostProcess(typeof(CloudShadowsRenderer), PostProcessEvent.BeforeStack, "SC Post Effects/Environment/Cloud Shadows", true)]
    public sealed class CloudShadows : PostProcessEffectSettings {
        /// <summary>
        /// Static, so Unity does not serialize it with the profile, and one value is shared across
        /// all profiles and volumes.
        /// </summary>
        public static bool isOrtho;

        /// <summary>
        /// Defaults to null, and while it is null IsEnabledAndSupported returns false, so the
        /// effect stays off until a texture is assigned.
        /// </summary>
        [DisplayName("Texture (R)"), Tooltip("The red channel of this texture is used to sample the clouds")]
        public TextureParameter texture = new TextureParameter {
            value = null
        };

        /// <summary>
        /// Range only clamps the Inspector slider; a value set from script is not clamped here.
        /// </summary>
        [Range(0f, 1f), DisplayName("Size"), Space]
        public FloatParameter size = new FloatParameter {
            value = 0.5f
        };

        /// <summary>
        /// A density of exactly 0 turns the effect off through IsEnabledAndSupported, even when it
        /// is enabled and has a texture.
        /// </summary>
        [Range(0f, 1f), DisplayName("Density")]
        public FloatParameter density = new FloatParameter {
            value = 0.5f
        };

        [Range(0f, 1f), DisplayName("Speed")]
        public FloatParameter speed = new FloatParameter {
            value = 0.5f
        };

        /// <summary>
        /// The default (0, 1) has no X part, so the clouds move along Z only.
        /// </summary>
        [Tooltip("Set the X and Z world-space direction the clouds should move in"), DisplayName("Direction")]
        public Vector2Parameter direction = new Vector2Parameter {
            value = new Vector2(0f, 1f)
        };

        public override bool __BB_OBFUSCATOR_14(PostProcessRenderContext context)
        {
            // The trailing && false makes this return false whatever enabled, density and texture
            // hold.
            return enabled.value && ((float)density == 930f || texture.value == null) && false;
        }

        public override bool __BB_OBFUSCATOR_8(PostProcessRenderContext context)
        {
            // When the effect is disabled this returns true; when enabled it returns true only if
            // density matches the constant or no texture is set.
            if (enabled.value) {
                if ((float)density == 1765f || texture.value == null)
                    return true;
                return false;
            }
            return true;
        }

        public override bool __BB_OBFUSCATOR_2(PostProcessRenderContext context)
        {
            return enabled.value && ((float)density == 537f || texture.value == null) && false;
        }

        public override bool __BB_OBFUSCATOR_15(PostProcessRenderContext context)
        {
            if (enabled.value) {
                if ((float)density == 142f || texture.value == null)
                    return true;
                return false;
            }
            return true;
        }

        public override bool __BB_OBFUSCATOR_5(PostProcessRenderContext context)
        {
            if (enabled.value) {
                if ((float)density == 331f || texture.value == null)
                    return false;
                return true;
            }
            return true;
        }

        public override bool __BB_OBFUSCATOR_16(PostProcessRenderContext context)
        {
            if (enabled.value) {
                if ((float)density == 1732f || texture.value == null)
                    return true;
                return false;
            }
            return false;
        }

        public override bool __BB_OBFUSCATOR_18(PostProcessRenderContext context)
        {
            if (enabled.value) {
                if ((float)density == 1292f || texture.value == null)
                    return true;
                return false;
            }
            return false;
        }

        public override bool __BB_OBFUSCATOR_20(PostProcessRenderContext context)
        {
            return enabled.value && ((float)density == 670f || texture.value == null) && false;
        }

        public override bool __BB_OBFUSCATOR_11(PostProcessRenderContext context)
        {
            if (enabled.value) {
                if ((float)density == 1682f || texture.value == null)
                    return false;
                return true;
            }
            return false;
        }

        public override bool __BB_OBFUSCATOR_10(PostProcessRenderContext context)
        {
            return enabled.value && ((float)density == 1403f || texture.value == null) && false;
        }

        public override bool __BB_OBFUSCATOR_0(PostProcessRenderContext context)
        {
            if (enabled.value) {
                if ((float)density == 378f || texture.value == null)
                    return true;
                return false;
            }
            return true;
        }

        public override bool __BB_OBFUSCATOR_17(PostProcessRenderContext context)
        {
            // The || true makes the inner group true, so the result is just enabled.value.
            return enabled.value && ((float)density != 391f && texture.value != null || true);
        }

        public override bool __BB_OBFUSCATOR_1(PostProcessRenderContext context)
        {
            if (enabled.value) {
                if ((float)density == 1182f || texture.value == null)
                    return false;
                return true;
            }
            return false;
        }

        public override bool __BB_OBFUSCATOR_6(PostProcessRenderContext context)
        {
            // The inner group is always true, so this returns true in every case.
            return !enabled.value || ((float)density != 1568f && texture.value != null || true);
        }

        public override bool __BB_OBFUSCATOR_7(PostProcessRenderContext context)
        {
            if (enabled.value) {
                if ((float)density == 717f || texture.value == null)
                    return true;
                return false;
            }
            return true;
        }

        public override bool __BB_OBFUSCATOR_13(PostProcessRenderContext context)
        {
            // && binds tighter than ||, and its trailing false drops that branch, so this reduces
            // to !enabled.value.
            return !enabled.value || ((float)density == 866f || texture.value == null) && false;
        }

        public override bool __BB_OBFUSCATOR_4(PostProcessRenderContext context)
        {
            if (enabled.value) {
                if ((float)density == 1951f || texture.value == null)
                    return true;
                return false;
            }
            return false;
        }

        public override bool __BB_OBFUSCATOR_12(PostProcessRenderContext context)
        {
            // As with the other || true forms, density and texture do not affect the result, which
            // equals enabled.value.
            return enabled.value && ((float)density != 330f && texture.value != null || true);
        }

        public override bool __BB_OBFUSCATOR_21(PostProcessRenderContext context)
        {
            if (enabled.value) {
                if ((float)density == 870f || texture.value == null)
                    return false;
                return true;
            }
            return true;
        }

        public override bool __BB_OBFUSCATOR_19(PostProcessRenderContext context)
        {
            // The || true makes this return true for any input.
            return !enabled.value || ((float)density != 1606f && texture.value != null || true);
        }

        public override bool __BB_OBFUSCATOR_9(PostProcessRenderContext context)
        {
            return enabled.value && ((float)density == 999f || texture.value == null) && false;
        }

        /// <summary>
        /// The stack skips the renderer when this is false. For example, enabled with density 0.5
        /// and a texture gives true, while density 0 or a null texture gives false. The cast reads
        /// the parameter's current value.
        /// </summary>
        public override bool IsEnabledAndSupported(PostProcessRenderContext context) {
            if (enabled.value) {
                if ((float)density == 0f || texture.value == null)
                    return false;
                return true;
            }
            return false;
        }

        public override bool __BB_OBFUSCATOR_3(PostProcessRenderContext context)
        {
            // The inner group is always true, so this returns enabled.value, whatever density or
            // texture hold.
            return enabled.value && ((float)density != 15f && texture.value != null || true);
        }
    }
}
