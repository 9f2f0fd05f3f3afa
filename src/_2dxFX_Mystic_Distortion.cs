/*
 * A Unity component that gives a sprite or UI image a distortion material and, on each refresh,
 * writes eight float values into it while advancing two wave times. Setup methods cache the Image,
 * create a fallback default material once, and attach either a newly built temp material or the
 * user's ForceMaterial with its shader swapped. Every method checks the SpriteRenderer before the
 * Image, and an object with neither is left untouched. Refresh methods treat ShaderChange as a
 * rebuild flag; then, if ActiveChange is set, they write the parameters and advance the wave
 * times, while restore methods put the default material back only on an active object.
 */
using UnityEngine;
using UnityEngine.UI;

[@AddComponentMenu("2DxFX/Standard/Mystic_Distortion")]
[ExecuteInEditMode]
[@System.Serializable]
public partial class _2dxFX_Mystic_Distortion : MonoBehaviour
{
/// <summary>
/// When assigned, the setup and refresh methods attach this material instead of building a temp
/// one, and overwrite its shader with the one named by shader.
/// </summary>
[HideInInspector]
public Material ForceMaterial;
[Range(0f, 1f)]
[HideInInspector]
public float _Pitch_Offset;
[HideInInspector]
public bool AutoPlayWaveX;
[HideInInspector]
public bool AutoPlayWaveY;
[HideInInspector]
public bool AutoRandom;
[HideInInspector]
public int ShaderChange;
/// <summary>
/// Built from the shader name; each refresh destroys the previous one with DestroyImmediate before
/// making a new one, so repeated rebuilds do not pile up materials.
/// </summary>
private Material tempMaterial;
/// <summary>
/// Fallback material created once by the Initialize methods and put back by the Restore methods.
/// </summary>
private Material defaultMaterial;
/// <summary>
/// Cached Image; each method refills it from the GameObject when empty before use, since the Image
/// branches dereference it directly.
/// </summary>
private UnityEngine.UI.Image CanvasImage;
/// <summary>
/// Puts defaultMaterial back on the SpriteRenderer or, failing that, the Image, and hides it in the
/// hierarchy; nothing happens while the object is inactive or before an Initialize method has
/// created defaultMaterial.
/// </summary>
void RestoreHiddenDefaultMaterial(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	if(this.CanvasImage == (UnityEngine.UI.Image)null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

	// activeSelf reads only this object's own flag, so an object under an inactive parent still
	// gets restored.
	if(this.gameObject.activeSelf && this.defaultMaterial != null)
	{
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.defaultMaterial;
	this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.defaultMaterial;
	this.CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
	} 
	else 
	{
	} 
	} 
	} 
	else 
	{
	} 

}
	

/// <summary>
/// Creates defaultMaterial once, then attaches either a new temp material or ForceMaterial to
/// whichever renderer exists, both hidden in the hierarchy; clearing ActiveChange means later
/// refreshes leave parameters and wave times alone until it is set again.
/// </summary>
void InitializeMaterials(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	if(this.CanvasImage == (UnityEngine.UI.Image)null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

	if(this.defaultMaterial == (Material)null)
	{
	// Only created when missing, so repeated initialization keeps the same default material.
	this.defaultMaterial = new Material(Shader.Find("ShowShutter"));
	} 
	else 
	{
	} 

	if(this.ForceMaterial == (Material)null)
	{
	this.ActiveChange = false;
	this.tempMaterial = new Material(Shader.Find(this.shader));
	this.tempMaterial.hideFlags = HideFlags.HideInHierarchy;
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.tempMaterial;
	} 
	else 
	{
	} 
	} 
	} 
	else 
	{
	// ForceMaterial is reused as given; only its shader is swapped here.
	this.ForceMaterial.shader = Shader.Find(this.shader);
	this.ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.ForceMaterial;
	} 
	else 
	{
	} 
	} 
	} 

}
	

