using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CameraPupitreSwitch : MonoBehaviour
{

	public RenderTexture rt_ecran; //The render texture rendering the Client's camera view for 'ecran' type plots
	public Camera mainCamera; //The Client's camera
	public GameObject filtreR; //The 'red' filter that is visible when the Client's vision is switched
	public Canvas eventStage; //The current plot's canvas
	public GameObject overallAudio;
	public static CameraPupitreSwitch Instance;
	public float totalDistance;
	public int format = 16;

	/*SwitchCamera is the general function prepared for switching the Client's
	 * vision from the 'Real world' to the 'Digital world'.
	 */
	public void SwitchCamera()
	{
		// Movement controls are turned off on both paths.
		RealPlayerParameters.instance.ToggleControllers(false); //Toggle movement controls in the IFSCLRealWorld library off

		//If we're MAKING THE TRANSITION TO the Digital world, then...
		if (mainCamera.targetTexture == rt_ecran)
		{
			// FixedUpdate overwrites this 0 dB on its next step.
			BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", 0f);
			IFSCL.GameScene.stageRef.GetComponent<Canvas>().renderMode = RenderMode.ScreenSpaceCamera; //Make the game's screen space be rendered by a camera
			mainCamera.targetTexture = null; //Remove its target texture (function not needed anymore, screens display the Client's modified vision now)
			mainCamera.orthographicSize = 1;
			eventStage.worldCamera = mainCamera; //Establish the Client camera's position in the scene
			RealPlayerParameters.instance.audioListenerObject.transform.SetParent(mainCamera.transform);  //Set the game's sound source to the Client camera's position
			// SetParent keeps the world position by default, so the listener is zeroed to sit
			// exactly on the new camera.
			RealPlayerParameters.instance.audioListenerObject.transform.localPosition = Vector3.zero;
			RealPlayerParameters.instance.EnableCam(false); //Disable camera controls in IFSCLRealWorld
			RealPlayerParameters.instance.fpsController.footstepsEnabled = false; //Turn off the Client's footsteps' audio
			RealWorldStage.SetPupitreCamPlayer(false);
			filtreR.transform.SetParent(IFSCL.GameScene.stageRef.transform); //Enable special effects for the Client's 'red' field of view effect
			RealWorldCanvas.instance.Enable(false); //Disable other custom GUI elements for IFSCLRealWorld
			LabRoomManager.Instance.holoManager.Update_HoloMapInterfaceSound();
		}

		//Otherwise, we're returning to the Real world, in which case...
		else
		{
			RealPlayerParameters.instance.EnableCam(true); //Enable camera controls in IFSCLRealWorld
			IFSCL.GameScene.stageRef.GetComponent<Canvas>().renderMode = RenderMode.WorldSpace; //Make the game's screen space be dependent on the world camera instead
			mainCamera.targetTexture = rt_ecran; //Add a special target texture for the camera - a 'screen texture', in this case
			mainCamera.orthographicSize = 1.78f;
			eventStage.worldCamera = RealPlayerParameters.instance.cam; //Establish the Client camera's position relative to the scene (the Supertower)
			RealPlayerParameters.instance.audioListenerObject.transform.SetParent(RealPlayerParameters.instance.cam.transform); //Set the game's sound source to the Client camera's position relative to the Tower
			// Zeroed for the same reason as on entry, now on the room camera.
			RealPlayerParameters.instance.audioListenerObject.transform.localPosition = Vector3.zero;
			RealWorldStage.SetPupitreCamPlayer(true);
			// Clears the UI selection so no console element keeps focus in the room view.
			EventSystem.current.SetSelectedGameObject(null);
			RealWorldCanvas.instance.Enable(true); //Enable other custom GUI elements for IFSCLRealWorld
			RealPlayerParameters.instance.UpdateNewPos("lab");
			filtreR.transform.SetParent(RealWorldStage.instance.transform); //Reset the 'red' field of view effect to allow it to be seen by the Client
			LabRoomManager.Instance.holoManager.Update_HoloMapInterfaceSound();
		}

		GameSpeedControl.ResetSpeed();
		// Reparenting the filter in either branch leaves stale local values. Zero offsets stretch
		// it to fill its new parent.
		filtreR.transform.localPosition = Vector3.zero;
		filtreR.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
		filtreR.GetComponent<RectTransform>().offsetMax = new Vector2(0, 0);
		filtreR.GetComponent<RectTransform>().localScale = Vector3.one; //Reset the 'red' field of view effect's size
		Debug.Log("IFSCLcamera Switch!");
		CursorManager.Check();
	}

	/*SwitchCameraToDirector moves the game's sound source onto the given Director camera
	*/
	public void SwitchCameraToDirector(Camera newCam)
	{
		RealPlayerParameters.instance.audioListenerObject.transform.SetParent(newCam.transform); //Set the game's sound source to the Director camera's position
		// Zeroed so the listener sits on the Director camera instead of keeping its old world
		// position.
		RealPlayerParameters.instance.audioListenerObject.transform.localPosition = Vector3.zero;
	}

	public void SwitchCameraOutDirector()
	{
		RealPlayerParameters.instance.audioListenerObject.transform.SetParent(RealPlayerParameters.instance.cam.transform); //Set the game's sound source to the Client camera's position relative to the Tower
		RealPlayerParameters.instance.audioListenerObject.transform.localPosition = Vector3.zero;
	}

	public void Awake()
	{
		// Each Awake replaces Instance, so the most recently woken component wins.
		Instance = this;
	}

	/// <summary>
	/// This runs every physics step, so any other value written to "VolumePupitre" lasts at most
	/// until the next step.
	/// </summary>
	public void FixedUpdate()
	{
		float distance = Vector3.Distance(RealPlayerParameters.instance.fpsController.gameObject.transform.position, RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.position);
		// Within 0.3 units the volume is held at -2 dB instead of following the line below. That
		// is lower than the 3.8 dB reached just outside that radius.
		if (distance < 0.3)
		{
			BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", -2);
		}
		else
		{
			// Volume in decibels falls 4 dB per unit of distance from 5 dB. At 0.3 units it is 3.8
			// dB, at 1 unit 1 dB, and at 2 units -3 dB. Nothing bounds it from below, so it keeps
			// falling the farther the player walks.
			BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", 5 - distance * 4);
		}
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void ChangeCamera() { SwitchCamera(); }
    public void CycleCamera() { SwitchCamera(); }
    public void FocusConsole() { SwitchCamera(); }
    public void ResetCamera() { SwitchCamera(); }
    public void ReturnToDefault() { SwitchCamera(); }
    public void SwitchCameraView() { SwitchCamera(); }
    public void SwitchToDesk() { SwitchCamera(); }
    public void SwitchToScreen() { SwitchCamera(); }
    public void ToggleCamera() { SwitchCamera(); }
    public void __BB_OBFUSCATOR_103(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_109(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_2(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_21(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_27(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_30(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_34(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_40() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_42(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_43(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_46(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_51(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_53(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_55() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_60(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_62(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_74(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_84(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_90(Camera newCam) { SwitchCameraToDirector(newCam); }
    public void __BB_OBFUSCATOR_98(Camera newCam) { SwitchCameraToDirector(newCam); }
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_10() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_13() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_24() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_25() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_26() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_3() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_36() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_39() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_57() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_71() { SwitchCameraOutDirector(); }
    public void __BB_OBFUSCATOR_95() { SwitchCameraOutDirector(); }
}
