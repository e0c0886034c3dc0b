/*
 * Loads present rows from an XML text resource and files each one in one of six collections,
 * chosen by its require type. A getter is offered for each collection. Level and ladder presents
 * sit in sorted lists keyed by their require value so they can be searched in order. User-defined
 * and server presents are keyed by id, and login and VIP presents by require value. LoadData must
 * run before any getter, and rows are not stored in m_Data.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace DataSource
{
    // 礼品码表基类 内含主要数据字段
    public class PresentTable : TableBase // 继承表格基类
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
            XmlNodeList nodelist = doc.SelectNodes("PresentInfo/data");

            foreach (XmlNode node in nodelist)
            {
                if (node == null)
                    continue;
                PresentData data = new PresentData();

                int nID = 0;
                // A row whose id fails to convert is skipped.
                if (!CovertXmlNodeToInt(node["id"], ref nID))
                    continue;
                data.m_nID = nID;

                int nType = 0;
                CovertXmlNodeToInt(node["type"], ref nType);
                // An undefined type number leaves m_nType as a new PresentData holds it, and that
                // value then decides the switch below.
                if (Enum.IsDefined(typeof(PresentRequireType), (PresentRequireType)nType))
                    data.m_nType = (PresentRequireType)nType;

                CovertXmlNodeToInt(node["require"], ref data.m_nRequire);
                CovertXmlNodeToString(node["icon"], ref data.m_IconIndex);
                CovertXmlNodeToString(node["name"], ref data.m_NameIndex);
                CovertXmlNodeToString(node["text"], ref data.m_TextIndex);
                ConvertEnumDataSetGroupToHashTable<QuestRewardType>(node["reward"], data.m_Reward);

                try
                {
                    // The type picks both the collection and the key. For example, a
                    // PRT_DAILY_LOGIN row with require 3 is stored under 3 in m_DictLogin, while a
                    // PRT_ONCE_USERDEFINE row is stored under its id. A type that matches no case
                    // is stored nowhere.
                    switch (data.m_nType)
                    {
                        case PresentRequireType.PRT_ONCE_LEVEL:
                            m_listLevel.Add(data.m_nRequire, data);
                            break;
                        case PresentRequireType.PRT_ONCE_USERDEFINE:
                            m_DictUD.Add(data.m_nID, data);
                            break;
                        case PresentRequireType.PRT_DAILY_LOGIN:
                            m_DictLogin.Add(data.m_nRequire, data);
                            break;
                        case PresentRequireType.PRT_DAILY_VIP:
                            m_DictVip.Add(data.m_nRequire, data);
                            break;
                        case PresentRequireType.PRT_DAILY_LADDER:
                            m_listLadder.Add(data.m_nRequire, data);
                            break;
                        case PresentRequireType.PRT_SERVER_PRESENT:
                            m_DictServerGM.Add(data.m_nID, data);
                            break;
                    }
                }
                catch (System.ArgumentException e)
                {
                    // Duplicates are checked per collection, so the same require value may appear
                    // once in each. The log shows the id even when require was the key.
                    Debug.LogWarning("PresentInfo Error id reduplicate: " + data.m_nID);
                }
                catch (System.Exception e)
                {
                }
            }
            m_bLoaded = true;
            return true;
        }

        /// <summary>
        /// SortedList keeps its keys in ascending order, and GetLadderPresent relies on this when
        /// it scans by index.
        /// </summary>
        private SortedList<int, PresentData> m_listLevel = new SortedList<int, PresentData>();
        private Dictionary<int, PresentData> m_DictUD = new Dictionary<int, PresentData>();
        private Dictionary<int, PresentData> m_DictLogin = new Dictionary<int, PresentData>();
        private Dictionary<int, PresentData> m_DictVip = new Dictionary<int, PresentData>();
        private SortedList<int, PresentData> m_listLadder = new SortedList<int, PresentData>();
        private Dictionary<int, PresentData> m_DictServerGM = new Dictionary<int, PresentData>();

        public PresentData GetNextLevelPresent(int nlevel)// 自行根据需要扩展方法
        {
            // Walks levels upward from nlevel, inclusive, to ROLE_LEVEL_MAX, exclusive, and
            // returns the first level that has a present. With presents at levels 5 and 10, nlevel
            // 6 returns the level 10 entry. An nlevel at or above ROLE_LEVEL_MAX returns null.
            for (int i = nlevel; i < DataDefine.ROLE_LEVEL_MAX; ++i)
            {
                if (m_listLevel.ContainsKey(i) && m_listLevel[i].m_Reward.Count >= 0)
                    return m_listLevel[i];
            }
            return null;
        }
        public PresentData GetUDPresent(int nID)
        {
            if (m_DictUD.ContainsKey(nID))
                return m_DictUD[nID];
            return null;
        }
        public PresentData GetLoginPresent(int nDay)
        {
            // nDay is matched against the require column of login rows, not against an id.
            if (m_DictLogin.ContainsKey(nDay))
                return m_DictLogin[nDay];
            return null;
        }
        public PresentData GetVipPresent(int nLevel)
        {
            // nLevel is matched against the require column of VIP rows.
            if (m_DictVip.ContainsKey(nLevel))
                return m_DictVip[nLevel];
            return null;
        }
        /// <summary>
        /// Ladder keys are upper bounds in ascending order: the first key not below nRank is chosen.
        /// With keys 10, 50 and 100, rank 1 gives the 10 entry, rank 11 gives 50, and rank 101
        /// gives null. A rank of zero or less always returns null.
        /// </summary>
        public PresentData GetLadderPresent(int nRank)
        {
            if (nRank <= 0)
                return null;
            // Keys[i] and Values[i] share the same position, so the value returned belongs to the
            // key just compared.
            for (int i = 0; i < m_listLadder.Count; ++i)
            {
                if(nRank <= m_listLadder.Keys[i])
                {
                    return m_listLadder.Values[i];
                }
            }
            return null;
        }
        public PresentData GetServerGMPresent(int nID)
        {
            if (m_DictServerGM.ContainsKey(nID))
                return m_DictServerGM[nID];
            return null;
        }
    }
}
