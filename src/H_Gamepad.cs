/*
 * Polls Unity's input manager once per frame and publishes each control's state through static
 * fields, so any script can read them without holding a reference to this component. Each control
 * has three flags: pressed this frame, held, and released this frame. The stick axes are stored as
 * raw floats. The left directional flags are derived from the keyboard axes by comparing this
 * frame's value with last frame's held flag, while the other buttons copy Unity's GetButtonDown,
 * GetButton and GetButtonUp. A script whose Update runs before this one reads the previous frame's
 * values.
 */
using UnityEngine;

public partial class H_Gamepad : MonoBehaviour {

	public static bool L_Up_KeyDown = false;
	/// <summary>
	/// For the four left directions, this held flag also serves as last frame's state: Update reads
	/// it to detect press and release before overwriting it.
	/// </summary>
	public static bool L_Up_KeyDowned = false;
	public static bool L_Up_KeyUp = false;

	public static bool L_Down_KeyDown = false;
	public static bool L_Down_KeyDowned = false;
	public static bool L_Down_KeyUp = false;

	public static bool L_Left_KeyDown = false;
	public static bool L_Left_KeyDowned = false;
	public static bool L_Left_KeyUp = false;

	public static bool L_Right_KeyDown = false;
	public static bool L_Right_KeyDowned = false;
	public static bool L_Right_KeyUp = false;

	public static bool L1_KeyDown = false;
	public static bool L1_KeyDowned = false;
	public static bool L1_KeyUp = false;

	public static bool L2_KeyDown = false;
	public static bool L2_KeyDowned = false;
	public static bool L2_KeyUp = false;




	public static bool R_Up_KeyDown = false;
	public static bool R_Up_KeyDowned = false;
	public static bool R_Up_KeyUp = false;

	public static bool R_Down_KeyDown = false;
	public static bool R_Down_KeyDowned = false;
	public static bool R_Down_KeyUp = false;

	public static bool R_Left_KeyDown = false;
	public static bool R_Left_KeyDowned = false;
	public static bool R_Left_KeyUp = false;

	public static bool R_Right_KeyDown = false;
	public static bool R_Right_KeyDowned = false;
	public static bool R_Right_KeyUp = false;

	public static bool R1_KeyDown = false;
	public static bool R1_KeyDowned = false;
	public static bool R1_KeyUp = false;

	public static bool R2_KeyDown = false;
	public static bool R2_KeyDowned = false;
	public static bool R2_KeyUp = false;




	public static bool Select_KeyDown;
	public static bool Select_KeyDowned;
	public static bool Select_KeyUp;

	public static bool Start_KeyDown;
	public static bool Start_KeyDowned;
	public static bool Start_KeyUp;




	public static bool LStick_KeyDown = false;
	public static bool LStick_KeyDowned = false;
	public static bool LStick_KeyUp = false;

	/// <summary>
	/// Written every frame from GetAxis, so these hold raw values with no press or release edges.
	/// </summary>
	public static float Input_LStick_X;
	public static float Input_LStick_Y;

	public static bool RStick_KeyDown = false;
	public static bool RStick_KeyDowned = false;
	public static bool RStick_KeyUp = false;

	public static float Input_RStick_X;
	public static float Input_RStick_Y;


