/*
 * Drives an ice-style sprite shader on a SpriteRenderer or a UI Image. OnEnable gives the object
 * either a new material built from the shader named in `shader` or the assigned ForceMaterial,
 * then loads a repeating mask texture into the material's _MainTex2 slot. Update, also reachable
 * through CallUpdate, swaps between those two materials when ForceMaterial is set or cleared, with
 * ShaderChange recording which one is live. While ActiveChange is true, Update then copies the
 * inspector values into the material every frame. OnDisable and edit-mode OnDestroy put a plain
 * Sprites/Default material back, and SpriteRenderer is always checked before Image.
 */
using UnityEngine;
using UnityEngine.UI;

//2DxFX Parameters
[ExecuteInEditMode]
[System.Serializable]
[AddComponentMenu("2DxFX/Advanced Lightning/Ice")]

public class _2dxFX_AL_Ice : MonoBehaviour
{

#region VARIABLES
	
	//Material setting if defined
	[HideInInspector] public Material ForceMaterial;
	
	//Activation/Desactivation settings
	[HideInInspector] public bool ActiveChange = true;
	/// <summary>
	/// Takes effect only when the global _2DxFX.ActiveShadow is also true; ReceivedShadow is read
	/// only inside that case.
	/// </summary>
	[HideInInspector] public bool AddShadow = true;
	[HideInInspector] public bool ReceivedShadow;
	/// <summary>
	/// Selects one of nine blend settings, 0 to 8, in Update; any other value writes no blend
	/// properties, so the material keeps whatever it had.
	/// </summary>
	[HideInInspector] public int BlendMode;
	//Private shader settings
	private string shader = "2DxFX/AL/Ice";
	
	
	//Public shader settings
	[HideInInspector] public Texture2D __MainTex2;//Texture Mask
	/// <summary>
	/// Sent to the shader inverted, as 1 - _Alpha: 1 becomes 0 and 0.25 becomes 0.75.
	/// </summary>
	[Range(0f, 1f)] [HideInInspector] public float _Alpha = 1.000000f;
	[HideInInspector] public float _Value4 = 0.000000f;
	[Range(16f, 256f)] [HideInInspector] public float _Value1 = 64.000000f;
	[Range(0f, 2f)] [HideInInspector] public float _Value2 = 1.000000f;
	[HideInInspector] public bool _AutoScrollX;
	[Range(0f, 10f)] [HideInInspector] public float _AutoScrollSpeedX = 0;
	[HideInInspector] public bool _AutoScrollY;
	[Range(0f, 10f)] [HideInInspector] public float _AutoScrollSpeedY = 0;
	[Range(0f, 1f)] [HideInInspector] public float _Value3 = 1.000000f;
	[HideInInspector] private float _AutoScrollCountX = 0;
	[HideInInspector] private float _AutoScrollCountY = 0;
	
	//Shader or settings have been changed
	[HideInInspector] public int ShaderChange;
	/// <summary>
	/// Material this component builds from the shader when no ForceMaterial is given; it is
	/// destroyed before ForceMaterial takes over or before it is rebuilt.
	/// </summary>
	Material tempMaterial;
	/// <summary>
	/// Sprites/Default material, created once and put back when the effect is turned off.
	/// </summary>
	Material defaultMaterial;
	
	Image CanvasImage;
	
