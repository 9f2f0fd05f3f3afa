/*
 * Puts a material built from the "2DxFX/AL/PlasmaShield" shader on the object's SpriteRenderer or
 * UI Image and, while ActiveChange is true, pushes alpha, colour, offset and a running time value
 * into it on each call; sprites also get shadow settings, a render queue and blend integers. Awake
 * caches the Image, Start zeroes ShaderChange, and OnEnable builds a fallback "Sprites/Default"
 * material plus a private temporary shader material. Update then uses ShaderChange as a switch
 * between ForceMaterial and that temporary one. OnDisable and OnDestroy put the fallback material
 * back. The public Call methods expose Update and seven private routines of the same shape that
 * use other flag transitions, constants and property names.
 */
using UnityEngine;
using UnityEngine.UI;
using UI = UnityEngine.UI;

using UnityEngine.Scripting;

/// <summary>
/// ExecuteInEditMode makes Unity run Awake, OnEnable, Update and the other messages in the editor
/// as well, so the material swapping below also happens outside play mode.
/// </summary>
[System.Serializable]

[AddComponentMenu("2DxFX/Advanced Lightning/PlasmaShield")]
[ExecuteInEditMode]

public class _2dxFX_AL_PlasmaShield :  MonoBehaviour
{
/// <summary>
/// Optional user-supplied material. When set, the update routines assign it to the renderer or
/// Image and give it this component's shader. When null, a private tempMaterial is created in its
/// place.
/// </summary>
[HideInInspector]
public Material ForceMaterial;
/// <summary>
/// Gate for the parameter block in every update routine: while false, no alpha, colour, offset,
/// time, shadow or blend values are written to the material.
/// </summary>
[HideInInspector]
public bool ActiveChange =  true;
/// <summary>
/// Consulted only when both _2DxFX.ActiveShadow and AddShadow are true; it then picks between two
/// render-queue and receive-shadow settings.
/// </summary>
[HideInInspector]
public bool ReceivedShadow;
/// <summary>
/// Must be true together with the static _2DxFX.ActiveShadow for the routines to take their
/// shadow-enabled branch; otherwise each takes its own no-shadow settings.
/// </summary>
[HideInInspector]
public bool AddShadow =  true;
/// <summary>
/// Shader path handed to Shader.Find each time a material is created or ForceMaterial is
/// re-pointed; the concatenation yields "2DxFX/AL/PlasmaShield".
/// </summary>
string shader = ("2DxFX/AL/" + ("Plas" + "maShield"));
/// <summary>
/// Selects which group of SetInt calls runs. Update handles 0 through 8. Any other value leaves the
/// blend integers already on the material unchanged.
/// </summary>
[HideInInspector]
public int BlendMode;
/// <summary>
/// Inspector range 0 to 1. Update sends 1 - _Alpha, so the default 1 becomes 0 and 0.25 becomes
/// 0.75.
/// </summary>
[HideInInspector]
[Range(0f, 1f)]
public float _Alpha =  1f;
[HideInInspector]
public Color _ColorX =  new  Color(1,1,1,1);
/// <summary>
/// Inspector range 0.1 to 4, sent unchanged as a float property in each routine.
/// </summary>
[HideInInspector]
[Range(0.1f, 4f)]
public float _Offset =  2.5f;
/// <summary>
/// Multiplier on Time.deltaTime for _TimeX, range 0 to 3. At 0 the time value stops advancing.
/// </summary>
[HideInInspector]
[Range(0f, 3f)]
public float Speed =  1f;
/// <summary>
/// Accumulated animation time, grown by deltaTime * Speed on each parameter pass and reset once it
/// passes a routine-specific limit. It is private, so it is not saved with the component.
/// </summary>
[HideInInspector]
float _TimeX;
/// <summary>
/// Switch between the ForceMaterial and tempMaterial paths. In Update, 1 means ForceMaterial has
/// been applied and 0 means the temporary material is in use; Start resets it to 0.
/// </summary>
[HideInInspector]
public int ShaderChange;

/// <summary>
/// Material this component creates itself from the shader. It is destroyed before each replacement,
/// so at most one exists per component.
/// </summary>
private Material tempMaterial;
/// <summary>
/// Fallback built once in OnEnable from "Sprites/Default"; OnDisable and OnDestroy put it back on
/// the renderer or Image.
/// </summary>
private Material defaultMaterial;
/// <summary>
/// Cached UI Image. It is used when the object has no SpriteRenderer, and it is re-fetched at the
/// start of each method if still null.
/// </summary>
private UI.Image CanvasImage;


/// <summary>
/// Alternate update reached through CallUpdateVariant4 and CallUpdateVariant4Alt. Its ForceMaterial
/// branch leaves ShaderChange at 0, so while ForceMaterial is set, every call reassigns it, hides
/// it in the inspector and re-runs Shader.Find. Its temp branch needs ShaderChange 1, which this
/// routine never sets, so it fires only after another routine has left ShaderChange at 1.
/// </summary>
void  UpdateVariant4()
{
if(gameObject.GetComponent<UI.Image>()!= null && CanvasImage == null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
if (ShaderChange== 0)
{
if(ForceMaterial!= null)
{
ShaderChange =  0;
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = ForceMaterial;
}
ForceMaterial.hideFlags = HideFlags.HideInInspector;
ForceMaterial.shader = Shader.Find(shader);
ActiveChange =  true;
}
}
// Checked after the ForceMaterial block, so within a single call the two blocks cannot both fire:
// this one needs ForceMaterial to be null.
if(ForceMaterial == null)
{
if (ShaderChange==  1)
{
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
tempMaterial =  new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.None;
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = tempMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = tempMaterial;
}
ShaderChange =  0;
}
}

if (ActiveChange==  true)
{
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
// The sprite value is 788 minus _Alpha; with _Alpha at 1 the material receives 787.
GetComponent<Renderer>().sharedMaterial.SetFloat("value shouldn't be recognized as sector here", 788 -_Alpha);
// With shadows on, casting is On and receiveShadows is false in both sub-branches; the queue
// becomes 53+86 = 139 or -199. With shadows off, casting is Off, receiving is on, and the queue is
// 63-178 = -115.
if(_2DxFX.ActiveShadow && AddShadow)
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
if (ReceivedShadow==  true)
{
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (53+86);
GetComponent<Renderer>().sharedMaterial.SetInt("carthageTunnel_Close", 0);
}
else
{
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (-199);
GetComponent<Renderer>().sharedMaterial.SetInt(":", 0);
}
}
else
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = (63-178);
GetComponent<Renderer>().sharedMaterial.SetInt("Coroutine 1", 0);
}

