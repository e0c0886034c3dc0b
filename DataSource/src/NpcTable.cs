/*
 * Loads NPC rows from the NpcInfo/data nodes of an XML text asset into m_Data, keyed by the text
 * of each row's index node. Each row collects display indices, numeric stats, a skill list, and
 * two attribute tables read from attr and attreasy. LoadData fills the table once; GetByIndex then
 * returns one row, and GetAllIndex copies out every key.
 */
using System.Collections;
using System.Xml;

using UnityEngine;

namespace DataSource
{
    //npc数据表格
	public class NpcTable : TableBase
	{
        /// <param name="strFileName">文件名称</param>
        /// <returns>true:加载成功 false:加载失败</returns>
        public bool LoadData(string strFileName)
        {
            // After a successful load, later calls return true without reading strFileName.
            if (m_bLoaded) return true;

            TextAsset asset = (TextAsset)Resources.Load(strFileName, typeof(TextAsset));
            // A missing asset returns false and leaves m_bLoaded unset, so the load can be
            // retried.
            if (asset == null)
                return false;

            //加载XML
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(asset.text);

            XmlNodeList xmlNodeList = doc.SelectNodes("NpcInfo/data");

            foreach (XmlNode xmlNode in xmlNodeList)
			{
                if (null == xmlNode) continue;

                //创建数据
                NpcData pData = new NpcData();

                //读取第一个Node为索引
                string strIndex = "";
                // A row whose index text cannot be read is skipped, because that string is the
                // key.
                if (!CovertXmlNodeToString(xmlNode["index"], ref strIndex))
                {
                    continue;
                }                
                pData.m_strIndex = strIndex;

                CovertXmlNodeToString(xmlNode["name"], ref pData.m_strNameIdx);
                CovertXmlNodeToString(xmlNode["avater"], ref pData.m_strAvaterIdx);
                CovertXmlNodeToInt(xmlNode["type"], ref pData.m_nType, 0);
                CovertXmlNodeToInt(xmlNode["level"], ref pData.m_nLevel, 0);
                CovertXmlNodeToFloat(xmlNode["height"], ref pData.m_fHeight, 0);
                CovertXmlNodeToFloat(xmlNode["speed"], ref pData.m_fSpeed, 0);
                // vdist is passed 5 where the other numeric fields are passed 0.
                CovertXmlNodeToFloat(xmlNode["vdist"], ref pData.m_fViewDist, 5);

                CovertXmlNodeToInt(xmlNode["sample"], ref pData.m_nSampleId, 0);

                ConvertDataSet<string>(
                xmlNode["skill"],
                pData.m_arrlSkill);

                ConvertEnumDataSetGroupToHashTable<AttrbuteType>(
                xmlNode["attr"],
                pData.m_hashAttr);

                ConvertEnumDataSetGroupToHashTable<AttrbuteType>(
                xmlNode["attreasy"],
                pData.m_hashAttr_Easy);

                // On a repeated index, the earlier row stays and this one is only logged.
                try
                {
                    //存入数据
                    m_Data.Add(strIndex, pData);
                }
                catch (System.ArgumentException)
                {
                    Debug.LogWarning("NpcInfo/data Error Index reduplicate: " + strIndex);
				}
				catch (System.Exception)
				{
				}
			}

            m_bLoaded = true;
            return true;
		}

        /// <summary>
        /// 根据index获得npc数据
        /// </summary>
        /// <param name="strIndex">索引,字符串</param>
        /// <returns>npc数据</returns>
        public NpcData GetByIndex(string strIndex)
        {
            // Returns null when no row was stored under strIndex.
            if (m_Data.Contains(strIndex))
                return m_Data[strIndex] as NpcData;

            return null;
        }

        public void GetAllIndex(System.Collections.Generic.List<string> listIndex)
        {
            // Appends to listIndex without clearing it, in m_Data's own enumeration order, so this
            // method does not set the order of the keys.
            foreach (DictionaryEntry de in m_Data)
            {
                listIndex.Add(de.Key.ToString());
            }
        }
	}
}
