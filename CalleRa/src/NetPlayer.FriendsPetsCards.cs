/*
 * Provides the network player's friend, VIP, pay, study and money-exchange requests, which check
 * local counters or the m_bInitialized flag, build a C2S message and hand it to _SendData, along
 * with reconnect routines that reread the saved address and log in again. The pet, card-upgrade,
 * gamble and card-sale parts work differently: they work out an outcome on the client and deliver
 * it as S2C messages through ClientSendData, so the rest of the player reacts as if a server had
 * answered. These client-side paths share m_petData, m_dictCards, m_PlayerData and the instance
 * counter m_maxCardID. Most of them report a money change by sending a new absolute total instead
 * of editing m_PlayerData.Money, while ClientHunt raises the balance itself. Several validation
 * failures in the card paths return without sending any reply.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using NetMsg;
using System;
using System.Net.Sockets;

namespace CalleRa
{
    public partial class NetPlayer
    {
        #region  好友系统
        /// <summary>
        /// Sends the ignore request and then drops the entry from the local request map at once,
        /// without waiting for any answer.
        /// </summary>
        public void UI_Friend_IgnoreRequest(int nDBID)
        {
            NetMsg.C2SIgnoreAddFriendData sendmsg = new NetMsg.C2SIgnoreAddFriendData();
            sendmsg.m_ndesDBID = nDBID;
            _SendData(sendmsg, (int)MsgType.C2S_IGNORE_ADD_FRIEND);
            // The local removal runs whatever the server later does with the request, so the UI
            // list shrinks immediately.
            m_friend.DeleteFromFriendRequestMap(nDBID);
        }   

        /// <summary>
        /// Mirrors UI_Friend_Delete on the friend map: the delete request is sent first, then the
        /// local friend entry is removed unconditionally.
        /// </summary>
        public void UI_Friend_Delete(int nDBID)
        {
            NetMsg.C2SDeleteFriendData sendmsg = new NetMsg.C2SDeleteFriendData();
            sendmsg.m_desDBID = nDBID;
            _SendData(sendmsg,(int)MsgType.C2S_DELETE_FRIEND);
            m_friend.DeleteFromFriendMap(nDBID);
        }


        /// <summary>
        /// The friend, request and search getters simply pass through to m_friend, so they show
        /// whatever that object currently caches.
        /// </summary>
        public List<FriendInfo> UI_GetFriend()
        {
            return m_friend.UI_GetFriend();
        }

        public List<FriendInfo> UI_GetFriendRequest()
        {
            return m_friend.UI_GetFriendRequest();
        }

        public int UI_GetFriendRequestSize()
        {
            return m_friend.UI_GetFriendRequestSize();
        }

        /// <summary>
        /// Returns nothing itself; the search outcome is read afterwards through UI_GetFindResult.
        /// </summary>
        public void Friend_Name_Find(string strName)
        {
            NetMsg.C2SNameFindFriendData sendmsg = new NetMsg.C2SNameFindFriendData();
            sendmsg.strName = strName;
            _SendData(sendmsg, (int)MsgType.C2S_NAME_FIND_FRIEND);
        }

        public void Friend_Random_Find()
        {
            NetMsg.C2SRandomFindFriendData sendmsg = new NetMsg.C2SRandomFindFriendData();
            // Only the message type separates this from a name search; the request carries 0 in
            // nDBID.
            sendmsg.nDBID = 0;
            _SendData(sendmsg, (int)MsgType.C2S_RANDOM_FIND_FRIEND);
        }
        
        /// <summary>
        /// Both find methods return nothing, so the UI reads their results here from m_friend.
        /// </summary>
        public List<FriendInfo> UI_GetFindResult()
        {
            return m_friend.UI_GetFindResult();
        }

        /// <summary>
        /// Fire-and-forget request; no local state is touched and no result is returned.
        /// </summary>
        public void View_PlayerHeroInfo( int nDBID )
        {
            NetMsg.C2SLoadPlayerHeroInfoData msg = new C2SLoadPlayerHeroInfoData();
            msg.DBID = nDBID;
            _SendData(msg, (int)MsgType.C2S_LOAD_PLAYER_HEROINFO);
        }

        /// <summary>
        /// Checks the daily cap locally before sending: with SendCount at 9 the request goes out
        /// and FRIEND_SUCESS is returned, while at 10 FRIEND_SEND_LIMIT comes back and nothing is
        /// sent. SendCount is not raised here, so the count only changes when m_friend is updated
        /// elsewhere.
        /// </summary>
        public int SendFriendGift(int nDesDBID)
        {
            if (m_friend.SendCount >= 10)
            {
                return (int)DataSource.FRIENDS_ERROR_CODE.FRIEND_SEND_LIMIT;
            }

            NetMsg.C2SSendFriendGiftData msg = new NetMsg.C2SSendFriendGiftData();
            msg.desDBID = nDesDBID;
            _SendData(msg, (int)MsgType.C2S_SEND_FRIEND_GIFT);
            return (int)DataSource.FRIENDS_ERROR_CODE.FRIEND_SUCESS;
        }

        /// <summary>
        /// Same local cap as SendFriendGift, but checked against RecvCount. At 10 or more it
        /// returns FRIEND_RECEIVE_LIMIT without any network traffic.
        /// </summary>
        public int AcceptFriendGift(int nSrcDBID)
        {
            if (m_friend.RecvCount >= 10)
            {
                return (int)DataSource.FRIENDS_ERROR_CODE.FRIEND_RECEIVE_LIMIT;
            }
            
            NetMsg.C2SAcceptFriendGiftData msg = new NetMsg.C2SAcceptFriendGiftData();
            msg.srcDBID = nSrcDBID;
            _SendData(msg, (int)MsgType.C2S_ACCEPT_FRIEND_GIFT);
            return (int)DataSource.FRIENDS_ERROR_CODE.FRIEND_SUCESS;
        }
        
        public List<FriendGift> UI_GetFriendGifts()
        {
            return m_friend.GetGiftList();
        }
        
        /// <summary>
        /// Counts the list returned by GetGiftList, so it matches UI_GetFriendGifts as long as both
        /// are read without an update in between.
        /// </summary>
        public int UI_GetFriendGiftsCount()
        {
            return m_friend.GetGiftList().Count;
        }
        
        public int UI_GetFriendGiftsSendCount()
        {
            return m_friend.SendCount;
        }
        
        public int UI_GetFriendGiftsRecvCount()
        {
            return m_friend.RecvCount;
        }
            
        #endregion

        #region  VIP系统
        /// <summary>
        /// VIP_SUCESS only means the request was sent. Before initialization it returns VIP_ERROR
        /// and sends nothing.
        /// </summary>
        public int GetVipDailyReward()
        {
            if (!m_bInitialized)
            {
                return (int)DataSource.VIP_ERROR_CODE.VIP_ERROR;
            }

            NetMsg.C2SGetVipDaliyRewardData msg = new NetMsg.C2SGetVipDaliyRewardData();
            _SendData(msg, (int)MsgType.C2S_GET_VIP_DALIY_REWARD);

            return (int)DataSource.VIP_ERROR_CODE.VIP_SUCESS;
        }

        /// <summary>
        /// Silently drops the call before initialization. The value travels as the message's id
        /// field.
        /// </summary>
        public void Pay(int value)
        {
            if (!m_bInitialized)
            {
                return;
            }
            NetMsg.C2SPayData sendmsg = new NetMsg.C2SPayData();
            sendmsg.id = value;
            _SendData(sendmsg, (int)MsgType.C2S_PAY);
        }

        #endregion

        #region  助阵系统
        /// <summary>
        /// Same initialization gate as Pay. The option goes out unchanged.
        /// </summary>
        public void Study(int option)
        {
            if (!m_bInitialized)
            {
                return;
            }
            NetMsg.C2SStudyData sendmsg = new NetMsg.C2SStudyData();
            sendmsg.option = option;
            _SendData(sendmsg, (int)MsgType.C2S_STUDY);
        }
        #endregion

        #region 好运青花

        /// <summary>
        /// Validates locally in a fixed order before sending: initialization first, then the daily
        /// use count, then the rune balance. The first failing check picks the returned error code.
        /// Neither the count nor the runes are changed here.
        /// </summary>
        public int ExchangeMoney()
        {
            if (!m_bInitialized)
            {
                return (int)DataSource.EXCHANGE_ERROR_CODE.EXCHG_ERROR_INVALID_REQ;
            }

            //判断次数
            DailyActivity.ActivityData exchangMoneyData = m_DailyActivity.GetActivityData((int)DataSource.ActivityDefine.AD_EXCHANGE_MONEY);
            // When the activity has no record yet, one is created with count 0 and the current
            // ticks and then read back, so the checks below never see null.
            if (exchangMoneyData == null)
            {
                m_DailyActivity.UpdateActivities((int)DataSource.ActivityDefine.AD_EXCHANGE_MONEY, 0, System.DateTime.Now.Ticks);
                exchangMoneyData = m_DailyActivity.GetActivityData((int)DataSource.ActivityDefine.AD_EXCHANGE_MONEY);
            }
            // The daily limit is the base limit plus a VIP bonus. For example, with a base of 3
            // and a VIP bonus of 2, a count of 5 is rejected with EXCHG_ERROR_TIMES.
            if (exchangMoneyData.m_nActivityCount >= DataSource.DataDefine.EXCHANGE_MONEY_BASE_LIMIT + m_PlayerData.VipActivityCount(DataSource.ActivityDefine.AD_EXCHANGE_MONEY))
            {
                return (int)DataSource.EXCHANGE_ERROR_CODE.EXCHG_ERROR_TIMES;
            }

            //判断元宝
            int nConsume = (exchangMoneyData.m_nActivityCount + 1) * DataSource.DataDefine.EXCHANGE_MONEY_BASE_CONSUME;
            // The cost grows with each use. Count 0 costs 1 × EXCHANGE_MONEY_BASE_CONSUME, and
            // count 2 costs 3 × that base, so the third exchange of the day needs three times the
            // first one's runes.
            if (m_PlayerData.Rune < nConsume)
            {
                return (int)DataSource.EXCHANGE_ERROR_CODE.EXCHG_ERROR_RUNE;
            }

            //发送
            NetMsg.C2SExchangeMoneyData msg = new NetMsg.C2SExchangeMoneyData();
            msg.ret = 1;
            _SendData(msg, (int)MsgType.C2S_EXCHANGE_MONEY);
            return (int)DataSource.EXCHANGE_ERROR_CODE.EXCHG_SUCESS;
        }
        #endregion
        /// <summary>
        /// Returns the m_BulletinList reference itself, so callers see later changes to it and can
        /// alter it.
        /// </summary>
        public List<NetMsg.S2CBroadcastBulletinData.BulletinCell> QueryBulltin()
        {
            return this.m_BulletinList;
        }

        /// <summary>
        /// Peeks at the queue size without consuming anything, unlike QueryQuickBroadMsg.
        /// </summary>
        public int GetQuickBroadMsgCount()
        {
            return this.m_QuickBroadMsgCache.Count;
        }

        /// <summary>
        /// Each call removes one message from the front of the queue. It returns null once the
        /// queue is empty.
        /// </summary>
        public string QueryQuickBroadMsg()
        {
            if(this.m_QuickBroadMsgCache.Count > 0)
                return this.m_QuickBroadMsgCache.Dequeue();

            return null;
        }

        #region 断线处理根据找gateway逻辑进行更新
        /// <summary>
        /// Does nothing unless m_bReconnectFlag is set. It rereads the address config, picks the
        /// online flag, IP and port, then reuses or creates the connection and logs in again.
        /// </summary>
        public void TestReconnectManual()
        {
            if (m_bReconnectFlag)
            {
              
                //先重新读取配置文件
                if(QueryIPAddress())
                {

                    // -1 is the default used when no preference has been stored; in that case the
                    // online flag comes from the loaded config. Otherwise any positive stored
                    // value means online.
                    int nOnline = PlayerPrefs.GetInt("MMconfig.online", -1);
                    if (nOnline == -1)
                        this.m_bOnline = DataSource.CDataMngr.GetConfig().Online;
                    else
                        m_bOnline = (nOnline > 0);

                    // 判断是否要从gateway list 里面找ip
                    string ipAddress = PlayerPrefs.GetString("MMconfig.ip");
                    int nPort = PlayerPrefs.GetInt("MMconfig.port");

                    // When IsIPConfigUpdated reports true, the config's IP and port replace the
                    // saved ones and are written back to PlayerPrefs, so later reconnects read the
                    // new pair.
                    if(IsIPConfigUpdated(ipAddress, nPort))
                    {
                        ipAddress = DataSource.CDataMngr.GetConfig().IP;
                        nPort = DataSource.CDataMngr.GetConfig().Port;
                        PlayerPrefs.SetString("MMconfig.ip", ipAddress);
                        PlayerPrefs.SetInt("MMconfig.port", nPort);
                    }

                    // The flag is cleared before the connection attempt, so a failed reconnect or
                    // login here does not re-arm it. It stays set only when QueryIPAddress fails.
                    m_bReconnectFlag = false;
                    if (m_Net != null)
                    {
                        // An existing connection object is kept. ReConnect runs only when it is
                        // not initialized, and Login(false) is attempted in either case.
                        if (!m_Net.IsInit())
                        {
                            m_Net.ReConnect(ipAddress, nPort);
                        }

                        if (Login(false))
                        {
                            Debug.Log("Reconnect Auto Login");
                        }
                    }
                    else
                    {
                        // With no connection object yet, a new one is created with
                        // ExceptionCallback. Login is attempted only when Init returns 1.
                        m_Net = new NetConnection();
                        if (m_Net.Init(ipAddress, nPort, ExceptionCallback) == 1)
                        {
                            Login(false);
                            Debug.Log("Reconnect Init Auto Login");
                        }
                    }
                }
                else
                {
                    //如果读取失败，那么就丢一个虚的错误，出去，这样子不会让程序一直卡住
                    this.ExceptionCallback( (int)DataSource.ConnectionError.NETWORK_INVALID_ADDRESS, "" );
                }

            }
        }

    
        /// <summary>
        /// Same as TestReconnectManual, but a failed config read is not reported.
        /// </summary>
        public void  TestReconnect()
        {
            // Because the flag is cleared only after QueryIPAddress succeeds, a failed read leaves
            // it set and the next call tries again without raising any error.
            if (m_bReconnectFlag)
            {

                //先重新读取配置文件
                if (QueryIPAddress())
                {

                    int nOnline = PlayerPrefs.GetInt("MMconfig.online", -1);
                    if (nOnline == -1)
                        this.m_bOnline = DataSource.CDataMngr.GetConfig().Online;
                    else
                        m_bOnline = (nOnline > 0);

                    // 判断是否要从gateway list 里面找ip
                    string ipAddress = PlayerPrefs.GetString("MMconfig.ip");
                    int nPort = PlayerPrefs.GetInt("MMconfig.port");

                    if (IsIPConfigUpdated(ipAddress, nPort))
                    {
                        ipAddress = DataSource.CDataMngr.GetConfig().IP;
                        nPort = DataSource.CDataMngr.GetConfig().Port;
                        PlayerPrefs.SetString("MMconfig.ip", ipAddress);
                        PlayerPrefs.SetInt("MMconfig.port", nPort);
                    }

                    m_bReconnectFlag = false;
                    if (m_Net != null)
                    {
                        if (!m_Net.IsInit())
                        {
                            m_Net.ReConnect(ipAddress, nPort);
                        }

                        if (Login(false))
                        {
                            Debug.Log("Reconnect Auto Login");
                        }
                    }
                    else
                    {
                        // Builds the connection the same way as TestReconnectManual, logging in
                        // only when Init returns 1.
                        m_Net = new NetConnection();
                        if (m_Net.Init(ipAddress, nPort, ExceptionCallback) == 1)
                        {
                            Login(false);
                            Debug.Log("Reconnect Init Auto Login");
                        }
                    }
                }
            }
        }
        #endregion

        #region 宠物
        /// <summary>
        /// Resolves a feed locally and answers with S2C_FEED_PET_RETURN. It reports PetUpgradeMax
        /// when no data exists for the next level, and PetNoProductEnough when GetProductNum
        /// returns 0. Otherwise it consumes the item and reports the new exp and level.
        /// </summary>
        private void ClientFeedPet()
        {
            NetMsg.S2CFeedPetReturnData msg = new NetMsg.S2CFeedPetReturnData();
            DataSource.PetData petdata = DataSource.CDataMngr.GetPetData(m_petData.Level + 1);
            //判断是否升到最高级
            if (petdata == null)
            {
                msg.ret = NetMsg.S2CFeedPetReturnData.RET.PetUpgradeMax;
                ClientSendData(msg, (int)MsgType.S2C_FEED_PET_RETURN);
            }
            else
            {
                // The value returned here serves twice: a zero check for the item and, further
                // down, the amount of experience added.
                int nProductId = GetProductNum(DataSource.PRODUCT_TYPE.PET_EXP);
                //判断道具
                if (nProductId == 0)
                {
                    msg.ret = NetMsg.S2CFeedPetReturnData.RET.PetNoProductEnough;
                    ClientSendData(msg, (int)MsgType.S2C_FEED_PET_RETURN);
                }
                else
                {
                    // When UseProduct fails, the method returns without sending any feed reply.
                    int nRet = UseProduct(DataSource.PRODUCT_TYPE.PET_EXP, nProductId);
                    if (nRet != (int)DataSource.PRODUCT_ERROR_CODE.PRODUCT_SUCCESS)
                    {
                        return;
                    }

                    //记录经验
                    PetData pet = m_petData.Clone();
                    ClientAddPetExp(pet, nProductId);
                    msg.ret = NetMsg.S2CFeedPetReturnData.RET.PetOK;
                    msg.exp = pet.Exp;
                    msg.level = pet.Level;
                    //同步客户端,
                    ClientSendData(msg, (int)MsgType.S2C_FEED_PET_RETURN);
                }
            }
        }

        /// <summary>
        /// Adds the experience and then lets _ClientAddPetExp turn any surplus into levels.
        /// </summary>
        private void ClientAddPetExp(PetData pet, int exp)
        {
            pet.Exp += exp;
            _ClientAddPetExp(pet);
        }

        /// <summary>
        /// Levels up recursively while Exp reaches RawData.m_nUpgradeConsume. With a cost of 100
        /// and Exp 250, the first pass leaves 150 and Level+1, and the next leaves 50 and Level+2
        /// if the cost stays at 100. When the next level has no data, Exp is reset to 0 and Level
        /// stays unchanged.
        /// </summary>
        private void _ClientAddPetExp(PetData pet)
        {
            int upgradeexp = pet.RawData.m_nUpgradeConsume;
            if (pet.Exp >= upgradeexp)
            {
                pet.Exp -= upgradeexp;
                DataSource.PetData petdata = DataSource.CDataMngr.GetPetData(pet.Level + 1);
                if (petdata == null)
                {
                    pet.Exp = 0;
                    return;
                }
                pet.Level += 1;
                _ClientAddPetExp(pet);
            }
        }

        

        /// <summary>
        /// Refuses with PetHappinessMax once happiness is full. Otherwise it adds
        /// PET_HAPPINESS_PER, clamps the result to PET_HAPPINESS_MAX and replies with the new value
        /// and the play time.
        /// </summary>
        private void ClientPlayWithPet()
        {
            NetMsg.S2CPlayWithPetReturnData msg = new NetMsg.S2CPlayWithPetReturnData();
            //判断是否玩过
            if (m_petData.Happiness >= DataSource.DataDefine.PET_HAPPINESS_MAX)
            {
                msg.ret = NetMsg.S2CPlayWithPetReturnData.RET.PetHappinessMax;
                ClientSendData(msg, (int)MsgType.S2C_PLAY_WITH_PET_RETURN);
            }
            else
            {
                // Playing with a pet whose happiness is 0 restarts its hunt clock at the current
                // server time, so no hunt periods are counted from before.
                if (m_petData.Happiness == 0)
                {
                    m_petData.LastHunt = Kit.ServerTime();
                }
                m_petData.Happiness += DataSource.DataDefine.PET_HAPPINESS_PER;
                // Clamp example: with a maximum of 100 and a step of 30, happiness 80 becomes 110
                // and is cut back to 100.
                if (m_petData.Happiness > DataSource.DataDefine.PET_HAPPINESS_MAX)
                    m_petData.Happiness = DataSource.DataDefine.PET_HAPPINESS_MAX;
                msg.ret = NetMsg.S2CPlayWithPetReturnData.RET.RET_OK;
                msg.happiness = m_petData.Happiness;
                msg.last_play = Kit.NetTimeToJavaTimeUTC(Kit.ServerTime());
                
                ClientSendData(msg, (int)MsgType.S2C_PLAY_WITH_PET_RETURN);
            }
        }

        //这部分处理，玩家点击一次，一次性获取所有的奖励
        private void ClientPetLogic()
        {
            // Settles every hunt period that has fully elapsed since LastHunt, one period per loop
            // pass. Each pass moves LastHunt forward by m_nCD minutes, so with a cooldown of 30
            // and 95 minutes elapsed it runs three times and leaves 5 minutes pending. The loop
            // ends only because of that step, so m_nCD must be greater than zero.
            if (m_petData == null) return;

            
            while (Kit.ServerTime() - m_petData.LastHunt >= new TimeSpan(0, m_petData.RawData.m_nCD, 0))
            {
                //没有玩耍过
                if (m_petData.LastHunt <  m_petData.LastPlay)
                {
                    
                }
                else
                {
                    // Happiness decays per hour from LastPlay to the hunt time. The result is
                    // split into bands of PET_HAPPINESS_DEGREE; for example, 45 with a degree of
                    // 20 gives ceil(2.25) = 3.
                    TimeSpan noHappiness = m_petData.LastHunt - m_petData.LastPlay;
                    float happiness = m_petData.Happiness - (float)noHappiness.TotalHours * DataSource.DataDefine.PET_HAPPINESS_HOUR;
                    int factor = (int)Math.Ceiling(happiness / DataSource.DataDefine.PET_HAPPINESS_DEGREE);
                    // A band equal to PET_HAPPINESS_MIN skips the roll. Otherwise each band adds
                    // PET_HUNT_RATIO_DEGREE to the pet's base rate m_fRate.
                    if (factor != DataSource.DataDefine.PET_HAPPINESS_MIN)
                    {
                        float ratio = factor * DataSource.DataDefine.PET_HUNT_RATIO_DEGREE + m_petData.RawData.m_fRate;
                        // The shared generator, as a new Random per roll seeded from the clock
                        // would repeat its value in this tight loop.
                        System.Random r = DataSource.CDataMngr.GetManagedRand();
                        if (r.NextDouble() < ratio)
                        {
                            //抓到了
                            ClientHunt();
                        }
                    }
                } 
                // A period is spent whether or not it caught anything, including the periods that
                // are skipped because LastHunt is before LastPlay.
                m_petData.LastHunt = m_petData.LastHunt.AddMinutes(m_petData.RawData.m_nCD);
            }
        }

        /// <summary>
        /// Same catch-up loop as ClientPetLogic, except no period is skipped. When LastHunt is not
        /// after LastPlay, the stored Happiness is used without decay.
        /// </summary>
        private void ClientPetHunt()
        {
            if (m_petData == null) return;

            while (Kit.ServerTime() - m_petData.LastHunt >= new TimeSpan(0, m_petData.RawData.m_nCD, 0))
            {
                TimeSpan noHappiness = m_petData.LastHunt - m_petData.LastPlay;
                float happiness = m_petData.Happiness;
                // The decay applies only for a positive gap since the last play, so a hunt time at
                // or before LastPlay uses full happiness.
                if (noHappiness.TotalSeconds > 0)
                {
                    happiness = m_petData.Happiness - (float)noHappiness.TotalHours * DataSource.DataDefine.PET_HAPPINESS_HOUR;
                }
                int factor = (int)Math.Ceiling(happiness / DataSource.DataDefine.PET_HAPPINESS_DEGREE);
                if (factor != DataSource.DataDefine.PET_HAPPINESS_MIN)
                {
                    float ratio = factor * DataSource.DataDefine.PET_HUNT_RATIO_DEGREE + m_petData.RawData.m_fRate;
                    System.Random r = DataSource.CDataMngr.GetManagedRand();
                    if (r.NextDouble() < ratio)
                    {
                        ClientHunt();
                    }
                }

                m_petData.LastHunt = m_petData.LastHunt.AddMinutes(m_petData.RawData.m_nCD);
            }
        }

        /// <summary>
        /// Handles one successful catch. It sends a money sync, then the caught cards, then the
        /// hunt result, in that order.
        /// </summary>
        private void ClientHunt()
        {
            NetMsg.S2CPetHuntReturnData msg = new NetMsg.S2CPetHuntReturnData();
            // Random.Next(n) returns 0 to n-1, so the +1 gives 1 to m_nGold inclusive; with
            // m_nGold 50 the reward is 1 to 50.
            msg.gold = DataSource.CDataMngr.GetManagedRand().Next(m_petData.RawData.m_nGold) + 1;

            //金钱同步
            NetMsg.S2CSyncPlayerData msggold = new S2CSyncPlayerData();
            NetMsg.Attr attrgold = new Attr();
            attrgold.type = (int)DataSource.CharAttrType.CAT_MONEY;
            // The sync sends the new absolute gold total, not the amount gained; the balance is
            // raised here, so each catch of one call adds its own gold.
            m_PlayerData.Money += msg.gold;
            attrgold.value = m_PlayerData.Money;
            msggold.attr.Add(attrgold);
            ClientSendData(msggold, (int)MsgType.S2C_SYNC_PLAYER);

            //卡牌添加
            NetMsg.S2CAddCardData cardsg = new NetMsg.S2CAddCardData();
            List<DataSource.SampleItemResult> results = new List<DataSource.SampleItemResult>();
            // Every sampled result becomes a card. Each card is listed both in the add-card
            // message and, with only id, grade and level, in the hunt reply.
            DataSource.SampleAdapter.MakeSample(m_petData.RawData.m_nSampleID, results);
            foreach (var item in results)
            {
                NetMsg.Card cs = new NetMsg.Card();
                // These cards are not put into m_dictCards here, so their instance ids stay
                // distinct only because ClientNextCardInstance keeps raising m_maxCardID.
                cs.instance_id = this.ClientNextCardInstance();
                cs.card_id = item.m_nCardID;
                cs.level = item.m_nLevel;
                cs.grade = item.m_nGrade;
                cs.exp = 0;
                cs.bind = false;
                cs.pos = -1;
                cardsg.cards.Add(cs);
                NetMsg.S2CPetHuntReturnData.Card cd = new NetMsg.S2CPetHuntReturnData.Card();
                cd.card_id = cs.card_id;
                cd.grade = cs.grade;
                cd.level = cs.level;
                msg.cards.Add(cd);
            }
            ClientSendData(cardsg, (int)MsgType.S2C_ADD_CARD);

            ClientSendData(msg, (int)MsgType.S2C_PET_HUNT_RETURN);
        }

        /// <summary>
        /// Uses the same threshold as the hunt loops: true once at least m_nCD minutes have passed
        /// since LastHunt. It returns false when there is no pet.
        /// </summary>
        public bool HuntIsEnable()
        {
            if (m_petData == null) return false;
            if ((Kit.ServerTime() - m_petData.LastHunt).TotalMinutes < m_petData.RawData.m_nCD)
                return false;

            return true;
        }

        #endregion

        #region 抽卡
        //获取下个卡牌INSTANCE ID，INSTANCE ID自增
        public int ClientNextCardInstance()
        {
            // Raises the counter to the largest existing instance key, then adds one. With keys
            // {3, 7, 12} and a counter of 5, it returns 13, and a second call with no new keys
            // returns 14. An empty dictionary just yields the counter plus one.
            foreach (var kv in m_dictCards)
            {
                if (kv.Key > m_maxCardID)
                {
                    m_maxCardID = kv.Key;
                }
            }
            m_maxCardID++;
            return m_maxCardID;
        }
        #endregion

        #region 升卡

        //升卡
        private void ClientUpgradeCard(int instance, IList<int> paylist)
        {
            // Has three outcomes. Below the card's level limit, it spends cards of the same type
            // as experience. At the limit with Level2 below CARD_UPGRADE_MAX_LEVEL2, it spends
            // copies of the same card to raise Level2. Otherwise it replies with
            // RET_failed_limit_level. An unknown instance, missing card data, duplicate ids, a
            // wrong card or the card itself in the list ends the call without any reply.
            CardData card;
            //获取该卡牌
            if (!m_dictCards.TryGetValue(instance, out card))
            {
                return;
            }
            DataSource.CardData cardinfo = DataSource.CDataMngr.GetCardDataByID((uint)card.CardID);
            // Missing static data ends the call silently, before any branch is taken.
            if (cardinfo == null)
            {
                return;
            }

            //升级1级
            if (card.Level < card.RawData.m_nLevelLimit)
            {
                NetMsg.S2CUpgradeCardReturnData msg = new NetMsg.S2CUpgradeCardReturnData();
                msg.card_id = instance;
                //计算费用
                int pay = PriceOfUpgrade(card, paylist.Count);
                //金钱不够
                if (m_PlayerData.Money < pay)
                {
                    msg.ret = NetMsg.S2CUpgradeCardReturnData.RET.CARD_NO_MONEY;
                    ClientSendData(msg, (int)MsgType.S2C_UPGRADE_CARD_RETURN);
                    return;
                }
                //重复的卡片
                Dictionary<int, bool> dictinst = new Dictionary<int, bool>();
                foreach (var i in paylist)
                {
                    // A repeated instance id would count the same card's experience twice, so any
                    // duplicate aborts the whole upgrade.
                    if (dictinst.ContainsKey(i))
                    {
                        return;
                    }
                    dictinst[i] = true;
                }
                //种类不对
                foreach (var i in paylist)
                {
                    CardData cd;
                    if (!m_dictCards.TryGetValue(i, out cd))
                    {
                        return;
                    }
                    DataSource.CardData cardinfo2 = DataSource.CDataMngr.GetCardDataByID((uint)cd.CardID);
                    // The material must be the same type as the target. The reference comparison
                    // keeps the target from consuming itself.
                    if (cardinfo2 == null || cardinfo2.m_nType != cardinfo.m_nType || cd == card)
                    {
                        return;
                    }
                }

                //计算总经验值
                int exp = 0;
                // Every id here was already found in m_dictCards above, so the indexer lookups
                // cannot miss. An empty list gives 0 experience and a price of 0, and still
                // reports success.
                foreach (var i in paylist)
                {
                    exp += ExpOfCard(m_dictCards[i]);
                }

                //开始升卡

                //扣钱
                NetMsg.S2CSyncPlayerData moneymsg = new S2CSyncPlayerData();
                NetMsg.Attr attrgold = new Attr();
                attrgold.type = (int)DataSource.CharAttrType.CAT_MONEY;
                // Only the new total is sent. m_PlayerData.Money and m_dictCards are not changed
                // in this method; the sync and delete messages carry those changes.
                attrgold.value = m_PlayerData.Money - pay;
                moneymsg.attr.Add(attrgold);
                ClientSendData(moneymsg, (int)MsgType.S2C_SYNC_PLAYER);

                //扣除用于充能的卡牌
                NetMsg.S2CDeleteCardData msgDeleteCard = new NetMsg.S2CDeleteCardData();
                foreach (var i in paylist)
                {
                    msgDeleteCard.cards.Add(i);
                }
                ClientSendData(msgDeleteCard, (int)MsgType.S2C_DELETE_CARD);

                //增加经验
                AddCardExp(card, exp);


                //返回成功
                msg.ret = NetMsg.S2CUpgradeCardReturnData.RET.RET_succ;
                // These fields are read after AddCardExp has changed the card, so they carry the
                // level and experience after the upgrade.
                msg.level = card.Level;
                msg.exp = card.Exp;
                ClientSendData(msg, (int)MsgType.S2C_UPGRADE_CARD_RETURN);
                return;
            }
            //满级1级，升2级
            else if (card.Level2 < DataSource.DataDefine.CARD_UPGRADE_MAX_LEVEL2)
            {
                // The second-level branch uses the flat CARD_UPGRADE_REQ_MONEY_2 price, because
                // PriceOfUpgrade sees the card at its level limit.
                NetMsg.S2CUpgradeCardReturnData msg = new NetMsg.S2CUpgradeCardReturnData();
                msg.card_id = instance;
                //计算费用
                int pay = PriceOfUpgrade(card, paylist.Count);
                //金钱不够
                if (m_PlayerData.Money < pay)
                {
                    msg.ret = NetMsg.S2CUpgradeCardReturnData.RET.CARD_NO_MONEY;
                    ClientSendData(msg, (int)MsgType.S2C_UPGRADE_CARD_RETURN);
                    return;
                }
                //重复的卡片
                Dictionary<int, bool> dictinst = new Dictionary<int, bool>();
                foreach (var i in paylist)
                {
                    if (dictinst.ContainsKey(i))
                    {
                        return;
                    }
                    dictinst[i] = true;
                }
                //种类不对
                foreach (var i in paylist)
                {
                    CardData cd;
                    if (!m_dictCards.TryGetValue(i, out cd))
                    {
                        return;
                    }

                    // Second-level upgrades need copies of the very same card, not just the same
                    // type, and not the card itself.
                    if (card.CardID != cd.CardID || cd == card)
                    {
                        return;
                    }
                }
                //卡片数量不够
                if (paylist.Count < NumToUpgradeLevel2(card))
                {
                    // The count check comes after the validity checks. With Level2 2, at least 4
                    // copies are needed. An empty list always fails here, since 2^Level2 is at
                    // least 1.
                    msg.ret = NetMsg.S2CUpgradeCardReturnData.RET.CARD_GENERAL_NO_ENOUGH;
                    ClientSendData(msg, (int)MsgType.S2C_UPGRADE_CARD_RETURN);
                    return;
                }

                //开始升级2级

                //扣钱
                NetMsg.S2CSyncPlayerData moneymsg = new S2CSyncPlayerData();
                NetMsg.Attr attrgold = new Attr();
                attrgold.type = (int)DataSource.CharAttrType.CAT_MONEY;
                attrgold.value = m_PlayerData.Money - pay;
                moneymsg.attr.Add(attrgold);
                ClientSendData(moneymsg, (int)MsgType.S2C_SYNC_PLAYER);

                //扣除用于充能的卡牌
                NetMsg.S2CDeleteCardData msgDeleteCard = new NetMsg.S2CDeleteCardData();
                foreach (var i in paylist)
                {
                    msgDeleteCard.cards.Add(i);
                }
                ClientSendData(msgDeleteCard, (int)MsgType.S2C_DELETE_CARD);

                //升级
                card.Level2 += 1;

                //返回成功
                msg.ret = NetMsg.S2CUpgradeCardReturnData.RET.RET_succ;
                // Only level2 is filled in the reply; level and exp keep their defaults in this
                // branch.
                msg.level2 = card.Level2;
                ClientSendData(msg, (int)MsgType.S2C_UPGRADE_CARD_RETURN);
                return;
            }
            //满级
            else
            {
                // Both the level limit and the second-level cap have been reached, so nothing is
                // charged or consumed.
                NetMsg.S2CUpgradeCardReturnData msg = new NetMsg.S2CUpgradeCardReturnData();
                msg.card_id = instance;
                msg.ret = NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_limit_level;
                ClientSendData(msg, (int)MsgType.S2C_UPGRADE_CARD_RETURN);
                return;
            }
        }

        //升级所要经验
        private int ExpToUpgrade(CardData card)
        {
            // Experience needed to leave the current level grows linearly: with
            // CARD_UPGRADE_LEVEL_REQ 100, level 3 needs 400.
            return (card.Level + 1) * DataSource.DataDefine.CARD_UPGRADE_LEVEL_REQ;
        }

        //升2级所需材料
        public int NumToUpgradeLevel2(CardData card)
        {
            // Copies needed double with each Level2 step: 1 at 0, 2 at 1, 8 at 3.
            return (int)Math.Pow(2, card.Level2);
        }

        //升级所需金钱
        public int PriceOfUpgrade(CardData card, int count)
        {
            // Below the level limit, the price is per consumed card, e.g. 3 cards cost 3 ×
            // CARD_UPGRADE_REQ_MONEY_1. At the limit, the price is flat whatever the count.
            if (card.Level < card.RawData.m_nLevelLimit) {
                 return DataSource.DataDefine.CARD_UPGRADE_REQ_MONEY_1 * count;
            }
            else {
                 return DataSource.DataDefine.CARD_UPGRADE_REQ_MONEY_2;
            }
        }

        //预增加等级（不增加卡牌）
        public int PreAddCardExp(CardData card, int exp)
        {
            // AddCardExp changes the passed card's Level and Exp in place; the return value is how
            // many levels were gained.
            int origLevel = card.Level;
            AddCardExp(card, exp);
            return card.Level - origLevel;
        }

        //同等级阶段角色经验奖励
        public int ExpOfCard(CardData card)
        {
            // The level term is Level × (Level+1) × max(1 − Level×2/CARD_UPGRADE_EXP_PARAM_1,
            // CARD_UPGRADE_EXP_PARAM_3) × CARD_UPGRADE_EXP_PARAM_2, so a level 0 card contributes
            // only its base part.
            int ret = (int)(card.Level * (card.Level + 1) * System.Math.Max((1- card.Level * 2 / DataSource.DataDefine.CARD_UPGRADE_EXP_PARAM_1), DataSource.DataDefine.CARD_UPGRADE_EXP_PARAM_3) * DataSource.DataDefine.CARD_UPGRADE_EXP_PARAM_2);
            // The base experience is scaled by CARD_EXP_PARAM at Grade − 1, so Grade must be at
            // least 1 and within that array.
            return (int)(ret + card.RawData.m_nBaseExp * DataSource.DataDefine.CARD_EXP_PARAM[card.Grade - 1]);
        }

        //增加经验
        private void AddCardExp(CardData card, int exp)
        {
            // Adds experience and lets _AddCardExp turn any surplus into levels, changing the card
            // itself.
            card.Exp += exp;
            _AddCardExp(card);
        }

        private void _AddCardExp(CardData card)
        {
            int upgradeexp = ExpToUpgrade(card);
            if (card.Exp >= upgradeexp)
            {
                //可以升级
                card.Exp -= upgradeexp;
                // The level is raised before the limit test. Reaching m_nLevelLimit clears Exp and
                // stops, so a card never carries experience at its limit.
                if ((card.Level += 1) >= card.RawData.m_nLevelLimit)
                {
                    //达到上限无法升级
                    card.Exp = 0;
                    return;
                }
                // Recursion example with CARD_UPGRADE_LEVEL_REQ 100: at level 2 with 700 exp, 300
                // is spent for level 3 and 400 for level 4. That leaves 0, which is less than the
                // 500 needed next.
                _AddCardExp(card);
            }
        }
        #endregion

        #region 抽卡
        /// <summary>
        /// Gold draws check money first. Rune draws are free when IsFreeGambleEnable allows it, and
        /// otherwise need CARD_GAMBLE_COST_2 runes. Only the first sampled result becomes a card.
        /// An empty sample sends no reply at all.
        /// </summary>
        public void CardGamble(int nType)
        {
            if (nType == (int)DataSource.GambleType.GT_GOLD)
            {
                //检查金钱是否足够
                if (m_PlayerData.Money < DataSource.DataDefine.CARD_GAMBLE_COST_1)
                {
                    NetMsg.S2CGambleReturnData msg = new NetMsg.S2CGambleReturnData();
                    msg.ret = NetMsg.S2CGambleReturnData.RET.CARD_GENERAL_NO_ENOUGH;
                    ClientSendData(msg, (int)MsgType.S2C_GAMBLE_CARD_RETURN);
                    return;
                }

                List<DataSource.SampleItemResult> results = new List<DataSource.SampleItemResult>();
                DataSource.SampleAdapter.MakeSample(DataSource.DataDefine.CARD_GAMBLE_SAMPLE_ID_1, results);
                if (results.Count > 0)
                {
                    //金钱同步
                    NetMsg.S2CSyncPlayerData msggold = new S2CSyncPlayerData();
                    NetMsg.Attr attrgold = new Attr();
                    attrgold.type = (int)DataSource.CharAttrType.CAT_MONEY;
                    // Only the reduced total is sent; m_PlayerData.Money is not lowered here.
                    attrgold.value = m_PlayerData.Money - DataSource.DataDefine.CARD_GAMBLE_COST_1;
                    msggold.attr.Add(attrgold);
                    ClientSendData(msggold, (int)MsgType.S2C_SYNC_PLAYER);

                    DataSource.SampleItemResult item = results[0];
                    NetMsg.S2CAddCardData cardsg = new NetMsg.S2CAddCardData();
                    NetMsg.Card cs = new NetMsg.Card();
                    cs.instance_id = this.ClientNextCardInstance();
                    cs.card_id = item.m_nCardID;
                    cs.level = item.m_nLevel;
                    cs.level2 = 0;
                    cs.grade = item.m_nGrade;
                    cs.exp = 0;
                    cs.bind = false;
                    cs.pos = -1;
                    cardsg.cards.Add(cs);
                    ClientSendData(cardsg, (int)MsgType.S2C_ADD_CARD);
                    NetMsg.S2CGambleReturnData msg = new NetMsg.S2CGambleReturnData();
                    msg.ret = NetMsg.S2CGambleReturnData.RET.CARD_OK;
                    msg.card_instid = cs.instance_id;
                    
                   
                    ClientSendData(msg, (int)MsgType.S2C_GAMBLE_CARD_RETURN);
                }
            }
            else if (nType == (int)DataSource.GambleType.GT_RUNE)
            {
                // Without a free draw, too few runes end the call with CARD_GENERAL_NO_ENOUGH
                // before any sampling.
                if (!IsFreeGambleEnable())
                {
                    if (m_PlayerData.Rune < DataSource.DataDefine.CARD_GAMBLE_COST_2)
                    {
                        NetMsg.S2CGambleReturnData msgfail = new NetMsg.S2CGambleReturnData();
                        msgfail.ret = NetMsg.S2CGambleReturnData.RET.CARD_GENERAL_NO_ENOUGH;
                        ClientSendData(msgfail, (int)MsgType.S2C_GAMBLE_CARD_RETURN);
                        return;
                    }
                }
                
                List<DataSource.SampleItemResult> results = new List<DataSource.SampleItemResult>();
                DataSource.SampleAdapter.MakeSample(DataSource.DataDefine.CARD_GAMBLE_SAMPLE_ID_2, results);
                if (results.Count > 0)
                {
                    //金钱同步
                    if( !IsFreeGambleEnable() )
                    {
                        NetMsg.S2CSyncPlayerData msggold = new S2CSyncPlayerData();
                        NetMsg.Attr attrgold = new Attr();
                        // Runes are synced under the CAT_RMB attribute with the reduced total.
                        attrgold.type = (int)DataSource.CharAttrType.CAT_RMB;
                        attrgold.value = m_PlayerData.Rune - DataSource.DataDefine.CARD_GAMBLE_COST_2;
                        msggold.attr.Add(attrgold);
                        ClientSendData(msggold, (int)MsgType.S2C_SYNC_PLAYER);
                    }
                    else
                    {
                        m_DailyActivity.UpdateActivities((int)DataSource.ActivityDefine.AD_FREE_GAMBLE, 1, System.DateTime.Now.Ticks);
                    }

                    DataSource.SampleItemResult item = results[0];
                    NetMsg.S2CAddCardData cardsg = new NetMsg.S2CAddCardData();
                    NetMsg.Card cs = new NetMsg.Card();
                    cs.instance_id = this.ClientNextCardInstance();
                    cs.card_id = item.m_nCardID;
                    cs.level = item.m_nLevel;
                    cs.level2 = 0;
                    cs.grade = item.m_nGrade;
                    cs.exp = 0;
                    cs.bind = false;
                    cs.pos = -1;
                    cardsg.cards.Add(cs);
                    ClientSendData(cardsg, (int)MsgType.S2C_ADD_CARD);
                    NetMsg.S2CGambleReturnData msg = new NetMsg.S2CGambleReturnData();
                    msg.ret = NetMsg.S2CGambleReturnData.RET.CARD_OK;
                    msg.card_instid = cs.instance_id;

                    ClientSendData(msg, (int)MsgType.S2C_GAMBLE_CARD_RETURN);
                }
            }
            else
            {
                //非法的抽牌类型
                NetMsg.S2CGambleReturnData msg = new NetMsg.S2CGambleReturnData();
                // Any type other than gold or rune is answered with CARD_WRONG_ITEM.
                msg.ret = NetMsg.S2CGambleReturnData.RET.CARD_WRONG_ITEM;
                ClientSendData(msg, (int)MsgType.S2C_GAMBLE_CARD_RETURN);
            }

        }
        #endregion

        #region 其他
        //放置卡牌
        public void PutCard(int instID, int pos)
        {
            // Changes EquipPos locally and sends no message. An unknown card or a slot at or
            // beyond MAX_TEAM_SIZE is ignored.
            if (!m_dictCards.ContainsKey(instID)) {
                return;
            }
            CardData card = m_dictCards[instID];
            if (pos >= DataSource.DataDefine.MAX_TEAM_SIZE) return;
            // -1 removes the card from the team without any level check. Any other slot indexes
            // EQUIP_POS_LEVEL, so pos must be -1 or between 0 and MAX_TEAM_SIZE−1.
            if (pos == -1) {
                card.EquipPos = pos;
            }
            else {
                int level = m_PlayerData.Level;
                int needLevel = DataSource.DataDefine.EQUIP_POS_LEVEL[pos];
                // The player's level must meet both the slot's requirement and the card's own
                // equip limit. Otherwise the call is ignored.
                if (level < needLevel) return;
                if (level < card.GetEquipLevelLimit()) return;

                card.EquipPos = pos;
            }
        }

        //出售卡牌
        public void ClientSellCard(int nInstID)
        {
            // An unknown instance is ignored with no reply. A known card produces, in order, a
            // money sync, a delete and the sell result.
            if (!m_dictCards.ContainsKey(nInstID))
            {
                return;
            }
            CardData card = m_dictCards[nInstID];

            //金钱同步
            NetMsg.S2CSyncPlayerData msggold = new S2CSyncPlayerData();
            NetMsg.Attr attrgold = new Attr();
            attrgold.type = (int)DataSource.CharAttrType.CAT_MONEY;
            // The sync carries the current money plus the card's price, truncated to int.
            // m_PlayerData.Money and m_dictCards are not changed here.
            attrgold.value = m_PlayerData.Money + (int)card.RawData.m_nPrice;
            msggold.attr.Add(attrgold);
            ClientSendData(msggold, (int)MsgType.S2C_SYNC_PLAYER);

            //卡牌扣除
            NetMsg.S2CDeleteCardData delmsg = new NetMsg.S2CDeleteCardData();
            delmsg.cards.Add(nInstID);
            ClientSendData(delmsg, (int)MsgType.S2C_DELETE_CARD);

            //返回卖卡结果
            NetMsg.S2CSellCardRtnData sendback1 = new NetMsg.S2CSellCardRtnData();
            sendback1.ret = 1;
            ClientSendData(sendback1, (int)MsgType.S2C_SELL_CARD_RTN);
        }
#endregion
    }

}
