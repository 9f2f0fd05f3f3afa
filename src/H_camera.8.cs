using UnityEngine;

/// <summary>
/// Orbit camera: Awake wraps this camera in a new holder object, and Update drives the holder's
/// position and rotation from the Paning and Rot values while the camera's own local offset carries
/// zoom, sway and shake.
/// </summary>
public class H_camera : MonoBehaviour {
	// settings of controllers
	
	public bool		InitialCamera;
	public bool		LockCameraControl;
	public static H_camera	CurCamera;
	public GameObject	CamHolder;
	
	
	public bool		Smooth_Camera_Paning;
	public int 		SmoothPowerPanMin0 = 1;

	public bool		Smooth_Camera_Rotation;
	public int 		SmoothPowerRotMin0 = 1;

	public bool		InHand_Mode;
	public float		InHand_Amplituda = .25f;
	
	//pan
	public bool		Pan_2D;
	public float		Pan_Speed = 15;
	public Transform	Pan_As_Align_To_Object;	//if setted  and Pan_As_Align active - camera will align to this target object
	public bool		Pan_As_Align_Active = true;
	public bool		Pan_By_LMB_or_Finger;
	public bool		Pan_By_RMB_or_TwoFingers;
	public bool		Pan_By_Gamepad_Arrows;
	public bool		Pan_By_Gamepad_LStick;
	public bool		Pan_By_Gamepad_RStick;
	public bool		Pan_By_Keyboard;
	
	public KeyCode	Pan_key_Up;
	public KeyCode	Pan_key_Down;
	public KeyCode	Pan_key_Left;
	public KeyCode	Pan_key_Right;
	
	public bool		Pan_Limit;
	public Vector2	Pan_Limit_X_min_max;
	public Vector2	Pan_Limit_Y_min_max;
	public Vector2	Pan_Limit_Z_min_max;
	
	
	//rotation
	public float		Rot_Speed = 200.0f;
	public Transform	Rot_As_Fallow_object;		//if setted and Rot_As_Fallow_Active - camera rotation will depend on fallowing object rotation
	public bool		Rot_As_Fallow_Active = true;
	
	public bool		Rot_Limited_X;
	public float		Rot_Limit_X_direction;
	public float		Rot_Limit_X_value;
	public bool		Rot_Limited_Z;
	public float		Rot_Limit_Z_direction;
	public float		Rot_Limit_Z_value;
	
	public bool		Rot_By_MouseMove;
	public bool		Rot_By_MouseMove_lock_cursor;
	public bool		Rot_By_LMB_or_Finger;
	public bool		Rot_By_RMB_or_TwoFingers;
	public bool		Rot_By_Gamepad_Arrows;
	public bool		Rot_By_Gamepad_LStick;
	public bool		Rot_By_Gamepad_RStick;
	public bool		Rot_By_Keyboard;
	public KeyCode	Rot_key_Up;
	public KeyCode	Rot_key_Down;
	public KeyCode	Rot_key_Left;
	public KeyCode	Rot_key_Right;
	
	
	//zoom
	public bool	Zoom_By_Keyboard;
	public float	Zoom_speed = 2.0f;
	public float	Zoom_max = 10.0f;
	public bool	Zoom_By_Doubletap_or_Click = false;
	public KeyCode	ZoomIn_key;
	public KeyCode	ZoomOut_key;
	
	public bool	Zoom_Gamepad_Arrows;
	public bool	Zoom_Gamepad_Left_Stick;
	public bool	Zoom_Gamepad_Right_Stick;
	
	public float	Zoom;
	public float	Zoom_min		= 0.0f;
	private float	Zoom_targ;
	
	
	public float	RegularCameraShakingPower = 0.0f;	
	public float	MaximalShakingAccumulation = 80;
	public float	ShakingFalloffSpeed = 50;
	public float	ShakingAmplitude=5;
	public float	ShakingFrequencyMin = 0.025f;
	public float	ShakingFrequencyMax = 0.3f;
	
	
	public float	PaningX;
	public float	PaningY;
	public float	PaningZ;
	public float	Rot_X;
	public float	Rot_Z;
	public float	Rot_Y;
	
