/*
 * Each frame, reads keyboard input to switch the active camera by name, shake it or toggle its
 * control lock, applies accelerometer tilt to the current camera's yaw, places a 3D cursor and
 * swings a truck back and forth.
 */
using UnityEngine;

public class Sample : MonoBehaviour {

  public GameObject Cursor3D;
  public GameObject DriftingTruck;
  float DriftTimer = 0;



  void Update () {
    if (Input.GetKeyDown(KeyCode.Alpha1))
    {
      H_camera.ChangeCamera("mainCamera");
    }
    if (Input.GetKeyDown(KeyCode.Alpha2))
    {
      H_camera.ChangeCamera("Cam_View");
    }
    if (Input.GetKeyDown(KeyCode.Alpha3))
    {
      H_camera.ChangeCamera("Cam_View1");
    }
    if (Input.GetKeyDown(KeyCode.Alpha4))
    {
      H_camera.ChangeCamera("Cam_View2");
    }
    if (Input.GetKeyDown(KeyCode.Alpha5))
    {
      H_camera.ChangeCamera("Camera_Strategic");
    }
    if (Input.GetKeyDown(KeyCode.Alpha6))
    {
      H_camera.ChangeCamera("Camera_Shooter");
    }
    if (Input.GetKeyDown(KeyCode.Alpha7))
    {
      H_camera.ChangeCamera("Camera_Platformer");
    }
    if (Input.GetKeyDown(KeyCode.Alpha8))
    {
      H_camera.ChangeCamera("Camera_Targeted");
    }
    if (Input.GetKeyDown(KeyCode.Space))
    {
      H_camera.ShakeOnce(60f);
    }
    if (Input.GetKeyDown(KeyCode.Q))
    {
      H_camera.CurCamera.LockCameraControl = !H_camera.CurCamera.LockCameraControl;
    }
    // GetKey is true on every frame the key is held, so the shake repeats.
    if(Input.GetKey(KeyCode.E)){
      H_camera.ShakeRegular(30);
    }

    // The tilt is subtracted each frame, so yaw keeps turning while the device stays tilted.
    if (H_input.Use_Accelerometr) H_camera.CurCamera.Rot_Y -= H_input.Accelerometr_Tilt * 2f;
    
    Cursor3D.transform.position = H_input.PlaneIntersect[0];

    // At 1.7 radians per second, one full swing takes about 3.7 seconds.
    DriftTimer = DriftTimer + Time.deltaTime * 1.7f;
    // The angle runs from (−1−0.4)·15 = −21° to (1−0.4)·15 = 9°, so the swing leans to the
    // negative side.
    DriftingTruck.transform.rotation = Quaternion.Euler(0, (Mathf.Sin(DriftTimer) - 0.4f) * 15f, 0);
  }
  void Start () {
    
	}
}
