// Stand-in for UnityEngine (Unity engine modules): rendering — Camera, Light, renderers, meshes, GL, RenderSettings, UnityEngine.Rendering, XR; nothing is drawn.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2, MotionVectors = 4 }
	public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
	public enum TransparencySortMode { Default, Perspective, Orthographic, CustomAxis }
	public enum FogMode { Linear = 1, Exponential, ExponentialSquared }
	public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Default = 7, DefaultHDR = 9 }

	// Shader values for one draw, held by name.
	public sealed class MaterialPropertyBlock
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public void SetFloat(string name, float value) => values[name] = value;
		public void SetVector(string name, Vector4 value) => values[name] = value;
		public void SetColor(string name, Color value) => values[name] = value;
		public void SetTexture(string name, Texture value) => values[name] = value;
		public void SetMatrix(string name, Matrix4x4 value) => values[name] = value;
	}

	public sealed class Camera : Behaviour
	{
		internal static readonly List<Camera> all = new List<Camera>();
		public Camera() { all.Add(this); }
		public static Camera main { get { all.RemoveAll(c => !c); return all.Find(c => c.isActiveAndEnabled && c.CompareTag("MainCamera")); } }
		public static Camera current { get; private set; }
		public static void SetupCurrent(Camera cur) => current = cur;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public float depth { get; set; }
		public int cullingMask { get; set; } = -1;
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
		public RenderTexture targetTexture { get; set; }
		public TransparencySortMode transparencySortMode { get; set; }
		public int pixelWidth => targetTexture != null ? targetTexture.width : Screen.width;
		public int pixelHeight => targetTexture != null ? targetTexture.height : Screen.height;
		float? aspect_;
		public float aspect { get => aspect_ ?? (pixelHeight == 0 ? 1f : (float)pixelWidth / pixelHeight); set => aspect_ = value; }
		public float[] layerCullDistances { get; set; } = new float[32];
		Matrix4x4? projection;
		public Matrix4x4 projectionMatrix
		{
			get => projection ?? Projection();
			set => projection = value;
		}
		// OpenGL-style projection, as Unity builds it from the camera's settings.
		Matrix4x4 Projection()
		{
			float n = nearClipPlane, f = farClipPlane;
			if (orthographic)
				return new Matrix4x4 { m00 = 1f / (orthographicSize * aspect), m11 = 1f / orthographicSize, m22 = -2f / (f - n), m23 = -(f + n) / (f - n), m33 = 1f };
			float c = 1f / Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			return new Matrix4x4 { m00 = c / aspect, m11 = c, m22 = -(f + n) / (f - n), m23 = -2f * f * n / (f - n), m32 = -1f };
		}
		// Camera space looks down -z, as in Unity.
		public Matrix4x4 worldToCameraMatrix => Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
		// Screen/viewport/world conversions for a simple pinhole or orthographic camera (camera looks along its transform's forward).
		float HalfHeightAt(float dist) => orthographic ? orthographicSize : dist * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float h = HalfHeightAt(l.z), w = h * aspect;
			if (h == 0f) return new Vector3(0.5f, 0.5f, l.z);
			return new Vector3(0.5f + l.x / (2f * w), 0.5f + l.y / (2f * h), l.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 v)
		{
			float h = HalfHeightAt(v.z), w = h * aspect;
			return transform.position + transform.rotation * new Vector3((v.x - 0.5f) * 2f * w, (v.y - 0.5f) * 2f * h, v.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 p) { Vector3 v = WorldToViewportPoint(p); return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z); }
		public Vector3 ScreenToViewportPoint(Vector3 s) => new Vector3(s.x / pixelWidth, s.y / pixelHeight, s.z);
		public Ray ViewportPointToRay(Vector3 v)
		{
			Vector3 o = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane));
			return new Ray(o, orthographic ? transform.forward : o - transform.position);
		}
		public Ray ScreenPointToRay(Vector3 s) => ViewportPointToRay(ScreenToViewportPoint(s));
	}

	public sealed class Light : Behaviour
	{
		public Color color { get; set; } = Color.white;
		public float intensity { get; set; } = 1f;
	}

	public class Renderer : Component
	{
		Material[] materials_;
		public bool enabled { get; set; } = true;
		public Material sharedMaterial { get => materials_ != null && materials_.Length > 0 ? materials_[0] : null; set => materials_ = new[] { value }; }
		public Material[] sharedMaterials { get => materials_ ?? new Material[0]; set => materials_ = value; }
		// Unity hands each renderer its own copy of the shared material on first access of material(s).
		bool instanced;
		void Instance() { if (instanced || materials_ == null) return; instanced = true; materials_ = Array.ConvertAll(materials_, m => m == null ? null : new Material(m) { name = m.name + " (Instance)" }); }
		public Material material { get { Instance(); return sharedMaterial; } set { sharedMaterial = value; instanced = true; } }
		public Material[] materials { get { Instance(); return sharedMaterials; } set { materials_ = value; instanced = true; } }
		public Rendering.ShadowCastingMode shadowCastingMode { get; set; } = Rendering.ShadowCastingMode.On;
		public bool receiveShadows { get; set; } = true;
		public int sortingOrder { get; set; }
		public Rendering.ReflectionProbeUsage reflectionProbeUsage { get; set; } = Rendering.ReflectionProbeUsage.BlendProbes;
		public Rendering.LightProbeUsage lightProbeUsage { get; set; } = Rendering.LightProbeUsage.BlendProbes;
		public bool allowOcclusionWhenDynamic { get; set; } = true;
		public uint renderingLayerMask { get; set; } = 1;
	}
	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { public Mesh sharedMesh { get; set; } }
	public sealed class SpriteRenderer : Renderer
	{
		// A new sprite renderer gets the default sprite material, as in Unity.
		public SpriteRenderer() { sharedMaterial = new Material(Shader.Find("Sprites/Default")) { name = "Sprites-Default" }; }
		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;
	}
	public sealed class LineRenderer : Renderer
	{
		Vector3[] points = new Vector3[2];
		public Color startColor { get; set; } = Color.white;
		public Color endColor { get; set; } = Color.white;
		public int positionCount { get => points.Length; set => Array.Resize(ref points, value); }
		/// <summary>
		/// An index at or past positionCount throws here, whereas Unity logs an error.
		/// </summary>
		public void SetPosition(int index, Vector3 position) => points[index] = position;
		/// <summary>
		/// This replaces the array, so positionCount becomes positions.Length. Unity keeps
		/// positionCount and ignores points beyond it.
		/// </summary>
		public void SetPositions(Vector3[] positions) { points = (Vector3[])positions.Clone(); }
	}

	public sealed class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public int[] triangles { get; set; } = new int[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public Vector2[] uv2 { get; set; } = new Vector2[0];
		public Color[] colors { get; set; } = new Color[0];
		/// <summary>
		/// The submesh is ignored and every triangle is returned, unlike Unity, which returns that
		/// submesh's triangles.
		/// </summary>
		public int[] GetTriangles(int submesh) => (int[])triangles.Clone();
	}
	public sealed class MeshFilter : Component
	{
		public Mesh sharedMesh { get; set; }
		/// <summary>
		/// This returns the shared mesh itself and only creates one when none is set, whereas Unity
		/// gives the filter its own copy of the shared mesh.
		/// </summary>
		public Mesh mesh { get => sharedMesh ??= new Mesh(); set => sharedMesh = value; }
	}

	public sealed class ReflectionProbe : Behaviour
	{
		public float intensity { get; set; } = 1f;
		/// <summary>
		/// Nothing is rendered and the result is always 0, whereas Unity starts a render and
		/// returns its id.
		/// </summary>
		public int RenderProbe() => 0;
	}

	public static class RenderSettings
	{
		public static Material skybox { get; set; }
		public static bool fog { get; set; }
		public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
		public static Color fogColor { get; set; } = Color.gray;
		public static float fogDensity { get; set; } = 0.01f;
		public static float fogStartDistance { get; set; }
		public static float fogEndDistance { get; set; } = 300f;
	}

	public static class GL
	{
		// The OpenGL convention, which the GPU matrix equals.
		public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture) => proj;
	}
	public static class Graphics
	{
		// Textures hold no pixels here, so there is nothing to copy.
		public static void Blit(Texture source, RenderTexture dest) { }
	}
	public static class ScreenCapture
	{
		/// <summary>Writes a blank (black) PNG of the screen's size to filename: nothing is drawn.</summary>
		public static void CaptureScreenshot(string filename)
		{
			var rows = new System.IO.MemoryStream();
			using (var z = new System.IO.Compression.ZLibStream(rows, System.IO.Compression.CompressionLevel.Optimal, true))
				for (int y = 0; y < Screen.height; y++) z.Write(new byte[Screen.width + 1]); // filter 0, then the row's grey pixels
			var head = new byte[13];
			BinaryPrimitives.WriteInt32BigEndian(head, Screen.width);
			BinaryPrimitives.WriteInt32BigEndian(head.AsSpan(4), Screen.height);
			head[8] = 8; // 8-bit greyscale
			using var file = System.IO.File.Create(filename);
			file.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			Chunk(file, "IHDR", head);
			Chunk(file, "IDAT", rows.ToArray());
			Chunk(file, "IEND", new byte[0]);
		}

		// A PNG chunk: the data's length, the type, the data, then the CRC-32 of type and data.
		static void Chunk(System.IO.Stream s, string type, byte[] data)
		{
			var b = new byte[data.Length + 12];
			BinaryPrimitives.WriteInt32BigEndian(b, data.Length);
			for (int i = 0; i < 4; i++) b[4 + i] = (byte)type[i];
			data.CopyTo(b, 8);
			uint crc = ~0u;
			for (int i = 4; i < b.Length - 4; i++)
			{
				crc ^= b[i];
				for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320u & (0u - (crc & 1)));
			}
			BinaryPrimitives.WriteUInt32BigEndian(b.AsSpan(b.Length - 4), ~crc);
			s.Write(b);
		}
	}
}