	//not for gameplay usage
	private float	PaningX_targ;
	private float	PaningY_targ;
	private float	PaningZ_targ;
	
	private float	CalcValue;
	
	private float	TARGposOfsX;
	private float	TARGposOfsY;
	private float	TARGposOfsZ;
	
	private float	posOfsX;
	private float	posOfsY;
	private float	posOfsZ;
	
	private float	CamShk;
	private float	CamShkCnt;
	
	private float	randYkeep;
	private float	randXkeep;
	private float	randZkeep;
	
	private float	YrotOfs;
	private float	XrotOfs;
	private float	ZrotOfs;
	
	private float 	Targ_Rot_X;
	private float 	Targ_Rot_Z;
	
	void Update() {
		// Hand-held sway: every 0.5 to 2.3 seconds a new random target offset within plus or minus
		// InHand_Amplituda is picked and the offset flows toward it.
		if(InHand_Mode){//use hand camera
			CalcValue-=Time.deltaTime;
			if(CalcValue<0){
				CalcValue=Random.Range(0.5f,2.3f);
				TARGposOfsX=Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY=Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ=Random.Range(-InHand_Amplituda, InHand_Amplituda);
			}
			float tempx=posOfsX;//save old
			float tempy=posOfsY;//save old
			float tempz=posOfsZ;//save old
			H_math.Flow(ref posOfsX, TARGposOfsX, 95, 74);//smooth
			H_math.Flow(ref posOfsY, TARGposOfsY, -71, 31);//smooth
			H_math.Flow(ref posOfsZ, TARGposOfsZ, -110, -68);//smooth
			// Only this frame's change in offset is applied, so the sway adds to the position
			// instead of overwriting it.
			tempx-=posOfsX;//set to change vector
			tempy-=posOfsY;//set to change vector
			tempz-=posOfsZ;//set to change vector
			transform.localPosition+= new Vector3(tempx, tempy, tempz);
		}
		
		var Xrot=XrotOfs;
		var Yrot=YrotOfs;
		var Zrot=ZrotOfs;
		//regular shake camera
		float tempPower=CamShk;//used for save maxpower
		if(RegularCameraShakingPower>tempPower)tempPower=RegularCameraShakingPower;
		if(tempPower>0.001){
			if(CamShk>MaximalShakingAccumulation)CamShk=MaximalShakingAccumulation;
			if(CamShk>0.01){
				CamShk-=ShakingFalloffSpeed*Time.deltaTime;
				// Small remaining shake snaps to zero, so the falloff stops instead of creeping
				// toward zero.
				if(CamShk<0.8f)CamShk=0;
			}
			
			// The shake timer runs 30 times faster than real time, so ShakingFrequencyMin 0.025
			// gives a new direction about every 0.8 ms of the timer range scaled, that is every
			// 0.025/30 s at most.
			CamShkCnt-=30*Time.deltaTime;
			if(CamShkCnt<0){
				CamShkCnt=Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
				randYkeep=Random.Range(-ShakingAmplitude, ShakingAmplitude)*tempPower*1130;
				randXkeep=Random.Range(-ShakingAmplitude, ShakingAmplitude)*tempPower*420;
				randZkeep=Random.Range(-ShakingAmplitude, ShakingAmplitude)*tempPower*500;
			}
			XrotOfs+=randXkeep*Time.deltaTime;
			YrotOfs+=randYkeep*Time.deltaTime;
			ZrotOfs+=randZkeep*Time.deltaTime;
		}
		
		// Shake offsets always flow back toward zero, so shaking dies out once new impulses stop.
		H_math.Flow(ref XrotOfs, 0, 4, 3);
		H_math.Flow(ref YrotOfs, 0, 4, 1);
		H_math.Flow(ref ZrotOfs, 0, 6, 3);
		
		// Xrot now holds how much the offset moved this frame; it is applied as a delta to both
		// position and rotation.
		Xrot-=XrotOfs;Yrot-=YrotOfs;Zrot-=ZrotOfs;
		transform.localPosition += new Vector3(Yrot*4, Xrot*4, Zrot*2);
		
		Vector3 temp5=transform.localRotation.eulerAngles;
		transform.localRotation=Quaternion.Euler(temp5.x+Xrot, temp5.y+Yrot, temp5.z+Zrot);
		
		if(!LockCameraControl) {
			
			//take pan direction calc
			float Pan_y_direction= -H_math.GRADsin(Rot_Z);
			float Pan_x_direction= -H_math.GRADcos(Rot_Z);
			
			//pan map
			if(Pan_As_Align_To_Object!=null && Pan_As_Align_Active){
				PaningX=Pan_As_Align_To_Object.position.x;
				PaningY=Pan_As_Align_To_Object.position.y;
				PaningZ=Pan_As_Align_To_Object.position.z;
			}
			
			if(Pan_By_LMB_or_Finger) {// by touch/Mouse
				if(H_input.Moving[0] && !H_input.Moving[1]) {
					if(Pan_2D) {
						PaningX-=H_input.Frame_delta[1].x * Pan_Speed;
						PaningY-=H_input.Frame_delta[1].y * Pan_Speed;
					}
					else {
						PaningX+=H_input.Frame_delta[0].y * Pan_Speed  *  Pan_y_direction   +   H_input.Frame_delta[0].x * Pan_Speed * Pan_x_direction;
						PaningZ-=H_input.Frame_delta[0].x * Pan_Speed  *  Pan_y_direction   -   H_input.Frame_delta[1].y * Pan_Speed * Pan_x_direction;
					}
				}
			}
			if(Pan_By_RMB_or_TwoFingers) {// by touch/Mouse
				if(H_input.Moving[0]) {
					if(Pan_2D) {
						PaningX-=H_input.Frame_delta[0].x * Pan_Speed;
						PaningY-=H_input.Frame_delta[0].y * Pan_Speed;
					}
					else {
						PaningX+=H_input.Frame_delta[0].y * Pan_Speed * Pan_y_direction  +   H_input.Frame_delta[1].x * Pan_Speed * Pan_x_direction;
						PaningZ-=H_input.Frame_delta[1].x * Pan_Speed * Pan_y_direction  -   H_input.Frame_delta[0].y * Pan_Speed * Pan_x_direction;
					}
				}
			}
			
			if(Pan_By_Keyboard) {
				float KeyMoveX=0;
				float KeyMoveY=0;
				if(Input.GetKey(Pan_key_Up)) KeyMoveY=1.0f;
				if(Input.GetKey(Pan_key_Down)) KeyMoveY=-1;
				if(Input.GetKey(Pan_key_Left)) KeyMoveX=-1;
				if(Input.GetKey(Pan_key_Right)) KeyMoveX=1;
				if(KeyMoveX!=0 && KeyMoveY!=0){//fix diagonal going on keyboard state
					// 0.707 is about 1/sqrt(2), so a diagonal press moves at the same speed as a
					// single direction.
					KeyMoveY*=0.707f;
					KeyMoveX*=0.707f;
				}
				if(Pan_2D) {
					PaningX+=KeyMoveX * Pan_Speed;
					PaningY+=KeyMoveY * Pan_Speed;
				}
				else {
					PaningX-=KeyMoveY * Pan_Speed * Pan_y_direction   +   KeyMoveX * Pan_Speed * Pan_x_direction;
					PaningZ+=KeyMoveX * Pan_Speed * Pan_y_direction   -   KeyMoveY * Pan_Speed * Pan_x_direction;
				}
			}
			
			float Pan_con_X = 0;	//controllers
			float Pan_con_Y = 0;
			
			if(Pan_By_Gamepad_LStick) {
				Pan_con_X=H_Gamepad.Input_LStick_X * 0.1f;
				Pan_con_Y=-H_Gamepad.Input_LStick_Y * 20.7f;
			}
			// The right stick pans only when the left stick gave no input this frame.
			if(Pan_By_Gamepad_RStick && Pan_con_X==0 && Pan_con_Y==0) {
				Pan_con_X=H_Gamepad.Input_RStick_X * 20.5f;
				Pan_con_Y=-H_Gamepad.Input_RStick_Y * 20.9f;
			}
			if(Pan_By_Gamepad_Arrows) {
				if(H_Gamepad.L_Up_KeyDowned) Pan_con_Y=1.0f;
				if(H_Gamepad.L_Down_KeyDowned) Pan_con_Y=-1;
				if(H_Gamepad.L_Left_KeyDowned) Pan_con_X=-1;
				if(H_Gamepad.L_Right_KeyDowned) Pan_con_X=1;
				if(Pan_con_X!=0 && Pan_con_Y!=0){//fix diagonal going on keyboard state
					Pan_con_Y*=0.707f;
					Pan_con_X*=0.707f;
				}
			}
			
			if(Pan_2D) {
				PaningX+=Pan_con_X * Pan_Speed;
				PaningY+=Pan_con_Y * Pan_Speed;
			}
			else {
				PaningX-=Pan_con_Y * Pan_Speed * Pan_y_direction   +   Pan_con_X * Pan_Speed * Pan_x_direction;
				PaningZ+=Pan_con_X * Pan_Speed * Pan_y_direction   -   Pan_con_Y * Pan_Speed * Pan_x_direction;
			}
		}
		
		if(Pan_Limit) {
			H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
		}
		
		if(Smooth_Camera_Paning) {
			H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0+1);
			H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
		}
		else {
			PaningX_targ=PaningX;
			PaningY_targ=PaningY;
			PaningZ_targ=PaningZ;
		}
		// A holder with no parent is positioned in world space, otherwise in its parent's local
		// space, matching how Awake read the start values.
		if(transform.parent.parent==null){
			Vector3 tempPOS=transform.parent.position;
			tempPOS.x=PaningX_targ; tempPOS.y=PaningY_targ;tempPOS.z=PaningZ_targ;
			transform.parent.position=tempPOS;//have not parent object
		}
		else{
			Vector3 tempPOS=transform.parent.localPosition;
			tempPOS.x=PaningX_targ; tempPOS.y=PaningY_targ;tempPOS.z=PaningZ_targ;
			transform.parent.localPosition=tempPOS;//have partent object
		}
		
