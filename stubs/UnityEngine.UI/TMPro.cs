// Stand-in for TMPro (TextMesh Pro): text components that hold their text.
using UnityEngine.UI;

namespace TMPro
{
	public abstract class TMP_Text : MaskableGraphic
	{
		[UnityEngine.SerializeField] protected string m_text = string.Empty;
		public virtual string text { get => m_text; set { value ??= string.Empty; if (m_text == value) return; m_text = value; SetVerticesDirty(); SetLayoutDirty(); } }
	}

	public class TextMeshProUGUI : TMP_Text { }

	public class TextMeshPro : TMP_Text { }
}
