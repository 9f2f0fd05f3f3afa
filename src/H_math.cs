/*
 * A lookup-table trigonometry helper plus small interpolation routines for per-frame smoothing of
 * scalars, vectors and angles. A 360-entry sine table is filled in Awake, and the table-based sine
 * and cosine functions read it, so those calls only give real values once some instance has woken.
 * The Fade, Interpol and Flow routines change a ref value step by step toward a target, scaled by
 * Time.deltaTime unless their name says otherwise. The angular variants first wrap the two angles
 * so that the step follows the shorter arc.
 */
using System;
using UnityEngine;

public class H_math : MonoBehaviour
{
    /// <summary>
    /// One entry per whole degree, where entry i holds sin(i°). It is static and filled only by
    /// Awake, so until then every lookup returns 0.
    /// </summary>
    static float[] sincostable = new float[360];

    public static float PI2 = 2.0f * Mathf.PI;
    public static float PI = Mathf.PI;

    void Awake()
    {
        for (int i = 0; i < sincostable.Length; i++)
        {
            // Converts degree i to radians, so entry 90 holds 1 and entry 270 holds -1.
            sincostable[i] = Mathf.Sin(((float)i) / 180.0f * (float)Math.PI);
        }
    }

    public static float GRADsin(float corner)
    {
        // The cast truncates toward zero, giving 1° resolution: 45.9 reads entry 45. C# % keeps
        // the sign, so -30.5 becomes -30 and then 330 after the next step, which reads sin(330°) =
        // -0.5.
        int c = (int)(corner);
        c %= 360;
        if (c < 0)
            c = 360 + c;
        return sincostable[c];
    }

    public static float GRADcos(float corner)
    {
        // Uses cos(x) = sin(x + 90°), so one table serves both functions. For example, corner 0
        // reads entry 90 and gives 1.
        int c = (int)(corner + 90);
        c %= 360;
        if (c < 0)
            c = 360 + c;
        return sincostable[c];
    }

    public static float RADsin(float corner)
    {
        // Converts radians to whole degrees before the lookup. PI/2 becomes 90 and reads 1, while
        // 0.01 rad becomes 0.57° and truncates to entry 0.
        int c = (int)((corner) / Mathf.PI * 180);
        c %= 360;
        if (c < 0)
            c = 360 + c;
        return sincostable[c];
    }

    public static float RADcos(float corner)
    {
        int c = (int)((corner) / Mathf.PI * 180 + 90f);
        c %= 360;
        if (c < 0)
            c = 360 + c;
        return sincostable[c];
    }


    public static void RotPointInLocalSpace(ref float localX, ref float localY, float rot)
    {
        // Uses x' = x·cos + y·sin and y' = y·cos − x·sin, which turns the point by -rot. For
        // example, (1,0) with rot = PI/2 gives (0,-1).
        float sr = Mathf.Sin(rot);
        float cr = Mathf.Cos(rot);
        // The copies are needed because localX is overwritten before localY is computed from the
        // old x.
        float xx = localX;
        float yy = localY;

        localX = xx * cr + yy * sr;
        localY = yy * cr - xx * sr;
    }
    public static void RotPointInLocalSpace_optSinCos(ref float localX, ref float localY, float rot)
    {
        // Same rotation as above, but the table is accurate only to the whole degree, so small
        // angles below 1° give no rotation.
        float sr = RADsin(rot);
        float cr = RADcos(rot);
        float xx = localX;
        float yy = localY;

        localX = xx * cr + yy * sr;
        localY = yy * cr - xx * sr;
    }

    public static float FindDistance2D(Vector2 p1, Vector2 p2)
    {
        return Vector2.Distance(p1, p2);
    }
    public static float FindDistance2D_opt(Vector2 p1, Vector2 p2)
    {
        // Returns the squared distance with no square root: (0,0) to (3,4) gives 25, not 5.
        // Compare it only against squared thresholds.
        float xd = (p2.x - p1.x);
        xd *= xd;
        float yd = (p2.y - p1.y);
        yd *= yd;
        return xd + yd;
    }
    public static float FindDistance3D(Vector3 p1, Vector3 p2)
    {
        return Vector3.Distance(p1, p2);
    }
    public static float FindDistance3D_opt(Vector3 p1, Vector3 p2)
    {
        float xd = (p2.x - p1.x);
        xd *= xd;
        float yd = (p2.y - p1.y);
        yd *= yd;
        float zd = (p2.z - p1.z);
        zd *= zd;
        return xd + yd + zd;
    }

    /// <summary>
    /// Moves who toward to at StepAutoTF units per second and clamps any overshoot onto to.
    /// </summary>
    public static void Fade(ref float who, float to, float StepAutoTF)
    {
        // ++
        if (who < to)
        {
            who = who + StepAutoTF * Time.deltaTime;
            if (who > to)
                who = to;
            else
                return;
        }

        // --
        if (who > to)
        {
            who = who - StepAutoTF * Time.deltaTime;
            if (who < to)
                who = to;
            else
                return;
        }
    }

