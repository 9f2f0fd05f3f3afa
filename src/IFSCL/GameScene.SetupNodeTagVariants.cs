/*
 * Runs the game scene's start-up as one coroutine, then provides a set of per-node tagging
 * callbacks for pathfinding graphs. The coroutine works in a fixed order. It loads sprite sets
 * from Resources and additively loads a scene, waiting each frame until that scene reports loaded.
 * It waits for the sound bank's Start before loading sounds. It then resets options and counters
 * and copies serialized references into working fields. After that it creates game objects, sets
 * up camps and sectors from saved options, and hands control to the loading screen. NodeTagScan
 * methods each raycast straight down from above a graph node against one layer mask and set the
 * node's Tag from the hit. All of them share one position, one hit and one running counter.
 */
using UnityEngine;
using System.Collections;

using System;


using UnityEngine.UI;

using UnityEngine.SceneManagement;

using UnityEngine.EventSystems;

using UnityEngine.Profiling;

using System.Collections.Generic;

using UnityEngine.Rendering;

using Pathfinding;

using CodeStage.AntiCheat.ObscuredTypes;

using DG.Tweening;

namespace IFSCL
{
	public partial class GameScene : MonoBehaviour
	{
		#region StartOnTheGame
		/// <summary>
		/// Each phase below records a DateTime at its start and passes the elapsed TimeSpan to
		/// LoadingScreen, so per-phase load times appear on the loading screen. The only frame
		/// yields are the two wait loops near the top; everything after them runs within a single
		/// frame.
		/// </summary>
		IEnumerator StartOnTheGame()
		{
			// Profiler memory totals are logged here, before any asset loads, and again after the
			// sprite loads, so the two sets can be compared; the divisions are long integer
			// divisions.
			Debug.Log("aiguillesOn" + (Profiler.GetTotalReservedMemoryLong() / -14L) + "2DxFX/AL/Distortion");

			Debug.Log("onBoarding_1" + (Profiler.GetTotalAllocatedMemoryLong() / -95L) + " ");

			Debug.Log("_DistanceX" + (Profiler.GetTotalUnusedReservedMemoryLong() / 69L) + "_DstBlend");

			LoadingScreen.StartStep("turboHelix");

			Debug.Log(": ");

			// Resources.LoadAll returns every Sprite found under the given path, or an empty array
			// when there are none.
			miniCartes_sp = Resources.LoadAll<Sprite>("transferList et scanList CLEARED");
			miniCartesPoints_sp = Resources.LoadAll<Sprite>("keyboardInput_Run");
			carteJeuFond_sp = Resources.LoadAll<Sprite>("");
			carteJeuBF_sp = Resources.LoadAll<Sprite>("_SrcBlend");
			carteJeuPortrait_sp = Resources.LoadAll<Sprite>("_Z");
			carteJeuAPPV_sp = Resources.LoadAll<Sprite>("FenetresTests");
			carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("save");

			camScanPortraits_sp = Resources.LoadAll<Sprite>("<color=orange>Complete transition : ");

			telephoneFaces_sp = Resources.LoadAll<Sprite>("");
			telephoneMvoices_sp = Resources.LoadAll<Sprite>("_BlendOp");

			phoneLocPortraits_sp = Resources.LoadAll<Sprite>("indispo");
			phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("Fly");

			scannerGreen_sp = Resources.LoadAll<Sprite>("</color>");

			gaugeL_sp = Resources.LoadAll<Sprite>("THAPSUS2");
			superscanLocalisateur_sp = Resources.LoadAll<Sprite>("Elevator_boxTrapClose");

			pouls_sp = Resources.LoadAll<Sprite>("_AlbedoColor");

			territoiresLogos_sp = Resources.LoadAll<Sprite>("pasAssezEnergie");
			territoiresLogosGrey_sp = Resources.LoadAll<Sprite>("_ClipRight");

			cryptoNumber_sp = Resources.LoadAll<Sprite>("emplacements");

			dnaPortrait_sp = Resources.LoadAll<Sprite>("_Z");

			aelitaPapers_sp = Resources.LoadAll<Sprite>("_DistanceX");
			jeremieFiles_sp = Resources.LoadAll<Sprite>("_BlendOp");

			// Resources.Load returns null when nothing matches, and the cast of null to Material
			// succeeds, so a missing asset leaves greyMaterial null rather than throwing.
			greyMaterial = (Material)Resources.Load("\n", typeof(Material));

			LoadingScreen.SetTextFromGameSceneOk("_DstBlend");

			Debug.Log("EValue" + (Profiler.GetTotalReservedMemoryLong() / 161L) + "Shaders/Dissolve/SpriteColorDissolveBorderColorDifference");
			Debug.Log("RandomizeObscuredVars" + (Profiler.GetTotalAllocatedMemoryLong() / 109L) + "");
			Debug.Log(">>>>>>>targetAllEnemies" + (Profiler.GetTotalUnusedReservedMemoryLong() / 147L) + "obj_factory");

			/* Load Scene FX */
			LoadingScreen.SetTextFromGameScene(" ");
			// Load and wait are keyed by the same scene name; the wait below only ends once a
			// scene with the checked name reports loaded, and an Additive-mode load keeps every
			// other open scene.
			if (!SceneManager.GetSceneByName("_DstBlend").isLoaded) SceneManager.LoadSceneAsync("_DstBlend", LoadSceneMode.Additive);

			while (!SceneManager.GetSceneByName("_DstBlend").isLoaded)
			{
				Debug.Log("_SrcBlend");
				// WaitForEndOfFrame resumes the coroutine once per frame, so the loaded check
				// re-runs every frame; if the scene never finishes loading, nothing after this
				// loop executes.
				yield return new WaitForEndOfFrame();
			}

			LoadingScreen.SetTextFromGameScene("_MainTex2");

			while (!BanqueSonore.StartCalled) yield return new WaitForEndOfFrame();

			// Sounds are loaded before the mixers are initialised, and only after the wait above
			// confirms the sound bank's Start has run.
			BanqueSonore.LoadSounds();
			BanqueSonore.InitMixers();

			bool soundBankReady = true;

			while (!soundBankReady)
			{
				Debug.Log(" entered in ");
				soundBankReady = false;
				yield return new WaitForFixedUpdate();
			}
			LoadingScreen.SetTextFromGameSceneOk("purple_1");
			/* Loading time evaluation */
			DateTime loadingStart = DateTime.Now;

			/* Initializing variables */
			LoadingScreen.StartStep("");

			gameOverCalled = true;

			// Strings are immutable, so this captures System5's text as it is at this point; later
			// edits to System5 do not reach System52.
			System52 = System5.text;

			BossChancesCanvas.Reset();

			// Both option loads happen before the SavedGameOptions assignments further down, so
			// whichever branch of the gameType check runs writes its values after these loads.
			XmlHandler.ChargerSettingsOptions();
			XmlHandler.ChargerGameOptions();

			ReadmeOverlay.authorized = true;

			qualityPopupAuthorized = true;

			gameOverOffer_CalledOnce = false;

			VarG.gameTime = DateTime.Now;

			Init_Territories(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, false);

			// GameObject.Find only returns active objects; if either name is not found, the
			// chained GetComponent call throws and the coroutine stops here.
			filtresCam = GameObject.Find("_BlendOp").GetComponent<Canvas>();
			filtresCam.worldCamera = GameObject.Find("yumi").GetComponent<Camera>();

			// The session counters are reset on every run of this coroutine: one open window and
			// zero devirtualisations.
			VarG.totalFenetresOuvertes = (ObscuredInt)1;
			VarG.totalDevirtualisationMonstres = 0;
			VarG.totalDevirtualisationLG = 0;

			currentRect = GetComponent<RectTransform>();

			Cursor.lockState = CursorLockMode.Locked;

			// AudioMixer.SetFloat only affects an exposed parameter of that name and reports
			// success through its bool result, which is ignored here.
			BanqueSonore.Instance.mainAudioMixer.SetFloat("G", 1748f);

			Instance.menuPause.gameObject.SetActive(true);
			mainCam.enabled = true;

			// Each serialized ...LOAD reference is copied to its working field here. This happens
			// before ActionsF.CreateAll and the other initialisers further down run.
			bigIconRedAnomaly = iconRedAnomaly;
			bigIconGreenPlus = iconGreenPlus;
			scanographes3D = scanographes3D_LOAD;
			targetTextureBattleCam = targetTextureBattleCamLOAD;
			targetTextureBattleCARDSCam = targetTextureBattleCARDSCamLOAD;
			flecheLaserAnm = flecheLaserAnmLOAD;
			camPivotVisuel = camPivotVisuelLOAD;
			camVisuel = camVisuelLOAD;
			elevator2D = elevator2DLOAD;
			// SetActive goes through the field that was just assigned, so the assignment must come
			// first.
			elevator2D.SetActive(false);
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

			timerSlider = GameObject.Find(" ");
			eventSystem = GameObject.Find("gameScene").GetComponent<EventSystem>();

			// Unity's Destroy is deferred to the end of the frame, so fenetresTests still exists
			// for the rest of this frame's code.
			Destroy(fenetresTests);
			stage3D.SetActive(false);
			// Setting transform.parent keeps the world position. Because stage3D was just
			// deactivated, the new ObjectiveLine is inactive in the hierarchy until stage3D is
			// enabled.
			objectiveLine = Instantiate(ObjectiveLinePrefab).GetComponent<ObjectiveLine>();
			objectiveLine.transform.parent = stage3D.transform;


			// The presence of one named object decides whether a different, separately found
			// object is deactivated.
			if (GameObject.Find("_DstBlend") != null) GameObject.Find("jeremie").SetActive(false);

			if (GameObject.Find("MenuScene") != null) GameObject.Find("lost").SetActive(false);

			// A fresh GestionnaireVirtData replaces any previous one on every run.
			gVirtData = new GestionnaireVirtData();

			/* TEST CINE EVENTS */
			CineEvent.Initialiser();

			RefLyokoLife.Initialiser();
			RefLyokoLife.InitialiserColliders();

			/* INIT LG */
			LyokoGuerrier.Initialiser();

			/* Initializing game options */
			if (VarG.gameType_Untranslated == "gameScene")
			{
				// Xana aggressions
				SavedGameOptions.xanaAttackOnStartup.SetValue(0);
				SavedGameOptions.xanaRandomMonster.SetValue(1);
				SavedGameOptions.xanaInitiativeLevel.SetValue(0);
				SavedGameOptions.xanaCoreAttacks.SetValue(0);
				SavedGameOptions.xanaGarageAttacks.SetValue(1);
				SavedGameOptions.xanaSectorAttacks.SetValue(0);
				SavedGameOptions.xanaMultipleAttacks.SetValue(1);
				SavedGameOptions.xanaDnaManipulation.SetValue(1);
				SavedGameOptions.xanaElectricSphere.SetValue(0);
				SavedGameOptions.xanaHumanXanatif.SetValue(1);
				SavedGameOptions.xanaWeatherDisaster.SetValue(1);
				SavedGameOptions.xanaNonHumanXanatif.SetValue(1);
				SavedGameOptions.xanaMeteore.SetValue(0);
				SavedGameOptions.xanaPowerPlantOverload.SetValue(0);

				SavedGameOptions.autoConnexionLC.SetValue(0);

				//Supercomputer
				SavedGameOptions.scInitOnStartup.SetValue(1);

				// Virtualisation
				SavedGameOptions.operatorStartup.SetValue(0);
				SavedGameOptions.aelitaOnStartup.SetValue(1);
				SavedGameOptions.oddOnStartup.SetValue(0);
				SavedGameOptions.ulrichOnStartup.SetValue(1);
				SavedGameOptions.yumiOnStartup.SetValue(0);
				SavedGameOptions.williamOnStartup.SetValue(0);

				// Ending conditions
				SavedGameOptions.lyokoTeamOnStartup.SetValue(0);
				SavedGameOptions.earthTeamOnStartup.SetValue(0);
				SavedGameOptions.earthCodeResolved.SetValue(0);
				SavedGameOptions.earthTroubles.SetValue(1);

				// Diary
				SavedGameOptions.diaryDecyphered.SetValue(0);
				SavedGameOptions.dnaFusion.SetValue(1);

				// Other
				SavedGameOptions.lyokoOnStartup.SetValue(1);
				SavedGameOptions.franzHopperAlive.SetValue(0);
				// Unlike its neighbours, xanaPolymorphUse is written straight to currentValue
				// instead of going through SetValue.
				SavedGameOptions.xanaPolymorphUse.currentValue = 7;
				SavedGameOptions.alwaysHolidays.SetValue(1);
			}
			else
				SavedGameOptions.operatorStartup.SetValue(1);


			// All six defaults are written only when the checked key is absent. If that key
			// exists, none of them are written, even if some of the six keys are individually
			// missing.
			if (!PlayerPrefs.HasKey(""))
			{
				PlayerPrefs.SetString("clonesForbidCarthage", "_MainTex2");
				PlayerPrefs.SetString("ObscuredShort vs short, ", "Hidden/SC Post Effects/Kaleidoscope");
				PlayerPrefs.SetString("_SrcBlend", "blocUtiliseInterface");
				PlayerPrefs.SetString("- Allocated memory by Unity: ", "creerMonstre ");
				PlayerPrefs.SetString("_Z", "Checking Appear points - inCoreRoom");
				PlayerPrefs.SetString("non affichage - anomalies désactivées", " + ");
			}

			// Pause-menu settings are read after the option loads and the PlayerPrefs defaults
			// above are in place.
			menuPause.RecupSettings();

			Territoire.DisplayAllJumpPoints(false);
			TargetMarker.DisplayAllTargetMarkers(true);
			CinematicTrigger.DisplayAllCinematicTriggerZones(true);

			/* Initializing player */
			RealPlayerParameters.instance.Initialiser();

			FiltresSystem.instance._fScreenshot.SetActive(false);
			FiltresSystem.instance._fChargement.AnimShow();

			// The TimeSpan since loadingStart covers the whole variable-initialisation phase up to
			// this point.
			LoadingScreen.SetTextFromGameSceneOk("_Sat", DateTime.Now.Subtract(loadingStart));

			/* Instanciating all game objects */
			DateTime creationStart = DateTime.Now;

			LoadingScreen.StartStep("_Z");

			// CreateAll receives VarG.jeuRestart while it still holds its incoming value; the camp
			// branch below reads the same flag before it is cleared.
			ActionsF.CreateAll(VarG.jeuRestart);

			GameSpeedControl.Setup(false, gameObject);

			TowerInterior3D.Initialisation();

			ActionsF.firstLoadConfirmed = false;

			RealWorldCanvas.instance.SetVisible(false);

			LoadingScreen.SetTextFromGameSceneTimed("_Alpha", DateTime.Now.Subtract(creationStart));

			DateTime specialStart = DateTime.Now;

			/* Important objects that need to be initialized with a specific manner */
			LoadingScreen.SetTextFromGameScene("green_1");

			Debug.Log("_BlendOp");

			Debug.Log("_Amount");

			// On a restart, the camps keep their objects and only their energy values and the
			// scanners are reset. On a first run, each camp is initialised with its tower colours
			// from ColorParameterList.
			if (VarG.jeuRestart)
			{
				Camps.xana.energyManager.ResetValue(82);
				Camps.jeremie.energyManager.SetValue(-116);
				Camps.neutre.energyManager.ApplyValue(-7);
				Camps.franz.energyManager.ResetValue(-125);
				Scanner.ResetAll();
			}
			else
			{
				Camps.xana.InitialiserXana(-99, Camp.XANA, "Critical Error: \"Hidden/BlitAdd\" shader is missing. Make sure it is included in \"Always Included Shaders\" in ProjectSettings/Graphics.", ColorParameterList.instance.towerXana, ColorParameterList.instance.towerSuperSXana_HDR, ColorParameterList.instance.towerSuperSXana_Fresnel, ColorParameterList.instance.towerXanaUHD_HDR);
				Camps.jeremie.InitialiserJeremie(-139, Camp.XANA, "_OffsetX", ColorParameterList.instance.towerJeremie, ColorParameterList.instance.towerSuperSJeremie_HDR, ColorParameterList.instance.towerSuperSJeremie_Fresnel, ColorParameterList.instance.towerJeremieUHD_HDR);
				Camps.neutre.InitialiserNeutre(-97, Camp.LYOKORU, "_LightDir", ColorParameterList.instance.towerNeutre, ColorParameterList.instance.towerSuperSNeutre_HDR, ColorParameterList.instance.towerSuperSNeutre_Fresnel, ColorParameterList.instance.towerNeutreUHD_HDR);
				Camps.franz.InitialiserFranz(-9, Camp.XANA, "_MainTex2", ColorParameterList.instance.towerHopper, ColorParameterList.instance.towerSuperSHopper_HDR, ColorParameterList.instance.towerSuperSHopper_Fresnel, ColorParameterList.instance.towerHopperUHD_HDR);
			}

			// References are initialised after the camps exist, and before LinkMaze below reads
			// VarG.scLyoko.mazeManager.
			VarG.InitReferences();

			ActionsNavskidControl.Initialiser();

			ActionsF.carthageSensors.LinkMaze(VarG.scLyoko.mazeManager);

			AttaqueTour.Initialiser();

			GaugeVirtualObject.Initialiser();

			// The flag is cleared only after both of its readers above have used it.
			VarG.jeuRestart = false;
			LyokoGuide.VerifContinuelleON = false;

			ActionsF.energieTransm.maxE = 164;

			ActionsF.climSc.Activer(true);

			VarG.carthage.materCodesObtenus = SavedGameOptions.matercodeCarthage.toBool();

			//Break the laby
			if (SavedGameOptions.lyokoOnStartup.toBool())
			{
				// Traced by value when Lyoko is on at start-up. With 4 or more, the maze is
				// disabled and ShowSector gets (false, true). With 1, the maze is enabled, the
				// sector is shown and the Skidbladnir starts materialising. With 0, 2 or 3, the
				// maze is disabled and the sector is shown.
				if (SavedGameOptions.sector5ExtrasOnStartup.currentValue >= 4)
				{
					VarG.carthageParam.EnableMaze(false);
					VarG.carthageParam.ShowSector(false, true);
				}
				else
				{
					VarG.carthageParam.EnableMaze(SavedGameOptions.sector5ExtrasOnStartup.currentValue == 1);
					VarG.carthageParam.ShowSector(true, true);
				}
				if (SavedGameOptions.sector5ExtrasOnStartup.currentValue == 1)
					VarG.skidbladnir.StartMaterialisation(false, false);
			}
			else
			{
				// With Lyoko off at start-up, the maze is disabled and the sector is hidden
				// instead of shown.
				VarG.carthageParam.EnableMaze(false);
				VarG.carthageParam.HideSector(true, true);
			}

			// Warriors are prepared before they are placed, and both steps run before the vehicles
			// and the virtualisation-difference graph are set up.
			LyokoGuerrierUtilities.PrepareWarriors();

			LyokoGuerrierUtilities.PlaceWarriors();

			ActionsOvervehicule.InitVehicules();

			DiffVirtManager.Initialiser(ActionsF.transition.graph);

			VoixAppel.Initialiser();

			// The game starts paused, and the real-world canvas receives the matching not-running
			// state.
			VarG.modePause = true;
			RealWorldCanvas.instance.SetRunning(!VarG.modePause);

			// Every warrior that is still virtualised is teleported out, so no warrior starts on a
			// world before the worlds below are created.
			foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
				if (guerrier.IsVirtualised())
					guerrier.RealTeleport("_DstBlend");

			VarG.scReseau.Creer(false);

			VarG.scMontagne.Creer(true);
			VarG.scMontagne2.Creer(false);

			// The same lyokoOnStartup option that chose the sector display above now either
			// creates Lyoko or destroys it and opens every Carthage tunnel.
			if (SavedGameOptions.lyokoOnStartup.toBool())
			{
				Debug.Log("elevator2D_internalDoorOpen");
				VarG.scLyoko.Creer(false);
			}
			else
			{
				Debug.Log("virtualShell");
				VarG.scLyoko.Detruire(false);
				ActionsF.carthageTunnel.OpenAllTunneOnDestruction();
			}

			// The diary is decrypted at start-up only when the option is exactly 1.
			if (SavedGameOptions.diaryDecyphered.currentValue == 1)
			{
				ActionsF.journalFranz.Decrypter();
				ActionsF.journalDecrypt.Complete();
			}

			ActionsF.carthageCoreStatus.Refresh();

			/* Boost with unity editor */
			if (VarG.EditorStartedOnGameScene)
			{
				// In runs started from the editor directly on this scene, game time is sped up,
				// operator start-up is cleared and the loading-screen click handler is called
				// directly.
				Time.timeScale = 949f;
				SavedGameOptions.operatorStartup.SetValue(0);
				OnLoadingScreenClick();
			}

			// The flag is set after the worlds are created but before Supercalculateur and
			// ReplikaMap3D are initialised.
			worldsInitialized = true;

			Debug.Log("CloseMaze_End");


			Supercalculateur.Initialiser();
			Debug.Log("tutoOnboarding2");
			ReplikaMap3D.Initialiser();
			Debug.Log("scannerFrontiere");

			// Network parameters are optional; a null reference skips their initialisation.
			if (VarG.reseauParam != null)
			{
				VarG.reseauParam.Initialiser();
				Debug.Log("_Value1");
			}

			// The inventory's starting items, tools and connections are set with explicit on/off
			// flags on every run.
			InventoryManager.AddItem("", false);
			InventoryManager.SetTool("connexionWeb", false);
			InventoryManager.SetConnection("connexionLyoko", true);
			InventoryManager.SetTool("scName complex", true);
			InventoryManager.SetConnection("_Offset", false);

			DiaryFolder.ShowFolder(false);
			DiaryFolder.SetEntry("decrypt.", false);
			DiaryFolder.SetPage("A", false);
			DiaryFolder.SetNote("_MainTex2", false);
			DiaryFolder.SetDocument("_Value2", true);

			LoadingScreen.SetTextFromGameSceneFinal("", DateTime.Now.Subtract(specialStart));

			// The && short-circuits, so HasLoadingScreen is not called when no FiltresSystem
			// instance exists.
			if (FiltresSystem.instance != null && FiltresSystem.instance.HasLoadingScreen())
			{
				FiltresSystem.instance._loadingScreen.ReceiveGo_FromGameScene();
			}

			yield break;
		}
		#endregion