/// <summary>
/// Per-refresh work: settle which material is attached, then, if ActiveChange is set, write eight
/// float properties and advance the wave times. The two material branches exclude each other, as
/// the first needs ForceMaterial and the second needs it to be null.
/// </summary>
void RefreshMaterial(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	if(this.CanvasImage == (UnityEngine.UI.Image)null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

	// With a ForceMaterial, ShaderChange stays 0, so this branch runs on every call, destroying
	// any leftover temp material and re-attaching ForceMaterial, made visible, with its shader
	// re-applied.
	if((this.ShaderChange == 0) && this.ForceMaterial != null)
	{
	this.ShaderChange = 0;
	if(this.tempMaterial != null)
	{
	DestroyImmediate(this.tempMaterial);
	} 
	else 
	{
	} 

	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.ForceMaterial;
	} 
	else 
	{
	} 
	} 

	this.ForceMaterial.hideFlags = HideFlags.None;
	this.ForceMaterial.shader = Shader.Find(this.shader);
	} 
	else 
	{
	} 

	// Without ForceMaterial, the temp material is rebuilt once and ShaderChange becomes 1, so
	// later calls skip this until ResetShaderChange clears the flag.
	if((this.ForceMaterial == (Material)null && this.ShaderChange == 0))
	{
	if(this.tempMaterial != null)
	{
	DestroyImmediate(this.tempMaterial);
	} 
	else 
	{
	} 

	this.tempMaterial = new Material(Shader.Find(this.shader));
	this.tempMaterial.hideFlags = HideFlags.None;
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.tempMaterial;
	} 
	else 
	{
	} 
	} 

	this.ShaderChange = 1;
	} 
	else 
	{
	} 

	// Everything below runs only when ActiveChange is set; InitializeMaterials clears it, while
	// InitializeVisibleMaterials and InitializeHiddenMaterials set it.
	if(this.ActiveChange != false)
	{
	if(this.Pitch_Wave != false)
	{
	// Example: with _Pitch_Speed 2 at Time.time 0.25 the offset is 1820 × sin(0.5) ≈ 872.6; it
	// swings between −1820 and 1820, while with Pitch_Wave off it is fixed at 458.
	this._Pitch_Offset = (1820f * Mathf.Sin(Time.time * this._Pitch_Speed));
	} 
	else 
	{
	this._Pitch_Offset = 458f;
	} 

	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	// The same eight values go to the sprite's sharedMaterial here and to the Image material in
	// the other branch; the first is 1235 minus _Alpha, so an _Alpha of 0.2 gives 1234.8.
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("- ", (1235f - this._Alpha));
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("_Z", (this._Pitch + this._Pitch_Offset));
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("", this._OffsetX);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("<b>Obscured types:</b>\n<color=\"#75C4EB\">", this._OffsetY);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend", this._DistanceX);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("...", this._DistanceY);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat(": ", this._WaveTimeX);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("Shaders/Dissolve/SpriteColorDissolveBorderColorHardMix", this._WaveTimeY);
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material.SetFloat("Time must be between 0 and 1. Given time was ", (701f - this._Alpha));
	this.CanvasImage.material.SetFloat("keyboardInput_Crouch", (this._Pitch + this._Pitch_Offset));
	this.CanvasImage.material.SetFloat("_Z", this._OffsetX);
	this.CanvasImage.material.SetFloat("incorrectValue", this._OffsetY);
	this.CanvasImage.material.SetFloat("GameScene", this._DistanceX);
	this.CanvasImage.material.SetFloat("Ignore Raycast", this._DistanceY);
	this.CanvasImage.material.SetFloat("BitmapContent/Spritesheet/sps_telephoneFaces", this._WaveTimeX);
	this.CanvasImage.material.SetFloat(" ", this._WaveTimeY);
	} 
	else 
	{
	} 
	} 

	// With AutoRandom off the wave times advance by speed × deltaTime; with it on, the step is
	// scaled by a factor drawn fresh each call, e.g. a draw of 1386 gives 1386 / 693 = 2 ×
	// deltaTime.
	float autoRandomTimeValue = 0;
	if(this.AutoRandom != false)
	{
	autoRandomTimeValue = (Random.Range(1017f, this.AutoRandomRange) / 693f * Time.deltaTime);
	} 
	else 
	{
	autoRandomTimeValue = Time.deltaTime;
	} 

	// Example: AutoPlaySpeedX 5 and deltaTime 0.02 with AutoRandom off add 0.1 to _WaveTimeX per
	// call.
	if(this.AutoPlayWaveX != false)
	{
	this._WaveTimeX = this._WaveTimeX + (this.AutoPlaySpeedX * autoRandomTimeValue);
	} 
	else 
	{
	} 

	if(this.AutoPlayWaveY != false)
	{
	this._WaveTimeY = this._WaveTimeY + (this.AutoPlaySpeedY * autoRandomTimeValue);
	} 
	else 
	{
	} 

	// The wave times stay bounded by jumping back once past a threshold: here a _WaveTimeX of
	// 1900.1 becomes 1033, and a _WaveTimeY past 1459 becomes 587.
	if(this._WaveTimeX > 1900f)
	{
	this._WaveTimeX = 1033f;
	} 
	else 
	{
	} 

	if(this._WaveTimeY > 1459f)
	{
	this._WaveTimeY = 587f;
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

}
	

