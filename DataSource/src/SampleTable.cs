/*
 * Loads sample definitions from an XML asset and builds, for each one, the structures the sampler
 * rolls from. These are a cumulative weight list, a total weight, a list of guaranteed ids, and
 * per-item rate and level maps. ConvertDataSetGroupToSampleCell parses each res entry, and the
 * entry's weight then decides which list it joins. Loading happens once, and a repeated sample id
 * keeps the first record.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace DataSource
{
    public class SampleTable : TableBase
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

            XmlNodeList xmllist = doc.SelectNodes("SampleInfo/data");
            foreach (XmlNode node in xmllist)
            {
                if (node == null)
                    continue;

                SampleData sample = new SampleData();

                // The starting value does not survive: the helper writes 0 when id is missing or
                // invalid, and the record is then skipped.
                int nid = DataDefine.SAMPLE_Y_BLANK;
                if (!CovertXmlNodeToInt(node["id"], ref nid, 0))
                    continue;

                sample.m_nID = nid;

                CovertXmlNodeToInt(node["shell"], ref sample.m_nShellID, 0);
                List<SampleCell> res = new List<SampleCell>();
                ConvertDataSetGroupToSampleCell(node["res"], res);

                // Weight 0 marks a guaranteed id. Weight -1 keeps the entry out of both lists. Any
                // other weight adds to the running total, and that total is stored as the entry's
                // threshold, so weights 5, 3, 2 give thresholds 5, 8, 10 and a total of 10.
                for (int i = 0; i < res.Count; ++i) {
                    SampleCell cell = res[i];
                    if (cell.m_nWeight == 0)
                    {
                        sample.m_parseDate.m_listSure.Add(cell.m_nID);
                    }
                    else if (cell.m_nWeight == -1)
                    {
                    }
                    else
                    {
                        sample.m_parseDate.m_nTotalWeight += cell.m_nWeight;
                        KeyValuePair<int,int> item = new KeyValuePair<int,int>(cell.m_nID,sample.m_parseDate.m_nTotalWeight);
                        sample.m_parseDate.m_listWeight.Add(item);
                    }

                    // Rate and level entries apply only to ids below SAMPLE_Y_BLANK, and are
                    // recorded even for entries with weight -1. If a second cell has the same id,
                    // the first value stays and the repeat is logged.
                    if (cell.m_nID < DataDefine.SAMPLE_Y_BLANK && cell.m_nExtraID > 0) {
                        try
                        {
                            sample.m_parseDate.m_dictRate.Add(cell.m_nID, cell.m_nExtraID);
                        }
                        catch (System.Exception)
                        {
                            Debug.Log("SampleInfo/data Error itemid reduplicate: " + cell.m_nID + " Index = " + nid);
                        }
                    }
                    if (cell.m_nID < DataDefine.SAMPLE_Y_BLANK && cell.m_nLevel > 0)
                    {
                        try
                        {
                            sample.m_parseDate.m_dictLevel.Add(cell.m_nID, cell.m_nLevel);
                        }
                        catch (System.Exception)
                        {
                            Debug.Log("SampleInfo/data Error itemid reduplicate: " + cell.m_nID + " Index = " + nid);
                        }
                    }
                }

                // A repeated sample id throws ArgumentException, which is logged; the first record
                // with that id is kept.
                try
                {
                    m_Data.Add(nid, sample);
                }
                catch (System.ArgumentException)
                {
                    Debug.LogWarning("SampleInfo/data Error Index reduplicate: " + nid);
                    continue;
                }
                catch (System.Exception)
                {
                    continue;
                }
            }

            m_bLoaded = true;

            return true;
        }

        public SampleData GetByID(int id)
        {
            if (m_Data.Contains(id))
                return m_Data[id] as SampleData;
            return null;
        }

        /// <summary>
        /// Each group holds an id, a weight, an extra id and an optional level, for example
        /// (101,5,0)(102,0,3,2). Groups with fewer than three values are skipped, and a non-integer
        /// value drops its whole group with a warning.
        /// </summary>
        protected void ConvertDataSetGroupToSampleCell(XmlNode node, List<SampleCell> targetTable)
        {
            if (node == null)
                return;

            string[] arrStr = SplitDataSetGroup(node.InnerText);

            for (int i = 0; i < arrStr.Length; i++)
            {
                if (arrStr[i].Length <= 0)
                    continue;

                List<string> arrParamIn = new List<string>();
                ConvertDataSetByString(arrStr[i], arrParamIn);

                if (arrParamIn.Count < 3)
                    continue;

                try
                {
                    SampleCell cell = new SampleCell();
                    cell.m_nID = int.Parse(arrParamIn[0]);
                    cell.m_nWeight = int.Parse(arrParamIn[1]);
                    cell.m_nExtraID = int.Parse(arrParamIn[2]);
                    if (arrParamIn.Count > 3)
                    {
                        cell.m_nLevel = int.Parse(arrParamIn[3]);
                    }

                    targetTable.Add(cell);
                }
                catch (System.Exception e)
                {
                    UnityEngine.Debug.LogWarning("ConvertDataSetGroupToSampleShell Error" + e.Message);
                    continue;
                }
            }
        }

    }
}
