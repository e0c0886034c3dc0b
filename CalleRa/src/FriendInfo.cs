/*
 * Plain holder for a friend's name, level, database ID and icon ID, all set in the constructor.
 */
namespace CalleRa
{
    public class FriendInfo
    {
        public string m_strName;
        public int m_nLevel;
        public int m_nDBID;
        public int m_nIconID;

        public FriendInfo(string name, int level, int dbid, int nIconID)
        {
            m_strName = name;
            m_nLevel = level;
            m_nDBID = dbid;
            m_nIconID = nIconID;
        }
    }
}
