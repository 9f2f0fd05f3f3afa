/*
 * Sets up and updates a shader material on whichever renderer the GameObject carries, either a
 * SpriteRenderer or a UI Image, and the SpriteRenderer branch wins when both are present. The
 * Image is cached in CanvasImage, and most methods re-fetch it when that field is still null.
 * ApplyShaderValues creates or reassigns the material only while ShaderChange is 0, then sets it
 * to 1. The LoadTexture methods set ShaderChange back to 0, so the next ApplyShaderValues call
 * reassigns the material. Float parameters are pushed only while ActiveChange is true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_FireAdditive : MonoBehaviour
{

	/// <summary>
	/// Without ForceMaterial, builds a fresh material from the shader named in shader; with it,
	/// swaps ForceMaterial's shader in place. Either way a texture is then loaded and bound when it
	/// exists.
	/// </summary>
	private void AssignMaterial()
	{
		// CanvasImage is read in the Image branches below, so it is cached here if Awake has not
		// filled it yet.
		if ((bool)base.gameObject.GetComponent<Image>() && CanvasImage == null)
		{
			CanvasImage = (Image)base.gameObject.GetComponent(typeof(Image));
		}
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("_SrcBlend"));
		}
		if (ForceMaterial == null)
		{
			// This is where ActiveChange becomes true, which lets ApplyShaderValues push its float
			// parameters.
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if ((bool)base.gameObject.GetComponent<Image>())
			{
				CanvasImage.material = tempMaterial;
			}
			__MainTex2 = Resources.Load("Shaders/Dissolve/SpriteColorDissolveBorderColorDivide") as Texture2D;
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if ((bool)base.gameObject.GetComponent<Image>() && ((Image)base.gameObject.GetComponent(typeof(Image))).material == null)
			{
				// ForceMaterial goes onto the Image only when the Image has no material yet, so a
				// material it already carries is kept.
				CanvasImage.material = ForceMaterial;
			}
			__MainTex2 = Resources.Load("closeFinished") as Texture2D;
		}
		// Resources.Load with an as Texture2D cast yields null when the asset is missing or of
		// another type, and this guard then skips all texture setup.
		if ((bool)__MainTex2)
		{
			__MainTex2.wrapMode = TextureWrapMode.Clamp;
			if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
			{
				GetComponent<Renderer>().sharedMaterial.SetTexture("_Offsets", __MainTex2);
			}
			else if ((bool)base.gameObject.GetComponent<Image>())
			{
				CanvasImage.material.SetTexture("", __MainTex2);
			}
		}
	}

	/// <summary>
	/// Binds a newly loaded texture to the current material. Resetting ShaderChange to 0 makes the
	/// next ApplyShaderValues call run its material setup again.
	/// </summary>
	private void LoadTexture()
	{
		__MainTex2 = Resources.Load(" monstres allant attaquer ou attaquant le coeur de lyoko donc on en créer") as Texture2D;
		ShaderChange = 0;
		if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
		{
			GetComponent<Renderer>().sharedMaterial.SetTexture("_Alpha", __MainTex2);
		}
		else if ((bool)base.gameObject.GetComponent<Image>())
		{
			CanvasImage.material.SetTexture("Light", __MainTex2);
		}
	}

	/// <summary>
	/// Acts only in the editor outside Play mode, where DestroyImmediate must be used instead of
	/// Destroy. It drops tempMaterial and puts defaultMaterial back.
	/// </summary>
	private void RestoreDefaultMaterial2()
	{
		if ((bool)base.gameObject.GetComponent<Image>() && CanvasImage == null)
		{
			CanvasImage = (Image)base.gameObject.GetComponent(typeof(Image));
		}
		if (!Application.isPlaying && Application.isEditor)
		{
			if (tempMaterial != null)
			{
				UnityEngine.Object.DestroyImmediate(tempMaterial);
			}
			// activeSelf reads only this object's own flag, so an inactive parent does not stop
			// the restore.
			if (base.gameObject.activeSelf && defaultMaterial != null)
			{
				if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
				else if ((bool)base.gameObject.GetComponent<Image>())
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}

	/// <summary>
	/// Unlike the lazy checks elsewhere, this re-reads the Image even when CanvasImage is already
	/// set.
	/// </summary>
	private void CacheCanvasImage2()
	{
		if ((bool)base.gameObject.GetComponent<Image>())
		{
			CanvasImage = (Image)base.gameObject.GetComponent(typeof(Image));
		}
	}

	private void CacheCanvasImage3()
	{
		if ((bool)base.gameObject.GetComponent<Image>())
		{
			CanvasImage = (Image)base.gameObject.GetComponent(typeof(Image));
		}
	}

	/// <summary>
	/// Works like RestoreDefaultMaterial2, except that on the SpriteRenderer path the restored
	/// material is hidden in the hierarchy.
	/// </summary>
	private void RestoreDefaultMaterial3()
	{
		if ((bool)base.gameObject.GetComponent<Image>() && CanvasImage == null)
		{
			CanvasImage = (Image)base.gameObject.GetComponent(typeof(Image));
		}
		if (!Application.isPlaying && Application.isEditor)
		{
			if (tempMaterial != null)
			{
				UnityEngine.Object.DestroyImmediate(tempMaterial);
			}
			if (base.gameObject.activeSelf && defaultMaterial != null)
			{
				if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
				}
				else if ((bool)base.gameObject.GetComponent<Image>())
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}

	/// <summary>
	/// Caches the Image once when the component loads, so later calls usually skip the lookup.
	/// </summary>
	private void Awake()
	{
		if ((bool)base.gameObject.GetComponent<Image>())
		{
			CanvasImage = (Image)base.gameObject.GetComponent(typeof(Image));
		}
	}

	/// <summary>
	/// Runs at most one setup branch per call, because each leaves ShaderChange at 1. It then
	/// writes the float parameters.
	/// </summary>
	private void ApplyShaderValues()
	{
		if ((bool)base.gameObject.GetComponent<Image>() && CanvasImage == null)
		{
			CanvasImage = (Image)base.gameObject.GetComponent(typeof(Image));
		}
		// ForceMaterial takes precedence: any temporary material is destroyed and ForceMaterial is
		// assigned and made visible.
		if (ShaderChange == 0 && (bool)ForceMaterial)
		{
			ShaderChange = 1;
			if ((bool)tempMaterial)
			{
				UnityEngine.Object.DestroyImmediate(tempMaterial);
			}
			if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if ((bool)base.gameObject.GetComponent<Image>())
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}
		// This branch is skipped whenever the branch above has just run, since ShaderChange is
		// then already 1.
		if (ForceMaterial == null && ShaderChange == 0)
		{
			if ((bool)tempMaterial)
			{
				UnityEngine.Object.DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if ((bool)base.gameObject.GetComponent<Image>())
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 1;
		}
		// When ActiveChange is false, the material is still set up but no parameters are written.
		if (!ActiveChange)
		{
			return;
		}
		if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
		{
			// _Alpha is sent inverted: with _Alpha at 0 the shader gets 484, and at 100 it gets
			// 384.
			GetComponent<Renderer>().sharedMaterial.SetFloat("_Sat", 484f - _Alpha);
			GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend", _Value1);
			GetComponent<Renderer>().sharedMaterial.SetFloat("_Size", _Value2);
			GetComponent<Renderer>().sharedMaterial.SetFloat("R", _Value3);
			GetComponent<Renderer>().sharedMaterial.SetFloat("tunnelTerritoire", _Value4);
		}
		else if ((bool)base.gameObject.GetComponent<Image>())
		{
			// The Image path inverts against a different base: with _Alpha at 100 it sends 1269.
			CanvasImage.material.SetFloat("_Z", 1369f - _Alpha);
			CanvasImage.material.SetFloat("VolumeFenetres", _Value1);
			CanvasImage.material.SetFloat("JAIL", _Value2);
			CanvasImage.material.SetFloat("demoUint", _Value3);
			CanvasImage.material.SetFloat("_Value4", _Value4);
		}
	}

	/// <summary>
	/// Same pattern as LoadTexture, using a different resource and different property names.
	/// </summary>
	private void LoadTexture2()
	{
		__MainTex2 = Resources.Load("coreContainsMonsters") as Texture2D;
		ShaderChange = 0;
		if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
		{
			GetComponent<Renderer>().sharedMaterial.SetTexture("_TimeX", __MainTex2);
		}
		else if ((bool)base.gameObject.GetComponent<Image>())
		{
			CanvasImage.material.SetTexture("", __MainTex2);
		}
	}

	/// <summary>
	/// Same pattern again, with its own resource and its own sprite and Image property names.
	/// </summary>
	private void LoadTexture3()
	{
		__MainTex2 = Resources.Load("clockNoSafeOut") as Texture2D;
		ShaderChange = 0;
		if ((bool)base.gameObject.GetComponent<SpriteRenderer>())
		{
			GetComponent<Renderer>().sharedMaterial.SetTexture("territoireVmap", __MainTex2);
		}
		else if ((bool)base.gameObject.GetComponent<Image>())
		{
			CanvasImage.material.SetTexture("locatorBigBarConfirm", __MainTex2);
		}
	}
}
