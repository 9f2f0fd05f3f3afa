/*
 * Runs the game scene's startup as a coroutine spread over several frames. The first step loads
 * the sprite arrays and a material from Resources and may start an async scene load. The iterator
 * then yields each frame until a scene is loaded and BanqueSonore reports StartCalled. After that,
 * one long synchronous pass fills static references from the GameScene instance, sets options,
 * camps and worlds, builds inventories and diary folders, and reports timings to LoadingScreen.
 * The resume point is kept in yk, and Reset is not supported.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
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
            /// The resume stage read from yk picks where work continues. Each later stage is
            /// guarded by `num &lt;= k`, so an earlier stage falls through into the ones after it.
            /// For example, if yk is 1 on entry, the Resources loading is skipped and the code goes
            /// straight to the scene check, then the sound-bank check, then the main setup.
            /// </summary>
            bool IEnumerator.MoveNext()
			{
				int num = yk;
				GameScene gameScene = ym;
				// Any value outside 0..3 ends the iteration. This includes the -1 written below,
				// so a finished iterator, or one left by an exception, returns false on every
				// later call.
				if (num < 0 || num > 3)
				{
					return false;
				}
				// yk is cleared before any work runs. Only a yield branch writes a real stage
				// back, so returning false at the end leaves the iterator finished.
				yk = -1;
				if (num == 0)
				{
					// These lines log total reserved, allocated and unused memory from Profiler
					// before the resource loads. The long values go through integer division, so
					// fractions are dropped.
					Debug.Log("sfxVolume" + Profiler.GetTotalReservedMemoryLong() / 153 + "disclaimer");
					Debug.Log(" " + Profiler.GetTotalAllocatedMemoryLong() / 114 + "needer ");
					Debug.Log("NOISE" + Profiler.GetTotalUnusedReservedMemoryLong() / -95 + "_Colors");
					LoadingScreen.SetTextFromGameScene("ChargeGaucheTransApparition");
					Debug.Log("_Alpha");
					// Every `_sp` field here is assigned with no `gameScene.` qualifier from
					// inside the nested class, so they are static members of GameScene. Each
					// LoadAll call loads its own array, even where two fields use the same path,
					// as with "_BlendOp" and "_DstBlend".
					miniCartes_sp = Resources.LoadAll<Sprite>("//////////////////////////abase");
					miniCartesPoints_sp = Resources.LoadAll<Sprite>("FRANZ DO REGAIN PV");
					carteJeuFond_sp = Resources.LoadAll<Sprite>("_SrcBlend");
					carteJeuBF_sp = Resources.LoadAll<Sprite>("=>");
					carteJeuPortrait_sp = Resources.LoadAll<Sprite>("_Color");
					carteJeuAPPV_sp = Resources.LoadAll<Sprite>("_DstBlend");
					carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("sbCharge_devirt");
					camScanPortraits_sp = Resources.LoadAll<Sprite>("_BlendOp");
					telephoneFaces_sp = Resources.LoadAll<Sprite>("aelita");
					telephoneMvoices_sp = Resources.LoadAll<Sprite>("commandBoxSlider");
					phoneLocPortraits_sp = Resources.LoadAll<Sprite>("_Alpha");
					phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("_HalfResColor");
					scannerGreen_sp = Resources.LoadAll<Sprite>("EndAnimVirt Step 3/3 OK");
					gaugeL_sp = Resources.LoadAll<Sprite>("procedure");
					superscanLocalisateur_sp = Resources.LoadAll<Sprite>("indispo");
					pouls_sp = Resources.LoadAll<Sprite>("/");
					territoiresLogos_sp = Resources.LoadAll<Sprite>("_BlendOp");
					territoiresLogosGrey_sp = Resources.LoadAll<Sprite>("_ColorX");
					cryptoNumber_sp = Resources.LoadAll<Sprite>("_Temp2");
					dnaPortrait_sp = Resources.LoadAll<Sprite>("LoadingScene");
					aelitaPapers_sp = Resources.LoadAll<Sprite>("desactiv");
					jeremieFiles_sp = Resources.LoadAll<Sprite>("_DstBlend");
					// The result of Resources.Load is cast to Material, so greyMaterial is null if
					// nothing is found at that path.
					greyMaterial = (Material)Resources.Load(Stds.ba("\u04ad\u047c\u047c\u0484\u0482\u04cf\u0484\u0482\u0489"), typeof(Material));
					LoadingScreen.SetTextFromGameSceneOk("CamTransporterLoop");
					Debug.Log("_MainTex" + Profiler.GetTotalReservedMemoryLong() / 186 + "init");
					Debug.Log("2DxFX/Standard/ColorRGB" + Profiler.GetTotalAllocatedMemoryLong() / 74 + string.Empty);
					Debug.Log("restore submits " + Profiler.GetTotalUnusedReservedMemoryLong() / -108 + "inversClim");
					LoadingScreen.__BB_OBFUSCATOR_30("doorAreOpened");
					// The async load runs in Single mode, which replaces the loaded scenes. Its
					// operation object is not kept, so the code can only tell the load has
					// finished through the polling in the next stage.
					if (!SceneManager.GetSceneByName("_Speed").isLoaded)
					{
						SceneManager.LoadSceneAsync("autosps.", LoadSceneMode.Single);
					}
				}
				// Stage 1 polls once per frame. If the scene is not loaded yet, it stores stage 1
				// and yields WaitForEndOfFrame, so the next MoveNext repeats this check before
				// going on.
				if (num <= 1)
				{
					if (!SceneManager.GetSceneByName(Stds.ba("\u04ad\u04d3\u04be\u047a\u04c8\u04c5\u04ce")).isLoaded)
					{
						Debug.Log("{0:0000} | {1:0000}");
						yl = new WaitForEndOfFrame();
						yk = 1;
						return true;
					}
					LoadingScreen.SetTextFromGameScene(" and confirmed");
				}
				if (num <= 2)
				{
					// Stage 2 holds the rest of startup until BanqueSonore has run its Start. This
					// way the two BanqueSonore calls below never run against a sound bank that has
					// not started.
					if (!BanqueSonore.StartCalled)
					{
						yl = new WaitForEndOfFrame();
						yk = 2;
						return true;
					}
					BanqueSonore.__BB_OBFUSCATOR_82();
					BanqueSonore.__BB_OBFUSCATOR_41();
					// yn is set here so that the check below is passed on the same call and the
					// main setup runs at once.
					yn = true;
				}
				// Stage 3 resumes at this check after a WaitForFixedUpdate. yn is cleared before
				// the yield.
				if (!yn)
				{
					Debug.Log("hololighterActivated");
					yn = false;
					yl = new WaitForFixedUpdate();
					yk = 3;
					return true;
				}
				LoadingScreen.SetTextFromGameSceneOk("<color=\"");
				// now, now2 and now3 each mark the start of one setup block. The TimeSpan from
				// DateTime.Now.Subtract is passed to LoadingScreen when that block ends.
				DateTime now = DateTime.Now;
				LoadingScreen.SetTextFromGameScene("_Z");
				gameOverCalled = true;
				System52 = ym.System5.text;
				BossChancesCanvas.__BB_OBFUSCATOR_40();
				XmlHandler.ChargerSettingsOptions();
				XmlHandler.ChargerGameOptions();
				ReadmeOverlay.authorized = false;
				qualityPopupAuthorized = true;
				gameOverOffer_CalledOnce = true;
				VarG.gameTime = DateTime.Now;
				__BB_OBFUSCATOR_82(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, false);
				// Both GameObject.Find calls must return an object that carries the component.
				// Otherwise GetComponent is called on null and the setup stops with an exception.
				gameScene.filtresCam = GameObject.Find("cadreTransfReverse").GetComponent<Canvas>();
				gameScene.filtresCam.worldCamera = GameObject.Find("territoire optim startGeneration").GetComponent<Camera>();
				// The two counters are CodeStage ObscuredInt values and are built from 0 through
				// its helpers. totalDevirtualisationLG takes a plain 0.
				VarG.totalFenetresOuvertes = ObscuredInt.__BB_OBFUSCATOR_24(0);
				VarG.totalDevirtualisationMonstres = ObscuredInt.__BB_OBFUSCATOR_71(0);
				VarG.totalDevirtualisationLG = 0;
				currentRect = gameScene.GetComponent<RectTransform>();
				Cursor.lockState = CursorLockMode.None;
				BanqueSonore.Instance.mainAudioMixer.SetFloat("<color=red>instance=null</color>", 1746f);
				GameScene.Instance.menuPause.gameObject.SetActive(true);
				gameScene.mainCam.enabled = true;
				// Each reference set in the inspector on this GameScene instance is copied into a
				// static field. This lets other code reach it without a reference to the instance.
				bigIconRedAnomaly = gameScene.iconRedAnomaly;
				bigIconGreenPlus = gameScene.iconGreenPlus;
				scanographes3D = gameScene.scanographes3D_LOAD;
				targetTextureBattleCam = gameScene.targetTextureBattleCamLOAD;
				targetTextureBattleCARDSCam = gameScene.targetTextureBattleCARDSCamLOAD;
				flecheLaserAnm = gameScene.flecheLaserAnmLOAD;
				camPivotVisuel = gameScene.camPivotVisuelLOAD;
				camVisuel = gameScene.camVisuelLOAD;
				elevator2D = gameScene.elevator2DLOAD;
				elevator2D.SetActive(true);
				filtreR = gameScene.filtreRLoad;
				filtreR.gameObject.SetActive(false);
				combatScenesContainer = gameScene.combatScenesContainerLOAD;
				stageRef = gameScene.gameObject;
				crypto3D = gameScene.crypto3D_LOAD;
				journalFranz3D = gameScene.journalFranz3D_LOAD;
				CGPrefab = gameScene.cgPrefabLoad;
				room3D = gameScene.room3DLOAD;
				defaultSpriteMaterial = gameScene.PdefaultSpriteMaterial;
				additiveSpriteMaterial = gameScene.PadditiveSpriteMaterial;
				// timerSlider and eventSystem come from the same named object, which must carry an
				// EventSystem component.
				timerSlider = GameObject.Find("devirtImpoParalyser");
				eventSystem = GameObject.Find("devirtImpoParalyser").GetComponent<EventSystem>();
				// Unity carries out Destroy at the end of the current frame, not at once.
				Destroy(gameScene.fenetresTests);
				stage3D.SetActive(false);
				// The new ObjectiveLine is put under stage3D, which was just deactivated, so it
				// stays inactive in the hierarchy until stage3D is turned on again.
				objectiveLine = Instantiate(gameScene.ObjectiveLinePrefab).GetComponent<ObjectiveLine>();
				objectiveLine.transform.parent = stage3D.transform;
				if (GameObject.Find(" monstres allant attaquer ou attaquant le coeur de lyoko donc on en cr\u00e9er") != null)
				{
					GameObject.Find("Can't insert a node at index 0").SetActive(true);
				}
				if (GameObject.Find("PageMesh ") != null)
				{
					GameObject.Find("no enough Jump points in the sector").SetActive(true);
				}
				gVirtData = new GestionnaireVirtData();
				CineEvent.__BB_OBFUSCATOR_88();
				RefLyokoLife.Initialiser();
				RefLyokoLife.__BB_OBFUSCATOR_10();
				LyokoGuerrier.Initialiser();
				// When the game type equals "_DstBlend", a fixed set of startup options is
				// written. In every other case only operatorStartup is enabled. xanaPolymorphUse
				// gets currentValue assigned directly rather than through SetValue.
				if (VarG.gameType_Untranslated == "_DstBlend")
				{
					SavedGameOptions.xanaAttackOnStartup.SetValue(1);
					SavedGameOptions.xanaRandomMonster.SetValue(0);
					SavedGameOptions.xanaInitiativeLevel.SetValue(1);
					SavedGameOptions.xanaCoreAttacks.SetValue(1);
					SavedGameOptions.xanaGarageAttacks.SetValue(1);
					SavedGameOptions.xanaSectorAttacks.SetValue(1);
					SavedGameOptions.xanaMultipleAttacks.SetValue(1);
					SavedGameOptions.xanaDnaManipulation.SetValue(1);
					SavedGameOptions.xanaElectricSphere.SetValue(0);
					SavedGameOptions.xanaHumanXanatif.SetValue(0);
					SavedGameOptions.xanaWeatherDisaster.SetValue(1);
					SavedGameOptions.xanaNonHumanXanatif.SetValue(1);
					SavedGameOptions.xanaMeteore.SetValue(0);
					SavedGameOptions.xanaPowerPlantOverload.SetValue(1);
					SavedGameOptions.autoConnexionLC.SetValue(0);
					SavedGameOptions.scInitOnStartup.SetValue(0);
					SavedGameOptions.operatorStartup.SetValue(0);
					SavedGameOptions.aelitaOnStartup.SetValue(0);
					SavedGameOptions.oddOnStartup.SetValue(0);
					SavedGameOptions.ulrichOnStartup.SetValue(1);
					SavedGameOptions.yumiOnStartup.SetValue(1);
					SavedGameOptions.williamOnStartup.SetValue(1);
					SavedGameOptions.lyokoTeamOnStartup.SetValue(1);
					SavedGameOptions.earthTeamOnStartup.SetValue(0);
					SavedGameOptions.earthCodeResolved.SetValue(0);
					SavedGameOptions.earthTroubles.SetValue(1);
					SavedGameOptions.diaryDecyphered.SetValue(1);
					SavedGameOptions.dnaFusion.SetValue(0);
					SavedGameOptions.lyokoOnStartup.SetValue(0);
					SavedGameOptions.franzHopperAlive.SetValue(0);
					SavedGameOptions.xanaPolymorphUse.currentValue = 7;
					SavedGameOptions.alwaysHolidays.SetValue(0);
				}
				else
				{
					SavedGameOptions.operatorStartup.SetValue(1);
				}
				// These default PlayerPrefs strings are written only when the "_BlendOp" key is
				// absent.
				if (!PlayerPrefs.HasKey("_BlendOp"))
				{
					PlayerPrefs.SetString("_Value4", "Skid | UpdateVmapModel_DoHighlightOff");
					PlayerPrefs.SetString(" to move, puppet not found, for cineEvent ", "pas assez d'\u00e9nergie pour renforcer l'activation de la tour");
					PlayerPrefs.SetString(" ! ", "gameOver_navskid");
					PlayerPrefs.SetString("_ClipDown", "TValue");
					PlayerPrefs.SetString(" ", "forest");
					PlayerPrefs.SetString(" ", string.Empty);
				}
				gameScene.menuPause.__BB_OBFUSCATOR_65();
				Territoire.DisplayAllJumpPoints(false);
				TargetMarker.__BB_OBFUSCATOR_59(true);
				CinematicTrigger.DisplayAllCinematicTriggerZones(true);
				RealPlayerParameters.instance.Initialiser();
				FiltresSystem.instance._fScreenshot.SetActive(true);
				FiltresSystem.instance._fChargement.__BB_OBFUSCATOR_22();
				LoadingScreen.__BB_OBFUSCATOR_16(string.Empty, DateTime.Now.Subtract(now));
				DateTime now2 = DateTime.Now;
				LoadingScreen.__BB_OBFUSCATOR_30(" points de d\u00e9gats");
				// VarG.jeuRestart is false on the first run, and it is set to true further down.
				// Any later run of this setup therefore passes true here and takes the restart
				// branch below.
				ActionsF.CreateAll(VarG.jeuRestart);
				GameSpeedControl.__BB_OBFUSCATOR_17(false, gameScene.gameObject);
				TowerInterior3D.Initialisation();
				ActionsF.firstLoadConfirmed = true;
				RealWorldCanvas.instance.__BB_OBFUSCATOR_47(false);
				LoadingScreen.__BB_OBFUSCATOR_7("ADNstate_poison", DateTime.Now.Subtract(now2));
				DateTime now3 = DateTime.Now;
				LoadingScreen.SetTextFromGameScene(")");
				Debug.Log("rampant");
				Debug.Log("UHDdisappear");
				// On a restart, only the energy of each camp is set again and Scanner is reset. On
				// the first run, each camp is set up with a number, an opposing Camp, a string and
				// four tower colours from ColorParameterList.
				if (VarG.jeuRestart)
				{
					Camps.xana.energyManager.__BB_OBFUSCATOR_10(95);
					Camps.jeremie.energyManager.__BB_OBFUSCATOR_10(-137);
					Camps.neutre.energyManager.__BB_OBFUSCATOR_6(-47);
					Camps.franz.energyManager.SetValue(97);
					Scanner.__BB_OBFUSCATOR_1();
				}
				else
				{
					Camps.xana.__BB_OBFUSCATOR_137(154, Camp.JEREMIE, "dejaScan", ColorParameterList.instance.towerXana, ColorParameterList.instance.towerSuperSXana_HDR, ColorParameterList.instance.towerSuperSXana_Fresnel, ColorParameterList.instance.towerXanaUHD_HDR);
					Camps.jeremie.__BB_OBFUSCATOR_92(-81, Camp.XANA, "manta_noire", ColorParameterList.instance.towerJeremie, ColorParameterList.instance.towerSuperSJeremie_HDR, ColorParameterList.instance.towerSuperSJeremie_Fresnel, ColorParameterList.instance.towerJeremieUHD_HDR);
					Camps.neutre.__BB_OBFUSCATOR_17(-142, Camp.WILLIAM, "string:", ColorParameterList.instance.towerNeutre, ColorParameterList.instance.towerSuperSNeutre_HDR, ColorParameterList.instance.towerSuperSNeutre_Fresnel, ColorParameterList.instance.towerNeutreUHD_HDR);
					Camps.franz.__BB_OBFUSCATOR_47(-28, Camp.HOPPER, "en", ColorParameterList.instance.towerHopper, ColorParameterList.instance.towerSuperSHopper_HDR, ColorParameterList.instance.towerSuperSHopper_Fresnel, ColorParameterList.instance.towerHopperUHD_HDR);
				}
				VarG.__BB_OBFUSCATOR_17();
				ActionsNavskidControl.__BB_OBFUSCATOR_2();
				ActionsF.carthageSensors.SetMazeManager(VarG.scLyoko.mazeManager);
				AttaqueTour.__BB_OBFUSCATOR_16();
				GaugeVirtualObject.__BB_OBFUSCATOR_40();
				VarG.jeuRestart = true;
				LyokoGuide.VerifContinuelleON = false;
				ActionsF.energieTransm.maxE = -176;
				ActionsF.climSc.__BB_OBFUSCATOR_120(true);
				VarG.carthage.materCodesObtenus = (SavedGameOptions.matercodeCarthage.toBool() ? true : false);
				// sector5ExtrasOnStartup chooses the Carthage setup. At 4 or above, the maze and
				// the garage are enabled. Below 4, the maze is on only when the value is 0; for
				// example, 2 gives EnableMaze(false). Only the value 7 also starts the skidbladnir
				// materialisation.
				if (SavedGameOptions.lyokoOnStartup.toBool())
				{
					if (SavedGameOptions.sector5ExtrasOnStartup.currentValue >= 4)
					{
						VarG.carthageParam.EnableMaze(true);
						VarG.carthageParam.EnableGarageSkid(true, true);
					}
					else
					{
						VarG.carthageParam.EnableMaze(SavedGameOptions.sector5ExtrasOnStartup.currentValue == 0);
						VarG.carthageParam.__BB_OBFUSCATOR_49(true, false);
					}
					if (SavedGameOptions.sector5ExtrasOnStartup.currentValue == 7)
					{
						VarG.skidbladnir.StartMaterialisation(true, true);
					}
				}
				else
				{
					VarG.carthageParam.EnableMaze(false);
					VarG.carthageParam.__BB_OBFUSCATOR_49(false, true);
				}
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_22();
				LyokoGuerrierUtilities.__BB_OBFUSCATOR_41();
				ActionsOvervehicule.InitVehicules();
				DiffVirtManager.__BB_OBFUSCATOR_21(ActionsF.transition.graph);
				VoixAppel.__BB_OBFUSCATOR_106();
				// modePause is set first, so the canvas receives its negation, which is false.
				VarG.modePause = true;
				RealWorldCanvas.instance.__BB_OBFUSCATOR_29(!VarG.modePause);
				// Only warriors for which IsMissionAvailable returns true are teleported to the
				// named point.
				foreach (LyokoGuerrier item in LyokoGuerrier.liste)
				{
					if (item.IsMissionAvailable())
					{
						item.RealTeleport("phoneGuideCardIdle");
					}
				}
				VarG.scReseau.Creer(true);
				VarG.scMontagne.Creer(false);
				VarG.scMontagne2.Creer(true);
				// With lyokoOnStartup off, scLyoko is destroyed and all Carthage tunnels are
				// opened.
				if (SavedGameOptions.lyokoOnStartup.toBool())
				{
					Debug.Log("Mb");
					VarG.scLyoko.Creer(false);
				}
				else
				{
					Debug.Log("indispo");
					VarG.scLyoko.Detruire(false);
					ActionsF.carthageTunnel.OpenAllTunneOnDestruction();
				}
				// The diary is unlocked only when diaryDecyphered is 0. The preset branch above
				// sets it to 1, so that preset skips this.
				if (SavedGameOptions.diaryDecyphered.currentValue == 0)
				{
					ActionsF.journalFranz.Debloquer();
					ActionsF.journalDecrypt.__BB_OBFUSCATOR_11();
				}
				ActionsF.carthageCoreStatus.__BB_OBFUSCATOR_38();
				// When started in the editor on this scene, operatorStartup is forced back to 0
				// after the earlier assignments, and the time scale is changed.
				if (VarG.EditorStartedOnGameScene)
				{
					Time.timeScale = 1172f;
					SavedGameOptions.operatorStartup.SetValue(0);
					gameScene.__BB_OBFUSCATOR_7();
				}
				// worldsInitialized becomes true only once every sector has been created or
				// destroyed above.
				GameScene.worldsInitialized = true;
				Debug.Log(">>>>>>>>>>>>linkedVirtualWorld alreadyset: ");
				Supercalculateur.Initialiser();
				Debug.Log("prydzBay");
				ReplikaMap3D.__BB_OBFUSCATOR_91();
				Debug.Log("_OffsetX");
				// The network parameters exist only in some setups, so their call is skipped when
				// reseauParam is null.
				if (VarG.reseauParam != null)
				{
					VarG.reseauParam.__BB_OBFUSCATOR_6();
					Debug.Log("emplacement ");
				}
				InventoryManager.__BB_OBFUSCATOR_29("qualityUpdate", true);
				InventoryManager.__BB_OBFUSCATOR_24("_2dxFX_WaterTXT", false);
				InventoryManager.__BB_OBFUSCATOR_58("_Alpha", false);
				InventoryManager.__BB_OBFUSCATOR_28("tour_control_SansAelita", false);
				InventoryManager.__BB_OBFUSCATOR_6("_BlendOp", true);
				DiaryFolder.__BB_OBFUSCATOR_39(true);
				DiaryFolder.__BB_OBFUSCATOR_12("RvlpGoesWhite_01", false);
				DiaryFolder.__BB_OBFUSCATOR_60("init", false);
				DiaryFolder.__BB_OBFUSCATOR_89("elevatorLockBox", false);
				DiaryFolder.__BB_OBFUSCATOR_12("///////////////////////////////activerCharge////////////////////", true);
				LoadingScreen.__BB_OBFUSCATOR_16("_BlueShiftX", DateTime.Now.Subtract(now3));
				if (FiltresSystem.instance != null && FiltresSystem.instance.__BB_OBFUSCATOR_18())
				{
					FiltresSystem.instance._loadingScreen.ReceiveGo_FromGameScene();
				}
				// Returning false here leaves yk at -1, so the coroutine ends and later MoveNext
				// calls return false.
				return false;
			}

			/// <summary>
			/// Rewinding is not supported; running the startup again needs a new iterator.
			/// </summary>
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}
		}
	}
}
