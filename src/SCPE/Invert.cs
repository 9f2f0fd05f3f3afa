/*
 * Holds the settings for an invert post-processing effect: a serializable FloatParameter amount,
 * defaulting to 1, which the post-processing stack hands to InvertRenderer after the rest of the
 * stack has run. IsEnabledAndSupported decides whether the effect renders, based on the enabled
 * toggle and a nonzero amount. Each of the other boolean overrides ignores its render context and
 * returns a fixed mix of enabled.value and an exact float comparison of amount.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using DG.Tweening;

namespace SCPE
{
[Serializable]
[PostProcess(typeof(InvertRenderer), PostProcessEvent.AfterStack, "SC Post Effects/Misc/Invert", true)]
public sealed class Invert : PostProcessEffectSettings {

 /// <summary>
 /// Range only clamps the inspector slider, so a value set from script is not held to 0 to 1 by
 /// this attribute.
 /// </summary>
 [Range(0f, 1f)]
 public FloatParameter amount;
 
 /// <summary>
 /// Returns true when disabled; when enabled, it returns true only if amount converts to exactly
 /// 1723.
 /// </summary>
 public override bool __BB_OBFUSCATOR_36(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 1723f)
   {
    return true;
   }
   return false;
  }
  return true;
 }

 /// <summary>
 /// Always false, because the inner &amp;&amp; false can never hold, so enabled.value has no effect
 /// on the result.
 /// </summary>
 public override bool __BB_OBFUSCATOR_11(PostProcessRenderContext context)
 {
  return enabled.value && ((amount == 1373f) && false);
 }

 /// <summary>
 /// The || true makes the comparison irrelevant, so this simply returns enabled.value.
 /// </summary>
 public override bool __BB_OBFUSCATOR_12(PostProcessRenderContext context)
 {
  return enabled.value && ((amount != 179f) || true);
 }

 public override bool __BB_OBFUSCATOR_6(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 1323f)
   {
    return false;
   }
   return true;
  }
  return false;
 }

 /// <summary>
 /// The stack skips the effect when this returns false. With enabled on, amount 0 gives false and
 /// amount 0.5 gives true. The test is exact, so a tiny value such as 0.0001 still counts as
 /// active.
 /// </summary>
 public override bool IsEnabledAndSupported(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 0f)
   {
    return false;
   }
   return true;
  }
  return false;
 }

 public override bool __BB_OBFUSCATOR_25(PostProcessRenderContext context)
 {
  return enabled.value && ((amount != 1416f) || true);
 }

 /// <summary>
 /// Returns false when disabled; when enabled, it returns true only for an exact match with 232.
 /// </summary>
 public override bool __BB_OBFUSCATOR_2(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 232f)
   {
    return true;
   }
   return false;
  }
  return false;
 }

 public override bool __BB_OBFUSCATOR_19(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 1038f)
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
   if (amount == 977f)
   {
    return false;
   }
   return true;
  }
  return false;
 }

 public override bool __BB_OBFUSCATOR_32(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 917f)
   {
    return false;
   }
   return true;
  }
  return true;
 }

 /// <summary>
 /// Returns true only when disabled, since the right side of || is always false.
 /// </summary>
 public override bool __BB_OBFUSCATOR_5(PostProcessRenderContext context)
 {
  return enabled.value == false || ((amount == 1662f) && false);
 }

 public override bool __BB_OBFUSCATOR_9(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 374f)
   {
    return false;
   }
   return true;
  }
  return true;
 }

 public override bool __BB_OBFUSCATOR_15(PostProcessRenderContext context)
 {
  return enabled.value == false || ((amount == 1905f) && false);
 }

 public override bool __BB_OBFUSCATOR_34(PostProcessRenderContext context)
 {
  return enabled.value == false || ((amount == 373f) && false);
 }

 public override bool __BB_OBFUSCATOR_7(PostProcessRenderContext context)
 {
  // Always true, because the right side of || is always true whatever enabled holds.
  return enabled.value == false || ((amount != 415f) || true);
 }

 /// <summary>
 /// Returns true when disabled; when enabled, it returns true only if amount is exactly 998.
 /// </summary>
 public override bool __BB_OBFUSCATOR_16(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 998f)
   {
    return true;
   }
   return false;
  }
  return true;
 }

 public override bool __BB_OBFUSCATOR_31(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 1796f)
   {
    return true;
   }
   return false;
  }
  return true;
 }

 public override bool __BB_OBFUSCATOR_17(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 1130f)
   {
    return true;
   }
   return false;
  }
  return false;
 }

 public override bool __BB_OBFUSCATOR_26(PostProcessRenderContext context)
 {
  return enabled.value == false || ((amount != 1754f) || true);
 }

 /// <summary>
 /// Returns true in every case except when the effect is enabled and amount is exactly 178.
 /// </summary>
 public override bool __BB_OBFUSCATOR_14(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 178f)
   {
    return false;
   }
   return true;
  }
  return true;
 }

 public override bool __BB_OBFUSCATOR_33(PostProcessRenderContext context)
 {
  return enabled.value == false || ((amount != 1498f) || true);
 }

 public override bool __BB_OBFUSCATOR_10(PostProcessRenderContext context)
 {
  return enabled.value && ((amount == 1534f) && false);
 }

 public override bool __BB_OBFUSCATOR_0(PostProcessRenderContext context)
 {
  return enabled.value == false || ((amount != 1410f) || true);
 }

 /// <summary>
 /// Each instance builds its own FloatParameter here, since every override in the class reads
 /// amount.
 /// </summary>
 public Invert()
 {
  amount = new FloatParameter();
  // A default of 1 puts a newly added effect at the top of its slider range and lets it pass the
  // nonzero check in IsEnabledAndSupported.
  amount.value = 1f;
 }

 public override bool __BB_OBFUSCATOR_3(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 1682f)
   {
    return true;
   }
   return false;
  }
  return false;
 }

 public override bool __BB_OBFUSCATOR_38(PostProcessRenderContext context)
 {
  return enabled.value == false || ((amount == 1759f) && false);
 }

 public override bool __BB_OBFUSCATOR_29(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 829f)
   {
    return false;
   }
   return true;
  }
  return true;
 }

 public override bool __BB_OBFUSCATOR_4(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 1029f)
   {
    return true;
   }
   return false;
  }
  return true;
 }

 public override bool __BB_OBFUSCATOR_1(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 531f)
   {
    return true;
   }
   return false;
  }
  return true;
 }

 /// <summary>
 /// Returns true when disabled, and also when enabled unless amount equals 1755 exactly.
 /// </summary>
 public override bool __BB_OBFUSCATOR_39(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 1755f)
   {
    return false;
   }
   return true;
  }
  return true;
 }

 public override bool __BB_OBFUSCATOR_13(PostProcessRenderContext context)
 {
  return enabled.value == false || ((amount != 277f) || true);
 }

 public override bool __BB_OBFUSCATOR_8(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 962f)
   {
    return true;
   }
   return false;
  }
  return false;
 }

 public override bool __BB_OBFUSCATOR_20(PostProcessRenderContext context)
 {
  // Reduces to enabled.value, since the || true always holds.
  return enabled.value && ((amount != 71f) || true);
 }

 public override bool __BB_OBFUSCATOR_27(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 1701f)
   {
    return true;
   }
   return false;
  }
  return true;
 }

 public override bool __BB_OBFUSCATOR_22(PostProcessRenderContext context)
 {
  return enabled.value == false || ((amount != 818f) || true);
 }

 public override bool __BB_OBFUSCATOR_23(PostProcessRenderContext context)
 {
  // True only when disabled, because amount == 372f && false is never true.
  return enabled.value == false || ((amount == 372f) && false);
 }

 public override bool __BB_OBFUSCATOR_37(PostProcessRenderContext context)
 {
  return enabled.value && ((amount != 1329f) || true);
 }

 public override bool __BB_OBFUSCATOR_35(PostProcessRenderContext context)
 {
  return enabled.value && ((amount != 521f) || true);
 }

 /// <summary>
 /// Returns false when disabled; when enabled, it returns true unless amount is exactly 1292.
 /// </summary>
 public override bool __BB_OBFUSCATOR_24(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 1292f)
   {
    return false;
   }
   return true;
  }
  return false;
 }

 public override bool __BB_OBFUSCATOR_28(PostProcessRenderContext context)
 {
  // Always true, whatever the values of enabled and amount.
  return enabled.value == false || ((amount != 9f) || true);
 }

 public override bool __BB_OBFUSCATOR_18(PostProcessRenderContext context)
 {
  if (enabled.value)
  {
   if (amount == 897f)
   {
    return true;
   }
   return false;
  }
  return true;
 }

 public override bool __BB_OBFUSCATOR_21(PostProcessRenderContext context)
 {
  // Always true, like the other overrides of the form enabled.value == false || (... || true).
  return enabled.value == false || ((amount != 1344f) || true);
 }
}
}
