/*
 * Holds the working state of one quest: its ID, a form ID, a list of card results and an
 * int-to-int sample table, with -1 marking an ID that is not yet set.
 */
using System.Collections.Generic;
using NetMsg;
using DataSource;

namespace CalleRa
{
    [System.Serializable]
    public class CurrentQuest
    {
        private int             m_nQuestID              = -1;
        private int             m_nFormID               = -1;
        private List<SampleItemResult>    m_listCardInfo              = new List<SampleItemResult>();
        private Dictionary<int, int> m_dictSample = new Dictionary<int, int>();

        public CurrentQuest()
        {
        }

        public CurrentQuest(int nQuestID)
        {
            m_nQuestID = nQuestID;
        }

        public int QuestID
        {
            get { return m_nQuestID; }
            set { m_nQuestID = value; }
        }

        public int FormID
        {
            get { return m_nFormID; }
            set { m_nFormID = value; }
        }

        public List<SampleItemResult> CardIDList
        {
            get { return m_listCardInfo; }
        }

        public Dictionary<int, int> DictSample
        {
            get { return m_dictSample; }
        }

        /// <summary>
        /// Clears the collections in place instead of replacing them, so lists and dictionaries
        /// that a caller got earlier through CardIDList or DictSample stay the live ones and show
        /// up empty.
        /// </summary>
        public void Init(int nQuestID)
        {
            m_nQuestID = nQuestID;
            m_nFormID = -1;
            m_listCardInfo.Clear();
            m_dictSample.Clear();
        }
    }
}
