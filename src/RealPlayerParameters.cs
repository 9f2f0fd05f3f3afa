/*
 * Controls the first-person player in the real-world scenes: where it is, whether it sits at the
 * lab chair or rides the elevator, and how its camera renders each location. Trigger volumes,
 * elevator callbacks and teleports all call SetLocationProperties, which sets the camera's culling
 * mask, far clip plane, fog, exterior objects and footsteps for the new location. The "cable" trip
 * is a chain of calls: a white fade, an additive scene load, a coroutine wait, then a teleport
 * out. Static show/hide hooks turn the FPS controller off and on around overlays, popups and
 * cutscenes through the single `instance`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using IFSCL;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;

public class RealPlayerParameters : MonoBehaviour
{
	/// <summary>
	/// Set in Awake; the static hooks below check it first, so they do nothing before any player
	/// exists.
	/// </summary>
	public static RealPlayerParameters instance;

	[HideInInspector]
	public CustomFpsController fpsController;

	[HideInInspector]
	public CharacterController charaController;

	[HideInInspector]
	public PlayerControl playerControl;

	public VolumetricLightRenderer volumetricLight_Cam;

	public Camera cam;

	/// <summary>
	/// True only between GetOntoChair and LeaveChair; LeaveChair returns at once while it is false.
	/// </summary>
	public bool onChair;

	/// <summary>
	/// While true the player is a child of the elevator transform, and GetCurrentLevel reports the
	/// elevator's position index instead of the stored location.
	/// </summary>
	public bool isInsideElevator;

	public LG_3dSwap model3d_Container;

	public bool inKadic;

	private Animator animator;

	public GameObject blurPostProcess;

	public GameObject aoPostProcess;

	public AudioClip pointerClick;

	public GameObject audioListenerObject;

	/// <summary>
	/// Stored by TeleportInCable and read by TeleportOutCable after the cable sequence ends.
	/// </summary>
	private GameObject cableDestination;

	/// <summary>
	/// Looked up with LyokoGuerrier.GetByName in Initialiser to pick which character model the
	/// player body uses.
	/// </summary>
	public string skinnedName = "jeremie";

	[SerializeField]
	private LocationProperty locationProperty = LocationProperty.cathedral;

	/// <summary>
	/// Takes the player's controllers with GetComponent on this same GameObject, so
	/// CustomFpsController, CharacterController and PlayerControl must sit beside this component.
	/// Both post-process objects start off; AddScreenBlur switches the blur on later.
	/// </summary>
	private void Awake()
	{
		LoadingScreen.SetTextFromGameScene("awake realPlayer");
		RealPlayerParameters.instance = this;
		this.aoPostProcess.SetActive(false);
		this.blurPostProcess.SetActive(false);
		this.fpsController = base.GetComponent<CustomFpsController>();
		this.charaController = base.GetComponent<CharacterController>();
		this.playerControl = base.GetComponent<PlayerControl>();
		InteractiveElement.cam = RealPlayerParameters.instance.cam;
		LoadingScreen.SetTextFromGameSceneOk("awake realPlayer");
	}

	/// <summary>
	/// Must run after Awake, because it uses playerControl and model3d_Container. The model is
	/// built with shadows only, and the Animator taken from its children is what
	/// PlayerControl.UpdateAnimator picks up. The prefab loaded from Resources is made a child of
	/// the player and given the "player" id.
	/// </summary>
	public void Initialiser()
	{
		LyokoGuerrier lyokoGuerrier = LyokoGuerrier.GetByName(this.skinnedName);
		this.animator = this.model3d_Container.SetLyokoModel(lyokoGuerrier.nom, VarG.lyokoCostumesID, LyokoWarriorNeoCostume.casual, true, null, false).GetComponentInChildren<Animator>();
		this.model3d_Container.SetShadowMode(ShadowCastingMode.ShadowsOnly);
		this.playerControl.UpdateAnimator();
		(UnityEngine.Object.Instantiate(Resources.Load("Autres/ElevatorLifeFormPrefab"), base.transform) as GameObject).GetComponent<LifeFormElevator2D>().Init("player");
	}

	/// <summary>
	/// Entering a LocationBoundingBox applies that box's location at once. Entering the object
	/// named exactly "insideElevatorTrigger" parents the player to the elevator.
	/// </summary>
	private void OnTriggerEnter(Collider col)
	{
		Debug.Log("OnTriggerEnter " + col.name);
		if (col.GetComponent<LocationBoundingBox>())
		{
			this.SetLocationProperties(col.GetComponent<LocationBoundingBox>().location);
		}
		if (col.gameObject.name == "insideElevatorTrigger")
		{
			this.SetInsideElevator(true);
		}
	}

	/// <summary>
	/// On exit the player is placed in whichever known bounding box holds a point 2 units above its
	/// pivot. If the pivot is at y=0, the test point is y=2, so a box whose floor starts a little
	/// above the feet still matches. The first match wins. If no box matches, the location stays as
	/// it was.
	/// </summary>
	private void OnTriggerExit(Collider col)
	{
		if (col.gameObject.name == "insideElevatorTrigger")
		{
			this.SetInsideElevator(false);
		}
		// Leaving this floor trigger sends the player back to the elevator's ground stop, which
		// also parents it to the elevator through TeleportTo.
		if (col.gameObject.name == "teleportFloorTrigger")
		{
			this.TeleportTo(RealWorldStage.instance.posMonteCharge_0);
		}
		foreach (LocationBoundingBox locationBoundingBox in FactoryAmbianceManager.boundingBoxes)
		{
			if (locationBoundingBox.GetComponent<Collider>().bounds.Contains(base.transform.position + Vector3.up * 2f))
			{
				this.SetLocationProperties(locationBoundingBox.location);
				return;
			}
		}
	}

	/// <summary>
	/// With direct, the chair turns back to 167° yaw at once; otherwise it turns over one second.
	/// DOKill first stops any chair rotation still running from GetOntoChair, so the two tweens
	/// never fight.
	/// </summary>
	public void LeaveChair(bool direct = false, bool andTeleportCloseChair = true)
	{
		if (!this.onChair)
		{
			return;
		}
		// When the interface camera view is in use, the camera is switched back before the player
		// stands up.
		if (VarG.UseInterfaceCam())
		{
			CameraPupitreSwitch.Instance.SwitchCamera();
		}
		Debug.Log(string.Concat(new string[]
		{
			"LeaveChair | direct:",
			direct.ToString(),
			" | andTeleportCloseChair:",
			andTeleportCloseChair.ToString()
		}));
		this.onChair = false;
		// The CharacterController was turned off by GetOntoChair; it must be on again before the
		// body can move or collide.
		this.charaController.enabled = true;
		float duration = 1f;
		if (direct)
		{
			duration = 0f;
		}
		RealWorldStage.instance.labChair_localPivot.transform.DOKill(false);
		RealWorldStage.instance.labChair_localPivot.transform.DOLocalRotate(new Vector3(0f, 167f, 0f), duration, RotateMode.Fast);
		this.cam.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
		// TeleportTo passes false here because it sets its own position right after; a plain
		// stand-up moves the player to the posLeaveChair marker.
		if (andTeleportCloseChair)
		{
			base.transform.position = RealWorldStage.instance.posLeaveChair.transform.position;
			base.transform.rotation = RealWorldStage.instance.posLeaveChair.transform.rotation;
		}
		this.playerControl.enabled = true;
	}

	/// <summary>
	/// The CharacterController is turned off before the chair turns to 88°, so it cannot push
	/// against the turning chair. There is no onChair check, so a second call only restarts the
	/// chair rotation. PlayerControl stays off until LeaveChair.
	/// </summary>
	public void GetOntoChair()
	{
		this.charaController.enabled = false;
		Debug.Log("GetOntoChair");
		RealWorldStage.instance.labChair_localPivot.transform.DOKill(false);
		RealWorldStage.instance.labChair_localPivot.transform.DOLocalRotate(new Vector3(0f, 88f, 0f), 1f, RotateMode.Fast);
		RealWorldStage.SetPupitreCamPlayer(true);
		this.playerControl.enabled = false;
		this.onChair = true;
	}

	/// <summary>
	/// Stands the player up without the chair marker move, then sets elevator parenting from the
	/// target's name. Only an object named exactly "posMonteCharge0" counts as inside the elevator.
	/// The FPS controller gets the target rotation before the transform is moved, so its own view
	/// angles match the new facing.
	/// </summary>
	public void TeleportTo(GameObject _object)
	{
		this.LeaveChair(false, false);
		this.SetInsideElevator(_object.name == "posMonteCharge0");
		Debug.Log("TeleportTo " + _object.name);
		Debug.DrawRay(_object.transform.forward + new Vector3(0f, 10f, 0f), Vector3.down, Color.red, 5f);
		this.fpsController.ForceRotationTo(_object.transform.rotation.eulerAngles, _object.transform.forward + new Vector3(0f, 10f, 0f));
		base.transform.position = _object.transform.position;
		base.transform.rotation = _object.transform.rotation;
		Debug.Log("result try pos after teleport to " + base.transform.position);
		Debug.Log("result try2 pos after teleport to " + this.fpsController.transform.position);
		Debug.Log("result try rotate after teleport to " + this.fpsController.transform.rotation.eulerAngles);
	}

	/// <summary>
	/// Does nothing outside play mode. Parenting to the elevator makes the player move with it;
	/// leaving puts the player back under the factory world root.
	/// </summary>
	public void SetInsideElevator(bool onOff)
	{
		if (!Application.isPlaying)
		{
			return;
		}
		this.isInsideElevator = onOff;
		if (onOff)
		{
			base.transform.SetParent(Elevator3D.Instance.transform);
			return;
		}
		base.transform.SetParent(RealWorldStage.instance.worldFactory);
	}

	/// <summary>
	/// The tests run in order and stop at the first substring match, so the order decides ties. For
	/// example, "obj_catwalk" holds "cat" and gives cathedral, and "lab_scanner" holds "scan" and
	/// gives scanners before "lab" is tested. Names with none of these substrings give none, which
	/// SetLocationProperties ignores.
	/// </summary>
	public void UpdateNewPos(string _objectName)
	{
		Debug.Log("UpdateNewPos " + _objectName);
		if (_objectName.Contains("cat"))
		{
			this.SetLocationProperties(LocationProperty.cathedral);
			return;
		}
		if (_objectName.Contains("scan"))
		{
			this.SetLocationProperties(LocationProperty.scanners);
			return;
		}
		if (_objectName.Contains("front"))
		{
			this.SetLocationProperties(LocationProperty.frontier);
			return;
		}
		if (_objectName.Contains("lab"))
		{
			this.SetLocationProperties(LocationProperty.lab);
			return;
		}
		if (_objectName.Contains("kadik") || _objectName.Contains("kadic") || _objectName.Contains("room") || _objectName.Contains("dorm"))
		{
			this.SetLocationProperties(LocationProperty.kadik);
			return;
		}
		this.SetLocationProperties(LocationProperty.none);
	}

	public LocationProperty GetCurrentLocation()
	{
		return this.locationProperty;
	}

	/// <summary>
	/// Inside the elevator the elevator's own index wins, whatever the stored location. Otherwise
	/// lab gives 1, scanners 2, superc 3, and every other location gives 0. This is the same
	/// numbering that UpdateCam_FromInsideElevatorPos maps back to locations.
	/// </summary>
	public int GetCurrentLevel()
	{
		if (this.isInsideElevator)
		{
			return Elevator3D.Instance.positionIndex;
		}
		switch (this.locationProperty)
		{
		case LocationProperty.lab:
			return 1;
		case LocationProperty.scanners:
			return 2;
		case LocationProperty.superc:
			return 3;
		}
		return 0;
	}

	/// <summary>
	/// Only has effect while riding. Levels 0–3 map to cathedral, lab, scanners and superc, and any
	/// other level leaves the location unchanged.
	/// </summary>
	public void UpdateCam_FromInsideElevatorPos(int elevatorLevel)
	{
		if (!this.isInsideElevator)
		{
			return;
		}
		switch (elevatorLevel)
		{
		case 0:
			this.SetLocationProperties(LocationProperty.cathedral);
			return;
		case 1:
			this.SetLocationProperties(LocationProperty.lab);
			return;
		case 2:
			this.SetLocationProperties(LocationProperty.scanners);
			return;
		case 3:
			this.SetLocationProperties(LocationProperty.superc);
			return;
		default:
			return;
		}
	}

	private void Update()
	{
		// A cursor that is not locked means a UI has it, so Interact clicks are passed on only
		// while the cursor is locked or confined.
		if (Input.GetButtonDown("Interact") && Cursor.lockState != CursorLockMode.None)
		{
			this.DoClick();
		}
		// Jitter is recomputed every frame: it is on when forced, when the location is frontier,
		// or while the elevator is moving with the player inside.
		if (this.fpsController && Elevator3D.Instance)
		{
			this.fpsController.SetJitter(this.fpsController.jitterForced || (this.GetCurrentLocation() == LocationProperty.frontier || (this.isInsideElevator && Elevator3D.Instance.isMoving)));
		}
	}

	/// <summary>
	/// Started by name from the cable callbacks, so renaming this method breaks the StartCoroutine
	/// strings. It places the player at the cable location, clears the white filter over 0.3 s,
	/// waits 5.5 s, then fades to full white over 0.25 s. TeleportOutCable runs when that fade
	/// ends.
	/// </summary>
	public IEnumerator WaitInCable()
	{
		this.TeleportTo(LocationProperty.cable);
		RealWorldCanvas.instance.newWhiteFilter.DOFade(0f, 0.3f);
		yield return new WaitForSeconds(5.5f);
		RealWorldCanvas.instance.newWhiteFilter.DOFade(1f, 0.25f).OnComplete(new TweenCallback(this.TeleportOutCable));
		yield break;
	}

	/// <summary>
	/// The FPS controller is turned back on only when the interface camera is not in use. In both
	/// cases CursorManager re-checks the cursor state.
	/// </summary>
	private void TryEnableFpsController()
	{
		if (!VarG.UseInterfaceCam())
		{
			this.fpsController.enabled = true;
		}
		CursorManager.Check();
	}

	private void DisableFpsController()
	{
		this.fpsController.enabled = false;
		CursorManager.Check();
	}

	public void AddScreenBlur(bool onOff)
	{
		this.blurPostProcess.SetActive(onOff);
	}

	/// <summary>
	/// Seats the player at the console only outside interface-camera mode. In that mode the player
	/// is just placed at the console marker.
	/// </summary>
	public void TeleportOnPupitre()
	{
		Debug.Log("TeleportOnPupitre");
		this.TeleportTo(RealWorldStage.instance.posPupitrerealPlayer_fpsController);
		if (!VarG.UseInterfaceCam())
		{
			this.GetOntoChair();
		}
	}

	/// <summary>
	/// Turns the view to a fixed yaw of -139.95° with a fixed aim vector, then snaps the body to
	/// the console marker.
	/// </summary>
	public void FaceInterfaceScreen()
	{
		Debug.Log("FaceInterfaceScreen");
		this.fpsController.ForceRotationTo(new Vector3(0f, -139.95f, 0f), new Vector3(7f, 0f, 0f));
		base.transform.position = RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.position;
		base.transform.rotation = RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.rotation;
	}

	public void SetPlayerCamera_FrontierProfile(bool onOff)
	{
	}

	/// <summary>
	/// Paused play or a visible room-transition screen swallows the click. A hovered object plays
	/// the click sound and receives OnClick if it has an InteractiveElement. With nothing hovered,
	/// a seated player stands up at once and is moved beside the chair, with no sound. A standing
	/// player just hears the click.
	/// </summary>
	public void DoClick()
	{
		if (VarG.modePause || (FiltresSystem.instance && FiltresSystem.instance.IsTransitionRoomScreenVisible()))
		{
			return;
		}
		RealWorldCanvas.instance.AnimatePointer();
		if (InteractiveElement.lastHoveredObject)
		{
			BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(this.pointerClick);
			if (InteractiveElement.lastHoveredObject.GetComponent<InteractiveElement>())
			{
				InteractiveElement.lastHoveredObject.GetComponent<InteractiveElement>().OnClick();
				return;
			}
		}
		else
		{
			if (this.onChair)
			{
				this.LeaveChair(true, true);
				return;
			}
			BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(this.pointerClick);
		}
	}

	/// <summary>
	/// Player input and collision are off for the whole cable trip; TeleportOutCable turns them
	/// back on. With FadeInWhite the filter starts clear and reaches white over 2 s before the
	/// scene step; without it the filter is white at once and the scene step runs right away.
	/// </summary>
	public void TeleportInCable(GameObject locationDestination, bool FadeInWhite = true)
	{
		this.playerControl.enabled = false;
		this.charaController.enabled = false;
		this.cableDestination = locationDestination;
		RealWorldCanvas.instance.newWhiteFilter.gameObject.SetActive(true);
		if (FadeInWhite)
		{
			RealWorldCanvas.instance.newWhiteFilter.color = new Color(1f, 1f, 1f, 0f);
			RealWorldCanvas.instance.newWhiteFilter.DOFade(1f, 2f).OnComplete(new TweenCallback(this.OnCableFadeInComplete));
			return;
		}
		RealWorldCanvas.instance.newWhiteFilter.color = new Color(1f, 1f, 1f, 1f);
		this.OnCableFadeInComplete();
	}

	/// <summary>
	/// Scans the loaded scenes for one named "Cable". If it is missing, it is loaded additively and
	/// OnCableSceneLoaded starts the wait once loading ends. If it is already loaded, the wait
	/// starts now.
	/// </summary>
	public void OnCableFadeInComplete()
	{
		bool cableNotLoaded = true;
		for (int i = 0; i < SceneManager.sceneCount; i++)
		{
			if (SceneManager.GetSceneAt(i).name == "Cable")
			{
				cableNotLoaded = false;
				break;
			}
		}
		if (cableNotLoaded)
		{
			SceneManager.LoadScene("_ENVIRONMENTS/InteriorCable/Cable", LoadSceneMode.Additive);
			SceneManager.sceneLoaded += this.OnCableSceneLoaded;
			return;
		}
		Debug.Log("wait for cable scene");
		base.StartCoroutine("WaitInCable");
	}

	/// <summary>
	/// The handler unsubscribes itself only when the Cable scene arrives, so any other scene
	/// finishing first leaves it subscribed and waiting.
	/// </summary>
	public void OnCableSceneLoaded(Scene loadedScene, LoadSceneMode mode)
	{
		if (loadedScene.name == "Cable")
		{
			SceneManager.sceneLoaded -= this.OnCableSceneLoaded;
			base.StartCoroutine("WaitInCable");
		}
	}

	/// <summary>
	/// Unloads the cable scene, places the player at the stored destination, turns input and
	/// collision back on, and fades the white filter out over 3 s before hiding it.
	/// </summary>
	public void TeleportOutCable()
	{
		SceneManager.UnloadSceneAsync("Cable");
		this.TeleportTo(this.cableDestination);
		this.playerControl.enabled = true;
		this.charaController.enabled = true;
		RealWorldCanvas.instance.newWhiteFilter.DOFade(0f, 3f).OnComplete(delegate()
		{
			RealWorldCanvas.instance.newWhiteFilter.gameObject.SetActive(false);
		});
	}

	/// <summary>
	/// Most locations resolve to a scene object named "obj_" plus the enum name, such as frontier
	/// to "obj_frontier". kadik and roomJ share "obj_roomj", closedElevator uses the elevator's
	/// ground stop, and none does nothing. The named object must exist and be active when this is
	/// called, because GameObject.Find only finds active objects.
	/// </summary>
	public void TeleportTo(LocationProperty location)
	{
		switch (location)
		{
		case LocationProperty.frontier:
		case LocationProperty.library:
			this.TeleportTo(GameObject.Find("obj_" + location.ToString()).gameObject);
			return;
		case LocationProperty.kadik:
		case LocationProperty.roomJ:
			this.TeleportTo(GameObject.Find("obj_roomj").gameObject);
			return;
		case LocationProperty.closedElevator:
			this.TeleportTo(RealWorldStage.instance.posMonteCharge_0);
			return;
		case LocationProperty.none:
			return;
		case LocationProperty.superc:
			this.TeleportTo(GameObject.Find("obj_superc").gameObject);
			return;
		}
		this.TeleportTo(GameObject.Find("obj_" + location.ToString()).gameObject);
	}

	/// <summary>
	/// The show/hide pairs below are not counted: each show turns the FPS controller off and each
	/// hide tries to turn it back on, so with two overlays open, hiding one gives control back.
	/// </summary>
	public static void OnDisplayReport()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.DisableFpsController();
		}
	}

	public static void OnHideReport()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.TryEnableFpsController();
		}
	}

	public void OnPauseEnabled()
	{
		this.DisableFpsController();
	}

	public void OnPauseDisabled()
	{
		this.TryEnableFpsController();
	}

	public static void OnDisplayReadmeOverlay()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.DisableFpsController();
		}
	}

	public static void OnHideReadmeOverlay()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.TryEnableFpsController();
		}
	}

	public static void OnDisplayGainOverlay()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.DisableFpsController();
		}
	}

	public static void OnHideGainOverlay()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.TryEnableFpsController();
		}
	}

	public static void OnCutsceneStarted()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.DisableFpsController();
		}
	}

	public static void OnCutsceneEnded()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.TryEnableFpsController();
		}
	}

	public static void OnDisplayPopup()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.DisableFpsController();
		}
	}

	public static void OnHidePopup()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.TryEnableFpsController();
		}
	}

	public static void OnDisplayInteractivePanel()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.DisableFpsController();
		}
	}

	public static void OnHideInteractivePanel()
	{
		if (RealPlayerParameters.instance)
		{
			RealPlayerParameters.instance.TryEnableFpsController();
		}
	}

	/// <summary>
	/// Requests for none or for the current location return at once. Every other request changes
	/// camera clearing, mask, clip distance, fog and exterior objects, footsteps, the
	/// CharacterController and the console cameras. Because the early return compares against the
	/// stored value, a location set while inside a closed elevator is stored as closedElevator, so
	/// asking for the same location again later runs in full.
	/// </summary>
	public void SetLocationProperties(LocationProperty _locationProperty)
	{
		if (_locationProperty == LocationProperty.none || _locationProperty == this.locationProperty)
		{
			return;
		}
		this.locationProperty = _locationProperty;
		Debug.Log("SetLocationProperties: " + _locationProperty);
		// Inside a closed elevator the stored location becomes closedElevator, but the switch
		// below still uses the requested value. Its mask and clip distance therefore replace the
		// 40 set here.
		if (this.isInsideElevator && Elevator3D.Instance.isClosed())
		{
			this.Setcam_CullingMask(LayerMaskParameterList.instance.defaultCullingMask);
			this.locationProperty = LocationProperty.closedElevator;
			this.Setcam_ClippingDistance(40);
		}
		// Every location except frontier clears to the skybox; frontier sets a solid sky colour in
		// its own case.
		if (_locationProperty != LocationProperty.frontier)
		{
			this.cam.clearFlags = CameraClearFlags.Skybox;
		}
		// Far clip distances range from 60 (lab, scanners, superc) through 300–600 for rooms and
		// frontier, up to 3000 for bay and control. Fog always follows the exterior flag.
		switch (_locationProperty)
		{
		case LocationProperty.cathedral:
		case LocationProperty.corridor:
		case LocationProperty.corridor2:
			this.cam.clearFlags = CameraClearFlags.Skybox;
			this.Setcam_CullingMask(LayerMaskParameterList.instance.cathedralCullingMask);
			this.Setcam_ClippingDistance(1500);
			this.SetExteriorElements(true);
			this.fpsController.footstepsEnabled = true;
			break;
		case LocationProperty.bay:
			this.cam.clearFlags = CameraClearFlags.Skybox;
			this.Setcam_CullingMask(LayerMaskParameterList.instance.cathedralCullingMask);
			this.Setcam_ClippingDistance(3000);
			this.SetExteriorElements(true);
			this.fpsController.footstepsEnabled = true;
			break;
		case LocationProperty.control:
			this.Setcam_CullingMask(LayerMaskParameterList.instance.cathedralCullingMask);
			this.Setcam_ClippingDistance(3000);
			this.SetExteriorElements(true);
			this.fpsController.footstepsEnabled = true;
			break;
		case LocationProperty.turbines:
			this.Setcam_CullingMask(LayerMaskParameterList.instance.cathedralCullingMask);
			this.Setcam_ClippingDistance(2000);
			this.SetExteriorElements(true);
			this.fpsController.footstepsEnabled = true;
			break;
		case LocationProperty.machines:
		case LocationProperty.machines2:
			this.Setcam_CullingMask(LayerMaskParameterList.instance.cathedralCullingMask);
			this.Setcam_ClippingDistance(2000);
			this.SetExteriorElements(true);
			this.fpsController.footstepsEnabled = true;
			break;
		case LocationProperty.boiler:
			this.Setcam_CullingMask(LayerMaskParameterList.instance.cathedralCullingMask);
			this.Setcam_ClippingDistance(300);
			this.SetExteriorElements(false);
			this.fpsController.footstepsEnabled = true;
			break;
		case LocationProperty.kadik:
		case LocationProperty.library:
		case LocationProperty.roomJ:
		case LocationProperty.classroomScience:
		case LocationProperty.hermitage:
			this.Setcam_CullingMask(LayerMaskParameterList.instance.cathedralCullingMask);
			this.Setcam_ClippingDistance(400);
			this.SetExteriorElements(true);
			this.fpsController.footstepsEnabled = true;
			break;
		case LocationProperty.scanners:
			this.Setcam_CullingMask(LayerMaskParameterList.instance.scannersCullingMask);
			this.Setcam_ClippingDistance(60);
			this.SetExteriorElements(false);
			this.fpsController.footstepsEnabled = true;
			break;
		case LocationProperty.frontier:
			this.Setcam_CullingMask(LayerMaskParameterList.instance.everythingCullingMask);
			this.fpsController.SetJitter(true);
			this.Setcam_ClippingDistance(600);
			this.SetExteriorElements(false);
			if (this.volumetricLight_Cam)
			{
				this.volumetricLight_Cam.enabled = false;
			}
			this.cam.backgroundColor = ColorParameterList.instance.frontierSkyColor;
			this.cam.clearFlags = CameraClearFlags.SolidColor;
			// These GameScene objects are switched off only when the active scene is named
			// "GameScene"; in other scenes the frontier case skips this block.
			Scene activeScene = SceneManager.GetActiveScene();
			if (activeScene.name == "GameScene")
			{
				GameObject gameObject = GameScene.Instance.GetComponent<OptimizationManager>().RTCam_Vmap.gameObject;
				gameObject.GetComponent<Camera>().enabled = false;
				GameScene.Instance.lyokoMap.SetActive(false);
				GameScene.Instance.brain3D.SetActive(false);
				GameScene.Instance.fondDefilants.SetActive(false);
				GameScene.Instance.CamLocator_parent.SetActive(false);
			}
			this.fpsController.footstepsEnabled = false;
			break;
		case LocationProperty.cable:
			this.Setcam_CullingMask(LayerMaskParameterList.instance.cableCullingMask);
			this.Setcam_ClippingDistance(400);
			this.SetExteriorElements(false);
			this.fpsController.footstepsEnabled = false;
			break;
		case LocationProperty.superc:
			this.Setcam_CullingMask(LayerMaskParameterList.instance.defaultCullingMask);
			this.Setcam_ClippingDistance(60);
			this.SetExteriorElements(false);
			this.fpsController.footstepsEnabled = true;
			break;
		// Lab is the only case that turns the console's main camera and the always-active cameras
		// back on; the block after the switch turns them off for every other location.
		case LocationProperty.lab:
		{
			this.Setcam_CullingMask(LayerMaskParameterList.instance.defaultCullingMask);
			this.Setcam_ClippingDistance(60);
			Debug.Log("on réactive les RT cam des éléments toujours actifs de l'interface");
			CameraPupitreSwitch.Instance.mainCamera.enabled = true;
			foreach (Camera camera in GameScene.Instance.alwaysActiveCams)
			{
				camera.enabled = true;
			}
			LabRoomManager.Instance.holoManager.DelayedHoloCall();
			this.SetExteriorElements(false);
			this.fpsController.footstepsEnabled = true;
			break;
		}
		default:
			this.Setcam_CullingMask(LayerMaskParameterList.instance.defaultCullingMask);
			this.Setcam_ClippingDistance(1500);
			this.SetExteriorElements(false);
			this.fpsController.footstepsEnabled = true;
			break;
		}
		FactoryAmbianceManager.instance.OnPlayerLocationSet();
		// The cable location is the only one that leaves the CharacterController off.
		this.charaController.enabled = (_locationProperty != LocationProperty.cable);
		if (_locationProperty != LocationProperty.lab)
		{
			Debug.Log("on désactive les RT cam des éléments toujours actifs de l'interface");
			CameraPupitreSwitch.Instance.mainCamera.enabled = false;
			foreach (Camera alwaysActiveCam in GameScene.Instance.alwaysActiveCams)
			{
				alwaysActiveCam.enabled = false;
			}
		}
	}

	public void Setcam_ClippingDistance(int a)
	{
		this.cam.farClipPlane = (float)a;
	}

	public void Setcam_CullingMask(LayerMask a)
	{
		this.cam.cullingMask = a;
	}

	/// <summary>
	/// Exterior objects and global fog always switch together, so indoor locations lose both.
	/// </summary>
	public void SetExteriorElements(bool a)
	{
		RealWorldStage.instance.exteriorElements.SetActive(a);
		RenderSettings.fog = a;
	}

	/// <summary>
	/// Levels 0–2 turn the volumetric light off and 3–4 turn it on. Other values, or a missing
	/// volumetric light component, change nothing.
	/// </summary>
	public void SetQuality(int a)
	{
		switch (a)
		{
		case 0:
		{
			VolumetricLightRenderer volumetricLight_Cam = this.volumetricLight_Cam;
			if (volumetricLight_Cam == null)
			{
				return;
			}
			volumetricLight_Cam.enabled = false;
			return;
		}
		case 1:
		{
			VolumetricLightRenderer volumetricLight_Cam2 = this.volumetricLight_Cam;
			if (volumetricLight_Cam2 == null)
			{
				return;
			}
			volumetricLight_Cam2.enabled = false;
			return;
		}
		case 2:
		{
			VolumetricLightRenderer volumetricLight_Cam3 = this.volumetricLight_Cam;
			if (volumetricLight_Cam3 == null)
			{
				return;
			}
			volumetricLight_Cam3.enabled = false;
			return;
		}
		case 3:
		{
			VolumetricLightRenderer volumetricLight_Cam4 = this.volumetricLight_Cam;
			if (volumetricLight_Cam4 == null)
			{
				return;
			}
			volumetricLight_Cam4.enabled = true;
			return;
		}
		case 4:
		{
			VolumetricLightRenderer volumetricLight_Cam5 = this.volumetricLight_Cam;
			if (volumetricLight_Cam5 == null)
			{
				return;
			}
			volumetricLight_Cam5.enabled = true;
			return;
		}
		default:
			return;
		}
	}

	/// <summary>
	/// Turning this component off also stops Update, so Interact clicks and per-frame jitter
	/// updates stop until it is turned back on.
	/// </summary>
	public void ToggleControllers(bool onOff)
	{
		this.fpsController.enabled = onOff;
		base.enabled = onOff;
	}

	/// <summary>
	/// Sets both the Camera component and its GameObject, so one call fully hides or shows the
	/// view.
	/// </summary>
	public void EnableCam(bool onOff)
	{
		this.cam.enabled = onOff;
		this.cam.gameObject.SetActive(onOff);
	}

	/// <summary>
	/// Builds the same "obj_" keys that TeleportTo(LocationProperty) uses to find objects, with the
	/// same roomj and superc cases. closedElevator uses a plain word lookup, and none returns the
	/// literal "none".
	/// </summary>
	public static string GetLocationTranslation(LocationProperty _location)
	{
		if (_location == LocationProperty.none)
		{
			return "none";
		}
		if (_location == LocationProperty.superc)
		{
			return MSG.GetName("obj_superc");
		}
		if (_location == LocationProperty.kadik || _location == LocationProperty.roomJ)
		{
			return MSG.GetName("obj_roomj");
		}
		if (_location == LocationProperty.closedElevator)
		{
			return MSG.GetWord("elevator");
		}
		return MSG.GetName("obj_" + _location.ToString());
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public int GetAI_CoreCode() { return GetCurrentLevel(); }
    public int GetAI_CorePassword() { return GetCurrentLevel(); }
    public int GetDeactivateCode() { return GetCurrentLevel(); }
    public int GetFloorIndex() { return GetCurrentLevel(); }
    public int GetLevelIndex() { return GetCurrentLevel(); }
    public int GetTargetLevel() { return GetCurrentLevel(); }
    /// <summary>
    /// The 33 and 51 forms end cutscene control blocking, and the 47 and 62 forms start it.
    /// </summary>
    public static void __BB_OBFUSCATOR_33() { OnCutsceneEnded(); }
    public static void __BB_OBFUSCATOR_47() { OnCutsceneStarted(); }
    public static void __BB_OBFUSCATOR_51() { OnCutsceneEnded(); }
    public static void __BB_OBFUSCATOR_62() { OnCutsceneStarted(); }
    /// <summary>
    /// Every chair-leaving form forwards both flags unchanged, so each keeps LeaveChair's defaults
    /// of a one-second turn and a move to the chair exit marker.
    /// </summary>
    public void ExitChair(bool direct = false, bool andTeleportCloseChair = true) { LeaveChair(direct, andTeleportCloseChair); }
    public void GoOut_Lift(int elevatorLevel) { UpdateCam_FromInsideElevatorPos(elevatorLevel); }
    public void QuitChair(bool direct = false, bool andTeleportCloseChair = true) { LeaveChair(direct, andTeleportCloseChair); }
    public void SitOnChair() { GetOntoChair(); }
    public void StandFromChair(bool direct = false, bool andTeleportCloseChair = true) { LeaveChair(direct, andTeleportCloseChair); }
    public void StandUp(bool direct = false, bool andTeleportCloseChair = true) { LeaveChair(direct, andTeleportCloseChair); }
    public void StandUpFromChair(bool direct = false, bool andTeleportCloseChair = true) { LeaveChair(direct, andTeleportCloseChair); }
    public void TakeSeat() { GetOntoChair(); }
    public void __BB_OBFUSCATOR_0(bool direct = false, bool andTeleportCloseChair = true) { LeaveChair(direct, andTeleportCloseChair); }
    public void __BB_OBFUSCATOR_25(bool direct = false, bool andTeleportCloseChair = true) { LeaveChair(direct, andTeleportCloseChair); }
    public void __BB_OBFUSCATOR_27(bool direct = false, bool andTeleportCloseChair = true) { LeaveChair(direct, andTeleportCloseChair); }
    public void __BB_OBFUSCATOR_52(bool direct = false, bool andTeleportCloseChair = true) { LeaveChair(direct, andTeleportCloseChair); }
    /// <summary>
    /// These three forms only turn and place the player at the console; none of them seats the
    /// player or changes onChair.
    /// </summary>
    public void __BB_OBFUSCATOR_61() { FaceInterfaceScreen(); }
    public void __BB_OBFUSCATOR_74(bool onOff) { ToggleControllers(onOff); }
    public void __BB_OBFUSCATOR_82() { FaceInterfaceScreen(); }
    public void __BB_OBFUSCATOR_85() { GetOntoChair(); }
    public void __BB_OBFUSCATOR_88() { FaceInterfaceScreen(); }
    public int GetCurrentFloor() { return GetCurrentLevel(); }
    public int GetCurrentStage() { return GetCurrentLevel(); }
    public int GetFloor() { return GetCurrentLevel(); }
    public int GetLevel() { return GetCurrentLevel(); }
    public int __BB_OBFUSCATOR_1() { return GetCurrentLevel(); }
    public int __BB_OBFUSCATOR_9() { return GetCurrentLevel(); }
    public int __BB_OBFUSCATOR_38() { return GetCurrentLevel(); }
    /// <summary>
    /// Seats the player exactly like GetOntoChair, including turning off input and the
    /// CharacterController.
    /// </summary>
    public void BlockChairOppenent() { GetOntoChair(); }
    public void GetOffChair(bool direct = false, bool andTeleportCloseChair = true) { LeaveChair(direct, andTeleportCloseChair); }
    public void UpdateCamFromElevator(int elevatorLevel) { UpdateCam_FromInsideElevatorPos(elevatorLevel); }
    public void UpdateCamAlt_FromInsideElevatorPos(int elevatorLevel) { UpdateCam_FromInsideElevatorPos(elevatorLevel); }
    /// <summary>
    /// Same as TeleportTo with a target object, including standing the player up and the
    /// elevator-name check.
    /// </summary>
    public void MovePlayerTo(GameObject _object) { TeleportTo(_object); }
    /// <summary>
    /// Whatever the name, each of these forms only switches the blur post-process object on or off.
    /// </summary>
    public void AddStaticFilter(bool onOff) { AddScreenBlur(onOff); }
    public void CallFadeToPause(bool onOff) { AddScreenBlur(onOff); }
    public void CorruptionEffect(bool onOff) { AddScreenBlur(onOff); }
    public void MakeScreenDirty(bool onOff) { AddScreenBlur(onOff); }
    public void PartCamActivation(bool onOff) { AddScreenBlur(onOff); }
    public void SetTransition(bool onOff) { AddScreenBlur(onOff); }
    public void ToggleTransition(bool onOff) { AddScreenBlur(onOff); }
    /// <summary>
    /// Each of these passes its value to SetQuality, so the only effect is turning the volumetric
    /// light on for 3–4 and off for 0–2.
    /// </summary>
    public void ChangeAmbientOcclusion(int a) { SetQuality(a); }
    public void ChangeColors(int a) { SetQuality(a); }
    public void OnFullScreenChanged(int a) { SetQuality(a); }
    public void SetParamsForQuality(int a) { SetQuality(a); }
    public void TurnTourActivePar(int a) { SetQuality(a); }
    public void TurnTourPasActivePar(int a) { SetQuality(a); }
    public void TurnTourPasDescente(int a) { SetQuality(a); }
    public void _RefreshQualityLevel(int a) { SetQuality(a); }
    public void _UpdateAOIntesity(int a) { SetQuality(a); }
    public void setQualityOf3DBDEMwaterContre(int a) { SetQuality(a); }
}
