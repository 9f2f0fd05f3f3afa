using System;
using UnityEngine;

public partial class H_camera : MonoBehaviour
{
	private void Start()
	{
		if (this.InitialCamera)
		{
			this.CamHolder = new GameObject("H_camera Holder ");
		}
		else
		{
			this.CamHolder = new GameObject("H_slave_camera Holder ");
		}
		// The holder is placed Zoom units in front of the camera, which is the pivot point.
		// Zeroing the camera's local position next would move it forward unless LateUpdate later
		// sets local z back to -Zoom. For example, Zoom 10 puts the pivot 10 units ahead.
		this.CamHolder.transform.position = base.transform.position + base.transform.forward * this.Zoom;
		this.CamHolder.transform.rotation = base.transform.rotation;
		if (base.transform.parent != null)
		{
			this.CamHolder.transform.parent = base.transform.parent;
		}
		// The camera is reparented under the holder and zeroed, so all orbit and pan goes to the
		// holder while the camera's local offset carries zoom, wobble and shake.
		base.transform.parent = this.CamHolder.transform;
		base.transform.localPosition = Vector3.zero;
		base.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
		// The starting angles and pan come from world or local space, matching how LateUpdate
		// writes them back. Seeding the _targ values equal to the current ones stops the smoothing
		// from sliding in from zero on the first frame.
		if (this.CamHolder.transform.parent == null)
		{
			// Rot_X holds pitch and Rot_Z holds yaw (the Euler y angle), while Rot_Y holds roll.
			// LateUpdate passes them to Quaternion.Euler in that order.
			this.Targ_Rot_X = (this.Rot_X = this.CamHolder.transform.rotation.eulerAngles.x);
			this.Targ_Rot_Z = (this.Rot_Z = this.CamHolder.transform.rotation.eulerAngles.y);
			this.Rot_Y = this.CamHolder.transform.rotation.eulerAngles.z;
			this.PaningY_targ = (this.PaningY = this.CamHolder.transform.position.y);
			this.PaningX_targ = (this.PaningX = this.CamHolder.transform.position.x);
			this.PaningZ_targ = (this.PaningZ = this.CamHolder.transform.position.z);
		}
		else
		{
			this.Targ_Rot_X = (this.Rot_X = this.CamHolder.transform.localRotation.eulerAngles.x);
			this.Targ_Rot_Z = (this.Rot_Z = this.CamHolder.transform.localRotation.eulerAngles.y);
			this.Rot_Y = this.CamHolder.transform.localRotation.eulerAngles.z;
			this.PaningY_targ = (this.PaningY = this.CamHolder.transform.localPosition.y);
			this.PaningX_targ = (this.PaningX = this.CamHolder.transform.localPosition.x);
			this.PaningZ_targ = (this.PaningZ = this.CamHolder.transform.localPosition.z);
		}
		this.Zoom_targ = this.Zoom;
		// A non-initial camera keeps running but has its Camera component disabled, so it does not
		// render.
		if (!this.InitialCamera)
		{
			base.enabled = true;
			if (base.GetComponent<AudioListener>() != null)
			{
				base.GetComponent<AudioListener>().enabled = true;
			}
			base.GetComponent<Camera>().enabled = false;
			return;
		}
		// Only the first initial camera becomes CurCamera and sets the cursor state. Later initial
		// cameras are just enabled.
		if (H_camera.CurCamera == null)
		{
			H_camera.CurCamera = this;
			base.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
			if (H_camera.CurCamera.Rot_By_MouseMove_lock_cursor)
			{
				H_input.Cursor__hideAndLock();
			}
			else
			{
				H_input.Cursor__restoreAndUnlock();
			}
			Camera.SetupCurrent(base.GetComponent<Camera>());
			return;
		}
		base.enabled = true;
		if (base.GetComponent<AudioListener>() != null)
		{
			base.GetComponent<AudioListener>().enabled = true;
		}
		base.GetComponent<Camera>().enabled = true;
	}

