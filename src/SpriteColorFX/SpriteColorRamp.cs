/*
 * Recolours a UI Image through a ramp-texture shader. OnEnable builds a dedicated material from
 * assets under Resources and disables the component if either asset is missing. Update then pushes
 * the public fields into that material every frame, edit mode included. OnDisable restores a
 * default sprite material only when the current one is the material built here, recognised by its
 * name.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SpriteColorFX {
	[ExecuteInEditMode]
	[AddComponentMenu("Sprite Color FX/Color Ramp")]
	[RequireComponent(typeof(Image))]
	public sealed class SpriteColorRamp : MonoBehaviour {
		public float strength = 1.0f;
		public float gammaCorrect = 1.2f;

		public float uvScroll;
		public bool invertLum;
		public float luminanceRangeMin;
		public float luminanceRangeMax = 1.0f;
		public SpriteColorRampPalettes palette;

		private float textureHeightInv = 1.0f;
		private Image spriteRenderer;
		
		private void OnEnable() {
			spriteRenderer = GetComponent<Image>();
			if (spriteRenderer != null) {
				var rampTexture = Resources.Load<Texture2D>("Textures/SpriteColorRamps");
				if (rampTexture != null) {
					// Point filtering and clamping keep each sample inside a single palette row,
					// so neighbouring ramps do not blend together.
					rampTexture.wrapMode = TextureWrapMode.Clamp;
					rampTexture.filterMode = FilterMode.Point;
				}
				var shader = Resources.Load<Shader>("Shaders/Ramp/SpriteColorRamp");
				if (rampTexture != null && shader != null) {
					spriteRenderer.material = new Material(shader) {
						name = "Sprite/SpriteColorRamp"
					};
			
					spriteRenderer.material.SetTexture("_RampsTex", rampTexture);
					// Kept for Update, which turns the palette index into a vertical texture
					// coordinate.
					textureHeightInv = 1.0f / rampTexture.height;
				} else {
					Debug.LogWarning("Failed to load necessary files, SpriteColorRamp disabled.");
					enabled = false;	
				}
			} else {
				Debug.LogWarning(string.Format("'{0}' without SpriteRenderer, SpriteColorRamp disabled.", gameObject.name));
				enabled = false;
			}
		}

		private void OnDisable() {
			// The name check leaves any material assigned by other code untouched.
			if (spriteRenderer != null && spriteRenderer.material != null && string.CompareOrdinal(spriteRenderer.material.name, "Sprite/SpriteColorRamp") == 0) {
				spriteRenderer.material = new Material(Shader.Find("Sprites/Default"));
			}
		}

		private void Update() {
			if (spriteRenderer == null) {
				spriteRenderer = GetComponent<Image>();
			}
			if (spriteRenderer != null && spriteRenderer.material != null) {
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderStrengthParam, strength);
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderGammaCorrectParam, gammaCorrect);

				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderUVScrollParam, Mathf.Clamp(uvScroll, 0.0f, 1.0f));
				// The shader receives a sign, -1 when inverted and 1 otherwise, rather than a
				// bool.
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderInvertLumParam, invertLum ? -1.0f : 1.0f);
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderLumRangeMinParam, luminanceRangeMin);
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderLumRangeMaxParam, luminanceRangeMax);
				// Adding 0.5 aims at the centre of the palette's row: palette 2 on an 8-pixel-high
				// texture gives 2.5 / 8 = 0.3125.
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderRampIdxParam, ((int) palette + 0.5f) * textureHeightInv);
			}
		}
	}
}
