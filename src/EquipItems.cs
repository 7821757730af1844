/*
 * Equips the items listed by ID on Start, giving each a random quality and level, then removes
 * itself.
 */
using UnityEngine;

/// <summary>
/// Script-based way of initializing an inventory.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
    public int[] itemIDs;

    void Start()
    {
        if (itemIDs != null && itemIDs.Length > 0)
        {
            var eq = GetComponent<InvEquipment>();
            // Adds an InvEquipment when none exists, so every resolved item has somewhere to be
            // equipped.
            if (eq == null) eq = gameObject.AddComponent<InvEquipment>();

            var highestQuality = 12;

            for (int i = 0, imax = itemIDs.Length; i < imax; ++i)
            {
                var id = itemIDs[i];
                var bi = InvDatabase.FindByID(id);
                if (bi != null)
                {
                    var item = new InvGameItem(id, bi);
                    // Random.Range with ints excludes the upper bound, so quality is one of 0 to
                    // 11.
                    item.quality = (InvGameItem.Quality)Random.Range(0, highestQuality);
                    item.itemLevel = NGUITools.RandomRange(bi.minItemLevel, bi.maxItemLevel);
                    eq.Equip(item);
                }
                else Debug.LogWarning("Can't resolve the item ID of " + id);
            }
        }
        // Runs even when no IDs are set, so the component acts once and is gone.
        Destroy(this);
    }
}