// The BlendMode blocks are independent ifs that run in order, so a mode with two blocks gets both.
// For mode 2, "_DstBlend" is set to 5 here and then to 0 further down, so it ends at 0.
if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("hub_", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("299", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("_planePos2", 6);
}
if (BlendMode==  1)
{
GetComponent<Renderer>().sharedMaterial.SetInt("impoInDestruct", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("Aimer Input Module is incompatible with the StandAloneInputSystem, please remove it from the Event System in this scene or disable it when this module is in use", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("Anti-Cheat Toolkit Detectors", 0);
}
if (BlendMode==  2)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 5);
GetComponent<Renderer>().sharedMaterial.SetInt("[ACTk] ", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
}
if (BlendMode==  4)
{
GetComponent<Renderer>().sharedMaterial.SetInt("__a", 4);
GetComponent<Renderer>().sharedMaterial.SetInt("FX/Fx_ExitHub_Prefab", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("1", 0);
}
if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt(" / OnEnterMazeTileReached ", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("erreurMat_generic", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("re-activateListener", 1);
}
if (BlendMode==  2)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("FRANZ DO REGAIN AP", -16);
GetComponent<Renderer>().sharedMaterial.SetInt("Mouse Y", -21);
}
if (BlendMode==  3)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("battleG_Target.Count: ", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("\nbipolar coord: ", 59);
}
if (BlendMode==  6)
{
GetComponent<Renderer>().sharedMaterial.SetInt("wantedQualityIndex: ", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("corePlane", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_Origin", 1);
}
if (BlendMode==  6)
{
GetComponent<Renderer>().sharedMaterial.SetInt("materCodeFrontiere", 7);
GetComponent<Renderer>().sharedMaterial.SetInt("keyboardInput_Down", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 8);
}
GetComponent<Renderer>().sharedMaterial.SetColor("SetVariationPage ", _ColorX);
GetComponent<Renderer>().sharedMaterial.SetFloat(" =/\n", _Offset);
// Once _TimeX passes 1192 it is set to 1911. Since 1911 is already above 1192, each later call
// adds deltaTime * Speed and snaps back to 1911.
_TimeX +=  Time.deltaTime * Speed;
if (_TimeX>  1192)
{
_TimeX =  1911;
}
GetComponent<Renderer>().sharedMaterial.SetFloat(")", _TimeX);
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
// Image branch: sends 1974 - _Alpha and resets _TimeX to 1401 once it passes 846. Because 1401 is
// above 846, the value then stays pinned at 1401.
CanvasImage.material.SetFloat(" || parent = ", 1974 -_Alpha);
CanvasImage.material.SetColor("] ", _ColorX);
CanvasImage.material.SetFloat("devirt", _Offset);
_TimeX +=  Time.deltaTime * Speed;
if (_TimeX>  846)
{
_TimeX =  1401;
}
CanvasImage.material.SetFloat("_DstBlend", _TimeX);
}
}
}


/// <summary>
/// Runs on each enable, before Update. It prepares the fallback material and puts a fresh shader
/// material, or the re-pointed ForceMaterial, on the SpriteRenderer or Image, so the effect shows
/// without waiting for Update.
/// </summary>
void  OnEnable()
{
if(gameObject.GetComponent<UI.Image>()!= null && CanvasImage == null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
// Built only once per component lifetime, so repeated enable/disable cycles reuse the same
// fallback material.
if(defaultMaterial == null)
{
defaultMaterial =  new Material(Shader.Find("Sprites/Default"));
}
// Without a ForceMaterial, the old temporary material is destroyed before its replacement is made.
// ActiveChange is turned on so the next Update writes the parameters into the new material.
if(ForceMaterial == null)
{
ActiveChange =  true;
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
// The SpriteRenderer is checked first; an Image only receives the material when no SpriteRenderer
// exists on the object.
tempMaterial =  new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.None;
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = tempMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = tempMaterial;
}
}
else
{
// ForceMaterial keeps its own identity but has its shader replaced, so whatever shader it had
// before is overwritten with this effect's shader.
ForceMaterial.shader = Shader.Find(shader);
ForceMaterial.hideFlags = HideFlags.None;
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = ForceMaterial;
}
}
}


/// <summary>
/// Alternate update reached through CallUpdateVariant2. The ForceMaterial branch sets ShaderChange
/// to 1. The temp branch needs ShaderChange 0 and leaves it at 0, so while ForceMaterial is null,
/// each call destroys and rebuilds tempMaterial, hidden in the inspector.
/// </summary>
void  UpdateVariant2()
{
if(gameObject.GetComponent<UI.Image>()!= null && CanvasImage == null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
if (ShaderChange== 0)
{
if(ForceMaterial!= null)
{
ShaderChange =  1;
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = ForceMaterial;
}
ForceMaterial.hideFlags = HideFlags.HideInInspector;
ForceMaterial.shader = Shader.Find(shader);
ActiveChange =  true;
}
}
if(ForceMaterial == null)
{
if (ShaderChange==  0)
{
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
tempMaterial =  new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.HideInInspector;
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = tempMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = tempMaterial;
}
ShaderChange =  0;
}
}

if (ActiveChange==  true)
{
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
// The sprite value is 796 minus _Alpha. Shadow casting is Off on every path here; queues are
// 52-231 = -179, 129-321 = -192, or 156+7 = 163 without shadows.
GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", 796 -_Alpha);
if(_2DxFX.ActiveShadow && AddShadow)
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
if (ReceivedShadow==  true)
{
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (52-231);
GetComponent<Renderer>().sharedMaterial.SetInt("<b>Time Cheating Detector</b> (updates once per 1 min by default)", 0);
}
else
{
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = (129-321);
GetComponent<Renderer>().sharedMaterial.SetInt("CRDManager_TargetLGuide ", 0);
}
}
else
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = (156+7);
GetComponent<Renderer>().sharedMaterial.SetInt("GetReplikaPolymorphe", 0);
}

