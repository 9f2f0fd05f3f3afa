/*
 * Holds the scene-wide state for the game: static references to stages, cameras, sprite tables,
 * materials and render textures, and flags such as initEnd and gameOverCalled that other classes
 * read and set. InitGameSceneLoad finds scene objects by name, resets load flags and registers
 * this component as the single Instance. Start then runs the InitializeScene coroutine through
 * that Instance, so InitGameSceneLoad has to run first. OnLoadingScreenClick starts the interface
 * and sets initEnd, which CanRunTests requires. The GameOver variants set the end-of-game flags
 * and hand control to the loading-screen transitions or the mission finish procedure. The rest are
 * reset routines, aerial-path tagging for the pathfinding graphs, string normalisers and one-line
 * forwarding members.
 */
using Pathfinding;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

namespace IFSCL {
    //----------VariablesPublicsAccessibles GameScene.Instance

    public partial class GameScene : MonoBehaviour {

        #region Stages
        /// <summary>
        /// Static members are reached through the class rather than a component reference, so any
        /// script can use them without holding Instance; each one holds a single value for the
        /// whole scene.
        /// </summary>
        public static GameObject stageRef;
        public static GameObject stage3D;
        public static GameObject windowContainer;
        public static GameObject graphMM;
        [HideInInspector]
        public GameObject components;
        public static bool lastWindowModeUpdate;   // informations temporaires de mémorisation du mode de la fenètre 
        public static GameObject gDebog;
        #endregion

        #region prefabs & ressources

        //--Préfabs
        public CarteGraph cgPrefabLoad;
        public Sprite iconRedAnomaly;
        public Sprite iconGreenPlus;
        public Material PdefaultSpriteMaterial;
        public Material PadditiveSpriteMaterial;
        public GameObject directionalLightUHD;
        public static EventSystem eventSystem;
        public static Material greyMaterial;

        [Header("sprite listes")] //-Liste des sprites
        public static Sprite[] miniCartes_sp;
        public static Sprite[] miniCartesPoints_sp;
        public static Sprite[] carteJeuFond_sp;
        public static Sprite[] carteJeuBF_sp;
        public static Sprite[] carteJeuPortrait_sp;
        public static Sprite[] carteJeuAPPV_sp;
        public static Sprite[] carteJeuCompteurTours_sp;
        public static Sprite[] scannerGreen_sp;
        public static Sprite[] gaugeL_sp;
        public static Sprite[] camScanPortraits_sp;
        public static Sprite[] phoneLocPortraits_sp;
        public static Sprite[] phoneFollowerPortraits_sp;
        public static Sprite[] telephoneFaces_sp;
        public static Sprite[] telephoneMvoices_sp;
        public static Sprite[] pouls_sp;
        public static Sprite[] superscanLocalisateur_sp;
        public static Sprite[] territoiresLogos_sp;
        public static Sprite[] territoiresLogosGrey_sp;
        public static Sprite[] cryptoNumber_sp;
        public static Sprite[] dnaPortrait_sp;
        public static Sprite[] aelitaPapers_sp;
        public static Sprite[] jeremieFiles_sp;
        public static Sprite bigIconRedAnomaly;
        public static Sprite bigIconGreenPlus;
        public static ObjectiveLine objectiveLine;
        public static CarteGraph CGPrefab;
        public static Material defaultSpriteMaterial;
        public static Material additiveSpriteMaterial;
        public Texture materCodeSeason3_tex;
        public Texture materCodeSeason4_tex;
        public GameObject ObjectiveLinePrefab; 
        /// <summary>
        /// Private and assigned only by GameObject.Find in InitGameSceneLoad, so it is null until
        /// that runs or when no active object carries that name.
        /// </summary>
        private GameObject fenetresTests;
        public Camera mainCam;
        /// <summary>
        /// Filled from mainCam in InitGameSceneLoad; every AnimCam method reads it through
        /// Instance, so calling one before that load step throws NullReferenceException.
        /// </summary>
        [HideInInspector]
        public Animator mainCamAnimator;
        #endregion

        #region 3D elements

        //--3D
        public Mesh tour3D_carthageMesh;
        public static GameObject timerSlider;
        [Header("loaders")]
        public List<Scanographe3D> scanographes3D_LOAD;
        /// <summary>
        /// Static list that other classes read without a GameScene reference; its inspector-side
        /// counterpart is scanographes3D_LOAD, and the same LOAD/static pairing holds for the
        /// render textures, containers and cameras below.
        /// </summary>
        public static List<Scanographe3D> scanographes3D;
        public List<RenderTexture> targetTextureBattleCamLOAD;
        public static List<RenderTexture> targetTextureBattleCam;
        public List<RenderTexture> targetTextureBattleCARDSCamLOAD;
        public static List<RenderTexture> targetTextureBattleCARDSCam;
        public GameObject combatScenesContainerLOAD;
        public static GameObject combatScenesContainer;
        public GameObject camPivotVisuelLOAD;
        public GameObject room3DLOAD;
        public static GameObject camPivotVisuel;
        public static GameObject room3D;
        public Camera camVisuelLOAD;
        public static Animator flecheLaserAnm;
        public Animator flecheLaserAnmLOAD;
        public static Camera camVisuel;
        public static GameObject overboard3D;
        public static GameObject overbike3D;
        public static GameObject overwing3D;
        public Camera skidCreationCam;
        public Camera skidControlCam;
        public Camera navskidControlCam;
        public Camera skidShieldCam;
        public Camera skidEnergyCam;
        public Camera sensorCamLOAD;
        public LG_3dSwap memory3dModelLOAD;
        public GameObject memory3dCamLOAD;
        public GameObject elevator2DLOAD;
        public static GameObject elevator2D;
        public GameObject transporter3D_camLOAD;
        public GameObject crypto3D_LOAD;
        public static GameObject crypto3D;
        public GameObject journalFranz3D_LOAD;
        public static GameObject journalFranz3D;
        public static GameObject aelitaSaison4UHD;
        public GameObject hopperSpherePrefab;
        public GameObject skidbladnirVmapPrefab;
        public GameObject guardianSpherePrefab;
        public GameObject camLocatorParentLOAD;
        public GameObject camLocatorLOAD;
        public GameObject RTCam_LyokoMap;
        #endregion

