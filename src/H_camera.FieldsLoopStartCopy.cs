/*
 * Drives a camera that orbits, pans and zooms around a holder object it creates for itself. Start
 * makes the holder Zoom units in front of the camera, puts the camera under it, and seeds the pan,
 * rotation and smoothed fields from the holder's pose, while the static CurCamera records which
 * instance is active. Each LateUpdate adds hand sway and shake to the camera's own local transform
 * and turns mouse, touch, keyboard and gamepad input into PaningX/Y/Z, Rot_X, Rot_Z and Zoom. It
 * then clamps and smooths those values into the _targ fields and writes them to the holder's
 * position and rotation and to the camera's local z. LockCameraControl skips reading input but
 * still lets smoothing and writing run.
 */
using UnityEngine;

public class H_camera : MonoBehaviour
{
	public bool InitialCamera;
	public bool LockCameraControl;
	/// <summary>
	/// Shared by all instances and set only in Start, by the first InitialCamera instance that
	/// finds it null; nothing here clears it.
	/// </summary>
	public static H_camera CurCamera;
	/// <summary>
	/// Created in Start and made the camera's parent, so every later transform.parent in LateUpdate
	/// refers to this holder.
	/// </summary>
	public GameObject CamHolder;
	public bool Smooth_Camera_Paning;
	public bool Smooth_Camera_Rotation;
	public bool InHand_Mode;
	public bool Pan_2D;
	/// <summary>
	/// When set and Pan_As_Align_Active is on, the holder's pan copies this object's world position
	/// each frame before input is added.
	/// </summary>
	public Transform Pan_As_Align_To_Object;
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
	public bool Pan_Limit;
	/// <summary>
	/// x is the minimum and y the maximum, and the same holds for the Y and Z limits.
	/// </summary>
	public Vector2 Pan_Limit_X_min_max;
	public Vector2 Pan_Limit_Y_min_max;
	public Vector2 Pan_Limit_Z_min_max;
	/// <summary>
	/// When set and Rot_As_Fallow_Active is on, the holder's pitch and yaw are aimed at this object
	/// each frame before input is added.
	/// </summary>
	public Transform Rot_As_Fallow_object;
	public bool Rot_Limited_X;
	/// <summary>
	/// Centre angle in degrees of the allowed pitch range; Rot_Limit_X_value is the half-width on
	/// each side of it.
	/// </summary>
	public float Rot_Limit_X_direction;
	public float Rot_Limit_X_value;
	public bool Rot_Limited_Z;
	public float Rot_Limit_Z_direction;
	public float Rot_Limit_Z_value;
	public bool Rot_By_MouseMove;
	public bool Rot_By_MouseMove_lock_cursor;
	public bool Rot_By_LMB_or_Finger;
	public bool Rot_By_RMB_or_TwoFingers;
	public bool Rot_By_Gamepad_Arrows;
	public bool Rot_By_Gamepad_LStick;
	public bool Rot_By_Gamepad_RStick;
	public bool Rot_By_Keyboard;
	public KeyCode Rot_key_Up;
	public KeyCode Rot_key_Down;
	public KeyCode Rot_key_Left;
	public KeyCode Rot_key_Right;
	public bool Zoom_By_Keyboard;
	public bool Zoom_By_Doubletap_or_Click;
	public KeyCode ZoomIn_key;
	public KeyCode ZoomOut_key;
	public bool Zoom_Gamepad_Arrows;
	public bool Zoom_Gamepad_Left_Stick;
	public bool Zoom_Gamepad_Right_Stick;
	/// <summary>
	/// Distance from the holder to the camera along the holder's local -z, kept within
	/// Zoom_min..Zoom_max every frame.
	/// </summary>
	public float Zoom;
	public float Zoom_min;
	/// <summary>
	/// Lower bound on shake strength: shaking runs at this power even when CamShk has decayed to 0.
	/// </summary>
	public float RegularCameraShakingPower;
	public float PaningX;
	public float PaningY;
	public float PaningZ;
	/// <summary>
	/// Rot_X is pitch, Rot_Z is yaw (Euler Y) and Rot_Y is roll, matching the order passed to
	/// Quaternion.Euler below.
	/// </summary>
	public float Rot_X;
	public float Rot_Z;
	public float Rot_Y;
	/// <summary>
	/// The _targ fields hold the smoothed values that are actually written to the transforms, while
	/// the public fields are the wanted values.
	/// </summary>
	private float Zoom_targ;
	private float PaningX_targ;
	private float PaningY_targ;
	private float PaningZ_targ;
	/// <summary>
	/// Countdown in seconds until a new random sway target is chosen.
	/// </summary>
	private float CalcValue;
	private float TARGposOfsX;
	private float TARGposOfsY;
	private float TARGposOfsZ;
	private float posOfsX;
	private float posOfsY;
	private float posOfsZ;
	/// <summary>
	/// Accumulated shake strength; it is capped at MaximalShakingAccumulation and only decays in
	/// this file.
	/// </summary>
	private float CamShk;
	private float CamShkCnt;
	/// <summary>
	/// Rotation rates in degrees per second, kept between random picks so the shake drifts rather
	/// than jitters each frame.
	/// </summary>
	private float randYkeep;
	private float randXkeep;
	private float randZkeep;
	/// <summary>
	/// Shake rotation offsets; they drift at the rand*keep rates and are pulled back toward 0 every
	/// frame.
	/// </summary>
	private float YrotOfs;
	private float XrotOfs;
	private float ZrotOfs;
	private float Targ_Rot_X;
	private float Targ_Rot_Z;
	/// <summary>
	/// Passed to H_math.Follow and Flow as the smoothing setting for pan and zoom;
	/// SmoothPowerRotMin0 does the same for rotation.
	/// </summary>
	public int SmoothPowerPanMin0;
	public int SmoothPowerRotMin0;
	public float InHand_Amplituda;
	public float Pan_Speed;
	public bool Pan_As_Align_Active;
	public float Rot_Speed;
	public bool Rot_As_Fallow_Active;
	public float Zoom_speed;
	public float Zoom_max;
	public float MaximalShakingAccumulation;
	public float ShakingFalloffSpeed;
	public float ShakingAmplitude;
	public float ShakingFrequencyMin;
	public float ShakingFrequencyMax;
	private void LateUpdate()
	{
		if (InHand_Mode)
		{
			// Sway counts down in seconds and picks a new random target in ±InHand_Amplituda on
			// each axis every 0.1–0.3 s.
			CalcValue -= Time.deltaTime;
			if (CalcValue < 0f)
			{
				CalcValue = Random.Range(0.1f, 0.3f);
				TARGposOfsX = Random.Range(0f - InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY = Random.Range(0f - InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ = Random.Range(0f - InHand_Amplituda, InHand_Amplituda);
			}
			// Only the change in offset this frame is added to localPosition, so the sway stacks
			// on whatever else moved the camera instead of overwriting it. z is overwritten at the
			// end, where posOfsZ is folded back in.
			float num = posOfsX;
			float num2 = posOfsY;
			float num3 = posOfsZ;
			H_math.Flow(ref posOfsX, TARGposOfsX, 11);
			H_math.Flow(ref posOfsY, TARGposOfsY, 9);
			H_math.Flow(ref posOfsZ, TARGposOfsZ, 11);
			num -= posOfsX;
			num2 -= posOfsY;
			num3 -= posOfsZ;
			base.transform.localPosition += new Vector3(num, num2, num3);
		}
		float num4 = XrotOfs;
		float num5 = YrotOfs;
		float num6 = ZrotOfs;
		// Strength is the larger of the accumulated shake and the regular floor, so a regular
		// power of 0.2 keeps shaking at 0.2 after CamShk reaches 0.
		float num7 = CamShk;
		if (RegularCameraShakingPower > num7)
		{
			num7 = RegularCameraShakingPower;
		}
		if (num7 > 0f)
		{
			if (CamShk > MaximalShakingAccumulation)
			{
				CamShk = MaximalShakingAccumulation;
			}
			if (CamShk > 0f)
			{
				// Falloff is per second and floors at 0.
				CamShk -= ShakingFalloffSpeed * Time.deltaTime;
				if (CamShk < 0f)
				{
					CamShk = 0f;
				}
			}
			CamShkCnt -= 1f * Time.deltaTime;
			if (CamShkCnt < 0f)
			{
				// With num7 = 0.5 and ShakingAmplitude = 1, yaw rates fall in ±15 deg/s, pitch in
				// ±5 and roll in ±4.
				CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
				randYkeep = Random.Range(0f - ShakingAmplitude, ShakingAmplitude) * num7 * 30f;
				randXkeep = Random.Range(0f - ShakingAmplitude, ShakingAmplitude) * num7 * 10f;
				randZkeep = Random.Range(0f - ShakingAmplitude, ShakingAmplitude) * num7 * 8f;
			}
			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;
		}
		// Offsets are always pulled back toward 0 through H_math.Flow, even when shake is off, so
		// a shake settles out after it stops.
		H_math.Flow(ref XrotOfs, 0f, 10);
		H_math.Flow(ref YrotOfs, 0f, 10);
		H_math.Flow(ref ZrotOfs, 0f, 10);
		// num4..num6 become this frame's change in offset, applied both as a position nudge with
		// yaw and pitch crossed onto x and y and as a rotation delta. This keeps the shake
		// additive, like the sway.
		num4 -= XrotOfs;
		num5 -= YrotOfs;
		num6 -= ZrotOfs;
		base.transform.localPosition += new Vector3(num5 * 30f, num4 * 30f, num6 * 30f);
		Vector3 eulerAngles = base.transform.localRotation.eulerAngles;
		base.transform.localRotation = Quaternion.Euler(eulerAngles.x + num4, eulerAngles.y + num5, eulerAngles.z + num6);
		if (!LockCameraControl)
		{
			// num8 and num9 are the negated H_math.DegSinus and DegCosin of the current yaw, and
			// they mix screen-space input into world X and Z so that panning follows the view
			// direction.
			float num8 = 0f - H_math.DegSinus(Rot_Z);
			float num9 = 0f - H_math.DegCosin(Rot_Z);
			if (Pan_As_Align_To_Object != null && Pan_As_Align_Active)
			{
				PaningX = Pan_As_Align_To_Object.position.x;
				PaningY = Pan_As_Align_To_Object.position.y;
				PaningZ = Pan_As_Align_To_Object.position.z;
			}
			if (Pan_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
			{
				if (Pan_2D)
				{
					PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
				}
				else
				{
					// Pan input is not scaled by Time.deltaTime, so Pan_Speed is a per-frame
					// amount.
					PaningX += H_input.Frame_delta[0].y * Pan_Speed * num8 + H_input.Frame_delta[0].x * Pan_Speed * num9;
					PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * num8 - H_input.Frame_delta[1].y * Pan_Speed * num9;
				}
			}
			if (Pan_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				if (Pan_2D)
				{
					PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
				}
				else
				{
					PaningX += H_input.Frame_delta[1].y * Pan_Speed * num8 + H_input.Frame_delta[1].x * Pan_Speed * num9;
					PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * num8 - H_input.Frame_delta[1].y * Pan_Speed * num9;
				}
			}
			// A later key wins when opposite keys are both held (Down over Up, Right over Left).
			if (Pan_By_Keyboard)
			{
				float num10 = 0f;
				float num11 = 0f;
				if (Input.GetKey(Pan_key_Up))
				{
					num11 = 1f;
				}
				if (Input.GetKey(Pan_key_Down))
				{
					num11 = -1f;
				}
				if (Input.GetKey(Pan_key_Left))
				{
					num10 = -1f;
				}
				if (Input.GetKey(Pan_key_Right))
				{
					num10 = 1f;
				}
				// 0.707 is about 1/√2, so a diagonal moves the same distance as a single axis.
				if (num10 != 0f && num11 != 0f)
				{
					num11 *= 0.707f;
					num10 *= 0.707f;
				}
				if (Pan_2D)
				{
					PaningX += num10 * Pan_Speed;
					PaningY += num11 * Pan_Speed;
				}
				else
				{
					PaningX -= num11 * Pan_Speed * num8 + num10 * Pan_Speed * num9;
					PaningZ += num10 * Pan_Speed * num8 - num11 * Pan_Speed * num9;
				}
			}
			float num12 = 0f;
			float num13 = 0f;
			// Sticks are doubled, and the right stick is read only when the left stick gave
			// exactly zero; the arrows below override either.
			if (Pan_By_Gamepad_LStick)
			{
				num12 = H_Gamepad.Input_LStick_X * 2f;
				num13 = 0f - H_Gamepad.Input_LStick_Y * 2f;
			}
			if (Pan_By_Gamepad_RStick && num12 == 0f && num13 == 0f)
			{
				num12 = H_Gamepad.Input_RStick_X * 2f;
				num13 = 0f - H_Gamepad.Input_RStick_Y * 2f;
			}
			if (Pan_By_Gamepad_Arrows)
			{
				if (H_Gamepad.L_Up_KeyDowned)
				{
					num13 = 1f;
				}
				if (H_Gamepad.L_Down_KeyDowned)
				{
					num13 = -1f;
				}
				if (H_Gamepad.L_Left_KeyDowned)
				{
					num12 = -1f;
				}
				if (H_Gamepad.L_Right_KeyDowned)
				{
					num12 = 1f;
				}
				if (num12 != 0f && num13 != 0f)
				{
					num13 *= 0.707f;
					num12 *= 0.707f;
				}
			}
			if (Pan_2D)
			{
				PaningX += num12 * Pan_Speed;
				PaningY += num13 * Pan_Speed;
			}
			else
			{
				PaningX -= num13 * Pan_Speed * num8 + num12 * Pan_Speed * num9;
				PaningZ += num12 * Pan_Speed * num8 - num13 * Pan_Speed * num9;
			}
		}
		// Limits apply to the wanted values before smoothing, so the smoothed position never heads
		// outside the box.
		if (Pan_Limit)
		{
			H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
		}
		if (Smooth_Camera_Paning)
		{
			H_math.Follow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Follow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
			H_math.Follow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Follow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Follow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Follow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
		}
		else
		{
			PaningX_targ = PaningX;
			PaningY_targ = PaningY;
			PaningZ_targ = PaningZ;
		}
		// The holder gets a world pose when it has no parent and a local pose when Start attached
		// it under the camera's original parent.
		if (base.transform.parent.parent == null)
		{
			Vector3 position = base.transform.parent.position;
			position.x = PaningX_targ;
			position.y = PaningY_targ;
			position.z = PaningZ_targ;
			base.transform.parent.position = position;
		}
		else
		{
			Vector3 localPosition = base.transform.parent.localPosition;
			localPosition.x = PaningX_targ;
			localPosition.y = PaningY_targ;
			localPosition.z = PaningZ_targ;
			base.transform.parent.localPosition = localPosition;
		}
		if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
		{
			// Aims from the holder to the object; the quaternion's Euler y is yaw, so it goes into
			// Rot_Z.
			Quaternion quaternion = Quaternion.LookRotation(Rot_As_Fallow_object.position - base.transform.parent.position);
			Rot_X = quaternion.eulerAngles.x;
			Rot_Z = quaternion.eulerAngles.y;
		}
		if (!LockCameraControl)
		{
			if (Rot_By_MouseMove)
			{
				if (Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.Locked)
				{
					Cursor.lockState = CursorLockMode.Locked;
				}
				// Mouse axes are weighted 20 for yaw and 75 for pitch and multiplied by
				// H_input.DivMultiplayer.
				float num14 = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 20f;
				float num15 = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 75f;
				if (H_input.Invert_Y_axis)
				{
					Rot_X += num15 * Rot_Speed;
				}
				else
				{
					Rot_X -= num15 * Rot_Speed;
				}
				if (H_input.Invert_X_axis)
				{
					Rot_Z -= num14 * Rot_Speed;
				}
				else
				{
					Rot_Z += num14 * Rot_Speed;
				}
			}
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
					Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
				}
			}
			if (Rot_By_RMB_or_TwoFingers && H_input.Moving[0])
			{
				if (H_input.Invert_Y_axis)
				{
					Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
				}
				else
				{
					Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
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
			float num16 = 0f;
			float num17 = 0f;
			// Left gives +1 here, which adds to yaw when Invert_X_axis is off.
			if (Rot_By_Keyboard)
			{
				if (Input.GetKey(Rot_key_Up))
				{
					num17 = 1f;
				}
				if (Input.GetKey(Rot_key_Down))
				{
					num17 = -1f;
				}
				if (Input.GetKey(Rot_key_Left))
				{
					num16 = 1f;
				}
				if (Input.GetKey(Rot_key_Right))
				{
					num16 = -1f;
				}
				if (num16 != 0f && num17 != 0f)
				{
					num17 *= 0.707f;
					num16 *= 0.707f;
				}
			}
			// A stick overwrites any keyboard value unconditionally; the right stick is read only
			// when the values are still zero.
			if (Rot_By_Gamepad_LStick)
			{
				num16 = 0f - H_Gamepad.Input_LStick_X * 2f;
				num17 = H_Gamepad.Input_LStick_Y * 2f;
			}
			if (Rot_By_Gamepad_RStick && num16 == 0f && num17 == 0f)
			{
				num16 = 0f - H_Gamepad.Input_RStick_X * 2f;
				num17 = H_Gamepad.Input_RStick_Y * 2f;
			}
			if (Rot_By_Gamepad_Arrows)
			{
				if (H_Gamepad.L_Up_KeyDowned)
				{
					num17 = 1f;
				}
				if (H_Gamepad.L_Down_KeyDowned)
				{
					num17 = -1f;
				}
				if (H_Gamepad.L_Left_KeyDowned)
				{
					num16 = 1f;
				}
				if (H_Gamepad.L_Right_KeyDowned)
				{
					num16 = -1f;
				}
				if (num16 != 0f && num17 != 0f)
				{
					num17 *= 0.707f;
					num16 *= 0.707f;
				}
			}
			if (H_input.Invert_Y_axis)
			{
				Rot_X += num17 * Rot_Speed;
			}
			else
			{
				Rot_X -= num17 * Rot_Speed;
			}
			if (H_input.Invert_X_axis)
			{
				Rot_Z -= num16 * Rot_Speed;
			}
			else
			{
				Rot_Z += num16 * Rot_Speed;
			}
		}
		if (Rot_Limited_X)
		{
			float value;
			// Raises the centre into 0..360 when it is negative; a centre of 360 or more is left
			// as is.
			for (value = Rot_Limit_X_direction; value < 0f; value += 360f)
			{
			}
			// Puts Rot_X on the same turn as the centre. For example, with centre 350, half-width
			// 30 and Rot_X 10, 350-10 > 180 lifts it to 370, which lies inside the range 320..380.
			while (Rot_X > 180f)
			{
				Rot_X -= 360f;
			}
			while (value - Rot_X > 180f)
			{
				Rot_X += 360f;
			}
			H_math.Limit(ref Rot_X, value - Rot_Limit_X_value, value + Rot_Limit_X_value);
			// The smoothed pitch is clamped as well, so smoothing cannot carry it outside the
			// allowed range.
			H_math.Limit(ref Targ_Rot_X, value - Rot_Limit_X_value, value + Rot_Limit_X_value);
		}
		if (Rot_Limited_Z)
		{
			float value2;
			for (value2 = Rot_Limit_Z_direction; value2 < 0f; value2 += 360f)
			{
			}
			while (Rot_Z > 180f)
			{
				Rot_Z -= 360f;
			}
			while (value2 - Rot_Z > 180f)
			{
				Rot_Z += 360f;
			}
			H_math.Limit(ref Rot_Z, value2 - Rot_Limit_Z_value, value2 + Rot_Limit_Z_value);
			H_math.Limit(ref Targ_Rot_Z, value2 - Rot_Limit_Z_value, value2 + Rot_Limit_Z_value);
		}
		else if (Rot_Z > 180f)
		{
			Rot_Z -= 360f;
		}
		else if (Rot_Z < -180f)
		{
			Rot_Z += 360f;
		}
		if (Smooth_Camera_Rotation)
		{
			if (Rot_Limited_Z)
			{
				H_math.Follow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			}
			else
			{
				H_math.Follow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
			}
			H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			if (Rot_Limited_Z)
			{
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
			}
			else
			{
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
			}
			H_math.Follow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
		}
		else
		{
			Targ_Rot_Z = Rot_Z;
			Targ_Rot_X = Rot_X;
		}
		// Rot_Y (roll) is used unsmoothed.
		if (base.transform.parent.parent == null)
		{
			base.transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		else
		{
			base.transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		if (!LockCameraControl)
		{
			if (Zoom_By_Keyboard)
			{
				// Keyboard zoom rates are not symmetric (1 and 3 inverted, 1 and 4 normal) and are
				// per frame.
				if (H_input.Invert_Zoom)
				{
					if (Input.GetKey(ZoomIn_key))
					{
						Zoom += 1f * Zoom_speed;
					}
					if (Input.GetKey(ZoomOut_key))
					{
						Zoom -= 3f * Zoom_speed;
					}
				}
				else
				{
					if (Input.GetKey(ZoomIn_key))
					{
						Zoom -= 1f * Zoom_speed;
					}
					if (Input.GetKey(ZoomOut_key))
					{
						Zoom += 4f * Zoom_speed;
					}
				}
			}
			if (Zoom_Gamepad_Arrows)
			{
				if (H_input.Invert_Zoom)
				{
					if (H_Gamepad.L_Up_KeyDowned)
					{
						Zoom += 2f * Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned)
					{
						Zoom -= 6f * Zoom_speed;
					}
				}
				else
				{
					if (H_Gamepad.L_Up_KeyDowned)
					{
						Zoom -= 5f * Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned)
					{
						Zoom += 7f * Zoom_speed;
					}
				}
			}
			if (Zoom_Gamepad_Left_Stick)
			{
				if (H_input.Invert_Zoom)
				{
					Zoom -= H_Gamepad.Input_LStick_Y * 3f * Zoom_speed;
				}
				else
				{
					Zoom += H_Gamepad.Input_LStick_Y * 3f * Zoom_speed;
				}
			}
			if (Zoom_Gamepad_Right_Stick)
			{
				if (H_input.Invert_Zoom)
				{
					Zoom -= H_Gamepad.Input_RStick_Y * 1f * Zoom_speed;
				}
				else
				{
					Zoom += H_Gamepad.Input_RStick_Y * 1f * Zoom_speed;
				}
			}
			if (Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap)
			{
				// Jumps to whichever end is farther away. With Zoom 3, min 1 and max 10, the
				// distance to max is 7 and to min is 2, so Zoom becomes 10.
				float num18 = global::System.Math.Abs(Zoom - Zoom_max);
				float num19 = global::System.Math.Abs(Zoom - Zoom_min);
				if (num18 > num19)
				{
					Zoom = Zoom_max;
				}
				else
				{
					Zoom = Zoom_min;
				}
			}
		}
		// Clamped after all input so no source can push Zoom out of range; the smoothed value then
		// feeds the camera's local z.
		H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
		H_math.Follow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
		Vector3 localPosition2 = base.transform.localPosition;
		// The camera sits Zoom_targ behind the holder along its local z, with the sway z offset
		// kept.
		localPosition2.z = 0f - Zoom_targ + posOfsZ;
		base.transform.localPosition = localPosition2;
	}
	private void Start()
	{
		if (InitialCamera)
		{
			// The holder's name depends on whether this instance is the initial camera.
			CamHolder = new GameObject("CamHolder");
		}
		else
		{
			CamHolder = new GameObject("CamHolderSecondary");
		}
		// Placing the holder Zoom units ahead with the same rotation, then zeroing the camera's
		// local pose and letting LateUpdate set local z to -Zoom, leaves the camera where it
		// started.
		CamHolder.transform.position = base.transform.position + base.transform.forward * Zoom;
		CamHolder.transform.rotation = base.transform.rotation;
		if (base.transform.parent != null)
		{
			// The holder takes over the camera's old parent, so nesting in a hierarchy is kept.
			CamHolder.transform.parent = base.transform.parent;
		}
		base.transform.parent = CamHolder.transform;
		base.transform.localPosition = Vector3.zero;
		base.transform.localRotation = Quaternion.identity;
		// Seeds both wanted and smoothed values from the holder's pose, so the first frame neither
		// jumps nor glides in from zero, and uses the same world or local space that LateUpdate
		// writes.
		if (CamHolder.transform.parent == null)
		{
			Targ_Rot_X = (Rot_X = CamHolder.transform.rotation.eulerAngles.x);
			Targ_Rot_Z = (Rot_Z = CamHolder.transform.rotation.eulerAngles.y);
			Rot_Y = CamHolder.transform.rotation.eulerAngles.z;
			PaningY_targ = (PaningY = CamHolder.transform.position.y);
			PaningX_targ = (PaningX = CamHolder.transform.position.x);
			PaningZ_targ = (PaningZ = CamHolder.transform.position.z);
		}
		else
		{
			Targ_Rot_X = (Rot_X = CamHolder.transform.localRotation.eulerAngles.x);
			Targ_Rot_Z = (Rot_Z = CamHolder.transform.localRotation.eulerAngles.y);
			Rot_Y = CamHolder.transform.localRotation.eulerAngles.z;
			PaningY_targ = (PaningY = CamHolder.transform.localPosition.y);
			PaningX_targ = (PaningX = CamHolder.transform.localPosition.x);
			PaningZ_targ = (PaningZ = CamHolder.transform.localPosition.z);
		}
		Zoom_targ = Zoom;
		// A non-initial camera keeps its script running but has its Camera and any AudioListener
		// turned off.
		if (!InitialCamera)
		{
			base.enabled = true;
			if (GetComponent<AudioListener>() != null)
			{
				GetComponent<AudioListener>().enabled = false;
			}
			GetComponent<Camera>().enabled = false;
		}
		else if (CurCamera == null)
		{
			CurCamera = this;
			GetComponent<Camera>().transparencySortMode = TransparencySortMode.Perspective;
			if (CurCamera.Rot_By_MouseMove_lock_cursor)
			{
				H_input.Hide_Cursor();
			}
			else
			{
				H_input.Show_Cursor();
			}
			global::UnityEngine.Camera.SetupCurrent(GetComponent<Camera>());
		}
		else
		{
			// An initial camera that finds CurCamera already set disables its script and Camera
			// but turns its AudioListener on.
			base.enabled = false;
			if (GetComponent<AudioListener>() != null)
			{
				GetComponent<AudioListener>().enabled = true;
			}
			GetComponent<Camera>().enabled = false;
		}
	}
}
