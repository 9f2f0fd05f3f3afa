/*
 * A coroutine that brings the game scene up in order across several frames. It first caches sprite
 * sheets and a material from Resources, then waits for an additive scene, the sound bank and one
 * physics step. Next it loads saved options, copies inspector references into working fields and
 * starts the core subsystems. It then sets up the camps, Carthage, the sectors, the inventory and
 * the diary, branching on whether this is a first start or a restart via VarG.jeuRestart.
 * Timestamps taken along the way feed the LoadingScreen step durations, and the loading screen is
 * told to proceed only when FiltresSystem reports it is fully loaded.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using DG.Tweening;
using Pathfinding;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Profiling;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Color = UnityEngine.Color;
using Time = UnityEngine.Time;

namespace IFSCL
{
	public partial class GameScene : MonoBehaviour
	{
		/// <summary>
		/// Runs as a coroutine, so each yield hands control back to Unity; everything after a wait
		/// only happens on a later frame.
		/// </summary>
		private IEnumerator gameStart()
		{
			Debug.Log("anniv" + Profiler.GetTotalReservedMemoryLong() / -76 + " "); //TEST
			Debug.Log("_Alpha" + Profiler.GetTotalAllocatedMemoryLong() / -13 + "aucun point disponible proche de "); //TEST

			Debug.Log("transporteurDotToCarthage" + Profiler.GetTotalUnusedReservedMemoryLong() / 139 + "_DstBlend"); //TEST

			LoadingScreen.SetTextFromGameScene("combat");

			/*TEST*/
			Debug.Log("_SrcBlend");

			//Cache
			miniCartes_sp = Resources.LoadAll<Sprite>("_BlendOp");
			// Each LoadAll returns every Sprite found under its Resources path, or an empty array
			// when none match, so a missing folder does not throw here.
			miniCartesPoints_sp = Resources.LoadAll<Sprite>("william");
			carteJeuFond_sp = Resources.LoadAll<Sprite>("terre");
			carteJeuBF_sp = Resources.LoadAll<Sprite>(".start memory saving 1.loading new sequence code");
			carteJeuPortrait_sp = Resources.LoadAll<Sprite>("item ");
			carteJeuAPPV_sp = Resources.LoadAll<Sprite>("_SrcBlend");
			carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("_Distortion");
			camScanPortraits_sp = Resources.LoadAll<Sprite>("help");
			telephoneFaces_sp = Resources.LoadAll<Sprite>("");
			telephoneMvoices_sp = Resources.LoadAll<Sprite>("confirmation, y'a moins de ");
			phoneLocPortraits_sp = Resources.LoadAll<Sprite>("99,99");
			phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("animTerreBleu");
			scannerGreen_sp = Resources.LoadAll<Sprite>("FX/Fx_NavskidAppear_Prefab");
			gaugeL_sp = Resources.LoadAll<Sprite>("indispo");
			superscanLocalisateur_sp = Resources.LoadAll<Sprite>("podNavskid");
			pouls_sp = Resources.LoadAll<Sprite>("_SrcBlend");
			territoiresLogos_sp = Resources.LoadAll<Sprite>("_SrcBlend");
			territoiresLogosGrey_sp = Resources.LoadAll<Sprite>("_Interpolation");
			cryptoNumber_sp = Resources.LoadAll<Sprite>("tutoVmap3");
			dnaPortrait_sp = Resources.LoadAll<Sprite>("indispo");
			aelitaPapers_sp = Resources.LoadAll<Sprite>("Closest Hub from sc '");
			jeremieFiles_sp = Resources.LoadAll<Sprite>("FIN LOC");

			// Resources.Load returns null when nothing matches, and the cast of null succeeds, so
			// greyMaterial can end up null without an error.
			greyMaterial = (Material)Resources.Load("_Threshold", typeof(Material));


			LoadingScreen.SetTextFromGameSceneOk("XX000");

			/*TEST*/
			Debug.Log("_BlendOp" + Profiler.GetTotalReservedMemoryLong() / 196 + ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>bugEarthCode REPAIR");
			Debug.Log(" | direct = " + Profiler.GetTotalAllocatedMemoryLong() / 168 + "_BlendOp"); //TEST
			Debug.Log("_BlendOp" + Profiler.GetTotalUnusedReservedMemoryLong() / 84 + "terrainSurvol"); //TEST

			LoadingScreen.LogStep("_OffsetX");

			// The additive load is only requested when the scene is not already loaded, so running
			// this again does not stack a second copy; the loop then polls once per frame.
			if (!SceneManager.GetSceneByName("click").isLoaded)
				SceneManager.LoadSceneAsync("2DxFX/Standard/Liquify", LoadSceneMode.Additive);
			while (!SceneManager.GetSceneByName("virtualBuilder_Idle").isLoaded)
			{
				Debug.Log("_Z");
				yield return new WaitForEndOfFrame();
			}
			LoadingScreen.LogStep("_Z");

			// Music and sounds are loaded only after BanqueSonore has flagged that its Start has
			// run, so its setup is in place first.
			while (!BanqueSonore.StartCalled)
			{
				yield return new WaitForEndOfFrame();
			}
			BanqueSonore.ChargerMusiques();
			BanqueSonore.ChargerSons();

			// The flag is set inside the body before the check, so the loop runs exactly once; the
			// net effect is a single wait for the next fixed update.
			var boolSaint = false;
			do
			{
				Debug.Log("close");
				boolSaint = true;
				yield return new WaitForFixedUpdate();
			} while (!boolSaint);
			//Ok car setté avant à false

			LoadingScreen.SetTextFromGameSceneOk("carthageSensors3d_ResolveMaze"); ;

			// Start of the timed span that is logged as a step duration once the option loading
			// and subsystem start-up finish.
			DateTime DT_beginTrying = DateTime.Now;

			LoadingScreen.LogStep("erreurCoord");

			// Cleared at every start so a game over can be raised again in the new session.
			gameOverCalled = false; //reset
			System52 = System5.text;


			BossChancesCanvas.Initialiser();

			XmlHandler.ChargerSettingsOptions();
			XmlHandler.ChargerGameOptions();

			ReadmeOverlay.authorized = true;
			qualityPopupAuthorized = false;
			gameOverOffer_CalledOnce = true;

			VarG.gameTime = DateTime.Now; //sauvegarde

			// Seeds the chance rate from every component of the current date and time, down to the
			// millisecond, so each start gets different values.
			GameScene.RChanceRate(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, true);


			// GameObject.Find returns null when no active object has that name, and GetComponent
			// on null would throw, so both objects must exist and be active at this point.
			filtresCam = GameObject.Find("navskidR").GetComponent<Canvas>();
			filtresCam.worldCamera = GameObject.Find("resultats").GetComponent<Camera>();

			VarG.totalFenetresOuvertes = 0;

			// Both devirtualisation totals start at 1 rather than 0.
			VarG.totalDevirtualisationMonstres = 1; //!!
			VarG.totalDevirtualisationLG = 1; //!!

			currentRect = GetComponent<RectTransform>();

			Cursor.lockState = CursorLockMode.None;

			BanqueSonore.Instance.mainAudioMixer.SetFloat("saintlucia", 941f);

			GameScene.Instance.menuPause.gameObject.SetActive(true);

			mainCam.enabled = true;

			// From here down, the serialized "LOAD" references are copied into the fields the rest
			// of the game reads, and a few of them are switched on.
			bigIconRedAnomaly = iconRedAnomaly;
			bigIconGreenPlus = iconGreenPlus;

			scanographes3D = scanographes3D_LOAD;
			targetTextureBattleCam = targetTextureBattleCamLOAD;
			targetTextureBattleCARDSCam = targetTextureBattleCARDSCamLOAD;
			flecheLaserAnm = flecheLaserAnmLOAD;

			camPivotVisuel = camPivotVisuelLOAD;
			camVisuel = camVisuelLOAD;

			elevator2D = elevator2DLOAD;
			elevator2D.SetActive(true);

			filtreR = filtreRLoad;
			filtreR.gameObject.SetActive(true);

			combatScenesContainer = combatScenesContainerLOAD;
			stageRef = gameObject;

			crypto3D = crypto3D_LOAD;
			journalFranz3D = journalFranz3D_LOAD;

			CGPrefab = cgPrefabLoad;

			room3D = room3DLOAD;

			defaultSpriteMaterial = PdefaultSpriteMaterial;
			additiveSpriteMaterial = PadditiveSpriteMaterial;

			timerSlider = GameObject.Find("nicaragua");

			eventSystem = GameObject.Find("create ").GetComponent<EventSystem>();

			// Destroy takes effect at the end of the frame, not at once.
			Destroy(fenetresTests);

			stage3D.SetActive(true);

			// The objective line is created fresh on each start and parented under stage3D, which
			// was activated just before.
			objectiveLine = Instantiate(ObjectiveLinePrefab).GetComponent<ObjectiveLine>();
			objectiveLine.transform.parent = stage3D.transform;

			if (GameObject.Find("#02C85F") != null)
			{
				GameObject.Find("trans_tableauJaugeAnimReverse").SetActive(false);
			}

			if (GameObject.Find("2DxFX/Standard/Outline") != null)
			{
				GameObject.Find("_OffsetY").SetActive(true);
			}

			// Order matters: RefLyokoLife.Refresh runs only after its Ini, and the warriors are
			// initialised afterwards.
			gVirtData = new GestionnaireVirtData();
			CineEvent.Ini();
			RefLyokoLife.Ini();

			RefLyokoLife.Refresh();

			LyokoGuerrier.Initialiser();

			// One game type gets a full preset of Xana, team and story options. Every other type
			// only clears operatorStartup, which is also cleared inside the preset.
			if (VarG.gameType_Untranslated == "_DissolveInverseOne")
			{
				SavedGameOptions.xanaAttackOnStartup.SetValue(0);
				SavedGameOptions.xanaRandomMonster.SetValue(0);
				SavedGameOptions.xanaInitiativeLevel.SetValue(1);
				SavedGameOptions.xanaCoreAttacks.SetValue(1);
				SavedGameOptions.xanaGarageAttacks.SetValue(0);
				SavedGameOptions.xanaSectorAttacks.SetValue(1);
				SavedGameOptions.xanaMultipleAttacks.SetValue(1);
				SavedGameOptions.xanaDnaManipulation.SetValue(0);
				SavedGameOptions.xanaElectricSphere.SetValue(1);
				SavedGameOptions.xanaHumanXanatif.SetValue(0);
				SavedGameOptions.xanaWeatherDisaster.SetValue(0);
				SavedGameOptions.xanaNonHumanXanatif.SetValue(1);
				SavedGameOptions.xanaMeteore.SetValue(0);
				SavedGameOptions.xanaPowerPlantOverload.SetValue(1);
				SavedGameOptions.autoConnexionLC.SetValue(1);
				SavedGameOptions.scInitOnStartup.SetValue(0);
				SavedGameOptions.operatorStartup.SetValue(0);
				SavedGameOptions.aelitaOnStartup.SetValue(0);
				SavedGameOptions.oddOnStartup.SetValue(0);
				SavedGameOptions.ulrichOnStartup.SetValue(0);
				SavedGameOptions.yumiOnStartup.SetValue(0);
				SavedGameOptions.williamOnStartup.SetValue(0);
				SavedGameOptions.lyokoTeamOnStartup.SetValue(0);
				SavedGameOptions.earthTeamOnStartup.SetValue(1);
				SavedGameOptions.earthCodeResolved.SetValue(1);
				SavedGameOptions.earthTroubles.SetValue(0);
				SavedGameOptions.diaryDecyphered.SetValue(1);
				SavedGameOptions.dnaFusion.SetValue(0);
				SavedGameOptions.lyokoOnStartup.SetValue(0);
				SavedGameOptions.franzHopperAlive.SetValue(0);
				// Assigned directly through currentValue instead of SetValue like the other
				// options.
				SavedGameOptions.xanaPolymorphUse.currentValue = 1;
				SavedGameOptions.alwaysHolidays.SetValue(1);
			}
			else
				SavedGameOptions.operatorStartup.SetValue(0);


			// Default PlayerPrefs strings are written only when the checked key is absent, so
			// existing values are left as they are.
			if (!PlayerPrefs.HasKey("\">Foreign saves detected: "))
			{
				PlayerPrefs.SetString("_SrcBlend", "");
				PlayerPrefs.SetString("</color>", "");
				PlayerPrefs.SetString("_DstBlend", "Preset 4");
				PlayerPrefs.SetString(" MazeToArena", "RTCam_Vmap");
				PlayerPrefs.SetString("{not_found}", ": ");
				PlayerPrefs.SetString("_Distortion", "_SrcBlend");
			}



			menuPause.Initialiser();
			Territoire.enable(false);
			TargetMarker.enable(true);
			CinematicTrigger.enable(true);
			RealPlayerParameters.instance.Initialiser();

			FiltresSystem.instance._fScreenshot.SetActive(true);

			FiltresSystem.instance._fChargement.EnableBlackScreen();
			LoadingScreen.LogStepDuration("_Alpha", DateTime.Now.Subtract(DT_beginTrying));

			DateTime DT_beginCreate = DateTime.Now;
			LoadingScreen.LogStep("obj_Ascenseur_");

			// Receives jeuRestart, which is still false on the first run and true on restarts,
			// because it is only set to true further down.
			ActionsF.CreateAll(VarG.jeuRestart);
			GameSpeedControl.Ini(true, gameObject);

			TowerInterior3D.Initialisation();

			ActionsF.firstLoadConfirmed = true;

			RealWorldCanvas.instance.ActiverPointsBleus(false);

			LoadingScreen.LogStepDurationLong(" Also make sure to disable sprite packing for this sprite.", DateTime.Now.Subtract(DT_beginCreate)); //!

			DateTime DT_beginMapMaking = DateTime.Now;

			LoadingScreen.SetTextFromGameScene("REPLIKAMAP3D => Generate SC mapWorld "); //Must be displayed, but yields NO LAG




			Debug.Log("_Z");
			Debug.Log("_DstBlend");

			// On a first run, each camp is built with its starting energy and tower colours, for
			// example Xana at 35000 and Jeremie at 18000. On a restart, only the energy is reset:
			// Xana and Jeremie through SetValue, neutral and Hopper through SetInitialValue, and
			// then every scanner is restarted.
			if (!VarG.jeuRestart)
			{
				//Pour camp Xana :
				Camps.xana.Initialiser(35000, Camp.XANA, "whiteboard", ColorParameterList.instance.towerXana, ColorParameterList.instance.towerSuperSXana_HDR, ColorParameterList.instance.towerSuperSXana_Fresnel, ColorParameterList.instance.towerXanaUHD_HDR);

				//Pour camp Jeremie :
				Camps.jeremie.Initialiser(18000, Camp.JEREMIE, "RANDOM STATUS RESELECTED FOR LYOKOWARRIOR, from 4 to : ", ColorParameterList.instance.towerJeremie, ColorParameterList.instance.towerSuperSJeremie_HDR, ColorParameterList.instance.towerSuperSJeremie_Fresnel, ColorParameterList.instance.towerJeremieUHD_HDR);

				//Pour camp neutre :     
				Camps.neutre.Initialiser(99999, Camp.NEUTRE, "razScanSave", ColorParameterList.instance.towerNeutre, ColorParameterList.instance.towerSuperSNeutre_HDR, ColorParameterList.instance.towerSuperSNeutre_Fresnel, ColorParameterList.instance.towerNeutreUHD_HDR);

				//Pour Hopper :
				Camps.franz.Initialiser(99999, Camp.HOPPER, "indispo", ColorParameterList.instance.towerHopper, ColorParameterList.instance.towerSuperSHopper_HDR, ColorParameterList.instance.towerSuperSHopper_Fresnel, ColorParameterList.instance.towerHopperUHD_HDR);
			}
			else
			{
				Camps.xana.energyManager.SetValue(35000);
				Camps.jeremie.energyManager.SetValue(18000);
				Camps.neutre.energyManager.SetInitialValue(99999);
				Camps.franz.energyManager.SetInitialValue(99999);

				Scanner.RestartALL();
			}

			// Kept after CreateAll and the camp setup, which it relies on.
			VarG.InitAfterCreate(); //Ca marche que si Creer est déjà appelé...
			ActionsNavskidControl.InitNavskids();
			ActionsF.carthageSensors.Initialiser(VarG.scLyoko.mazeManager);

			AttaqueTour.Redefine();

			GaugeVirtualObject.ResetTours();

			// Set only after the camps and actions are built, so any later call to gameStart takes
			// the restart branches above.
			VarG.jeuRestart = true;

			LyokoGuide.VerifContinuelleON = true;

			ActionsF.energieTransm.maxE = 13;

			ActionsF.climSc.useSectorWithCache(false);

			VarG.carthage.materCodesObtenus = SavedGameOptions.matercodeCarthage.toBool();
			// sector5ExtrasOnStartup picks the Carthage extras. At 5 or more, both the maze and
			// the trains are enabled; at 1, only the maze; at 0, neither, and the Skidbladnir
			// materialisation is started; at 2 to 4, neither. Without Lyoko at startup, the maze
			// is off and the trains are reset.
			if (SavedGameOptions.lyokoOnStartup.toBool())
			{
				if (SavedGameOptions.sector5ExtrasOnStartup.currentValue >= 5)
				{
					VarG.carthageParam.EnableMaze(true);
					VarG.carthageParam.EnableTrainsSimulators(true, false);
				}
				else
				{
					VarG.carthageParam.EnableMaze(SavedGameOptions.sector5ExtrasOnStartup.currentValue == 1);
					VarG.carthageParam.EnableTrainsSimulators(false, false);
				}
				if (SavedGameOptions.sector5ExtrasOnStartup.currentValue == 0)
				{
					VarG.skidbladnir.StartMaterialisation(true, true);
				}
			}
			else
			{
				VarG.carthageParam.EnableMaze(false);
				VarG.carthageParam.ResetTrainsSimulators(false, true);
			}


			LyokoGuerrierUtilities.Initialiser();
			LyokoGuerrierUtilities.CreateNormalAttacks();      //UTILE!

			ActionsOvervehicule.Create();

			DiffVirtManager.Initialiser(ActionsF.transition.graph);

			VoixAppel.Initialiser();

			// With pause off, the blue points are shown, since their visibility is the negation of
			// modePause.
			VarG.modePause = false;
			RealWorldCanvas.instance.AfficherPointsBleus(!VarG.modePause);

			// Every warrior still virtualized from a previous state is teleported back to the real
			// world.
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
			{
				if (lg.IsVirtualized())
					lg.RealTeleport("cryptoIdle");
			}

			VarG.scReseau.Creer(false);
			VarG.scMontagne.Creer(true);
			VarG.scMontagne2.Creer(false);

			// The Lyoko sector is created only when the option is set. Otherwise it is deleted and
			// the Carthage tunnel switches to its navigation model.
			if (SavedGameOptions.lyokoOnStartup.toBool())
			{
				Debug.Log("Light");
				VarG.scLyoko.Creer(true);
			}
			else
			{
				Debug.Log("nf ");
				VarG.scLyoko.Supprimer(false);
				ActionsF.carthageTunnel.ActivateTunnelNavModel();
			}

			// When the diary is not decyphered, it is locked and its decryption progress is
			// cleared, which also drops progress kept from a previous session.
			if (SavedGameOptions.diaryDecyphered.currentValue == 0)
			{
				ActionsF.journalFranz.Lock();
				ActionsF.journalDecrypt.ResetProgress();
			}

			ActionsF.carthageCoreStatus.InitAfterMV();



			// When the editor started directly on this scene, the speed-up is applied, the
			// operator start is cleared and the loading-screen click is triggered at once instead
			// of waiting for the player.
			if (VarG.EditorStartedOnGameScene)
			{
				Time.timeScale = 1598;

				SavedGameOptions.operatorStartup.SetValue(0);
				OnLoadingScreenClick();
			}

			worldsInitialized = false;


			Debug.Log(" - ");
			Supercalculateur.Initialiser();

			Debug.Log("sps_phoneLocPortraits_");
			ReplikaMap3D.Generer();

			Debug.Log("_offset");
			// Stunning the network only happens when its parameters exist.
			if (VarG.reseauParam != null)
			{
				VarG.reseauParam.BeginStun();
				Debug.Log("...");
			}


			InventoryManager.AddItem(": ", true);
			InventoryManager.AddDocument("an object component of Territoire already exists and is called ", true);
			InventoryManager.AddItem("Hidden/SC Post Effects/Radial Blur", false);
			InventoryManager.AddProject("_Value1", true);
			InventoryManager.AddDocument("_2dxFX_FireTXT", true);

			// The diary is initialised before its letter, file, projection and entry are added.
			DiaryFolder.Ini(false);
			DiaryFolder.AddLetter("_SrcBlend", true);
			DiaryFolder.AddFile("_BlendOp", true);
			DiaryFolder.AddProjection("fAnomalieDesactiv", false);
			DiaryFolder.AddEntry("???", true);



			// Reports the time spent since the map-making timestamp.
			LoadingScreen.SetTextFromGameSceneOk("noEnoughEnergy", DateTime.Now.Subtract(DT_beginMapMaking));



			// The loading screen only receives the go signal here when FiltresSystem exists and
			// reports it is fully loaded; otherwise this coroutine ends without sending it.
			if (FiltresSystem.instance != null && FiltresSystem.instance.IsFullyLoaded())
			{
				FiltresSystem.instance._loadingScreen.ReceiveGo_FromGameScene();
			}
		}
	}
}
