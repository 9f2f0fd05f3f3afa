/*
 * Applies a per-color-channel shift with noise to a UI Image through a shader. On enable it loads
 * the shader from Resources and gives the Image a new material, or disables itself if the Image or
 * shader is missing. Each frame it copies the inspector values onto that material, and on disable
 * it restores a default sprite material.
 */
using UnityEngine;
using UnityEngine.UI;

#region UI IMAGE
namespace SpriteColorFX
{
    /// <summary>
    /// Sprite/UI Color shifter
    /// </summary>
    [AddComponentMenu("Sprite Color FX/Color Shift Linear")]
    [RequireComponent(typeof(Image))]
    [ExecuteInEditMode]
    public sealed class SpriteColorShiftLinear : MonoBehaviour
    {
        /// <summary>
        /// Each channel offset is sent to the shader as separate X and Y floats every frame.
        /// </summary>
        public Vector2 redShift = Vector2.zero;
        public Vector2 greenShift = Vector2.zero;
        public Vector2 blueShift = Vector2.zero;
        public float noiseAmount = 0f;
        public float noiseSpeed = 0f;

        private Image Image;

        void Update()
        {
            // Fetches the Image again if the cached reference is null.
            if (Image == null) { Image = GetComponent<Image>(); }
            if (Image != null && Image.material != null)
            {
                Image.material.SetFloat("_RedShiftX", redShift.x);
                Image.material.SetFloat("_RedShiftY", redShift.y);
                Image.material.SetFloat("_GreenShiftX", greenShift.x);
                Image.material.SetFloat("_GreenShiftY", greenShift.y);
                Image.material.SetFloat("_BlueShiftX", blueShift.x);
                Image.material.SetFloat("_BlueShiftY", blueShift.y);
                // Inspector values are scaled before upload, so noiseAmount 1 becomes 0.1 and
                // noiseSpeed 1 becomes 0.005.
                Image.material.SetFloat("_NoiseAmount", noiseAmount * 0.1f);
                Image.material.SetFloat("_NoiseSpeed", noiseSpeed * 0.005f);
            }
        }
        void OnEnable()
        {
            Image = GetComponent<Image>();
            if(Image != null)
            {
                Shader shader = Resources.Load<Shader>("Shaders/Shift/SpriteColorShiftLinear");
                if(shader != null)
                {
                    Image.material = new Material(shader);
                    // This name marks the material as created here, and OnDisable checks for it
                    // before replacing it.
                    Image.material.name = "Sprite/SpriteColorShiftLinear";
                }
                else
                {
                    Debug.LogWarning("Failed to load necessary files, SpriteColorShift disabled.");
                    enabled = false;
                }
            }
            else { Debug.LogWarning(string.Format("'{0}' without Image, SpriteColorShift disabled.", gameObject.name)); enabled = false; }
        }
        void OnDisable()
        {
            // The ordinal name check means a material with a different name is left in place.
            if (Image != null && Image.material != null && string.CompareOrdinal(Image.material.name, "Sprite/SpriteColorShiftLinear") == 0) { Image.material = new Material(Shader.Find("Sprites/Default")); }
        }
    }
}
#endregion
