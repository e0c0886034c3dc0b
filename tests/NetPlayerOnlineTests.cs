/*
 * Drives the process-wide NetPlayer against a local TcpListener that plays the server's side. The
 * constructor saves prefs, calls Init, accepts the player's connection and registers OnMsg, and
 * Dispose undoes these steps. Each test frames server messages with Push, then calls Pump, which
 * runs Update until the callback has recorded the expected count. The test then checks the
 * recorded type and ret_data and the player's state. Requests the player sends are read back from
 * the accepted socket. The tests share one NetPlayer, so they run one at a time and each relies on
 * Dispose calling Fini.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using CalleRa;
using DataSource;
using NetMsg;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// NetPlayer is one instance per process, so every test class that touches it runs in this
    /// collection, one test at a time.
    /// </summary>
    [CollectionDefinition("NetPlayer", DisableParallelization = true)]
    public class NetPlayerCollection { }

    /// <summary>
    /// An online NetPlayer connected to a listener on the config's IP and port; what the listener
    /// pushes is applied by Update and handed to the callback.
    /// </summary>
    [Collection("NetPlayer")]
    public class NetPlayerOnlineTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this listener already exists when
        /// Init runs.
        /// </summary>
        readonly TcpListener m_listener = Wire.Listen();
        readonly NetPlayer m_player = NetPlayer.GetInstance();
        /// <summary>
        /// Callbacks are kept in arrival order. Index i in Pump's result is the i-th message pushed
        /// since the test began, whatever its type.
        /// </summary>
        readonly List<KeyValuePair<int, ArrayList>> m_listMsg = new List<KeyValuePair<int, ArrayList>>();
        /// <summary>
        /// Stays null if Accept throws, which is why Dispose closes it with a null check.
        /// </summary>
        readonly Socket m_server;

        public NetPlayerOnlineTests()
        {
            // With the saved IP and port equal to the config's, Init keeps the saved online flag.
            PlayerPrefs.SetInt("MMconfig.online", 1);
            PlayerPrefs.SetString("MMconfig.ip", CDataMngr.GetConfig().IP);
            PlayerPrefs.SetInt("MMconfig.port", CDataMngr.GetConfig().Port);
            m_player.Init();
            // If construction throws, xUnit never calls Dispose on the instance. The listener is
            // stopped and the player shut down here before rethrowing.
            try { m_server = Wire.Accept(m_listener); }
            catch { Dispose(); throw; }
            // The callback is registered only after the connection is accepted, so m_listMsg
            // starts empty for every test.
            m_player.AddCallBack(OnMsg);
        }

        /// <summary>
        /// The callback is removed first so that nothing arriving during teardown lands in this
        /// test's list. The saved online flag is reset last.
        /// </summary>
        public void Dispose()
        {
            m_player.RemoveCallBack(OnMsg);
            m_server?.Close();
            m_listener.Stop();
            m_player.Fini();
            PlayerPrefs.SetInt("MMconfig.online", 0);
        }

        /// <summary>
        /// ret_data is stored as given, and Pump converts each one to an array when it is read.
        /// </summary>
        void OnMsg(int nType, ArrayList ret_data) { m_listMsg.Add(new KeyValuePair<int, ArrayList>(nType, ret_data)); }

        /// <summary>
        /// All pushes go over one TCP stream, so the player sees them in the order the test sends
        /// them.
        /// </summary>
        void Push(MsgType type, object msg) { m_server.Send(Wire.Frame(type, msg)); }

        /// <summary>
        /// Runs Update until n messages in all have reached the callback; returns their ret_data.
        /// </summary>
        object[][] Pump(int n)
        {
            // The count is cumulative, not per call. In FriendListAndGifts, Pump(9) after Pump(6)
            // waits for exactly three more messages.
            Wire.Until(() => { m_player.Update(); return m_listMsg.Count >= n; });
            return m_listMsg.Select(m => m.Value.ToArray()).ToArray();
        }

        static Attr A(int nType, int nValue) { return new Attr { type = nType, value = nValue }; }

        void LoadPlayer(params Attr[] attrs)
        {
            // The stamp 40 sent here is what makes the next request in the login test carry stamp
            // 41.
            S2CLoadPlayerData load = new S2CLoadPlayerData { name = "Hero", guide = new byte[1], stamp = 40, study_time = -1 };
            load.attr.AddRange(attrs);
            Push(MsgType.S2C_LOAD_PLAYER, load);
        }

        [Fact]
        public void LoginAndLoadPlayerThenTheNextRequestCarriesTheNextStamp()
        {
            // Login returns true once its request is written; the server's reply is pushed
            // afterwards.
            Assert.True(m_player.Login());
            MsgHeaderData login = Wire.Read(m_server);
            // Before any player data is loaded, the first request carries stamp 1.
            Assert.Equal(((int)MsgType.C2S_LOGIN, 1), (login.msg_type, login.msg_stamp));
            Push(MsgType.S2C_LOGIN_RETURN, new S2CLoginReturnData { ret = S2CLoginReturnData.RET.SUC });
            // Attribute types 0, 1 and 5 land in Level, Exp and Money, as the check on PlayerInfo
            // shows.
            LoadPlayer(A(0, 3), A(1, 80), A(5, 500));
            object[][] ret = Pump(2);
            Assert.Equal((int)MsgType.S2C_LOGIN_RETURN, m_listMsg[0].Key);
            Assert.Equal(new object[] { S2CLoginReturnData.RET.SUC }, ret[0]);
            // Loading player data reaches the callback with an empty ret_data.
            Assert.Empty(ret[1]);
            PlayerData p = m_player.PlayerInfo;
            Assert.Equal(("Hero", 3, 80L, 500, 40), (p.Name, p.Level, p.Exp, p.Money, p.Stamp));
            m_player.QueryBossCLG();
            MsgHeaderData query = Wire.Read(m_server);
            // The request stamp continues from the loaded stamp: 40 + 1 = 41.
            Assert.Equal(((int)MsgType.C2S_BOSS_CLG_QUERY, 41), (query.msg_type, query.msg_stamp));
        }

        [Fact]
        public void SyncPlayerReportsTheLevelUpGainAndTheRewardIsCached()
        {
            // Starts at level 1 with exp 80 and money 500. The sync below moves this to level 2,
            // exp 30 and money 700.
            LoadPlayer(A(0, 1), A(1, 80), A(5, 500));
            S2CSyncPlayerData sync = new S2CSyncPlayerData();
            sync.attr.AddRange(new[] { A(0, 2), A(1, 30), A(5, 700) });
            Push(MsgType.S2C_SYNC_PLAYER, sync);
            S2CLevelUpRewardData reward = new S2CLevelUpRewardData { level = 2 };
            reward.rewards.Add(new Reward { kind = 1, num = 200, grade = 3 });
            Push(MsgType.S2C_LEVEL_UP_REWARD, reward);
            object[][] ret = Pump(3);
            // 30 - 80 plus the exp limit of level 1, then the money gained
            long nGain = 30 - 80 + (long)CDataMngr.GetRoleDatabyLevel(1).m_nExpLimit;
            // The money gained is 700 - 500 = 200. The exp gained counts the rest of level 1 plus
            // the new exp. For example, with a level 1 limit of 100 it is 30 - 80 + 100 = 50.
            Assert.Equal(new object[] { 1, nGain, 5, 200 }, ret[1]);
            // The level-up reward is reported as kind, num and grade.
            Assert.Equal(new object[] { 1, 200, 3 }, ret[2]);
            Assert.Equal((2, 30L, 700), (m_player.PlayerInfo.Level, m_player.PlayerInfo.Exp, m_player.PlayerInfo.Money));
            Assert.Equal(2, m_player.GetLastLevelupReward.m_nLevel);
            // Reading GetLastLevelupReward hands the cached reward back once; the next read gives
            // null.
            Assert.Null(m_player.GetLastLevelupReward);
        }

        [Fact]
        public void AddCardThenDeleteCard()
        {
            S2CAddCardData add = new S2CAddCardData();
            add.cards.Add(new Card { instance_id = 7, card_id = 384, level = 1 });
            add.cards.Add(new Card { instance_id = 8, card_id = 394, level = 2 });
            Push(MsgType.S2C_ADD_CARD, add);
            S2CDeleteCardData del = new S2CDeleteCardData();
            del.cards.Add(7);
            Push(MsgType.S2C_DELETE_CARD, del);
            // an upgrade reply naming the card no longer held
            Push(MsgType.S2C_UPGRADE_CARD_RETURN, new S2CUpgradeCardReturnData { ret = S2CUpgradeCardReturnData.RET.RET_failed_no_exist_card, card_id = 7 });
            object[][] ret = Pump(3);
            // Adding cards reports an empty ret_data, and deleting reports the removed instance
            // ids.
            Assert.Empty(ret[0]);
            Assert.Equal(new object[] { 7 }, ret[1]);
            // A failed upgrade reply is passed through as its result code and card id.
            Assert.Equal(new object[] { S2CUpgradeCardReturnData.RET.RET_failed_no_exist_card, 7 }, ret[2]);
            Assert.Equal(new[] { 8 }, m_player.CardsMap.Keys);
            Assert.Equal((394, 2), (m_player.CardsMap[8].CardID, m_player.CardsMap[8].Level));
            // Instance 7 is gone from CardsMap but stays in CardsMapTmp, which keeps both added
            // cards.
            Assert.Equal(new[] { 7, 8 }, m_player.CardsMapTmp.Keys);
        }

        [Fact]
        public void SyncQuestAddsRaisesAndRemoves()
        {
            S2CSyncQuestData first = new S2CSyncQuestData();
            first.quests.Add(new S2CSyncQuestData.Quest { quest_id = 101, grade = 2 });
            first.quests.Add(new S2CSyncQuestData.Quest { quest_id = 102, grade = 1 });
            S2CSyncQuestData second = new S2CSyncQuestData();
            second.quests.Add(new S2CSyncQuestData.Quest { quest_id = 101, grade = 1 });
            second.quests.Add(new S2CSyncQuestData.Quest { quest_id = 102, grade = 0 });
            Push(MsgType.S2C_SYNC_QUEST, first);
            Push(MsgType.S2C_SYNC_QUEST, second);
            object[][] ret = Pump(2);
            // every quest is reported as sent; a lower grade is not stored, grade 0 removes
            Assert.Equal(new[] { (101, 1), (102, 0) }, ret[1].Cast<CalleRa.QuestData>().Select(q => (q.QuestID, q.Grade)));
            // After the second sync, 101 keeps its earlier grade 2 and 102 has been removed.
            Assert.Equal(new[] { (101, 2) }, m_player.QuestsMap.Values.Select(q => (q.QuestID, q.Grade)));
        }

        [Fact]
        public void FriendListAndGifts()
        {
            Push(MsgType.S2C_LOAD_FRIEND_RETURN, new S2CLoadFriendReturnData { totalCount = 2, curIndex = 0, friendName = "A", dbid = 11, level = 5 });
            Push(MsgType.S2C_LOAD_FRIEND_RETURN, new S2CLoadFriendReturnData { totalCount = 2, curIndex = 1, friendName = "B", dbid = 12, level = 6 });
            Push(MsgType.S2C_LOAD_FRIEND_GIFT_COUNT_RETURN, new S2CLoadFriendGiftCountReturnData { sendCount = 3, recvCount = 4 });
            Push(MsgType.S2C_LOAD_FRIEND_GIFT_RETURN, new S2CLoadFriendGiftReturnData { maxCount = 1, curIndex = 0, strName = "A", nDBID = 11 });
            Push(MsgType.S2C_SEND_FRIEND_GIFT_RETURN, new S2CSendFriendGiftReturnData { errorcode = 0, sendCount = 4 });
            Push(MsgType.S2C_ACCEPT_FRIEND_GIFT_RETURN, new S2CAcceptFriendGiftReturnData { errorcode = 0, srcDBID = 11, recvcount = 5 });
            object[][] ret = Pump(6);
            // the list is reported once, on its last entry
            Assert.Equal(new[] { new object[0], new object[] { 1 }, new object[0], new object[] { 0 }, new object[] { 0 }, new object[] { 0 } }, ret);
            Assert.Equal(new[] { ("A", 11, 5), ("B", 12, 6) }, m_player.UI_GetFriend().Select(f => (f.m_strName, f.m_nDBID, f.m_nLevel)));
            Assert.Equal(new[] { "A" }, m_player.UI_GetFriendGifts().Select(g => g.m_strName));
            // The send reply's count of 4 and the accept reply's count of 5 override the 3 and 4
            // from the earlier count message.
            Assert.Equal((4, 5), (m_player.UI_GetFriendGiftsSendCount(), m_player.UI_GetFriendGiftsRecvCount()));

            // a list of no friends empties the map; a second request from one sender replaces the first
            Push(MsgType.S2C_LOAD_FRIEND_RETURN, new S2CLoadFriendReturnData { totalCount = 0, curIndex = 0 });
            Push(MsgType.S2C_ADD_FRIEND_NOTIFY, new S2CAddFriendNotifyData { m_srcName = "C", m_scrDBID = 13, m_nLevel = 1 });
            Push(MsgType.S2C_ADD_FRIEND_NOTIFY, new S2CAddFriendNotifyData { m_srcName = "C", m_scrDBID = 13, m_nLevel = 2 });
            // Three more messages are added to the six already recorded.
            ret = Pump(9);
            // With totalCount 0, the first entry is also the last, so it carries 1.
            Assert.Equal(new object[] { 1 }, ret[6]);
            Assert.Empty(m_player.UI_GetFriend());
            // The second notify from DBID 13 replaces the first, leaving level 2 rather than two
            // requests.
            Assert.Equal(new[] { (13, 2) }, m_player.UI_GetFriendRequest().Select(f => (f.m_nDBID, f.m_nLevel)));
        }

        [Fact]
        public void MailSyncReplacesByIdAndDeleteRemoves()
        {
            Push(MsgType.S2C_MAIL_SYNC_TO_CLIENT, new S2CMailSyncData { n64MailID = 100, strTitle = "old" });
            Push(MsgType.S2C_MAIL_SYNC_TO_CLIENT, new S2CMailSyncData { n64MailID = 101, strTitle = "other" });
            Push(MsgType.S2C_MAIL_SYNC_TO_CLIENT, new S2CMailSyncData { n64MailID = 100, strTitle = "new", nType0 = 2, nValue0 = 50 });
            Push(MsgType.S2C_MAIL_DELETE_RETURN, new S2CMailDeleteReturnData { n64MailID = 101, nErrorCode = 0 });
            object[][] ret = Pump(4);
            // A delete reply reports the mail id as a long, followed by the error code.
            Assert.Equal(new object[] { 101L, 0 }, ret[3]);
            Assert.Equal(1, m_player.GetMailCount());
            Mail mail = m_player.ListMailByIndex(0);
            // The third sync for id 100 overwrote title and attachment in place, and 101 was
            // deleted. One mail is left.
            Assert.Equal((100L, "new", 2, 50), (mail.m_n64MailID, mail.m_strTitle, mail.m_sData[0].m_nType, mail.m_sData[0].m_nValue));
        }

        [Fact]
        public void LeaderBoardIsReplacedByEachQuery()
        {
            S2CQueryLeaderBoardRtnData first = new S2CQueryLeaderBoardRtnData { ownerrank = 9 };
            first.element.Add(new S2CQueryLeaderBoardRtnData.LeaderElement { dbid = 1, id = 1, name = "A" });
            first.element.Add(new S2CQueryLeaderBoardRtnData.LeaderElement { dbid = 2, id = 2, name = "B" });
            S2CQueryLeaderBoardRtnData second = new S2CQueryLeaderBoardRtnData { ownerrank = 5 };
            second.element.Add(new S2CQueryLeaderBoardRtnData.LeaderElement { dbid = 3, id = 1, value1 = 900, level = 10, name = "C" });
            Push(MsgType.S2C_QUERY_LEADER_BOARD_RTN, first);
            Push(MsgType.S2C_QUERY_LEADER_BOARD_RTN, second);
            Pump(2);
            LeaderBoard board = m_player.NetLeaderBoard;
            // The second reply replaced the first: the rank is 5, not 9, and one element is left
            // rather than three.
            Assert.Equal((5, 1), (board.GetClientUserRank(LeaderBoard.BoardType.BT_POWER), board.GetElementCount(LeaderBoard.BoardType.BT_POWER)));
            LeaderBoard.LeaderElement e = board.GetElementByNo(LeaderBoard.BoardType.BT_POWER, 0);
            Assert.Equal((3, 1, 900, 10, "C"), (e.m_nDBID, e.m_nRank, e.m_nValue1, e.m_nLevel, e.m_strName));
            board.SetClientUserRank(LeaderBoard.BoardType.BT_COUNT, 3);
            // Setting one board type's rank leaves the other's unchanged.
            Assert.Equal((5, 3), (board.GetClientUserRank(LeaderBoard.BoardType.BT_POWER), board.GetClientUserRank(LeaderBoard.BoardType.BT_COUNT)));
        }

        [Fact]
        public void ShopAdjustmentsAreReplacedByEachSync()
        {
            Push(MsgType.S2C_SYNC_SHOP_BEGIN, new S2CSyncShopBeginData { nCount = 1 });
            Push(MsgType.S2C_SYNC_SHOP_DATA, new S2CSyncShopData { nID = 3, nPrice_Param = 0.5f, nOP_Param = 1 });
            Push(MsgType.S2C_SYNC_SHOP_BEGIN, new S2CSyncShopBeginData { nCount = 1 });
            Push(MsgType.S2C_SYNC_SHOP_DATA, new S2CSyncShopData { nID = 4, nPrice_Param = 1.5f, nOP_Param = 2 });
            Pump(4);
            // The second BEGIN cleared the adjustment for id 3, so only id 4 from the last sync
            // remains.
            Assert.Null(m_player.GetShopAdjustItem(3));
            ShopAdjustItem item = m_player.GetShopAdjustItem(4);
            Assert.Equal((1.5f, 2), (item.m_fAdjustprice, item.m_OP));
        }

        [Fact]
        public void TestReconnectConnectsAgainThenLogsIn()
        {
            // ServerLogic is run once before the error callback is added, so a closed link left by
            // an earlier test is not counted here.
            m_player.ServerLogic();   // clears what an earlier test's closed link left
            List<int> errors = new List<int>();
            NetPlayer.ConnectionErrCallback onErr = (nCode, strMsg) => errors.Add(nCode);
            m_player.AddConnectionErrCallBack(onErr);
            // A zero linger timeout makes Close reset the connection instead of shutting it down
            // gracefully, so the player sees an error.
            m_server.LingerState = new LingerOption(true, 0);
            m_server.Close();
            // the reset is reported once and flags the reconnect
            Wire.Until(() => { m_player.ServerLogic(); return errors.Count > 0; });
            // This call makes a fresh connection to the same listener.
            m_player.TestReconnect();
            using (Socket server = Wire.Accept(m_listener))
                Assert.Equal((int)MsgType.C2S_LOGIN, Wire.Read(server).msg_type);
            m_player.ServerLogic();
            m_player.RemoveConnectionErrCallBack(onErr);
            // The reset, the reconnect and the ServerLogic call after it produce exactly one
            // error.
            Assert.Single(errors);
        }

        [Fact]
        public void ServerTimeSetsTheClockOffset()
        {
            // Server time is set one hour ahead so that it cannot pass for local time.
            DateTime server = DateTime.UtcNow.AddHours(1);
            try
            {
                Push(MsgType.S2C_SYNC_SERVERTIME, new S2CSyncServerTimeData { count = Kit.NetTimeToJavaTimeUTC(server) });
                Pump(1);
                // The window, from one second before to five seconds after, allows for transfer
                // time and loss of precision in the conversion.
                Assert.InRange(Kit.ServerTime(), server.AddSeconds(-1), server.AddSeconds(5));
            }
            finally
            {
                // Runs even if the check fails, so later tests in the collection see the clock
                // without the one-hour offset.
                Kit.SetServerTime(Kit.NetTimeToJavaTimeUTC(DateTime.UtcNow));
            }
        }
    }
}
