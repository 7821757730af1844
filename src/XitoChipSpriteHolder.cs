/*
 * Gives chip sprites by money value from SpriteLoader, through one shared holder that is found in
 * the scene or created on first use.
 */
using UnityEngine;

/// <summary>
/// Chip sprites by denomination (10^k), shared by the chip stacks.
/// </summary>
public class XitoChipSpriteHolder : MonoBehaviour
{
    static XitoChipSpriteHolder _instance;

    public static XitoChipSpriteHolder ShareInstance
    {
        get
        {
            if (null == _instance)
            {
                _instance = FindObjectOfType<XitoChipSpriteHolder>();
                if (null == _instance)
                    _instance = new GameObject("XitoChipSpriteHolder").AddComponent<XitoChipSpriteHolder>();
            }
            return _instance;
        }
    }

    public Sprite GetSprite(long chipMoney)
    {
        // The sprite key is the prefix plus the decimal value, so 1000 looks up "Xito_Chip_1000".
        return SpriteLoader.Instance.GetSprite("Xito_Chip_" + chipMoney);
    }
}
