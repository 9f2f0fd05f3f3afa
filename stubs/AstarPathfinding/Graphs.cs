// Stand-in for A* Pathfinding Project (AstarPath, graphs, nodes, graph updates): graphs hold the nodes that updates tag; nothing is scanned.
using System;
using System.Collections;
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;

public class AstarPath : VersionedMonoBehaviour
{
	public static AstarPath active;
	public AstarData data = new AstarData();
	public NavGraph[] graphs => data.graphs;

	protected override void Awake() { active = this; }
	void OnDestroy() { if (active == this) active = null; }

	public NNInfo GetNearest(Vector3 position)
	{
		NNInfo best = default;
		float bestDistance = float.PositiveInfinity;
		foreach (NavGraph g in graphs)
			g.GetNodes(n =>
			{
				float d = Vector3.Distance(position, (Vector3)n.position);
				if (d < bestDistance) { bestDistance = d; best = new NNInfo { node = n, position = (Vector3)n.position }; }
			});
		return best;
	}

	/// <summary>Applies the update to every node inside its bounds.</summary>
	public void UpdateGraphs(GraphUpdateObject ob)
	{
		foreach (NavGraph g in graphs)
			g.GetNodes(n => { if (ob.modifyTag && ob.bounds.Contains((Vector3)n.position)) n.Tag = (uint)ob.setTag; });
	}
}

namespace Pathfinding
{
	public class AstarData
	{
		public NavGraph[] graphs = new NavGraph[0];
		public IEnumerable FindGraphsOfType(Type type)
		{
			foreach (NavGraph g in graphs) if (g != null && g.GetType() == type) yield return g;
		}
	}

	/// <summary>Node positions in millimetres, as the pathfinder stores them.</summary>
	public struct Int3
	{
		public int x, y, z;
		public static explicit operator Vector3(Int3 i) => new Vector3(i.x * 0.001f, i.y * 0.001f, i.z * 0.001f);
	}

	public class GraphNode
	{
		public Int3 position;
		public uint Tag;
		public bool Walkable = true;
		/// <summary>A node here is a point, so its surface is its position.</summary>
		public Vector3 RandomPointOnSurface() => (Vector3)position;
	}

	public struct NNInfo
	{
		public GraphNode node;
		public Vector3 position;
	}

	public abstract class NavGraph
	{
		public string name;
		/// <summary>Set when the graph's aerial paths must be tagged again.</summary>
		public bool updateAePaths;
		public readonly List<GraphNode> nodes = new List<GraphNode>();
		public void GetNodes(Action<GraphNode> action) { foreach (GraphNode n in nodes) action(n); }
	}

	public class NavmeshBase : NavGraph { }
	public class RecastGraph : NavmeshBase { }

	public class GraphUpdateObject
	{
		public Bounds bounds;
		public bool modifyTag;
		public int setTag;
		public bool updatePhysics = true;
		public GraphUpdateObject(Bounds b) { bounds = b; }
	}

	public struct IntRect
	{
		public int xmin, ymin, xmax, ymax;
	}
}

namespace Pathfinding.Util
{
	public class TileHandler { }
}
