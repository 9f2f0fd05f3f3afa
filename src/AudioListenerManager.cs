/*
 * Turns this listener back on shortly after it is disabled, first switching the camera out of the
 * director.
 */
using UnityEngine;

public class AudioListenerManager : MonoBehaviour
{
	/// <summary>
	/// Shared by every instance, so only one re-activation is pending at a time.
	/// </summary>
	private static bool callForReactive;

	private void OnDisable()
	{
		Debug.Log("onDisable fallback audioListener to realPlayer");
		if ((bool)CameraPupitreSwitch.Instance && !callForReactive)
		{
			callForReactive = true;
			Invoke("ReActivate", 0.01f);
		}
	}

	private void ReActivate()
	{
		Debug.Log("re-activateListener");
		CameraPupitreSwitch.Instance.SwitchCameraOutDirector();
		base.gameObject.SetActive(true);
		callForReactive = false;
	}
}
