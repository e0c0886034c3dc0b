/*
 * Loads shop items from an XML text resource into m_Data keyed by id. Items are served by id, all
 * together, or filtered by money type. LoadData must run first, and both list methods append to
 * the caller's list without clearing it.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace DataSource
{
    // xxx商店基类 内含主要数据字段
    public class ShopTable : TableBase // 继承表格基类
    {
        public bool LoadData(string strFileName) // 重写读表方法
        {
            if (m_bLoaded) // 只读一次表机制
            {
                return true;
            }

            TextAsset xml = (TextAsset)Resources.Load(strFileName, typeof(TextAsset));
            if (xml == null)
                return false;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml.text);
            XmlNodeList nodelist = doc.SelectNodes("ShopInfo/data");

            foreach (XmlNode node in nodelist)
            {
                if (node == null)
                    continue;
                ShopData data = new ShopData();

                int nID = 0;
                // The id is the key, so a row whose id fails to convert is skipped.
                if (!CovertXmlNodeToInt(node["id"], ref nID))
                    continue;
                data.m_nID = nID;

                int nType = 0;
                CovertXmlNodeToInt(node["money_type"], ref nType);
                // An undefined money type number leaves m_nMoneyType as a new ShopData holds it,
                // so such an item can only match GetShopByType for that value.
                if (Enum.IsDefined(typeof(ShopMoneyType), (ShopMoneyType)nType))
                    data.m_nMoneyType = (ShopMoneyType)nType;

                CovertXmlNodeToInt(node["price"], ref data.m_nPrice);
                
				CovertXmlNodeToInt(node["order"], ref data.m_nOrder);

                CovertXmlNodeToString(node["icon"], ref data.m_IconIndex);
                CovertXmlNodeToString(node["name"], ref data.m_NameIndex);
                CovertXmlNodeToString(node["text"], ref data.m_TextIndex);

                ConvertEnumDataSetGroupToHashTable<QuestRewardType>(node["reward"], data.m_Reward);

				// state decides visibility in GetShopByType, which keeps only items whose state is
				// 1.
				CovertXmlNodeToInt(node["state"], ref data.m_nState, 1);

                try
                {
                    // A repeated id is logged and the first item stays.
                    m_Data.Add(data.m_nID, data); // Dictionary表格 使用id作为key
                }
                catch (System.ArgumentException e)
                {
                    Debug.LogWarning("ShopData Error id reduplicate: " + data.m_nID);
                }
                catch (System.Exception e)
                {
                }
            }
            m_bLoaded = true;
            return true;
        }

        public ShopData GetByID(int nID)
        {
            if (m_Data.Contains(nID))
            {
                return m_Data[nID] as ShopData;
            }
            return null;
        }

        /// <summary>
        /// Adds every item, whatever its state or money type, in m_Data enumeration order.
        /// </summary>
        public void GetShopALL(List<ShopData> listShop)
        {
            foreach (DictionaryEntry data in m_Data)
            {
                listShop.Add(data.Value as ShopData);
            }
        }

		public void GetShopByType(List<ShopData> listShop, ShopMoneyType type)
		{
			foreach (DictionaryEntry data in m_Data)
			{
				var shopData = data.Value as ShopData;
				// Both conditions must hold, so an item with another state is left out even when
				// its money type matches.
				if (shopData.m_nMoneyType == type && shopData.m_nState == 1)
				{
					listShop.Add(shopData);
				}
			}
		}
    }
}
