using UnityEngine;

/// <summary>
/// Drives the camera rig from LateUpdate. This object holds the camera and its parent is the rig
/// that gets panned and rotated. It needs a parent, because transform.parent is used with no null
/// check. The wobble, shake and zoom act on this object's own local transform.
/// </summary>
public class H_camera : MonoBehaviour
{
    #region Variables là
    public bool LockCameraControl;

    #region Other variables
    [HideInInspector] 
    public static H_camera CurCamera;
    #endregion

    #region Smoothing variables
    //Use this to tell whether or not you need smoths in camera paning is applied
    public bool Smooth_Camera_Paning;
    [HideInInspector] public int SmoothPowerPanMin0;
    //Use this to tell whether or not you need smoths in camera rotation is applied
    public bool Smooth_Camera_Rotation;
    [HideInInspector] public int SmoothPowerRotMin0;
    #endregion

    //Use this to set whether or not you need to emulate Camera in hands effect
    public bool InHand_Mode;
    public float InHand_Amplituda;

    #region PAN contr0l
    #region PAN (move) Variables
    public bool Pan_2D;
    public bool Pan_As_Align_Active;
    public Transform Pan_As_Align_To_Object;
    public float Pan_Speed;
    #endregion

    #region PAN (mouse, gamepad, keyboard) control variables
    public bool Pan_By_LMB_or_Finger;
    public bool Pan_By_RMB_or_TwoFingers;
    public bool Pan_By_Gamepad_Arrows;
    public bool Pan_By_Gamepad_LStick;
    public bool Pan_By_Gamepad_RStick;
    public bool Pan_By_Keyboard;
    public KeyCode Pan_key_Up;
    public KeyCode Pan_key_Down;
    public KeyCode Pan_key_Left;
    public KeyCode Pan_key_Right;
    #endregion

    #region Limit PAN section
    public bool Pan_Limit;
    public Vector2 Pan_Limit_X_min_max;
    public Vector2 Pan_Limit_Y_min_max;
    public Vector2 Pan_Limit_Z_min_max;
    #endregion
    #endregion

    #region ROT contr0l
    #region ROT (rotate) variables
    public bool Rot_As_Fallow_Active;
    public Transform Rot_As_Fallow_object;
    public float Rot_Speed;
    #endregion

    #region ROT limiting variables
    //Use this to tell whether or not rotation in this plane is allowed
    //X
    public bool Rot_Limited_X;
    public float Rot_Limit_X_direction;
    public float Rot_Limit_X_value;

    //Z
    public bool Rot_Limited_Z;
    public float Rot_Limit_Z_direction;
    public float Rot_Limit_Z_value;
    #endregion

    #region ROT (mouse, gamepad, keyboard) control variables
    //Use this to tell whether or not you need rotation by mouse is applied (plus mouse multiplier)
    public bool Rot_By_MouseMove;
    public bool Rot_By_MouseMove_lock_cursor;
    //Use this to tell whether or not you need rotation by LMB, RMB is applied
    public bool Rot_By_LMB_or_Finger;
    public bool Rot_By_RMB_or_TwoFingers;
    //Use this to tell whether or not you need gamepad arrow movements are applied
    public bool Rot_By_Gamepad_Arrows;
    public bool Rot_By_Gamepad_LStick;
    public bool Rot_By_Gamepad_RStick;
    //Use this to tell whether or not you need keyboard rotation is applied
    public bool Rot_By_Keyboard;
    public KeyCode Rot_key_Up;
    public KeyCode Rot_key_Down;
    public KeyCode Rot_key_Left;
    public KeyCode Rot_key_Right;
    #endregion
    #endregion

    #region ZOOM contr0l
    #region ZOOM (move trough camera local Z axis), in fact it is zoom control
    public bool Zoom_By_Keyboard;
    public bool Zoom_By_Doubletap_or_Click;
    public KeyCode ZoomIn_key;
    public KeyCode ZoomOut_key;
    public bool Zoom_Gamepad_Arrows;
    public bool Zoom_Gamepad_Left_Stick;
    public bool Zoom_Gamepad_Right_Stick;
    public float Zoom;
    public float Zoom_min;
    public float Zoom_max;
    public float Zoom_speed;
    #endregion
    #endregion
    #region Camera shaking system
    public float MaximalShakingAccumulation;
    public float ShakingFalloffSpeed;
    public float RegularCameraShakingPower;
    public float ShakingAmplitude;
    public float ShakingFrequencyMin;
    public float ShakingFrequencyMax;
    #endregion
    #region Private internal usage variables
    #region Local local usage variables
    private float Zoom_targ;

