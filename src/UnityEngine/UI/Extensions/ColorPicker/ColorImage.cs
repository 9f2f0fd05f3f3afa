/*
 * Tints the sibling Image with every color the picker reports, listening from Awake until
 * destruction.
 */
namespace UnityEngine.UI.Extensions.ColorPicker
{
	[RequireComponent(typeof(Image))]
	public class ColorImage : MonoBehaviour
	{
		public ColorPickerControl picker;
		Image image;

        void Awake()
		{
			image = GetComponent<Image>();
			// The picker field must be assigned before Awake runs.
			picker.onValueChanged.AddListener(ColorChanged);
        }

		void ColorChanged(Color newColor)
		{
			image.color = newColor;
        }

		void OnDestroy()
		{
			picker.onValueChanged.RemoveListener(ColorChanged);
        }
    }
}
