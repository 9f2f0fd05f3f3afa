// Stand-in for UnityEngine (Unity engine modules): immediate-mode GUI (GUI, GUILayout, GUIStyle); nothing is drawn and no button is ever clicked.
namespace UnityEngine
{
	public class GUIStyleState
	{
		public Color textColor { get; set; } = Color.black;
	}
	public class GUIStyle
	{
		public GUIStyleState normal { get; set; } = new GUIStyleState();
		public int fontSize { get; set; }
		public TextAnchor alignment { get; set; }
		public bool wordWrap { get; set; }
	}
	public sealed class GUILayoutOption { }
	public static class GUI
	{
		public static bool Button(Rect position, string text) => false;
		public static void Label(Rect position, string text, GUIStyle style) { }
		public static void Label(Rect position, Texture image) { }
	}
	public static class GUILayout
	{
		public static void Label(string text, params GUILayoutOption[] options) { }
	}
}
