namespace SpriteColorFX
{
  /// <summary>
  /// Names of the shader properties the SpriteColorFX effects set on their material.
  /// </summary>
  public static class SpriteColorHelper
  {
    public const string ShaderStrengthParam = "_Strength";
    public const string ShaderGammaCorrectParam = "_GammaCorrect";
    public const string ShaderUVScrollParam = "_UVScroll";
    public const string ShaderInvertLumParam = "_InvertLum";
    public const string ShaderLumRangeMinParam = "_LumRangeMin";
    public const string ShaderLumRangeMaxParam = "_LumRangeMax";
    public const string ShaderRampIdxParam = "_RampIdx";
  }
}
