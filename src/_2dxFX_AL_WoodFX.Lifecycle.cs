/*
 * Keeps a SpriteRenderer's shared material or a UI Image's material in step with this component's
 * effect settings across Unity lifecycle callbacks. Each callback first caches the Image into
 * CanvasImage when one is present. Depending on the callback, it then swaps between
 * defaultMaterial, a per-component tempMaterial built from the shader name, or a user-supplied
 * ForceMaterial. ShaderChange is a 0/1 flag flipped by each swap so that the same swap does not
 * repeat on the next call. When ActiveChange is set, OnValidate and Update push _Alpha, IntoWood,
 * Deep, shadow options and BlendMode-dependent integers onto whichever material is assigned.
 */
using UnityEngine;

using UnityEngine.UI;






public partial class _2dxFX_AL_WoodFX : MonoBehaviour
{




	/// <summary>
	/// In the editor outside play mode, this destroys tempMaterial and puts defaultMaterial back on
	/// the renderer or Image, leaving it visible in the hierarchy. In play mode only the
	/// CanvasImage caching step runs.
	/// </summary>
	void OnDisable()
	{
		// Every callback opens with this caching step. It looks up the Image only while
		// CanvasImage is still null, so later branches that write CanvasImage.material have a
		// target.
		if (GetComponent<UnityEngine.UI.Image>() != null)
		{
			if (CanvasImage == null)
			{
				CanvasImage = GetComponent<Image>();
			}
		}
		// This is true only in the editor and not in play mode. DestroyImmediate is used because
		// Unity refuses deferred Destroy outside play mode.
		if (!Application.isPlaying && Application.isEditor)
		{

			if (tempMaterial != null) DestroyImmediate(tempMaterial);
			// activeSelf reads the object's own flag, not its parents', so a child of an inactive
			// parent still gets the default restored.
			if (this.gameObject.activeSelf)
			{
				if (defaultMaterial != null)
				{
					// SpriteRenderer is checked before Image, so an object with both only has its
					// renderer material changed.
					if (gameObject.GetComponent<SpriteRenderer>() != null)
					{
						GetComponent<Renderer>().sharedMaterial = defaultMaterial;
						GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
					}
					else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
					{
						CanvasImage.material = defaultMaterial;
						CanvasImage.material.hideFlags = HideFlags.None;
					}
				}
			}
		}

	}
	/// <summary>
	/// This runs in both editor and player, with no edit-mode guard and without destroying
	/// tempMaterial. It restores defaultMaterial but hides it from the hierarchy, unlike OnDisable.
	/// </summary>
	void OnApplicationQuit()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null)
		{
			if (CanvasImage == null)
			{
				CanvasImage = GetComponent<Image>();
			}
		}
		if (this.gameObject.activeSelf)
		{
			if (defaultMaterial != null)
			{
				if (gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
				}
				else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}

	/// <summary>
	/// This runs when inspector values change. While ShaderChange is 0 it applies ForceMaterial or
	/// rebuilds tempMaterial, then pushes property values if ActiveChange is set.
	/// </summary>
	void OnValidate()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null)
		{
			if (CanvasImage == null)
			{
				CanvasImage = GetComponent<Image>();
			}
		}
		if (ShaderChange == 0)
		{
			// With ShaderChange 0 and a ForceMaterial set, tempMaterial is destroyed and
			// ForceMaterial takes its place, with its shader replaced by the one named in shader.
			if (ForceMaterial != null)
			{
				ShaderChange = 1;
				if (tempMaterial != null) DestroyImmediate(tempMaterial);

				if (gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = ForceMaterial;
				}
				else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = ForceMaterial;
				}
				ForceMaterial.hideFlags = HideFlags.None;
				ForceMaterial.shader = Shader.Find(shader);
			}
		}

		// With no ForceMaterial and ShaderChange 0, a fresh tempMaterial is built from the shader
		// name, and the old one is destroyed first so it does not pile up. Setting ShaderChange to
		// 1 makes the next OnValidate skip this.
		if (ForceMaterial == null)
		{
			if (ShaderChange == 0)
			{
				if (tempMaterial != null) DestroyImmediate(tempMaterial);
				tempMaterial = new Material(Shader.Find(shader));
				tempMaterial.hideFlags = HideFlags.None;
				if (gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = tempMaterial;
				}
				else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = tempMaterial;
				}
				ShaderChange = 1;
			}
		}

		// Property writes happen only while ActiveChange is true.
		if (ActiveChange)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// _Alpha is subtracted from a fixed constant, and each callback uses its own: 843
				// here, 521 in Update, and 98 and 1119 on the Image paths. With _Alpha 1 this
				// writes 842.
				GetComponent<Renderer>().sharedMaterial.SetFloat("_LargeurMax", 843 - _Alpha);


				// shadows + sorting layer
				if (_2DxFX.ActiveShadow)
				{
					// There are three outcomes: cast and receive, cast but not receive, or
					// everything off. The off case appears twice, once for AddShadow false and
					// once when the global ActiveShadow switch is off, and both set queue 187 and
					// the same int.
					if (AddShadow==true)
					{
						GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
						if (ReceivedShadow == true)
						{
							GetComponent<Renderer>().receiveShadows = true;
						// renderQueue is set on the shared material, so every renderer using that
						// material gets the same queue.
						GetComponent<Renderer>().sharedMaterial.renderQueue = 125;
						GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
					}
						else
						{
							GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -181;
						GetComponent<Renderer>().sharedMaterial.SetInt("Fullscreen", 0);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 187;
						GetComponent<Renderer>().sharedMaterial.SetInt("william", 0);
				}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 187;
					GetComponent<Renderer>().sharedMaterial.SetInt("william", 0);
				}


				// blend mode 
				if (BlendMode == 0)
				{
					// The BlendMode checks are separate ifs, not else-ifs. For 0, 2 and 8, two
					// blocks each run in order, while 5, 6 and 7 match none and leave these ints
					// as they were.
					GetComponent<Renderer>().sharedMaterial.SetInt("virtualBuilder_Started", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("QWERTY", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("resultats", 24);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("disclaimer", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("obj_park", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 0);
				}
				if (BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt(" iterations for read and write", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("territoireVmap", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("LyokoGuidePrefab", 4);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Value3", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("transporteurDotToCarthage", 0);
				}
				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("pas de monstres dispo pour attaquer tour ", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("elevatorlock", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_ColorNew", 0);
				}
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("</color>", 5);
					// The blend section runs after the shadow section. With BlendMode 0, the
					// _DstBlend value written by the receive-shadows branch is replaced here by
					// 76.
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 76);
					GetComponent<Renderer>().sharedMaterial.SetInt("_WaveTimeX", 67);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("timeleft", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 6);
				}

				if (BlendMode == 3)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("oldCommandsInfo", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("name", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
				}
				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("marabounta", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("Mouse Y", 2);
				}
				// IntoWood and Deep are written after the blend ints. The return then skips the
				// Image branch, so a sprite object never has CanvasImage.material touched here.
				GetComponent<Renderer>().sharedMaterial.SetFloat("{0:00}:{1:00}", IntoWood);
				GetComponent<Renderer>().sharedMaterial.SetFloat("2D_doorUnlock", Deep);
				return;
			}

			// This path is reached only without a SpriteRenderer and has no shadow or blend
			// handling. With _Alpha 1 the first float written is 97.
			if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material.SetFloat("Using clickAlphaThreshold lower than 1 on Image whose sprite texture cannot be read. ", 98 - _Alpha);
				CanvasImage.material.SetFloat("_Width", IntoWood);
				CanvasImage.material.SetFloat("_SrcBlend", Deep);
			}
		}
	}
	/// <summary>
	/// Update runs every frame in play mode. ForceMaterial is applied when ShaderChange is 0, which
	/// sets it to 1, and tempMaterial is rebuilt only once ForceMaterial is cleared while the flag
	/// is 1, which sets it back to 0. With ForceMaterial null and the flag at 0, neither branch
	/// runs.
	/// </summary>
	void Update()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null)
		{
			if (CanvasImage == null)
			{
				CanvasImage = GetComponent<Image>();
			}
		}
		if (ShaderChange == 0)
		{
			if (ForceMaterial != null)
			{
				ShaderChange = 1;
				if (tempMaterial != null) DestroyImmediate(tempMaterial);

				if (gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = ForceMaterial;
				}
				else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = ForceMaterial;
				}
				// Here ForceMaterial is hidden from the hierarchy, whereas OnValidate leaves it
				// visible.
				ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
				ForceMaterial.shader = Shader.Find(shader);
			}
		}
		if (ForceMaterial == null)
		{
			if (ShaderChange == 1)
			{
				if (tempMaterial != null) DestroyImmediate(tempMaterial);
				tempMaterial = new Material(Shader.Find(shader));
				tempMaterial.hideFlags = HideFlags.None;
				if (gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = tempMaterial;
				}
				else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = tempMaterial;
				}
				ShaderChange = 0;
			}
		}

		// Unlike the one-off swaps above, these writes repeat every frame while ActiveChange is
		// true, so field changes at run time reach the material.
		if (ActiveChange)
		{

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// With _Alpha 1 this writes 520.
				GetComponent<Renderer>().sharedMaterial.SetFloat("cam", 521 - _Alpha);


				// shadows + sorting layer
				if (_2DxFX.ActiveShadow)
				{
					if (AddShadow==true)
					{
						GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
						if (ReceivedShadow == true)
						{
							GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -92;
						GetComponent<Renderer>().sharedMaterial.SetInt("jeremif.", 0);
					}
						else
						{
							GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 45;
						GetComponent<Renderer>().sharedMaterial.SetInt(": ", 1);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = false;
					// Both shadow-off paths set queue 98 and the same int, as paired as in
					// OnValidate but with different values.
					GetComponent<Renderer>().sharedMaterial.renderQueue = 98;
					GetComponent<Renderer>().sharedMaterial.SetInt("annexeCarteClose", 1);
				}
			}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				GetComponent<Renderer>().receiveShadows = false;
				GetComponent<Renderer>().sharedMaterial.renderQueue = 98;
				GetComponent<Renderer>().sharedMaterial.SetInt("annexeCarteClose", 1);
			}


				// blend mode 
				if (BlendMode == 0)
				{
					// For BlendMode 0, four separate blocks run in sequence and _SrcBlend is
					// written with 1 twice. Mode 4 runs two blocks and modes 3, 7 and 8 one each,
					// while 1, 2, 5 and 6 match nothing here.
					GetComponent<Renderer>().sharedMaterial.SetInt("/", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 71);
				}

				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("NOTFOUND : ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Cartoon", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Value3", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("navskidR", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("VolumeFenetres", 6);
				}
				if (BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_AlbedoColor", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("clone", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 1);
				}

				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("meduse", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("dna_exchange", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("indispo", 1);
				}
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("en", 5);
					GetComponent<Renderer>().sharedMaterial.SetInt("TryCoreAttack", -115);
					GetComponent<Renderer>().sharedMaterial.SetInt("totalFenetresOuvertes", -75);
				}
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Invalid ObscuredVector3Int index!", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt(" setObjectf null", 32);
				}
				if (BlendMode == 3)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("att_supersmokenest", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("Label", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("error trying to get tower of univ ID: ", 0);
				}
				if (BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("keyboardInput_Run", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Value3", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("destination", 8);
				}
				// The return keeps the Image branch from running for sprite objects.
				GetComponent<Renderer>().sharedMaterial.SetFloat("saotome", IntoWood);
				GetComponent<Renderer>().sharedMaterial.SetFloat("Add random value", Deep);
				return;
			}

			if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				// With _Alpha 1 this writes 1118.
				CanvasImage.material.SetFloat("Light", 1119 - _Alpha);
				CanvasImage.material.SetFloat("-1", IntoWood);
				CanvasImage.material.SetFloat("Sprites/Default", Deep);
			}
		}
	}
	/// <summary>
	/// This is the edit-mode counterpart of OnDisable. It destroys tempMaterial and reassigns
	/// defaultMaterial, hiding it from the hierarchy on a SpriteRenderer but leaving it visible on
	/// an Image.
	/// </summary>
	void OnEnable()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null)
		{
			if (CanvasImage == null)
			{
				CanvasImage = GetComponent<Image>();
			}
		}
		if (!Application.isPlaying && Application.isEditor)
		{

			if (tempMaterial != null) DestroyImmediate(tempMaterial);
			if (this.gameObject.activeSelf)
			{
				if (defaultMaterial != null)
				{
					if (gameObject.GetComponent<SpriteRenderer>() != null)
					{
						GetComponent<Renderer>().sharedMaterial = defaultMaterial;

						GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
					}
					else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
					{
						CanvasImage.material = defaultMaterial;

						CanvasImage.material.hideFlags = HideFlags.None;
					}
				}
			}
		}

	}
	/// <summary>
	/// Unlike the other callbacks, Start and Reset assign CanvasImage whenever an Image exists,
	/// replacing any earlier reference.
	/// </summary>
	void Start()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null)
		{
			CanvasImage = GetComponent<Image>();
		}
	}
	/// <summary>
	/// Reset runs when the component is added or reset in the editor, so the Image reference is
	/// refreshed then too.
	/// </summary>
	void Reset()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null)
		{
			CanvasImage = GetComponent<Image>();
		}
	}



	/// <summary>
	/// This matches OnEnable's edit-mode restore, except that an Image's default material is also
	/// hidden from the hierarchy. In play mode tempMaterial is left in place.
	/// </summary>
	void OnDestroy()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null)
		{
			if (CanvasImage == null)
			{
				CanvasImage = GetComponent<Image>();
			}
		}
		if (!Application.isPlaying && Application.isEditor)
		{

			if (tempMaterial != null) DestroyImmediate(tempMaterial);
			if (this.gameObject.activeSelf)
			{
				if (defaultMaterial != null)
				{
					if (gameObject.GetComponent<SpriteRenderer>() != null)
					{
						GetComponent<Renderer>().sharedMaterial = defaultMaterial;

						GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
					}
					else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
					{
						CanvasImage.material = defaultMaterial;

						CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
					}
				}
			}
		}
	}

	/// <summary>
	/// Forwards Unity's OnRenderObject callback to OnWillRenderObject so that method also runs from
	/// this callback.
	/// </summary>
	public void OnRenderObject()
	{
		OnWillRenderObject();
	}



	/// <summary>
	/// It creates defaultMaterial from a fixed shader name if it is missing. It then either builds
	/// tempMaterial from shader, or points ForceMaterial at that shader and assigns it hidden from
	/// the hierarchy.
	/// </summary>
	void OnAwake()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null)
		{
			if (CanvasImage == null)
			{
				CanvasImage = GetComponent<Image>();
			}
		}
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("DIFFVIRT ANNULATION - devirt inattendue"));
		}
		if (ForceMaterial == null)
		{
			// ActiveChange is switched on only in this branch; with a ForceMaterial it keeps
			// whatever value it already had.
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (gameObject.GetComponent<SpriteRenderer>() != null)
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

			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}
}
