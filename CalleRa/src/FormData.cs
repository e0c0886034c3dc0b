/*
 * Holds a form id and an enabled flag, with the matching table row cached from
 * CDataMngr.GetFormData. The two-argument constructor and the FormID setter keep that cache in
 * step with the id. Clone makes a shallow copy that shares the row.
 */
namespace CalleRa
{
    [System.Serializable]
    public class FormData
    {
        int m_nFormID;
        bool m_IsEnable;
        /// <summary>
        /// Not serialized, so RawData is null after deserialization or the parameterless
        /// constructor until FormID is set.
        /// </summary>
        [System.NonSerialized]
        DataSource.FormData m_rawData;

        public FormData()
        {
        }

        public FormData(int nFormID, bool IsEnable)
        {
            m_nFormID = nFormID;
            m_IsEnable = IsEnable;
            m_rawData = DataSource.CDataMngr.GetFormData(m_nFormID);
        }

        public int FormID
        {
            get { return m_nFormID; }
            set 
            { 
                m_nFormID = value;
                m_rawData = DataSource.CDataMngr.GetFormData(m_nFormID);
            }
        }

        public bool IsEnable
        {
            get { return m_IsEnable; }
            set { m_IsEnable = value; }
        }

        public DataSource.FormData RawData
        {
            get { return m_rawData; }
        }

        public FormData Clone()
        {
            return MemberwiseClone() as FormData;
        }
    }
}
