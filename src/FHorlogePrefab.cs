/*
 * Drives a clock panel: each frame, Update reads VarG.fictionalTime to fill the digital time and
 * date texts, rotate the hour, minute and second hands, and show either the alarm time or a dashed
 * placeholder. Alarm highlighting depends on isAlarmRed. The animator switches to "crbTXT_end"
 * when the alarm's hour and minute match the fictional time of day, and back to "crbTXT_idle" when
 * they stop matching or the alarm is off. Button handlers forward clicks to ActionsF.horloge, and
 * the hover handlers toggle one of two description boxes with a localized sentence.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using IFSCL;

public class FHorlogePrefab : FContentPrefab {
    public RectTransform container;
    public Text timeTXT;
    public Animator alarmTimeAnimator;
    public Text alarmTimeTXT;
    public Text alarmTimeTXT_BG;
    public bool alarmEnabled;
    public Image fxHighlight;
    public Text currentDate;

    public Color bgTimer_red;
    public Color bgTimer_orange;
    public Color bgTimer_green;
    public Color bgTimer_grey;
    public Color bgTimer_purple;
    public Color timer_red;
    public Color timer_orange;
    public Color timer_green;
    public Color timer_grey;
    public Color timer_purple;

    public GameObject buttonScale;

    public Transform hoursArrow;
    public Transform minutesArrow;
    public Transform secondsArrow;

    public GameObject descrBox;
    public GameObject descrBoxUp;
    public Text descrTxt;
    public Text descrTxtUp;

    /// <summary>
    /// Holds the last second applied to the second hand. It starts at 0, so if the first frame
    /// falls on second 0, the hand keeps its scene rotation until the second changes.
    /// </summary>
    int previousSecondTick = 0;

    /// <summary>
    /// Twelve hours over 360 degrees gives 30 degrees per hour, and sixty minutes or seconds give 6
    /// degrees each.
    /// </summary>
    public const float hoursToDegrees = 30f;
    public const float minutesToDegrees = 6f;
    public const float secondsToDegrees = 6f;

    /// <summary>
    /// Only Hour and Minute of this value are compared with the fictional time, so its date part
    /// and seconds never affect when the alarm turns red.
    /// </summary>
    public System.DateTime alarmTime = new System.DateTime(1, 1, 1, 0, 0, 0);
    public List<ClockPortrait> clockPortraits = new List<ClockPortrait>();
    public List<ClockDanger> dangerBlock = new List<ClockDanger>();
    public List<ClockWaitProgram> programWait = new List<ClockWaitProgram>();

    /// <summary>
    /// Records whether the "crbTXT_end" state is playing, so Play is called only on a transition
    /// and not every frame.
    /// </summary>
    bool isAlarmRed = false;

    /// <summary>
    /// Affiche la description de l'action.
    /// </summary>
    public void DisplayVehicles_DESCR(bool onOff)
    {
        descrBox.SetActive(onOff);
        descrTxt.text = MSG.GetSentence("timeBeforeVehiclesDESCR");
    }

    /// <summary>
    /// Affiche la description de l'action.
    /// </summary>
    public void DisplayRttp_DESCR(bool onOff)
    {
        descrBox.SetActive(onOff);
        descrTxt.text = MSG.GetSentence("timeBeforeRttpDESCR");
    }

    /// <summary>
    /// Affiche la description de l'action.
    /// </summary>
    public void DisplayMultiScan_DESCR(bool onOff)
    {
        descrBox.SetActive(onOff);
        descrTxt.text = MSG.GetSentence("timeBeforeMultiScanDESCR");
    }

    /// <summary>
    /// Affiche la description de l'action.
    /// </summary>
    public void DisplayVirt_DESCR(bool onOff)
    {
        descrBox.SetActive(onOff);
        descrTxt.text = MSG.GetSentence("timeBeforeRevirtDESCR");
    }

    /// <summary>
    /// Affiche la description de l'action.
    /// </summary>
    public void DisplayReboot_DESCR(bool onOff)
    {
        descrBox.SetActive(onOff);
        descrTxt.text = MSG.GetSentence("timeBeforeRebootDESCR");
    }

    /// <summary>
    /// Affiche la description de l'action.
    /// </summary>
    public void DisplayAttack_DESCR(bool onOff)
    {
        descrBox.SetActive(onOff);
        descrTxt.text = MSG.GetSentence("timeBeforeXanaAttacksDESCR");
    }

    /// <summary>
    /// Affiche la description de l'action.
    /// </summary>
    public void DisplayWait_DESCR(bool onOff)
    {
        // Uses the upper box, separate from descrBox, which the other six handlers share.
        descrBoxUp.SetActive(onOff);
        descrTxtUp.text = MSG.GetSentence("waitTimeDESCR");
    }

	public void OnClickGoDown()
	{
        // Passes the inverse of the current state, so each click toggles expansion.
        ActionsF.horloge.ExpandWindow(!ActionsF.horloge.isExpanded);
    }

	public void DisableAlarmClick()
	{
        ActionsF.horloge.DisableAlarm(true);
    }

    public void TempWaitButtonClick()
    {
        ActionsF.horloge.ClickAndWait();
    }

    public void Start() {
        isAlarmRed = false;

        descrBox.SetActive(false);
        descrBoxUp.SetActive(false);
    }

    public void Update () {

        timeTXT.text = string.Format("{0:00}:{1:00}:<size=50>{2:00}</size>", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second);
        // The angles are negated so the hands turn clockwise, and the +90 offset puts value 0 at
        // the top. For example, hour 3 gives 3 * -30 + 90 = 0, and hour 15 gives -360, the same
        // position. The hour hand uses whole hours, so it jumps once per hour.
        hoursArrow.localRotation = Quaternion.Euler(0, 0, (VarG.fictionalTime.Hour * -hoursToDegrees) + 90);
        minutesArrow.localRotation = Quaternion.Euler(0, 0, (VarG.fictionalTime.Minute * -minutesToDegrees) + 90);

        // The second hand is rotated only when the second value changes.
        if (previousSecondTick != VarG.fictionalTime.Second) {
            secondsArrow.localRotation = Quaternion.Euler(0, 0, (VarG.fictionalTime.Second * -secondsToDegrees) + 90);
            previousSecondTick = VarG.fictionalTime.Second;
        }

        currentDate.text = string.Format("{0:00}.{1:00}.{2:0000}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year);

        if (!alarmEnabled) {
            alarmTimeTXT.text = "--:--:<size=50>--</size>";
        } else {
            alarmTimeTXT.text = string.Format("{0:00}:{1:00}:<size=50>{2:00}</size>", alarmTime.Hour, alarmTime.Minute, alarmTime.Second);
        }
        // The background text copies the foreground so both layers always show the same string.
        alarmTimeTXT_BG.text = alarmTimeTXT.text;

		if (!alarmEnabled) {
            alarmTimeAnimator.Play("crbTXT_idle");
            isAlarmRed = false;
        } else {
            // For example, an alarm at 07:30 gives 7 * 60 + 30 = 450 and stays red while the
            // fictional minute of day equals 450. The red state then lasts the whole matching
            // minute, regardless of the alarm's seconds.
            if (isAlarmRed && alarmTime.Hour * 60 + alarmTime.Minute != GameScene.GetFictionalTime_TotalMinutesOver24()) {
                alarmTimeAnimator.Play("crbTXT_idle");
                isAlarmRed = false;
            }

            if (!isAlarmRed && alarmTime.Hour * 60 + alarmTime.Minute == GameScene.GetFictionalTime_TotalMinutesOver24()) {
                alarmTimeAnimator.Play("crbTXT_end");
                isAlarmRed = true;
            }
        }
    }
}
