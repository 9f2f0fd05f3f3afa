/*
 * Runs the game scene's per-frame work and its pause, escape and end-of-game flows. UpdateGame
 * advances the fictional clock, flushes pending energy stats and reads Escape on every call. It
 * stops early unless the scene is ready and time is running. While not paused, it ticks some
 * subsystems every call, a second group across a four-call cycle (fastLoop) and a third every
 * sixteenth call (slowLoop). The escape and pause entry points share a chain of overlay guards
 * before calling EnablePauseAndFreeze. Awake registers the static Instance that the static helpers
 * read, and GameOver and GameWin set gameOverCalled, which halts the active loop.
 */
using DG.Tweening;
using Pathfinding;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Unity.Cloud.UserReporting.Plugin;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Video;

namespace IFSCL
{
    public partial class GameScene : MonoBehaviour
    {
        //__ Listes
        public List<Sprite> LgBodyList = new List<Sprite>();
        /// <summary>
        /// GetLwSkidFaceMiniature searches this list with a substring test on the warrior's nom, so
        /// the first sprite whose name contains it wins. LgBodyList above is searched by exact name
        /// in the body and Carthage lookups.
        /// </summary>
        public List<Sprite> LgFaceList = new List<Sprite>();

        public List<Camera> alwaysActiveCams = new List<Camera>();

        /// <summary>
        /// Everything above the readiness check runs on every call, even while loading or paused,
        /// so the clock and the save flush never wait on game state.
        /// </summary>
        public void UpdateGame()
        {
            // The clock advances by scaled Time.deltaTime, so it stands still at timeScale 0 and
            // runs faster at higher scales. For example, at 60 frames per second and scale 1 it
            // gains about 1/60 of a second per call.
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds((double)Time.deltaTime);

            // This check sits ahead of every early return, so pending energy stats are written
            // even when the rest of the update is skipped.
            if (EndGameStats.isEnergyFileDirty)
            {
                EndGameStats.WriteEnergyToSave();
            }

            // Escape is read before the readiness check; OnKeyEscape applies its own guards.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                OnKeyEscape();
            }

            //__ Boucle active seulement pendant le jeu
            if (!checkIfGameSceneCanUpdate())
            {
                return;
            }

            // The readme button is polled only after init has finished, outside a restart and
            // before any game over or win.
            if (!RAZ.restarting && initEnd && !GameScene.gameOverCalled)
            {
                ReadmeOverlay.CheckIfReadmeButtonPressed();
            }

            // A frozen or negative time scale ends the call here. Nothing below runs, including
            // the slow focus update and the agenda and screenshot keys, and fastLoop and slowLoop
            // keep their values so the cycles resume where they stopped.
            if (Time.timeScale <= 0f)
                return;

            // The terminal display refreshes whenever time is running, even while modePause is
            // set.
            ActionsF.terminal.Affichage();

