/*
 * Content prefab whose only addition is a public array of info blocks.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using IFSCL;

public class FWayTowerPrefab : FContentPrefab
{
	public WayTowerInfoBlock[] infoBlocks;
}
