/*
 * Loads star-rate lists keyed by extra id from an XML asset into the inherited table, for lookup
 * through GetByID. Loading happens once per instance, and records without a parsable id are
 * dropped.
 */
using UnityEngine;
using System.Xml;

namespace DataSource
{
    public class SampleExtraTable : TableBase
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

            XmlNodeList xmllist = doc.SelectNodes("SampleExtraInfo/data");

            foreach (XmlNode node in xmllist)
            {
                if (node == null)
                    continue;

                SampleExtraData sample = new SampleExtraData();

                int nid = 0;
                if (!CovertXmlNodeToInt(node["id"], ref nid, 0))
                    continue;

                sample.m_nExtraID = nid;

                // rate is comma separated, and each piece is converted to the list's element type
                // with the invariant culture, so decimals use a dot. A piece that fails to convert
                // is logged and left out, which moves every later rate down one slot.
                ConvertDataSet(node["rate"], sample.m_listStarRate);

                try
                {
                    // A repeated id is logged and the first record is kept.
                    m_Data.Add(nid, sample);
                }
                catch (System.ArgumentException)
                {
                    Debug.LogWarning("SampleExtraInfo/data Error Index reduplicate: " + nid);
                    continue;
                }
                catch (System.Exception)
                {
                    continue;
                }
            }

            // Marked as loaded even when nothing was read, so later calls do not re-read the file.
            m_bLoaded = true;

            return true;
        }

        public SampleExtraData GetByID(int id)
        {
            if (m_Data.Contains(id))
                return m_Data[id] as SampleExtraData;
            return null;
        }
    }
}
