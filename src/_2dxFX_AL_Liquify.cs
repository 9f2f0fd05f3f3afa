using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;

public partial class _2dxFX_AL_Liquify:MonoBehaviour
{
/// <summary>
/// Caches the Image only when none is cached yet; a SpriteRenderer path never touches CanvasImage.
/// </summary>
void ApplyLiquifyMaterial(){if((this.gameObject.GetComponent<Image>()!=null)&&(this.CanvasImage==null)){
this.CanvasImage=this.gameObject.GetComponent<Image>();
}
// ForceMaterial wins only while ShaderChange is 0; this branch leaves ShaderChange at 0, so it
// runs again on every call while ForceMaterial stays set.
if((this.ShaderChange==0)&&(this.ForceMaterial!=null)){
this.ShaderChange=0;
// The temporary material is destroyed before the forced one is assigned, so a previously generated
// material does not linger once a forced material takes over.
if(this.tempMaterial!=null){
GameObject.DestroyImmediate(this.tempMaterial);
}
// A SpriteRenderer is checked first; an object with both a SpriteRenderer and an Image gets the
// material only on its Renderer.
if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
this.GetComponent<Renderer>().sharedMaterial=this.ForceMaterial;
}else if(this.gameObject.GetComponent<Image>()!=null){
this.CanvasImage.material=this.ForceMaterial;
}
// HideFlags.None keeps the forced material visible and saved as a normal asset, unlike the hidden
// temporary material.
this.ForceMaterial.hideFlags=HideFlags.None;
// The forced material's shader is replaced by the one named in the shader field, so any shader it
// had before is overwritten.
this.ForceMaterial.shader=Shader.Find(this.shader);
this.ActiveChange=true;
}
// A fresh material is built only when no forced material exists and ShaderChange is 1; with
// ShaderChange at 0 and no ForceMaterial, neither branch runs.
if((this.ForceMaterial==null)&&(this.ShaderChange==1)){
if(this.tempMaterial!=null){
GameObject.DestroyImmediate(this.tempMaterial);
}
// If Shader.Find returns null here, constructing the Material fails, so the shader name must
// resolve at runtime.
this.tempMaterial=new Material(Shader.Find(this.shader));
// HideInHierarchy keeps the generated material out of the hierarchy view while it stays attached
// to the renderer.
this.tempMaterial.hideFlags=HideFlags.HideInHierarchy;
if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
this.GetComponent<Renderer>().sharedMaterial=this.tempMaterial;
}else if(this.gameObject.GetComponent<Image>()!=null){
this.CanvasImage.material=this.tempMaterial;
}
this.ShaderChange=1;
}
// Shader values are pushed only after ActiveChange is set; the ForceMaterial branch is the only
// place shown that sets it.
if(this.ActiveChange==true){
if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
// The value written is an offset minus _Alpha, e.g. with _Alpha 0.25 this gives 824.75.
this.GetComponent<Renderer>().sharedMaterial.SetFloat("GUICamera",825.0f-this._Alpha);
// Shadow settings need both the global _2DxFX.ActiveShadow switch and this component's AddShadow
// flag; otherwise the else branch applies its own fixed values.
if(_2DxFX.ActiveShadow&&this.AddShadow){
this.GetComponent<Renderer>().shadowCastingMode=ShadowCastingMode.On;
if(this.ReceivedShadow){
// receiveShadows is set to the inverse of ReceivedShadow in this branch.
this.GetComponent<Renderer>().receiveShadows=false;
this.GetComponent<Renderer>().sharedMaterial.renderQueue=-29;
this.GetComponent<Renderer>().sharedMaterial.SetInt("manta",0);
}else{
this.GetComponent<Renderer>().receiveShadows=true;
this.GetComponent<Renderer>().sharedMaterial.renderQueue=173;
this.GetComponent<Renderer>().sharedMaterial.SetInt("materCodesGeneration",0);
}
}else{
this.GetComponent<Renderer>().shadowCastingMode=ShadowCastingMode.On;
this.GetComponent<Renderer>().receiveShadows=true;
this.GetComponent<Renderer>().sharedMaterial.renderQueue=-75;
this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend",(int)UnityEngine.Rendering.BlendMode.Zero);
}
// Several BlendMode values have more than one block below; all matching blocks run in order, so a
// later SetInt on the same property name overrides an earlier one.
if(this.BlendMode==0){
this.GetComponent<Renderer>().sharedMaterial.SetInt("carteGraphVirt_appear",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("unknown",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("le territoire de virt n'a pas été défini => (",-115);
}
if(this.BlendMode==1){
this.GetComponent<Renderer>().sharedMaterial.SetInt("\n<size=13>[",(int)UnityEngine.Rendering.BlendMode.Zero);
this.GetComponent<Renderer>().sharedMaterial.SetInt("normal_fem",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend",(int)UnityEngine.Rendering.BlendMode.Zero);
}
if(this.BlendMode==2){
this.GetComponent<Renderer>().sharedMaterial.SetInt("_Fade",(int)UnityEngine.Rendering.BlendMode.SrcColor);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("x Multi Sampling",(int)UnityEngine.Rendering.BlendMode.DstColor);
}
if(this.BlendMode==0){
this.GetComponent<Renderer>().sharedMaterial.SetInt("kadic",(int)UnityEngine.Rendering.BlendMode.OneMinusSrcColor);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default",(int)UnityEngine.Rendering.BlendMode.One);
}
if(this.BlendMode==1){
this.GetComponent<Renderer>().sharedMaterial.SetInt("condition ",(int)UnityEngine.Rendering.BlendMode.One);
// _DstBlend is written twice in a row, so only the second value, Zero, remains on the material.
this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend",(int)UnityEngine.Rendering.BlendMode.Zero);
}
if(this.BlendMode==8){
this.GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_LightningTXT",(int)UnityEngine.Rendering.BlendMode.SrcAlpha);
this.GetComponent<Renderer>().sharedMaterial.SetInt("usemtl ",-101);
this.GetComponent<Renderer>().sharedMaterial.SetInt("Unity Coroutine Post",20);
}
if(this.BlendMode==2){
this.GetComponent<Renderer>().sharedMaterial.SetInt("_Gradient",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion",(int)UnityEngine.Rendering.BlendMode.DstColor);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_",49);
}
if(this.BlendMode==2){
this.GetComponent<Renderer>().sharedMaterial.SetInt("worldsInitialized set to false",(int)UnityEngine.Rendering.BlendMode.Zero);
this.GetComponent<Renderer>().sharedMaterial.SetInt("Reset",(int)UnityEngine.Rendering.BlendMode.Zero);
this.GetComponent<Renderer>().sharedMaterial.SetInt("Day_",(int)UnityEngine.Rendering.BlendMode.Zero);
}
if(this.BlendMode==7){
this.GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha",(int)UnityEngine.Rendering.BlendMode.SrcColor);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_Sat",(int)UnityEngine.Rendering.BlendMode.SrcAlpha);
}
// These floats go to the shared material, so every renderer sharing it shows the same Heat, Speed,
// EValue, Light and TurnToLiquid.
this.GetComponent<Renderer>().sharedMaterial.SetFloat("Hidden/SC Post Effects/Danger",this.Heat);
this.GetComponent<Renderer>().sharedMaterial.SetFloat("Vector2: ",this.Speed);
this.GetComponent<Renderer>().sharedMaterial.SetFloat("unknownVirtualBuild",this.EValue);
this.GetComponent<Renderer>().sharedMaterial.SetFloat("_DstBlend",this.Light);
this.GetComponent<Renderer>().sharedMaterial.SetFloat("_BloomTex",this.TurnToLiquid);
}else if(this.gameObject.GetComponent<Image>()!=null){
// With _Alpha 0.5 this writes 543.5.
this.CanvasImage.material.SetFloat("_2dxFX_LightningTXT",544.0f-this._Alpha);
this.CanvasImage.material.SetFloat("TurnFront_AfterEnd",this.Heat);
this.CanvasImage.material.SetFloat("william",this.Speed);
this.CanvasImage.material.SetFloat("_BlendOp",this.EValue);
this.CanvasImage.material.SetFloat("red_",this.Light);
this.CanvasImage.material.SetFloat("cdTourneAnm",this.TurnToLiquid);
}
}
}
/// <summary>
/// Public entry point that lets other scripts request a refresh without waiting for the next
/// update.
/// </summary>
public void RefreshEffect()
{
this.__BB_OBFUSCATOR_14();
}
/// <summary>
/// Unlike the other methods, this one overwrites CanvasImage even when it is already set.
/// </summary>
void CacheCanvasImage(){if(this.gameObject.GetComponent<Image>()!=null){
this.CanvasImage=this.gameObject.GetComponent<Image>();
}
}
void RestoreDefaultMaterial(){if((this.gameObject.GetComponent<Image>()!=null)&&(this.CanvasImage==null)){
this.CanvasImage=this.gameObject.GetComponent<Image>();
}
// The default material is restored only on an object that is active itself and has a stored
// default material.
if(this.gameObject.activeSelf&&(this.defaultMaterial!=null)){
if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
this.GetComponent<Renderer>().sharedMaterial=this.defaultMaterial;
this.GetComponent<Renderer>().sharedMaterial.hideFlags=HideFlags.HideInHierarchy;
}else if(this.gameObject.GetComponent<Image>()!=null){
this.CanvasImage.material=this.defaultMaterial;
this.CanvasImage.material.hideFlags=HideFlags.HideInHierarchy;
}
}
}
/// <summary>
/// This runs only in the editor outside play mode, so edits in the inspector can be undone without
/// touching play-mode state.
/// </summary>
void RestoreDefaultMaterialInEditor(){if((this.gameObject.GetComponent<Image>()!=null)&&(this.CanvasImage==null)){
this.CanvasImage=this.gameObject.GetComponent<Image>();
}
if((!Application.isPlaying)&&Application.isEditor){
// The temporary material is destroyed before the default is restored, even when the object is
// inactive or no default material exists.
if(this.tempMaterial!=null){
GameObject.DestroyImmediate(this.tempMaterial);
}
if(this.gameObject.activeSelf&&(this.defaultMaterial!=null)){
if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
this.GetComponent<Renderer>().sharedMaterial=this.defaultMaterial;
this.GetComponent<Renderer>().sharedMaterial.hideFlags=HideFlags.HideInHierarchy;
}else if(this.gameObject.GetComponent<Image>()!=null){
this.CanvasImage.material=this.defaultMaterial;
// The Image path clears hideFlags here, while the SpriteRenderer path hides the default material
// from the hierarchy.
this.CanvasImage.material.hideFlags=HideFlags.None;
}
}
}
}
/// <summary>
/// Public wrapper so editor code or other scripts can run one Update pass on demand.
/// </summary>
public void CallUpdate()
{
this.Update();
}
/// <summary>
/// Resources.Load returns null if the asset is missing, so the texture set below may be null.
/// </summary>
void LoadSecondaryTexture(){this.__MainTex2=Resources.Load(" rollback on english version") as Texture2D;
// Setting ShaderChange to 1 makes the next apply call build a new temporary material when no
// ForceMaterial is set.
this.ShaderChange=1;
if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
this.GetComponent<Renderer>().sharedMaterial.SetTexture("LyokoAPI_UserFile~",this.__MainTex2);
}else if(this.gameObject.GetComponent<Image>()!=null){
this.CanvasImage.material.SetTexture("startGame",this.__MainTex2);
}
}
void ResetMaterialInEditor(){if((this.gameObject.GetComponent<Image>()!=null)&&(this.CanvasImage==null)){
this.CanvasImage=this.gameObject.GetComponent<Image>();
}
if((!Application.isPlaying)&&Application.isEditor){
if(this.tempMaterial!=null){
GameObject.DestroyImmediate(this.tempMaterial);
}
if(this.gameObject.activeSelf&&(this.defaultMaterial!=null)){
if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
this.GetComponent<Renderer>().sharedMaterial=this.defaultMaterial;
this.GetComponent<Renderer>().sharedMaterial.hideFlags=HideFlags.HideInHierarchy;
}else if(this.gameObject.GetComponent<Image>()!=null){
this.CanvasImage.material=this.defaultMaterial;
this.CanvasImage.material.hideFlags=HideFlags.None;
}
}
}
}
void LoadEffectTexture(){this.__MainTex2=Resources.Load("EValue") as Texture2D;
this.ShaderChange=1;
if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
this.GetComponent<Renderer>().sharedMaterial.SetTexture("listeAttaquants: ",this.__MainTex2);
}else if(this.gameObject.GetComponent<Image>()!=null){
this.CanvasImage.material.SetTexture("Skybox renderer for ",this.__MainTex2);
}
}
void RefreshCanvasImage(){if(this.gameObject.GetComponent<Image>()!=null){
this.CanvasImage=this.gameObject.GetComponent<Image>();
}
}
/// <summary>
/// Differs from ApplyLiquifyMaterial in how it flips ShaderChange: the forced branch sets it to 1,
/// and the temporary branch resets it to 0.
/// </summary>
void ApplyLiquifyMaterialAlternate(){if((this.gameObject.GetComponent<Image>()!=null)&&(this.CanvasImage==null)){
this.CanvasImage=this.gameObject.GetComponent<Image>();
}
// Because ShaderChange becomes 1 here and ForceMaterial is non-null, the second branch below is
// skipped within the same call.
if((this.ShaderChange==0)&&(this.ForceMaterial!=null)){
this.ShaderChange=1;
if(this.tempMaterial!=null){
GameObject.DestroyImmediate(this.tempMaterial);
}
if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
this.GetComponent<Renderer>().sharedMaterial=this.ForceMaterial;
}else if(this.gameObject.GetComponent<Image>()!=null){
this.CanvasImage.material=this.ForceMaterial;
}
this.ForceMaterial.hideFlags=HideFlags.None;
this.ForceMaterial.shader=Shader.Find(this.shader);
this.ActiveChange=true;
}
if((this.ForceMaterial==null)&&(this.ShaderChange==1)){
if(this.tempMaterial!=null){
GameObject.DestroyImmediate(this.tempMaterial);
}
this.tempMaterial=new Material(Shader.Find(this.shader));
this.tempMaterial.hideFlags=HideFlags.HideInHierarchy;
if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
this.GetComponent<Renderer>().sharedMaterial=this.tempMaterial;
}else if(this.gameObject.GetComponent<Image>()!=null){
this.CanvasImage.material=this.tempMaterial;
}
// ShaderChange returns to 0, so the next call rebuilds the temporary material only after something
// sets it to 1 again.
this.ShaderChange=0;
}
if(this.ActiveChange==true){
if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
// With _Alpha 0.25 this writes 1789.75.
this.GetComponent<Renderer>().sharedMaterial.SetFloat("_optimGenerativ",1790.0f-this._Alpha);
if(_2DxFX.ActiveShadow&&this.AddShadow){
// In this variant, shadow casting is turned off whenever both shadow flags are on.
this.GetComponent<Renderer>().shadowCastingMode=ShadowCastingMode.Off;
if(this.ReceivedShadow){
this.GetComponent<Renderer>().receiveShadows=true;
this.GetComponent<Renderer>().sharedMaterial.renderQueue=99;
this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp",(int)UnityEngine.Rendering.BlendMode.One);
}else{
this.GetComponent<Renderer>().receiveShadows=false;
this.GetComponent<Renderer>().sharedMaterial.renderQueue=123;
this.GetComponent<Renderer>().sharedMaterial.SetInt("hyperscan",(int)UnityEngine.Rendering.BlendMode.Zero);
}
}else{
this.GetComponent<Renderer>().shadowCastingMode=ShadowCastingMode.On;
this.GetComponent<Renderer>().receiveShadows=false;
this.GetComponent<Renderer>().sharedMaterial.renderQueue=-190;
this.GetComponent<Renderer>().sharedMaterial.SetInt(" target ",(int)UnityEngine.Rendering.BlendMode.One);
}
if(this.BlendMode==0){
this.GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetX",(int)UnityEngine.Rendering.BlendMode.Zero);
this.GetComponent<Renderer>().sharedMaterial.SetInt("reducImpo",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/AL/DestroyedFX",66);
}
if(this.BlendMode==1){
this.GetComponent<Renderer>().sharedMaterial.SetInt("emplacement '",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("annexeCarteOpen",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha",(int)UnityEngine.Rendering.BlendMode.Zero);
}
if(this.BlendMode==4){
this.GetComponent<Renderer>().sharedMaterial.SetInt("dnaAnalysisIdle",(int)UnityEngine.Rendering.BlendMode.SrcColor);
this.GetComponent<Renderer>().sharedMaterial.SetInt("satcontrol",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt(": ",(int)UnityEngine.Rendering.BlendMode.SrcColor);
}
if(this.BlendMode==7){
this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp",(int)UnityEngine.Rendering.BlendMode.OneMinusDstAlpha);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_TimeX",(int)UnityEngine.Rendering.BlendMode.Zero);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_Z",(int)UnityEngine.Rendering.BlendMode.One);
}
if(this.BlendMode==3){
this.GetComponent<Renderer>().sharedMaterial.SetInt("_Intensity",(int)UnityEngine.Rendering.BlendMode.OneMinusDstColor);
this.GetComponent<Renderer>().sharedMaterial.SetInt("ulrich",(int)UnityEngine.Rendering.BlendMode.One);
this.GetComponent<Renderer>().sharedMaterial.SetInt("status",(int)UnityEngine.Rendering.BlendMode.Zero);
}
if(this.BlendMode==3){
this.GetComponent<Renderer>().sharedMaterial.SetInt("TeleportationColor",(int)UnityEngine.Rendering.BlendMode.Zero);
this.GetComponent<Renderer>().sharedMaterial.SetInt("windowPositions.ini",-84);
this.GetComponent<Renderer>().sharedMaterial.SetInt("{0:00}",-113);
}
if(this.BlendMode==5){
this.GetComponent<Renderer>().sharedMaterial.SetInt("  ",(int)UnityEngine.Rendering.BlendMode.Zero);
this.GetComponent<Renderer>().sharedMaterial.SetInt("dnaAnalysisIdle",(int)UnityEngine.Rendering.BlendMode.OneMinusSrcColor);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY",-55);
}
if(this.BlendMode==0){
this.GetComponent<Renderer>().sharedMaterial.SetInt("issue on getting out of tower ",(int)UnityEngine.Rendering.BlendMode.Zero);
this.GetComponent<Renderer>().sharedMaterial.SetInt(" ",(int)UnityEngine.Rendering.BlendMode.OneMinusDstColor);
this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp",(int)UnityEngine.Rendering.BlendMode.One);
}
if(this.BlendMode==7){
this.GetComponent<Renderer>().sharedMaterial.SetInt("crbTXT_end",(int)UnityEngine.Rendering.BlendMode.OneMinusDstColor);
this.GetComponent<Renderer>().sharedMaterial.SetInt("sps_scanPortraits_void",(int)UnityEngine.Rendering.BlendMode.OneMinusDstAlpha);
this.GetComponent<Renderer>().sharedMaterial.SetInt("RemoveHighlight",(int)UnityEngine.Rendering.BlendMode.SrcColor);
}
this.GetComponent<Renderer>().sharedMaterial.SetFloat("domebridge",this.Heat);
this.GetComponent<Renderer>().sharedMaterial.SetFloat("deja",this.Speed);
this.GetComponent<Renderer>().sharedMaterial.SetFloat("_planePos",this.EValue);
this.GetComponent<Renderer>().sharedMaterial.SetFloat("_trueOrFakeBuildCode2",this.Light);
this.GetComponent<Renderer>().sharedMaterial.SetFloat("_OffsetX",this.TurnToLiquid);
}else if(this.gameObject.GetComponent<Image>()!=null){
// With _Alpha 1 this writes 242.
this.CanvasImage.material.SetFloat("www.website.com/pages/",243.0f-this._Alpha);
this.CanvasImage.material.SetFloat(" ****************************************. initiate new paradigm. control BEZIER LAUNCH PROXY - .authentified - start allocating memory in internal drive. ALLOCATED MEMORY = 348538547 CP.  (trytest) if datablocks < 0 =>() sys_dismantle.fix = 120. # mirage data loaded. 35 units.void connu parameters OPTIONS **************************************************************************.#PARAMETERS.#***************************",this.Heat);
this.CanvasImage.material.SetFloat("idle",this.Speed);
this.CanvasImage.material.SetFloat("",this.EValue);
this.CanvasImage.material.SetFloat("incorrectValue",this.Light);
this.CanvasImage.material.SetFloat(" : ",this.TurnToLiquid);
}
}
}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_14() { Update(); }
    // Members the code of this effect uses that no part of the class declared, as in the other 2DxFX effects.
    private Texture2D __MainTex2;
}