if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("OnObjectivesUpdated / display = ", -116);
}
if (BlendMode==  1)
{
GetComponent<Renderer>().sharedMaterial.SetInt("bahamas", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("william", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("vg299", 1);
}
// BlendMode 4 runs two blocks. "_BlendOp" is first set to 7 and then to 49, so the material keeps
// 49.
if (BlendMode==  4)
{
GetComponent<Renderer>().sharedMaterial.SetInt(" GetOutTransporteur", 7);
GetComponent<Renderer>().sharedMaterial.SetInt("buildInProgress", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 7);
}
if (BlendMode==  8)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_Pitch", 8);
GetComponent<Renderer>().sharedMaterial.SetInt("red_1", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("/", 0);
}
if (BlendMode==  5)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_Interpolation", 4);
GetComponent<Renderer>().sharedMaterial.SetInt("pt", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("carthage", 0);
}
if (BlendMode==  4)
{
GetComponent<Renderer>().sharedMaterial.SetInt("", 7);
GetComponent<Renderer>().sharedMaterial.SetInt("_ZoomX", -80);
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 49);
}
if (BlendMode==  3)
{
GetComponent<Renderer>().sharedMaterial.SetInt("storyMode", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("2D_doorShutterLock", 8);
GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 14);
}
if (BlendMode==  8)
{
// Two consecutive writes to the same integer: "_DstBlend" ends at 6 for BlendMode 8.
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 6);
GetComponent<Renderer>().sharedMaterial.SetInt("TurnFront_AfterEnd", 0);
}
if (BlendMode==  2)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 5);
GetComponent<Renderer>().sharedMaterial.SetInt(" | delayed = ", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("s \n", 0);
}
GetComponent<Renderer>().sharedMaterial.SetColor("_SrcBlend", _ColorX);
GetComponent<Renderer>().sharedMaterial.SetFloat("Pan Breaks Follow", _Offset);
_TimeX +=  Time.deltaTime * Speed;
// The reset target 752 is below the 1762 limit, so the sprite time cycles between 752 and just
// over 1762. The Image branch cycles the same way between 326 and 780.
if (_TimeX>  1762)
{
_TimeX =  752;
}
GetComponent<Renderer>().sharedMaterial.SetFloat("N", _TimeX);
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material.SetFloat("Stage3D", 1934 -_Alpha);
CanvasImage.material.SetColor("_BlendOp", _ColorX);
CanvasImage.material.SetFloat("_Distortion", _Offset);
_TimeX +=  Time.deltaTime * Speed;
if (_TimeX>  780)
{
_TimeX =  326;
}
CanvasImage.material.SetFloat("Invalid ObscuredVector2Int index!", _TimeX);
}
}
}


/// <summary>
/// Public entry point for the private UpdateVariant1, for code outside this class.
/// </summary>
public  void CallUpdateVariant1()
{
UpdateVariant1();
}

/// <summary>
/// Main per-frame routine, called by Unity each frame and in the editor because of
/// ExecuteInEditMode. It first settles which material is on the object, then writes parameters only
/// when ActiveChange is true.
/// </summary>
void  Update()
{
if(gameObject.GetComponent<UI.Image>()!= null && CanvasImage == null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
// First frame after a ForceMaterial is assigned, with ShaderChange at 0 from Start: the temporary
// material is destroyed, ForceMaterial goes onto the renderer or Image with this shader, and
// ShaderChange becomes 1 so this runs only once.
if (ShaderChange== 0)
{
if(ForceMaterial!= null)
{
ShaderChange =  1;
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = ForceMaterial;
}
ForceMaterial.hideFlags = HideFlags.None;
ForceMaterial.shader = Shader.Find(shader);
// With ForceMaterial in place, ActiveChange is cleared, so the parameter block below is skipped on
// later frames until ForceMaterial is removed again.
ActiveChange =  false;
}
}
if(ForceMaterial == null)
{
// Reverse switch: ForceMaterial was cleared after being applied (ShaderChange 1). A new temporary
// material is built and assigned, ShaderChange returns to 0, and ActiveChange is re-enabled so
// parameters flow again.
if (ShaderChange==  1)
{
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
tempMaterial =  new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.None;
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = tempMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = tempMaterial;
}
ShaderChange =  0;
ActiveChange =  true;
}
}

