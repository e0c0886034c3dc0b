/*
 * Keeps a list of strings taken from the text child of each NameInfo/data element and hands one
 * out at random. The list is filled once.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace DataSource
{
    public class NameTable
    {
        private bool m_bLoaded = false;
        List<string> m_listData = new List<string>();

        public bool LoadData(string strFileName)
        {
            if (m_bLoaded)
                return true;

            TextAsset textAsset = (TextAsset)Resources.Load(strFileName, typeof(TextAsset));
            if (textAsset == null)
                return false;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(textAsset.text);

            XmlNodeList xmllist = doc.SelectNodes("NameInfo/data");
            // Elements without a text child are skipped; an empty text child is still added as an
            // empty string.
            foreach (XmlNode node in xmllist)
            {
                if (node == null)
                    continue;

                //获取XMLNode 里的text部分
                if (node["text"] == null)
                {
                    continue;
                }

                string nameStr = node["text"].InnerText;

                try
                {
                    m_listData.Add(nameStr);
                }
                catch (System.Exception)
                {
                    continue;
                }
            }

            m_bLoaded = true;

            return true;
        }

        /// <summary>
        /// Random.Range with int arguments excludes the upper bound, so any index from 0 to Count-1
        /// can come back. An empty list, including before LoadData, gives index 0, and the indexer
        /// then throws.
        /// </summary>
        public string GetString()
        {
            int nIndex = UnityEngine.Random.Range(0, m_listData.Count);
            return m_listData[nIndex];
        }
    }
}
