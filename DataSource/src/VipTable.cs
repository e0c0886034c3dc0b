/*
 * Loads VIP level rows from an XML text resource into m_Data keyed by level. Rows are served by
 * level, and the number stored can be read. Each vip element becomes one VipData with limits,
 * discount rates and an activity count map. LoadData must run before the getters.
 */
using System;
using System.Xml;
using UnityEngine;
namespace DataSource
{
    // vip 数据表
    public class VipTable : TableBase // 继承表格基类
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
            XmlNodeList nodelist = doc.SelectNodes("Root/vip");

            foreach (XmlNode node in nodelist)
            {
                if (node == null)
                    continue;
                VipData data = new VipData();

                int nIndex = 0;
                // Level is the key, so a row whose level does not convert is skipped.
                if (!CovertXmlNodeToInt(node["level"], ref nIndex))
                    continue;
                data.m_nLevel = nIndex;

                CovertXmlNodeToInt(node["rmb"], ref data.m_nRMB);
                CovertXmlNodeToInt(node["bagSize"], ref data.m_nBagSize);
                CovertXmlNodeToInt(node["dailyMoney"], ref data.m_nDailyMoney);
                CovertXmlNodeToBool(node["enablePos5"], ref data.m_IsEnablePos5);
                CovertXmlNodeToFloat(node["gambleDiscount"], ref data.m_fGambleDiscount);
                CovertXmlNodeToFloat(node["stamineDiscount"], ref data.m_fStamineDiscount);
                CovertXmlNodeToFloat(node["energyDiscount"], ref data.m_fEnergyDiscount);
                // Activity counts are read into a map keyed by ActivityDefine members.
                ConvertEnumDataSetGroupToHashTable<ActivityDefine>(node["activity"], data.m_hashActivityCount);
                // The reward column is kept as a raw string and is not parsed here.
                CovertXmlNodeToString(node["reward"], ref data.m_strReward);
                try
                {
                    // A repeated level is logged and the first row stays, so the duplicate adds
                    // nothing to GetCount.
                    m_Data.Add(data.m_nLevel, data); // Dictionary表格 使用id作为key
                }
                catch (System.ArgumentException e)
                {
                    Debug.LogWarning("Root/vip Error Index reduplicate: " + nIndex);
                }
                catch (System.Exception e)
                {
                }
            }
            m_bLoaded = true;
            return true;
        }

        public VipData GetByLevel(int nLevel)
        {
            if (m_Data.Contains(nLevel))
            {
                return m_Data[nLevel] as VipData;
            }
            return null;
        }

        public int GetCount()
        {
            // Counts stored rows only. Rows skipped for a bad level or for being a duplicate are
            // not included.
            return m_Data.Count;
        }
    }
}
