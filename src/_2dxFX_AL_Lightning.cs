/*
 * Drives a lightning shader on a SpriteRenderer or a UI Image on the same GameObject, in edit mode
 * and in play mode. When enabled, it gives the object either its own new material or the assigned
 * ForceMaterial, and binds a texture loaded from Resources into "_MainTex2". Each Update it may
 * swap between those two materials, and while ActiveChange is set it copies the inspector values,
 * shadow settings and blend settings into the material. OnDisable and OnDestroy put a plain sprite
 * material back. SpriteRenderer always takes priority over Image in every branch.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using System;

using UnityEngine.Rendering;
using UnityEngine.SceneManagement;


/// <summary>
/// Because of this attribute, the lifecycle methods below also run in the editor, which is why
/// OnDestroy checks Application.isPlaying.
/// </summary>
[ExecuteInEditMode]

[AddComponentMenu("2DxFX/Advanced Lightning/Lightning")]
[System.Serializable]

public class _2dxFX_AL_Lightning : MonoBehaviour 
{
	/// <summary>
	/// When set, this shared material is used instead of a per-component material, and its shader
	/// is overwritten, so every other object using it changes too.
	/// </summary>
	[HideInInspector] public Material ForceMaterial;
	[HideInInspector] public bool ReceivedShadow;
	/// <summary>
	/// Gates the per-frame property push in Update, and OnEnable sets it to true when it builds its
	/// own material.
	/// </summary>
	[HideInInspector] public bool ActiveChange = true;
	[HideInInspector] public bool AddShadow = true;
	/// <summary>
	/// Chooses one of nine blend setups, 0 to 8, in Update. Other values leave the previous blend
	/// settings on the material.
	/// </summary>
	[HideInInspector] public int BlendMode;
	private string shader = ("2DxFX/AL/Lightning");
	[HideInInspector] public Texture2D __MainTex2;
	[HideInInspector, Range(0.0f, 1.0f)] public float _Alpha = 1;
	[HideInInspector, Range(16.0f, 256.0f)] public float _Value1 = 64;
	[HideInInspector, Range(0.0f, 2.0f)] public float _Value2 = 1;
	[HideInInspector, Range(0.0f, 1.0f)] public float _Value3 = 1;
	[HideInInspector] public float _Value4;
	[HideInInspector] public bool _AutoScrollX;
	[HideInInspector, Range(0.0f, 10.0f)] public float _AutoScrollSpeedX;
	[HideInInspector] public bool _AutoScrollY;
	[HideInInspector, Range(0.0f, 10.0f)] public float _AutoScrollSpeedY;
	[HideInInspector] private float _AutoScrollCountX;
	[HideInInspector] private float _AutoScrollCountY;
	/// <summary>
	/// Records which material is in use: 0 means the component's own tempMaterial, and 1 means
	/// ForceMaterial. Update uses it to notice when ForceMaterial is assigned or cleared.
	/// </summary>
	[HideInInspector] public int ShaderChange;
	/// <summary>
	/// The material this component creates and owns. It is destroyed on a swap to ForceMaterial and
	/// in edit-mode OnDestroy.
	/// </summary>
	private Material tempMaterial;
	/// <summary>
	/// Built from "Sprites/Default" on first enable, and restored onto the renderer or Image when
	/// this effect is turned off.
	/// </summary>
	private Material defaultMaterial;
	private Image CanvasImage;
	
	
	
	void Awake () 
	{
		if(gameObject.GetComponent<Image>() != null){CanvasImage = gameObject.GetComponent<Image>();}
	}
	
	
	
	/// <summary>
	/// Relies on CanvasImage having been cached in Awake for the Image branch. It resets
	/// ShaderChange, so a ForceMaterial present at startup is applied again by the first Update.
	/// </summary>
	void Start () 
	{
		__MainTex2 = Resources.Load("_2dxFX_Lightning2TXT") as Texture2D;
		ShaderChange = 0;
		if(gameObject.GetComponent<SpriteRenderer>() != null){GetComponent<Renderer>().sharedMaterial.SetTexture("_MainTex2", (Texture)__MainTex2);}
		else if(gameObject.GetComponent<Image>() != null){CanvasImage.material.SetTexture("_MainTex2", (Texture)__MainTex2);}
	}
	
	
	
	void OnEnable () 
	{
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null){CanvasImage = gameObject.GetComponent<Image>();}
		
		// Created only once and kept across enables, so the material OnDisable restores stays the
		// same object.
		if(defaultMaterial == null){defaultMaterial = new Material (Shader.Find ("Sprites/Default"));}
		
		if(ForceMaterial == null)
			{
				ActiveChange = true;
				// Every enable without ForceMaterial builds a new material, so each object gets
				// separate shader properties.
				tempMaterial = new Material(Shader.Find(shader));
				tempMaterial.hideFlags = HideFlags.None;
				if(gameObject.GetComponent<SpriteRenderer>() != null){GetComponent<Renderer>().sharedMaterial = tempMaterial;}
				else if(gameObject.GetComponent<Image>() != null){CanvasImage.material = tempMaterial;}
				__MainTex2 = Resources.Load("_2dxFX_Lightning2TXT") as Texture2D;
			}
		else
			{
				ForceMaterial.shader = Shader.Find(shader);
				ForceMaterial.hideFlags = HideFlags.None;
				if(gameObject.GetComponent<SpriteRenderer>() != null){GetComponent<Renderer>().sharedMaterial = ForceMaterial;}
				else if(gameObject.GetComponent<Image>() != null){CanvasImage.material = ForceMaterial;}
				__MainTex2 = Resources.Load("_2dxFX_Lightning2TXT") as Texture2D;
			}
		// The texture is bound only if the Resources load succeeded. Repeat wrap lets the shader
		// sample it beyond the 0–1 range.
		if(__MainTex2)
			{
				__MainTex2.wrapMode = TextureWrapMode.Repeat;
				if(gameObject.GetComponent<SpriteRenderer>() != null){GetComponent<Renderer>().sharedMaterial.SetTexture("_MainTex2", (Texture)__MainTex2);}
				else if(gameObject.GetComponent<Image>() != null){CanvasImage.material.SetTexture("_MainTex2", (Texture)__MainTex2);}
			}
	}
	
	
	
	/// <summary>
	/// Lets other scripts push the current field values into the material immediately, rather than
	/// waiting for the next Update.
	/// </summary>
	public void CallUpdate () 
	{
		Update ();
	}
	
	
	
	void Update () 
	{
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null){CanvasImage = gameObject.GetComponent<Image>();}
		
		// ForceMaterial has just been assigned, so the owned material is destroyed and the forced
		// one takes its place.
		if (ShaderChange == 0 && ForceMaterial != null) {ShaderChange = 1;
			if(tempMaterial != null){DestroyImmediate(tempMaterial);}
			if(gameObject.GetComponent<SpriteRenderer>() != null){GetComponent<Renderer>().sharedMaterial = ForceMaterial;}
			else if(gameObject.GetComponent<Image>() != null){CanvasImage.material = ForceMaterial;}
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find (shader);
			}
		
		// ForceMaterial has just been cleared, so a fresh own material is built. "_MainTex2" is
		// not rebound on this path.
		if ((ForceMaterial == null) && ShaderChange == 1) { 
			if(tempMaterial != null){DestroyImmediate(tempMaterial);}
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if(gameObject.GetComponent<SpriteRenderer>() != null){GetComponent<Renderer>().sharedMaterial = tempMaterial;}
			else if(gameObject.GetComponent<Image>() != null){CanvasImage.material = tempMaterial;}
			ShaderChange = 0;
			}
		
		if (ActiveChange)
			{
			if(gameObject.GetComponent<SpriteRenderer>() != null)
			{
			// The shader expects transparency rather than opacity, so an _Alpha of 0.25 is sent as
			// 0.75, and the default of 1 is sent as 0.
			GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", 1f - _Alpha);
			
			// Shadows need both the global _2DxFX.ActiveShadow flag and this component's
			// AddShadow. They are handled only on the SpriteRenderer path.
			if (_2DxFX.ActiveShadow == (true) && AddShadow == (true)) {
			GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.On;
			// Receiving shadows moves the material to render queue 2450 with "_Z" set to 1.
			// Otherwise it uses queue 3000 with "_Z" 0.
			if (ReceivedShadow == true) {
			GetComponent<Renderer>().receiveShadows = true;
			GetComponent<Renderer>().sharedMaterial.renderQueue = 2450;
			GetComponent<Renderer>().sharedMaterial.SetInt("_Z", (int)(1f));
			}else{
			GetComponent<Renderer>().receiveShadows = false;
				GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
				GetComponent<Renderer>().sharedMaterial.SetInt("_Z", (int)(0f));
			}}
			else{
			GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
			GetComponent<Renderer>().receiveShadows = false;
				GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
				GetComponent<Renderer>().sharedMaterial.SetInt("_Z", (int)(0f));
			}
			
			// Each mode writes a matching triple of "_BlendOp", "_SrcBlend" and "_DstBlend"
			// integers, which the shader reads as its blend state.
			if (BlendMode == 0) {
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
			}
			if (BlendMode == 1) {
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
			}
			if (BlendMode == 2) {
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
			}
			if (BlendMode == 3) {
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
			}
			if (BlendMode == 4) {
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
			}
			if (BlendMode == 5) {
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 10);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
			}
			if (BlendMode == 6) {
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 2);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
			}
			if (BlendMode == 7) {
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 4);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
			}
			if (BlendMode == 8) {
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 7);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
			}
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Value1", (float)(_Value1));
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Value2", (float)(_Value2));
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Value3", (float)(_Value3));
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Value4", (float)(_Value4));
			}
			else if(gameObject.GetComponent<Image>() != null)
			{
				// The UI path sends only alpha and the four values; blend mode and shadow settings
				// are not applied to Image materials.
				CanvasImage.material.SetFloat("_Alpha", 1f - _Alpha);
				CanvasImage.material.SetFloat("_Value1", (float)(_Value1));
				CanvasImage.material.SetFloat("_Value2", (float)(_Value2));
				CanvasImage.material.SetFloat("_Value3", (float)(_Value3));
				CanvasImage.material.SetFloat("_Value4", (float)(_Value4));
			}
			}
	}
	
	
	
	void OnDestroy () 
	{
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null){CanvasImage = gameObject.GetComponent<Image>();}
		
		// Runs only in the editor outside play mode, when the component is removed, so the owned
		// material is freed and the sprite material is restored.
		if(!Application.isPlaying && Application.isEditor)
			{
			if(tempMaterial != null){DestroyImmediate(tempMaterial);}
				if(gameObject.activeSelf)
		{
		if(defaultMaterial != null)
		{
				if(gameObject.GetComponent<SpriteRenderer>() != null){GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;}
				else if(gameObject.GetComponent<Image>() != null){CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.None;}
		}
		}
			}
	}
	
	
	
	void OnDisable () 
	{
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null){CanvasImage = gameObject.GetComponent<Image>();}
		
		// activeSelf is still true only when the component itself is disabled. When the whole
		// GameObject is deactivated, the material is left as it is.
		if(gameObject.activeSelf)
		{
		if(defaultMaterial != null)
		{
				if(gameObject.GetComponent<SpriteRenderer>() != null){GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;}
				else if(gameObject.GetComponent<Image>() != null){CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.None;}
		}
		}
	}
}
