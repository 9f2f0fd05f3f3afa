/*
 * Each frame, reads the gamepad through Unity's legacy Input manager and publishes its state as
 * static fields that any other script can read. Each button gets three flags: pressed this frame
 * (KeyDown), held (KeyDowned) and released this frame (KeyUp). The stick axes are copied raw.
 * Shoulder buttons, stick clicks, face buttons, Select and Start come straight from Unity's key
 * queries. The D-pad arrives as two axes, so its press and release edges are worked out by
 * comparing each frame's axis value with the held flag from the previous frame. Another script's
 * Update may see this frame's values or last frame's, depending on script execution order.
 */
using UnityEngine;

public class H_Gamepad : MonoBehaviour {
	/// <summary>
	/// L
	/// Left
	/// L1
	/// L2
	/// </summary>
    public static bool L_Up_KeyDown		= false ;
	/// <summary>
	/// For the D-pad directions, the held flag doubles as memory of the previous frame, which the
	/// edge flags are derived from.
	/// </summary>
	public static bool L_Up_KeyDowned	= false ;
	public static bool L_Up_KeyUp		= false ;

	public static bool L_Down_KeyDown	= false ;
	public static bool L_Down_KeyDowned	= false ;
	public static bool L_Down_KeyUp		= false ;

	public static bool L_Left_KeyDown	= false ;
	public static bool L_Left_KeyDowned	= false ;
	public static bool L_Left_KeyUp		= false ;

	public static bool L_Right_KeyDown	= false ;
	public static bool L_Right_KeyDowned= false ;
	public static bool L_Right_KeyUp	= false ;

	public static bool L1_KeyDown		= false ;
	public static bool L1_KeyDowned		= false ;
	public static bool L1_KeyUp			= false ;

	public static bool L2_KeyDown		= false ;
	public static bool L2_KeyDowned		= false ;
	public static bool L2_KeyUp			= false ;

	/// <summary>
	/// R
	/// Right
	/// R1
	/// R2
	/// </summary>
    public static bool R_Up_KeyDown		= false ;
	public static bool R_Up_KeyDowned	= false ;
	public static bool R_Up_KeyUp		= false ;

	public static bool R_Down_KeyDown	= false ;
	public static bool R_Down_KeyDowned	= false ;
	public static bool R_Down_KeyUp		= false ;

	public static bool R_Left_KeyDown	= false ;
	public static bool R_Left_KeyDowned	= false ;
	public static bool R_Left_KeyUp		= false ;

	public static bool R_Right_KeyDown	= false ;
	public static bool R_Right_KeyDowned= false ;
	public static bool R_Right_KeyUp	= false ;

	public static bool R1_KeyDown		= false ;
	public static bool R1_KeyDowned		= false ;
	public static bool R1_KeyUp			= false ;

	public static bool R2_KeyDown		= false ;
	public static bool R2_KeyDowned		= false ;
	public static bool R2_KeyUp			= false ;

	/// <summary>
	/// Select
	/// Start
	/// LStick
	/// RStick
	/// </summary>
	public static bool Select_KeyDown	= false ;
	public static bool Select_KeyDowned = false ;
	public static bool Select_KeyUp		= false ;

	public static bool Start_KeyDown	= false ;
	public static bool Start_KeyDowned	= false ;
	public static bool Start_KeyUp		= false ;

	public static bool LStick_KeyDown	= false ;
	public static bool LStick_KeyDowned = false ;
	public static bool LStick_KeyUp		= false ;
    /// <summary>
    /// Raw GetAxis values, usually between -1 and 1; Unity raises an error if an axis name used
    /// below is not defined in the Input Manager.
    /// </summary>
    public static float Input_LStick_X  = 0f;
    public static float Input_LStick_Y  = 0f;

    public static bool RStick_KeyDown	= false ;
	public static bool RStick_KeyDowned = false ;
	public static bool RStick_KeyUp		= false ;
    public static float Input_RStick_X  = 0f;
    public static float Input_RStick_Y  = 0f;


