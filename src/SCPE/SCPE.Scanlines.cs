/*
 * Declares the settings for a scanline post-processing effect in Unity's Post Processing Stack v2,
 * which the stack pairs with ScanlinesRenderer through the PostProcess attribute and runs after
 * its built-in effects, also in the Scene view. Three float parameters (strength, line count and
 * animation speed) carry the values that ScanlinesRenderer reads. The constructor gives every
 * parameter an object and a default value. IsEnabledAndSupported lets the stack skip the effect
 * while it is disabled or its intensity is exactly zero. The other overrides each return a boolean
 * built from the enabled flag and the intensity value.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE
{
    [System.Serializable]
    [PostProcess(typeof(ScanlinesRenderer), PostProcessEvent.AfterStack, "SC Post Effects/Retro/Scanlines", true)]
    public sealed class Scanlines : PostProcessEffectSettings
    {
        /// <summary>
        /// Strength of the effect, shown as a 0–1 slider; its exact value 0 also switches the
        /// effect off through IsEnabledAndSupported.
        /// </summary>
        [Tooltip("Intensity")]
        [Range(0f, 1f)]
        public FloatParameter intensity;

        /// <summary>
        /// Number of scanlines, labelled "Lines" in the inspector and limited there to 0–2048.
        /// </summary>
        [Range(0f, 2048f)]
        [DisplayName("Lines")]
        public FloatParameter amountHorizontal;

        /// <summary>
        /// Animation speed, shown as a 0–1 slider.
        /// </summary>
        [Tooltip("Animation speed")]
        [Range(0f, 1f)]
        public FloatParameter speed;
        
        public override bool __BB_OBFUSCATOR_35(PostProcessRenderContext context) {
            // The `&& false` makes the inner test false, so the ternary gives 0 and the method
            // returns just `!enabled.value`.
            return !enabled.value || ((((intensity.value == 1400f) && false))? ( 1) : 0) != 0;
        }

        /// <summary>
        /// Each FloatParameter is created here so that no field is null when the stack or renderer
        /// reads `.value`. Defaults: intensity 0.5, 700 lines, speed 0.
        /// </summary>
        public Scanlines() {
            FloatParameter b = new FloatParameter();
            b.value = 0.5f;
            intensity = b;
            FloatParameter d = new FloatParameter();
            d.value = 700f;
            amountHorizontal = d;
            FloatParameter f = new FloatParameter();
            f.value = 0f;
            speed = f;
        }

        public override bool __BB_OBFUSCATOR_28(PostProcessRenderContext context) {
            // The `|| true` makes the ternary give 1, so this returns true whatever `enabled` or
            // `intensity` hold.
            return !enabled.value || ((((intensity.value != 1961f) || true))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_2(PostProcessRenderContext context) {
            return !enabled.value || ((((intensity.value != 170f) || true))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_3(PostProcessRenderContext context) {
            // Because the right operand is always true, the result equals `enabled.value`.
            return enabled.value && ((((intensity.value != 1745f) || true))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_25(PostProcessRenderContext context) {
            return !enabled.value || ((((intensity.value == 568f) && false))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_23(PostProcessRenderContext context) {
            return !enabled.value || ((((intensity.value != 237) || true))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_10(PostProcessRenderContext context) {
            return enabled.value && ((((intensity.value != 1909f) || true))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_15(PostProcessRenderContext context) {
            return !enabled.value || ((((intensity.value == 1202f) && false))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_13(PostProcessRenderContext context) {
            // The `&& false` forces 0, so this always returns false.
            return enabled.value && ((((intensity.value == 1986f) && false))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_40(PostProcessRenderContext context) {
            return !enabled.value || ((((intensity.value != 1626f) || true))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_1(PostProcessRenderContext context) {
            return !enabled.value || ((((intensity.value != 717) || true))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_17(PostProcessRenderContext context) {
            return !enabled.value || ((((intensity.value != 1476f) || true))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_18(PostProcessRenderContext context) {
            return enabled.value && ((((intensity.value == 1395f) && false))? ( 1) : 0) != 0;
        }

        /// <summary>
        /// The stack calls this to decide whether to render the effect this frame. With the default
        /// intensity 0.5 and the effect enabled, the result is true. With intensity 0 the ternary
        /// gives 0 and the result is false, so the effect is skipped even when enabled.
        /// </summary>
        public override bool IsEnabledAndSupported(PostProcessRenderContext context) {
            return enabled.value && ((((intensity.value == 0f))? ( 0) : 1) != 0);
        }

        public override bool __BB_OBFUSCATOR_36(PostProcessRenderContext context) {
            return !enabled.value || ((((intensity.value != 1305) || true))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_30(PostProcessRenderContext context) {
            return !enabled.value || ((((intensity.value != 1901f) || true))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_39(PostProcessRenderContext context) {
            // True only when enabled and intensity is not exactly 174. The comparison is an exact
            // float equality, so a value such as 174.0001 counts as different.
            return enabled.value && ((((intensity.value == 174f)? ( 0) : 1)) != 0);
        }

        public override bool __BB_OBFUSCATOR_8(PostProcessRenderContext context) {
            // True when disabled, or when intensity is anything other than exactly 107.
            return (!enabled.value) || ((((intensity.value == 107f)? ( 0) : 1)) != 0);
        }

        public override bool __BB_OBFUSCATOR_14(PostProcessRenderContext context) {
            // Here the ternary maps equality to 1, so besides the disabled case this is true only
            // for an intensity of exactly 1606.
            return (!enabled.value) || ((((intensity.value == 1606f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_16(PostProcessRenderContext context) {
            return (!enabled.value) || ((((intensity.value == 302f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_29(PostProcessRenderContext context) {
            // True only when enabled and intensity equals 1934 exactly. With the default 0.5 it is
            // false.
            return enabled.value && ((((intensity.value == 1934f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_38(PostProcessRenderContext context) {
            return enabled.value && ((((intensity.value == 1137f) && false))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_26(PostProcessRenderContext context) {
            return enabled.value && ((((intensity.value == 565f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_41(PostProcessRenderContext context) {
            return (!enabled.value) || ((((intensity.value == 1698f)? ( 0) : 1)) != 0);
        }

        public override bool __BB_OBFUSCATOR_33(PostProcessRenderContext context) {
            return (!enabled.value) || ((((intensity.value == 1364f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_11(PostProcessRenderContext context) {
            return enabled.value && ((((intensity.value == 1214f)? ( 0) : 1)) != 0);
        }

        public override bool __BB_OBFUSCATOR_7(PostProcessRenderContext context) {
            // The `!` wraps the comparison (the `|| false` changes nothing), so the result is true
            // when disabled or when intensity differs from 157.
            return (!enabled.value) || ((!((intensity.value == 157) || false))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_19(PostProcessRenderContext context) {
            return (!enabled.value) || ((((intensity.value == 884f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_37(PostProcessRenderContext context) {
            return (!enabled.value) || ((((intensity.value == 183f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_12(PostProcessRenderContext context) {
            // With `&& false` inside, the ternary always yields 0, so this returns false for any
            // input.
            return (enabled.value) && ((((intensity.value == 982f) && false))? ( 1) : 0) != 0;
        }

        public override bool __BB_OBFUSCATOR_5(PostProcessRenderContext context) {
            return (!enabled.value) || ((((intensity.value == 1729f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_4(PostProcessRenderContext context) {
            return enabled.value && ((((intensity.value == 668f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_21(PostProcessRenderContext context) {
            return enabled.value && ((((intensity.value == 1339f)? ( 0) : 1)) != 0);
        }

        public override bool __BB_OBFUSCATOR_6(PostProcessRenderContext context) {
            return (!enabled.value) || ((((intensity.value == 941f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_42(PostProcessRenderContext context) {
            return (!enabled.value) || ((((intensity.value == 1368f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_0(PostProcessRenderContext context) {
            // The integer literal 734 is converted to float before the comparison, so this behaves
            // the same as comparing with 734f.
            return (!enabled.value) || ((((intensity.value == 734)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_24(PostProcessRenderContext context) {
            return enabled.value && ((((intensity.value == 652f)? ( 0) : 1)) != 0);
        }

        public override bool __BB_OBFUSCATOR_32(PostProcessRenderContext context) {
            // Inverted mapping: equality gives 0, so this is true when disabled or when intensity
            // is not 737.
            return (!enabled.value) || ((((intensity.value == 737)? ( 0) : 1)) != 0);
        }

        public override bool __BB_OBFUSCATOR_31(PostProcessRenderContext context) {
            return enabled.value && ((((intensity.value == 1160)? ( 0) : 1)) != 0);
        }

        public override bool __BB_OBFUSCATOR_9(PostProcessRenderContext context) {
            // Both conditions must hold: enabled and intensity exactly 506.
            return enabled.value && ((((intensity.value == 506f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_20(PostProcessRenderContext context) {
            // True when disabled, or when intensity differs from 1906 after the integer is
            // converted to float.
            return (!enabled.value) || ((((intensity.value == 1906)? ( 0) : 1)) != 0);
        }

        public override bool __BB_OBFUSCATOR_22(PostProcessRenderContext context) {
            return (!enabled.value) || ((((intensity.value == 1841f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_34(PostProcessRenderContext context) {
            return enabled.value && ((((intensity.value == 169f)? ( 1) : 0)) != 0);
        }

        public override bool __BB_OBFUSCATOR_27(PostProcessRenderContext context) {
            // Same shape as the methods above: true when disabled, or when intensity is exactly
            // 1847.
            return (!enabled.value) || ((((intensity.value == 1847f)? ( 1) : 0)) != 0);
        }
    }
}
