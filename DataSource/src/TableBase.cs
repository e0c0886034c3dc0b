/*
 * Shared base for the XML-backed tables. It holds a Hashtable of records that subclasses fill, a
 * loaded flag their LoadData methods check and set, and helpers that read typed values from child
 * elements. The single-value helpers write a default and return false when the element is missing
 * or unparsable, so callers can skip a record on a bad id and ignore failures in optional fields.
 * The group helpers split text such as (a,b)(c,d) into pieces and then split each piece on commas.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace DataSource
{
    public class TableBase
    {
        /// <summary>
        /// Hashtable.Add throws ArgumentException on a repeated key; the subclass loaders catch it
        /// to report duplicates.
        /// </summary>
        protected Hashtable m_Data = new Hashtable();
        protected bool m_bLoaded = false;

        /// <summary>
        /// The first value of each piece must name or number a member of T. Enum.Parse also accepts
        /// a number that is not a member, and the IsDefined check drops it without a warning. Only
        /// the first two values are used, and the second is stored as a string. A repeated key
        /// throws inside Add, which is logged, and the first value is kept.
        /// </summary>
        protected void ConvertEnumDataSetGroupToHashTable<T>(XmlNode node, Hashtable targetTable)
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

                if (arrParamIn.Count < 2)
                    continue;

                try
                {
                    T key = (T)System.Enum.Parse(typeof(T), arrParamIn[0]);
                    if (System.Enum.IsDefined(typeof(T), key))
                        targetTable.Add(key, arrParamIn[1]);
                }
                catch (System.Exception e)
                {
                    UnityEngine.Debug.LogWarning("ConvertEnumDataSetGroupToHashTable Error" + e.Message);
                    continue;
                }
            }
        }

        /// <summary>
        /// The pattern is a character class, so the text is split at every single '/', '(', '|' or
        /// ')'. For example, "(1,5)(2,3)" yields "", "1,5", "", "2,3", "", which is why every
        /// caller skips empty pieces.
        /// </summary>
        protected string[] SplitDataSetGroup(string strText)
        {
            return System.Text.RegularExpressions.Regex.Split(strText, "[//(|//)]");
        }

        /// <summary>
        /// Works like the enum version, but keys stay raw strings with no check. A repeated key is
        /// logged and skipped, keeping the first value.
        /// </summary>
        protected void ConvertDataSetGroupToHashTable(XmlNode node, Hashtable targetTable)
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

                if (arrParamIn.Count < 2)
                    continue;

                try
                {
                    targetTable.Add(arrParamIn[0], arrParamIn[1]);
                }
                catch (System.Exception e)
                {
                    UnityEngine.Debug.LogWarning("ConvertEnumDataSetGroupToHashTable Error" + e.Message);
                    continue;
                }
            }
        }

        protected void ConvertDataSet<T>(XmlNode node, List<T> targetList)
        {
            if (node == null)
                return;

            ConvertDataSetByString(node.InnerText, targetList);
        }

        /// <summary>
        /// Empty pieces are skipped, so "1,,2" gives two items. ChangeType uses the invariant
        /// culture, and a piece that fails to convert is logged and left out rather than stopping
        /// the rest.
        /// </summary>
        protected void ConvertDataSetByString<T>(string source, List<T> targetList)
        {
            string[] arrStr = System.Text.RegularExpressions.Regex.Split(source, ",");

            for (int i = 0; i < arrStr.Length; i++)
            {
                if (arrStr[i].Length <= 0)
                    continue;

                try
                {
                    targetList.Add((T)System.Convert.ChangeType(arrStr[i], typeof(T), System.Globalization.CultureInfo.InvariantCulture));
                }
                catch (System.Exception e)
                {
                    UnityEngine.Debug.LogWarning("ConvertDataSetByString Error" + e.Message);
                    continue;
                }
            }
        }
        ////////////////////////////////////////////////////////////
        //获取int数据
        protected bool CovertXmlNodeToInt(XmlNode node, ref int paramIn, int nDefault = 0)
        {
            // Either the parsed value or nDefault is written, so a failed read overwrites whatever
            // the caller's field held. int.Parse rejects decimals such as 1.5 and values beyond
            // the int range.
            if (node == null)
            {
                paramIn = nDefault;
                return false;
            }

            try
            {
                paramIn = int.Parse(node.InnerText);
            }
            catch (System.Exception)
            {
                paramIn = nDefault;
                return false;
            }

            return true;
        }

        //获取float数据
        protected bool CovertXmlNodeToFloat(XmlNode node, ref float paramIn, float fDefault = 0f)
        {
            // Unlike the int helper, this one parses with the invariant culture, so 1.5 reads the
            // same whatever the device locale.
            if (node == null)
            {
                paramIn = fDefault;
                return false;
            }

            try
            {
                paramIn = float.Parse(node.InnerText, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (System.Exception)
            {
                paramIn = fDefault;
                return false;
            }

            return true;
        }

        //获取uint数据
        protected bool CovertXmlNodeToUInt32(XmlNode node, ref uint paramIn, uint defaultvalue = 0)
        {
            // Convert.ToUInt32 rejects negative numbers, which fall back to the default and return
            // false.
            if (node == null)
            {
                paramIn = defaultvalue;
                return false;
            }

            try
            {
                paramIn = System.Convert.ToUInt32(node.InnerText);
            }
            catch (System.Exception)
            {
                paramIn = defaultvalue;
                return false;
            }

            return true;
        }

        //获取uint64数据
        protected bool CovertXmlNodeToUInt64(XmlNode node, ref ulong paramIn, ulong defaultvalue = 0)
        {
            // Same rules as the 32-bit version, over the ulong range.
            if (node == null)
            {
                paramIn = defaultvalue;
                return false;
            }

            try
            {
                paramIn = System.Convert.ToUInt64(node.InnerText);
            }
            catch (System.Exception)
            {
                paramIn = defaultvalue;
                return false;
            }

            return true;
        }
        //获取String数据
        protected bool CovertXmlNodeToString(XmlNode node, ref string strIn)
        {
            // A missing node clears the string to empty. A present node gives its InnerText, which
            // also includes the text of any nested elements.
            if (node == null)
            {
                strIn = "";
                return false;
            }

            strIn = node.InnerText;
            return true;
        }

        //获取bool数据
        protected bool CovertXmlNodeToBool(XmlNode node, ref bool paramIn, bool bDefault = false)
        {
            // Boolean.Parse accepts true or false in any case; 1 or 0 fail and give the default.
            if (node == null)
            {
                paramIn = bDefault;
                return false;
            }

            try
            {
                paramIn = System.Boolean.Parse(node.InnerText);
            }
            catch (System.Exception)
            {
                paramIn = bDefault;
                return false;
            }

            return true;
        }
    }
}
