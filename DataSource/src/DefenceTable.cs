/*
 * Turns the defence XML resource into DefenceData rows keyed by id and answers lookups by id;
 * CDataMngr's static constructor calls LoadData once with "defence", and its GetDefenceData
 * forwards to GetByID.
 */
using System.Xml;
using UnityEngine;
namespace DataSource
{
    // defence 防御数值表
    public class DefenceTable : TableBase // 继承表格基类
    {
        /// <summary>
        /// Keyed by id and read once per instance; rows without an id are skipped, and a repeated
        /// id keeps the first row.
        /// </summary>
        public bool LoadData(string strFileName) // 重写读表方法
        {
            if (m_bLoaded) // 只读一次表机制
            {
                return true;
            }

            // Resources.Load finds the asset by name under a Resources folder. When the asset is
            // absent, the method returns false without setting m_bLoaded, so a later call tries
            // again.
            TextAsset xml = (TextAsset)Resources.Load(strFileName, typeof(TextAsset));
            if (xml == null)
                return false;

            XmlDocument doc = new XmlDocument();
            // Malformed XML makes LoadXml throw XmlException out of this method, which also leaves
            // m_bLoaded false.
            doc.LoadXml(xml.text);
            XmlNodeList nodelist = doc.SelectNodes("Root/defence");

            foreach (XmlNode node in nodelist)
            {
                if (node == null)
                    continue;
                DefenceData data = new DefenceData();

                int nID = 0;
                if (!CovertXmlNodeToInt(node["id"], ref nID))
                    continue;
                data.m_nID = nID;

                // The remaining fields ignore the converters' results, so a missing or unreadable
                // element leaves that field as the new DefenceData had it.
                CovertXmlNodeToInt(node["type"], ref data.m_nType);
                CovertXmlNodeToInt(node["level"], ref data.m_nLevel);
                CovertXmlNodeToString(node["npcId"], ref data.m_strNpcID);
                CovertXmlNodeToString(node["name"], ref data.m_strName);
                CovertXmlNodeToString(node["detail"], ref data.m_strDetail);
                CovertXmlNodeToString(node["nextEffect"], ref data.m_strNextEffect);
                CovertXmlNodeToString(node["img"], ref data.m_strImg);
                CovertXmlNodeToString(node["icon"], ref data.m_strIcon);
                CovertXmlNodeToInt(node["levelLimit"], ref data.m_nLevelLimit);
                CovertXmlNodeToInt(node["consumeMoney"], ref data.m_nConsumeMoney);
                CovertXmlNodeToFloat(node["successRatio"], ref data.m_fSuccessRatio);
                try
                {
                    m_Data.Add(data.m_nID, data); // Dictionary表格 使用id作为key
                }
                catch (System.ArgumentException)
                {
                    Debug.LogWarning("Root/defence Error Index reduplicate: " + nID);
                }
                catch (System.Exception)
                {
                }
            }
            // The flag is set only after every row has been tried, so rows dropped for a bad id or
            // a duplicate do not cause a reload.
            m_bLoaded = true;
            return true;
        }

        public DefenceData GetByID(int nID)
        {
            // The int argument is boxed for Contains and matches the boxed int keys that LoadData
            // stores; the as cast returns null if the stored value is not a DefenceData.
            if (m_Data.Contains(nID))
            {
                return m_Data[nID] as DefenceData;
            }
            return null;
        }
    }
}