    public static void AngularInterpol_RAD(ref float who, float to, float stepAutoTF)
    {
        // Converts the rate in radians per second into this frame's step.
        stepAutoTF = stepAutoTF * Time.deltaTime;

        float res = 0;

        // Wraps both angles into [0, 2π) so that the three candidate differences below cover the
        // shortest signed path.
        while (who < 0)
            who = who + PI2;
        while (who >= PI2)
            who = who - PI2;

        while (to < 0)
            to = to + PI2;
        while (to >= PI2)
            to = to - PI2;

        // Exactly one candidate normally has a magnitude below π. Example: who = 0.1 and to = 6.2
        // give tmpDist3 ≈ -0.18, so the angle steps backward across 0.
        float tmpDist1 = (to - who);
        float tmpDist2 = (to + PI2 - who);
        float tmpDist3 = (to - PI2 - who);
        if (Mathf.Abs(tmpDist1) < PI)
        {
            if (tmpDist1 < 0)
            {
                if (tmpDist1 + stepAutoTF < 0)
                    res = -stepAutoTF;
                else
                    res = 0;
            }
            else
            {
                if (tmpDist1 - stepAutoTF > 0)
                    res = stepAutoTF;
                else
                    res = 0;
            }
        }
        else if (Mathf.Abs(tmpDist2) < PI)
        {
            if (tmpDist2 < 0)
            {
                if (tmpDist2 + stepAutoTF < 0)
                    res = -stepAutoTF;
                else
                    res = 0;
            }
            else
            {
                if (tmpDist2 - stepAutoTF > 0)
                    res = stepAutoTF;
                else
                    res = 0;
            }
        }
        else if (Mathf.Abs(tmpDist3) < PI)
        {
            if (tmpDist3 < 0)
            {
                if (tmpDist3 + stepAutoTF < 0)
                    res = -stepAutoTF;
                else
                    res = 0;
            }
            else
            {
                if (tmpDist3 - stepAutoTF > 0)
                    res = stepAutoTF;
                else
                    res = 0;
            }
        }
        // res stays 0 when the remaining gap is within one step, or when no candidate is under π
        // (for example, angles exactly π apart). In both cases who snaps to the wrapped target.
        if (res == 0)
        {
            who = to;
            return;
        }
        else
        {
            // who is not rewrapped here, so it may leave [0, 2π) briefly. The next call wraps it
            // again.
            who = who + res;
        }

    }

    #region flow

    public static void AngularFlow_GRAD(ref float who, float to, int mul, int div)
    {
        // Lifts to to at least 360 and brings who to at most 360. Then it adds turns to who until
        // to − who ≤ 180. Example: who = 10 and to = 350 make to 710 and who 730, so Flow moves
        // who down 20 toward 710, which is 350° on the circle. The result is left unwrapped.
        while (to < 360)
            to += 360;

        while (who > 360)
            who = who - 360;

        while (to - who > 180)
            who = who + 360;

        // сократить количество прыжков между кадрами:
        // для этого каждый кадр, движемся к цели на определенное, но сильно маленькое число
        // таким образом, значение will будет двигаться к to по окружности
        Flow(ref who, to, mul, div);
    }

    public static void AngularFlow_RAD(ref float who, float to, int mul, int div)
    {
        // Same arc selection as the degree version, with 2π and π in place of 360 and 180.
        while (to < PI2)
            to += PI2;

        while (who > PI2)
            who = who - PI2;

        while (to - who > PI)
            who = who + PI2;

        // сократить количество прыжков между кадрами:
        // для этого каждый кадр, движемся к цели на определенное, но сильно маленькое число
        // таким образом, значение will будет двигаться к to по окружности
        Flow(ref who, to, mul, div);
    }

    public static void Flow(ref float who, float to, int mul, int div)
    {
        // The intermediate target (who·mul + to)/div is a weighted average when div = mul + 1. who
        // then moves toward it by the fraction deltaTime·10. Example: mul 9, div 10, who 0, to 10
        // and dt 0.1 give who = 1.
        who = who + (((who * mul + to) / div) - who) * Time.deltaTime * 10;
    }

    public static void FlowNoTimeFactor(ref float who, float to, int mul, int div)
    {
        // Applies the weighted average once per call. With mul 9 and div 10, 0 toward 10 gives 1,
        // then 1.9, and so on, approaching to. The division is done in float, so div 0 yields
        // infinity or NaN instead of an exception.
        who = (who * mul + to) / div;
    }

    public static void Flow(ref Vector2 who, Vector2 to, int mul, int div)
    {
        // The time factor is computed once and shared by every component.
        float timedelta = Time.deltaTime * 10f;
        who.x = who.x + (((who.x * mul + to.x) / div) - who.x) * timedelta;
        who.y = who.y + (((who.y * mul + to.y) / div) - who.y) * timedelta;
    }

