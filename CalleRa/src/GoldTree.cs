/*
 * Stores a gold tree count and its last update time. GetUsedCount reports that count only while
 * the update falls on the current local day, as measured by server time.
 */
using System;

namespace CalleRa
{
    [Serializable]
    public class GoldTree
    {
        private int m_nCount;
        private DateTime m_timeLastUpdate;

        public GoldTree()
        {

        }

        public GoldTree(int count, DateTime time)
        {
            m_nCount = count;
            m_timeLastUpdate = time;
        }

        public int Count
        {
            get { return m_nCount; }
            set { m_nCount = value; }
        }

        public DateTime LastUpdate
        {
            get { return m_timeLastUpdate; }
            set { m_timeLastUpdate = value; }
        }

        public int GetUsedCount()
        {
            DateTime timeToday = m_timeLastUpdate.ToLocalTime().Date;
            DateTime timeNow = Kit.ServerTime().ToLocalTime();

            // Comparing local calendar dates resets the count daily. An update at 23:00 yesterday
            // gives 0 now, and one at 08:00 today gives m_nCount.
            if (timeToday == timeNow.Date)
                return m_nCount;

            return 0;
        }

        public GoldTree Clone()
        {
            return MemberwiseClone() as GoldTree;
        }
    }
}
