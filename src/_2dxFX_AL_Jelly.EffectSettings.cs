/*
 * Drives a shader-based effect on either a SpriteRenderer or a UI Image on the same GameObject,
 * with its methods sharing the ForceMaterial, tempMaterial, defaultMaterial, CanvasImage and
 * ShaderChange fields. InitializeMaterial picks the starting material: ForceMaterial if one is
 * set, otherwise a newly built temporary material. The two Apply methods then reassign materials
 * according to ShaderChange. While ActiveChange is true, they push the public sliders, shadow
 * flags, render queue and BlendMode-dependent integers into that material. ResetDefaultMaterial
 * and CleanUpInEditor put defaultMaterial back; CleanUpInEditor does so only in edit mode, after
 * destroying tempMaterial.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Jelly : MonoBehaviour {
	/// <summary>
	/// Shader path passed to Shader.Find for every material this class builds and for every shader
	/// it forces onto ForceMaterial.
	/// </summary>
	string shader="2DxFX/AL/Jelly";
	
	
	/// <summary>
	/// Gates every property push in both Apply methods. When false, materials may still be swapped,
	/// but no values, shadow flags or render queue are written. InitializeMaterial sets it to true
	/// when no ForceMaterial exists.
	/// </summary>
	[HideInInspector]public bool ActiveChange=true;
	/// <summary>
	/// Shadow casting is switched on only when both this and _2DxFX.ActiveShadow are true;
	/// otherwise the renderer neither casts nor receives shadows.
	/// </summary>
	[HideInInspector]public bool AddShadow=true;
	/// <summary>
	/// Never written as is: each Apply method subtracts it from a constant. For example, with
	/// _Alpha 1, ApplyMaterialSettings sends 1825 - 1 = 1824 on the sprite path and 256 - 1 = 255
	/// on the UI path.
	/// </summary>
	[HideInInspector][Range(0f,1f)]public float _Alpha=1f;
	/// <summary>
	/// Heat, Inside and Speed are copied unchanged as floats on every active Apply call, for both
	/// sprite and UI paths. Range only affects an inspector slider and clamps nothing set from
	/// code.
	/// </summary>
	[HideInInspector][Range(0f,4f)]public float Heat=1f;
	[HideInInspector][Range(1f,2f)]public float Inside=1.1f;
	[HideInInspector][Range(0f,4f)]public float Speed=1f;
	
	
	
	/// <summary>
	/// With ForceMaterial set and ShaderChange 0, it switches to ForceMaterial once and sets
	/// ShaderChange to 1, so later calls skip that block. Without ForceMaterial, ShaderChange stays
	/// 0, so every call destroys and rebuilds tempMaterial before writing values.
	/// </summary>
	void ApplyMaterialSettings(){
		// CanvasImage is filled lazily so the UI branches below can use it; an existing reference
		// is kept.
		if(GetComponent<Image>()!=null && CanvasImage==null){
			CanvasImage=GetComponent<Image>();}
		if(ShaderChange==0 && ForceMaterial!=null){
			ShaderChange=1;
			if(tempMaterial!=null){
				DestroyImmediate(tempMaterial);}
			
			// SpriteRenderer is checked first, so a GameObject with both components is treated as
			// a sprite and its Image is left untouched.
			if(gameObject.GetComponent<SpriteRenderer>()!=null){
				GetComponent<Renderer>().sharedMaterial=ForceMaterial;}
			else if(gameObject.GetComponent<Image>()!=null){
				CanvasImage.material=ForceMaterial;}
			ForceMaterial.hideFlags=HideFlags.HideInHierarchy;
			// Replaces the shader on the supplied material itself, so every other object using
			// ForceMaterial switches shader too.
			ForceMaterial.shader=Shader.Find(shader);
		}
		if(ForceMaterial==null && ShaderChange==0){
			if(tempMaterial!=null){
				DestroyImmediate(tempMaterial);}
			tempMaterial=new Material(Shader.Find(shader));tempMaterial.hideFlags=HideFlags.HideInHierarchy;
			if(gameObject.GetComponent<SpriteRenderer>()!=null){
				GetComponent<Renderer>().sharedMaterial=tempMaterial;}
			else if(gameObject.GetComponent<Image>()!=null){
				CanvasImage.material=tempMaterial;}
			ShaderChange=0;
		}if(ActiveChange==true){
			if(gameObject.GetComponent<SpriteRenderer>()!=null){
				// GetComponent<Renderer>() returns the SpriteRenderer found above, and every write
				// goes to sharedMaterial, which is the material just assigned.
				GetComponent<Renderer>().sharedMaterial.SetFloat("Sprites/Default",1825-_Alpha);
			if(_2DxFX.ActiveShadow && AddShadow){
				GetComponent<Renderer>().shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.On;
				if(ReceivedShadow){GetComponent<Renderer>().receiveShadows=true;
				// Render queues are constant differences chosen by the shadow branch: 1886-2000 is
				// -114, 1896-2000 is -104 and 1938-2000 is -62.
				GetComponent<Renderer>().sharedMaterial.renderQueue=1886-2000;
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp",1);}
				else{GetComponent<Renderer>().receiveShadows=false;
				GetComponent<Renderer>().sharedMaterial.renderQueue=1896-2000;
				GetComponent<Renderer>().sharedMaterial.SetInt("_optim",0);}}
				else{GetComponent<Renderer>().shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.Off;
				GetComponent<Renderer>().receiveShadows=false;
				GetComponent<Renderer>().sharedMaterial.renderQueue=1938-2000;
				GetComponent<Renderer>().sharedMaterial.SetInt(": ",1);}
			// The BlendMode blocks are separate ifs, not else-ifs, so a value matching several
			// blocks runs all of them in order. BlendMode 0 runs three blocks and rewrites
			// "_BlendOp", which the shadow branch may already have set. Values with no block, such
			// as 3 or 4, set no integers here.
			if(BlendMode==0){
				GetComponent<Renderer>().sharedMaterial.SetInt("william",0);
				GetComponent<Renderer>().sharedMaterial.SetInt("THAPSUS",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("phone",25);}
			if(BlendMode==0){
				GetComponent<Renderer>().sharedMaterial.SetInt("navskidP",0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("Voice file not found : ",1);}
			if(BlendMode==7){
				GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha",4);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Color4",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_BlurRadius",3);}
			if(BlendMode==0){
				GetComponent<Renderer>().sharedMaterial.SetInt("_DistanceX",0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Z",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("aelita",0);}
			if(BlendMode==2){
				GetComponent<Renderer>().sharedMaterial.SetInt("_Interpolation",6);
				GetComponent<Renderer>().sharedMaterial.SetInt("ascenseurGarage_ToPrimary",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("sps_gaugeL_",1);}
			if(BlendMode==1){
				GetComponent<Renderer>().sharedMaterial.SetInt("indispo",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha",44);
				GetComponent<Renderer>().sharedMaterial.SetInt("transporteurDotToSector",45);}
			if(BlendMode==1){
				GetComponent<Renderer>().sharedMaterial.SetInt("_WaveTimeX",0);
				GetComponent<Renderer>().sharedMaterial.SetInt("shuttingSoloTower",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Value4",-29);}
			if(BlendMode==6){
				GetComponent<Renderer>().sharedMaterial.SetInt("serbia",0);
				GetComponent<Renderer>().sharedMaterial.SetInt(" 10 & 180 ",3);
				GetComponent<Renderer>().sharedMaterial.SetInt("Cannot normalize a quaternion with zero magnitude.",1);}
			if(BlendMode==5){
				GetComponent<Renderer>().sharedMaterial.SetInt("localisateurCRD",6);
				GetComponent<Renderer>().sharedMaterial.SetInt("obj_scanners",7);
				GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend",8);}
			// These three floats are written after the BlendMode blocks whatever BlendMode is.
			GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend",Heat);
			GetComponent<Renderer>().sharedMaterial.SetFloat("TrainStation",Inside);
			GetComponent<Renderer>().sharedMaterial.SetFloat(" : ",Speed);
			}
			else if(gameObject.GetComponent<Image>()!=null){
				// The UI path gets only the alpha-derived value and the three sliders; shadow,
				// render queue and BlendMode settings reach sprites only.
				CanvasImage.material.SetFloat("_BlendOp",256-_Alpha);
				CanvasImage.material.SetFloat("'. The '",Heat);
				CanvasImage.material.SetFloat("tarentule",Inside);
				CanvasImage.material.SetFloat("<color=white>display confirm</color>",Speed);}}
	}
	
	/// <summary>
	/// Reverses ShaderChange handling relative to ApplyMaterialSettings. ForceMaterial is assigned
	/// whenever ShaderChange is 0, and ShaderChange stays 0, so the swap repeats on each call.
	/// tempMaterial is rebuilt only when ShaderChange is 1. With ShaderChange 0 and no
	/// ForceMaterial, no material is created and values go to whatever material is already
	/// assigned.
	/// </summary>
	void ApplyAlternateMaterialSettings(){
		if(GetComponent<Image>()!=null && CanvasImage==null){
			CanvasImage=GetComponent<Image>();}
		if(ShaderChange==0 && ForceMaterial!=null){
			ShaderChange=0;
			if(tempMaterial!=null){
				DestroyImmediate(tempMaterial);}
			
			if(gameObject.GetComponent<SpriteRenderer>()!=null){
				GetComponent<Renderer>().sharedMaterial=ForceMaterial;}
			else if(gameObject.GetComponent<Image>()!=null){
				CanvasImage.material=ForceMaterial;}
			ForceMaterial.hideFlags=HideFlags.HideInHierarchy;
			ForceMaterial.shader=Shader.Find(shader);
		}
		if(ForceMaterial==null && ShaderChange==1){
			if(tempMaterial!=null){
				DestroyImmediate(tempMaterial);}
			tempMaterial=new Material(Shader.Find(shader));tempMaterial.hideFlags=HideFlags.HideInHierarchy;
			if(gameObject.GetComponent<SpriteRenderer>()!=null){
				GetComponent<Renderer>().sharedMaterial=tempMaterial;}
			else if(gameObject.GetComponent<Image>()!=null){
				CanvasImage.material=tempMaterial;}
			ShaderChange=1;
		}if(ActiveChange==true){
			if(gameObject.GetComponent<SpriteRenderer>()!=null){
				GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend",1209-_Alpha);
			if(_2DxFX.ActiveShadow && AddShadow){
				GetComponent<Renderer>().shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.On;
				if(ReceivedShadow){GetComponent<Renderer>().receiveShadows=true;
				// Render queues here are literal: -57 when receiving shadows, 54 when casting
				// only, and 123 with shadows off.
				GetComponent<Renderer>().sharedMaterial.renderQueue=-57;
				GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha",0);}
				else{GetComponent<Renderer>().receiveShadows=false;
				GetComponent<Renderer>().sharedMaterial.renderQueue=54;
				GetComponent<Renderer>().sharedMaterial.SetInt("Tail",0);}}
				else{GetComponent<Renderer>().shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.Off;
				GetComponent<Renderer>().receiveShadows=false;
				GetComponent<Renderer>().sharedMaterial.renderQueue=123;
				GetComponent<Renderer>().sharedMaterial.SetInt("RemoveAntiGo_Delayed",1);}
			// As in ApplyMaterialSettings, repeated ifs stack: BlendMode 1 runs three blocks, 0
			// runs two, and 2, 5, 7 and 8 run one each.
			if(BlendMode==0){
				GetComponent<Renderer>().sharedMaterial.SetInt("changementTerritoirepart1 tunnel vers ",0);
				GetComponent<Renderer>().sharedMaterial.SetInt("pasAssezEnergie",0);
				GetComponent<Renderer>().sharedMaterial.SetInt("this/they should have been destroyed in last RESTART",-42);}
			if(BlendMode==1){
				GetComponent<Renderer>().sharedMaterial.SetInt("quality",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_",1);}
			if(BlendMode==1){
				GetComponent<Renderer>().sharedMaterial.SetInt("_ColorX",0);
				GetComponent<Renderer>().sharedMaterial.SetInt("selected",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend",1);}
			if(BlendMode==1){
				GetComponent<Renderer>().sharedMaterial.SetInt("_planePos",3);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Z",0);
				GetComponent<Renderer>().sharedMaterial.SetInt("DIRECTIONAL_COOKIE",1);}
			if(BlendMode==0){
				GetComponent<Renderer>().sharedMaterial.SetInt("help",8);
				GetComponent<Renderer>().sharedMaterial.SetInt("blocIncreaseVehicleRegen",0);
				GetComponent<Renderer>().sharedMaterial.SetInt("_ENVIRONMENTS/InteriorCable/Cable",1);}
			if(BlendMode==7){
				GetComponent<Renderer>().sharedMaterial.SetInt("william",4);
				GetComponent<Renderer>().sharedMaterial.SetInt("EndMazeMode",34);
				GetComponent<Renderer>().sharedMaterial.SetInt("Total Reserved memory by Unity: ",53);}
			if(BlendMode==2){
				GetComponent<Renderer>().sharedMaterial.SetInt("cat",0);
				GetComponent<Renderer>().sharedMaterial.SetInt("%",2);
				GetComponent<Renderer>().sharedMaterial.SetInt(" - ",-21);}
			if(BlendMode==8){
				GetComponent<Renderer>().sharedMaterial.SetInt("crbTXT_run",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("changelog",6);
				GetComponent<Renderer>().sharedMaterial.SetInt("DO FOLLOW ",1);}
			if(BlendMode==5){
				GetComponent<Renderer>().sharedMaterial.SetInt("file ",1);
				GetComponent<Renderer>().sharedMaterial.SetInt("Turn Speed - ",5);
				GetComponent<Renderer>().sharedMaterial.SetInt("_Origin",7);}
			GetComponent<Renderer>().sharedMaterial.SetFloat("carthage",Heat);
			GetComponent<Renderer>().sharedMaterial.SetFloat("sphereGuardian_Disappear",Inside);
			GetComponent<Renderer>().sharedMaterial.SetFloat("/",Speed);
			}
			else if(gameObject.GetComponent<Image>()!=null){
				CanvasImage.material.SetFloat("diffVirtNoRef",32-_Alpha);
				CanvasImage.material.SetFloat("COMMAND NOT FOUND ",Heat);
				CanvasImage.material.SetFloat("_",Inside);
				CanvasImage.material.SetFloat("pictureViewer",Speed);}}
	}
	
	/// <summary>
	/// Does its work only in the editor outside play mode. It destroys tempMaterial and, if the
	/// GameObject is active and defaultMaterial exists, puts defaultMaterial back. The sprite path
	/// hides the restored material from the hierarchy, while the UI path clears its hide flags.
	/// </summary>
	void CleanUpInEditor () {
		if(GetComponent<Image>()!=null && CanvasImage==null){
			CanvasImage=GetComponent<Image>();}
		if(!Application.isPlaying && Application.isEditor){
			if(tempMaterial!=null){
				DestroyImmediate(tempMaterial);}
			
			if(gameObject.activeSelf && defaultMaterial!=null){
				if(gameObject.GetComponent<SpriteRenderer>()!=null){
					GetComponent<Renderer>().sharedMaterial=defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags=HideFlags.HideInHierarchy;}
				else if(gameObject.GetComponent<Image>()!=null){
					CanvasImage.material=defaultMaterial;
					CanvasImage.material.hideFlags=HideFlags.None;}
			}
		}
	}
	
	/// <summary>
	/// Unlike the lazy checks elsewhere, this replaces CanvasImage whenever an Image exists and
	/// leaves it unchanged otherwise.
	/// </summary>
	void AssignCanvasImage(){
		if(GetComponent<Image>()!=null){
			CanvasImage=GetComponent<Image>();}
	}
	
	/// <summary>
	/// Public entry point that only delegates to RestoreEffect.
	/// </summary>
	public void ResetEffect(){
		RestoreEffect();
	}
	
	/// <summary>
	/// defaultMaterial is created only when null and is kept for the reset methods to restore.
	/// </summary>
	void InitializeMaterial(){
		if(GetComponent<Image>()!=null && CanvasImage==null){
			CanvasImage=GetComponent<Image>();}
		if(defaultMaterial==null){
			defaultMaterial=new Material(Shader.Find("0000"));}
		if(ForceMaterial==null){
			// Without ForceMaterial, ActiveChange is turned on, so later property updates are
			// pushed to the temporary material.
			ActiveChange=true;
			// Hide flags are None here, unlike the HideInHierarchy set when the Apply methods
			// rebuild tempMaterial.
			tempMaterial=new Material(Shader.Find(shader));tempMaterial.hideFlags=HideFlags.None;
			if(gameObject.GetComponent<SpriteRenderer>()!=null){
				GetComponent<Renderer>().sharedMaterial=tempMaterial;}
			else if(gameObject.GetComponent<Image>()!=null){
				CanvasImage.material=tempMaterial;}
		}
		else{
			// The supplied ForceMaterial takes this class's shader and is made visible in the
			// hierarchy before being assigned to the sprite or UI image.
			ForceMaterial.shader=Shader.Find(shader);
			ForceMaterial.hideFlags=HideFlags.None;
			if(gameObject.GetComponent<SpriteRenderer>()!=null){
				GetComponent<Renderer>().sharedMaterial=ForceMaterial;}
			else if(gameObject.GetComponent<Image>()!=null){
				CanvasImage.material=ForceMaterial;}
		}
	}
	
	/// <summary>
	/// Same restore as CleanUpInEditor, but in any mode and without destroying tempMaterial; both
	/// paths leave hide flags at None. Does nothing when the GameObject itself is inactive or
	/// defaultMaterial is null.
	/// </summary>
	void ResetDefaultMaterial(){
		if(GetComponent<Image>()!=null && CanvasImage==null){
			CanvasImage=GetComponent<Image>();}
		if(gameObject.activeSelf && defaultMaterial!=null){
			if(gameObject.GetComponent<SpriteRenderer>()!=null){
				GetComponent<Renderer>().sharedMaterial=defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags=HideFlags.None;}
			else if(gameObject.GetComponent<Image>()!=null){
				CanvasImage.material=defaultMaterial;
				CanvasImage.material.hideFlags=HideFlags.None;}}
	}
	
}
