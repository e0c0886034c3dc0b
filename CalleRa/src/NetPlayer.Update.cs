/*
 * Drains pending server messages and applies each to the player's cached client state, then hands
 * a per-message result list to listeners. Update takes messages from the live connection when
 * online, or from a local queue when offline. It decodes each payload by its type code and writes
 * the values into profile, card, quest, building, form, defence, pet, mail, shop, friend and
 * leader-board state. The ArrayList built alongside goes to delegateCallback and then
 * delegateUICallback before the next message is read, so listeners see state already updated for
 * their message. Several message kinds arrive as numbered batches and keep partial state across
 * calls until the last piece is seen.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.IO;

using NetMsg;
using System.Net.Sockets;
using ProtoBuf;

using UnityEngine;


namespace CalleRa
{
    //*******网络玩家类型**********//
    public partial class NetPlayer
    {
		   /// <summary>
		   /// Handles every message available at call time in one pass, and returns only once the
		   /// source yields null or the offline queue is empty. Each message gets a fresh result
		   /// list. A type with no case, or a case that adds nothing, still reaches both listeners,
		   /// with an empty list.
		   /// </summary>
		   public void Update( )
		    {
		        // Before initialization the method returns at once. Neither the connection nor the
		        // offline queue is touched, so queued messages wait for a later call.
		        if (!m_bInitialized)
		            return;
		 
		        // msg stays null when nothing is pending, which skips the loop entirely.
		        MsgData msg = null;
		        // The online flag picks the source once per read. The same choice is made again at
		        // the bottom of the loop, so a flag change takes effect from the next read.
		        if ( m_bOnline )
		        {
		            msg = m_Net.ReadData();
		        }
		        else
		        {
		            // The Count check leaves msg null on an empty queue rather than dequeuing from
		            // it.
		            if (m_queueClientMsg.Count > 0)
		            {
		                msg = m_queueClientMsg.Dequeue();           
		            }
		        }
		 
		        // Loop invariant: msg holds one undispatched message. The reads at the bottom
		        // replace it after both listeners have run, so messages are handled strictly in
		        // arrival order.
		        while (msg != null)
		        {
		            // Logs the numeric type of every received message, including types no case
		            // handles.
		            Debug.Log("NetMsg Recv Type = " + msg.nMsgType);
		            // The result list is positional. Its layout differs per message type, and
		            // listeners read it by index based on the type code they receive with it. The
		            // payload is wrapped in a stream that is disposed at the end of the using
		            // block. That happens before the listeners run, so they only ever get decoded
		            // values or objects, never the stream.
		            ArrayList ret_data = new ArrayList();
		 
		            using (MemoryStream ms = new MemoryStream(msg.data))
		            {
		                // A fresh serializer is made per message. Each case asks it for one
		                // concrete message class and casts with as, so a payload that decodes to
		                // another type gives null.
		                SGSerializer s = new SGSerializer();
		 
		                // The switch keys on the raw int type code, compared against MsgType
		                // values cast to int. Each case reads the whole payload as exactly one
		                // message class.
		                switch (msg.nMsgType)
		                {
		                #region 自身数据
		                    // Reports the login result code. m_bLogined is set as soon as this
		                    // reply arrives, whatever ret holds.
		                    case (int)MsgType.S2C_LOGIN_RETURN:
		                        NetMsg.S2CLoginReturnData login_ret = s.Deserialize(ms, null, typeof(NetMsg.S2CLoginReturnData)) as NetMsg.S2CLoginReturnData;
		                        ret_data.Add(login_ret.ret);
		                        m_bLogined = true;
		                        break;
		                    // Only the creation result code is reported; no player state changes
		                    // here.
		                    case (int)MsgType.S2C_CREATE_PLAYER_RETURN:
		                        NetMsg.S2CCreatePlayerReturnData create_ret = s.Deserialize(ms, null, typeof(NetMsg.S2CCreatePlayerReturnData)) as NetMsg.S2CCreatePlayerReturnData;
		                        ret_data.Add(create_ret.ret);
		                        break;
		 
		                    // ClearGameData is called and no payload is read; listeners get an
		                    // empty list.
		                    case (int)MsgType.S2C_SYNC_SERVER_RESET:
		                        ClearGameData();
		                        break;
		 
		                    // ClearGameData runs before the profile is written, so whatever it
		                    // resets does not carry over from an earlier load into this one.
		                    case (int)MsgType.S2C_LOAD_PLAYER:
		                        ClearGameData();
		 
		                        NetMsg.S2CLoadPlayerData load_data = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadPlayerData)) as NetMsg.S2CLoadPlayerData;
		                        m_PlayerData.Name = load_data.name;
		                        // Both regeneration timestamps arrive as Java-style time values
		                        // and are converted to UTC times through Kit before being stored.
		                        m_PlayerData.StamineTime = Kit.JavaTimeToNetTimeUTC(load_data.stamine_time);
		                        m_PlayerData.EnergyTime = Kit.JavaTimeToNetTimeUTC(load_data.energy_time);
		                        // The guide progress flags are kept as a BitArray built directly
		                        // from the received guide field.
		                        m_PlayerData.Guide = new BitArray(load_data.guide);
		                        m_PlayerData.VIPLV = load_data.viplv;
		                        m_PlayerData.VipExp = load_data.vip_exp;
		                        m_PlayerData.IconID = load_data.iconid;
		                        m_PlayerData.Stamp = load_data.stamp;
		                        // A study_time of -1 means no study timer is running, and is
		                        // stored as null instead of being converted. Any other value is
		                        // converted like the other timestamps.
		                        if (load_data.study_time == -1)
		                        {
		                            m_PlayerData.StudyTime = null;
		                        }
		                        else
		                        {
		                            m_PlayerData.StudyTime = Kit.JavaTimeToNetTimeUTC(load_data.study_time);
		                        } 
		                        m_PlayerData.StudySpeed = load_data.study_speed;
		                        // Attributes arrive as type/value pairs. A type with no case is
		                        // ignored, and if a type repeats in the list the last value wins.
		                        // Stamina and energy are written to their NoLimit properties, and
		                        // CAT_RMB goes into Rune.
		                        foreach (NetMsg.Attr attr in load_data.attr)
		                        {
		                            switch (attr.type)
		                            {
		                                case (int)DataSource.CharAttrType.CAT_LEVEL:
		                                    m_PlayerData.Level = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_EXP:
		                                    m_PlayerData.Exp = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_STAMINE:
		                                    m_PlayerData.StamineNoLimit = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_ENERGY:
		                                    m_PlayerData.EnergyNoLimit = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_MONEY:
		                                    m_PlayerData.Money = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_RMB:
		                                    m_PlayerData.Rune = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_BAGSIZE:
		                                    m_PlayerData.BagSize = attr.value;
		                                    break;
										   case (int)DataSource.CharAttrType.CAT_PVPMONEY:
		                                    m_PlayerData.PVPMoney = attr.value;
		                                    break;
		                            }
		                        }
		                        break;
		 
		                    // Overwrites the four reward-query fields of m_PlayerExtra with the
		                    // received values; nothing is reported to listeners.
		                    case (int)MsgType.S2C_LOAD_EXTRA_INFO:
		                        NetMsg.S2CLoadExtraInfoData extra_data = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadExtraInfoData)) as NetMsg.S2CLoadExtraInfoData;
		                        m_PlayerExtra.RewardQueryLevel = extra_data.rewardlevel;
		                        m_PlayerExtra.RewardQueryDays = extra_data.rewarddays;
		                        m_PlayerExtra.LoginRewardValid = extra_data.loginrewardvalid;
		                        m_PlayerExtra.PowerRewardValid = extra_data.powerrewardvalid;
		                        break;
		 
		                    // Overwrites the consumption counters and the gamble count in
		                    // m_PlayerExtra with the server's totals.
		                    case (int)MsgType.S2C_LOAD_PLAYER_STATISTIC:
		                        NetMsg.S2CLoadPlayerStatisticData statistic_data = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadPlayerStatisticData)) as NetMsg.S2CLoadPlayerStatisticData;
		                        m_PlayerExtra.MoneyConsume = statistic_data.moneycount;
		                        m_PlayerExtra.RmbConsume = statistic_data.rmbcount;
		                        m_PlayerExtra.StamineConsume = statistic_data.staminecount;
		                        m_PlayerExtra.EnergyConsume = statistic_data.energycount;
		                        m_PlayerExtra.GambleCount = statistic_data.gambleused;
		                        break;
		 
		                    // Applies attribute changes and reports each one as two entries:
		                    // attribute type, then signed change. Attributes whose value did not
		                    // change add nothing, except for experience, which has its own rules
		                    // below.
		                    case (int)MsgType.S2C_SYNC_PLAYER:                        
		                        NetMsg.S2CSyncPlayerData sync_data = s.Deserialize(ms, null, typeof(NetMsg.S2CSyncPlayerData)) as NetMsg.S2CSyncPlayerData;
		                        // Level and experience before this message are snapshotted. The
		                        // level and exp cases compare the live values against these to
		                        // tell whether the other one was already applied earlier in the
		                        // same list. That makes the reported experience gain come out the
		                        // same whatever order the server sends the two attributes in.
		                        long tempExp = m_PlayerData.Exp;
		                        int tempLevel = m_PlayerData.Level;
		                        for (int i = 0; i < sync_data.attr.Count; i++)
		                        {
		                            NetMsg.Attr attr = sync_data.attr[i];
		                            switch (attr.type)
		                            {
		                                case (int)DataSource.CharAttrType.CAT_LEVEL:
		                                    // Runs only on a level increase. Experience is
		                                    // reported here only when exp already changed earlier
		                                    // in this list. At this point m_PlayerData.Level still
		                                    // holds the old level, so the lookup fetches the old
		                                    // level's experience cap.
		                                    if (m_PlayerData.Level < attr.value)
		                                    {
		                                        if (tempExp != m_PlayerData.Exp)
		                                        {
		                                            DataSource.RoleData  rd = DataSource.CDataMngr.GetRoleDatabyLevel((uint)m_PlayerData.Level);
		                                            if(rd != null)
		                                            {
		                                                // Example with exp sent before level: level 5 with
		                                                // exp 80, and a level-5 cap of 100. The message
		                                                // brings EXP 30, then LEVEL 6. The exp case sees no
		                                                // level change and a drop, so it reports nothing.
		                                                // Here the gain is 100 + 30 - 80 = 50. If no role
		                                                // data exists for the old level, nothing is
		                                                // reported.
		                                                long levelExp = (long)rd.m_nExpLimit  + m_PlayerData.Exp - tempExp;
		                                                ret_data.Add((int)DataSource.CharAttrType.CAT_EXP);
		                                                ret_data.Add(levelExp);
		                                            }
		                                           
		                                        }
		                                    }
		                                    m_PlayerData.Level = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_EXP:
		                                    // Taken when the level case already ran earlier in
		                                    // this list and changed the level. The gain then spans
		                                    // the level boundary, so the caps of the levels passed
		                                    // through are added to the raw difference.
		                                    if (m_PlayerData.Level != tempLevel)
		                                    {
		                                        if (tempExp != attr.value)
		                                        {
		                                            long levelExp = attr.value - tempExp;
		                                            // Example with level sent before exp: level 5 with
		                                            // exp 80, a cap of 100, then LEVEL 6 and EXP 30. The
		                                            // gain starts at 30 - 80 = -50. The loop adds the
		                                            // cap of level 5 only, since j runs from 5 while j <
		                                            // 6, which gives 50. A jump from 5 to 7 would add
		                                            // the caps of levels 5 and 6.
		                                            for(uint j = (uint)tempLevel; j < m_PlayerData.Level ; j++)
		                                            {
		                                                DataSource.RoleData rd = DataSource.CDataMngr.GetRoleDatabyLevel(j);
		                                                if(rd!= null)
		                                                {
		                                                    levelExp += (long)rd.m_nExpLimit;
		                                                }
		                                            }
		                                            ret_data.Add((int)DataSource.CharAttrType.CAT_EXP);
		                                            ret_data.Add(levelExp);
		                                        }
		                                    }
		                                    else
		                                    {
		                                        // When the level did not change, only a rise in
		                                        // experience is reported, as the plain difference. A
		                                        // drop is stored without being reported.
		                                        if (m_PlayerData.Exp < attr.value)
		                                        {
		                                            ret_data.Add(attr.type);
		                                            ret_data.Add(attr.value - m_PlayerData.Exp);
		                                        }
		                                    }
		                                    m_PlayerData.Exp = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_STAMINE:
		                                    // The change is measured against Stamine, while the
		                                    // new value is written to StamineNoLimit. The reported
		                                    // change can be negative, and energy below follows the
		                                    // same pattern.
		                                    if (m_PlayerData.Stamine != attr.value)
		                                    {
		                                        ret_data.Add(attr.type);
		                                        ret_data.Add(attr.value - m_PlayerData.Stamine);
		                                    }
		                                    m_PlayerData.StamineNoLimit = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_ENERGY:                                   
		                                    if (m_PlayerData.Energy != attr.value)
		                                    {
		                                        ret_data.Add(attr.type);
		                                        ret_data.Add(attr.value - m_PlayerData.Energy);
		                                    }
		                                    m_PlayerData.EnergyNoLimit = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_MONEY:
		                                    // Money, Rune, bag size and PVP money report any
		                                    // change, so spending shows as a negative amount. For
		                                    // example, money going from 500 to 350 adds the type
		                                    // and then -150.
		                                    if (m_PlayerData.Money != attr.value)
		                                    {
		                                        ret_data.Add(attr.type);
		                                        ret_data.Add(attr.value - m_PlayerData.Money);
		                                    }
		                                    m_PlayerData.Money = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_RMB:
		                                    if (m_PlayerData.Rune != attr.value)
		                                    {
		                                        ret_data.Add(attr.type);
		                                        ret_data.Add(attr.value - m_PlayerData.Rune);
		                                    }
		                                    m_PlayerData.Rune = attr.value;
		                                    break;
		                                case (int)DataSource.CharAttrType.CAT_BAGSIZE:
		                                    if (m_PlayerData.BagSize != attr.value)
		                                    {
		                                        ret_data.Add(attr.type);
		                                        ret_data.Add(attr.value - m_PlayerData.BagSize);
		                                    }
		                                    m_PlayerData.BagSize = attr.value;
		                                    break; 
										   case (int)DataSource.CharAttrType.CAT_PVPMONEY:
		                                    if (m_PlayerData.PVPMoney != attr.value)
		                                    {
		                                        ret_data.Add(attr.type);
		                                        ret_data.Add(attr.value - m_PlayerData.PVPMoney);
		                                    }
		                                    m_PlayerData.PVPMoney = attr.value;
		                                    break; 
		                            }
		                        }
		                        break;
		 
		                    // Only the icon id is updated; listeners get an empty list.
		                    case (int)MsgType.S2C_MODIFY_ICON_RTN:
		                        NetMsg.S2CModifyPlayerIconData icon_data = s.Deserialize(ms, null, typeof(NetMsg.S2CModifyPlayerIconData)) as NetMsg.S2CModifyPlayerIconData;
		                        m_PlayerData.IconID = icon_data.iconid;
		                        break;
		 
		                    // VIP level and VIP experience are replaced together from one message.
		                    case (int)MsgType.S2C_UPDATE_VIP:
		                        NetMsg.S2CUpdateVipData  update_data = s.Deserialize(ms, null, typeof(NetMsg.S2CUpdateVipData )) as NetMsg.S2CUpdateVipData ;
		                        m_PlayerData.VIPLV = update_data.vip_level;
		                        m_PlayerData.VipExp = update_data.vip_exp;
		                        break;
		                    #endregion
		                    #region 升级奖励
		                    // Each reward adds three entries to the result list: kind, num, grade.
		                    // A message with three rewards yields nine entries in that order.
		                    case (int)MsgType.S2C_LEVEL_UP_REWARD:
		                        NetMsg.S2CLevelUpRewardData levelupReward_data = s.Deserialize(ms, null, typeof(NetMsg.S2CLevelUpRewardData)) as NetMsg.S2CLevelUpRewardData;
		                        // The same rewards are also kept in a cache entry tagged with the
		                        // reached level.
		                        NetPlayer.LevelRewardCache levelRewardData = new NetPlayer.LevelRewardCache();
		                        levelRewardData.m_nLevel = levelupReward_data.level;
		                        foreach(NetMsg.Reward reward in levelupReward_data.rewards)
		                        {
		                            ret_data.Add(reward.kind);
		                            ret_data.Add(reward.num);
		                            ret_data.Add(reward.grade);
		 
		                            levelRewardData.m_RewardList.Add(reward);
		                        }
		                        // Cache entries are queued in arrival order, so several level-ups
		                        // received before they are consumed stay ordered by level message.
		                        m_levelupRewardCache.Enqueue(levelRewardData);
		                        break;
		                    #endregion
		                    #region 卡牌
		                    // Cards arrive in batches, and ret marks the batch's place in the
		                    // sequence. Every received card goes into both m_dictCards and the
		                    // temporary m_dictCardsTmp, as separate CardData objects.
		                    case (int)MsgType.S2C_LOAD_CARD:
		                        NetMsg.S2CLoadCardData loadcard_data = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadCardData)) as NetMsg.S2CLoadCardData;
		                        // For BEGIN and WORKING batches the temporary set is emptied
		                        // first, so it holds only this batch. For any other ret value it
		                        // is kept and this batch is added to it.
		                        if (loadcard_data.ret == S2CLoadCardData.RET.BEGIN ||
		                            loadcard_data.ret == S2CLoadCardData.RET.WORKING)
		                        {
		                            m_dictCardsTmp.Clear();
		                        }
		                        foreach (NetMsg.Card c in loadcard_data.cards)
		                        {
		                            // Each card is added under its own try. If the first Add
		                            // throws, the second is skipped for that card, a warning is
		                            // logged and the loop continues. So a card can be in
		                            // m_dictCards but missing from m_dictCardsTmp.
		                            try
		                            {
		                                m_dictCards.Add(c.instance_id, new CardData(c.instance_id, c.card_id, c.level, c.level2, c.grade, c.exp, c.bind, c.pos));
		                                m_dictCardsTmp.Add(c.instance_id, new CardData(c.instance_id, c.card_id, c.level, c.level2, c.grade, c.exp, c.bind, c.pos));
		                            }
		                            catch (Exception ex)
		                            {
		                                Debug.LogWarning("S2C_LOAD_CARD add error" + ex);
		                            }
		                        }
		                        // The batch status is added after the card loop and is the only
		                        // entry for this type. Listeners find it at index 0.
		                        ret_data.Add(loadcard_data.ret);
		                        break;
		                    // Unlike a load, the temporary set is cleared on every add message, so
		                    // afterwards it holds only the cards from this message. Nothing is
		                    // added to the result list.
		                    case (int)MsgType.S2C_ADD_CARD:
		                        NetMsg.S2CAddCardData addcard_data = s.Deserialize(ms, null, typeof(NetMsg.S2CAddCardData)) as NetMsg.S2CAddCardData;
		                        m_dictCardsTmp.Clear();
		                        foreach (NetMsg.Card c in addcard_data.cards)
		                        {
		                            try
		                            {
		                                m_dictCards.Add(c.instance_id, new CardData(c.instance_id, c.card_id, c.level, c.level2, c.grade, c.exp, c.bind, c.pos));
		                                m_dictCardsTmp.Add(c.instance_id, new CardData(c.instance_id, c.card_id, c.level, c.level2, c.grade, c.exp, c.bind, c.pos));
		                            }
		                            catch (Exception ex)
		                            {
		                                Debug.LogWarning("S2C_SYNC_CARD add error" + ex);
		                            }
		                        }
		                        break;
		 
		                    // Every id in the message is reported, in order, even when no card
		                    // with that id is held. Removal uses the instance id as the key.
		                    case (int)MsgType.S2C_DELETE_CARD:
		                        NetMsg.S2CDeleteCardData delcard_data = s.Deserialize(ms, null, typeof(NetMsg.S2CDeleteCardData)) as NetMsg.S2CDeleteCardData;
		                        foreach (int c in delcard_data.cards)
		                        {
		                            try
		                            {
		                                ret_data.Add(c);
		                                m_dictCards.Remove(c);
		                            }
		                            catch (Exception ex)
		                            {
		                                Debug.LogWarning("S2C_DELETE_CARD error" + ex);
		                            }
		                        }
		                        break;
		 
		                    // The result code and card id always open the result list; the card's
		                    // current values may follow.
		                    case (int)MsgType.S2C_UPGRADE_CARD_RETURN:
		                        NetMsg.S2CUpgradeCardReturnData upcardret_data = s.Deserialize(ms, null, typeof(NetMsg.S2CUpgradeCardReturnData)) as NetMsg.S2CUpgradeCardReturnData;
		                        ret_data.Add(upcardret_data.ret);
		                        ret_data.Add(upcardret_data.card_id);
		                        // Only a successful upgrade touches the card. Each field is
		                        // applied on its own, and -1 means the server left that field
		                        // unchanged.
		                        if (upcardret_data.ret == S2CUpgradeCardReturnData.RET.RET_succ)
		                        {
		                            // If the card is not held, the first index lookup throws. The
		                            // exception is caught and logged, and the remaining fields are
		                            // skipped.
		                            try
		                            {
		                                if (upcardret_data.exp != -1)
		                                {
		                                    m_dictCards[upcardret_data.card_id].Exp = upcardret_data.exp;
		                                }
		                                if (upcardret_data.level != -1)
		                                {
		                                    m_dictCards[upcardret_data.card_id].Level = upcardret_data.level;
		                                }
		                                if (upcardret_data.level2 != -1)
		                                {
		                                    m_dictCards[upcardret_data.card_id].Level2 = upcardret_data.level2;
		                                }
		                            }
		                            catch (Exception ex)
		                            {
		                                Debug.LogWarning("S2C_UPGRADE_CARD_RETURN error" + ex);
		                            }
		                        }
		                        // The result tuple is ret, card id, exp, level, level2, and it is
		                        // reported whether or not the upgrade succeeded; for a card that is
		                        // not held it stops at the card id.
		                        if (m_dictCards.ContainsKey(upcardret_data.card_id))
		                        {
		                            // These values are read back after the update, so on success
		                            // they are the new values, and on failure they are the
		                            // unchanged cached ones.
		                            ret_data.Add(m_dictCards[upcardret_data.card_id].Exp);
		                            ret_data.Add(m_dictCards[upcardret_data.card_id].Level);
		                            ret_data.Add(m_dictCards[upcardret_data.card_id].Level2);
		                        }
		                        break;
		                    #endregion
		                    #region 任务
		                    // Quest grades only move up, or are cleared by grade 0. A quest not
		                    // yet known is added unless its grade is 0. A known quest is replaced
		                    // only by a higher grade, and is removed when the grade is 0. A lower
		                    // nonzero grade leaves the stored quest alone.
		                    case (int)MsgType.S2C_SYNC_QUEST:
		                        NetMsg.S2CSyncQuestData quest_data = s.Deserialize(ms, null, typeof(NetMsg.S2CSyncQuestData)) as NetMsg.S2CSyncQuestData;
		                        foreach (NetMsg.S2CSyncQuestData.Quest q in quest_data.quests)
		                        {
		                            // Example: stored grade 2. Receiving 3 replaces it, receiving
		                            // 1 keeps 2, and receiving 0 removes the quest. Receiving 0
		                            // for an unknown quest adds nothing.
		                            if (!m_dictQuests.ContainsKey(q.quest_id))
		                            {
		                                if (q.grade != 0)
		                                    m_dictQuests.Add(q.quest_id, new QuestData(q.quest_id, q.grade));
		                            }
		                            else if (m_dictQuests[q.quest_id].Grade < q.grade)
		                                m_dictQuests[q.quest_id] = new QuestData(q.quest_id, q.grade);
		                            else if (q.grade == 0)
		                                m_dictQuests.Remove(q.quest_id);
		                            // Every received quest is reported with the grade the server
		                            // sent, including quests that were ignored or removed.
		                            ret_data.Add(new QuestData(q.quest_id, q.grade));
		                        }
		                        break;
		                    // The result code and quest id are always reported, whatever the
		                    // outcome.
		                    case (int)MsgType.S2C_APPLY_QUEST_RETURN:
		                        NetMsg.S2CApplyQuestReturnData apply_data = s.Deserialize(ms, null, typeof(NetMsg.S2CApplyQuestReturnData)) as NetMsg.S2CApplyQuestReturnData;
		                        ret_data.Add(apply_data.ret);
		                        ret_data.Add(apply_data.questid);
		                        if (apply_data.ret == S2CApplyQuestReturnData.RET.Success)
		                        {
		                            // On success the current-quest record is reset for the new id
		                            // before the form and samples are set. The form also becomes
		                            // the current form through SetCurrentForm.
		                            m_CurQuestInfo.Init(apply_data.questid);
		                            m_CurQuestInfo.FormID = apply_data.form_instance;
		                            SetCurrentForm(apply_data.form_instance);
		 
		                            // Samples are copied as id/count pairs into the quest's sample
		                            // map in received order.
		                            for (int i = 0; i < apply_data.samples.Count; i++)
		                            {
		                                m_CurQuestInfo.DictSample.Add(apply_data.samples[i].sample_id, apply_data.samples[i].count);
		                            }
		                        }
		                        else
		                        {
		                            // On failure the current-quest record is reset with id -1.
		                            m_CurQuestInfo.Init(-1);
		                        }
		                        break;
		                    case (int)MsgType.S2C_BASE_QUEST_REWARD:
		                        NetMsg.S2CBaseQuestRewardData questResult_data = s.Deserialize(ms, null, typeof(NetMsg.S2CBaseQuestRewardData)) as NetMsg.S2CBaseQuestRewardData;
		                        // The full reward message is reported only for a CEASEFIRE result;
		                        // any other result leaves the list empty. The current quest is
		                        // reset in every case.
		                        if (questResult_data.result == S2CBaseQuestRewardData.QuestResult.CEASEFIRE)
		                            ret_data.Add(questResult_data);
		                        m_CurQuestInfo.Init(-1);
		                        break;
		                    // Restores a quest already in progress. Unlike the apply reply, there
		                    // is no result code to check and SetCurrentForm is not called; only
		                    // the quest record gets the form id.
		                    case (int)MsgType.S2C_LOAD_CURRENT_QUEST:
		                        NetMsg.S2CLoadCurrentQuestReturnData loadcurrentquest_data = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadCurrentQuestReturnData)) as NetMsg.S2CLoadCurrentQuestReturnData;
		                        ret_data.Add(loadcurrentquest_data.questid);
		                        m_CurQuestInfo.Init(loadcurrentquest_data.questid);
		                        m_CurQuestInfo.FormID = loadcurrentquest_data.formid;
		                        for (int i = 0; i < loadcurrentquest_data.samples.Count; i++)
		                        {
		                            m_CurQuestInfo.DictSample.Add(loadcurrentquest_data.samples[i].sample_id, loadcurrentquest_data.samples[i].count);
		                        }
		                        break;
		                    #endregion
		                    #region 寻访
		                    // Reports the result code and the instance id of the card obtained; no
		                    // cached card is added here.
		                    case (int)MsgType.S2C_GAMBLE_CARD_RETURN:
		                        NetMsg.S2CGambleReturnData gamble_data = s.Deserialize(ms, null, typeof(NetMsg.S2CGambleReturnData)) as NetMsg.S2CGambleReturnData;
		                        ret_data.Add(gamble_data.ret);
		                        ret_data.Add(gamble_data.card_instid);
		                        break;
		                    #endregion
		                    #region CLG玩法
		                    // The result code is always reported. Boss data is only updated when
		                    // it is 0. The three bosses fill slots 1, 2 and 3 in that order.
		                    case (int)MsgType.S2C_BOSS_CLG_SYNC:
		                        NetMsg.S2CSyncCLGBossData clg_boss_data = s.Deserialize(ms, null, typeof(NetMsg.S2CSyncCLGBossData)) as NetMsg.S2CSyncCLGBossData;
		                        ret_data.Add(clg_boss_data.ret);
		                        if (clg_boss_data.ret == 0)
		                        {
		                            m_BossClgData.SetBoss(1, clg_boss_data.boss_cardid1, clg_boss_data.boss_grade1);
		                            m_BossClgData.SetBoss(2, clg_boss_data.boss_cardid2, clg_boss_data.boss_grade2);
		                            m_BossClgData.SetBoss(3, clg_boss_data.boss_cardid3, clg_boss_data.boss_grade3);
		                            m_BossClgData.Level = clg_boss_data.boss_level;
		                            m_BossClgData.Flag = clg_boss_data.validflag;
		                            // The time is converted to .NET ticks, not to a DateTime as
		                            // elsewhere in this method.
		                            m_BossClgData.SetDateTime(Kit.JaveTimeToNetTicksUTC(clg_boss_data.time));
		                        }
		                        break;
		                    // Only the entry result code is passed on.
		                    case (int)MsgType.S2C_BOSS_CLG_ENTER_RTN:
		                        NetMsg.S2CBossCLGEnterRtnData clg_enter_data = s.Deserialize(ms, null, typeof(NetMsg.S2CBossCLGEnterRtnData)) as NetMsg.S2CBossCLGEnterRtnData;
		                        ret_data.Add(clg_enter_data.ret);
		                        break;
		                    // The whole decoded result object is handed to listeners as the single
		                    // entry.
		                    case (int)MsgType.S2C_BOSS_CLG_RESULT:
		                        NetMsg.S2CBossCLGResultData clg_bossresult_data = s.Deserialize(ms, null, typeof(NetMsg.S2CBossCLGResultData)) as NetMsg.S2CBossCLGResultData;
		                        ret_data.Add(clg_bossresult_data);
		                        break; 
		                    #endregion
		                    #region 单人PVP
		                    // Each activity is reported as one KeyValuePair of activity id and
		                    // count, and is also stored with its update time converted to ticks.
		                    case (int)MsgType.S2C_SYNC_DAILY_ACTIVITIES:
		                        NetMsg.S2CSyncDailyActivitiesData activity_data = s.Deserialize(ms, null, typeof(NetMsg.S2CSyncDailyActivitiesData)) as NetMsg.S2CSyncDailyActivitiesData;
		                        for (int i = 0; i < activity_data.activities.Count; i++)
		                        {
		                            ret_data.Add(new KeyValuePair<int, int>(activity_data.activities[i].nActivityID_id, activity_data.activities[i].nCount));
		                            m_DailyActivity.UpdateActivities(activity_data.activities[i].nActivityID_id, activity_data.activities[i].nCount, Kit.JaveTimeToNetTicksUTC(activity_data.activities[i].updateTime));
		                        }
		                        break;
		                    // The enemy list is replaced, not merged. Only the count is reported,
		                    // so listeners read the enemies themselves from m_listEnemy.
		                    case (int)MsgType.S2C_PVP_SINGLE_SYNC_ENEMY:
		                        NetMsg.S2CPVPSingleSyncEnemyData singlepvpdata = s.Deserialize(ms, null, typeof(NetMsg.S2CPVPSingleSyncEnemyData)) as NetMsg.S2CPVPSingleSyncEnemyData;
		                        ret_data.Add(singlepvpdata.enemyGroup.Count);
		                        m_listEnemy.Clear();
		                        foreach (NetMsg.S2CPVPSingleSyncEnemyData.Enemy c in singlepvpdata.enemyGroup)
		                        {
		                            m_listEnemy.Add(c);
		 
		                        }
		                        break;
		                    // The decoded result object is passed through whole.
		                    case (int)MsgType.S2C_PVP_SINGLE_SYNC_RESULT:
		                        NetMsg.S2CPVPSingleSyncResultData singlepvpresult = s.Deserialize(ms, null, typeof(NetMsg.S2CPVPSingleSyncResultData)) as NetMsg.S2CPVPSingleSyncResultData;
		                        ret_data.Add(singlepvpresult);
		                        break;
		                    #endregion
		 
		#region 建筑
		                    // Buildings are added by instance id without clearing the dictionary
		                    // first. Each stores its product count, position and last update time
		                    // converted to UTC.
		                    case (int)MsgType.S2C_LOAD_BUILDING:
		                        NetMsg.S2CLoadBuildingData building_data = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadBuildingData)) as NetMsg.S2CLoadBuildingData;
		                        foreach (NetMsg.S2CLoadBuildingData.Building b in building_data.buildings)
		                        {
		                            m_dictBuilding.Add(b.instance_id, new BuildingData(b.instance_id, b.building_id, b.product_num,b.pos, Kit.JavaTimeToNetTimeUTC(b.last_update)));
		                        }
		                        break;
		                    case (int)MsgType.S2C_SYNC_PRODUCT:
		                        NetMsg.S2CSyncProductData product_data = s.Deserialize(ms, null, typeof(NetMsg.S2CSyncProductData)) as NetMsg.S2CSyncProductData;
		 
		                        // Unknown building ids are ignored and report nothing. For a known
		                        // one, the list holds three entries: whether production grew, the
		                        // product type, and the signed change. For example, going from 3
		                        // to 7 gives true, the type, 4. Going from 7 to 2 gives false, the
		                        // type, -5.
		                        if (m_dictBuilding.ContainsKey(product_data.instance_id) == true)
		                        {
		                            bool bEffect = (product_data.product_num > m_dictBuilding[product_data.instance_id].ProductNum);
		                            ret_data.Add(bEffect);
		                            ret_data.Add(m_dictBuilding[product_data.instance_id].RawData.m_productType);
		                            ret_data.Add(product_data.product_num - m_dictBuilding[product_data.instance_id].ProductNum);
		 
		 
		 
		 
		                            // The stored count and time are replaced only after the change
		                            // has been computed from the old count.
		                            m_dictBuilding[product_data.instance_id].ProductNum = product_data.product_num;
		                            m_dictBuilding[product_data.instance_id].LastUpdate = Kit.JavaTimeToNetTimeUTC(product_data.last_update);
		                        }
		                        break;
		                    // The result code is always reported. The building's position is added
		                    // only when the upgrade succeeded and the building is held.
		                    case (int)MsgType.S2C_UPGRADE_BUILDING_RETURN:
		                        NetMsg.S2CUpgradeBuildingReturnData upgradebuilding = s.Deserialize(ms, null, typeof(NetMsg.S2CUpgradeBuildingReturnData)) as NetMsg.S2CUpgradeBuildingReturnData;
		                        ret_data.Add(upgradebuilding.ret);
		                        if (upgradebuilding.ret == S2CUpgradeBuildingReturnData.RET.RET_succ)
		                        {
		                            if(m_dictBuilding.ContainsKey( upgradebuilding.instance_id))
		                            {
		                                // The cached object is changed in place to the new
		                                // building id. It is then removed and added back under its
		                                // own InstanceID, so the dictionary key follows the
		                                // object's InstanceID.
		                                BuildingData oldData = m_dictBuilding[upgradebuilding.instance_id];
		                                oldData.BuildingID  = upgradebuilding.new_building_id ;
		                                m_dictBuilding.Remove(upgradebuilding.instance_id);
		                                m_dictBuilding.Add(oldData.InstanceID, oldData);
		                                
		                                ret_data.Add(oldData.Pos);
		                            }
		                        }
		 
		                        break;              
		#endregion
		 
		 
		#region 灵兽
		 
		                    // The pet record is rebuilt wholesale from the message, including both
		                    // times converted to UTC.
		                    case (int)MsgType.S2C_LOAD_PET:
		                        NetMsg.S2CLoadPetData load_loadpet = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadPetData)) as NetMsg.S2CLoadPetData;
		                        m_petData = new PetData(load_loadpet.level, load_loadpet.happiness, load_loadpet.exp,
		                            Kit.JavaTimeToNetTimeUTC(load_loadpet.last_play),Kit.JavaTimeToNetTimeUTC(load_loadpet.last_hunt));
		                        break;
		                    case (int)MsgType.S2C_FEED_PET_RETURN:
		                        NetMsg.S2CFeedPetReturnData feed_ret = s.Deserialize(ms, null, typeof(NetMsg.S2CFeedPetReturnData)) as NetMsg.S2CFeedPetReturnData;
		                        // Only PetOK updates experience and level. The result code is
		                        // reported for every outcome.
		                        if (feed_ret.ret == S2CFeedPetReturnData.RET.PetOK)
		                        {
		                            m_petData.Exp = feed_ret.exp;
		                            m_petData.Level = feed_ret.level;
		                        }
		                        ret_data.Add(feed_ret.ret);
		                        break;
		                    case (int)MsgType.S2C_PLAY_WITH_PET_RETURN:
		                        NetMsg.S2CPlayWithPetReturnData play_ret = s.Deserialize(ms, null, typeof(NetMsg.S2CPlayWithPetReturnData)) as NetMsg.S2CPlayWithPetReturnData;
		                        // A successful play updates happiness and the last-play time; the
		                        // result code is always reported.
		                        if (play_ret.ret == S2CPlayWithPetReturnData.RET.RET_OK)
		                        {
		                            m_petData.Happiness = play_ret.happiness;
		                            m_petData.LastPlay = Kit.JavaTimeToNetTimeUTC(play_ret.last_play);
		                        }
		                        ret_data.Add(play_ret.ret);
		                        break;
		                    // The hunt result object is passed through whole; no pet state changes
		                    // here.
		                    case (int)MsgType.S2C_PET_HUNT_RETURN:
		                        NetMsg.S2CPetHuntReturnData hunt_ret = s.Deserialize(ms, null, typeof(NetMsg.S2CPetHuntReturnData)) as NetMsg.S2CPetHuntReturnData;
		                        ret_data.Add(hunt_ret);
		                        break;
		#endregion
		 
		#region  摇钱树
		                    // The gold-tree record is replaced with the new count and last update
		                    // time.
		                    case (int)MsgType.S2C_SYNC_GOLD_TREE:
		                        NetMsg.S2CSyncGoldTreeData sync_goldtree = s.Deserialize(ms, null, typeof(NetMsg.S2CSyncGoldTreeData)) as NetMsg.S2CSyncGoldTreeData;
		                        m_goldTree = new GoldTree(sync_goldtree.count, Kit.JavaTimeToNetTimeUTC(sync_goldtree.last_update));
		                        break;
		                    // Reports the result code and then the gold amount; the tree record
		                    // itself is not changed.
		                    case (int)MsgType.S2C_SHAKE_GOLD_TREE_RETURN:
		                        NetMsg.S2CShakeGoldTreeReturnData shake_goldtree_ret = s.Deserialize(ms, null, typeof(NetMsg.S2CShakeGoldTreeReturnData)) as NetMsg.S2CShakeGoldTreeReturnData;
		                        ret_data.Add(shake_goldtree_ret.ret);
		                        ret_data.Add(shake_goldtree_ret.gold);
		                        break;
		#endregion
		 
		#region  英雄分布
		                    // Forms are added by form id with their enabled flag; the dictionary
		                    // is not cleared first.
		                    case (int)MsgType.S2C_LOAD_FORM:
		                        NetMsg.S2CLoadFormData load_form = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadFormData)) as NetMsg.S2CLoadFormData;
		                        foreach (NetMsg.S2CLoadFormData.Form f in load_form.forms)
		                        {
		                            m_dictForm.Add(f.form_id, new FormData(f.form_id, f.enable));
		                        }
		                        break;
		                    case (int)MsgType.S2C_ENABLE_FORM_RETURN:
		                        NetMsg.S2CEnableFormReturnData enable_form = s.Deserialize(ms, null, typeof(NetMsg.S2CEnableFormReturnData)) as NetMsg.S2CEnableFormReturnData;
		                        // A reply for an unknown form id changes nothing and reports
		                        // nothing.
		                        if (m_dictForm.ContainsKey(enable_form.form_id))
		                        {
		                            // Enabling is exclusive: every form is disabled first, then
		                            // the target is set. After an enable, exactly that form is on.
		                            // Disabling touches only the target form.
		                            if (enable_form.enable)
		                            {
		                                foreach (FormData fd in m_dictForm.Values)
		                                {
		                                    fd.IsEnable = false;
		                                }
		                            }
		                            m_dictForm[enable_form.form_id].IsEnable = enable_form.enable;
		                            ret_data.Add(m_dictForm[enable_form.form_id]);
		                        }
		                        break;
		                    // The result code is reported first. On success the upgraded form
		                    // follows.
		                    case (int)MsgType.S2C_UPGRADE_FORM_RETURN:
		                        NetMsg.S2CUpgradeFormReturnData upgrade_form = s.Deserialize(ms, null, typeof(NetMsg.S2CUpgradeFormReturnData)) as NetMsg.S2CUpgradeFormReturnData;
		                        ret_data.Add(upgrade_form.ret);
		                        if (upgrade_form.ret == S2CUpgradeFormReturnData.RET.SUCCESS)
		                        {
		                            if (m_dictForm.ContainsKey(upgrade_form.form_id))
		                            {
		                                // The upgraded form is rekeyed under its new id and keeps
		                                // the enabled flag of the form it replaces. The new
		                                // FormData object is what gets reported.
		                                FormData new_form_data = new FormData(upgrade_form.new_form_id, m_dictForm[upgrade_form.form_id].IsEnable);
		                                m_dictForm.Remove(upgrade_form.form_id);
		                                m_dictForm.Add(new_form_data.FormID, new_form_data);
		                                ret_data.Add(new_form_data);
		                            }
		                        }
		                        break;
		#endregion
		#region 防御塔
		                    // Defences are added by defence id with their position, without
		                    // clearing first.
		                    case (int)MsgType.S2C_LOAD_DEFENCE:
		                        NetMsg.S2CLoadDefenceData load_defence = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadDefenceData)) as NetMsg.S2CLoadDefenceData;
		                        foreach (NetMsg.S2CLoadDefenceData.Defence fd in load_defence.defences)
		                        {
		                            m_dictDefence.Add(fd.defence_id, new DefenceData(fd.defence_id, fd.pos));
		                        }
		                        break;
		                    // Same pattern as the form upgrade. On success the old defence entry
		                    // is replaced by one under the new id at the same position, and the
		                    // new entry is reported after the result code.
		                    case (int)MsgType.S2C_UPGRADE_DEFENCE_RETURN:
		                        NetMsg.S2CUpgradeDefenceReturnData upgrade_defence = s.Deserialize(ms, null, typeof(NetMsg.S2CUpgradeDefenceReturnData)) as NetMsg.S2CUpgradeDefenceReturnData;
		                        ret_data.Add(upgrade_defence.ret);
		                        if (upgrade_defence.ret == S2CUpgradeDefenceReturnData.RET.SUCCESS)
		                        {
		                            if (m_dictDefence.ContainsKey(upgrade_defence.defence_id))
		                            {
		                                DefenceData data = new DefenceData(upgrade_defence.new_defence_id, m_dictDefence[upgrade_defence.defence_id].Pos);
		                                m_dictDefence.Remove(upgrade_defence.defence_id);
		                                m_dictDefence.Add(data.DefenceID, data);
		                                ret_data.Add(data);
		                            }
		                        }
		                        break;
		#endregion
		#region 上阵卡牌
		                    // Only the result code for placing a defence is passed on.
		                    case (int)MsgType.S2C_PUT_DEFENCE_RETURN:
		                        NetMsg.S2CPutDefenceReturnData put_defence = s.Deserialize(ms, null, typeof(NetMsg.S2CPutDefenceReturnData)) as NetMsg.S2CPutDefenceReturnData;
		                        ret_data.Add(put_defence.ret);
		                        break;
		#endregion
		#region 城池侦查战斗
		                    // These battle replies pass the received lists or values straight to
		                    // listeners without storing them.
		                    case (int)MsgType.S2C_SEARCH_CITY_RETURN:
		                        NetMsg.S2CSearchCityReturnData search_city = s.Deserialize(ms, null, typeof(NetMsg.S2CSearchCityReturnData)) as NetMsg.S2CSearchCityReturnData;
		                        ret_data.Add(search_city.players);
		                        break;
		                    case (int)MsgType.S2C_PREVIEW_CITY_RETURN:
		                        NetMsg.S2CPreviewCityReturnData view_city = s.Deserialize(ms, null, typeof(NetMsg.S2CPreviewCityReturnData)) as NetMsg.S2CPreviewCityReturnData;
		                        ret_data.Add(view_city.defences);
		                        break;
		                    case (int)MsgType.S2C_APPLY_ATTACK_RETURN:
		                        NetMsg.S2CApplyAttackReturnData attack_apply = s.Deserialize(ms, null, typeof(NetMsg.S2CApplyAttackReturnData)) as NetMsg.S2CApplyAttackReturnData;
		                        // The current form is set from the reply before the result code is
		                        // looked at, so this happens on any result.
		                        SetCurrentForm(attack_apply.form_instance);
		                        ret_data.Add(attack_apply.ret);
		                        ret_data.Add(attack_apply.defences);
		                        break;
		                    case (int)MsgType.S2C_ATTACK_RESULT_RETURN:
		                        NetMsg.S2CAttackResultReturnData attack_result = s.Deserialize(ms, null, typeof(NetMsg.S2CAttackResultReturnData)) as NetMsg.S2CAttackResultReturnData;
		                        ret_data.Add(attack_result.products);
		                        ret_data.Add(attack_result.exp);
		                        break;
		                    case (int)MsgType.S2C_DEFENCE_RECORD:
		                        NetMsg.S2CDefenceRecordData attack_record = s.Deserialize(ms, null, typeof(NetMsg.S2CDefenceRecordData)) as NetMsg.S2CDefenceRecordData;
		                        ret_data.Add(attack_record.records);
		                        break;
		#endregion
		                    // Reports result code, card instance id and position. Any result other
		                    // than FAIL moves a held card to the new equip position; a card that
		                    // is not held is skipped.
		                    case (int)MsgType.S2C_PUT_CARD_RETURN:
		                        NetMsg.S2CPutCardReturnData put_ard = s.Deserialize(ms, null, typeof(NetMsg.S2CPutCardReturnData)) as NetMsg.S2CPutCardReturnData;
		                        ret_data.Add(put_ard.ret);
		                        ret_data.Add(put_ard.card_instid);
		                        ret_data.Add(put_ard.card_pos);
		                        if (put_ard.ret != S2CPutCardReturnData.RET.FAIL)
		                        {
		                            if (m_dictCards.ContainsKey(put_ard.card_instid))
		                                m_dictCards[put_ard.card_instid].EquipPos = put_ard.card_pos;
		                        }
		                        break;
		 
		                    // Reports mail id and error code. Only error code 0 removes the mail
		                    // from the mailbox.
		                    case (int)MsgType.S2C_MAIL_DELETE_RETURN:
		                        NetMsg.S2CMailDeleteReturnData delete_mail = s.Deserialize(ms, null, typeof(NetMsg.S2CMailDeleteReturnData)) as NetMsg.S2CMailDeleteReturnData;
		                        ret_data.Add(delete_mail.n64MailID);
		                        ret_data.Add(delete_mail.nErrorCode);
		                        if (delete_mail.nErrorCode == 0)
		                        {
		                            m_mailBox.DeleteMail(delete_mail.n64MailID);
		                        }
		                        break;
		                    
		                    // A fetch reply changes no cached state; mail id and result code go to
		                    // listeners.
		                    case (int)MsgType.S2C_MAIL_FETCH_RETURN:
		                        NetMsg.S2CMailFetchReturnData fetch_mail = s.Deserialize(ms, null, typeof(NetMsg.S2CMailFetchReturnData)) as NetMsg.S2CMailFetchReturnData;
		                        ret_data.Add(fetch_mail.n64MailID);
		                        ret_data.Add(fetch_mail.nRetCode);
		                        break;
		 
		                    // Builds a mail from the sync message, filling attachment slots 0
		                    // through 4 from the five numbered type/value pairs. The mailbox's
		                    // UpdateMail then stores it.
		                    case (int)MsgType.S2C_MAIL_SYNC_TO_CLIENT:
		                        NetMsg.S2CMailSyncData sync_mail = s.Deserialize(ms, null, typeof(NetMsg.S2CMailSyncData)) as NetMsg.S2CMailSyncData;
		                        Mail mail = new Mail();
		                        mail.m_n64MailID = sync_mail.n64MailID;
		                        mail.m_strTitle = sync_mail.strTitle;
		                        mail.m_strText = sync_mail.strContent;
		                        mail.m_sData[0].m_nType = sync_mail.nType0;
		                        mail.m_sData[0].m_nValue = sync_mail.nValue0;
		                        mail.m_sData[1].m_nType = sync_mail.nType1;
		                        mail.m_sData[1].m_nValue = sync_mail.nValue1;
		                        mail.m_sData[2].m_nType = sync_mail.nType2;
		                        mail.m_sData[2].m_nValue = sync_mail.nValue2;
		                        mail.m_sData[3].m_nType = sync_mail.nType3;
		                        mail.m_sData[3].m_nValue = sync_mail.nValue3;
		                        mail.m_sData[4].m_nType = sync_mail.nType4;
		                        mail.m_sData[4].m_nValue = sync_mail.nValue4;
		                        mail.m_strTime = sync_mail.strTime;
		                        m_mailBox.UpdateMail(mail);
		                        break;
		                    // No payload is read. Listeners still get this type code with an empty
		                    // list.
		                    case (int)MsgType.S2C_LOAD_GAME_RETURN:
		                        break;
		                    case (int)MsgType.S2C_APPLY_LEVEL_PRESENT_RTN:
		                        NetMsg.S2CApplyLevelPresentRtnData levelpresent = s.Deserialize(ms, null, typeof(NetMsg.S2CApplyLevelPresentRtnData)) as NetMsg.S2CApplyLevelPresentRtnData;
		                        // A positive ret moves the reward-query level to the target level;
		                        // zero or negative leaves it as is.
		                        if(levelpresent.ret > 0)
		                            m_PlayerExtra.RewardQueryLevel = levelpresent.targetlevel;
		                        break;
		                    case (int)MsgType.S2C_APPLY_LOGIN_PRESENT_RTN:
		                        NetMsg.S2CApplyLoginPresentRtnData loginpresent = s.Deserialize(ms, null, typeof(NetMsg.S2CApplyLoginPresentRtnData)) as NetMsg.S2CApplyLoginPresentRtnData;
		                        // A positive ret marks the login reward as used.
		                        if(loginpresent.ret > 0)
		                            m_PlayerExtra.LoginRewardValid = false;
		                        break;
		                    case (int)MsgType.S2C_APPLY_CONSUME_GAMBLE_RTN:
		                        NetMsg.S2CApplyConsumeGambleRtnData consumegamble = s.Deserialize(ms, null, typeof(NetMsg.S2CApplyConsumeGambleRtnData)) as NetMsg.S2CApplyConsumeGambleRtnData;
		                        // The gamble count goes up by one on every reply, whatever ret
		                        // holds. Then ret, type, value and card instance id are reported
		                        // in that order.
		                        m_PlayerExtra.GambleCount+=1;
		                        ret_data.Add(consumegamble.ret);
		                        ret_data.Add(consumegamble.type);
		                        ret_data.Add(consumegamble.value);
		                        ret_data.Add(consumegamble.card_instid);
		                        break;
		                    case (int)MsgType.S2C_GAMBLEAGAIN_RETURN:
		                        // No payload is read; the list always holds the single value 1.
		                        ret_data.Add(1);
		                        break;
		                    case (int)MsgType.S2C_MULTI_GAMBLE_RTN:
		                        NetMsg.S2CMultiGambleRtnData multiGamble = s.Deserialize(ms, null, typeof(NetMsg.S2CMultiGambleRtnData)) as NetMsg.S2CMultiGambleRtnData;
		                        // The result code comes first, followed by one entry per card
		                        // instance id. An empty draw reports only the code.
		                        ret_data.Add(multiGamble.ret);
		                        for(int i =0; i < multiGamble.card_instid.Count;i++)
		                        {
		                            ret_data.Add(multiGamble.card_instid[i]);
		                        }
		                        break;
		                    case (int)MsgType.S2C_SYNC_SHOP_BEGIN:
		                        NetMsg.S2CSyncShopBeginData shopbegin = s.Deserialize(ms, null, typeof(NetMsg.S2CSyncShopBeginData)) as NetMsg.S2CSyncShopBeginData;
		                        // A shop sync starts with the expected item count; each following
		                        // data message adjusts one item by id.
		                        m_shop.ReceiveBeginSync(shopbegin.nCount);
		                        break;
		                    case (int)MsgType.S2C_SYNC_SHOP_DATA:
		                        NetMsg.S2CSyncShopData shop = s.Deserialize(ms, null, typeof(NetMsg.S2CSyncShopData)) as NetMsg.S2CSyncShopData;
		                        m_shop.ReceiveAdjustItem(shop.nID, shop.nPrice_Param, shop.nOP_Param);
		                        break;
		                    
		                    // Reports the item id and error code; the shop itself is not changed
		                    // here.
		                    case (int)MsgType.S2C_BUY_SHOP_ITEM_RETURN:
		                        NetMsg.S2CBuyShopItemReturnData buyshopitem = s.Deserialize(ms, null, typeof(NetMsg.S2CBuyShopItemReturnData)) as NetMsg.S2CBuyShopItemReturnData;
		                        ret_data.Add(buyshopitem.nID);
		                        ret_data.Add(buyshopitem.nErrorCode);
		                        break;
		                    
		#region 排行榜
		                    // Only the power board is filled. The client's own rank is set first,
		                    // then all elements are cleared and re-added in received order.
		                    case (int)MsgType.S2C_QUERY_LEADER_BOARD_RTN:
		                        NetMsg.S2CQueryLeaderBoardRtnData QueryData = s.Deserialize(ms, null, typeof(NetMsg.S2CQueryLeaderBoardRtnData)) as NetMsg.S2CQueryLeaderBoardRtnData;
		                        m_LeaderBoard.SetClientUserRank(LeaderBoard.BoardType.BT_POWER , QueryData.ownerrank);
		                        m_LeaderBoard.ClearElement();
		                        foreach(NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement element in QueryData.element)
		                        {
		                            m_LeaderBoard.AddLeaderElement(LeaderBoard.BoardType.BT_POWER , element.dbid ,element.id,
		                                element.value1 , element.value2 , element.level , element.iconid , element.name);
		                        }
		                        // The sync time is stored as local-clock ticks from DateTime.Now.
		                        m_LeaderBoardSyncTicks = System.DateTime.Now.Ticks;
		                        break;
		                    case (int)MsgType.S2C_APPLY_POWER_PRESENT_RTN:
		                        NetMsg.S2CApplyPowerPresentRtnData applypowerpresent_data = s.Deserialize(ms, null, typeof(NetMsg.S2CApplyPowerPresentRtnData)) as NetMsg.S2CApplyPowerPresentRtnData;
		                        // A positive ret marks the power reward as used.
		                        if(applypowerpresent_data.ret >0)
		                            m_PlayerExtra.PowerRewardValid = false;
		                        break;
		#endregion
		 
		#region 好友系统
		                    // An incoming friend request is stored, and the requester's name is
		                    // reported.
		                    case (int)MsgType.S2C_ADD_FRIEND_NOTIFY:
		                        NetMsg.S2CAddFriendNotifyData addfriend_notify_data = s.Deserialize(ms, null, typeof(NetMsg.S2CAddFriendNotifyData)) as NetMsg.S2CAddFriendNotifyData;
		                        m_friend.AddToRequestMap(addfriend_notify_data);
		                        ret_data.Add(addfriend_notify_data.m_srcName);
		                        break;
		                    // Reports the error code and the target's database id; no friend state
		                    // changes here.
		                    case (int)MsgType.S2C_ADD_FRIEND_RETURN:
		                        NetMsg.S2CAddFriendReturnData addfriend_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CAddFriendReturnData)) as NetMsg.S2CAddFriendReturnData;
		                        ret_data.Add(addfriend_return_data.m_nErrorCode);
		                        ret_data.Add(addfriend_return_data.m_ndesDBID);
		                        break;
		                    // When someone accepts this player's request, they are added to the
		                    // friend map directly from the message, and name and id are reported.
		                    case (int)MsgType.S2C_ACCEPT_ADD_FRIEND_NOTIFY:
		                        NetMsg.S2CAcceptAddFriendNotifyData acceptFriend_notify_data = s.Deserialize(ms, null, typeof(NetMsg.S2CAcceptAddFriendNotifyData)) as NetMsg.S2CAcceptAddFriendNotifyData;
		                        m_friend.AddToFriendMap(acceptFriend_notify_data.m_strName, acceptFriend_notify_data.m_nLevel, acceptFriend_notify_data.m_nDBID, acceptFriend_notify_data.m_nIconID);
		                        ret_data.Add(acceptFriend_notify_data.m_strName);
		                        ret_data.Add(acceptFriend_notify_data.m_nDBID);
		                        break;
		                    case (int)MsgType.S2C_ACCEPT_ADD_FRIEND_RETURN:
		                        NetMsg.S2CAcceptAddFriendReturnData acceptFriend_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CAcceptAddFriendReturnData)) as NetMsg.S2CAcceptAddFriendReturnData;
		                        // On success the request is moved from the request map to the
		                        // friend map. If no pending request matches the id, nothing is
		                        // added.
		                        if(acceptFriend_return_data.m_nErrorCode == 0)
		                        {
		                            FriendInfo tempData = m_friend.DeleteFromFriendRequestMap(acceptFriend_return_data.dbid);
		                            if (tempData != null)
		                                m_friend.AddToFriendMap(tempData.m_strName, tempData.m_nLevel, tempData.m_nDBID, tempData.m_nIconID);
		                        }
		                        // All four values are reported whatever the error code.
		                        ret_data.Add(acceptFriend_return_data.m_nErrorCode);
		                        ret_data.Add(acceptFriend_return_data.friendName);
		                        ret_data.Add(acceptFriend_return_data.level);
		                        ret_data.Add(acceptFriend_return_data.dbid);
		                        break;
		                    case (int)MsgType.S2C_LOAD_FRIEND_RETURN:
		                        NetMsg.S2CLoadFriendReturnData loadFriend_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadFriendReturnData)) as NetMsg.S2CLoadFriendReturnData;
		                        // Friends arrive one per message. Index 0 starts a fresh map, an
		                        // empty list adds no one, and the last one is signalled with a 1.
		                        if (loadFriend_return_data.curIndex == 0)
		                            m_friend.ClearFriendMap();
		                        if (loadFriend_return_data.totalCount != 0)
		                            m_friend.AddToFriendMap(loadFriend_return_data.friendName, loadFriend_return_data.level, loadFriend_return_data.dbid, loadFriend_return_data.m_nIconID);
		                        // Example: with totalCount 3, messages arrive with indices 0, 1
		                        // and 2. Index 0 clears the map, each message adds one friend, and
		                        // only index 2 adds the 1 to the list.
		                        if (loadFriend_return_data.totalCount == 0 || loadFriend_return_data.totalCount == loadFriend_return_data.curIndex + 1)
		                        {
		                            ret_data.Add(1);
		                        }
		                        break;
		                    // Search results arrive one per message, like the friend list, but
		                    // they go into a separate find list.
		                    case (int)MsgType.S2C_FIND_FRIEND_RETURN:
		                        NetMsg.S2CFindFriendReturnData findFriend_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CFindFriendReturnData)) as NetMsg.S2CFindFriendReturnData;
		                        // A totalCount of 0 or -1 clears the find list and adds nothing.
		                        if (findFriend_return_data.totalCount == 0 || findFriend_return_data.totalCount == -1)
		                        {
		                            m_friend.ClearFindList();
		                        }
		                        else
		                        {
		                            // Index 0 starts a new result set; every message then adds its
		                            // single result.
		                            if (findFriend_return_data.totalCount != 0 && findFriend_return_data.curIndex == 0)
		                            {
		                                m_friend.ClearFindList();
		                            }
		                            m_friend.AddtoFindList(findFriend_return_data.friendName, findFriend_return_data.level, findFriend_return_data.dbid ,findFriend_return_data.iconID);
		                        }
		                        // The total count is reported once, on the last piece or on an
		                        // empty or -1 result. Listeners see 0, -1 or the full count.
		                        if (findFriend_return_data.totalCount == 0 || findFriend_return_data.totalCount == -1 || findFriend_return_data.totalCount == findFriend_return_data.curIndex + 1)
		                        {
		                            ret_data.Add(findFriend_return_data.totalCount);
		                        }
		                        break;
		                    case (int)MsgType.S2C_BE_DELETE_FRIEND_NOTIFY:
		                        NetMsg.S2CBeDeleteFriendNotifyData beDeleteFriend_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CBeDeleteFriendNotifyData)) as NetMsg.S2CBeDeleteFriendNotifyData;
		                        // The friend who removed this player is dropped from the map, and
		                        // name and id are reported.
		                        m_friend.DeleteFromFriendMap(beDeleteFriend_return_data.DBID);
		                        ret_data.Add(beDeleteFriend_return_data.strName);
		                        ret_data.Add(beDeleteFriend_return_data.DBID);
		                        break;
		                    case (int)MsgType.S2C_LOAD_PLAYER_HEROINFO_RETURN:
		                        NetMsg.S2CLoadPlayerHeroInfoReturnData loadPlayerInfo_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadPlayerHeroInfoReturnData)) as NetMsg.S2CLoadPlayerHeroInfoReturnData;
		                        // An empty hero list reports a single null and leaves the switch
		                        // without touching the cached info.
		                        if (loadPlayerInfo_return_data.maxCount == 0)
		                        {
		                            ret_data.Add(null);
		                            break;
		                        }
		                        // Index 0 starts a new record. Later pieces append to it. If no
		                        // record exists yet, pieces arriving before an index 0 are
		                        // dropped.
		                        if (loadPlayerInfo_return_data.curIndex == 0)
		                        {
		                            m_playerheroinfo = new PlayerHeroInfo();
		                        }
		                        if (m_playerheroinfo != null)
		                        {
		                            m_playerheroinfo.AddInfo(loadPlayerInfo_return_data.strName, loadPlayerInfo_return_data.nIconid, loadPlayerInfo_return_data.nDBID, loadPlayerInfo_return_data.nLevel,
		                                loadPlayerInfo_return_data.nPowerscore, loadPlayerInfo_return_data.nCard_id, loadPlayerInfo_return_data.nCard_level, loadPlayerInfo_return_data.nCard_grade,
		                                loadPlayerInfo_return_data.nCard_pos);
		                        }
		 
		                        // The assembled record is reported only with the last piece, where
		                        // maxCount equals curIndex + 1.
		                        if (loadPlayerInfo_return_data.maxCount == loadPlayerInfo_return_data.curIndex + 1)
		                        {
		                            ret_data.Add(m_playerheroinfo);
		                        }
		                        break;
		                    case (int)MsgType.S2C_LOAD_FRIEND_GIFT_COUNT_RETURN:
		                        NetMsg.S2CLoadFriendGiftCountReturnData loadFriendGiftCount_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadFriendGiftCountReturnData)) as NetMsg.S2CLoadFriendGiftCountReturnData;
		                        // Gift count handling is left to the friend object; nothing is
		                        // reported.
		                        m_friend.LoadFriendGiftCountReturn(loadFriendGiftCount_return_data);
		                        break;
		                    case (int)MsgType.S2C_LOAD_FRIEND_GIFT_RETURN:
		                        NetMsg.S2CLoadFriendGiftReturnData loadFriendGift_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CLoadFriendGiftReturnData)) as NetMsg.S2CLoadFriendGiftReturnData;
		                        m_friend.LoadFriendGiftReturn(loadFriendGift_return_data);
		                        // The friend object takes each gift piece. A 0 is reported once
		                        // all pieces have arrived, or when there are none.
		                        if (loadFriendGift_return_data.maxCount == 0 || loadFriendGift_return_data.maxCount == loadFriendGift_return_data.curIndex + 1)
		                        {
		                            ret_data.Add(0);
		                        }
		                        break;
		                    case (int)MsgType.S2C_SEND_FRIEND_GIFT_RETURN:
		                        NetMsg.S2CSendFriendGiftReturnData sendFriendGift_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CSendFriendGiftReturnData)) as NetMsg.S2CSendFriendGiftReturnData;
		                        // The friend object records the send result, and the error code is
		                        // reported.
		                        m_friend.SaveFriendGiftReturn(sendFriendGift_return_data);                      
		                        ret_data.Add(sendFriendGift_return_data.errorcode);
		                        break;
		                    case (int)MsgType.S2C_ACCEPT_FRIEND_GIFT_RETURN:
		                        NetMsg.S2CAcceptFriendGiftReturnData acceptFriendGift_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CAcceptFriendGiftReturnData)) as NetMsg.S2CAcceptFriendGiftReturnData;
		                        // The friend object records the accept result, and the error code
		                        // is reported.
		                        m_friend.AcceptFriendGiftReturn(acceptFriendGift_return_data);
		                        ret_data.Add(acceptFriendGift_return_data.errorcode);
		                        break;
		#endregion
		 
		#region 战报升级
		                    case (int)MsgType.S2C_BROADCAST_BULLETIN:
		                        NetMsg.S2CBroadcastBulletinData boardcastBulletin_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CBroadcastBulletinData)) as NetMsg.S2CBroadcastBulletinData;
		                        // The bulletin list is replaced by the received group, not merged
		                        // with the earlier one.
		                        m_BulletinList = boardcastBulletin_return_data.group;
		                        break;
		                    case (int)MsgType.S2C_BROADCAST_QUICKMSG:
		                        NetMsg.S2CBroadcastQuickMsgData boardcastQuickMsg_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CBroadcastQuickMsgData)) as NetMsg.S2CBroadcastQuickMsgData;
		                        // New quick messages are dropped once the cache is full. The check
		                        // is <= 20, so with 20 queued one more is still accepted, and the
		                        // queue stops growing at 21.
		                        if (m_QuickBroadMsgCache.Count <= 20)
		                            m_QuickBroadMsgCache.Enqueue(boardcastQuickMsg_return_data.text);
		                        break;
		                    case (int)MsgType.S2C_GET_VIP_DAILY_REWARD_RETURN:
		                        NetMsg.S2CGetVipDailyRewardReturnData getVipDailyReward_return_data = s.Deserialize(ms, null, typeof(NetMsg.S2CGetVipDailyRewardReturnData)) as NetMsg.S2CGetVipDailyRewardReturnData;
		                        // Reports the result code and then the gold amount.
		                        ret_data.Add(getVipDailyReward_return_data.ret);
		                        ret_data.Add(getVipDailyReward_return_data.gold);
		                        break;
		                    
		#endregion
		 
		                    case (int)MsgType.S2C_TIME_OUT:
		                        NetMsg.S2CTimeOutData timeOut = s.Deserialize(ms, null, typeof(NetMsg.S2CTimeOutData)) as NetMsg.S2CTimeOutData;
		                        // The timeout result code is passed on; no state changes.
		                        ret_data.Add(timeOut.ret);
		                        break;
		 
		                    case (int)MsgType.S2C_SYNC_SERVERTIME:
		                        NetMsg.S2CSyncServerTimeData sync_time = s.Deserialize(ms, null, typeof(NetMsg.S2CSyncServerTimeData)) as NetMsg.S2CSyncServerTimeData;
		                        // The server time is handed to Kit; nothing is reported.
		                        Kit.SetServerTime(sync_time.count);
		                        break;
		 
		                    case (int)MsgType.S2C_STUDY_RETURN:
		                        NetMsg.S2CStudyReturnData studyret = s.Deserialize(ms, null, typeof(NetMsg.S2CStudyReturnData)) as NetMsg.S2CStudyReturnData;
		                        // Only a successful study updates the timer and speed. A
		                        // study_time of -1 clears the timer, as in the player load. The
		                        // result code is always reported.
		                        if (studyret.ret == S2CStudyReturnData.RET.STUDY_SUCCESS)
		                        {
		                            if (studyret.study_time == -1)
		                            {
		                                m_PlayerData.StudyTime = null;
		                                m_PlayerData.StudySpeed = studyret.study_speed;
		                            }
		                            else
		                            {
		                                m_PlayerData.StudyTime = Kit.JavaTimeToNetTimeUTC(studyret.study_time);
		                                m_PlayerData.StudySpeed = studyret.study_speed;
		                            }
		 
		                        }
		                        ret_data.Add(studyret.ret);
		                        break;
		                    case (int)MsgType.S2C_EXCHANGE_MONEY_RTN:
		                        NetMsg.S2CExchangeMoneyRtnData exemoney = s.Deserialize(ms, null, typeof(NetMsg.S2CExchangeMoneyRtnData)) as NetMsg.S2CExchangeMoneyRtnData;
		                        // This is the one case that checks the decoded message for null
		                        // before reading it. A null message gives an empty list.
		                        if (null != exemoney)
		                            ret_data.Add(exemoney.ret);
		                        break;
		                    // Unhandled types fall through with an empty result list, and the
		                    // listeners below still run.
		                    default:
		                        break;
		                }
		            }
		 
		            // Both listeners get the same list instance, in this order. Anything the first
		            // changes in the list is seen by the second.
		            if (delegateCallback != null)
		            {
		                delegateCallback(msg.nMsgType, ret_data);
		            }
		 
		            if (delegateUICallback != null)
		            {
		                delegateUICallback(msg.nMsgType, ret_data);
		            }
		 
		            // The next message is taken only after both listeners have run. A listener
		            // that queues an offline message during its call sees it processed within this
		            // same Update.
		            if (m_bOnline)
		            {
		                msg = m_Net.ReadData();
		            }
		            else
		            {
		                if (m_queueClientMsg.Count > 0)
		                {
		                    msg = m_queueClientMsg.Dequeue();
		                }
		                else
		                {
		                    msg = null;
		                }
		            }
		 
		        }
		    }
    }
}