	/// <summary>
	/// Start runs after OnEnable, so it reapplies the mask to whichever material OnEnable
	/// installed; resetting ShaderChange to 0 means a set ForceMaterial is reinstalled by the first
	/// Update.
	/// </summary>
	void Start ()
	{
		//Set Default Mask Texture
		__MainTex2 = Resources.Load("_2dxFX_FireTXT") as Texture2D;
		ShaderChange = 0;
		
		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			gameObject.GetComponent<Renderer>().sharedMaterial.SetTexture("_MainTex2", __MainTex2);
		}
		else if(gameObject.GetComponent<Image>() != null)
		{
			GetComponent<Image>().material.SetTexture("_MainTex2", __MainTex2);
		}
		}
	

	void OnEnable()
	{
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// Created only once per component and reused across later enable and disable cycles.
		if (defaultMaterial == null){ defaultMaterial = new Material(Shader.Find("Sprites/Default")); }
		
	// Set Default 
	if (ForceMaterial == null)
	{
		// Pushing of parameters is switched back on whenever the component builds its own
		// material.
		ActiveChange = true;
		tempMaterial = new Material(Shader.Find(shader));
		tempMaterial.hideFlags = HideFlags.None;
		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			gameObject.GetComponent<Renderer>().sharedMaterial = tempMaterial;
		}
		else if(gameObject.GetComponent<Image>() != null)
		{
			GetComponent<Image>().material = tempMaterial;
		}
		__MainTex2 = Resources.Load("_2dxFX_FireTXT") as Texture2D;
	}
	else
	{
		// The assigned material itself is switched to the effect shader, so every renderer sharing
		// ForceMaterial gets this shader and the values Update writes.
		ForceMaterial.shader = Shader.Find(shader);
		ForceMaterial.hideFlags = HideFlags.None;
		
		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			gameObject.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
		}
		else if(gameObject.GetComponent<Image>() != null)
		{
			GetComponent<Image>().material = ForceMaterial;
		}
		__MainTex2 = Resources.Load("_2dxFX_FireTXT") as Texture2D;
	}
	
	// Set Default Mask Texture
	if(__MainTex2)
	{
		// Repeat makes the mask tile instead of clamping at its edges.
		__MainTex2.wrapMode = TextureWrapMode.Repeat;
		
		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			gameObject.GetComponent<Renderer>().sharedMaterial.SetTexture("_MainTex2", __MainTex2);
		}
		else if(gameObject.GetComponent<Image>() != null)
		{
			GetComponent<Image>().material.SetTexture("_MainTex2", __MainTex2);
		}
	}
	}

	void OnDisable()
	{
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// The default is restored only while the object itself is still active, so disabling just
		// this component reverts the look, but deactivating the whole GameObject leaves the effect
		// material assigned.
		if (gameObject.activeSelf && defaultMaterial != null)
		{
		
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				gameObject.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				gameObject.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
			}
			else if(gameObject.GetComponent<Image>() != null)
			{
				GetComponent<Image>().material = defaultMaterial;
				GetComponent<Image>().material.hideFlags = HideFlags.None;
			}
		}
	}
	
	void Awake()
	{
		if(gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}
	
	void OnDestroy()
	{
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
		// Runs only in the editor outside play mode: the generated material is destroyed at once
		// and the sprite or image reverts to the default material; in play mode nothing here runs.
		if (Application.isPlaying == false && Application.isEditor == true)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			if (gameObject.activeSelf && defaultMaterial != null)
			{
			
				if (gameObject.GetComponent<SpriteRenderer>() != null)
				{
					gameObject.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					gameObject.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
				else if(gameObject.GetComponent<Image>() != null)
				{
					GetComponent<Image>().material = defaultMaterial;
					GetComponent<Image>().material.hideFlags = HideFlags.None;
				}
			}
		}
		}
	
	/// <summary>
	/// Public hook that pushes the current settings without waiting for the next frame.
	/// </summary>
	public void CallUpdate()
	{
		Update();
	}
#endregion

void Update ()
{
	if(gameObject.GetComponent<Image>() != null && CanvasImage == null)
	{
		CanvasImage = gameObject.GetComponent<Image>();
	}
	//2DxFX Standard Start
	if(ShaderChange == 0 && ForceMaterial != null)
	{
		// State 1 marks ForceMaterial as live, so this block runs once per assignment rather than
		// every frame.
		ShaderChange = 1;
		
		if (tempMaterial != null)
		{
			// The generated material is no longer needed once ForceMaterial replaces it.
			DestroyImmediate(tempMaterial);
		}
		
		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			gameObject.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
		}
		else if(gameObject.GetComponent<Image>() != null)
		{
			GetComponent<Image>().material = ForceMaterial;
		}
		ForceMaterial.hideFlags = HideFlags.None;
		ForceMaterial.shader = Shader.Find(shader);
	}
	// ForceMaterial was cleared after being live: a fresh generated material is built and the
	// state returns to 0.
	if (ForceMaterial == null && ShaderChange == 1)
	{
		if (tempMaterial != null)
		{
			DestroyImmediate(tempMaterial);
		}
		
		tempMaterial = new Material(Shader.Find(shader));
		tempMaterial.hideFlags = HideFlags.None;
		
		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			gameObject.GetComponent<Renderer>().sharedMaterial = tempMaterial;
		}
		else if(gameObject.GetComponent<Image>() != null)
		{
			GetComponent<Image>().material = tempMaterial;
		}
		ShaderChange = 0;
	}
	
	//2DxFX Standard End
	
	//Shader Settings Start
	if (ActiveChange == true)
	{
		// The sprite path writes shadow, render queue and blend state as well as the values; the
		// Image path below writes only alpha and the four values.
		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
			//Default Params
			gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", 1f - _Alpha);
			// Shadows need both the global flag and this component's AddShadow; otherwise casting
			// and receiving are both off.
			if (_2DxFX.ActiveShadow == true && AddShadow == true)
			{
				gameObject.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
				if (ReceivedShadow == true)
				{
					gameObject.GetComponent<Renderer>().receiveShadows = true;
					// Receiving shadows moves the material to queue 2450, ahead of the 3000 used
					// in the other branches, and sets _Z to 1 instead of 0.
					gameObject.GetComponent<Renderer>().sharedMaterial.renderQueue = 2450;
					gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_Z",1);
				}
				else
				{
					gameObject.GetComponent<Renderer>().receiveShadows = false;
					gameObject.GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
					gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_Z",0);
				}
			}
			else
			{
				gameObject.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				gameObject.GetComponent<Renderer>().receiveShadows = false;
				gameObject.GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_Z",0);
			}
			// Each mode writes an integer triple for _BlendOp, _SrcBlend and _DstBlend; mode 2,
			// for example, writes 2, 1 and 2. The triple is rewritten every frame while
			// ActiveChange is true.
			if (BlendMode == 0)
			{
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
			}
			if (BlendMode == 1)
			{
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
			}
			if (BlendMode == 2)
			{
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
			}
			if (BlendMode == 3)
			{
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
			}
			if (BlendMode == 4)
			{
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
			}
			if (BlendMode == 5)
			{
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 10);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
			}
			if (BlendMode == 6)
			{
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 2);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
			}
			if (BlendMode == 7)
			{
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 4);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
			}
			if (BlendMode == 8)
			{
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 7);
				gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
			}
			// The four values pass through unchanged; the Range attributes limit only the
			// inspector, not values assigned from code.
			gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat("_Value1", _Value1);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat("_Value2", _Value2);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat("_Value3", _Value3);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat("_Value4", _Value4);
		}
		else if(gameObject.GetComponent<Image>() != null)
		{
			// UI images are reached through Image.material; no shadow, render queue or blend state
			// is set for them.
			GetComponent<Image>().material.SetFloat("_Alpha", 1f - _Alpha);
			GetComponent<Image>().material.SetFloat("_Value1", _Value1);
			GetComponent<Image>().material.SetFloat("_Value2", _Value2);
			GetComponent<Image>().material.SetFloat("_Value3", _Value3);
			GetComponent<Image>().material.SetFloat("_Value4", _Value4);
		}
	}
	//Shader Settings End

}
}
