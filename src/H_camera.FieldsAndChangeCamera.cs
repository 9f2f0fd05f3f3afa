/*
 * Holds the settings for one switchable camera and the static methods that pick which camera in
 * the scene is active. Each switch method first turns off the camera held in the shared static
 * CurCamera. It then finds a GameObject by name and, if that object carries a Camera, makes its
 * H_camera the new CurCamera. Finally it enables the Camera and sets the cursor state, the
 * transparency sort mode and Unity's current camera. ShakeCamera works only through CurCamera, so
 * one of the switch methods must have run first.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour
{
    /// <summary>
    /// Only the settings are declared here; nothing in these methods reads InitialCamera or
    /// LockCameraControl.
    /// </summary>
    public bool InitialCamera = false;
    public bool LockCameraControl = false;
    /// <summary>
    /// One static slot shared by every instance, so only one H_camera counts as current at a time;
    /// the three switch methods overwrite it and ShakeCamera reads it.
    /// </summary>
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
    /// <summary>
    /// Pan_Limit gates the three min/max pairs below; each Vector2 stores x as the lower bound and
    /// y as the upper bound for that axis.
    /// </summary>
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
    /// <summary>
    /// Zoom_min is public, but Zoom_max is hidden from the Inspector further down, so the upper
    /// bound keeps its default of 100 unless code changes it.
    /// </summary>
    public float Zoom = 50;
    public float Zoom_min = 0;
    public float RegularCameraShakingPower = 0;
    /// <summary>
    /// Private per-instance working values; the keyword "targ" marks the targets that the public
    /// PaningX/Y/Z and Zoom values are eased toward.
    /// </summary>
    float Zoom_targ, PaningX_targ, PaningY_targ, PaningZ_targ, CalcValue, TARGposOfsX, TARGposOfsY, TARGposOfsZ;
    public float PaningX, PaningY, PaningZ, Rot_X, Rot_Z, Rot_Y;
    /// <summary>
    /// CamShk is the current shake level and the only one of these values that code in this file
    /// changes, through ShakeCamera.
    /// </summary>
    float posOfsX, posOfsY, posOfsZ, CamShk, CamShkCnt, randYkeep, randXkeep, randZkeep, YrotOfs, XrotOfs, ZrotOfs;
    float Targ_Rot_X, Targ_Rot_Z;
    /// <summary>
    /// The hidden fields below are still serialized and public, so other scripts can tune them
    /// while the Inspector stays uncluttered.
    /// </summary>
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
    /// <summary>
    /// Leaves the new camera's H_camera component disabled, so the camera renders but this script's
    /// own per-frame control does not run on it.
    /// </summary>
    public static void ChangeCamera_withMouse(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = false; CurCamera.GetComponent<Camera>().enabled = false;
            if (CurCamera.GetComponent<AudioListener>() != null) { CurCamera.GetComponent<AudioListener>().enabled = true; }
        }
        // GameObject.Find returns null when no active object has this name; in that case the old
        // camera stays disabled and CurCamera still points to it.
        GameObject go = GameObject.Find(CameraName);
        if (go != null && go.GetComponent<Camera>() != null)
        {
            CurCamera = go.GetComponent<H_camera>();
            CurCamera.enabled = false; CurCamera.GetComponent<Camera>().enabled = true;
            if (CurCamera.GetComponent<AudioListener>() != null) { CurCamera.GetComponent<AudioListener>().enabled = true; }
            // The cursor is locked in both branches; only its visibility follows
            // Rot_By_MouseMove_lock_cursor.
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
            go.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Perspective;    
            Camera.SetupCurrent(go.GetComponent<Camera>());
        }
    }   
    /// <summary>
    /// Same steps as the method above, but it turns off the new camera's AudioListener and uses
    /// Hide_Cursor/Show_Cursor instead of the Not_Touchscreen variants.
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
            // When the flag is set the cursor is unlocked and hidden; otherwise it is shown and
            // locked.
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
    /// The only switch that enables both the H_camera component and the AudioListener on the new
    /// camera, and the only one that turns the old camera's listener off.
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
            // Unlike the other two switches, this one sorts transparent objects orthographically.
            go.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
            Camera.SetupCurrent(go.GetComponent<Camera>());
        }
    }
    /// <summary>
    /// Keeps the stronger of the current and the requested shake instead of adding them, so
    /// repeated small shakes do not stack.
    /// </summary>
    public static void ShakeCamera(float powerDefault20)
    {
        // Example: with CamShk at 12, a call with 20 raises it to 20, and a later call with 5
        // leaves it at 20.
        if (CurCamera.CamShk < powerDefault20) { CurCamera.CamShk = powerDefault20; }
    }
}
