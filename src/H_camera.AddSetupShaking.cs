/*
 * Static helpers change the current camera's shake strength by adding to it or raising it to a
 * floor.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour {
	
	public static void AddShaking(float powerDefault30) {
		CurCamera.CamShk+=powerDefault30;
	}
	public static void SetupShaking(float powerDefault20) {
		// Only raises the value, so a shake of 25 stays 25 when given 20.
		if(CurCamera.CamShk<powerDefault20)CurCamera.CamShk=powerDefault20;
	}
}
