/*
 * Runs the game scene's per-frame loop and a few scene-level helpers. Each frame advances the
 * fictional clock and flushes pending energy stats. While time runs, it ticks many subsystems'
 * timers, spreading the heavier ones across frames with the shared counters fastLoop (a four-frame
 * cycle) and slowLoop (a sixteen-frame cycle). It then checks key shortcuts that open the agenda
 * or save a screenshot. The other methods handle entering pause, pathfinding graph setup,
 * reboot-wave toggles, warrior face lookup and clock-to-minutes conversion.
 */
using System;
using System.IO;
using DG.Tweening;
using Pathfinding;
using UnityEngine;
using UnityEngine.Rendering;

namespace IFSCL
{
	public partial class GameScene : MonoBehaviour
	{
		public void Update()
		{
			// Time.deltaTime is scaled by Time.timeScale, so the fictional clock stops while the
			// game speed is zero.
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds((double)Time.deltaTime);
			if (EndGameStats.isEnergyFileDirty)
			{
				EndGameStats.DoStampEnergyConsumption();
			}

			if (Input.GetKeyDown (KeyCode.Escape)) {
				OnKeyEscape ();
			}

			// Returning here also skips the shortcut and screenshot checks below.
			if (!CanContinueTests ()) {
				return;
			}

			if (!RAZ.restarting && GameScene.initEnd && !GameScene.gameOverCalled)
			{
				ReadmeOverlay.InputChecking();
			}

			if (Time.timeScale > 0f)
			{
				ActionsF.terminal.UpdateTimersFast();
				// Per-frame timers tick only once initialization is done and while the game is not
				// paused, restarting or over.
				if (!VarG.modePause && !GameScene.gameOverCalled && !RAZ.restarting && GameScene.initEnd)
				{
					FenetreFocusManager.CheckFocusStatus();
					ActionsF.rvlp.UpdateTimersFast();
					DiffVirtManager.UpdateTimersFast();
					Meteore.UpdateTimersFast();
					ActionsF.energieStat.UpdateTimers();
					ScannerObject.UpdateTimersFast();
					GaugeVirtualObject.UpdateTimersFast();
					ActionsF.journalVideoJeremie.UpdateTimersFast();
					ActionsF.journalVideoFranz.UpdateTimersFast();
					ActionsF.xanaTerrestre.UpdateTimersFast();
					ActionsF.reseauElectrique.UpdateTimersFast();
					ActionsF.cryptoSmasher.UpdateTimersFast();
					ActionsF.telephone.UpdateTimersFast();
					LyokoGuerrier.UpdateAllTimerFast();
					ActionsVirtualShell.UpdateTimersFastAll();
					Supercalculateur.UpdateTimersFast();
					VarG.skidbladnir.UpdateTimersFast();
					ActionsF.carthageTunnel.UpdateTimersFast();
					ActionsF.virtualBuilder.UpdateTimersFast();
					ActionsF.hyperscan.UpdateTimersFast();
					ActionsF.materCodeGenerator.UpdateTimersFast();
					fastLoop++;
					slowLoop++;
					// fastLoop counts 1, 2, 3, 4 and is reset to 0 in case 4, so each case group
					// runs once every four frames.
					int updateIndex = fastLoop;
					switch (updateIndex)
					{
					case 1:
						ActionsF.superscan.UpdateTimersFast();
						ActionsF.Reboot_reOpenUpdate();
						ActionsF.transition.UpdateTimersFast();
						LyokoGuerrier.UpdateAllTimers();
						break;
					case 2:
						ActionsF.carteVirtuelle.UpdateTimersFast();
						ActionsF.journalDecrypt.UpdateTimersFast();
						ActionsF.carthageDataFlux.UpdateTimersFast();
						break;
					case 3:
						Tour.UpdateAllTimersFast();
						// The UHD view is updated only while its window is open.
						if (ActionsF.visuelUHD.IsOpen(false))
						{
							ActionsF.visuelUHD.UpdateTimersFast();
						}
						break;
					case 4:
						CombatScene.UpdateTimersFast();
						LyokoGuide.UpdateAllTimersFast();
						ActionsF.superscan.UpdateTimers();
						ActionsF.clonageLG.UpdateTimers();
						Supercalculateur.UpdateTimers();
						VarG.meduseFonction.UpdateTimersFast();
						fastLoop = 0;
						break;
					}
					// slowLoop also increases every frame, but only the values 1, 4, 8 and 16
					// trigger work. It resets at 16, so each group runs once per sixteen frames.
					updateIndex = slowLoop;
					switch (updateIndex)
					{
					case 1:
						SeaVehicle.UpdateAllTimers();
						FrontiereProfile.EffacementProgressif();
						AttaqueTour.UpdateTimers();
						Camps.UpdateTimers();
						ActionsF.carthageCoreStatus.UpdateTimers();
						ActionsF.multiscan.UpdateTimers();
						Camps.xana.UsualBossToHarassCheck();
						PhoneGuide.UpdateAllTimers();
						break;
					case 4:
						ActionsF.energieTransm.UpdateBarreEnergie();
						ActionsF.carteVirtuelle.UpdateTimers();
						ActionsF.carteVille.UpdateTimers();
						break;
					case 8:
						ActionsF.telephone.UpdateTimers();
						ActionsF.hopperState.UpdateTimers();
						ActionsF.liaison.UpdateTimers();
						ActionsF.virtualBuilder.UpdateTimers();
						ActionsF.hyperscan.UpdateTimers();
						ActionsF.assemblerVehicle.UpdateTimers();
						BarreTransfert.graph.UpdateOnWindowNumber();
						break;
					case 16:
						// Only visible combat windows are updated.
						foreach (ActionsCombat combatWindow in ActionsCombat.liste)
						{
							if (combatWindow.IsVisible())
							{
								combatWindow.UpdateTimers();
							}
						}
						slowLoop = 0;
						break;
					}
				}
				FenetreFocusManager.ShortcutsTrigger();
				// Shortcuts are ignored while a user report is open and not being submitted,
				// during either pause mode, or while the agenda is updating.
				if (!((UserReportingScript.instance && UserReportingScript.instance.CurrentUserReport != null && !UserReportingScript.instance.IsSubmitting()) || VarG.modePauseRebootRVLP || VarG.modePause || Agenda.Instance.updating))
				{
					// Alt+Shift on the same side matches in either press order, because one key
					// must be held and the other just pressed.
					if ((Input.GetKey(KeyCode.RightAlt) && Input.GetKeyDown(KeyCode.RightShift)) || (Input.GetKey(KeyCode.LeftAlt) && Input.GetKeyDown(KeyCode.LeftShift)) || (Input.GetKeyDown(KeyCode.RightAlt) && Input.GetKey(KeyCode.RightShift)) || (Input.GetKeyDown(KeyCode.LeftAlt) && Input.GetKey(KeyCode.LeftShift)))
					{
						Agenda.Instance.TryLaunch();
					}
					// Pressing both Alt keys together, in either order, saves a screenshot.
					if ((Input.GetKey(KeyCode.RightAlt) && Input.GetKeyDown(KeyCode.LeftAlt)) || (Input.GetKeyDown(KeyCode.RightAlt) && Input.GetKey(KeyCode.LeftAlt)))
					{
						// The date and time text depends on the local culture. The underscore is
						// replaced with "-" first, and then slashes and colons become "_", so the
						// separators are not mixed up and the name can be used as a file name.
						string timestamp = DateTime.Now.ToShortDateString().ToString() + "_" + DateTime.Now.ToShortTimeString().ToString() + DateTime.Now.Second.ToString();
						timestamp = timestamp.Replace("_", "-");
						timestamp = timestamp.Replace("/", "_");
						timestamp = timestamp.Replace(":", "_");
						timestamp = timestamp.Replace(" ", "");
						timestamp = timestamp.Replace(",", "");
						UnityEngine.Debug.Log("toTime" + timestamp);
						ScreenCapture.CaptureScreenshot(Path.Combine(VarG.screenshotPath, string.Concat(new object[]
						{
							"IFSCL",
							VarG.followTxtVersion,
							"_",
							timestamp,
							".png"
						})));
						// This turns on the on-screen screenshot feedback object.
						FiltresSystem.instance._fScreenshot.SetActive(true);
					}
				}
			}
		}

