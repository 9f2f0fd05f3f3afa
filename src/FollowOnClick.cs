using UnityEngine;

/// <summary>
/// The RTS camera asset's click-to-follow script as the game changed it: the camera is handed in
/// by SetRtsCamera, and OnMouseDown is public so the game's own raycast clicks can call it.
/// </summary>
public class FollowOnClick : MonoBehaviour
{
	public RtsCamera RtsCamera;
	public bool Snap;
	/// <summary>The territory graph this element is shown on; LyokoGuide places its death effects in its followClickGraphElement.</summary>
	public Graphterritoire actualGraph;

	public void SetRtsCamera(RtsCamera rtsCamera)
	{
		RtsCamera = rtsCamera;
	}

	/// <summary>Makes the camera follow this object; without a camera set, the scene's one is looked up.</summary>
	public void OnMouseDown()
	{
		if (RtsCamera == null)
		{
			RtsCamera = FindObjectOfType<RtsCamera>();
		}
		if (RtsCamera == null)
		{
			Debug.LogError("FollowOnClick.OnClick - no RtsCamera instance found in this Scene!");
			return;
		}
		RtsCamera.Follow(gameObject, Snap);
	}
}
