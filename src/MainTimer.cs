/*
 * Keeps a per-frame interval timer: while running, incrementReach adds Unity's frame time to count
 * and returns true once count reaches speed, then starts the count over. Start, Pause, UnPause and
 * Stop set three state flags that incrementReach checks before counting, and Save writes those
 * flags with count and speed as one slash-separated line. The many short members near the end only
 * forward to these methods.
 */
using UnityEngine;

public class MainTimer
{
    /// <summary>
    /// All three flags start false; Start and Stop each set all three, while Pause and UnPause
    /// change only Paused and Running.
    /// </summary>
    private bool Running;
    private bool Paused;
    private bool Stopped;

    /// <summary>
    /// Seconds added since the last time incrementReach returned true; Stop sets it back to zero.
    /// </summary>
    public float count;
    /// <summary>
    /// A speed of exactly 999 makes incrementReach return false without counting.
    /// </summary>
    public float speed;


    public void Start()
    {
        this.Running = true;
        this.Paused = false;
        this.Stopped = false;
    }


    public bool IsRunning()
    {
        return this.Running;
    }


    /// <summary>
    /// Going through Stop zeroes count, so the timer counts from zero; calling Start alone keeps
    /// the old count.
    /// </summary>
    public void Reset()
    {
        this.Stop();
        this.Start();
    }


    public void Pause()
    {
        // Once stopped, the timer ignores Pause until Start is called; a timer that was never
        // started can still be paused.
        if (!this.Stopped)
        {
            this.Paused = true;
            this.Running = false;
        }
    }


    public bool IsPaused()
    {
        return this.Paused;
    }


    /// <summary>
    /// With the default of 999, a new timer never reports a step until setSpeed is called with
    /// another value.
    /// </summary>
    public MainTimer(float SPEED = 999f)
    {
        this.speed = SPEED;
    }


    public void setSpeed(float a)
    {
        this.speed = a;
    }


    public string Save()
    {
        // Gives "[T]" followed by Running, Paused and Stopped as formatted by TxtFileRecorder,
        // then count and speed, all joined by "/".
        return string.Concat(new object[]
        {
            string.Concat(new string[]
                {
                    string.Concat(new string[]
                    {
                        "[T]" + TxtFileRecorder.ToString(this.Running),
                        "/",
                        TxtFileRecorder.ToString(this.Paused)
                    }),
                    "/",
                    TxtFileRecorder.ToString(this.Stopped)
                }),
            "/",
            this.count
        }) + "/" + this.speed;
    }


    public void UnPause()
    {
        if (!this.Stopped)
        {
            this.Paused = false;
            this.Running = true;
        }
    }


    public void Stop()
    {
        this.Running = false;
        this.Paused = false;
        this.Stopped = true;
        this.count = 0f;
    }


    public bool incrementReach()
    {
        // Counting needs Running set, Paused and Stopped clear, and speed not 999; otherwise the
        // method returns false and count stays unchanged.
        bool result = !this.Paused && !this.Stopped && this.Running && this.speed != 999f;
        if (result)
        {
            count += Time.deltaTime;
            // With speed 0.5 and frames of 0.2 s, count goes 0.2, 0.4, then 0.6, which returns
            // true and sets count to 0, so the extra 0.1 s is dropped.
            if (count >= speed)
            {
                count = 0f;
                result = true;
                return result;
            }

            result = false;
        }

        return result;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public bool MainUpdate_CountdownReachZero() { return incrementReach(); }
    public bool Out() { return IsRunning(); }
    public bool TimeOut() { return IsRunning(); }
    public bool Troisieme() { return IsRunning(); }
    public bool __BB_OBFUSCATOR_21() { return IsRunning(); }
    public bool __BB_OBFUSCATOR_47() { return incrementReach(); }
    public bool __BB_OBFUSCATOR_81() { return IsRunning(); }
    public bool __BB_OBFUSCATOR_90() { return IsRunning(); }
    /// <summary>
    /// Resume, Rearm and Restart forward to Start as well, so they set Running and clear Stopped
    /// and Paused without zeroing count.
    /// </summary>
    public void Begin() { Start(); }
    public void Freeze() { Pause(); }
    public void Halt() { Stop(); }
    public void Launch() { Start(); }
    public void Rearm() { Start(); }
    public void Restart() { Start(); }
    public void Resume() { Start(); }
    public void Terminer() { Stop(); }
    public void __BB_OBFUSCATOR_103() { Stop(); }
    public void __BB_OBFUSCATOR_24() { Stop(); }
    public void __BB_OBFUSCATOR_31() { Stop(); }
    public void __BB_OBFUSCATOR_52() { Stop(); }
    public void __BB_OBFUSCATOR_8() { Stop(); }
    public void __BB_OBFUSCATOR_95() { Reset(); }
    public bool ButtonUnlocked() { return IsRunning(); }
    public bool IsActive() { return IsRunning(); }
    public bool IsCounting() { return IsRunning(); }
    public bool IsTicking() { return IsRunning(); }
    public bool IsDesert() { return IsRunning(); }
    public bool IsMoving() { return IsRunning(); }
    public bool IsStarted() { return IsRunning(); }
    public bool __BB_OBFUSCATOR_102() { return IsRunning(); }
    public bool __BB_OBFUSCATOR_39() { return IsRunning(); }
    public bool CallTimerUpdate() { return incrementReach(); }
    public bool TimerUpdate() { return incrementReach(); }
    public bool HasTicked() { return incrementReach(); }
    public bool IntervalPassed() { return incrementReach(); }
    public bool DelayReached() { return incrementReach(); }
    public bool IsElapsed() { return incrementReach(); }
    public bool StepReached() { return incrementReach(); }
    public bool TickReached() { return incrementReach(); }
    public bool __BB_OBFUSCATOR_109() { return incrementReach(); }
    public void KillTimer() { Stop(); }
    public void StopTimer() { Stop(); }
    public void Zero() { Stop(); }
    public void SetDefaut() { Stop(); }
    public void __BB_OBFUSCATOR_89() { Stop(); }
    public void __BB_OBFUSCATOR_99() { Stop(); }
    /// <summary>Time counted since the last step was reached.</summary>
    public float GetElapsed() { return count; }
}
