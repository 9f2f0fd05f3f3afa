/*
 * Applies a blur shader effect to a sprite or UI image by giving the object a material built on
 * that shader, and pushes the inspector values into that material every frame, in edit mode too.
 * OnEnable installs either a fresh private material or the supplied ForceMaterial. Update switches
 * between the two when ForceMaterial is set or cleared, and ShaderChange records which one is
 * installed. While ActiveChange is true, Update writes alpha, blur strength, shadow and blend
 * settings each frame. OnDisable and OnDestroy put a default sprite material back.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
[System.Serializable]
[AddComponentMenu("2DxFX/Advanced Lightning/Blur")]
public class _2dxFX_AL_Blur : MonoBehaviour
{
	/// <summary>
	/// Looked up with Shader.Find both for the private material and for ForceMaterial, whose shader
	/// is overwritten with this one.
	/// </summary>
	string shader = "2DxFX/AL/Blur";
	[HideInInspector]
	public Material ForceMaterial;
	/// <summary>
	/// When false, Update only swaps materials and writes no parameters; OnEnable sets it back to
	/// true whenever no ForceMaterial is set.
	/// </summary>
	[HideInInspector]
	public bool ActiveChange = true;
	[HideInInspector]
	public bool AddShadow = true;
	[HideInInspector]
	[Range(0.0f, 1f)]
	public float _Alpha = 1f;
    [HideInInspector]
    [Range(0.0f, 10f)]
    public float Blur = 4f;
	[HideInInspector]
    public bool ReceivedShadow = false;
	[HideInInspector]
	public int BlendMode = 0;

		/// <summary>
		/// 0 means the private material is in use and 1 means ForceMaterial has been applied; Start
		/// resets it to 0 so that a ForceMaterial set in the inspector is installed on the first
		/// Update.
		/// </summary>
		[HideInInspector]
		public int ShaderChange;
		/// <summary>
		/// Created by this component when no ForceMaterial is given, and destroyed with
		/// DestroyImmediate before it is replaced.
		/// </summary>
		private Material tempMaterial;
		/// <summary>
		/// Sprites/Default material created once in OnEnable and restored on disable or destroy.
		/// </summary>
		private Material defaultMaterial;

		private Image CanvasImage;

void Update () {


  
	// The Image is fetched only while the cache is empty; later frames reuse it.
	if (gameObject.GetComponent<Image> () != null && CanvasImage == null) {
			CanvasImage = gameObject.GetComponent<Image> ();
		}

		// A newly set ForceMaterial replaces the private material once; setting ShaderChange to 1
		// stops this from repeating every frame.
		if (ShaderChange == 0 && ForceMaterial !=null) { 
			
			ShaderChange = 1;

			if (tempMaterial !=null) {
				DestroyImmediate (tempMaterial);
			}
if (gameObject.GetComponent<SpriteRenderer>() != null) {

				gameObject.GetComponent<Renderer>().sharedMaterial = ForceMaterial;

				}		
		else if(gameObject.GetComponent<Image> () != null)
{

				
				CanvasImage.material = ForceMaterial;
			}

				// The forced material's shader is replaced in place, so the assigned asset itself
				// now uses the blur shader.
				ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find (shader);
		}

		// Reverse transition: when ForceMaterial is cleared after being applied, a new private
		// material is built and installed, and ShaderChange goes back to 0.
		if (ForceMaterial ==null && ShaderChange ==1) { 
			
			if (tempMaterial !=null) {
				DestroyImmediate (tempMaterial);
			}
		
			tempMaterial = new Material (Shader.Find (shader));
			tempMaterial.hideFlags = HideFlags.None;

		if (gameObject.GetComponent<SpriteRenderer>() != null) {

				gameObject.GetComponent<Renderer>().sharedMaterial = tempMaterial;

				}		
		else if(gameObject.GetComponent<Image> () != null)
{

				
				CanvasImage.material = tempMaterial;
			}

			
			ShaderChange = 0;
		}

		if (ActiveChange == true) {


        // The sprite path writes through sharedMaterial, so when ForceMaterial is installed, every
        // object using that material sees these values.
        if (gameObject.GetComponent<SpriteRenderer>() != null) {
			gameObject.GetComponent<Renderer> ().sharedMaterial.SetFloat ("_Alpha", 1f - _Alpha);

			// Shadows are cast only when both the global _2DxFX.ActiveShadow flag and AddShadow
			// are true. Receiving them also needs ReceivedShadow, which gives render queue 2450
			// and _Z 1; otherwise the queue is 3000 and _Z is 0.
			if (_2DxFX.ActiveShadow == true && AddShadow == true) {

				gameObject.GetComponent<Renderer> ().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;

				if (ReceivedShadow == true) {
					gameObject.GetComponent<Renderer> ().receiveShadows = true;
					gameObject.GetComponent<Renderer> ().sharedMaterial.renderQueue = 2450;
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_Z", 1);


				} else {
					gameObject.GetComponent<Renderer> ().receiveShadows = false;
					gameObject.GetComponent<Renderer> ().sharedMaterial.renderQueue = 3000;
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_Z", 0);
				}

			} else {
				gameObject.GetComponent<Renderer> ().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				gameObject.GetComponent<Renderer> ().receiveShadows = false;
				gameObject.GetComponent<Renderer> ().sharedMaterial.renderQueue = 3000; 
				gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_Z", 0); 

			}



			// These blend presets apply to sprites only; the Image branch below sets just alpha
			// and blur.
			if (BlendMode == 0) {

					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 0);
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_SrcBlend", 1);
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_DstBlend", 10);
		}

				if (BlendMode == 1) {

					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 0);  
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_SrcBlend", 1);
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_DstBlend", 1);

		}


				if (BlendMode == 2) {

					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 2);  
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_SrcBlend", 1); 
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_DstBlend", 2); 

				}


				if (BlendMode == 3) {

					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 4);  
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_SrcBlend", 1);
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_DstBlend", 1);

				}

				if (BlendMode == 4) {

					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 2);  
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_SrcBlend", 1);
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_DstBlend", 1);

				}

				if (BlendMode == 5) {

					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 4);  
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_SrcBlend", 10);
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_DstBlend", 10);

				}

				if (BlendMode == 6) {

					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 0);  
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_SrcBlend", 2);
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_DstBlend", 10);

				}

				if (BlendMode == 7) {

					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 0);  
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_SrcBlend", 4);
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_DstBlend", 1);

				}

				if (BlendMode == 8) {

					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 2);  
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_SrcBlend", 7);
					gameObject.GetComponent<Renderer> ().sharedMaterial.SetInt("_DstBlend", 2);

				}





        gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat("_Distortion", Blur);
		} else {
            if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material.SetFloat("_Alpha", 1f - _Alpha);
                CanvasImage.material.SetFloat("_Distortion", Blur);
				}

		}
		}

}
/// <summary>
/// Runs the same update on demand from other code.
/// </summary>
public void CallUpdate () {
		Update ();
}

		/// <summary>
		/// When both components exist, the SpriteRenderer takes precedence over the Image, both
		/// here and in the other callbacks.
		/// </summary>
		void OnEnable()
		{
if (gameObject.GetComponent<Image> () != null && CanvasImage == null) {
			CanvasImage = gameObject.GetComponent<Image> ();
		}


			if (defaultMaterial == null) {defaultMaterial = new Material (Shader.Find ("Sprites/Default"));}
		if (ForceMaterial == null) {
			ActiveChange = true;

		tempMaterial = new Material (Shader.Find (shader));
tempMaterial.hideFlags = HideFlags.None;

if (gameObject.GetComponent<SpriteRenderer>() != null) {

gameObject.GetComponent<Renderer>().sharedMaterial = tempMaterial;

}		
else if(gameObject.GetComponent<Image> () != null)
{

				CanvasImage.material = tempMaterial;
			}

			
		} else {

			ForceMaterial.shader = Shader.Find (shader);
						ForceMaterial.hideFlags = HideFlags.None;

if (gameObject.GetComponent<SpriteRenderer>() != null) {

gameObject.GetComponent<Renderer>().sharedMaterial = ForceMaterial;

}		
else if(gameObject.GetComponent<Image> () != null)
{

				CanvasImage.material = ForceMaterial;
			}



		}

		}
		/// <summary>
		/// The default material is restored only while the GameObject itself is active. Disabling
		/// just this component swaps materials back, but deactivating the object leaves the blur
		/// material in place.
		/// </summary>
		void OnDisable()
		{
if (gameObject.GetComponent<Image> () != null && CanvasImage == null) {
			CanvasImage = gameObject.GetComponent<Image> ();
		}

				if(gameObject.activeSelf && defaultMaterial != null){
if (gameObject.GetComponent<SpriteRenderer>() != null) {


gameObject.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					gameObject.GetComponent<Renderer> ().sharedMaterial.hideFlags = HideFlags.None;
				}			
else if(gameObject.GetComponent<Image> () != null)
{


				CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
			}
					
				}	


		}


		/// <summary>
		/// Caches the Image before any other callback uses it.
		/// </summary>
		void Awake()
		{
if (gameObject.GetComponent<Image> () != null) {
			CanvasImage = gameObject.GetComponent<Image> ();
		}

		}


		void OnDestroy()
		{

if (gameObject.GetComponent<Image> () != null && CanvasImage == null) {
			CanvasImage = gameObject.GetComponent<Image> ();
		}

			// Runs only in the editor outside play mode: the private material is destroyed and, if
			// the object is active, the default material is restored.
			if (!Application.isPlaying && Application.isEditor)
			{
				
				if (tempMaterial != null)
					DestroyImmediate (tempMaterial);
								if(gameObject.activeSelf && defaultMaterial != null){
if (gameObject.GetComponent<SpriteRenderer>() != null) {

							gameObject.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					gameObject.GetComponent<Renderer> ().sharedMaterial.hideFlags = HideFlags.None;
				}			
else if(gameObject.GetComponent<Image> () != null)
{

				CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
			}
			
				}

			}

		}
		void Start()
		{ 
			// Forces the first Update to apply any ForceMaterial that was set before play started.
			ShaderChange = 0; 
		}





}
