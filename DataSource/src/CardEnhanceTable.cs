/*
 * Loads per-attribute enhancement rows from the CardEnhance/data nodes of an XML text asset into
 * m_Data, keyed by the AttrbuteType named in each row's attr node. Each row carries a grade table
 * and five level tables of floats. A row is kept only when all six tables hold exactly MT_COUNT
 * values, one per MILITARY_TYPE member from MT_PIKEMAN through MT_CHARM. LoadData fills the table
 * once; GetData then returns the row for an attribute, or null.
 */
using System.Xml;

using UnityEngine;

namespace DataSource
{
    //属性增强表
	public class CardEnhanceTable : TableBase
	{
        /// <param name="strFileName">文件名称</param>
        /// <returns>true:加载成功 false:加载失败</returns>
        public bool LoadData(string strFileName)
        {
            // After a successful load this returns true at once, without reading the asset named
            // by strFileName.
            if (m_bLoaded) return true;

            TextAsset asset = (TextAsset)Resources.Load(strFileName, typeof(TextAsset));
            // A missing asset returns false with m_bLoaded still unset, so the load can be
            // retried.
            if (asset == null)
                return false;

            //加载XML
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(asset.text);

            XmlNodeList xmlNodeList = doc.SelectNodes("CardEnhance/data");

            foreach (XmlNode xmlNode in xmlNodeList)
			{
                if (null == xmlNode) continue;

                //创建数据
                CardEnhanceData pData = new CardEnhanceData();

                //读取第一个Node为索引
                string strIndex = string.Empty;
                // A row without a readable attr value is skipped, since that value is its key.
                if (!CovertXmlNodeToString(xmlNode["attr"], ref strIndex))
                {
                    continue;
                }
                
                //类型转换
                AttrbuteType nAttrType;
                //存入属性类型
                if (System.Enum.TryParse(strIndex, out nAttrType) && System.Enum.IsDefined(typeof(AttrbuteType), nAttrType))
                    pData.m_nAttrType = nAttrType;
                else
                {
                    // TryParse also accepts numeric text, so the IsDefined check is what rejects a
                    // value like 99 that names no member; either failure drops the row.
                    Debug.LogWarning("CardEnhance/data AttrIndex invalid: " + strIndex);
                    continue;
                }

                //品质增幅表
                ConvertDataSet<float>( xmlNode["grade"], pData.m_listGradeInc );
                // MT_COUNT is 7 (MT_NULL is -1 and the counted members run 0 to 6), so grade must
                // supply exactly seven values; six or eight drop the whole row.
                if( pData.m_listGradeInc.Count != (int)MILITARY_TYPE.MT_COUNT )
                {
                    Debug.LogWarning("CardEnhance/data grade count invalid: " + nAttrType);
                    continue;
                }

                //1等级增幅表
                ConvertDataSet<float>( xmlNode["g1_lv"], pData.m_listLevelInc[0] );
                // Slots 0 to 4 of m_listLevelInc take g1_lv to g5_lv in order, and each must match
                // the same seven-value length as grade.
                if (pData.m_listLevelInc[0].Count != (int)MILITARY_TYPE.MT_COUNT)
                {
                    Debug.LogWarning("CardEnhance/data g1_lv count invalid: " + nAttrType);
                    continue;
                }

                //2等级增幅表
                ConvertDataSet<float>( xmlNode["g2_lv"], pData.m_listLevelInc[1] );
                if( pData.m_listLevelInc[1].Count != (int)MILITARY_TYPE.MT_COUNT )
                {
                    Debug.LogWarning("CardEnhance/data g2_lv count invalid: " + nAttrType);
                    continue;
                }

                //3等级增幅表
                ConvertDataSet<float>( xmlNode["g3_lv"], pData.m_listLevelInc[2] );
                if( pData.m_listLevelInc[2].Count != (int)MILITARY_TYPE.MT_COUNT )
                {
                    Debug.LogWarning("CardEnhance/data g3_lv count invalid: " + nAttrType);
                    continue;
                }

                //4等级增幅表
                ConvertDataSet<float>( xmlNode["g4_lv"], pData.m_listLevelInc[3] );
                if( pData.m_listLevelInc[3].Count != (int)MILITARY_TYPE.MT_COUNT )
                {
                    Debug.LogWarning("CardEnhance/data g4_lv count invalid: " + nAttrType);
                    continue;
                }

                //5等级增幅表
                ConvertDataSet<float>( xmlNode["g5_lv"], pData.m_listLevelInc[4] );
                // Only a row that passes all six length checks reaches m_Data; a failure at any
                // stage leaves nothing stored for that attribute.
                if( pData.m_listLevelInc[4].Count != (int)MILITARY_TYPE.MT_COUNT )
                {
                    Debug.LogWarning("CardEnhance/data g5_lv count invalid: " + nAttrType);
                    continue;
                }

                // When Add rejects a repeated attribute with ArgumentException, the row stored
                // first stays and this one is only logged.
                try
                {
                    //存入数据
                    m_Data.Add(nAttrType, pData);
                }
                catch (System.ArgumentException)
                {
                    Debug.LogWarning("CardEnhance/data Error Index reduplicate: " + strIndex);
				}
				catch (System.Exception)
				{
				}
			}

            m_bLoaded = true;
            return true;
		}

        /// <summary>
        /// 根据index获得增强属性数据
        /// </summary>
        /// <param name="type">属性类型</param>
        /// <returns>属性数据</returns>
        public CardEnhanceData GetData(AttrbuteType type)
        {
            // Keys are the parsed AttrbuteType values stored by LoadData, so callers pass the
            // enum; null comes back for an attribute whose row was missing or rejected.
            if (m_Data.Contains(type))
                return m_Data[type] as CardEnhanceData;

            return null;
        }
	}
}
