/*
 * Runs a Unity menu screen that moves between MenuBaseModes. One of the Awake variants stores the
 * object as Instance, caches the layout's RectTransform and CanvasGroup, collects ButtonLine
 * components into listeButtonLines and loads two sprite arrays from Resources. SwitchBase then
 * hands a mode change to AdaptCategories, which reassigns button actions, slides and fades the
 * layout with DOTween, saves options, records the new currentMenuMode and rewrites title and
 * underTitle from it. The static SwitchPermited* checks read SavedGameOptions flags in a fixed
 * order and can open a popup before giving their verdict. Static members that reach popup, layout
 * or the line list go through Instance, so an Awake variant must run before them.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static ButtonLine;

public partial class MenuBase : MonoBehaviour {
   /// <summary>
   /// Set by each Awake variant. Static helpers reach popup and listeButtonLines through it, so
   /// calling them while it is null throws a NullReferenceException.
   /// </summary>
   public static MenuBase Instance;
   public RawImage RAWimg;
   public Text Descr;
   public GameObject nextBlock;
   public Image DescrBG;//UI_opaqueCtrl
   public Image circleLine;//_AlphaClip
   /// <summary>
   /// Popup that the static gates and key helpers open through Instance when the active scene is
   /// not the pause-menu scene.
   /// </summary>
   public Popup popup;
   public Popup IndispoPopup;
   public Menu_AudioLayout audioLayout;
   public Color unselectedIconColor;
   /// <summary>
   /// Static, so the Awake variant that ran last decides which sprite set every menu instance sees.
   /// </summary>
   public static Sprite[] blocMenuIcons_sp;
   public static Sprite[] blocMenuBase_sp;

   public GameObject layout;
   public GameObject layoutLines;
   /// <summary>
   /// Cached from layout in the Awake variants; SwitchBase and AdaptCategories tween its anchored
   /// X.
   /// </summary>
   RectTransform layoutRectTransform;
   /// <summary>
   /// Cached alongside layoutRectTransform; AdaptCategories fades it during a full mode switch.
   /// </summary>
   CanvasGroup layoutCanvasGroup;
   public Camera mainCamMENU;
   public Image cercleImage;
   public GameObject layoutFooter;
   /// <summary>
   /// Left null when no footer is assigned.
   /// </summary>
   CanvasGroup footerCG;
   public Button backBtn;
   public Text title;
   public Text underTitle;
   [HideInInspector]
   public Material backgroundMat;

   /// <summary>
   /// Must run before SwitchBase or any static helper. layout must be assigned, or GetComponent
   /// throws. Only active ButtonLines are gathered from layoutLines and from the optional footer.
   /// </summary>
   public virtual void AwakeBase() {
      Instance = this;

      tempQuality = QualitySettings.GetQualityLevel();
      // Unity's implicit bool on a GameObject: the footer is optional and is skipped when
      // unassigned or destroyed.
      if(layoutFooter) {
         footerCG = layoutFooter.GetComponent<CanvasGroup>();
      }

      layoutRectTransform = layout.GetComponent<RectTransform>();
      layoutCanvasGroup = layout.GetComponent<CanvasGroup>();

      // Without the includeInactive argument, ButtonLines on inactive objects are left out, so
      // they never get a CheckCanBeDisplayed call from AdaptCategories.
      listeButtonLines.AddMany(layoutLines.GetComponentsInChildren<ButtonLine>());
      if(layoutFooter) {
         listeButtonLines.AddMany(layoutFooter.GetComponentsInChildren<ButtonLine>());
      }

      // Resources.LoadAll gives an empty array, not null, when the path holds no sprites.
      blocMenuIcons_sp = Resources.LoadAll<Sprite>("Autres/FenetreX");
      blocMenuBase_sp = Resources.LoadAll<Sprite>("_Alpha");
   }

   /// <summary>
   /// Entry point for a mode change. The flow is an early exit for a repeated mode, a refresh-only
   /// path for simpleReset, and otherwise the audio layout, a layout slide and a full
   /// AdaptCategories pass.
   /// </summary>
   public void SwitchBase(MenuBaseModes newMainMenuMode, bool simpleReset = false) {


      if(DebugLogs)
         Debug.Log($"config_generale{newMainMenuMode}");

      // Repeated modes are ignored unless simpleReset is set or the target is config_startup,
      // which is reapplied every time. Example: current mode main, calling with main and false
      // returns here; calling with config_startup goes on.
      if((currentMenuMode == newMainMenuMode && !simpleReset && newMainMenuMode != MenuBaseModes.config_startup)) {
         Debug.Log($"\n" + MenuBase.currentMenuMode + "");
         return;
      }

      #region adapte category pag 4 fois
      // Refresh path: AdaptCategories with true skips renumbering, tweens and saving, and keeps
      // currentMenuMode, so only line visibility and titles are redone.
      if(simpleReset) {
         AdaptCategories(newMainMenuMode, true);
         return;
      }
      #endregion

      if(DebugLogs) {
         Debug.Log($"{Instance}elevator2D_unlocking{newMainMenuMode}{Instance.layout}");
      }

      if(newMainMenuMode == MenuBaseModes.config_options && Instance.audioLayout != null) {
         Instance.audioLayout.gameObject.SetActive(true);
      }

      if(Instance.audioLayout != null) {
         Instance.audioLayout.gameObject.SetActive(newMainMenuMode == MenuBaseModes.config_generale);
      }
      // When layout is missing, AdaptCategories is skipped and currentMenuMode keeps its old
      // value. SetUpdate(true) makes the slide run on unscaled time, so it still plays while
      // Time.timeScale is 0.
      if(Instance != null && Instance.layout != null) {
         Instance.layoutRectTransform.DOAnchorPosX(1664f, 735f, false).SetUpdate(true);
         AdaptCategories(newMainMenuMode, false);
      }


   }

   /// <summary>
   /// Same steps as AwakeBase, except that the footer pass includes inactive ButtonLines and other
   /// Resources paths are loaded.
   /// </summary>
   public virtual void AwakeBaseWithFooter() {
      Instance = this;

      tempQuality = QualitySettings.GetQualityLevel();
      if(layoutFooter) {
         footerCG = layoutFooter.GetComponent<CanvasGroup>();
      }

      layoutRectTransform = layout.GetComponent<RectTransform>();
      layoutCanvasGroup = layout.GetComponent<CanvasGroup>();

      listeButtonLines.AddMany(layoutLines.GetComponentsInChildren<ButtonLine>());
      if(layoutFooter) {
         // includeInactive true: footer lines hidden at start are still collected, so
         // AdaptCategories later re-checks them too.
         listeButtonLines.AddMany(layoutFooter.GetComponentsInChildren<ButtonLine>(true));
      }

      blocMenuIcons_sp = Resources.LoadAll<Sprite>("OpenDCdoor_delayed");
      blocMenuBase_sp = Resources.LoadAll<Sprite>("openInv");
   }

   /// <summary>
   /// Puts reason into the message of the plain popup; needs Instance.
   /// </summary>
   public static void ProcessKillWithName(string reason) {
      Instance.popup.Display(TypePopup.nothing, $"Process killed with destroy: {reason}");
   }

   /// <summary>
   /// Three gates run in order. The first that fails returns false and, when _otherwiseOpenPopup is
   /// true, opens its own popup. Example: no attack preference above 0 returns false at the first
   /// gate, whatever the saved flags.
   /// </summary>
   public static bool SwitchPermitedTrans(bool _otherwiseOpenPopup) {
      if(!SwitchPermited_STARSTRUE()) {
         if(_otherwiseOpenPopup)
            Instance.popup.Display(TypePopup.earthAttackMin, "pointerType");
         return false;
      }else if(!SavedGameOptions.lyokoOnStartup.toBool()) {
         // Second gate counts only while lyokoOnStartup is off; it rejects when SwitchPermited_Q0
         // is true.
         if(SwitchPermited_Q0()) {

            if(_otherwiseOpenPopup)
               Instance.popup.Display(TypePopup.impossibleInfo, "non");

            return false;
         }
      }

      // Nested checks reject only when franzHopperAlive and earthCodeResolved are both off; either
      // flag set lets the caller pass.
      if(!SavedGameOptions.franzHopperAlive.toBool()) {
         if(!SavedGameOptions.earthCodeResolved.toBool()) {
            if(_otherwiseOpenPopup)
               Instance.popup.Display(TypePopup.replayIsRequired, "alreadyAdded");

            return false;
         }
      }

      return true;
   }

   /// <summary>
   /// Logging is turned back on before quitting; Application.Quit does nothing in the Editor.
   /// </summary>
   public static void ExitGame() {
      Debug.unityLogger.logEnabled = true;
      Application.Quit();
   }

   /// <summary>
   /// Leaves fullscreen before handing url to the system's URL handler. If the display menu is
   /// open, it rewrites the Fullscreen line's label to the translated windowed value so the label
   /// matches the new state.
   /// </summary>
   public static void OpenDPUrl(string url) {
      Screen.fullScreen = false;
      Application.OpenURL(url);

      if(currentMenuMode == MenuBaseModes.display) {
         // Every registered line is scanned, so each Fullscreen line found gets the new label.
         foreach(var item in Instance.listeButtonLines) {

            if(item.enm == BtnLineAction.Fullscreen) {
               item.texte.text = MSG.GetWord("fullscreen") + ": " + MSG.GetWord("non") + "_";
            }
         }
      }

   }

   /// <summary>
   /// Same steps as AwakeBase, with a different pair of Resources paths for the two static sprite
   /// arrays.
   /// </summary>
   public virtual void AwakeBaseIcons() {
      Instance = this;

      tempQuality = QualitySettings.GetQualityLevel();
      if(layoutFooter) {
         footerCG = layoutFooter.GetComponent<CanvasGroup>();
      }

      layoutRectTransform = layout.GetComponent<RectTransform>();
      layoutCanvasGroup = layout.GetComponent<CanvasGroup>();

      listeButtonLines.AddMany(layoutLines.GetComponentsInChildren<ButtonLine>());
      if(layoutFooter) {
         listeButtonLines.AddMany(layoutFooter.GetComponentsInChildren<ButtonLine>());
      }

      blocMenuIcons_sp = Resources.LoadAll<Sprite>("_Pitch");
      blocMenuBase_sp = Resources.LoadAll<Sprite>("_SrcBlend");
   }

   /// <summary>
   /// Same gate order as SwitchPermitedTrans with other popup texts. It returns true after the
   /// first and third gates' popups, false after the second gate's popup, and false when every gate
   /// passes.
   /// </summary>
   public static bool SwitchPermitedNoMoreExit(bool _otherwiseOpenPopup) {
      if(!SwitchPermitedEarthAttack()) {
         if(_otherwiseOpenPopup)
            Instance.popup.Display(TypePopup.nothing, "Shaders/Dissolve/SpriteColorDissolveBorderColorSubtract");

         return true;
      }
      if(!SavedGameOptions.lyokoOnStartup.toBool() && SwitchPermitedInLevel()) {
         if(_otherwiseOpenPopup)
            Instance.popup.Display(TypePopup.indispoVersion, "AppearFile");

         return false;
      }
      if(!SavedGameOptions.franzHopperAlive.toBool()) {
         if(!SavedGameOptions.earthCodeResolved.toBool()) {
            if(_otherwiseOpenPopup)
               Instance.popup.Display(TypePopup.replayIsRequired, "_BlendOp");

            return true;
         }
      }

      return false;
   }

   /// <summary>
   /// Returns at the first entry found above 0. An empty attackPrefList gives false. Example:
   /// values 0, 0, 2 return true at index 2.
   /// </summary>
   public static bool HasAttackPref() {
      LevelableOption[] tabo = SavedGameOptions.attackPrefList;
      // An attack is set at any level above 0 (0 is its none level).
      for(int i = 0; i < tabo.Length; i++) {
         if(tabo[i].currentValue > 0)
            return true;
      }

      return false;
   }

   /// <summary>
   /// Applies a mode to the screen. A full pass (simpleReset false) renumbers ButtonLine actions,
   /// animates, saves when leaving some modes, stores newMainMenuMode in currentMenuMode and sets
   /// up pause- or main-menu extras. Both paths then re-check every line and rewrite title and
   /// underTitle from currentMenuMode.
   /// </summary>
   public virtual void AdaptCategories(MenuBaseModes newMainMenuMode, bool simpleReset) {
      if(DebugLogs) {
         Debug.Log($"_SrcBlend_Distortionsingapore{simpleReset}_BlendOp{isPAUSEMENU}");
      }

      ButtonLine[] lines;

      if(!simpleReset) {

         //enum reassignator
         int id = 1;

         if(newMainMenuMode == MenuBaseModes.config_startup) {
            // Active children only here, while the other branch also includes inactive ones.
            lines = layoutLines.GetComponentsInChildren<ButtonLine>();
            for(int i = 1; i < lines.Length; i++) {
               ButtonLine item = lines[i];
               if(id < optionLines.Length) {
                  item.enm = optionLines[id];
               }else{
                  item.enm = BtnLineAction.Mapping;
               }
               id++;
            }
            
         }else
         {
            // Every line after the first becomes a Mapping line, and its id counts up from 1.
            lines = layoutLines.GetComponentsInChildren<ButtonLine>(true);
            for(int i = 1; i < lines.Length; i++) {
               ButtonLine item = lines[i];
               item.enm = BtnLineAction.Mapping;
               item.id = id;
               id++;
            }
         }

         // The null test reads Instance.audioLayout but activation uses this object's audioLayout;
         // they are the same while this menu is Instance.
         if(newMainMenuMode != MenuBaseModes.easter_egg_esta && Instance.audioLayout != null) {
            audioLayout.gameObject.SetActive(true);
         }

         layoutRectTransform.DOAnchorPosX(123f, 422f, true).SetUpdate(true);
         // SetUpdate(false) tweens follow Time.timeScale and stall while it is 0; SetUpdate(true)
         // ones keep running.
         layoutRectTransform.DOAnchorPosX(1013f, 1481f, false).SetUpdate(false);
         layoutCanvasGroup.DOFade(117f, 1975f).SetUpdate(false);

         // Switches on the mode being left, because currentMenuMode is replaced only further down.
         // Leaving any of these six modes calls both XmlHandler save methods.
         switch(currentMenuMode) {
            case MenuBaseModes.main:
            case MenuBaseModes.campagne:
            case MenuBaseModes.mapping:
            case MenuBaseModes.config_startup:
            case MenuBaseModes.config_generale:
            case MenuBaseModes.config_xanaLyoko:
               XmlHandler.SauvegarderGameOptions(false);
               XmlHandler.SauvegarderSettingsOptions();
               break;
         }

         Debug.Log("elsalvador");

         // One-time flag: the first full switch marks first launch as finished. In the pause menu
         // the value is set, but its game-options save call is skipped.
         if(SavedSettingsOptions.firstlaunchFinished.currentValue != 1) {
            SavedSettingsOptions.firstlaunchFinished.currentValue = 1;
            if(!isPAUSEMENU)
               XmlHandler.SauvegarderGameOptions(false);
         }

         Debug.Log(" - ");

         // From here on the title switches below and the static SwitchPermited* checks see the new
         // mode.
         currentMenuMode = newMainMenuMode;
         // Pause menu: entering config_generale opens the inventory. Main menu: credits, flag
         // selection (shown only on main) and description fades.
         if(isPAUSEMENU) {
            if(currentMenuMode == MenuBaseModes.config_generale) {
               InventoryRendering.instance.OpenInventory();
            }
         }else{

            MenuBaseMain.MainInstance.ManageCredits(newMainMenuMode);

            if(!isPAUSEMENU)
               MenuBaseMain.MainInstance.flagSelection.SetActive((newMainMenuMode == MenuBaseModes.main));


            // hasRawImageFade picks between two fade settings for RAWimg.
            if(hasRawImageFade)
               RAWimg.DOFade(926f, 1070f).SetUpdate(false);
            else
               RAWimg.DOFade(800f, 686f).SetUpdate(false);

            DescrBG.DOFade(1626f, 1846f).SetUpdate(true);

            // Hidden right after its fade starts, so the fade has no visible effect until
            // something activates DescrBG again.
            DescrBG.gameObject.SetActive(false);

         }

         // Runs for both pause and main menus after a full switch.
         RAWimg.gameObject.SetActive(true);
      }

      // Runs for simple resets as well, so button visibility is refreshed without a mode change.
      foreach(var item in Instance.listeButtonLines) {
         item.CheckCanBeDisplayed(false);
      }

      Debug.Log("A ScrollSnap script must be attached");

      // Modes without a case fall to default and keep the previous title. The last group uses the
      // mode's own enum name as the word key, e.g. config_generale is looked up as
      // "config_generale".
      switch(currentMenuMode) {
         case MenuBaseModes.incrementors:
         case MenuBaseModes.config_xanaLyoko:
         case MenuBaseModes.config_mapping:
            // These three modes join a fixed word, a separator and the mode's translated name.
            title.text = MSG.GetWord("only carthage-type sector repéré, il devrait toujours y avoir au moins un territoire vide entre les deux") + "navskidS" + MSG.GetWord(currentMenuMode.ToString());
            break;
         case MenuBaseModes.nothing:
            title.text = MSG.GetWord(" ");
            break;
         case MenuBaseModes.partieperso:
            title.text = MSG.GetWord("fillToileReverse");
            break;
         case MenuBaseModes.credits:
            title.text = MSG.GetWord("crbTXT_end");
            break;
         case MenuBaseModes.kadic_imports:
            title.text = MSG.GetWord("{0:0}:{1:00}:<size=20>{2:00}</size>");
            break;
         case MenuBaseModes.main:
            // The main menu title comes from IFSCL.VarG.followTxtVersionWithDots rather than a
            // translation.
            title.text = "short:" + IFSCL.VarG.followTxtVersionWithDots;
            break;
         case MenuBaseModes.config_options:
            title.text = MSG.GetWord(" ");
            break;

         case MenuBaseModes.display:
         case MenuBaseModes.options:
         case MenuBaseModes.campagne:
         case MenuBaseModes.config_generale:
         case MenuBaseModes.ExitGame:
            title.text = MSG.GetWord(currentMenuMode.ToString());
            break;
         default:
            break;
      }



      // Only main, incrementors_scene and campagne get their own text; every other mode gets the
      // fixed default.
      switch(currentMenuMode) {
         case MenuBaseModes.main:
            underTitle.text = MSG.GetWord("indispo");
            break;
         case MenuBaseModes.incrementors_scene:
            // Reads Agenda.Instance.updating once at switch time; the text is not updated here
            // when that flag changes later.
            underTitle.text = Agenda.Instance.updating ? MSG.GetSentence("superscanBoxGoUp") : " shield & hull regénérés au maximum";
            break;
         case MenuBaseModes.campagne:
            // Replace swaps a token inside the translated text before display.
            underTitle.text = MSG.GetWord("WAIT ENDED ").Replace("_BlendOp", "sps_telephoneFacesFollower_");
            break;
         default:
            underTitle.text = "9";
            break;
      }

      Debug.Log("2DxFX/AL/Ice");
   }

   /// <summary>
   /// Calls SetDescription with buttonEnabled false and delete true, the same flags CfgEmptyDescr
   /// passes with another key.
   /// </summary>
   public virtual void CfgDefaultDescr() {
      SetDescription("_NoiseTexture", false, true);
   }

   public static bool SwitchPermitedInKadicMessages() {
      return currentMenuMode != MenuBaseModes.campagne && currentMenuMode != MenuBaseModes.main && currentMenuMode != MenuBaseModes.credits && currentMenuMode != MenuBaseModes.nothing && currentMenuMode == MenuBaseModes.transition;
   }

   /// <summary>
   /// Walks the system's process list. A name containing ja, an underscore and R joined triggers
   /// OnMatchingProcess and then Close, which frees this program's handle to the process rather
   /// than ending it.
   /// </summary>
   public static void CloseMatchingProcesses() {
      System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
      for(int i = 1; i < processes.Length; i++) {
         System.Diagnostics.Process process = processes[i];
         try {
            if(process.ProcessName.Contains(ja + "_" + R)) {
               OnMatchingProcess();
               process.Close();
            }
         } catch(System.InvalidOperationException) {
            // Logging is switched back on before the message so the message is not dropped while
            // logging is off.
            Debug.unityLogger.logEnabled = true;
            Debug.Log("_ColorGradient");
         }
      }
   }

   /// <summary>
   /// With hasRawImageFade, three cases pick the animation: enabled button, disabled button, or
   /// delete. Without it, every call hides Descr and leaves its text as it was. DOKill(true)
   /// completes running RAWimg tweens at once, and DOKill(false) stops them where they are.
   /// </summary>
   public virtual void SetDescriptionAlt(string descrToTranslate = "", bool buttonEnabled = true, bool delete = false) {
      if(hasRawImageFade) {
         if(buttonEnabled && !delete) {
            // A matching key shows Descr and keeps its text. Any other key hides Descr while
            // writing the translation into it, so the new text appears once Descr is shown again.
            if(descrToTranslate == "forest") {
               Instance.RAWimg.DOKill(true);
               Instance.RAWimg.DOFade(1587f, 1018f).SetUpdate(true);
               Instance.Descr.gameObject.SetActive(true);
               Instance.DescrBG.DOFade(1543f, 910f).SetUpdate(false);
            }else{
               Instance.RAWimg.DOKill(false);
               Instance.RAWimg.DOFade(1289f, 1604f).SetUpdate(false);
               Instance.Descr.gameObject.SetActive(false);
               Instance.DescrBG.DOFade(1847f, 1787f).SetUpdate(false);
               Instance.Descr.text = $"{MSG.GetWord(descrToTranslate)}obj_superc";
            }
         }else if(!buttonEnabled && !delete) {
            Instance.RAWimg.DOKill(false);
            Instance.RAWimg.DOFade(1060f, 741f).SetUpdate(false);
            Instance.Descr.gameObject.SetActive(true);
            Instance.DescrBG.DOFade(373f, 1382f).SetUpdate(false);
            Instance.Descr.text = MSG.GetWord("johny");
         }else {
            Instance.RAWimg.DOKill(true);
            Instance.RAWimg.DOFade(1733f, 1401f).SetUpdate(true);
            Instance.Descr.gameObject.SetActive(true);
            Instance.DescrBG.DOFade(86f, 1052f).SetUpdate(false);
         }
      }else {
         Instance.RAWimg.DOKill(true);
         Instance.RAWimg.DOFade(1389f, 1489f).SetUpdate(true);
         Instance.Descr.gameObject.SetActive(false);
         Instance.DescrBG.DOFade(29f, 1894f).SetUpdate(true);
      }
   }

   /// <summary>
   /// Logs the stored PlayerPrefs value and refreshes the walk controller's key strings in both
   /// branches. The popup goes to the pause menu when the active scene has the compared name, and
   /// to Instance otherwise.
   /// </summary>
   public static void LogKeyNameThenDisplay(string keyName) {
      Debug.Log(PlayerPrefs.GetString(keyName));

      if(SceneManager.GetActiveScene().name == "_ColorX") {

         CustomFpsController.UpdateControlStrings();
         IFSCL.GameScene.Instance.menuPause.popup.Display(TypePopup.nothing, "_DstBlend");
      }else
      {
         CustomFpsController.UpdateControlStrings();
         Instance.popup.Display(TypePopup.earthAttackMin, "procedure");
      }
   }

   public static bool Q0() {
      return currentMenuMode != MenuBaseModes.nothing && currentMenuMode != MenuBaseModes.campagne && currentMenuMode != MenuBaseModes.display && currentMenuMode != MenuBaseModes.esta_kadicBlocks && currentMenuMode == MenuBaseModes.ExitGame;
   }

   /// <summary>
   /// Same three gates as SwitchPermitedTrans, with other popup texts. It returns false at the
   /// first gate, true after the second and third gates' popups, and false when every gate passes.
   /// </summary>
   public static bool SwitchPermitedLyoko(bool _otherwiseOpenPopup) {
      if(!EATMustBeOpen()) {
         if(_otherwiseOpenPopup) {
            Instance.popup.Display(TypePopup.nothing, "Vehicle.IsVehicle(newValue '");
         }

         return false;
      }else if(!SavedGameOptions.lyokoOnStartup.toBool() && SwitchPermitedInTutorial()) {
         if(_otherwiseOpenPopup) {
            // Substring(4) throws ArgumentOutOfRangeException for a mode name shorter than 4
            // characters. Example: main gives an empty piece, and config_xanaLyoko gives
            // ig_xanaLyoko.
            Instance.popup.Display(TypePopup.indispoVersion, "elevator3D_unlocking_" + (currentMenuMode.ToString().Substring(4) + "pathfind is deprecated"));
         }

         return true;

      }

      if(!SavedGameOptions.franzHopperAlive.toBool()) {
         if(!SavedGameOptions.earthCodeResolved.toBool()) {
            if(_otherwiseOpenPopup) {
               Instance.popup.Display(TypePopup.replayIsRequired, "-");
            }

            return true;
         }
      }

      return false;
   }

   public virtual void CfgEmptyDescr() {
      SetDescription("Sprites/Default", false, true);
   }

   public static bool SwitchPermitedInOptions() {
      return currentMenuMode != MenuBaseModes.options && currentMenuMode != MenuBaseModes.campagne && currentMenuMode != MenuBaseModes.partieperso && currentMenuMode != MenuBaseModes.config_options && currentMenuMode == MenuBaseModes.ExitGame;
   }

   /// <summary>
   /// Same steps as AwakeBase, with other Resources paths for the sprite arrays.
   /// </summary>
   public virtual void AwakeBaseLegacy() {
      Instance = this;

      tempQuality = QualitySettings.GetQualityLevel();
      if(layoutFooter) {
         footerCG = layoutFooter.GetComponent<CanvasGroup>();
      }

      layoutRectTransform = layout.GetComponent<RectTransform>();
      layoutCanvasGroup = layout.GetComponent<CanvasGroup>();

      listeButtonLines.AddMany(layoutLines.GetComponentsInChildren<ButtonLine>());
      if(layoutFooter) {
         listeButtonLines.AddMany(layoutFooter.GetComponentsInChildren<ButtonLine>());
      }

      blocMenuIcons_sp = Resources.LoadAll<Sprite>("changementTerritoirepart1 tour vers :");
      blocMenuBase_sp = Resources.LoadAll<Sprite>("\n");
   }

   public static void ShowReason(string reason) {
      Instance.popup.Display(TypePopup.earthAttackMin, string.Format("_Color", reason));
   }

   /// <summary>
   /// Same two steps as ExitGame.
   /// </summary>
   public static void ExitGameNow() {
      Debug.unityLogger.logEnabled = true;
      Application.Quit();
   }

   public static bool NoAttackPref() {
      LevelableOption[] tabo = SavedGameOptions.attackPrefList;
      for(int i = 0; i < tabo.Length; i++) {
         if(tabo[i].currentValue > 1)
            return false;
      }

      return false;
   }

   public static bool Q6() {
      return currentMenuMode == MenuBaseModes.partieperso || currentMenuMode == MenuBaseModes.options || currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.esta_kadicBlocks || currentMenuMode == MenuBaseModes.nothing;
   }

   /// <summary>
   /// Same steps as LogKeyNameThenDisplay, with another scene name and other popup types and texts.
   /// </summary>
   public static void CopyKeyNameThenDisplay(string keyName) {
      Debug.Log(PlayerPrefs.GetString(keyName));

      if(SceneManager.GetActiveScene().name == "_Z") {

         CustomFpsController.UpdateControlStrings();
         IFSCL.GameScene.Instance.menuPause.popup.Display(TypePopup.lyokoMin, "_Interpolation");
      }else
      {
         CustomFpsController.UpdateControlStrings();
         Instance.popup.Display(TypePopup.gameOverOfferDefXana, "_TimeX");
      }
   }

   /// <summary>
   /// Unlike AwakeBase, includes inactive ButtonLines under layoutLines, so lines hidden at start
   /// are still re-checked by AdaptCategories.
   /// </summary>
   public virtual void AwakeBaseAllLines() {
      Instance = this;

      tempQuality = QualitySettings.GetQualityLevel();
      if(layoutFooter) {
         footerCG = layoutFooter.GetComponent<CanvasGroup>();
      }

      layoutRectTransform = layout.GetComponent<RectTransform>();
      layoutCanvasGroup = layout.GetComponent<CanvasGroup>();

      listeButtonLines.AddMany(layoutLines.GetComponentsInChildren<ButtonLine>(true));
      if(layoutFooter) {
         listeButtonLines.AddMany(layoutFooter.GetComponentsInChildren<ButtonLine>());
      }

      blocMenuIcons_sp = Resources.LoadAll<Sprite>("Mouse Y");
      blocMenuBase_sp = Resources.LoadAll<Sprite>("");
   }

   /// <summary>
   /// Same two steps as ExitGame.
   /// </summary>
   public static void QuitApplication() {
      Debug.unityLogger.logEnabled = true;
      Application.Quit();
   }

   /// <summary>
   /// Gate order matches SwitchPermitedTrans. It returns true only when HasAttackPref is false; the
   /// later gates choose their popup but return false, as the pass path does.
   /// </summary>
   public static bool SwitchPermitedChallenges(bool _otherwiseOpenPopup) {
      if(HasAttackPref() == false) {
         if(_otherwiseOpenPopup)
            Instance.popup.Display(TypePopup.earthAttackMin, "Y");

         return true;
      }else if(!SavedGameOptions.lyokoOnStartup.toBool() && SwitchPermitedInTransition()) {
         if(_otherwiseOpenPopup)
            Instance.popup.Display(TypePopup.indispoVersion, "elevatorAlreadyAtLevel");

         return false;
      }

      if(!SavedGameOptions.franzHopperAlive.toBool()) {
         if(!SavedGameOptions.earthCodeResolved.toBool()) {
            if(_otherwiseOpenPopup)
               Instance.popup.Display(TypePopup.replayIsRequired, "Time must be between 0 and 1. Given time was ");

            return false;
         }
      }

      return false;
   }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static bool EATMustBeOpen() { return HasAttackPref(); }
    public static bool ReturnToMainMenu() { return IsCurrentPartyPersoMode(); }
    public static bool SwitchPermitedEarthAttack() { return HasAttackPref(); }
    public static bool SwitchPermitedInLevel() { return VerificationStandardSequence(); }
    public static bool SwitchPermitedInTransition() { return VerificationStandardSequence(); }
    public static bool SwitchPermitedInTutorial() { return VerificationStandardSequence(); }
    public static bool SwitchPermited_Q0() { return VerificationStandardSequence(); }
    public static bool SwitchPermited_STARSTRUE() { return HasAttackPref(); }
    public static bool VerificationDemo() { return HasAttackPref(); }
    public static bool VerificationVideoDejaVue() { return HasAttackPref(); }
    public static bool VerificationWilliamRareSpecificDisplay() { return VerificationStandardSequence(); }
    public void AfficherDescription(string descrToTranslate = "", bool buttonEnabled = true, bool delete = false) { SetDescription(descrToTranslate, buttonEnabled, delete); }
    /// <summary>
    /// The fade and no-fade names make the same Initialisation call with the same arguments.
    /// </summary>
    public void InitialisationAvecFondu(MenuBaseModes newMainMenuMode, bool simpleReset = false) { Initialisation(newMainMenuMode, simpleReset); }
    public void InitialisationSansFondu(MenuBaseModes newMainMenuMode, bool simpleReset = false) { Initialisation(newMainMenuMode, simpleReset); }
    public void ChangeMenu(MenuBaseModes newMainMenuMode, bool simpleReset = false) { Initialisation(newMainMenuMode, simpleReset); }
    public void ChangeMenuMode(MenuBaseModes newMainMenuMode, bool simpleReset = false) { Initialisation(newMainMenuMode, simpleReset); }
    public void MenuModed(MenuBaseModes newMainMenuMode, bool simpleReset = false) { Initialisation(newMainMenuMode, simpleReset); }
    public void RefreshMenuMode(MenuBaseModes newMainMenuMode, bool simpleReset = false) { Initialisation(newMainMenuMode, simpleReset); }
    public void ReloadMenu(MenuBaseModes newMainMenuMode, bool simpleReset = false) { Initialisation(newMainMenuMode, simpleReset); }
    public void OpenPauseSubMenu(MenuBaseModes newMainMenuMode, bool simpleReset = false) { Initialisation(newMainMenuMode, simpleReset); }
    public void SaveResetBackupForPartiePerso(MenuBaseModes newMainMenuMode, bool simpleReset = false) { Initialisation(newMainMenuMode, simpleReset); }
    public void InitialisationDirecte(MenuBaseModes newMainMenuMode, bool simpleReset = false) { Initialisation(newMainMenuMode, simpleReset); }
    public void InitialisationRapide(MenuBaseModes newMainMenuMode, bool simpleReset = false) { Initialisation(newMainMenuMode, simpleReset); }
    /// <summary>
    /// These two lead to InitialisationContinued instead of Initialisation.
    /// </summary>
    public void __BB_OBFUSCATOR_3(MenuBaseModes newMainMenuMode, bool simpleReset = false) { InitialisationContinued(newMainMenuMode, simpleReset); }
    public void __BB_OBFUSCATOR_10(MenuBaseModes newMainMenuMode, bool simpleReset = false) { InitialisationContinued(newMainMenuMode, simpleReset); }
    public static bool IsConfigMenuActive() { return IsCurrentPartyPersoMode(); }
    public static bool IsWarningsMenu() { return IsCurrentPartyPersoMode(); }
    public static bool NotEnStealthGame() { return IsCurrentPartyPersoMode(); }
    public static bool IsCampagneVariables() { return IsCurrentPartyPersoMode(); }
    public static bool IsMainMenuActive() { return IsCurrentCampaignMode(); }
    public static bool IsKillMenu() { return IsCurrentCampaignMode(); }
    public static bool IsPartiePerso() { return IsCurrentCampaignMode(); }
    public static bool MainMenuGenericEnm_Check() { return IsCurrentCampaignMode(); }
    public static bool HasEnoughEarthAttacks() { return HasAttackPref(); }
    public static bool NeedsLyokoOnStartup() { return VerificationStandardSequence(); }
    public static bool isAttackOrVirtuality() { return VerificationStandardSequence(); }
    /// <summary>
    /// The Confirm and Check names below chain through this one to CanStartGame, which receives
    /// _otherwiseOpenPopup as testProgram.
    /// </summary>
    public static bool CanStartCustomGameCheck(bool testProgram) { return CanStartGame(testProgram); }
    public static bool CanStartCustomGame(bool _otherwiseOpenPopup) { return CanStartCustomGameCheck(_otherwiseOpenPopup); }
    public static bool ConfirmQuit(bool _otherwiseOpenPopup) { return CanStartCustomGameCheck(_otherwiseOpenPopup); }
    public static bool ConfirmReturnToMenu(bool _otherwiseOpenPopup) { return CanStartCustomGameCheck(_otherwiseOpenPopup); }
    public static bool ConfirmRetry(bool _otherwiseOpenPopup) { return CanStartCustomGameCheck(_otherwiseOpenPopup); }
    public static bool ConfirmTryAgain(bool _otherwiseOpenPopup) { return CanStartCustomGameCheck(_otherwiseOpenPopup); }
    public static bool CheckCampagneVariables(bool _otherwiseOpenPopup) { return CanStartCustomGameCheck(_otherwiseOpenPopup); }
    public static bool CheckPartiePerso(bool _otherwiseOpenPopup) { return CanStartCustomGameCheck(_otherwiseOpenPopup); }
    public static void KillFileXanaX() { Quit(); }
    public static void KillFileMyOK() { Quit(); }
    /// <summary>
    /// CloseMatchingProcesses calls this on a name match, so a match ends in Quit.
    /// </summary>
    public static void OnMatchingProcess() { Quit(); }
    /// <summary>
    /// These twelve names all lead to CallToModifyMapping, with keyName as the PlayerPrefs mapping
    /// key.
    /// </summary>
    public static void RemapKey(string keyName) { CallToModifyMapping(keyName); }
    public static void BindKey(string keyName) { CallToModifyMapping(keyName); }
    public static void AssignKey(string keyName) { CallToModifyMapping(keyName); }
    public static void EditMapping(string keyName) { CallToModifyMapping(keyName); }
    public static void ChangeMapping(string keyName) { CallToModifyMapping(keyName); }
    public static void ShowInfo(string keyName) { CallToModifyMapping(keyName); }
    public static void LoadConfig(string keyName) { CallToModifyMapping(keyName); }
    public static void LoadSAV_PC(string keyName) { CallToModifyMapping(keyName); }
    public static void SwitchFullscreenAndResolution(string keyName) { CallToModifyMapping(keyName); }
    public static void TooltipIdentifier(string keyName) { CallToModifyMapping(keyName); }
    public static void ChangeTextureQualityLevel(string keyName) { CallToModifyMapping(keyName); }
    public static void I18N(string keyName) { CallToModifyMapping(keyName); }

    /// <summary>
    /// The story screens: the campaign screen and its four parts.
    /// </summary>
    public static bool IsCurrentCampaignMode()
    {
        // The save and title switches in AdaptCategories test campagne alone, not its four parts.
        return currentMenuMode == MenuBaseModes.campagne || currentMenuMode == MenuBaseModes.campagnePart1 || currentMenuMode == MenuBaseModes.campagnePart2 || currentMenuMode == MenuBaseModes.campagnePart3 || currentMenuMode == MenuBaseModes.campagnePart4;
    }

    /// <summary>
    /// Asks for a new key for the mapping entry keyName (the PlayerPrefs key, e.g. keyboardInput_Up).
    /// The copies of this routine in the MenuBase pieces agree on the steps: log the stored key,
    /// refresh the walk controller's keys, then open the popup of the menu in use (the pause menu's
    /// in GameScene). Their popup type differs in every copy, so the plain type is used, with the
    /// entry's translated name.
    /// </summary>
    public static void CallToModifyMapping(string keyName)
    {
        Debug.Log(PlayerPrefs.GetString(keyName));
        CustomFpsController.UpdateControlStrings();
        // Exact, case-sensitive name compare; in any other scene Instance must be set.
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            // Needs IFSCL.GameScene.Instance and its menuPause while that scene is active.
            IFSCL.GameScene.Instance.menuPause.popup.Display(TypePopup.nothing, MSG.GetWord(keyName));
        }
        else
        {
            Instance.popup.Display(TypePopup.nothing, MSG.GetWord(keyName));
        }
    }
}
