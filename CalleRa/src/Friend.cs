/*
 * Keeps client-side friend data: the friend list, incoming friend requests, search results and
 * received gifts, each in its own collection guarded by its own lock object, plus gift send and
 * receive counts. Network handlers fill these through the Add and Load methods. UI code reads them
 * through the UI_Get methods and GetGiftList, which copy the entries into a new list under the
 * lock so the caller can iterate without holding it. The maps are keyed by database ID, and the
 * gift counts are plain fields written without any lock.
 */
using System.Collections.Generic;
using System.Threading;
using NetMsg;
namespace CalleRa
{
    /// <summary>
    /// One entry of the received-gift list; the constructor takes the icon ID before the database
    /// ID and the level last, unlike the order FriendInfo is built with in this class.
    /// </summary>
    public class FriendGift
    {
        public string m_strName;
        public int m_nDBID;
        public int m_nLevel;
        public int m_nIconID;

        public FriendGift(string strName, int nIconID, int nDBID, int nLevel)
        {
            m_strName = strName;
            m_nIconID = nIconID;
            m_nDBID = nDBID;
            m_nLevel = nLevel;
        }
    }

    class Friend
    {
        private Dictionary<int, FriendInfo> m_friendmap = new Dictionary<int, FriendInfo>();
        /// <summary>
        /// These one-element arrays serve only as monitor objects, and each collection below is
        /// touched only while its own lock is held.
        /// </summary>
        private char[] m_friendLock = new char[1];
        private Dictionary<int, FriendInfo> m_requestmap = new Dictionary<int, FriendInfo>();
        private char[] m_requestLock = new char[1];
        private Dictionary<int, FriendInfo> m_request_ofme_map = new Dictionary<int, FriendInfo>();
        private char[] m_request_ofme_Lock = new char[1];

        private List<FriendInfo> m_find_return_list = new List<FriendInfo>();
        private char[] m_find_return_list_lock = new char[1];

        private PlayerHeroInfo m_playerheroinfo = new PlayerHeroInfo();

        private int m_nSendCount = 0;
        private int m_nRecvCount = 0;
        public int SendCount { get { return m_nSendCount; } set { m_nSendCount = value; } }
        public int RecvCount { get { return m_nRecvCount; } set { m_nRecvCount = value; } }

        private List<FriendGift> m_gift_list = new List<FriendGift>();
        private char[] m_gift_list_lock = new char[1];

        /// <summary>
        /// Empties the three friend and request maps, taking each lock in turn rather than all at
        /// once; the search list, the gift list and the gift counts keep their contents.
        /// </summary>
        public void Init()
        {
            Monitor.Enter( m_friendLock );
            m_friendmap.Clear();
            Monitor.Exit( m_friendLock );

            Monitor.Enter( m_requestLock );
            m_requestmap.Clear();
            Monitor.Exit( m_requestLock );

            Monitor.Enter( m_request_ofme_Lock );
            m_request_ofme_map.Clear();
            Monitor.Exit( m_request_ofme_Lock );
        }

        public void ClearFriendMap()
        {
            Monitor.Enter( m_friendLock );
            m_friendmap.Clear();
            Monitor.Exit( m_friendLock );
        }

        public void AddToFriendMap( string name, int level, int dbid, int iconid )
        {
            Monitor.Enter( m_friendLock );
            FriendInfo info = new FriendInfo( name, level, dbid, iconid );
            // A repeated dbid replaces the entry, so nothing throws between Enter and Exit.
            m_friendmap[dbid] = info;
            Monitor.Exit( m_friendLock );
        }

        /// <summary>
        /// Returns 0 when the ID was present and removed, and 1 when it was not in the friend map.
        /// </summary>
        public int DeleteFromFriendMap( int nDBID )
        {
            int ret = 0;
            Monitor.Enter( m_friendLock );
            if ( m_friendmap.ContainsKey( nDBID ) )
            {
                m_friendmap.Remove( nDBID );
            }
            else
            {
                ret = 1;
            }
            Monitor.Exit( m_friendLock );

            return ret;
        }

        public void AddToRequestMap( S2CAddFriendNotifyData notify )
        {
            Monitor.Enter( m_requestLock );
            FriendInfo info = new FriendInfo( notify.m_srcName, notify.m_nLevel, notify.m_scrDBID, notify.m_nIconID );
            // A second request from the same sender replaces the first.
            m_requestmap[notify.m_scrDBID] = info;
            Monitor.Exit( m_requestLock );
        }

        /// <summary>
        /// Removes and returns the pending request from this sender, or null if none is pending.
        /// </summary>
        public FriendInfo DeleteFromFriendRequestMap( int nDBID )
        {
            FriendInfo info = null;
            Monitor.Enter( m_requestLock );
            if ( m_requestmap.ContainsKey( nDBID ) )
            {
                m_requestmap.TryGetValue( nDBID, out info );
                m_requestmap.Remove( nDBID );
            }
            else
            {
                info = null;
            }

            Monitor.Exit( m_requestLock );
            return info;
        }

