/*
 * Gives a GameObject's SpriteRenderer or UI Image a material built from the shader named in
 * `shader`, writes effect parameters into it, and in edit mode puts a default material back. The
 * AssignMaterial methods set up the material (ForceMaterial if present, otherwise a new
 * tempMaterial), and the ApplyShaderSettings methods repeat that swap while ShaderChange is 0.
 * When ActiveChange is set, they then write an _Alpha-derived float, shadow and render-queue
 * settings, BlendMode-specific integers and the Iced value. CanvasImage, tempMaterial,
 * ForceMaterial, defaultMaterial, ShaderChange and ActiveChange are class fields shared by every
 * method here, and the public RunVariant methods each forward to one method.
 */
using UnityEngine;

#pragma warning disable 0219
#pragma warning disable 0618
#pragma warning disable 0067
#pragma warning disable 0164
#pragma warning disable 0219
#pragma warning disable 0168
#pragma warning disable 0414

public partial class _2dxFX_AL_IcedFX : MonoBehaviour {

/// <summary>
/// Works in three stages: cache the Image, swap the material while ShaderChange is 0, then write
/// properties if ActiveChange is true. ShaderChange is left at 0 in both swap branches, so every
/// call repeats the swap before writing properties.
/// </summary>
void ApplyShaderSettingsA() {

// Caches the Image once so later lines can use CanvasImage.material. This must run before the
// swap, because the UI branches dereference CanvasImage.
if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) {
CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
}

// A ForceMaterial takes precedence over a generated material. The existing tempMaterial is
// destroyed first so no unused generated material stays alive. Because the SpriteRenderer test
// comes first, an object with both a SpriteRenderer and an Image gets the material only on the
// renderer.
if (ShaderChange == 0 && ForceMaterial != null) {
ShaderChange = 0;
if (tempMaterial != null) {DestroyImmediate(tempMaterial);}
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = ForceMaterial;
}
ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
// The shader is set after assignment; since the renderer holds the same Material object, it picks
// up the new shader as well.
ForceMaterial.shader = Shader.Find(shader);

}

// Runs only when there is no ForceMaterial. The previous tempMaterial is destroyed before a new
// one is made, so at most one generated material exists per component. HideInHierarchy keeps it
// out of the Hierarchy window.
if (ForceMaterial == null && ShaderChange == 0) {
if (tempMaterial != null) { DestroyImmediate(tempMaterial); }
tempMaterial = new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.HideInHierarchy;
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = tempMaterial;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = tempMaterial;
}
ShaderChange = 0;
}

