using UnityEngine;

/// <summary>
/// Click an object to generate a random item. That item is then equipped as specified by the InvEquipment.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;

	void OnClick ()
	{
		if (equipment == null) return;

		// Always draws from the first database in InvDatabase.list, which must exist.
		var list = InvDatabase.list[0].items;
		if (list.Count == 0) return;

		var highestQuality = 12;
		// Integer Random.Range excludes list.Count, so the index is always valid.
		var index = Random.Range(0, list.Count);
		var bi = list[index];
		// The list position is passed as the item ID, so reordering the list changes which ID a
		// drawn item gets.
		var item = new InvGameItem(index, bi);
		item.quality = (InvGameItem.Quality)Random.Range(0, highestQuality);
        item.itemLevel = NGUITools.RandomRange(bi.minItemLevel, bi.maxItemLevel);
        equipment.Equip(item);
	}
}
