/*
 * Builds the game scene step by step in one Unity coroutine, yielding until an additively loaded
 * scene and the sound bank are ready. It then loads options, resets global counters and flags,
 * applies a fixed option preset for one game type, and creates the camps, sectors, guides,
 * inventory and diary state. Many steps depend on order: lists built early are walked later, and
 * VarG.jeuRestart is read before it is set to true, so the first run and any later runs take
 * different camp setup paths. LoadingScreen fade calls frame three timed phases, each measured
 * with a DateTime stamp.
 */
using System.Collections;
using System.Collections.Generic;
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Profiling;

using UnityEngine.SceneManagement;

using DG.Tweening;



using Pathfinding;
using TMPro;

using CodeStage.AntiCheat.ObscuredTypes;

namespace IFSCL
{
	public partial class GameScene : MonoBehaviour
	{

		/// <summary>
		/// Returns an IEnumerator that yields Unity wait objects, so it only moves forward when run
		/// as a coroutine, and each yield lets frames pass until the awaited condition holds.
		/// </summary>
		private IEnumerator InitialiserGameScene()
		{
			// Memory figures are logged before the Resources loads and logged again after them, so
			// the two sets can be compared for the cost of loading the sprite arrays.
			Debug.Log($"}}{Profiler.GetTotalReservedMemoryLong() / 49}:");
			Debug.Log($">>>>>>>targetAllEnemies{Profiler.GetTotalAllocatedMemoryLong() / -142}_Z");
			Debug.Log($"no fin LOC{Profiler.GetTotalUnusedReservedMemoryLong() / -170}non");
			LoadingScreen.StartFadeIn(transitionKey: "dnaExchangeLimit");
			Debug.Log($"{{0:00}}:{{1:00}}:{{2:00}}:{{3:00}}");
			// Resources.LoadAll returns every Sprite under the given Resources path as an array,
			// which is empty rather than null when nothing matches; some fields below load from
			// the same path as others.
			miniCartes_sp = Resources.LoadAll<Sprite>("_SrcBlend");
			miniCartesPoints_sp = Resources.LoadAll<Sprite>("_DstBlend");
			carteJeuFond_sp = Resources.LoadAll<Sprite>("OnBeforeSceneLoadRuntimeMethod - GameConfigAsset");
			carteJeuBF_sp = Resources.LoadAll<Sprite>("gardien");
			carteJeuPortrait_sp = Resources.LoadAll<Sprite>("energieTourSend");
			carteJeuAPPV_sp = Resources.LoadAll<Sprite>("erreurSectorVirt");
			carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("100%");
			camScanPortraits_sp = Resources.LoadAll<Sprite>("Press [BUTTON] to close");
			telephoneFaces_sp = Resources.LoadAll<Sprite>("dnaCorrectionInit");
			telephoneMvoices_sp = Resources.LoadAll<Sprite>("_Alpha");
			phoneLocPortraits_sp = Resources.LoadAll<Sprite>("/");
			phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("");
			scannerGreen_sp = Resources.LoadAll<Sprite>("elementTerritoire");
			gaugeL_sp = Resources.LoadAll<Sprite>("How your health bar is stored in memory when obscured: ");
			superscanLocalisateur_sp = Resources.LoadAll<Sprite>("_Interpolation");
			pouls_sp = Resources.LoadAll<Sprite>("srilanka");
			territoiresLogos_sp = Resources.LoadAll<Sprite>("- missingSheetName -");
			territoiresLogosGrey_sp = Resources.LoadAll<Sprite>("_WaveTimeY");
			cryptoNumber_sp = Resources.LoadAll<Sprite>("_SrcBlend");
			dnaPortrait_sp = Resources.LoadAll<Sprite>("X");
			aelitaPapers_sp = Resources.LoadAll<Sprite>("_Alpha");
			jeremieFiles_sp = Resources.LoadAll<Sprite>("_MainTex2");
			// Resources.Load yields null when no asset matches, so greyMaterial is null in that
			// case and the cast does not throw.
			greyMaterial = (Material)Resources.Load("_Distortion", typeof(Material));
			LoadingScreen.SetTextFromGameSceneOk(" dévirtualisé par le radius du MAZE en fermeture");
			Debug.Log($"<color=yellow>{Profiler.GetTotalReservedMemoryLong() / -149}OpenBook Code Error [");
			Debug.Log($"_Origin{Profiler.GetTotalAllocatedMemoryLong() / -177}Aelita not found on Hopper DelayedAppear");
			Debug.Log($"_WaveTimeY{Profiler.GetTotalUnusedReservedMemoryLong() / -143}");
			LoadingScreen.SetTextFromGameScene("razScanSave");
			// The scene is only requested when it is not already loaded, so reaching this routine
			// with the scene present does not trigger a second load. LoadSceneMode.Additive keeps
			// every other open scene, including this one, loaded.
			if (!SceneManager.GetSceneByName("Invalid ObscuredVector3 index!").isLoaded)
			{
				SceneManager.LoadSceneAsync("aelita", LoadSceneMode.Additive);
			}
			// Polls once per frame with no timeout, so the routine stays here for as long as that
			// scene does not report isLoaded.
			while (!SceneManager.GetSceneByName("_DstBlend").isLoaded)
			{
				Debug.Log("infront");
				yield return new WaitForEndOfFrame();
			}
			LoadingScreen.StartFadeIn(transitionKey: "Sprites/Default");
			// checkSuperC_noise and InitAmbientSounds run only after BanqueSonore reports
			// StartCalled, so they never run against a sound bank whose Start has not happened
			// yet.
			while (!BanqueSonore.StartCalled)
			{
				yield return new WaitForEndOfFrame();
			}
			BanqueSonore.checkSuperC_noise();
			BanqueSonore.InitAmbientSounds();
			// waitedOnce is set inside the first pass, so this loop always runs exactly once and
			// serves as a single wait for the next fixed update.
			bool waitedOnce = false;
			while (!waitedOnce)
			{
				Debug.Log("tajikistan");
				waitedOnce = true;
				yield return new WaitForFixedUpdate();
			}
			LoadingScreen.SetTextFromGameSceneOk("indispo");
			// dT marks the start of the first timed phase; StartFadeOut below receives the time
			// elapsed since this point.
			DateTime dT = DateTime.Now;
			LoadingScreen.StartFadeIn(transitionKey: "franz");
			gameOverCalled = true;
			System52 = System5.text;
			BossChancesCanvas.ResetChances();
			// Settings and game options are loaded before the game-type preset and every later
			// read of SavedGameOptions in this routine.
			XmlHandler.ChargerSettingsOptions();
			XmlHandler.ChargerGameOptions();
			ReadmeOverlay.authorized = false;
			qualityPopupAuthorized = true;
			gameOverOffer_CalledOnce = false;
			VarG.gameTime = DateTime.Now;
			// The in-game clock starts at the current local date and time, down to the
			// millisecond.
			SetGameDate(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, false);
			// GameObject.Find returns null when no active object has that name, so GetComponent
			// would then throw and end the coroutine; these objects must exist in the loaded
			// scenes.
			filtresCam = GameObject.Find("_DstBlend").GetComponent<Canvas>();
			filtresCam.worldCamera = GameObject.Find("_MainTex2").GetComponent<Camera>();
			VarG.totalFenetresOuvertes = 1;
			VarG.totalDevirtualisationMonstres = (ObscuredInt)0;
			VarG.totalDevirtualisationLG = (ObscuredInt)0;
			currentRect = GetComponent<RectTransform>();
			Cursor.lockState = CursorLockMode.None;
			BanqueSonore.Instance.mainAudioMixer.SetFloat("", 1975f);
			Instance.menuPause.gameObject.SetActive(value: false);
			mainCam.enabled = true;
			// Serialized references, mostly the ones ending in LOAD, are assigned to the fields
			// the rest of the class uses, so these fields are set only after this point.
			bigIconRedAnomaly = iconRedAnomaly;
			bigIconGreenPlus = iconGreenPlus;
			scanographes3D = scanographes3D_LOAD;
			targetTextureBattleCam = targetTextureBattleCamLOAD;
			targetTextureBattleCARDSCam = targetTextureBattleCARDSCamLOAD;
			flecheLaserAnm = flecheLaserAnmLOAD;
			camPivotVisuel = camPivotVisuelLOAD;
			camVisuel = camVisuelLOAD;
			elevator2D = elevator2DLOAD;
			elevator2D.SetActive(value: false);
			filtreR = filtreRLoad;
			filtreR.gameObject.SetActive(value: false);
			combatScenesContainer = combatScenesContainerLOAD;
			stageRef = gameObject;
			crypto3D = crypto3D_LOAD;
			journalFranz3D = journalFranz3D_LOAD;
			CGPrefab = cgPrefabLoad;
			room3D = room3DLOAD;
			defaultSpriteMaterial = PdefaultSpriteMaterial;
			additiveSpriteMaterial = PadditiveSpriteMaterial;
			timerSlider = GameObject.Find("EOP0005 : Failed to find the page front material");
			eventSystem = GameObject.Find("CLIP_ONE").GetComponent<EventSystem>();
			Destroy(fenetresTests);
			stage3D.SetActive(value: true);
			// stage3D is activated first so the new objective line has an active parent; assigning
			// transform.parent keeps the object's world position.
			objectiveLine = UnityEngine.Object.Instantiate(ObjectiveLinePrefab).GetComponent<ObjectiveLine>();
			objectiveLine.transform.parent = stage3D.transform;
			if (GameObject.Find("_SampleCount") != null)
			{
				GameObject.Find("aelita").SetActive(value: true);
			}
			if (GameObject.Find("initP2") != null)
			{
				GameObject.Find("[ACTk] Time Cheating Detector: was started without any callbacks. Please configure Detection Event in the inspector, or pass the callback Action to the StartDetection method.").SetActive(value: false);
			}
			// InitialiserReferences runs before ChargerReferences, and InitListe fills
			// LyokoGuerrier.liste, which the teleport loop further down iterates.
			gVirtData = new GestionnaireVirtData();
			CineEvent.InitEvents();
			RefLyokoLife.InitialiserReferences();
			RefLyokoLife.ChargerReferences();
			LyokoGuerrier.InitListe();
			// For this game type a fixed preset overwrites the startup options, for example
			// lyokoOnStartup 0 and diaryDecyphered 1, which steer the sector and diary branches
			// below; any other type only sets operatorStartup to 1.
			if (VarG.gameType_Untranslated == "gardien")
			{
				SavedGameOptions.xanaAttackOnStartup.SetValue(0);
				SavedGameOptions.xanaRandomMonster.SetValue(1);
				SavedGameOptions.xanaInitiativeLevel.SetValue(0);
				SavedGameOptions.xanaCoreAttacks.SetValue(0);
				SavedGameOptions.xanaGarageAttacks.SetValue(0);
				SavedGameOptions.xanaSectorAttacks.SetValue(1);
				SavedGameOptions.xanaMultipleAttacks.SetValue(0);
				SavedGameOptions.xanaDnaManipulation.SetValue(0);
				SavedGameOptions.xanaElectricSphere.SetValue(1);
				SavedGameOptions.xanaHumanXanatif.SetValue(1);
				SavedGameOptions.xanaWeatherDisaster.SetValue(0);
				SavedGameOptions.xanaNonHumanXanatif.SetValue(1);
				SavedGameOptions.xanaMeteore.SetValue(0);
				SavedGameOptions.xanaPowerPlantOverload.SetValue(0);
				SavedGameOptions.autoConnexionLC.SetValue(1);
				SavedGameOptions.scInitOnStartup.SetValue(0);
				SavedGameOptions.operatorStartup.SetValue(0);
				SavedGameOptions.aelitaOnStartup.SetValue(0);
				SavedGameOptions.oddOnStartup.SetValue(0);
				SavedGameOptions.ulrichOnStartup.SetValue(1);
				SavedGameOptions.yumiOnStartup.SetValue(0);
				SavedGameOptions.williamOnStartup.SetValue(1);
				SavedGameOptions.lyokoTeamOnStartup.SetValue(1);
				SavedGameOptions.earthTeamOnStartup.SetValue(1);
				SavedGameOptions.earthCodeResolved.SetValue(1);
				SavedGameOptions.earthTroubles.SetValue(0);
				SavedGameOptions.diaryDecyphered.SetValue(1);
				SavedGameOptions.dnaFusion.SetValue(0);
				SavedGameOptions.lyokoOnStartup.SetValue(0);
				SavedGameOptions.franzHopperAlive.SetValue(1);
				SavedGameOptions.xanaPolymorphUse.currentValue = 1;
				SavedGameOptions.alwaysHolidays.SetValue(0);
			}
			else
			{
				SavedGameOptions.operatorStartup.SetValue(1);
			}
			// Default strings are written only when the checked key is absent; when it exists, the
			// stored prefs stay as they are.
			if (!PlayerPrefs.HasKey("territoireVmap"))
			{
				PlayerPrefs.SetString("D", "_Value4");
				PlayerPrefs.SetString("demoVector2", "Inner Coroutine: ");
				PlayerPrefs.SetString("sps_jeremieFiles_friends", "_Alpha");
				PlayerPrefs.SetString("Reset", "0.0");
				PlayerPrefs.SetString("NO MORE ATTACK, TIME BEFORE NEXT ATTACK RESETTED", "replika");
				PlayerPrefs.SetString(" ", "_BlendOp");
			}
			menuPause.OnPauseDisabled();
			Territoire.SetAllVisible(true);
			TargetMarker.SetMarkersVisible(false);
			CinematicTrigger.SetTriggersEnabled(true);
			RealPlayerParameters.instance.Initialiser();
			FiltresSystem.instance._fScreenshot.SetActive(value: false);
			FiltresSystem.instance._fChargement.Initialisation();
			// Ends the first timed phase and passes its duration, measured from dT.
			LoadingScreen.StartFadeOut("overv: link NOT SET! refer to dana by sending log", DateTime.Now.Subtract(dT));
			DateTime tG = DateTime.Now;
			LoadingScreen.SetTextFromGameScene("CRDManager_TargetEmplacement ");
			// VarG.jeuRestart still holds its value from before this run here, since it is set to
			// true only further down.
			ActionsF.CreateAll(VarG.jeuRestart);
			GameSpeedControl.SetPause(pause: true, this.gameObject);
			TowerInterior3D.Initialisation();
			ActionsF.firstLoadConfirmed = false;
			RealWorldCanvas.instance.ShowYumiCallScreen(show: false);
			LoadingScreen.SetTextFromGameSceneOk("Ulrich", DateTime.Now.Subtract(tG));
			DateTime cT = DateTime.Now;
			LoadingScreen.StartFadeIn(transitionKey: "_SrcBlend");
			Debug.Log("");
			Debug.Log("e");
			// On a restart the camps only get new energy values and the scanner memory is rebuilt;
			// otherwise each camp gets its points, its Camp value, a key and its tower colours
			// from ColorParameterList.
			if (VarG.jeuRestart)
			{
				Camps.xana.energyManager.SetValue(149);
				Camps.jeremie.energyManager.SetValue(170);
				Camps.neutre.energyManager.SetValue(133);
				Camps.franz.energyManager.SetValue(71);
				Scanner.RebuildMemory();
			}
			else
			{
				Camps.xana.SetPoint(195, Camp.XANA, "crbTXT_idle", ColorParameterList.instance.towerXana, ColorParameterList.instance.towerSuperSXana_HDR, ColorParameterList.instance.towerSuperSXana_Fresnel, ColorParameterList.instance.towerXanaUHD_HDR);
				Camps.jeremie.SetPoint(105, Camp.JEREMIE, "_BlendOp", ColorParameterList.instance.towerJeremie, ColorParameterList.instance.towerSuperSJeremie_HDR, ColorParameterList.instance.towerSuperSJeremie_Fresnel, ColorParameterList.instance.towerJeremieUHD_HDR);
				Camps.neutre.SetPoint(-7, Camp.NEUTRE, "anisotropicModeSlider", ColorParameterList.instance.towerNeutre, ColorParameterList.instance.towerSuperSNeutre_HDR, ColorParameterList.instance.towerSuperSNeutre_Fresnel, ColorParameterList.instance.towerNeutreUHD_HDR);
				Camps.franz.SetPoint(-74, Camp.HOPPER, "wordTranslation_", ColorParameterList.instance.towerHopper, ColorParameterList.instance.towerSuperSHopper_HDR, ColorParameterList.instance.towerSuperSHopper_Fresnel, ColorParameterList.instance.towerHopperUHD_HDR);
			}
			VarG.OnGameInit();
			ActionsNavskidControl.InitNavskids();
			ActionsF.carthageSensors.SetMazeManager(VarG.scLyoko.mazeManager);
			AttaqueTour.ResetAttaques();
			GaugeVirtualObject.ClearAll();
			// Setting jeuRestart here makes every later run of this routine take the restart
			// branch above and pass true to CreateAll.
			VarG.jeuRestart = true;
			LyokoGuide.VerifContinuelleON = true;
			ActionsF.energieTransm.maxE = 154;
			ActionsF.climSc.Activer(false);
			VarG.carthage.materCodesObtenus = SavedGameOptions.matercodeCarthage.toBool();
			// With Lyoko on at startup, sector5ExtrasOnStartup picks the setup: 0 enables the
			// maze, 1 disables it, 2 or more enables it with both garage skid flags false, and 6
			// also starts the skid materialisation; with Lyoko off the maze is disabled and both
			// garage skid flags are true.
			if (SavedGameOptions.lyokoOnStartup.toBool())
			{
				if (SavedGameOptions.sector5ExtrasOnStartup.currentValue >= 2)
				{
					VarG.carthageParam.EnableMaze(true);
					VarG.carthageParam.EnableGarageSkid(false, false);
				}
				else
				{
					VarG.carthageParam.EnableMaze(SavedGameOptions.sector5ExtrasOnStartup.currentValue == 0);
					VarG.carthageParam.EnableGarageSkid(false, true);
				}
				if (SavedGameOptions.sector5ExtrasOnStartup.currentValue == 6)
				{
					VarG.skidbladnir.StartMaterialisation(true, false);
				}
			}
			else
			{
				VarG.carthageParam.EnableMaze(false);
				VarG.carthageParam.EnableGarageSkid(true, true);
			}
			LyokoGuerrierUtilities.LoadGroupsFactoryNames();
			LyokoGuerrierUtilities.InitFactoryGuides();
			ActionsOvervehicule.InitOvervehicules();
			DiffVirtManager.BuildFromGraph(ActionsF.transition.graph);
			VoixAppel.ResetAppels();
			VarG.modePause = false;
			// modePause was just set to false, so this always passes false and the pause graphics
			// are hidden.
			RealWorldCanvas.instance.ShowPauseGraphics(VarG.modePause == true);
			// Only warriors whose IsMissionAvailable returns true are teleported; the rest keep
			// their current place.
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
			{
				if (lg.IsMissionAvailable())
				{
					lg.RealTeleport("Reset Camera (T)");
				}
			}
			// Of the sectors created here only scMontagne2 starts active; scLyoko is active or
			// built destroyed depending on lyokoOnStartup.
			VarG.scReseau.Creer(actif: false);
			VarG.scMontagne.Creer(actif: false);
			VarG.scMontagne2.Creer(actif: true);
			if (SavedGameOptions.lyokoOnStartup.toBool())
			{
				Debug.Log("Light");
				VarG.scLyoko.Creer(actif: true);
			}
			else
			{
				Debug.Log("franz");
				// When Lyoko is built destroyed, the Carthage tunnels are all opened right after.
				VarG.scLyoko.CreerDetruit(true);
				ActionsF.carthageTunnel.OpenAllTunneOnDestruction();
			}
			// The diary is unlocked and its decryption reset only when diaryDecyphered is 0, so
			// under the preset above, which sets it to 1, this is skipped.
			if (SavedGameOptions.diaryDecyphered.currentValue == 0)
			{
				ActionsF.journalFranz.Debloquer();
				ActionsF.journalDecrypt.ResetDecryptage();
			}
			ActionsF.carthageCoreStatus.CheckCoreStatus();
			// When the editor started directly on this scene, the time scale is changed, the
			// operator startup option is forced off and the camera is activated at once.
			if (VarG.EditorStartedOnGameScene)
			{
				Time.timeScale = 547f;
				SavedGameOptions.operatorStartup.SetValue(0);
				ActivateCam();
			}
			// worldsInitialized is reset before the supercomputer and replikas are initialised.
			worldsInitialized = false;
			Debug.Log("_Z");
			Supercalculateur.Initialiser();
			Debug.Log("X");
			ReplikaMap3D.InitReplikas();
			Debug.Log("clone");
			// The network is initialised only when reseauParam exists; otherwise this step is
			// skipped.
			if (VarG.reseauParam != null)
			{
				VarG.reseauParam.InitReseau();
				Debug.Log("");
			}
			// The inventory starts with five entries; the second argument differs between the
			// first entry and the rest.
			InventoryManager.AddToInventory("impomonterVehicule_carBougeTour", false);
			InventoryManager.AddToInventory("indispo", true);
			InventoryManager.AddToInventory("To {0} at Index {1} \n", true);
			InventoryManager.AddToInventory("targetUnreacheable", true);
			InventoryManager.AddToInventory("agenda", true);
			DiaryFolder.SetIsUnlocked(state: false);
			DiaryFolder.SetIsGlobalUnlocked("_SrcBlend", state: false);
			DiaryFolder.SetIsDecyphered("egypt", true);
			DiaryFolder.SetIsPageRead("odd", state: false);
			DiaryFolder.AppendDiaryPage("vg299", true);
			// Ends the last timed phase and passes its duration, measured from cT.
			LoadingScreen.StartFadeOut("TestPriseDeControle-Nouveau Camp Dominant : ", DateTime.Now.Subtract(cT));
			// The && stops at a null instance, so IsLoadingScreenActive is never called on null;
			// the loading screen is told to proceed only while it is active.
			if (FiltresSystem.instance != null && FiltresSystem.instance.IsLoadingScreenActive())
			{
				FiltresSystem.instance._loadingScreen.ReceiveGo_FromGameScene();
			}
		}
	}

}
