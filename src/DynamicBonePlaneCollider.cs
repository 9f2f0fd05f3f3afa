/*
 * Keeps particles on one side of an infinite plane set by the component's transform, and draws
 * that plane's normal in the editor. The plane passes through m_Center mapped to world space and
 * faces along the transform axis that m_Direction picks, with world up as the fallback. Collide
 * takes a particle's signed distance to the plane and, depending on m_Bound, projects a particle
 * that is on the wrong side back onto the plane by writing through the ref position. Each of the
 * other overrides repeats these steps with its own pair of distance thresholds in place of zero.
 * The class holds no state of its own, so every call reads the transform again.
 */
using UnityEngine;

/// <summary>
/// Puts the component under this path in the editor's Add Component menu.
/// </summary>
[AddComponentMenu("Dynamic Bone/Dynamic Bone Plane Collider")]
public class DynamicBonePlaneCollider : DynamicBoneColliderBase
{
	/// <summary>
	/// Editor-only preview that draws a one-unit line from the plane's world-space center along its
	/// normal, so the facing side can be seen in the scene view.
	/// </summary>
	private void OnDrawGizmosSelected()
	{
		// A disabled component draws nothing, which keeps the gizmo in line with whether the
		// collider takes part at all.
		if (!base.enabled)
		{
			return;
		}
		// The colour marks the mode: yellow when particles are kept on the normal side (Outside),
		// and magenta for the other bound.
		if (base.m_Bound == Bound.Outside)
		{
			Gizmos.color = Color.yellow;
		}
		else
		{
			Gizmos.color = Color.magenta;
		}
		// Starts from world up so a direction value outside X, Y and Z still gives a usable
		// normal. This is the same fallback Collide uses.
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		// TransformPoint applies position, rotation and scale to the local m_Center. The normal
		// uses the transform's unit axes, so scale changes where the plane sits but not its
		// facing.
		Vector3 vector = base.transform.TransformPoint(this.m_Center);
		Gizmos.DrawLine(vector, vector + a);
	}

	public DynamicBonePlaneCollider()
	{
	}

	private void OnValidate()
	{
	}

