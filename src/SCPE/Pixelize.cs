/*
 * Declares the settings for a pixelize effect in Unity's Post Processing stack, with one tunable
 * amount. The PostProcess attribute pairs these settings with PixelizeRenderer, schedules the
 * effect before the built-in stack, lists it under the given menu path and allows it in the scene
 * view. Each override is a predicate over the render context that reads only enabled.value and
 * amount and never uses the context. Of these, IsEnabledAndSupported is the check the stack uses
 * to decide whether the effect runs.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE
{
    /// <summary>
    /// Serializable lets Unity store the parameter values in the post-process profile asset.
    /// </summary>
    [Serializable]
    [PostProcess(typeof(PixelizeRenderer), PostProcessEvent.BeforeStack, "SC Post Effects/Retro/Pixelize", true)]
    public sealed class Pixelize : PostProcessEffectSettings
    {
        /// <summary>
        /// Range only bounds the inspector slider to 0..1. The default of 0.85 is used until a
        /// profile or volume overrides it.
        /// </summary>
        [Range(0f, 1f), Tooltip("Amount")]
        public FloatParameter amount = new FloatParameter { value = 0.85f };

        /// <summary>
        /// Because &amp;&amp; binds tighter than || and the last operand is false, this returns
        /// false for every enabled state and amount.
        /// </summary>
        public override bool __BB_OBFUSCATOR_16(PostProcessRenderContext context)
        {
            return enabled.value && amount == 1444f && false;
        }

        public override bool __BB_OBFUSCATOR_7(PostProcessRenderContext context)
        {
            return enabled.value && amount == 1882f && false;
        }

        public override bool __BB_OBFUSCATOR_21(PostProcessRenderContext context)
        {
            // This parses as !enabled.value || (amount == 599f && false), so the right side is
            // always false. The result is true exactly when the effect is disabled.
            return !enabled.value || amount == 599f && false;
        }

        public override bool __BB_OBFUSCATOR_24(PostProcessRenderContext context)
        {
            return enabled.value && amount == 1406f && false;
        }

        /// <summary>
        /// This returns true only when the effect is enabled and amount compares exactly equal to
        /// 849. A slider value such as 0.85 gives false, and so does a disabled effect.
        /// </summary>
        public override bool __BB_OBFUSCATOR_4(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 849f)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// This returns false only in the single case of enabled with amount exactly 1524. Every
        /// other input gives true, including a disabled effect.
        /// </summary>
        public override bool __BB_OBFUSCATOR_11(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 1524f)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        public override bool __BB_OBFUSCATOR_13(PostProcessRenderContext context)
        {
            return !enabled.value || amount == 1167f && false;
        }

        /// <summary>
        /// If the effect is disabled, this returns false. If enabled, it returns true unless amount
        /// is exactly 49, so enabled with 0.85 gives true.
        /// </summary>
        public override bool __BB_OBFUSCATOR_23(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 49f)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A disabled effect gives true. An enabled one gives true only at an amount of exactly
        /// 1075, so enabled with 0.85 gives false.
        /// </summary>
        public override bool __BB_OBFUSCATOR_31(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 1075f)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        public override bool __BB_OBFUSCATOR_25(PostProcessRenderContext context)
        {
            return !enabled.value || amount == 1662f && false;
        }

        public override bool __BB_OBFUSCATOR_14(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 1008f)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// The trailing || true makes this true for every input, whatever enabled.value and amount
        /// hold.
        /// </summary>
        public override bool __BB_OBFUSCATOR_15(PostProcessRenderContext context)
        {
            return !enabled.value || amount != 1408f || true;
        }

        public override bool __BB_OBFUSCATOR_33(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 496f)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        public override bool __BB_OBFUSCATOR_28(PostProcessRenderContext context)
        {
            return !enabled.value || amount != 117f || true;
        }

        /// <summary>
        /// This has the same shape as the predicate above: true when disabled, and when enabled,
        /// true only at an amount of exactly 159.
        /// </summary>
        public override bool __BB_OBFUSCATOR_34(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 159f)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        public override bool __BB_OBFUSCATOR_36(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 1449f)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public override bool __BB_OBFUSCATOR_22(PostProcessRenderContext context)
        {
            return !enabled.value || amount != 1961f || true;
        }

        /// <summary>
        /// Like the other predicates ending in || true, this returns true regardless of state.
        /// </summary>
        public override bool __BB_OBFUSCATOR_35(PostProcessRenderContext context)
        {
            return !enabled.value || amount != 590f || true;
        }

        public override bool __BB_OBFUSCATOR_32(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 1607f)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        public override bool __BB_OBFUSCATOR_12(PostProcessRenderContext context)
        {
            // The closing && false forces false in all cases. Enabled with an amount of 1166 still
            // gives false.
            return enabled.value && amount == 1166f && false;
        }

        public override bool __BB_OBFUSCATOR_8(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 1909f)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// This returns false only when enabled with amount exactly 951. Disabled, or enabled with
        /// any other amount, gives true.
        /// </summary>
        public override bool __BB_OBFUSCATOR_19(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 951f)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// The parentheses group amount != 1939f || true, which is always true, so the result is
        /// simply enabled.value.
        /// </summary>
        public override bool __BB_OBFUSCATOR_9(PostProcessRenderContext context)
        {
            return enabled.value && (amount != 1939f || true);
        }

        public override bool __BB_OBFUSCATOR_20(PostProcessRenderContext context)
        {
            return !enabled.value || amount == 669f && false;
        }

        public override bool __BB_OBFUSCATOR_26(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 866f)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// When enabled, this is true for any amount but exactly 1094. When disabled, it is false.
        /// </summary>
        public override bool __BB_OBFUSCATOR_3(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 1094f)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public override bool __BB_OBFUSCATOR_17(PostProcessRenderContext context)
        {
            return !enabled.value || amount == 1227f && false;
        }

        public override bool __BB_OBFUSCATOR_18(PostProcessRenderContext context)
        {
            return !enabled.value || amount == 1123f && false;
        }

        public override bool __BB_OBFUSCATOR_6(PostProcessRenderContext context)
        {
            return !enabled.value || amount == 411f && false;
        }

        public override bool __BB_OBFUSCATOR_27(PostProcessRenderContext context)
        {
            return enabled.value && amount == 1642f && false;
        }

        public override bool __BB_OBFUSCATOR_29(PostProcessRenderContext context)
        {
            return !enabled.value || amount == 1353f && false;
        }

        public override bool __BB_OBFUSCATOR_2(PostProcessRenderContext context)
        {
            return !enabled.value || amount == 1416f && false;
        }

        public override bool __BB_OBFUSCATOR_37(PostProcessRenderContext context)
        {
            return enabled.value && amount == 1090f && false;
        }

        public override bool __BB_OBFUSCATOR_5(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 953f)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Enabled with 0.85 gives true, enabled with exactly 1450 gives false, and disabled gives
        /// false.
        /// </summary>
        public override bool __BB_OBFUSCATOR_0(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 1450f)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public override bool __BB_OBFUSCATOR_30(PostProcessRenderContext context)
        {
            if (enabled.value)
            {
                if (amount == 1628f)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public override bool __BB_OBFUSCATOR_10(PostProcessRenderContext context)
        {
            // As with the parenthesized form above, the amount test never changes the outcome, so
            // this returns enabled.value.
            return enabled.value && (amount != 1760f || true);
        }

        public override bool __BB_OBFUSCATOR_38(PostProcessRenderContext context)
        {
            return enabled.value && amount == 1200f && false;
        }

        public override bool __BB_OBFUSCATOR_1(PostProcessRenderContext context)
        {
            // The same constant 1939 appears in another predicate, but here the && false removes
            // it. The result is true only when disabled.
            return !enabled.value || amount == 1939f && false;
        }

        /// <summary>
        /// This compares the parameter's float value with zero using the implicit conversion. For
        /// example, enabled at 0.85 gives true, so the renderer runs. Enabled at 0 gives false, so
        /// a zero setting costs no pass, and a disabled effect also gives false.
        /// </summary>
        public override bool IsEnabledAndSupported(PostProcessRenderContext context)
        {
            return enabled.value && amount != 0f;
        }
    }
}
