// Stand-in for UnityEngine (Unity engine modules): art and sound assets (textures, sprites, shaders, materials, fonts, clips), blank placeholders that hold what is set.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum FilterMode { Point, Bilinear, Trilinear }
	public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public TextureWrapMode wrapMode { get; set; }
	}
	public sealed class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}
	public sealed class RenderTexture : Texture
	{
		public int depth { get; set; }
		public bool isPowerOfTwo { get; set; }
		public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; this.depth = depth; }
	}
	public static class ImageConversion
	{
		// Takes the image size from a PNG header; the pixels are not decoded.
		public static bool LoadImage(this Texture2D tex, byte[] data)
		{
			// Only data that starts with the PNG signature loads. JPG data, which Unity also
			// accepts, returns false here.
			if (data == null || data.Length < 24 || data[0] != 0x89 || data[1] != (byte)'P' || data[2] != (byte)'N' || data[3] != (byte)'G') return false;
			tex.width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
			tex.height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
			return true;
		}
	}
	public sealed class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }
		/// <summary>
		/// The pivot is ignored here, unlike Unity.
		/// </summary>
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, rect = rect };
	}

	public sealed class Shader : Object
	{
		static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
		/// <summary>
		/// Any name, even an unknown one, gives a new shader here, whereas Unity returns null when
		/// no shader is found.
		/// </summary>
		public static Shader Find(string name) => new Shader { name = name };
		public static int PropertyToID(string name)
		{
			lock (ids) { if (!ids.TryGetValue(name, out int id)) ids[name] = id = ids.Count; return id; }
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> props = new Dictionary<string, object>();
		public Shader shader { get; set; }
		public int renderQueue { get; set; } = -1;
		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source) { shader = source.shader; name = source.name; renderQueue = source.renderQueue; foreach (var kv in source.props) props[kv.Key] = kv.Value; }
		T Get<T>(string n, T def) => props.TryGetValue(n, out object v) && v is T t ? t : def;
		public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
		public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
		public Vector2 mainTextureScale { get => GetTextureScale("_MainTex"); set => SetTextureScale("_MainTex", value); }
		public void SetFloat(string n, float v) => props[n] = v;
		public float GetFloat(string n) => Get(n, 0f);
		public void SetInt(string n, int v) => props[n] = (float)v;
		public void SetColor(string n, Color v) => props[n] = v;
		public Color GetColor(string n) => Get(n, n == "_Color" ? Color.white : new Color(0f, 0f, 0f, 0f));
		public void SetVector(string n, Vector4 v) => props[n] = v;
		public Vector4 GetVector(string n) => Get(n, Vector4.zero);
		public void SetTexture(string n, Texture v) => props[n] = v;
		public Texture GetTexture(string n) => Get<Texture>(n, null);
		public void SetTextureOffset(string n, Vector2 v) => props[n + "_ST.offset"] = v;
		public Vector2 GetTextureOffset(string n) => Get(n + "_ST.offset", Vector2.zero);
		public void SetTextureScale(string n, Vector2 v) => props[n + "_ST.scale"] = v;
		public Vector2 GetTextureScale(string n) => Get(n + "_ST.scale", Vector2.one);
	}

	public class Font : Object { }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public sealed class TextMesh : Component
	{
		public string text { get; set; } = "";
	}

	public sealed class AudioClip : Object
	{
		public float length { get; internal set; }
	}
}