if (ActiveChange==  true)
{
// The sprite path writes through sharedMaterial, so when ForceMaterial is a shared asset, every
// renderer that uses it sees these values.
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
// The shader receives the inverted alpha: _Alpha 1 sends 0 and _Alpha 0.3 sends 0.7.
GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", 1 -_Alpha);
// ActiveShadow is a static flag on _2DxFX, so turning it off disables casting for all components
// that read it, whatever their AddShadow setting.
if(_2DxFX.ActiveShadow && AddShadow)
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
if (ReceivedShadow==  true)
{
GetComponent<Renderer>().receiveShadows = true;
// Receiving shadows: queue 161+2289 = 2450 and "_Z" set to 1.
GetComponent<Renderer>().sharedMaterial.renderQueue = (161+2289);
GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 1);
}
else
{
GetComponent<Renderer>().receiveShadows = false;
// Casting without receiving: queue 127+2873 = 3000 and "_Z" 0. The no-shadow branch below also
// ends at 8+2992 = 3000.
GetComponent<Renderer>().sharedMaterial.renderQueue = (127+2873);
GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
}
}
else
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (8+2992);
GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
}
// Each BlendMode value from 0 to 8 writes one triple of "_BlendOp", "_SrcBlend" and "_DstBlend".
// For example, mode 1 gives 0, 1, 1 and mode 5 gives 4, 10, 10.
if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
}
if (BlendMode==  1)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
}
if (BlendMode==  2)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
}
if (BlendMode==  3)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
}
if (BlendMode==  4)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
}
if (BlendMode==  5)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 10);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
}
if (BlendMode==  6)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
}
if (BlendMode==  7)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 4);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
}
if (BlendMode==  8)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 7);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
}
GetComponent<Renderer>().sharedMaterial.SetColor("_ColorX", _ColorX);
GetComponent<Renderer>().sharedMaterial.SetFloat("_Offset", _Offset);
// Time grows by deltaTime * Speed and wraps to 0 after passing 100. At Speed 1 and 0.02 s per
// frame, it wraps after about 5000 frames.
_TimeX +=  Time.deltaTime * Speed;
if (_TimeX>  100)
{
_TimeX =  0;
}
GetComponent<Renderer>().sharedMaterial.SetFloat("_TimeX", _TimeX);
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
// Image path: only alpha, colour, offset and time are sent; the shadow, render-queue and blend
// settings apply to sprites alone. The Image's material is used directly, so ForceMaterial or
// tempMaterial receives these values.
CanvasImage.material.SetFloat("_Alpha", 1 -_Alpha);
CanvasImage.material.SetColor("_ColorX", _ColorX);
CanvasImage.material.SetFloat("_Offset", _Offset);
_TimeX +=  Time.deltaTime * Speed;
if (_TimeX>  100)
{
_TimeX =  0;
}
CanvasImage.material.SetFloat("_TimeX", _TimeX);
}
}
}
/// <summary>
/// Public entry point for the private UpdateVariant2.
/// </summary>
public  void CallUpdateVariant2()
{
UpdateVariant2();
}

/// <summary>
/// Same as CallUpdate and CallUpdateAlt2: all three run Update, including the material switch and
/// the time advance.
/// </summary>
public  void CallUpdateAlt1()
{
Update();
}


/// <summary>
/// Alternate update reached through CallUpdateVariant7. The ForceMaterial branch sets ShaderChange
/// to 1. With ForceMaterial null, the temp branch fires only at ShaderChange 0 and then sets it to
/// 1, so tempMaterial is rebuilt once and not on each call.
/// </summary>
void  UpdateVariant7()
{
if(gameObject.GetComponent<UI.Image>()!= null && CanvasImage == null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
if (ShaderChange== 0)
{
if(ForceMaterial!= null)
{
ShaderChange =  1;
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = ForceMaterial;
}
ForceMaterial.hideFlags = HideFlags.None;
ForceMaterial.shader = Shader.Find(shader);
ActiveChange =  true;
}
}
if(ForceMaterial == null)
{
if (ShaderChange==  0)
{
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
tempMaterial =  new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.HideInInspector;
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = tempMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = tempMaterial;
}
ShaderChange =  1;
}
}

if (ActiveChange==  true)
{
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
// The sprite value is 227 minus _Alpha. With shadows on, casting is Off and receiving is on, with
// queue 73-5 = 68 or 135-305 = -170; without shadows, casting is On with queue 9+19 = 28.
GetComponent<Renderer>().sharedMaterial.SetFloat(" . ", 227 -_Alpha);
if(_2DxFX.ActiveShadow && AddShadow)
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
if (ReceivedShadow==  true)
{
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = (73-5);
GetComponent<Renderer>().sharedMaterial.SetInt("needsAnalyze", 1);
}
else
{
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = (135-305);
GetComponent<Renderer>().sharedMaterial.SetInt("#02C85F", 1);
}
}
else
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = (9+19);
GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
}