/// <summary>
/// Re-reads the Image from the GameObject even when one is cached; if there is none, the cached
/// value is left unchanged.
/// </summary>
void FindCanvasImage(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 

}
	

/// <summary>
/// Same flow as RestoreHiddenDefaultMaterial, but on a sprite the default material is left visible;
/// on an Image it is still hidden.
/// </summary>
void RestoreDefaultMaterial(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	if(this.CanvasImage == (UnityEngine.UI.Image)null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

	if(this.gameObject.activeSelf && this.defaultMaterial != null)
	{
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.defaultMaterial;
	this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.defaultMaterial;
	this.CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
	} 
	else 
	{
	} 
	} 
	} 
	else 
	{
	} 

}
	

/// <summary>
/// Same flow as RefreshMaterial, but after rebuilding the temp material it leaves ShaderChange at
/// 0, so without a ForceMaterial every call destroys and rebuilds the temp material.
/// </summary>
void RefreshMaterialKeepShaderChange(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	if(this.CanvasImage == (UnityEngine.UI.Image)null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

	if((this.ShaderChange == 0) && this.ForceMaterial != null)
	{
	this.ShaderChange = 0;
	if(this.tempMaterial != null)
	{
	DestroyImmediate(this.tempMaterial);
	} 
	else 
	{
	} 

	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.ForceMaterial;
	} 
	else 
	{
	} 
	} 

	this.ForceMaterial.hideFlags = HideFlags.None;
	this.ForceMaterial.shader = Shader.Find(this.shader);
	} 
	else 
	{
	} 

	if((this.ForceMaterial == (Material)null && this.ShaderChange == 0))
	{
	if(this.tempMaterial != null)
	{
	DestroyImmediate(this.tempMaterial);
	} 
	else 
	{
	} 

	this.tempMaterial = new Material(Shader.Find(this.shader));
	this.tempMaterial.hideFlags = HideFlags.HideInHierarchy;
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.tempMaterial;
	} 
	else 
	{
	} 
	} 

	this.ShaderChange = 0;
	} 
	else 
	{
	} 

	if(this.ActiveChange != false)
	{
	if(this.Pitch_Wave != false)
	{
	// In this variant the pitch offset swings within ±669 and the fixed offset is 1862; the first
	// value written is 1681 minus _Alpha.
	this._Pitch_Offset = (669f * Mathf.Sin(Time.time * this._Pitch_Speed));
	} 
	else 
	{
	this._Pitch_Offset = 1862f;
	} 

	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("incorrectValue", (1681f - this._Alpha));
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", (this._Pitch + this._Pitch_Offset));
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("mvoix_idle", this._OffsetX);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("2DxFX/Standard/GrassFX", this._OffsetY);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("Walker", this._DistanceX);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("BattleGuide recyclable", this._DistanceY);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("noMonster/Boss available -> create boss to harass ", this._WaveTimeX);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("openScanographe ", this._WaveTimeY);
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material.SetFloat("matAelitaAnm", (801f - this._Alpha));
	this.CanvasImage.material.SetFloat("TOUR_Etape1", (this._Pitch + this._Pitch_Offset));
	this.CanvasImage.material.SetFloat(")", this._OffsetX);
	this.CanvasImage.material.SetFloat(" To NULL", this._OffsetY);
	this.CanvasImage.material.SetFloat("PlaySound", this._DistanceX);
	this.CanvasImage.material.SetFloat("adnGreenAnim", this._DistanceY);
	this.CanvasImage.material.SetFloat("Base Layer", this._WaveTimeX);
	this.CanvasImage.material.SetFloat("indispo", this._WaveTimeY);
	} 
	else 
	{
	} 
	} 

	float autoRandomTimeValue = 0;
	if(this.AutoRandom != false)
	{
	// The random factor here is drawn between 141 and AutoRandomRange and divided by 684.
	autoRandomTimeValue = (Random.Range(141f, this.AutoRandomRange) / 684f * Time.deltaTime);
	} 
	else 
	{
	autoRandomTimeValue = Time.deltaTime;
	} 

	if(this.AutoPlayWaveX != false)
	{
	this._WaveTimeX = this._WaveTimeX + (this.AutoPlaySpeedX * autoRandomTimeValue);
	} 
	else 
	{
	} 

	if(this.AutoPlayWaveY != false)
	{
	this._WaveTimeY = this._WaveTimeY + (this.AutoPlaySpeedY * autoRandomTimeValue);
	} 
	else 
	{
	} 

	// Here a _WaveTimeX past 1783 jumps back to 1060.
	if(this._WaveTimeX > 1783f)
	{
	this._WaveTimeX = 1060f;
	} 
	else 
	{
	} 

	// Once _WaveTimeY passes 150, it wraps back to 0 and keeps advancing.
	if(this._WaveTimeY > 150f)
	{
	this._WaveTimeY = 0f;
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

}
	