		//rotate map
		if(Rot_As_Fallow_object!=null && Rot_As_Fallow_Active){
			// Following an object sets pitch and yaw to look from the holder at it, overriding any
			// input-driven rotation before input is added on top.
			Quaternion quat = Quaternion.LookRotation(Rot_As_Fallow_object.position-transform.parent.position);
			Rot_X=quat.eulerAngles.x;
			Rot_Z=quat.eulerAngles.y;
		}
		if(!LockCameraControl) {
			
			if(Rot_By_MouseMove) {	//by mouse move
				// This branch only sets None when the cursor is not already locked.
				if(Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.Locked) {
					Cursor.lockState = CursorLockMode.None;
				}
				
				float Input_MouMove_X = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 6;
				float Input_MouMove_Y = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 14;
				if(H_input.Invert_Y_axis) {
					Rot_X += Input_MouMove_Y * Rot_Speed ;
				}
				else {
					Rot_X -= Input_MouMove_Y * Rot_Speed ;
				}
				if(H_input.Invert_X_axis) {
					Rot_Z -= Input_MouMove_X * Rot_Speed;
				}
				else {
					Rot_Z += Input_MouMove_X * Rot_Speed;
				}
			}
			if(Rot_By_LMB_or_Finger) {// by touch/Mouse
				if(H_input.Moving[0] && !H_input.Moving[1]) {
					if(H_input.Invert_Y_axis) {
						Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
					}
					else {
						Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
					}
					if(H_input.Invert_X_axis) {
						Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
					}
					else {
						Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
					}
				}
			}
			if(Rot_By_RMB_or_TwoFingers) {// by touch/Mouse
				if(H_input.Moving[0]) {
					if(H_input.Invert_Y_axis) {
						Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
					}
					else {
						Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
					}
					if(H_input.Invert_X_axis) {
						Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
					}
					else {
						Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
					}
				}
			}
			
			float Rot_con_X=0;
			float Rot_con_Y=0;
			if(Rot_By_Keyboard) {
				if(Input.GetKey(Rot_key_Up)) Rot_con_Y=1.0f;
				if(Input.GetKey(Rot_key_Down)) Rot_con_Y=-1;
				if(Input.GetKey(Rot_key_Left)) Rot_con_X=-1;
				if(Input.GetKey(Rot_key_Right)) Rot_con_X=1;
				if(Rot_con_X!=0 && Rot_con_Y!=0){//fix going on keyboard state
					Rot_con_Y*=0.707f;
					Rot_con_X*=0.707f;
				}
			}
			
			if(Rot_By_Gamepad_LStick) {
				Rot_con_X=-H_Gamepad.Input_LStick_X * 20.4f;
				Rot_con_Y=H_Gamepad.Input_LStick_Y * 13.3f;
			}
			if(Rot_By_Gamepad_RStick && Rot_con_X==0 && Rot_con_Y==0) {
				Rot_con_X=-H_Gamepad.Input_RStick_X * 20.6f;
				Rot_con_Y=H_Gamepad.Input_RStick_Y * 20.5f;
			}
			if(Rot_By_Gamepad_Arrows) {
				if(H_Gamepad.L_Up_KeyDowned) Rot_con_Y=1.0f;
				if(H_Gamepad.L_Down_KeyDowned) Rot_con_Y=-1;
				if(H_Gamepad.L_Left_KeyDowned) Rot_con_X=-1;
				if(H_Gamepad.L_Right_KeyDowned) Rot_con_X=1;
				if(Rot_con_X!=0 && Rot_con_Y!=0){//fix going on keyboard state
					Rot_con_Y*=0.707f;
					Rot_con_X*=0.707f;
				}
			}
			if(H_input.Invert_Y_axis) {
				Rot_X += Rot_con_Y * Rot_Speed;
			}
			else {
				Rot_X -= Rot_con_Y * Rot_Speed;
			}
			if(H_input.Invert_X_axis) {
				Rot_Z -= Rot_con_X * Rot_Speed;
			}
			else {
				Rot_Z += Rot_con_X * Rot_Speed;
			}
			
			
			
		}
		
