/*
 * Holds one friend request: the sender's name, level and DB ID, each set by the constructor and
 * left publicly writable.
 */
using UnityEngine;

namespace CalleRa
{
    public class FriendRequest
    {
        public string m_strName;
        public int m_nLevel;
        public int m_nDBID;

        public FriendRequest(string name, int level, int dbid)
        {
            m_strName = name;
            m_nLevel = level;
            m_nDBID = dbid;
        }
    }
}
