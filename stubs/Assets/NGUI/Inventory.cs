// Stand-in for NGUI's inventory example (InvBaseItem, InvGameItem, InvDatabase, InvEquipment, UIItemStorage, UIItemSlot): items in equipment slots and storage cells.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class InvBaseItem
{
	public enum Slot { None, Weapon, Shield, Body, Shoulders, Bracers, Boots, Trinket }

	public int id16;
	public Slot slot = Slot.None;
	public int minItemLevel = 1;
	public int maxItemLevel = 50;
	public GameObject attachment;
}

[System.Serializable]
public class InvGameItem
{
	public enum Quality { Broken, Cursed, Damaged, Worn, Sturdy, Polished, Improved, Crafted, Superior, Enchanted, Magical, Glowing, Unique, Legendary }

	public int itemLevel = 1;
	public Quality quality = Quality.Sturdy;

	int mBaseItemID;
	InvBaseItem mBaseItem;

	public InvGameItem(int id, InvBaseItem bi)
	{
		mBaseItemID = id;
		mBaseItem = bi;
	}

	public InvBaseItem baseItem { get { return mBaseItem ?? (mBaseItem = InvDatabase.FindByID(mBaseItemID)); } }
}

public class InvDatabase : MonoBehaviour
{
	static List<InvDatabase> mList = new List<InvDatabase>();

	public int databaseID;
	public List<InvBaseItem> items = new List<InvBaseItem>();

	public static List<InvDatabase> list { get { return mList; } }

	void OnEnable()
	{
		mList.Add(this);
	}

	void OnDisable()
	{
		mList.Remove(this);
	}

	// The high 16 bits of an ID name the database, the low 16 bits the item in it.
	public static InvBaseItem FindByID(int id32)
	{
		foreach (InvDatabase db in mList)
		{
			if (db.databaseID == (id32 >> 16)) return db.items.Find(item => item.id16 == (id32 & 0xFFFF));
		}
		return null;
	}
}

public class InvEquipment : MonoBehaviour
{
	InvGameItem[] mItems;
	InvAttachmentPoint[] mAttachments;

	// Puts the item in its own slot; returns the item that was there before.
	public InvGameItem Equip(InvGameItem item)
	{
		if (item == null || item.baseItem == null) return item;
		return Replace(item.baseItem.slot, item);
	}

	// Returns the item taken out of the slot, or the given item when it does not fit that slot.
	public InvGameItem Replace(InvBaseItem.Slot slot, InvGameItem item)
	{
		InvBaseItem baseItem = item != null ? item.baseItem : null;
		if (slot == InvBaseItem.Slot.None || (baseItem != null && baseItem.slot != slot)) return item;
		if (mItems == null) mItems = new InvGameItem[System.Enum.GetValues(typeof(InvBaseItem.Slot)).Length];
		InvGameItem prev = mItems[(int)slot];
		mItems[(int)slot] = item;
		if (mAttachments == null) mAttachments = GetComponentsInChildren<InvAttachmentPoint>();
		foreach (InvAttachmentPoint ip in mAttachments)
		{
			if (ip.slot == slot) ip.Attach(baseItem != null ? baseItem.attachment : null);
		}
		return prev;
	}

	public InvGameItem GetItem(InvBaseItem.Slot slot)
	{
		return (mItems != null && slot != InvBaseItem.Slot.None) ? mItems[(int)slot] : null;
	}
}

public class UIItemStorage : MonoBehaviour
{
	public int maxItemCount = 8;

	List<InvGameItem> mItems = new List<InvGameItem>();

	public InvGameItem GetItem(int slot)
	{
		return slot < mItems.Count ? mItems[slot] : null;
	}

	public InvGameItem Replace(int slot, InvGameItem item)
	{
		if (slot >= maxItemCount) return item;
		while (mItems.Count <= slot) mItems.Add(null);
		InvGameItem prev = mItems[slot];
		mItems[slot] = item;
		return prev;
	}
}

public abstract class UIItemSlot : MonoBehaviour
{
	// The item picked up by a click, carried to the next slot clicked.
	static InvGameItem mDraggedItem;

	protected abstract InvGameItem observedItem { get; }

	protected abstract InvGameItem Replace(InvGameItem item);

	void OnClick()
	{
		mDraggedItem = Replace(mDraggedItem);
	}
}