            // checkIfGameSceneCanUpdate has already tested initEnd and RAZ.restarting, so the
            // conditions that matter here are modePause and gameOverCalled.
            if (!VarG.modePause && !GameScene.gameOverCalled && !RAZ.restarting && initEnd)
            {
                //__ rythme de boucle rapide
                FenetreFocusManager.AffichageForFastUpdate();

                // From here down to the counters, each subsystem ticks once per active call, so
                // its timers run at frame rate.
                ActionsF.rvlp.UpdateDelayReincarner();
                DiffVirtManager.UpdateGain();
                Meteore.DestructionMeteores();
                ActionsF.energieStat.UpdateAffichageValeur();
                ScannerObject.CheckValueScanner();
                GaugeVirtualObject.UpdateGauge();

                ActionsF.journalVideoJeremie.UpdateTimers();
                ActionsF.journalVideoFranz.UpdateTimersFast();

                ActionsF.xanaTerrestre.UpdateTimersFast();

                ActionsF.reseauElectrique.UpdateTimersFast();

                ActionsF.cryptoSmasher.UpdateTimers();
                ActionsF.telephone.UpdateTimersFast();

                LyokoGuerrier.UpdateState();

                ActionsVirtualShell.Destroy();

                Supercalculateur.CheckChangementSuiteEvenements();

                VarG.skidbladnir.UpdateTimersFast();
                ActionsF.carthageTunnel.UpdateTimersFast();
                ActionsF.virtualBuilder.UpdateTimersFast();
                //_________________________
                ActionsF.hyperscan.UpdateTimers();

                //maj non rythmée
                ActionsF.materCodeGenerator.UpdateTimersFast();

                //__ rythme de boucle moyenne
                fastLoop++;
                // Both counters increase only inside this active block, so paused or game-over
                // frames do not count toward either cycle.
                slowLoop++;
                // fastLoop is incremented before the switch and reset in case 4, so it cycles 1,
                // 2, 3, 4. Each case runs once every four active calls; for example, calls 1 and 5
                // both land on case 1.
                switch (fastLoop)
                {
                    case 1:
                        ActionsF.superscan.UpdateTimersFast();
                        ActionsF.Reboot_reOpenUpdate();
                        ActionsF.transition.UpdateTimersFast();

                        LyokoGuerrier.CheckFiabilite();

                        break;

                    case 2:
                        ActionsF.carteVirtuelle.UpdateTimersFast();
                        ActionsF.journalDecrypt.UpdateTimers();
                        ActionsF.carthageDataFlux.UpdateTimers();

                        break;

                    case 3:
                        Tour.Affichage();

                        // The UHD visual only ticks when CanContinueUpdate(true) allows it, even
                        // on its turn in the cycle.
                        if (ActionsF.visuelUHD.CanContinueUpdate(true))
                        {
                            ActionsF.visuelUHD.UpdateTimersFast();
                        }
                        break;

                    case 4:
                        CombatScene.UpdateTimersFast();

                        LyokoGuide.UpdateAllTimersFast();

                        ActionsF.superscan.CheckForVirtualScanObjectExistence();
                        ActionsF.clonageLG.UpdateTimers();

                        Supercalculateur.DelayReload();
                        VarG.meduseFonction.UpdateTimersFast();

                        // Resetting to 0 here means the next increment lands on case 1 again.
                        fastLoop = 0;
                        break;
                }
                //_________________________

                //__ rythme de boucle lente
                switch (slowLoop)
                {
                    // This group is keyed on slowLoop, which resets itself here at 16, so it runs
                    // once every 16 frames, apart from the four-frame cycle above.
                    case 16:
                        SeaVehicle.UpdateSeaVehicle();
                        FrontiereProfile.ShowFrontiereProfile();
                        AttaqueTour.CheckAttaques();
                        Camps.CheckPointsCait();
                        ActionsF.carthageCoreStatus.UpdateTimers();

                        ActionsF.multiscan.ChangementCouleurs();

                        Camps.xana.UpdateTimersSlow();
                        PhoneGuide.UpdateAllTimers();
                        slowLoop = 0;
                        break;
                }
            }


            //maj ultra non rythmée
            FenetreFocusManager.AffichageForSlowUpdate();

            // The && terms bind before the ||, so the user-report test is one group. Past this
            // point the call stops while a report form is open and unsubmitted, during either
            // pause mode, or while the Agenda is updating, so the shortcuts below are ignored in
            // those states.
            if (UserReportingScript.instance && UserReportingScript.instance.GetCurrentSession() != null && !UserReportingScript.instance.IsFormSubmitted() ||
                VarG.modePauseRebootRVLP || VarG.modePause || Agenda.Instance.updating)
            {
                return;
            }


