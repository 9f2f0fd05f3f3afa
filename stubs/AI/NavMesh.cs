// Stand-in for UnityEngine.AI (Unity navigation): an agent walks in a straight line to its destination on the engine's frames.
namespace UnityEngine.AI
{
	public sealed class NavMeshPath
	{
		public Vector3[] corners { get; internal set; } = new Vector3[0];
	}

	public sealed class NavMeshAgent : Behaviour
	{
		Vector3 target;
		bool hasTarget, moving;
		public float speed { get; set; } = 3.5f;
		public float stoppingDistance { get; set; }
		public Vector3 destination { get => hasTarget ? target : transform.position; set => SetDestination(value); }
		public bool pathPending => false;
		public float remainingDistance => hasTarget ? Vector3.Distance(transform.position, target) : 0f;
		public NavMeshPath path => new NavMeshPath { corners = moving ? new[] { transform.position, target } : new Vector3[0] };

		public bool SetDestination(Vector3 d)
		{
			target = d;
			hasTarget = true;
			if (!moving) StandIn.Engine.OnFrame += Frame;
			moving = true;
			return true;
		}
		void Frame()
		{
			if (!this || !moving) { StandIn.Engine.OnFrame -= Frame; moving = false; return; }
			if (!isActiveAndEnabled) return;
			Vector3 p = transform.position;
			if (Vector3.Distance(p, target) <= stoppingDistance) { moving = false; StandIn.Engine.OnFrame -= Frame; return; }
			// The agent moves in a straight line at constant speed, ignoring the navmesh,
			// obstacles, acceleration and turning, unlike Unity's agent, which follows a computed
			// path.
			transform.position = Vector3.MoveTowards(p, target, speed * Time.deltaTime);
		}
	}
}