		/// <summary>
		/// With a graph given, only that graph is handled and the method returns early. Otherwise
		/// every RecastGraph of the active AstarPath is handled. In both cases the nodes are
		/// counted into total and updateAePaths is turned off.
		/// </summary>
		public static void InitGameParameters(NavGraph perGraph = null)
		{
			if (perGraph == null)
			{
				UnityEngine.Debug.Log("yumi");
			}
			else
			{
				UnityEngine.Debug.Log("init game parameters" + perGraph);
			}
			if (!AstarPath.active)
			{
				UnityEngine.Debug.LogError(" : letter ");
			}
			Vector3 zero = Vector3.zero;
			int total = 1;
			if (perGraph != null)
			{
				perGraph.GetNodes(delegate(GraphNode node)
				{
					total++;
				});
				perGraph.updateAePaths = false;
				UnityEngine.Debug.Log("log: " + perGraph.name);
				return;
			}
			foreach (NavGraph graph in AstarPath.active.data.FindGraphsOfType(typeof(RecastGraph)))
			{
				graph.GetNodes(delegate(GraphNode node)
				{
					total++;
				});
				graph.updateAePaths = false;
			}
			UnityEngine.Debug.Log("Resume ");
		}

		public void EnablePauseAndFreeze()
		{
			// This guard stops a second call from notifying subsystems or saving camera state
			// twice.
			if (VarG.modePause)
			{
				return;
			}
			VarG.modePause = true;
			ActionsF.FreezeSounds(true);
			GameSpeedControl.AdjustSpeedFromCode(0f);
			GameScene.Instance.mainCam.enabled = false;
			// The main camera is disabled, and the screen filters are moved onto the pause menu
			// camera.
			this.SetFiltresCam(this.menuPause.mainCamMENU);

			SfxAmbiance.OnPauseEnabled ();
			menuPause.OnPauseEnabled ();
			CableInterior.OnPauseEnabled ();
			Elevator3D.Instance.OnPauseEnabled ();
			BanqueSonore.MuteFenetresViaPause(true);
			RealPlayerParameters.instance.OnPauseEnabled ();
			CursorManager.Check();
		}

