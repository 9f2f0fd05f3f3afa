/*
 * Each frame, circles this object around a world point taken from the target's position, re-aiming
 * only when the target changes.
 */
using UnityEngine;

public class CameraOrbitNew : MonoBehaviour
{
	public GameObject target;

	public GameObject lastTarget;

	public float speedMod = 1f;

	private Vector3 point;

	private void Update()
	{
		if (this.target != null)
		{
			if (this.lastTarget != this.target)
			{
				// The position is fixed here, so later target movement is not followed.
				this.point = this.target.transform.position;
				base.transform.LookAt(this.point);
				this.lastTarget = this.target;
			}
			// Spins 10 degrees per second times speedMod around the world vertical axis.
			base.transform.RotateAround(this.point, new Vector3(0f, 0.5f, 0f), 10f * Time.deltaTime * this.speedMod);
		}
	}

	private void Start()
	{
	}
}