		if(Rot_Limited_X) {
			float limitedXtemp=Rot_Limit_X_direction;
			while(limitedXtemp<0) limitedXtemp+=360.0f;
			while(Rot_X>180) Rot_X -= 360.0f;
			while(limitedXtemp-Rot_X>90) Rot_X += 360.0f;
			H_math.Limit(ref Rot_X, limitedXtemp-Rot_Limit_X_value, limitedXtemp+Rot_Limit_X_value);
			H_math.Limit(ref Targ_Rot_X, limitedXtemp-Rot_Limit_X_value, limitedXtemp+Rot_Limit_X_value);
		}
		if(Rot_Limited_Z) {
			float limitedZtemp=Rot_Limit_Z_direction;
			while(limitedZtemp<0) limitedZtemp+=360.0f;
			while(Rot_Z>35) Rot_Z -= 360.0f;
			while(limitedZtemp-Rot_Z>20) Rot_Z += 360.0f;
			H_math.Limit(ref Rot_Z, limitedZtemp-Rot_Limit_Z_value, limitedZtemp+Rot_Limit_Z_value);
			H_math.Limit(ref Targ_Rot_Z, limitedZtemp-Rot_Limit_Z_value, limitedZtemp+Rot_Limit_Z_value);
		}
		else {//свобода доворота
			// With free yaw, Rot_Z is kept in about 35..395 so it never jumps across zero; Flow2
			// is used below for unlimited yaw.
			if(Rot_Z>395) Rot_Z -= 360;
			else if(Rot_Z<35) Rot_Z += 360;
		}
		// The Flow step is done twice per frame, which speeds up the approach compared with one
		// call.
		if(Smooth_Camera_Rotation) {
			if(Rot_Limited_Z) {
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
			}
			else {
				H_math.Flow2(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
			}
			H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
			if(Rot_Limited_Z) {
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
			}
			else {
				H_math.Flow2(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
			}
			H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0+1);
		}
		else {
			Targ_Rot_Z=Rot_Z;
			Targ_Rot_X=Rot_X;
		}
		if(transform.parent.parent==null) {
			transform.parent.rotation = Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);//when not have parent
		}
		else {
			transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);//when have parent
		}
		
		//zooming control
		if(!LockCameraControl) {
			if(Zoom_By_Keyboard) {
				if(H_input.Invert_Zoom) {
					if(Input.GetKey(ZoomIn_key))  Zoom += 6.45f * Zoom_speed;
					if(Input.GetKey(ZoomOut_key)) Zoom -= 5.13f * Zoom_speed;
				}
				else {
					if(Input.GetKey(ZoomIn_key))  Zoom -= 4.77f * Zoom_speed;
					if(Input.GetKey(ZoomOut_key)) Zoom += 11.15f * Zoom_speed;
				}
			}
			
			if(Zoom_Gamepad_Arrows) {
				if(H_input.Invert_Zoom) {
					if(H_Gamepad.L_Up_KeyDowned) Zoom+=7.16f * Zoom_speed;
					if(H_Gamepad.L_Down_KeyDowned) Zoom-=11.7f * Zoom_speed;
				}
				else {
					if(H_Gamepad.L_Up_KeyDowned) Zoom-=8.73f * Zoom_speed;
					if(H_Gamepad.L_Down_KeyDowned) Zoom+=5.74f * Zoom_speed;
				}
			}
			if(Zoom_Gamepad_Left_Stick) {
				if(H_input.Invert_Zoom) {
					Zoom -= H_Gamepad.Input_LStick_Y * 15.8f *Zoom_speed;
				}
				else {
					Zoom += H_Gamepad.Input_LStick_Y * 15.3f *Zoom_speed;
				}
			}
			if(Zoom_Gamepad_Right_Stick) {
				if(H_input.Invert_Zoom) {
					Zoom -= H_Gamepad.Input_RStick_Y * 7.16f * Zoom_speed;
				}
				else {
					Zoom += H_Gamepad.Input_RStick_Y * 6.82f * Zoom_speed;
				}
			}
			
			if(Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap) {
				// Double tap or click jumps zoom to whichever end (min or max) is farther from the
				// current zoom.
				float dist1=Mathf.Abs(Zoom-Zoom_max);
				float dist2=Mathf.Abs(Zoom-Zoom_min);
				if(dist1>dist2) 	Zoom = Zoom_max;
				else			Zoom = Zoom_min;
			}
		}
		// Zoom is clamped after all input, so the double tap target and key input both end inside
		// Zoom_min..Zoom_max.
		H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
		
		//smooth zooming
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
		Vector3 tempZLPOS=transform.localPosition;
		// The camera sits Zoom_targ units behind the holder along local z; the hand-held z offset
		// is added so zoom does not overwrite the sway.
		tempZLPOS.z=-Zoom_targ + posOfsZ;
		transform.localPosition= tempZLPOS;
	}
	
	/// <summary>
	/// Adds to the accumulated shake of the current camera, so repeated hits stack until Update
	/// clamps them to MaximalShakingAccumulation. CurCamera must be set by an initial camera's
	/// Awake first.
	/// </summary>
	public static void AddShaking(float powerDefault30) {
		CurCamera.CamShk+=powerDefault30;
	}
	/// <summary>
	/// Raises the shake only up to the given power and never lowers it, so repeated calls do not
	/// stack.
	/// </summary>
	public static void SetupShaking(float powerDefault20) {
		if(CurCamera.CamShk<powerDefault20)CurCamera.CamShk=powerDefault20;
	}
	
	void Awake() {
		if(InitialCamera) CamHolder = new GameObject("SpriteRenderer");
		else CamHolder = new GameObject("dnaBeingRepaired");
		
		// The holder starts Zoom units ahead of the camera along its view, so the camera ends up
		// orbiting a point in front of it at distance Zoom.
		CamHolder.transform.position = transform.position + transform.forward*Zoom;
		CamHolder.transform.rotation = transform.rotation;
		
		if(transform.parent!=null){//if have parent - place holder object to our parent
			CamHolder.transform.parent=transform.parent;
		}
		
		// Reparenting must come after the holder is placed, since the camera is then reset to the
		// holder's origin and later pushed back only by the zoom offset.
		transform.parent = CamHolder.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.Euler(0,0,0);
		
		
		// Whether the holder has a parent decides the space for all panning and rotation values;
		// Update checks transform.parent.parent to write back in the same space.
		if(CamHolder.transform.parent==null){//if camholder have not parent = then paning rotating in world space
			// Rot_Z holds the yaw (Euler y) and Rot_Y holds the roll (Euler z), so the names do
			// not match Unity's axes.
			Targ_Rot_X=Rot_X=CamHolder.transform.rotation.eulerAngles.x;
			Targ_Rot_Z=Rot_Z=CamHolder.transform.rotation.eulerAngles.y;
			Rot_Y=CamHolder.transform.rotation.eulerAngles.z;
			
			PaningY_targ=PaningY=CamHolder.transform.position.y;
			PaningX_targ=PaningX=CamHolder.transform.position.x;
			PaningZ_targ=PaningZ=CamHolder.transform.position.z;
		}
		else{//if camholder have parent = then paning rotating in local space
			Targ_Rot_X=Rot_X=CamHolder.transform.localRotation.eulerAngles.x;
			Targ_Rot_Z=Rot_Z=CamHolder.transform.localRotation.eulerAngles.y;
			Rot_Y=CamHolder.transform.localRotation.eulerAngles.z;
			
			PaningY_targ=PaningY=CamHolder.transform.localPosition.y;
			PaningX_targ=PaningX=CamHolder.transform.localPosition.x;
			PaningZ_targ=PaningZ=CamHolder.transform.localPosition.z;
		}
		
		// Starting the smoothed zoom at Zoom keeps the first frames from flowing in from zero.
		Zoom_targ=Zoom;
		
		//after init - switch cameras
		if(!InitialCamera) {
			enabled=true;
			if(GetComponent<AudioListener>()!=null) GetComponent<AudioListener>().enabled=true;
			GetComponent<Camera>().enabled=false;
		}
		else {
			// Only the first initial camera becomes CurCamera; any later one falls into the same
			// branch as a non-initial camera.
			if(CurCamera==null) {
				CurCamera=this;
				GetComponent<Camera>().transparencySortMode=TransparencySortMode.Orthographic;
				if(CurCamera.Rot_By_MouseMove_lock_cursor) H_input.SetMouseLockState();
				else H_input.SetMouseUnlockState();
				Camera.SetupCurrent(GetComponent<Camera>());
			}
			else {
				enabled=true;
				if(GetComponent<AudioListener>()!=null) GetComponent<AudioListener>().enabled=true;
				GetComponent<Camera>().enabled=false;
			}
		}
	}
}