    public float PaningX; private float PaningX_targ;
    public float PaningY; private float PaningY_targ;
    public float PaningZ; private float PaningZ_targ;
    public float Rot_X, Rot_Z, Rot_Y;

    private float CalcValue;
    private float TARGposOfsX;
    private float TARGposOfsY;
    private float TARGposOfsZ;
    private float posOfsX;
    private float posOfsY;
    private float posOfsZ;

    private float CamShk;
    private float CamShkCnt;
    private float randYkeep;
    private float randXkeep;
    private float randZkeep;
    private float YrotOfs;
    private float XrotOfs;
    private float ZrotOfs;
    private float Targ_Rot_X, Targ_Rot_Z;
    #endregion
    #endregion
    #endregion
    #region Functions
    #region Do after all functions
    void LateUpdate()
    {
        if (InHand_Mode)
        {
            CalcValue -= Time.deltaTime;
            if (CalcValue < 0)
            {
                // The int overload of Random.Range excludes its max, so a new wobble target is
                // picked every 10 to 49 seconds.
                CalcValue = Random.Range(10, 50);
                TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
            }
            float PrevoffsetX = posOfsX;
            float PrevoffsetY = posOfsY;
            float PrevoffsetZ = posOfsZ;
            H_math.Flow(ref posOfsX, TARGposOfsX, 2, 10);
            H_math.Flow(ref posOfsY, TARGposOfsY, 2, 2);
            H_math.Flow(ref posOfsZ, TARGposOfsZ, 2, 2);
            PrevoffsetX -= posOfsX;
            PrevoffsetY -= posOfsY;
            PrevoffsetZ -= posOfsZ;
            // Only the change in offset since last frame is added, so other writes to
            // localPosition are kept. The position moves opposite to the offset change: if posOfsX
            // goes from 0.20 to 0.25, x moves by -0.05.
            transform.localPosition += new Vector3(PrevoffsetX, PrevoffsetY, PrevoffsetZ);
        }

        float prevOldXrotOfs = XrotOfs;
        float prevOldYrotOfs = YrotOfs;
        float prevOldZrotOfs = ZrotOfs;
        float temp_shk = CamShk;
        // RegularCameraShakingPower is a constant floor. Triggered shake only counts when it is
        // stronger than that floor.
        if (RegularCameraShakingPower > temp_shk) temp_shk = RegularCameraShakingPower;
        if (temp_shk > 0.01f)
        {
            // The cap is applied only here, while some shake is active. The static triggers can
            // push CamShk above MaximalShakingAccumulation until the next frame.
            if (CamShk > MaximalShakingAccumulation) CamShk = MaximalShakingAccumulation;
            // Decay only runs above 0.1, so a shake set at or below 0.1 stays at that value.
            // Example: falloff 10 with deltaTime 0.02 removes 0.2 per frame.
            if (CamShk > 0.1f) 
            {
                CamShk -= ShakingFalloffSpeed * Time.deltaTime;
                if (CamShk < 0.01f) CamShk = 0;
            }

            // The counter drops by 20 per second, so ShakingFrequencyMin and Max are in those
            // units. A value of 2 re-rolls the direction after 0.1 s.
            CamShkCnt -= 20 * Time.deltaTime;
            if (CamShkCnt < 0)
            {
                CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
                // The random direction is held until the counter runs out again. Every frame in
                // between pushes the offsets the same way.
                randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * temp_shk * 1f;
                randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * temp_shk * 1f;
                randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * temp_shk * 1f;
            }
            XrotOfs += randXkeep * Time.deltaTime;
            YrotOfs += randYkeep * Time.deltaTime;
            ZrotOfs += randZkeep * Time.deltaTime;
        }
        // The offsets are pulled back toward 0 every frame, even with no shake, so leftover
        // offsets still settle.
        H_math.Flow(ref XrotOfs, 0, 4, 5);
        H_math.Flow(ref YrotOfs, 0, 4, 5);
        H_math.Flow(ref ZrotOfs, 0, 4, 5);
        prevOldXrotOfs -= XrotOfs;
        prevOldYrotOfs -= YrotOfs;
        prevOldZrotOfs -= ZrotOfs;
        // The Y rotation offset drives the x position and the X offset drives the y position, both
        // scaled by 30. Only this frame's change is applied.
        transform.localPosition += new Vector3(prevOldYrotOfs * 30f, prevOldXrotOfs * 30f, prevOldZrotOfs * 30f);

        Vector3 v___ = transform.localRotation.eulerAngles;
        // Applied as a delta on top of the current euler angles, the same way as the position
        // above.
        transform.localRotation = Quaternion.Euler(v___.x + prevOldXrotOfs, v___.y + prevOldYrotOfs, v___.z + prevOldZrotOfs);

        if (LockCameraControl == false)
        {
            // Rot_Z holds yaw, not roll. Ground panning is turned by the yaw so screen drags and
            // keys move relative to where the camera faces.
            float sinZ = -H_math.GRADsin(Rot_Z);
            float cosZ = -H_math.GRADcos(Rot_Z);

            // The follow target overwrites the pan values before input. Input only shifts this
            // frame's result, and the next frame resets it to the target.
            if ( Pan_As_Align_To_Object != null && Pan_As_Align_Active)
            {
                PaningX = Pan_As_Align_To_Object.transform.position.x;
                PaningY = Pan_As_Align_To_Object.transform.position.y;
                PaningZ = Pan_As_Align_To_Object.transform.position.z;
            }

            // One-finger or left-button pan is skipped while the second channel moves, so a
            // two-finger gesture does not also pan through the first.
            if ( Pan_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1] )
            {
                if (Pan_2D)
                {
                    PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
                    PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
                }
                else
                {
                    PaningX += H_input.Frame_delta[0].y * Pan_Speed * sinZ + H_input.Frame_delta[0].x * Pan_Speed * cosZ;
                    PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * sinZ - H_input.Frame_delta[0].y * Pan_Speed * cosZ;
                }
            }
            if ( Pan_By_RMB_or_TwoFingers && H_input.Moving[1] )
            {
                if (Pan_2D)
                {
                    PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
                    PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
                }
                else
                {
                    PaningX += H_input.Frame_delta[1].y * Pan_Speed * sinZ + H_input.Frame_delta[1].x * Pan_Speed * cosZ;
                    PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * sinZ - H_input.Frame_delta[1].y * Pan_Speed * cosZ;
                }
            }

            if (Pan_By_Keyboard)
            {
                float PanODirX_temp = 0; 
                float PanODirY_temp = 0; 
                if (Input.GetKey(Pan_key_Up))
                {
                    PanODirY_temp = 1; 
                }
                // When both keys are held, Down wins over Up and Right wins over Left, because
                // each later check overwrites the earlier one.
                if (Input.GetKey(Pan_key_Down))
                {
                    PanODirY_temp = -1; 
                }
                if (Input.GetKey(Pan_key_Left))
                {
                    PanODirX_temp = -1; 
                }
                if (Input.GetKey(Pan_key_Right))
                {
                    PanODirX_temp = 1; 
                }

                // 0.7 is close to 1/√2, so diagonal speed about matches straight speed: 0.7·√2 ≈
                // 0.99.
                if (PanODirX_temp != 0 && PanODirY_temp != 0)
                {
                    PanODirY_temp *= 0.7f; 
                    PanODirX_temp *= 0.7f; 
                }

                if (Pan_2D)
                {
                    PaningX += PanODirX_temp * Pan_Speed;
                    PaningY += PanODirY_temp * Pan_Speed;
                }
                else
                {
                    PaningX -= PanODirY_temp * Pan_Speed * sinZ + PanODirX_temp * Pan_Speed * cosZ;
                    PaningZ += PanODirX_temp * Pan_Speed * sinZ - PanODirY_temp * Pan_Speed * cosZ;
                }
            }

            float temp_x = 0;
            float temp_y = 0;
            if (Pan_By_Gamepad_LStick)
            {
                temp_x = H_Gamepad.Input_LStick_X;
                temp_y = -H_Gamepad.Input_LStick_Y;
            }
            // The right stick is read only when the left stick gave exactly zero on both axes.
            if (Pan_By_Gamepad_RStick && temp_x == 0 && temp_y == 0)
            {
                temp_x = H_Gamepad.Input_RStick_X;
                temp_y = -H_Gamepad.Input_RStick_Y;
            }
            // The d-pad overwrites any stick value on the axis it sets.
            if (Pan_By_Gamepad_Arrows)
            {
                if (H_Gamepad.L_Up_KeyDowned)
                {
                    temp_y = 1;
                }
                if (H_Gamepad.L_Down_KeyDowned)
                {
                    temp_y = -1;
                }
                if (H_Gamepad.L_Left_KeyDowned)
                {
                    temp_x = -1;
                }
                if (H_Gamepad.L_Right_KeyDowned)
                {
                    temp_x = 1;
                }

                if (temp_x != 0 && temp_y != 0)
                {
                    temp_y *= 0.7f;
                    temp_x *= 0.7f;
                }
            }
            if (Pan_2D)
            {
                PaningX += temp_x * Pan_Speed;
                PaningY += temp_y * Pan_Speed;
            }
            else
            {
                PaningX -= temp_y * Pan_Speed * sinZ + temp_x * Pan_Speed * cosZ;
                PaningZ += temp_x * Pan_Speed * sinZ - temp_y * Pan_Speed * cosZ;
            }
        }

