using UnityEngine;
using UnityEngine.UI;											// Needed for the RawImage
[System.Serializable]
[ExecuteInEditMode]												// Needed for altering the uniform properties in the Unity editor

[AddComponentMenu("2DxFX/Raw/Raw_Negative")]					// Let's make it accessible in the Component menus
public class _2dxFX_Raw_Negative : MonoBehaviour
{
private string shader = "2DxFX/Standard/Negative";

	[HideInInspector]
	public bool ActiveChange = true;
	private Material tempMaterial;							// This is our temporary, unique material (not shared)
	private Material defaultMaterial;						// Holds a default fallback material
	
	// The ones below are the declarations if the Raw Image Unity component
	private RawImage CanvasImage;							// Attach the Raw Image we're rendering on
	
[Range(0, 1)]
[HideInInspector]										// This will hide the property in the inspector
public float _Alpha = 1;

[HideInInspector]
[Range(0, 1)]
public float Negative = 1;

[HideInInspector]										// Hides public material property so we can use one of our own
public Material ForceMaterial;
[HideInInspector]										// Hides material instancing status
public int ShaderChange;
	
	void Awake ()
	{
	// CanvasImage stays null on objects without a RawImage. Every RawImage branch below is guarded
	// by a GetComponent check for that reason.
	if (gameObject.GetComponent<RawImage>()!=(null))
	CanvasImage = gameObject.GetComponent<RawImage>();
	}

	void Start () 										// Use this for initialization
	{
		// Starting at 0 lets a ForceMaterial that was set in the inspector be applied on the first
		// Update.
		ShaderChange = 0;
	}

void Update()
	{
	
	// Check for RawImage so there's no null exceptions
	if (gameObject.GetComponent<RawImage>()!=(null))	
	if (CanvasImage==(null))							
	CanvasImage = gameObject.GetComponent<RawImage>();
	
	
	{

	// ShaderChange works as a latch: 0 means a ForceMaterial may be applied, 1 means it has been
	// applied. The block below resets it to 0 once ForceMaterial is cleared, so each material
	// switch runs only once rather than every frame.
	if (ShaderChange == 0 && ForceMaterial!=(null))		// ForceMaterial change
	{
		ShaderChange = 1;
		
			// The modified Raw Image component takes on the value of the new material for the Raw Image Component
			if (tempMaterial!=(null))						// First, eliminate by destoying our temporary material
			DestroyImmediate(tempMaterial);
				// A SpriteRenderer takes priority over a RawImage when the object has both.
				if (gameObject.GetComponent<SpriteRenderer>()!=(null))  // Calling material IS sharedMaterial
				GetComponent<SpriteRenderer>().sharedMaterial = ForceMaterial;
				
				else if (gameObject.GetComponent<RawImage>()!=(null))
				CanvasImage.material = ForceMaterial;

				ForceMaterial.hideFlags = HideFlags.None;
				// The forced material's shader is overwritten, which changes that material asset
				// wherever else it is used.
				ForceMaterial.shader = Shader.Find(shader);			// We set a new shader type for our material
				// With ActiveChange false, Update stops writing _Alpha and Negative, so a forced
				// material keeps its own property values.
				ActiveChange = false;
	}
		// The Raw Image Component takes on a temporary material if no public material is used
	if (ForceMaterial==(null) && ShaderChange == 1)		// Material defaults if public is not on
	{
		
	
		// The old temporary material is destroyed before it is replaced, so instances do not pile
		// up while switching in the editor.
		if (tempMaterial!=(null))						// Do another check here to for our temp material
		DestroyImmediate(tempMaterial);					
		
		// A fresh material is created each time so that Negative and _Alpha values are not shared
		// with other objects.
		tempMaterial = new Material(Shader.Find(shader));		// The temp material above is set the new shader
		tempMaterial.hideFlags = HideFlags.None;
		
				// The calls for the Sprite Renderer
				if (gameObject.GetComponent<SpriteRenderer>()!=(null))
				GetComponent<SpriteRenderer>().sharedMaterial = tempMaterial;		// Call the component altered for instancing
				
				// The call for the Canvas Image
				else if (gameObject.GetComponent<RawImage>()!=(null))
				CanvasImage.material = tempMaterial;

		
		ShaderChange = 0;										// The interior IF statement is reset
		ActiveChange = true;
	}

	if (ActiveChange == true)									// Call the material
	{
	
	
	if (gameObject.GetComponent<SpriteRenderer>()!=(null))			// SpriteRenderer is the one we've found for showing Sprites
	{
		// The shader reads _Alpha inverted. With an inspector value of 1 it receives 0, and with
		// 0.25 it receives 0.75.
		GetComponent<SpriteRenderer>().sharedMaterial.SetFloat("_Alpha", 1-_Alpha);
		// Negative is sent under the shader's _Distortion property name. Renaming either side
		// breaks the link between them.
		GetComponent<SpriteRenderer>().sharedMaterial.SetFloat("_Distortion", Negative);
							
	}
	else if (gameObject.GetComponent<RawImage>()!=(null))			// Canvas Renderer shows that an Image 
	{
		CanvasImage.material.SetFloat("_Alpha", 1-_Alpha);
		CanvasImage.material.SetFloat("_Distortion", Negative);

		}

	}
	}
	}	