public void CallUpdate(){
	this.__BB_OBFUSCATOR_103();
}
	

/// <summary>
/// Same steps and flags as RestoreDefaultMaterial: the default stays visible on a sprite and hidden
/// on an Image.
/// </summary>
void RestoreDefaultMaterialAgain(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	if(this.CanvasImage == (UnityEngine.UI.Image)null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

	if(this.gameObject.activeSelf && this.defaultMaterial != null)
	{
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.defaultMaterial;
	this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.defaultMaterial;
	this.CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
	} 
	else 
	{
	} 
	} 
	} 
	else 
	{
	} 

}
	

/// <summary>
/// Acts only in edit mode inside the editor, where it destroys the temp material and, if the object
/// is active, attaches defaultMaterial hidden; in play mode or a build it does nothing beyond
/// caching the Image.
/// </summary>
void RestoreDefaultMaterialInEditor(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	if(this.CanvasImage == (UnityEngine.UI.Image)null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

	if(Application.isPlaying == false && Application.isEditor != false)
	{
	// DestroyImmediate is the destroy call Unity permits outside play mode.
	if(this.tempMaterial != null)
	{
	DestroyImmediate(this.tempMaterial);
	} 
	else 
	{
	} 

	if(this.gameObject.activeSelf && this.defaultMaterial != null)
	{
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.defaultMaterial;
	this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.defaultMaterial;
	this.CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
	} 
	else 
	{
	} 
	} 
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

}
	

/// <summary>
/// Like InitializeMaterials, but sets ActiveChange so refreshes drive the parameters, and leaves
/// the temp material visible; a supplied ForceMaterial is still hidden.
/// </summary>
void InitializeVisibleMaterials(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	if(this.CanvasImage == (UnityEngine.UI.Image)null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

	if(this.defaultMaterial == (Material)null)
	{
	// Each Initialize method builds its default from its own shader name, so whichever runs first
	// decides the material the Restore methods put back.
	this.defaultMaterial = new Material(Shader.Find("_BlendOp"));
	} 
	else 
	{
	} 

	if(this.ForceMaterial == (Material)null)
	{
	this.ActiveChange = true;
	this.tempMaterial = new Material(Shader.Find(this.shader));
	this.tempMaterial.hideFlags = HideFlags.None;
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.tempMaterial;
	} 
	else 
	{
	} 
	} 
	} 
	else 
	{
	this.ForceMaterial.shader = Shader.Find(this.shader);
	this.ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.ForceMaterial;
	} 
	else 
	{
	} 
	} 
	} 

}
	

