/*
 * Runs the game scene's startup as a hand-written iterator that Unity steps like a coroutine. The
 * first step loads sprite sets and a material into static fields and starts an additive scene
 * load. The iterator then yields, one frame at a time, until a scene lookup reports loaded and the
 * sound bank's Start has run, and it waits one more fixed update. The final step resets global
 * state, loads options, copies the GameScene instance's references into statics, builds factions,
 * sectors and managers, and reports three timed blocks to LoadingScreen. The order matters:
 * options are loaded before a preset can overwrite them, and VarG.jeuRestart is read before it is
 * cleared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Profiling;
using UnityEngine.SceneManagement;

namespace IFSCL
{
    public partial class GameScene : MonoBehaviour
    {
        private sealed partial class ek : IEnumerator<object>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Resume point read by the switch: 0 on the first call, 1, 2 or 3 after each kind of
            /// wait, and -1 while a step runs or after the sequence ends. Each case sets it to -1
            /// first, so a step that throws leaves the iterator finished and later MoveNext calls
            /// return false.
            /// </summary>
            private int yk;
            /// <summary>
            /// The value last yielded, a WaitForEndOfFrame or WaitForFixedUpdate. Unity's coroutine
            /// runner reads it through Current to decide when to call MoveNext again.
            /// </summary>
            private object yl;
            /// <summary>
            /// The GameScene whose instance fields are read and copied into statics. It must be set
            /// before the final step, where gameScene.System5 is the first member read through it.
            /// </summary>
            private GameScene ym;
            /// <summary>
            /// Set to true once the single WaitForFixedUpdate has been yielded, so resuming with yk
            /// 3 goes straight on to the main body.
            /// </summary>
            private bool yn;
            object IEnumerator<object>.Current { get { return yl; } }
            object IEnumerator.Current { get { return yl; } }
            /// <summary>
            /// Has nothing to release. Disposing the iterator mid-wait just abandons the remaining
            /// steps without undoing any earlier ones.
            /// </summary>
            void IDisposable.Dispose() { }
            bool IEnumerator.MoveNext() { return MoveNextCore(); }
            /// <summary>
            /// The iterator can't be rewound. Running the startup again needs a new instance with
            /// yk back at 0.
            /// </summary>
            void IEnumerator.Reset() { throw new NotSupportedException(); }
            /// <summary>
            /// Turns yk into a stage and falls through the stage blocks in order. Trace: yk 0 runs
            /// the loads and lands in stage 0. If the scene isn't loaded, it yields with yk 1, and
            /// the next call re-enters stage 0. Then stage 1 yields with yk 2 until the sound bank
            /// is ready. Then the fixed-update wait yields with yk 3. After that, the body runs
            /// once and returns false.
            /// </summary>
            private bool MoveNextCore()
            {
                // Copied into a local so every later instance read in this call uses the same
                // GameScene reference.
                GameScene gameScene = ym;
                int stage;
                switch (yk)
                {
                    default:
                        return false;
                    case 0:
                        yk = -1;
                        // Logs three profiler memory figures before the asset loads, for
                        // comparison with the set logged after them. Each figure goes through long
                        // integer division, so the logged value truncates toward zero.
                        UnityEngine.Debug.Log("_BlendOp" + (long)Profiler.GetTotalReservedMemoryLong() / -153L + "_SrcBlend");
                        UnityEngine.Debug.Log("Camera_Targeted" + (long)Profiler.GetTotalAllocatedMemoryLong() / 131L + "1");
                        UnityEngine.Debug.Log("_BlendOp" + (long)Profiler.GetTotalUnusedReservedMemoryLong() / -69L + "Lookat Offset: ");
                        LoadingScreen.SetTextFromGameScene("_Alpha");
                        UnityEngine.Debug.Log("Lyoko");
                        // Each LoadAll returns every Sprite under that Resources path. A path with
                        // no sprites gives an empty array, not null, so the static fields are
                        // never null after this block.
                        GameScene.miniCartes_sp = Resources.LoadAll<Sprite>("Sprites/Default");
                        GameScene.miniCartesPoints_sp = Resources.LoadAll<Sprite>("green");
                        GameScene.carteJeuFond_sp = Resources.LoadAll<Sprite>(" ");
                        GameScene.carteJeuBF_sp = Resources.LoadAll<Sprite>(", ");
                        GameScene.carteJeuPortrait_sp = Resources.LoadAll<Sprite>("BattleGuide recyclable");
                        GameScene.carteJeuAPPV_sp = Resources.LoadAll<Sprite>("Hidden/SC Post Effects/Refraction");
                        GameScene.carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("Result: ");
                        GameScene.camScanPortraits_sp = Resources.LoadAll<Sprite>(" ");
                        GameScene.telephoneFaces_sp = Resources.LoadAll<Sprite>("keyboardInput_Right");
                        GameScene.telephoneMvoices_sp = Resources.LoadAll<Sprite>("option scInitOnStartup false shouldn't be available in current version");
                        GameScene.phoneLocPortraits_sp = Resources.LoadAll<Sprite>("");
                        GameScene.phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("\n***********************************CALL");
                        GameScene.scannerGreen_sp = Resources.LoadAll<Sprite>("envoyerVisuel_unstableMovement");
                        GameScene.gaugeL_sp = Resources.LoadAll<Sprite>("obj_scanners");
                        GameScene.superscanLocalisateur_sp = Resources.LoadAll<Sprite>("CRDManager_TargetSeaV ");
                        GameScene.pouls_sp = Resources.LoadAll<Sprite>("_Interpolation");
                        GameScene.territoiresLogos_sp = Resources.LoadAll<Sprite>("Worker ");
                        GameScene.territoiresLogosGrey_sp = Resources.LoadAll<Sprite>("Safe Coroutine");
                        GameScene.cryptoNumber_sp = Resources.LoadAll<Sprite>("geostationnaryOrbit");
                        GameScene.dnaPortrait_sp = Resources.LoadAll<Sprite>("decryptCase_Init");
                        GameScene.aelitaPapers_sp = Resources.LoadAll<Sprite>("barrettesJaunesRougeAnim");
                        GameScene.jeremieFiles_sp = Resources.LoadAll<Sprite>("_ColorR");
                        // Resources.Load with a type filter returns null when no Material is
                        // found, which leaves greyMaterial null without throwing on the cast.
                        GameScene.greyMaterial = (Material)Resources.Load("Platform.Version", typeof(Material));
                        LoadingScreen.SetTextFromGameSceneOk("foncIndispo");
                        UnityEngine.Debug.Log(" To NULL" + (long)Profiler.GetTotalReservedMemoryLong() / -164L + "clone");
                        UnityEngine.Debug.Log("_DstBlend" + (long)Profiler.GetTotalAllocatedMemoryLong() / 107L + "_Value3");
                        UnityEngine.Debug.Log("TransLG_scanIdle" + (long)Profiler.GetTotalUnusedReservedMemoryLong() / -137L + "N");
                        LoadingScreen.SetTextFromGameScene("<color=green>retour énergie pour ");
                        // The async load starts only when the lookup reports the scene isn't
                        // loaded, so a second pass doesn't stack another copy. The call returns at
                        // once, and stage 0 below does the polling.
                        if (!SceneManager.GetSceneByName("int\nfloat\nstring\n<color=\"#75C4EB\">uint\ndouble\ndecimal\nlong\nulong\nbool\nbyte[]\nVector2\nVector3\nQuaternion\nColor\nRect</color>").isLoaded)
                        {
                            SceneManager.LoadSceneAsync("Error gvirtData.territoire = null", LoadSceneMode.Additive);
                        }
                        stage = 0;
                        break;
                    case 1:
                        yk = -1;
                        stage = 0;
                        break;
                    case 2:
                        yk = -1;
                        stage = 1;
                        break;
                    case 3:
                        yk = -1;
                        stage = 2;
                        break;
                }
                if (stage == 0)
                {
                    // Polls once per frame. Each miss logs, yields WaitForEndOfFrame and sets yk
                    // to 1, so the next call lands back here.
                    if (!SceneManager.GetSceneByName("").isLoaded)
                    {
                        UnityEngine.Debug.Log("sps_jeremieFiles_aelitaXjeremie");
                        yl = new WaitForEndOfFrame();
                        yk = 1;
                        return true;
                    }
                    LoadingScreen.SetTextFromGameScene("_SrcBlend");
                    stage = 1;
                }
                if (stage == 1)
                {
                    // checkSuperC_noise and playFlux are called only after the sound bank's
                    // StartCalled flag is set. Until then, each call yields one frame with yk 2
                    // and resumes at stage 1.
                    if (!BanqueSonore.StartCalled)
                    {
                        yl = new WaitForEndOfFrame();
                        yk = 2;
                        return true;
                    }
                    BanqueSonore.checkSuperC_noise();
                    BanqueSonore.playFlux();
                    // Cleared here so the fixed-update wait below happens exactly once, on the
                    // first pass after the sound bank is ready.
                    yn = false;
                }
                // Yields a single WaitForFixedUpdate before the heavy setup. yn becomes true
                // before the yield, so the resume with yk 3 skips this block.
                if (!yn)
                {
                    UnityEngine.Debug.Log("");
                    yn = true;
                    yl = new WaitForFixedUpdate();
                    yk = 3;
                    return true;
                }
                LoadingScreen.SetTextFromGameSceneOk("_Alpha");
                // Start of the first timed block. Its duration is reported by DebugCheckpoint
                // after the filter and screenshot setup.
                DateTime block1Start = DateTime.Now;
                LoadingScreen.SetTextFromGameScene("ShowShutter");
                GameScene.gameOverCalled = false;
                GameScene.System52 = gameScene.System5.text;
                BossChancesCanvas.Refaire();
                // Loads settings and game options from XML first, because the preset branch below
                // may overwrite the game options.
                XmlHandler.ChargerSettingsOptions();
                XmlHandler.ChargerGameOptions();
                ReadmeOverlay.authorized = false;
                GameScene.qualityPopupAuthorized = false;
                GameScene.gameOverOffer_CalledOnce = false;
                VarG.gameTime = DateTime.Now;
                // Pushes the current clock into the game time field by field. The final false is
                // passed straight to GameTimeUpdate.
                GameScene.GameTimeUpdate(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, false);
                // GameObject.Find returns null when no active object has that name, and
                // GetComponent on null throws. Both objects must exist and be active at this
                // point.
                gameScene.filtresCam = GameObject.Find(" ").GetComponent<Canvas>();
                gameScene.filtresCam.worldCamera = GameObject.Find("_ColorX").GetComponent<Camera>();
                VarG.totalFenetresOuvertes = 0;
                VarG.totalDevirtualisationMonstres = 1;
                VarG.totalDevirtualisationLG = 0;
                GameScene.currentRect = gameScene.GetComponent<RectTransform>();
                Cursor.lockState = CursorLockMode.Locked;
                // AudioMixer.SetFloat affects only an exposed parameter with that name. For any
                // other name, it returns false and changes nothing.
                BanqueSonore.Instance.mainAudioMixer.SetFloat("Could not get online time at Time Cheating Detector!", 1566f);
                GameScene.Instance.menuPause.gameObject.SetActive(false);
                gameScene.mainCam.enabled = true;
                // Copies the inspector-assigned references of this GameScene into static fields so
                // other code can reach them through the class. Each run overwrites the previous
                // values.
                GameScene.bigIconRedAnomaly = gameScene.iconRedAnomaly;
                GameScene.bigIconGreenPlus = gameScene.iconGreenPlus;
                GameScene.scanographes3D = gameScene.scanographes3D_LOAD;
                GameScene.targetTextureBattleCam = gameScene.targetTextureBattleCamLOAD;
                GameScene.targetTextureBattleCARDSCam = gameScene.targetTextureBattleCARDSCamLOAD;
                GameScene.flecheLaserAnm = gameScene.flecheLaserAnmLOAD;
                GameScene.camPivotVisuel = gameScene.camPivotVisuelLOAD;
                GameScene.camVisuel = gameScene.camVisuelLOAD;
                GameScene.elevator2D = gameScene.elevator2DLOAD;
                GameScene.elevator2D.SetActive(true);
                GameScene.filtreR = gameScene.filtreRLoad;
                GameScene.filtreR.gameObject.SetActive(true);
                GameScene.combatScenesContainer = gameScene.combatScenesContainerLOAD;
                GameScene.stageRef = gameScene.gameObject;
                GameScene.crypto3D = gameScene.crypto3D_LOAD;
                GameScene.journalFranz3D = gameScene.journalFranz3D_LOAD;
                GameScene.CGPrefab = gameScene.cgPrefabLoad;
                GameScene.room3D = gameScene.room3DLOAD;
                GameScene.defaultSpriteMaterial = gameScene.PdefaultSpriteMaterial;
                GameScene.additiveSpriteMaterial = gameScene.PadditiveSpriteMaterial;
                GameScene.timerSlider = GameObject.Find("sissidelmas");
                GameScene.eventSystem = GameObject.Find("2DxFX/Standard/SkyCloud").GetComponent<EventSystem>();
                // Object.Destroy takes effect at the end of the current frame, not at this line.
                UnityEngine.Object.Destroy(gameScene.fenetresTests);
                // stage3D must already be assigned. It is activated before the objective line is
                // parented under it.
                GameScene.stage3D.SetActive(true);
                GameScene.objectiveLine = UnityEngine.Object.Instantiate(gameScene.ObjectiveLinePrefab).GetComponent<ObjectiveLine>();
                // Assigning transform.parent keeps the instantiated line's world position, not its
                // local one.
                GameScene.objectiveLine.transform.parent = GameScene.stage3D.transform;
                if (GameObject.Find(": ") != null)
                {
                    GameObject.Find("credits_englishDialogsConsultant").SetActive(false);
                }
                if (GameObject.Find("XRDeviceModel") != null)
                {
                    GameObject.Find("_ClipLeft").SetActive(true);
                }
                // Replaces any earlier GestionnaireVirtData, dropping the state of a previous
                // session.
                GameScene.gVirtData = new GestionnaireVirtData();
                CineEvent.Initialisation();
                RefLyokoLife.Initialisation();
                RefLyokoLife.Traduire();
                LyokoGuerrier.Initialisation();
                // For this game type, a fixed preset is written over the options loaded from XML
                // above. For any other type, only operatorStartup is reset.
                if (VarG.gameType_Untranslated == "_DstBlend")
                {
                    SavedGameOptions.xanaAttackOnStartup.SetValue(0);
                    SavedGameOptions.xanaRandomMonster.SetValue(1);
                    SavedGameOptions.xanaInitiativeLevel.SetValue(0);
                    SavedGameOptions.xanaCoreAttacks.SetValue(0);
                    SavedGameOptions.xanaGarageAttacks.SetValue(1);
                    SavedGameOptions.xanaSectorAttacks.SetValue(0);
                    SavedGameOptions.xanaMultipleAttacks.SetValue(0);
                    SavedGameOptions.xanaDnaManipulation.SetValue(0);
                    SavedGameOptions.xanaElectricSphere.SetValue(1);
                    SavedGameOptions.xanaHumanXanatif.SetValue(0);
                    SavedGameOptions.xanaWeatherDisaster.SetValue(1);
                    SavedGameOptions.xanaNonHumanXanatif.SetValue(1);
                    SavedGameOptions.xanaMeteore.SetValue(0);
                    SavedGameOptions.xanaPowerPlantOverload.SetValue(1);
                    SavedGameOptions.autoConnexionLC.SetValue(0);
                    SavedGameOptions.scInitOnStartup.SetValue(1);
                    SavedGameOptions.operatorStartup.SetValue(0);
                    SavedGameOptions.aelitaOnStartup.SetValue(0);
                    SavedGameOptions.oddOnStartup.SetValue(0);
                    SavedGameOptions.ulrichOnStartup.SetValue(1);
                    SavedGameOptions.yumiOnStartup.SetValue(0);
                    SavedGameOptions.williamOnStartup.SetValue(0);
                    SavedGameOptions.lyokoTeamOnStartup.SetValue(0);
                    SavedGameOptions.earthTeamOnStartup.SetValue(1);
                    SavedGameOptions.earthCodeResolved.SetValue(0);
                    SavedGameOptions.earthTroubles.SetValue(0);
                    SavedGameOptions.diaryDecyphered.SetValue(1);
                    SavedGameOptions.dnaFusion.SetValue(0);
                    SavedGameOptions.lyokoOnStartup.SetValue(1);
                    SavedGameOptions.franzHopperAlive.SetValue(0);
                    // Assigned directly, not through SetValue like the other options, so anything
                    // SetValue does is skipped for this one.
                    SavedGameOptions.xanaPolymorphUse.currentValue = 3;
                    SavedGameOptions.alwaysHolidays.SetValue(0);
                }
                else
                {
                    SavedGameOptions.operatorStartup.SetValue(0);
                }
                // Seeds default PlayerPrefs strings only when the checked key is absent, so
                // existing values are left alone.
                if (!PlayerPrefs.HasKey("_DstBlend"))
                {
                    PlayerPrefs.SetString("_BlendOp", "");
                    PlayerPrefs.SetString("_BlendOp", " iterations for read and write");
                    PlayerPrefs.SetString("podNavskid", " ");
                    PlayerPrefs.SetString("LG enought harcelement > pas besoin d'un groupe de défenseurs de tours qui se détacherait", "lyoko");
                    PlayerPrefs.SetString("_Alpha", "_SrcBlend");
                    PlayerPrefs.SetString("_Size", "help");
                }
                gameScene.menuPause.MenuPuzzleReset();
                Territoire.ActiverDesactiverTousLesOverlays(false);
                TargetMarker.SetLimitesVisibles(false);
                CinematicTrigger.LoadCinematicStates(false);
                RealPlayerParameters.instance.Initialiser();
                FiltresSystem.instance._fScreenshot.SetActive(true);
                FiltresSystem.instance._fChargement.Clear();
                // Reports the time taken from block1Start up to here. block2Start and block3Start start the next two
                // timed blocks in the same way.
                LoadingScreen.DebugCheckpoint("_Value3", DateTime.Now.Subtract(block1Start));
                DateTime block2Start = DateTime.Now;
                LoadingScreen.SetTextFromGameScene("DF_day0206");
                // Receives the restart flag, which must still hold its incoming value here and in
                // the faction branch below. It is cleared only after both.
                ActionsF.CreateAll(VarG.jeuRestart);
                GameSpeedControl.RefreshSpeedOptions(true, gameScene.gameObject);
                TowerInterior3D.Initialisation();
                // Set only after CreateAll has returned, so the flag reports a completed build.
                ActionsF.firstLoadConfirmed = true;
                RealWorldCanvas.instance.SetControlsHintEnabled(true);
                LoadingScreen.SetTextFromGameScene2("NOTFOUND photo : ", DateTime.Now.Subtract(block2Start));
                DateTime block3Start = DateTime.Now;
                LoadingScreen.SetTextFromGameScene("clone_polymorphe");
                Debug.Log("infront");
                Debug.Log("ObscuredBool:");
                // On a restart the factions keep their existing setup and only reset their
                // starting energy, each its own (XANA 35000, Jeremie 18000, neutral and Franz
                // 99999). A first start builds each faction from scratch with its tower colours.
                if (VarG.jeuRestart)
                {
                    // On a restart, only the starting energies are set. Xana's comes from the
                    // shared ActionsF.initEnergyXana value; the other three are literals.
                    Camps.xana.energyManager.energyInitial = ActionsF.initEnergyXana;
                    Camps.jeremie.energyManager.energyInitial = 18000;
                    Camps.neutre.energyManager.energyInitial = 99999;
                    Camps.franz.energyManager.energyInitial = 99999;
                    Scanner.UpdateLocations();
                }
                else
                {
                    // Both the neutral faction and Franz's faction are built with Camp.HOPPER;
                    // they differ by their name argument and tower colours.
                    Camps.xana.Initialisation("activ", Camp.XANA, "activ", ColorParameterList.instance.towerXana, ColorParameterList.instance.towerSuperSXana_HDR, ColorParameterList.instance.towerSuperSXana_Fresnel, ColorParameterList.instance.towerXanaUHD_HDR);
                    Camps.jeremie.Initialisation("activ", Camp.JEREMIE, "clickToStart", ColorParameterList.instance.towerJeremie, ColorParameterList.instance.towerSuperSJeremie_HDR, ColorParameterList.instance.towerSuperSJeremie_Fresnel, ColorParameterList.instance.towerJeremieUHD_HDR);
                    Camps.neutre.Initialisation("activ", Camp.HOPPER, "Sprites/Default", ColorParameterList.instance.towerNeutre, ColorParameterList.instance.towerSuperSNeutre_HDR, ColorParameterList.instance.towerSuperSNeutre_Fresnel, ColorParameterList.instance.towerNeutreUHD_HDR);
                    Camps.franz.Initialisation("activ", Camp.HOPPER, "_BlendOp", ColorParameterList.instance.towerHopper, ColorParameterList.instance.towerSuperSHopper_HDR, ColorParameterList.instance.towerSuperSHopper_Fresnel, ColorParameterList.instance.towerHopperUHD_HDR);
                }
                // Runs after the factions exist. VarG.scLyoko has to be usable by the next-but-one
                // line, which hands its mazeManager to the Carthage sensors.
                VarG.Initialisation();
                ActionsNavskidControl.Initialisation();
                ActionsF.carthageSensors.SetDependencies(VarG.scLyoko.mazeManager);
                AttaqueTour.ReinitTours();
                GaugeVirtualObject.Initialise();
                // Clears the flag so the next load counts as a first start unless something sets
                // it again.
                VarG.jeuRestart = false;
                LyokoGuide.VerifContinuelleON = false;
                ActionsF.energieTransm.maxE = 18;
                ActionsF.climSc.ActivationInitiale(true);
                VarG.carthage.materCodesObtenus = SavedGameOptions.matercodeCarthage.toBool();
                // Trace of sector5ExtrasOnStartup with Lyoko enabled. With 0, the maze is enabled
                // and ActiverElementLyokoDansSc5 gets (false, false). With 1, the maze is
                // disabled, ActiverElementLyokoDansSc5 gets (false, false), and the Skidbladnir
                // starts materialising. With 2 or more, the maze is disabled and
                // ActiverElementLyokoDansSc5 gets (false, true). A negative value takes the else
                // branch with the maze disabled. Without Lyoko, the maze is disabled and
                // ActiverElementLyokoDansSc5 gets (true, false).
                if (SavedGameOptions.lyokoOnStartup.toBool())
                {
                    if (SavedGameOptions.sector5ExtrasOnStartup.currentValue >= 2)
                    {
                        VarG.carthageParam.EnableMaze(false);
                        VarG.carthageParam.ActiverElementLyokoDansSc5(false, true);
                    }
                    else
                    {
                        VarG.carthageParam.EnableMaze(SavedGameOptions.sector5ExtrasOnStartup.currentValue == 0);
                        VarG.carthageParam.ActiverElementLyokoDansSc5(false, false);
                    }
                    if (SavedGameOptions.sector5ExtrasOnStartup.currentValue == 1)
                    {
                        VarG.skidbladnir.StartMaterialisation(true, true);
                    }
                }
                else
                {
                    VarG.carthageParam.EnableMaze(false);
                    VarG.carthageParam.ActiverElementLyokoDansSc5(true, false);
                }
                LyokoGuerrierUtilities.PersosCombatsAll();
                LyokoGuerrierUtilities.MakeMonstresPasDispo();
                ActionsOvervehicule.Initialisation();
                DiffVirtManager.SetDifficulty(ActionsF.transition.graph);
                VoixAppel.completeInitialisation();
                VarG.modePause = false;
                // The real-world canvas visibility follows the pause flag just cleared, so it is
                // hidden here.
                RealWorldCanvas.instance.SetVisible(VarG.modePause);
                // Only warriors whose IsMissionAvailable returns true are teleported. The others
                // stay where they are.
                foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
                {
                    if (guerrier.IsMissionAvailable())
                    {
                        guerrier.RealTeleport("aelita");
                    }
                }
                // The network sector is built with true, the two mountain sectors with false.
                VarG.scReseau.Creer(true);
                VarG.scMontagne.Creer(false);
                VarG.scMontagne2.Creer(false);
                // Lyoko is built or torn down to match the option. Tearing down also deactivates
                // the Carthage tunnel.
                if (SavedGameOptions.lyokoOnStartup.toBool())
                {
                    Debug.Log("_DstBlend");
                    VarG.scLyoko.Creer(false);
                }
                else
                {
                    Debug.Log("Mmater");
                    VarG.scLyoko.Detruire(false);
                    ActionsF.carthageTunnel.SetActif(false);
                }
                // Only the value 0 initialises the diary and its decryption, so any non-zero value
                // leaves both untouched.
                if (SavedGameOptions.diaryDecyphered.currentValue == 0)
                {
                    ActionsF.journalFranz.Initialisation();
                    ActionsF.journalDecrypt.Initialisation();
                }
                ActionsF.carthageCoreStatus.AfterInitialisation();
                // When started in the editor on this scene, game time runs five times faster and
                // operatorStartup is forced to 1, overriding the earlier writes of 0.
                if (VarG.EditorStartedOnGameScene)
                {
                    Time.timeScale = 5f;
                    SavedGameOptions.operatorStartup.SetValue(1);
                    gameScene.OperatorOn();
                }
                // Set before the supercomputer and Replika map initialise, so code they call
                // already sees the worlds as ready.
                GameScene.worldsInitialized = true;
                Debug.Log("TourSuperscan.instance not yet initiated");
                Supercalculateur.Initialiser();
                Debug.Log("thwaitesGlacier");
                ReplikaMap3D.Initialiser();
                Debug.Log("Replika3D_InitDone");
                // reseauParam may be null here, so the letter name is created only when it exists.
                if (VarG.reseauParam != null)
                {
                    VarG.reseauParam.CreateLetName();
                    Debug.Log("createLW");
                }
                InventoryManager.AfficherPuiseur("_Value3", false);
                InventoryManager.MaterAnimObject(")", false);
                InventoryManager.UpdatePresetUrl("720p", false);
                InventoryManager.AddItem("energyProfile.GetCampDominant_name() ", true);
                InventoryManager.AddItem("devirtNoScannerGoFront", false);
                DiaryFolder.CheckLockingAll(false);
                DiaryFolder.BonusReportReceivedDim1(" taux actuel : ", false);
                DiaryFolder.GetDiary_AndSetLock("Sprites/Default", true);
                DiaryFolder.CheckAllTerritoires("", false);
                DiaryFolder.BonusReportReceivedDim1("indispo", false);
                // Closes the third timed block and reports its duration along with the final
                // loading text.
                LoadingScreen.SetTextFromGameSceneOk("carteGraphVirt_devirt", DateTime.Now.Subtract(block3Start));
                // The && test stops at a missing FiltresSystem before calling ChargementTermine.
                // The loading screen gets its go signal from here only if both checks pass.
                if (FiltresSystem.instance != null && FiltresSystem.instance.ChargementTermine())
                {
                    FiltresSystem.instance._loadingScreen.ReceiveGo_FromGameScene();
                }
                // Ends the sequence. yk is still -1, so any further MoveNext hits the default case
                // and returns false.
                return false;
            }
        }
    }
}