		public void CallRebootWaveEffect_OFF()
		{
			// The OFF call passes true to CallRebootWave.
			VarG.scLyoko.CallRebootWave(true);
		}

		/// <summary>
		/// This returns minutes since midnight, for example 14:30 gives 14 * 60 + 30 = 870.
		/// </summary>
		public static int GetFictionalTime_TotalMinutesOver24()
		{
			return VarG.fictionalTime.Hour * 60 + VarG.fictionalTime.Minute;
		}

		/// <summary>
		/// It returns the first sprite in list order whose name contains the warrior's nom, or null
		/// if none match.
		/// </summary>
		public static Sprite GetLgFace(LyokoGuerrier _LG)
		{
			foreach (Sprite sprite in Instance.LgFaceList)
			{
				if (sprite.name.Contains(_LG.nom))
				{
					return sprite;
				}
			}
			return null;
		}

		public void CallRebootWaveEffect_ON()
		{
			VarG.scLyoko.CallRebootWave(false);
			// Invoke uses scaled time, so "_DstBlend" runs 1788 game seconds later.
			base.Invoke("_DstBlend", 1788f);
		}

		public static void BackToFlashback()
		{
			RAZ.ByFlashback();
			// Pause is cleared first, so SetVisible receives false.
			VarG.modePause = false;
			RealWorldCanvas.instance.SetVisible(VarG.modePause == true);
		}

		public void ReturnToSarcoscaf()
		{
			this.LaunchConfirmationRTS();
		}
	}
}
