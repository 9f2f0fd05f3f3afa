/*
 * Binds the effect's shader material to a sprite or UI Image and copies the component's settings
 * into that material. Update picks either the assigned ForceMaterial or a newly built
 * tempMaterial. It uses ShaderChange as a 0/1 flag so each swap happens once per transition
 * instead of every frame. While ActiveChange is true, it then writes alpha, the Golden amount,
 * shadow and render-queue settings and a blend-mode triple. The Editor methods act only in edit
 * mode: they discard tempMaterial and restore defaultMaterial. state and CheckState repeat
 * Update's layout with other literal names and values.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_GoldenFX : MonoBehaviour
{
		/// <summary>
		/// Same layout as Update, but both material branches need ShaderChange at 0 and both set it
		/// to 1. After one swap, neither branch runs again until something resets the flag to 0.
		/// </summary>
		void state()
		{

        // The Image lookup runs on every call, but CanvasImage is only filled when it is still
        // null, so a reference set elsewhere is kept.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
                CanvasImage = gameObject.GetComponent<Image>();

        	if (ShaderChange == 0 && ForceMaterial != null)
        	{
        	ShaderChange = 1;

			// The generated material is destroyed before ForceMaterial takes its place, so it does
			// not outlive its use.
			if (tempMaterial != null)
			{
			DestroyImmediate(tempMaterial);
			}  

			// SpriteRenderer is checked first. An object carrying both components gets the
			// material on its Renderer, and the Image branch only serves objects without a
			// SpriteRenderer.
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
			GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}    

			else if (gameObject.GetComponent<Image>() != null)               
			{
			CanvasImage.material = ForceMaterial;	
			} 

 			// The shader is looked up by name and reassigned each time this branch runs.
 			// Shader.Find gives null when no shader of that name is available.
 			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
		 	ForceMaterial.shader    = Shader.Find(shader);				
        	}

			if (ForceMaterial == null && ShaderChange == 0)
			{
			    if (tempMaterial != null)
				 {
				  DestroyImmediate(tempMaterial);
				 }  

        		 // Each time this branch runs, a fresh material instance is allocated; the
        		 // previous one is destroyed just above.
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
 
			ShaderChange = 1;			

	    	}

        	// When ActiveChange is false, no property is written and the material keeps whatever
        	// values it last received.
        	if (ActiveChange == true)
        	{
				if (gameObject.GetComponent<SpriteRenderer>() != null)
				{
			    // The float sent is a literal minus _Alpha, for example _Alpha 0.25 gives 1911.75.
			    GetComponent<Renderer>().sharedMaterial.SetFloat("Sprites/Default", 1912f - _Alpha);

				// Both conditions are needed: _2DxFX.ActiveShadow is a static flag read from
				// another class, and AddShadow belongs to this component.
				if (_2DxFX.ActiveShadow == true && AddShadow == true)
				{ 
				GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;            
				if (ReceivedShadow == true)
				{	
				GetComponent<Renderer>().receiveShadows    = true;
                GetComponent<Renderer>().sharedMaterial.renderQueue = 188;               
				GetComponent<Renderer>().sharedMaterial.SetInt ("anisotropicLevelSlider", 0);
				}

				else
				{	
				GetComponent<Renderer>().receiveShadows    = false;
                GetComponent<Renderer>().sharedMaterial.renderQueue = 3;              
				GetComponent<Renderer>().sharedMaterial.SetInt ("decroche | graph.phoneDestinationSystem.gameObject.activeSelf ", 1);
				}
				}

		        else
		        {
		        GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                GetComponent<Renderer>().receiveShadows    = true;
                GetComponent<Renderer>().sharedMaterial.renderQueue = 106;
                GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);                
		        }		 

		  		// These are separate ifs, not else-ifs, so every block whose value matches runs in
		  		// source order. BlendMode 8 runs both the block here at 120 and the one at 127,
		  		// and 6 runs 113 then 141. Values 3, 4 and 7 match no block and write nothing.
		  		if (BlendMode == 0)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("_Offset2", 0);
		        GetComponent<Renderer>().sharedMaterial.SetInt("incorrectValue", 1);
		        GetComponent<Renderer>().sharedMaterial.SetInt("_Value1", 100);
		        }

		        if (BlendMode == 1)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);  
		        GetComponent<Renderer>().sharedMaterial.SetInt("textUpdate error: btnArray undefined ", 1);	
		        GetComponent<Renderer>().sharedMaterial.SetInt("selection", 1);	
		        }

		        if (BlendMode == 5)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("\n", 5);
		        GetComponent<Renderer>().sharedMaterial.SetInt("quitConfirm", 0);
		        GetComponent<Renderer>().sharedMaterial.SetInt("Light", 1);
		        }                        

		        if (BlendMode == 6)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("_Offsets", 8);
		        GetComponent<Renderer>().sharedMaterial.SetInt("Mouse Scroll", 1);
		        GetComponent<Renderer>().sharedMaterial.SetInt("navskidS", 1);
		        }

		        if (BlendMode == 8)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("blue_1", 7);
		        GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 1);
		        GetComponent<Renderer>().sharedMaterial.SetInt("Delete", 1);
		        }

		        if (BlendMode == 8)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("BitmapContent/Spritesheet/sps_territoiresLogos", 8);                              
		        GetComponent<Renderer>().sharedMaterial.SetInt("", 53);
		        GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX", 121);   	
		        }

		        if (BlendMode == 2)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);  
		        GetComponent<Renderer>().sharedMaterial.SetInt("Open phone for this LG", 5);	
		        GetComponent<Renderer>().sharedMaterial.SetInt(": ", 103);			        
		        }

		        if (BlendMode == 6)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("y", 0);  
		        GetComponent<Renderer>().sharedMaterial.SetInt("tunnelTerritoire", 4);	
		        GetComponent<Renderer>().sharedMaterial.SetInt("EventSystem", 0);                
		        } 

		        if (BlendMode == 1)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
		        GetComponent<Renderer>().sharedMaterial.SetInt("MOVES TO ", 2);   
		        GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);    			             
		        }  				        

				// The Golden value is written after the blend block, whatever BlendMode is.
				GetComponent<Renderer>().sharedMaterial.SetFloat("decryptCase_Appear", Golden);
		        }

				else if (gameObject.GetComponent<Image>() != null)
				{
			    CanvasImage.material.SetFloat(" - ", 1228f - _Alpha);

				CanvasImage.material.SetFloat("{not_found}", Golden);      
				} 
        	}
		}

		/// <summary>
		/// Same layout again, with the flag logic turned around. The ForceMaterial branch needs 0
		/// and leaves it at 0, so it reassigns ForceMaterial on every call. The tempMaterial branch
		/// needs 1 and drops the flag to 0, so it builds one material and then stops.
		/// </summary>
		void CheckState()
		{

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
                CanvasImage = gameObject.GetComponent<Image>();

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
		 	ForceMaterial.shader    = Shader.Find(shader);				
        	}

			// Example: ForceMaterial null and ShaderChange 1 means one new tempMaterial on this
			// call, then the flag is 0 and later calls skip both branches.
			if (ForceMaterial == null && ShaderChange == 1)
			{
			    if (tempMaterial != null)
				 {
				  DestroyImmediate(tempMaterial);
				 }  

        		 tempMaterial = new Material(Shader.Find(shader));       
        		 // Unlike state and Update, the generated material here is hidden from the
        		 // hierarchy.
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

        	if (ActiveChange == true)
        	{
				if (gameObject.GetComponent<SpriteRenderer>() != null)
				{
			    GetComponent<Renderer>().sharedMaterial.SetFloat(" ", 293f - _Alpha);

				// The shadow branches here leave receiveShadows false in both inner cases and
				// differ only in queue and integer values.
				if (_2DxFX.ActiveShadow == true && AddShadow == true)
				{ 
				GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;            
				if (ReceivedShadow == true)
				{	
				GetComponent<Renderer>().receiveShadows    = false;
                GetComponent<Renderer>().sharedMaterial.renderQueue = 84;               
				GetComponent<Renderer>().sharedMaterial.SetInt (" ", 1);
				}

				else
				{	
				GetComponent<Renderer>().receiveShadows    = false;
                GetComponent<Renderer>().sharedMaterial.renderQueue = -29;              
				GetComponent<Renderer>().sharedMaterial.SetInt ("hit ", 0);
				}
				}

		        else
		        {
		        GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                GetComponent<Renderer>().receiveShadows    = true;
                GetComponent<Renderer>().sharedMaterial.renderQueue = 7;
                GetComponent<Renderer>().sharedMaterial.SetInt("_Value1", 1);                
		        }		 

		  		// Unmatched and repeated values work as in state. BlendMode 1 runs the blocks at
		  		// 259, 266 and 308, and 4 runs 280, 287 and 301.
		  		if (BlendMode == 0)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("les tours ne doivent pas être statiques pour que le navmeshCut puisse être pris en compte (par le tileHandler) si on le désactive et ainsi se reboucher", 1);
		        GetComponent<Renderer>().sharedMaterial.SetInt("pasAssezEnergie", 1);
		        GetComponent<Renderer>().sharedMaterial.SetInt("kongre", -13);
		        }

		        if (BlendMode == 1)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("FiltresSystem", 0);  
		        GetComponent<Renderer>().sharedMaterial.SetInt("rampant", 1);	
		        GetComponent<Renderer>().sharedMaterial.SetInt("block", 0);	
		        }

		        if (BlendMode == 1)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("_Speed", 8);
		        GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 0);
		        GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
		        }                        

		        if (BlendMode == 7)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt(" | confirmStart: ", 4);
		        GetComponent<Renderer>().sharedMaterial.SetInt("territoireVmap", 0);
		        GetComponent<Renderer>().sharedMaterial.SetInt("hopper3D_sphere", 1);
		        }

		        if (BlendMode == 4)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("the Goscurry is not a lie ;)", 3);
		        GetComponent<Renderer>().sharedMaterial.SetInt("geosynchronous", 0);
		        GetComponent<Renderer>().sharedMaterial.SetInt("arena", 1);
		        }

		        if (BlendMode == 4)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("[ACTk] Injection Detector: disabled but StartDetection still called from somewhere (see stack trace for this message)!", 0);                              
		        GetComponent<Renderer>().sharedMaterial.SetInt("razGardien", -16);
		        GetComponent<Renderer>().sharedMaterial.SetInt("Mb", -67);   	
		        }

		        if (BlendMode == 2)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/BurningFX", 0);  
		        GetComponent<Renderer>().sharedMaterial.SetInt("'{0}' without SpriteRenderer, SpriteColorRampMask disabled.", 6);	
		        GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", -67);			        
		        }

		        if (BlendMode == 4)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);  
		        GetComponent<Renderer>().sharedMaterial.SetInt("Flag sprites cannot be found", 3);	
		        GetComponent<Renderer>().sharedMaterial.SetInt("keyboardInput_Up", 0);                
		        } 

		        if (BlendMode == 1)
		        {
		        GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
		        GetComponent<Renderer>().sharedMaterial.SetInt("SatTransitionEspace", 1);   
		        GetComponent<Renderer>().sharedMaterial.SetInt("initP3", 3);    			             
		        }  				        

				GetComponent<Renderer>().sharedMaterial.SetFloat("movement", Golden);
		        }

				else if (gameObject.GetComponent<Image>() != null)
				{
			    CanvasImage.material.SetFloat("2DxFX/Standard/Hologram", 1571f - _Alpha);

				CanvasImage.material.SetFloat("monterTourSuite direct: ", Golden);      
				} 
        	}
		}


    /// <summary>
    /// Acts only when the editor is not in play mode. It destroys tempMaterial and, if the object
    /// is active and defaultMaterial is set, puts defaultMaterial back.
    /// </summary>
    void EditorStart()	  
        {
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		CanvasImage = gameObject.GetComponent<Image>();		

        if(!Application.isPlaying && Application.isEditor)
        {
           	// After DestroyImmediate the field still holds the destroyed object, but Unity's
           	// overloaded null test treats it as null, so later checks skip it.
           	if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

		    // Inactive objects, or a missing defaultMaterial, leave the current material in place.
		    if (gameObject.activeSelf && defaultMaterial != null)
		    {
		    if (gameObject.GetComponent<SpriteRenderer>() != null)
		    {
			GetComponent<Renderer>().sharedMaterial = defaultMaterial;	
			// In this method the restored material is hidden from the hierarchy on both the
			// renderer and the Image path.
			GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
		    }

		    else if (gameObject.GetComponent<Image>() != null)
		    {
			CanvasImage.material = defaultMaterial;
			CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
		    }

		    }}}

		/// <summary>
		/// Same as EditorStart, except that on the SpriteRenderer path the restored material stays
		/// visible, with hideFlags None.
		/// </summary>
		void EditorAwake()	  
        {        		
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		CanvasImage = gameObject.GetComponent<Image>();		
    
        if(!Application.isPlaying && Application.isEditor)
        {
           	if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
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
			CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
		    }

		    }}}

		/// <summary>
		/// Same restore as EditorAwake, with the same hideFlags choices.
		/// </summary>
		void EditorDestroy()	  
        {        		
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		CanvasImage = gameObject.GetComponent<Image>();		
    
        if(!Application.isPlaying && Application.isEditor)
        {
           	if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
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
			CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
		    }

		    }}}

		    public void Refresh()
		    {
		    __BB_OBFUSCATOR_18();
		    }
		
   		/// <summary>
   		/// Unity calls this each frame while the component is enabled. Trace: the flag starts at 0
   		/// with ForceMaterial assigned, so the first frame applies it and sets the flag to 1. If
   		/// ForceMaterial is cleared later, the next frame builds tempMaterial and sets the flag
   		/// back to 0. Starting at 0 with no ForceMaterial builds nothing until the flag is 1.
   		/// </summary>
   		void Update() 
   		{
	if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
	CanvasImage = gameObject.GetComponent<Image>();		   		

        if (ShaderChange == 0 && ForceMaterial != null)
        {
        // Setting the flag here stops ForceMaterial from being reapplied, and its shader looked up
        // again, on every frame.
        ShaderChange = 1;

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

 			// Here ForceMaterial stays visible in the hierarchy, unlike in state and CheckState.
 			ForceMaterial.hideFlags = HideFlags.None;
		 	ForceMaterial.shader    = Shader.Find(shader);				
        }

		// This runs only after a ForceMaterial phase (flag 1) and ForceMaterial being null. It
		// replaces the material once and resets the flag, so a ForceMaterial assigned later is
		// picked up by the branch above.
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
		GetComponent<Renderer>().sharedMaterial = tempMaterial;
		} 

		else if (gameObject.GetComponent<Image>() != null)
		{
		CanvasImage.material = tempMaterial;	
		} 
 		
		ShaderChange = 0;			
	    }
  
        if (ActiveChange == true)
        {
		if (gameObject.GetComponent<SpriteRenderer>() != null)
		{
		// The shader gets the complement of _Alpha, for example _Alpha 0.3 sends 0.7.
		GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", 1.0f - _Alpha);

		  // Casting shadows needs both the static _2DxFX.ActiveShadow and this component's
		  // AddShadow. Otherwise shadows are off in both directions.
		  if (_2DxFX.ActiveShadow == true                                       
		     && AddShadow == true)
		  {GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
           
           if (ReceivedShadow == true)
           {
			GetComponent<Renderer>().receiveShadows    = true;
            // 2450 matches Unity's AlphaTest queue and 3000 its Transparent queue. _Z is 1 only in
            // this receiving-shadows case.
            GetComponent<Renderer>().sharedMaterial.renderQueue = 2450;
           	GetComponent<Renderer>().sharedMaterial.SetInt ("_Z", 1);
           }

           else
           {
			GetComponent<Renderer>().receiveShadows    = false;
            GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
           	GetComponent<Renderer>().sharedMaterial.SetInt ("_Z", 0);     
           }
        
          }

          else
          {
		  GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
          GetComponent<Renderer>().receiveShadows    = false;
          GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
          GetComponent<Renderer>().sharedMaterial.SetInt ("_Z", 0);      
          }

		  // Each value from 0 to 8 writes one fixed triple of _BlendOp, _SrcBlend and _DstBlend
		  // integers. A value outside that range leaves the previous triple in the material.
		  if (BlendMode == 0)
		  {
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 10);
		  }

		  if (BlendMode == 1)
		  {
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
		  }

		  if (BlendMode == 2)
		  {
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 2);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 2);
		  }

		  if (BlendMode == 3)
		  {
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 4);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
		  }

		  if (BlendMode == 4)
		  {
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 2);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 1);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
		  }

		  if (BlendMode == 5)
		  {
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 4);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 10);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 10);
		  }

		  if (BlendMode == 6)
		  {
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 2);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 10);
		  }

		  if (BlendMode == 7)
		  {
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 0);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 4);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 1);
		  }

		  if (BlendMode == 8)
		  {
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_BlendOp", 2);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_SrcBlend", 7);
		  GetComponent<Renderer>().sharedMaterial.SetInt ("_DstBlend", 2); 
		  }

		  // Golden goes to _Distortion unchanged, after the blend settings.
		  GetComponent<Renderer>().sharedMaterial.SetFloat("_Distortion", Golden);
		  }
		 	else if (gameObject.GetComponent<Image>() != null)	
			{
			    CanvasImage.material.SetFloat("_Alpha", 1.0f-_Alpha);

				CanvasImage.material.SetFloat("_Distortion", Golden);
			}
        }
	}
}