// Without ActiveChange the material is swapped but left with its shader defaults.
if (ActiveChange) {
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
// Writes go to sharedMaterial, so when one ForceMaterial is assigned to several objects, all of
// them see these values. Worked example: _Alpha 1 gives 85 - 1 = 84.
GetComponent<Renderer>().sharedMaterial.SetFloat("_Z", 85f-_Alpha);
// Both the global _2DxFX.ActiveShadow switch and this component's AddShadow must be true for the
// shadow-receiving branch. Otherwise the else branch sets its own queue.
if (_2DxFX.ActiveShadow && AddShadow) { 
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
if (ReceivedShadow) {
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = 4;
GetComponent<Renderer>().sharedMaterial.SetInt("_Deep", 1);
} else {
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = 178;
GetComponent<Renderer>().sharedMaterial.SetInt("GameConfigs/", 0);
}
} else {
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
 GetComponent<Renderer>().receiveShadows = false;
 GetComponent<Renderer>().sharedMaterial.renderQueue = 15;
 GetComponent<Renderer>().sharedMaterial.SetInt("/", 0);
}
// The BlendMode tests are separate ifs, not else-if. BlendMode 0 matches this block and the one
// further down, and for a property name written twice the later write wins. BlendMode 3, or any
// value above 8, writes no integer at all.
if (BlendMode == 0) {
 GetComponent<Renderer>().sharedMaterial.SetInt("useTunnel", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("EMBARQUEMENT NO DISPO", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("en", -70);
}
if (BlendMode == 1) {
 GetComponent<Renderer>().sharedMaterial.SetInt("highEarthOrbit", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("aelita", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
}
if (BlendMode == 2) {
 GetComponent<Renderer>().sharedMaterial.SetInt("pasAssezEnergie", 8);
 GetComponent<Renderer>().sharedMaterial.SetInt("DisplayTowerCamp issue, camp=NEUTRE", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("_Speed", 7);
}
if (BlendMode == 6) {
 GetComponent<Renderer>().sharedMaterial.SetInt("carteJeuCompteur_", 3);
 GetComponent<Renderer>().sharedMaterial.SetInt(" ", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("rampant", 0);
}
if (BlendMode == 7) {
 GetComponent<Renderer>().sharedMaterial.SetInt("", 7);
 GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("shields", 0);
}
if (BlendMode == 5) {
 GetComponent<Renderer>().sharedMaterial.SetInt("coreTeleporter", 3);
 GetComponent<Renderer>().sharedMaterial.SetInt("ShootRaycastModule", -3);
 GetComponent<Renderer>().sharedMaterial.SetInt("</color>", -6);
}
if (BlendMode == 4) {
 GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("sps_dnaPortrait_", 6);
 GetComponent<Renderer>().sharedMaterial.SetInt("quickgame", 56);
}
if (BlendMode == 0) {
 GetComponent<Renderer>().sharedMaterial.SetInt("_ColorX", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("", 2);
 GetComponent<Renderer>().sharedMaterial.SetInt("x", 0);
}
if (BlendMode == 8) {
 GetComponent<Renderer>().sharedMaterial.SetInt("citymapPhoneAppear", 3);
 GetComponent<Renderer>().sharedMaterial.SetInt("_Speed", 8);
 GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 6);
}
// Iced is written after the BlendMode blocks, whatever BlendMode is.
GetComponent< Renderer >().sharedMaterial.SetFloat("pictureViewer", Iced);
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
// Example: _Alpha 14 gives 814 - 14 = 800.
CanvasImage.material.SetFloat("saotome", 814f-_Alpha);
CanvasImage.material.SetFloat("_SrcBlend", Iced);
}            
}
}

/// <summary>
/// Acts only in the editor outside play mode; in a running player it only caches the Image. It
/// destroys the generated material and, if the object is active itself and a default exists,
/// reassigns that default.
/// </summary>
void RestoreDefaultMaterialA () {
if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) {
CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
}

if (!Application.isPlaying && Application.isEditor==true) {
if (tempMaterial != null) { DestroyImmediate(tempMaterial); }
// activeSelf looks at this object's own flag, not whether its parents are active.
if (this.gameObject.activeSelf && defaultMaterial != null) { 
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = defaultMaterial;
GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = defaultMaterial;
CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
}
}
}
}

/// <summary>
/// Same structure as ApplyShaderSettingsA, but both swap branches set ShaderChange to 1. Later
/// calls therefore skip the swap and only write properties until ShaderChange returns to 0. Its
/// generated material uses HideFlags.None, so it is visible in the Hierarchy.
/// </summary>
void ApplyShaderSettingsB() {

if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) {
CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
}

// ShaderChange becomes 1 before the second test, but ForceMaterial is non-null here, so the
// generated-material branch below cannot also run on the same call.
if (ShaderChange == 0 && ForceMaterial != null) {
ShaderChange = 1;
if (tempMaterial != null) {DestroyImmediate(tempMaterial);}
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = ForceMaterial;
}
ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
ForceMaterial.shader = Shader.Find(shader);

}

// Reached only when ForceMaterial is null and ShaderChange is still 0, i.e. on the first call
// after a reset.
if (ForceMaterial == null && ShaderChange == 0) {
if (tempMaterial != null) { DestroyImmediate(tempMaterial); }
tempMaterial = new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.None;
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = tempMaterial;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = tempMaterial;
}
ShaderChange = 1;
}

