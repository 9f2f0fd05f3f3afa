using UnityEngine;

/// <summary>
/// Orbit rig: Start creates a holder object that becomes this camera's parent. The holder is panned
/// and rotated, and the camera slides along the holder's local z to zoom. Only the active instance
/// (CurCamera) is meant to run LateUpdate; the others are disabled.
/// </summary>
public class H_camera : MonoBehaviour
{
    public bool InitialCamera = false;
    public bool LockCameraControl = false;
    public static H_camera CurCamera;
    public GameObject CamHolder;
    public bool Smooth_Camera_Paning = true;
    public bool Smooth_Camera_Rotation = false;
    public bool InHand_Mode = false;    
    public bool Pan_2D = false;
    public Transform Pan_As_Align_To_Object;    
    public bool Pan_By_LMB_or_Finger = true;
    public bool Pan_By_RMB_or_TwoFingers = false; 
    public bool Pan_By_Gamepad_Arrows = true;
    public bool Pan_By_Gamepad_LStick = true;
    public bool Pan_By_Gamepad_RStick = false; 
    public bool Pan_By_Keyboard = true;
    public KeyCode Pan_key_Up = KeyCode.W;
    public KeyCode Pan_key_Down = KeyCode.S;
    public KeyCode Pan_key_Left = KeyCode.A;
    public KeyCode Pan_key_Right = KeyCode.D;
    public bool Pan_Limit = false;
    public Vector2 Pan_Limit_X_min_max = new Vector2(-10, 10);
    public Vector2 Pan_Limit_Y_min_max = new Vector2(-10, 10);
    public Vector2 Pan_Limit_Z_min_max = new Vector2(-10, 10);
    public Transform Rot_As_Fallow_object;
    public bool Rot_Limited_X = false;
    public float Rot_Limit_X_direction = 0f;
    public float Rot_Limit_X_value = 20f;	
    public bool Rot_Limited_Z = false;
    public float Rot_Limit_Z_direction = 0f;
    public float Rot_Limit_Z_value = 20f;	
    public bool Rot_By_MouseMove = true;
    public bool Rot_By_MouseMove_lock_cursor = true;
    public bool Rot_By_LMB_or_Finger = false;
    public bool Rot_By_RMB_or_TwoFingers = false;
    public bool Rot_By_Gamepad_Arrows = false;
    public bool Rot_By_Gamepad_LStick = false;
    public bool Rot_By_Gamepad_RStick = true;
    public bool Rot_By_Keyboard = false;
    public KeyCode Rot_key_Up = KeyCode.W;
    public KeyCode Rot_key_Down = KeyCode.S;
    public KeyCode Rot_key_Left = KeyCode.A;
    public KeyCode Rot_key_Right = KeyCode.D;
    public bool Zoom_By_Keyboard = true;
    public bool Zoom_By_Doubletap_or_Click = false;
    public KeyCode ZoomIn_key = KeyCode.Q;
    public KeyCode ZoomOut_key = KeyCode.Z;
    public bool Zoom_Gamepad_Arrows = false;
    public bool Zoom_Gamepad_Left_Stick = false;
    public bool Zoom_Gamepad_Right_Stick = true;
    public float Zoom = 50;
    public float Zoom_min = 0;
    public float RegularCameraShakingPower = 0;
    /// <summary>
    /// The _targ fields are the smoothed values that are actually written to the transforms.
    /// PaningX/Y/Z, Rot_X/Z and Zoom are the raw input targets they follow.
    /// </summary>
    float Zoom_targ, PaningX_targ, PaningY_targ, PaningZ_targ, CalcValue, TARGposOfsX, TARGposOfsY, TARGposOfsZ;
    public float PaningX, PaningY, PaningZ, Rot_X, Rot_Z, Rot_Y;
    float posOfsX, posOfsY, posOfsZ, CamShk, CamShkCnt, randYkeep, randXkeep, randZkeep, YrotOfs, XrotOfs, ZrotOfs;
    float Targ_Rot_X, Targ_Rot_Z;
    [HideInInspector] public int SmoothPowerPanMin0 = 5;
    [HideInInspector] public int SmoothPowerRotMin0 = 20;
    [HideInInspector] public float InHand_Amplituda = 2f;
    [HideInInspector] public float Pan_Speed = 2;
    [HideInInspector] public bool Pan_As_Align_Active;    
    [HideInInspector] public float Rot_Speed = 2;
    [HideInInspector] public bool Rot_As_Fallow_Active;    
    [HideInInspector] public float Zoom_speed = 2f;
    [HideInInspector] public float Zoom_max = 100;    
    [HideInInspector] public float MaximalShakingAccumulation = 30f, ShakingFalloffSpeed = 10f;
    [HideInInspector] public float ShakingAmplitude = 0.2f, ShakingFrequencyMin = 30f, ShakingFrequencyMax = 60f;
    void LateUpdate()
    {            
        if (InHand_Mode)
        {
            CalcValue -= Time.deltaTime;
            if (CalcValue < 0)
            {
                // A new sway target is picked every 3 to 7 seconds, each axis within
                // ±InHand_Amplituda.
                CalcValue = Random.Range(3f, 7f);
                TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
            }
            // The old offsets are recorded so that only this frame's change in the sway offset is
            // applied to localPosition. Adding the absolute offset every frame would make it
            // accumulate.
            float Ofs1 = posOfsX, Ofs2 = posOfsY, Ofs3 = posOfsZ;
            H_math.DefaultFlow(ref posOfsX, TARGposOfsX);
            H_math.DefaultFlow(ref posOfsY, TARGposOfsY);
            H_math.DefaultFlow(ref posOfsZ, TARGposOfsZ);
            Ofs1 -= posOfsX; 
            Ofs2 -= posOfsY; 
            Ofs3 -= posOfsZ;
            transform.localPosition += new Vector3(Ofs1, Ofs2, Ofs3);
        }
        // The same delta pattern is used for the shake rotation: the frame-to-frame change of the
        // offsets is applied on top of the current local rotation.
        float RotOfs1 = XrotOfs, RotOfs2 = YrotOfs, RotOfs3 = ZrotOfs;
        // Shake strength is the larger of the accumulated shake (CamShk) and the constant
        // RegularCameraShakingPower. Only CamShk decays, so the regular power keeps shaking
        // indefinitely.
        float CalcShakingPower = CamShk;
        if (RegularCameraShakingPower > CalcShakingPower) { CalcShakingPower = RegularCameraShakingPower; }
        if (CalcShakingPower > 0)
        {
            if (CamShk > MaximalShakingAccumulation) { CamShk = MaximalShakingAccumulation; }
            if (CamShk > 0)
            {
                CamShk -= ShakingFalloffSpeed * Time.deltaTime;
                if (CamShk < 0) { CamShk = 0; }
            }
            // The counter drains 20 per second, so a random shake direction holds for
            // ShakingFrequencyMin/20 to ShakingFrequencyMax/20 seconds. With the defaults 30 and
            // 60, that is 1.5 to 3 seconds.
            CamShkCnt -= 20f * Time.deltaTime;
            if (CamShkCnt < 0)
            {
                CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
                // The axes get different gains, with x ×80, y ×10 and z ×1. Pitch therefore shakes
                // far more than yaw or roll.
                randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * CalcShakingPower * 10;
                randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * CalcShakingPower * 80;
                randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * CalcShakingPower;
            }
            XrotOfs += randXkeep * Time.deltaTime;
            YrotOfs += randYkeep * Time.deltaTime;
            ZrotOfs += randZkeep * Time.deltaTime;
        }
        H_math.DefaultFlow(ref XrotOfs, 0);
        H_math.DefaultFlow(ref YrotOfs, 0);
        H_math.DefaultFlow(ref ZrotOfs, 0);
        RotOfs1 -= XrotOfs; RotOfs2 -= YrotOfs; RotOfs3 -= ZrotOfs;
        // A small positional kick is derived from the rotation change, so the shake also moves the
        // camera a little.
        transform.localPosition += new Vector3(RotOfs2 * 0.05f, RotOfs1 * 0.01f, RotOfs3 * 0.035f);
        Vector3 curRot = transform.localRotation.eulerAngles;
        transform.localRotation = Quaternion.Euler(curRot.x + RotOfs1, curRot.y + RotOfs2, curRot.z + RotOfs3);
        if (!LockCameraControl)
        {
            // The cosine and sine of the yaw (Rot_Z) rotate a screen-space drag into world X/Z.
            // "Up" then always pans away from the camera's current facing.
            float Rotcos = -Mathf.Cos(Mathf.Deg2Rad * Rot_Z), Rotsin = -Mathf.Sin(Mathf.Deg2Rad * Rot_Z);
            // While aligning to an object, the pan target is overwritten with its position every
            // frame. Manual pan input below is then added on top for this frame only.
            if (Pan_As_Align_To_Object != null && Pan_As_Align_Active)
            {
                PaningX = Pan_As_Align_To_Object.position.x;
                PaningY = Pan_As_Align_To_Object.position.y;
                PaningZ = Pan_As_Align_To_Object.position.z;
            }
            // This path only fires when pointer 0 moves and pointer 1 does not, so it doesn't fire
            // during a two-pointer gesture.
            if (Pan_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
            {
                if (Pan_2D)
                {
                    PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
                    PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
                }
                else
                {
                    PaningX += H_input.Frame_delta[0].y * Pan_Speed * Rotcos + H_input.Frame_delta[0].x * Pan_Speed * Rotsin;
                    PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * Rotcos - H_input.Frame_delta[0].y * Pan_Speed * Rotsin;
                }
            }
            if (Pan_By_RMB_or_TwoFingers && H_input.Moving[0])
            {
                if (Pan_2D)
                {
                    PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
                    PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
                }
                else
                {
                    PaningX += H_input.Frame_delta[1].y * Pan_Speed * Rotcos + H_input.Frame_delta[1].x * Pan_Speed * Rotsin;
                    PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * Rotcos - H_input.Frame_delta[1].y * Pan_Speed * Rotsin;
                }
            }
            if (Pan_By_Keyboard)
            {
                float x0 = 0, y0 = 0;
                // Later keys win. Holding Up and Down gives -1, and holding Left and Right gives
                // +1.
                if (Input.GetKey(Pan_key_Up))
                {
                    y0 = 1;
                }
                if (Input.GetKey(Pan_key_Down))
                {
                    y0 = -1;
                }
                if (Input.GetKey(Pan_key_Left))
                {
                    x0 = -1;
                }
                if (Input.GetKey(Pan_key_Right))
                {
                    x0 = 1;
                }
                // Diagonals are scaled by about 1/√2, so the combined vector has length about 1
                // rather than 1.41. An example is 0.707² + 0.707² ≈ 1.
                if (x0 != 0 && y0 != 0)
                {
                    y0 = y0 * 0.707f;
                    x0 = x0 * 0.707f;
                }
                if (Pan_2D)
                {
                    PaningX += x0 * Pan_Speed;
                    PaningY += y0 * Pan_Speed;
                }
                else
                {
                    PaningX -= y0 * Pan_Speed * Rotcos + x0 * Pan_Speed * Rotsin;
                    PaningZ += x0 * Pan_Speed * Rotcos - y0 * Pan_Speed * Rotsin;
                }
            }
            float X = 0, Y = 0;
            if (Pan_By_Gamepad_LStick)
            {
                X = H_Gamepad.Input_LStick_X;
                Y = -H_Gamepad.Input_LStick_Y;
            }
            // The right stick is read only when the left stick is exactly zero or its pan option
            // is off, so the two sticks never add together.
            if (Pan_By_Gamepad_RStick && X == 0 && Y == 0)
            {
                X = H_Gamepad.Input_RStick_X;
                Y = -H_Gamepad.Input_RStick_Y;
            }
            // The D-pad overrides the stick value per axis when pressed.
            if (Pan_By_Gamepad_Arrows)
            {
                if (H_Gamepad.L_Up_KeyDowned)
                {
                    Y = 1;
                }
                if (H_Gamepad.L_Down_KeyDowned)
                {
                    Y = -1;
                }
                if (H_Gamepad.L_Left_KeyDowned)
                {
                    X = -1;
                }
                if (H_Gamepad.L_Right_KeyDowned)
                {
                    X = 1;
                }
                if (X != 0 && Y != 0)
                {
                    Y = Y * 0.707f;
                    X = X * 0.707f;
                }
            }
            if (Pan_2D)
            {
                PaningX += X * Pan_Speed;
                PaningY += Y * Pan_Speed;
            }
            else
            {
                PaningX -= Y * Pan_Speed * Rotcos + X * Pan_Speed * Rotsin;
                PaningZ += X * Pan_Speed * Rotcos - Y * Pan_Speed * Rotsin;
            }
        }
        // The clamp applies to the raw targets before smoothing, so the smoothed position can only
        // approach values inside the limits.
        if (Pan_Limit)
        {
            H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
            H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
            H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
        }
        if (Smooth_Camera_Paning)
        {
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);          
            H_math.ZeroFlow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.ZeroFlow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.DefaultFlow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        }
        else
        {
            PaningX_targ = PaningX;
            PaningY_targ = PaningY;
            PaningZ_targ = PaningZ;
        }
        // transform.parent is the holder made in Start and must exist. A root holder is positioned
        // in world space, and a nested one in its parent's local space, consistent with Start.
        if (transform.parent.parent == null) { Vector3 PanOfs = transform.parent.position; PanOfs.x = PaningX_targ; PanOfs.y = PaningY_targ; PanOfs.z = PaningZ_targ; transform.parent.position = PanOfs; }
        else { Vector3 PanOfs = transform.parent.localPosition; PanOfs.x = PaningX_targ; PanOfs.y = PaningY_targ; PanOfs.z = PaningZ_targ; transform.parent.localPosition = PanOfs; }
        if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
        {
            // Following aims from the holder's position toward the object. Pitch goes to Rot_X and
            // yaw (euler y) goes to Rot_Z, replacing any manual rotation this frame.
            Quaternion Rotfallow = Quaternion.LookRotation((Rot_As_Fallow_object.position) - transform.parent.position);
            Rot_X = Rotfallow.eulerAngles.x;
            Rot_Z = Rotfallow.eulerAngles.y;
        }
        if (!LockCameraControl)
        {
            if (Rot_By_MouseMove)
            {
                // The lock is applied only when the cursor is already confined or locked. A cursor
                // in CursorLockMode.None is left as it is.
                if (Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.None)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                }
                // Mouse deltas are scaled by different constants per axis (16 and 27) on top of
                // the shared H_input.DivMultiplayer.
                float Movex = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 16f;
                float Movey = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 27f;
                if (H_input.Invert_Y_axis) { Rot_X += Movey * Rot_Speed; }
                else { Rot_X -= Movey * Rot_Speed; }
                if (H_input.Invert_X_axis) { Rot_Z -= Movex * Rot_Speed; }
                else { Rot_Z += Movex * Rot_Speed; }
            }
            if (Rot_By_LMB_or_Finger && H_input.Moving[1] && !H_input.Moving[0])
            {
                if (H_input.Invert_Y_axis) { Rot_X += H_input.Frame_delta[1].y * Rot_Speed; }
                else { Rot_X -= H_input.Frame_delta[1].y * Rot_Speed; }
                if (H_input.Invert_X_axis) { Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed; }
                else { Rot_Z += H_input.Frame_delta[1].x * Rot_Speed; }
            }
            if (Rot_By_RMB_or_TwoFingers && H_input.Moving[1])
            {
                if (H_input.Invert_Y_axis) { Rot_X += H_input.Frame_delta[1].y * Rot_Speed; }
                else { Rot_X -= H_input.Frame_delta[1].y * Rot_Speed; }
                if (H_input.Invert_X_axis) { Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed; }
                else { Rot_Z += H_input.Frame_delta[1].x * Rot_Speed; }
            }
            float RotOfsX = 0, RotOfsY = 0;
            if (Rot_By_Keyboard)
            {
                if (Input.GetKey(Rot_key_Up))
                {
                    RotOfsY = 1;
                }
                if (Input.GetKey(Rot_key_Down))
                {
                    RotOfsY = -1;
                }
                if (Input.GetKey(Rot_key_Left))
                {
                    RotOfsX = -1;
                }
                if (Input.GetKey(Rot_key_Right))
                {
                    RotOfsX = 1;
                }
                if (RotOfsX != 0 && RotOfsY != 0)
                {
                    RotOfsY = RotOfsY * 0.707f;
                    RotOfsX = RotOfsX * 0.707f;
                }
            }
            // Stick values replace any keyboard rotation from above rather than adding to it. The
            // left stick's x is negated, unlike the pan path.
            if (Rot_By_Gamepad_LStick)
            {
                RotOfsX = -H_Gamepad.Input_LStick_X;
                RotOfsY = H_Gamepad.Input_LStick_Y;
            }
            if (Rot_By_Gamepad_RStick && RotOfsX == 0 && RotOfsY == 0)
            {
                RotOfsX = -H_Gamepad.Input_RStick_X;
                RotOfsY = H_Gamepad.Input_RStick_Y;
            }
            if (Rot_By_Gamepad_Arrows)
            {
                if (H_Gamepad.L_Up_KeyDowned)
                {
                    RotOfsY = 1;
                }
                if (H_Gamepad.L_Down_KeyDowned)
                {
                    RotOfsY = -1;
                }
                if (H_Gamepad.L_Left_KeyDowned)
                {
                    RotOfsX = -1;
                }
                if (H_Gamepad.L_Right_KeyDowned)
                {
                    RotOfsX = 1;
                }
                if (RotOfsX != 0 && RotOfsY != 0)
                {
                    RotOfsY = RotOfsY * 0.707f;
                    RotOfsX = RotOfsX * 0.707f;
                }
            }
            if (H_input.Invert_Y_axis) { Rot_X += RotOfsY * Rot_Speed; }
            else { Rot_X -= RotOfsY * Rot_Speed; }
            if (H_input.Invert_X_axis) { Rot_Z -= RotOfsX * Rot_Speed; }
            else { Rot_Z += RotOfsX * Rot_Speed; }
        }
        // Worked example: with direction 350, value 20 and Rot_X 5, the second loop lifts Rot_X to
        // 365. The clamp range is 330 to 370, so 365 is kept instead of being clamped to 330. This
        // wrapping puts Rot_X on the same side of the circle as the direction before clamping.
        if (Rot_Limited_X)
        {
            float CalcDirecton = Rot_Limit_X_direction;
            // The direction is normalised to a non-negative angle. A negative direction such as
            // -10 becomes 350.
            for (; CalcDirecton < 0; CalcDirecton += 360) { }
            while (Rot_X > 180) { Rot_X -= 360; }
            while (CalcDirecton - Rot_X > 180) { Rot_X += 360; }
            H_math.Limit(ref Rot_X, CalcDirecton - Rot_Limit_X_value, CalcDirecton + Rot_Limit_X_value);
            // The smoothed value is clamped too, so it cannot lag outside the allowed arc.
            H_math.Limit(ref Targ_Rot_X, CalcDirecton - Rot_Limit_X_value, CalcDirecton + Rot_Limit_X_value);
        }
        if (Rot_Limited_Z)
        {
            float CalcDirecton = Rot_Limit_Z_direction;
            for (; CalcDirecton < 0; CalcDirecton += 360) { }
            while (Rot_Z > 180) { Rot_Z -= 360; }
            while (CalcDirecton - Rot_Z > 180) { Rot_Z += 360; }
            H_math.Limit(ref Rot_Z, CalcDirecton - Rot_Limit_Z_value, CalcDirecton + Rot_Limit_Z_value);
            H_math.Limit(ref Targ_Rot_Z, CalcDirecton - Rot_Limit_Z_value, CalcDirecton + Rot_Limit_Z_value);
        }
        else
        {
            // Unlimited yaw is kept in 0 to 360 with one step. This assumes a single frame never
            // changes Rot_Z by 360 or more.
            if (Rot_Z > 360) { Rot_Z -= 360; }
            if (Rot_Z < 0) { Rot_Z += 360; }
        }
        if (Smooth_Camera_Rotation)
        {
            if (Rot_Limited_Z) H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            else H_math.DefaultFlow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            H_math.DefaultFlow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            if (Rot_Limited_Z) H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            else H_math.ZeroFlow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            H_math.DefaultFlow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
        }
        else
        {
            Targ_Rot_Z = Rot_Z;
            Targ_Rot_X = Rot_X;
        }
        // The order here is pitch, yaw and roll. Rot_Z drives yaw and Rot_Y holds the roll
        // captured in Start.
        if (transform.parent.parent == null) transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        else transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        if (!LockCameraControl)
        {
            if (Zoom_By_Keyboard)
            {
                if (H_input.Invert_Zoom)
                {
                    if (Input.GetKey(ZoomIn_key))
                    {
                        // Zoom steps are per frame, not scaled by deltaTime. With Zoom_speed 2, a
                        // held key moves Zoom by 120 or 110 per frame before the clamp.
                        Zoom += 60f * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key))
                    {
                        Zoom -= 55f * Zoom_speed;
                    }
                }
                else
                {
                    if (Input.GetKey(ZoomIn_key))
                    {
                        Zoom -= 60f * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key))
                    {
                        Zoom += 55f * Zoom_speed;
                    }
                }
            }
            if (Zoom_Gamepad_Arrows)
            {
                if (H_input.Invert_Zoom)
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                    {
                        Zoom += 60f * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned)
                    {
                        Zoom -= 55f * Zoom_speed;
                    }
                }
                else
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                    {
                        Zoom -= 60f * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned)
                    {
                        Zoom += 55f * Zoom_speed;
                    }
                }
            }
            if (Zoom_Gamepad_Left_Stick)
            {
                if (H_input.Invert_Zoom)
                {
                    Zoom -= H_Gamepad.Input_LStick_Y * 60f * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_LStick_Y * 60f * Zoom_speed;
                }
            }
            if (Zoom_Gamepad_Right_Stick)
            {
                if (H_input.Invert_Zoom)
                {
                    Zoom -= H_Gamepad.Input_RStick_Y * 60f * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_RStick_Y * 60f * Zoom_speed;
                }
            }
            if (Zoom_By_Doubletap_or_Click)
            {
                if (H_input.DoubleClickTap)
                {
                    // A double click or tap snaps to whichever end is farther away. For Zoom 30
                    // with a range of 0 to 100, the distances are 70 to max and 30 to min, so it
                    // jumps to 100.
                    float CalcZoomToMax = Mathf.Abs(Zoom - Zoom_max), CalcZoomToMin = Mathf.Abs(Zoom - Zoom_min);
                    if (CalcZoomToMax > CalcZoomToMin)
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
        // The zoom is always clamped to [Zoom_min, Zoom_max] before smoothing, including when
        // controls are locked.
        H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        H_math.DefaultFlow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        Vector3 curZoom = transform.localPosition;
        // The camera sits Zoom_targ units behind the holder pivot, plus the handheld sway's z
        // offset.
        curZoom.z = -Zoom_targ + posOfsZ;
        transform.localPosition = curZoom;
    }
    /// <summary>
    /// Deactivates the current rig and activates the Camera on the object with this name. That
    /// object is expected to carry an H_camera, because CurCamera is taken from it. An unknown name
    /// leaves the old camera's Camera component disabled and CurCamera unchanged. Here the new
    /// rig's script stays disabled, so it gets no LateUpdate.
    /// </summary>
    public static void ChangeCamera_withMouse(string CameraName)
    {
        if (CurCamera != null)
        {
            // The previous camera's audio listener is enabled here rather than disabled.
            CurCamera.enabled = false; CurCamera.GetComponent<Camera>().enabled = false;
            if (CurCamera.GetComponent<AudioListener>() != null) { CurCamera.GetComponent<AudioListener>().enabled = true; }
        }
        GameObject go = GameObject.Find(CameraName);
        if (go != null && go.GetComponent<Camera>() != null)
        {
            CurCamera = go.GetComponent<H_camera>();
            CurCamera.enabled = false; CurCamera.GetComponent<Camera>().enabled = true;
            if (CurCamera.GetComponent<AudioListener>() != null) { CurCamera.GetComponent<AudioListener>().enabled = true; }
            if (CurCamera.Rot_By_MouseMove_lock_cursor)
            {
                Cursor.lockState = CursorLockMode.Locked;
                H_input.Hide_Cursor_Not_Touchscreen();
            }
            else
            {
                H_input.Show_Cursor_Not_Touchscreen();
                Cursor.lockState = CursorLockMode.Locked;
            }
            // This variant uses perspective transparency sorting, whereas ChangeCamera uses
            // orthographic.
            go.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Perspective;    
            Camera.SetupCurrent(go.GetComponent<Camera>());
        }
    }   
    /// <summary>
    /// Same switch as above, but this one disables the new camera's audio listener. It also leaves
    /// the cursor unlocked when the new rig locks the cursor for mouse rotation.
    /// </summary>
    public static void ChangeCameraNotLockMouse(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = false; CurCamera.GetComponent<Camera>().enabled = false;
            if (CurCamera.GetComponent<AudioListener>() != null) { CurCamera.GetComponent<AudioListener>().enabled = true; }
        }
        GameObject go = GameObject.Find(CameraName);
        if (go != null && go.GetComponent<Camera>() != null)
        {
            CurCamera = go.GetComponent<H_camera>();
            CurCamera.enabled = false; CurCamera.GetComponent<Camera>().enabled = true;
            if (CurCamera.GetComponent<AudioListener>() != null) { CurCamera.GetComponent<AudioListener>().enabled = false; }
            if (CurCamera.Rot_By_MouseMove_lock_cursor)
            {
                Cursor.lockState = CursorLockMode.None;
                H_input.Hide_Cursor();
            }
            else
            {
                H_input.Show_Cursor();
                Cursor.lockState = CursorLockMode.Locked;
            }
            go.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Perspective;
            Camera.SetupCurrent(go.GetComponent<Camera>());
        }
    }    
    /// <summary>
    /// This is the switch that also enables the new rig's script, so it is the one that makes the
    /// rig respond to input. Both audio listeners are updated so that only the new one is enabled.
    /// </summary>
    public static void ChangeCamera(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = false; CurCamera.GetComponent<Camera>().enabled = false;
            if (CurCamera.GetComponent<AudioListener>() != null) { CurCamera.GetComponent<AudioListener>().enabled = false; }
        }
        GameObject go = GameObject.Find(CameraName);
        if (go != null && go.GetComponent<Camera>() != null)
        {
            CurCamera = go.GetComponent<H_camera>();
            CurCamera.enabled = true; CurCamera.GetComponent<Camera>().enabled = true;
            if (CurCamera.GetComponent<AudioListener>() != null) { CurCamera.GetComponent<AudioListener>().enabled = true; }
            if (CurCamera.Rot_By_MouseMove_lock_cursor)
            {
                Cursor.lockState = CursorLockMode.Locked;
                H_input.Hide_Cursor();
            }
            else
            {
                H_input.Show_Cursor();
                Cursor.lockState = CursorLockMode.None;
            }
            go.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
            Camera.SetupCurrent(go.GetComponent<Camera>());
        }
    }
    /// <summary>
    /// Shake only ever raises the accumulated power and never lowers it. A weaker call during a
    /// strong shake has no effect. CurCamera must be set before this is called.
    /// </summary>
    public static void ShakeCamera(float powerDefault20)
    {
        if (CurCamera.CamShk < powerDefault20) { CurCamera.CamShk = powerDefault20; }
    }
    void Start()
    {
        if (InitialCamera)
        {
            CamHolder = new GameObject("CamHolder");
        }
        else
        {
            CamHolder = new GameObject("OverallCamHolder");
        }
        // Puts the holder Zoom units in front of the camera, so the camera orbits the point it was
        // looking at. With Zoom 50, the pivot is 50 units along the camera's forward.
        CamHolder.transform.position = transform.position + transform.forward * Zoom;
        CamHolder.transform.rotation = transform.rotation;
        if (transform.parent != null)
        {
            CamHolder.transform.parent = transform.parent;
        }
        // The camera is reparented and reset to the holder origin. LateUpdate then pushes it back
        // to -Zoom_targ on local z, which restores the original view distance.
        transform.parent = CamHolder.transform;
        transform.localPosition = Vector3.zero;
        transform.localRotation = Quaternion.Euler(0, 0, 0);
        // Raw and smoothed values start equal, so there is no smoothing jump on the first frame.
        // World values are used for a root holder and local values otherwise, matching how
        // LateUpdate writes them back.
        if (CamHolder.transform.parent == null)
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
            // The holder's yaw (euler y) is stored in Rot_Z and its roll (euler z) in Rot_Y. That
            // is the order Quaternion.Euler receives them in LateUpdate.
            Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.rotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.position.y;
            PaningX_targ = PaningX = CamHolder.transform.position.x;
            PaningZ_targ = PaningZ = CamHolder.transform.position.z;
        }
        else
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.localRotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.localPosition.y;
            PaningX_targ = PaningX = CamHolder.transform.localPosition.x;
            PaningZ_targ = PaningZ = CamHolder.transform.localPosition.z;
        }
        Zoom_targ = Zoom;
        // Non-initial cameras keep their Camera component enabled, but the rig script and audio
        // listener are turned off until a ChangeCamera call selects them.
        if (!InitialCamera)
        {
            enabled = false;
            if (GetComponent<AudioListener>() != null) { GetComponent<AudioListener>().enabled = false; }
            GetComponent<Camera>().enabled = true;
        }
        else
        {
            // Only the first initial camera to reach Start becomes CurCamera. Any later one is
            // disabled like a non-initial camera.
            if (CurCamera == null)
            {
                CurCamera = this;
                GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    H_input.Hide_Cursor_Not_Touchscreen();
                }
                else
                {
                    H_input.Show_Cursor_Not_Touchscreen();
                }
                Camera.SetupCurrent(GetComponent<Camera>());
            }
            else
            {
                enabled = false;
                if (GetComponent<AudioListener>() != null) { GetComponent<AudioListener>().enabled = false; }
                GetComponent<Camera>().enabled = true;
            }
        }
    }
}
