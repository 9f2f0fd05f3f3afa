// Stand-in for UnityEngine.Rendering.PostProcessing (Unity Post Processing Stack v2): volumes, layers, effect settings and renderers that hold their state and draw nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
	public enum PostProcessEvent { BeforeTransparent, BeforeStack, AfterStack }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class PostProcessAttribute : Attribute
	{
		public readonly Type renderer;
		public readonly PostProcessEvent eventType;
		public readonly string menuItem;
		public readonly bool allowInSceneView;
		public PostProcessAttribute(Type renderer, PostProcessEvent eventType, string menuItem, bool allowInSceneView = true) { this.renderer = renderer; this.eventType = eventType; this.menuItem = menuItem; this.allowInSceneView = allowInSceneView; }
	}
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class DisplayNameAttribute : Attribute { public readonly string displayName; public DisplayNameAttribute(string displayName) { this.displayName = displayName; } }

	[Serializable]
	public class ParameterOverride<T>
	{
		public T value;
		public static implicit operator T(ParameterOverride<T> prop) => prop.value;
	}
	[Serializable] public sealed class FloatParameter : ParameterOverride<float> { }
	[Serializable] public sealed class IntParameter : ParameterOverride<int> { }
	[Serializable] public sealed class BoolParameter : ParameterOverride<bool> { }
	[Serializable] public sealed class ColorParameter : ParameterOverride<Color> { }
	[Serializable] public sealed class Vector2Parameter : ParameterOverride<Vector2> { }
	[Serializable] public sealed class TextureParameter : ParameterOverride<Texture> { }

	[Serializable]
	public partial class PostProcessEffectSettings : ScriptableObject
	{
		public BoolParameter enabled = new BoolParameter { value = false };
		public virtual bool IsEnabledAndSupported(PostProcessRenderContext context) => enabled.value;
	}

	public abstract partial class PostProcessEffectRenderer
	{
		public virtual void Init() { }
		public virtual DepthTextureMode GetCameraFlags() => DepthTextureMode.None;
		public virtual void Release() { }
		public abstract void Render(PostProcessRenderContext context);
	}
	public abstract class PostProcessEffectRenderer<T> : PostProcessEffectRenderer where T : PostProcessEffectSettings
	{
		public T settings { get; internal set; }
	}

	public sealed class PropertySheet
	{
		public MaterialPropertyBlock properties { get; } = new MaterialPropertyBlock();
	}
	public sealed class PropertySheetFactory
	{
		/// <summary>
		/// Sheets here hold only a property block; Unity's factory also makes each sheet a material
		/// from the shader given to Get.
		/// </summary>
		readonly Dictionary<Shader, PropertySheet> sheets = new Dictionary<Shader, PropertySheet>();
		public PropertySheet Get(Shader shader)
		{
			if (!sheets.TryGetValue(shader, out PropertySheet s)) sheets[shader] = s = new PropertySheet();
			return s;
		}
	}

	public sealed class PostProcessRenderContext
	{
		public Camera camera { get; set; }
		public CommandBuffer command { get; set; }
		public RenderTargetIdentifier source { get; set; }
		public RenderTargetIdentifier destination { get; set; }
		public RenderTextureFormat sourceFormat { get; set; }
		public PropertySheetFactory propertySheets { get; } = new PropertySheetFactory();
		public int width { get; set; }
		public int height { get; set; }
		public int screenWidth { get; set; }
		public int screenHeight { get; set; }
	}

	public static class RuntimeUtilities
	{
		// Draws nothing: the stand-in renders no image.
		public static void BlitFullscreenTriangle(this CommandBuffer cmd, RenderTargetIdentifier source, RenderTargetIdentifier destination, PropertySheet sheet, int pass, bool clear = false, Rect? viewport = null) { }
	}

	public sealed class PostProcessLayer : MonoBehaviour
	{
		public enum Antialiasing { None, FastApproximateAntialiasing, SubpixelMorphologicalAntialiasing, TemporalAntialiasing }
		public Antialiasing antialiasingMode = Antialiasing.None;
	}

	public sealed class PostProcessVolume : MonoBehaviour
	{
		/// <summary>
		/// This stub blends nothing by this weight, whereas Unity's post-processing stack uses it
		/// to scale how much a volume's overrides count.
		/// </summary>
		public float weight = 1f;
	}
}
