/*
 * Logs lifecycle events for debugging in one of two modes: with no camera assigned it logs this
 * object's enable, disable and destroy, naming the parent when there is one; with a camera
 * assigned it polls each frame and logs only changes to that camera's enabled flag.
 */
using UnityEngine;

public class OnEnableDisableTester : MonoBehaviour
{

	public new Camera specificComponent;
	private bool lastComponentState;

	private void Start () {
		if (specificComponent == null) return;
		// Seeding the last state here keeps Update from logging the camera's starting state as a
		// change.
		lastComponentState = specificComponent.enabled;
	}

	private void OnEnable () {
		if (specificComponent != null) return;
		if (transform.parent) {
			Debug.Log ("ON ENABLE " + name + " || parent = " + transform.parent.name);
			return;
		}
		Debug.Log ("<color=magenta>ON ENABLE " + name + "</color>");
	}

	private void OnDisable () {
		if (specificComponent != null) return;
		if (transform.parent) {
			Debug.Log ("ON DISABLE " + name + " || parent = " + transform.parent.name);
			return;
		}
		Debug.Log ("<color=magenta>ON DISABLE " + name + "</color>");
	}

	private void Update () {
		if (specificComponent == null) return;
		if (specificComponent.enabled != lastComponentState) {
			lastComponentState = specificComponent.enabled;
			Debug.Log (lastComponentState ? "<color=magenta>ON ENABLE " + specificComponent.name + "</color>" : "<color=magenta>ON DISABLE " + specificComponent.name + "</color>");
		}
	}

	private void OnDestroy () {
		if (specificComponent != null) return;
		Debug.Log ("ON DESTROY " + name);
	}
}
