/*
 * Holds hidden material settings for a liquify effect and, on app pause, puts the stored default
 * material back on the sprite renderer or UI image.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
[ExecuteInEditMode]
[AddComponentMenu("2DxFX/Advanced Lightning/Liquify")]
public partial class _2dxFX_AL_Liquify : MonoBehaviour
{

	[HideInInspector]
	public Material ForceMaterial;
	[HideInInspector]
	public bool ReceivedShadow;

	[HideInInspector]
	public int BlendMode;


	[HideInInspector]
	public int ShaderChange;
	private Material tempMaterial;
	private Material defaultMaterial;
	private Image CanvasImage;
	[HideInInspector]
	public Texture2D __MainTex2;

  /// <summary>
  /// Quitting reuses the focus handler rather than having its own logic.
  /// </summary>
  public void OnApplicationQuit()
  {
    OnApplicationFocus();
  }

	void OnApplicationPause()
	{
		// Caches the Image once, so CanvasImage is set whenever the UI branch below runs.
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		if (gameObject.activeSelf == true && defaultMaterial != null)
		{
		// A SpriteRenderer takes priority; the Image is used only when none exists.
		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			GetComponent<Renderer>().sharedMaterial = defaultMaterial;
			GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;

		}
		else
		{
			if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}
		}
	}
}
