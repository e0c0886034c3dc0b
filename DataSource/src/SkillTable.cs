/*
 * Loads skill rows from an XML text resource into m_Data keyed by the string index and returns
 * them by that index. Most columns are plain conversions. The status column is parsed here into a
 * list of StatusInitData entries, one for each group in the text. LoadData must run before
 * GetByIndex.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
namespace DataSource
{
    // xxx剧情技能表基类 内含主要数据字段
    public class SkillTable : TableBase // 继承表格基类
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
            XmlNodeList nodelist = doc.SelectNodes("SkillInfo/data");

            foreach (XmlNode node in nodelist)
            {
                if (node == null)
                    continue;
                SkillData data = new SkillData();

                string strID = "";
                // The string index is the key, so a row whose index does not convert is skipped.
                if (!CovertXmlNodeToString(node["index"], ref strID))
                    continue;
                data.m_strIndex = strID;
                CovertXmlNodeToString(node["method"], ref data.m_strMethodIdx);
                CovertXmlNodeToString(node["name"], ref data.m_strNameIdx);
                CovertXmlNodeToString(node["text"], ref data.m_strTextIdx);
                CovertXmlNodeToUInt32(node["type"], ref data.m_uType);
                CovertXmlNodeToUInt32(node["dist_min"], ref data.m_uDistMin);
                CovertXmlNodeToUInt32(node["dist_max"], ref data.m_uDistMax);
                CovertXmlNodeToUInt32(node["targettype"], ref data.m_uTargetType);
                CovertXmlNodeToUInt32(node["targetcount"], ref data.m_uTargetCount);
                ConvertEnumDataSetGroupToHashTable<SkillEffectType>(node["effect"], data.m_hashEffect);
                // Each group in the status text becomes one StatusInitData. Bad groups are skipped
                // one by one, so a single typo does not drop the whole skill.
                ConvertDataSetGroupToStatus(node["status"], data.m_listStatus);
                try
                {
                    // A repeated index is logged and the first skill stays.
                    m_Data.Add(strID, data); // Dictionary表格 使用id作为key
                }
                catch (System.ArgumentException e)
                {
                    Debug.LogWarning("SkillInfo/data Error Index reduplicate: " + strID);
                }
                catch (System.Exception e)
                {
                }
            }
            m_bLoaded = true;
            return true;
        }

        public SkillData GetByIndex(string strIndex)
        {
            if (m_Data.Contains(strIndex))
            {
                return m_Data[strIndex] as SkillData;
            }
            return null;
        }

        //类型特殊转换
        private bool ConvertDataSetGroupToStatus(XmlNode node, List<StatusInitData> listIn)
        {
            // Returns false only for a missing node. Otherwise it returns true, even when no group
            // produced an entry.
            if (node == null)
                return false;
            string[] data = SplitDataSetGroup(node.InnerText);

            for (int i = 0; i < data.Length; ++i)
            {
                if (data[i].Length > 0)
                {
                    List<string> res = new List<string>();
                    ConvertDataSetByString<string>(data[i], res);
                    // A group needs at least four fields, in this order: status index, time, rate
                    // and cast type. Fields past the fourth are ignored, and shorter groups are
                    // skipped without a log.
                    if (res.Count < 4)
                        continue;

                    try // 防止数据列对应错误
                    {
                        StatusInitData item = new StatusInitData();
                        item.m_strStatusIndex = res[0];
                        // Floats are parsed with the invariant culture, so a decimal point reads
                        // the same on any device locale. For example, the fields stun, 2.5, 0.3
                        // and 1 give time 2.5, rate 0.3 and cast type 1.
                        item.m_fTime = float.Parse(res[1], System.Globalization.CultureInfo.InvariantCulture);
                        item.m_fRate = float.Parse(res[2], System.Globalization.CultureInfo.InvariantCulture);
                        item.m_nCastType = int.Parse(res[3]);
                        listIn.Add(item);
                    }
                    catch (Exception e)
                    {
                        // A parse failure skips only this group. Entries added before it stay in
                        // listIn.
                        Debug.LogWarning("ConvertDataSetGroupToStatus Error" + e.Message);
                        continue;
                    }
                }
            }
            return true;
        }
    }
}