	void OnEnable ()
	{
	if (gameObject.GetComponent<RawImage>()!=(null))
	if (CanvasImage==(null))
	CanvasImage = gameObject.GetComponent<RawImage>();
		// The default fallback is created once and reused by OnDisable and OnDestroy.
		if (defaultMaterial == null)
		defaultMaterial = new Material(Shader.Find("Sprites/Default"));

		if (ForceMaterial == null)
		{
			ActiveChange = true;
			// OnEnable creates a new temporary material without destroying an earlier one.
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
				if (gameObject.GetComponent<SpriteRenderer>()!=(null))
				GetComponent<SpriteRenderer>().sharedMaterial = tempMaterial;
				else if (gameObject.GetComponent<RawImage>()!=(null))
				CanvasImage.material = tempMaterial;
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;
				if (gameObject.GetComponent<SpriteRenderer>()!=(null))
				GetComponent<SpriteRenderer>().sharedMaterial = ForceMaterial;
				else if (gameObject.GetComponent<RawImage>()!=(null))
				CanvasImage.material = ForceMaterial;
		}
	}
	
// Extra functions for disabling and destroy saves	
	
	// The next thing to do is freeze the values in the editor if the component is disabled
	// The problem with the modified component is if we insert a value for a prop, once the material object is
	// destroyed, when the component shows up again it somehow get access and takes over the unshared material value
	// The code below will prevent unknown changes
	// Note that since we're using the RawImage component, as there no renderer assigned to the object, there is no
	// way to save the last edited value for the object. After restart, the values explicitely revert back to zero for 
	// everything.
	void OnDisable () 
	{
	if (gameObject.GetComponent<RawImage>()!=(null))
	if (CanvasImage==(null))
	CanvasImage = gameObject.GetComponent<RawImage>();
		// The default material is only put back while the object itself is active. Disabling the
		// whole GameObject leaves the effect material in place.
		if ((gameObject.activeSelf == true)&&	(defaultMaterial != (null)))
		{
				if (gameObject.GetComponent<SpriteRenderer>()!=(null))
				{
				GetComponent<SpriteRenderer>().sharedMaterial = defaultMaterial;
				GetComponent<SpriteRenderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
					else if (gameObject.GetComponent<RawImage>()!=(null))
					{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
					}
			
		}
	}	
		// Runs when component is destroyed, much like OnDisable
	void OnDestroy () 
	{
	if (gameObject.GetComponent<RawImage>()!=(null))
	if (CanvasImage==(null))
	CanvasImage = gameObject.GetComponent<RawImage>();
	// The rest of the code below reproduces the same effect as OnDisable
			if (!Application.isPlaying && Application.isEditor)				// Wait, make sure we are not in playing mode
		{
		if (tempMaterial != null) 										// We check to see if there's a temporary material
		DestroyImmediate(tempMaterial);
			if ((gameObject.activeSelf == true)&& defaultMaterial != (null))
			{
				if (gameObject.GetComponent<SpriteRenderer>()!=(null))
				{
				GetComponent<SpriteRenderer>().sharedMaterial = defaultMaterial;
				GetComponent<SpriteRenderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
					else if (gameObject.GetComponent<RawImage>()!=(null))
					{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
					}
			}	
		}
	}	
	// Just a quick function for calling from the editor @script
	public void CallUpdate()
	{
	// Running Update directly lets editor code push property changes outside the normal frame
	// loop.
	Update();
	}
}
