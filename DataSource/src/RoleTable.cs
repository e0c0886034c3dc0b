using System.Xml;
using UnityEngine;
namespace DataSource
{
    // role 角色成长表 每一级一行
    public class RoleTable : TableBase // 继承表格基类
    {
        /// <summary>
        /// Rows are keyed by the level as a boxed uint, so lookups must pass a uint; rows without a
        /// readable level are skipped.
        /// </summary>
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
            XmlNodeList nodelist = doc.SelectNodes("Root/role");

            foreach (XmlNode node in nodelist)
            {
                if (node == null)
                    continue;
                RoleData data = new RoleData();

                uint uLevel = 0;
                if (!CovertXmlNodeToUInt32(node["level"], ref uLevel))
                    continue;
                data.m_nLevel = uLevel;
                CovertXmlNodeToUInt64(node["expLimit"], ref data.m_nExpLimit);
                CovertXmlNodeToUInt32(node["bagSize"], ref data.m_nBagSize);
                CovertXmlNodeToUInt32(node["teamLimit"], ref data.m_nTeamLimit);
                CovertXmlNodeToUInt32(node["staminaLimit"], ref data.m_nStaminaLimit);
                CovertXmlNodeToUInt32(node["energyLimit"], ref data.m_nEnergyLimit);
                // The level-up reward: reward type to a string value, as in the quest rewards.
                ConvertEnumDataSetGroupToHashTable<QuestRewardType>(node["reward"], data.m_hashReward);
                try
                {
                    m_Data.Add(data.m_nLevel, data); // Dictionary表格 使用等级作为key
                }
                catch (System.ArgumentException)
                {
                    Debug.LogWarning("Root/role Error Index reduplicate: " + uLevel);
                }
                catch (System.Exception)
                {
                }
            }
            m_bLoaded = true;
            return true;
        }

        /// <summary>
        /// Returns null for a level not in the table.
        /// </summary>
        public RoleData GetByLevel(uint level)
        {
            if (m_Data.Contains(level))
            {
                return m_Data[level] as RoleData;
            }
            return null;
        }
    }
}
