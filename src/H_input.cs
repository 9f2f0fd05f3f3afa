/*
 * Collects mouse and touch input once per frame in LateUpdate and publishes it through static
 * fields, so any script reads the values produced by the latest LateUpdate. Two slots are tracked,
 * slot i taking touch i when present and otherwise mouse button i, with positions scaled by
 * 1/Screen.width. From press, hold and release the class derives clicks, drags, per-frame deltas
 * and a double tap on slot 0. A two-finger pinch drives the zoom of H_camera.CurCamera, and
 * accelerometer tilt feeds Accelerometr_Tilt when enabled. The static cursor methods depend on
 * singletone, which Awake assigns.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class H_input : MonoBehaviour
{
	/// <summary>
	/// Refreshed only on a press frame, so it records whether the latest press began over a UI
	/// element.
	/// </summary>
	public static bool OnGui = false;
	public static bool OverGui = false;
	public static bool DoubleClickTap = false;
	/// <summary>
	/// Seconds left in which a second press on slot 0 counts as a double tap; 0 means no window is
	/// open.
	/// </summary>
	private static float dbltaptimer = 0;

	private static Vector2[] prevframe = new Vector2[2];
	public static bool[] Down = new bool[2];
	public static bool[] Up = new bool[2];
	public static bool[] Downed = new bool[2];
	public static bool[] Click = new bool[2];
	public static bool[] Moving = new bool[2];
	public static Vector2[] coord = new Vector2[2];
	public static Vector2[] start = new Vector2[2];
	public static Vector2[] final = new Vector2[2];
	public static Vector2[] delta = new Vector2[2];
	public static Vector2[] Frame_delta = new Vector2[2];

	public static bool HideCursor = false;
	public static float Accelerometr_Tilt = 0;
	public static bool Use_Accelerometr = false;

	/// <summary>
	/// Unscaled frame time clamped to 0.001..0.05; a 0.2 s hitch yields 0.05, which caps how far
	/// dbltaptimer drops in one frame.
	/// </summary>
	public static float TF = 0.017f;
	private static float PrevTime = 0;

	public static Vector3[] PlaneIntersect = new Vector3[2];


	public static H_input singletone;
	public bool Use_Own_Cursor;
	public Texture CursorTex;

	public static bool Invert_X_axis;
	public static bool Invert_Y_axis;
	public static bool Invert_Zoom;
	void Awake()
	{
		singletone = this;

		Cursor.visible = !Use_Own_Cursor;

		// The plane passes through PlaneIntersectHeight, on the Z axis when vertical and on the Y
		// axis otherwise.
		if (VerticalPlane)
		{
			intersPlane = new Plane(Vector3.forward, new Vector3(0, 0, PlaneIntersectHeight));
		}
		else
		{
			intersPlane = new Plane(Vector3.up, new Vector3(0, PlaneIntersectHeight, 0));
		}
	}

	public static Vector2 DblTapFirst;
	public static Vector2 MMcoord;
	public static Vector2 Mouse_Move_delta;
	/// <summary>
	/// Finger distance seen in the previous frame; each pinch step compares against it and then
	/// overwrites it.
	/// </summary>
	static private float RememberTouchesDst = 0;

	public float PlaneIntersectHeight;
	public bool VerticalPlane;

	public static Plane intersPlane;
	public static float DivMultiplayer = 1;


	void LateUpdate()
	{
		// This is OK for PC/MAC who are not using Pixel Perfect or something else, but the best is to use X/Y equal devision because X/Y on screen may be different.
		DivMultiplayer = 1/(float) Screen.width;


		if (EventSystem.current != null)
		{
			OverGui = EventSystem.current.IsPointerOverGameObject();
		}

		TF = Time.realtimeSinceStartup - PrevTime;
		PrevTime = Time.realtimeSinceStartup;
		if (TF > 0.05f) TF = 0.05f; else
			if (TF < 0.001f) TF = 0.001f;

		Vector2 prev_MMcoord = MMcoord;
		MMcoord = new Vector2 (Input.mousePosition.x, Input.mousePosition.y) * DivMultiplayer;
		Mouse_Move_delta = MMcoord - prev_MMcoord;

		// Cleared each frame so a double tap lasts exactly one frame.
		DoubleClickTap = false;

		if (dbltaptimer > 0)
		{
			dbltaptimer -= TF;
			if (dbltaptimer <= 0)
			{
				dbltaptimer = 0;
			}
		}

		int touches = Input.touchCount;

		for (int i = 0; i < 2; i++)
		{

			int TouchId = -1;
			if (i < touches)
			{
				TouchId = Input.touches[i].fingerId;
				// Fingers with an id above 2 fall back to the mouse for this slot.
				if (TouchId > 2)
					TouchId = -1;
				if (TouchId == 1)
				{
					Moving[1] = false;
					Click[1] = false;
				}
			}


			Click[i] = false;
			// Slot 1 also answers to the right mouse button, since GetMouseButtonDown(1) is the
			// right button.
			Down[i] = ((TouchId != -1) && (Input.touches[i].phase == TouchPhase.Began)) || Input.GetMouseButtonDown(i);
			Downed[i] = ((TouchId != -1) && ((Input.touches[i].phase == TouchPhase.Stationary) || (Input.touches[i].phase == TouchPhase.Moved))) || Input.GetMouseButton(i);
			Up[i] = ((TouchId != -1) && ((Input.touches[i].phase == TouchPhase.Ended) || (Input.touches[i].phase == TouchPhase.Canceled))) || Input.GetMouseButtonUp(i);

			if (TouchId != -1)
			{
				coord[i] = new Vector2(Input.touches[i].position.x, Input.touches[i].position.y) * DivMultiplayer;
			}
			else
			{
				coord[i] = new Vector2(Input.mousePosition.x, Input.mousePosition.y) * DivMultiplayer;
			}

			if (Down[i])
			{
				if (EventSystem.current != null)
				{
					OnGui = EventSystem.current.IsPointerOverGameObject();
				}
				// Forced false on the press frame, so within one frame a slot reports Down, Downed
				// or Up but never Down together with Downed.
				Downed[i] = false;
				if (i == 0)
				{
					if (dbltaptimer > 0)
					{
						// The 0.05 tolerance is in width-scaled units, about 96 pixels at 1920
						// wide. A press farther away restarts the 0.7 s window from the new point.
						if (Mathf.Abs(DblTapFirst.x - coord[i].x) < 0.05f && Mathf.Abs(DblTapFirst.y - coord[i].y) < 0.05f)
						{
							dbltaptimer = 0;
							DoubleClickTap = true;
						}
						else
						{
							DblTapFirst = coord[i];
							dbltaptimer = 0.7f;
						}
					}
					else
					{
						dbltaptimer = 0.7f;
						DblTapFirst = coord[i];
					}
				}
				// Resets the drag origin and deltas, so both deltas stay zero on the press frame.
				prevframe[i] = start[i] = coord[i];
				Frame_delta[i] = delta[i] = new Vector2(0, 0);
				Moving[i] = false;
				Click[i] = false;
				delta[i] = start[i] - coord[i];
				Frame_delta[i] = coord[i] - prevframe[i];
				prevframe[i] = coord[i];
			} else 
			if (Up[i])
			{
				// A release counts as a click only if the pointer never left its start point, so a
				// drift of even one pixel turns it into a drag.
				if (!Moving[i])
				{
					Click[i] = true;
					final[i] = coord[i];
				}
				Moving[i] = false;
				Downed[i] = false;
			} else
			if (Downed[i])
			{
				// delta runs from the current point back to the start, while Frame_delta runs from
				// the previous frame's point to the current one.
				delta[i] = start[i] - coord[i];
				Frame_delta[i] = coord[i] - prevframe[i];
				prevframe[i] = coord[i];
				if (delta[i] != Vector2.zero)
				{
					Moving[i] = true;
				}
			}
		}

		if (touches > 0)
		{
			// Start zoom control
			if (Down[1])
			{
				RememberTouchesDst = H_math.FindDistance2D(coord[0], coord[1]);
			}
			// Pinching from 0.3 to 0.2 apart adds (0.3 - 0.2) * 1.5 * Zoom_speed = 0.15 *
			// Zoom_speed to Zoom, or subtracts it when Invert_Zoom is set.
			if (Downed[0] && Downed[1])
			{
				float CurDst = H_math.FindDistance2D(coord[0], coord[1]);
				// When the camera is locked, zoom is skipped but the remembered distance still
				// updates, so unlocking does not cause a jump.
				if (!H_camera.CurCamera.LockCameraControl)
				if (Invert_Zoom)
				{
					H_camera.CurCamera.Zoom -= ((RememberTouchesDst - CurDst) * 1.5f) * H_camera.CurCamera.Zoom_speed;	
				}
				else
				{
					H_camera.CurCamera.Zoom += ((RememberTouchesDst - CurDst) * 1.5f) * H_camera.CurCamera.Zoom_speed;	
				}
				RememberTouchesDst = CurDst;
			}
			// Stop zoom control
		}
		if (Use_Accelerometr)
		{
			float tilt = Input.acceleration.x * 2.0f;
			// Dead zone: x = 0.05 gives 0.1 and yields 0, while x = 0.6 gives 1.2 and is clamped
			// to 1.
			if (Mathf.Abs(tilt) > 0.15f)
			{
				Accelerometr_Tilt = Mathf.Clamp(tilt, -1, 1);
			}
			else
			{
				Accelerometr_Tilt = 0;
			}
		}
	}

	void OnGUI()
	{
		if ((Use_Own_Cursor) && (!HideCursor))
		{
			Vector3 mp = Input.mousePosition;
			// Mouse y counts from the bottom and GUI y from the top, hence the flip.
			GUI.Label(new Rect(mp.x, Screen.height - mp.y, CursorTex.width, CursorTex.height), CursorTex);
		}
	}

	public static void Show_Cursor()
	{
		if (singletone == null)
		{
			// Covers calls made before Awake assigned singletone, using the component on the
			// object named H_core.
			singletone = GameObject.Find("H_core").GetComponent<H_input>();
		}
		HideCursor = false;
		// With the custom cursor the system cursor stays hidden, and only clearing HideCursor
		// brings back the drawn texture.
		if (!singletone.Use_Own_Cursor)
		{
			Cursor.visible = true;
		}
	}
	public static void Hide_Cursor()
	{
		Cursor.visible = false;
		HideCursor = true;
	}



	public static void Set_Use_Accelerometr(bool Set)
	{
		// Stores the choice in PlayerPrefs under "Acceler", and turning it off zeroes the tilt at
		// once rather than leaving the last value.
		PlayerPrefs.SetInt("Acceler", Set ? 1 : 0);
		Use_Accelerometr = Set;
		if (!Use_Accelerometr)
		{
			Accelerometr_Tilt = 0;
		}
	}
	public void Toggle_Use_Accelerometr()
	{
		Set_Use_Accelerometr(!Use_Accelerometr);
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void Lock_Cursor() { Hide_Cursor(); }
    public static void Capture_Cursor() { Hide_Cursor(); }
    public static void CapturePointer() { Hide_Cursor(); }
    public static void Confine_Cursor() { Hide_Cursor(); }
    public static void Cursor__hideAndLock() { Hide_Cursor(); }
    public static void GrabPointer() { Hide_Cursor(); }
    public static void Grab_Cursor() { Hide_Cursor(); }
    public static void Hide_Cursor_Not_Touchscreen() { Hide_Cursor(); }
    public static void LockPointer() { Hide_Cursor(); }
    public static void Start_Lock_Cursor_State_Free_Look() { Hide_Cursor(); }
    public static void Start_Lock_Cursor_State_Lock_Meshify() { Hide_Cursor(); }
    public static void Start_Lock_Cursor_State_Lock_Normal() { Hide_Cursor(); }
    public static void Start_Lock_Cursor_State_Lock_Raw() { Hide_Cursor(); }
    public static void Start_Lock_Cursor_State_Normal() { Hide_Cursor(); }
    public static void Start_Lock_Cursor_State_Relative() { Hide_Cursor(); }
    public static void Start_Lock_Cursor_State_Update_Camera_Pos() { Hide_Cursor(); }
    /// <summary>
    /// These restore names go through Show_Cursor, so they get its singletone lookup and respect
    /// Use_Own_Cursor.
    /// </summary>
    public static void Cursor__restoreAndUnlock() { Show_Cursor(); }
    public static void FreePointer() { Show_Cursor(); }
    public static void Free_Cursor() { Show_Cursor(); }
    public static void ReleasePointer() { Show_Cursor(); }
    public static void Release_Cursor() { Show_Cursor(); }
    public static void Reset_Cursor() { Show_Cursor(); }
    public static void ShowPointer() { Show_Cursor(); }
    public static void Show_Cursor_Not_Touchscreen() { Show_Cursor(); }
    public static void Start_UnLock_Cursor_State_Free_Look() { Show_Cursor(); }
    public static void Start_UnLock_Cursor_State_Lock_Channeling() { Show_Cursor(); }
    public static void Start_UnLock_Cursor_State_Lock_Raw_Fixed() { Show_Cursor(); }
    public static void Start_UnLock_Cursor_State_Lock_Raw_Window_Bounds() { Show_Cursor(); }
    public static void Start_UnLock_Cursor_State_Raw() { Show_Cursor(); }
    public static void Start_UnLock_Cursor_State_Relative() { Show_Cursor(); }
    public static void Start_UnLock_Cursor_State_Vertical_Screen() { Show_Cursor(); }
    public static void UnlockPointer() { Show_Cursor(); }
    public static void Unlock_Cursor() { Show_Cursor(); }
    /// <summary>Index of the touch / mouse-button slot in the per-slot arrays (Moving, Frame_delta, ...).</summary>
    public enum MoveType { Touch1, Touch2 }
}
