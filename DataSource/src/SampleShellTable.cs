/*
 * Loads shell records from an XML asset into the inherited table, keyed by shell id with name,
 * text and icon strings. Loading happens once per instance, and records without a parsable id are
 * dropped.
 */
using UnityEngine;
using System.Xml;

namespace DataSource
{
    public class SampleShellTable : TableBase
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

            XmlNodeList xmllist = doc.SelectNodes("SampleShellInfo/data");

            foreach (XmlNode node in xmllist)
            {
                if (node == null)
                    continue;

                SampleShellData sample = new SampleShellData();

                int nid = 0;
                if (!CovertXmlNodeToInt(node["id"], ref nid, 0))
                    continue;

                sample.m_nShellID = nid;

                // A missing name, text or icon child becomes an empty string rather than null.
                CovertXmlNodeToString(node["name"], ref sample.m_strNameIdx);


                CovertXmlNodeToString(node["text"], ref sample.m_strTextIdx);

                CovertXmlNodeToString(node["icon"], ref sample.m_strIconIdx);

                // A repeated id throws ArgumentException, which is logged; the first record with
                // that id is kept.
                try
                {
                    m_Data.Add(nid, sample);
                }
                catch (System.ArgumentException)
                {
                    Debug.LogWarning("SampleShellInfo/data Error Index reduplicate: " + nid);
                    continue;
                }
                catch (System.Exception)
                {
                    continue;
                }
            }

            // Set even when no record was usable, so later calls return without re-reading.
            m_bLoaded = true;

            return true;
        }
        /// <summary>
        /// Returns null for an unknown id.
        /// </summary>
        public SampleShellData GetByID(int id)
        {
            if (m_Data.Contains(id))
                return m_Data[id] as SampleShellData;
            return null;
        }
    }
}
