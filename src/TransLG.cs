/*
 * Plays the looping ContinousRotation animation on RotatorContainer and forwards the scan-end
 * signal to ActionsF.transition.
 */
using UnityEngine;

public class TransLG : MonoBehaviour
{
	public Animator RotatorContainer;

	public GameObject LGModel;

	public Light pl;

	public void StopRotation()
	{
		// Rewinds to time 0 before zeroing speed, so the model freezes at its start pose.
		RotatorContainer.Play("ContinousRotation", -1, 0f);
		RotatorContainer.speed = 0f;
	}

	public void StartRotationNoRewind()
	{
		RotatorContainer.Play("ContinousRotation");
		RotatorContainer.speed = 1f;
	}

	public void EndAnimScan()
	{
		ActionsF.transition.EndAnimScan();
	}

	public void StartRotation()
	{
		RotatorContainer.Play("ContinousRotation", -1, 0f);
		RotatorContainer.speed = 1f;
	}
}
