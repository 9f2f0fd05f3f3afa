// Stand-in for A* Pathfinding Project (Pathfinding, Pathfinding.RVO): agents walk a straight path to their destination at maxSpeed.
using UnityEngine;

namespace Pathfinding
{
	public abstract class VersionedMonoBehaviour : MonoBehaviour
	{
		protected virtual void Awake() { }
	}

	/// <summary>Movement shared by RichAI and AIPath: each Update the agent steps toward the end of its (straight) path.</summary>
	public abstract class AIBase : VersionedMonoBehaviour
	{
		public float maxSpeed = 1f;
		public float endReachedDistance = 0.2f;
		public bool canMove = true, canSearch = true;
		public Vector3 gravity = new Vector3(0f, -9.81f, 0f);
		public LayerMask groundMask = -1;
		public Vector3 prevPosition1, prevPosition2;
		public bool isStopped { get; set; }
		/// <summary>Infinite components mean no destination.</summary>
		public Vector3 destination { get; set; } = new Vector3(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity);
		public bool hasPath { get; private set; }
		public bool reachedEndOfPath { get; private set; }
		public float remainingDistance => hasPath ? Vector3.Distance(transform.position, endOfPath) : float.PositiveInfinity;
		Vector3 endOfPath;
		RVO.RVOController rvo;

		public virtual void OnEnable() { rvo = gameObject.Has(typeof(RVO.RVOController)) as RVO.RVOController; prevPosition1 = prevPosition2 = transform.position; }
		public virtual void OnDisable() { hasPath = reachedEndOfPath = false; if (rvo != null) rvo.velocity = Vector3.zero; }

		/// <summary>The path is the straight line to the current destination.</summary>
		public void SearchPath()
		{
			hasPath = !float.IsInfinity(destination.x) && !float.IsNaN(destination.x);
			endOfPath = destination;
		}

		public void Teleport(Vector3 newPosition, bool clearPath = true)
		{
			transform.position = prevPosition1 = prevPosition2 = newPosition;
			if (clearPath) hasPath = reachedEndOfPath = false;
		}

		protected virtual void Update()
		{
			if (canSearch) SearchPath();
			Vector3 p = transform.position, velocity = Vector3.zero;
			if (hasPath)
			{
				float d = Vector3.Distance(p, endOfPath);
				if (canMove && !isStopped && d > endReachedDistance && Time.deltaTime > 0f)
				{
					Vector3 next = Vector3.MoveTowards(p, endOfPath, maxSpeed * Time.deltaTime);
					velocity = (next - p) / Time.deltaTime;
					transform.position = next;
					d = Vector3.Distance(next, endOfPath);
				}
				reachedEndOfPath = d <= endReachedDistance;
			}
			else reachedEndOfPath = false;
			prevPosition2 = prevPosition1;
			prevPosition1 = p;
			if (rvo != null) rvo.velocity = velocity;
		}
	}

	public class RichAI : AIBase
	{
		/// <summary>A straight path has no off-mesh links.</summary>
		public bool traversingOffMeshLink { get; protected set; }
	}

	public class AIPath : AIBase { }

	/// <summary>Keeps the agent's destination on its target.</summary>
	public class AIDestinationSetter : VersionedMonoBehaviour
	{
		public Transform target;
		AIBase ai;
		void OnEnable() { ai = GetComponent<AIBase>(); }
		void Update() { if (target != null && ai != null) ai.destination = target.position; }
	}

	public class Seeker : VersionedMonoBehaviour
	{
		public int traversableTags = -1;
	}

	public class SimpleSmoothModifier : VersionedMonoBehaviour { }
	public class NavmeshCut : VersionedMonoBehaviour { }
}

namespace Pathfinding.RVO
{
	/// <summary>Local avoidance does nothing here; velocity is the agent's own movement.</summary>
	public class RVOController : VersionedMonoBehaviour
	{
		public float radius = 0.5f;
		public bool locked, lockWhenNotMoving;
		public Vector3 velocity { get; internal set; }
		protected Transform tr;
		protected override void Awake() { tr = transform; }
	}
}
