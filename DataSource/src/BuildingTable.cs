/*
 * Loads building rows from the Root/building nodes of an XML text asset into two lookups. The
 * first is m_Data, keyed by each row's id, and the second is m_dictBuildTypeIndex, keyed by
 * product type and then level. LoadData must run first: it fills both lookups once, and later
 * calls return true without reading again. GetByID reads the id lookup. GetNextLevel uses the
 * type-and-level index to find the row one level above a given building.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using UnityEngine;

namespace DataSource
{
    // 建筑数据表格
    public class BuildingTable : TableBase
    {
        /// <summary>
        /// The outer key is the product type and the inner key is the level, so each type holds at
        /// most one row per level; GetNextLevel depends on this to step from level n to level n+1.
        /// </summary>
        private Dictionary<PRODUCT_TYPE, Dictionary<int, BuildingData>> m_dictBuildTypeIndex = new Dictionary<PRODUCT_TYPE, Dictionary<int, BuildingData>>();
        /// <param name="strFileName">文件名称</param>
        /// <returns>true:加载成功 false:加载失败</returns>
        public bool LoadData(string strFileName)
		{
			// Once a load has succeeded, any later call returns true without reading strFileName,
			// even if it names a different asset.
			if (m_bLoaded) return true;

			TextAsset asset = (TextAsset)Resources.Load(strFileName, typeof(TextAsset));
			// A missing asset returns false before m_bLoaded is set, so a later call can try
			// again.
			if (asset == null)
				return false;

			//加载XML
			XmlDocument doc = new XmlDocument();
			// Malformed text makes LoadXml throw XmlException, which is not caught here, so
			// m_bLoaded stays unset.
			doc.LoadXml(asset.text);

            XmlNodeList xmlNodeList = doc.SelectNodes("Root/building");

			foreach (XmlNode xmlNode in xmlNodeList)
			{
				if (null == xmlNode) continue;

				//创建数据
                BuildingData pData = new BuildingData();

				//读取第一个Node为索引
				int nIndex = 0;
                // A row whose id cannot be read is skipped whole, so it reaches neither lookup.
                if( !CovertXmlNodeToInt(xmlNode["id"], ref nIndex, 0) )
				{
					continue;
				}
                pData.m_nID = nIndex;

                CovertXmlNodeToInt(xmlNode["level"], ref pData.m_nLevel, 0);
                CovertXmlNodeToBool(xmlNode["autoStore"], ref pData.m_IsAutoStore, false);
                string strBldType = "";
                CovertXmlNodeToString(xmlNode["productType"], ref strBldType );
                // IsDefined with a string matches member names exactly, so text such as PT_MINE is
                // accepted, while a number or different casing leaves m_productType as
                // BuildingData set it.
                if ( System.Enum.IsDefined(typeof(PRODUCT_TYPE), strBldType ) )
                    pData.m_productType = (PRODUCT_TYPE)System.Enum.Parse(typeof(PRODUCT_TYPE), strBldType);

                CovertXmlNodeToInt(xmlNode["productNum"], ref pData.m_nProductNum, 0);
                CovertXmlNodeToInt(xmlNode["time"], ref pData.m_nTime, 0);
                CovertXmlNodeToInt(xmlNode["period"], ref pData.m_nPeriod, 0);
                CovertXmlNodeToInt(xmlNode["storeNum"], ref pData.m_nStoreNum, 0);
                CovertXmlNodeToString(xmlNode["name"], ref pData.m_strName);
                CovertXmlNodeToString(xmlNode["img"], ref pData.m_strImg);
                CovertXmlNodeToString(xmlNode["icon"], ref pData.m_strIcon);

                ConvertEnumDataSetGroupToHashTable<PRODUCT_TYPE>(
                xmlNode["upgradeConsume"],
                pData.m_hashUpgradeConsume);

				string strBuffType = "";
				CovertXmlNodeToString(xmlNode["buffType"], ref strBuffType);
				// An absent or empty buffType becomes MT_NULL, which maps to the -1 member of
				// MILITARY_TYPE.
				if (strBuffType.Length == 0) strBuffType = "MT_NULL";
				if(System.Enum.IsDefined(typeof(MILITARY_TYPE), strBuffType) )
					pData.m_nBuffType = (MILITARY_TYPE)Enum.Parse(typeof(MILITARY_TYPE), strBuffType);

				ConvertEnumDataSetGroupToHashTable<AttrbuteType>(
					xmlNode["attr"],
					pData.m_hashAttr);

				CovertXmlNodeToString(xmlNode["title"], ref pData.m_strTitle);

                // This indexing runs before the id insert below, so a row whose id repeats an
                // earlier one still enters the type-and-level index.
                if (!m_dictBuildTypeIndex.ContainsKey(pData.m_productType))
                {
                    m_dictBuildTypeIndex[pData.m_productType] = new Dictionary<int, BuildingData>();
                }
                // A second row with the same product type and level is logged and left out of the
                // index; the first one keeps the place.
                if (!m_dictBuildTypeIndex[pData.m_productType].TryAdd(pData.m_nLevel, pData))
                    Debug.LogWarning("Root/building Error type and level reduplicate: " + nIndex);

				try
				{
					//存入数据
					m_Data.Add(nIndex,pData);
				}
				catch (System.ArgumentException)
				{
					Debug.LogWarning("Root/building Error Index reduplicate: " + nIndex);
				}
				catch (System.Exception)
				{
				}

			}

			// The flag is set only after the loop has gone through every row, so the early return
			// above applies only to a load that got this far.
			m_bLoaded = true;
			return true;
		}

        /// <summary>
        /// Returns null for an unknown id; the as-cast also gives null if the stored value is not a
        /// BuildingData.
        /// </summary>
        public BuildingData GetByID(int id)
        {
            if (m_Data.Contains(id))
                return m_Data[id] as BuildingData;

            return null;
        }

        /// <summary>
        /// Looks up the same product type at curBuild.m_nLevel + 1. For a PT_MINE building at level
        /// 3, it returns the PT_MINE row stored for level 4, or null when the type or that level
        /// has no row.
        /// </summary>
        public BuildingData GetNextLevel(BuildingData curBuild)
        {
            if (!m_dictBuildTypeIndex.ContainsKey(curBuild.m_productType))
                return null;
            if (!m_dictBuildTypeIndex[curBuild.m_productType].ContainsKey(curBuild.m_nLevel + 1))
                return null;

            return m_dictBuildTypeIndex[curBuild.m_productType][curBuild.m_nLevel + 1];
        }
    }
}
