/*
 * Drives a camera that sits under a rig parent, once per frame in Update. First it adds a random
 * handheld drift and a decaying rotational shake to the camera's own transform. Then it builds
 * goal values for pan (PaningX/Y/Z), rotation (Rot_X, Rot_Z) and Zoom from a follow target, mouse,
 * touch, keyboard and gamepad. Those goals are limited and, if smoothing is on, chased by private
 * _targ values through H_math helpers. The smoothed pan and rotation are written to the parent,
 * and zoom to the camera's local z. The code needs transform.parent to be non-null, because it
 * reads transform.parent.parent.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

public class H_camera : MonoBehaviour {
    /// <summary>
    /// When true, the pan, rotation and zoom input blocks are skipped, but following, limits,
    /// smoothing, shake and drift still run every frame.
    /// </summary>
    [HideInInspector]
    public bool LockCameraControl;
    [HideInInspector]
    public bool Smooth_Camera_Paning, Smooth_Camera_Rotation, InHand_Mode, Pan_2D;
    [HideInInspector]
    public Transform Pan_As_Align_To_Object;
    [HideInInspector]
    public bool Pan_By_LMB_or_Finger, Pan_By_RMB_or_TwoFingers, Pan_By_Gamepad_Arrows, Pan_By_Gamepad_LStick, Pan_By_Gamepad_RStick;
    [HideInInspector]
    public bool Pan_By_Keyboard;
    [HideInInspector]
    public KeyCode Pan_key_Up, Pan_key_Down, Pan_key_Left, Pan_key_Right;
    [HideInInspector]
    public bool Pan_Limit;
    [HideInInspector]
    public Vector2 Pan_Limit_X_min_max, Pan_Limit_Y_min_max, Pan_Limit_Z_min_max;

    [HideInInspector]
    public Transform Rot_As_Fallow_object;
    [HideInInspector]
    public bool Rot_Limited_X;
    [HideInInspector]
    public float Rot_Limit_X_direction, Rot_Limit_X_value, Rot_Limit_Z_direction, Rot_Limit_Z_value;
    [HideInInspector]
    public bool Rot_Limited_Z;
    [HideInInspector]
    public bool Rot_By_MouseMove, Rot_By_MouseMove_lock_cursor, Rot_By_LMB_or_Finger, Rot_By_RMB_or_TwoFingers, Rot_By_Gamepad_Arrows, Rot_By_Gamepad_LStick, Rot_By_Gamepad_RStick;
    [HideInInspector]
    public bool Rot_By_Keyboard;
    [HideInInspector]
    public KeyCode Rot_key_Up, Rot_key_Down, Rot_key_Left, Rot_key_Right;

    [HideInInspector]
    public bool Zoom_By_Keyboard, Zoom_By_Doubletap_or_Click;
    [HideInInspector]
    public KeyCode ZoomIn_key, ZoomOut_key;
    [HideInInspector]
    public bool Zoom_Gamepad_Arrows;
    [HideInInspector]
    public bool Zoom_Gamepad_Left_Stick, Zoom_Gamepad_Right_Stick;
    [HideInInspector]
    public float Zoom, Zoom_min;
    [HideInInspector]
    public float RegularCameraShakingPower;
    [HideInInspector]
    public float PaningX, PaningY, PaningZ, Rot_X, Rot_Z, Rot_Y;

    /// <summary>
    /// The *_targ values are what actually reaches the transforms. CalcValue is the seconds left
    /// before a new drift target is picked; TARGposOfs* are drift targets and posOfs* the current
    /// drift offsets.
    /// </summary>
    private float Zoom_targ, PaningX_targ, PaningY_targ, PaningZ_targ, CalcValue, TARGposOfsX, TARGposOfsY, TARGposOfsZ, posOfsX, posOfsY, posOfsZ;

    /// <summary>
    /// CamShk is the accumulated shake strength and CamShkCnt the seconds until new shake rates are
    /// drawn. rand*keep are rotation rates per second, *RotOfs the current shake offsets, and
    /// Targ_Rot_* the smoothed rotation.
    /// </summary>
    private float CamShk, CamShkCnt, randYkeep, randXkeep, randZkeep, YrotOfs, XrotOfs, ZrotOfs, Targ_Rot_X, Targ_Rot_Z;
    /// <summary>
    /// Both smoothing fields carry the same former serialized name, so data saved under it fills
    /// pan and rotation smoothing alike. Zoom smoothing also uses SmoothPowerPanMin0.
    /// </summary>
    [FormerlySerializedAs("smoothPowwer")]
    public int SmoothPowerPanMin0;
    [FormerlySerializedAs("smoothPowwer")]
    public int SmoothPowerRotMin0;
    /// <summary>
    /// Half-range of each random drift target; targets are drawn from -InHand_Amplituda to
    /// InHand_Amplituda per axis.
    /// </summary>
    public float InHand_Amplituda;
    public float Pan_Speed;
    public bool Pan_As_Align_Active;
    public float Rot_Speed;
    public bool Rot_As_Fallow_Active;
    /// <summary>
    /// ShakingFrequencyMin/Max bound the random interval, in seconds, between new shake rates.
    /// ShakingAmplitude scales those rates and ShakingFalloffSpeed is the CamShk loss per second.
    /// </summary>
    public float Zoom_speed, Zoom_max, MaximalShakingAccumulation, ShakingFalloffSpeed, ShakingAmplitude, ShakingFrequencyMin, ShakingFrequencyMax;
    //________________________________________________________________________________________________________________________


    void Update() {
        if (InHand_Mode)
        {
            // Counts down in seconds; once below zero, a new interval of 0 to 10 seconds and new
            // drift targets on all three axes are chosen.
            CalcValue -= Time.deltaTime;
            if (CalcValue < 0) {
                CalcValue = UnityEngine.Random.Range(0f, 10f);

                TARGposOfsX = UnityEngine.Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsY = UnityEngine.Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsZ = UnityEngine.Random.Range(-InHand_Amplituda, InHand_Amplituda);
            }

            // The old offsets are kept so that only the change is added to localPosition. Other
            // per-frame position edits therefore stay intact.
            float x1 = posOfsX, y1 = posOfsY, z1 = posOfsZ;

            H_math.Limit(ref posOfsX, TARGposOfsX, -0.1f, 0.1f);
            H_math.Limit(ref posOfsY, TARGposOfsY, -0.1f, 0.1f);
            H_math.Limit(ref posOfsZ, TARGposOfsZ, -0.1f, 0.1f);

            // Each value becomes old minus new offset, so the camera moves opposite to the offset
            // change. E.g. an X offset going from 0.02 to 0.05 moves the camera by -0.03.
            x1 -= posOfsX; y1 -= posOfsY; z1 -= posOfsZ;
            transform.localPosition += new Vector3(x1, y1, z1);
        }



        // Same technique as the drift: remember the shake offsets so that only this frame's change
        // is applied.
        float YrotOfsKeep, XrotOfsKeep;
        float ZrotOfsKeep;
        XrotOfsKeep = XrotOfs;
        YrotOfsKeep = YrotOfs;
        ZrotOfsKeep = ZrotOfs;


        //________SHAKING

        float tShakC = CamShk;
        // tShakC is the larger of the accumulated and the regular shake power; the shake block
        // runs only when it is positive.
        if (RegularCameraShakingPower > tShakC) { tShakC = RegularCameraShakingPower; }
        if (tShakC > 0)
        {
            // Caps the accumulation before decaying it. E.g. maximum 2, CamShk 5 and falloff 1 at
            // dt 0.02 gives 2, then 1.98; CamShk never goes below 0.
            if (CamShk > MaximalShakingAccumulation) { CamShk = MaximalShakingAccumulation; }
            if (CamShk > 0)
            {
                CamShk -= ShakingFalloffSpeed * Time.deltaTime;
                if (CamShk < 0)
                {
                    CamShk = 0;
                }
            }
            // When the timer expires, new rates are drawn scaled by tShakC*30. E.g. amplitude 1
            // and tShakC 0.5 give rates between -15 and 15 per second.
            CamShkCnt -= 1 * Time.deltaTime;
            if (CamShkCnt < 0)
            {
                CamShkCnt = UnityEngine.Random.Range((ShakingFrequencyMin), (ShakingFrequencyMax));

                randYkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * tShakC * 30;
                randXkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * tShakC * 30;
                randZkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * tShakC * 30;
            }
            // The rates are integrated over the frame time into the offsets, so a rate persists
            // until the next draw.
            XrotOfs += randXkeep * Time.deltaTime;
            YrotOfs += randYkeep * Time.deltaTime;
            ZrotOfs += randZkeep * Time.deltaTime;
        }
        // Runs every frame, even with shaking off, passing each offset through H_math.Flow with
        // target 0 and its own axis parameters.
        H_math.Flow(ref XrotOfs, 0, 6, 3);
        H_math.Flow(ref YrotOfs, 0, 3, 3);
        H_math.Flow(ref ZrotOfs, 0, 7, 2);

        // The Keep values now hold old minus new offset, i.e. this frame's shake delta.
        XrotOfsKeep -= XrotOfs;
        YrotOfsKeep -= YrotOfs;
        ZrotOfsKeep -= ZrotOfs;

        // The axes cross over: the Y offset delta moves local x and the X offset delta moves local
        // y, each scaled by 0.1.
        transform.localPosition += new Vector3(YrotOfsKeep * 0.1f, XrotOfsKeep * 0.1f, ZrotOfsKeep * 0.1f);


        // The delta is added to the current local Euler angles rather than set absolutely, so
        // shake stacks onto any rotation already present.
        Vector3 tVeBuf = transform.localRotation.eulerAngles;
        transform.localRotation = Quaternion.Euler(tVeBuf.x + XrotOfsKeep, tVeBuf.y + YrotOfsKeep, tVeBuf.z + ZrotOfsKeep);



        //________CONTROL


        if (!LockCameraControl)
        {
            // Factors from the yaw goal Rot_Z. They rotate screen-plane deltas into world X/Z, so
            // 3D panning follows the camera's heading.
            float synKeyX = -H_math.Cos(Rot_Z), synKeyZ = -H_math.Sin(Rot_Z);

            if (Pan_As_Align_To_Object != null && Pan_As_Align_Active)
            {
                PaningX = Pan_As_Align_To_Object.position.x;
                PaningY = Pan_As_Align_To_Object.position.y;
                PaningZ = Pan_As_Align_To_Object.position.z;
            }

            // Single-pointer drag: pointer 0 moving with pointer 1 idle. The 3D branch uses only
            // Frame_delta[0].
            if (Pan_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
            {
                if (Pan_2D)
                {
                    PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
                    PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
                }
                else
                {
                    PaningX += H_input.Frame_delta[0].y * Pan_Speed * synKeyX + H_input.Frame_delta[0].x * Pan_Speed * synKeyZ;
                    PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * synKeyX - H_input.Frame_delta[0].y * Pan_Speed * synKeyZ;
                }
            }
            // This condition checks only pointer 0. The 3D branch pans from Frame_delta[1].
            if (Pan_By_RMB_or_TwoFingers && H_input.Moving[0])
            {
                if (Pan_2D)
                {
                    PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
                    PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
                }
                else
                {
                    PaningX += H_input.Frame_delta[1].y * Pan_Speed * synKeyX + H_input.Frame_delta[1].x * Pan_Speed * synKeyZ;
                    PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * synKeyX - H_input.Frame_delta[1].y * Pan_Speed * synKeyZ;
                }
            }

            float tSldA, tSldB;

            if (Pan_By_Keyboard)
            {
                tSldA = 0; tSldB = 0;
                if (Input.GetKey(Pan_key_Up)) { tSldB = 1; }
                if (Input.GetKey(Pan_key_Down)) { tSldB = -1; }
                if (Input.GetKey(Pan_key_Left)) { tSldA = -1; }
                if (Input.GetKey(Pan_key_Right)) { tSldA = 1; }

                // Later keys override earlier ones (Up and Down together give -1). A diagonal is
                // scaled by 0.707, about 1/√2, so it moves no faster than a straight press.
                if (tSldA != 0 && tSldB != 0)
                {
                    tSldB *= 0.707f; tSldA *= 0.707f;
                }


                if (Pan_2D)
                {
                    PaningX += tSldA * Pan_Speed;
                    PaningY += tSldB * Pan_Speed;
                }
                else
                {
                    // Pan_Speed is applied once per frame here, with no Time.deltaTime factor.
                    PaningX -= tSldB * Pan_Speed * synKeyX + tSldA * Pan_Speed * synKeyZ;
                    PaningZ += tSldA * Pan_Speed * synKeyX - tSldB * Pan_Speed * synKeyZ;
                }
            }

            // Shared gamepad pan input: the left stick wins, and the right stick is read only when
            // the left one gave exactly zero. Pressed arrows then override the stick on their
            // axis.
            tSldA = 0; tSldB = 0;
            if (Pan_By_Gamepad_LStick)
            {
                tSldA = H_Gamepad.Input_LStick_X;
                tSldB = -H_Gamepad.Input_LStick_Y;
            }
            if (Pan_By_Gamepad_RStick && tSldA == 0 && tSldB == 0)
            {
                tSldA = H_Gamepad.Input_RStick_X;
                tSldB = -H_Gamepad.Input_RStick_Y;
            }

            if (Pan_By_Gamepad_Arrows)
            {
                if (H_Gamepad.L_Up_KeyDowned) { tSldB = 1; }
                if (H_Gamepad.L_Down_KeyDowned) { tSldB = -1; }
                if (H_Gamepad.L_Left_KeyDowned) { tSldA = -1; }
                if (H_Gamepad.L_Right_KeyDowned) { tSldA = 1; }

                if (tSldA != 0 && tSldB != 0)
                {
                    tSldB *= 0.707f; tSldA *= 0.707f;
                }
            }
            // Applied every frame, even when all inputs are zero, in which case nothing changes.
            if (Pan_2D)
            {
                PaningX += tSldA * Pan_Speed;
                PaningY += tSldB * Pan_Speed;
            }
            else
            {
                PaningX -= tSldB * Pan_Speed * synKeyX + tSldA * Pan_Speed * synKeyZ;
                PaningZ += tSldA * Pan_Speed * synKeyX - tSldB * Pan_Speed * synKeyZ;
            }
        }


        // Limits act on the goal before smoothing, so the smoothed position chases a bounded
        // target.
        if (Pan_Limit)
        {
            H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
            H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
            H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
        }


        if (Smooth_Camera_Paning)
        {
            // H_math.Flow is called twice per frame with the same arguments for each axis.
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);

            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        }
        else
        {
            PaningX_targ = PaningX; PaningY_targ = PaningY; PaningZ_targ = PaningZ;
        }

        // A root parent gets its world position set; otherwise its local position relative to the
        // grandparent is set. A missing parent would throw here.
        if (transform.parent.parent == null)
        {
            Vector3 veBuf = transform.parent.position;
            veBuf.x = PaningX_targ; veBuf.y = PaningY_targ; veBuf.z = PaningZ_targ;
            transform.parent.position = veBuf;
        }
        else
        {
            Vector3 veBuf = transform.parent.localPosition;
            veBuf.x = PaningX_targ; veBuf.y = PaningY_targ; veBuf.z = PaningZ_targ;
            transform.parent.localPosition = veBuf;
        }






        //________ROTATION



        if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
        {
            // The LookRotation Euler x becomes pitch and its y becomes yaw; input below adds on
            // top for this frame only, since the next frame overwrites them again.
            Quaternion synQu = Quaternion.LookRotation(Rot_As_Fallow_object.position - transform.parent.position);
            Rot_X = synQu.eulerAngles.x;
            Rot_Z = synQu.eulerAngles.y;
        }




        if (!LockCameraControl)
        {
            float tSldA, tSldB;
            if (Rot_By_MouseMove)
            {
                // The cursor is locked only when it is currently unlocked; nothing in this method
                // unlocks it.
                if (Rot_By_MouseMove_lock_cursor && Cursor.lockState == CursorLockMode.None)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                }

                // Raw mouse axes scaled by H_input.DivMultiplayer; the invert flags below flip the
                // sign per axis.
                tSldA = Input.GetAxis("Mouse X") * H_input.DivMultiplayer;
                tSldB = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer;

                if (H_input.Invert_Y_axis)
                {
                    Rot_X += tSldB * Rot_Speed;
                }
                else
                {
                    Rot_X -= tSldB * Rot_Speed;
                }

                if (H_input.Invert_X_axis)
                {
                    Rot_Z -= tSldA * Rot_Speed;
                }
                else
                {
                    Rot_Z += tSldA * Rot_Speed;
                }
            }
            // Single-pointer drag rotation uses the same pointer test as single-pointer panning,
            // so both can be active on the same drag.
            if (Rot_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
            {
                if (H_input.Invert_Y_axis)
                {
                    Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
                }
                else
                {
                    Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
                }

                if (H_input.Invert_X_axis)
                {
                    Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
                }
                else
                {
                    Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
                }
            }
            if (Rot_By_RMB_or_TwoFingers && H_input.Moving[0])
            {
                if (H_input.Invert_Y_axis)
                {
                    Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
                }
                else
                {
                    Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
                }

                if (H_input.Invert_X_axis)
                {
                    Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
                }
                else
                {
                    Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
                }
            }
            // The gamepad sticks and arrows here are the same inputs read for panning, so enabling
            // both uses one stick for both actions.
            tSldA = 0; tSldB = 0;
            if (Rot_By_Keyboard)
            {
                if (Input.GetKey(Rot_key_Up))
                {
                    tSldB = 1;
                }
                if (Input.GetKey(Rot_key_Down))
                {
                    tSldB = -1;
                }
                if (Input.GetKey(Rot_key_Left))
                {
                    tSldA = -1;
                }
                if (Input.GetKey(Rot_key_Right))
                {
                    tSldA = 1;
                }
                if (tSldA != 0 && tSldB != 0)
                {
                    tSldB *= 0.707f; tSldA *= 0.707f;
                }
            }
            if (Rot_By_Gamepad_LStick)
            {
                tSldA = -H_Gamepad.Input_LStick_X;
                tSldB = H_Gamepad.Input_LStick_Y;
            }
            if (Rot_By_Gamepad_RStick && tSldA == 0 && tSldB == 0)
            {
                tSldA = -H_Gamepad.Input_RStick_X;
                tSldB = H_Gamepad.Input_RStick_Y;
            }

            if (Rot_By_Gamepad_Arrows)
            {
                if (H_Gamepad.L_Up_KeyDowned) { tSldB = 1; }
                if (H_Gamepad.L_Down_KeyDowned) { tSldB = -1; }
                if (H_Gamepad.L_Left_KeyDowned) { tSldA = -1; }
                if (H_Gamepad.L_Right_KeyDowned) { tSldA = 1; }

                if (tSldA != 0 && tSldB != 0)
                {
                    tSldB *= 0.707f; tSldA *= 0.707f;
                }
            }
            // The combined keyboard/gamepad values are applied once, after all sources have been
            // merged.
            if (H_input.Invert_Y_axis)
            {
                Rot_X += tSldB * Rot_Speed;
            }
            else
            {
                Rot_X -= tSldB * Rot_Speed;
            }

            if (H_input.Invert_X_axis)
            {
                Rot_Z -= tSldA * Rot_Speed;
            }
            else
            {
                Rot_Z += tSldA * Rot_Speed;
            }
        }
        // Rot_X is first wrapped to within 180 of the shifted centre. E.g. direction 10 becomes
        // 370, and Rot_X 20 gives 370-20 = 350 > 180, so it becomes 380 before limiting to
        // 340..400 with value 30.
        if (Rot_Limited_X)
        {
            float synDir = Rot_Limit_X_direction;
            while (synDir < 360)
            {
                synDir += 360;
            }
            while (Rot_X > synDir + 180)
            {
                Rot_X -= 360;
            }
            while (synDir - Rot_X > 180)
            {
                Rot_X += 360;
            }
            H_math.Limit(ref Rot_X, synDir - Rot_Limit_X_value, synDir + Rot_Limit_X_value);


            // The smoothed pitch is bounded too, so it cannot stay outside the range while
            // catching up.
            H_math.Limit(ref Targ_Rot_X, synDir - Rot_Limit_X_value, synDir + Rot_Limit_X_value);
        }
        // Yaw wrapping uses fixed thresholds. E.g. direction 90 becomes 450, and Rot_Z 20 gives
        // 450-20 = 430 > 360, so Rot_Z becomes 380 before limiting.
        if (Rot_Limited_Z)
        {
            float synDir = Rot_Limit_Z_direction;
            while (synDir < 360)
            {
                synDir += 360;
            }
            while (Rot_Z > 400)
            {
                Rot_Z -= 360;
            }
            while (synDir - Rot_Z > 360)
            {
                Rot_Z += 360;
            }
            H_math.Limit(ref Rot_Z, synDir - Rot_Limit_Z_value, synDir + Rot_Limit_Z_value);
            H_math.Limit(ref Targ_Rot_Z, synDir - Rot_Limit_Z_value, synDir + Rot_Limit_Z_value);
        }
        else
        {
            // Without limits, yaw is kept near -180..180 by at most one 360 step per frame.
            if (Rot_Z > 180) { Rot_Z -= 360; }
            else if (Rot_Z < -180) { Rot_Z += 360; }
        }



        if (Smooth_Camera_Rotation)
        {
            // Limited yaw uses Flow; free yaw uses H_math.Circulate, which receives the wrapped
            // Rot_Z. Each axis is smoothed twice, first with parameter +1 and then with +0.
            if (Rot_Limited_Z)
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            }
            else
            {
                H_math.Circulate(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            }
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);

            if (Rot_Limited_Z)
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
            }
            else
            {
                H_math.Circulate(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
            }

            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
        }
        else
        {
            Targ_Rot_Z = Rot_Z; Targ_Rot_X = Rot_X;
        }


        // Smoothed pitch and yaw plus the unsmoothed Rot_Y go to the rig parent: world rotation
        // for a root parent, local rotation otherwise.
        if (transform.parent.parent == null)
        {
            transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }
        else
        {
            transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }


        //________ZOOMING


        if (!LockCameraControl)
        {
            // Zoom steps are per frame and differ by direction. In normal mode the in key changes
            // Zoom by -0.8×Zoom_speed and the out key by +1.2×; inverted mode uses +0.6 and -0.4.
            if (Zoom_By_Keyboard)
            {
                if (H_input.Invert_Zoom)
                {
                    if (Input.GetKey(ZoomIn_key))
                    {
                        Zoom += 0.6f * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key))
                    {
                        Zoom -= 0.4f * Zoom_speed;
                    }
                }
                else
                {
                    if (Input.GetKey(ZoomIn_key))
                    {
                        Zoom -= 0.8f * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key))
                    {
                        Zoom += 1.2f * Zoom_speed;
                    }
                }
            }
            if (Zoom_Gamepad_Arrows)
            {
                if (H_input.Invert_Zoom)
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                    {
                        Zoom += 0.6f * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned)
                    {
                        Zoom -= 0.25f * Zoom_speed;
                    }
                }
                else
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                    {
                        Zoom -= 0.8f * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned)
                    {
                        Zoom += 0.7f * Zoom_speed;
                    }
                }
            }
            // Stick zoom is proportional to stick Y, with different factors per stick and per
            // mode, e.g. 0.66 normal and 0.5 inverted for the left stick.
            if (Zoom_Gamepad_Left_Stick)
            {
                if (H_input.Invert_Zoom)
                {
                    Zoom -= H_Gamepad.Input_LStick_Y * 0.5f * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_LStick_Y * 0.66f * Zoom_speed;
                }
            }
            if (Zoom_Gamepad_Right_Stick)
            {
                if (H_input.Invert_Zoom)
                {
                    Zoom -= H_Gamepad.Input_RStick_Y * 0.1f * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_RStick_Y * 0.1f * Zoom_speed;
                }
            }
            // Snaps to the farther bound. E.g. Zoom 3, min 1, max 10: |3-10| = 7 > |3-1| = 2, so
            // Zoom becomes 10.
            if (Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap)
            {
                float synZA = Mathf.Abs(Zoom - Zoom_max), synZB = Mathf.Abs(Zoom - Zoom_min);
                if (synZA > synZB)
                {
                    Zoom = Zoom_max;
                }
                else
                {
                    Zoom = Zoom_min;
                }
            }
        }

        // Limiting runs even when controls are locked, and smoothing reuses the pan smoothing
        // power, twice per frame.
        H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
        // Local z is set absolutely, replacing this frame's z changes from drift and shake. E.g.
        // Zoom_targ 5 and posOfsZ 0.02 give z = -4.98.
        Vector3 veBufA = transform.localPosition;
        veBufA.z = -Zoom_targ + posOfsZ;
        transform.localPosition = veBufA;
    }
}