/// <summary>
/// Same flow as RefreshMaterial, including setting ShaderChange to 1, but the rebuilt temp material
/// is hidden in the hierarchy and the constants differ.
/// </summary>
void RefreshHiddenMaterial(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	if(this.CanvasImage == (UnityEngine.UI.Image)null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

	if((this.ShaderChange == 0) && this.ForceMaterial != null)
	{
	this.ShaderChange = 0;
	if(this.tempMaterial != null)
	{
	DestroyImmediate(this.tempMaterial);
	} 
	else 
	{
	} 

	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.ForceMaterial;
	} 
	else 
	{
	} 
	} 

	this.ForceMaterial.hideFlags = HideFlags.None;
	this.ForceMaterial.shader = Shader.Find(this.shader);
	} 
	else 
	{
	} 

	if((this.ForceMaterial == (Material)null && this.ShaderChange == 0))
	{
	if(this.tempMaterial != null)
	{
	DestroyImmediate(this.tempMaterial);
	} 
	else 
	{
	} 

	this.tempMaterial = new Material(Shader.Find(this.shader));
	this.tempMaterial.hideFlags = HideFlags.HideInHierarchy;
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.tempMaterial;
	} 
	else 
	{
	} 
	} 

	this.ShaderChange = 1;
	} 
	else 
	{
	} 

	if(this.ActiveChange != false)
	{
	if(this.Pitch_Wave != false)
	{
	// Here the pitch offset swings within ±280, the fixed offset is 1636, and the first value
	// written is 656 minus _Alpha.
	this._Pitch_Offset = (280f * Mathf.Sin(Time.time * this._Pitch_Speed));
	} 
	else 
	{
	this._Pitch_Offset = 1636f;
	} 

	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("keyboardInput_Up", (656f - this._Alpha));
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("supercalculateurLink ", (this._Pitch + this._Pitch_Offset));
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("_SrcBlend", this._OffsetX);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("No implementation of OnCmd_Exe on: ", this._OffsetY);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("carthage", this._DistanceX);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("_OffsetY", this._DistanceY);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("doorKnob", this._WaveTimeX);
	this.GetComponent<Renderer>().sharedMaterial.SetFloat("demoVector3", this._WaveTimeY);
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material.SetFloat("TryOpenDoor: ", (468f - this._Alpha));
	this.CanvasImage.material.SetFloat("gameOver_hopper", (this._Pitch + this._Pitch_Offset));
	this.CanvasImage.material.SetFloat("_Distortion", this._OffsetX);
	this.CanvasImage.material.SetFloat("MazeStatus: ", this._OffsetY);
	this.CanvasImage.material.SetFloat("_BlendOp", this._DistanceX);
	this.CanvasImage.material.SetFloat(" ", this._DistanceY);
	this.CanvasImage.material.SetFloat("_Z", this._WaveTimeX);
	this.CanvasImage.material.SetFloat("GameScene.gVirtData.territoire ==> ", this._WaveTimeY);
	} 
	else 
	{
	} 
	} 

	float autoRandomTimeValue = 0;
	if(this.AutoRandom != false)
	{
	// The random factor here is drawn between 1268 and AutoRandomRange and divided by 530.
	autoRandomTimeValue = (Random.Range(1268f, this.AutoRandomRange) / 530f * Time.deltaTime);
	} 
	else 
	{
	autoRandomTimeValue = Time.deltaTime;
	} 

	if(this.AutoPlayWaveX != false)
	{
	this._WaveTimeX = this._WaveTimeX + (this.AutoPlaySpeedX * autoRandomTimeValue);
	} 
	else 
	{
	} 

	if(this.AutoPlayWaveY != false)
	{
	this._WaveTimeY = this._WaveTimeY + (this.AutoPlaySpeedY * autoRandomTimeValue);
	} 
	else 
	{
	} 

	// Once _WaveTimeX passes 842, it wraps back to 0 and keeps advancing.
	if(this._WaveTimeX > 842f)
	{
	this._WaveTimeX = 0f;
	} 
	else 
	{
	} 

	// Here a _WaveTimeY past 1908 jumps back to 1176.
	if(this._WaveTimeY > 1908f)
	{
	this._WaveTimeY = 1176f;
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

}
	

