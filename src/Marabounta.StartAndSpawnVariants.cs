/*
 * Grows copies of the prefab g around entries of a shared static list, handling one entry per
 * call. Each SpawnAroundParticle method reads the entry at the static cursor index. It casts four
 * downward rays around that entry and spawns a copy wherever the first layer mask is hit and a
 * second mask is not. After each call the cursor moves on by one, and when it reaches the end it
 * wraps and the list is re-sorted. The list, cursor, current entry, counter and ray settings are
 * all static, so every instance and every variant steps through the same list. Start and the
 * ScheduleGeneration methods set up repeating by-name calls on the speedGeneration period, each
 * with its own first delay.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Marabounta : MonoBehaviour
{
	/// <summary>
	/// Handles at most one list entry per call. The shared cursor picks the entry, up to four
	/// prefab copies may be spawned around it, and the cursor then advances, so repeated calls
	/// sweep the list.
	/// </summary>
	public void SpawnAroundParticle13()
	{
		// Upper guard: if index is already above Count, the whole body is skipped and index is not
		// advanced, so the cursor stays where it is.
		if (Marabounta.index <= Marabounta.liste.Count)
		{
			// Wrap step. Count is one past the last valid position, so reaching it restarts the
			// cursor at 1 and re-sorts the list with the element type's default comparison. For
			// example, with Count 5 and index 5, index becomes 1, liste[1] is read, and index ends
			// the call at 2.
			if (Marabounta.index == Marabounta.liste.Count)
			{
				Marabounta.index = 1;
				Marabounta.liste.Sort();
			}
			// After the wrap, index is below Count, so with two or more entries liste[index] is in
			// range as long as index is not negative. With fewer entries nothing is read, but the
			// cursor still advances.
			if (Marabounta.liste.Count > 1)
			{
				Marabounta.currentParticule = Marabounta.liste[Marabounta.index];
				// Entries flagged alreadyTested are skipped without probing, and the cursor still
				// moves past them. nbTotal must be under this method's fixed bound for any probing
				// to happen. Both values are only read here, never changed.
				if (!Marabounta.currentParticule.alreadyTested && Marabounta.nbTotal < 4294967250U)
				{
					// Each offset is a local axis scaled by a fixed length and turned into world
					// space by TransformDirection. That call applies the entry's rotation but not
					// its scale, so the four probes turn with the entry. With identity rotation,
					// forwardOffset is (0,0,1409).
					Vector3 forwardOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.forward * 1409f);
					Vector3 backOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.back * 656f);
					Vector3 leftOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.left * 300f);
					Vector3 rightOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.right * 1261f);
					// World-space shift added to every probe origin after rotation, so it does not
					// turn with the entry. Its height is offsetRayTest. For an unrotated entry at
					// the world origin, the forward probe starts at (1859, offsetRayTest, 1940).
					Vector3 rayOffset = new Vector3(1859f, Marabounta.offsetRayTest, 531f);
					RaycastHit raycastHit;
					// First test for each probe: a downward ray of length lengthRayTest against
					// one mask. raycastHit is shared by all four probes, and each probe reads its
					// distance only inside the branch where its own cast just filled it.
					if (Physics.Raycast(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"_SrcBlend"
					})))
					{
						// Second cast from the same origin against another mask, without hit data.
						// A copy is spawned only when the first mask is hit and this mask is not
						// hit within the same length.
						if (!Physics.Raycast(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"mainAxis"
						})))
						{
							// Debug.DrawLine is a visual aid only, using its default one-frame
							// duration. Blue marks a probe that spawned.
							Debug.DrawLine(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 882f, Color.blue);
							// The origin plus Vector3.down times the hit distance is the hit point
							// itself, because the ray direction has unit length. For example, a
							// hit at distance 10 spawns at height offsetRayTest minus 10, and the
							// copy of g gets no rotation.
							UnityEngine.Object.Instantiate<GameObject>(this.g, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							// Red marks a probe whose first mask was hit but whose second mask
							// blocked it; nothing is spawned.
							Debug.DrawLine(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 650f, Color.red);
						}
					}
					// Back probe. Its second cast uses Vector3.down, which equals -Vector3.up, so
					// the test matches the other probes.
					if (Physics.Raycast(backOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						""
					})))
					{
						if (!Physics.Raycast(backOffset + Marabounta.currentParticule.transform.position + rayOffset, Vector3.down, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"terraAdelie"
						})))
						{
							Debug.DrawLine(backOffset + Marabounta.currentParticule.transform.position + rayOffset, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 910f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(backOffset + Marabounta.currentParticule.transform.position + rayOffset, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1837f, Color.red);
						}
					}
					// Left probe. The four probes are independent, so one entry can yield anywhere
					// from zero to four new objects in a single call.
					if (Physics.Raycast(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"VolumeLightBuffer"
					})))
					{
						if (!Physics.Raycast(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"_BlendOp"
						})))
						{
							Debug.DrawLine(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1297f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1655f, Color.red);
						}
					}
					// Right probe, the last of the four; its result does not affect the cursor
					// step below.
					if (Physics.Raycast(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						""
					})))
					{
						if (!Physics.Raycast(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"_SrcBlend"
						})))
						{
							Debug.DrawLine(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 0f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1280f, Color.red);
						}
					}
				}
			}
			// Runs whenever the upper guard passed, whether or not an entry was read or anything
			// spawned, so skipped entries also use up one call.
			Marabounta.index++;
		}
	}

	/// <summary>
	/// Unity calls Start once before the first frame update. It schedules TimerListener by name
	/// with no first delay, then every speedGeneration seconds. Because the name is resolved at run
	/// time, renaming that method breaks the schedule without a compile error.
	/// </summary>
	private void Start()
	{
		base.InvokeRepeating("TimerListener", 0f, this.speedGeneration);
	}

	/// <summary>
	/// This variant follows the same four-probe pattern with different offsets and layer names. It
	/// needs at least two elements before reading from the list.
	/// </summary>
	public void SpawnAroundParticle18()
	{
		// Same cursor handling as SpawnAroundParticle13: the body is skipped past Count, and at
		// Count the cursor wraps to 1 and the list is re-sorted.
		if (Marabounta.index <= Marabounta.liste.Count)
		{
			if (Marabounta.index == Marabounta.liste.Count)
			{
				Marabounta.index = 1;
				Marabounta.liste.Sort();
			}
			if (Marabounta.liste.Count > 1)
			{
				Marabounta.currentParticule = Marabounta.liste[Marabounta.index];
				// This variant uses its own bound on nbTotal. Entries already flagged as tested
				// are passed over, but the cursor still advances.
				if (!Marabounta.currentParticule.alreadyTested && Marabounta.nbTotal < 4294967260U)
				{
					// With identity rotation, this forward offset is (0,0,228). Adding rayOffset
					// puts the forward probe at (1020, offsetRayTest, 1343) relative to the
					// entry's position.
					Vector3 forwardOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.forward * 228f);
					Vector3 backOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.back * 594f);
					Vector3 leftOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.left * 477f);
					Vector3 rightOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.right * 908f);
					Vector3 rayOffset = new Vector3(1020f, Marabounta.offsetRayTest, 1115f);
					RaycastHit raycastHit;
					// raycastHit is filled here and reused by the three later probes. Each probe
					// reads only the distance from its own first cast.
					if (Physics.Raycast(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"__b"
					})))
					{
						if (!Physics.Raycast(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"#02C85F"
						})))
						{
							Debug.DrawLine(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1015f, Color.blue);
							// Spawns on the hit point of the first cast, since the origin plus
							// unit-down times the distance lands exactly there.
							UnityEngine.Object.Instantiate<GameObject>(this.g, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1990f, Color.red);
						}
					}
					// Back probe, which follows the same two-mask rule: hit the first mask, miss
					// the second.
					if (Physics.Raycast(backOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"_DstBlend"
					})))
					{
						if (!Physics.Raycast(backOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"WaitLeaveEnd"
						})))
						{
							Debug.DrawLine(backOffset + Marabounta.currentParticule.transform.position + rayOffset, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1647f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(backOffset + Marabounta.currentParticule.transform.position + rayOffset, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1812f, Color.red);
						}
					}
					// Left probe, 477 units along the entry's local left before the fixed world
					// shift is added.
					if (Physics.Raycast(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"Light"
					})))
					{
						if (!Physics.Raycast(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"Base Layer"
						})))
						{
							Debug.DrawLine(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 372f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1216f, Color.red);
						}
					}
					// Right probe. Only probes that pass both casts add an object, so the number
					// of copies per call varies with the scene.
					if (Physics.Raycast(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"firewall"
					})))
					{
						if (!Physics.Raycast(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							""
						})))
						{
							Debug.DrawLine(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 581f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1725f, Color.red);
						}
					}
				}
			}
			// Moves the cursor by one after any call that passed the upper guard, keeping the
			// sweep in step with other variants that share index.
			Marabounta.index++;
		}
	}

	private void EmptyStep117()
	{
	}

	/// <summary>
	/// Schedules the method named by this string. The first call comes after 1233 seconds, then one
	/// every speedGeneration seconds. The name is looked up on this component at run time, so it
	/// must match a Marabounta method for any call to happen.
	/// </summary>
	private void ScheduleGeneration4()
	{
		base.InvokeRepeating(" : ", 1233f, this.speedGeneration);
	}

	private void EmptyStep95()
	{
	}

	public void SpawnAroundParticle86()
	{
		// Same guard and wrap-to-1 step as the other variants. Because index is static, a call to
		// any variant moves the cursor for all of them.
		if (Marabounta.index <= Marabounta.liste.Count)
		{
			if (Marabounta.index == Marabounta.liste.Count)
			{
				Marabounta.index = 1;
				Marabounta.liste.Sort();
			}
			if (Marabounta.liste.Count > 1)
			{
				Marabounta.currentParticule = Marabounta.liste[Marabounta.index];
				// This variant has its own nbTotal bound. Tested entries are skipped without
				// casting any rays.
				if (!Marabounta.currentParticule.alreadyTested && Marabounta.nbTotal < 4294967254U)
				{
					// With identity rotation, the forward probe starts at (251, offsetRayTest,
					// 3055) relative to the entry: forwardOffset (0,0,1807) plus rayOffset (251,
					// offsetRayTest, 1248).
					Vector3 forwardOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.forward * 1807f);
					Vector3 backOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.back * 1344f);
					Vector3 leftOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.left * 729f);
					Vector3 rightOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.right * 1667f);
					Vector3 rayOffset = new Vector3(251f, Marabounta.offsetRayTest, 1248f);
					RaycastHit raycastHit;
					// The first mask decides whether a probe can spawn at all. On a hit,
					// raycastHit.distance gives how far below the origin the copy goes.
					if (Physics.Raycast(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"\nPARAMETERS for: "
					})))
					{
						if (!Physics.Raycast(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"_Alpha"
						})))
						{
							Debug.DrawLine(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1888f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1529f, Color.red);
						}
					}
					if (Physics.Raycast(backOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"_OffsetX"
					})))
					{
						// Vector3.down is the same direction as -Vector3.up, so this back-probe
						// check matches the others.
						if (!Physics.Raycast(backOffset + Marabounta.currentParticule.transform.position + rayOffset, Vector3.down, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"_2dxFX_FireTXT"
						})))
						{
							Debug.DrawLine(backOffset + Marabounta.currentParticule.transform.position + rayOffset, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1868f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(backOffset + Marabounta.currentParticule.transform.position + rayOffset, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1905f, Color.red);
						}
					}
					if (Physics.Raycast(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"_Intensity"
					})))
					{
						// The second mask acts as a blocker. Any hit on it within lengthRayTest
						// turns the probe red and prevents spawning.
						if (!Physics.Raycast(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"annulerV"
						})))
						{
							Debug.DrawLine(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 734f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 349f, Color.red);
						}
					}
					if (Physics.Raycast(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"RTCam_Vmap"
					})))
					{
						// Right probe's blocking check. A copy is spawned only if this cast finds
						// nothing.
						if (!Physics.Raycast(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							": "
						})))
						{
							Debug.DrawLine(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 366f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1451f, Color.red);
						}
					}
				}
			}
			// The cursor advances even when the list was too short to read, matching the other
			// variants.
			Marabounta.index++;
		}
	}

	/// <summary>
	/// Repeats the named method every speedGeneration seconds, starting after 951 seconds.
	/// </summary>
	private void ScheduleGeneration50()
	{
		base.InvokeRepeating("_DistanceX", 951f, this.speedGeneration);
	}

	/// <summary>
	/// Same scheduling pattern with a 112-second first delay. Each call to a ScheduleGeneration
	/// method adds another independent repeating schedule.
	/// </summary>
	private void ScheduleGeneration54()
	{
		base.InvokeRepeating("-", 112f, this.speedGeneration);
	}

	/// <summary>
	/// This variant wraps the cursor to 0 instead of 1 and needs only one entry, so the first
	/// position is included in every pass.
	/// </summary>
	public void SpawnAroundParticle87()
	{
		if (Marabounta.index <= Marabounta.liste.Count)
		{
			if (Marabounta.index == Marabounta.liste.Count)
			{
				// For example, with Count 3 and index 3, the cursor resets to 0, the list is
				// sorted, liste[0] is read, and index ends the call at 1.
				Marabounta.index = 0;
				Marabounta.liste.Sort();
			}
			// A single entry is enough here. After the wrap, index is below Count, so liste[index]
			// is in range unless index is negative.
			if (Marabounta.liste.Count > 0)
			{
				Marabounta.currentParticule = Marabounta.liste[Marabounta.index];
				// Spawning is allowed only while nbTotal is under this variant's bound and the
				// entry is not flagged alreadyTested.
				if (!Marabounta.currentParticule.alreadyTested && Marabounta.nbTotal < 4294967147U)
				{
					// The right offset is only 13 units, so that probe starts close to the entry's
					// own position plus rayOffset. The back offset reaches 1700 units.
					Vector3 forwardOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.forward * 1425f);
					Vector3 backOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.back * 1700f);
					Vector3 leftOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.left * 103f);
					Vector3 rightOffset = Marabounta.currentParticule.transform.TransformDirection(Vector3.right * 13f);
					Vector3 rayOffset = new Vector3(1265f, Marabounta.offsetRayTest, 1083f);
					RaycastHit raycastHit;
					// The forward probe must hit the first mask within lengthRayTest before its
					// second mask is checked.
					if (Physics.Raycast(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"marshallislands"
					})))
					{
						if (!Physics.Raycast(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"windowedModeToggle"
						})))
						{
							Debug.DrawLine(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 671f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(forwardOffset + Marabounta.currentParticule.transform.position + rayOffset, forwardOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 170f, Color.red);
						}
					}
					if (Physics.Raycast(backOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"'"
					})))
					{
						if (!Physics.Raycast(backOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"lyokog"
						})))
						{
							Debug.DrawLine(backOffset + Marabounta.currentParticule.transform.position + rayOffset, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 128f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(backOffset + Marabounta.currentParticule.transform.position + rayOffset, backOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1536f, Color.red);
						}
					}
					if (Physics.Raycast(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"glassesJeremy"
					})))
					{
						// This second cast uses Vector3.down, which has the same direction as
						// -Vector3.up in the other probes.
						if (!Physics.Raycast(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, Vector3.down, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"overboard"
						})))
						{
							Debug.DrawLine(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 136f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(leftOffset + Marabounta.currentParticule.transform.position + rayOffset, leftOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1939f, Color.red);
						}
					}
					// Right probe; as with the others, a hit on the first mask alone is not enough
					// to spawn.
					if (Physics.Raycast(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, out raycastHit, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
					{
						"carreVertAnm"
					})))
					{
						if (!Physics.Raycast(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, -Vector3.up, Marabounta.lengthRayTest, LayerMask.GetMask(new string[]
						{
							"_BlendOp"
						})))
						{
							Debug.DrawLine(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 298f, Color.blue);
							UnityEngine.Object.Instantiate<GameObject>(this.g, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * raycastHit.distance, Quaternion.identity);
						}
						else
						{
							Debug.DrawLine(rightOffset + Marabounta.currentParticule.transform.position + rayOffset, rightOffset + Marabounta.currentParticule.transform.position + rayOffset + Vector3.down * 1923f, Color.red);
						}
					}
				}
			}
			// Advances the shared cursor; the next call to any variant reads the following entry.
			Marabounta.index++;
		}
	}

	private void ScheduleGeneration78()
	{
		// Schedules the named method to repeat every speedGeneration seconds, with a first delay
		// of 1843 seconds. The name must match a method on this component for the calls to take
		// place.
		base.InvokeRepeating("attaqueTrop basse sur la tour", 1843f, this.speedGeneration);
	}

	private void EmptyStep27()
	{
	}

	private void EmptyStep25()
	{
	}
}
