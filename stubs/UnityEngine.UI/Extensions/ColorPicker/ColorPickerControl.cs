// Stand-in for UnityEngine.UI.Extensions.ColorPicker (Unity UI Extensions): ColorPickerControl holds a colour and reports its changes.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI.Extensions.ColorPicker
{
	[Serializable] public class ColorChangedEvent : UnityEvent<Color> { }

	public class ColorPickerControl : MonoBehaviour
	{
		Color m_Color = Color.red;
		public ColorChangedEvent onValueChanged = new ColorChangedEvent();
		public Color CurrentColor { get => m_Color; set { if (m_Color == value) return; m_Color = value; onValueChanged.Invoke(value); } }
	}
}
