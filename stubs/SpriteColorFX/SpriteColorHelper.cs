// Stand-in for Sprite Color FX (SpriteColorFX.SpriteColorHelper): the names of the effect shaders' parameters.
namespace SpriteColorFX
{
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