if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt(" shield & hull regénérés au maximum", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_Speed", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_TintColor", 119);
}
if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_ColorNewFresnel", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("phoneGuideCardIdle", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("indispo", 0);
}
if (BlendMode==  2)
{
GetComponent<Renderer>().sharedMaterial.SetInt("GameConfigs/", 5);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("", 7);
}
if (BlendMode==  2)
{
GetComponent<Renderer>().sharedMaterial.SetInt("transporteurDotToSectorFromSector", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("on passe en xanatification définitive ET on dévirtualise", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("[Titles_virtualShell]", 1);
}
if (BlendMode==  8)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_Speed", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("Player", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("Base Layer", 1);
}
// BlendMode 3 runs two blocks, and "indispo" is written twice in a row, so it ends at -107.
if (BlendMode==  3)
{
GetComponent<Renderer>().sharedMaterial.SetInt("...", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("indispo", -125);
GetComponent<Renderer>().sharedMaterial.SetInt("indispo", -107);
}
if (BlendMode==  4)
{
GetComponent<Renderer>().sharedMaterial.SetInt("selection", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("{0:00}:{1:00}:{2:00}", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("%", 87);
}
if (BlendMode==  1)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
GetComponent<Renderer>().sharedMaterial.SetInt(" ", 7);
GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/4Gradients", 1);
}
if (BlendMode==  3)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("erreurCoord", 7);
GetComponent<Renderer>().sharedMaterial.SetInt("Mouse Y", 0);
}
GetComponent<Renderer>().sharedMaterial.SetColor("{0:00}", _ColorX);
GetComponent<Renderer>().sharedMaterial.SetFloat("TValue", _Offset);
_TimeX +=  Time.deltaTime * Speed;
// The sprite time wraps to 9 after passing 1630. The Image branch sends 1648 - _Alpha and wraps
// from above 1288 to 523.
if (_TimeX>  1630)
{
_TimeX =  9;
}
GetComponent<Renderer>().sharedMaterial.SetFloat("_Origin", _TimeX);
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material.SetFloat("_BlendOp", 1648 -_Alpha);
CanvasImage.material.SetColor("OnZoomCompleted", _ColorX);
CanvasImage.material.SetFloat("skidbladnir - ", _Offset);
_TimeX +=  Time.deltaTime * Speed;
if (_TimeX>  1288)
{
_TimeX =  523;
}
CanvasImage.material.SetFloat("_LightPos", _TimeX);
}
}
}


/// <summary>
/// Runs once before the first Update, after OnEnable. It resets ShaderChange so Update's
/// ForceMaterial check starts from 0.
/// </summary>
void  Start()
{
ShaderChange =  0;

}


/// <summary>
/// Alternate update reached through CallUpdateVariant5. Both branches leave ShaderChange at 1. With
/// ForceMaterial null, tempMaterial is rebuilt on every call once ShaderChange is 1, and never
/// while it is 0.
/// </summary>
void  UpdateVariant5()
{
if(gameObject.GetComponent<UI.Image>()!= null && CanvasImage == null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
if (ShaderChange== 0)
{
if(ForceMaterial!= null)
{
ShaderChange =  1;
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = ForceMaterial;
}
ForceMaterial.hideFlags = HideFlags.None;
ForceMaterial.shader = Shader.Find(shader);
ActiveChange =  true;
}
}
if(ForceMaterial == null)
{
if (ShaderChange==  1)
{
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
tempMaterial =  new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.HideInInspector;
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = tempMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = tempMaterial;
}
ShaderChange =  1;
}
}

if (ActiveChange==  true)
{
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
// The sprite value is 1721 minus _Alpha. Shadow casting is On on all three paths; queues are 26+2
// = 28, 117-266 = -149, or 156-261 = -105 without shadows.
GetComponent<Renderer>().sharedMaterial.SetFloat("obj_cathedral_arrivee", 1721 -_Alpha);
if(_2DxFX.ActiveShadow && AddShadow)
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
if (ReceivedShadow==  true)
{
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (26+2);
GetComponent<Renderer>().sharedMaterial.SetInt("_Params", 0);
}
else
{
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (117-266);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
}
}
else
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = (156-261);
GetComponent<Renderer>().sharedMaterial.SetInt("FPSToggle", 0);
}

