/*
 * Switches an Animator on the same GameObject to named states. Every method except the empty
 * constructor looks the Animator up with GetComponent and calls Play with one fixed state name.
 * The four Transform fields hold scene references assigned in the Inspector.
 */
using UnityEngine;

public class HubVmap : MonoBehaviour
{
	public Transform exitOrigin;

	public Transform exitTarget;

	public Transform enterOrigin;

	public Transform enterTarget;

	public HubVmap()
	{
	}

	/// <summary>
	/// The Animator is fetched on every call, so one added at runtime is found. If none is
	/// attached, GetComponent yields null and the Play call throws a NullReferenceException.
	/// </summary>
	public void PlayEmptyState()
	{
		base.GetComponent<Animator>().Play("");
	}

	/// <summary>
	/// Play switches states at once, with no blended transition.
	/// </summary>
	public void AnimerActivation()
	{
		base.GetComponent<Animator>().Play("vmapHub_activation");
	}

	public void PlayOffset2State()
	{
		base.GetComponent<Animator>().Play("_Offset2");
	}

	public void PlayColonState()
	{
		base.GetComponent<Animator>().Play(":");
	}

	public void PlayEndedState()
	{
		base.GetComponent<Animator>().Play(" ended");
	}

	public void PlayParamsState()
	{
		base.GetComponent<Animator>().Play("_Params");
	}

	public void PlayQualityState()
	{
		base.GetComponent<Animator>().Play("quality");
	}

	public void PlayZState()
	{
		base.GetComponent<Animator>().Play("_Z");
	}

	public void PlayDoorBottomState()
	{
		base.GetComponent<Animator>().Play("Door_bottom01");
	}

	public void PlayDstBlendState()
	{
		base.GetComponent<Animator>().Play("_DstBlend");
	}

	public void PlayAlphaState()
	{
		base.GetComponent<Animator>().Play("_Alpha");
	}

	public void PlayTeleportationState()
	{
		base.GetComponent<Animator>().Play("2DxFX/Standard/NewTeleportation2");
	}

	public void PlayOffsetYState()
	{
		base.GetComponent<Animator>().Play("_OffsetY");
	}

	public void PlayMeteoreErrorState()
	{
		base.GetComponent<Animator>().Play("error init Meteore for WelranixTerrestre");
	}

	public void PlayInjectionDetectorState()
	{
		base.GetComponent<Animator>().Play("Injection Detector");
	}

	/// <summary>
	/// This requests the same state as PlayAlphaState. With the default layer argument, Play uses
	/// the first layer that has a state of this name.
	/// </summary>
	public void PlayAlphaStateAgain()
	{
		base.GetComponent<Animator>().Play("_Alpha");
	}

	public void PlayCameraHelperState()
	{
		base.GetComponent<Animator>().Play("RTS CAMERA FOLLOW HELPER ISSUE");
	}
}
