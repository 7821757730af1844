/*
 * Holds one card change: two position indexes, its change type, the card's ID, and a snapshot of
 * every card ID at that moment.
 */
using System.Collections.Generic;
using UnityEngine;

public class CardChangeInfo
{
    //±ä»»ËùÄÜÒÆ¶¯µÄÖ¸Ê¾
    public int dirIndex;
    //±ä»»Ä¿Ç°ËùÔÚµÄÎ»ÖÃ
    public int desIndex;
    /// <summary>
    /// ±ä»»ÀàÐÍ
    /// 0ÆÕÍ¨½»»»£¬·ÖÎª¿ÉÁ¬½»»»ºÍ²»¿ÉÁ¬½»»»
    /// 1Õ¨µ¯£¬Õ¨µ¯Îªµç»ú»ò·£¿¨µ¯³ö¡£
    /// </summary>
    public CardChangeType type;
    //±ä»»¿¨ÅÆID
    public string cardID;
    //µ±Ç°ËùÓÐ¿¨ÅÆµÄ×´Ì¬
    public List<string> currentCardIDsState;

    /// <summary>
    /// Leaves currentCardIDsState null, so readers must check it before use.
    /// </summary>
    public CardChangeInfo()
    {

    }

    public CardChangeInfo(int dirIndex, int desIndex, CardChangeType type, string cardID, List<string> currentCardIDsState)
    {
        // Copies the caller's list so later edits to it don't alter this snapshot; AddRange throws
        // on a null list.
        this.currentCardIDsState = new List<string>();
        this.currentCardIDsState.AddRange(currentCardIDsState);
        this.dirIndex = dirIndex;
        this.desIndex = desIndex;
        this.type = type;
        this.cardID = cardID;
        
    }
}
