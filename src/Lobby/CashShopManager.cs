/*
 * Has no fields, and its Start and Update methods do nothing.
 */
using UnityEngine;

namespace Lobby
{
    public class CashShopManager : MonoBehaviour
    {
        void Start()
        {
            
        }

        void Update()
        {
            
        }
    }
}
