/*
 * Loads talent rows from the TalentInfo/data nodes of an XML text asset into m_Data, keyed by each
 * row's index text. Each row holds name and text indices, a list of int requirements, an attribute
 * effect table and a trait index. LoadData fills the table once, and GetByIndex returns a row by
 * its index, or null.
 */
using System.Xml;

using UnityEngine;

namespace DataSource
{
    //天赋升级表
	public class TalentTable : TableBase
	{
        /// <param name="strFileName">文件名称</param>
        /// <returns>true:加载成功 false:加载失败</returns>
        public bool LoadData(string strFileName)
        {
            // A successful earlier load makes this return true without touching strFileName.
            if (m_bLoaded) return true;

            TextAsset asset = (TextAsset)Resources.Load(strFileName, typeof(TextAsset));
            // A missing asset returns false before m_bLoaded is set, so a later call can retry.
            if (asset == null)
                return false;

            //加载XML
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(asset.text);

            XmlNodeList xmlNodeList = doc.SelectNodes("TalentInfo/data");

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                if (null == xmlNode) continue;

                //创建数据
                TalentData pData = new TalentData();

                //读取第一个Node为索引
                string strIndex = "";
                // Without a readable index the row has no key and is skipped.
                if (!CovertXmlNodeToString(xmlNode["index"], ref strIndex))
                {
                    continue;
                }
                pData.m_strIndex = strIndex;

                CovertXmlNodeToString(xmlNode["name"], ref pData.m_strNameIdx);
                CovertXmlNodeToString(xmlNode["text"], ref pData.m_strTextIdx);

                // require is read as a list of ints, and effect as attribute-keyed values in the
                // same form NpcTable reads for attr.
                ConvertDataSet<int>(xmlNode["require"], pData.m_arrlRequire);
                ConvertEnumDataSetGroupToHashTable<AttrbuteType>(xmlNode["effect"], pData.m_hashEffect);

                CovertXmlNodeToString(xmlNode["trait"], ref pData.m_strTraitIdx);

                // A repeated index keeps the first row; the later one is logged and dropped.
                try
                {
                    //存入数据
                    m_Data.Add(strIndex, pData);
                }
                catch (System.ArgumentException)
                {
                    Debug.LogWarning("TalentInfo/data Error Index reduplicate: " + strIndex);
                }
                catch (System.Exception)
                {
                }
            }

            m_bLoaded = true;
            return true;
        }

        /// <summary>
        /// 根据index获得天赋数据
        /// </summary>
        /// <param name="strIndex">索引,字符串</param>
        /// <returns>天赋数据</returns>
        public TalentData GetByIndex(string strIndex)
        {
            // Returns null for an index with no stored row.
            if (m_Data.Contains(strIndex))
                return m_Data[strIndex] as TalentData;

            return null;
        }
	}
}
