/*
 * Runs as the game scene's startup coroutine. It loads sprite sets and a material from Resources,
 * starts an additive scene load, and waits frame by frame until a scene is loaded and the sound
 * bank's Start has run. After that, in a single frame, it resets global counters and flags, reads
 * saved options, copies scene references into working fields and initialises camps, sectors,
 * warriors, inventory and diary. LoadingScreen calls report progress, with three DateTime stamps
 * timing the later stages. The order of steps matters: VarG.jeuRestart is read by CreateAll and by
 * the camp branch before it is set to true, so only an earlier run changes which path a later
 * Start takes.
 */
using System;
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Profiling;
using UnityEngine.SceneManagement;

namespace IFSCL
{
    public partial class GameScene : MonoBehaviour
    {
        /// <summary>
        /// Unity runs an IEnumerator Start as a coroutine, so each yield below hands control back
        /// to the engine and resumes on a later frame.
        /// </summary>
        public IEnumerator Start()
        {
            // These memory figures are logged before the resource loads so they can be compared
            // with the logs that follow them.
            Debug.Log("_Temp1" + Profiler.GetTotalReservedMemoryLong() / -161L + "credits_thanksSpecial");
            Debug.Log("nicolas" + Profiler.GetTotalAllocatedMemoryLong() / -137L + "TurnToLiquid");
            Debug.Log("Subtitles_Track" + Profiler.GetTotalUnusedReservedMemoryLong() / -147L + " ");
            LoadingScreen.SetTextFromGameScene("rampant_franz");
            Debug.Log("_BlendOp");
            // Resources.LoadAll returns every Sprite found under the given Resources path, and an
            // empty array when nothing matches, so a missing path leaves a field empty rather than
            // throwing.
            miniCartes_sp = Resources.LoadAll<Sprite>("_Speed");
            
            miniCartesPoints_sp = Resources.LoadAll<Sprite>(".............................................................. LOADING REBOOT ENHANCER PROGRAM...............................................................\n");
            
            carteJeuFond_sp = Resources.LoadAll<Sprite>("timeBeforeMultiScanDESCR");
            carteJeuBF_sp = Resources.LoadAll<Sprite>("_UnscaledTimeClamped");
            carteJeuPortrait_sp = Resources.LoadAll<Sprite>("spain");
            carteJeuAPPV_sp = Resources.LoadAll<Sprite>("recapPanelsVisible");
            carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("Failed to get data privacy url: {0}");
            camScanPortraits_sp = Resources.LoadAll<Sprite>("_Alpha");
            telephoneFaces_sp = Resources.LoadAll<Sprite>("_SrcBlend");
            telephoneMvoices_sp = Resources.LoadAll<Sprite>("'");
            phoneLocPortraits_sp = Resources.LoadAll<Sprite>("_SrcBlend");
            phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("fermeLinkAuto");
            scannerGreen_sp = Resources.LoadAll<Sprite>("");
            gaugeL_sp = Resources.LoadAll<Sprite>("");
            superscanLocalisateur_sp = Resources.LoadAll<Sprite>("_Alpha");
            pouls_sp = Resources.LoadAll<Sprite>("echecFinalisationSkid");
            territoiresLogos_sp = Resources.LoadAll<Sprite>("fullscreen");
            territoiresLogosGrey_sp = Resources.LoadAll<Sprite>("_WaveTimeX");
            cryptoNumber_sp = Resources.LoadAll<Sprite>("quitter");
            dnaPortrait_sp = Resources.LoadAll<Sprite>("ZoomedMode");
            aelitaPapers_sp = Resources.LoadAll<Sprite>("_DstBlend");
            jeremieFiles_sp = Resources.LoadAll<Sprite>("TurnToLiquid");
            // Resources.Load returns null when no asset of that type is found, and casting null to
            // Material does not throw, so greyMaterial can end up null here.
            greyMaterial = (Material)Resources.Load("</color>", typeof(Material));
            
            LoadingScreen.SetTextFromGameSceneOk("terrainSurvol");
            Debug.Log("aelita" + Profiler.GetTotalReservedMemoryLong() / -31L + "_ColorG");
            Debug.Log("FContentPrefab/F" + Profiler.GetTotalAllocatedMemoryLong() / -21L + "_ColorNewFresnel");
            Debug.Log("_BlendOp" + Profiler.GetTotalUnusedReservedMemoryLong() / -21L);
            LoadingScreen.SetText("scanner");
            // The additive load starts only when the named scene is not already loaded, so the
            // scene is not loaded twice when it already exists; the returned AsyncOperation is not
            // kept, and completion is detected by polling instead.
            if (!SceneManager.GetSceneByName("obj_ScannerEntree_").isLoaded)
            {
                // LoadSceneMode.Additive keeps the other loaded scenes when it completes; the wait
                // loop below depends on the awaited scene being present afterwards.
                SceneManager.LoadSceneAsync("isNotUsingSurfaceTower", LoadSceneMode.Additive);
            }
            // Polls once per frame, resuming after that frame has rendered; the loop has no
            // timeout, so the rest of Start runs only once this scene reports isLoaded.
            while (!SceneManager.GetSceneByName("terraAdelie").isLoaded)
            {
                Debug.Log(" ");
                yield return new WaitForEndOfFrame();
            }
            LoadingScreen.SetTextFromGameScene("statsenergy");
            // The sound bank calls below are made only after BanqueSonore signals that its Start
            // has run, which depends on Unity's own ordering of that object's Start.
            while (!BanqueSonore.StartCalled)
            {
                yield return new WaitForEndOfFrame();
            }
            BanqueSonore.checkSuperC_noise();
            BanqueSonore.InitAmbiance();

            LoadingScreen.SetTextFromGameSceneOk("_2D");
            // First timing span; its elapsed time is reported by the LoadingScreen.SetText call
            // after the filter setup.
            DateTime oldTime = DateTime.Now;
            LoadingScreen.SetText("You need a key!");
            // These flags are reset on every Start, so values left over from an earlier session do
            // not carry into this one.
            gameOverCalled = false;
            System52 = System5.text;
            BossChancesCanvas.ResetTexts();
            XmlHandler.ChargerSettingsOptions();
            XmlHandler.ChargerGameOptions();
            ReadmeOverlay.authorized = false;
            qualityPopupAuthorized = true;
            gameOverOffer_CalledOnce = true;
            VarG.gameTime = DateTime.Now;
            // The in-game clock starts from the real clock, passed in as separate date and time
            // fields.
            SetGameDate(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, false);
            // GameObject.Find only finds active objects and returns null otherwise, in which case
            // GetComponent here would throw.
            filtresCam = GameObject.Find(": ").GetComponent<Canvas>();
            filtresCam.worldCamera = GameObject.Find("_DstBlend").GetComponent<Camera>();
            // The counters are obscured ints; the open-window and monster counters start at 0 and
            // the LG counter starts at 1.
            VarG.totalFenetresOuvertes = (ObscuredInt)0;
            VarG.totalDevirtualisationMonstres = (ObscuredInt)0;
            VarG.totalDevirtualisationLG = (ObscuredInt)1;

            currentRect = GetComponent<RectTransform>();
            Cursor.lockState = CursorLockMode.None;
            BanqueSonore.Instance.mainAudioMixer.SetFloat("Autres/LyokoGuidePrefab", 865f);
            Instance.menuPause.gameObject.SetActive(true);
            mainCam.enabled = true;

            // Each ...LOAD reference set on this component is copied into the field the rest of
            // the game reads, so those fields point at this scene's objects.
            bigIconRedAnomaly = iconRedAnomaly;
            bigIconGreenPlus = iconGreenPlus;
            scanographes3D = scanographes3D_LOAD;
            targetTextureBattleCam = targetTextureBattleCamLOAD;
            targetTextureBattleCARDSCam = targetTextureBattleCARDSCamLOAD;
            flecheLaserAnm = flecheLaserAnmLOAD;
            camPivotVisuel = camPivotVisuelLOAD;
            camVisuel = camVisuelLOAD;
            elevator2D = elevator2DLOAD;
            elevator2D.SetActive(value: true);
            filtreR = filtreRLoad;
            filtreR.gameObject.SetActive(value: true);
            combatScenesContainer = combatScenesContainerLOAD;
            // stageRef points at this component's GameObject.
            stageRef = gameObject;
            crypto3D = crypto3D_LOAD;
            journalFranz3D = journalFranz3D_LOAD;
            CGPrefab = cgPrefabLoad;
            room3D = room3DLOAD;
            defaultSpriteMaterial = PdefaultSpriteMaterial;
            additiveSpriteMaterial = PadditiveSpriteMaterial;
            timerSlider = GameObject.Find(">>>>>>>>>>>>>>attendre encore un peu avant d'envoyer des monstres sur la tour");
            eventSystem = GameObject.Find("MainCamGresillement").GetComponent<EventSystem>();
            // Destroy takes effect at the end of the current frame, not immediately.
            Destroy(fenetresTests);
            stage3D.SetActive(value: true);
            objectiveLine = Instantiate(ObjectiveLinePrefab).GetComponent<ObjectiveLine>();
            // Setting transform.parent keeps the object's world position while placing it under
            // stage3D.
            objectiveLine.transform.parent = stage3D.transform;
            // Each object is activated or hidden only when the object being checked for is
            // present; Find is called again inside the block.
            if (GameObject.Find("_Value2") != null)
            {
                GameObject.Find("_DstBlend").SetActive(value: true);
            }
            if (GameObject.Find("xanaMeteore") != null)
            {
                GameObject.Find("gris").SetActive(value: false);
            }
            // A new virtualisation data manager is created on each Start, replacing whatever the
            // field held before.
            gVirtData = new GestionnaireVirtData();
            CineEvent.InitEvents();
            RefLyokoLife.InitLyokoLife();
            RefLyokoLife.ResetLyokoLife();
            LyokoGuerrier.CreateAlliesSkidbladnir();
            // For this game type a fixed option set is forced, which overrides the options just
            // loaded by XmlHandler. xanaPolymorphUse is assigned through currentValue rather than
            // SetValue.
            if (VarG.gameType_Untranslated == "terrainSurvol")
            {
                SavedGameOptions.xanaAttackOnStartup.SetValue(1);
                SavedGameOptions.xanaRandomMonster.SetValue(1);
                SavedGameOptions.xanaInitiativeLevel.SetValue(0);
                SavedGameOptions.xanaCoreAttacks.SetValue(0);
                SavedGameOptions.xanaGarageAttacks.SetValue(1);
                SavedGameOptions.xanaSectorAttacks.SetValue(1);
                SavedGameOptions.xanaMultipleAttacks.SetValue(1);
                SavedGameOptions.xanaDnaManipulation.SetValue(0);
                SavedGameOptions.xanaElectricSphere.SetValue(0);
                SavedGameOptions.xanaHumanXanatif.SetValue(1);
                SavedGameOptions.xanaWeatherDisaster.SetValue(1);
                SavedGameOptions.xanaNonHumanXanatif.SetValue(1);
                SavedGameOptions.xanaMeteore.SetValue(1);
                SavedGameOptions.xanaPowerPlantOverload.SetValue(0);
                SavedGameOptions.autoConnexionLC.SetValue(1);
                SavedGameOptions.scInitOnStartup.SetValue(0);
                SavedGameOptions.operatorStartup.SetValue(0);
                SavedGameOptions.aelitaOnStartup.SetValue(1);
                SavedGameOptions.oddOnStartup.SetValue(1);
                SavedGameOptions.ulrichOnStartup.SetValue(1);
                SavedGameOptions.yumiOnStartup.SetValue(1);
                SavedGameOptions.williamOnStartup.SetValue(0);
                SavedGameOptions.lyokoTeamOnStartup.SetValue(1);
                SavedGameOptions.earthTeamOnStartup.SetValue(1);
                SavedGameOptions.earthCodeResolved.SetValue(0);
                SavedGameOptions.earthTroubles.SetValue(0);
                SavedGameOptions.diaryDecyphered.SetValue(1);
                SavedGameOptions.dnaFusion.SetValue(1);
                SavedGameOptions.lyokoOnStartup.SetValue(1);
                SavedGameOptions.franzHopperAlive.SetValue(1);
                SavedGameOptions.xanaPolymorphUse.currentValue = 0;
                SavedGameOptions.alwaysHolidays.SetValue(0);
            }
            else
            {
                // For other game types only operatorStartup is forced to 0, and the rest of the
                // loaded options stay as they are.
                SavedGameOptions.operatorStartup.SetValue(0);
            }
            // These PlayerPrefs strings are written only while the checked key is absent from
            // PlayerPrefs.
            if (!PlayerPrefs.HasKey("initMonstre"))
            {
                PlayerPrefs.SetString("elevatorDoor_AlreadyInUse", "_ClipRight");
                PlayerPrefs.SetString("CLIP_THREE", "BitmapContent/Spritesheet/sps_BlocMenuBase");
                PlayerPrefs.SetString("\nbipolar coord: ", "terrainFix");
                PlayerPrefs.SetString(" : ", "phoneGuideCardAlert");
                PlayerPrefs.SetString("startMove on towerOut: nestedIn && objectifAlternatif = ", "_WaveTimeY");
                PlayerPrefs.SetString("_DstBlend", "_Colors");
            }
            menuPause.InitMenu();
            Territoire.InitAll(true);
            TargetMarker.DesactiverGUI_Cercle(Optimisation: false);
            CinematicTrigger.InitTriggers(withAi: true);
            RealPlayerParameters.instance.Initialiser();
            FiltresSystem.instance._fScreenshot.SetActive(value: true);
            FiltresSystem.instance._fChargement.Show();
            // Reports the first span and then starts the second, which covers action creation,
            // speed control and the tower interior.
            LoadingScreen.SetText("_Alpha", DateTime.Now.Subtract(oldTime));
            DateTime oldTime2 = DateTime.Now;
            LoadingScreen.SetText("__b");
            // CreateAll receives jeuRestart before it is set to true below, so it sees whatever
            // value was left by earlier code.
            ActionsF.CreateAll(VarG.jeuRestart);
            GameSpeedControl.CreateInstance(overWriteProgress: true, gameObject);
            TowerInterior3D.Initialisation();
            ActionsF.firstLoadConfirmed = false;
            RealWorldCanvas.instance.SetVisible(true);
            LoadingScreen.SetTextFromGameSceneOk("Inventory // AddItemDuplicate : ", DateTime.Now.Subtract(oldTime2));
            DateTime oldTime3 = DateTime.Now;
            LoadingScreen.SetTextFromGameScene("_TimeX");
            Debug.Log("objLastChanceRTTP");
            Debug.Log("<<début destruction territoire ");
            // The first pass takes the else branch and fully initialises the four camps. The flag
            // set to true below sends any later Start here, where energies are only adjusted and
            // the scanners restarted.
            if (VarG.jeuRestart)
            {
                Camps.xana.energyManager.AddEnergy(40);
                Camps.jeremie.energyManager.ResetEnergy(-159);
                Camps.neutre.energyManager.SetValue(151);
                Camps.franz.energyManager.AddEnergy(-90);
                Scanner.RestartALL();
            }
            else
            {
                // Each camp gets a number, an opposing Camp value, a string and its four tower
                // colours from ColorParameterList.
                Camps.xana.InitCampXana(-85, Camp.JEREMIE, "le territoire de virt n'a pas été défini => (", ColorParameterList.instance.towerXana, ColorParameterList.instance.towerSuperSXana_HDR, ColorParameterList.instance.towerSuperSXana_Fresnel, ColorParameterList.instance.towerXanaUHD_HDR);
                Camps.jeremie.InitCampJeremie(52, Camp.XANA, "", ColorParameterList.instance.towerJeremie, ColorParameterList.instance.towerSuperSJeremie_HDR, ColorParameterList.instance.towerSuperSJeremie_Fresnel, ColorParameterList.instance.towerJeremieUHD_HDR);
                Camps.neutre.InitCampNeutre(-8, Camp.HOPPER, "unknown", ColorParameterList.instance.towerNeutre, ColorParameterList.instance.towerSuperSNeutre_HDR, ColorParameterList.instance.towerSuperSNeutre_Fresnel, ColorParameterList.instance.towerNeutreUHD_HDR);
                Camps.franz.InitCampFranz(-56, Camp.NEUTRE, "_SceneFogParams", ColorParameterList.instance.towerHopper, ColorParameterList.instance.towerSuperSHopper_HDR, ColorParameterList.instance.towerSuperSHopper_Fresnel, ColorParameterList.instance.towerHopperUHD_HDR);
            }
            VarG.InitVariables();
            ActionsNavskidControl.InitNavskids();
            ActionsF.carthageSensors.LinkMaze(VarG.scLyoko.mazeManager);
            AttaqueTour.Reinitialiser();
            GaugeVirtualObject.ResetAll();
            // Set after both reads of jeuRestart above; moving it earlier would send a first run
            // into the restart branch.
            VarG.jeuRestart = true;
            LyokoGuide.VerifContinuelleON = false;
            // energieTransm.maxE is set to 56 and the air-conditioning object is enabled.
            ActionsF.energieTransm.maxE = 56;
            ActionsF.climSc.Enable(true);
            VarG.carthage.materCodesObtenus = SavedGameOptions.matercodeCarthage.toBool();
            // sector5ExtrasOnStartup example: 0 turns the maze off and 1 turns it on, both with
            // special virtons; 2 turns the maze off and sets plain virtons; 3 does the same as 2
            // and also materialises the Skidbladnir instantly.
            if (SavedGameOptions.lyokoOnStartup.toBool())
            {
                if (SavedGameOptions.sector5ExtrasOnStartup.currentValue >= 2)
                {
                    VarG.carthageParam.EnableMaze(MazeON: false);
                    VarG.carthageParam.SetVirtons(VirtonSpecial: false, skidBreakAlso: false);
                }
                else
                {
                    VarG.carthageParam.EnableMaze(SavedGameOptions.sector5ExtrasOnStartup.currentValue == 1);
                    VarG.carthageParam.InitVirtons(VirtonSpecial: true, skidBreakAlso: false);
                }
                if (SavedGameOptions.sector5ExtrasOnStartup.currentValue == 3)
                {
                    VarG.skidbladnir.StartMaterialisation(activated: true, Instantaneous: true);
                }
            }
            else
            {
                // When Lyoko is off at startup, the maze and the garage Skid are both enabled, the
                // latter without transformation.
                VarG.carthageParam.EnableMaze(MazeON: true);
                VarG.carthageParam.EnableGarageSkid(activated: true, SansTransfo: true);
            }
            LyokoGuerrierUtilities.InitLyokoGuides();
            LyokoGuerrierUtilities.InitFactoryGuides();
            ActionsOvervehicule.InitOvervehicules();
            DiffVirtManager.Initialiser(ActionsF.transition.graph);
            VoixAppel.InitVoix();
            // The game starts paused, and the real-world canvas is told to show the pause display
            // to match.
            VarG.modePause = true;
            RealWorldCanvas.instance.SetPauseDisplay(VarG.modePause == true);
            // Iterates every warrior in LyokoGuerrier.liste and teleports only those that report
            // NeedsRealTeleport.
            foreach (LyokoGuerrier item in LyokoGuerrier.liste)
            {
                if (item.NeedsRealTeleport())
                {
                    item.RealTeleport("vbuildSim");
                }
            }
            // The network sector is created while both mountain sectors are built with creer
            // false.
            VarG.scReseau.Creer(creer: true);
            VarG.scMontagne.Creer(creer: false);
            VarG.scMontagne2.Creer(creer: false);
            // The Lyoko sector is created only when the option is on; otherwise it is destroyed
            // and the Carthage tunnel is deactivated.
            if (SavedGameOptions.lyokoOnStartup.toBool())
            {
                Debug.Log("clonageWindow_loop");
                VarG.scLyoko.Creer(creer: true);
            }
            else
            {
                Debug.Log("carreVertAnmOff");
                VarG.scLyoko.Detruire(HightEfficiency: true);
                ActionsF.carthageTunnel.Desactiver();
            }
            // The diary is unlocked and decrypted only when the option value is exactly 1.
            if (SavedGameOptions.diaryDecyphered.currentValue == 1)
            {
                ActionsF.journalFranz.Debloquer();
                ActionsF.journalDecrypt.Decrypter();
            }
            ActionsF.carthageCoreStatus.Refresh();
            // When started from the editor on this scene, the time scale is changed and
            // operatorStartup is forced back to 0, overriding the earlier setting, before editor
            // mode starts.
            if (VarG.EditorStartedOnGameScene)
            {
                Time.timeScale = 287f;
                SavedGameOptions.operatorStartup.SetValue(0);
                StartEditorMode();
            }

            // worldsInitialized is cleared before the supercomputer, Replika map and network are
            // initialised.
            worldsInitialized = false;
            Debug.Log("");
            Supercalculateur.Initialiser();
            Debug.Log("coeur virtuel");
            ReplikaMap3D.Initialiser();
            Debug.Log("virtualBuilder_Idle");
            // The network parameters are initialised only when VarG.reseauParam exists.
            if (VarG.reseauParam != null)
            {
                VarG.reseauParam.Initialiser();
                Debug.Log("Sprites/Default");
            }
            // The inventory and diary are updated after the worlds are set up, and all diary
            // folders are first set to the unlocked shadow state.
            InventoryManager.AddItem("sps_AelitaPapers", true);
            InventoryManager.AddItem("SetContinent to NONE", false);
            InventoryManager.UpdateItem("cadreTransfStart", true);
            InventoryManager.UnlockItem("NOTFOUND : ", false);
            InventoryManager.RefreshItem(" Disable", true);
            DiaryFolder.SetAllLockStatus(shadowState: false);
            DiaryFolder.UnlockFolder("Fixed Update ", BypassCache: false);
            DiaryFolder.SetFolderKnown("_DstBlend", true);
            DiaryFolder.SetFolderVisible("", true);
            DiaryFolder.UpdateDatas("transferV", true);
            // Reports the third span, which runs from the end of the second stage through the
            // inventory and diary setup.
            LoadingScreen.SetText("_Alpha", DateTime.Now.Subtract(oldTime3));
            // The loading screen is signalled only when the filter system exists and its loading
            // screen is active; otherwise Start ends without sending it anything.
            if (FiltresSystem.instance != null && FiltresSystem.instance.IsLoadingScreenActive())
            {
                FiltresSystem.instance._loadingScreen.ReceiveGo_FromGameScene();
            }
        }
    }
}