    /// <summary>
    /// Runs once per frame and rewrites every flag, so a KeyDown or KeyUp stays true only until the
    /// next Update.
    /// </summary>
    void Update()
    {
        Input_LStick_X = Input.GetAxis("Stick1_X");
        Input_LStick_Y = Input.GetAxis("Stick1_Y");

        Input_RStick_X = Input.GetAxis("Stick2_X");
        Input_RStick_Y = Input.GetAxis("Stick2_Y");

        //十字キー
        float InputX = Input.GetAxis("Joystick_X");
        // The D-pad is read as axes, with positive Y as up and positive X as right in the checks
        // below.
        float InputY = Input.GetAxis("Joystick_Y");

        //Left
        L_Up_KeyDown = !L_Up_KeyDowned && InputY > 0;
        // KeyDown and KeyUp must be computed before KeyDowned is overwritten. Holding up at 0.6,
        // 0.8, 0 gives KeyDown on the first frame only and KeyUp on the third. A release counts
        // only at exactly 0, so a jump from up straight to down clears the held flag without
        // setting KeyUp.
        L_Up_KeyUp = L_Up_KeyDowned && InputY == 0;
        L_Up_KeyDowned = InputY > 0;

        L_Down_KeyDown = !L_Down_KeyDowned && InputY < 0;
        // Same edge logic for negative Y.
        L_Down_KeyUp = L_Down_KeyDowned && InputY == 0;
        L_Down_KeyDowned = InputY < 0;

        L_Left_KeyDown = !L_Left_KeyDowned && InputX < 0;
        // Same edge logic for negative X.
        L_Left_KeyUp = L_Left_KeyDowned && InputX == 0;
        L_Left_KeyDowned = InputX < 0;

        L_Right_KeyDown = !L_Right_KeyDowned && InputX > 0;
        // Same edge logic for positive X.
        L_Right_KeyUp = L_Right_KeyDowned && InputX == 0;
        L_Right_KeyDowned = InputX > 0;

        // Buttons use Unity's own edge queries, which are true only during the frame the press or
        // release happens.
        L1_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton4);
        L1_KeyDowned = Input.GetKey(KeyCode.JoystickButton4);
        L1_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton4);

        L2_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton6);
        L2_KeyDowned = Input.GetKey(KeyCode.JoystickButton6);
        L2_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton6);
        
        LStick_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton10);
        LStick_KeyDowned = Input.GetKey(KeyCode.JoystickButton10);
        LStick_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton10);

        //Right
        R_Up_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton0);
        // Unlike the D-pad, the order of these three reads does not matter, since each one queries
        // Unity independently.
        R_Up_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton0);
        R_Up_KeyDowned = Input.GetKey(KeyCode.JoystickButton0);

        R_Down_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton2);
        R_Down_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton2);
        R_Down_KeyDowned = Input.GetKey(KeyCode.JoystickButton2);

        R_Left_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton3);
        R_Left_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton3);
        R_Left_KeyDowned = Input.GetKey(KeyCode.JoystickButton3);

        R_Right_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton1);
        R_Right_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton1);
        R_Right_KeyDowned = Input.GetKey(KeyCode.JoystickButton1);

        R1_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton5);
        R1_KeyDowned = Input.GetKey(KeyCode.JoystickButton5);
        R1_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton5);

        R2_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton7);
        R2_KeyDowned = Input.GetKey(KeyCode.JoystickButton7);
        R2_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton7);

        RStick_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton11);
        RStick_KeyDowned = Input.GetKey(KeyCode.JoystickButton11);
        RStick_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton11);

        //Other
        Select_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton8);
        // Select and Start follow the same three-query pattern as the other buttons.
        Select_KeyDowned = Input.GetKey(KeyCode.JoystickButton8);
        Select_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton8);

        Start_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton9);
        Start_KeyDowned = Input.GetKey(KeyCode.JoystickButton9);
        Start_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton9);
    }

}
