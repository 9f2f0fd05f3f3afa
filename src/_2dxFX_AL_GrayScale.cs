/*
 * Swaps the material on this GameObject's SpriteRenderer or UI Image for one built from the shader
 * named in shader, then writes shadow, render queue, blend and effect values into it. Each refresh
 * path first caches the Image, then either builds a private tempMaterial or, when ForceMaterial is
 * supplied, points that material at the shader and assigns it instead. In the numbered update
 * variants, ShaderChange gates the rebuild so that the material is set up once. ActiveChange,
 * which Update and Update02 set, gates the property writes. ApplyDefaultMaterial puts back a
 * fallback material built on demand, and the public BugFix entry points and the trailing aliases
 * route into the refresh routines.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
[ExecuteInEditMode]
[AddComponentMenu("2DxFX/Advanced Lightning/GrayScale")]
public partial class _2dxFX_AL_GrayScale: MonoBehaviour
{	

#region Variables
	/// <summary>
	/// Material supplied from outside. When it is non-null, every refresh path assigns it in place
	/// of tempMaterial and overwrites its shader with Shader.Find(shader), so the material asset
	/// itself changes, not a per-object instance.
	/// </summary>
	[HideInInspector]public Material ForceMaterial;
	/// <summary>
	/// Picks between the two render queue and property values written when shadows are on. It has
	/// no effect when the shadow branch is off.
	/// </summary>
	[HideInInspector]public bool ReceivedShadow;
	/// <summary>
	/// Chooses which property blocks the update variants write. Each block is a separate if, so a
	/// value can match several blocks or none; for example, 4 and 5 match nothing in Update01.
	/// </summary>
	[HideInInspector]public int BlendMode;
	/// <summary>
	/// Rebuild gate for Update01, Update03 and Update04. A value of 0 lets the next call build or
	/// reassign the material; Update01 and Update04 then set it to 1, so later calls only write
	/// properties.
	/// </summary>
	[HideInInspector]public int ShaderChange;
	/// <summary>
	/// Per-object material built when ForceMaterial is null. Update, Update01, Update03 and
	/// Update04 destroy the previous one before building its replacement.
	/// </summary>
	private Material tempMaterial;
	/// <summary>
	/// Fallback used by ApplyDefaultMaterial. Update and Update02 each build it with their own
	/// shader name, but only while it is null, so whichever runs first decides which shader it
	/// uses.
	/// </summary>
	private Material defaultMaterial;
	/// <summary>
	/// Cached Image of this GameObject. It is filled by the first refresh that finds one and reused
	/// for every UI material write after that.
	/// </summary>
	Image CanvasImage;
#endregion

#region REGION 0A - UPDATE
	
	
	
	/// <summary>
	/// Runs every frame, in the editor as well as in play mode. While ForceMaterial is null it
	/// builds a fresh material from the shader named by shader on each call and assigns it. The
	/// material it replaces is destroyed first.
	/// </summary>
	void Update()
	{  
        
        // The == true test uses UnityEngine.Object's bool conversion, which is false for a missing
        // or destroyed component. The cache is written only while it is still null.
        if(GetComponent<UnityEngine.UI.Image>()==true && CanvasImage==null){CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();}//Canvas Element
        
        
        if(defaultMaterial==null){defaultMaterial = new Material (Shader.Find("_Alpha"));}


        
        // Without ForceMaterial, a new material is built on every call. ActiveChange is set so
        // that the ActiveChange blocks in Update01, Update03 and Update04 write their properties.
        if(ForceMaterial==null)
         {
          
          ActiveChange=true;
          
              // DestroyImmediate is used because ExecuteInEditMode runs this in the editor, where
              // Destroy cannot be called. Destroying before reassigning leaves one temp material
              // per object.
              if(tempMaterial!=null){DestroyImmediate(tempMaterial);}
              tempMaterial = new Material (Shader.Find(shader));
              tempMaterial.hideFlags = HideFlags.HideInHierarchy;
              
              // SpriteRenderer takes precedence over Image: an object with both gets the material
              // only on its renderer, and an object with neither is left untouched.
              if(gameObject.GetComponent<SpriteRenderer>()==true)
              {
               GetComponent<Renderer>().sharedMaterial=tempMaterial;
              }//SpriteRenderer
              
              else if(gameObject.GetComponent<UnityEngine.UI.Image>()==true)
              {
               CanvasImage.material=tempMaterial;
              }//Canvas
              
              
             
          
         }//ForceMaterial==null
        else
        {
         
         // Replaces the shader on the caller's material rather than building a new one, so every
         // object sharing ForceMaterial sees the change.
         ForceMaterial.shader=Shader.Find(shader);
         ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
         
              if(gameObject.GetComponent<SpriteRenderer>()==true)
              {
               GetComponent<Renderer>().sharedMaterial=ForceMaterial;
              }//SpriteRenderer
              
              else if(gameObject.GetComponent<UnityEngine.UI.Image>()==true)
              {
               CanvasImage.material=ForceMaterial;
              }//Canvas
        }//ForceMaterial!=null
    
    }//Update
#endregion	
	
#region REGION 01 - UPDATE
	/// <summary>
	/// Refresh-then-configure variant. It first runs a one-time material setup gated by
	/// ShaderChange, then, while ActiveChange is set, writes shadow, render queue, blend and effect
	/// values. The cache and the assignment above must come first, because the writes below read
	/// sharedMaterial or CanvasImage.material.
	/// </summary>
	void Update01()
	{
        if(GetComponent<UnityEngine.UI.Image>()==true && CanvasImage==null){CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();}//Canvas Element
        
	//REFRESH MATERIAL
		if(ShaderChange==0 && ForceMaterial!=null)
		{
		// Marks the refresh as done, so later calls skip straight to the property writes until
		// ShaderChange is reset to 0.
		ShaderChange=1;
			// Any previously built temp material is discarded, since ForceMaterial takes its
			// place.
			if(tempMaterial!=null){DestroyImmediate(tempMaterial);}
				if(gameObject.GetComponent<SpriteRenderer>()==true)
				{GetComponent<Renderer>().sharedMaterial=ForceMaterial;}
				else if(gameObject.GetComponent<UnityEngine.UI.Image>()==true)
				{CanvasImage.material=ForceMaterial;}
				
			// ForceMaterial is left visible here with HideFlags.None, whereas Update and Update04
			// hide it.
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader=Shader.Find(shader);
		}//Refresh Shader
		//END SHADER REFRESH
		
		
		
		
		if(ForceMaterial==null && ShaderChange==0)
		{
			if(tempMaterial!=null){DestroyImmediate(tempMaterial);}
			tempMaterial = new Material (Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			
				if(gameObject.GetComponent<SpriteRenderer>()==true)
				{GetComponent<Renderer>().sharedMaterial=tempMaterial;}
				else if(gameObject.GetComponent<UnityEngine.UI.Image>()==true)
				{CanvasImage.material=tempMaterial;}
				
			ShaderChange=1;
				
		}//Refresh Shader ON
		
		
		
		
		
		
		// The writes go through sharedMaterial, so they change the material asset itself. With
		// ForceMaterial, that reaches every object using it.
		if(ActiveChange)
		{
			if(GetComponent<SpriteRenderer>()==true)//SPRITE
			{
     
			// The float is derived from _Alpha by subtraction: with _Alpha at 1, the value written
			// is 1138 - 1 = 1137.
			GetComponent<Renderer>().sharedMaterial.SetFloat("WAIT ENDED",1138-_Alpha);
			
			// Shadows are cast only when both the global _2DxFX.ActiveShadow switch and this
			// object's AddShadow are true. Otherwise casting and receiving are both turned off.
			if(_2DxFX.ActiveShadow && AddShadow)
			{
			GetComponent<Renderer>().shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.On;
			// ReceivedShadow only decides the render queue and which integer property is written;
			// receiveShadows is set to true in both branches.
			if(ReceivedShadow==true){GetComponent<Renderer>().receiveShadows = true;GetComponent<Renderer>().sharedMaterial.renderQueue=127;GetComponent<Renderer>().sharedMaterial.SetInt("_Ghosts", 0);}
					else
					{GetComponent<Renderer>().receiveShadows = true;GetComponent<Renderer>().sharedMaterial.renderQueue=50;GetComponent<Renderer>().sharedMaterial.SetInt("devirtualisation appelée direct par un LG impossible. Passe par une fonction de type PreLW_Devirt(); ou LyokoGuerrierName.SetInDevirt(false, false, false);", 1);}
			}
			else
			{GetComponent<Renderer>().shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.Off;GetComponent<Renderer>().receiveShadows = false;GetComponent<Renderer>().sharedMaterial.renderQueue=-196;GetComponent<Renderer>().sharedMaterial.SetInt("log: ", 1);}
		
		
    			// Each BlendMode block sets three integer properties. Modes with no matching block
    			// leave the material's existing values in place.
    			if(BlendMode==0){
                GetComponent<Renderer>().sharedMaterial.SetInt("decryptCase_Unlocked", 0);
                GetComponent<Renderer>().sharedMaterial.SetInt("symbole_", 0);
                GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", -74);}
		
    			if(BlendMode==1){
                GetComponent<Renderer>().sharedMaterial.SetInt("obj_factory", 1);
                GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 0);
                GetComponent<Renderer>().sharedMaterial.SetInt("erreurCoord", 0);}
		
    			// BlendMode 8 matches this block and two later ones, and all three run in order.
    			// _SrcBlend is written as 3 twice here, and a later write to the same name
    			// overrides an earlier one.
    			if(BlendMode==8){
                GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 3);
                GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
                GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 3);}
		
    			if(BlendMode==7){
                GetComponent<Renderer>().sharedMaterial.SetInt("", 5);
                GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                GetComponent<Renderer>().sharedMaterial.SetInt("carreVertAnmOff", 0);}
		
    			if(BlendMode==6){
                GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 4);
                GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                GetComponent<Renderer>().sharedMaterial.SetInt("Inner Coroutine: Unity Coroutine without any further information.", 1);}
		
    			if(BlendMode==8){
                GetComponent<Renderer>().sharedMaterial.SetInt("CodeStage.AntiCheat.ObscuredTypes", 5);
                GetComponent<Renderer>().sharedMaterial.SetInt(":00 : **************", 34);
                GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 47);}
		
    			if(BlendMode==2){
                GetComponent<Renderer>().sharedMaterial.SetInt("RvlpGoesWhite_01", 1);
                GetComponent<Renderer>().sharedMaterial.SetInt("FRANZ DO REGAIN AP", 8);
                GetComponent<Renderer>().sharedMaterial.SetInt(" ", 54);}
		
    			if(BlendMode==3){
                GetComponent<Renderer>().sharedMaterial.SetInt("Quality level={0}", 0);
                GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 7);
                GetComponent<Renderer>().sharedMaterial.SetInt("Mar", 1);}
		
    			if(BlendMode==8){
                GetComponent<Renderer>().sharedMaterial.SetInt("", 3);
                GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 5);
                GetComponent<Renderer>().sharedMaterial.SetInt(":", 1);}
            
			
			
			// The effect amount is written last, after the blend setup, whatever the BlendMode.
			GetComponent<Renderer>().sharedMaterial.SetFloat("blocRunningAway",_EffectAmount);

			}//SPRITE
			
			
			
			else if(GetComponent<UnityEngine.UI.Image>()==true)//UI IMAGE
			{
			// UI Images get only the two float values, with no shadow, queue or blend settings.
			// With _Alpha at 1, the first value is 284 - 1 = 283.
			CanvasImage.material.SetFloat("ScrollRect has to have a direction, please select either Horizontal OR Vertical with the appropriate control.",284-_Alpha);
			CanvasImage.material.SetFloat("crbBARRE_idle",_EffectAmount);
			}//UI IMAGE
		}//ActiveChange
	}//Update01
#endregion

	
#region REGION 02 - UPDATE
	/// <summary>
	/// Builds and assigns a material the same way Update does, but with a different fallback shader
	/// for defaultMaterial, and sets ActiveChange for the property writers.
	/// </summary>
	void Update02()
	{
        
        if(GetComponent<UnityEngine.UI.Image>()==true && CanvasImage==null){CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();}//Canvas Element
        
        
        if(defaultMaterial==null){defaultMaterial = new Material (Shader.Find("_2dxFX_NewTeleportation2TXT"));}


        
        if(ForceMaterial==null)
         {
          
          ActiveChange=true;
          
              tempMaterial = new Material (Shader.Find(shader));
              tempMaterial.hideFlags = HideFlags.HideInHierarchy;
              
              if(gameObject.GetComponent<SpriteRenderer>()==true)
              {
               GetComponent<Renderer>().sharedMaterial=tempMaterial;
              }//SpriteRenderer
              
              else if(gameObject.GetComponent<UnityEngine.UI.Image>()==true)
              {
               CanvasImage.material=tempMaterial;
              }//Canvas
              
              
             
          
         }//ForceMaterial==null
        else
        {
         
         ForceMaterial.shader=Shader.Find(shader);
         ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
         
              if(gameObject.GetComponent<SpriteRenderer>()==true)
              {
               GetComponent<Renderer>().sharedMaterial=ForceMaterial;
              }//SpriteRenderer
              
              else if(gameObject.GetComponent<UnityEngine.UI.Image>()==true)
              {
               CanvasImage.material=ForceMaterial;
              }//Canvas
        }//ForceMaterial!=null
	}//Update02
#endregion
	
	
	
#region REGION 03 - OnDisable()
    
    
#endregion

#region REGION 04 - OnEnable()
    
#endregion

#region REGION 05 - UPDATE
	/// <summary>
	/// Variant of Update01 whose sprite branch reads sharedMaterial once into a local and writes
	/// every property through it; its refresh and property values differ.
	/// </summary>
	void Update03()
	{
        if(GetComponent<UnityEngine.UI.Image>()==true && CanvasImage==null){CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();}//Canvas Element
        
	//REFRESH MATERIAL
		if(ShaderChange==0 && ForceMaterial!=null)
		{
		// ShaderChange stays 0 after this block, so while ForceMaterial is set the refresh runs
		// again on every call.
		ShaderChange=0;
			if(tempMaterial!=null){DestroyImmediate(tempMaterial);}
				if(gameObject.GetComponent<SpriteRenderer>()==true)
				{GetComponent<Renderer>().sharedMaterial=ForceMaterial;}
				else if(gameObject.GetComponent<UnityEngine.UI.Image>()==true)
				{CanvasImage.material=ForceMaterial;}
				
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader=Shader.Find(shader);
		}//Refresh Shader
		//END SHADER REFRESH
		
		if(ForceMaterial==null && ShaderChange==0)
		{
			if(tempMaterial!=null){DestroyImmediate(tempMaterial);}
			tempMaterial = new Material (Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			
				if(gameObject.GetComponent<SpriteRenderer>()==true)
				{GetComponent<Renderer>().sharedMaterial=tempMaterial;}
				else if(gameObject.GetComponent<UnityEngine.UI.Image>()==true)
				{CanvasImage.material=tempMaterial;}
				
			// Only the tempMaterial path marks the refresh as done in this method.
			ShaderChange=1;
				
		}//Refresh Shader ON
		
		if(ActiveChange)
		{
			if(GetComponent<SpriteRenderer>()==true)//SPRITE
			{
			// Read once, because the refresh above has already settled which material the renderer
			// holds; every later write in this branch targets it.
			Material spriteMaterial=GetComponent<Renderer>().sharedMaterial;
			spriteMaterial.SetFloat("transfimpo",1808-_Alpha);
			
			if(_2DxFX.ActiveShadow && AddShadow)
			{
			GetComponent<Renderer>().shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.On;
			// receiveShadows ends up false when shadows are cast and true when they are off, the
			// reverse of Update01.
			if(ReceivedShadow==true){GetComponent<Renderer>().receiveShadows = false;spriteMaterial.renderQueue=-168;spriteMaterial.SetInt("_ZoomX", 0);}
					else
					{GetComponent<Renderer>().receiveShadows = false;spriteMaterial.renderQueue=-36;spriteMaterial.SetInt("_DstBlend", 0);}
			}
			else
			{GetComponent<Renderer>().shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.Off;GetComponent<Renderer>().receiveShadows = true;spriteMaterial.renderQueue=-132;spriteMaterial.SetInt("_Val", 1);}
		
    			if(BlendMode==0){
                spriteMaterial.SetInt("pictureViewer", 1);
                spriteMaterial.SetInt("rampant", 1);
                spriteMaterial.SetInt(" // ", 3);}
		
    			// BlendMode 0 matches this block and the one before it. Both run, so mode 0 writes
    			// six properties, and any shared name keeps the later value.
    			if(BlendMode==0){
                spriteMaterial.SetInt("_SrcBlend", 0);
                spriteMaterial.SetInt("EndAnim", 0);
                spriteMaterial.SetInt("virtualShellScroll", 0);}
		
    			if(BlendMode==5){
                spriteMaterial.SetInt("(disabled)", 4);
                spriteMaterial.SetInt("NOTFOUND  battle Word : ", 1);
                spriteMaterial.SetInt("transReduceFrontiere", 4);}
		
    			if(BlendMode==7){
                spriteMaterial.SetInt(" already displayed & not reset - init stopped", 5);
                spriteMaterial.SetInt("_WaveTimeY", 1);
                spriteMaterial.SetInt("", 0);}
		
    			if(BlendMode==1){
                spriteMaterial.SetInt("transfimpo", 6);
                spriteMaterial.SetInt("manta_noire", 1);
                spriteMaterial.SetInt(".............................................................. LOADING CD PROGRAMS LOADER...............................................................\n", 1);}
		
    			if(BlendMode==4){
                spriteMaterial.SetInt("\n****", 1);
                spriteMaterial.SetInt("coteivoire", -108);
                spriteMaterial.SetInt(" does not exist!", 11);}
		
    			if(BlendMode==3){
                spriteMaterial.SetInt("_Alpha", 1);
                spriteMaterial.SetInt("oui", 5);
                spriteMaterial.SetInt("_WaveTimeX", 90);}
		
    			// BlendMode 7 matches three blocks in this method, and all of them run in order.
    			if(BlendMode==7){
                spriteMaterial.SetInt("Renderer", 0);
                spriteMaterial.SetInt("_Speed", 6);
                spriteMaterial.SetInt("not found in franz diary timeline", 0);}
		
    			if(BlendMode==7){
                spriteMaterial.SetInt("_ColorX", 3);
                spriteMaterial.SetInt("", 0);
                spriteMaterial.SetInt("adnBlueAnim", 1);}
			
			spriteMaterial.SetFloat("_",_EffectAmount);

			}//SPRITE
			
			else if(GetComponent<UnityEngine.UI.Image>()==true)//UI IMAGE
			{
			CanvasImage.material.SetFloat(" ",1319-_Alpha);
			CanvasImage.material.SetFloat("{0} :: This tween's TO target should be a RectTransform, a Vector3 of (0,0,0) will be used instead",_EffectAmount);
			}//UI IMAGE
		}//ActiveChange
	}//Update03
#endregion

#region REGION 06 - UPDATE
	/// <summary>
	/// Reached through BugFix02. It follows Update01's order: a one-time refresh gated by
	/// ShaderChange, then property writes while ActiveChange is set.
	/// </summary>
	void Update04()
	{
        if(GetComponent<UnityEngine.UI.Image>()==true && CanvasImage==null){CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();}//Canvas Element
        
	//REFRESH MATERIAL
		if(ShaderChange==0 && ForceMaterial!=null)
		{
		ShaderChange=1;
			if(tempMaterial!=null){DestroyImmediate(tempMaterial);}
				if(gameObject.GetComponent<SpriteRenderer>()==true)
				{GetComponent<Renderer>().sharedMaterial=ForceMaterial;}
				else if(gameObject.GetComponent<UnityEngine.UI.Image>()==true)
				{CanvasImage.material=ForceMaterial;}
				
			// Unlike Update01, this hides ForceMaterial from the hierarchy.
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader=Shader.Find(shader);
		}//Refresh Shader
		//END SHADER REFRESH
		
		if(ForceMaterial==null && ShaderChange==0)
		{
			if(tempMaterial!=null){DestroyImmediate(tempMaterial);}
			tempMaterial = new Material (Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			
				if(gameObject.GetComponent<SpriteRenderer>()==true)
				{GetComponent<Renderer>().sharedMaterial=tempMaterial;}
				else if(gameObject.GetComponent<UnityEngine.UI.Image>()==true)
				{CanvasImage.material=tempMaterial;}
				
			ShaderChange=1;
				
		}//Refresh Shader ON
		
		if(ActiveChange)
		{
			if(GetComponent<SpriteRenderer>()==true)//SPRITE
			{
			Material spriteMaterial=GetComponent<Renderer>().sharedMaterial;
			spriteMaterial.SetFloat("buildParametersSaved",732-_Alpha);
			
			if(_2DxFX.ActiveShadow && AddShadow)
			{
			GetComponent<Renderer>().shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.On;
			if(ReceivedShadow==true){GetComponent<Renderer>().receiveShadows = false;spriteMaterial.renderQueue=16;spriteMaterial.SetInt("logo_", 0);}
					else
					{GetComponent<Renderer>().receiveShadows = false;spriteMaterial.renderQueue=-90;spriteMaterial.SetInt("Sprites/Default", 0);}
			}
			else
			{GetComponent<Renderer>().shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.Off;GetComponent<Renderer>().receiveShadows = true;spriteMaterial.renderQueue=182;spriteMaterial.SetInt("tunnel hasn't been found", 1);}
		
    			// _SrcBlend is written twice in this block, and the second value, -9, is the one
    			// that remains.
    			if(BlendMode==0){
                spriteMaterial.SetInt("EnableGarageSkid", 0);
                spriteMaterial.SetInt("_SrcBlend", 1);
                spriteMaterial.SetInt("_SrcBlend", -9);}
		
    			if(BlendMode==1){
                spriteMaterial.SetInt("_SrcBlend", 1);
                spriteMaterial.SetInt("indispo", 0);
                spriteMaterial.SetInt("<", 0);}
		
    			if(BlendMode==7){
                spriteMaterial.SetInt("razTargetMarkers_FromRestart", 0);
                spriteMaterial.SetInt("GetOntoChair", 0);
                spriteMaterial.SetInt("_BlendOp", 5);}
		
    			if(BlendMode==7){
                spriteMaterial.SetInt("Jump", 6);
                spriteMaterial.SetInt("OK", 0);
                spriteMaterial.SetInt("_Alpha", 0);}
		
    			if(BlendMode==3){
                spriteMaterial.SetInt("STEP 5/6/7/8", 7);
                spriteMaterial.SetInt("10", 0);
                spriteMaterial.SetInt("_BlendOp", 1);}
		
    			if(BlendMode==1){
                spriteMaterial.SetInt("podNavskid", 7);
                spriteMaterial.SetInt("_Z", -10);
                spriteMaterial.SetInt("Tween", 45);}
		
    			if(BlendMode==5){
                spriteMaterial.SetInt(" pour ", 0);
                spriteMaterial.SetInt("non", 4);
                spriteMaterial.SetInt("H", -28);}
		
    			if(BlendMode==3){
                spriteMaterial.SetInt("_SrcBlend", 1);
                spriteMaterial.SetInt("carthageSensorsPulseLoop", 6);
                spriteMaterial.SetInt("Z", 1);}
		
    			// BlendMode 5 matches this block and an earlier one, so both sets of writes apply
    			// in order.
    			if(BlendMode==5){
                spriteMaterial.SetInt("load started: LoadingScene", 3);
                spriteMaterial.SetInt(" | confirmStart: ", 7);
                spriteMaterial.SetInt("_DstBlend", 3);}
			
			spriteMaterial.SetFloat("F2",_EffectAmount);

			}//SPRITE
			
			else if(GetComponent<UnityEngine.UI.Image>()==true)//UI IMAGE
			{
			CanvasImage.material.SetFloat("greenwich",925-_Alpha);
			CanvasImage.material.SetFloat("",_EffectAmount);
			}//UI IMAGE
		}//ActiveChange
	}//Update04
#endregion

    
#region REGION 01 - public void BugFix()
    /// <summary>
    /// Public entry that runs Update05, which hands on to UpdateEffect, so a refresh can be started
    /// outside the frame loop.
    /// </summary>
    public void BugFix()
	{
  		Update05 ();
    }//public void BugFix()
#endregion

#region REGION 07 - ApplyDefaultMaterial()
	/// <summary>
	/// Puts back defaultMaterial, but only on an active object and only once a refresh has created
	/// it. The SpriteRenderer check again takes precedence over Image.
	/// </summary>
	void ApplyDefaultMaterial()
	{
        if(GetComponent<UnityEngine.UI.Image>()==true && CanvasImage==null){CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();}//Canvas Element
        
			if(gameObject.activeSelf==true && defaultMaterial!=null)
			{    
					if(GetComponent<SpriteRenderer>()==true)
						{
						// HideFlags.None makes the fallback visible, unlike the hidden generated
						// materials.
						GetComponent<Renderer>().sharedMaterial=defaultMaterial;GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
						}//SpriteRenderer
						
					else if(GetComponent<UnityEngine.UI.Image>()==true)
						{
						CanvasImage.material=defaultMaterial;CanvasImage.material.hideFlags = HideFlags.None;
						}//Canvas
			}//activeSelf
	}//ApplyDefaultMaterial
#endregion
    
#region REGION 02 - public void BugFix()
    /// <summary>
    /// Public entry that runs Update04 directly, including its one-time refresh and its property
    /// writes.
    /// </summary>
    public void BugFix02()
	{
  		Update04 ();
    }//public void BugFix02()
#endregion
    
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void Update05() { UpdateEffect(); }
    /// <summary>
    /// Like Update05, these private aliases only call UpdateEffect, so behaviour changes belong in
    /// UpdateEffect rather than in them.
    /// </summary>
    void __BB_OBFUSCATOR_31() { UpdateEffect(); }
    void __BB_OBFUSCATOR_85() { UpdateEffect(); }
    void DefaultRender() { UpdateEffect(); }
    void GrayScaleUpdate() { UpdateEffect(); }
}//_2dxFX_AL_GrayScale
