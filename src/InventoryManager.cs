/*
 * Keeps the player's possessed items in one static list that every caller shares for the lifetime
 * of the process. Operations that take a name look it up through InventoryItem.GetByName on every
 * use and skip names it does not resolve. The InventoryItem overloads work on the instance
 * directly, except removal, which goes back through the item's name. Adding with the duplicate
 * check off can put an item in the list more than once, so removal offers an all-instances mode.
 * Index-based access follows list order, which is insertion order.
 */
using System.Collections.Generic;
using UnityEngine;

public class InventoryManager
{
	/// <summary>
	/// Holds items in insertion order and allows duplicates; RAZ empties it.
	/// </summary>
	private static List<InventoryItem> possessedItems = new List<InventoryItem>();

	public static void AddItem(string itemName, bool onlyIfNotInInventory = true)
	{
		// The check uses Unity's overloaded equality, so a destroyed item also counts as null and
		// unknown names are silently ignored.
		if (!(InventoryItem.GetByName(itemName) == null))
		{
			AddItem(InventoryItem.GetByName(itemName), onlyIfNotInInventory);
		}
	}

	/// <summary>
	/// Returns the live list, so any change a caller makes to it changes the inventory; use the
	/// _COPY variant to iterate while adding or removing.
	/// </summary>
	public static List<InventoryItem> GetPossessedItemList() => possessedItems;

	/// <summary>
	/// Shallow copy: the list is new, but it holds the same item instances.
	/// </summary>
	public static List<InventoryItem> GetPossessedItemList_COPY() => new List<InventoryItem>(possessedItems);

	public static int GetItemPossessedCount() => possessedItems.Count;

	public static void AddItem(InventoryItem _item, bool onlyIfNotInInventory = true)
	{
		// With the flag false, an item already held is appended again and gets a second entry.
		if (onlyIfNotInInventory && IsItemPossessed(_item))
		{
			UnityEngine.Debug.Log("Inventory // AddItemDuplicate : " + _item.GetTranslatedName(null) + " - already possessed");
		}
		else
		{
			possessedItems.Add(_item);
			// The item's callback runs after the item is in the list, so IsItemPossessed already
			// returns true for it during the callback.
			_item.OnAddedToPosessions();
		}
	}

	public static string GetItemDescrFromID(int _id)
	{
		// Bounds are checked here because GetPossessedItemFromID does not check them; with 3
		// items, an index of 3 returns the fallback text.
		if (_id >= 0 && _id < possessedItems.Count && GetPossessedItemFromID(_id) != null)
		{
			// The description key is the item's nom with DESCR appended.
			return MSG.GetInventory(GetPossessedItemFromID(_id).nom + "DESCR");
		}
		return "item not found";
	}

	public static void RAZ()
	{
		UnityEngine.Debug.Log("Inventory // Clear items");
		// Only the list is cleared; unlike adding, no item callback runs.
		possessedItems.Clear();
	}

	public static void RemoveItem(string itemName, bool allInstances = false)
	{
		if (InventoryItem.GetByName(itemName) == null)
		{
			return;
		}
		if (allInstances)
		{
			// Each pass removes at most one entry, so up to 99 copies go; passes after the last
			// copy do nothing.
			for (int copyIndex = 0; copyIndex < 99; copyIndex++)
			{
				if (possessedItems.Contains(InventoryItem.GetByName(itemName)))
				{
					possessedItems.Remove(InventoryItem.GetByName(itemName));
				}
			}
		}
		else if (possessedItems.Contains(InventoryItem.GetByName(itemName)))
		{
			possessedItems.Remove(InventoryItem.GetByName(itemName));
		}
	}

	public static bool IsItemPossessed(string itemName)
	{
		if (InventoryItem.GetByName(itemName) == null)
		{
			return false;
		}
		return possessedItems.Contains(InventoryItem.GetByName(itemName));
	}

	public static void RemoveItem(InventoryItem item, bool allInstances = false)
	{
		// Goes through the name, so it removes entries equal to the instance GetByName returns for
		// item.nom.
		RemoveItem(item.nom, allInstances);
	}

	/// <summary>
	/// No bounds check: an index outside 0 to Count-1 throws ArgumentOutOfRangeException.
	/// </summary>
	public static InventoryItem GetPossessedItemFromID(int _id) => possessedItems[_id];

	public static bool IsItemPossessed(InventoryItem item)
	{
		// A null item is handled here and reported as not possessed.
		if (item == null)
		{
			return false;
		}
		return possessedItems.Contains(item);
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static InventoryItem FetchPossessedItem(int _id) { return GetPossessedItemFromID(_id); }
    public static InventoryItem FindPossessedItemById(int _id) { return GetPossessedItemFromID(_id); }
    public static InventoryItem LookupPossessedItem(int _id) { return GetPossessedItemFromID(_id); }
    public static InventoryItem ResolvePossessedItem(int _id) { return GetPossessedItemFromID(_id); }
    public static System.Collections.Generic.List<InventoryItem> ClonePossessedItems() { return GetPossessedItemList_COPY(); }
    public static System.Collections.Generic.List<InventoryItem> CopyPossessedItems() { return GetPossessedItemList_COPY(); }
    public static System.Collections.Generic.List<InventoryItem> DuplicatePossessedItems() { return GetPossessedItemList_COPY(); }
    public static System.Collections.Generic.List<InventoryItem> GetPossessedItemsSnapshot() { return GetPossessedItemList_COPY(); }
    public static void AddToInventory(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void AddDocument(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void AddProject(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void SetTool(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void SetConnection(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void AfficherPuiseur(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void MaterAnimObject(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void UpdatePresetUrl(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void __BB_OBFUSCATOR_6(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void __BB_OBFUSCATOR_24(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void __BB_OBFUSCATOR_28(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void __BB_OBFUSCATOR_29(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
    public static void __BB_OBFUSCATOR_58(string itemName, bool onlyIfNotInInventory = true) { AddItem(itemName, onlyIfNotInInventory); }
}
