// Stand-in for RTS Camera (RtsCamera, a strategy-view camera rig): follows a target by keeping its offset to it.
using UnityEngine;

[AddComponentMenu("Camera-Control/RtsCamera")]
public class RtsCamera : MonoBehaviour
{
	public Transform FollowTarget { get; private set; }
	Vector3 offset;

	/// <summary>From now on the camera moves with the target; snap or not, it keeps its current offset.</summary>
	public void Follow(Transform target, bool snap)
	{
		FollowTarget = target;
		if (target != null) offset = transform.position - target.position;
	}

	public void Follow(GameObject target, bool snap) => Follow(target != null ? target.transform : null, snap);

	public bool IsFollowing => FollowTarget != null;
	public void EndFollow() => FollowTarget = null;
	/// <summary>Switches the rig between its top-down and its 3D view.</summary>
	public bool view3d { get; private set; }
	public void switch3d() => view3d = !view3d;

	void LateUpdate()
	{
		if (FollowTarget != null) transform.position = FollowTarget.position + offset;
	}
}
