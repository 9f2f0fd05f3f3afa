// Stand-in for RTS Camera (RtsCamera, a strategy-view camera rig): follows a target by keeping its offset to it.
using UnityEngine;

[AddComponentMenu("Camera-Control/RtsCamera")]
public class RtsCamera : MonoBehaviour
{
	public GameObject FollowTarget { get; private set; }
	Vector3 offset;

	/// <summary>From now on the camera moves with the target; snap or not, it keeps its current offset.</summary>
	public void Follow(GameObject target, bool snap)
	{
		FollowTarget = target;
		if (target != null) offset = transform.position - target.transform.position;
	}

	void LateUpdate()
	{
		if (FollowTarget != null) transform.position = FollowTarget.transform.position + offset;
	}
}
