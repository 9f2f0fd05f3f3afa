/*
 * Builds the running game state as a Unity coroutine that reports each phase to the loading screen
 * and times the later phases. It first loads sprite sheets from Resources, then waits for the
 * additive ReadmeScene load, for the sound bank to report it has started, and for one fixed-update
 * step. Everything after that runs in a single frame: options are read from XML and then
 * overridden for quick games, scene references are wired, the energy camps, sectors, guides and
 * vehicles are initialised, and starting inventory and diary locks are set. VarG.jeuRestart is
 * read by the window-creation and energy steps before being forced to true.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using System.Collections;
using UnityEngine.Playables;
using UnityEngine.Rendering.PostProcessing;
using Pathfinding;
using UnityEngine.Networking;
using TMPro;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine.Audio;
using Debug = UnityEngine.Debug;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine.UI.Extensions;
using UnityEngine.UI;
using UnityEngine.Video;
using System.Net.Mime;
using UnityEngine.Profiling;
namespace IFSCL
{
    //**************************************SCENE
    //game scene that controls sub scene
    public partial class GameScene : MonoBehaviour
    {
        /// <summary>
        /// Yields only in the sprite, readme, audio and fixed-update phases, so the whole
        /// initialisation from the game-data phase onward completes inside one frame. It only
        /// advances when started through StartCoroutine.
        /// </summary>
        IEnumerator InitializeScene()
        {
            //ENVIRONMENT LOAD

            Debug.Log("Total Reserved memory by Unity: " + Profiler.GetTotalReservedMemoryLong() / 1000000 + "Mb");
            // Each figure is a long byte count divided by 1,000,000 with integer division, so
            // 2,499,999,999 bytes is logged as 2499Mb.
            Debug.Log("- Allocated memory by Unity: " + Profiler.GetTotalAllocatedMemoryLong() / 1000000 + "Mb");
            Debug.Log("- Reserved but not allocated: " + Profiler.GetTotalUnusedReservedMemoryLong() / 1000000 + "Mb");


            //IMPORTANT
            LoadingScreen.SetTextFromGameScene("init sprite data");
            // This phase opens with SetTextFromGameScene and is closed by SetTextFromGameSceneOk
            // with the same label, which is how every phase below is reported.
            Debug.Log("init sprite data");

            // LoadAll returns every sprite sliced from the sheet at that Resources path, so each
            // field holds an array of frames rather than a single sprite.
            miniCartes_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/MiniCarte");
            miniCartesPoints_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/MiniCartePoint");

            carteJeuFond_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/carteJeuFond");
            carteJeuBF_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/carteJeuBackface");
            carteJeuPortrait_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/carteJeuPortrait");
            carteJeuAPPV_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/AP_PV_AnimBitmap");
            carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_CarteJeuCompteur");

            camScanPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_scanPortraits");

            telephoneFaces_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneFaces");
            telephoneMvoices_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneMvoices");
            phoneLocPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_phoneLocPortraits");
            phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneFacesFollower");

            scannerGreen_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_scanner_green");
            gaugeL_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_gaugeL");

            superscanLocalisateur_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_superscan");

            pouls_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/TransitionElements");

            territoiresLogos_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_territoiresLogos");
            territoiresLogosGrey_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_territoiresLogosGrey");

            cryptoNumber_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cryptoNumbers");

            dnaPortrait_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_dnaPortrait");

            aelitaPapers_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_AelitaPapers");
            jeremieFiles_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_jeremieFiles");

            // Resources.Load yields null when no asset named greyMat exists, and the cast then
            // leaves greyMaterial null without throwing.
            greyMaterial = (Material)Resources.Load("greyMat", typeof(Material));
            
            LoadingScreen.SetTextFromGameSceneOk("init sprite data");

            Debug.Log("Total Reserved memory by Unity: " + Profiler.GetTotalReservedMemoryLong() / 1000000 + "Mb");
            Debug.Log("- Allocated memory by Unity: " + Profiler.GetTotalAllocatedMemoryLong() / 1000000 + "Mb");
            Debug.Log("- Reserved but not allocated: " + Profiler.GetTotalUnusedReservedMemoryLong() / 1000000 + "Mb");


            // This phase is only reported as started; no matching Ok call is made for the readme
            // label.
            LoadingScreen.SetTextFromGameScene("load started : readmescene");
            // Checking isLoaded first keeps a second additive copy of ReadmeScene from being
            // loaded when it is already present.
            if (!SceneManager.GetSceneByName("ReadmeScene").isLoaded)
            {
                SceneManager.LoadSceneAsync("ReadmeScene", LoadSceneMode.Additive);

            }

            // LoadSceneAsync is not awaited directly; instead the scene is polled once per frame
            // until Unity marks it loaded.
            while (!SceneManager.GetSceneByName("ReadmeScene").isLoaded)
            {
                Debug.Log("waitReadmeBeingLoad");
                yield return new WaitForEndOfFrame();
            }


            LoadingScreen.SetTextFromGameScene("init audio");
            // Polls once per frame until the sound bank reports its Start has run;
            // checkSuperC_noise and StartAUDIO below are only called after that.
            if (!BanqueSonore.StartCalled)
            {
                while (!BanqueSonore.StartCalled)
                {
                    yield return new WaitForEndOfFrame();
                }
            }


            BanqueSonore.checkSuperC_noise();
            BanqueSonore.StartAUDIO();

            bool wait = false;
            // The loop body runs exactly once: wait becomes true before the yield, so execution
            // resumes after a single fixed-update step.
            while (!wait)
            {
                Debug.Log("WaitOneYield");
                wait = true;
                yield return new WaitForFixedUpdate();
            }
            LoadingScreen.SetTextFromGameSceneOk("init audio");


            // Start time of the game-data phase; the elapsed TimeSpan is passed to the loading
            // screen when the phase completes.
            DateTime chknoise4 = DateTime.Now;

            LoadingScreen.SetTextFromGameScene("init game data");
            gameOverCalled = false;

            System52 = System5.text;

            BossChancesCanvas.DisablePanels();

            // Settings and game options are loaded before the quick-game presets below, so those
            // presets replace whatever the XML held.
            XmlHandler.ChargerSettingsOptions();
            XmlHandler.ChargerGameOptions();

            ReadmeOverlay.authorized = true;

            qualityPopupAuthorized = true;

            gameOverOffer_CalledOnce = false;
            VarG.gameTime = DateTime.Now;
            
            // Fictional time starts from the current local date and time, component by component
            // down to milliseconds.
            SetupFictionalTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, true);

            //filter lensdistortion camera of the game
            filtresCam = GameObject.Find("FiltresSystem").GetComponent<Canvas>();
            // GameObject.Find only returns active objects, so FiltresSystem and RTCam_IFSCL must
            // exist and be active at this point or GetComponent is called on null.
            filtresCam.worldCamera = GameObject.Find("RTCam_IFSCL").GetComponent<Camera>();

            //Window stuff
            VarG.totalFenetresOuvertes = 0;

            VarG.totalDevirtualisationMonstres = 0;
            VarG.totalDevirtualisationLG = 0;

            currentRect = GetComponent<RectTransform>();

            //input
            Cursor.lockState = CursorLockMode.None;
            // Writes to an exposed parameter of the main mixer; the name must match a parameter
            // exposed on that mixer.
            BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", 1);

            //3D SETUP
            GameScene.Instance.menuPause.gameObject.SetActive(false);
            
            mainCam.enabled = true;           

            // The assignments from here to the material fields copy each inspector-assigned LOAD
            // reference into the field the rest of the game uses.
            bigIconRedAnomaly = iconRedAnomaly;
            bigIconGreenPlus = iconGreenPlus;

            //Setting up the scanographs
            scanographes3D = scanographes3D_LOAD;
            //Setting up the territory scanner
            targetTextureBattleCam = targetTextureBattleCamLOAD;
            targetTextureBattleCARDSCam = targetTextureBattleCARDSCamLOAD;


            //Setting up the objective arrow
            flecheLaserAnm = flecheLaserAnmLOAD;

            camPivotVisuel = camPivotVisuelLOAD;
            camVisuel = camVisuelLOAD;

            elevator2D = elevator2DLOAD;
            // The 2D elevator and filtreR are assigned first and then hidden, so later code finds
            // them present but inactive.
            elevator2D.SetActive(false);

            filtreR = filtreRLoad;
            filtreR.gameObject.SetActive(false);

            //Setting up the Combat scene prefab

            combatScenesContainer = combatScenesContainerLOAD;

            stageRef = gameObject;

            crypto3D = crypto3D_LOAD;
            journalFranz3D = journalFranz3D_LOAD;

            CGPrefab = cgPrefabLoad;

            room3D = room3DLOAD;

            defaultSpriteMaterial = PdefaultSpriteMaterial;
            additiveSpriteMaterial = PadditiveSpriteMaterial;

            timerSlider = GameObject.Find("DebugTimerSliderPrefab");
            eventSystem = GameObject.Find("EventSystem").GetComponent<EventSystem>();


            // Destroy is deferred by Unity to the end of the frame, so fenetresTests still exists
            // for the remainder of this frame.
            Destroy(fenetresTests);

            stage3D.SetActive(true);
            // The instance is spawned at the prefab's position; assigning transform.parent keeps
            // its world position while placing it under stage3D.
            objectiveLine = Instantiate(ObjectiveLinePrefab).GetComponent<ObjectiveLine>();
            objectiveLine.transform.parent = stage3D.transform;
            
            
            // Find is run twice, and only locates the object while it is active; once disabled,
            // later Find calls no longer return it.
            if (GameObject.Find("LyokoGuidePrefab") != null)
            {
                GameObject.Find("LyokoGuidePrefab").SetActive(false);
            }

            if (GameObject.Find("CombatScenePrefab") != null)
            {
                GameObject.Find("CombatScenePrefab").SetActive(false);
            }
            
            gVirtData = new GestionnaireVirtData();
            CineEvent.Initialiser();
            RefLyokoLife.Initialiser();
            RefLyokoLife.Traduire();
            LyokoGuerrier.Initialiser();

            // The quick-game preset sets every listed option to 1 except garage attacks, sector
            // attacks and alwaysHolidays, which become 0. xanaPolymorphUse is set by writing
            // currentValue to 2 directly rather than through SetValue.
            if (VarG.gameType_Untranslated == "quickgame")
            {
                SavedGameOptions.xanaAttackOnStartup.SetValue(1);
                SavedGameOptions.xanaRandomMonster.SetValue(1);
                SavedGameOptions.xanaInitiativeLevel.SetValue(1);
                SavedGameOptions.xanaCoreAttacks.SetValue(1);
                SavedGameOptions.xanaGarageAttacks.SetValue(0);
                SavedGameOptions.xanaSectorAttacks.SetValue(0);
                SavedGameOptions.xanaMultipleAttacks.SetValue(1);
                SavedGameOptions.xanaDnaManipulation.SetValue(1);
                SavedGameOptions.xanaElectricSphere.SetValue(1);
                SavedGameOptions.xanaHumanXanatif.SetValue(1);
                SavedGameOptions.xanaWeatherDisaster.SetValue(1);
                SavedGameOptions.xanaNonHumanXanatif.SetValue(1);
                SavedGameOptions.xanaMeteore.SetValue(1);
                SavedGameOptions.xanaPowerPlantOverload.SetValue(1);
                SavedGameOptions.autoConnexionLC.SetValue(1);

                SavedGameOptions.scInitOnStartup.SetValue(1);

                SavedGameOptions.operatorStartup.SetValue(1);

                SavedGameOptions.aelitaOnStartup.SetValue(1);
                SavedGameOptions.oddOnStartup.SetValue(1);
                SavedGameOptions.ulrichOnStartup.SetValue(1);
                SavedGameOptions.yumiOnStartup.SetValue(1);
                SavedGameOptions.williamOnStartup.SetValue(1);

                SavedGameOptions.lyokoTeamOnStartup.SetValue(1);
                SavedGameOptions.earthTeamOnStartup.SetValue(1);


                SavedGameOptions.earthCodeResolved.SetValue(1);
                SavedGameOptions.earthTroubles.SetValue(1);

                SavedGameOptions.diaryDecyphered.SetValue(1);

                SavedGameOptions.dnaFusion.SetValue(1);

                SavedGameOptions.lyokoOnStartup.SetValue(1);

                SavedGameOptions.franzHopperAlive.SetValue(1);

                SavedGameOptions.xanaPolymorphUse.currentValue = 2;

                SavedGameOptions.alwaysHolidays.SetValue(0);


            }
            else
            {
                // For other game types only operatorStartup is forced; every other option keeps
                // the value read from XML above.
                SavedGameOptions.operatorStartup.SetValue(1);

            }

            // Only the Up key is tested, so defaults for all six bindings are written only when Up
            // has never been saved.
            if(!(PlayerPrefs.HasKey("keyboardInput_Up")))
            {//les keys n'ont jamais été init : init
                PlayerPrefs.SetString("keyboardInput_Up", "Z");
                PlayerPrefs.SetString("keyboardInput_Left", "Q");
                PlayerPrefs.SetString("keyboardInput_Down", "S");
                PlayerPrefs.SetString("keyboardInput_Right", "D");
                PlayerPrefs.SetString("keyboardInput_Run", "SHIFT");
                PlayerPrefs.SetString("keyboardInput_Crouch", "CTRL");
            }
           
            // Run after menuPause was deactivated above, so the pause menu starts in its disabled
            // state.
            menuPause.OnPauseDisabled();


            // Jump points, target markers and cinematic trigger zones are all hidden when the game
            // starts.
            Territoire.DisplayAllJumpPoints(false);
            TargetMarker.DisplayAllTargetMarkers(false);
            CinematicTrigger.DisplayAllCinematicTriggerZones(false);

            RealPlayerParameters.instance.Initialiser();
            // FiltresSystem.instance is used here without a null check, whereas the final step
            // checks it.
            FiltresSystem.instance._fScreenshot.SetActive(false);
            FiltresSystem.instance._fChargement.Initialisation();


            LoadingScreen.SetTextFromGameSceneOk("init game data", DateTime.Now.Subtract((DateTime)chknoise4));

            DateTime chknoise5 = DateTime.Now;

            LoadingScreen.SetTextFromGameScene("init window frames");

            // Receives VarG.jeuRestart as it was on entry, before it is forced to true further
            // down.
            ActionsF.CreateAll(VarG.jeuRestart);

            GameSpeedControl.CreateInstance(false,gameObject);

            TowerInterior3D.Initialisation();


            // Set once window creation, game-speed control and tower interiors have been set up.
            ActionsF.firstLoadConfirmed = true;

            RealWorldCanvas.instance.DisplayBgTxt(true);
            LoadingScreen.SetTextFromGameSceneOk("init window frames", DateTime.Now.Subtract((DateTime)chknoise5));


            DateTime chknoise6 = DateTime.Now;

            LoadingScreen.SetTextFromGameScene("init game parameters");

            Debug.Log("<color=cyan>AFTERSTART</color>");

            Debug.Log("-------------------------------All Actions are loaded-------------------------------");
            



            // Both branches use the same starting energies: 35000 for xana, 18000 for jeremie and
            // 99999 for neutre and franz. The jeuRestart branch writes values and restarts
            // scanners, while the other calls Init with the camp enum, name and tower colours.
            if (VarG.jeuRestart)//si on ne charge pas une sauvegarde
            {
                //Réinitialisation des valeurs

                Camps.xana.energyManager.SetValue(35000);
                Camps.jeremie.energyManager.SetValue(18000);
                Camps.neutre.energyManager.SetValue(99999);
                Camps.franz.energyManager.SetValue(99999);

                Scanner.RestartALL();
            }
            else
            {
                Camps.xana.Init(35000, Camp.XANA, "xana", ColorParameterList.instance.towerXana, ColorParameterList.instance.towerSuperSXana_HDR, ColorParameterList.instance.towerSuperSXana_Fresnel, ColorParameterList.instance.towerXanaUHD_HDR);
                Camps.jeremie.Init(18000, Camp.JEREMIE, "jeremie", ColorParameterList.instance.towerJeremie, ColorParameterList.instance.towerSuperSJeremie_HDR, ColorParameterList.instance.towerSuperSJeremie_Fresnel, ColorParameterList.instance.towerJeremieUHD_HDR);
                Camps.neutre.Init(99999, Camp.NEUTRE, "neutre", ColorParameterList.instance.towerNeutre, ColorParameterList.instance.towerSuperSNeutre_HDR, ColorParameterList.instance.towerSuperSNeutre_Fresnel, ColorParameterList.instance.towerNeutreUHD_HDR);
                Camps.franz.Init(99999, Camp.HOPPER, "franz", ColorParameterList.instance.towerHopper, ColorParameterList.instance.towerSuperSHopper_HDR, ColorParameterList.instance.towerSuperSHopper_Fresnel, ColorParameterList.instance.towerHopperUHD_HDR);
            }

            // Runs after the camps have been given their energy, so anything it reads from them
            // sees the starting values.
            VarG.OnGameInit();


            ActionsNavskidControl.InitNavskids();

            // Hands over the maze manager of scLyoko before scLyoko is created or destroyed
            // further down.
            ActionsF.carthageSensors.SetMazeManager(VarG.scLyoko.mazeManager);


            AttaqueTour.Initialisation();
            GaugeVirtualObject.Initialisation();


            // From here on jeuRestart reads true, regardless of whether this run began with it
            // false.
            VarG.jeuRestart = true;

            LyokoGuide.VerifContinuelleON = true;

            ActionsF.energieTransm.maxE = 2000;
            ActionsF.climSc.Activer(false);

            VarG.carthage.materCodesObtenus = SavedGameOptions.matercodeCarthage.toBool();


            // With Lyoko on at startup, sector5ExtrasOnStartup decides the layout. Values 2 and
            // above disable the maze and call EnableGarageSkid(true, true); 1 enables the maze; 0
            // disables it, both of the latter with EnableGarageSkid(false, true). Value 3
            // additionally starts the skidbladnir materialisation.
            if(SavedGameOptions.lyokoOnStartup.toBool())
            {
                if(SavedGameOptions.sector5ExtrasOnStartup.currentValue >= 2)
                {
                    //ON active le mode extreme du labyrinthe
                    VarG.carthageParam.EnableMaze(false);
                    VarG.carthageParam.EnableGarageSkid(true,true);
                }
                else
                {
                    //classique + activant les gardes OU vide
                    VarG.carthageParam.EnableMaze(SavedGameOptions.sector5ExtrasOnStartup.currentValue == 1);
                    VarG.carthageParam.EnableGarageSkid(false, true);
                }


                if(SavedGameOptions.sector5ExtrasOnStartup.currentValue == 3)
                {
                    //dans l'intérieur du secteur 5
                    VarG.skidbladnir.StartMaterialisation(false, true);
                }
            }
            else
            {
                // Without Lyoko at startup, the maze is off and the garage skid uses the same call
                // as the classic case.
                VarG.carthageParam.EnableMaze(false);
                VarG.carthageParam.EnableGarageSkid(false, true);
            }
                
            LyokoGuerrierUtilities.InitPhoneGuides();

            LyokoGuerrierUtilities.InitFactoryGuides();

            ActionsOvervehicule.InitVehicules();

            // Reads ActionsF.transition.graph, so this must stay after ActionsF.CreateAll above.
            DiffVirtManager.Initialisation(ActionsF.transition.graph);//ajout des monstres naturel à un diffvirtmanager.

            VoixAppel.completeInitialisation();




            VarG.modePause = false;
            // modePause was just set false, so the real-world canvas is made visible.
            RealWorldCanvas.instance.SetVisible(!VarG.modePause);
            
            // Only warriors whose IsMissionAvailable returns true are placed at obj_scanners; the
            // others stay where they are.
            foreach (LyokoGuerrier l in LyokoGuerrier.liste)
            {
                if (l.IsMissionAvailable())
                {
                    l.RealTeleport("obj_scanners");
                }
            }


            VarG.scReseau.Creer(true);
            VarG.scMontagne.Creer(true);
            VarG.scMontagne2.Creer(true);

            // The same option that chose the maze layout decides whether scLyoko is created or
            // destroyed; on destruction every Carthage tunnel is opened.
            if (SavedGameOptions.lyokoOnStartup.toBool())
            {
                Debug.Log("lyokoOnStartup = true: creation de lyoko");

                VarG.scLyoko.Creer(true);
            }
            else
            {
                Debug.Log("lyokoOnStartup = false: initialisation de la destruction");
                VarG.scLyoko.Detruire(true);
                ActionsF.carthageTunnel.OpenAllTunneOnDestruction();
            }
                
            
            // Only the exact value 1 unlocks and completes the diary; quick games always set it to
            // 1.
            if(SavedGameOptions.diaryDecyphered.currentValue == 1)//variable definie avant mais sans la fonction eventuelle
            {
                ActionsF.journalFranz.Debloquer();
                ActionsF.journalDecrypt.CompleteDirectly();
            }

            ActionsF.carthageCoreStatus.InitAfterMV();


            // Time.timeScale 0 freezes scaled time, then operatorStartup is forced and
            // OnLoadingScreenClick is called directly, as if the loading screen had been clicked.
            // This happens before worldsInitialized is set.
            if(VarG.EditorStartedOnGameScene)
            {
                //on demarre directement le jeu pour pouvoir tester.

                Time.timeScale = 0;

                SavedGameOptions.operatorStartup.SetValue(1);

                OnLoadingScreenClick();
            }

            // Set before supercomputers, Replika maps and the network parameters are initialised,
            // so these three steps run with the flag already true.
            worldsInitialized = true;
            Debug.Log("worldsInitialized set to true");

            Supercalculateur.Initialiser();
            Debug.Log("supercomputers = ok");
            ReplikaMap3D.Initialiser();
            Debug.Log("replikasMap3D = ok");
            // reseauParam is optional here; when it is null its initialisation is skipped
            // silently.
            if (VarG.reseauParam != null)
            {
                VarG.reseauParam.Initialiser();
                Debug.Log("reseauParam = ok");
            }

            // The same five starting items are added on every initialisation.
            InventoryManager.AddItem("book_punicWarsT1", true);
            InventoryManager.AddItem("book_mobyDick", true);
            InventoryManager.AddItem("book_julesVernes", true);
            InventoryManager.AddItem("book_redOctober", true);
            InventoryManager.AddItem("glassesJeremy", true);

            // All diaries are locked first, so only the four listed entries end up unlocked.
            DiaryFolder.SetAllLockStatus(true);

            DiaryFolder.GetDiary_AndSetLock("DF_day0200", false);
            DiaryFolder.GetDiary_AndSetLock("DF_day0206", false);
            DiaryFolder.GetDiary_AndSetLock("DF_day0779", false);
            DiaryFolder.GetDiary_AndSetLock("DF_day2546", false);

            LoadingScreen.SetTextFromGameSceneOk("init game parameters", DateTime.Now.Subtract((DateTime)chknoise6));


            // The loading screen is only told to continue when FiltresSystem exists and its
            // loading screen is still showing; otherwise initialisation ends with no signal.
            if (FiltresSystem.instance != null)
            {
                if (FiltresSystem.instance.IsLoadingScreenVisible())
                {
                    FiltresSystem.instance._loadingScreen.ReceiveGo_FromGameScene();
                }
            }
        }
    }
}