if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("Default UI Material", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("city", 1);
GetComponent<Renderer>().sharedMaterial.SetInt(" : ", -96);
}
if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
GetComponent<Renderer>().sharedMaterial.SetInt(" isn't VIRT !", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("lyokoOnStartup = false: initialisation de la destruction", 1);
}
if (BlendMode==  4)
{
GetComponent<Renderer>().sharedMaterial.SetInt("float: ", 4);
GetComponent<Renderer>().sharedMaterial.SetInt("credits_artCodeAnimBy", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("", 4);
}
if (BlendMode==  2)
{
GetComponent<Renderer>().sharedMaterial.SetInt("keyboardInput_Run", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("blocUtiliseInterface", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("Category", 1);
}
if (BlendMode==  1)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("target crd", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
}
if (BlendMode==  1)
{
GetComponent<Renderer>().sharedMaterial.SetInt("potdecolle", 8);
GetComponent<Renderer>().sharedMaterial.SetInt(" ", -125);
GetComponent<Renderer>().sharedMaterial.SetInt("lastAttackNotResolved", 40);
}
if (BlendMode==  4)
{
GetComponent<Renderer>().sharedMaterial.SetInt("<color=green>RAZ_dernièreEtape</color>", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("_TimeX", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("MazeEntry", 43);
}
if (BlendMode==  2)
{
GetComponent<Renderer>().sharedMaterial.SetInt("carteGraph_distributeEnd", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 5);
GetComponent<Renderer>().sharedMaterial.SetInt("Elevator_boxTrapClose", 0);
}
if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("book_mobyDick", 3);
GetComponent<Renderer>().sharedMaterial.SetInt("-1", 6);
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
}
GetComponent<Renderer>().sharedMaterial.SetColor("ShootWireframeModule", _ColorX);
GetComponent<Renderer>().sharedMaterial.SetFloat("barreTransfert_btn", _Offset);
_TimeX +=  Time.deltaTime * Speed;
// The reset target 1102 is above the 488 limit, so after the first wrap the sprite time stays at
// 1102. The Image branch likewise stays at 658 after passing 583.
if (_TimeX>  488)
{
_TimeX =  1102;
}
GetComponent<Renderer>().sharedMaterial.SetFloat("", _TimeX);
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material.SetFloat("Mouse Controls", 485 -_Alpha);
CanvasImage.material.SetColor("_DstBlend", _ColorX);
CanvasImage.material.SetFloat("virtualBuilder", _Offset);
_TimeX +=  Time.deltaTime * Speed;
if (_TimeX>  583)
{
_TimeX =  658;
}
CanvasImage.material.SetFloat("_SrcBlend", _TimeX);
}
}
}


/// <summary>
/// When only the component is disabled and the GameObject stays active, the SpriteRenderer or Image
/// gets the fallback material back, with hideFlags cleared so it shows in the inspector.
/// </summary>
void  OnDisable()
{
if(gameObject.GetComponent<UI.Image>()!= null && CanvasImage == null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
// Skipped when the GameObject itself is inactive, and when OnEnable never ran to create the
// fallback.
if(gameObject.activeSelf && defaultMaterial!= null)
{
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = defaultMaterial;
GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = defaultMaterial;
CanvasImage.material.hideFlags = HideFlags.None;
}
}
}


public  void CallUpdateVariant3()
{
UpdateVariant3();
}

/// <summary>
/// Both this method and CallUpdateVariant4Alt run UpdateVariant4.
/// </summary>
public  void CallUpdateVariant4()
{
UpdateVariant4();
}

public  void CallUpdateVariant5()
{
UpdateVariant5();
}

/// <summary>
/// Public way to run Update on demand, for example from other components or editor code.
/// </summary>
public  void CallUpdate()
{
Update();
}


/// <summary>
/// Alternate update reached through CallUpdateVariant6. Both branches keep ShaderChange at 0, so
/// each call either reassigns ForceMaterial (hidden in the inspector) or destroys and rebuilds
/// tempMaterial.
/// </summary>
void  UpdateVariant6()
{
if(gameObject.GetComponent<UI.Image>()!= null && CanvasImage == null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
if (ShaderChange== 0)
{
if(ForceMaterial!= null)
{
ShaderChange =  0;
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = ForceMaterial;
}
ForceMaterial.hideFlags = HideFlags.HideInInspector;
ForceMaterial.shader = Shader.Find(shader);
ActiveChange =  true;
}
}
if(ForceMaterial == null)
{
if (ShaderChange==  0)
{
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
tempMaterial =  new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.HideInInspector;
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = tempMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = tempMaterial;
}
ShaderChange =  0;
}
}

if (ActiveChange==  true)
{
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
// The sprite value is 1578 minus _Alpha. With shadows on, casting is Off with queue 187-307 = -120
// or -122; without shadows, casting is On with queue 39.
GetComponent<Renderer>().sharedMaterial.SetFloat("]", 1578 -_Alpha);
if(_2DxFX.ActiveShadow && AddShadow)
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
if (ReceivedShadow==  true)
{
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (187-307);
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
}
else
{
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = (-122);
GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
}
}
else
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (39);
GetComponent<Renderer>().sharedMaterial.SetInt(" ms", 0);
}

