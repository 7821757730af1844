using UnityEngine;

/// <summary>
/// Example script showing how one inventory slot for the equipment panel works.
/// </summary>

[AddComponentMenu("NGUI/Examples/UI Storage Slot")]
public class UIStorageSlot : UIItemSlot
{
	public UIItemStorage storage;
	/// <summary>
	/// Index into storage, and 0 by default.
	/// </summary>
	public int slot = 0;

	// Returns the item that this slot belongs to
	protected override InvGameItem observedItem
	{
        // Returns null when no storage is set. Replace below then returns the incoming item
        // unchanged.
        get { return (storage != null) ? storage.GetItem(slot) : null; }
	}

	/// <summary>
	/// Helper function -- called when the item is being replaced to make transitions possible / check if the item can be swapped.
	/// If the returned item is still valid and should not be replaced, InventoryManager.Equip function be called.
	/// </summary>

	override protected InvGameItem Replace (InvGameItem item) {return (storage != null) ? storage.Replace(slot, item) : item;}
}
