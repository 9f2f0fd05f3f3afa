using UnityEngine;
using UnityEngine.UI;

#if UNITY_EDITOR
using UnityEditor;
#endif

[ExecuteInEditMode]
[System.Serializable]
[AddComponentMenu ("2DxFX/Advanced Lightning/Heat")]
public class _2dxFX_AL_Heat : MonoBehaviour 
{
	//Variables
	private string shader = "2DxFX/AL/Heat";
	
	//Properties
	[Range (0, 1)][HideInInspector]	public	float  	_Alpha			= 1f;
	[Range (0, 4)][HideInInspector]	public	float  	Heat			= 1f;
	[Range (0, 4)][HideInInspector]	public	float  	Speed			= 1f;
	
	//Properties
	[HideInInspector]	public	Material	ForceMaterial		= null;
	[HideInInspector]	public	bool		ReceivedShadow 	= false;
	[HideInInspector]	public	bool		ActiveChange 	= true;
	[HideInInspector]	public	bool		AddShadow 		= true;
	[HideInInspector]	public	int			BlendMode 		= 0;
	[HideInInspector]	public	int			ShaderChange 	= 0;
	
	
	private Material tempMaterial;
	private Material defaultMaterial;
	private Image CanvasImage = null;
	
	
	//Call Update
	public void CallUpdate ()
	{
		Update ();
	}
	
	void Awake ()
	{
	
		if(gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
	
	}
	
		
	void OnEnable ()
	{
	
		if(gameObject.GetComponent<Image>() != null)
		{
			
			if(CanvasImage == null)
			{
				CanvasImage = gameObject.GetComponent<Image>();
			}
		}
	
		
	
		//Add Material
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material (Shader.Find ("Sprites/Default"));
		}
		
		if (ForceMaterial == null)
		{
			ActiveChange = true;
			tempMaterial = new Material (Shader.Find (shader));
			tempMaterial.hideFlags = HideFlags.None;
			       
				   
		if(gameObject.GetComponent<SpriteRenderer>() != null)
		{
			gameObject.GetComponent<Renderer>().sharedMaterial = tempMaterial;
			
			
		}
		
		else if(gameObject.GetComponent<Image>() != null)
		{
				CanvasImage.material = tempMaterial;
			
			
		}
			
		}
		else
		{
			//Change Shader
			ForceMaterial.shader = Shader.Find (shader);
			
			ForceMaterial.hideFlags = HideFlags.None;
			
			if(gameObject.GetComponent<SpriteRenderer>() != null)
		{
			gameObject.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
		}
		
			
		else if(gameObject.GetComponent<Image>() != null)
		{
				CanvasImage.material = ForceMaterial;
			
		}
		}
	}
	
	
	void OnDisable ()
	{
	
		if(gameObject.GetComponent<Image>() != null)
		{
			
			if(CanvasImage == null)
			{
				CanvasImage = gameObject.GetComponent<Image>();
			}
		}
		
		if (gameObject.activeSelf)
		{
		if (defaultMaterial != null)
		{
		if(gameObject.GetComponent<SpriteRenderer>() != null)
		{
			gameObject.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
			gameObject.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
		}
		
		else if(gameObject.GetComponent<Image>() != null)
		{
			CanvasImage.material = defaultMaterial;
			CanvasImage.material.hideFlags = HideFlags.None;
		}
	}
	}
	}
	
	
	
