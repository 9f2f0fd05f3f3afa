// Stand-in for SCPE (SC Post Effects asset): the effect settings, renderers and helpers that src/SCPE names and no file of src holds; they hold their values and draw nothing.
using System;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE
{
	/// <summary>
	/// Unlike the asset's settings classes, which carry a PostProcess attribute that names their
	/// renderer, no settings class here carries one, so nothing ties them to a renderer.
	/// </summary>
	[Serializable]
	public sealed class BlackBars : PostProcessEffectSettings
	{
		public enum Direction { Horizontal, Vertical }
		[Serializable] public sealed class DirectionParam : ParameterOverride<Direction> { }
		public DirectionParam mode = new DirectionParam { value = Direction.Horizontal };
		[Range(0f, 50f)] public FloatParameter size = new FloatParameter { value = 0f };
	}

	[Serializable]
	public sealed class Colorize : PostProcessEffectSettings
	{
		public TextureParameter colorRamp = new TextureParameter { value = null };
		[Range(0f, 1f)] public FloatParameter intensity = new FloatParameter { value = 0f };
	}

	[Serializable]
	public sealed class Dithering : PostProcessEffectSettings
	{
		[Range(0, 1)] public IntParameter size = new IntParameter { value = 0 };
		[Range(0f, 1f)] public FloatParameter luminanceThreshold = new FloatParameter { value = 0.5f };
		[Range(0f, 1f)] public FloatParameter intensity = new FloatParameter { value = 0f };
	}

	[Serializable]
	public sealed class Fog : PostProcessEffectSettings
	{
		public enum FogColorSource { UniformColor, GradientTexture, FromSkybox }
		[Serializable] public sealed class FogColorSourceParameter : ParameterOverride<FogColorSource> { }
		[Serializable] public sealed class FogModeParameter : ParameterOverride<FogMode> { }
		public BoolParameter useSceneSettings = new BoolParameter { value = false };
		public FogModeParameter fogMode = new FogModeParameter { value = FogMode.Exponential };
		public FloatParameter globalDensity = new FloatParameter { value = 10f };
		public FloatParameter fogStartDistance = new FloatParameter { value = 0f };
		public FloatParameter fogEndDistance = new FloatParameter { value = 600f };
		public FogColorSourceParameter colorSource = new FogColorSourceParameter { value = FogColorSource.UniformColor };
		public ColorParameter fogColor = new ColorParameter { value = new Color(0.76f, 0.94f, 1f, 1f) };
		public TextureParameter fogColorGradient = new TextureParameter { value = null };
		public BoolParameter gradientUseFarClipPlane = new BoolParameter { value = true };
		public FloatParameter gradientDistance = new FloatParameter { value = 1000f };
		public BoolParameter excludeSkybox = new BoolParameter { value = true };
		public BoolParameter distanceFog = new BoolParameter { value = true };
		public BoolParameter useRadialDistance = new BoolParameter { value = true };
		[Range(0.001f, 1f)] public FloatParameter distanceDensity = new FloatParameter { value = 1f };
		public BoolParameter heightFog = new BoolParameter { value = true };
		public FloatParameter height = new FloatParameter { value = 10f };
		[Range(0.001f, 1f)] public FloatParameter heightDensity = new FloatParameter { value = 0.75f };
		public BoolParameter heightFogNoise = new BoolParameter { value = false };
		public TextureParameter heightNoiseTex = new TextureParameter { value = null };
		public FloatParameter heightNoiseSize = new FloatParameter { value = 0.25f };
		public FloatParameter heightNoiseStrength = new FloatParameter { value = 1f };
		public FloatParameter heightNoiseSpeed = new FloatParameter { value = 2f };
	}

	[Serializable]
	public sealed class Kuwahara : PostProcessEffectSettings
	{
		public enum KuwaharaMode { Regular, DepthFade }
		[Serializable] public sealed class KuwaharaModeParam : ParameterOverride<KuwaharaMode> { }
		public KuwaharaModeParam mode = new KuwaharaModeParam { value = KuwaharaMode.Regular };
		[Range(0, 8)] public IntParameter radius = new IntParameter { value = 0 };
		public FloatParameter fadeDistance = new FloatParameter { value = 100f };
		public BoolParameter invertFadeDistance = new BoolParameter { value = false };
	}

	[Serializable]
	public sealed class Overlay : PostProcessEffectSettings
	{
		public enum BlendMode { Linear, Additive, Multiply, Screen }
		[Serializable] public sealed class BlendModeParameter : ParameterOverride<BlendMode> { }
		public TextureParameter overlayTex = new TextureParameter { value = null };
		public BlendModeParameter blendMode = new BlendModeParameter { value = BlendMode.Linear };
		[Range(0f, 1f)] public FloatParameter intensity = new FloatParameter { value = 0f };
		[Range(0f, 1f)] public FloatParameter tiling = new FloatParameter { value = 0f };
	}

	[Serializable]
	public sealed class RadialBlur : PostProcessEffectSettings
	{
		[Range(0f, 1f)] public FloatParameter amount = new FloatParameter { value = 0f };
		[Range(3, 12)] public IntParameter iterations = new IntParameter { value = 6 };
	}

	[Serializable]
	public sealed class SpeedLines : PostProcessEffectSettings
	{
		public TextureParameter noise = new TextureParameter { value = null };
		[Range(0f, 1f)] public FloatParameter intensity = new FloatParameter { value = 0f };
		[Range(0f, 1f)] public FloatParameter size = new FloatParameter { value = 0.5f };
		[Range(0f, 1f)] public FloatParameter falloff = new FloatParameter { value = 0.25f };
	}

	[Serializable]
	public sealed class Sunshafts : PostProcessEffectSettings
	{
		public enum BlendMode { Additive, Screen }
		public enum SunShaftsResolution { High = 1, Normal = 2, Low = 3 }
		[Serializable] public sealed class BlendModeParameter : ParameterOverride<BlendMode> { }
		[Serializable] public sealed class SunShaftsResolutionParameter : ParameterOverride<SunShaftsResolution> { }
		public static Vector3 sunPosition = Vector3.zero;
		public BoolParameter useCasterColor = new BoolParameter { value = true };
		public BoolParameter useCasterIntensity = new BoolParameter { value = false };
		public FloatParameter sunShaftIntensity = new FloatParameter { value = 0.85f };
		public ColorParameter sunThreshold = new ColorParameter { value = new Color(0.87f, 0.74f, 0.65f) };
		public ColorParameter sunColor = new ColorParameter { value = new Color(1f, 1f, 1f) };
		public BlendModeParameter blendMode = new BlendModeParameter { value = BlendMode.Screen };
		public SunShaftsResolutionParameter resolution = new SunShaftsResolutionParameter { value = SunShaftsResolution.Normal };
		public BoolParameter highQuality = new BoolParameter { value = false };
		[Range(0f, 1f)] public FloatParameter falloff = new FloatParameter { value = 0.5f };
		[Range(0f, 10f)] public FloatParameter length = new FloatParameter { value = 5f };
	}

	// The caster's light colour and intensity, read by the sun shafts renderer.
	public class SunshaftCaster : MonoBehaviour
	{
		public static float intensity = 1f;
		public static Color color = Color.white;
	}

	// Added to a camera by the fog renderer to capture the skybox; captures nothing here.
	public class RenderScreenSpaceSkybox : MonoBehaviour { }

	// Renderers of effect settings that src holds; they pass the source through and draw nothing.
	public sealed class BlurDirectionalRenderer : PostProcessEffectRenderer<PostProcessEffectSettings> { public override void Render(PostProcessRenderContext context) { } }
	public sealed class InvertRenderer : PostProcessEffectRenderer<PostProcessEffectSettings> { public override void Render(PostProcessRenderContext context) { } }
	public sealed class ScanlinesRenderer : PostProcessEffectRenderer<PostProcessEffectSettings> { public override void Render(PostProcessRenderContext context) { } }
	public sealed class CloudShadowsRenderer : PostProcessEffectRenderer<PostProcessEffectSettings> { public override void Render(PostProcessRenderContext context) { } }
}
