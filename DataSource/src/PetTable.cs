/*
 * Loads pet rows from an XML text resource into m_Data keyed by level and returns a row by level.
 * Each pet element becomes one PetData. LoadData must run before GetByID, and later LoadData calls
 * return true without reloading.
 */
using System;
using System.Xml;
using UnityEngine;
namespace DataSource
{
    // pet 数值表基类 内含主要数据字段
    public class PetTable : TableBase // 继承表格基类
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
            XmlNodeList nodelist = doc.SelectNodes("Root/pet");

            foreach (XmlNode node in nodelist)
            {
                if (node == null)
                    continue;
                PetData data = new PetData();

                int nIndex = 0;
                // Level is the key, so a row whose level does not convert is skipped.
                if (!CovertXmlNodeToInt(node["level"], ref nIndex))
                    continue;
                data.m_nLevel = nIndex;
                CovertXmlNodeToInt(node["CD"], ref data.m_nCD);
                // rate is the only fractional column. The others are read as integers.
                CovertXmlNodeToFloat(node["rate"], ref data.m_fRate);
                CovertXmlNodeToInt(node["gold"], ref data.m_nGold);
                CovertXmlNodeToInt(node["sample"], ref data.m_nSampleID);
                CovertXmlNodeToInt(node["upgradeConsume"], ref data.m_nUpgradeConsume);
                try
                {
                    // A repeated level throws ArgumentException. It is logged and the first row
                    // stays. Other exceptions drop the row without a message.
                    m_Data.Add(data.m_nLevel, data); // Dictionary表格 使用id作为key
                }
                catch (System.ArgumentException e)
                {
                    Debug.LogWarning("BuildType/build Error Index reduplicate: " + nIndex);
                }
                catch (System.Exception e)
                {
                }
            }
            m_bLoaded = true;
            return true;
        }

        /// <summary>
        /// The argument is a level, matching the key used in LoadData. An unknown level gives null.
        /// </summary>
        public PetData GetByID(int level)
        {
            if (m_Data.Contains(level))
            {
                return m_Data[level] as PetData;
            }
            return null;
        }
    }
}