	void Start ()
	{
		ShaderChange = 0;
	}
	
	
	void OnDestroy ()
	{
		
		if(gameObject.GetComponent<Image>() != null)
		{
			
			if(CanvasImage == null)
			{
				CanvasImage = gameObject.GetComponent<Image>();
			}
		}
		
		//Destroy the dummy material if any when you remove the component
		if (!Application.isPlaying)
		if(Application.isEditor)
		{
		if (tempMaterial != null)
		{
			DestroyImmediate (tempMaterial);
		}
		
		
		if (gameObject.activeSelf)
		{
			
		if (defaultMaterial != null)
		{
		if(gameObject.GetComponent<SpriteRenderer>() != null)
		{
			gameObject.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
			gameObject.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
		}
		
		else if(gameObject.GetComponent<Image>() != null)
		{
			CanvasImage.material = defaultMaterial;
			CanvasImage.material.hideFlags = HideFlags.None;
			
		}
	}
		}
		}
	}
	
	
	void Update ()
	{
		
		if(gameObject.GetComponent<Image>() != null)
		{
			
			if(CanvasImage == null)
			{
				CanvasImage = gameObject.GetComponent<Image>();
			}
		}
		
		//Create Material
		if ((ShaderChange == 0) && (ForceMaterial != null))
		{
		ShaderChange = 1;
		
		if (tempMaterial != null)
		{
			DestroyImmediate (tempMaterial);
		}
		
		
		if(gameObject.GetComponent<SpriteRenderer>() != null)
			{
		gameObject.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
		}
		
		else if(gameObject.GetComponent<Image>() != null)
		{
			CanvasImage.material = ForceMaterial;
		}
		
		ForceMaterial.hideFlags = HideFlags.None;
		ForceMaterial.shader = Shader.Find (shader);
		}
		
		if ((ForceMaterial == null) && (ShaderChange == 1))
		{
		if (tempMaterial != null)
		{
			DestroyImmediate (tempMaterial);
		}
		
		tempMaterial = new Material (Shader.Find (shader));
		tempMaterial.hideFlags = HideFlags.None;
		
		
		if(gameObject.GetComponent<SpriteRenderer>() != null)
			{
		gameObject.GetComponent<Renderer>().sharedMaterial = tempMaterial;
		}
		
		else if(gameObject.GetComponent<Image>() != null)
		{
			CanvasImage.material = tempMaterial;
		}
		
		ShaderChange = 0;
		}
		
		
		if (ActiveChange)
		{
		//For Sprite
		if(gameObject.GetComponent<SpriteRenderer>() != null)
			{
		
		
		gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat ("_Alpha", 1f-_Alpha);
		
		
		
		//Shadow Rendering-Removing
		if ((_2DxFX.ActiveShadow)  && (AddShadow))
		{
		gameObject.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
		
		
		if (ReceivedShadow)
		{
			gameObject.GetComponent<Renderer>().receiveShadows = true;
			gameObject.GetComponent<Renderer>().sharedMaterial.renderQueue = 2450;
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_Z", 1);
		}
		
		else
		{
			gameObject.GetComponent<Renderer>().receiveShadows = false;
			gameObject.GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_Z", 0);
		}
		}
		
		else
		{
			gameObject.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
			gameObject.GetComponent<Renderer>().receiveShadows = false;
			gameObject.GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_Z", 0);
		}
		
		
		
		//Blend Mode Algorithm
		
		if (BlendMode == 0)
		{
			//Normal
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 10);
		}
		
		if (BlendMode == 1)
		{
			//Additive
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
		}
		
		if (BlendMode == 2)
		{
			//Multiply
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 2);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 2);
		}
		
		if (BlendMode == 3)
		{
			//Min
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 4);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
		}
		
		if (BlendMode == 4)
		{
			//Max
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 2);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
		}
		
		if (BlendMode == 5)
		{
			//SubAlpha
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 4);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 10);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 10);
		}
		
		if (BlendMode == 6)
		{
			//LeftShift
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 2);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 10);
		}
		
		if (BlendMode == 7)
		{
			//RightShift
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 4);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
		}
		
		if (BlendMode == 8)
		{
			//Screen
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 2);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 7);
			gameObject.GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 2);
		}

		
		//Property Control
		gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat ("_Distortion", Heat);
		gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat ("_Speed", Speed);
		
			}
			
			else if(gameObject.GetComponent<Image>() != null)
		{
		//For UI Canvas
		CanvasImage.material.SetFloat ("_Alpha", 1f-_Alpha);
		CanvasImage.material.SetFloat ("_Distortion", Heat);
		CanvasImage.material.SetFloat ("_Speed", Speed);
		}
		}
		
		
		
		
		
	}
}