	/// <summary>
	/// Pushes a particle back onto the plane when it lies on the forbidden side. Nothing is
	/// returned; the result is written into particlePosition.
	/// </summary>
	public override void Collide(ref Vector3 particlePosition, float particleRadius)
	{
		// The normal must be picked the same way as in OnDrawGizmosSelected, or the drawn line
		// would not match the side that is enforced.
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		// The sign of the distance is positive on the side the normal points to and negative
		// behind it, and Plane normalizes the normal it is given. Example: normal up, center at y
		// = 0, particle at y = -0.3 gives a distance of -0.3.
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		// Outside keeps particles at distance 0 or more. The other bound keeps them at 0 or less.
		// A particle lying exactly on the plane is never moved, because both tests are strict.
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 0f)
			{
				// Subtracting normal times distance projects the point onto the plane, because the
				// normal is unit length. Example: with d = -0.3 the position moves up by 0.3 and
				// lands at y = 0, so the distance becomes 0.
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 0f)
		{
			// Mirrors the Outside case. A particle 0.2 in front of the plane moves back by 0.2 and
			// ends on the plane.
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Same steps as Collide with thresholds 870 and 1703. Under Outside, a particle at distance
	/// 500 is below 870 and is projected onto the plane, while one at 900 stays. Under the other
	/// bound, only distances above 1703 are pulled back to the plane.
	/// </summary>
	public override void __BB_OBFUSCATOR_7(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		// Keeping the plane in a local changes nothing; the distance is the same signed value used
		// elsewhere.
		Plane plane = new Plane(a, point);
		float distanceToPoint = plane.GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 870f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1703f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 1547 and 310. Under Outside, a particle at distance 1000 is projected onto the
	/// plane. Under the other bound, a particle at 400 is above 310 and is also moved to distance
	/// 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_8(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 1547f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 310f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 52 and 779. Under Outside, a particle at 40 is below 52 and ends on the plane,
	/// while one at 60 stays. Under the other bound, only distances above 779 move.
	/// </summary>
	public override void __BB_OBFUSCATOR_9(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 52f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 779f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 1112 and 1760. Under Outside, any distance below 1112, on either side of the
	/// plane, is projected to 0. Under the other bound, only distances above 1760 move.
	/// </summary>
	public override void __BB_OBFUSCATOR_13(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 1112f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1760f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 969 and 142. Under Outside, distance 500 moves to 0. Under the other bound,
	/// distance 150 exceeds 142 and also moves to 0, while 100 stays.
	/// </summary>
	public override void __BB_OBFUSCATOR_20(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 969f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 142f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 970 and 1817. Under Outside, distance 969 moves onto the plane and 971 stays.
	/// Under the other bound, distances above 1817 move.
	/// </summary>
	public override void __BB_OBFUSCATOR_21(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 970f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1817f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 1902 and 1925. Under Outside, distances below 1902 go to 0. Under the other
	/// bound, only distances above 1925 move, so 1910 stays under either bound.
	/// </summary>
	public override void __BB_OBFUSCATOR_23(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 1902f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1925f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 733 and 882. Under Outside, distance 700 is projected onto the plane. Under the
	/// other bound, distance 900 is above 882 and is projected too.
	/// </summary>
	public override void __BB_OBFUSCATOR_24(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 733f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 882f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 542 and 841. Under Outside, distance 540 moves to 0 and 600 stays. Under the
	/// other bound, distance 850 moves and 800 stays.
	/// </summary>
	public override void __BB_OBFUSCATOR_29(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 542f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 841f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 57 and 1576. Under Outside, distance 50 is projected onto the plane. Under the
	/// other bound, only distances above 1576 change.
	/// </summary>
	public override void __BB_OBFUSCATOR_32(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 57f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1576f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 270 and 1439. Under Outside, distance 200 goes to 0. Under the other bound,
	/// distance 1500 exceeds 1439 and goes to 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_39(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 270f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1439f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 790 and 1501. Under Outside, distance 780 moves onto the plane. Under the other
	/// bound, distance 1500 stays and 1502 moves.
	/// </summary>
	public override void __BB_OBFUSCATOR_41(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 790f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1501f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 225 and 1782. Under Outside, distance 224 goes to 0 and 226 stays. Under the
	/// other bound, only distances above 1782 move.
	/// </summary>
	public override void __BB_OBFUSCATOR_44(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 225f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1782f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 8 and 1510. Under Outside, distance 5 is projected onto the plane and 10 stays.
	/// Under the other bound, distances above 1510 move.
	/// </summary>
	public override void __BB_OBFUSCATOR_45(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 8f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1510f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 1112 and 1188. Under Outside, distance 1100 moves to 0. Under the other bound,
	/// distance 1150 stays and 1200 moves.
	/// </summary>
	public override void __BB_OBFUSCATOR_47(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 1112f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1188f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 957 and 379. Under Outside, distance 900 moves to 0. Under the other bound,
	/// distance 400 exceeds 379 and also moves to 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_48(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 957f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 379f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 581 and 1360. Under Outside, distance 580 is projected onto the plane. Under the
	/// other bound, distance 1400 is projected.
	/// </summary>
	public override void __BB_OBFUSCATOR_55(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 581f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1360f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 783 and 868. Under Outside, distance 780 moves to 0. Under the other bound, 860
	/// stays and 870 moves to 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_57(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 783f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 868f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 421 and 1989. Under Outside, distance 400 goes to 0. Under the other bound, only
	/// distances above 1989 change.
	/// </summary>
	public override void __BB_OBFUSCATOR_58(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 421f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1989f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 1028 and 1743. Under Outside, distance 1000 moves onto the plane. Under the other
	/// bound, distance 1750 moves.
	/// </summary>
	public override void __BB_OBFUSCATOR_59(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 1028f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1743f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 800 and 1107. Under Outside, distance 799 goes to 0 and 800 stays, since the test
	/// is strict. Under the other bound, distances above 1107 move.
	/// </summary>
	public override void __BB_OBFUSCATOR_62(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 800f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1107f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 1806 and 1568. Under Outside, distance 1700 moves to 0. Under the other bound,
	/// distance 1600 exceeds 1568 and moves as well.
	/// </summary>
	public override void __BB_OBFUSCATOR_64(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 1806f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1568f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 1494 and 1208. Under Outside, distance 1300 goes to 0. Under the other bound,
	/// distance 1300 also goes to 0, because it is above 1208.
	/// </summary>
	public override void __BB_OBFUSCATOR_66(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 1494f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1208f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 366 and 1404. Under Outside, distance 300 is projected onto the plane. Under the
	/// other bound, only distances above 1404 move.
	/// </summary>
	public override void __BB_OBFUSCATOR_70(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 366f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 1404f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}

	/// <summary>
	/// Thresholds 890 and 764. Under Outside, distance 800 moves to 0. Under the other bound,
	/// distance 800 is above 764 and moves to 0 too.
	/// </summary>
	public override void __BB_OBFUSCATOR_74(ref Vector3 particlePosition, float particleRadius)
	{
		Vector3 a = Vector3.up;
		switch (m_Direction)
		{
		case Direction.X:
			a = base.transform.right;
			break;
		case Direction.Y:
			a = base.transform.up;
			break;
		case Direction.Z:
			a = base.transform.forward;
			break;
		}
		Vector3 point = base.transform.TransformPoint(this.m_Center);
		float distanceToPoint = new Plane(a, point).GetDistanceToPoint(particlePosition);
		if (base.m_Bound == Bound.Outside)
		{
			if (distanceToPoint < 890f)
			{
				particlePosition -= a * distanceToPoint;
			}
		}
		else if (distanceToPoint > 764f)
		{
			particlePosition -= a * distanceToPoint;
		}
	}
}