if (ActiveChange) {
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
// Example: _Alpha 48 gives 1148 - 48 = 1100.
GetComponent<Renderer>().sharedMaterial.SetFloat("open", 1148f-_Alpha);
if (_2DxFX.ActiveShadow && AddShadow) { 
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
if (ReceivedShadow) {
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = -72;
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
} else {
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = 169;
GetComponent<Renderer>().sharedMaterial.SetInt("yumi", 0);
}
} else {
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
 GetComponent<Renderer>().receiveShadows = true;
 GetComponent<Renderer>().sharedMaterial.renderQueue = -162;
 GetComponent<Renderer>().sharedMaterial.SetInt("_Value3", 0);
}
// BlendMode 0 matches four blocks in a row. Within them _SrcBlend is set to 3 and then to 1, so 1
// remains. BlendMode 1, 3 and 5 write no integer.
if (BlendMode == 0) {
 GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("reloadAP", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("DropDive", -83);
}
if (BlendMode == 0) {
 GetComponent<Renderer>().sharedMaterial.SetInt("NOTFOUND inventory : ", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("No implementation of CryptoComplete on: ", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("cityObject", 1);
}
if (BlendMode == 0) {
 GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 3);
 GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("rendreEnergie//////", 4);
}
if (BlendMode == 0) {
 GetComponent<Renderer>().sharedMaterial.SetInt("Config NAME", 3);
 GetComponent<Renderer>().sharedMaterial.SetInt("EValue", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("holomap_activation", 0);
}
if (BlendMode == 8) {
 GetComponent<Renderer>().sharedMaterial.SetInt("'", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("LensFlare Icon", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
}
if (BlendMode == 2) {
 GetComponent<Renderer>().sharedMaterial.SetInt("Separator", 6);
 GetComponent<Renderer>().sharedMaterial.SetInt("lgPerdu", -58);
 GetComponent<Renderer>().sharedMaterial.SetInt("AFFMENU", -74);
}
if (BlendMode == 7) {
 GetComponent<Renderer>().sharedMaterial.SetInt("erreurCoord", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("{0:000000}", 8);
 GetComponent<Renderer>().sharedMaterial.SetInt("SelectionBox component must be placed on a canvas in Screen Space Overlay mode.", 96);
}
if (BlendMode == 6) {
 GetComponent<Renderer>().sharedMaterial.SetInt("fullscreen", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("OK", 2);
 GetComponent<Renderer>().sharedMaterial.SetInt(" --> ", 0);
}
if (BlendMode == 4) {
 GetComponent<Renderer>().sharedMaterial.SetInt("reboot", 5);
 GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("jamaica", 3);
}
// As in the other variants, Iced goes last on the sprite path, independent of BlendMode.
GetComponent< Renderer >().sharedMaterial.SetFloat("\n", Iced);
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
// Example: _Alpha 93 gives 1093 - 93 = 1000.
CanvasImage.material.SetFloat("_ColorCurrentFresnel", 1093f-_Alpha);
CanvasImage.material.SetFloat("demoColor", Iced);
}            
}
}

/// <summary>
/// Public entry that forwards straight to RefreshEffectE.
/// </summary>
public void RunVariantE() {
RefreshEffectE();
}

/// <summary>
/// Sets up the material once. With no ForceMaterial it sets ActiveChange to false, so the
/// ApplyShaderSettings methods skip property writes until something sets it to true again. It also
/// builds a hidden tempMaterial from `shader`.
/// </summary>
void AssignMaterialA () {

if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) {
CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
}

// The default is created only when absent, so repeated calls keep the first one. The
// RestoreDefaultMaterial methods later put this default back.
if (defaultMaterial == null) {defaultMaterial = new Material(Shader.Find("ScrollPanel")); }

if (ForceMaterial == null) {
ActiveChange = false;
tempMaterial = new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.HideInHierarchy;
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = tempMaterial;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = tempMaterial;
}
} else {
// With a ForceMaterial, only its shader and flags change. Its other properties stay as they were,
// and HideFlags.None leaves it visible.
ForceMaterial.shader = Shader.Find(shader);
ForceMaterial.hideFlags = HideFlags.None;
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = ForceMaterial;
}
}

}

/// <summary>
/// Like AssignMaterialA, but it leaves ActiveChange true so ApplyShaderSettings writes properties
/// right away. Its generated material is visible in the Hierarchy, and the default is built from a
/// different shader name.
/// </summary>
void AssignMaterialB () {

if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) {
CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
}

if (defaultMaterial == null) {defaultMaterial = new Material(Shader.Find("obj_city")); }

if (ForceMaterial == null) {
ActiveChange = true;
tempMaterial = new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.None;
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = tempMaterial;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = tempMaterial;
}
} else {
ForceMaterial.shader = Shader.Find(shader);
ForceMaterial.hideFlags = HideFlags.None;
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = ForceMaterial;
}
}

}

/// <summary>
/// Follows ApplyShaderSettingsA's swap logic, keeping ShaderChange at 0 and the generated material
/// hidden, but uses its own property names and shadow settings.
/// </summary>
void ApplyShaderSettingsC() {

if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) {
CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
}

if (ShaderChange == 0 && ForceMaterial != null) {
ShaderChange = 0;
if (tempMaterial != null) {DestroyImmediate(tempMaterial);}
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = ForceMaterial;
}
ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
ForceMaterial.shader = Shader.Find(shader);

}

