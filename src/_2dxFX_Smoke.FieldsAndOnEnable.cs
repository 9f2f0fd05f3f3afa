/*
 * Sets up a smoke shader material on a sprite or UI Image when the component is enabled, and holds
 * the shader's tunable values, which are hidden from the inspector. On enable it either builds a
 * new material from the named shader or reuses ForceMaterial with that shader swapped in. It then
 * attaches the material and binds a texture loaded from Resources as _MainTex2.
 */
using UnityEngine;

public partial class _2dxFX_Smoke : MonoBehaviour
{
	string shader = "2DxFX/Standard/Smoke";

	[Range(0.0f, 1.0f)]
	[HideInInspector()]
	public float _Alpha = 1.0f;

	[Range(64.0f, 256.0f)]
	[HideInInspector()]
	public float _Value1 = 64.0f;

	[Range(0.0f, 1.0f)]
	[HideInInspector()]
	public float _Value2 = 1.0f;

	[Range(0.0f, 1.0f)]
	[HideInInspector()]
	public float _Value3 = 1.0f;

	[HideInInspector()]
	public Color _Color1 = new Color(1f, 0f, 1f, 1f);

	[HideInInspector()]
	public Color _Color2 = new Color(1f, 1f, 1f, 1f);

	[HideInInspector()]
	public bool ActiveChange = true;

	[HideInInspector()] public float _Value4;
	[HideInInspector()] public Material ForceMaterial;
	[HideInInspector()] public int ShaderChange = 0;
	[HideInInspector()] public Texture2D __MainTex2;
	Material tempMaterial;
	Material defaultMaterial;
	UnityEngine.UI.Image CanvasImage;

    void OnEnable()
	{
		// CanvasImage is cached only once, and the Image branches below read it.
		if (GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) CanvasImage = GetComponent<UnityEngine.UI.Image>();

		if (defaultMaterial == null) defaultMaterial = new Material (Shader.Find("Sprites/Default"));

		if (ForceMaterial == null)
		{
	    	ActiveChange = true;
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;

            // A SpriteRenderer takes priority, and the Image is used only when none exists; with
            // neither component, no material is attached.
            if (gameObject.GetComponent<SpriteRenderer>() != null) GetComponent<Renderer>().sharedMaterial = tempMaterial; else
            if (gameObject.GetComponent<UnityEngine.UI.Image>() != null) CanvasImage.material = tempMaterial;

            __MainTex2 = Resources.Load("_2dxFX_SmokeTXT") as Texture2D;
        } else
		{
	    	ForceMaterial.shader = Shader.Find(shader);
        	ForceMaterial.hideFlags = HideFlags.None;

        	if (gameObject.GetComponent<SpriteRenderer>() != null) GetComponent<Renderer>().sharedMaterial = ForceMaterial; else
        	if (gameObject.GetComponent<UnityEngine.UI.Image>() != null) CanvasImage.material = ForceMaterial;

    		__MainTex2 = Resources.Load("_2dxFX_SmokeTXT") as Texture2D;
		}

		if (__MainTex2)
		{
			// Repeat makes UVs outside 0 to 1 tile instead of clamping.
			__MainTex2.wrapMode = TextureWrapMode.Repeat;

			// If the Resources load failed, this binding is skipped.
			if (gameObject.GetComponent<SpriteRenderer>() != null) GetComponent<Renderer>().sharedMaterial.SetTexture("_MainTex2", __MainTex2); else
			if (gameObject.GetComponent<UnityEngine.UI.Image>() != null) CanvasImage.material.SetTexture("_MainTex2", __MainTex2);
		}
	}
}
