/*
 * Lets other code drive a single scene object through static helpers. Awake stores the component
 * in the static Instance field and hides the object, and every other static method reaches the
 * object through that field. The helpers come in three shapes: showing or hiding the GameObject;
 * doing so and then asking the animator to play a fixed state; or casting a Continent to its
 * underlying integer and writing it to a named integer parameter. Instance and the animator
 * reference are the only shared state, so what is visible after a sequence of calls is what the
 * last activation change, Play and parameter writes left behind.
 */
using System;
using UnityEngine;

public class Hyperscan3D : MonoBehaviour
{
	/// <summary>
	/// Only the activation changes; the animator keeps its current state and parameters. Every
	/// ShowOnlyN helper does exactly this single SetActive(true), so they are interchangeable.
	/// </summary>
	public static void ShowOnly1()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	/// <summary>
	/// The GameObject is deactivated first and Play is issued afterwards, so the state request
	/// reaches the animator while the object is hidden. Every HideAndPlay helper keeps this order.
	/// </summary>
	public static void HideAndPlayLyokoConnect()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("lyokoconnect");
	}

	public static void ShowOnly2()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	/// <summary>
	/// The cast yields the enum's underlying integer, so a Continent member whose value is 3 writes
	/// 3 to quitter. The write replaces the old value, and any transition conditioned on the
	/// parameter is checked on the animator's next update.
	/// </summary>
	public static void SetQuitterParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("quitter", value);
	}

	/// <summary>
	/// The object is activated before Play is called, and every ShowAndPlay helper keeps this
	/// order.
	/// </summary>
	public static void ShowAndPlayTelephoneFaces()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("sps_telephoneFaces_");
	}

	public static void HideAndPlayB()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("__b");
	}

	/// <summary>
	/// The parameter name ends with a space. Parameter names are matched exactly, so the
	/// controller's parameter must carry the same trailing space.
	/// </summary>
	public static void SetOuvertureAnomalieParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("ouvertureAnomalie ", value);
	}

	/// <summary>
	/// State names must match a controller state exactly. When none does, Unity reports it in the
	/// console and the current state is kept.
	/// </summary>
	public static void HideAndPlayAdnRed()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("adnRedAnim");
	}

	public static void SetEmptyParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("", value);
	}

	public static void ShowOnly3()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void HideAndPlaySrcBlend()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_SrcBlend");
	}

	public static void ShowAndPlayDash()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("- ");
	}

	/// <summary>
	/// This follows the same two steps as every Set...Parameter helper: convert the enum, then make
	/// one SetInteger call. If the controller has no integer parameter by this name, Unity reports
	/// it in the console and nothing is written.
	/// </summary>
	public static void SetShadowMapTextureParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_ShadowMapTexture", value);
	}

	public static void HideAndPlayEmpty()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("");
	}

	public static void ShowAndPlayMeduse()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("meduse");
	}

	public static void HideAndPlayShadowTxt()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_2dxFX_ShadowTXT");
	}

	public static void ShowAndPlayOffsetY()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("_OffsetY");
	}

	/// <summary>
	/// Hide and every HideOnlyN helper make the same single SetActive(false) call. Deactivating an
	/// object that is already inactive has no further effect, so repeated calls change nothing.
	/// </summary>
	public static void HideOnly1()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	/// <summary>
	/// SetDstBlendParameter 2, 3 and 4 all write this same _DstBlend parameter. If several run
	/// before the animator updates, only the last value is seen.
	/// </summary>
	public static void SetDstBlendParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_DstBlend", value);
	}

	public static void SetIndispoParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("indispo", value);
	}

	public static void SetDstBlendParameter2(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_DstBlend", value);
	}

	/// <summary>
	/// SetOkParameter2 writes the same ok parameter, so the two overwrite each other.
	/// </summary>
	public static void SetOkParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("ok", value);
	}

	public static void SetDstBlendParameter3(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_DstBlend", value);
	}

	/// <summary>
	/// Awake calls this, so the object starts inactive. Awake runs once per component, so later
	/// show and hide calls do not repeat the registration.
	/// </summary>
	public static void Hide()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void SetBookBuiltParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("Book Built", value);
	}

	public static void HideOnly2()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same activation change and state as HideAndPlaySrcBlend, 3 and 4.
	/// </summary>
	public static void HideAndPlaySrcBlend2()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_SrcBlend");
	}

	/// <summary>
	/// Like ouvertureAnomalie, this name includes a trailing space that must match the controller
	/// exactly.
	/// </summary>
	public static void SetConditionParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("condition ", value);
	}

	public static void HideAndPlayRassemblement()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("rassemblementAC");
	}

	public static void HideOnly3()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void HideOnly4()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void SetOffsetXParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_OffsetX", value);
	}

	public static void SetMoneyParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("money", value);
	}

	public static void ShowAndPlayRazBattle()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("razBattle");
	}

	public static void HideAndPlayBlendOp()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_BlendOp");
	}

	public static void SetDesertParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("desert", value);
	}

	public static void ShowOnly4()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void ShowOnly5()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void HideAndPlayMultiSampling()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("x Multi Sampling");
	}

	public static void ShowOnly6()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void SetKeyboardInputUpParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("keyboardInput_Up", value);
	}

	public static void ShowAndPlayDistortion()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("_Distortion");
	}

	/// <summary>
	/// Same state as ShowAndPlayDistortion, with the opposite activation.
	/// </summary>
	public static void HideAndPlayDistortion()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_Distortion");
	}

	public static void HideAndPlayDstBlend()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_DstBlend");
	}

	/// <summary>
	/// Plays the same _BlendOp state as HideAndPlayBlendOp and HideAndPlayBlendOp2, but leaves the
	/// object visible.
	/// </summary>
	public static void ShowAndPlayBlendOp()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("_BlendOp");
	}

	public static void SetDistanceYParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_DistanceY", value);
	}

	public static void HideOnly5()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void ShowAndPlayScanographeIdleOpen()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("scanographeIdleOpen");
	}

	public static void ShowAndPlayScanners()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("obj_scanners");
	}

	public static void ShowOnly7()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void ShowAndPlayAlpha()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("_Alpha");
	}

	public static void HideAndPlayTextureColor()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_TextureColor");
	}

	public static void HideAndPlayTemp2()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_Temp2");
	}

	/// <summary>
	/// The colon, spaces and dashes are all part of the parameter name and must match exactly.
	/// </summary>
	public static void SetWaldoParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger(": WALDO - ", value);
	}

	public static void HideOnly6()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void ShowAndPlayErreurCoord()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("erreurCoord");
	}

	/// <summary>
	/// Shows the object and jumps the animator straight to Hyperscan3D_Appear.
	/// </summary>
	public static void Display()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("Hyperscan3D_Appear");
	}

	public static void SetDnaRepairedParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("dna_Repaired", value);
	}

	public static void HideAndPlayTurnToLiquid()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("TurnToLiquid");
	}

	public static void HideAndPlayComma()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play(", ");
	}

	public static void HideOnly7()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void ShowAndPlayAnisotropicLevel()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		// The braces are not formatted: Play receives this literal text as the state name.
		Hyperscan3D.Instance.animator.Play("Anisotropic Level={0}");
	}

	public static void HideOnly8()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void HideAndPlayYumi()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("yumi");
	}

	public static void ShowOnly8()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void SetAscenseurLimiteParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("obj_ascenseur_limite_cat", value);
	}

	public static void HideOnly9()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void ShowOnly9()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void HideOnly10()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void ShowAndPlayVraieRazAll()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("vraieRAZ_all");
	}

	public static void SetAttaqueTropBasseParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("attaqueTrop basse sur la tour", value);
	}

	public static void HideAndPlayOrange()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("orange");
	}

	public static void HideOnly11()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void HideOnly12()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void SetNoiseAmountParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_NoiseAmount", value);
	}

	public static void ShowOnly10()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void ShowOnly11()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void ShowAndPlayEmpty()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
		Hyperscan3D.Instance.animator.Play("");
	}

	public static void SetRIParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("setRI", value);
	}

	public static void SetStartAudioParameter(Continent _continent)
	{
		int value = (int)_continent;
		// The double space inside this name is significant, because parameter lookup compares the
		// whole string.
		Hyperscan3D.Instance.animator.SetInteger("StartAUDIO  - SavedSettingsOptions.musicVolume ", value);
	}

	public static void HideAndPlayHole()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_Hole");
	}

	public static void SetMaltaParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("malta", value);
	}

	public static void ShowOnly12()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void ShowOnly13()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void HideAndPlayOpenBookError()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("OpenBook Code Error [");
	}

	/// <summary>
	/// Unity creates the component itself when it is added or loaded. Setup happens in Awake, not
	/// here.
	/// </summary>
	public Hyperscan3D()
	{
	}

	public static void ShowOnly14()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void HideOnly13()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void SetSpritesDefaultParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("Sprites/Default", value);
	}

	public static void SetColorXParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_ColorX", value);
	}

	public static void HideOnly14()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void HideOnly15()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void HideOnly16()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void HideAndPlayBlendOp2()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_BlendOp");
	}

	public static void HideAndPlayAwakeCmapObjects()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("awake cmap objects");
	}

	/// <summary>
	/// Registers this component as Instance. Any static helper called before this runs finds
	/// Instance null and throws. If several Hyperscan3D components wake, the last Awake replaces
	/// the earlier reference. Hide then deactivates the object, so it stays hidden until a Show or
	/// Display helper runs.
	/// </summary>
	private void Awake()
	{
		Hyperscan3D.Instance = this;
		Hyperscan3D.Hide();
	}

	public static void SetDstBlendParameter4(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_DstBlend", value);
	}

	public static void SetFinLocParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("FIN LOC", value);
	}

	public static void ShowOnly15()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void HideAndPlaySavedPrefsWarning()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("Saved prefs do not contains welranixScyphozoaSteal or Xanafie values, so they should fight");
	}

	public static void SetKeyboardInputLeftParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("keyboardInput_Left", value);
	}

	public static void HideAndPlaySrcBlend3()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_SrcBlend");
	}

	public static void SetGardienParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("gardien", value);
	}

	public static void HideAndPlaySnap()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("Snap");
	}

	public static void HideAndPlaySrcBlend4()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("_SrcBlend");
	}

	public static void SetBlendOpParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_BlendOp", value);
	}

	public static void HideOnly17()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	/// <summary>
	/// Stores the continent's integer in continentID. For example, a member whose underlying value
	/// is 0 writes 0. Activation is not changed.
	/// </summary>
	public static void SetOnContinent(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("continentID", value);
	}

	public static void SetFromIndexParameter(Continent _continent)
	{
		int value = (int)_continent;
		// The braces and trailing newline are not substituted; they form part of the literal
		// parameter name.
		Hyperscan3D.Instance.animator.SetInteger("From {0} at Index {1} \n", value);
	}

	public static void ShowOnly16()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void HideAndPlayMeduse()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("meduse");
	}

	public static void HideOnly18()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void HideAndPlayGreen()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
		Hyperscan3D.Instance.animator.Play("green");
	}

	public static void SetOkParameter2(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("ok", value);
	}

	public static void SetNewLineParameter(Continent _continent)
	{
		int value = (int)_continent;
		// The parameter name is a single newline character.
		Hyperscan3D.Instance.animator.SetInteger("\n", value);
	}

	public static void SetOffsetYParameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_OffsetY", value);
	}

	public static void HideOnly19()
	{
		Hyperscan3D.Instance.gameObject.SetActive(false);
	}

	public static void ShowOnly17()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	public static void SetMainTex2Parameter(Continent _continent)
	{
		int value = (int)_continent;
		Hyperscan3D.Instance.animator.SetInteger("_MainTex2", value);
	}

	public static void ShowOnly18()
	{
		Hyperscan3D.Instance.gameObject.SetActive(true);
	}

	/// <summary>
	/// Assigned in the Inspector. Every Play and SetInteger helper goes through it, so if it is
	/// left unassigned those helpers fail, while the ShowOnly and HideOnly helpers still work.
	/// </summary>
	public Animator animator;

	/// <summary>
	/// Set in Awake. Because it is public and static, any code can read or replace it.
	/// </summary>
	public static Hyperscan3D Instance;

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void __BB_OBFUSCATOR_14() { Hide(); }
    public static void __BB_OBFUSCATOR_34() { Hide(); }
    public static void __BB_OBFUSCATOR_73() { Hide(); }
}