	void Update () 
	{
		//Gamepad Çalışma
		Input_LStick_X = Input.GetAxis("Horizontal1");
		Input_LStick_Y = Input.GetAxis("Vertical1");
		Input_RStick_X = Input.GetAxis("Horizontal2");
		Input_RStick_Y = Input.GetAxis("Vertical2");

		//Keyboard Çalışma
		float H = Input.GetAxis ("Horizontal");
		// The left directional flags below come from these two axes, not from the Horizontal1 and
		// Vertical1 values stored above.
		float V = Input.GetAxis ("Vertical");

		// Press and release must be computed before the held flag is overwritten, or they would
		// compare the frame with itself and never fire. Example: V goes 0 then 0.4; held was
		// false, so KeyDown is true. Next frame V is 0.7 and held is now true, so KeyDown is
		// false.
		L_Up_KeyDown = (L_Up_KeyDowned == false && V > 0);
		// Example: V drops from 0.4 to 0, so held was true and V <= 0, and KeyUp is true for that
		// frame only.
		L_Up_KeyUp = (L_Up_KeyDowned == true && V <= 0);
		L_Up_KeyDowned = (V > 0);

		L_Down_KeyDown = (L_Down_KeyDowned == false && V < 0);
		L_Down_KeyUp = (L_Down_KeyDowned == true && V >= 0);
		L_Down_KeyDowned = (V < 0);

		L_Left_KeyDown = (L_Left_KeyDowned == false && H < 0);
		L_Left_KeyUp = (L_Left_KeyDowned == true && H == 0);
		L_Left_KeyDowned = (H < 0);

		L_Right_KeyDown = (L_Right_KeyDowned == false && H > 0);
		L_Right_KeyUp = (L_Right_KeyDowned == true && H == 0);
		L_Right_KeyDowned = (H > 0);



		// Unity reports press and release edges itself here, so no previous state is stored.
		L1_KeyDown = Input.GetButtonDown ("L1");
		L1_KeyDowned = Input.GetButton ("L1");
		L1_KeyUp = Input.GetButtonUp ("L1");

		L2_KeyDown = Input.GetButtonDown ("L2");
		L2_KeyDowned = Input.GetButton ("L2");
		L2_KeyUp = Input.GetButtonUp ("L2");



		LStick_KeyDown = Input.GetButtonDown ("LStick");
		LStick_KeyDowned = Input.GetButton ("LStick");
		LStick_KeyUp = Input.GetButtonUp ("LStick");




		// Order among these three lines doesn't matter, because each reads Unity directly rather
		// than a field set above.
		R_Up_KeyDown = Input.GetButtonDown ("R_Up");
		R_Up_KeyUp = Input.GetButtonUp ("R_Up");
		R_Up_KeyDowned = Input.GetButton ("R_Up");

		R_Down_KeyDown = Input.GetButtonDown ("R_Down");
		R_Down_KeyUp = Input.GetButtonUp ("R_Down");
		R_Down_KeyDowned = Input.GetButton ("R_Down");

		R_Left_KeyDown = Input.GetButtonDown ("R_Left");
		R_Left_KeyUp = Input.GetButtonUp ("R_Left");
		R_Left_KeyDowned = Input.GetButton ("R_Left");

		R_Right_KeyDown = Input.GetButtonDown ("R_Right");
		R_Right_KeyUp = Input.GetButtonUp ("R_Right");
		R_Right_KeyDowned = Input.GetButton ("R_Right");

		R1_KeyDown = Input.GetButtonDown ("R1");
		R1_KeyDowned = Input.GetButton ("R1");
		R1_KeyUp = Input.GetButtonUp ("R1");

		R2_KeyDown = Input.GetButtonDown ("R2");
		R2_KeyDowned = Input.GetButton ("R2");
		R2_KeyUp = Input.GetButtonUp ("R2");



		RStick_KeyDown = Input.GetButtonDown ("RStick");
		RStick_KeyDowned = Input.GetButton ("RStick");
		RStick_KeyUp = Input.GetButtonUp ("RStick");


		// Like the shoulder buttons, Select and Start mirror Unity's button state directly each
		// frame.
		Select_KeyDown = Input.GetButtonDown ("Select");
		Select_KeyDowned = Input.GetButton ("Select");
		Select_KeyUp = Input.GetButtonUp ("Select");

		Start_KeyDown = Input.GetButtonDown ("Start");
		Start_KeyDowned = Input.GetButton ("Start");
		Start_KeyUp = Input.GetButtonUp ("Start");

	}
}
