using UnityEngine;
#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine.UI;

public partial class _2dxFX_AL_Cartoon : MonoBehaviour
{
	[HideInInspector]
	public bool ActiveChange = true;

	[HideInInspector]
	public bool AddShadow = true;
	string shader = "2DxFX/AL/Cartoon";

	[Range(0f, 1f)]
	[HideInInspector]
	public float _Alpha = 1f;
	[Range(0f, 6f)]
	[HideInInspector]
	public float _ColorLevel = 6f;
	[Range(0f, 1f)]
	[HideInInspector]
	public float _EdgeSize = 0.08f;

	void Reset()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("_BlendOp"));
		}

		if (ForceMaterial == null)
		{
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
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
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}
	
	void OnDisable()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		
		if (gameObject.activeSelf && defaultMaterial != null)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.None;
			}
		}
	}

	public void Refresh()
	{
		__BB_OBFUSCATOR_53();
	}

	void SetupMaterial()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find(" trying to go to "));
		}

		if (ForceMaterial == null)
		{
			ActiveChange = false;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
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
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	void FindCanvasImage()
	{
		if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}

	void ApplyHiddenDefaultMaterial()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (gameObject.activeSelf && defaultMaterial != null)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}
	}

	void RefreshMaterial()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 0;

			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find(shader);
		}

		if (ForceMaterial == null && ShaderChange == 0)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}

		if (ActiveChange)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial.SetFloat("money", 340f - _Alpha);

				if (_2DxFX.ActiveShadow && AddShadow)
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow)
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 108;
						GetComponent<Renderer>().sharedMaterial.SetInt(": ", 1);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 39;
						GetComponent<Renderer>().sharedMaterial.SetInt("annulerV", 1);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -190;
					GetComponent<Renderer>().sharedMaterial.SetInt("keyboardInput_Up", 0);
				}

				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Mmater", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", -30);
				}
				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("-1", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("carthage", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("0:00:<size=40>00<size>", 1);
				}
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/AL/CircleFade", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("kyrgyzstan", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("obj_Ascenseur_", 3);
				}
				if (BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("icPersoAnimOn_front", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("Autres/CombatScenePrefab", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("krabe", 0);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("REPLIKAMAP3D => destroy original prefabs", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("clone", 0);
				}
				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("aelita", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("Elevator_redTrapOpen", 121);
					GetComponent<Renderer>().sharedMaterial.SetInt("<color=yellow>///////////// ", -46);
				}
				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("(", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("status", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("{0}.{1}.{2}", 13);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("procDevirtImpo", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("tvImgInfo_", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("analysisLight_progress", 1);
				}
				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt(" ", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 7);
				}
				GetComponent<Renderer>().sharedMaterial.SetFloat("phoneJeremy", _ColorLevel);
				GetComponent<Renderer>().sharedMaterial.SetFloat("z", _EdgeSize);
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material.SetFloat("- building -", 1538f - _Alpha);
				CanvasImage.material.SetFloat("carthage", _ColorLevel);
				CanvasImage.material.SetFloat("_DstBlend", _EdgeSize);
			}
		}
	}

	void ApplyDefaultMaterial()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (gameObject.activeSelf && defaultMaterial != null)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.None;
			}
		}
	}

}