        // The limits apply even while control is locked or a follow target sets the pan. Each
        // Vector2 is (min, max).
        if (Pan_Limit)
        {
            H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
            H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
            H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
        }

        if (Smooth_Camera_Paning == true)
        {
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
        }
        else
        {
            PaningX_targ = PaningX;
            PaningY_targ = PaningY;
            PaningZ_targ = PaningZ;
        }
        // A rig with no grandparent is placed in world space, otherwise in its parent's local
        // space. Pan limits therefore use the space matching the hierarchy.
        if ( transform.parent.transform.parent == null )
        {
            Vector3 v3_ = transform.parent.transform.position;
            v3_.x = PaningX_targ;
            v3_.y = PaningY_targ;
            v3_.z = PaningZ_targ;
            transform.parent.transform.position = v3_;
        }
        else
        {
            Vector3 v3_1 = transform.parent.transform.localPosition;
            v3_1.x = PaningX_targ;
            v3_1.y = PaningY_targ;
            v3_1.z = PaningZ_targ;
            transform.parent.transform.localPosition = v3_1;
        }

        if ( Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
        {
            // Pitch goes into Rot_X and yaw into Rot_Z. Input below is still added on top during
            // this frame.
            Quaternion targetfal = Quaternion.LookRotation(Rot_As_Fallow_object.position - transform.parent.transform.position);
            Rot_X = targetfal.eulerAngles.x;
            Rot_Z = targetfal.eulerAngles.y;
        }

        if (LockCameraControl == false)
        {
            if ( Rot_By_MouseMove)
            {
                // The cursor is locked but never unlocked here.
                if ( Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.Locked)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                }
                float temp_rot_m_x_o = Input.GetAxis("Mouse X");
                float temp_rot_m_y_o = Input.GetAxis("Mouse Y");
                // Raw mouse axes are scaled by H_input.DivMultiplayer times 50 before Rot_Speed.
                temp_rot_m_x_o *= H_input.DivMultiplayer * 50;
                temp_rot_m_y_o *= H_input.DivMultiplayer * 50;
                if ( H_input.Invert_Y_axis )
                {
                    Rot_X += temp_rot_m_y_o * Rot_Speed;
                }
                else
                {
                    Rot_X -= temp_rot_m_y_o * Rot_Speed;
                }
                if ( H_input.Invert_X_axis )
                {
                    Rot_Z -= temp_rot_m_x_o * Rot_Speed;
                }
                else
                {
                    Rot_Z += temp_rot_m_x_o * Rot_Speed;
                }
            }
            if ( Rot_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1] )
            {
                if ( H_input.Invert_Y_axis )
                {
                    Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
                }
                else
                {
                    Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
                }
                if ( H_input.Invert_X_axis )
                {
                    Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
                }
                else
                {
                    Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
                }
            }
            if ( Rot_By_RMB_or_TwoFingers && H_input.Moving[1] )
            {
                if ( H_input.Invert_Y_axis )
                {
                    Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
                }
                else
                {
                    Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
                }
                if ( H_input.Invert_X_axis )
                {
                    Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
                }
                else
                {
                    Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
                }
            }

