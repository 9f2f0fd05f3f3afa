/*
 * Defines an inventory item asset whose string key nom drives its localized name, description and
 * resource prefab paths. Before the first scene loads, all InventoryItem assets under
 * Inventory/ScriptableObjects/ are loaded into the shared static array liste, which the name
 * lookups scan. The damaged state is kept on the asset and changed by the damage and repair
 * methods. Gaining the item can complete linked mission objectives.
 */
using System;
using IFSCL;
using UnityEngine;

[Serializable]
[CreateAssetMenu(fileName = "Inventory Item", menuName = "Immu/Inventory Item")]
public class InventoryItem : ScriptableObject
{
	[HideInInspector]
	public string nom = "inventoryItemName";

	[SerializeField]
	public static InventoryItem[] liste;

	public bool gainNotificationDisplayedOnce;

	/// <summary>
	/// One flag per asset, so it is shared by everything that reads this item through the asset.
	/// </summary>
	public bool inventoryInstanceIsDamaged;

	public PointerType pointerOnHover = PointerType.Use;

	public UnityEngine.Object prefab;

	public UnityEngine.Object damagedPrefab;

	public int visualID;

	[Header("Audio clips")]
	public AudioClip audioClip_Open;

	public AudioClip audioClip_Close;

	public AudioClip audioClip_Repair;

	[Header("Repositionnement dans l'inventaire")]
	public Vector3 replacePos;

	public Vector3 replaceRot;

	public Vector3 replaceScale = Vector3.one;

	public float XonOpen = 0.5f;

	[Header("Items pour réparer")]
	public InventoryItem[] itemsToRepair;

	[Header("Narrative")]
	public MissionObjective[] completeObjectiveOnGain;

	public string GetDescriptionTraduite()
	{
		return MSG.GetInventory(nom + "DESCR");
	}

	/// <summary>
	/// With the default nom, this yields "Inventory/inventoryItemNamePrefab", or
	/// "Inventory/inventoryItemNameDamagedPrefab" when damaged.
	/// </summary>
	public string GetPrefabPath(bool asDamaged)
	{
		if (asDamaged)
		{
			return "Inventory/" + nom + "DamagedPrefab";
		}
		return "Inventory/" + nom + "Prefab";
	}

	public bool IsPickable()
	{
		// For example, a visualID of 899 counts as pickable and 900 does not.
		return visualID < 900;
	}

	public string GetTranslatedName(InteractiveElement interactiveInstance = null)
	{
		// An interactive instance's own flag overrides the asset flag. Unity's bool conversion
		// treats a null or destroyed instance as absent.
		bool isDamaged = this.inventoryInstanceIsDamaged;
		if ((bool)interactiveInstance)
		{
			isDamaged = interactiveInstance.instanceIsDamaged;
		}
		if (isDamaged)
		{
			return MSG.GetInventory(nom) + " [" + MSG.GetInventory("damaged") + "]";
		}
		return MSG.GetInventory(nom);
	}

	public void DamageInventoryInstance()
	{
		inventoryInstanceIsDamaged = true;
	}

	public void OnAddedToPosessions()
	{
		// Skipped during scene initialization and restart. Null objectives, objectives not in the
		// current game and completed ones are also skipped.
		if (GameScene.initEnd && !RAZ.restarting && completeObjectiveOnGain != null)
		{
			foreach (MissionObjective missionObjective in completeObjectiveOnGain)
			{
				if ((bool)missionObjective && missionObjective.IsAddedToCurrentGame() && !missionObjective.completed)
				{
					missionObjective.Complete();
				}
			}
		}
	}

	public static InventoryItem GetByName(string _itemName)
	{
		// Needs liste to be loaded first. The first item whose nom matches wins, and a miss logs
		// an error and returns null.
		foreach (InventoryItem inventoryItem in liste)
		{
			if (inventoryItem.nom == _itemName)
			{
				return inventoryItem;
			}
		}
		Debug.LogError("item " + _itemName + " not found");
		return null;
	}

	public void RepairInventoryInstance()
	{
		inventoryInstanceIsDamaged = false;
	}

	public static bool IsItem(string _itemName)
	{
		foreach (InventoryItem inventoryItem in liste)
		{
			if (inventoryItem.nom == _itemName)
			{
				return true;
			}
		}
		return false;
	}

	public bool CanRepair()
	{
		// A null or empty list means the item can always be repaired.
		if (itemsToRepair != null)
		{
			foreach (InventoryItem repairItem in itemsToRepair)
			{
				if (!InventoryManager.IsItemPossessed(repairItem))
				{
					return false;
				}
			}
		}
		return true;
	}

	[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
	private static void ListALL()
	{
		if (Application.isEditor)
		{
			Debug.Log("OnBeforeSceneLoadRuntimeMethod - Items");
		}
		liste = null;
		liste = Resources.LoadAll<InventoryItem>("Inventory/ScriptableObjects/");
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static InventoryItem GetItemByName(string _itemName) { return GetByName(_itemName); }
    public static InventoryItem LookupByName(string _itemName) { return GetByName(_itemName); }
    public static InventoryItem ResolveByName(string _itemName) { return GetByName(_itemName); }
    public static InventoryItem SearchByName(string _itemName) { return GetByName(_itemName); }
    public static InventoryItem FindByName(string _itemName) { return GetByName(_itemName); }
}
