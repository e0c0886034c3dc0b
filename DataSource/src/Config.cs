/*
 * Reads server and client settings from an XML text asset in Unity's Resources folder. LoadData
 * fills the private fields, and the read-only properties return them afterwards. Until LoadData
 * has read a value, each property returns its empty-string, zero or false default.
 */
using UnityEngine;
using System.Xml;

namespace DataSource
{
    public class Config
    {
        private string m_ip = "";
        private int m_port = 0;
        private bool m_online = false;//是否线上
        private int m_nPlatformID = 0;
        private string m_company = "";
        private string m_team = "";
        private string m_url = "";
        private string m_qq = "";
        private string m_version = "";
        private int m_channel = 0;

        public string IP
        {
            get { return m_ip; }
        }

        public int Port
        {
            get { return m_port; }
        }

        public bool Online
        {
            get { return m_online; }
        }

        public int PlatformID
        {
            get { return m_nPlatformID; }
        }

        public string Company
        {
            get { return m_company; }
        }

        public string Team
        {
            get { return m_team; }
        }

        public string URL
        {
            get { return m_url; }
        }

        public string QQ
        {
            get { return m_qq; }
        }

        public string Version
        {
            get { return m_version; }
        }

        public int Channel
        {
            get { return m_channel; }
        }

        /// <summary>
        /// Returns false only when the asset cannot be found. Malformed XML throws out of this
        /// method instead. So does a non-numeric Port, PlatformID or Channel, or an Online value
        /// that is not a boolean word, and any fields read before the failure stay set. There is no
        /// loaded flag, so a second call re-reads the file over the current values.
        /// </summary>
        public bool LoadData(string strFileName)
        {
            TextAsset textAsset = (TextAsset)Resources.Load(strFileName, typeof(TextAsset));
            if (textAsset == null)
                return false;

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(textAsset.text);


			// Each Config/Server element is applied in document order. When there are several, a
			// later one overwrites each field it contains, and the fields it omits keep the
			// earlier value.
			XmlNodeList xmllist = doc.SelectNodes("Config/Server");
			foreach(XmlNode node in xmllist)
			{
				if(node == null)
					continue;

                if (node["IP"] != null)
                {
                    m_ip = node["IP"].InnerText;
                }

                if (node["Port"] != null)
                {
                    m_port = System.Convert.ToInt32(node["Port"].InnerText);
                }

                if (node["Online"] != null)
                {
                    // Convert.ToBoolean accepts true or false in any letter case; text such as 1
                    // or yes throws.
                    m_online = System.Convert.ToBoolean(node["Online"].InnerText);
                }

                if (node["PlatformID"] != null)
                {
                    m_nPlatformID = System.Convert.ToInt32(node["PlatformID"].InnerText);
                }

                if (node["Company"] != null)
                {
                    m_company = node["Company"].InnerText;
                }

                if (node["Team"] != null)
                {
                    m_team = node["Team"].InnerText;
                }

                if (node["URL"] != null)
                {
                    m_url = node["URL"].InnerText;
                }

                if (node["QQ"] != null)
                {
                    m_qq = node["QQ"].InnerText;
                }

                if (node["Version"] != null)
                {
                    m_version = node["Version"].InnerText;
                }

                if (node["Channel"] != null)
                {
                    m_channel = System.Convert.ToInt32(node["Channel"].InnerText);
                }
			}

            // Returns true even when the file held no Server element, leaving every default in
            // place.
            return true;
        }
    }
}
