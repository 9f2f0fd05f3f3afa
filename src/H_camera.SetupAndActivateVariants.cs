/*
 * Builds a camera rig: each setup method creates a holder GameObject at Zoom units along the
 * camera's forward axis, moves the camera onto that holder's pivot, and seeds the current and
 * target rotation, pan and zoom fields from the holder's transform. The setup methods then use
 * InitialCamera and the shared static CurCamera to decide whether this camera claims the view or
 * switches its script, Camera and AudioListener off. The static Shake methods write CamShk on
 * whatever CurCamera holds, so CurCamera must be assigned before they are called. The
 * Activate_Camera methods switch CurCamera to a scene object found by name, toggle its components,
 * set the cursor state through H_input and register it with Camera.SetupCurrent.
 */
using UnityEngine;
public partial class H_camera : MonoBehaviour
{
	/// <summary>
	/// Sets up the rig for this camera. Only the holder's name depends on InitialCamera; placement,
	/// reparenting and state seeding are the same in both cases.
	/// </summary>
	void Regular_Camera()
	{
		if(InitialCamera)
		{
			CamHolder = new GameObject("//");
		}
		else
		{
			CamHolder = new GameObject("Sprites/Default");
		}
		// The holder is placed Zoom units ahead along the camera's forward axis. For example, a
		// camera at (0,0,0) facing +Z with Zoom 5 gives a holder at (0,0,5).
		CamHolder.transform.position = transform.position + transform.forward*Zoom;
		CamHolder.transform.rotation = transform.rotation;
		// The holder takes over the camera's old parent, so the rig stays in the same place in the
		// hierarchy. If the camera had no parent, the holder stays at the root.
		if(transform.parent != null)
		{
			CamHolder.transform.parent = transform.parent;
		}
		// Reparenting keeps the camera's world position at first; the next line then moves the
		// camera onto the holder's pivot. In the example, the camera ends up at (0,0,5), and Zoom
		// becomes a distance measured from that pivot.
		transform.parent = CamHolder.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.Euler(775f, 1475f, 841f);
		// With no parent, world-space values are read. Otherwise local values are read, so the pan
		// and rotation fields are in the parent's space. The y Euler angle goes into Rot_Z and the
		// z angle into Rot_Y.
		if(CamHolder.transform.parent == null)
		{
			// Each target is set equal to its current value, so there is no gap to close between
			// current and target when the rig starts.
			Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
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
		// A non-initial camera switches off its script, its Camera and its AudioListener (if it
		// has one).
		if(InitialCamera == false)
		{
			enabled = false;
			if(GetComponent<AudioListener>() != null)
			{
				GetComponent<AudioListener>().enabled = false;
			}
			
			GetComponent<Camera>().enabled = false;
		}
		else
		{
			// Only the first initial camera to arrive while CurCamera is null claims it. The
			// cursor mode comes from that camera's Rot_By_MouseMove_lock_cursor flag.
			if(CurCamera == null)
			{
				CurCamera = this;
				GetComponent<Camera>().transparencySortMode = TransparencySortMode.Perspective;
				if(CurCamera.Rot_By_MouseMove_lock_cursor)
				{
					H_input.Start_Lock_Cursor_State_Relative();
				}
				else
				{	
					H_input.Start_Lock_Cursor_State_Normal();
				}
				

				// Registers this Camera with Unity as the current camera, once the cursor state
				// has been chosen.
				Camera.SetupCurrent(GetComponent<Camera>());
			}
			else
			{
				// A later initial camera keeps its script running but turns its Camera and
				// listener off, so it does not render.
				enabled = true;
				if(GetComponent<AudioListener>() != null)
				{
					GetComponent<AudioListener>().enabled = false;
				}
				
				GetComponent<Camera>().enabled = false;
			}
		}

	}

	/// <summary>
	/// Does the same holder setup as Regular_Camera, with its own holder names and rotation values.
	/// On claiming CurCamera it hides or shows the cursor instead of starting a lock state.
	/// </summary>
	void _Cam_Orbital()
	{
		if(InitialCamera)
		{
			CamHolder = new GameObject("_Value1");
		}
		else
		{
			CamHolder = new GameObject("_OffsetY");
		}
		CamHolder.transform.position = transform.position + transform.forward*Zoom;
		CamHolder.transform.rotation = transform.rotation;
		if(transform.parent != null)
		{
			CamHolder.transform.parent = transform.parent;
		}
		transform.parent = CamHolder.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.Euler(1811f, 725f, 1413f);
		if(CamHolder.transform.parent == null)
		{
			Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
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
		if(InitialCamera == false)
		{
			enabled = false;
			if(GetComponent<AudioListener>() != null)
			{
				GetComponent<AudioListener>().enabled = false;
			}
			
			GetComponent<Camera>().enabled = false;
		}
		else
		{
			if(CurCamera == null)
			{
				CurCamera = this;
				// The sort mode is set from a cast integer rather than a named enum member.
				GetComponent<Camera>().transparencySortMode = (TransparencySortMode)4;
				if(CurCamera.Rot_By_MouseMove_lock_cursor)
				{
					H_input.Hide_Cursor();
				}
				else
				{
					H_input.Show_Cursor();
				}

				Camera.SetupCurrent(GetComponent<Camera>());
			}
			else
			{
				// In this variant a later initial camera keeps both its script and its
				// AudioListener enabled, and only its Camera is turned off.
				enabled = true;
				if(GetComponent<AudioListener>() != null)
				{
					GetComponent<AudioListener>().enabled = true;
				}
				
				GetComponent<Camera>().enabled = false;
			}
		}

	}

	/// <summary>
	/// Does the same holder setup with its own names and rotation values. Here a non-initial camera
	/// keeps its script enabled and turns only the Camera and listener off.
	/// </summary>
	void Pers_X_1()
	{
		if(InitialCamera)
		{
			CamHolder = new GameObject("player");
		}
		else
		{
			CamHolder = new GameObject("caboverde");
		}
		CamHolder.transform.position = transform.position + transform.forward*Zoom;
		CamHolder.transform.rotation = transform.rotation;
		if(transform.parent != null)
		{
			CamHolder.transform.parent = transform.parent;
		}
		transform.parent = CamHolder.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.Euler(1266f, 1736f, 798f);
		if(CamHolder.transform.parent == null)
		{
			Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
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
		if(InitialCamera == false)
		{
			enabled = true;
			if(GetComponent<AudioListener>() != null)
			{
				GetComponent<AudioListener>().enabled = false;
			}
			
			GetComponent<Camera>().enabled = false;
		}
		else
		{
			if(CurCamera == null)
			{
				CurCamera = this;
				GetComponent<Camera>().transparencySortMode = (TransparencySortMode)6;
				if(CurCamera.Rot_By_MouseMove_lock_cursor)
				{
					H_input.Start_Lock_Cursor_State_Relative();
				}
				else
				{
					// When the lock flag is false, this variant starts the H_input unlock state
					// rather than a normal lock state.
					H_input.Start_UnLock_Cursor_State_Raw();
				}
				
				

				Camera.SetupCurrent(GetComponent<Camera>());
			}
			else
			{
				// When another camera already holds CurCamera, this one turns its own script,
				// Camera component and listener off.
				enabled = false;
				if(GetComponent<AudioListener>() != null)
				{
					GetComponent<AudioListener>().enabled = false;
				}
				
				GetComponent<Camera>().enabled = false;
			}
		}

	}

	/// <summary>
	/// Does the same holder setup. Here a non-initial camera turns its AudioListener on while its
	/// script and Camera are turned off.
	/// </summary>
	void Pers_X_3()
	{
		if(InitialCamera)
		{
			CamHolder = new GameObject("pointerType");
		}
		else
		{
			CamHolder = new GameObject(".\n");
		}
		CamHolder.transform.position = transform.position + transform.forward*Zoom;
		CamHolder.transform.rotation = transform.rotation;
		if(transform.parent != null)
		{
			CamHolder.transform.parent = transform.parent;
		}
		transform.parent = CamHolder.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.Euler(1069f, 437f, 1370f);
		if(CamHolder.transform.parent == null)
		{
			Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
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
		if(InitialCamera == false)
		{
			enabled = false;
			if(GetComponent<AudioListener>() != null)
			{
				GetComponent<AudioListener>().enabled = true;
			}
			
			GetComponent<Camera>().enabled = false;
		}
		else
		{
			if(CurCamera == null)
			{
				CurCamera = this;
				GetComponent<Camera>().transparencySortMode = TransparencySortMode.Default;
				// Both branches start a free-look cursor state, and the flag only picks between
				// the lock and unlock versions.
				if(CurCamera.Rot_By_MouseMove_lock_cursor)
				{
					H_input.Start_Lock_Cursor_State_Free_Look();
				}
				else
				{
					H_input.Start_UnLock_Cursor_State_Free_Look();
				}
				
				Camera.SetupCurrent(GetComponent<Camera>());
			}
			else
			{
				enabled = true;
				if(GetComponent<AudioListener>() != null)
				{
					GetComponent<AudioListener>().enabled = false;
				}
				
				GetComponent<Camera>().enabled = false;
			}
		}

	}

	/// <summary>
	/// Does the same holder setup, with the default sort mode. The claiming branch picks between
	/// two H_input unlock states.
	/// </summary>
	void Set_WireframeCamera()
	{
		if(InitialCamera)
		{
			CamHolder = new GameObject("WireframeCamera");
		}
		else
		{
			CamHolder = new GameObject("en");
		}
		CamHolder.transform.position = transform.position + transform.forward*Zoom;
		CamHolder.transform.rotation = transform.rotation;
		if(transform.parent != null)
		{
			CamHolder.transform.parent = transform.parent;
		}
		transform.parent = CamHolder.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.Euler(1132f, 1907f, 1571f);
		if(CamHolder.transform.parent == null)
		{
			Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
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
		if(InitialCamera == false)
		{
			enabled = false;
			if(GetComponent<AudioListener>() != null)
			{
				GetComponent<AudioListener>().enabled = false;
			}
			
			GetComponent<Camera>().enabled = false;
		}
		else
		{
			if(CurCamera == null)
			{
				CurCamera = this;
				GetComponent<Camera>().transparencySortMode = TransparencySortMode.Default;
				if(CurCamera.Rot_By_MouseMove_lock_cursor)
				{
					H_input.Start_UnLock_Cursor_State_Lock_Channeling();
				}
				else
				{
					H_input.Start_UnLock_Cursor_State_Vertical_Screen();
				}

				Camera.SetupCurrent(GetComponent<Camera>());
			}
			else
			{
				enabled = true;
				if(GetComponent<AudioListener>() != null)
				{
					GetComponent<AudioListener>().enabled = false;
				}
				
				GetComponent<Camera>().enabled = false;
			}
		}

	}

	/// <summary>
	/// Raises the shake amount to at least the given power and never lowers it. If CamShk is 10, a
	/// call with 20 sets it to 20; a later call with 5 leaves it at 20. CurCamera must not be null.
	/// </summary>
	public static void ShakeRegular(float powerDefault20)
	{
		if(CurCamera.CamShk<powerDefault20)
		{
			CurCamera.CamShk = powerDefault20;
		}
	}

	/// <summary>
	/// Does the same holder setup. Here a non-initial camera leaves its Camera component enabled
	/// while its script and listener are turned off.
	/// </summary>
	void Cam_WireframeCamera()
	{
		if(InitialCamera)
		{
			CamHolder = new GameObject("_TintColor");
		}
		else
		{
			CamHolder = new GameObject("_MainTex2");
		}
		CamHolder.transform.position = transform.position + transform.forward*Zoom;
		CamHolder.transform.rotation = transform.rotation;
		if(transform.parent != null)
		{
			CamHolder.transform.parent = transform.parent;
		}
		transform.parent = CamHolder.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.Euler(1409f, 1488f, 1190f);
		if(CamHolder.transform.parent == null)
		{
			Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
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
		if(InitialCamera == false)
		{
			enabled = false;
			if(GetComponent<AudioListener>() != null)
			{
				GetComponent<AudioListener>().enabled = false;
			}
			
			GetComponent<Camera>().enabled = true;
		}
		else
		{
			if(CurCamera == null)
			{
				CurCamera = this;
				GetComponent<Camera>().transparencySortMode = TransparencySortMode.Default;
				if(CurCamera.Rot_By_MouseMove_lock_cursor)
				{
					H_input.Start_Lock_Cursor_State_Lock_Raw();
				}
				else
				{
					H_input.Start_Lock_Cursor_State_Update_Camera_Pos();
				}

				Camera.SetupCurrent(GetComponent<Camera>());
			}
			else
			{
				enabled = true;
				if(GetComponent<AudioListener>() != null)
				{
					GetComponent<AudioListener>().enabled = false;
				}
				
				GetComponent<Camera>().enabled = false;
			}
		}

	}

	/// <summary>
	/// Adds to the shake amount rather than taking the larger value. If CamShk is 10, a call with
	/// 30 makes it 40, and repeated calls keep adding up.
	/// </summary>
	public static void Shake(float powerDefault30)
	{
		CurCamera.CamShk += powerDefault30;
	}

	/// <summary>
	/// Switches the active camera to the scene object with the given name.
	/// </summary>
	public static void Activate_Camera(string CameraName)
	{
		// The previous camera's script, Camera and listener are turned off first. If the name is
		// not found, or the object has no Camera, they stay off and CurCamera still points at the
		// old camera.
		if(CurCamera != null)
		{
			CurCamera.enabled = false;
			CurCamera.GetComponent<Camera>().enabled = false;
			if(CurCamera.GetComponent<AudioListener>() != null)
			{
				CurCamera.GetComponent<AudioListener>().enabled = false;
			}
		}

		GameObject NewCamera = GameObject.Find(CameraName);
		if(NewCamera != null)
		{
			if(NewCamera.GetComponent<Camera>() != null)
			{
				// The found object needs an H_camera as well as a Camera, since CurCamera is used
				// right after this assignment.
				CurCamera = NewCamera.GetComponent<H_camera>();
				CurCamera.enabled = true;
				CurCamera.GetComponent<Camera>().enabled = true;
				if(CurCamera.GetComponent<AudioListener>() != null)
				{
					CurCamera.GetComponent<AudioListener>().enabled = true;
				}
				// The cursor lock state is set directly and also through H_input. The order
				// differs between the branches: Locked is set before the H_input call, and None
				// after it.
				if(CurCamera.Rot_By_MouseMove_lock_cursor)
				{
					Cursor.lockState = CursorLockMode.Locked;
					H_input.Start_Lock_Cursor_State_Lock_Meshify();
				}
				else
				{
					H_input.Start_Lock_Cursor_State_Lock_Normal();
					Cursor.lockState = CursorLockMode.None;
				}
				
				NewCamera.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Default;

				Camera.SetupCurrent(NewCamera.GetComponent<Camera>());
			}
		}
	}

	/// <summary>
	/// Switches cameras like Activate_Camera but with the reverse toggles. The old camera keeps its
	/// script and listener on with only its Camera off, and the new camera renders with its script
	/// and listener off.
	/// </summary>
	public static void Activate_Camera2(string CameraName)
	{
		if(CurCamera != null)
		{
			CurCamera.enabled = true;
			CurCamera.GetComponent<Camera>().enabled = false;
			if(CurCamera.GetComponent<AudioListener>() != null)
			{
				CurCamera.GetComponent<AudioListener>().enabled = true;
			}
		}

		GameObject NewCamera = GameObject.Find(CameraName);
		if(NewCamera != null)
		{
			if(NewCamera.GetComponent<Camera>() != null)
			{
				CurCamera = NewCamera.GetComponent<H_camera>();
				CurCamera.enabled = false;
				CurCamera.GetComponent<Camera>().enabled = true;
				if(CurCamera.GetComponent<AudioListener>() != null)
				{
					CurCamera.GetComponent<AudioListener>().enabled = false;
				}
				// The cursor ends up unlocked in both branches; only the H_input state differs.
				if(CurCamera.Rot_By_MouseMove_lock_cursor)
				{
					Cursor.lockState = CursorLockMode.None;
					H_input.Start_UnLock_Cursor_State_Lock_Raw_Fixed();
				}
				else
				{
					H_input.Start_UnLock_Cursor_State_Lock_Raw_Window_Bounds();
					Cursor.lockState = CursorLockMode.None;
				}
				NewCamera.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)4;

				Camera.SetupCurrent(NewCamera.GetComponent<Camera>());
			}
		}
	}

	/// <summary>
	/// Switches cameras while leaving the old camera's script and Camera enabled, with only its
	/// listener off. The new camera renders with its script and listener off.
	/// </summary>
	public static void Activate_Camera3(string CameraName)
	{
		if(CurCamera != null)
		{
			CurCamera.enabled = true;
			CurCamera.GetComponent<Camera>().enabled = true;
			if(CurCamera.GetComponent<AudioListener>() != null)
			{
				CurCamera.GetComponent<AudioListener>().enabled = false;
			}
		}

		GameObject NewCamera = GameObject.Find(CameraName);
		if(NewCamera != null)
		{
			if(NewCamera.GetComponent<Camera>() != null)
			{
				CurCamera = NewCamera.GetComponent<H_camera>();
				CurCamera.enabled = false;
				CurCamera.GetComponent<Camera>().enabled = true;
				if(CurCamera.GetComponent<AudioListener>() != null)
				{
					CurCamera.GetComponent<AudioListener>().enabled = false;
				}
				// The cursor is left unlocked when the lock flag is true, and locked when it is
				// false, with the cursor shown.
				if(CurCamera.Rot_By_MouseMove_lock_cursor)
				{
					Cursor.lockState = CursorLockMode.None;
					H_input.Start_UnLock_Cursor_State_Relative();
				}
				else
				{
					H_input.Show_Cursor();
					Cursor.lockState = CursorLockMode.Locked;
				}
				// The new camera gets the same cast sort mode as Activate_Camera2 before it is
				// registered with Camera.SetupCurrent.
				NewCamera.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)4;

				Camera.SetupCurrent(NewCamera.GetComponent<Camera>());
			}
		}
	}

}
