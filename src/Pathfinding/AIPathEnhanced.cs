/*
 * Wraps a RichAI agent with setters and alias methods for speed, ground layers, searching and stop
 * distance, and keeps a destination-setter component that SetDestination aims at a target or back
 * at the agent itself. Each frame the agent stops once its path end is reached.
 */
namespace Pathfinding {
	using Pathfinding.Util;
	using UnityEngine;
	using UnityEngine.Events;

	/// <summary>
	/// A customized version of RichAI.
	/// </summary>
	public class AIPathEnhanced : RichAI {
		[HideInInspector] public AIDestinationSetter AI_Setter;

		public void DoFreezeInMidAir(bool onOff = true)
		{
			canMove = !onOff;
		}

		public void SetMaxSpeed(float _newSpeed)
		{
			maxSpeed = _newSpeed;
		}

		public void SetGroundMask(LayerMask _groundMask)
		{
			groundMask = _groundMask;
		}

		public void SetSearching(bool onOff)
		{
			canSearch = onOff;
		}

		public void Set_EndReachDistance(float _newEndReachDistance)
		{
			endReachedDistance = _newEndReachDistance;
		}

		public override void OnEnable()
		{
			Debug.Log("on enable AI for "+gameObject.name);
			base.OnEnable();
		}
		
		public void Update()
		{
			base.Update();
			// Runs after base.Update, so the agent halts on arrival and moves again once a new
			// path leaves the end unreached.
			isStopped = reachedEndOfPath;
		}

		public void SetDestination(Transform t = null)
		{
			// A null target aims the setter at this transform, the spot the agent already
			// occupies.
			if (t == null)
				AI_Setter.target = transform;
			else
				AI_Setter.target = t;
		}

		public void Awake()
		{
			base.Awake();
			// Reuses an existing setter before adding one, so SetDestination has a setter after
			// Awake.
			if (AI_Setter == null)
				AI_Setter = GetComponent<AIDestinationSetter>();
			if (AI_Setter == null)
				AI_Setter = gameObject.AddComponent<AIDestinationSetter>();
		}

		public override void OnDisable()
		{
			Debug.Log("on disable AI for "+gameObject.name);
			base.OnDisable();
		}
		/// <summary>The layers the agent walks on (its ground mask).</summary>
		public LayerMask collidesOn { get { return groundMask; } set { SetGroundMask(value); } }
		public void SetWalkSpeed(float _newSpeed) { SetMaxSpeed(_newSpeed); }
		public void SetRideSpeed(float _newSpeed) { SetMaxSpeed(_newSpeed); }
		public void UnlockPathfinding(bool onOff) { SetSearching(onOff); }
	}
}
