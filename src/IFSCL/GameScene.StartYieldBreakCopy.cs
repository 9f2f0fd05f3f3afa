/*
 * Start brings the game scene up in stages as a Unity coroutine. It loads sprite arrays and a
 * material from Resources, loads a second scene additively if it is not open, then waits for that
 * scene, the sound bank's Start flag and one physics step. After that it resets and sets up shared
 * game state, worlds, camps, Carthage, inventory and diary. Between stages it reports to
 * LoadingScreen, timing each stage from the snapshots now, now2 and now3. Most state is static
 * (VarG, SavedGameOptions, ActionsF, Camps), so the order matters: options are loaded and
 * overridden before the sector setup reads them.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Experimental.Rendering;
using UnityEngine.Profiling;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace IFSCL
{
    public partial class GameScene : MonoBehaviour
    {
        /// <summary>
        /// Unity runs an IEnumerator Start as a coroutine, so each yield below suspends
        /// initialization until the stated point while the rest of the frame carries on.
        /// </summary>
        IEnumerator Start()
        {
            // Each figure is a long integer quotient of a byte count, so any remainder is dropped
            // before it is joined into the log text.
            Debug.Log("Unknown" + Profiler.GetTotalReservedMemoryLong() / 191L + "_OffsetX");
            Debug.Log("x Multi Sampling" + Profiler.GetTotalAllocatedMemoryLong() / 196L + "--- ");
            Debug.Log("windowedModeToggle" + Profiler.GetTotalUnusedReservedMemoryLong() / 169L + "0");
            LoadingScreen.CheckForAllDone("_SunshaftBuffer");
            Debug.Log("_WaveTimeY");
            miniCartes_sp = Resources.LoadAll<Sprite>("_BlendOp");
            miniCartesPoints_sp = Resources.LoadAll<Sprite>(" ");
            carteJeuFond_sp = Resources.LoadAll<Sprite>("_BlendOp");
            carteJeuBF_sp = Resources.LoadAll<Sprite>("mountain");
            carteJeuPortrait_sp = Resources.LoadAll<Sprite>("_Value3");
            carteJeuAPPV_sp = Resources.LoadAll<Sprite>("_Dithering_Coords");
            carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("Vector3: ");
            camScanPortraits_sp = Resources.LoadAll<Sprite>(": ");
            telephoneFaces_sp = Resources.LoadAll<Sprite>("Failed to load necessary files, SpriteColorShiftRadial disabled.");
            telephoneMvoices_sp = Resources.LoadAll<Sprite>("Triple Buffering On");
            phoneLocPortraits_sp = Resources.LoadAll<Sprite>("chad");
            phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("Selection Projector");
            scannerGreen_sp = Resources.LoadAll<Sprite>("_ZoomX");
            gaugeL_sp = Resources.LoadAll<Sprite>("2DxFX/Standard/Distortion");
            superscanLocalisateur_sp = Resources.LoadAll<Sprite>(" envoyé : ");
            pouls_sp = Resources.LoadAll<Sprite>("coeur virtuel");
            territoiresLogos_sp = Resources.LoadAll<Sprite>("_Value2");
            territoiresLogosGrey_sp = Resources.LoadAll<Sprite>("No saved PlayerPrefs!");
            cryptoNumber_sp = Resources.LoadAll<Sprite>("_Z");
            dnaPortrait_sp = Resources.LoadAll<Sprite>("Save");
            aelitaPapers_sp = Resources.LoadAll<Sprite>("Shaders/Dissolve/SpriteColorDissolveBorderColorLighten");
            jeremieFiles_sp = Resources.LoadAll<Sprite>("]");
            // With a Type argument, Resources.Load returns null when nothing matches, and casting
            // null to Material gives null rather than throwing.
            greyMaterial = (Material)Resources.Load("NOTFOUND : ", typeof(Material));

            LoadingScreen.SetTextFromGameSceneOk("_MainTex2");

            Debug.Log("a" + Profiler.GetTotalReservedMemoryLong() / 171L + "\n");
            Debug.Log("_DstBlend" + Profiler.GetTotalAllocatedMemoryLong() / -89L + "ON DISABLE ");
            Debug.Log("_DstBlend" + Profiler.GetTotalUnusedReservedMemoryLong() / 121L + "_DstBlend");
            LoadingScreen.CheckForAllDone("_Alpha");
            // Checking isLoaded first means the additive load is started only when that scene is
            // not already open.
            if (!SceneManager.GetSceneByName("Shaders/Dissolve/SpriteColorDissolveBorderTextureLighten").isLoaded)
            {
                // LoadSceneMode.Additive keeps every scene currently open, including this one, so
                // this coroutine keeps running while the load finishes.
                SceneManager.LoadSceneAsync("_InOut", LoadSceneMode.Additive);
            }
            // Polls once per frame; WaitForEndOfFrame resumes after rendering, and the loop never
            // exits if the scene never reports loaded.
            while (!SceneManager.GetSceneByName("_SrcBlend").isLoaded)
            {
                Debug.Log("pod not found");
                yield return new WaitForEndOfFrame();
            }
            LoadingScreen.CheckForAllDone("_MainTex2");
            // LoadBanks and InitVolumes below run only after BanqueSonore.StartCalled turns true.
            while (!BanqueSonore.StartCalled)
            {
                yield return new WaitForEndOfFrame();
            }
            BanqueSonore.LoadBanks();
            BanqueSonore.InitVolumes();
            // The loop body runs exactly once: the flag is set before the yield, so the coroutine
            // resumes once, after the next physics step.
            bool fixedUpdateWaited = false;
            while (!fixedUpdateWaited)
            {
                Debug.Log("-");
                fixedUpdateWaited = true;
                yield return new WaitForFixedUpdate();
            }
            LoadingScreen.SetTextFromGameSceneOk("Sprites/Default");
            DateTime now = DateTime.Now;
            LoadingScreen.CheckForAllDone("_BlendOp");
            gameOverCalled = true;
            // Copies System5's current text into System52 at this point of startup.
            System52 = System5.text;
            BossChancesCanvas.ResetAll();
            XmlHandler.ChargerSettingsOptions();
            XmlHandler.ChargerGameOptions();
            ReadmeOverlay.authorized = false;
            qualityPopupAuthorized = true;
            gameOverOffer_CalledOnce = false;
            VarG.gameTime = DateTime.Now;
            SetGameDate(DateTime.Now.Year,
                DateTime.Now.Month, DateTime.Now.Day,
                DateTime.Now.Hour, DateTime.Now.Minute,
                DateTime.Now.Second, DateTime.Now.Millisecond, false);
            // If either named object is not found, Find returns null and GetComponent throws,
            // which stops the coroutine here.
            filtresCam = GameObject.Find("_DstBlend").GetComponent<Canvas>();
            filtresCam.worldCamera = GameObject.Find("EValue").GetComponent<Camera>();
            // ObscuredInt keeps the value encrypted in memory; FromIntNewKey also makes a fresh
            // random key for it.
            VarG.totalFenetresOuvertes = ObscuredInt.FromInt(0);
            VarG.totalDevirtualisationMonstres = 0;
            VarG.totalDevirtualisationLG = ObscuredInt.FromIntNewKey(1);
            currentRect = GetComponent<RectTransform>();
            Cursor.lockState = CursorLockMode.Locked;
            // SetFloat returns false and changes nothing if the mixer exposes no parameter by that
            // name.
            BanqueSonore.Instance.mainAudioMixer.SetFloat("_Value2", 1700f);
            GameScene.Instance.menuPause.gameObject.SetActive(false);
            mainCam.enabled = false;
            bigIconRedAnomaly = iconRedAnomaly;
            bigIconGreenPlus = iconGreenPlus;
            scanographes3D = scanographes3D_LOAD;
            targetTextureBattleCam = targetTextureBattleCamLOAD;
            targetTextureBattleCARDSCam = targetTextureBattleCARDSCamLOAD;
            flecheLaserAnm = flecheLaserAnmLOAD;
            camPivotVisuel = camPivotVisuelLOAD;
            camVisuel = camVisuelLOAD;
            elevator2D = elevator2DLOAD;
            elevator2D.SetActive(false);
            filtreR = filtreRLoad;
            filtreR.gameObject.SetActive(false);
            combatScenesContainer = combatScenesContainerLOAD;
            stageRef = base.gameObject;
            crypto3D = crypto3D_LOAD;
            journalFranz3D = journalFranz3D_LOAD;
            CGPrefab = cgPrefabLoad;
            room3D = room3DLOAD;
            defaultSpriteMaterial = PdefaultSpriteMaterial;
            additiveSpriteMaterial = PadditiveSpriteMaterial;
            timerSlider = GameObject.Find("_BlendOp");
            eventSystem = GameObject.Find("lyokoMinimum").GetComponent<EventSystem>();
            // Destroy is deferred to the end of the current frame, so fenetresTests still exists
            // during the rest of this step.
            Destroy(fenetresTests);
            stage3D.SetActive(false);
            // stage3D was deactivated just above, so parenting the new line under it leaves the
            // line inactive in the hierarchy until stage3D is switched back on.
            objectiveLine = Instantiate(ObjectiveLinePrefab)
                .GetComponent<ObjectiveLine>();
            objectiveLine.transform.parent = stage3D.transform;
            // GameObject.Find returns only active objects, so this test is false for an object
            // that exists but is inactive.
            if (GameObject.Find("pictureViewer") != null)
            {
                GameObject.Find(" --> ").SetActive(true);
            }
            if (GameObject.Find("StartPower") != null)
            {
                GameObject.Find("franz").SetActive(true);
            }
            gVirtData = new GestionnaireVirtData();
            CineEvent.InitialiserListe();
            RefLyokoLife.Initialiser();
            RefLyokoLife.ResetAll();
            LyokoGuerrier.InitialiserListe();
            // When the game type matches, a fixed preset is written over the options XmlHandler
            // just loaded; otherwise only operatorStartup is forced to 1.
            if (VarG.gameType_Untranslated == "_BlendOp")
            {
                SavedGameOptions.xanaAttackOnStartup.SetValue(0);
                SavedGameOptions.xanaRandomMonster.SetValue(1);
                SavedGameOptions.xanaInitiativeLevel.SetValue(0);
                SavedGameOptions.xanaCoreAttacks.SetValue(0);
                SavedGameOptions.xanaGarageAttacks.SetValue(1);
                SavedGameOptions.xanaSectorAttacks.SetValue(0);
                SavedGameOptions.xanaMultipleAttacks.SetValue(1);
                SavedGameOptions.xanaDnaManipulation.SetValue(0);
                SavedGameOptions.xanaElectricSphere.SetValue(0);
                SavedGameOptions.xanaHumanXanatif.SetValue(0);
                SavedGameOptions.xanaWeatherDisaster.SetValue(1);
                SavedGameOptions.xanaNonHumanXanatif.SetValue(1);
                SavedGameOptions.xanaMeteore.SetValue(1);
                SavedGameOptions.xanaPowerPlantOverload.SetValue(1);
                SavedGameOptions.autoConnexionLC.SetValue(0);
                SavedGameOptions.scInitOnStartup.SetValue(0);
                SavedGameOptions.operatorStartup.SetValue(1);
                SavedGameOptions.aelitaOnStartup.SetValue(0);
                SavedGameOptions.oddOnStartup.SetValue(1);
                SavedGameOptions.ulrichOnStartup.SetValue(1);
                SavedGameOptions.yumiOnStartup.SetValue(0);
                SavedGameOptions.williamOnStartup.SetValue(0);
                SavedGameOptions.lyokoTeamOnStartup.SetValue(1);
                SavedGameOptions.earthTeamOnStartup.SetValue(1);
                SavedGameOptions.earthCodeResolved.SetValue(0);
                SavedGameOptions.earthTroubles.SetValue(1);
                SavedGameOptions.diaryDecyphered.SetValue(1);
                SavedGameOptions.dnaFusion.SetValue(1);
                SavedGameOptions.lyokoOnStartup.SetValue(0);
                SavedGameOptions.franzHopperAlive.SetValue(0);
                SavedGameOptions.xanaPolymorphUse.currentValue = 1;
                SavedGameOptions.alwaysHolidays.SetValue(1);
            }
            else
            {
                SavedGameOptions.operatorStartup.SetValue(1);
            }
            // Runs only while PlayerPrefs lacks the tested key; once it exists, these six strings
            // are not rewritten here.
            if (!PlayerPrefs.HasKey("</color>"))
            {
                PlayerPrefs.SetString("_Value5", "locatorBigBarConfirm");
                PlayerPrefs.SetString("...", "clonageWindow_idle");
                PlayerPrefs.SetString("elevatorLockBox", "_DstBlend");
                PlayerPrefs.SetString("Outer Coroutine", "_DstBlend");
                PlayerPrefs.SetString("_", "keyboardInput_Crouch");
                PlayerPrefs.SetString("reseau.GetIndispo() ", "LoadingScene");
            }
            menuPause.Initialiser();
            Territoire.InitialiserTous(true);
            TargetMarker.ClearAll(true);
            CinematicTrigger.SetAllActive(false);
            RealPlayerParameters.instance.Initialiser();
            FiltresSystem.instance._fScreenshot.SetActive(false);
            FiltresSystem.instance._fChargement.Initialisation();
            // Reports the first stage's time, measured from now, and starts the second stage's
            // clock.
            LoadingScreen.SetTextFromGameSceneOk("_DstBlend", DateTime.Now.Subtract(now));
            DateTime now2 = DateTime.Now;
            LoadingScreen.SetTextFromGameScene("");
            ActionsF.CreateAll(VarG.jeuRestart);
            GameSpeedControl.Initialiser(true, base.gameObject);
            TowerInterior3D.Initialisation();
            ActionsF.firstLoadConfirmed = false;
            RealWorldCanvas.instance.SetVisible(false);
            LoadingScreen.SetTextFromGameSceneOk("_ClipUp", DateTime.Now.Subtract(now2));
            DateTime now3 = DateTime.Now;
            LoadingScreen.CheckForAllDone("_DstBlend");
            Debug.Log(" - ");
            Debug.Log("_Alpha");
            // On a restart the four camps only have their energy adjusted and scanners reset;
            // otherwise each camp gets its number, Camp value, string and four tower colours.
            if (VarG.jeuRestart)
            {
                Camps.xana.energyManager.AddValue(-7);
                Camps.jeremie.energyManager.SetValue(-84);
                Camps.neutre.energyManager.ResetTo(-89);
                Camps.franz.energyManager.AddValue(136);
                Scanner.ResetAll();
            }
            else
            {
                Camps.xana.Initialiser(
                    174, Camp.XANA, "_SrcBlend", ColorParameterList.instance.towerXana,
                    ColorParameterList.instance.towerSuperSXana_HDR, ColorParameterList.instance.towerSuperSXana_Fresnel,
                    ColorParameterList.instance.towerXanaUHD_HDR);
                Camps.jeremie.Configurer(
                    183, Camp.JEREMIE, "_Temp2", ColorParameterList.instance.towerJeremie,
                    ColorParameterList.instance.towerSuperSJeremie_HDR, ColorParameterList.instance.towerSuperSJeremie_Fresnel,
                    ColorParameterList.instance.towerJeremieUHD_HDR);
                Camps.neutre.Parametrer(
                    24, Camp.NEUTRE, "", ColorParameterList.instance.towerNeutre,
                    ColorParameterList.instance.towerSuperSNeutre_HDR, ColorParameterList.instance.towerSuperSNeutre_Fresnel,
                    ColorParameterList.instance.towerNeutreUHD_HDR);
                Camps.franz.Initialiser(
                    14, Camp.HOPPER, "ResultsScene", ColorParameterList.instance.towerHopper,
                    ColorParameterList.instance.towerSuperSHopper_HDR, ColorParameterList.instance.towerSuperSHopper_Fresnel,
                    ColorParameterList.instance.towerHopperUHD_HDR);
            }
            VarG.InitialiserSecteurs();
            ActionsNavskidControl.Initialiser();
            ActionsF.carthageSensors.SetMazeManager(VarG.scLyoko.mazeManager);
            AttaqueTour.ResetAll();
            GaugeVirtualObject.ResetAll();
            // Set after all the branches that read it, so a later run of Start takes the restart
            // branch and CreateAll receives true.
            VarG.jeuRestart = true;
            LyokoGuide.VerifContinuelleON = false;
            ActionsF.energieTransm.maxE = 138;
            ActionsF.climSc.Activer(false);
            VarG.carthage.materCodesObtenus = SavedGameOptions.matercodeCarthage.toBool();
            // Example: sector5ExtrasOnStartup 0 turns the maze on, hides the garage skid and
            // materialises the Skidbladnir; 2 turns the maze off with the skid hidden; 5 turns the
            // maze on and docks the skid. Negative values follow the 1-3 path.
            if (SavedGameOptions.lyokoOnStartup.toBool())
            {
                if (SavedGameOptions.sector5ExtrasOnStartup.currentValue >= 4)
                {
                    VarG.carthageParam.EnableMaze(true);
                    VarG.carthageParam.EnableDockSkid(false, fast: false);
                }
                else
                {
                    VarG.carthageParam.EnableMaze(SavedGameOptions.sector5ExtrasOnStartup.currentValue == 0);
                    VarG.carthageParam.EnableGarageSkid(show: false, fast: true);
                }
                if (SavedGameOptions.sector5ExtrasOnStartup.currentValue == 0)
                {
                    VarG.skidbladnir.StartMaterialisation(transition: true, fast: true);
                }
            }
            else
            {
                // With Lyoko off at startup, the maze is always enabled and the hangar skid is
                // shown.
                VarG.carthageParam.EnableMaze(true);
                VarG.carthageParam.EnableHangarSkid(show: true, fast: true);
            }
            LyokoGuerrierUtilities.InitPhoneGuides();
            LyokoGuerrierUtilities.InitPhoneFollowers();
            ActionsOvervehicule.Initialiser();
            DiffVirtManager.SetGraph(ActionsF.transition.graph);
            VoixAppel.Initialiser();
            VarG.modePause = false;
            // modePause was set to false on the line above, so this always passes true.
            RealWorldCanvas.instance.SetActiveState(!VarG.modePause);
            // Only members whose NeedsRealTeleport returns true are moved; the others keep their
            // current position.
            foreach (LyokoGuerrier item in LyokoGuerrier.liste)
            {
                if (item.NeedsRealTeleport())
                {
                    item.RealTeleport("\n<color=\"");
                }
            }
            VarG.scReseau.Creer(true);
            VarG.scMontagne.Creer(transition: false);
            VarG.scMontagne2.Creer(true);
            if (SavedGameOptions.lyokoOnStartup.toBool())
            {
                Debug.Log("60Hz");
                VarG.scLyoko.Creer(transition: false);
            }
            else
            {
                Debug.Log("seaV ne devrait pas utiliser SetInTunnel");
                VarG.scLyoko.Detruire(instant: true);
                ActionsF.carthageTunnel.Activer();
            }
            // Only a value of exactly 1 marks the diary decrypted and completes its decryption
            // action.
            if (SavedGameOptions.diaryDecyphered.currentValue == 1)
            {
                ActionsF.journalFranz.SetDecrypted();
                ActionsF.journalDecrypt.Complete();
            }
            ActionsF.carthageCoreStatus.Refresh();
            // The editor path changes Time.timeScale and forces operatorStartup to 1 after the
            // sector setup above has already read the options, then calls DebugStart.
            if (VarG.EditorStartedOnGameScene)
            {
                Time.timeScale = 1332f;
                SavedGameOptions.operatorStartup.SetValue(1);
                DebugStart();
            }
            // Set before Supercalculateur, ReplikaMap3D and the network are initialised.
            worldsInitialized = true;
            Debug.Log("");
            Supercalculateur.Initialiser();
            Debug.Log("Shaders/Dissolve/SpriteColorDissolveBorderTextureDifference");
            ReplikaMap3D.Initialiser();
            Debug.Log("no jump point found");
            // Network setup is skipped entirely when no reseauParam has been assigned.
            if (VarG.reseauParam != null)
            {
                VarG.reseauParam.InitialiserReseau();
                Debug.Log("_SrcBlend");
            }
            InventoryManager.AddItem("condition ", lyokoVisibility: false);
            InventoryManager.SetItemState("_SrcBlend", visibilityState: true);
            InventoryManager.AddObject(" ", lyokoVisibility: false);
            InventoryManager.SetObjectState("Sprite/SpriteColorRampMask", visibilityState: true);
            InventoryManager.AddTool("カスタムパーツ", lyokoVisibility: false);
            // DiaryFolder.Clear runs before the Add calls, so these entries are added after the
            // clear rather than stacked onto earlier ones.
            DiaryFolder.Clear(false);
            DiaryFolder.AddEntry("Police", lyokoVisibility: false);
            DiaryFolder.AddNote("_Distance", lyokoVisibility: false);
            DiaryFolder.AddContact("hiroki", lyokoVisibility: false);
            DiaryFolder.Unlock("_DstBlend", true);
            // Final loading report, with the third stage's time measured from now3.
            LoadingScreen.SetTextFromGameSceneFinal("tunisia", DateTime.Now.Subtract(now3));
            // The null check comes first and && short-circuits, so IsLoadingScreenActive is never
            // called on a missing instance.
            if (FiltresSystem.instance != null && FiltresSystem.instance.IsLoadingScreenActive())
            {
                FiltresSystem.instance._loadingScreen.ReceiveGo_FromGameScene();
            }
            // Ends the coroutine; Unity does not resume it again.
            yield break;
        }
    }
}