        #region hidein FX.
        //hide in
        [HideInInspector]
        public GameObject lyokoMap;
        /// <summary>
        /// Hidden from the inspector because InitGameSceneLoad sets it with GameObject.Find, so any
        /// value given in the editor would be overwritten.
        /// </summary>
        [HideInInspector]
        public GameObject brain3D;
        [HideInInspector]
        public GameObject fondDefilants;
        [HideInInspector]
        public GameObject CamLocator_parent;
        #endregion

        #region variées

        [Header("autres")]
        public GameObject barreTransfert;
        public Image filtreRLoad;
        public static Image filtreR;
        public Material sectorDissolveMat;
        public Resolution lastScreenResUpdate;
        public Text System5;
        public Text System6;
        public GameObject UIHighlight;
        /// <summary>
        /// The one registered GameScene. It is set at the end of InitGameSceneLoad and used by
        /// Start, the body-miniature lookups, the camera animations and DisablePauseAndFreeze, and
        /// all of them fail while it is null.
        /// </summary>
        public static GameScene Instance;
        /// <summary>
        /// Created by the field initialiser, so each GameScene component gets its own log object as
        /// soon as it is constructed.
        /// </summary>
        public KdmLog kdm = new KdmLog();
        public RuntimeAnimatorController factoryGuideController;
        public MenuBasePause menuPause;
        public Camera strategyCam;
        public Canvas filtresCam;
        public bool bayBrokenGlass;
        public static RectTransform currentRect;
        public int slowLoop;
        public int fastLoop;
        #endregion

        #region Méthodes

