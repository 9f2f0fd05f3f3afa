/*
 * Static entry points that put the game into scripted states, starting with recoloring the info
 * screen. CallKag and CallCat fade the room loading overlay in over one second and continue in a
 * tween callback. On CallKag's path, KawaRoomChoice loads the "Kawa" scene additively if needed
 * and waits for sceneLoaded; OnCE_SceneLoaded then merges it into "GameScene" and resets game
 * state. RoomChoosePart sets up one of three starting points and fades the overlay out through
 * KawaRoomInitEnd. DoEnable toggles VarG.isFl and swaps which characters can take missions, and
 * the remaining methods are small cutscene or procedure triggers, some reached through the
 * forwarding members at the end.
 */
using System;
using UnityEngine;
using CodeStage.AntiCheat;
using CodeStage.AntiCheat.ObscuredTypes;
using IFSCL;
using DG;
using DG.Tweening;
using UnityEngine.SceneManagement;

public class FlashbackManager
{
  public static PlayVoice playVoice;
  public static void CallKag()
  {
    RealWorldCanvas.instance.realInfoScreen.SwitchUI_Color(UIColor.blue);
    if (ReadmeOverlay.Instance != null)
      ReadmeOverlay.Instance.ForceQuit();
    FactoryGuide.RazALLMoves();
    // Sets the overlay's alpha to zero before it is activated, so the fade that follows starts
    // from transparent instead of whatever alpha it was left at.
    ShortcutExtensions46.DOFade(FiltresSystem.instance._loadingScreenRoom.GetComponent<CanvasGroup>(), 0.0f, 0.0f);
    FiltresSystem.instance._loadingScreenRoom.SetActive(true);
    // KawaRoomChoice runs only once the overlay is fully opaque, so the scene load and state reset
    // happen behind it.
    TweenSettingsExtensions.OnComplete<Tweener>(ShortcutExtensions46.DOFade(FiltresSystem.instance._loadingScreenRoom.GetComponent<CanvasGroup>(), 1f, 1f), new TweenCallback(FlashbackManager.KawaRoomChoice));
  }

  private static void KawaRoomChoice()
  {
    if (!SceneManager.GetSceneByName("Kawa").isLoaded)
    {
      SceneManager.LoadScene("Kawa", LoadSceneMode.Additive);
      // Removing before adding keeps the handler subscribed at most once, even if this path runs
      // twice before the load finishes; removing an absent delegate does nothing.
      SceneManager.sceneLoaded -= new UnityEngine.Events.UnityAction<Scene, LoadSceneMode>(FlashbackManager.OnSceneLoaded);
      SceneManager.sceneLoaded += new UnityEngine.Events.UnityAction<Scene, LoadSceneMode>(FlashbackManager.OnSceneLoaded);
    }
    else
      FlashbackManager.OnCE_SceneLoaded();
  }

  public static void OnSceneLoaded(Scene scene, LoadSceneMode mod)
  {
    // The handler drops itself on the first sceneLoaded event of any scene, and only a scene named
    // "Kawa" goes on to the merge.
    SceneManager.sceneLoaded -= new UnityEngine.Events.UnityAction<Scene, LoadSceneMode>(FlashbackManager.OnSceneLoaded);
    if (!(scene.name == "Kawa"))
      return;
    FlashbackManager.OnCE_SceneLoaded();
  }