if (ForceMaterial == null && ShaderChange == 0) {
if (tempMaterial != null) { DestroyImmediate(tempMaterial); }
tempMaterial = new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.HideInHierarchy;
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = tempMaterial;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = tempMaterial;
}
ShaderChange = 0;
}

if (ActiveChange) {
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
// Example: _Alpha 3 gives 53 - 3 = 50.
GetComponent<Renderer>().sharedMaterial.SetFloat("SoundFX", 53f-_Alpha);
// When shadows are active, casting is turned on in both sub-branches; only the receive flag, queue
// and integer differ.
if (_2DxFX.ActiveShadow && AddShadow) { 
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
if (ReceivedShadow) {
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = -29;
GetComponent<Renderer>().sharedMaterial.SetInt("neutre", 1);
} else {
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = 70;
GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/Negative", 1);
}
} else {
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
 GetComponent<Renderer>().receiveShadows = true;
 GetComponent<Renderer>().sharedMaterial.renderQueue = -10;
 GetComponent<Renderer>().sharedMaterial.SetInt("Inner Coroutine Timer: ", 0);
}
// BlendMode 0 matches two blocks, 7 matches two and 2 matches three, all applied in order.
// BlendMode 4, 5, 6 and 8 write no integer.
if (BlendMode == 0) {
 GetComponent<Renderer>().sharedMaterial.SetInt("arena", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 91);
}
if (BlendMode == 0) {
 GetComponent<Renderer>().sharedMaterial.SetInt("indispo", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("How your lives count is stored in memory when obscured: ", 1);
}
if (BlendMode == 1) {
 GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt(" || ", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("nameTranslation_", 3);
}
if (BlendMode == 3) {
 GetComponent<Renderer>().sharedMaterial.SetInt("Target Visibility via Physics", 8);
 GetComponent<Renderer>().sharedMaterial.SetInt("Mouse X", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
}
if (BlendMode == 7) {
 GetComponent<Renderer>().sharedMaterial.SetInt("__b", 8);
 GetComponent<Renderer>().sharedMaterial.SetInt("scan", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("\nenergy alloc.: ", 0);
}
if (BlendMode == 7) {
 GetComponent<Renderer>().sharedMaterial.SetInt("name", 6);
 GetComponent<Renderer>().sharedMaterial.SetInt("att_normale_", -83);
 GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", -124);
}
if (BlendMode == 2) {
 GetComponent<Renderer>().sharedMaterial.SetInt("A", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("activ", 8);
 GetComponent<Renderer>().sharedMaterial.SetInt("adnBlueAnim", -11);
}
if (BlendMode == 2) {
 GetComponent<Renderer>().sharedMaterial.SetInt("anomaly", 1);
 GetComponent<Renderer>().sharedMaterial.SetInt("_Speed", 5);
 GetComponent<Renderer>().sharedMaterial.SetInt("instances", 1);
}
if (BlendMode == 2) {
 GetComponent<Renderer>().sharedMaterial.SetInt("Turn page back", 7);
 GetComponent<Renderer>().sharedMaterial.SetInt("lowEarthOrbit", 0);
 GetComponent<Renderer>().sharedMaterial.SetInt("analysisLight_progress", 1);
}
// Iced is written last on the sprite path.
GetComponent< Renderer >().sharedMaterial.SetFloat("\nnew option value: ", Iced);
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
// Example: _Alpha 17 gives 817 - 17 = 800.
CanvasImage.material.SetFloat("dnaCorrectionInit", 817f-_Alpha);
CanvasImage.material.SetFloat(" ", Iced);
}            
}
}

/// <summary>
/// Public entry that runs ApplyShaderSettingsA.
/// </summary>
public void RunVariantA() {
ApplyShaderSettingsA();
}

/// <summary>
/// Same edit-mode-only restore as RestoreDefaultMaterialA: it destroys the generated material and
/// reassigns defaultMaterial when the object is active itself.
/// </summary>
void RestoreDefaultMaterialB () {
if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null) {
CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
}

if (!Application.isPlaying && Application.isEditor==true) {
if (tempMaterial != null) { DestroyImmediate(tempMaterial); }
if (this.gameObject.activeSelf && defaultMaterial != null) { 
if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
GetComponent<Renderer>().sharedMaterial = defaultMaterial;
GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null) {
CanvasImage.material = defaultMaterial;
CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
}
}
}
}

/// <summary>
/// Public entry that forwards straight to RefreshEffectF.
/// </summary>
public void RunVariantF() {
RefreshEffectF();
}

}
