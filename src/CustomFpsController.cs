using UnityEngine;

/// <summary>
/// The first-person walk on Earth. The keys come from the player's mapping, saved in PlayerPrefs
/// under keyboardInput_Up, _Down, _Left, _Right, _Run and _Crouch; UpdateControlStrings reads
/// them again after a change.
/// </summary>
public class CustomFpsController : MonoBehaviour
{
    public static KeyCode keyUp = KeyCode.W;
    public static KeyCode keyDown = KeyCode.S;
    public static KeyCode keyLeft = KeyCode.A;
    public static KeyCode keyRight = KeyCode.D;
    public static KeyCode keyRun = KeyCode.LeftShift;
    public static KeyCode keyCrouch = KeyCode.LeftControl;

    public float walkSpeed = 2f;
    public float runSpeed = 4f;
    public Camera cam;
    public bool footstepsEnabled = true;
    /// <summary>
    /// Keeps the view shaking whatever the place (RealPlayerParameters reads it).
    /// </summary>
    public bool jitterForced;
    public bool jitter;
    /// <summary>
    /// Up-down angle of the view, in degrees.
    /// </summary>
    public float tilt;

    public static void UpdateControlStrings()
    {
        keyUp = ReadKey("keyboardInput_Up", KeyCode.W);
        keyDown = ReadKey("keyboardInput_Down", KeyCode.S);
        keyLeft = ReadKey("keyboardInput_Left", KeyCode.A);
        keyRight = ReadKey("keyboardInput_Right", KeyCode.D);
        keyRun = ReadKey("keyboardInput_Run", KeyCode.LeftShift);
        keyCrouch = ReadKey("keyboardInput_Crouch", KeyCode.LeftControl);
    }

    /// <summary>
    /// Back to the default keys: the saved mapping is deleted.
    /// </summary>
    public static void ResetControlStrings()
    {
        foreach (string k in new string[] { "keyboardInput_Up", "keyboardInput_Down", "keyboardInput_Left", "keyboardInput_Right", "keyboardInput_Run", "keyboardInput_Crouch" })
        {
            PlayerPrefs.DeleteKey(k);
        }
        UpdateControlStrings();
    }

    public static void RefreshControls()
    {
        UpdateControlStrings();
    }

    public static void UnlockCursor()
    {
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    private static KeyCode ReadKey(string prefKey, KeyCode defaultKey)
    {
        string saved = PlayerPrefs.GetString(prefKey, defaultKey.ToString());
        KeyCode k;
        return System.Enum.TryParse(saved, out k) ? k : defaultKey;
    }

    private void Start()
    {
        UpdateControlStrings();
    }

    private void Update()
    {
        Vector3 move = Vector3.zero;
        if (Input.GetKey(keyUp)) move += transform.forward;
        if (Input.GetKey(keyDown)) move -= transform.forward;
        if (Input.GetKey(keyRight)) move += transform.right;
        if (Input.GetKey(keyLeft)) move -= transform.right;
        float speed = Input.GetKey(keyRun) ? runSpeed : walkSpeed;
        transform.position += move.normalized * speed * Time.deltaTime;
    }

    public void SetJitter(bool onOff)
    {
        jitter = onOff;
    }

    /// <summary>
    /// Turns the body to the yaw of bodyEuler and tilts the view to the pitch of viewEuler.
    /// </summary>
    public void ForceRotationTo(Vector3 bodyEuler, Vector3 viewEuler)
    {
        transform.rotation = Quaternion.Euler(0f, bodyEuler.y, 0f);
        tilt = viewEuler.x;
        if (cam != null)
        {
            cam.transform.localRotation = Quaternion.Euler(tilt, 0f, 0f);
        }
    }

    /// <summary>
    /// Levels the view, the body keeping its direction.
    /// </summary>
    public void ForceResetRotation_OnlyTilt()
    {
        tilt = 0f;
        if (cam != null)
        {
            cam.transform.localRotation = Quaternion.identity;
        }
    }
}