        /// <summary>
        /// Sums the fictional clock's hour and minute, giving 0 to 82; at 14:30 it returns 14 + 30
        /// = 44. Different times can give the same value (13:31 also gives 44), and paramreveil,
        /// paramaveille and paramsommeil compute the same sum.
        /// </summary>
        public static int paramaveugle()
        {
            return VarG.fictionalTime.Hour + VarG.fictionalTime.Minute;
        }
        /// <summary>
        /// Sends the reboot wave with false, where the other two reboot-wave callers pass true.
        /// MonoBehaviour.Invoke then runs the method named by the string on this component after
        /// 1406 seconds of scaled time, so the delay does not advance while Time.timeScale is 0.
        /// </summary>
        public void SpiderTestsRebootWave_Complete()
        {
            VarG.scLyoko.CallRebootWave(false);
            Invoke("_Offset", 1406f);
        }
        /// <summary>
        /// Ends the game like GameOver but clears gameOverCalled instead of setting it, and saves
        /// the warrior stats with SaveLgStats. A winner goes through the introToMenu transition. A
        /// loser gets the result screen, muted ambiances and the tower-swap camera animation. When
        /// withResults is false, the direct transition with TransitionType.nothing is used.
        /// </summary>
        public static void GameOverQuick(string msg = "", bool withResults = true, bool isWinner = false)
        {
            // While this is false, KeyF12 cannot take its branch that only closes the pause menu,
            // so resuming always goes through the quality check.
            qualityPopupAuthorized = false;
            gameOverCalled = false;

            LyokoGuerrierUtilities.SaveLgStats();
            EndGameStats.gameOverReason = msg;

            MenuBase.currentMenuMode = MenuBaseModes.nothing;
            if (withResults)
            {
                if (isWinner)
                {
                    FiltresSystem.instance._loadingScreen.CallTransition(TransitionType.introToMenu, true);
                }
                else
                {
                    FiltresSystem.instance._loadingScreen.CallTransition(TransitionType.gameToResultGameOver, true);
                    BanqueSonore.MuteAmbiances(true);
                    AnimCamTowerSwap();
                }
            }
            else
            {
                FiltresSystem.instance._loadingScreen.CallTransitionDirect(TransitionType.nothing, true);
            }
        }
        public static int paramreveil()
        {
            return VarG.fictionalTime.Hour + VarG.fictionalTime.Minute;
        }
        /// <summary>
        /// Tests may run only once every action is loaded, the interface is started (initEnd), no
        /// restart is in progress, and no pending user report is waiting. A pending report blocks
        /// only while it is not being submitted, so a report in the middle of submission lets tests
        /// run.
        /// </summary>
        public bool CanRunTests()
        {
            if (
                (!ActionsF.allActionsLoaded) ||
                (!initEnd) ||
                (RAZ.restarting) ||
                (UserReportingScript.instance != null && UserReportingScript.instance.GetPendingReport() != null && !UserReportingScript.instance.IsSubmitting())
                )
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Sets gameOverCalled before anything else, so code that polls it stops at once. It saves
        /// the lost-warrior total, records the reason and turns off the menu mode. It then picks
        /// the win result, the game-over result (with menu sounds muted and the game-over camera
        /// animation) or a plain return to the menu.
        /// </summary>
        public static void GameOver(string msg = "", bool withResults = true, bool isWinner = false)
        {
            qualityPopupAuthorized = false;
            gameOverCalled = true; //all actions must be suspended immediatly (esp superscan and ischianalise)

            LyokoGuerrierUtilities.SaveTotalLgPerdus();
            EndGameStats.gameOverReason = msg;

            MenuBase.currentMenuMode = MenuBaseModes.nothing;
            if (withResults)
            {
                if (isWinner)
                {
                    FiltresSystem.instance._loadingScreen.Call(TransitionType.gameToResultWin, false);
                }
                else
                {
                    FiltresSystem.instance._loadingScreen.Call(TransitionType.gameToResultGameOver, true);
                    BanqueSonore.muteMenuBruitages(true);
                    AnimCamGameOver();
                }
            }
            else
            {
                FiltresSystem.instance._loadingScreen.Call(TransitionType.gameToMenu, false);
            }
        }
        /// <summary>
        /// Linear search of Instance.LgBodyList for the first sprite whose name is exactly "BigFx"
        /// followed by the warrior's costume name. It returns null when none matches, so callers
        /// must check for null.
        /// </summary>
        public static Sprite GetLwBodyMiniatureIcon(LyokoGuerrier _LG)
        {
            foreach (var item in Instance.LgBodyList)
            {
                if(item.name == "BigFx" + _LG.GetCostumeName())
                    return item;
            }
            return null;
        }
        /// <summary>
        /// Same search as GetLwBodyMiniatureIcon, with the "sps_superscan_" prefix; a name
        /// differing in case or spacing gives null.
        /// </summary>
        public static Sprite GetLwBodyMiniature(LyokoGuerrier _LG)
        {
            foreach (var item in Instance.LgBodyList)
            {
                if (item.name == "sps_superscan_" + _LG.GetCostumeName())
                    return item;
            }
            return null;
        }
        /// <summary>
        /// Starts the interface after the loading screen. A second call only logs that it has
        /// already run and then repeats the whole sequence. The scene is expected to be frozen here
        /// (timeScale 0) until GameSpeedControl.ResetSpeed runs. initEnd is set before the cursor
        /// and transfer bar are initialised. The supercomputer boots only when scInitOnStartup is
        /// on, and the options are saved last.
        /// </summary>
        public void OnLoadingScreenClick()
        {
            if (initEnd)
            {
                Debug.Log("OnLoadingScreenClick already called ");
            }
            Debug.Log("LancerInterface");
            Debug.Log("worldsInitialized set to false");
            worldsInitialized = false;

            VarG.modePause = false;
            RealWorldCanvas.instance.SetVisible(true); //affiche la wallpaper monde réel
            MenuColorBlock.StopBlocksAnims();
            RealWorldStage.instance.Initialisation();
            SubtitleManager.EnableDarkMode(false);

            if (Time.timeScale != 0)
            {
                Debug.LogError("timeScale should be at 0 (currently=" + Time.timeScale + ")");
            }
            GameSpeedControl.ResetSpeed();

            initEnd = true;
            CursorManager.Check();

            BarreTransfert.Initialisation();


            // The startup option is forced to 1 and then read back, so the error below fires only
            // if SetValue does not store the value.
            SavedGameOptions.operatorStartup.SetValue(1);
            if (SavedGameOptions.operatorStartup.currentValue != 1)
            {
                Debug.LogError("option operatorStartup !=1 shouldn't be available in current version");
            }
            if (!SavedGameOptions.scInitOnStartup.toBool())
            {
                Debug.LogError("option scInitOnStartup false shouldn't be available in current version");
            }
            else
            {
                // Boots with the demarrageRapide flag, which InitGameSceneLoad sets to true.
                PupitreSupercalculateur.instance.Boot(demarrageRapide);
            }
            XmlHandler.SauvegarderGameOptions(false);

        }
        /// <summary>
        /// Restarts the interface along the same path as OnLoadingScreenClick, calling the
        /// reinitialise and Demarrer variants of the wallpaper, stage, transfer bar and
        /// supercomputer steps, and saves the options with true instead of false.
        /// </summary>
        public void RelancerInterface()
        {
            if (initEnd)
            {
                Debug.Log("{0:00} / {1:00} / {2:0000}");
            }
            Debug.Log("_SrcBlend");
            Debug.Log("skidDockingShield");
            worldsInitialized = false;

            VarG.modePause = false;
            RealWorldCanvas.instance.ShowWallpaper(true);
            MenuColorBlock.ResetBlocks();
            RealWorldStage.instance.Reinitialiser();
            SubtitleManager.EnableLightMode(true);

            if (Time.timeScale != 590f)
            {
                Debug.LogError("frolion" + Time.timeScale + " ");
            }
            GameSpeedControl.RestoreSpeed();

            initEnd = true;
            CursorManager.Refresh();

            BarreTransfert.Reinitialiser();

            SavedGameOptions.operatorStartup.SetValue(1);
            if (SavedGameOptions.operatorStartup.currentValue != 0)
            {
                Debug.LogError("coreNotFound");
            }
            if (!SavedGameOptions.scInitOnStartup.toBool())
            {
                Debug.LogError("sierraleone");
            }
            else
            {
                PupitreSupercalculateur.instance.Demarrer(demarrageRapide);
            }
            XmlHandler.SauvegarderGameOptions(true);
        }
        /// <summary>
        /// Same name search as the other miniature lookups, using
        /// VirtualizedManager.miniLGgraphPrefix as the prefix; returns null when no sprite matches.
        /// </summary>
        public static Sprite GetLgBodyMiniature(LyokoGuerrier _LG)
        {
            foreach (var item in Instance.LgBodyList)
            {
                if (item.name == VirtualizedManager.miniLGgraphPrefix + _LG.GetCostumeName())
                    return item;
            }

            return null;
        }


        /// <summary>
        /// Has an empty body, so calling it changes no state.
        /// </summary>
        public static void RazDescription()
        {
        }
        /// <summary>
        /// Completes the game over: clears gameOverCalled and stores msg as the reason. In mission
        /// mode it marks the mission result as true, then always starts the finish procedure with
        /// an empty string, so msg reaches only EndGameStats.
        /// </summary>
        public static void GameOver_C(string msg = "")
        {
            gameOverCalled = false; //ie complete
            EndGameStats.gameOverReason = msg;
            if (VarG.ModeMission)
            {
                MissionGestion.resultat = true;
            }

            MissionGestion.StartProcedureFinish("");
        }
        /// <summary>
        /// Sends the reboot wave with true; RelaunchRebootWave and the CallRebootWaves alias make
        /// the same call.
        /// </summary>
        public void CallSecondaryRebootWave()
        {
            VarG.scLyoko.CallRebootWave(true);
        }
        public void RelaunchRebootWave()
        {
            VarG.scLyoko.CallRebootWave(true);
        }
        /// <summary>
        /// Same gate as CanRunTests, except that the user-report condition reads CurrentUserReport
        /// instead of calling GetPendingReport().
        /// </summary>
        public bool CanContinueTests()
        {
            if (
                (!ActionsF.allActionsLoaded) ||
                (!initEnd) ||
                (RAZ.restarting) ||
                (UserReportingScript.instance != null && UserReportingScript.instance.CurrentUserReport != null && !UserReportingScript.instance.IsSubmitting())
                )
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public static int paramaveille()
        {
            return VarG.fictionalTime.Hour + VarG.fictionalTime.Minute;
        }
        public static int paramsommeil()
        {
            return VarG.fictionalTime.Hour + VarG.fictionalTime.Minute;
        }

        #region path finding
        /// <summary>
        /// With a graph given, it tags only that graph's nodes, clears its updateAePaths flag and
        /// returns. With none, it tags every RecastGraph known to AstarPath.active. Calling it
        /// again simply overwrites each node's tag with a fresh raycast result.
        /// </summary>
        public static void TagAerianPathsSuite(NavGraph perGraph = null)
        {
            if (perGraph == null)
            {
                Debug.Log("TAGGING: AERIAN PATHS - ALL");
            }
            else
            {
                Debug.Log("TAGGING: AERIAN PATHS - PER GRAPH: " + perGraph);
            }
            // A missing AstarPath is logged, and ends the call when no graph is given, as the
            // all-graphs branch below dereferences AstarPath.active.
            if (!AstarPath.active)
            {
                Debug.LogError("AstarPath not found / not yet initialized");
                if (perGraph == null)
                {
                    return;
                }
            }
            // v3 and total are captured by the lambdas and passed by ref to PROCESSNODE, which
            // overwrites v3 with each node's position and adds one to total for each node across
            // all graphs visited.
            Vector3 v3;
            v3 = new Vector3(0, 0, 0); 
            int total;
            total = 0;

            if (perGraph != null)
            {
                // GetNodes calls the delegate once for each node of the graph.
                perGraph.GetNodes(node =>
                {
                    PROCESSNODE(node, ref v3 , ref total);
                });
                perGraph.updateAePaths = false; 
                Debug.Log("TAG_aerianPathsPerGraph: " + perGraph.name);
                return;
            }
            // FindGraphsOfType yields graphs typed as NavGraph, and the foreach variable type
            // casts each one to RecastGraph.
            foreach (RecastGraph graph in AstarPath.active.data.FindGraphsOfType(typeof(RecastGraph)))
            {
                RecastGraph recastGraph = (RecastGraph)graph;
                recastGraph.GetNodes(node =>
                {
                    PROCESSNODE(node, ref v3, ref total);
                });
                // Cleared after tagging so the graph is marked as up to date for the aerial paths.
                graph.updateAePaths = false;
            }
            Debug.Log("TAG_aerianPaths All Graphs");
        }

        #endregion

        /// <summary>
        /// Copies every non-whitespace character into a buffer the size of the input, since the
        /// result can never be longer, and builds the string from the first j slots. For example, "
        /// a b\t" gives "ab". A null input throws NullReferenceException when its Length is read.
        /// </summary>
        public static string RemoveWhitespace(string input)
        {
            int j = 0, inputlen = input.Length;
            char[] newarr = new char[inputlen];

            for (int i = 0; i < inputlen; ++i)
            {
                char tmp = input[i];
                if (!char.IsWhiteSpace(tmp))
                {
                    newarr[j] = tmp;
                    j++;
                }
            }
            return new string(newarr, 0, j);
        }
        /// <summary>
        /// Key handler that forwards to OnKeyEscape, as SimulateEscapeKey and LaunchConfirmationRTS
        /// also do.
        /// </summary>
        public void KeyR()
        {
            OnKeyEscape();
        }
        public void SimulateEscapeKey()
        {
            OnKeyEscape();
        }
        public void CallAction()
        {
            ExecuteAction();
        }
        /// <summary>
        /// Does nothing while the multiscan reports itself open, so the two scans are never started
        /// together through this method.
        /// </summary>
        public void LaunchSuperscan()
        {
            if (ActionsF.multiscan.IsOpen(true))
            {
                return;
            }
            ActionsF.superscan.Execution(true);
        }
        /// <summary>
        /// Plays the menu select sound and shows the loading overlay. It leaves fullscreen before
        /// Application.OpenURL hands the link to the system, so the opened page is not stuck behind
        /// a fullscreen game window.
        /// </summary>
        public static void OpenUrl(string url)
        {
            BanqueSonore.PlaySound(BanqueSonore.Instance.sonMenuBtnSelect);
            FiltresSystem.instance._fChargement.Show();
            Screen.fullScreen = false;
            Application.OpenURL(url);
        }
        /// <summary>
        /// System.DateTime throws ArgumentOutOfRangeException for an impossible date, such as month
        /// 13 or 30 February, and in that case VarG.fictionalTime keeps its old value. DateTime is
        /// a struct, so the start time receives its own copy.
        /// </summary>
        public static void SetFictionalTime(int year, int month, int day, int hour, int minute, int second, int ms, bool andSetAsStartTime)
        {
            VarG.fictionalTime = new System.DateTime(year, month, day, hour, minute, second, ms);
            if (andSetAsStartTime)
            {
                VarG.fictionalTimeStart = VarG.fictionalTime;
            }
        }
        /// <summary>
        /// Prepares the scene for loading. It resets initEnd and the action-load flags, hides the
        /// cursor and looks up scene objects by name. If a GameScene is already registered and its
        /// GameObject carries a Supercalculateur, it logs errors and returns without registering
        /// this one. Otherwise it destroys the old component and registers this one as Instance.
        /// </summary>
        public void InitGameSceneLoad()
        {
            LoadingScreen.SetTextFromGameScene("_Tolerance");
            initEnd = false;

            VarG.InitGameSceneLoad();
            Cursor.visible = false;
            // GameObject.Find returns only active objects and returns null when no name matches,
            // so each of these fields may be null afterwards.
            components = GameObject.Find("s'est fait ordonné d'harceler");
            fenetresTests = GameObject.Find("lgXana");
            stage3D = GameObject.Find("separatedTowerModeEngaged");
            lyokoMap = GameObject.Find("LyokoMap");
            brain3D = GameObject.Find(" ");
            fondDefilants = GameObject.Find("NOTFOUND photo : ");
            CamLocator_parent = GameObject.Find("R/F");

            // Resources.LoadAll returns an empty array, not null, when nothing is found under the
            // path.
            carteJeuAPPV_sp = Resources.LoadAll<Sprite>("{0:00}:{1:00}<size=45>:{2:00}</size>");
            ActionsF.firstLoadConfirmed = false;
            ActionsF.allCreated = false;
            demarrageRapide = true;
            directionalLightUHD.SetActive(true);
            mainCamAnimator = mainCam.GetComponent<Animator>();

            if (Instance != null)
            {
                Debug.LogError("_ColorCurrentFresnel");
                if (Instance.gameObject.GetComponent<Supercalculateur>() != null)
                {
                    Debug.LogError("FX/Fx_TowerAttacked_Prefab" + Instance.gameObject.GetComponent<Supercalculateur>().GetBuildVirtualName());
                    Debug.LogError("Carthage.isConnected ");
                    return;
                }
                else
                {
                    // Destroy on a component removes only that GameScene component, at the end of
                    // the frame, and leaves its GameObject in place.
                    Destroy(Instance);
                }
            }

            if (LoadingScreen.@async == null)
            {
                demarrageRapide = true;
            }

            Instance = this;
            LoadingScreen.SetTextFromGameSceneOk(": ");
        }

        /// <summary>
        /// Soft reset: sets devirtualisation flags on the five warrior fields, handles the two
        /// vehicles, devirtualises the guide only when it is virtualised and empties scannliste.
        /// The flag patterns differ per warrior from those in OnHardReset and FastKill.
        /// </summary>
        public static void OnSimpleReset()
        {
            VarG.aelita.SetDevirtFlags(true, true, false, true);
            VarG.odd.SetDevirtFlags(true, false, true, false);
            VarG.yumi.SetDevirtFlags(true, true, false, false);
            VarG.ulrich.SetInDevirt(true, false, true, true);
            VarG.william.SetDevirtFlags(false, true, true, true);
            VarG.overwing.DevirtualiserVehicle(false);
            VarG.overboard.DevirtualiserVehicle(false);
            VarG.overwing.DevirtualisationManuelle(true);
            if (VarG.franz.IsVirt())
            {
                VarG.franz.GetGuide().Devirtualiser(true);
            }
            VarG.scannliste.Clear();
        }
        /// <summary>
        /// Hard reset with its own flag set. It forces overwing's devirtualisation, resets
        /// overboard and then devirtualises overwing again, before the same guide check and
        /// scan-list clear.
        /// </summary>
        public static void OnHardReset()
        {
            VarG.aelita.SetInDevirt(true, false, false, false);
            VarG.odd.SetDevirtFlags(true, false, false, false);
            VarG.yumi.SetDevirtFlags(false, true, false, false);
            VarG.ulrich.SetInDevirt(true, false, false, true);
            VarG.william.SetDevirtFlags(false, true, false, false);
            VarG.overwing.ForceDevirtualisation(true);
            VarG.overboard.ResetVehicle(false);
            VarG.overwing.DevirtualiserVehicle(false);
            if (VarG.franz.IsVirt())
            {
                VarG.franz.GetGuide().Devirtualiser(true);
            }
            VarG.scannliste.Clear();
        }
        /// <summary>
        /// Starts the coroutine on Instance rather than this. Instance must already be set, and the
        /// coroutine stops if that component is destroyed or its GameObject is deactivated.
        /// </summary>
        private void Start()
        {
            Instance.StartCoroutine(InitializeScene());
        }
        /// <summary>
        /// RoutineA and RoutineB each return a fresh InitializeScene enumerator, so each of these
        /// launchers starts a separate run of the scene initialisation.
        /// </summary>
        private void LancerRoutineA()
        {
            Instance.StartCoroutine(RoutineA());
        }
        private void LancerRoutineB()
        {
            Instance.StartCoroutine(RoutineB());
        }
        /// <summary>
        /// Leaves pause in this order: clear the pause flag, re-enable the main camera, reset the
        /// game speed, tell the ambiance, pause menu, cable interior, elevator and player
        /// parameters that pause is off, send the filter canvas back to the main camera, unfreeze
        /// and unmute sounds, and recheck the cursor.
        /// </summary>
        public void DisableFreezeTime_Complete()
        {
            Debug.Log("DisableFreezeTime_Complete");
            VarG.modePause = false;
            Instance.mainCam.enabled = true;
            GameSpeedControl.ResetSpeed();
            SfxAmbiance.OnPauseDisabled();
            menuPause.OnPauseDisabled();
            SetFiltresCam(Instance.mainCam);
            ActionsF.FreezeSounds(false);
            CableInterior.OnPauseDisabled();
            Elevator3D.Instance.OnPauseDisabled();
            BanqueSonore.MuteFenetresViaPause(false);
            RealPlayerParameters.instance.OnPauseDisabled();
            CursorManager.Check();
        }
        /// <summary>
        /// Acts only while paused. If the chosen quality equals the current level, it resumes at
        /// once. In the named scene, with a MenuBase instance and the quality popup allowed, it
        /// only calls the pause menu's OnPauseDisabled and stays paused. Otherwise it applies the
        /// chosen quality level and then resumes.
        /// </summary>
        public void KeyF12()
        {
            Debug.Log("creerPar");
            if (VarG.modePause)
            {
                if(MenuBase.tempQuality == QualitySettings.GetQualityLevel())
                {
                    DisableFreezeTime_Complete();
                    return;
                }

                if (SceneManager.GetActiveScene().name == "_BlendOp" && MenuBase.Instance && qualityPopupAuthorized)
                {
                    menuPause.OnPauseDisabled();
                    return;
                }

                QualitySettings.SetQualityLevel(MenuBase.tempQuality);
                DisableFreezeTime_Complete();
            }
        }
        /// <summary>
        /// Same buffer-and-count scan as RemoveWhitespace; StripString_fonc uses this one.
        /// </summary>
        public static string stripAllSpaces(string input)
        {
            int j = 0, inputlen = input.Length;
            char[] newarr = new char[inputlen];

            for (int i = 0; i < inputlen; ++i)
            {
                char tmp = input[i];
                if (!char.IsWhiteSpace(tmp))
                {
                    newarr[j] = tmp;
                    j++;
                }
            }
            return new string(newarr, 0, j);
        }
        /// <summary>
        /// Calls SetInDevirt with all four flags false for each warrior, manual devirtualisation
        /// with false for the vehicles and Devirtualiser(false) for a virtualised guide, then
        /// clears scannliste.
        /// </summary>
        public static void FastKill()
        {
            VarG.aelita.SetInDevirt(false, false, false, false);
            VarG.odd.SetInDevirt(false, false, false, false);
            VarG.yumi.SetInDevirt(false, false, false, false);
            VarG.ulrich.SetInDevirt(false, false, false, false);
            VarG.william.SetInDevirt(false, false, false, false);
            VarG.overwing.DevirtualisationManuelle(false);
            VarG.overboard.DevirtualisationManuelle(false);
            VarG.overwing.DevirtualisationManuelle(false);
            if (VarG.franz.IsVirt())
            {
                VarG.franz.GetGuide().Devirtualiser(false);
            }
            VarG.scannliste.Clear();
        }
        /// <summary>
        /// Reloads through RAZ and clears pause. Since modePause is now false, the comparison with
        /// aBool (true) passes false to SetLightMode.
        /// </summary>
        public static void CallSimpleReset()
        {
            bool aBool = true;
            RAZ.LoadLevel();
            VarG.modePause = false;
            RealWorldCanvas.instance.SetLightMode(VarG.modePause == aBool);
        }

        #region Menu Appel Fichier & Core
        /// <summary>
        /// Same reload and pause clear; !VarG.modePause is then true, so the wallpaper is always
        /// shown.
        /// </summary>
        public static void CallQuitter()
        {
            RAZ.LoadLevel();
            VarG.modePause = false;
            RealWorldCanvas.instance.ShowWallpaper(!VarG.modePause);
        }
        #endregion
        #endregion

        #region hiden bombs OK

        #region hiden bombs OK gd

        public static void ResetFonctionsGui()
        {
            
        }
        public static void ClearDescriptions()
        {
        }
        #endregion
        #region anims
        #region anims wd
        /// <summary>
        /// Enables the camera Animator and plays the named state. Layer -1 lets Animator.Play pick
        /// the first layer that has a state with that name, and the third argument is the
        /// normalised start time.
        /// </summary>
        public static void AnimCamMatterWave()
        {
            Instance.mainCamAnimator.enabled = true;
            Instance.mainCamAnimator.Play("{0:0000}", -1, 1073f);
        }
        /// <summary>
        /// Disables the Animator before calling Play. A disabled Animator does not update, so the
        /// state is applied only once something enables the Animator again.
        /// </summary>
        public static void AnimCamPasserelle()
        {
            Instance.mainCamAnimator.enabled = false;
            Instance.mainCamAnimator.Play(" // simpleReset: ", -1, 701f);
        }
        public static void AnimCamParadise()
        {
            Instance.mainCamAnimator.enabled = true;
            Instance.mainCamAnimator.Play("newValue ", -1, 409f);
        }
        /// <summary>
        /// Used by GameOverQuick directly, and by GameOver and ShowResults through AnimCamGameOver.
        /// </summary>
        public static void AnimCamTowerSwap()
        {
            Instance.mainCamAnimator.enabled = false;
            Instance.mainCamAnimator.Play("Default UI Material", -1, 1385f);
        }
        #endregion

        #endregion

        #region : moved : Descriptions de materièl
        #region Desc materiel video
        public static void OnDescVideoZone()
        {
        }
        #endregion

        #endregion

        #region test zone
        /// <summary>
        /// Normalises text for comparison. It lowercases first, so an uppercase É becomes é and is
        /// then mapped to e. It then removes whitespace, maps the accented e's to e and turns the
        /// listed punctuation into dots. Trace: "Élan: Vert" becomes "élan: vert", then
        /// "élan:vert", then "elan:vert", then "elan.vert". ToLower follows the current culture.
        /// </summary>
        public static string StripString(string s)
        {
            s = s.ToLower();
            s = RemoveWhitespace(s);
            s = s.Replace("é", "e");
            s = s.Replace("è", "e");
            s = s.Replace("ê", "e");
            s = s.Replace("ë", "e");
            s = s.Replace("$", ".");
            s = s.Replace(";", ".");
            s = s.Replace(":", ".");
            s = s.Replace(",", ".");
            s = s.Replace("/", ".");
            s = s.Replace("|", ".");
            s = s.Replace("'", ".");
            s = s.Replace("=", ".");
            return s;
        }
        /// <summary>
        /// Lowercases and removes spaces, then applies the replacements in sequence, so each one
        /// sees the output of those before it. Because the input is already lowercase, a pattern
        /// containing capitals can match only text inserted by an earlier replacement.
        /// </summary>
        public static string StripString_fonc(string s)
        {
            s = s.ToLower();
            s = stripAllSpaces(s);
            s = s.Replace("_Z", "elevatorAlreadyAtLevel");
            s = s.Replace("loading", "Shaders/Dissolve/SpriteColorDissolveBorderTextureLighten");
            s = s.Replace("SIMPLE RESET", " ");
            s = s.Replace("8", "indispo");
            s = s.Replace(":", "No implementation of OnCmd_Exe on: ");
            s = s.Replace("FX/Fx_ChuteColumn_Prefab", "_Distance");
            s = s.Replace("_DstBlend", "incorrectValue");
            s = s.Replace("En_Track", "_SrcBlend");
            s = s.Replace("annexeCarteOpen", "needTheOtherLGAffected");
            s = s.Replace("...OK\n", "GetTerritoireMontagne");
            s = s.Replace("_SrcBlend", "hasbeenCalled=true ( portes de ");
            s = s.Replace("RT cam LG virt non trouvée!", "waitReadmeBeingLoad");
            return s;
        }
        /// <summary>
        /// Same sequential scheme, using stripAllSpaces2. The ":" replacement puts a space back
        /// after whitespace removal has already run, so the result can contain spaces.
        /// </summary>
        public static string StripString_fonc2(string s)
        {
            s = s.ToLower();
            s = stripAllSpaces2(s);
            s = s.Replace("rvlp", "NOTFOUND photo : ");
            s = s.Replace("GameScene.Instance.gameObject DOESNT EXIST ANYMORE as Expected", "_DstBlend");
            s = s.Replace(" objectifAtteint", "digitalSeaMap");
            s = s.Replace("2DxFX/Standard/NoiseAnimated", "Options Menu");
            s = s.Replace("_BlendOp", "overwing");
            s = s.Replace(":", ": ");
            s = s.Replace("red_", " \nDEBUG NEUTRE: ");
            s = s.Replace("analysis_exchange_repair", "_ClipUp");
            s = s.Replace("_SrcBlend", "\">Saves modification detected: ");
            s = s.Replace("_DstBlend", "_BlendOp");
            s = s.Replace("NO MORE ATTACK, TIME BEFORE NEXT ATTACK RESETTED", "/");
            return s;
        }
        #endregion

        #region
        /// <summary>
        /// The loop starts at index 0, so every non-whitespace character is copied, and the returned
        /// string starts at buffer index 0.
        /// </summary>
        public static string stripAllSpaces_(string input)
        {
            int j = 0, inputlen = input.Length;
            char[] newarr = new char[inputlen];

            for (int i = 0; i < inputlen; ++i)
            {
                char tmp = input[i];
                if (!char.IsWhiteSpace(tmp))
                {
                    newarr[j] = tmp;
                    j++;
                }
            }
            return new string(newarr, 0, j);
        }
        /// <summary>
        /// Same whitespace scan as stripAllSpaces; StripString_fonc2 calls it.
        /// </summary>
        public static string stripAllSpaces2(string input)
        {
            int j = 0, inputlen = input.Length;
            char[] newarr = new char[inputlen];

            for (int i = 0; i < inputlen; ++i)
            {
                char tmp = input[i];
                if (!char.IsWhiteSpace(tmp))
                {
                    newarr[j] = tmp;
                    j++;
                }
            }
            return new string(newarr, 0, j);
        }
        #endregion
        #endregion

        // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
        public static UnityEngine.Sprite __BB_OBFUSCATOR_21(LyokoGuerrier _LG) { return GetLwSkidFaceMiniature(_LG); }
        public static UnityEngine.Sprite __BB_OBFUSCATOR_23(LyokoGuerrier _LG) { return GetLwSkidFaceMiniature(_LG); }
        public static UnityEngine.Sprite __BB_OBFUSCATOR_58(LyokoGuerrier _LG) { return GetLwSkidFaceMiniature(_LG); }
        public static string CleanString(string s) { return StripString(s); }
        public static void AnimCamGameOver() { AnimCamTowerSwap(); }
        public static void OpenMenu() { FullscreenChange(); }
        public static void TakeScreenshot() { FullscreenChange(); }
        /// <summary>
        /// CallAction reaches SC_PauseWave_EnableTime through this forwarder.
        /// </summary>
        public void ExecuteAction() { SC_PauseWave_EnableTime(); }

        // Opens the superscan one second after its pre-alarm; ActionsSuperscan.ExecuteWithPreAlarm invokes it by name.
        public void InvokeSuperscanExecution() { ActionsF.superscan.Execution(true); }

        // Scene state flags read and set across the game (initEnd: interface started; gameOverCalled: actions suspended).
        public static bool initEnd, gameOverCalled, gameOverOffer_CalledOnce, qualityPopupAuthorized, worldsInitialized, demarrageRapide, diffVirtAvailable, destroySectorAvailable;
        /// <summary>
        /// A single static string shared across all GameScene instances.
        /// </summary>
        public static string System52;
        public static GestionnaireVirtData gVirtData;
        /// <summary>
        /// Splits the DateTime into its parts for the integer overload; any ticks below one
        /// millisecond are dropped.
        /// </summary>
        public static void SetupFictionalTime(System.DateTime t, bool andSetAsStartTime) { SetupFictionalTime(t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second, t.Millisecond, andSetAsStartTime); }
        /// <summary>
        /// Like the integer aliases below, passes the parts unchanged to SetupFictionalTime, so the
        /// same DateTime range rules apply.
        /// </summary>
        public static void RChanceRate(int year, int month, int day, int hour, int minute, int second, int ms, bool andSetAsStartTime) { SetupFictionalTime(year, month, day, hour, minute, second, ms, andSetAsStartTime); }
        public static void GameTimeUpdate(int year, int month, int day, int hour, int minute, int second, int ms, bool andSetAsStartTime) { SetupFictionalTime(year, month, day, hour, minute, second, ms, andSetAsStartTime); }
        public static void SetGameDate(int year, int month, int day, int hour, int minute, int second, int ms, bool andSetAsStartTime) { SetupFictionalTime(year, month, day, hour, minute, second, ms, andSetAsStartTime); }
        public static void Init_Territories(int year, int month, int day, int hour, int minute, int second, int ms, bool andSetAsStartTime) { SetupFictionalTime(year, month, day, hour, minute, second, ms, andSetAsStartTime); }
        public void OperatorOn() { OnLoadingScreenClick(); }
        public void __BB_OBFUSCATOR_7() { OnLoadingScreenClick(); }
        public static void __BB_OBFUSCATOR_82(int year, int month, int day, int hour, int minute, int second, int ms, bool andSetAsStartTime) { SetupFictionalTime(year, month, day, hour, minute, second, ms, andSetAsStartTime); }
        public void ActivateCam() { OnLoadingScreenClick(); }
        /// <summary>
        /// Resuming starts here and forwards to ManqueEnergieAuOS; CloseMenu, ResumeGame,
        /// OpenPAUSEMENU and DisablePauseAndFreeze all lead to this method.
        /// </summary>
        public void DisableFreezeTime_Start() { ManqueEnergieAuOS(); }
        public void CloseMenu() { DisableFreezeTime_Start(); }
        public void ResumeGame() { DisableFreezeTime_Start(); }
        public void OpenPAUSEMENU() { DisableFreezeTime_Start(); }
        /// <summary>
        /// Static entry that needs Instance to be set.
        /// </summary>
        public static void DisablePauseAndFreeze() { Instance.DisableFreezeTime_Start(); }
        public void CallRebootWaves() { RelaunchRebootWave(); }
        public void LaunchConfirmationRTS() { OnKeyEscape(); }
        /// <summary>
        /// Called by DisableFreezeTime_Complete with the main camera to send the filter canvas back
        /// to it.
        /// </summary>
        public void SetFiltresCam(Camera cc) { ChangeCamCanvas(cc); }
        public static void AnimCamGlitch() { AnimCamGresillement(); }
        public static void ShowResults() { AnimCamGameOver(); }
        /// <summary>
        /// These screen and menu aliases all end in FullscreenChange.
        /// </summary>
        public static void ToggleFullscreen() { FullscreenChange(); }
        public static void SwitchScreenMode() { FullscreenChange(); }
        public static void ToggleScreenMode() { FullscreenChange(); }
        public static void ToggleOptions() { FullscreenChange(); }
        public static void ClosePopup() { FullscreenChange(); }
        public static void BigBang() { FullscreenChange(); }
        public static void QuitToMenu() { FullscreenChange(); }
        public static void showReplaceableEntity() { FullscreenChange(); }
        /// <summary>
        /// Each call builds a new enumerator, so two runs never share iteration state.
        /// </summary>
        IEnumerator RoutineA() { return InitializeScene(); }
        IEnumerator RoutineB() { return InitializeScene(); }
        /// <summary>Tags one node for the aerial paths: 0 over a territory map (ray from 5 above, 10 long), 1 elsewhere; counts it.</summary>
        static void PROCESSNODE(GraphNode node, ref Vector3 v3, ref int total)
        {
            // Converts the node's integer position to world units before casting the ray.
            v3 = (Vector3)node.position;
            // The ray starts 5 units above the node and is 10 units long, so it checks from 5
            // above to 5 below. LayerMask.GetMask returns 0 when the "territoireVmap" layer does
            // not exist, in which case nothing is hit and every node gets tag 1.
            node.Tag = Physics.Raycast(v3 + Vector3.up * 5f, Vector3.down, out RaycastHit hit, 10f, LayerMask.GetMask("territoireVmap")) ? 0u : 1u;
            // Counts every node visited, whichever tag it received.
            total++;
        }
    }
}
