/*
 * A content panel that exposes a single UI Text reference.
 */
using UnityEngine;
using UnityEngine.UI;

public class FNetworkLocatePrefab : FContentPrefab
{
	public Text aff;
}
