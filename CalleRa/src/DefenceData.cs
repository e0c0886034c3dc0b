/*
 * Holds a defence entry's ID and position, and caches the DataSource.DefenceData that CDataMngr
 * returns for that ID whenever the ID is set by the constructor or the DefenceID setter.
 */
namespace CalleRa
{
    [System.Serializable]
    public class DefenceData
    {
        private int m_nDefenceID;
        private int m_nPos;
        /// <summary>
        /// The cached lookup is not serialized, so after deserialization RawData stays null until
        /// DefenceID is assigned again.
        /// </summary>
        [System.NonSerialized]
        private DataSource.DefenceData m_rawData;

        public DefenceData()
        {
        }

        public DefenceData(int nDefenceID, int nPos)
        {
            m_nDefenceID = nDefenceID;
            m_nPos = nPos;

            m_rawData = DataSource.CDataMngr.GetDefenceData(m_nDefenceID);
        }

        public int DefenceID
        {
            get { return m_nDefenceID; }
            set
            {
                m_nDefenceID = value;
                m_rawData = DataSource.CDataMngr.GetDefenceData(m_nDefenceID);
            }
        }

        public int Pos
        {
            get { return m_nPos; }
            set { m_nPos = value; }
        }

        public DataSource.DefenceData RawData
        {
            get { return m_rawData; }
        }

        public DefenceData Clone()
        {
            // The copy is shallow, so the clone shares the same RawData reference.
            return MemberwiseClone() as DefenceData;
        }
    }
}
