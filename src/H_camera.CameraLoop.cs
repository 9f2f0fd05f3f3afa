/*
 * Drives a camera rig every frame: the camera sits under a parent pivot, and LateUpdate moves and
 * turns that parent from pan, rotation and zoom input, while also jittering the camera itself with
 * hand-held sway and impact shake. Input and limits change the raw values (PaningX/Y/Z, Rot_X,
 * Rot_Z, Zoom). The separate _targ fields are what get written to the transforms, and they are
 * smoothed through H_math.Flow when smoothing is on. Shake comes from outside through the static
 * SetShakingByAmplitude on CurCamera, which adds to CamShk; LateUpdate then clamps and decays it.
 * LockCameraControl skips only the input blocks, so rotation follow, limits, smoothing and shake
 * still run, and the zoom step must stay last because it rewrites local Z.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour
{
    /// <summary>
    /// LateUpdate runs after every Update in the frame, so the H_input and H_Gamepad state read
    /// below is already current for this frame. The camera must have a parent, because
    /// transform.parent.parent is read unconditionally.
    /// </summary>
    void LateUpdate()
    {
        if (InHand_Mode == true)
        {
            // CalcValue counts down in seconds, and a new random sway target is picked only when
            // it goes below zero, so each target lasts 0.2 to 0.7 seconds.
            CalcValue -= Time.deltaTime;
            if (CalcValue < 0)
            {
                CalcValue = Random.Range(0.2f, 0.7f);
                TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
            }

            // The pre-Flow values are kept so that only this frame's change, the old value minus
            // the new, is added to localPosition; the sway is never written as an absolute
            // position.
            float saveX = posOfsX;
            float saveY = posOfsY;
            float saveZ = posOfsZ;
            // With arguments 99 and 100, Flow updates posOfsX by reference from TARGposOfsX; the
            // shake rotation below passes 4 and 5 to the same helper.
            H_math.Flow(ref posOfsX, TARGposOfsX, 99, 100);
            H_math.Flow(ref posOfsY, TARGposOfsY, 99, 100);
            H_math.Flow(ref posOfsZ, TARGposOfsZ, 99, 100);
            saveX -= posOfsX;
            saveY -= posOfsY;
            saveZ -= posOfsZ;

            // Only X and Y of this offset survive the frame, because the zoom step at the end
            // overwrites localPosition.z with -Zoom_targ + posOfsZ.
            transform.localPosition += new Vector3(saveX, saveY, saveZ);
        }

        #region - PaningAndRotXZOffsets -

        // The offsets are saved before shake and Flow change them; later the saved value minus the
        // new value becomes this frame's delta for both rotation and position.
        float SaveROTxOfs = XrotOfs;
        float SaveROTyOfs = YrotOfs;
        float SaveROTzOfs = ZrotOfs;

        // The shake strength is the larger of the accumulated CamShk and the constant
        // RegularCameraShakingPower. It is read before CamShk is clamped and decayed below, so a
        // big hit is used at full size for one frame.
        float falloffShaking = CamShk;

        if (RegularCameraShakingPower > falloffShaking)
        {
            falloffShaking = RegularCameraShakingPower;
        }

        if (falloffShaking > 0)
        {
            // CamShk is capped at MaximalShakingAccumulation, so repeated SetShakingByAmplitude
            // calls cannot stack past that ceiling.
            if (CamShk > MaximalShakingAccumulation)
            {
                CamShk = MaximalShakingAccumulation;
            }

            if (CamShk > 0)
            {
                // Decay is linear in seconds and stops at 0. For example, CamShk 30 with
                // ShakingFalloffSpeed 15 reaches zero after 2 seconds.
                CamShk -= ShakingFalloffSpeed * Time.deltaTime;
                if (CamShk < 0)
                {
                    CamShk = 0;
                }
            }


            // CamShkCnt falls by 8 per second, so a draw of 0.8 from ShakingFrequencyMin..Max
            // keeps the same shake direction for 0.1 seconds.
            CamShkCnt -= 8f * Time.deltaTime;

            if (CamShkCnt < 0)
            {
                CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
                // Each axis gets a random rate scaled by strength. With ShakingAmplitude 1 and
                // falloffShaking 10, each rate lies in -3..3 and is then multiplied by deltaTime
                // when added to the offsets.
                randYkeep = Random.Range(-ShakingAmplitude, +ShakingAmplitude) * falloffShaking * 0.3f;
                randXkeep = Random.Range(-ShakingAmplitude, +ShakingAmplitude) * falloffShaking * 0.3f;
                randZkeep = Random.Range(-ShakingAmplitude, +ShakingAmplitude) * falloffShaking * 0.3f; 
            }
         
            XrotOfs += randXkeep * Time.deltaTime;
            YrotOfs += randYkeep * Time.deltaTime;
            ZrotOfs += randZkeep * Time.deltaTime;
        }

        // Flow runs on every frame, even with no shake, so offsets left over from earlier shake
        // keep being processed after the strength reaches zero.
        H_math.Flow(ref XrotOfs, 0, 4, 5);
        H_math.Flow(ref YrotOfs, 0, 4, 5);
        H_math.Flow(ref ZrotOfs, 0, 4, 5);

        SaveROTxOfs -= XrotOfs;
        SaveROTyOfs -= YrotOfs;
        SaveROTzOfs -= ZrotOfs;


        // The rotation deltas also nudge position at 1/100 scale, with the Y-rotation delta on the
        // x axis and the X-rotation delta on the y axis as coded.
        transform.localPosition += new Vector3(SaveROTyOfs * 0.01f, //make hand camera shake effect
                                               SaveROTxOfs * 0.01f,
                                               SaveROTzOfs * 0.01f);

        // The delta is added to the camera's own current Euler angles, so this relative rotation
        // stacks on top of whatever localRotation the camera already has.
        Vector3 calcRot = transform.localRotation.eulerAngles;
        transform.localRotation = Quaternion.Euler(calcRot.x + SaveROTxOfs,
                                                    calcRot.y + SaveROTyOfs,
                                                    calcRot.z + SaveROTzOfs);
        #endregion


        if (!LockCameraControl)
        {
            #region - UPDATE PaningXYZ by pan -

            // The negated sine and cosine of Rot_Z are used by the 3D pan formulas below to turn
            // screen-space deltas into world X/Z movement that follows the rig's current yaw.
            float AngleSin = -H_math.GRADsin(Rot_Z);
            float AngleCos = -H_math.GRADcos(Rot_Z);

            // When alignment is active, PaningX/Y/Z are reset to the object's world position each
            // frame before any input is added. Pan input therefore lasts only until the next
            // frame's reset.
            if (Pan_As_Align_To_Object != null && Pan_As_Align_Active == true)
            {
                PaningX = Pan_As_Align_To_Object.position.x;
                PaningY = Pan_As_Align_To_Object.position.y;
                PaningZ = Pan_As_Align_To_Object.position.z;
            }

            if (Pan_By_LMB_or_Finger == true)
            {
                // One-finger or left-button pan is used only while Touch2 is idle, so a two-finger
                // or right-button gesture is not also counted as a one-finger pan.
                if (H_input.Moving[(int)H_input.MoveType.Touch1] == true && H_input.Moving[(int)H_input.MoveType.Touch2] == false)
                {
                    if (Pan_2D == true)
                    {
                        PaningX -= H_input.Frame_delta[(int)H_input.MoveType.Touch1].x * Pan_Speed;
                        PaningY -= H_input.Frame_delta[(int)H_input.MoveType.Touch1].y * Pan_Speed;
                    }
                    else
                    {
                        // In 3D mode the drag's x and y are rotated by yaw onto the ground plane:
                        // X and Z change, and Y (height) is left alone.
                        PaningX += (H_input.Frame_delta[(int)H_input.MoveType.Touch1].y * Pan_Speed * AngleSin) + (H_input.Frame_delta[(int)H_input.MoveType.Touch1].x * Pan_Speed * AngleCos);
                        PaningZ -= (H_input.Frame_delta[(int)H_input.MoveType.Touch1].x * Pan_Speed * AngleSin) - (H_input.Frame_delta[(int)H_input.MoveType.Touch1].y * Pan_Speed * AngleCos);
                    }
                }
            }
            if (Pan_By_RMB_or_TwoFingers == true)
            {
                if (H_input.Moving[(int)H_input.MoveType.Touch2] == true)
                {
                    if (Pan_2D == true)
                    {
                        PaningX -= H_input.Frame_delta[(int)H_input.MoveType.Touch2].x * Pan_Speed;
                        PaningY -= H_input.Frame_delta[(int)H_input.MoveType.Touch2].y * Pan_Speed;
                    }
                    else
                    {
                        PaningX += (H_input.Frame_delta[(int)H_input.MoveType.Touch2].y * Pan_Speed * AngleSin) + (H_input.Frame_delta[(int)H_input.MoveType.Touch2].x * Pan_Speed * AngleCos);
                        PaningZ -= (H_input.Frame_delta[(int)H_input.MoveType.Touch2].x * Pan_Speed * AngleSin) - (H_input.Frame_delta[(int)H_input.MoveType.Touch2].y * Pan_Speed * AngleCos);
                    }
                }
            }

            if (Pan_By_Keyboard == true)
            {
                float panX = 0;
                float panY = 0;

                // When opposite keys are held together, the later check wins. For example, Up plus
                // Down gives panY = -0.02.
                if (Input.GetKey(Pan_key_Up) == true)
                {
                    panY = 0.02f;

                }
                if (Input.GetKey(Pan_key_Down) == true)
                {
                    panY = -0.02f;
                }
                if (Input.GetKey(Pan_key_Left) == true)
                {
                    panX = -0.02f;
                }
                if (Input.GetKey(Pan_key_Right) == true)
                {
                    panX = 0.02f;
                }

                // Diagonal keys scale both axes by 0.75, giving 0.015 each, about 0.0212 in total,
                // instead of about 0.028 unscaled.
                if (panX != 0 && panY != 0)
                {
                    panY *= 0.75f;
                    panX *= 0.75f;
                }

                // These keyboard steps are fixed per frame, and their signs are the opposite of
                // the touch branches above, which subtract the drag delta.
                if (Pan_2D == true)
                {
                    PaningX += panX * Pan_Speed;
                    PaningY += panY * Pan_Speed;
                }
                else
                {
                    PaningX -= (panY * Pan_Speed * AngleSin) + (panX * Pan_Speed * AngleCos);
                    PaningZ += (panX * Pan_Speed * AngleSin) - (panY * Pan_Speed * AngleCos);
                }
            }
            
            float valuePanX = 0;
            float valuePanY = 0;
            // If both stick options are on, the left stick wins. The right stick is read only when
            // the left stick's scaled values are exactly zero.
            if (Pan_By_Gamepad_LStick == true)
            {
                valuePanX = H_Gamepad.Input_LStick_X * 0.025f;
                valuePanY = -H_Gamepad.Input_LStick_Y * 0.025f;
            }
            if (Pan_By_Gamepad_RStick == true  && valuePanX == 0 && valuePanY == 0)
            {
                valuePanX = H_Gamepad.Input_RStick_X * 0.025f;
                valuePanY = -H_Gamepad.Input_RStick_Y * 0.025f;
            }

            // The D-pad assigns over any stick value on each axis it presses, using the same 0.75
            // diagonal scaling as the keyboard.
            if (Pan_By_Gamepad_Arrows == true)
            {
                if (H_Gamepad.L_Up_KeyDowned == true)
                {
                    valuePanY = 0.02f;
                }
                if (H_Gamepad.L_Down_KeyDowned == true)
                {
                    valuePanY = -0.02f;
                }
                if (H_Gamepad.L_Left_KeyDowned == true)
                {
                    valuePanX = -0.02f;
                }
                if (H_Gamepad.L_Right_KeyDowned == true)
                {
                    valuePanX = 0.02f;
                }

                if (valuePanX != 0 && valuePanY != 0)
                {
                    valuePanY *= 0.75f;
                    valuePanX *= 0.75f;
                }
            }
            
            if (Pan_2D == true)
            {
                PaningX += valuePanX * Pan_Speed;
                PaningY += valuePanY * Pan_Speed;
            }
            else
            {
                PaningX -= (valuePanY * Pan_Speed * AngleSin) + (valuePanX * Pan_Speed * AngleCos);
                PaningZ += (valuePanX * Pan_Speed * AngleSin) - (valuePanY * Pan_Speed * AngleCos);
            }
            #endregion
        }

        // Limits apply to the raw pan values, even while control is locked or alignment is driving
        // them. Min and max come from the x and y of each Vector2.
        if (Pan_Limit == true)
        {
            H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
            H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
            H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
        }

        // The _targ fields are the values actually applied, and they trail PaningX/Y/Z. Flow is
        // called twice with the same arguments, so the step is applied two times per frame.
        if (Smooth_Camera_Paning == true)
        {
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        }
        else
        {
            PaningX_targ = PaningX;
            PaningY_targ = PaningY;
            PaningZ_targ = PaningZ;
        }

        // A top-level parent is positioned in world space, and a nested parent in its own parent's
        // local space. The pan values are taken as coordinates in that space.
        if (transform.parent.parent == null)
        {
            Vector3 calcPar = transform.parent.position;
            calcPar.x = PaningX_targ;
            calcPar.y = PaningY_targ;
            calcPar.z = PaningZ_targ;
            transform.parent.position = calcPar;
        }
        else
        {
            Vector3 calcPar = transform.parent.localPosition;
            calcPar.x = PaningX_targ;
            calcPar.y = PaningY_targ;
            calcPar.z = PaningZ_targ;
            transform.parent.localPosition = calcPar;
        }

        #region - UPDATE Rot_XZ by fallow -
        if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active == true)
        {
            // The pitch and yaw of the direction from the pivot to the followed object replace
            // Rot_X and Rot_Z. Rot_Z is the Euler Y angle here and when applied below. Rotation
            // input that follows can still add to them this frame.
            Quaternion lookRot = Quaternion.LookRotation(Rot_As_Fallow_object.position - transform.parent.position);

            Rot_X = lookRot.eulerAngles.x;
            Rot_Z = lookRot.eulerAngles.y;
        }
        #endregion

        if (!LockCameraControl)
        {
            #region - UPDATE Rot_XZ by rot -
            if (Rot_By_MouseMove == true)
            {
                if (Rot_By_MouseMove_lock_cursor == true)
                {
                    // The cursor is locked only when the option is on; nothing in this method
                    // unlocks it again.
                    if (Cursor.lockState != CursorLockMode.Locked)
                    {
                        Cursor.lockState = CursorLockMode.Locked;
                    }
                }

                // Mouse axes are scaled by H_input.DivMultiplayer and by 20 before Rot_Speed.
                // Vertical motion changes pitch (Rot_X), and horizontal motion changes yaw
                // (Rot_Z).
                float calcX = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 20;
                float calcY = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 20;

                if (H_input.Invert_Y_axis == true)
                {
                    Rot_X += calcY * Rot_Speed;
                }
                else
                {
                    Rot_X -= calcY * Rot_Speed;
                }

                if (H_input.Invert_X_axis == true)
                {
                    Rot_Z -= calcX * Rot_Speed;
                }
                else
                {
                    Rot_Z += calcX * Rot_Speed;
                }
            }
            if (Rot_By_LMB_or_Finger == true)
            {
                // As with panning, one-finger or left-button rotation is ignored while a Touch2
                // gesture is moving.
                if (H_input.Moving[(int)H_input.MoveType.Touch1] == true && H_input.Moving[(int)H_input.MoveType.Touch2] == false)
                {

                    if (H_input.Invert_Y_axis == true)
                    {
                        Rot_X += H_input.Frame_delta[(int)H_input.MoveType.Touch1].y * Rot_Speed;
                    }
                    else
                    {
                        Rot_X -= H_input.Frame_delta[(int)H_input.MoveType.Touch1].y * Rot_Speed;
                    }

                    if (H_input.Invert_X_axis == true)
                    {
                        Rot_Z -= H_input.Frame_delta[(int)H_input.MoveType.Touch1].x * Rot_Speed;
                    }
                    else
                    {
                        Rot_Z += H_input.Frame_delta[(int)H_input.MoveType.Touch1].x * Rot_Speed;
                    }

                }
            }
            if (Rot_By_RMB_or_TwoFingers == true)
            {
                if (H_input.Moving[(int)H_input.MoveType.Touch2] == true)
                {
                    if (H_input.Invert_Y_axis == true)
                    {
                        Rot_X += H_input.Frame_delta[(int)H_input.MoveType.Touch2].y * Rot_Speed;
                    }
                    else
                    {
                        Rot_X -= H_input.Frame_delta[(int)H_input.MoveType.Touch2].y * Rot_Speed;
                    }

                    if (H_input.Invert_X_axis == true)
                    {
                        Rot_Z -= H_input.Frame_delta[(int)H_input.MoveType.Touch2].x * Rot_Speed;
                    }
                    else
                    {
                        Rot_Z += H_input.Frame_delta[(int)H_input.MoveType.Touch2].x * Rot_Speed;
                    }
                }
            }


            // valueX and valueY are shared by keyboard, sticks and D-pad, and they are applied
            // once at the end of this block.
            float valueX = 0;
            float valueY = 0;
            if (Rot_By_Keyboard == true)
            {
                if (Input.GetKey(Rot_key_Up) == true)
                {
                    valueY = -0.015f;

                }
                if (Input.GetKey(Rot_key_Down) == true)
                {
                    valueY = 0.015f;
                }
                if (Input.GetKey(Rot_key_Left) == true)
                {
                    valueX = 0.015f;
                }
                if (Input.GetKey(Rot_key_Right) == true)
                {
                    valueX = -0.015f;
                }

                if (valueX != 0 && valueY != 0)
                {
                    valueY *= 0.75f;
                    valueX *= 0.75f;
                }
            }
            // When the left-stick option is on, it assigns over any keyboard value, even when the
            // stick reads zero. The right stick is used only if both values are still zero.
            if (Rot_By_Gamepad_LStick == true)
            {
                valueX = -H_Gamepad.Input_LStick_X * 0.015f;
                valueY = H_Gamepad.Input_LStick_Y * 0.015f;
            }
            if (Rot_By_Gamepad_RStick == true && valueX == 0 && valueY == 0)
            {
                valueX = -H_Gamepad.Input_RStick_X * 0.015f;
                valueY = H_Gamepad.Input_RStick_Y * 0.015f;
            }

            if (Rot_By_Gamepad_Arrows == true)
            {
                if (H_Gamepad.L_Up_KeyDowned == true)
                {
                    valueY = -0.015f;
                }
                if (H_Gamepad.L_Down_KeyDowned == true)
                {
                    valueY = 0.015f;
                }
                if (H_Gamepad.L_Left_KeyDowned == true)
                {
                    valueX = 0.015f;
                }
                if (H_Gamepad.L_Right_KeyDowned == true)
                {
                    valueX = -0.015f;
                }
                if (valueX != 0 && valueY != 0)
                {
                    valueY *= 0.75f;
                    valueX *= 0.75f;
                }
            }
            // The inversion flags flip the sign of the combined keyboard and gamepad step, in the
            // same way they do for mouse and touch.
            if (H_input.Invert_Y_axis == true)
            {
                Rot_X += valueY * Rot_Speed;
            }
            else
            {
                Rot_X -= valueY * Rot_Speed;
            }

            if (H_input.Invert_X_axis == true)
            {
                Rot_Z -= valueX * Rot_Speed;
            }
            else
            {
                Rot_Z += valueX * Rot_Speed;
            }
            #endregion
        }

        
        if (Rot_Limited_X == true)
        {
            // add_dir_x is moved up into 360..720. For example, 30 becomes 390, and -30 becomes
            // 690. Rot_X is brought to at most 360, then raised by 360 until it lies within 180
            // below add_dir_x, so the clamp window matches the same turn.
            float add_dir_x = Rot_Limit_X_direction;
            while (add_dir_x < 360)
            {
                add_dir_x += 360;
            }
            while (Rot_X > 360)
            {
                Rot_X -= 360;
            }
            // For example, with direction 30, a Rot_X of 10 becomes 370, because 390 - 10 = 380 >
            // 180. A window of ±45 then gives 345..435, and 370 is kept.
            while (add_dir_x - Rot_X> 180)
            {
                Rot_X += 360;
            }

            
            H_math.Limit(ref Rot_X, add_dir_x - Rot_Limit_X_value, add_dir_x + Rot_Limit_X_value);
            // Targ_Rot_X is clamped to the same window but is not unwrapped first. The smoothed
            // pitch therefore stays inside the window Rot_X was moved into.
            H_math.Limit(ref Targ_Rot_X, add_dir_x - Rot_Limit_X_value, add_dir_x + Rot_Limit_X_value);
        }

        if (Rot_Limited_Z == true)
        {
            float add_dir_z = Rot_Limit_Z_direction;
            while (add_dir_z < 360)
            {
                add_dir_z += 360;
            }
            while (Rot_Z > 360)
            {
                Rot_Z -= 360;
            }
            // This is the same unwrapping as for pitch. It keeps Rot_Z continuous around the limit
            // direction, so the plain Flow below can smooth it without an angle wrap.
            while (add_dir_z - Rot_Z  > 180)
            {
                Rot_Z += 360;
            }

            H_math.Limit(ref Rot_Z, add_dir_z - Rot_Limit_Z_value, add_dir_z + Rot_Limit_Z_value);
            H_math.Limit(ref Targ_Rot_Z, add_dir_z - Rot_Limit_Z_value, add_dir_z + Rot_Limit_Z_value);
        }
        else
        {
            // Without a limit, yaw is wrapped by one step of 360 per frame, so it stays in 0..360
            // under normal per-frame changes.
            if (Rot_Z > 360)
            {
                Rot_Z -= 360;
            }
            else
            if (Rot_Z < 0)
            {
                Rot_Z += 360;
            }
        }


        if (Smooth_Camera_Rotation == true)
        {
            // Limited yaw is already unwrapped and uses the linear Flow. Unlimited yaw wraps at
            // 0/360 and goes through H_math.AngularFlow_GRAD instead. Both axes are stepped twice
            // per frame, as with panning.
            if (Rot_Limited_Z == true)
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            }
            else
            {
                H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            }
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            if (Rot_Limited_Z == true)
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            }
            else
            {
                H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            }
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
        }
        else
        {
            Targ_Rot_Z = Rot_Z;
            Targ_Rot_X = Rot_X;
        }
        if (transform.parent.parent == null)
        {
            // Euler takes pitch from Targ_Rot_X and yaw from Targ_Rot_Z. The third, Z-axis angle
            // comes from Rot_Y, which this method never changes.
            transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }
        else
        {
            transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }

        if (!LockCameraControl)
        {
            #region - UPDATE Zoom -
            if (Zoom_By_Keyboard == true)
            {
                // Keyboard zoom moves by 0.03 × Zoom_speed per frame, not per second, and
                // Invert_Zoom swaps which key grows Zoom.
                if (H_input.Invert_Zoom == true)
                {
                    if (Input.GetKey(ZoomIn_key) == true)
                    {
                        Zoom += 0.03f * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key) == true)
                    {
                        Zoom -= 0.03f * Zoom_speed;
                    }
                }
                else
                {
                    if (Input.GetKey(ZoomIn_key) == true)
                    {
                        Zoom -= 0.03f * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key) == true)
                    {
                        Zoom += 0.03f * Zoom_speed;
                    }
                }
            }

            if (Zoom_Gamepad_Arrows == true)
            {
                if (H_input.Invert_Zoom == true)
                {
                    if (H_Gamepad.L_Up_KeyDowned == true)
                    {
                        Zoom += 0.03f * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned == true)
                    {
                        Zoom -= 0.03f * Zoom_speed;
                    }
                }
                else
                {
                    if (H_Gamepad.L_Up_KeyDowned == true)
                    {
                        Zoom -= 0.03f * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned == true)
                    {
                        Zoom += 0.03f * Zoom_speed;
                    }
                }

            }
            // Stick zoom is proportional to the vertical axis, at 0.04 × Zoom_speed per frame at
            // full tilt. When both sticks are enabled, their contributions add.
            if (Zoom_Gamepad_Left_Stick == true)
            {
                if (H_input.Invert_Zoom == true)
                {
                    Zoom -= H_Gamepad.Input_LStick_Y * 0.04f * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_LStick_Y * 0.04f * Zoom_speed;
                }
            }
            if (Zoom_Gamepad_Right_Stick == true)
            {
                if (H_input.Invert_Zoom == true)
                {
                    Zoom -= H_Gamepad.Input_RStick_Y * 0.04f * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_RStick_Y * 0.04f * Zoom_speed;
                }
            }

            if (Zoom_By_Doubletap_or_Click == true)
            {
                if (H_input.DoubleClickTap == true)
                {
                    // A double tap jumps to the farther limit. For example, with min 2, max 10 and
                    // Zoom 3, dist_max is 7 and dist_min is 1, so Zoom becomes 10. A tie goes to
                    // Zoom_min.
                    float dist_max = Mathf.Abs(Zoom - Zoom_max);
                    float dist_min = Mathf.Abs(Zoom - Zoom_min);

                    if (dist_max > dist_min)
                    {
                        Zoom = Zoom_max;
                    }
                    else
                    {
                        Zoom = Zoom_min;
                    }
                }
            }
            #endregion
        }

        #region - TRANSFORM Zoom -
        // The clamp runs every frame, even when locked, so changing Zoom_min or Zoom_max pulls
        // Zoom into range. Zoom smoothing uses the pan smoothing power and is also stepped twice.
        H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        Vector3 calcVect = transform.localPosition;
        // Zoom distance becomes the camera's negative local Z relative to the pivot. This
        // overwrites the z offsets added earlier in the frame and keeps only the hand-sway
        // posOfsZ.
        calcVect.z = -Zoom_targ + posOfsZ;
        transform.localPosition = calcVect;
        #endregion
    }

	/// <summary>
	/// This adds impact strength to the shared CurCamera, so CurCamera must be set before it is
	/// called. The next LateUpdate clamps the total to MaximalShakingAccumulation and starts
	/// decaying it.
	/// </summary>
	public static void SetShakingByAmplitude(float powerDefault30)
    {
        CurCamera.CamShk += powerDefault30;
    }
}
