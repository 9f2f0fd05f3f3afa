/*
 * Tags a pathfinding node 0 if the territoireVmap layer lies under it, otherwise 1, and counts
 * every node processed.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using Pathfinding;

namespace IFSCL
{
	public partial class GameScene : MonoBehaviour
	{
		private sealed partial class el
		{
			public Vector3 v3;
			public RaycastHit hit;
			public int total;
			internal void TagNodeByTerritory(GraphNode node)
			{
				v3 = (Vector3)node.position;
				// The ray starts 5 units above the node and runs 10 down, so it finds surfaces
				// within 5 units either side.
				if(Physics.Raycast(v3 + Vector3.up * 5f, Vector3.down, out hit, 10f, LayerMask.GetMask("territoireVmap"))) {
					node.Tag = 0;
				} else {
					node.Tag = 1;
				}
				total++;
			}
		}
	}
}
