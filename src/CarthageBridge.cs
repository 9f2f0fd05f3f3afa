/*
 * Keeps one static reference per CarthageBridgeType, filled by EnableBridges, and switches the
 * bridges' GameObjects on or off; the key room bridge is shown only by SetKeyRoomBridge_Position
 * and hidden by TryEraseKeyRoomBridge.
 */
using UnityEngine;

public class CarthageBridge : MonoBehaviour
{
	private void Awake()
	{
		// towerRoomBridge stays null until EnableBridges runs, so the name check keeps the tower
		// bridge active before registration.
		if (this != CarthageBridge.towerRoomBridge && base.name != "carthageBridge_tower")
		{
			base.gameObject.SetActive(false);
		}
	}

	public CarthageBridgeType bridgeType;
	public Transform exit;

	public static CarthageBridge towerRoomBridge;

	public static CarthageBridge arenaRoomBridge;

	public static CarthageBridge keyRoomBridge;

	public static CarthageBridge elevatorGarageRoomBridge;

	public static CarthageBridge elevatorDomeRoomBridge;

	/// <summary>
	/// Needs EnableBridges to have registered a key room bridge first, otherwise keyRoomBridge is
	/// null.
	/// </summary>
	public static void SetKeyRoomBridge_Position(Vector3 newPosition)
	{
		CarthageBridge.keyRoomBridge.transform.position = newPosition;
		CarthageBridge.keyRoomBridge.gameObject.SetActive(true);
	}

	public static void TryEraseKeyRoomBridge()
	{
		if (CarthageBridge.keyRoomBridge.gameObject.activeSelf && !LyokoGuerrierUtilities.IsThereInKeyRoom())
		{
			CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
		}
	}

	public static void EnableBridges(bool onOff)
	{
		Debug.Log("EnableBridges: " + onOff.ToString());
		// If two bridges share a type, the later one in the list takes the slot.
		foreach (CarthageBridge carthageBridge in IFSCL.VarG.carthageParam.bridges)
		{
			switch (carthageBridge.bridgeType)
			{
			case CarthageBridgeType.tower:
				CarthageBridge.towerRoomBridge = carthageBridge;
				break;
			case CarthageBridgeType.arena:
				CarthageBridge.arenaRoomBridge = carthageBridge;
				break;
			case CarthageBridgeType.elevatorDome:
				CarthageBridge.elevatorDomeRoomBridge = carthageBridge;
				break;
			case CarthageBridgeType.keyRoom:
				CarthageBridge.keyRoomBridge = carthageBridge;
				break;
			case CarthageBridgeType.elevatorGarage:
				CarthageBridge.elevatorGarageRoomBridge = carthageBridge;
				break;
			}
			// When disabling, tower-type bridges stay active because towerRoomBridge was just set
			// to the current bridge.
			if (onOff)
			{
				// Enabling leaves the key room bridge as it is.
				if (carthageBridge.bridgeType != CarthageBridgeType.keyRoom)
				{
					carthageBridge.gameObject.SetActive(true);
				}
			}
			else if (carthageBridge != CarthageBridge.towerRoomBridge)
			{
				carthageBridge.gameObject.SetActive(false);
			}
		}
	}
	public static void RefreshMoveCrossMap() { TryEraseKeyRoomBridge(); }
}
