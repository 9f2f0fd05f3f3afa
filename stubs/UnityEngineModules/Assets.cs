// Stand-in for UnityEngine (Unity engine modules): art and sound assets, blank placeholders.
namespace UnityEngine
{
	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}
	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}
	public class Sprite : Object
	{
		public Texture2D texture { get; internal set; }
		public Rect rect { get; internal set; }
	}
	public class Shader : Object
	{
		public static Shader Find(string name) => new Shader { name = name };
	}
	public class Material : Object
	{
		public Shader shader { get; set; }
		public Color color { get; set; } = Color.white;
		public Texture mainTexture { get; set; }
		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source) { shader = source.shader; color = source.color; mainTexture = source.mainTexture; }
	}
	public class Font : Object { }
	public sealed class AudioClip : Object
	{
		public float length { get; internal set; }
	}
}
