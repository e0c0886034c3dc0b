/*
 * Holds per-item shop price adjustments received from a sync. ReceiveBeginSync resets the list,
 * then ReceiveAdjustItem appends one entry per item. GetItemInfo looks an entry up by id. All
 * access to the list takes m_Lock, so these calls may come from different threads.
 */
using UnityEngine;

namespace CalleRa
{
public class ShopAdjustItem
{
    public ShopAdjustItem(int nID, float fPrice, int nOP)
    {
        m_nID = nID;
        m_fAdjustprice = fPrice;
        m_OP = nOP;
    }
    public int m_nID;
    public float m_fAdjustprice;
    public int m_OP;
}

internal class Shop
{
    public void ReceiveAdjustItem(int nID, float fprice, int nOP)
    {
        System.Threading.Monitor.Enter(m_Lock);
        ShopAdjustItem info = new ShopAdjustItem(nID, fprice, nOP);
        list.Add(info);
        System.Threading.Monitor.Exit(m_Lock);
    }
    public void ReceiveBeginSync(int nCount)
    {
        m_nCount = nCount;
        System.Threading.Monitor.Enter(m_Lock);
        list.Clear();
        // The list is empty at this point, so reserving the announced count avoids regrowth while
        // the items arrive.
        list.Capacity = nCount;
        System.Threading.Monitor.Exit(m_Lock);
    }

    public ShopAdjustItem GetItemInfo(int nID)
    {
        ShopAdjustItem ret = null;
        System.Threading.Monitor.Enter(m_Lock);
        // This is a linear scan that returns the first entry with the id. If an id arrives twice,
        // the earlier entry wins. If no entry has the id, the method returns null.
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].m_nID == nID)
            {
                ret = list[i];
                break;
            }
        } 
        System.Threading.Monitor.Exit(m_Lock);
        return ret;
    }
    private int m_nCount = 0;
    private System.Collections.Generic.List<ShopAdjustItem> list = new System.Collections.Generic.List<ShopAdjustItem>();
    /// <summary>
    /// This array serves only as the monitor object that guards list.
    /// </summary>
    private char[] m_Lock = new char[1];
};
}
