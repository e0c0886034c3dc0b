/*
 * Loads card rows from an XML text resource into the shared m_Data table, keyed by the unsigned
 * id, and answers lookups by id or by type and grade. LoadData must run first, because the getters
 * only read what it stored. Each card element becomes one CardData, and a row whose id fails to
 * convert is dropped.
 */
using System;
using System.Xml;
using System.Collections.Generic;
namespace DataSource
{
    // 卡表表基类 内含主要数据字段
    public class CardTable : TableBase // 继承表格基类
    {
        public bool LoadData(string strFileName) // 重写读表方法
        {
            // Once a load has succeeded, later calls return true without reading anything, so a
            // different file name passed to the same instance is ignored.
            if (m_bLoaded) // 只读一次表机制
            {
                return true;
            }

            // A missing resource returns false before m_bLoaded is set, so a later call tries the
            // load again.
            UnityEngine.TextAsset xml = (UnityEngine.TextAsset)UnityEngine.Resources.Load(strFileName, typeof(UnityEngine.TextAsset));
            if (xml == null)
                return false;

            XmlDocument doc = new XmlDocument();
            // LoadXml throws on malformed text. The exception leaves this method and m_bLoaded
            // stays false.
            doc.LoadXml(xml.text);
            XmlNodeList nodelist = doc.SelectNodes("CardInfo/card");

            foreach (XmlNode node in nodelist)
            {
                if (node == null)
                    continue;
                CardData data = new CardData();

                uint uID = 0;
                // The id is the key, so a row whose id cannot be converted is skipped entirely.
                if (!CovertXmlNodeToUInt32(node["id"], ref uID))
                    continue;
                data.m_uID = uID;

                CovertXmlNodeToString(node["name"], ref data.m_strNameIdx);
                CovertXmlNodeToString(node["icon"], ref data.m_strIconIdx);
                CovertXmlNodeToString(node["image"], ref data.m_strImageIdx);
                CovertXmlNodeToString(node["text"], ref data.m_strTextIdx);
                CovertXmlNodeToString(node["npcindex"], ref data.m_strNpcIdx);
                uint uAlignment = 0;
                CovertXmlNodeToUInt32(node["alignment"], ref uAlignment);
                // An enum field is set only when the number is a defined member. Otherwise it
                // keeps what a new CardData holds. For example, an alignment number with no
                // matching AlignmentType member leaves m_nAlignment untouched, and the same holds
                // for type and logictype.
                if (Enum.IsDefined(typeof(AlignmentType), (AlignmentType)uAlignment))
                    data.m_nAlignment = (AlignmentType)uAlignment;
                uint uType = 0;
                CovertXmlNodeToUInt32(node["type"], ref uType);
                if (Enum.IsDefined(typeof(CardDataType), (CardDataType)uType))
                    data.m_nType = (CardDataType)uType;
                uint uLogicType = 0;
                CovertXmlNodeToUInt32(node["logictype"], ref uLogicType);
                if (Enum.IsDefined(typeof(MILITARY_TYPE), (MILITARY_TYPE)uLogicType))
                    data.m_nLogicType = (MILITARY_TYPE)uLogicType;

                CovertXmlNodeToUInt32(node["price"], ref data.m_nPrice);
                CovertXmlNodeToUInt32(node["grade"], ref data.m_nBaseGrade);
                CovertXmlNodeToUInt32(node["exp"], ref data.m_nBaseExp);
                CovertXmlNodeToUInt32(node["lvlimit"], ref data.m_nLevelLimit);
                CovertXmlNodeToUInt32(node["groupid"], ref data.m_nGroupID);
                CovertXmlNodeToUInt32(node["rank"], ref data.m_nRank);
                ConvertDataSet<string>(node["talent"], data.m_arrlTalent);
                ConvertEnumDataSetGroupToHashTable<AttrbuteType>(node["attr"], data.m_hashAttr);
                CovertXmlNodeToBool(node["enumable"], ref data.m_bEnumAble, true);
                CovertXmlNodeToUInt32(node["logictype2"], ref data.m_nLogicType2);

                try
                {
                    // Add throws ArgumentException on a repeated id. The catch logs it and the
                    // first row read stays. Any other exception drops the row without a message.
                    m_Data.Add(uID, data); // Dictionary表格 使用id作为key
                }
                catch (System.ArgumentException e)
                {
                    UnityEngine.Debug.LogWarning("CardInfo/card Error Index reduplicate: " + uID);
                }
                catch (System.Exception e)
                {
                }
            }
            m_bLoaded = true;
            return true;
        }

        public CardData GetByID(uint id)
        {
            if (m_Data.Contains(id))
            {
                return m_Data[id] as CardData;
            }
            return null;
        }

        /// <summary>
        /// Appends to listIndex without clearing it. It adds the id of every card whose type and
        /// base grade match and whose enumable flag is set. Order follows m_Data enumeration, and
        /// ids are cast to int.
        /// </summary>
        public void GetIDGroup(List<int> listIndex, int nGrade, CardDataType type)
        {
            foreach (System.Collections.DictionaryEntry dic in m_Data)
            {
                uint id = (uint)dic.Key;
                CardData data = dic.Value as CardData;
                if(data.m_nType == type && data.m_nBaseGrade == nGrade && data.m_bEnumAble) 
                    listIndex.Add((int)id);
            }
        }
    }
}