/// <summary>
/// Clearing the flag makes the next RefreshMaterial or RefreshHiddenMaterial call rebuild or
/// re-attach the material.
/// </summary>
void ResetShaderChange(){
	this.ShaderChange = 0;
}
	

/// <summary>
/// Sets ActiveChange and attaches a temp material or ForceMaterial, both hidden in the hierarchy.
/// </summary>
void InitializeHiddenMaterials(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	if(this.CanvasImage == (UnityEngine.UI.Image)null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

	if(this.defaultMaterial == (Material)null)
	{
	this.defaultMaterial = new Material(Shader.Find("virtualBuilder"));
	} 
	else 
	{
	} 

	if(this.ForceMaterial == (Material)null)
	{
	this.ActiveChange = true;
	this.tempMaterial = new Material(Shader.Find(this.shader));
	this.tempMaterial.hideFlags = HideFlags.HideInHierarchy;
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.tempMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.tempMaterial;
	} 
	else 
	{
	} 
	} 
	} 
	else 
	{
	this.ForceMaterial.shader = Shader.Find(this.shader);
	this.ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.ForceMaterial;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.ForceMaterial;
	} 
	else 
	{
	} 
	} 
	} 

}
	

/// <summary>
/// The reverse of the other restores' flags: the default is hidden on a sprite and visible on an
/// Image.
/// </summary>
void RestoreDefaultMaterialForImage(){
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	if(this.CanvasImage == (UnityEngine.UI.Image)null)
	{
	this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
	} 
	else 
	{
	} 
	} 
	else 
	{
	} 

	if(this.gameObject.activeSelf && this.defaultMaterial != null)
	{
	if(this.gameObject.GetComponent<SpriteRenderer>() != null)
	{
	this.GetComponent<Renderer>().sharedMaterial = this.defaultMaterial;
	this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
	} 
	else 
	{
	if(this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
	{
	this.CanvasImage.material = this.defaultMaterial;
	this.CanvasImage.material.hideFlags = HideFlags.None;
	} 
	else 
	{
	} 
	} 
	} 
	else 
	{
	} 

}
	
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_103() { RefreshEffect(); }
    void __BB_OBFUSCATOR_10() { RefreshEffect(); }
    void __BB_OBFUSCATOR_18() { RefreshEffect(); }
    void __BB_OBFUSCATOR_33() { RefreshEffect(); }
    void __BB_OBFUSCATOR_94() { RefreshEffect(); }
    void __BB_OBFUSCATOR_133() { RefreshEffect(); }
    /// <summary>
    /// Despite its name, this forwards to RefreshEffect rather than to any of the Restore methods
    /// above.
    /// </summary>
    void RestoreMaterial() { RefreshEffect(); }
} // _2dxFX_Mystic_Distortion
