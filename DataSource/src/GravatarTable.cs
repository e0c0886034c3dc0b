/*
 * Loads avatar ids and icon names from an XML text resource into m_Data and returns icons by id.
 * The icon string itself is stored, not a GravatarData. LoadData must run before lookups.
 */
using UnityEngine;
using System;
using System.Xml;
namespace DataSource
{
    // xxx数据基类 内含主要数据字段
    public class GravatarTable : TableBase // 继承表格基类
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
            XmlNodeList nodelist = doc.SelectNodes("Gravatar/data");

            foreach (XmlNode node in nodelist)
            {
                if (node == null)
                    continue;
                GravatarData data = new GravatarData();

                int nID = 0;
                // The id is the key, so a row whose id does not convert is skipped.
                if (!CovertXmlNodeToInt(node["id"], ref nID))
                    continue;
                data.m_nID = nID;
               
                CovertXmlNodeToString(node["icon"], ref data.m_strIcon);
                try
                {
                    // Only the icon string is stored, and the GravatarData built above is not
                    // kept. A repeated id is logged and the first icon stays.
                    m_Data.Add(data.m_nID, data.m_strIcon);
                }
                catch (System.ArgumentException e)
                {
                    Debug.LogWarning("Gravatar/data Error Index reduplicate: " + data.m_nID);
                }
                catch (System.Exception e)
                {
                }
            }
            m_bLoaded = true;
            return true;
        }

        /// <summary>
        /// Keys were added as int, so the int id here matches them. An unknown id returns an empty
        /// string rather than null.
        /// </summary>
        public string GetIconByIndex(int id) // 自行根据需要扩展方法
        {
            if (m_Data.Contains(id))
            {
                return m_Data[id].ToString();
            }
            return "";
        }
    }
}
