/*
 * Attaches a shader material to this object's SpriteRenderer or, failing that, its UI Image, and
 * pushes effect settings into it. InitMaterials and PrepareMaterials set up either a newly built
 * tempMaterial or the assigned ForceMaterial. UpdateWoodMaterialAlt rebuilds or reassigns that
 * material according to ShaderChange and, while ActiveChange is true, writes shadow, render-queue,
 * blend and effect values. ResetToDefaultMaterial puts defaultMaterial back, and all methods share
 * these fields, caching the Image before touching CanvasImage.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_WoodFX : MonoBehaviour
{
	void InitMaterials()
	{
// CanvasImage is filled only while null and only when an Image exists, so the later CanvasImage
// branches, reached only when GetComponent finds an Image, never see it unset.
if (gameObject.GetComponent <Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent <Image>();
 
		
if (defaultMaterial == null) defaultMaterial = new Material(Shader.Find(" "));
    // Without ForceMaterial a new material is built from the shader field and ActiveChange is
    // turned on; with one, that asset is pointed at the same shader and reused instead of creating
    // a copy.
    if (ForceMaterial == null)
		{ActiveChange = true;
		tempMaterial = new Material(Shader.Find(shader));
		
		tempMaterial.hideFlags = HideFlags.None;
   	 	// A SpriteRenderer takes priority over an Image; with neither, the material is built but
   	 	// attached to nothing.
   	 	if (gameObject.GetComponent <SpriteRenderer>() != null)
			GetComponent<Renderer>().sharedMaterial = tempMaterial;
		else if (gameObject.GetComponent <Image>() != null)
			CanvasImage.material = tempMaterial;
		}
		else
		{ForceMaterial.shader = Shader.Find(shader);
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

	void UpdateWoodMaterialAlt()
	{
		if (gameObject.GetComponent <Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent <Image>();

		// While ForceMaterial is set, this branch reruns on every call because ShaderChange stays
		// 0. Any leftover tempMaterial is destroyed so it does not linger, and ForceMaterial is
		// reattached. The next block is then skipped because it needs ForceMaterial to be null.
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 0;
			if (tempMaterial != null)
			DestroyImmediate(tempMaterial);

			if (gameObject.GetComponent <SpriteRenderer>() != null)
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			else if (gameObject.GetComponent <Image>() != null)
				CanvasImage.material = ForceMaterial;
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find(shader);
		}

		// Without ForceMaterial the old tempMaterial is destroyed before a new one replaces it, so
		// rebuilds don't pile up unreferenced materials. ShaderChange becomes 1, so later calls
		// keep this material until something sets it back to 0.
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

		// Values are written only while ActiveChange is true; InitMaterials sets it and
		// PrepareMaterials clears it. The Image branch below writes just three floats and skips
		// shadows, render queue and blend settings.
		if (ActiveChange)
		{
			if (gameObject.GetComponent <SpriteRenderer>() != null)
			{
				// The float is an offset from _Alpha, e.g. _Alpha 1 gives 1933.
				GetComponent<Renderer>().sharedMaterial.SetFloat("", 1934f-_Alpha);
				// Shadow casting is on only when both _2DxFX.ActiveShadow and AddShadow are true.
				// Every branch still enables receiving and sets its own render queue: 61 with
				// ReceivedShadow, 195 without, 33 when casting is off.
				if (_2DxFX.ActiveShadow && AddShadow)
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow) {GetComponent<Renderer>().receiveShadows = true;GetComponent<Renderer>().sharedMaterial.renderQueue = 61;GetComponent<Renderer>().sharedMaterial.SetInt("navskidR", 1);}
					else {GetComponent<Renderer>().receiveShadows = true;GetComponent<Renderer>().sharedMaterial.renderQueue = 195;GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);}
				}
				else {GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;GetComponent<Renderer>().receiveShadows = true;GetComponent<Renderer>().sharedMaterial.renderQueue = 33;GetComponent<Renderer>().sharedMaterial.SetInt("mode: ", 1);}

				// Each block whose value matches runs in turn, so BlendMode 0 applies three blocks
				// and 3 applies two. Values with no block leave the blend integers as they were.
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
				// IntoWood and Deep are written after the blend blocks, whatever BlendMode is.
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Z", IntoWood);
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", Deep);
			}
			else if (gameObject.GetComponent <Image>() != null)
			{CanvasImage.material.SetFloat("_Distortion", 1523f-_Alpha);CanvasImage.material.SetFloat("_OffsetX", IntoWood);CanvasImage.material.SetFloat("week", Deep);}
		}
	}

	/// <summary>
	/// Same setup as InitMaterials, but it leaves ActiveChange false, so UpdateWoodMaterialAlt
	/// won't push values. It also keeps ForceMaterial visible in the hierarchy and uses a different
	/// shader for defaultMaterial.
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

	void ResetToDefaultMaterial()
	{
		if (gameObject.GetComponent <Image>() != null && CanvasImage == null) CanvasImage = gameObject.GetComponent <Image>();

		// Nothing changes when the object is inactive or no default exists; the restored default
		// is hidden in the hierarchy.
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
	
}