namespace UnityEngine.Rendering
{
	// Names a render target: a temporary target's id or a texture.
	public struct RenderTargetIdentifier
	{
		readonly int id; readonly Texture texture;
		public RenderTargetIdentifier(int nameID) { id = nameID; texture = null; }
		public RenderTargetIdentifier(Texture tex) { id = -1; texture = tex; }
		public static implicit operator RenderTargetIdentifier(int nameID) => new RenderTargetIdentifier(nameID);
		public static implicit operator RenderTargetIdentifier(Texture tex) => new RenderTargetIdentifier(tex);
	}
	// Rendering commands are accepted and not carried out.
	public class CommandBuffer
	{
		public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter) { }
		public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter, RenderTextureFormat format) { }
		public void ReleaseTemporaryRT(int nameID) { }
		public void SetGlobalTexture(string name, RenderTargetIdentifier value) { }
		public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest) { }
		public void BeginSample(string name) { }
		public void EndSample(string name) { }
	}
	public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
	public enum BlendMode { Zero, One, DstColor, SrcColor, OneMinusDstColor, SrcAlpha, OneMinusSrcColor, DstAlpha, OneMinusDstAlpha, SrcAlphaSaturate, OneMinusSrcAlpha }
	public enum BlendOp { Add, Subtract, ReverseSubtract, Min, Max, LogicalClear, LogicalSet, LogicalCopy }
	public enum ReflectionProbeUsage { Off, BlendProbes, BlendProbesAndSkybox, Simple }
	public enum LightProbeUsage { Off, BlendProbes, UseProxyVolume = 2, CustomProvided = 4 }
}

namespace UnityEngine.XR
{
	public static class XRDevice
	{
		public static bool isPresent => false;
		public static string model => "";
	}
	public static class XRStats
	{
		public static bool TryGetDroppedFrameCount(out int droppedFrameCount) { droppedFrameCount = 0; return false; }
		public static bool TryGetFramePresentCount(out int framePresentCount) { framePresentCount = 0; return false; }
		public static bool TryGetGPUTimeLastFrame(out float gpuTimeLastFrame) { gpuTimeLastFrame = 0f; return false; }
	}
}