            float tempX = 0;
            float tempY = 0;
            if (Rot_By_Keyboard)
            {
                if (Input.GetKey(Rot_key_Up))
                {
                    tempY = 1;
                }
                if (Input.GetKey(Rot_key_Down))
                {
                    tempY = -1;
                }
                if (Input.GetKey(Rot_key_Left))
                {
                    tempX = -1;
                }
                if (Input.GetKey(Rot_key_Right))
                {
                    tempX = 1;
                }

                if (tempX != 0 && tempY != 0)
                {
                    tempY *= 0.7f;
                    tempX *= 0.7f;
                }
            }

            // Stick values overwrite the keyboard result instead of adding to it. A centred stick
            // sets both to 0 and cancels the keys.
            if ( Rot_By_Gamepad_LStick )
            {
                tempX = -H_Gamepad.Input_LStick_X;
                tempY = H_Gamepad.Input_LStick_Y;
            }
            if ( Rot_By_Gamepad_RStick && tempX == 0 && tempY == 0 )
            {
                tempX = -H_Gamepad.Input_RStick_X;
                tempY = H_Gamepad.Input_RStick_Y;
            }
            if ( Rot_By_Gamepad_Arrows )
            {
                if ( H_Gamepad.L_Up_KeyDowned )
                {
                    tempY = 1;
                }
                if ( H_Gamepad.L_Down_KeyDowned )
                {
                    tempY = -1;
                }
                if ( H_Gamepad.L_Left_KeyDowned )
                {
                    tempX = -1;
                }
                if ( H_Gamepad.L_Right_KeyDowned )
                {
                    tempX = 1;
                }

                if ( tempX != 0 && tempY != 0 )
                {
                    tempY *= 0.7f;
                    tempX *= 0.7f;
                }
            }
            if ( H_input.Invert_Y_axis )
            {
                Rot_X += tempY * Rot_Speed;
            }
            else
            {
                Rot_X -= tempY * Rot_Speed;
            }
            if ( H_input.Invert_X_axis )
            {
                Rot_Z -= tempX * Rot_Speed;
            }
            else
            {
                Rot_Z += tempX * Rot_Speed;
            }
        }

        if ( Rot_Limited_X )
        {
            float xtemp_rl_dir = Rot_Limit_X_direction;
            // The centre of the limit is moved to 0 or above, then Rot_X is brought within 180° of
            // it. Example: direction -30 becomes 330, Rot_X 10 becomes 370, and a limit of 45
            // allows [285, 375].
            for ( ; xtemp_rl_dir < 0; xtemp_rl_dir += 360 ) {}
            for ( ; Rot_X > 180;  ) { Rot_X -= 360; }
            for ( ; xtemp_rl_dir - Rot_X > 180;  ) { Rot_X += 360; }
			
            H_math.Limit(ref Rot_X, xtemp_rl_dir - Rot_Limit_X_value, xtemp_rl_dir + Rot_Limit_X_value);
            // The smoothed value is clamped too, so smoothing cannot go past the range.
            H_math.Limit(ref Targ_Rot_X, xtemp_rl_dir - Rot_Limit_X_value, xtemp_rl_dir + Rot_Limit_X_value);
        }
        if ( Rot_Limited_Z )
        {
            float ztemp_rlI2_dir = Rot_Limit_Z_direction;
            for ( ; ztemp_rlI2_dir < 0; ztemp_rlI2_dir += 360 ) {}
            for ( ; Rot_Z > 180;  ) { Rot_Z -= 360; }
            for ( ; ztemp_rlI2_dir - Rot_Z > 180;  ) { Rot_Z += 360; }
	        
            H_math.Limit(ref Rot_Z, ztemp_rlI2_dir - Rot_Limit_Z_value, ztemp_rlI2_dir + Rot_Limit_Z_value);
            H_math.Limit(ref Targ_Rot_Z, ztemp_rlI2_dir - Rot_Limit_Z_value, ztemp_rlI2_dir + Rot_Limit_Z_value);
        }
        else
        {
            // Unlimited yaw is wrapped by one step into about [-180, 180]. One step is enough
            // while yaw changes by less than 360 per frame.
            if ( Rot_Z > 180 )
            {
                Rot_Z -= 360;
            }
            else if ( Rot_Z < -180 )
            {
                Rot_Z += 360;
            }
        }

        if ( Smooth_Camera_Rotation )
        {
            if ( Rot_Limited_Z )
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
            }
            else
            {
                // Unlimited yaw wraps at ±180, so an angle-aware flow is used here to avoid
                // turning the long way round.
                H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
            }
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            if ( Rot_Limited_Z )
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            }
            else
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
            }
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
        }
        else
        {
            Targ_Rot_Z = Rot_Z;
            Targ_Rot_X = Rot_X;
        }

        if ( transform.parent.transform.parent == null )
        {
            // Roll Rot_Y is set with no smoothing and no limits.
            transform.parent.transform.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }
        else
        {
            transform.parent.transform.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }

        if (LockCameraControl == false)
        {
            if (Zoom_By_Keyboard)
            {
                if (H_input.Invert_Zoom)
                {
                    if (Input.GetKey(ZoomIn_key))
                    {
                        Zoom += 20 * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key))
                    {
                        Zoom -= 20 * Zoom_speed;
                    }
                }
                else
                {
                    if (Input.GetKey(ZoomIn_key))
                    {
                        Zoom -= 20 * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key))
                    {
                        Zoom += 20 * Zoom_speed;
                    }
                }
            }

            if (Zoom_Gamepad_Arrows)
            {
                if (H_input.Invert_Zoom)
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                    {
                        Zoom += 20 * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned)
                    {
                        Zoom -= 20 * Zoom_speed;
                    }
                }
                else
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                    {
                        Zoom -= 20 * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned)
                    {
                        Zoom += 20 * Zoom_speed;
                    }
                }
            }
            if (Zoom_Gamepad_Left_Stick)
            {
                if (H_input.Invert_Zoom)
                {
                    Zoom -= H_Gamepad.Input_LStick_Y * 20 * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_LStick_Y * 20 * Zoom_speed;
                }
            }
            if (Zoom_Gamepad_Right_Stick)
            {
                if (H_input.Invert_Zoom)
                {
                    Zoom -= H_Gamepad.Input_RStick_Y * 20 * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_RStick_Y * 20 * Zoom_speed;
                }
            }
            if (Zoom_By_Doubletap_or_Click)
            {
                if (H_input.DoubleClickTap)
                {
                    // A double tap or click snaps to whichever end is farther away. Example: min
                    // 5, max 20, zoom 8 gives distances 12 and 3, so zoom goes to 20.
                    float temp1 = Mathf.Abs(Zoom - Zoom_max);
                    float temp2 = Mathf.Abs(Zoom - Zoom_min);
                    if (temp1 > temp2)
                    {
                        Zoom = Zoom_max;
                    }
                    else
                    {
                        Zoom = Zoom_min;
                    }
                }
            }
        }
        // Zoom is clamped every frame, even when control is locked, so Zoom_min must not be above
        // Zoom_max.
        H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
        // Zoom is smoothed with the pan smoothing power, not a power of its own.
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);

        Vector3 v3_3 = transform.localPosition;
        // z is set outright, not added. Any z change made earlier this frame is replaced, and the
        // wobble's z comes back in through posOfsZ.
        v3_3.z = -Zoom_targ + posOfsZ;
        transform.localPosition = v3_3;
    }

    /// <summary>
    /// Raises the shake to at least the given value without adding to it. All shake triggers need
    /// CurCamera to be set.
    /// </summary>
    public static void CameraShakeMe(float powerDefault20)
    {
        if (CurCamera.CamShk < powerDefault20) CurCamera.CamShk = powerDefault20;

    }
    public static void CameraShakeMe30(float powerDefault30)
    {
        // Adds to the current shake, so repeated calls build up until the cap in LateUpdate.
        CurCamera.CamShk += powerDefault30;
    }
    public static void CameraShakeMe_TraceWeapon(float powerDefault30)
    {
        CurCamera.CamShk += powerDefault30;
    }
    public static void CameraShakeMe_Portal(float powerDefault30)
    {
        CurCamera.CamShk += powerDefault30;
    }
    #endregion
    #endregion
}
