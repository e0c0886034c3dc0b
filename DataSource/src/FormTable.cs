/*
 * Loads form records from an XML asset into two places: the inherited id-keyed table, and a second
 * index keyed by type and then by level. GetNextLevel uses that index to step a form up one level
 * within its type. LoadData reads the file once; later calls return true without re-reading.
 * Records without a parsable id are skipped, and other missing fields fall back to 0 or an empty
 * string.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace DataSource
{
    public class FormTable : TableBase
    {
        public bool LoadData(string strFileName)
        {
            if(m_bLoaded)
                return true;

            TextAsset textAsset = (TextAsset)Resources.Load(strFileName, typeof(TextAsset));
            if (textAsset == null)
                return false;

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(textAsset.text);

			XmlNodeList xmllist = doc.SelectNodes("Root/form");
			foreach(XmlNode node in xmllist)
			{
                if (node == null)
					continue;

                FormData form = new FormData();

                int nid = 0;
                // A missing or non-integer id drops the whole record before it reaches either
                // index.
                if(!CovertXmlNodeToInt(node["id"], ref nid, 0))
                    continue;

                form.m_nID = nid;

                CovertXmlNodeToInt(node["type"], ref form.m_nType, 0);
                CovertXmlNodeToInt(node["level"], ref form.m_nLevel, 0);
                // attr and useConsume are groups of (enum,value) pairs; the values are stored as
                // strings in the form's hash tables.
                ConvertEnumDataSetGroupToHashTable<AttrbuteType>(node["attr"], form.m_hashAttr);
                ConvertEnumDataSetGroupToHashTable<PRODUCT_TYPE>(node["useConsume"], form.m_hashUseConsume);
                CovertXmlNodeToInt(node["consumeMoney"], ref form.m_nConsumeMoney, 0);
                CovertXmlNodeToInt(node["consumeRmb"], ref form.m_nConsumeRmb, 0);
                CovertXmlNodeToString(node["name"], ref form.m_strName);
                CovertXmlNodeToString(node["detail"], ref form.m_strDetail);
                CovertXmlNodeToString(node["img"], ref form.m_strImg);
                CovertXmlNodeToString(node["icon"], ref form.m_strIcon);
                CovertXmlNodeToString(node["buff"], ref form.m_strBuff);

                // Creates the level map for a type the first time that type is seen.
                if (!m_dictFormTypeIndex.ContainsKey(form.m_nType))
                {
                    m_dictFormTypeIndex[form.m_nType] = new Dictionary<int, FormData>();
                }

                // A repeated type and level pair is logged and keeps the first form. This runs
                // before the id insert, so a form with a duplicate id is still indexed here even
                // though m_Data rejects it.
                if (!m_dictFormTypeIndex[form.m_nType].TryAdd(form.m_nLevel, form))
                    Debug.LogWarning("Root/form Error type and level reduplicate: " + nid);

                // Hashtable.Add throws ArgumentException on a repeated id. The first form with
                // that id stays, and this one is logged and skipped.
                try
                {
                    m_Data.Add(form.m_nID, form);
                }
                catch (System.ArgumentException )
                {
                    Debug.LogWarning("Root/form Error Index reduplicate: " + nid);
                    continue;
                }
                catch (System.Exception )
                {
                    continue;
                }
			}

			// Set even when no form was read, so an empty file or one with the wrong root is not
			// retried.
			m_bLoaded = true;

			return true;
        }

        public FormData GetByID(int id)
        {
            if (m_Data.Contains(id))
                return m_Data[id] as FormData;
            return null;
        }

        /// <summary>
        /// Looks up level + 1 under the same type. For example, a type 2 level 3 form returns the
        /// type 2 level 4 entry, or null if there is none. A null curForm throws.
        /// </summary>
        public FormData GetNextLevel(FormData curForm)
        {
            if(!m_dictFormTypeIndex.ContainsKey(curForm.m_nType))
                return null;

            if (!m_dictFormTypeIndex[curForm.m_nType].ContainsKey(curForm.m_nLevel+1))
                return null;

            return m_dictFormTypeIndex[curForm.m_nType][curForm.m_nLevel + 1];
        }

        /// <summary>
        /// Maps type to a map of level to form. Only the first form for each type and level pair is
        /// kept.
        /// </summary>
        Dictionary<int, Dictionary<int,FormData>> m_dictFormTypeIndex = new Dictionary<int,Dictionary<int,FormData>>();
    }
}