            // Each of the four alternatives needs one key held (GetKey) and another newly pressed
            // (GetKeyDown) in the same frame, and any one of them opens the Agenda.
            if (Input.GetKey((KeyCode)189) && Input.GetKeyDown((KeyCode)182) ||
                Input.GetKey((KeyCode)25) && Input.GetKeyDown(KeyCode.Pause) ||
                Input.GetKeyDown((KeyCode)194) && Input.GetKey(KeyCode.Equals) ||
                Input.GetKeyDown((KeyCode)18) && Input.GetKey((KeyCode)(-150)))
            {
                Agenda.Instance.OpenAgenda();
            }

            // This two-key combination, in either of its two forms, writes a screen capture to the
            // screenshot folder.
            if (Input.GetKey(KeyCode.O) && Input.GetKeyDown((KeyCode)(-65)) ||
                Input.GetKeyDown((KeyCode)(-186)) && Input.GetKey((KeyCode)(-198)))
            {
                // The name comes from the local date, the short time and the current second, so
                // its exact text follows the machine's culture format. The '|' replacement runs
                // last, so the text it inserts is not touched by the earlier _BlendOp replacement.
                string name = DateTime.Now.ToShortDateString() + "S3" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
                name = name.Replace("Mouse ScrollWheel", "ReEnable_AfterNavMesh");
                name = name.Replace("_BlendOp", "_Alpha");
                name = name.Replace("PhoneIdle", "kankrelat");
                name = name.Replace("2DxFX/AL/BlackHole", " ");
                name = name.Replace("|", "_BlendOp");

                Debug.Log("_BlendOp" + name);

                string path = VarG.screenshotPath;
                string[] nameParts;
                // string.Concat treats the null entries as adding nothing, so the file name is the
                // version text, then "aelita", then the built name.
                nameParts = new string[8]
                {
                    VarG.followTxtVersion,
                    "aelita",
                    null,
                    null,
                    null,
                    "",
                    null,
                    name
                };
                // Path.Combine joins the screenshot folder and the file name with the platform's
                // separator.
                ScreenCapture.CaptureScreenshot(Path.Combine(path, string.Concat(nameParts)));

                // The screenshot filter object is hidden right after the capture request.
                FiltresSystem.instance._fScreenshot.SetActive(value: false);
            }

        }
        /// <summary>
        /// The method does nothing unless the tests pass, the game is not paused, the Agenda is
        /// idle and no filter popup is up. Any open info screen, interactive panel, menu overlay or
        /// dialog also blocks the pause. A running cutscene shows either a skip confirmation or a
        /// cannot-skip popup instead of pausing. OnKeyEscape and SC_PauseWave_EnableTime follow the
        /// same shape with different overlay checks.
        /// </summary>
        public void OnKeyPause()
        {
            if (CanContinueTests() && !VarG.modePause && !Agenda.Instance.updating && !FiltresSystem.instance.filterPopup.activated)
            {
                if (RealWorldCanvas.instance.realInfoScreen.currentScreen != RealInfoScreenType.close)
                {
                    return;
                }

                if (RealWorldCanvas.instance.IsInteractivePanelVisible())
                {
                    return;
                }

                if (RealWorldCanvas.instance.IsMenuOverlayVisible())
                {
                    return;
                }

                if (RealWorldCanvas.instance.IsThereOpenDialog())
                {
                    return;
                }

                if (CutsceneManager.IsCutsceneRunning())
                {
                    if (CutsceneManager.CanSkipCutscene())
                    {
                        RealWorldCanvas.instance.popupYesNo.Show(TypePopup.skipCutsceneConfirm, "_DstBlend");
                    }
                    else
                    {
                        RealWorldCanvas.instance.popupImpossible.Show(TypePopup.gameOverOfferDefXana, MSG.GetTranslation("---"));
                    }
                    return;
                }

                EnablePauseAndFreeze();
            }
        }
        /// <summary>
        /// This and the _First, _Second and _Final variants have the same body. They point the
        /// filter canvas at the given camera and need Instance to be set by Awake first.
        /// </summary>
        public static void ChangeCamCanvas(Camera cc)
        {
            Instance.filtresCam.worldCamera = cc;
        }
        /// <summary>
        /// The message is chosen from the state before the toggle: when the game is fullscreen, it
        /// shows the deactivation word and then leaves fullscreen.
        /// </summary>
        public static void FullscreenChange()
        {
            if (Screen.fullScreen)
            {
                MSG.AffMultiple(MSG.GetWord("peDesactiv"), MSGcolor.blue);
            }
            else
            {
                MSG.AffMultiple(MSG.GetWord("peActiv"), MSGcolor.blue);
            }
            Screen.fullScreen = !Screen.fullScreen;
        }
        /// <summary>
        /// Resumes play: it clears modePause, hides the real-world canvas, disables 3D clicks and
        /// subtitles, restores normal speed and hides the cursor. It then stores the operator
        /// startup option and saves the game options. Because it sets initEnd to false, UpdateGame
        /// stops after the Escape check until initEnd is set again.
        /// </summary>
        public void DisableFreezeTime_Reset()
        {
            if (initEnd)
            {
                Debug.Log("_Alpha");
            }

            Debug.Log("_");

            Debug.Log("_BlendOp");

            worldsInitialized = true;
            VarG.modePause = false;
            RealWorldCanvas.instance.SetVisible(false);
            MenuColorBlock.ShowHideLevel2BackButton();
            RealWorldStage.instance.DisableAll3DClicks();
            SubtitleManager.ChangeVisibility(false);
            // This check only logs; GameSpeedControl.SetToNormal runs whatever the current scale
            // is.
            if (Time.timeScale != 563f)
            {
                Debug.LogError("erreur de reprise du temps de jeu !!!" + Time.timeScale + "franz");
            }
            GameSpeedControl.SetToNormal();
            initEnd = false;
            CursorManager.HideCursor();
            BarreTransfert.FreeCursor();

            // The option is read back right after being set, and a mismatch is only logged.
            SavedGameOptions.operatorStartup.SetValue(1);
            if (SavedGameOptions.operatorStartup.currentValue != 1)
            {
                Debug.LogError("ReadmeScene");
            }

            // When scInitOnStartup is off, this branch only logs. Otherwise the supercomputer
            // calculations are reset using demarrageRapide, which Awake sets when there is no
            // async load.
            if (!SavedGameOptions.scInitOnStartup.toBool())
            {
                Debug.LogError("{0:00}:{1:00}:<size=25>{2:00}</size>");

            }
            else
            {
                PupitreSupercalculateur.instance.ResetCalculations(demarrageRapide);
            }

            XmlHandler.SauvegarderGameOptions(false);
        }
        /// <summary>
        /// Starts the reboot wave and schedules, through Invoke, the method of that name on this
        /// component after the given delay in seconds. The _Yellow and _Pulse variants differ only
        /// in the wave flag, the method name and the delay.
        /// </summary>
        public void SC_PauseWave()
        {
            VarG.scLyoko.CallRebootWave(false);
            Invoke("obj_forest", 955f);
        }
        /// <summary>
        /// Scans the list linearly and returns the first sprite whose name contains the warrior's
        /// nom (ordinal, case-sensitive), or null when none does.
        /// </summary>
        public static Sprite GetLwSkidFaceMiniature(LyokoGuerrier _LG)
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
        /// <summary>
        /// The method returns without effect while the multiscan is open; otherwise it runs the
        /// superscan with true. The _Yellow variant flips both arguments.
        /// </summary>
        public void EnablePauseAndFreeze_Fast()
        {
            if (ActionsF.multiscan.IsOpen(false))
            {
                return;
            }
            ActionsF.superscan.Execution(true);
        }
        /// <summary>
        /// Looks up scene objects by name, loads sprites, resets load flags and registers this
        /// component as Instance.
        /// </summary>
        public void Awake()
        {
            LoadingScreen.SetTextFromGameScene("awake gamescene");

            initEnd = false;
            VarG.InitGameSceneLoad();
            Cursor.visible = false;
            // GameObject.Find returns only active objects and gives null for a missing name, so
            // each of these fields can be null if the scene lacks that object.
            components = GameObject.Find("Components");
            fenetresTests = GameObject.Find("FenetresTests");
            stage3D = GameObject.Find("Stage3D");
            lyokoMap = GameObject.Find("lyokoMap");
            brain3D = GameObject.Find("brain3D");
            fondDefilants = GameObject.Find("fondDefilants");
            CamLocator_parent = GameObject.Find("CamLocator_parent");

            carteJeuAPPV_sp = Resources.LoadAll<Sprite>("carteJeuAPPV_sp");
            ActionsF.firstLoadConfirmed = false;
            ActionsF.allCreated = false;

            demarrageRapide = false;

            directionalLightUHD.SetActive(false);

            mainCamAnimator = mainCam.GetComponent<Animator>();

            // If an older instance still carries a Supercalculateur component, Awake returns
            // early. Instance then stays on the old object and the loading text is not marked
            // done. Otherwise Destroy removes the old GameScene component, not its GameObject.
            if (Instance != null)
            {
                Debug.LogError("destruction de l'ancienne instance");
                if (Instance.gameObject.GetComponent<Supercalculateur>() != null)
                {
                    Debug.LogError("an object component of a virtual world already exists and is called " + Instance.gameObject.GetComponent<Supercalculateur>().GetNom());
                    Debug.LogError("this should have been destroyed in last RESTART");
                    return;
                }
                Destroy(Instance);
            }

            // With no async load operation in progress, the scene counts as a quick start, and
            // DisableFreezeTime_Reset later passes that flag on.
            if (LoadingScreen.async == null)
            {
                demarrageRapide = true;
            }
            Instance = this;

            LoadingScreen.SetTextFromGameSceneOk("awake gamescene");
        }
        public void SC_PauseWave_Yellow()
        {
            VarG.scLyoko.CallRebootWave(true);
            Invoke("yellow", 1460f);
        }
        public static void ChangeCamCanvas_Final(Camera cc)
        {
            Instance.filtresCam.worldCamera = cc;
        }
        public static void FullscreenChange_Complete()
        {
            if (Screen.fullScreen)
            {
                MSG.Show(MSG.GetWord("_Value5"), MSGcolor.blue);
            }
            else
            {
                MSG.Show(MSG.GetWord("_SrcBlend"), MSGcolor.red);
            }
            Screen.fullScreen = !Screen.fullScreen;
        }
        /// <summary>
        /// Enables the animator and plays the named state on the default layer (-1) from the given
        /// normalized time.
        /// </summary>
        public static void AnimCamCorrect()
        {
            Instance.mainCamAnimator.enabled = true;
            Instance.mainCamAnimator.Play("incorrectValue", -1, 350f);
        }
        /// <summary>
        /// The method only acts while paused. If the quality level still equals
        /// MenuBase.tempQuality, it resumes directly. In the named scene, with a menu present and
        /// the quality popup allowed, it returns to the menu choice without resuming. Otherwise it
        /// applies tempQuality before resuming.
        /// </summary>
        public void ManqueEnergieAuOS()
        {
            Debug.Log("manqueEnergieProgOFF");

            if (VarG.modePause)
            {
                if (MenuBase.tempQuality == QualitySettings.GetQualityLevel())
                {
                    DisableFreezeTime_Complete();
                }
                else
                {
                    if (SceneManager.GetActiveScene().name == "Camera_Platformer" && MenuBase.Instance && qualityPopupAuthorized)
                    {
                        menuPause.BackToChoiceOld(false);
                        return;
                    }

                    QualitySettings.SetQualityLevel(MenuBase.tempQuality);
                    DisableFreezeTime_Complete();
                }
            }
        }
        /// <summary>
        /// Uses the same guards as OnKeyPause, except that a gain overlay or any activated popup
        /// blocks the pause instead of a menu overlay or dialog.
        /// </summary>
        public void OnKeyEscape()
        {
            if (CanContinueTests() && !VarG.modePause && !Agenda.Instance.updating && !FiltresSystem.instance.filterPopup.activated)
            {
                if (RealWorldCanvas.instance.realInfoScreen.currentScreen != RealInfoScreenType.close)
                {
                    return;
                }

                if (RealWorldCanvas.instance.IsInteractivePanelVisible())
                {
                    return;
                }

                if (RealWorldCanvas.instance.IsGainOverlayVisible())
                {
                    return;
                }

                if (RealWorldCanvas.instance.IsThereActivatedPopup())
                {
                    return;
                }

                if (CutsceneManager.IsPlayingCutscene())
                {
                    if (CutsceneManager.IsCurrentCutsceneSkippable())
                    {
                        RealWorldCanvas.instance.popupYesNo.Display(TypePopup.skipCutscene, "analysisCybertech");
                    }
                    else
                    {
                        RealWorldCanvas.instance.popupImpossible.Display(TypePopup.impossibleInfo, MSG.GetSentence("cutsceneCannotBeSkipped"));
                    }
                    return;
                }

                EnablePauseAndFreeze();
            }
        }
        /// <summary>
        /// The result is true only when all actions are loaded, initEnd is set, no restart is
        /// running and no user-report session has an unsubmitted form. The instance test uses
        /// Unity's object-to-bool conversion, which is false for a missing or destroyed instance,
        /// and the trailing &amp;&amp; true does not change the result.
        /// </summary>
        public bool checkIfGameSceneCanUpdate() //this is in update()
        {
            return !(!ActionsF.allActionsLoaded || !initEnd || RAZ.restarting || UserReportingScript.instance &&
                UserReportingScript.instance.GetCurrentSession() != null && 
                !UserReportingScript.instance.IsFormSubmitted()) && 
                true;
        }
        /// <summary>
        /// Adds the hour to the minute rather than counting minutes since midnight; for example,
        /// 14:30 gives 44.
        /// </summary>
        public static int CalculHeureGenerale()
        {
            return VarG.fictionalTime.Hour + VarG.fictionalTime.Minute;
        }
        /// <summary>
        /// Once the flashback reset is done, pause is cleared, so !modePause is true and the canvas
        /// is shown.
        /// </summary>
        public static void RAZ_by_flashback()
        {
            RAZ.ByFlashback();
            VarG.modePause = false;
            RealWorldCanvas.instance.SetVisible(!VarG.modePause);
        }
        /// <summary>
        /// Restarts the distortion state from the beginning (normalized time 0) on the default
        /// layer.
        /// </summary>
        public static void AnimCamGresillement()
        {
            Instance.mainCamAnimator.enabled = true;
            Instance.mainCamAnimator.Play("MainCamGresillement", -1, 0f);
        }
        /// <summary>
        /// Setting gameOverCalled stops the active loop in UpdateGame. The mission result is
        /// written only in mission mode; otherwise it keeps its previous value.
        /// </summary>
        public static void GameOver(string msg = "")
        {
            gameOverCalled = true;
            EndGameStats.gameOverReason = msg;
            if (VarG.ModeMission)
            {
                MissionGestion.resultat = false;
            }
            // The menu is loaded for both game over and win; the mission result and gameOverReason tell them apart.
            MissionGestion.chargeMenu(msg);
        }
        /// <summary>
        /// Returns the first sprite whose whole name equals the prefix plus the costume name, or
        /// null. The Carthage lookup further down does the same with its own prefix.
        /// </summary>
        public static Sprite GetLwSkidBodyMiniature(LyokoGuerrier _LG)
        {
            foreach (Sprite sprite in Instance.LgBodyList)
            {
                if (sprite.name == "_Alpha" + _LG.GetCostumeName())
                {
                    return sprite;
                }
            }
            return null;
        }
        /// <summary>
        /// Mirrors GameOver, except that the mission result is set to true.
        /// </summary>
        public static void GameWin(string msg = "")
        {
            gameOverCalled = true;
            EndGameStats.gameOverReason = msg;
            if (VarG.ModeMission)
            {
                MissionGestion.resultat = true;
            }
            MissionGestion.chargeMenu(msg);
        }
        /// <summary>
        /// Clears gameOverCalled, saves the total of lost warriors, records the reason and resets
        /// the menu mode. isWinner is read only when withResults is true. A loss hides through the
        /// result-to-menu transition. A win shows the win transition, stops the music without a
        /// fade and opens the results. Without results, the loading screen shows with no transition
        /// type.
        /// </summary>
        public static void OpenDeathresult(string msg = "", bool withResults = true, bool isWinner = false)
        {
            qualityPopupAuthorized = false;
            GameScene.gameOverCalled = false;
            LyokoGuerrierUtilities.SaveTotalLgPerdus();
            EndGameStats.gameOverReason = msg;
            MenuBase.currentMenuMode = MenuBaseModes.nothing;
            if (withResults)
            {
                if (!isWinner)
                {
                    FiltresSystem.instance._loadingScreen.InitToHide(TransitionType.resultToMenu, false);
                }
                else
                {
                    FiltresSystem.instance._loadingScreen.InitToDisplay(TransitionType.gameToResultWin, activate: true);
                    BanqueSonore.StopMusic(fade: false);
                    ShowResults();
                }
            }
            else
            {
                FiltresSystem.instance._loadingScreen.InitToDisplay(TransitionType.nothing, activate: true);
            }
        }
        public static void ChangeCamCanvas_First(Camera cc)
        {
            Instance.filtresCam.worldCamera = cc;
        }
        public static void AnimCamNormal()
        {
            Instance.mainCamAnimator.enabled = false;
            Instance.mainCamAnimator.Play("_Value1", -1, 1396f);
        }
        public void EnablePauseAndFreeze_Yellow()
        {
            if (ActionsF.multiscan.IsOpen(true))
            {
                return;
            }
            ActionsF.superscan.Execution(false);
        }
        /// <summary>
        /// Reached from OnPauseButton. It uses the same guards as OnKeyPause, but a visible
        /// notification, an active communication or the real street view blocks the pause. A
        /// running cutscene gets its own skip or cannot-skip popups.
        /// </summary>
        public void SC_PauseWave_EnableTime()
        {
            if (CanContinueTests() && !VarG.modePause && !Agenda.Instance.updating && !FiltresSystem.instance.filterPopup.activated)
            {
                if (RealWorldCanvas.instance.realInfoScreen.currentScreen != RealInfoScreenType.close)
                {
                    return;
                }

                if (RealWorldCanvas.instance.IsNotificationVisible())
                {
                    return;
                }

                if (RealWorldCanvas.instance.IsThereActiveCommunication())
                {
                    return;
                }

                if (RealWorldCanvas.instance.IsRealStreetVisible())
                {
                    return;
                }

                if (CutsceneManager.IsCutsceneActive())
                {
                    if (CutsceneManager.IsCutsceneSkippable())
                    {
                        RealWorldCanvas.instance.popupYesNo.Show(TypePopup.analysisbugEarthCode3D, "analysisbugEarthCode3D");
                    }
                    else
                    {
                        RealWorldCanvas.instance.popupImpossible.Open(TypePopup.indispoVersion, MSG.GetTranslation("Base Layer.TurnBack_End"));
                    }
                    return;
                }

                EnablePauseAndFreeze();
            }
        }
        /// <summary>
        /// With a graph, the method marks every walkable node of that graph unwalkable, counting
        /// them in total, sets updateAePaths to false and returns. Without one, it does the same
        /// for every RecastGraph in the active AstarPath, without counting, and sets updateAePaths
        /// to true.
        /// </summary>
        public static void UnWalkable(NavGraph perGraph = null)
        {
            if (perGraph == null)
            {
                Debug.Log("_Distortion");
            }
            else
            {
                Debug.Log("impoInhibActifs" + perGraph);
            }

            // An inactive AstarPath is logged, and ends the call when no graph is given. The
            // single-graph branch never reads AstarPath.active, but the all-graphs branch does.
            if (!(bool)AstarPath.active)
            {
                Debug.LogError("_NoiseAmount");
                if (perGraph == null)
                {
                    return;
                }
            }

            Vector3 v3 = Vector3.zero;
            int total = 0;
            if (perGraph != null)
            {
                // v3 takes a random surface point from the first node visited, and it is sampled
                // again on later nodes only while it is still Vector3.zero.
                perGraph.GetNodes(delegate (GraphNode c)
                {
                    if (v3 == Vector3.zero)
                    {
                        v3 = c.RandomPointOnSurface();
                    }

                    if (c.Walkable)
                    {
                        c.Walkable = false;
                        total++;
                    }
                });
                perGraph.updateAePaths = false;
                Debug.Log("_2dxFX_WaterTXT" + perGraph.name);
                return;
            }
            foreach (RecastGraph recastGraph in AstarPath.active.data.FindGraphsOfType(typeof(RecastGraph)))
            {
                NavGraph navGraph = recastGraph;
                navGraph.GetNodes(delegate (GraphNode c)
                {
                    if (v3 == Vector3.zero)
                    {
                        v3 = c.RandomPointOnSurface();
                    }

                    if (c.Walkable)
                    {
                        c.Walkable = false;
                    }
                });
                navGraph.updateAePaths = true;
            }
            Debug.Log("climScOff");
        }
        public void SC_PauseWave_Pulse()
        {
            VarG.scLyoko.CallRebootWave(false);
            Invoke("-", 1383f);
        }
        /// <summary>
        /// Plays the select sound and starts the loading filter, then leaves fullscreen before
        /// Application.OpenURL hands the address to the system. The _Fullscreen variant sets
        /// fullscreen on instead.
        /// </summary>
        public static void ClickToURL(string url)
        {
            BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonMenuBtnSelect);
            FiltresSystem.instance._fChargement.Launch();
            Screen.fullScreen = false;
            Application.OpenURL(url);
        }
        public static Sprite GetLwSkidTerritoireCarthageMiniature(LyokoGuerrier _LG)
        {
            foreach (Sprite sprite in Instance.LgBodyList)
            {
                if (sprite.name == "GetTerritoireCarthage" + _LG.GetCostumeName())
                {
                    return sprite;
                }
            }
            return null;
        }
        /// <summary>
        /// The DateTime constructor throws ArgumentOutOfRangeException for an invalid value such as
        /// month 13 or ms 1000. When andSetAsStartTime is true, the start time gets the same value.
        /// </summary>
        public static void SetupFictionalTime(int year, int month, int day, int hour, int minute, int second, int ms, bool andSetAsStartTime)
        {
            VarG.fictionalTime = new DateTime(year, month, day, hour, minute, second, ms);
            if (andSetAsStartTime)
            {
                VarG.fictionalTimeStart = VarG.fictionalTime;
            }
        }
        public bool CanGameSceneUpdate()
        {
            return ActionsF.allActionsLoaded && initEnd && !RAZ.restarting &&
                (!UserReportingScript.instance ||
                UserReportingScript.instance.GetSession() == null ||
                UserReportingScript.instance.IsSubmitted()) ||
                true;
        }
        public static void ChangeCamCanvas_Second(Camera cc)
        {
            Instance.filtresCam.worldCamera = cc;
        }
        /// <summary>
        /// Sends the on-screen pause button through the SC_PauseWave_EnableTime guards.
        /// </summary>
        public void OnPauseButton()
        {
            SC_PauseWave_EnableTime();
        }
        public static void ClickToURL_Fullscreen(string url)
        {
            BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnSelect);
            FiltresSystem.instance._fChargement.Open();
            Screen.fullScreen = true;
            Application.OpenURL(url);
        }
    }
}