        public bool IsFriend(int nDBID)
        {
            bool ret = false;

            Monitor.Enter(m_friendLock);
            if (m_friendmap.ContainsKey(nDBID))
            {
                ret = true;
            }
            Monitor.Exit(m_friendLock);

            return ret;
        }

        public void AddPlayerHeroInfo(string strPlayerName, int nIconID, int nDBID, int nPlayerLevel, int nPlayerPowerScore, int nCardID, int nCardLevel, int nCardGrade, int nEquipPos)
        {
            m_playerheroinfo.AddInfo(strPlayerName, nIconID, nDBID, nPlayerLevel, nPlayerPowerScore, nCardID, nCardLevel, nCardGrade, nEquipPos);
        }

        /// <summary>
        /// Builds a new list on each call, so later changes to the map do not appear in it, though
        /// the FriendInfo objects are shared with the map.
        /// </summary>
        public List<FriendInfo> UI_GetFriend()
        {   
            
            List<FriendInfo> ret = new List<FriendInfo>();
            Monitor.Enter(m_friendLock);
            foreach (KeyValuePair<int, FriendInfo> info in m_friendmap)
            {
                ret.Add(info.Value);
            }
            Monitor.Exit(m_friendLock);

            return ret;
        }

        public List<FriendInfo> UI_GetFriendRequest()
        {
            List<FriendInfo> ret = new List<FriendInfo>();
            Monitor.Enter(m_requestLock);
            foreach (KeyValuePair<int, FriendInfo> info in m_requestmap)
            {
                ret.Add( info.Value );
            }
            Monitor.Exit( m_requestLock );

            return ret;
        }

        /// <summary>
        /// Takes the lock only to read Count, so the value can be stale as soon as it returns.
        /// </summary>
        public int UI_GetFriendRequestSize()
        {
            int count = 0;
            Monitor.Enter( m_requestLock );
            count = m_requestmap.Count;
            Monitor.Exit( m_requestLock );

            return count;
        }

        public void ClearFindList()
        {
            Monitor.Enter( m_find_return_list_lock );
            m_find_return_list.Clear();
            Monitor.Exit( m_find_return_list_lock );
        }

        /// <summary>
        /// Appends without checking for repeats, so the same database ID can appear twice unless
        /// ClearFindList runs before the results of a new search arrive.
        /// </summary>
        public void AddtoFindList( string name, int level, int dbid, int iconid )
        {
            Monitor.Enter( m_find_return_list_lock );
            FriendInfo info = new FriendInfo( name, level, dbid, iconid );
            m_find_return_list.Add( info );
            Monitor.Exit( m_find_return_list_lock );
        }

        public List<FriendInfo> UI_GetFindResult()
        {
            Monitor.Enter( m_find_return_list_lock );
            List<FriendInfo> ret = new List<FriendInfo>( m_find_return_list );
            Monitor.Exit( m_find_return_list_lock );
            return ret;
        }

        public void LoadFriendGiftCountReturn(S2CLoadFriendGiftCountReturnData ret)
        {
            m_nSendCount = ret.sendCount;
            m_nRecvCount = ret.recvCount;
        }

        /// <summary>
        /// Gift entries arrive one per message: a message with curIndex 0 clears the old list, and
        /// a maxCount of 0 adds nothing. For example, messages with curIndex 0, 1 and 2 and
        /// maxCount 3 leave three entries, while a lone message with curIndex 0 and maxCount 0
        /// leaves the list empty.
        /// </summary>
        public void LoadFriendGiftReturn(S2CLoadFriendGiftReturnData ret)
        {
            Monitor.Enter(m_gift_list_lock);
            if (ret.curIndex == 0)
                m_gift_list.Clear();
            if (ret.maxCount != 0)
                m_gift_list.Add(new FriendGift(ret.strName, ret.nIconid, ret.nDBID, ret.nLevel));
            Monitor.Exit(m_gift_list_lock);
        }

        public List<FriendGift> GetGiftList()
        {
            List<FriendGift> ret = null;
            Monitor.Enter(m_gift_list_lock);
            ret = new List<FriendGift>(m_gift_list);
            Monitor.Exit(m_gift_list_lock);
            return ret;
        }

        /// <summary>
        /// Only the send count changes here; the receive count is set by AcceptFriendGiftReturn or
        /// LoadFriendGiftCountReturn.
        /// </summary>
        public void SaveFriendGiftReturn(S2CSendFriendGiftReturnData ret)
        {
            m_nSendCount = ret.sendCount;
        }

        public void AcceptFriendGiftReturn(S2CAcceptFriendGiftReturnData ret)
        {
            m_nRecvCount = ret.recvcount;
        }
    }
}
