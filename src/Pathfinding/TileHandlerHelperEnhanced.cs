namespace Pathfinding {
	using Pathfinding.Util;
	using UnityEngine;
	using System.Collections.Generic;

	/// <summary>
	/// A customized version of TileHandlerHelper for custom features.
	/// </summary>
	public class TileHandlerHelperEnhanced : VersionedMonoBehaviour {
		private TileHandler handler;

		public float updateInterval;
		/// <summary>
		/// The list reference is fixed; only its contents can change.
		/// </summary>
		readonly List<IntRect> forcedReloadRects = new List<IntRect>();
	}
}
