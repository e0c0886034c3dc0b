/*
 * Loads status effect rows from an XML text resource into m_Data keyed by the string index and
 * returns them by that index. Besides plain columns, each row carries attribute and flag maps and
 * a skill list. The skill list is parsed here, group by group, into StatusSkillData. LoadData must
 * run before GetByIndex.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
namespace DataSource
{
    // xxx状态效果表基类 内含主要数据字段
    public class StatusTable : TableBase // 继承表格基类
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
            XmlNodeList nodelist = doc.SelectNodes("StatusInfo/data");

            foreach (XmlNode node in nodelist)
            {
                if (node == null)
                    continue;
                StatusData data = new StatusData();

                string strID = "";
                // A row whose index does not convert is skipped.
                if (!CovertXmlNodeToString(node["index"], ref strID))
                    continue;
                data.m_strIndex = strID;
                uint uType = 0;
                CovertXmlNodeToUInt32(node["type"], ref uType);
                // An undefined type number leaves m_nType as a new StatusData holds it.
                if(Enum.IsDefined(typeof(StatusType), (StatusType)uType))
                    data.m_nType = (StatusType)uType;

                CovertXmlNodeToInt(node["group"], ref data.m_nGroupID);
                CovertXmlNodeToInt(node["power"], ref data.m_nPower);

                CovertXmlNodeToString(node["eft"], ref data.m_strEffect);
                ConvertEnumDataSetGroupToHashTable<AttrbuteType>(node["attr"], data.m_hashEffect);
                // Bad skill groups are dropped one by one, and the status row is still stored.
                ConvertDataSetGroupToStatusSkill(node["skill"], data.m_listSkill);
                ConvertEnumDataSetGroupToHashTable<StatusFlagType>(node["flag"], data.m_hashFlag);

                CovertXmlNodeToBool(node["removebyhurt"], ref data.m_bRemoveByHurt, false);
                try
                {
                    // A repeated index is logged and the first row stays.
                    m_Data.Add(strID, data); // Dictionary表格 使用id作为key
                }
                catch (System.ArgumentException e)
                {
                    Debug.LogWarning("StatusInfo/data Error Index reduplicate: " + strID);
                }
                catch (System.Exception e)
                {
                }
            }
            m_bLoaded = true;
            return true;
        }

        public StatusData GetByIndex(string strIndex)
        {
            if (m_Data.Contains(strIndex))
            {
                return m_Data[strIndex] as StatusData;
            }
            return null;
        }

        //类型特殊转换//
        public void ConvertDataSetGroupToStatusSkill(XmlNode node, List<StatusSkillData> targetTable)
        {
            // A missing skill column leaves the list as it is.
            if (node == null)
                return ;
            string[] data = SplitDataSetGroup(node.InnerText);
            for (int i = 0; i < data.Length; ++i)
            {
                if (data[i].Length > 0)
                {
                    List<string> res = new List<string>();
                    ConvertDataSetByString<string>(data[i], res);
                    // Each group needs at least three fields: skill index, interval and effect
                    // count. Extra fields are ignored and shorter groups are skipped without a
                    // log. For example, the fields heal, 1.5 and 4 give interval 1.5 and effect
                    // count 4.
                    if (res.Count < 3)
                        continue;

                    try // 防止数据列对应错误
                    {
                        StatusSkillData item = new StatusSkillData();
                        item.m_strSkillIndex = res[0];
                        // The interval is parsed with the invariant culture, so its decimal point
                        // does not depend on the device locale.
                        item.m_fInterval = float.Parse(res[1], System.Globalization.CultureInfo.InvariantCulture);
                        item.m_nEffectCount = int.Parse(res[2]);
                        targetTable.Add(item);
                    }
                    catch (Exception e)
                    {
                        // Only the failing group is lost. Earlier items stay in targetTable.
                        Debug.LogWarning("ConvertDataSetGroupToStatusSkill Error" + e.Message);
                        continue;
                    }
                }
            }
        }
    }
}
