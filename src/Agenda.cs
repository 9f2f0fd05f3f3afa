/*
 * Drives an in-game clock panel that shows the fictional date and time and can fast-forward that
 * time. TryLaunch either stops a running fast-forward or runs a chain of checks before pausing the
 * game and starting one. While running, each Update advances VarG.fictionalTime in growing steps
 * and resets some game systems once. Every frame it also checks alarm, attack, build and scan
 * conditions, and the first one that fires ends the run through StopAcceleration. The flags
 * updating, hasRegenStuff, hasChangedLocation and LastHourDisplayed are set in LaunchAcceleration,
 * changed by Update and read or cleared by StopAcceleration.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using IFSCL;

public class Agenda : MonoBehaviour
{
	public static Agenda Instance;

	public Text dateTXT;

	public Text tempsTXT;

	public Text currentLocation;

	public Text timeInformations;

	public Transform hoursArrow;

	public Transform minutesArrow;

	public Transform secondsArrow;

	public CanvasGroup canvasGroup;

	public GameObject waitFx;

	/// <summary>
	/// Frames elapsed in the current fast-forward; Update uses it to pick the step size and loop
	/// pitch, and launch and stop reset it to 0.
	/// </summary>
	private int baseCount;

	public Sprite kadicBG;

	public Sprite factoryBG;

	public Sprite forestBG;

	public Sprite hermitageBG;

	public AudioSource loopSoundSource;

	[HideInInspector]
	public GameObject WaitTypeButtonsLayout;

	public Text txtWaitType;

	public GameObject progressionFeedback;

	public FillToNumber feedbackFill;

	[Header("Weather")]
	public Sprite storm;

	public Sprite sun;

	public Sprite snow;

	public Sprite rain;

	public PlanningBar[] planningBars;

	public RectTransform hourBarPosition;

	private DateTime latestUpdate;

	/// <summary>
	/// True while fast-forwarding; Update only advances time when it is set, and TryLaunch uses it
	/// to decide whether a click stops or starts.
	/// </summary>
	public bool updating;

	/// <summary>
	/// Set once the displayed hour has changed during a run; StopAcceleration uses it to choose
	/// between repositioning everyone and just finishing movements.
	/// </summary>
	public bool hasChangedLocation;

	/// <summary>
	/// Ensures the core, tower and vehicle resets in Update run once per fast-forward rather than
	/// every frame.
	/// </summary>
	public bool hasRegenStuff;

	/// <summary>
	/// Twelve hours times 30 gives a full 360-degree turn; minutes and seconds use 60 times 6.
	/// </summary>
	public const float hoursToDegrees = 30f;

	public const float minutesToDegrees = 6f;

	public const float secondsToDegrees = 6f;

	/// <summary>
	/// 99 is never a real hour, so the first hour check after a launch records the hour without
	/// counting it as a change.
	/// </summary>
	public int LastHourDisplayed = 99;

	public WaitModes currentWaitMode = WaitModes.waitInPosition;

	/// <summary>
	/// Vertical range, in anchored units, over which the hour marker moves from midnight to the end
	/// of the day.
	/// </summary>
	public float hourBarHeight = 100f;

	/// <summary>
	/// Ends a fast-forward and restores the normal state. Pass true when a game event caused the
	/// stop, so the time freeze is released too; user toggles and alarms pass false.
	/// </summary>
	public void StopAcceleration(bool fromOutsideEvent = false)
	{
		updating = false;
		hasRegenStuff = false;
		baseCount = 0;
		LastHourDisplayed = 99;
		waitFx.SetActive(false);
		MenuBase.Instance.backgroundMat.SetFloat("XanaSigleRotationSpeed", 0.06f);
		// Kills any running fade before the 1-second fade-out; SetUpdate(true) runs the tween on
		// unscaled time, and the source is disabled only when the fade completes.
		loopSoundSource.DOKill(false);
		loopSoundSource.DOFade(0f, 1f).SetUpdate(true).OnComplete(DisableLoopSound);
		Debug.Log("WAIT ENDED");
		Camps.xana.EnableXana();
		if (hasChangedLocation)
		{
			LyokoGuerrierUtilities.AutoSetEverybodyPos(false);
		}
		else
		{
			LyokoGuerrierUtilities.FinishMovements();
		}
		BanqueSonore.MuteFenetresViaWaitMode(false);
		MenuBasePause.PauseInstance.DisplayFooter(true);
		if (fromOutsideEvent)
		{
			IFSCL.GameScene.Instance.DisableFreezeTime_Start();
		}
	}

	private void DisableLoopSound()
	{
		loopSoundSource.enabled = false;
	}

	/// <summary>
	/// Starts a fast-forward. TryLaunch calls it after the checks in AskForClockWaitOrPopup pass
	/// and the game is paused.
	/// </summary>
	public void LaunchAcceleration()
	{
		updating = true;
		hasRegenStuff = false;
		hasChangedLocation = false;
		baseCount = 0;
		LastHourDisplayed = 99;
		MenuBase.Instance.backgroundMat.SetFloat("XanaSigleRotationSpeed", 0.5f);
		// The progress feedback is shown only in the wait and waitAndCode modes.
		progressionFeedback.SetActive(currentWaitMode == WaitModes.wait || currentWaitMode == WaitModes.waitAndCode);
		Camps.xana.DisableXana();
		LyokoGuideUtilities.KillAllMonsters(new string[]
		{
			"gardien"
		});
		LyokoGuerrierUtilities.GetAllOutOfUnconsciousness();
		base.gameObject.SetActive(true);
		loopSoundSource.enabled = true;
		loopSoundSource.DOKill(false);
		// A duration of 0 sets full volume at once, undoing any fade-out still running from the
		// previous stop.
		loopSoundSource.DOFade(1f, 0f).SetUpdate(true);
		BanqueSonore.MuteFenetresViaWaitMode(true);
		ActionsF.SkipAllFromClock();
		VarG.carthageParam.SkipFromClock();
		MenuBasePause.PauseInstance.DisplayFooter(false);
		waitFx.SetActive(true);
	}

	/// <summary>
	/// Returns the fraction of the day that has passed, from 0 up to just under 1; for example
	/// 12:30 gives 750 / 1440, about 0.52.
	/// </summary>
	public float GetTotalDayMinute_AsFloat()
	{
		float hourMinutes = 60f * (float)IFSCL.VarG.fictionalTime.Hour;
		return ((float)IFSCL.VarG.fictionalTime.Minute + hourMinutes) / 1440f;
	}

	private void Update()
	{
		// Does nothing until scene initialisation has finished. After that, the display refreshes
		// every frame even when not fast-forwarding.
		if (!IFSCL.GameScene.initEnd)
		{
			return;
		}
		// With the default height of 100, a time of 12:30 places the marker at about 52.
		hourBarPosition.anchoredPosition = new Vector3(0f, hourBarHeight * GetTotalDayMinute_AsFloat(), 0f);
		tempsTXT.text = string.Format("{0:00}:{1:00}<size=45>:{2:00}</size>", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "_";
		UpdatePlanningBars();
		// Negative angles turn the hands clockwise and the +90 offset sets the zero point; at 3
		// o'clock the hour hand gets -90 + 90 = 0 degrees. Hours run 0 to 23, so 15:00 gives -360,
		// the same position as 3:00.
		hoursArrow.localRotation = Quaternion.Euler(0f, 0f, (float)VarG.fictionalTime.Hour * -hoursToDegrees + 90f);
		minutesArrow.localRotation = Quaternion.Euler(0f, 0f, (float)VarG.fictionalTime.Minute * -minutesToDegrees + 90f);
		secondsArrow.localRotation = Quaternion.Euler(0f, 0f, (float)VarG.fictionalTime.Second * -secondsToDegrees + 90f);
		dateTXT.text = string.Format("{0:00}.{1:00}.{2:0000}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "_";
		if (!updating)
		{
			return;
		}
		// Step size grows every 200 frames: 1 minute per frame up to frame 200, then 2, 3 and 4
		// minutes, and 5 minutes after frame 800, plus 1 second each time. At frame 450, for
		// example, each frame adds 3 minutes 1 second.
		if (baseCount > 800)
		{
			loopSoundSource.pitch = 1.1f;
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(5.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1.0);
		}
		else if (baseCount > 600)
		{
			loopSoundSource.pitch = 1.075f;
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(4.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1.0);
		}
		else if (baseCount > 400)
		{
			loopSoundSource.pitch = 1.05f;
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(3.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1.0);
		}
		else if (baseCount > 200)
		{
			loopSoundSource.pitch = 1.025f;
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(2.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1.0);
		}
		else
		{
			loopSoundSource.pitch = 1f;
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1.0);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1.0);
		}
		tempsTXT.text = string.Format("{0:00}:{1:00}<size=45>:{2:00}</size>", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "_";
		baseCount++;
		// Runs on the first frame of a run, because LastHourDisplayed is 99, and again each time
		// the hour rolls over.
		if (VarG.fictionalTime.Hour != LastHourDisplayed)
		{
			// The info text shows one of two fixed schedules, picked by whether the new date falls
			// on a weekend.
			if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Saturday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
			{
				timeInformations.text = string.Format("{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}", new object[]
				{
					MSG.GetName("weekend"),
					MSG.GetName("obj_kadic"),
					2,
					0,
					8,
					0,
					MSG.GetName("obj_factory"),
					8,
					0,
					2,
					0
				});
			}
			else
			{
				timeInformations.text = string.Format("{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}", new object[]
				{
					MSG.GetName("week"),
					MSG.GetName("obj_kadic"),
					23,
					0,
					16,
					0,
					MSG.GetName("obj_factory"),
					16,
					0,
					23,
					0
				});
			}
			// The sentinel check keeps the first hour recorded in a run from counting as a change.
			if (LastHourDisplayed != 99)
			{
				hasChangedLocation = true;
			}
			LastHourDisplayed = VarG.fictionalTime.Hour;
		}
		if (!hasRegenStuff)
		{
			VarG.scLyoko.core.Raz();
			VarG.scLyoko.RegenAllTowers();
			VarG.skidbladnir.Raz();
			VarG.navskidP.Raz();
			VarG.navskidR.Raz();
			VarG.navskidY.Raz();
			VarG.navskidS.Raz();
			hasRegenStuff = true;
		}
		// The alarm is due once the time until it is zero or negative. After stopping, the alarm
		// is moved forward one day so it will not trigger again at once.
		if (ActionsF.horloge.graph.alarmEnabled && ActionsF.horloge.GetSpanTime_TillNextAlarm().CompareTo(TimeSpan.Zero) <= 0)
		{
			StopAcceleration(false);
			ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(1.0);
			Debug.Log("Alarm");
			return;
		}
		// The stop checks below run in a fixed order, and the first one that fires returns. Each
		// of them passes true to release the time freeze.
		if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
		{
			StopAcceleration(true);
			Debug.Log("CanAttackAtAnyTime + TryAttackWhileWaiting");
			return;
		}
		ActionsF.virtualBuilder.CheckFromAgenda();
		// waitStoppedBeforeFinalConfirm_Once makes this stop happen only once for a build waiting
		// on final confirmation, so a later fast-forward can run past it.
		if (ActionsF.virtualBuilder.waitForFinalConfirm && !ActionsF.virtualBuilder.waitStoppedBeforeFinalConfirm_Once)
		{
			StopAcceleration(true);
			Debug.Log("BuildFinished stop acceleration");
			ActionsF.virtualBuilder.waitStoppedBeforeFinalConfirm_Once = true;
			return;
		}
		if (Camps.xana.DoOrAim_Attack(true, true, true, true))
		{
			StopAcceleration(true);
			Debug.Log("XanaActivityDetected");
			return;
		}
		// No return follows this last check, because nothing comes after it in Update.
		if (ActionsF.hyperscan.hyperscanInProgress && ActionsF.hyperscan.GetSpanTime_TillScanned().CompareTo(TimeSpan.Zero) <= 0)
		{
			StopAcceleration(true);
			Debug.Log("Hyperscan finished stop acceleration");
		}
	}

	public bool IsAccelerating()
	{
		return updating;
	}

	/// <summary>
	/// Shows or hides the panel and always refreshes the location text. When showing, it also marks
	/// the button for the current wait mode as selected and re-initialises the pause menu's
	/// Objective button for agenda mode.
	/// </summary>
	public void Display(bool onOff)
	{
		base.gameObject.SetActive(onOff);
		currentLocation.text = RealPlayerParameters.GetLocationTranslation(RealPlayerParameters.instance.GetCurrentLocation());
		if (onOff)
		{
			foreach (ButtonLine buttonLine in WaitTypeButtonsLayout.GetComponentsInChildren<ButtonLine>())
			{
				buttonLine.SetContinousSelectState(Instance.currentWaitMode == buttonLine.waitMode);
			}
			foreach (ButtonLine pauseButtonLine in MenuBasePause.PauseInstance.listeButtonLines)
			{
				if (pauseButtonLine.enm == BtnLineAction.Objective)
				{
					pauseButtonLine.FromMenuButtonAction(BtnLineStatus.Init, MenuBaseModes.agenda);
				}
			}
		}
	}

	public float GetTotalDayMinute()
	{
		float hourMinutes = 60f * (float)IFSCL.VarG.fictionalTime.Hour;
		return (float)IFSCL.VarG.fictionalTime.Minute + hourMinutes;
	}

	/// <summary>
	/// Runs the blocking checks in order and stops at the first one that fails: it shows that
	/// reason with the "indispo" prefix and returns false. The reason goes to the menu popup when
	/// the game is paused and to the real-world popup otherwise. It returns true only when every
	/// check passes.
	/// </summary>
	public bool AskForClockWaitOrPopup()
	{
		string indispoPrefix = MSG.GetWord("indispo") + ": ";
		Popup popup;
		if (IFSCL.VarG.modePause)
		{
			popup = MenuBase.Instance.popup;
		}
		else
		{
			popup = RealWorldCanvas.instance.popupImpossible;
		}
		if (!ActionsF.superscan.autoSuperscanEnabled)
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetWord("autosps") + ": " + MSG.GetWord("disconnect"));
			return false;
		}
		if (Camps.xana.HasTourActive())
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetWord("tourActivePar") + ": Xana");
			return false;
		}
		if (LyokoGuideUtilities.IsThereEnemies_AttackingTowerLWisIn())
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetSentence("LWinsideAttackedTower"));
			return false;
		}
		if (LyokoGuideUtilities.IsThereEnemies_InCore())
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetSentence("coreContainsMonsters"));
			return false;
		}
		if (LyokoGuideUtilities.IsThereEnemies_InGarageWithSkid())
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetSentence("garageContainsMonsters"));
			return false;
		}
		if (VarG.aelita.controleXana && VarG.aelita.IsVirt() && !VarG.aelita.isDefinitiveControl)
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + "Aelita: " + MSG.GetWord("xanatified"));
			return false;
		}
		if (VarG.aelita.controleXana && VarG.aelita.IsVirt() && VarG.aelita.GetGuide().savedOrderType == Order.destroySector)
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetSentence("aelitaMightBlowUpSector"));
			return false;
		}
		if (LyokoGuerrierUtilities.IsThereInFront())
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetWord("lyokog") + ": " + MSG.GetWord("infront"));
			return false;
		}
		if (LyokoGuerrierUtilities.IsThereWithFusion())
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetWord("lyokog") + ": " + MSG.GetWord("dnaFusionV"));
			return false;
		}
		if (LyokoGuerrierUtilities.IsThereRepairingDNA())
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetWord("dnaBeingRepaired"));
			return false;
		}
		if (Elevator3D.locked && LyokoGuerrierUtilities.IsThere_InFactory_SousGroupe(RoSousGroupes.superc))
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetWord("LWlockedInsideScRoom"));
			return false;
		}
		if (!ActionsF.superscan.CanTimeSkip())
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetSentence("superscanIsResearching"));
			return false;
		}
		if (ActionsF.journalDecrypt.TDecryptage.IsRunning())
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetWord("decryptage") + ": " + MSG.GetWord("activ"));
			return false;
		}
		if (!ActionsF.connexionLyoko.etatConnexion)
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetWord("connexionLyokoNeeded"));
			return false;
		}
		if (VarG.skidbladnir.WaitsFinalization)
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetSentence("skidWaitForEnergyInput"));
			return false;
		}
		if (LyokoGuerrierUtilities.IsThereNotSafeInTower(true, true))
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetSentence("clockNoSafeOut"));
			return false;
		}
		if (LyokoGuerrierUtilities.IsThereNotSafeInTower(true, true))
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetSentence("clockNoSafeOut"));
			return false;
		}
		if (ActionsF.rvlp.IsOpen(false))
		{
			popup.Display(TypePopup.impossibleInfo, indispoPrefix + MSG.GetWord("rvlpInUse"));
			return false;
		}
		return true;
	}

	/// <summary>
	/// Works as a toggle. While fast-forwarding it only stops the run; otherwise, once the checks
	/// pass, it freezes the game, switches the menu to agenda mode if needed and starts the run.
	/// </summary>
	public void TryLaunch()
	{
		if (updating)
		{
			StopAcceleration(false);
			return;
		}
		if (AskForClockWaitOrPopup())
		{
			IFSCL.GameScene.Instance.EnablePauseAndFreeze();
			if (MenuBase.currentMenuMode != MenuBaseModes.agenda)
			{
				MenuBase.Instance.Initialisation(MenuBaseModes.agenda, false);
			}
			LaunchAcceleration();
		}
	}

	/// <summary>
	/// Bar i is given the date i days after the current fictional date, so the first bar shows
	/// today.
	/// </summary>
	public void UpdatePlanningBars()
	{
		int dayOffset = 0;
		PlanningBar[] bars = planningBars;
		for (int i = 0; i < bars.Length; i++)
		{
			PlanningBar planningBar = bars[i];
			DateTime dateTime = VarG.fictionalTime;
			dateTime = dateTime.AddDays((double)dayOffset);
			planningBar.SetDate(dateTime.Day, dateTime.Month);
			dayOffset++;
		}
	}

	/// <summary>
	/// Shows the name of the hovered mode as a preview; OnExitHoverWaitMode puts back the name of
	/// the selected mode.
	/// </summary>
	public void OnEnterHoverWaitMode(int id)
	{
		txtWaitType.text = MSG.GetWord(GetWaitModeById(id).ToString());
	}

	public void OnExitHoverWaitMode()
	{
		txtWaitType.text = MSG.GetWord(currentWaitMode.ToString());
	}

	public void OnClickWaitMode(WaitModes waitMode)
	{
		currentWaitMode = waitMode;
	}

	/// <summary>
	/// Any id other than 1, 2 or 3, including 0 and negative values, maps to waitAndStudy.
	/// </summary>
	public WaitModes GetWaitModeById(int a)
	{
		switch (a)
		{
		default:
			return WaitModes.waitAndStudy;
		case 1:
			return WaitModes.waitAndCode;
		case 2:
			return WaitModes.waitInPosition;
		case 3:
			return WaitModes.wait;
		}
	}

	/// <summary>
	/// Registers the singleton and starts with the panel, feedback, effects and loop sound all
	/// hidden or silent, so nothing shows until Display or LaunchAcceleration turns it on.
	/// </summary>
	public void Awake()
	{
		Instance = this;
		txtWaitType.text = MSG.GetWord(currentWaitMode.ToString());
		loopSoundSource.volume = 0f;
		loopSoundSource.enabled = false;
		feedbackFill.SetFillValue(0f);
		base.gameObject.SetActive(false);
		progressionFeedback.SetActive(false);
		waitFx.SetActive(false);
	}

	// Other names the callers use for the members above; each hands on to the member doing that work.
	public void OpenAgenda() { TryLaunch(); }
}
