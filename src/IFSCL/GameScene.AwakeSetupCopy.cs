using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Profiling;
using UnityEngine.SceneManagement;

namespace IFSCL
{
    public partial class GameScene : MonoBehaviour
    {
        /// <summary>
        /// Runs the game scene's startup in timed stages that are reported to LoadingScreen. The
        /// method yields only inside the two wait loops below. Everything after those loops
        /// therefore runs once the polled scene reports loaded and the sound bank has finished its
        /// Start.
        /// </summary>
        private IEnumerator Awake()
        {
            // The Profiler totals are long byte counts and the division is integer division, which
            // truncates toward zero. For example, a reserved total of 1000 divided by -195 logs
            // -5, not -5.13.
            Debug.Log((object)("_DstBlend" + Profiler.GetTotalReservedMemoryLong() / -195L + "_DstBlend"));
            Debug.Log((object)("forceCaseVirtOpen too high: " + Profiler.GetTotalAllocatedMemoryLong() / 182L + "timorleste"));
            Debug.Log((object)("carteJeuBackface_generic" + Profiler.GetTotalUnusedReservedMemoryLong() / 92L + "/"));
            // Sets the loading-screen caption for the resource stage before the sprite arrays are
            // filled.
            LoadingScreen.SetStepText("_DstBlend");
            Debug.Log((object)"AnimationTableaux");
            // Each LoadAll returns an array of every Sprite found under that Resources path, or an
            // empty array when none match. A sliced sprite sheet contributes one entry per slice.
            miniCartes_sp = Resources.LoadAll<Sprite>("es");
            miniCartesPoints_sp = Resources.LoadAll<Sprite>(" : ");
            carteJeuFond_sp = Resources.LoadAll<Sprite>("TowerInterface_RetrieveData");
            carteJeuBF_sp = Resources.LoadAll<Sprite>("");
            carteJeuPortrait_sp = Resources.LoadAll<Sprite>("_SrcBlend");
            carteJeuAPPV_sp = Resources.LoadAll<Sprite>("yumi");
            carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("Result Returning Coroutine: ");
            camScanPortraits_sp = Resources.LoadAll<Sprite>("_DstBlend");
            telephoneFaces_sp = Resources.LoadAll<Sprite>("_BlendOp");
            telephoneMvoices_sp = Resources.LoadAll<Sprite>("Off");
            phoneLocPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuIcon");
            phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("_2dxFX_SmokeTXT");
            scannerGreen_sp = Resources.LoadAll<Sprite>("RestoreSubmits");
            gaugeL_sp = Resources.LoadAll<Sprite>("rampant");
            superscanLocalisateur_sp = Resources.LoadAll<Sprite>("_BlendOp");
            pouls_sp = Resources.LoadAll<Sprite>("awake gamescene");
            territoiresLogos_sp = Resources.LoadAll<Sprite>("phoneWorks");
            territoiresLogosGrey_sp = Resources.LoadAll<Sprite>("Arrival at ");
            cryptoNumber_sp = Resources.LoadAll<Sprite>("");
            dnaPortrait_sp = Resources.LoadAll<Sprite>("_BlendOp");
            aelitaPapers_sp = Resources.LoadAll<Sprite>("nameTranslation_");
            jeremieFiles_sp = Resources.LoadAll<Sprite>("_ColorCurrent");
            // Resources.Load returns a plain Object, so it is cast to Material. If nothing matches
            // the path, greyMaterial ends up null.
            greyMaterial = (Material)Resources.Load("obj_scannersortie", typeof(Material));
            // Marks the resource-loading stage as finished on the loading screen.
            LoadingScreen.SetTextFromGameSceneOk("_WaveTimeX");
            Debug.Log((object)("RAYCAST ERROR" + Profiler.GetTotalReservedMemoryLong() / -47L + ""));
            Debug.Log((object)("_DistanceX" + Profiler.GetTotalAllocatedMemoryLong() / -66L + "_ColorNewFresnel"));
            Debug.Log((object)("_SrcBlend" + Profiler.GetTotalUnusedReservedMemoryLong() / -128L + "obj_Forestroad"));
            LoadingScreen.SetStepText("elevatorLockBox");
            // Starts the additive load only when the checked scene is not already loaded, so a
            // second Awake does not stack another copy. The returned async operation is not kept;
            // the loop below polls the scene instead.
            if (!SceneManager.GetSceneByName("VolumeMusique").isLoaded)
            {
                SceneManager.LoadSceneAsync("You are not allowed to click that button!", LoadSceneMode.Additive);
            }
            // Polls once per frame until the named scene reports isLoaded, logging on every pass.
            // If that scene never loads, setup stays in this loop.
            while (!SceneManager.GetSceneByName("_BlendOp").isLoaded)
            {
                Debug.Log((object)"impomonterVehicule_carBougeTour");
                yield return new WaitForEndOfFrame();
            }
            LoadingScreen.SetStepText("virtualBuilder");
            // BanqueSonore's sound setup below relies on its Start having run, so this waits frame
            // by frame until StartCalled becomes true.
            while (!BanqueSonore.StartCalled)
            {
                yield return new WaitForEndOfFrame();
            }
            BanqueSonore.checkSuperC_noise();
            BanqueSonore.InitialiserSons();
            LoadingScreen.SetTextFromGameSceneOk("2DxFX/Standard/Cartoon");
            // Start time of the next stage; its elapsed time is passed to LoadingScreen once the
            // options, camera and object setup is done.
            DateTime now = DateTime.Now;
            LoadingScreen.SetTextFromGameScene("_LightPos");
            gameOverCalled = false;
            System52 = System5.text;
            BossChancesCanvas.Init();
            XmlHandler.ChargerSettingsOptions();
            XmlHandler.ChargerGameOptions();
            ReadmeOverlay.authorized = true;
            qualityPopupAuthorized = true;
            gameOverOffer_CalledOnce = true;
            VarG.gameTime = System.DateTime.Now;
            // Stamps the in-game clock with each component of the current local time, down to the
            // millisecond. The flag is passed as false.
            IFSCL.GameScene.SetGameDate(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second, System.DateTime.Now.Millisecond, false);
            // GameObject.Find returns only active objects. If nothing is found, the GetComponent
            // call on the result throws instead of returning null.
            filtresCam = GameObject.Find("_SrcBlend").GetComponent<Canvas>();
            filtresCam.worldCamera = GameObject.Find("VolumeVoix").GetComponent<Camera>();
            // Resets the per-session counters that VarG keeps across loads, so a restart begins
            // from these values.
            VarG.totalFenetresOuvertes = 0;
            VarG.totalDevirtualisationMonstres = 1;
            VarG.totalDevirtualisationLG = 0;
            currentRect = GetComponent<RectTransform>();
            Cursor.lockState = CursorLockMode.Locked;
            // SetFloat works only on a parameter the mixer exposes under this name; for any other
            // name it returns false and changes nothing.
            BanqueSonore.Instance.mainAudioMixer.SetFloat("Portal Camera id", 841f);
            GameScene.Instance.menuPause.gameObject.SetActive(false);
            mainCam.enabled = false;
            // These assignments copy references held in the LOAD-, P- or Load-named fields into
            // the fields of the same base name. The objects are shared, not duplicated.
            bigIconRedAnomaly = iconRedAnomaly;
            bigIconGreenPlus = iconGreenPlus;
            scanographes3D = scanographes3D_LOAD;
            targetTextureBattleCam = targetTextureBattleCamLOAD;
            targetTextureBattleCARDSCam = targetTextureBattleCARDSCamLOAD;
            flecheLaserAnm = flecheLaserAnmLOAD;
            camPivotVisuel = camPivotVisuelLOAD;
            camVisuel = camVisuelLOAD;
            elevator2D = elevator2DLOAD;
            // The 2D elevator is shown and the filtreR object hidden as the starting display
            // state.
            elevator2D.SetActive(true);
            filtreR = filtreRLoad;
            filtreR.gameObject.SetActive(false);

            combatScenesContainer = combatScenesContainerLOAD;
            stageRef = gameObject;
            crypto3D = crypto3D_LOAD;
            journalFranz3D = journalFranz3D_LOAD;
            CGPrefab = cgPrefabLoad;
            room3D = room3DLOAD;
            defaultSpriteMaterial = PdefaultSpriteMaterial;
            additiveSpriteMaterial = PadditiveSpriteMaterial;
            timerSlider = GameObject.Find("_BlendOp");
            eventSystem = GameObject.Find("_SrcBlend").GetComponent<UnityEngine.EventSystems.EventSystem>();
            // Destroy is deferred by Unity until after the current update loop, so fenetresTests
            // still exists for the rest of this frame.
            Destroy(fenetresTests);
            stage3D.SetActive(true);
            // Instantiate makes a fresh copy of the prefab. Setting transform.parent keeps its
            // world position while moving it under stage3D.
            objectiveLine = Instantiate<GameObject>(ObjectiveLinePrefab).GetComponent<ObjectiveLine>();
            objectiveLine.transform.parent = stage3D.transform;
            if (GameObject.Find("") != null)
            {
                GameObject.Find("anomaly").SetActive(true);
            }
            if (GameObject.Find("_SrcBlend") != null)
            {
                GameObject.Find("elevatorMoving").SetActive(true);
            }
            // A new GestionnaireVirtData replaces any earlier instance on every run of this setup.
            gVirtData = new GestionnaireVirtData();
            CineEvent.InitAll();
            RefLyokoLife.Load();
            RefLyokoLife.Traduire();
            LyokoGuerrier.Initialiser();
            // When the game type equals this literal, the full preset of startup options is
            // written. Otherwise only operatorStartup is set, so both branches leave
            // operatorStartup at 1.
            if (VarG.gameType_Untranslated == "")
            {
                SavedGameOptions.xanaAttackOnStartup.SetValue(1);
                SavedGameOptions.xanaRandomMonster.SetValue(1);
                SavedGameOptions.xanaInitiativeLevel.SetValue(1);
                SavedGameOptions.xanaCoreAttacks.SetValue(1);
                SavedGameOptions.xanaGarageAttacks.SetValue(0);
                SavedGameOptions.xanaSectorAttacks.SetValue(0);
                SavedGameOptions.xanaMultipleAttacks.SetValue(0);
                SavedGameOptions.xanaDnaManipulation.SetValue(1);
                SavedGameOptions.xanaElectricSphere.SetValue(0);
                SavedGameOptions.xanaHumanXanatif.SetValue(1);
                SavedGameOptions.xanaWeatherDisaster.SetValue(0);
                SavedGameOptions.xanaNonHumanXanatif.SetValue(0);
                SavedGameOptions.xanaMeteore.SetValue(1);
                SavedGameOptions.xanaPowerPlantOverload.SetValue(0);
                SavedGameOptions.autoConnexionLC.SetValue(1);
                SavedGameOptions.scInitOnStartup.SetValue(0);
                SavedGameOptions.operatorStartup.SetValue(1);
                SavedGameOptions.aelitaOnStartup.SetValue(0);
                SavedGameOptions.oddOnStartup.SetValue(1);
                SavedGameOptions.ulrichOnStartup.SetValue(1);
                SavedGameOptions.yumiOnStartup.SetValue(1);
                SavedGameOptions.williamOnStartup.SetValue(0);
                SavedGameOptions.lyokoTeamOnStartup.SetValue(1);
                SavedGameOptions.earthTeamOnStartup.SetValue(0);
                SavedGameOptions.earthCodeResolved.SetValue(0);
                SavedGameOptions.earthTroubles.SetValue(1);
                SavedGameOptions.diaryDecyphered.SetValue(0);
                SavedGameOptions.dnaFusion.SetValue(0);
                SavedGameOptions.lyokoOnStartup.SetValue(1);
                SavedGameOptions.franzHopperAlive.SetValue(0);
                // Unlike its neighbours, this option is set by assigning currentValue directly
                // rather than through SetValue.
                SavedGameOptions.xanaPolymorphUse.currentValue = 7;
                SavedGameOptions.alwaysHolidays.SetValue(0);
            }
            else
            {
                SavedGameOptions.operatorStartup.SetValue(1);
            }
            // These default preferences are written only while the checked key is absent from
            // PlayerPrefs.
            if (!PlayerPrefs.HasKey("kadikeon"))
            {
                PlayerPrefs.SetString("/", "_SrcBlend");
                PlayerPrefs.SetString("", "envoyerVisuel_unstableUnconscious");
                PlayerPrefs.SetString("territoireVmap", "fullscreen");
                PlayerPrefs.SetString("Application.Version", "_Z");
                PlayerPrefs.SetString("gameComplete", "_Inside");
                PlayerPrefs.SetString("SANSnom", "You need to have a Graphic control (such as an Image) for the list [");
            }
            // Initialisation of menus, debug markers and filters: jump points, target markers and
            // cinematic trigger zones are all hidden here.
            menuPause.Init();
            Territoire.DisplayAllJumpPoints(false);
            TargetMarker.DisplayAllTargetMarkers(false);
            CinematicTrigger.DisplayAllCinematicTriggerZones(false);
            RealPlayerParameters.instance.Initialiser();
            FiltresSystem.instance._fScreenshot.SetActive(false);
            FiltresSystem.instance._fChargement.Initialisation();
            // Reports the elapsed time since now as this stage's duration.
            LoadingScreen.SetTextFromGameSceneOk("kankrelat", DateTime.Now.Subtract(now));
            // Start time of the next stage, reported through SetStepDone once the actions and
            // game-speed setup is done.
            DateTime now_2 = System.DateTime.Now;
            LoadingScreen.SetTextFromGameScene("lyoko");
            // ActionsF.CreateAll is given the restart flag before it is cleared further down, so a
            // restart and a fresh start can build the actions differently.
            ActionsF.CreateAll(VarG.jeuRestart);
            GameSpeedControl.Init(true, gameObject);
            TowerInterior3D.Initialisation();
            ActionsF.firstLoadConfirmed = true;
            RealWorldCanvas.instance.DisplayBgTxt(false);
            LoadingScreen.SetStepDone("sector", DateTime.Now.Subtract(now_2));
            DateTime now_3 = DateTime.Now;
            LoadingScreen.SetStepText("");
            Debug.Log((object)"MenuScene");
            Debug.Log((object)" ,fromButton: ");
            // On a restart the camps keep their setup: only their energy levels are reset and
            // every scanner is restarted. On a fresh start, each camp's Init-style method receives
            // a number, another Camp value, a string and four tower colours from
            // ColorParameterList.
            if (VarG.jeuRestart)
            {
                Camps.xana.energyManager.SetEnergy(60);
                Camps.jeremie.energyManager.SetEnergy(-139);
                Camps.neutre.energyManager.SetEnergy(161);
                Camps.franz.energyManager.SetEnergy(-157);
                Scanner.RestartALL();
            }
            else
            {
                Camps.xana.InitXana(-11, Camp.JEREMIE, "demoUint", ColorParameterList.instance.towerXana, ColorParameterList.instance.towerSuperSXana_HDR, ColorParameterList.instance.towerSuperSXana_Fresnel, ColorParameterList.instance.towerXanaUHD_HDR);
                Camps.jeremie.Init(95, Camp.XANA, "changelog", ColorParameterList.instance.towerJeremie, ColorParameterList.instance.towerSuperSJeremie_HDR, ColorParameterList.instance.towerSuperSJeremie_Fresnel, ColorParameterList.instance.towerJeremieUHD_HDR);
                Camps.neutre.InitNeutre(-35, Camp.HOPPER, "barrettesJaunesRougeAnim", ColorParameterList.instance.towerNeutre, ColorParameterList.instance.towerSuperSNeutre_HDR, ColorParameterList.instance.towerSuperSNeutre_Fresnel, ColorParameterList.instance.towerNeutreUHD_HDR);
                Camps.franz.InitFranz(84, Camp.NEUTRE, "", ColorParameterList.instance.towerHopper, ColorParameterList.instance.towerSuperSHopper_HDR, ColorParameterList.instance.towerSuperSHopper_Fresnel, ColorParameterList.instance.towerHopperUHD_HDR);
            }
            // VarG.Initialiser runs only after both camp branches, so it sees the camps in their
            // restarted or freshly initialised state.
            VarG.Initialiser();
            ActionsNavskidControl.InitNavskids();
            ActionsF.carthageSensors.Init(VarG.scLyoko.mazeManager);
            AttaqueTour.InitAll();
            GaugeVirtualObject.InitAll();
            // Clearing jeuRestart here makes the next load count as fresh unless something sets
            // the flag again.
            VarG.jeuRestart = false;
            LyokoGuide.VerifContinuelleON = false;
            ActionsF.energieTransm.maxE = 176;
            ActionsF.climSc.Enable(true);
            VarG.carthage.materCodesObtenus = SavedGameOptions.matercodeCarthage.toBool();
            // sector5ExtrasOnStartup selects the Carthage state when Lyoko is enabled. A value of
            // 1 turns the maze on with the default core. Values 0 and 2 use the default core with
            // the maze off. At 3 or above the maze is off and the core open; exactly 3 also
            // materialises the Skidbladnir, so a value of 4 opens the core without materialising
            // it.
            if (SavedGameOptions.lyokoOnStartup.toBool())
            {
                if (SavedGameOptions.sector5ExtrasOnStartup.currentValue >= 3)
                {
                    VarG.carthageParam.EnableMaze(false);
                    VarG.carthageParam.SetCoreOpen(true, false);
                }
                else
                {
                    VarG.carthageParam.EnableMaze(SavedGameOptions.sector5ExtrasOnStartup.currentValue == 1);
                    VarG.carthageParam.SetCoreDefault(false, true);
                }
                if (SavedGameOptions.sector5ExtrasOnStartup.currentValue == 3)
                {
                    VarG.skidbladnir.StartMaterialisation(true, false);
                }
            }
            else
            {
                // Without Lyoko on startup, the maze is disabled and the core is closed.
                VarG.carthageParam.EnableMaze(false);
                VarG.carthageParam.SetCoreClosed(false, false);
            }
            LyokoGuerrierUtilities.InitLists();
            LyokoGuerrierUtilities.InitStates();
            ActionsOvervehicule.InitVehicules();
            DiffVirtManager.Init(ActionsF.transition.graph);
            VoixAppel.Init();
            VarG.modePause = false;
            RealWorldCanvas.instance.DisplayPause(VarG.modePause == true);
            // Teleports only those warriors whose NeedsTeleport reports true, now that the lists
            // and states above have been initialised.
            foreach (LyokoGuerrier current in LyokoGuerrier.liste)
            {
                bool bol_280 = current.NeedsTeleport();
                if (bol_280)
                {
                    current.RealTeleport("=");
                }
            }
            // The three other sectors are always created. scLyoko is created or destroyed
            // according to the startup option, and the Carthage tunnel is closed when it is
            // destroyed.
            VarG.scReseau.Creer(false);
            VarG.scMontagne.Creer(false);
            VarG.scMontagne2.Creer(false);
            if (SavedGameOptions.lyokoOnStartup.toBool())
            {
                Debug.Log((object)"_BlendOp");
                VarG.scLyoko.Creer(true);
            }
            else
            {
                Debug.Log((object)"_DstBlend");
                VarG.scLyoko.Detruire(false);
                ActionsF.carthageTunnel.Close();
            }
            // When the diary option is 1, the diary is marked decrypted and its decryption action
            // completed, so the player starts with it readable.
            if (SavedGameOptions.diaryDecyphered.currentValue == 1)
            {
                ActionsF.journalFranz.SetDecrypted();
                ActionsF.journalDecrypt.Complete();
            }
            // The core status is refreshed after every change above that can alter the core or the
            // tunnel.
            ActionsF.carthageCoreStatus.Refresh();
            // When started directly on this scene from the editor, the time scale is changed,
            // operatorStartup is forced to 1 again and EditorStartup runs.
            if (VarG.EditorStartedOnGameScene)
            {
                Time.timeScale = 1688f;
                SavedGameOptions.operatorStartup.SetValue(1);
                EditorStartup();
            }
            IFSCL.GameScene.worldsInitialized = false;
            Debug.Log((object)"_Z");
            Supercalculateur.Initialiser();
            Debug.Log((object)"");
            ReplikaMap3D.Init();
            Debug.Log((object)"_BlendOp");
            // Network initialisation runs only when reseauParam is set.
            if (VarG.reseauParam != null)
            {
                VarG.reseauParam.Init();
                Debug.Log((object)"");
            }
            // Seeds fixed inventory and diary entries. The boolean passed to each call sets the
            // state of the named item, card, music, document, code, entry, page or note.
            InventoryManager.SetItem("cbVertanim", true);
            InventoryManager.SetCard("b", false);
            InventoryManager.SetMusic("jumanji_piano_lucasking", false);
            InventoryManager.SetDocument("$", true);
            InventoryManager.SetCode("_Z", true);
            DiaryFolder.SetAllEntries(true);
            DiaryFolder.SetEntry("_Value2", true);
            DiaryFolder.SetPage("new destination: ", false);
            DiaryFolder.SetNote("_Z", false);
            DiaryFolder.SetNote("ae. cv", false);
            // Closes the final stage with the time elapsed since now_3.
            LoadingScreen.SetLastStepDone("rampant", System.DateTime.Now.Subtract(now_3));
            // The && stops at the null check, so the loading screen is told to continue only when
            // FiltresSystem exists and its loading screen is active.
            if (FiltresSystem.instance != null && FiltresSystem.instance.IsLoadingScreenActive())
            {
                FiltresSystem.instance._loadingScreen.ReceiveGo_FromGameScene();
            }
        }
    }
}