// BlendMode 0 runs three separate blocks in sequence, and BlendMode 4 and 8 two each.
if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("Anti-Cheat Toolkit Detectors", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("ObscuredBool vs bool, ", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("TOTAL of them: ", 21);
}
if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("  ", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("Renderer", 1);
}
if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("\n", 4);
GetComponent<Renderer>().sharedMaterial.SetInt("SwitchTargets", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("0.0", 3);
}
if (BlendMode==  6)
{
GetComponent<Renderer>().sharedMaterial.SetInt("isNotLG", 4);
GetComponent<Renderer>().sharedMaterial.SetInt("JAIL", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_HueShift", 0);
}
if (BlendMode==  8)
{
GetComponent<Renderer>().sharedMaterial.SetInt("setRI", 3);
GetComponent<Renderer>().sharedMaterial.SetInt("_Color", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("Lyoko", 0);
}
if (BlendMode==  5)
{
GetComponent<Renderer>().sharedMaterial.SetInt("e", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("{0} :: This tween's TO target should be a RectTransform, a Vector3 of (0,0,0) will be used instead", -69);
GetComponent<Renderer>().sharedMaterial.SetInt("VolumeFenetres", -17);
}
if (BlendMode==  8)
{
GetComponent<Renderer>().sharedMaterial.SetInt("S", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("", 8);
GetComponent<Renderer>().sharedMaterial.SetInt("Switch to Normal", -89);
}
if (BlendMode==  4)
{
GetComponent<Renderer>().sharedMaterial.SetInt("EventSystem", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 5);
GetComponent<Renderer>().sharedMaterial.SetInt("_UnscaledTime", 1);
}
if (BlendMode==  4)
{
GetComponent<Renderer>().sharedMaterial.SetInt("xanat", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("[ACTk] Time Cheating Detector: Could not get NTP time from ", 6);
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 3);
}
GetComponent<Renderer>().sharedMaterial.SetColor("tour ", _ColorX);
GetComponent<Renderer>().sharedMaterial.SetFloat("objective/goal ", _Offset);
_TimeX +=  Time.deltaTime * Speed;
// The sprite time cycles from above 1497 back to 440. The Image branch sends 959 - _Alpha and
// cycles from above 1802 to 1421.
if (_TimeX>  1497)
{
_TimeX =  440;
}
GetComponent<Renderer>().sharedMaterial.SetFloat("Preset 2", _TimeX);
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material.SetFloat("\n", 959 -_Alpha);
CanvasImage.material.SetColor("_Value4", _ColorX);
CanvasImage.material.SetFloat("shield", _Offset);
_TimeX +=  Time.deltaTime * Speed;
if (_TimeX>  1802)
{
_TimeX =  1421;
}
CanvasImage.material.SetFloat("MONTE SUR", _TimeX);
}
}
}


/// <summary>
/// Cleanup when the component or object is destroyed.
/// </summary>
void  OnDestroy()
{
if(gameObject.GetComponent<UI.Image>()!= null && CanvasImage == null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
// Limited to the editor outside play mode. There the created temporary material is destroyed
// immediately and the fallback is restored.
if(Application.isPlaying == false && Application.isEditor)
{
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
// Same restore rule as OnDisable: only when the GameObject is still active and a fallback exists.
if(gameObject.activeSelf && defaultMaterial!= null)
{
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = defaultMaterial;
GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = defaultMaterial;
CanvasImage.material.hideFlags = HideFlags.None;
}
}
}
}


/// <summary>
/// Public entry point for the private UpdateVariant6.
/// </summary>
public  void CallUpdateVariant6()
{
UpdateVariant6();
}

/// <summary>
/// Public entry point for the private UpdateVariant7.
/// </summary>
public  void CallUpdateVariant7()
{
UpdateVariant7();
}

public  void CallUpdateAlt2()
{
Update();
}


/// <summary>
/// Alternate update reached through CallUpdateVariant1. The ForceMaterial branch sets ShaderChange
/// to 1 and hides ForceMaterial in the inspector. The temp branch needs 0 and keeps it at 0, so
/// with ForceMaterial null, tempMaterial is rebuilt on every call.
/// </summary>
void  UpdateVariant1()
{
if(gameObject.GetComponent<UI.Image>()!= null && CanvasImage == null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
if (ShaderChange== 0)
{
if(ForceMaterial!= null)
{
ShaderChange =  1;
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = ForceMaterial;
}
ForceMaterial.hideFlags = HideFlags.HideInInspector;
ForceMaterial.shader = Shader.Find(shader);
ActiveChange =  true;
}
}
if(ForceMaterial == null)
{
if (ShaderChange==  0)
{
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
tempMaterial =  new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.None;
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = tempMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = tempMaterial;
}
ShaderChange =  0;
}
}

if (ActiveChange==  true)
{
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
// The sprite value is 1523 minus _Alpha. Shadow casting is On on every path; queues are 64-1 = 63,
// 60+85 = 145, or 55+128 = 183 without shadows.
GetComponent<Renderer>().sharedMaterial.SetFloat("_LightTexture0", 1523 -_Alpha);
if(_2DxFX.ActiveShadow && AddShadow)
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
if (ReceivedShadow==  true)
{
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (64-1);
GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 1);
}
else
{
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = (60+85);
GetComponent<Renderer>().sharedMaterial.SetInt("_Hole", 0);
}
}
else
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (55+128);
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
}

if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("string:", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("oui", 73);
}
if (BlendMode==  1)
{
GetComponent<Renderer>().sharedMaterial.SetInt("reboot", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("waitMore", 0);
}
if (BlendMode==  8)
{
GetComponent<Renderer>().sharedMaterial.SetInt("", 3);
GetComponent<Renderer>().sharedMaterial.SetInt("sps_AelitaPapers_canada", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("3DimmuTowerDisappear", 1);
}
// BlendMode 7 and 8 each run two blocks, and BlendMode 3 two more further down, all applied in
// source order.
if (BlendMode==  7)
{
GetComponent<Renderer>().sharedMaterial.SetInt("haveToRepair", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("B", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
}
if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt(" sent ", 7);
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("configTransfertTour", 1);
}
if (BlendMode==  7)
{
GetComponent<Renderer>().sharedMaterial.SetInt("Platform.Version", 8);
GetComponent<Renderer>().sharedMaterial.SetInt("costarica", -21);
GetComponent<Renderer>().sharedMaterial.SetInt("DIFFVIRT ANNULATION - devirt inattendue", -127);
}
if (BlendMode==  8)
{
GetComponent<Renderer>().sharedMaterial.SetInt("green", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("Checking Appear points - none", 3);
GetComponent<Renderer>().sharedMaterial.SetInt("virtFondLyokoSectorSet_anm", 94);
}
if (BlendMode==  3)
{
GetComponent<Renderer>().sharedMaterial.SetInt(" ", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 3);
GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
}
if (BlendMode==  3)
{
GetComponent<Renderer>().sharedMaterial.SetInt("", 4);
GetComponent<Renderer>().sharedMaterial.SetInt("_ColorX", 4);
GetComponent<Renderer>().sharedMaterial.SetInt("cryptoCube", 6);
}
GetComponent<Renderer>().sharedMaterial.SetColor("] and its validity was [", _ColorX);
GetComponent<Renderer>().sharedMaterial.SetFloat("ambiance change", _Offset);
_TimeX +=  Time.deltaTime * Speed;
// The reset target 765 is above the 751 limit, so the sprite time stays at 765 after the first
// wrap. The Image branch sends 265 - _Alpha and cycles from above 1770 to 1172.
if (_TimeX>  751)
{
_TimeX =  765;
}
GetComponent<Renderer>().sharedMaterial.SetFloat("_2dxFX_FireTXT", _TimeX);
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material.SetFloat("_trueOrFakeBuildCode", 265 -_Alpha);
CanvasImage.material.SetColor("gardien", _ColorX);
CanvasImage.material.SetFloat("hopperStateAppear", _Offset);
_TimeX +=  Time.deltaTime * Speed;
if (_TimeX>  1770)
{
_TimeX =  1172;
}
CanvasImage.material.SetFloat("' can't open/close if you don't set this tag", _TimeX);
}
}
}

/// <summary>
/// Caches the Image before OnEnable runs, so that OnEnable's first material assignment to a UI
/// object has a non-null CanvasImage.
/// </summary>
private void Awake()
{
if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
}

public  void CallUpdateVariant4Alt()
{
UpdateVariant4();
}

/// <summary>
/// Alternate update reached through CallUpdateVariant3. With ForceMaterial set, it keeps
/// ShaderChange at 0 and turns ActiveChange off, so each call reassigns ForceMaterial and skips the
/// parameters. With ForceMaterial null, it builds tempMaterial once, then sets ShaderChange to 1.
/// </summary>
void  UpdateVariant3()
{
if(gameObject.GetComponent<UI.Image>()!= null && CanvasImage == null)
{
CanvasImage = gameObject.GetComponent<UI.Image>();
}
if (ShaderChange== 0)
{
if(ForceMaterial!= null)
{
ShaderChange =  0;
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = ForceMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = ForceMaterial;
}
ForceMaterial.hideFlags = HideFlags.None;
ForceMaterial.shader = Shader.Find(shader);
ActiveChange =  false;
}
}
if(ForceMaterial == null)
{
if (ShaderChange==  0)
{
if(tempMaterial!= null)
{
DestroyImmediate(tempMaterial);
}
tempMaterial =  new Material(Shader.Find(shader));
tempMaterial.hideFlags = HideFlags.None;
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
GetComponent<Renderer>().sharedMaterial = tempMaterial;
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
CanvasImage.material = tempMaterial;
}
ShaderChange =  1;
}
}

