/*
 * Runs an on-screen countdown held as hours, minutes, seconds and hundredths, and writes it into
 * UI Text fields in one of several layouts. SetTimer loads a duration and resets the animators.
 * decrement is then called repeatedly: it drains hundredths by frame time and borrows from
 * seconds, minutes and hours until all are zero. At that point EndAll stops the audio and plays
 * the end animation. AfterManualDecrement re-syncs the whole-second fields from an outside total.
 * UpdateText closes most of these paths, and it also drives the low-time audio fade and a
 * secondary random number field.
 */
using System;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Countdown : MonoBehaviour
{
    /// <summary>
    /// Components: w hours, x minutes, y seconds, z hundredths of a second kept in 0..99; the
    /// Vector3 zero converts with w = 0.
    /// </summary>
    public Vector4 timer = Vector3.zero;
    /// <summary>
    /// Display-only digits that cycle down from 99 in steps of 3, not tied to real time.
    /// </summary>
    private float nanosecondes = 0;
    /// <summary>
    /// Either 0 (set by SetTimer) or a random six-digit value from UpdateZ; UpdateText relies on
    /// that length.
    /// </summary>
    public int blueSec;
    public Text timerField;

    public Text bgTimerField;
    public Text blueTimerField;
    public AudioSource audioSource;
    public Animator animator;
    public Animator animatorBarre;
    public Animator animatorIdeogrammes;
    public bool displayNanoSecondsWhenNoHours = true;
    public bool displayLessThan60s = false;
    public bool displayHours = false;
    public ActionsF linkedActionF = null;

    private void UpdateZ()
    {
        // Drains hundredths by frame time: at 60 fps this is about 1.67 per call, so a full 99
        // lasts roughly one second of calls.
        timer.z -= Time.deltaTime * 100;
        timer.z = Mathf.Clamp(timer.z, 0, 99);
        // Wraps when a step of 3 would go negative, e.g. 2 becomes 99; right after SetTimer it is
        // 0, so the first call shows 99.
        if(nanosecondes >= 3) { nanosecondes -=3; }
        else { nanosecondes = 99; }
        blueSec = UnityEngine.Random.Range(100000, 400001);

        // Undoes the mute EndAll sets, but only while a linked action exists and reports itself
        // visible.
        if(linkedActionF != null && linkedActionF.IsVisible() && audioSource != null) { audioSource.mute = false; }
    }

    public void StartTimerAnm()
    {
        if (animator) animator.Play("crbTXT_run");
        if (animatorIdeogrammes) animatorIdeogrammes.Play("ideogrammes_run");
        if (animatorBarre) animatorBarre.Play("crbBARRE_run");
    }

    #region EndGame

    public void EndAll(bool isEND = false, bool forceTo0 = true)
    {
        if (audioSource != null) { audioSource.DOFade(0, 0.5f); audioSource.mute = true; }
        // With forceTo0 false the remaining time is kept and only redrawn; with isEND true
        // SetTimer also plays the end animation.
        if(forceTo0) { SetTimer(0, isEND); }
        UpdateText();
    }

    public void decrement()
    {
        // Borrow chain: only when hundredths reach 0 is a unit taken from the next field up,
        // refilling lower fields to 59/99, e.g. 0:01:00.00 becomes 0:00:59.99. A borrowing call
        // does not run UpdateZ, so no frame time is drained on that call.
        if (timer.z <= 0)
        {
            if (timer.y <= 0)
            {
                if (timer.x <= 0)
                {
                    if (timer.w <= 0)
                    {
                        // All fields are zero: ending zeroes them again through SetTimer and plays
                        // the end animation.
                        EndAll(true, true);
                    }
                    else { timer.w--; timer.x = 59; timer.y = 59; timer.z = 99; }
                }
                else { timer.x--; timer.y = 59; timer.z = 99; }
            }
            else { timer.y--; timer.z = 99; }
        }
        else { UpdateZ(); }
        UpdateText();
    }

    #endregion

    public void SetTimer(float sec, bool isEND = false, ActionsF _actionLinked = null)
    {
        if (_actionLinked != null) { linkedActionF = _actionLinked; }

        nanosecondes = 0;
        // Example: sec 3725.5 gives w 1, x 2, y 5. z starts at 0, so the first decrement borrows
        // at once and shows 1:02:04.99.
        timer.w = Mathf.FloorToInt(sec / 3600);
        timer.x = Mathf.FloorToInt((sec % 3600) / 60);
        timer.y = Mathf.FloorToInt(sec % 60);
        timer.z = 0;

        // Zero makes UpdateText show 0.00 instead of slicing digits.
        blueSec = 0;

        if (displayLessThan60s && bgTimerField != null)
        {
            if (displayNanoSecondsWhenNoHours) { bgTimerField.text = "00:00:00"; }
            else { bgTimerField.text = "00:00"; }
        }
        // Animator resets and the redraw happen only outside a restart and while the object is
        // active; otherwise the fields change but the text keeps its old value.
        if (!RAZ.restarting && gameObject.activeInHierarchy)
        {
            if (animatorIdeogrammes && animatorIdeogrammes.runtimeAnimatorController) animatorIdeogrammes.Play("ideogrammes_idle");
            if (animatorBarre && animatorBarre.runtimeAnimatorController) animatorBarre.Play("crbBARRE_idle");
            if (isEND)
            {
                if (animator && animator.runtimeAnimatorController) { animator.Play("crbTXT_end"); }
            }
            else if (timer.w == 0 && timer.x == 0f && timer.y == 0f)
            {
                if (animator && animator.runtimeAnimatorController) { animator.Play("crbTXT_idle"); }
            }

            UpdateText();
        }
    }

    public void UpdateText()
    {
        // Fades the audio partway down once ten seconds or fewer remain with no hours or minutes
        // left.
        if (timer.w == 0 && timer.x == 0 && timer.y <= 10)
        {
            if (audioSource != null && audioSource != null) { audioSource.DOFade(0.35f, 3); }
        }

        // Layouts, first matching flag wins: displayHours shows H:M:S:hundredths,
        // displayLessThan60s shows only seconds and hundredths, and otherwise hours are dropped.
        // The nanosecondes digits are appended when displayNanoSecondsWhenNoHours is set, but not
        // in the hours layout.
        if (displayHours) { timerField.text = string.Format("{0:00}:{1:00}:{2:00}:{3:00}", Mathf.FloorToInt(timer.w), Mathf.FloorToInt(timer.x), Mathf.FloorToInt(timer.y), Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99)); }
        else if (displayLessThan60s) //minutestoSecond NunaAnm
        {
            if (displayNanoSecondsWhenNoHours) { timerField.text = string.Format("{0:00}:{1:00}:{2:00}", Mathf.FloorToInt(timer.y), Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99), Mathf.FloorToInt(nanosecondes)); }
            else { timerField.text = string.Format("{0:00}:{1:00}", Mathf.FloorToInt(timer.y), Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99)); }
        }
        else if (displayNanoSecondsWhenNoHours) { timerField.text = string.Format("{0:00}:{1:00}:{2:00}:{3:00}", Mathf.FloorToInt(timer.x), Mathf.FloorToInt(timer.y), Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99), Mathf.FloorToInt(nanosecondes)); }
        else { timerField.text = string.Format("{0:00}:{1:00}:{2:00}", Mathf.FloorToInt(timer.x), Mathf.FloorToInt(timer.y), Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99)); }

        if (blueTimerField == null) { return; }
        // A six-digit value such as 123456 renders as 1234.6: the first four digits, a dot, then
        // the sixth digit.
        if (blueSec == 0) { blueTimerField.text = "0.00"; }
        else { blueTimerField.text = blueSec.ToString().Substring(0, 4) + "." + blueSec.ToString().Substring(5, 1); }

    }

    public Countdown()
    {
    }

    public void AfterManualDecrement(int totalSec)
    {
        // Rebuilds whole units from a total second count, e.g. 4000 gives 1, 6, 40; the clamps
        // turn negative parts into 0. Hundredths are kept and are refilled to 99 only when spent.
        timer.w = Mathf.Clamp(Mathf.FloorToInt(totalSec / 3600), 0, 999);
        timer.x = Mathf.Clamp(Mathf.FloorToInt((totalSec % 3600) / 60), 0, 59);
        timer.y = Mathf.Clamp(Mathf.FloorToInt(totalSec % 60), 0, 59);

        if (timer.z <= 0) { timer.z = 99; }
        else { UpdateZ(); }
        UpdateText();
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void SetCountdown(float sec, bool isEND = false, ActionsF _actionLinked = null) { SetTimer(sec, isEND, _actionLinked); }
    public void __BB_OBFUSCATOR_10(float sec, bool isEND = false, ActionsF _actionLinked = null) { SetTimer(sec, isEND, _actionLinked); }
    public void __BB_OBFUSCATOR_34(float sec, bool isEND = false, ActionsF _actionLinked = null) { SetTimer(sec, isEND, _actionLinked); }
    public void __BB_OBFUSCATOR_45(int totalSec) { AfterManualDecrement(totalSec); }
    public void __BB_OBFUSCATOR_46(int totalSec) { AfterManualDecrement(totalSec); }
    public void __BB_OBFUSCATOR_8(float sec, bool isEND = false, ActionsF _actionLinked = null) { SetTimer(sec, isEND, _actionLinked); }
    public void RefreshSub(float sec, bool isEND = false, ActionsF _actionLinked = null) { SetTimer(sec, isEND, _actionLinked); }
    public void Update_SubTimeDisplay(float sec, bool isEND = false, ActionsF _actionLinked = null) { SetTimer(sec, isEND, _actionLinked); }
    public void Update_TimeDisplay(float sec, bool isEND = false, ActionsF _actionLinked = null) { SetTimer(sec, isEND, _actionLinked); }
    public void __BB_OBFUSCATOR_18(float sec, bool isEND = false, ActionsF _actionLinked = null) { SetTimer(sec, isEND, _actionLinked); }
    public void __BB_OBFUSCATOR_5(float sec, bool isEND = false, ActionsF _actionLinked = null) { SetTimer(sec, isEND, _actionLinked); }
    public void EndDisplay(bool isEND = false, bool forceTo0 = true) { EndAll(isEND, forceTo0); }
    public void EndSeparated(bool isEND = false, bool forceTo0 = true) { EndAll(isEND, forceTo0); }
    public void StopTimer(bool isEND = false, bool forceTo0 = true) { EndAll(isEND, forceTo0); }
    /// <summary>
    /// This overload differs from the float SetCountdown only in its parameter types; two bool
    /// arguments select ending rather than setting a time.
    /// </summary>
    public void SetCountdown(bool isEND, bool forceTo0) { EndAll(isEND, forceTo0); }
}