  public static void OnCE_SceneLoaded()
  {
    // MergeScenes moves every object of "Kawa" into "GameScene" and removes the emptied "Kawa"
    // scene, so the room lives in the main scene from here on.
    SceneManager.MergeScenes(SceneManager.GetSceneByName("Kawa"), SceneManager.GetSceneByName("GameScene"));
    // Analytics events are sent only from builds, not from the editor.
    if (!Application.isEditor)
      UnityEngine.Analytics.Analytics.CustomEvent("accesRoom");
    // Also clears the subscription when this method is reached directly through the already-loaded
    // branch.
    SceneManager.sceneLoaded -= new UnityEngine.Events.UnityAction<Scene, LoadSceneMode>(FlashbackManager.OnSceneLoaded);
    GameScene.RAZ_by_flashback();
    Camps.xana.DisableXana();
    Elevator3D.Instance.TryCloseDoor(true);
    if (VarG.UseInterfaceCam())
      CameraPupitreSwitch.Instance.SwitchCamera();
    RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.keyboardChoice);
  }

  public static void DoEnable(bool onOff)
  {
    VarG.isFl = onOff;
    // All flashback flags are cleared on both paths, so when enabling, the seven actions below are
    // the ones set available, and when disabling, none are.
    ActionsF.SetAllFlashBackFalse();
    if (onOff)
    {
      GameScene.RAZ_by_flashback();
      Camps.xana.DisableXana();
      ActionsF.connexionLyoko.isFlashbackAvailable = true;
      ActionsF.transition.isFlashbackAvailable = true;
      ActionsF.carteScannDiffer0.isFlashbackAvailable = true;
      ActionsF.carteScannDiffer1.isFlashbackAvailable = true;
      ActionsF.climSc.isFlashbackAvailable = true;
      ActionsF.terminal.isFlashbackAvailable = true;
      ActionsF.scanners.isFlashbackAvailable = true;
      VarG.ModeMission = true;
      VarG.yumi.SetMissionAvailable(false);
      VarG.odd.SetMissionAvailable(false);
      VarG.ulrich.SetMissionAvailable(false);
      VarG.william.SetMissionAvailable(false);
      VarG.aelita.SetMissionAvailable(true);
      VarG.franz.SetMissionAvailable(true);
      PupitreSupercalculateur.instance.interfaceHaute.MajNames();
      ActionsF.climSc.Activer(false);
      GameScene.diffVirtAvailable = true;
      Elevator3D.Instance.TryCloseDoor(true);
      Camps.jeremie.energyManager.Raz();
      // Energy is reset and then set to 9999 for the flashback.
      Camps.jeremie.energyManager.SetValue(9999);
    }
    else
    {
      // Leaving restores the four squad members as mission-ready and removes franz; aelita is
      // available in both modes.
      Camps.xana.EnableXana();
      VarG.ModeMission = false;
      VarG.yumi.SetMissionAvailable(true);
      VarG.odd.SetMissionAvailable(true);
      VarG.ulrich.SetMissionAvailable(true);
      VarG.william.SetMissionAvailable(true);
      VarG.aelita.SetMissionAvailable(true);
      VarG.franz.SetMissionAvailable(false);
    }
    // isKnownFromSC is the inverse of onOff: false while the flashback is on, true after it ends.
    VarG.aelita.isKnownFromSC = !onOff;
    VarG.franz.isKnownFromSC = !onOff;
    CursorManager.Check();
  }

  private static void KawaRoomInitEnd()
  {
    // Returns without fading if there is no FiltresSystem instance.
    if (FiltresSystem.instance == null)
      return;
    // In the editor the overlay fades in 0.1 s after a 0.1 s delay; in builds it waits 3 s and
    // fades in 0.2 s; either way the overlay is deactivated when the fade completes.
    if (Application.isEditor)
      ((Tween) ShortcutExtensions46.DOFade(FiltresSystem.instance._loadingScreenRoom.GetComponent<CanvasGroup>(), 0.0f, 0.1f).SetDelay<Tweener>(0.1f)).OnComplete<Tween>((TweenCallback) (() => FiltresSystem.instance._loadingScreenRoom.SetActive(false)));
    else
      ((Tween) ShortcutExtensions46.DOFade(FiltresSystem.instance._loadingScreenRoom.GetComponent<CanvasGroup>(), 0.0f, 0.2f).SetDelay<Tweener>(3f)).OnComplete<Tween>((TweenCallback) (() => FiltresSystem.instance._loadingScreenRoom.SetActive(false)));
  }

  public static void RoomChoosePart(int index = 0)
  {
    LabRoomManager.Instance.holoManager.DesactiverLighter(true);
    // The value passed is 21 minus the current hour: hour 18 gives 3, hour 23 gives -2.
    VarG.fictionalTime.AddHours((Double) (21 - VarG.fictionalTime.Hour));
    MissionGoal.SetNewGoal("discoverAllRoomSecrets");
    InventoryManager.RAZ();
    GameScene.Instance.bayBrokenGlass = true;
    SavedSettingsOptions.subtitles.SetValue(1);
    VarG.scanner0.Brancher(true, false);
    VarG.scanner1.Brancher(true, false);
    VarG.scanner2.Brancher(true, false);
    // index defaults to 0; a value other than 0, 1 or 2 skips the switch, and only the shared
    // setup above and the overlay fade-out run.
    switch (index)
    {
      // Start at the frontier without the glasses, with a mission to find them; cases 1 and 2 hand
      // the glasses over directly.
      case 0:
        Elevator3D.Instance.SetDirectAt(2, false);
        MissionObjective.AddNewMission("findGlasses");
        CineCharacterPuppet.Display("kawaPuppetFrontier");
        BanqueSonore.PlayMusic(BanqueSonore.Instance.musicFrontier, true);
        RealWorldCanvas.instance.realInfoScreen.SwitchUI_Color(UIColor.black);
        SubtitleManager.EnableDarkMode(true);
        RealPlayerParameters.instance.TeleportTo(LocationProperty.frontier);
        RealPlayerParameters.instance.AddScreenBlur(true);
        break;
      case 1:
        Elevator3D.Instance.SetDirectAt(2, false);
        InventoryManager.AddItem(InventoryItem.GetByName("glassesJeremy"), true);
        CineCharacterPuppet.Display("kawaPuppetInsideScanner");
        // Places the player inside the third scanner's interior object.
        RealPlayerParameters.instance.TeleportInCable(Scanner.liste[2].scanographe.inside.gameObject, false);
        break;
      case 2:
        Elevator3D.Instance.SetDirectAt(3, false);
        InventoryManager.AddItem(InventoryItem.GetByName("glassesJeremy"), true);
        CineCharacterPuppet.EraseAll(CharacterBase.kawa);
        RealPlayerParameters.instance.TeleportTo(LocationProperty.superc);
        break;
    }
    FlashbackManager.KawaRoomInitEnd();
  }

  public static void RAZ()
  {
  }

  public static void CallFF()
  {
    RealWorldCanvas.instance.realInfoScreen.SwitchUI_Color(UIColor.orange);
    UnityEngine.Debug.Log("CallCine");
    // DoEnable(true) runs first so mission mode and action flags are set before the Lyoko
    // connection is forced.
    FlashbackManager.DoEnable(true);
    ActionsF.connexionLyoko.connexionObligatoire_et_Directe();
    LabRoomManager.Instance.holoManager.DesactiverLighter(true);
    RealPlayerParameters.instance.TeleportTo(RealWorldStage.instance.posMonteCharge_0);
    RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.keyboardChoice);
    UnityEngine.Debug.Log("Elevator3D.Instance.SetDirectAt(0)");
    Elevator3D.Instance.SetDirectAt(0, false);
    BanqueSonore.PlayMusic(BanqueSonore.Instance.musicFlashback, true);
  }

  public static void StartCine()
  {
    // Queues an elevator move to stop 0 instead of jumping there the way SetDirectAt does.
    Elevator3D.Instance.StackNewMoveCall(0, false);
  }

  public static void CallCat()
  {
    RealWorldCanvas.instance.realInfoScreen.SwitchUI_Color(UIColor.blue);
    ShortcutExtensions46.DOFade(FiltresSystem.instance._loadingScreenRoom.GetComponent<CanvasGroup>(), 0.0f, 0.0f);
    FiltresSystem.instance._loadingScreenRoom.SetActive(true);
    // SuiteC runs once the overlay is opaque; the factory guides below are hidden at once, during
    // the fade.
    TweenSettingsExtensions.OnComplete<Tweener>(ShortcutExtensions46.DOFade(FiltresSystem.instance._loadingScreenRoom.GetComponent<CanvasGroup>(), 1f, 1f), new TweenCallback(FlashbackManager.SuiteC));
    foreach (Component component in FactoryGuide.liste)
      component.gameObject.SetActive(false);
    BanqueSonore.PlayMusic(BanqueSonore.Instance.musicFactoryCool, true);
  }

  private static void SuiteC()
  {
    GameScene.RAZ_by_flashback();
    Camps.xana.DisableXana();
    Elevator3D.Instance.TryCloseDoor(true);
    LabRoomManager.Instance.holoManager.DesactiverLighter(true);
    RealPlayerParameters.instance.TeleportTo(LocationProperty.cathedral);
    RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.keyboardChoice);
    // Places the elevator directly at stop 1 with no move animation queued.
    Elevator3D.Instance.SetDirectAt(1, false);
  }

  public static void ScannerKawaCutscene()
  {
    RealWorldCanvas.instance.realInfoScreen.SwitchUI_Color(UIColor.blue);
    // All three scanners are closed first; then scanners 0 and 2 are powered and scanner 1's
    // command box is damaged.
    Scanner.liste[0].scanographe.Close(true);
    Scanner.liste[1].scanographe.Close(true);
    Scanner.liste[2].scanographe.Close(true);
    Scanner.liste[0].Brancher(true, false);
    Scanner.liste[1].scanographe.commandBox.DamageInstance(false);
    Scanner.liste[2].Brancher(true, true);
    SubtitleManager.EnableDarkMode(false);
    BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.scannerInteriorTransfer);
    BanqueSonore.PlayMusic(BanqueSonore.Instance.musicScannersDiscovery, true);
    BanqueSonore.Instance.sourceMusic.Play();
  }

  public static void LaunchOrvlp()
  {
    // Sets the color, executes, initialises the procedure and then calls GestionRetour with 60
    // seconds, in that order.
    ActionsF.rvlp.SetToColor(2, false);
    ActionsF.rvlp.Execution(true);
    GestionnaireProcedures.rvlp.Initialiser();
    ActionsF.rvlp.GestionRetour(false, 60f);
  }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void CallKag2() { CallKag(); }
    /// <summary>
    /// Each of these aliases forwards to ScannerKawaCutscene and adds no behavior of its own.
    /// </summary>
    public static void AllowToTpBackToIndex0() { ScannerKawaCutscene(); }
    public static void ShowFlashback() { ScannerKawaCutscene(); }
    public static void StartFlashback() { ScannerKawaCutscene(); }
    public static void StartLookback() { ScannerKawaCutscene(); }
    public static void TriggerMigrationPuppet() { ScannerKawaCutscene(); }
}
