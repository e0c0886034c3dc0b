/*
 * Loads weighted reward entries from an XML asset into the inherited table. They are numbered by
 * load order rather than by an id from the file, and GetById returns them by that number. Loading
 * happens once per table instance.
 */
using UnityEngine;
using System.Xml;

namespace DataSource
{
    public class GambleTable : TableBase
    {
        public bool LoadData(string strFileName)
        {
            if (m_bLoaded)
                return true;

            TextAsset textAsset = (TextAsset)Resources.Load(strFileName, typeof(TextAsset));
            if (textAsset == null)
                return false;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(textAsset.text);


            XmlNodeList xmllist = doc.SelectNodes("GambleInfo/data");
            foreach (XmlNode node in xmllist)
            {
                if (node == null)
                    continue;

                GambleData gamble = new GambleData();

                int nType = 0;
                // A type number not defined in QuestRewardType is ignored, leaving m_nType at
                // GambleData's default.
                CovertXmlNodeToInt(node["type"], ref nType, 0);
                if (System.Enum.IsDefined(typeof(QuestRewardType), (QuestRewardType)nType))
                    gamble.m_nType = (QuestRewardType)nType;

                CovertXmlNodeToInt(node["value1"], ref gamble.m_nValue1, 0);

                CovertXmlNodeToInt(node["value2"], ref gamble.m_nValue2, 0);

                CovertXmlNodeToInt(node["weight"], ref gamble.m_nWeight, 0);

                CovertXmlNodeToString(node["icon"], ref gamble.m_strIcon);

                // The id is the count before insertion. The first entry gets 0 and the next gets
                // 1, so each entry takes the next unused number.
                gamble.m_nID = m_Data.Count;

                try
                {
                    m_Data.Add(gamble.m_nID, gamble);
                }
                catch (System.ArgumentException)
                {
                    Debug.LogWarning("GambleInfo/data Error Index reduplicate: " + gamble.m_nID);
                    continue;
                }
                catch (System.Exception)
                {
                    continue;
                }
            }

            // Marked as loaded even when no entry was read, so later calls return without
            // re-reading.
            m_bLoaded = true;

            return true;
        }

        /// <summary>
        /// Returns null for a number outside the loaded range.
        /// </summary>
        public GambleData GetById(int nID)
        {
            if (m_Data.Contains(nID))
                return m_Data[nID] as GambleData;
            return null;
        }
    }
}
