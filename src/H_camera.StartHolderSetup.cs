/*
 * Wraps each camera in a new holder object and starts its rotation, pan and zoom fields from that
 * holder. Start creates the holder, puts it in the camera's place in the hierarchy, and makes the
 * camera its child. It then copies the holder's angles and position into both the current and
 * target fields. Only the first initial camera stays enabled and becomes CurCamera.
 * CameraShakePower then acts on that shared CurCamera.
 */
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
		// The holder is placed Zoom units ahead along the camera's forward axis. For example, a
		// camera at the origin facing +Z with Zoom 5 gives a holder at (0,0,5).
		this.CamHolder.transform.position = base.transform.position + base.transform.forward * this.Zoom;
		this.CamHolder.transform.rotation = base.transform.rotation;
		// The holder takes over the camera's old parent, so the pair stays in the same branch of
		// the hierarchy.
		if (base.transform.parent != null)
		{
			this.CamHolder.transform.parent = base.transform.parent;
		}
		base.transform.parent = this.CamHolder.transform;
		// With zero local position the camera moves onto the holder, and it copies the holder's
		// rotation.
		base.transform.localPosition = Vector3.zero;
		base.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
		// With no parent the fields read world values, otherwise local ones. Each target is set
		// equal to its current value, so nothing moves at start.
		if (this.CamHolder.transform.parent == null)
		{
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
		// A non-initial camera has its script, Camera component and listener disabled until it is
		// switched to.
		if (!this.InitialCamera)
		{
			base.enabled = false;
			if (base.GetComponent<AudioListener>() != null)
			{
				base.GetComponent<AudioListener>().enabled = false;
			}
			base.GetComponent<Camera>().enabled = false;
			return;
		}
		// Only the first initial camera becomes CurCamera and sets the cursor state. Later initial
		// cameras are disabled like non-initial ones.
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
		base.enabled = false;
		if (base.GetComponent<AudioListener>() != null)
		{
			base.GetComponent<AudioListener>().enabled = false;
		}
		base.GetComponent<Camera>().enabled = false;
	}

	public static void CameraShakePower(float powerDefault20)
	{
		// Only raises the shake, never lowers it. For example, CamShk 30 with a request of 20
		// stays at 30. CurCamera must already be set.
		if (H_camera.CurCamera.CamShk < powerDefault20)
		{
			H_camera.CurCamera.CamShk = powerDefault20;
		}
	}
}
