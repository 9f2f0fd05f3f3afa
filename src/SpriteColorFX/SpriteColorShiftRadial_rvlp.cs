/*
 * While enabled, swaps a UI Image's material for one built from a radial color-shift shader loaded
 * from Resources, and each frame writes the scaled strength and noise fields into that material.
 * OnEnable creates and names the material, and OnDisable uses that name to find it and replace it
 * with a default sprite material.
 */
namespace SpriteColorFX
{
	using UnityEngine;
	using UnityEngine.UI;
	[RequireComponent(typeof(Image))]
	[ExecuteInEditMode]
	[AddComponentMenu("Sprite Color FX/Color Shift Radial rvlp")]
	public sealed class SpriteColorShiftRadial_rvlp : MonoBehaviour
	{
		public float strength;
		public float noiseAmount;
		public float noiseSpeed;
		private Image imageUI;
		private void OnDisable()
		{
			// Only a material carrying the name set in OnEnable is replaced, so a material
			// assigned elsewhere is left in place.
			if (imageUI != null && imageUI.material != null && string.CompareOrdinal(imageUI.material.name, "Sprite/SpriteColorShiftRadial_rvlp") == 0)
			{
				imageUI.material = new Material(Shader.Find("Sprites/Default"));
			}
		}
		private void Update()
		{
			if (imageUI == null)
			{
				imageUI = GetComponent<Image>();
			}
			if (imageUI != null && imageUI.material != null)
			{
				// Values are scaled before upload, so strength 5 becomes 0.5 and noiseSpeed 10
				// becomes 0.05.
				imageUI.material.SetFloat(SpriteColorHelper.ShaderStrengthParam, strength * 0.1f);
				imageUI.material.SetFloat("_NoiseAmount", noiseAmount * 0.1f);
				imageUI.material.SetFloat("_NoiseSpeed", noiseSpeed * 0.005f);
			}
		}
		private void OnEnable()
		{
			imageUI = GetComponent<Image>();
			if (imageUI != null)
			{
				Shader shader = Resources.Load<Shader>("Shaders/Shift/SpriteColorShiftRadial_rvlp");
				if (shader != null)
				{
					imageUI.material = new Material(shader);
					imageUI.material.name = "Sprite/SpriteColorShiftRadial_rvlp";
				}
				else
				{
					Debug.LogWarning("Failed to load necessary files, SpriteColorShiftRadial disabled.");
					// Turning the component off stops Update from running.
					enabled = false;
				}
			}
			else
			{
				Debug.LogWarning(string.Format("'{0}' without imageUI, SpriteColorShiftRadial disabled.", gameObject.name));
				enabled = false;
			}
		}
	}
}