if (ActiveChange==  true)
{
if(gameObject.GetComponent<SpriteRenderer>()!= null)
{
// The sprite value is 1580 minus _Alpha, and this block runs only while ActiveChange is still
// true. Queues are -189 or -86 with shadows and -104 without, and casting is Off throughout.
GetComponent<Renderer>().sharedMaterial.SetFloat("100%", 1580 -_Alpha);
if(_2DxFX.ActiveShadow && AddShadow)
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
if (ReceivedShadow==  true)
{
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (-189);
GetComponent<Renderer>().sharedMaterial.SetInt(" attempts", 1);
}
else
{
GetComponent<Renderer>().receiveShadows = true;
GetComponent<Renderer>().sharedMaterial.renderQueue = (-86);
GetComponent<Renderer>().sharedMaterial.SetInt("obj_bridge", 1);
}
}
else
{
GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
GetComponent<Renderer>().receiveShadows = false;
GetComponent<Renderer>().sharedMaterial.renderQueue = (-104);
GetComponent<Renderer>().sharedMaterial.SetInt(" --> ", 0);
}

if (BlendMode==  0)
{
GetComponent<Renderer>().sharedMaterial.SetInt("load started : readmescene", 0);
GetComponent<Renderer>().sharedMaterial.SetInt(" ", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("...", -112);
}
if (BlendMode==  1)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("HEIGHT_FOG", 0);
GetComponent<Renderer>().sharedMaterial.SetInt(" ", 1);
}
if (BlendMode==  5)
{
GetComponent<Renderer>().sharedMaterial.SetInt(") currentStatus=", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("En_Track", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("_Depth", 3);
}
if (BlendMode==  2)
{
GetComponent<Renderer>().sharedMaterial.SetInt("aelita", 4);
GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("franz", 0);
}
if (BlendMode==  4)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_PixelDieTXT", 3);
GetComponent<Renderer>().sharedMaterial.SetInt("_Color1", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("Apr", 1);
}
if (BlendMode==  4)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 7);
GetComponent<Renderer>().sharedMaterial.SetInt("", -115);
GetComponent<Renderer>().sharedMaterial.SetInt("lyoko", -55);
}
if (BlendMode==  7)
{
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("TurnToLiquid", 1);
GetComponent<Renderer>().sharedMaterial.SetInt("_ColorR", 55);
}
if (BlendMode==  7)
{
GetComponent<Renderer>().sharedMaterial.SetInt("- ", 0);
GetComponent<Renderer>().sharedMaterial.SetInt(" ", 2);
GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
}
if (BlendMode==  3)
{
GetComponent<Renderer>().sharedMaterial.SetInt("cryptosmash", 3);
GetComponent<Renderer>().sharedMaterial.SetInt("box", 0);
GetComponent<Renderer>().sharedMaterial.SetInt("green", 0);
}
GetComponent<Renderer>().sharedMaterial.SetColor("Hello World, is my item a clone? [", _ColorX);
GetComponent<Renderer>().sharedMaterial.SetFloat("ResultsScene", _Offset);
_TimeX +=  Time.deltaTime * Speed;
// The reset target 1741 is above the 791 limit, so the sprite time stays at 1741 after the first
// wrap.
if (_TimeX>  791)
{
_TimeX =  1741;
}
GetComponent<Renderer>().sharedMaterial.SetFloat(" called as Target with getCRDtoVirt()", _TimeX);
}
else if(gameObject.GetComponent<UI.Image>()!= null)
{
// Image branch: sends 213 - _Alpha, and time cycles from above 1965 back to 1339.
CanvasImage.material.SetFloat("harass task given for XANAWARRIOR ", 213 -_Alpha);
CanvasImage.material.SetColor("_Origin", _ColorX);
CanvasImage.material.SetFloat("_SrcBlend", _Offset);
_TimeX +=  Time.deltaTime * Speed;
if (_TimeX>  1965)
{
_TimeX =  1339;
}
CanvasImage.material.SetFloat("_2dxFX_WaterTXT", _TimeX);
}
}
}
}
