/*
 * Binds the music, sfx and voice sliders to the integer volumes held in SavedSettingsOptions, and
 * keeps a value label beside each slider up to date. Awake turns the panel off, so Unity postpones
 * Start until a show method turns the panel on; Start then fills the three captions through
 * MSG.GetWord and sets each slider from its stored volume. While the panel is active, Update
 * copies every slider back each frame as a floored integer, calls BanqueSonore.Adapt and rewrites
 * the labels with a "%" suffix. The numbered apply and refresh methods repeat those two halves
 * with other static BanqueSonore calls, text keys and label suffixes, and the show and hide
 * methods only toggle the GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menu_AudioLayout : MonoBehaviour
{
	public ButtonLine buttonLine50;

	/// <summary>
	/// Caption for the music slider; Start and every RefreshLabels method set it from MSG.GetWord,
	/// so a missing text key shows up here.
	/// </summary>
	public Text musicTxt;

	/// <summary>
	/// Holds the raw music slider value plus a suffix; Update rewrites it every frame while the
	/// panel is active, so text set by an ApplyVolumes method lasts at most one frame.
	/// </summary>
	public Text musicPercentageTxt;

	/// <summary>
	/// Drives musicVolume in both directions: floored into SavedSettingsOptions by Update and the
	/// ApplyVolumes methods, and set back from it by Start and the RefreshLabels methods.
	/// </summary>
	public Slider musicSlider;

	public Text sfxTxt;

	public Text sfxPercentageTxt;

	/// <summary>
	/// Same two-way binding as musicSlider, against SavedSettingsOptions.sfxVolume.
	/// </summary>
	public Slider sfxSlider;

	public Text voiceTxt;

	public Text voicePercentageTxt;

	/// <summary>
	/// Same two-way binding as musicSlider, against SavedSettingsOptions.voiceVolume.
	/// </summary>
	public Slider voiceSlider;

	/// <summary>
	/// Stores all three slider values, calls a static BanqueSonore method, then relabels; the
	/// stores come first, so anything that call reads from SavedSettingsOptions already holds the
	/// new volumes.
	/// </summary>
	public void ApplyVolumes0()
	{
		// FloorToInt truncates toward negative infinity, so a slider at 73.6 stores 73 and one at
		// 99.99 stores 99, never rounding up.
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_66();
		// The label takes the unfloored float, so at 73.6 the text begins "73.6" while 73 is
		// stored; float-to-string conversion follows the current culture, so the decimal mark may
		// be a comma.
		this.musicPercentageTxt.text = this.musicSlider.value + "_Inside";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "graph.slidePortrait.transform.localPosition.Y ";
		this.voicePercentageTxt.text = this.voiceSlider.value + "_Z";
	}

	/// <summary>
	/// Unity calls this once per frame only while the component is enabled and its GameObject is
	/// active, so moving a slider takes effect on the next frame with no change event; hiding the
	/// panel stops the syncing.
	/// </summary>
	public void Update()
	{
		// Start has already set the sliders from these same fields before the first Update, so the
		// first frame writes back the stored values and does not overwrite them with the sliders'
		// scene values.
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		// Called every frame after the three stores, so BanqueSonore.Adapt always runs after the
		// current values have been saved.
		BanqueSonore.Adapt();
		// A slider at 50 shows "50%", one at 12.5 shows "12.5%"; the label is not floored like the
		// saved value.
		this.musicPercentageTxt.text = this.musicSlider.value + "%";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "%";
		this.voicePercentageTxt.text = this.voiceSlider.value + "%";
	}

	/// <summary>
	/// Turning the object on resumes Update, and on the first activation Unity also runs the
	/// postponed Start, which sets the captions and the sliders.
	/// </summary>
	public void ShowPanel1()
	{
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Runs when Unity first wakes the component and turns the panel off at once; while it stays
	/// off, Start is postponed and Update does not run.
	/// </summary>
	public void Awake()
	{
		base.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same store-then-call order as ApplyVolumes0; only the BanqueSonore method and the appended
	/// strings differ.
	/// </summary>
	public void ApplyVolumes2()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_60();
		this.musicPercentageTxt.text = this.musicSlider.value + "WaitOneFrame";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "anisotropicModeSlider";
		this.voicePercentageTxt.text = this.voiceSlider.value + "_DstBlend";
	}

	/// <summary>
	/// Saves the floored slider values, calls a further static BanqueSonore method, and writes each
	/// value with a fixed string appended.
	/// </summary>
	public void ApplyVolumes3()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_27();
		this.musicPercentageTxt.text = this.musicSlider.value + ".... OK\n";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "_BlendOp";
		this.voicePercentageTxt.text = this.voiceSlider.value + "/";
	}

	/// <summary>
	/// Turning the object off halts Update, so SavedSettingsOptions keeps whatever the last active
	/// frame stored.
	/// </summary>
	public void HidePanel4()
	{
		base.gameObject.SetActive(false);
	}

	/// <summary>
	/// Writes the three floored volumes, calls a static BanqueSonore method, then updates the
	/// labels; ApplyVolumes11 and ApplyVolumes40 call the same method with other suffixes.
	/// </summary>
	public void ApplyVolumes5()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_37();
		this.musicPercentageTxt.text = this.musicSlider.value + "EValue";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "cloneErreur2";
		this.voicePercentageTxt.text = this.voiceSlider.value + "_DstBlend";
	}

	/// <summary>
	/// Another store-call-relabel method; its label text is replaced by the "%" form on the next
	/// Update while the panel is active.
	/// </summary>
	public void ApplyVolumes6()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_81();
		this.musicPercentageTxt.text = this.musicSlider.value + "inconnu";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "blocMenu_level3_";
		this.voicePercentageTxt.text = this.voiceSlider.value + "popup_appear";
	}

	/// <summary>
	/// Works in the other direction from the ApplyVolumes methods: it sets the captions, then pulls
	/// the stored integers into the sliders.
	/// </summary>
	public void RefreshLabels7()
	{
		this.musicTxt.text = MSG.GetWord("territoireVmap");
		this.sfxTxt.text = MSG.GetWord(" // ");
		this.voiceTxt.text = MSG.GetWord("corveesmaison");
		// The int-to-float cast is exact for volume-sized values, so a stored 73 puts the slider
		// at 73.0 and the next Update stores 73 again.
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Same caption-then-slider order as Start, with other text keys.
	/// </summary>
	public void RefreshLabels8()
	{
		this.musicTxt.text = MSG.GetWord("blue");
		this.sfxTxt.text = MSG.GetWord("_SrcBlend");
		this.voiceTxt.text = MSG.GetWord("2DxFX/AL/Mystic_Distortion");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Like ShowPanel1, it only activates the GameObject.
	/// </summary>
	public void ShowPanel9()
	{
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Fills the captions from MSG.GetWord, then resets each slider to its saved volume and
	/// discards any slider value not yet copied back.
	/// </summary>
	public void RefreshLabels10()
	{
		this.musicTxt.text = MSG.GetWord("refActionsCarteScan not set");
		this.sfxTxt.text = MSG.GetWord(" ) ");
		this.voiceTxt.text = MSG.GetWord(string.Empty);
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Calls the same BanqueSonore method as ApplyVolumes5 after the three stores.
	/// </summary>
	public void ApplyVolumes11()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_37();
		this.musicPercentageTxt.text = this.musicSlider.value + "Shaders/Dissolve/SpriteColorDissolveBorderTextureSolid";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "Sprites/Default";
		this.voicePercentageTxt.text = this.voiceSlider.value + "elevatorMoving";
	}

	/// <summary>
	/// The three stores happen before the static call and the label writes, in the same order as
	/// Update.
	/// </summary>
	public void ApplyVolumes12()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_9();
		this.musicPercentageTxt.text = this.musicSlider.value + "_Alpha";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "mustBeCreatedSeparately";
		this.voicePercentageTxt.text = this.voiceSlider.value + "france";
	}

	public void ShowPanel13()
	{
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Sets the caption text, then the slider values; the two steps do not depend on each other.
	/// </summary>
	public void RefreshLabels14()
	{
		this.musicTxt.text = MSG.GetWord("_DstBlend");
		this.sfxTxt.text = MSG.GetWord("_planeNorm3");
		this.voiceTxt.text = MSG.GetWord("2DxFX/AL/Shiny_Reflect");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	public void ShowPanel15()
	{
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Floors and stores each slider value, then calls a BanqueSonore method that ApplyVolumes38
	/// also calls.
	/// </summary>
	public void ApplyVolumes16()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_77();
		this.musicPercentageTxt.text = this.musicSlider.value + "_Alpha";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "_DstBlend";
		this.voicePercentageTxt.text = this.voiceSlider.value + "marabounta";
	}

	/// <summary>
	/// Deactivates the panel and so halts the per-frame write-back, as HidePanel4 does.
	/// </summary>
	public void HidePanel17()
	{
		base.gameObject.SetActive(false);
	}

	/// <summary>
	/// Runs once, before the first Update, after the panel is first activated, because Awake has
	/// turned it off; the captions come from the keys "musicVolume", "sfxVolume" and "voiceVolume".
	/// </summary>
	public void Start()
	{
		this.musicTxt.text = MSG.GetWord("musicVolume");
		this.sfxTxt.text = MSG.GetWord("sfxVolume");
		this.voiceTxt.text = MSG.GetWord("voiceVolume");
		// The sliders must be set here before any Update: otherwise the first frame would store
		// the sliders' scene values over the saved volumes.
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Reloads captions and sliders the same way as Start, with other keys.
	/// </summary>
	public void RefreshLabels18()
	{
		this.musicTxt.text = MSG.GetWord("_SrcBlend");
		this.sfxTxt.text = MSG.GetWord("call Disappear");
		this.voiceTxt.text = MSG.GetWord("Shift+Middle");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	public void HidePanel19()
	{
		base.gameObject.SetActive(false);
	}

	/// <summary>
	/// Shares its BanqueSonore call with ApplyVolumes29 and ApplyVolumes42; the stores and the
	/// label writes follow the common pattern.
	/// </summary>
	public void ApplyVolumes20()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_69();
		this.musicPercentageTxt.text = this.musicSlider.value + "";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "$";
		this.voicePercentageTxt.text = this.voiceSlider.value + "_BlendOp";
	}

	/// <summary>
	/// Calls BanqueSonore.Adapt like Update, so apart from the suffixes it matches one Update step.
	/// </summary>
	public void ApplyVolumes21()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.Adapt();
		this.musicPercentageTxt.text = this.musicSlider.value + "/";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "envoyerVisuel_unstableUnconscious";
		this.voicePercentageTxt.text = this.voiceSlider.value + "_DstBlend";
	}

	/// <summary>
	/// Deactivating also pauses Update; the stored values stay as they were until the panel is
	/// shown again.
	/// </summary>
	public void HidePanel22()
	{
		base.gameObject.SetActive(false);
	}

	public void ShowPanel23()
	{
		base.gameObject.SetActive(true);
	}

	public void ShowPanel24()
	{
		base.gameObject.SetActive(true);
	}

	public void ShowPanel25()
	{
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Follows the common apply pattern with the same BanqueSonore method as ApplyVolumes2 and
	/// ApplyVolumes32.
	/// </summary>
	public void ApplyVolumes26()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_60();
		this.musicPercentageTxt.text = this.musicSlider.value + "[HIDENAME]";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "virtFondLyokoSectorSet_anm";
		this.voicePercentageTxt.text = this.voiceSlider.value + string.Empty;
	}

	/// <summary>
	/// The BanqueSonore call comes after all three volumes are saved, which matches ApplyVolumes0.
	/// </summary>
	public void ApplyVolumes27()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_66();
		this.musicPercentageTxt.text = this.musicSlider.value + "yumi";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "bolivia";
		this.voicePercentageTxt.text = this.voiceSlider.value + "_RECYCLABLE";
	}

	public void ShowPanel28()
	{
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Floors each slider into its SavedSettingsOptions field before the static call, so a slider
	/// at 0.4 stores 0.
	/// </summary>
	public void ApplyVolumes29()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_69();
		this.musicPercentageTxt.text = this.musicSlider.value + "_planeNorm";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "_DstBlend";
		this.voicePercentageTxt.text = this.voiceSlider.value + "_ColorG";
	}

	public void HidePanel30()
	{
		base.gameObject.SetActive(false);
	}

	public void ShowPanel31()
	{
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Apply pattern again; a null slider or label reference would throw at the first access here.
	/// </summary>
	public void ApplyVolumes32()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_60();
		this.musicPercentageTxt.text = this.musicSlider.value + "2DxFX/Standard/Ice";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "' as String)";
		this.voicePercentageTxt.text = this.voiceSlider.value + "ObscuredFloat:";
	}

	/// <summary>
	/// Resets the caption texts, then sets the slider values from the stored integers.
	/// </summary>
	public void RefreshLabels33()
	{
		this.musicTxt.text = MSG.GetWord("_DstBlend");
		this.sfxTxt.text = MSG.GetWord("FenetresTests");
		this.voiceTxt.text = MSG.GetWord(" ");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Saves the volumes, calls the same BanqueSonore method as ApplyVolumes0 and ApplyVolumes27,
	/// and relabels.
	/// </summary>
	public void ApplyVolumes34()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_66();
		this.musicPercentageTxt.text = this.musicSlider.value + "noMonsterAvailableInRandomization!";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "FollowOnClick.OnClick - no RtsCamera instance found in this Scene!";
		this.voicePercentageTxt.text = this.voiceSlider.value + "_SrcBlend";
	}

	/// <summary>
	/// Refresh pattern: the captions come from MSG.GetWord, and the sliders are read back from
	/// SavedSettingsOptions.
	/// </summary>
	public void RefreshLabels35()
	{
		this.musicTxt.text = MSG.GetWord("_BlendOp");
		this.sfxTxt.text = MSG.GetWord("no towerID found");
		this.voiceTxt.text = MSG.GetWord("_trueOrFakeBuildCode3");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	public void RefreshLabels36()
	{
		this.musicTxt.text = MSG.GetWord("NavmeshCut error - sector '");
		this.sfxTxt.text = MSG.GetWord("vg212");
		this.voiceTxt.text = MSG.GetWord("navskidR");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Uses BanqueSonore.Adapt after the stores, as Update and ApplyVolumes21 do.
	/// </summary>
	public void ApplyVolumes37()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.Adapt();
		this.musicPercentageTxt.text = this.musicSlider.value + "_DstBlend";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "Sprites/Default";
		this.voicePercentageTxt.text = this.voiceSlider.value + "_TimeX";
	}

	/// <summary>
	/// Same structure as ApplyVolumes16, including its BanqueSonore call.
	/// </summary>
	public void ApplyVolumes38()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_77();
		this.musicPercentageTxt.text = this.musicSlider.value + "cryptoIdle";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "non";
		this.voicePercentageTxt.text = this.voiceSlider.value + "skidbladnir";
	}

	/// <summary>
	/// After this runs, the next Update copies the values it has just set back unchanged, because
	/// whole numbers floor to themselves.
	/// </summary>
	public void RefreshLabels39()
	{
		this.musicTxt.text = MSG.GetWord("ultimate");
		this.sfxTxt.text = MSG.GetWord("_SrcBlend");
		this.voiceTxt.text = MSG.GetWord("overboard");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// The store step always comes first, so the label shows the same slider reading that was
	/// saved, before flooring.
	/// </summary>
	public void ApplyVolumes40()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_37();
		this.musicPercentageTxt.text = this.musicSlider.value + "redimensionneIndispo";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "_UnscaledTime";
		this.voicePercentageTxt.text = this.voiceSlider.value + "wordTranslation_";
	}

	/// <summary>
	/// Refresh pattern with other keys; setting slider values here does not itself touch
	/// SavedSettingsOptions.
	/// </summary>
	public void RefreshLabels41()
	{
		this.musicTxt.text = MSG.GetWord("close");
		this.sfxTxt.text = MSG.GetWord("reducImpo");
		this.voiceTxt.text = MSG.GetWord("cdTourneAnm");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Stores, calls BanqueSonore, and relabels the music and voice values with fixed suffixes, and
	/// the sfx value with string.Empty appended.
	/// </summary>
	public void ApplyVolumes42()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_69();
		this.musicPercentageTxt.text = this.musicSlider.value + "submittingBugReport";
		this.sfxPercentageTxt.text = this.sfxSlider.value + string.Empty;
		this.voicePercentageTxt.text = this.voiceSlider.value + "crd";
	}

	public void ShowPanel43()
	{
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Sets the captions through MSG.GetWord, then sets the sliders from the saved integers.
	/// </summary>
	public void RefreshLabels44()
	{
		this.musicTxt.text = MSG.GetWord("_ClipLeft");
		this.sfxTxt.text = MSG.GetWord("territoire");
		this.voiceTxt.text = MSG.GetWord("\n...");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	public void RefreshLabels45()
	{
		this.musicTxt.text = MSG.GetWord("özel parça");
		this.sfxTxt.text = MSG.GetWord("NAVSKID ENERGY ALLOCATION RECOGNIZED: ");
		this.voiceTxt.text = MSG.GetWord("Sprites/Default");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Same two-step refresh; the slider values it sets persist into the next Update's write-back.
	/// </summary>
	public void RefreshLabels46()
	{
		this.musicTxt.text = MSG.GetWord("_DstBlend");
		this.sfxTxt.text = MSG.GetWord("_TintColor");
		this.voiceTxt.text = MSG.GetWord("recompiled");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	public void RefreshLabels47()
	{
		this.musicTxt.text = MSG.GetWord("Label");
		this.sfxTxt.text = MSG.GetWord("graphicsSlider");
		this.voiceTxt.text = MSG.GetWord(string.Empty);
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Halts per-frame syncing by deactivating the object.
	/// </summary>
	public void HidePanel48()
	{
		base.gameObject.SetActive(false);
	}

	public void RefreshLabels49()
	{
		this.musicTxt.text = MSG.GetWord("Hidden/SC Post Effects/Sun Shafts");
		this.sfxTxt.text = MSG.GetWord("'");
		this.voiceTxt.text = MSG.GetWord("_DstBlend");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	public void ShowPanel50()
	{
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Caption lookup followed by restoring the sliders from the saved values.
	/// </summary>
	public void RefreshLabels51()
	{
		this.musicTxt.text = MSG.GetWord("_OutLineSpread");
		this.sfxTxt.text = MSG.GetWord("--");
		this.voiceTxt.text = MSG.GetWord("_ColorCurrent");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	public void RefreshLabels52()
	{
		this.musicTxt.text = MSG.GetWord(string.Empty);
		this.sfxTxt.text = MSG.GetWord("yellow");
		this.voiceTxt.text = MSG.GetWord("call Disappear");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Shares its BanqueSonore call with ApplyVolumes12; the floored stores come before it.
	/// </summary>
	public void ApplyVolumes53()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_9();
		this.musicPercentageTxt.text = this.musicSlider.value + "PointerExit ";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "_2dxFX_FlameTXT";
		this.voicePercentageTxt.text = this.voiceSlider.value + "_Z";
	}

	/// <summary>
	/// Adapt-based variant like ApplyVolumes21 and ApplyVolumes37, differing only in its label
	/// suffixes.
	/// </summary>
	public void ApplyVolumes54()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.Adapt();
		this.musicPercentageTxt.text = this.musicSlider.value + "climScOff";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "verbelocaliser";
		this.voicePercentageTxt.text = this.voiceSlider.value + "/";
	}

	public void RefreshLabels55()
	{
		this.musicTxt.text = MSG.GetWord("_Alpha");
		this.sfxTxt.text = MSG.GetWord("SetXanaColor");
		this.voiceTxt.text = MSG.GetWord(string.Empty);
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	public void ShowPanel56()
	{
		base.gameObject.SetActive(true);
	}

	public void ShowPanel57()
	{
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Same refresh steps; a slider that goes off screen keeps the value set here until it is shown
	/// again.
	/// </summary>
	public void RefreshLabels58()
	{
		this.musicTxt.text = MSG.GetWord("indispo");
		this.sfxTxt.text = MSG.GetWord("sps_dnaPortrait_");
		this.voiceTxt.text = MSG.GetWord("kosovo");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Uses the same BanqueSonore method as ApplyVolumes3 after saving the floored values.
	/// </summary>
	public void ApplyVolumes59()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_27();
		this.musicPercentageTxt.text = this.musicSlider.value + "_DstBlend";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "dLight_night";
		this.voicePercentageTxt.text = this.voiceSlider.value + "_BlendOp";
	}

	public void RefreshLabels60()
	{
		this.musicTxt.text = MSG.GetWord("\n");
		this.sfxTxt.text = MSG.GetWord("annuler");
		this.voiceTxt.text = MSG.GetWord("_Speed");
		this.musicSlider.value = (float)SavedSettingsOptions.musicVolume.currentValue;
		this.sfxSlider.value = (float)SavedSettingsOptions.sfxVolume.currentValue;
		this.voiceSlider.value = (float)SavedSettingsOptions.voiceVolume.currentValue;
	}

	/// <summary>
	/// Floors and saves all three sliders, calls the BanqueSonore method shared with ApplyVolumes0,
	/// then sets the labels.
	/// </summary>
	public void ApplyVolumes61()
	{
		SavedSettingsOptions.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedSettingsOptions.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedSettingsOptions.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.__BB_OBFUSCATOR_66();
		this.musicPercentageTxt.text = this.musicSlider.value + "_ClipRight";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "transition";
		this.voicePercentageTxt.text = this.voiceSlider.value + "[SWAP_SHORTCUT]";
	}

	/// <summary>
	/// Activating resumes Update, so the sliders start syncing back again from the next frame.
	/// </summary>
	public void ShowPanel62()
	{
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Turns the panel on; when no show method has run before, Unity runs the postponed Start
	/// first.
	/// </summary>
	public void ShowPanel63()
	{
		base.gameObject.SetActive(true);
	}
}