	private void LateUpdate()
	{
		if (this.InHand_Mode)
		{
			this.CalcValue -= Time.deltaTime;
			if (this.CalcValue < 0f)
			{
				// A new random wobble target is picked every 0.1 to 0.3 seconds.
				this.CalcValue = UnityEngine.Random.Range(0.1f, 0.3f);
				this.TARGposOfsX = UnityEngine.Random.Range(-this.InHand_Amplituda, this.InHand_Amplituda);
				this.TARGposOfsY = UnityEngine.Random.Range(-this.InHand_Amplituda, this.InHand_Amplituda);
				this.TARGposOfsZ = UnityEngine.Random.Range(-this.InHand_Amplituda, this.InHand_Amplituda);
			}
			// Wobble moves the local position by the frame's change in offset, not the absolute
			// offset. This way it stacks with the shake and zoom writes that also touch
			// localPosition.
			float ofsDeltaX = this.posOfsX;
			float ofsDeltaY = this.posOfsY;
			float ofsDeltaZ = this.posOfsZ;
			H_math.Flow(ref this.posOfsX, this.TARGposOfsX, -50, 50);
			H_math.Flow(ref this.posOfsY, this.TARGposOfsY, -50, 50);
			H_math.Flow(ref this.posOfsZ, this.TARGposOfsZ, -50, 50);
			ofsDeltaX -= this.posOfsX;
			ofsDeltaY -= this.posOfsY;
			ofsDeltaZ -= this.posOfsZ;
			base.transform.localPosition += new Vector3(ofsDeltaX, ofsDeltaY, ofsDeltaZ);
		}
		// Shake is applied the same way, as the change in the rotation offsets this frame. The
		// offsets settle toward zero, so after shaking stops the camera returns to its base pose.
		float rotDeltaX = this.XrotOfs;
		float rotDeltaY = this.YrotOfs;
		float rotDeltaZ = this.ZrotOfs;
		// The effective power is the larger of the accumulated shake and the constant regular
		// shake.
		float shakePower = this.CamShk;
		if (this.RegularCameraShakingPower > shakePower)
		{
			shakePower = this.RegularCameraShakingPower;
		}
		if (shakePower > 0f)
		{
			// Accumulated shake is capped and then decays only down to 0.5, not to zero. Any
			// positive CamShk therefore leaves a lingering shake of at least 0.5.
			if (this.CamShk > this.MaximalShakingAccumulation)
			{
				this.CamShk = this.MaximalShakingAccumulation;
			}
			if (this.CamShk > 0.5f)
			{
				this.CamShk -= this.ShakingFalloffSpeed * Time.deltaTime;
				if (this.CamShk < 0.5f)
				{
					this.CamShk = 0.5f;
				}
			}
			this.CamShkCnt -= 0.5f * Time.deltaTime;
			if (this.CamShkCnt < 0f)
			{
				this.CamShkCnt = UnityEngine.Random.Range(this.ShakingFrequencyMin, this.ShakingFrequencyMax);
				this.randYkeep = UnityEngine.Random.Range(-this.ShakingAmplitude, this.ShakingAmplitude) * shakePower * 0.5f;
				this.randXkeep = UnityEngine.Random.Range(-this.ShakingAmplitude, this.ShakingAmplitude) * shakePower * 0.25f;
				this.randZkeep = UnityEngine.Random.Range(-this.ShakingAmplitude, this.ShakingAmplitude) * shakePower * 0.75f;
			}
			this.XrotOfs += this.randXkeep * Time.deltaTime;
			this.YrotOfs += this.randYkeep * Time.deltaTime;
			this.ZrotOfs += this.randZkeep * Time.deltaTime;
		}
		H_math.Flow(ref this.XrotOfs, 0f, 7, 7);
		H_math.Flow(ref this.YrotOfs, 0f, 8, 8);
		H_math.Flow(ref this.ZrotOfs, 0f, 4, 4);
		rotDeltaX -= this.XrotOfs;
		rotDeltaY -= this.YrotOfs;
		rotDeltaZ -= this.ZrotOfs;
		// Rotational shake also nudges the position, scaled 5, 3 and 10 per axis, so the jolt is
		// felt as movement as well. The z part is overwritten again by the zoom write at the end.
		base.transform.localPosition += new Vector3(rotDeltaY * 5f, rotDeltaX * 3f, rotDeltaZ * 10f);
		Vector3 eulerAngles = base.transform.localRotation.eulerAngles;
		base.transform.localRotation = Quaternion.Euler(eulerAngles.x + rotDeltaX, eulerAngles.y + rotDeltaY, eulerAngles.z + rotDeltaZ);
		if (!this.LockCameraControl)
		{
			// The sine and cosine of yaw turn screen-space drags into world X/Z. This makes
			// dragging pan relative to the direction the camera faces, not to world axes.
			float sinZ = -H_math.GRADsin(this.Rot_Z);
			float cosZ = -H_math.GRADcos(this.Rot_Z);
			if (this.Pan_As_Align_To_Object != null && this.Pan_As_Align_Active)
			{
				this.PaningX = this.Pan_As_Align_To_Object.position.x;
				this.PaningY = this.Pan_As_Align_To_Object.position.y;
				this.PaningZ = this.Pan_As_Align_To_Object.position.z;
			}
			// Panning with button 2 is skipped while button 0 is also moving, so it does not
			// combine with rotation.
			if (this.Pan_By_LMB_or_Finger && H_input.Moving[2] && !H_input.Moving[0])
			{
				if (this.Pan_2D)
				{
					this.PaningX -= H_input.Frame_delta[2].x * this.Pan_Speed;
					this.PaningY -= H_input.Frame_delta[2].y * this.Pan_Speed;
				}
				else
				{
					this.PaningX += H_input.Frame_delta[2].y * this.Pan_Speed * sinZ + H_input.Frame_delta[2].x * this.Pan_Speed * cosZ;
					this.PaningZ -= H_input.Frame_delta[2].x * this.Pan_Speed * sinZ - H_input.Frame_delta[2].y * this.Pan_Speed * cosZ;
				}
			}
			if (this.Pan_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				if (this.Pan_2D)
				{
					this.PaningX -= H_input.Frame_delta[1].x * this.Pan_Speed;
					this.PaningY -= H_input.Frame_delta[1].y * this.Pan_Speed;
				}
				else
				{
					this.PaningX += H_input.Frame_delta[1].y * this.Pan_Speed * sinZ + H_input.Frame_delta[1].x * this.Pan_Speed * cosZ;
					this.PaningZ -= H_input.Frame_delta[1].x * this.Pan_Speed * sinZ - H_input.Frame_delta[1].y * this.Pan_Speed * cosZ;
				}
			}
			if (this.Pan_By_Keyboard)
			{
				float keyPanX = 0f;
				float keyPanY = 0f;
				if (UnityEngine.Input.GetKey(this.Pan_key_Up))
				{
					keyPanY = 1f;
				}
				if (UnityEngine.Input.GetKey(this.Pan_key_Down))
				{
					keyPanY = -1f;
				}
				if (UnityEngine.Input.GetKey(this.Pan_key_Left))
				{
					keyPanX = -1f;
				}
				if (UnityEngine.Input.GetKey(this.Pan_key_Right))
				{
					keyPanX = 1f;
				}
				// When a diagonal is pressed, both axes are scaled by about 1/sqrt(2). Diagonal
				// speed then matches straight speed, for example 1 and 1 become about 0.707 each.
				if (keyPanX != 0f && keyPanY != 0f)
				{
					keyPanY *= 0.707f;
					keyPanX *= 0.707f;
				}
				if (this.Pan_2D)
				{
					this.PaningX += keyPanX * this.Pan_Speed;
					this.PaningY += keyPanY * this.Pan_Speed;
				}
				else
				{
					this.PaningX -= keyPanY * this.Pan_Speed * sinZ + keyPanX * this.Pan_Speed * cosZ;
					this.PaningZ += keyPanX * this.Pan_Speed * sinZ - keyPanY * this.Pan_Speed * cosZ;
				}
			}
			float padPanX = 0f;
			float padPanY = 0f;
			if (this.Pan_By_Gamepad_LStick)
			{
				padPanX = H_Gamepad.Input_LStick_X * 1f;
				padPanY = -H_Gamepad.Input_LStick_Y * 1f;
			}
			// The right stick pans only when the left stick gave no input this frame. Held arrow
			// keys override either stick.
			if (this.Pan_By_Gamepad_RStick && padPanX == 0f && padPanY == 0f)
			{
				padPanX = H_Gamepad.Input_RStick_X * 1f;
				padPanY = -H_Gamepad.Input_RStick_Y * 0.5f;
			}
			if (this.Pan_By_Gamepad_Arrows)
			{
				if (H_Gamepad.L_Up_KeyDowned)
				{
					padPanY = 1f;
				}
				if (H_Gamepad.L_Down_KeyDowned)
				{
					padPanY = -1f;
				}
				if (H_Gamepad.L_Left_KeyDowned)
				{
					padPanX = -1f;
				}
				if (H_Gamepad.L_Right_KeyDowned)
				{
					padPanX = 1f;
				}
				if (padPanX != 0f && padPanY != 0f)
				{
					padPanY *= 0.707f;
					padPanX *= 0.707f;
				}
			}
			if (this.Pan_2D)
			{
				this.PaningX += padPanX * this.Pan_Speed;
				this.PaningY += padPanY * this.Pan_Speed;
			}
			else
			{
				this.PaningX -= padPanY * this.Pan_Speed * sinZ + padPanX * this.Pan_Speed * cosZ;
				this.PaningZ += padPanX * this.Pan_Speed * sinZ - padPanY * this.Pan_Speed * cosZ;
			}
		}
		// The limits clamp the target pan before smoothing. The holder therefore eases into a
		// limit rather than stopping sharply.
		if (this.Pan_Limit)
		{
			H_math.Limit(ref this.PaningX, this.Pan_Limit_X_min_max.x, this.Pan_Limit_X_min_max.y);
			H_math.Limit(ref this.PaningY, this.Pan_Limit_Y_min_max.x, this.Pan_Limit_Y_min_max.y);
			H_math.Limit(ref this.PaningZ, this.Pan_Limit_Z_min_max.x, this.Pan_Limit_Z_min_max.y);
		}
		if (this.Smooth_Camera_Paning)
		{
			// The smoothing step runs twice per frame, which speeds up convergence for the same
			// SmoothPowerPanMin0 setting.
			H_math.Flow(ref this.PaningX_targ, this.PaningX, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0);
			H_math.Flow(ref this.PaningY_targ, this.PaningY, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0);
			H_math.Flow(ref this.PaningZ_targ, this.PaningZ, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0);
			H_math.Flow(ref this.PaningX_targ, this.PaningX, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0);
			H_math.Flow(ref this.PaningY_targ, this.PaningY, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0);
			H_math.Flow(ref this.PaningZ_targ, this.PaningZ, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0);
		}
		else
		{
			this.PaningX_targ = this.PaningX;
			this.PaningY_targ = this.PaningY;
			this.PaningZ_targ = this.PaningZ;
		}
		// The holder is driven in world space only when it has no parent. Otherwise the pan values
		// are local to that parent, matching how Start seeded them. This assumes the camera is
		// still parented under its holder.
		if (base.transform.parent.parent == null)
		{
			Vector3 position = base.transform.parent.position;
			position.x = this.PaningX_targ;
			position.y = this.PaningY_targ;
			position.z = this.PaningZ_targ;
			base.transform.parent.position = position;
		}
		else
		{
			Vector3 localPosition = base.transform.parent.localPosition;
			localPosition.x = this.PaningX_targ;
			localPosition.y = this.PaningY_targ;
			localPosition.z = this.PaningZ_targ;
			base.transform.parent.localPosition = localPosition;
		}
		// Following an object overrides pitch and yaw each frame. Because this comes before the
		// input code, manual rotation input on top of it is replaced by the follow again on the
		// next frame.
		if (this.Rot_As_Fallow_object != null && this.Rot_As_Fallow_Active)
		{
			Quaternion lookRotation = Quaternion.LookRotation(this.Rot_As_Fallow_object.position - base.transform.parent.position);
			this.Rot_X = lookRotation.eulerAngles.x;
			this.Rot_Z = lookRotation.eulerAngles.y;
		}
		if (!this.LockCameraControl)
		{
			if (this.Rot_By_MouseMove)
			{
				if (this.Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.Locked)
				{
					Cursor.lockState = CursorLockMode.Locked;
				}
				float mouseX = UnityEngine.Input.GetAxis("Mouse X") * H_input.DivMultiplayer;
				float mouseY = UnityEngine.Input.GetAxis("Mouse Y") * H_input.DivMultiplayer;
				if (H_input.Invert_Y_axis)
				{
					this.Rot_X += mouseY * this.Rot_Speed;
				}
				else
				{
					this.Rot_X -= mouseY * this.Rot_Speed;
				}
				if (H_input.Invert_X_axis)
				{
					this.Rot_Z -= mouseX * this.Rot_Speed;
				}
				else
				{
					this.Rot_Z += mouseX * this.Rot_Speed;
				}
			}
			// Single-finger or left-button rotation is ignored while either other pointer is
			// moving, so pan and two-finger gestures do not also rotate.
			if (this.Rot_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1] && !H_input.Moving[2])
			{
				if (H_input.Invert_Y_axis)
				{
					this.Rot_X += H_input.Frame_delta[0].y * this.Rot_Speed;
				}
				else
				{
					this.Rot_X -= H_input.Frame_delta[0].y * this.Rot_Speed;
				}
				if (H_input.Invert_X_axis)
				{
					this.Rot_Z -= H_input.Frame_delta[0].x * this.Rot_Speed;
				}
				else
				{
					this.Rot_Z += H_input.Frame_delta[0].x * this.Rot_Speed;
				}
			}
			if (this.Rot_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				if (H_input.Invert_Y_axis)
				{
					this.Rot_X += H_input.Frame_delta[1].y * this.Rot_Speed;
				}
				else
				{
					this.Rot_X -= H_input.Frame_delta[1].y * this.Rot_Speed;
				}
				if (H_input.Invert_X_axis)
				{
					this.Rot_Z -= H_input.Frame_delta[1].x * this.Rot_Speed;
				}
				else
				{
					this.Rot_Z += H_input.Frame_delta[1].x * this.Rot_Speed;
				}
			}
			float rotInputX = 0f;
			float rotInputY = 0f;
			if (this.Rot_By_Keyboard)
			{
				if (UnityEngine.Input.GetKey(this.Rot_key_Up))
				{
					rotInputY = 1f;
				}
				if (UnityEngine.Input.GetKey(this.Rot_key_Down))
				{
					rotInputY = -1f;
				}
				if (UnityEngine.Input.GetKey(this.Rot_key_Left))
				{
					rotInputX = -1f;
				}
				if (UnityEngine.Input.GetKey(this.Rot_key_Right))
				{
					rotInputX = 1f;
				}
				if (rotInputX != 0f && rotInputY != 0f)
				{
					rotInputY *= 0.707f;
					rotInputX *= 0.707f;
				}
			}
			// The left stick overwrites any keyboard rotation input, even when the stick is at
			// rest. The right stick only applies when nothing else gave input.
			if (this.Rot_By_Gamepad_LStick)
			{
				rotInputX = -H_Gamepad.Input_LStick_X * 0.5f;
				rotInputY = H_Gamepad.Input_LStick_Y * 1f;
			}
			if (this.Rot_By_Gamepad_RStick && rotInputX == 0f && rotInputY == 0f)
			{
				rotInputX = -H_Gamepad.Input_RStick_X * 0.5f;
				rotInputY = H_Gamepad.Input_RStick_Y * 1f;
			}
			if (this.Rot_By_Gamepad_Arrows)
			{
				if (H_Gamepad.L_Up_KeyDowned)
				{
					rotInputY = 1f;
				}
				if (H_Gamepad.L_Down_KeyDowned)
				{
					rotInputY = -1f;
				}
				if (H_Gamepad.L_Left_KeyDowned)
				{
					rotInputX = -1f;
				}
				if (H_Gamepad.L_Right_KeyDowned)
				{
					rotInputX = 1f;
				}
				if (rotInputX != 0f && rotInputY != 0f)
				{
					rotInputY *= 0.707f;
					rotInputX *= 0.707f;
				}
			}
			if (H_input.Invert_Y_axis)
			{
				this.Rot_X += rotInputY * this.Rot_Speed;
			}
			else
			{
				this.Rot_X -= rotInputY * this.Rot_Speed;
			}
			if (H_input.Invert_X_axis)
			{
				this.Rot_Z -= rotInputX * this.Rot_Speed;
			}
			else
			{
				this.Rot_Z += rotInputX * this.Rot_Speed;
			}
		}
		if (this.Rot_Limited_X)
		{
			// The limit centre is moved into 0..360 and Rot_X is unwrapped to lie within 180
			// degrees of it before clamping. For example, with centre 350 and Rot_X 5, Rot_X
			// becomes 365 and falls in 350±value.
			float rot_Limit_X_direction = this.Rot_Limit_X_direction;
			while (rot_Limit_X_direction < 0f)
			{
				rot_Limit_X_direction += 360f;
			}
			while (this.Rot_X > 180f)
			{
				this.Rot_X -= 360f;
			}
			while (rot_Limit_X_direction - this.Rot_X > 180f)
			{
				this.Rot_X += 360f;
			}
			H_math.Limit(ref this.Rot_X, rot_Limit_X_direction - this.Rot_Limit_X_value, rot_Limit_X_direction + this.Rot_Limit_X_value);
			// The smoothed target is clamped as well, so smoothing cannot overshoot the limit.
			H_math.Limit(ref this.Targ_Rot_X, rot_Limit_X_direction - this.Rot_Limit_X_value, rot_Limit_X_direction + this.Rot_Limit_X_value);
		}
		if (this.Rot_Limited_Z)
		{
			float rot_Limit_Z_direction = this.Rot_Limit_Z_direction;
			while (rot_Limit_Z_direction < 0f)
			{
				rot_Limit_Z_direction += 360f;
			}
			while (this.Rot_Z > 180f)
			{
				this.Rot_Z -= 360f;
			}
			while (rot_Limit_Z_direction - this.Rot_Z > 180f)
			{
				this.Rot_Z += 360f;
			}
			H_math.Limit(ref this.Rot_Z, rot_Limit_Z_direction - this.Rot_Limit_Z_value, rot_Limit_Z_direction + this.Rot_Limit_Z_value);
			H_math.Limit(ref this.Targ_Rot_Z, rot_Limit_Z_direction - this.Rot_Limit_Z_value, rot_Limit_Z_direction + this.Rot_Limit_Z_value);
		}
		else
		{
			// Without a yaw limit, yaw is wrapped into -180..180 once per frame, so a single
			// frame's change must stay under 360 degrees. FlowLoop is used for smoothing so the
			// wrap does not spin the camera the long way round.
			if (this.Rot_Z > 180f)
			{
				this.Rot_Z -= 360f;
			}
			else if (this.Rot_Z < -180f)
			{
				this.Rot_Z += 360f;
			}
		}
		if (this.Smooth_Camera_Rotation)
		{
			if (this.Rot_Limited_Z)
			{
				H_math.Flow(ref this.Targ_Rot_Z, this.Rot_Z, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
			}
			else
			{
				H_math.FlowLoop(ref this.Targ_Rot_Z, this.Rot_Z, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
			}
			H_math.Flow(ref this.Targ_Rot_X, this.Rot_X, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
			if (this.Rot_Limited_Z)
			{
				H_math.Flow(ref this.Targ_Rot_Z, this.Rot_Z, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
			}
			else
			{
				H_math.FlowLoop(ref this.Targ_Rot_Z, this.Rot_Z, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
			}
			H_math.Flow(ref this.Targ_Rot_X, this.Rot_X, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
		}
		else
		{
			this.Targ_Rot_Z = this.Rot_Z;
			this.Targ_Rot_X = this.Rot_X;
		}
		if (base.transform.parent.parent == null)
		{
			base.transform.parent.rotation = Quaternion.Euler(this.Targ_Rot_X, this.Targ_Rot_Z, this.Rot_Y);
		}
		else
		{
			base.transform.parent.localRotation = Quaternion.Euler(this.Targ_Rot_X, this.Targ_Rot_Z, this.Rot_Y);
		}
		if (!this.LockCameraControl)
		{
			if (this.Zoom_By_Keyboard)
			{
				if (H_input.Invert_Zoom)
				{
					if (UnityEngine.Input.GetKey(this.ZoomIn_key))
					{
						this.Zoom += 0.1f * this.Zoom_speed;
					}
					if (UnityEngine.Input.GetKey(this.ZoomOut_key))
					{
						this.Zoom -= 0.1f * this.Zoom_speed;
					}
				}
				else
				{
					if (UnityEngine.Input.GetKey(this.ZoomIn_key))
					{
						this.Zoom -= 0.1f * this.Zoom_speed;
					}
					if (UnityEngine.Input.GetKey(this.ZoomOut_key))
					{
						this.Zoom += 0.1f * this.Zoom_speed;
					}
				}
			}
			if (this.Zoom_Gamepad_Arrows)
			{
				if (H_input.Invert_Zoom)
				{
					if (H_Gamepad.L_Up_KeyDowned)
					{
						this.Zoom += 0.1f * this.Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned)
					{
						this.Zoom -= 0.1f * this.Zoom_speed;
					}
				}
				else
				{
					if (H_Gamepad.L_Up_KeyDowned)
					{
						this.Zoom -= 0.1f * this.Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned)
					{
						this.Zoom += 0.1f * this.Zoom_speed;
					}
				}
			}
			if (this.Zoom_Gamepad_Left_Stick)
			{
				if (H_input.Invert_Zoom)
				{
					this.Zoom -= H_Gamepad.Input_LStick_Y * 0.1f * this.Zoom_speed;
				}
				else
				{
					this.Zoom += H_Gamepad.Input_LStick_Y * 0.1f * this.Zoom_speed;
				}
			}
			if (this.Zoom_Gamepad_Right_Stick)
			{
				if (H_input.Invert_Zoom)
				{
					this.Zoom -= H_Gamepad.Input_RStick_Y * 0.1f * this.Zoom_speed;
				}
				else
				{
					this.Zoom += H_Gamepad.Input_RStick_Y * 0.1f * this.Zoom_speed;
				}
			}
			// A double click or tap snaps zoom to whichever bound is farther away, toggling
			// between fully in and fully out.
			if (this.Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap)
			{
				float distToMax = Mathf.Abs(this.Zoom - this.Zoom_max);
				float distToMin = Mathf.Abs(this.Zoom - this.Zoom_min);
				if (distToMax > distToMin)
				{
					this.Zoom = this.Zoom_max;
				}
				else
				{
					this.Zoom = this.Zoom_min;
				}
			}
		}
		// Zoom reuses the pan smoothing power and runs twice, once with power+1. The camera's
		// local z is -Zoom_targ, which places it behind the holder pivot, plus the wobble z
		// offset.
		H_math.Limit(ref this.Zoom, this.Zoom_min, this.Zoom_max);
		H_math.Flow(ref this.Zoom_targ, this.Zoom, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0 + 1);
		H_math.Flow(ref this.Zoom_targ, this.Zoom, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0);
		Vector3 zoomPosition = base.transform.localPosition;
		zoomPosition.z = -this.Zoom_targ + this.posOfsZ;
		base.transform.localPosition = zoomPosition;
	}

	/// <summary>
	/// Raises the current camera's shake level to at least the given power and never lowers it, so
	/// a weaker call during a stronger shake has no effect. Requires CurCamera to be set, which
	/// happens in Start of the first active initial camera.
	/// </summary>
	public static void CameraShakePower(float powerDefault20)
	{
		if (H_camera.CurCamera.CamShk < powerDefault20)
		{
			H_camera.CurCamera.CamShk = powerDefault20;
		}
	}
}