    public static void Flow(ref Vector3 who, Vector3 to, int mul, int div)
    {
        float timedelta = Time.deltaTime * 10f;
        who.x = who.x + (((who.x * mul + to.x) / div) - who.x) * timedelta;
        who.y = who.y + (((who.y * mul + to.y) / div) - who.y) * timedelta;
        who.z = who.z + (((who.z * mul + to.z) / div) - who.z) * timedelta;
    }

    /// <summary>
    /// Same algorithm as AngularInterpol_RAD, but noTimeFactor is a fixed step per call. The result
    /// is the step applied, and 0 when who snapped to the target.
    /// </summary>
    public static float AngularInterpol_RAD_noTimeFactor(ref float who, float to, float noTimeFactor)
    {
        float res = 0;

        while (who < 0)
            who = who + PI2;
        while (who >= PI2)
            who = who - PI2;

        while (to < 0)
            to = to + PI2;
        while (to >= PI2)
            to = to - PI2;

        float tmpDist1 = (to - who);
        float tmpDist2 = (to + PI2 - who);
        float tmpDist3 = (to - PI2 - who);
        if (Mathf.Abs(tmpDist1) < PI)
        {
            if (tmpDist1 < 0)
            {
                if (tmpDist1 + noTimeFactor < 0)
                    res = -noTimeFactor;
                else
                    res = 0;
            }
            else
            {
                if (tmpDist1 - noTimeFactor > 0)
                    res = noTimeFactor;
                else
                    res = 0;
            }
        }
        else if (Mathf.Abs(tmpDist2) < PI)
        {
            if (tmpDist2 < 0)
            {
                if (tmpDist2 + noTimeFactor < 0)
                    res = -noTimeFactor;
                else
                    res = 0;
            }
            else
            {
                if (tmpDist2 - noTimeFactor > 0)
                    res = noTimeFactor;
                else
                    res = 0;
            }
        }
        else if (Mathf.Abs(tmpDist3) < PI)
        {
            if (tmpDist3 < 0)
            {
                if (tmpDist3 + noTimeFactor < 0)
                    res = -noTimeFactor;
                else
                    res = 0;
            }
            else
            {
                if (tmpDist3 - noTimeFactor > 0)
                    res = noTimeFactor;
                else
                    res = 0;
            }
        }
        if (res == 0)
        {
            who = to;
            return res;
        }
        else
        {
            who = who + res;
        }
        return res;
    }

    #endregion flow

    /// <summary>
    /// If min exceeds max, a value below min gets min, and one above max gets max only when it is
    /// not below min.
    /// </summary>
    public static void Limit(ref float Value, float min, float max)
    {
        if (Value < min)
            Value = min;
        else if (Value > max)
            Value = max;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void Clamp(ref float Value, float min, float max) { Limit(ref Value, min, max); }
    public static void Border_Limited(ref float Value, float min, float max) { Limit(ref Value, min, max); }
    public static void ClampAngle(ref float Value, float min, float max) { Limit(ref Value, min, max); }
    public static void ClampBetween(ref float Value, float min, float max) { Limit(ref Value, min, max); }
    public static void ClampRange(ref float Value, float min, float max) { Limit(ref Value, min, max); }
    public static void ClampSoft(ref float Value, float min, float max) { Limit(ref Value, min, max); }
    public static void ClampValue(ref float Value, float min, float max) { Limit(ref Value, min, max); }
    public static void FlowLinear(ref float who, float to, int mul, int div) { Flow(ref who, to, mul, div); }
    public static void FlowSoft(ref float who, float to, int mul, int div) { Flow(ref who, to, mul, div); }
    public static void FlowEase(ref float who, float to, int mul, int div) { Flow(ref who, to, mul, div); }
    public static void FlowTowards(ref float who, float to, int mul, int div) { Flow(ref who, to, mul, div); }
    public static void FlowClamped(ref float who, float to, int mul, int div) { Flow(ref who, to, mul, div); }
    public static void MoveTowards(ref float who, float to, int mul, int div) { Flow(ref who, to, mul, div); }
    public static void SmoothFlow(ref float who, float to, int mul, int div) { Flow(ref who, to, mul, div); }
    public static void SoftFlow(ref float who, float to, int mul, int div) { Flow(ref who, to, mul, div); }
    public static void SlowFlow(ref float who, float to, int mul, int div) { Flow(ref who, to, mul, div); }
    /// <summary>
    /// These names forward to the degree-based angular flow, so they expect angles in degrees.
    /// </summary>
    public static void AngularSmooth(ref float who, float to, int mul, int div) { AngularFlow_GRAD(ref who, to, mul, div); }
    public static void FlowAngle(ref float who, float to, int mul, int div) { AngularFlow_GRAD(ref who, to, mul, div); }
    public static void FlowAngleSoft(ref float who, float to, int mul, int div) { AngularFlow_GRAD(ref who, to, mul, div); }
    /// <summary>
    /// Takes degrees and reads the table, so it returns 0 before Awake has run.
    /// </summary>
    public static float COS(float corner) { return GRADcos(corner); }
}
