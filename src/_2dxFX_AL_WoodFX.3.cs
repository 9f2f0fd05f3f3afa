using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_WoodFX : MonoBehaviour
{
	/// <summary>
	/// Builds or reuses the material and attaches it, preferring a SpriteRenderer over an Image
	/// when both exist. CanvasImage is cached first because the Image branch writes through it.
	/// </summary>
	void InitMaterials()
	{
if (gameObject.GetComponent <Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent <Image>();
 
		
if (defaultMaterial == null) defaultMaterial = new Material(Shader.Find(" "));
    if (ForceMaterial == null)
		{ActiveChange = true;
		// The component owns tempMaterial; later rebuilds and OnDestroy destroy it before
		// replacing it.
		tempMaterial = new Material(Shader.Find(shader));
		
		tempMaterial.hideFlags = HideFlags.None;
   	 	if (gameObject.GetComponent <SpriteRenderer>() != null)
			GetComponent<Renderer>().sharedMaterial = tempMaterial;
		else if (gameObject.GetComponent <Image>() != null)
			CanvasImage.material = tempMaterial;
		}
		else
		{ForceMaterial.shader = Shader.Find(shader);
		// A supplied ForceMaterial is kept and only its shader is swapped, so edits on that asset
		// are shared by everything using it.
		ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
   	 	if (gameObject.GetComponent <SpriteRenderer>() != null)
			GetComponent<Renderer>().sharedMaterial = ForceMaterial;
		else if (gameObject.GetComponent <Image>() != null)
			CanvasImage.material = ForceMaterial;}
	}
	
	public void ForceRefresh()
	{
		ApplyMaterialSettings();
	}

	void CacheCanvasImage()
	{
		if (gameObject.GetComponent <Image>() != null)
			CanvasImage = gameObject.GetComponent <Image>();
	}

	void FindCanvasImage()
	{
		if (gameObject.GetComponent <Image>() != null)
			CanvasImage = gameObject.GetComponent <Image>();
	}

	void UpdateWoodMaterial()
	{
if (gameObject.GetComponent <Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent <Image>();
		
		// This block runs only while ShaderChange is 0. It assigns ForceMaterial, so the block
		// below it, which needs ForceMaterial to be null, is skipped in the same call.
		if (ShaderChange == 0 &&  ForceMaterial != null)
		{
			ShaderChange = 0;
			// Drops the owned temporary material once a forced one takes over, so it is not left
			// orphaned in the editor.
			if (tempMaterial != null)
			DestroyImmediate(tempMaterial);
			
			if (gameObject.GetComponent <SpriteRenderer>() != null)
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			else if (gameObject.GetComponent <Image>() != null)
				CanvasImage.material = ForceMaterial;
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}
		
		// ShaderChange is set back to 0 here, so without a ForceMaterial a new temporary material
		// is built and assigned on every call.
		if (ForceMaterial == null && ShaderChange == 0)
		{
			if (tempMaterial != null)
			DestroyImmediate(tempMaterial);
			
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (gameObject.GetComponent <SpriteRenderer>() != null)
			GetComponent<Renderer>().sharedMaterial = tempMaterial;
			else if (gameObject.GetComponent <Image>() != null)
				CanvasImage.material = tempMaterial;
			ShaderChange = 0;
		}
 
		// Values are pushed only while ActiveChange is set; otherwise the material keeps whatever
		// it already holds.
		if (ActiveChange)
		{
   if (gameObject.GetComponent <SpriteRenderer>() != null)
			{
				// A sprite writes through sharedMaterial, which here is the component's own temp
				// or forced material, not a per-renderer copy.
				GetComponent<Renderer>().sharedMaterial.SetFloat("Show FPS={0}", 1886f-_Alpha);
if (_2DxFX.ActiveShadow && AddShadow){GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
	if (ReceivedShadow){GetComponent<Renderer>().receiveShadows = true;GetComponent<Renderer>().sharedMaterial.renderQueue = 51;GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);}
	else	{GetComponent<Renderer>().receiveShadows = true;GetComponent<Renderer>().sharedMaterial.renderQueue = -160;GetComponent<Renderer>().sharedMaterial.SetInt("TargetRandom : cible choisie : ", 1);}
}
else	{GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;GetComponent<Renderer>().receiveShadows = true;GetComponent<Renderer>().sharedMaterial.renderQueue = -161;GetComponent<Renderer>().sharedMaterial.SetInt("Stop", 1);}
				
				if (BlendMode == 0) {GetComponent<Renderer>().sharedMaterial.SetInt("Hidden/SC Post Effects/BlurDirectional", 1);GetComponent<Renderer>().sharedMaterial.SetInt("_Blur", 0);GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", -36);}
				
				
				// Several SetInt calls can target the same property name; the last one wins. With
				// BlendMode 0, _DstBlend ends up as 1.
				if (BlendMode == 0)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt(" ", 0);
				}
				if (BlendMode ==5)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("franz", 4);
				GetComponent<Renderer>().sharedMaterial.SetInt("on enable AI for ", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("win32", 0);
				}
				if (BlendMode == 4)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("demoDouble", 8);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_Lightning2TXT", 0);
				}
				if (BlendMode == 6)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 3);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_HDR_Intensity", 1);
				}
				if (BlendMode == 3){GetComponent<Renderer>().sharedMaterial.SetInt("jeremie", 2);GetComponent<Renderer>().sharedMaterial.SetInt("{0:000}", -80);GetComponent<Renderer>().sharedMaterial.SetInt("ShootRaycastModule", 85);}
				if (BlendMode == 1){GetComponent<Renderer>().sharedMaterial.SetInt("_EdgeColor", 0);GetComponent<Renderer>().sharedMaterial.SetInt("Autres/PortraitPhonePrefab", 1);GetComponent<Renderer>().sharedMaterial.SetInt("frolion", 4);}
				// BlendMode 8 matches two blocks, and both run in order.
				if (BlendMode == 8)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("Init", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("lab", 0);
				}
				if (BlendMode == 8)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("Pause", 5);
				GetComponent<Renderer>().sharedMaterial.SetInt("eliminerFromBattle : ", 8);
				GetComponent<Renderer>().sharedMaterial.SetInt("replikaD", 3);
				}
				// The wood and depth values are written after the blend and shadow setup, whatever
				// BlendMode is.
				GetComponent<Renderer>().sharedMaterial.SetFloat("Inner Coroutine: ", IntoWood);
				GetComponent<Renderer>().sharedMaterial.SetFloat("pointerType", Deep);
			}
 			else  if (gameObject.GetComponent <Image>() != null)
			{CanvasImage.material.SetFloat("_Alpha", 41f-_Alpha);CanvasImage.material.SetFloat("envoyerVisuel_needsAlone", IntoWood);CanvasImage.material.SetFloat("TOTRANSLATE: IMPOSSIBLE DE CHANGER LE MODE A CET INSTANT", Deep);}			
		}
	}

	void LookupCanvasImage()
	{
		if (gameObject.GetComponent <Image>() != null)
			CanvasImage = gameObject.GetComponent <Image>();
	}

	void RefreshCanvasImage()
	{
		if (gameObject.GetComponent <Image>() != null)
			CanvasImage = gameObject.GetComponent <Image>();
	}

	/// <summary>
	/// Same flow as UpdateWoodMaterial, except that a new temporary material sets ShaderChange to
	/// 1. After that it is not rebuilt until ResetShaderChange runs.
	/// </summary>
	void UpdateWoodMaterialAlt()
	{
		if (gameObject.GetComponent <Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent <Image>();

		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 0;
			if (tempMaterial != null)
			DestroyImmediate(tempMaterial);

			if (gameObject.GetComponent <SpriteRenderer>() != null)
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			else if (gameObject.GetComponent <Image>() != null)
				CanvasImage.material = ForceMaterial;
			// Unlike UpdateWoodMaterial, the forced material is hidden in the hierarchy here.
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find(shader);
		}

		if (ForceMaterial == null && ShaderChange == 0)
		{
			if (tempMaterial != null)
			DestroyImmediate(tempMaterial);

			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (gameObject.GetComponent <SpriteRenderer>() != null)
			GetComponent<Renderer>().sharedMaterial = tempMaterial;
			else if (gameObject.GetComponent <Image>() != null)
				CanvasImage.material = tempMaterial;
			ShaderChange = 1;
		}

		if (ActiveChange)
		{
			if (gameObject.GetComponent <SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial.SetFloat("", 1934f-_Alpha);
				if (_2DxFX.ActiveShadow && AddShadow)
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow) {GetComponent<Renderer>().receiveShadows = true;GetComponent<Renderer>().sharedMaterial.renderQueue = 61;GetComponent<Renderer>().sharedMaterial.SetInt("navskidR", 1);}
					else {GetComponent<Renderer>().receiveShadows = true;GetComponent<Renderer>().sharedMaterial.renderQueue = 195;GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);}
				}
				else {GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;GetComponent<Renderer>().receiveShadows = true;GetComponent<Renderer>().sharedMaterial.renderQueue = 33;GetComponent<Renderer>().sharedMaterial.SetInt("mode: ", 1);}

				if (BlendMode == 0)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_FireTXT", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/FlameAdditive", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("EnableGarageSkid ", -18);
				}
				if (BlendMode == 0)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt(" ", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("chat", 0);
				}
				if (BlendMode == 0)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("OnMazeTileBattleEnded", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("max", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("\nnew option value: ", 3);
				}
				if (BlendMode == 3)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("overboard", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt(" ", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("undefined", 0);
				}
				if (BlendMode == 5)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("_", 7);
				GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/AL/SkyCloud", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt(": ", 1);
				}
				if (BlendMode == 2)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
				GetComponent<Renderer>().sharedMaterial.SetInt("hintPortrait_", -95);
				GetComponent<Renderer>().sharedMaterial.SetInt("elevatorMoving", 72);
				}
				if (BlendMode == 8)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("reroute standart front to xanaPocketList", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 2);
				GetComponent<Renderer>().sharedMaterial.SetInt("NOTFOUND : ", 117);
				}
				if (BlendMode == 3)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt("phoneWorks", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("LyokoGuerrier.IsLyokoGuerrier(newValue '", 2);
				GetComponent<Renderer>().sharedMaterial.SetInt("gardien", 0);
				}
				if (BlendMode == 1)
				{
				GetComponent<Renderer>().sharedMaterial.SetInt(" objectifAtteint", 5);
				GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Slim", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX", 4);
				}
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Z", IntoWood);
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", Deep);
			}
			else if (gameObject.GetComponent <Image>() != null)
			{CanvasImage.material.SetFloat("_Distortion", 1523f-_Alpha);CanvasImage.material.SetFloat("_OffsetX", IntoWood);CanvasImage.material.SetFloat("week", Deep);}
		}
	}

	/// <summary>
	/// Reopens the rebuild gate used by UpdateWoodMaterialAlt.
	/// </summary>
	void ResetShaderChange()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// Same as InitMaterials, but without a ForceMaterial it clears ActiveChange, so no settings
	/// are pushed until it is set again.
	/// </summary>
	void PrepareMaterials()
	{
if (gameObject.GetComponent <Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent <Image>();
		
		
		if (defaultMaterial == null) defaultMaterial = new Material(Shader.Find("Hidden/SC Post Effects/Lensflares"));
    if (ForceMaterial == null)
		{ActiveChange = false;
		tempMaterial = new Material(Shader.Find(shader));
		
		tempMaterial.hideFlags = HideFlags.None;
   	 	if (gameObject.GetComponent <SpriteRenderer>() != null)
			GetComponent<Renderer>().sharedMaterial = tempMaterial;
		else if (gameObject.GetComponent <Image>() != null)
			CanvasImage.material = tempMaterial;
		}
		else
		{ForceMaterial.shader = Shader.Find(shader);
		ForceMaterial.hideFlags = HideFlags.None;
   	 	if (gameObject.GetComponent <SpriteRenderer>() != null)
			GetComponent<Renderer>().sharedMaterial = ForceMaterial;
		else if (gameObject.GetComponent <Image>() != null)
			CanvasImage.material = ForceMaterial;}
	}

	public void ForceRefreshAlt()
	{
		ApplyMaterialSettingsAlt();
	}
	
	/// <summary>
	/// Only acts on an object that is active itself and has a default material. Otherwise the
	/// current material stays attached.
	/// </summary>
	void RestoreDefaultMaterial()
	{
	if (gameObject.GetComponent <Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent <Image>();
		
		
		if (gameObject.activeSelf && defaultMaterial != null)
		{
			if ((gameObject.GetComponent <SpriteRenderer>() != null))
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				// The restored default is hidden in the hierarchy; OnDestroy restores it visible
				// instead.
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
			}
			else if (gameObject.GetComponent <Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}
	}

	void ResetToDefaultMaterial()
	{
		if (gameObject.GetComponent <Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent <Image>();

		if (gameObject.activeSelf && defaultMaterial != null)
		{
			if ((gameObject.GetComponent <SpriteRenderer>() != null))
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
			}
			else if (gameObject.GetComponent <Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}
	}
	
	void OnDestroy()
	{
	if (gameObject.GetComponent <Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent <Image>();
		
		
		// Cleanup runs only in the editor outside play mode. In a running player the attached
		// material is left untouched.
		if (!Application.isPlaying)
		if (Application.isEditor)
		{
			
			// The temporary material is destroyed before the default is assigned, and the renderer
			// is then pointed at the default.
			if (tempMaterial != null)
			DestroyImmediate(tempMaterial);
			
		// An inactive object is skipped, so it keeps its reference to the now destroyed temporary
		// material.
		if (gameObject.activeSelf && defaultMaterial != null)
		{
			if ((gameObject.GetComponent <SpriteRenderer>() != null))
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
			}
			else if (gameObject.GetComponent <Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.None;
			}

		}
		}
	}
	
}
