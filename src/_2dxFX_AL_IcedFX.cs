/*
 * Swaps the sprite or UI Image material for one using the iced shader while the component is
 * enabled, and restores a fallback material when it is disabled. On enable it either builds a
 * hidden per-object material from the shader or re-shades a supplied ForceMaterial, then assigns
 * it to the SpriteRenderer, or else to the cached Image. The Image is looked up in Awake,
 * OnEnable, OnDisable and Start, so it is set whichever callback runs first. Upgrade and the extra
 * named methods only forward to the update routines.
 */
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("2DxFX/Advanced Lightning/IcedFX")]
[ExecuteInEditMode]
[System.Serializable]
public partial class _2dxFX_AL_IcedFX : MonoBehaviour
{
	[HideInInspector]
	public bool ActiveChange = true;
	[HideInInspector]
	public bool AddShadow = true;
	/// <summary>
	/// Shader name passed to Shader.Find for both the hidden material and ForceMaterial.
	/// </summary>
	string shader = "2DxFX/AL/IcedFX";

	[HideInInspector]
	[Range(0.0f, 1.0f)]
	public float _Alpha = 1.0f;
	[HideInInspector]
	[Range(0.001f, 4f)]
	public float Iced = 1.0f;
	[HideInInspector]
	public Material ForceMaterial;
	[HideInInspector]
	public bool ReceivedShadow;

	[HideInInspector]
	public int BlendMode;
	[HideInInspector]
	public int ShaderChange;

	Material tempMaterial;
	Material defaultMaterial;
	Image CanvasImage;

	private void Awake()
	{
		if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
		}
	}

	void OnEnable()
	{
		if (gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
		}

		// The fallback material is created once and kept across enable cycles, unlike
		// tempMaterial.
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("visuelAelitaImpo"));
		}

		// Without a ForceMaterial, a new hidden material is created on every enable and
		// ActiveChange is set, so Update writes the effect values onto it.
		if (ForceMaterial == null)
		{
			ActiveChange = true;

			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;

			// When both components exist, the SpriteRenderer branch wins.
			if (gameObject.GetComponent<UnityEngine.SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
		}
		else
        {
			// ForceMaterial is shared by reference, so overwriting its shader and clearing its
			// hide flags affects every object using it.
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<UnityEngine.SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	void OnDisable()
	{
		if (gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
		}

		// Disabling just this component swaps in the fallback, but deactivating the GameObject
		// makes activeSelf false and leaves the effect material assigned.
		if (gameObject.activeSelf)
		{
			if (defaultMaterial != null)
			{
				if (gameObject.GetComponent<UnityEngine.SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
				else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}

	void Start()
	{
		if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
		}
	}

	public void Upgrade()
	{
		UpdateMaterial();
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    void __BB_OBFUSCATOR_1() { Update(); }
    void __BB_OBFUSCATOR_97() { Update(); }
    void ControlShaderType() { Update(); }
    void RefreshEffectE() { Update(); }
    void RefreshEffectF() { Update(); }
    void UpdateEffect() { Update(); }
}