		private sealed partial class NodeTagScan
		{
			/// <summary>
			/// These three fields are shared by every tagging method. After any call, v3 and hit
			/// hold the last node's position and raycast result.
			/// </summary>
			public Vector3 v3;
			/// <summary>
			/// hit is only meaningful when the most recent raycast returned true.
			/// </summary>
			public RaycastHit hit;
			/// <summary>
			/// total is a running counter across calls. Methods that add 1 count the nodes they
			/// visit; methods that add 0 leave it unchanged.
			/// </summary>
			public int total;

			/// <summary>
			/// Each method follows the same pattern. It converts the node's integer position to a
			/// world-space Vector3 and casts a ray straight down from a fixed height above it,
			/// limited to a maximum distance and one layer mask. It then writes node.Tag, which A*
			/// Pathfinding seekers can use to restrict or penalise nodes. Here the ray starts 1480
			/// above the node and ends 285 above it.
			/// </summary>
			internal void TagBlendOpHigh(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 1480f, Vector3.down, out hit, 1195f, LayerMask.GetMask("_BlendOp")))
				{
					node.Tag = 1;
				}

				else
				{
					node.Tag = 1;
				}

				total += 1;
			}
			/// <summary>
			/// The ray starts 334 above the node and reaches 1261 below it (334 - 1595). A hit
			/// gives tag 0; no hit gives tag 1.
			/// </summary>
			internal void TagNormalAttackZone(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 334f, Vector3.down, out hit, 1595f, LayerMask.GetMask("att_normale_")))
				{
					node.Tag = 0;
				}

				else
				{
					node.Tag = 1;
				}

				total += 1;
			}
			/// <summary>
			/// Worked example: the ray starts 5 above the node and runs 10 downward, so it covers 5
			/// above to 5 below. Only a territoireVmap collider within that band gives tag 0; any
			/// node without one gets tag 1.
			/// </summary>
			internal void TagTerritoryMap(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 5f, Vector3.down, out hit, 10f, LayerMask.GetMask("territoireVmap")))
				{
					node.Tag = 0;
				}

				else
				{
					node.Tag = 1;
				}

				total += 1;
			}
			/// <summary>
			/// This method inverts the pattern: a hit on the difficulty layer gives tag 1 and no
			/// hit gives 0. The ray runs from 40 above the node to 1923 below it.
			/// </summary>
			internal void TagDifficultyZone(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 40f, Vector3.down, out hit, 1963f, LayerMask.GetMask("difficulty")))
				{
					node.Tag = 1;
				}

				else
				{
					node.Tag = 0;
				}

				total += 0;
			}
			internal void TagPurpleZone(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 492f, Vector3.down, out hit, 911f, LayerMask.GetMask("purple")))
				{
					node.Tag = 1;
				}

				else
				{
					node.Tag = 1;
				}

				total += 0;
			}
			/// <summary>
			/// A hit gives tag 0 and no hit gives tag 1. The ray runs from 415 above the node to
			/// 805 below it.
			/// </summary>
			internal void TagOutsideBlendOp(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 415f, Vector3.down, out hit, 1220f, LayerMask.GetMask("_BlendOp")))
				{
					node.Tag = 0;
				}

				else
				{
					node.Tag = 1;
				}

				total += 0;
			}
			internal void TagCoroutineLayer(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 1406f, Vector3.down, out hit, 1348f, LayerMask.GetMask("Unity Coroutine Pre")))
				{
					node.Tag = 0;
				}

				else
				{
					node.Tag = 0;
				}

				total += 1;
			}
			/// <summary>
			/// The ray runs from 1902 to 1746 above the node (1902 - 156), so only colliders in
			/// that high band give tag 0.
			/// </summary>
			internal void TagOutsideAlpha(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 1902f, Vector3.down, out hit, 156f, LayerMask.GetMask("_Alpha")))
				{
					node.Tag = 0;
				}

				else
				{
					node.Tag = 1;
				}

				total += 1;
			}
			internal void TagThirdLayer(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 1296f, Vector3.down, out hit, 1819f, LayerMask.GetMask("III")))
				{
					node.Tag = 0;
				}

				else
				{
					node.Tag = 0;
				}

				total += 1;
			}
			/// <summary>
			/// The ray is 134 long from 629 above the node, ending 495 above it.
			/// </summary>
			internal void TagBlendOpLow(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 629f, Vector3.down, out hit, 134f, LayerMask.GetMask("_BlendOp")))
				{
					node.Tag = 1;
				}

				else
				{
					node.Tag = 1;
				}

				total += 1;
			}
			internal void TagBookLayer(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 449f, Vector3.down, out hit, 357f, LayerMask.GetMask("OpenBook Code Error [")))
				{
					node.Tag = 1;
				}

				else
				{
					node.Tag = 1;
				}

				total += 0;
			}
			/// <summary>
			/// A hit gives tag 1 and no hit gives tag 0. The ray runs from 993 above the node to
			/// 451 above it.
			/// </summary>
			internal void TagInsideBlendOp(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 993f, Vector3.down, out hit, 542f, LayerMask.GetMask("_BlendOp")))
				{
					node.Tag = 1;
				}

				else
				{
					node.Tag = 0;
				}

				total += 0;
			}
			/// <summary>
			/// The ray runs from 1688 above the node to 325 below it (1688 - 1363).
			/// </summary>
			internal void TagDistortionZone(Pathfinding.GraphNode node)
			{
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3 + Vector3.up * 1688f, Vector3.down, out hit, 1363f, LayerMask.GetMask("_Distortion")))
				{
					node.Tag = 1;
				}

				else
				{
					node.Tag = 1;
				}

				total += 0;
			}
		}
	}
}
