/*
 * Builds and sends the client's outgoing requests as one part of NetPlayer. Most public methods
 * first check cached local state (player stats, cards, quests, daily activities, mail, shop
 * adjustments), then fill a message object and pass it to _SendData with its MsgType code. Many
 * methods do nothing, or return an error code, until Login has set m_bInitialized;
 * NotifyServerExit clears that flag again when online. The GM methods send a named command when
 * m_bOnline is set, and otherwise change local data, save it and reload it. ServerLogic is
 * separate: it reports and then clears any error stored in m_Exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using DataSource;
using UnityEngine;
using NetMsg;
using ProtoBuf;

namespace CalleRa
{
    public partial class NetPlayer
    {
        /// <summary>
        /// Reports a pending error stored in m_Exception through one of two optional delegates,
        /// chosen by whether a local IP address is available. Nothing happens while the error code
        /// is 0.
        /// </summary>
        public void ServerLogic()
        {
            if(m_Exception.m_nErrorCode != 0)
            {
                // With an address present, the error is passed to delegateConnErr; with no address
                // it goes to delegateHwErr. Both branches set m_bReconnectFlag, and each delegate
                // call is skipped when no handler is attached.
                if(QueryIPAddress())
                {
                    m_bReconnectFlag = true; 
                    if(this.delegateConnErr != null)
                        this.delegateConnErr(m_Exception.m_nErrorCode, m_Exception.m_strMessage);
                }
                else
                {
                    m_bReconnectFlag = true; 
                    if(this.delegateHwErr != null)
                        this.delegateHwErr(m_Exception.m_nErrorCode, m_Exception.m_strMessage);
                }
                // Resetting the code to 0 means each stored error is reported only once, even if
                // ServerLogic is called again before a new error arrives.
                m_Exception.m_nErrorCode = 0;
                m_Exception.m_strMessage = "";
            }
        }

        // Login Methods
        public bool Login(bool bInitial = true)
        {
            // Lazily runs Init on the first call. bInitial = false skips the "already logged in"
            // shortcut, so the login message is sent again even when m_bLogined is set.
            if (!m_bInited)
                Init();

            if (m_bLogined && bInitial)
                return true;

            // Set before any sending. Most request methods in this part check m_bInitialized, so
            // they only start working once Login has run. The flag stays set even when the address
            // check below fails.
            m_bInitialized = true;

            if (m_bOnline)
            {
                // Online login needs a usable local address. Without one, the failure is reported
                // through ExceptionCallback as NETWORK_INVALID_ADDRESS and false is returned
                // without sending anything.
                if (QueryIPAddress())
                {
                    C2SLoginData data = new C2SLoginData();
                    data.uid = this.Uid;
                    _SendData(data, (int)MsgType.C2S_LOGIN, true);
                    return true;
                }
                else
                {
                    ExceptionCallback((int)ConnectionError.NETWORK_INVALID_ADDRESS, "");
                    return false;
                }
            }
            else
            {
                // The offline path sends the same C2S_LOGIN message with no address check.
                C2SLoginData data = new C2SLoginData();
                data.uid = this.Uid;
                _SendData(data, (int)MsgType.C2S_LOGIN, true);
                return true;
            }
        }

        private bool QueryIPAddress()
        {
            string ip =  Network.player.ipAddress;
            if (ip != "" && ip != "0.0.0.0")
                return true;
            return false;
        }

        public void CreatePlayer(string name, int nCardID)
        {
            if (!m_bInitialized) return;
            C2SCreatePlayerData data = new C2SCreatePlayerData();
            data.name = name;
            data.card_id = nCardID;
            // The channel is read from CDataMngr's config when the request is built, not passed in
            // by the caller.
            data.channel = CDataMngr.GetConfig().Channel;
            _SendData(data, (int)MsgType.C2S_CREATE_PLAYER);
        }

        public void DeletePlayer()
        {
            if (!m_bInitialized) return;
            C2SDeletePlayerData data = new C2SDeletePlayerData();
            _SendData(data, (int)MsgType.C2S_DELETE_PLAYER);
        }

        public void Resume()
        {
            if (!m_bInitialized) return;
            C2SResumeData data = new C2SResumeData();
            _SendData(data, (int)MsgType.C2S_RESUME);
        }

        public void Exit()
        {
            if (!m_bInitialized) return;
            // Only sends C2S_EXIT (ret = 1) when m_bOnline is false. When online, the call has no
            // effect.
            if(!m_bOnline)
            {
                C2SExitData data = new C2SExitData();
                data.ret = 1;
                _SendData(data, (int)MsgType.C2S_EXIT);
            }
        }

        /// <summary>
        /// Offline, this sends the same exit message as Exit. Online, it closes the connection and
        /// clears m_bInitialized, so later requests are ignored until Login runs again.
        /// </summary>
        public void NotifyServerExit()
        {
            if (!m_bInitialized) return;
            if(!m_bOnline)
            {
                C2SExitData data = new C2SExitData();
                data.ret = 1;
                _SendData(data, (int)MsgType.C2S_EXIT);
            }
            else
            {
                Close();
                m_bInitialized = false;
            }
        }
        // Quest Method
        public int ApplyQuest(int nQuestID)
        {
            // Return codes, checked in this order with the first failure winning: 11 not
            // initialized, 12 unknown quest, 13 prerequisite quest not in m_dictQuests, 2 level
            // too low, 1 not enough energy, 3 bag full, 4 no role card equipped, 0 request sent.
            if (!m_bInitialized) return 11;

            DataSource.QuestData data = CDataMngr.GetQuestData((uint)nQuestID);
            if (data == null)
            {
                return 12;
            }

            DataSource.QuestData preData = CDataMngr.GetPreQuestData((uint)nQuestID);
            // Pre quest check
            if (preData != null && !m_dictQuests.ContainsKey((int)(preData.m_uId)))
            {
                return 13;
            }

            // returnData is only used on the no-hero path below, where it is delivered locally
            // through ClientSendData.
            S2CApplyQuestReturnData returnData = new S2CApplyQuestReturnData();
            if (m_PlayerData.Level < data.m_uPlayerLevel)
            {
                return 2;
            }

            if(m_PlayerData.Energy < data.m_uConsumEnergy)
            {
                return 1;
            }

            // Counts cards whose EquipPos is -1 (not placed in a slot). If that count reaches
            // BagTotalSize the request is refused. Example: BagTotalSize 30 with 30 unplaced cards
            // returns 3.
            int nBagLeftCount = 0;
            foreach (var card in m_dictCards)
            {
                if (card.Value.EquipPos == -1)
                    nBagLeftCount++;
            }
            if (nBagLeftCount >= m_PlayerData.BagTotalSize)
            {
                return 3;
            }

            // check if any main character
            bool bExistMain = false;
            // A main character is any CDT_ROLE card with an EquipPos other than -1. The loop stops
            // at the first one found.
            foreach (CardData card in m_dictCards.Values)
            {
                if (card.RawData.m_nType == CardDataType.CDT_ROLE && card.EquipPos != -1)
                {
                    bExistMain = true;
                    break;
                }
            }

            if (!bExistMain)
            {
                // Instead of contacting the server, a NoHero S2C_APPLY_QUEST_RETURN is fed to the
                // client's own handling through ClientSendData, and the caller also gets 4.
                returnData.ret = S2CApplyQuestReturnData.RET.NoHero;
                returnData.questid = nQuestID;
                ClientSendData(returnData, (int)MsgType.S2C_APPLY_QUEST_RETURN);
                return 4;
            }

            C2SApplyQuestData questData = new C2SApplyQuestData();
            questData.quest_id = nQuestID;
            _SendData(questData, (int)MsgType.C2S_APPLY_QUEST);

            return 0;
        }

        public void EndQuest(bool bResult, int time, int exFlag)
        {
            if (!m_bInitialized) return;
            C2SEndQuestData data = new C2SEndQuestData();
            // A failed quest always reports time 0, whatever time the caller passed. exFlag is
            // sent unchanged in both cases.
            if (!bResult)
                data.time = 0;
            else
                data.time = time;
            data.exflag = exFlag;
            _SendData(data, (int)MsgType.C2S_END_QUEST);
        }

        /// <summary>
        /// Runs the same checks as ApplyQuest, with the same return codes and the same local NoHero
        /// reply. Only the final message differs: C2S_SWEEP_QUEST.
        /// </summary>
        public int SweepQuest(int nQuestID)
        {
            if (!m_bInitialized) return 11;

            DataSource.QuestData data = CDataMngr.GetQuestData((uint)nQuestID);
            if (data == null)
            {
                return 12;
            }

            DataSource.QuestData preData = CDataMngr.GetPreQuestData((uint)nQuestID);
            // Pre quest check
            if (preData != null && !m_dictQuests.ContainsKey((int)(preData.m_uId)))
            {
                return 13;
            }

            S2CApplyQuestReturnData returnData = new S2CApplyQuestReturnData();
            if (m_PlayerData.Level < data.m_uPlayerLevel)
            {
                return 2;
            }

            if (m_PlayerData.Energy < data.m_uConsumEnergy)
            {
                return 1;
            }

            int nBagLeftCount = 0;
            foreach (var card in m_dictCards)
            {
                if (card.Value.EquipPos == -1)
                    nBagLeftCount++;
            }
            if (nBagLeftCount >= m_PlayerData.BagTotalSize)
            {
                return 3;
            }

            // check if any main character
            bool bExistMain = false;
            foreach (CardData card in m_dictCards.Values)
            {
                if (card.RawData.m_nType == CardDataType.CDT_ROLE && card.EquipPos != -1)
                {
                    bExistMain = true;
                    break;
                }
            }

            if (!bExistMain)
            {
                returnData.ret = S2CApplyQuestReturnData.RET.NoHero;
                returnData.questid = nQuestID;
                ClientSendData(returnData, (int)MsgType.S2C_APPLY_QUEST_RETURN);
                return 4;
            }

            C2SSweepQuestData questData = new C2SSweepQuestData();
            questData.quest_id = nQuestID;
            _SendData(questData, (int)MsgType.C2S_SWEEP_QUEST);

            return 0;
        }

        // Card Methods
        public int UpgradeCard(int cardInstance, List<int> paylist)
        {
            // Returns 1 if not initialized. Otherwise the cost ids are copied in order into
            // data.paylist and 0 is returned. A null paylist makes the foreach throw.
            if (!m_bInitialized) return 1;
            C2SUpgradeCardData data = new C2SUpgradeCardData();
            data.card_id = cardInstance;
            foreach (int cost in paylist)
            {
                data.paylist.Add(cost);
            }
            _SendData(data, (int)MsgType.C2S_UPGRADE_CARD);

            return 0;
        }

        public bool IsFreeGambleEnable()
        {
            // True only when a free-gamble activity record exists and its count is 0. A missing
            // record counts as not available.
            DailyActivity.ActivityData data = m_DailyActivity.GetActivityData((int)ActivityDefine.AD_FREE_GAMBLE);
            if (data != null && data.m_nActivityCount == 0)
            {
                return true;
            }

            return false;
        }

        public int GambleCard(int nType)
        {
            // Returns 1 when not initialized. Otherwise the request is always sent and 0 is
            // returned, because an invalid type is replaced rather than refused.
            if (!m_bInitialized) return 1;

            C2SGambleData data = new C2SGambleData();
            // An undefined gamble type falls back to GT_GOLD instead of being rejected.
            if (Enum.IsDefined(typeof(GambleType), (GambleType)nType))
                data.gamble_type = nType;
            else
                data.gamble_type = (int)GambleType.GT_GOLD;
            _SendData(data, (int)MsgType.C2S_GAMBLE_CARD);

            return 0;
        }

        public void SyncPutCard(Dictionary<int, int> dictPos)
        {
            if (!m_bInitialized) return;
            C2SPutCardData data = new C2SPutCardData();

            // Each entry maps a card instance id to a position. Cards known locally get their
            // EquipPos updated at once, before the server replies. Ids not in m_dictCards are
            // still sent but change nothing locally.
            foreach(var pair in dictPos)
            {
                C2SPutCardData.CardPos pos = new C2SPutCardData.CardPos();
                pos.card_instid = pair.Key;
                pos.card_pos = pair.Value;
                data.pos_group.Add(pos);

                if (m_dictCards.ContainsKey(pos.card_instid))
                    m_dictCards[pos.card_instid].EquipPos = pos.card_pos;
            }
            
            _SendData(data, (int)MsgType.C2S_PUT_CARD);
        }

        // Boss Clg
        public void QueryBossCLG()
        {
            if (!m_bInitialized) return;
            C2SBossCLGQueryData data = new C2SBossCLGQueryData();
            _SendData(data, (int)MsgType.C2S_BOSS_CLG_QUERY);
        }

        public int RefreshBossCLG()
        {
            // Return codes: -3 not initialized, -1 level below BOSS_REQ_LEVEL, -2 energy below the
            // refresh cost, 0 refresh request sent.
            if (!m_bInitialized) return -3;

            if (m_PlayerData.Level < DataDefine.BOSS_REQ_LEVEL)
            {
                return -1;
            }

            if (m_PlayerData.Energy < DataDefine.BOSS_CHALLENGE_REF_CONSUME)
            {
                return -2;
            }

            C2SBossCLGRefreshData data = new C2SBossCLGRefreshData();
            _SendData(data, (int)MsgType.C2S_BOSS_CLG_REFRESH);

            return 0;
        }

        // check before challenge 
        public int CheckBossCLGValid(int nPos)
        {
            // Works only on local state and sends nothing. Unlike most methods here it does not
            // check m_bInitialized. Return codes: -1 daily limit reached, -2 level too low, -3 bag
            // full, -4 invalid boss slot, 0 allowed.
            DailyActivity.ActivityData data = m_DailyActivity.GetActivityData((int)ActivityDefine.AD_BOSSCLGCOUNT);
            if (data == null)
            {
                // A missing activity record is created with count 0 and the current tick time,
                // then read back, so the checks below always have a record to use.
                m_DailyActivity.UpdateActivities((int)ActivityDefine.AD_BOSSCLGCOUNT, 0, System.DateTime.Now.Ticks);
                data = m_DailyActivity.GetActivityData((int)ActivityDefine.AD_BOSSCLGCOUNT);
            }

            // vip count check
            if (data.m_nActivityCount >= (DataDefine.BOSS_CHALLENGE_LIMIT + m_PlayerData.VipActivityCount(ActivityDefine.AD_BOSSCLGCOUNT)))
            {
                return -1;
            }

            // player level check
            if (m_PlayerData.Level < DataDefine.BOSS_REQ_LEVEL)
            {
                return -2;
            }

            // Empty Bag space check
            int nBagLeftCount = 0;
            // Uses the same bag-space rule as ApplyQuest: unplaced cards (EquipPos -1) must stay
            // below BagTotalSize.
            foreach (var card in m_dictCards)
            {
                if (card.Value.EquipPos == -1)
                    nBagLeftCount++;
            }
            if (nBagLeftCount >= m_PlayerData.BagTotalSize)
            {
                return -3;
            }

            // valid check
            if (! m_BossClgData.IsBossValid(nPos))
            {
                return -4;
            }

            return 0;
        }

        // enter boss
        public int EnterBossClg(int nPos)
        {
            // Sends the enter request without running CheckBossCLGValid first. Callers that want
            // those checks must call it themselves.
            if (!m_bInitialized) return 1;

            C2SBossCLGEnterData data = new C2SBossCLGEnterData();
            data.pos = nPos;
            _SendData(data, (int)MsgType.C2S_BOSS_CLG_ENTER);
            return 0;
        }

        public int ApplyBossCLG(int nPos, int nResult)
        {
            if (!m_bInitialized) return 1;

            C2SBossCLGApplyData data = new C2SBossCLGApplyData();
            data.pos = nPos;
            data.result = nResult;
            _SendData(data, (int)MsgType.C2S_BOSS_CLG_APPLY);

            return 0;
        }

        /// <summary>
        /// Fills the caller's reward object locally without contacting the server. Money and exp
        /// scale with the boss-challenge level and the grade at nPos.
        /// </summary>
        public void PreviewBossCLGReward(int nPos, DataSource.BossCLGReward reward)
        {
            // Worked example: level 10, grade 2 gives money 10 * (2 * 18 + 36) = 720 and exp 10 *
            // (2 * 3 + 6) = 120.
            reward.m_nMoney = m_BossClgData.Level * (m_BossClgData.GetBossGrade(nPos) * 18 + 36);
            reward.m_nExp = m_BossClgData.Level * (m_BossClgData.GetBossGrade(nPos) * 3 + 6);
            // Stays empty unless the whole chain is found: NPC by boss index, then sample data,
            // then shell data. The text comes from resolving the shell's text index through
            // CDataMngr.ToRes.
            reward.m_strSampleInfo = "";
            DataSource.NpcData data = CDataMngr.GetNpcDataByIndex(m_BossClgData.GetBossIndex(nPos));
            if (data != null)
            {
                DataSource.SampleData sampleData = CDataMngr.GetSampleData(data.m_nSampleId);
                if(sampleData != null)
                {
                    DataSource.SampleShellData shellData = CDataMngr.GetSampleShellData(sampleData.m_nShellID);
                    if(shellData != null)
                    {
                        reward.m_strSampleInfo = CDataMngr.ToRes(shellData.m_strTextIdx);
                    }
                }
            }
        }

        // SinglePVP

        public void QuerySinglePVPEnemy(int score)
        {
            if (!m_bInitialized) return;

            // A score of 0 sends no query.
            if (score == 0)
                return;

            C2SPVPSingleQueryEnemyData data = new C2SPVPSingleQueryEnemyData();
            data.score = score;
            _SendData(data, (int)MsgType.C2S_PVP_SINGLE_QUERY_ENEMY);
        }

        public void DoSinglePVPBattle(string name, int score)
        {
            if (!m_bInitialized) return;
            C2SPVPSingleFightData data = new C2SPVPSingleFightData();
            data.name = name;
            data.score = score;
            _SendData(data, (int)MsgType.C2S_PVP_SINGLE_FIGHT);
        }

        // UI_KingDom Methods
        public int UpgradeBuilding(int nBuildID)
        {
            // Like the other building, pet and gold-tree calls below, this returns 1 only when not
            // initialized. 0 means the request was sent, not that the server accepted it.
            if (!m_bInitialized) return 1;
            C2SUpgradeBuildingData data = new C2SUpgradeBuildingData();
            data.instance_id = nBuildID;
            _SendData(data, (int)MsgType.C2S_UPGRADE_BUILDING);
            return 0;
        }

        public int GainProduct(int nBuildID)
        {
            if (!m_bInitialized) return 1;
            C2SGainProductData data = new C2SGainProductData();
            data.instance_id = nBuildID;
            _SendData(data, (int)MsgType.C2S_GAIN_PRODUCT);
            return 0;
        }

        public int PetHunt()
        {
            if (!m_bInitialized) return 1;
            C2SPetHuntData data = new C2SPetHuntData();
            _SendData(data, (int)MsgType.C2S_PET_HUNT);
            return 0;
        }

        public int FeedPet()
        {
            if (!m_bInitialized) return 1;
            C2SFeedPetData data = new C2SFeedPetData();
            _SendData(data, (int)MsgType.C2S_FEED_PET);
            return 0;
        }

        public int PlayWithPet()
        {
            if (!m_bInitialized) return 1;
            C2SPlayWithPetData data = new C2SPlayWithPetData();
            _SendData(data, (int)MsgType.C2S_PLAY_WITH_PET);
            return 0;
        }

        public int ShakeGoldTree()
        {
            if (!m_bInitialized) return 1;
            C2SShakeGoldTreeData data = new C2SShakeGoldTreeData();
            _SendData(data, (int)MsgType.C2S_SHAKE_GOLD_TREE);
            return 0;
        }

        // Others
        public void SetGuide(int index)
        {
            if (!m_bInitialized) return;
            // Sets the flag locally first, then sends the whole guide bitfield, not just the
            // changed index.
            m_PlayerData.SetGuideFlag(index);
            C2SSetGuideData data = new C2SSetGuideData();
            // The byte count rounds the bit count up to whole bytes, and BitArray.CopyTo packs 8
            // bits per byte. Example: 20 bits gives (19 / 8) + 1 = 3 bytes. A 1-bit array gives 1
            // byte.
            data.guide = new byte[((m_PlayerData.Guide.Length - 1) / 8 + 1)];
            m_PlayerData.Guide.CopyTo(data.guide, 0);
            _SendData(data, (int)MsgType.C2S_SET_GUIDE);
        }
        
        /// <summary>
        /// Sends the current guide bitfield unchanged, using the same byte sizing as SetGuide.
        /// </summary>
        public void SyncGuide()
        {
            if (!m_bInitialized) return;
            C2SSetGuideData data = new C2SSetGuideData();
            data.guide = new byte[((m_PlayerData.Guide.Length - 1) / 8 + 1)];
            m_PlayerData.Guide.CopyTo(data.guide, 0);
            _SendData(data, (int)MsgType.C2S_SET_GUIDE);
        }

        // Presents
        public DataSource.PresentData GetAvailbleLevelPresent()
        {
            // Looks up the present for RewardQueryLevel itself. ApplyLevelPresent checks the one
            // for RewardQueryLevel + 1.
            return CDataMngr.GetNextLevelPresent(m_PlayerExtra.RewardQueryLevel);
        }

        public bool ApplyLevelPresent()
        {
            // The player must have passed the last queried reward level. Example: RewardQueryLevel
            // 5 with Level 7 passes; Level 5 fails.
            if (!(m_PlayerExtra.RewardQueryLevel < m_PlayerData.Level))
            {
                Debug.Log("ApplyLevelReward level invalid");
                return false;
            }

            DataSource.PresentData data = CDataMngr.GetNextLevelPresent(m_PlayerExtra.RewardQueryLevel + 1);
            // The next present must exist and have a requirement no higher than the player's
            // level. Offline, the method returns false without sending anything.
            if (data == null || data.m_nRequire > m_PlayerData.Level)
            {
                Debug.Log("ApplyLevelReward level invalid");
                return false;
            }

            if (!m_bOnline)
                return false;

            C2SApplyLevelPresentData reqData = new C2SApplyLevelPresentData();
            _SendData(reqData, (int)MsgType.C2S_APPLY_LEVEL_PRESENT);

            return true;
        }

        public bool ApplyLoginPresent()
        {
            // Requires the login-reward flag and a present for the current RewardQueryDays. Both
            // the offline case and failed checks return false without sending.
            if (!m_PlayerExtra.LoginRewardValid)
            {
                Debug.Log("ApplyLoginReward time invalid");
                return false;
            }

            DataSource.PresentData data = CDataMngr.GetLoginPresent(m_PlayerExtra.RewardQueryDays);
            if (data == null)
            {
                Debug.Log("ApplyLevelReward days invalid");
                return false;
            }

            if (!m_bOnline)
                return false;

            C2SApplyLoginPresentData reqData = new C2SApplyLoginPresentData();
            _SendData(reqData, (int)MsgType.C2S_APPLY_LOGIN_PRESENT);

            return true;
        }

        public bool DoConsumeGamble()
        {
            // Needs at least one unused gamble. Example: GambleTotal 3 with GambleCount 3 is
            // refused; GambleCount 2 passes.
            if (!(m_PlayerExtra.GambleTotal > m_PlayerExtra.GambleCount))
            {
                Debug.Log("ApplyConsumeGamble gamble count invalid");
                return false;
            }

            if (!m_bOnline)
                return false;

            C2SApplyConsumeGambleData data = new C2SApplyConsumeGambleData();
            _SendData(data, (int)MsgType.C2S_APPLY_CONSUME_GAMBLE);

            return true;
        }

        /// <summary>
        /// Does not check m_bInitialized. It only requires that the card instance is in the local
        /// dictionary, and returns 1 if it is not.
        /// </summary>
        public int SellCard(int nInstID)
        {
            if (!m_dictCards.ContainsKey(nInstID))
                return 1;

            C2SSellCardData data = new C2SSellCardData();
            data.cardinstID = nInstID;
            _SendData(data, (int)MsgType.C2S_SELL_CARD);
            return 0;
        }

        public int MultiGambleCard(int nType, int nCount)
        {
            if (!m_bInitialized) return -2;

            // The required rune amount comes only from the DataDefine constants. The float product
            // is truncated toward zero by the cast, and neither nType nor nCount changes it.
            int nNeed = (int)(DataDefine.CARD_GAMBLE_COST_2 * DataDefine.CARD_GAMBLE_COST_Multi_Mod * 10.0f);
            if (m_PlayerData.Rune < nNeed)
                return -1;

            C2SMultiGambleData data = new C2SMultiGambleData();
            if (Enum.IsDefined(typeof(GambleType), (GambleType)nType))
                data.gamble_type = nType;
            else
                data.gamble_type = (int)GambleType.GT_GOLD;
            // nCount is sent unchanged; this method does not limit it.
            data.gamble_count = nCount;
            _SendData(data, (int)MsgType.C2S_MULTI_GAMBLE);

            return 0;
        }

        #region GM_Methods

        /// <summary>
        /// Each GM method below follows one pattern: online, it sends a C2S_GM_CMD whose first
        /// parameter names the action; offline, it edits local data, saves it and reloads it.
        /// </summary>
        public void ResetPlayerData()
        {
            if (m_bOnline)
            {
                C2SGMCmdData data = new C2SGMCmdData();
                data.param.Add("ResetPlayerData");
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
            else
            {
                m_PlayerData.Name = "哎呦喂";
                // Offline, the player is rebuilt as level 1. Stamina and energy are set to the
                // limits from the level-1 RoleData row, so that row must exist.
                RoleData data = CDataMngr.GetRoleDatabyLevel(1);
                m_PlayerData.Level = 1;
                m_PlayerData.Exp = 0;
                m_PlayerData.BagSize = 0;
                m_PlayerData.Stamine = (int)(data.m_nStaminaLimit);
                m_PlayerData.Energy = (int)(data.m_nEnergyLimit);
                m_PlayerData.Money = 10000;
                m_PlayerData.Rune = 100;
                this.m_levelupRewardCache.Clear();

                // The guide bitfield is replaced by a single cleared bit, which SyncGuide would
                // send as one byte.
                m_PlayerData.Guide = new BitArray(new bool[1]);

                ClientSavePlayerData();
                ClientLoadPlayerData();
            }
        }

        public void ResetCardData()
        {
            if (m_bOnline)
            {
                C2SGMCmdData data = new C2SGMCmdData();
                data.param.Add("ResetCardData");
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
            else
            {
                // Offline, all cards are replaced by a single new card (card id 423). It is saved,
                // the dictionary is cleared and the cards are reloaded, so the in-memory
                // dictionary matches the saved data. Saving must come before the clear.
                m_dictCards.Clear();
                int nCardInstance = ClientNextCardInstance();
                m_dictCards.Add(nCardInstance, new CardData(nCardInstance, 423, 0, 0, 4, 0, false, -1));
                ClientSaveCardData();
                m_dictCards.Clear();
                ClientLoadCardData();
            }
        }

        public void ResetQuestData()
        {
            if (m_bOnline)
            {
                C2SGMCmdData data = new C2SGMCmdData();
                data.param.Add("ResetQuestData");
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
            else
            {
                m_dictQuests.Clear();
                ClientSaveQuestData();
                ClientLoadQuestData();
            }
        }

        public void ResetHomeData()
        {
            if (m_bOnline)
            {
                C2SGMCmdData data = new C2SGMCmdData();
                data.param.Add("ResetHomeData");
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
            else
            {
                // The three init calls come first so that the saves below write the newly
                // initialized building, pet and gold-tree data.
                ClientInitBuildingData();
                ClientInitPetData();
                ClientInitGoldTreeData();
                
                ClientSaveBuildingData();
                ClientSavePetData();
                ClientSaveGoldTreeData();
            }
        }
        
        public void ResetOtherData()
        {
            if (m_bOnline)
            {
                C2SGMCmdData data = new C2SGMCmdData();
                data.param.Add("ResetOtherData");
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
            else
            {
                // Fresh BossClgData and DailyActivity objects replace the old ones.
                // DailyActivity.Init is called before any other use. Boss data is then rebuilt by
                // InitBossClgData(false), and only the activity data is reloaded after saving.
                m_BossClgData = new BossClgData();
                m_DailyActivity = new DailyActivity();
                m_DailyActivity.Init();
                m_listEnemy.Clear();

                this.InitBossClgData(false);

                ClientSaveBossClgData();
                ClientSaveActivityParamsData();
                ClientLoadActivityParamsData();
            }
        }

        public void OnResetToLightEQUIP()
        {
            if (m_bOnline)
            {
                C2SGMCmdData data = new C2SGMCmdData();
                data.param.Add("ResetToLightEQUIP");
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
            else
            {
                m_dictCards.Clear();
                // Twenty preset card ids. This set differs from the one in OnResetToHighEQUIP only
                // in its ids and in the third CardData argument (10 here, 50 there).
                int[] preData = new int[] {384, 484, 474, 394, 704, 1018, 1010, 1006, 1017, 1001,    
                                    2008, 2009, 2012, 2003, 2007,
                                    3001, 3001, 3001, 3001, 3001 };
               
                // nPos cycles through 0 to 4. The post-increment passes the old value, and the
                // reset happens after it reaches 5, so the twenty cards get positions 0,1,2,3,4
                // four times over.
                int nPos = 0;
                foreach(int nCardID in preData)
                {
                    int nCardInstance = ClientNextCardInstance();
                    m_dictCards.Add(nCardInstance, new CardData(nCardInstance, nCardID, 10, 0, 5, 0, false, nPos++));
                    if (nPos > 4) nPos = 0;
                }

                // Uses the same save, clear and reload sequence as ResetCardData, so the
                // dictionary ends up holding what was loaded from saved data.
                ClientSaveCardData();
                m_dictCards.Clear();
                ClientLoadCardData();
            }
        }

        public void OnResetToHighEQUIP()
        {
            if (m_bOnline)
            {
                C2SGMCmdData data = new C2SGMCmdData();
                data.param.Add("ResetToHighEQUIP");
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
            else
            {
                m_dictCards.Clear();
                int[] preData = new int[] {14, 24, 34, 194, 64, 1002, 1000, 1012, 1043, 1014,            
                                    2002, 2000, 2010, 2008, 2012,
                                    3001, 3001, 3001, 3001, 3001 };
               
                int nPos = 0;
                foreach(int nCardID in preData)
                {
                    int nCardInstance = ClientNextCardInstance();
                    m_dictCards.Add(nCardInstance, new CardData(nCardInstance, nCardID, 50, 0, 5, 0, false, nPos++));
                    if (nPos > 4) nPos = 0;
                }

                ClientSaveCardData();
                m_dictCards.Clear();
                ClientLoadCardData();
            }
        }
        
        public void OnLevelUp()
        {
             if (m_bOnline)
             {
                C2SGMCmdData data = new C2SGMCmdData();
                data.param.Add("LevelUp");
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
            else
            {
                // Offline, the level goes up by one and stamina and energy are refilled from that
                // level's RoleData. A row must exist for the new level.
                m_PlayerData.Level = m_PlayerData.Level + 1;
                RoleData data = CDataMngr.GetRoleDatabyLevel((uint)m_PlayerData.Level);
                m_PlayerData.Stamine = (int)(data.m_nStaminaLimit);
                m_PlayerData.Energy = (int)(data.m_nEnergyLimit);

                // Like the other offline GM stat changes, this clears m_levelupRewardCache before
                // saving and reloading the player.
                this.m_levelupRewardCache.Clear();

                ClientSavePlayerData();
                ClientLoadPlayerData();
            }
         }

        public void OnRestoreAll()
        {
            if (m_bOnline)
            {
                C2SGMCmdData data = new C2SGMCmdData();
                data.param.Add("RestoreAll");
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
            else
            {
                // Refills stamina and energy to the current level's limits without changing the
                // level.
                RoleData data = CDataMngr.GetRoleDatabyLevel((uint)m_PlayerData.Level);
                m_PlayerData.Stamine = (int)(data.m_nStaminaLimit);
                m_PlayerData.Energy = (int)(data.m_nEnergyLimit);
                this.m_levelupRewardCache.Clear();

                ClientSavePlayerData();
                ClientLoadPlayerData();
            }
        }

        public void OnUnlockQuest()
        {
            if (m_bOnline)
            {
                C2SGMCmdData data = new C2SGMCmdData();
                data.param.Add("UnlockQuest");
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
            else
            {
                // Offline, every quest id from CDataMngr that is not yet recorded is added with
                // QuestData(id, 1). The ContainsKey check keeps Dictionary.Add from throwing on
                // existing entries, and those entries are left unchanged.
                List<int> questIDlist = new List<int>();
                CDataMngr.GetQuestIDs(questIDlist);
                foreach (int nQuestId in questIDlist)
                {
                    if (!m_dictQuests.ContainsKey(nQuestId))
                    {
                        m_dictQuests.Add(nQuestId, new QuestData(nQuestId, 1));
                    }
                }

                ClientSaveQuestData();
                ClientLoadQuestData();
            }
        }

        public void ShowMeTheMoney()
        {
            if (m_bOnline)
            {
                C2SGMCmdData data = new C2SGMCmdData();
                data.param.Add("ShowMeTheMoney");
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
            else
            {
                // Offline, this adds 10000 Money and 1000 Rune to the current values.
                m_PlayerData.Money += 10000;
                m_PlayerData.Rune += 1000;
                this.m_levelupRewardCache.Clear();

                ClientSavePlayerData();
                ClientLoadPlayerData();
            }
        }

        /// <summary>
        /// Sends the given strings in order as GM parameters. Offline, this method does nothing.
        /// </summary>
        public void DoGMCmd(string[] strList)
        {
            if (m_bOnline)
            {
                C2SGMCmdData data = new C2SGMCmdData();
                for (int n = 0; n < strList.Length; n++)
                    data.param.Add(strList[n]);
                _SendData(data, (int)MsgType.C2S_GM_CMD);
            }
        }
        #endregion

        // Mail
        public int GetMailCount()
        {
            return m_mailBox.GetMailCount();
        }

        public Mail ListMailByIndex(int index)
        {
            return m_mailBox.GetbyIndex(index);
        }

        /// <summary>
        /// Returns 1 without sending when the mail id is not in the local mailbox, and 0 after the
        /// fetch request is sent.
        /// </summary>
        public int GetMail(long mailID)
        {
            if (!m_mailBox.FindMailByMailID(mailID))
            {
                return 1;
            }

            C2SMailFetchData data = new C2SMailFetchData();
            data.n64MailID = mailID;
            _SendData(data, (int)MsgType.C2S_MAIL_FETCH);

            return 0;
        }

        /// <summary>
        /// Uses the same local mailbox check as GetMail: 1 if the mail is unknown, 0 once the
        /// delete request is sent.
        /// </summary>
        public int DeleteMail(long mailID)
        {
            if (!m_mailBox.FindMailByMailID(mailID))
            {
                return 1;
            }

            C2SMailDeleteData data = new C2SMailDeleteData();
            data.n64MailID = mailID;
            _SendData(data, (int)MsgType.C2S_MAIL_DELETE);

            return 0;
        }

        // Shop
        public int BuyItem(int nID, int nCount)
        {
            ShopData data = CDataMngr.GetShopData(nID);
            if (data == null)
                return -1;

            int price = data.m_nPrice;
            ShopAdjustItem adjust = GetShopAdjustItem(nID);
            if (adjust != null)
            {
                if (adjust.m_OP == (int)ShopDBOPType.SDBOP_DISABLE)
                {
                    return -2;
                }
                // An adjustment multiplies the base price and the cast truncates the result.
                // Example: 100 * 0.8 gives 80, and 0.85 * 99 = 84.15 gives 84.
                price = (int)(adjust.m_fAdjustprice*price);
            }

            // Starts with Money, so a currency type that no case matches is checked against Money
            // as well. The check compares the currency against price as computed, with nCount only
            // passed on in the request.
            int nPlayerCurMoney = m_PlayerData.Money;
            switch (data.m_nMoneyType)
            {
                case ShopMoneyType.SMN_GOLD:
                    {
                        nPlayerCurMoney = m_PlayerData.Money;
                    }
                    break;
                case ShopMoneyType.SMN_RMB:
                    {
                        nPlayerCurMoney = m_PlayerData.Rune;
                    }
                    break;
                case ShopMoneyType.SMN_PVP_MEDAL:
                    {
                        nPlayerCurMoney = m_PlayerData.PVPMoney;
                    }
                    break;
                default:
                    break;
            }
            if (nPlayerCurMoney < price )
            {
                return -3;
            }

            C2SBuyShopItemData reqData = new C2SBuyShopItemData();
            reqData.nID = nID;
            reqData.nCount = nCount;
            _SendData(reqData, (int)MsgType.C2S_BUY_SHOP_ITEM);
            return 0;
        }

        public ShopAdjustItem GetShopAdjustItem( int nID)
        {
            return m_shop.GetItemInfo(nID);
        }

        public bool ChoosePlayerIcon(int nIconID)
        {
            // Sends without any local check and always returns true.
            C2SChoosePlayerIconData reqData = new C2SChoosePlayerIconData();
            reqData.iconid = nIconID;
            _SendData(reqData, (int)MsgType.C2S_CHOOSE_ICON);
            return true;
        }

        public bool QueryLeaderBoard(int nType)
        {
            // Throttles queries to one per five minutes since m_LeaderBoardSyncTicks
            // (TicksPerMinute * 5 = 3,000,000,000 ticks). The single timestamp is shared by every
            // nType.
            if (System.DateTime.Now.Ticks - m_LeaderBoardSyncTicks < System.TimeSpan.TicksPerMinute * 5 )
            {
                return false;
            }
            C2SQueryLeaderBoardData reqData = new C2SQueryLeaderBoardData();
            reqData.type = nType;
            _SendData(reqData, (int)MsgType.C2S_QUERY_LEADER_BOARD);
            return true;
        }

        public bool ApplyPowerPresent()
        {
            // Sends without any local check and always returns true.
            C2SApplyPowerPresentData reqData = new C2SApplyPowerPresentData();
            _SendData(reqData, (int)MsgType.C2S_APPLY_POWER_PRESENT);
            return true;
        }

        // KingDom Battle

        public int EnableForm(int nFormID)
        {
            // Like the other kingdom-battle calls below, this returns 1 only when not initialized.
            // 0 means the request was sent.
            if (!m_bInitialized) return 1;
            C2SEnableFormData data = new C2SEnableFormData();
            data.form_id = nFormID;
            _SendData(data, (int)MsgType.C2S_ENABLE_FORM);
            return 0;
        }

        public int UpgradeForm(int nFormID)
        {
            if (!m_bInitialized) return 1;
            C2SUpgradeFormData data = new C2SUpgradeFormData();
            data.form_id = nFormID;
            _SendData(data, (int)MsgType.C2S_UPGRADE_FORM);
            return 0;
        }

        public int UpgradeDefence(int nDefenceID)
        {
            if (!m_bInitialized) return 1;

            C2SUpgradeDefenceData data = new C2SUpgradeDefenceData();
            data.defence_id = nDefenceID;
            _SendData(data, (int)MsgType.C2S_UPGRADE_DEFENCE);
            return 0;
        }

        public int PutDefence(List<KeyValuePair<int, int>> posList)
        {
            if (!m_bInitialized) return 1;

            C2SPutDefenceData data = new C2SPutDefenceData();
            // Each pair maps a defence id (Key) to a position (Value), kept in list order.
            // Duplicate ids are sent as they are.
            foreach (KeyValuePair<int, int> pair in posList)
            {
                C2SPutDefenceData.Defence defence = new C2SPutDefenceData.Defence();
                defence.defence_id = pair.Key;
                defence.pos = pair.Value;
                data.defences.Add(defence);
            }
            _SendData(data, (int)MsgType.C2S_PUT_DEFENCE);
            return 0;
        }

        public int SearchCity()
        {
            if (!m_bInitialized) return 1;

            C2SSearchCityData data = new C2SSearchCityData();
            _SendData(data, (int)MsgType.C2S_SEARCH_CITY);
            return 0;
        }

        public int PreviewCity(int nPlayerID)
        {
            if (!m_bInitialized) return 1;

            C2SPreviewCityData data = new C2SPreviewCityData();
            data.player_id = nPlayerID;
            _SendData(data, (int)MsgType.C2S_PREVIEW_CITY);
            return 0;
        }

        public int ApplyAttack(int nPlayerID)
        {
            if (!m_bInitialized) return 1;

            C2SApplyAttackData data = new C2SApplyAttackData();
            data.player_id = nPlayerID;
            _SendData(data, (int)MsgType.C2S_APPLY_ATTACK);

            return 0;
        }

        public int AttackResult(bool result, List<KeyValuePair<int, int>> productList)
        {
            if (!m_bInitialized) return 1;

            C2SAttackResultData data = new C2SAttackResultData();
            data.result = result;
            // Each pair becomes one product entry: Key is the type and Value is the amount. The
            // list is copied in order, and an empty list sends no products.
            foreach (KeyValuePair<int, int> pair in productList)
            {
                C2SAttackResultData.Product product = new C2SAttackResultData.Product();
                product.type = pair.Key;
                product.num = pair.Value;
                data.products.Add(product);
            }
            _SendData(data, (int)MsgType.C2S_ATTACK_RESULT);
            return 0;
        }

        //--------------------- Friend, UI_Friend --------------
        public void UI_Friend_Add(int nDBID)
        {
            // The friend requests skip the m_bInitialized check and send the target DB id
            // directly.
            NetMsg.C2SAddFriendData sendData = new C2SAddFriendData();
            sendData.m_desDBID = nDBID;
            _SendData(sendData, (int)MsgType.C2S_ADD_FRIEND);
        }
        public void UI_Friend_AcceptRequest(int nDBID)
        {
            // Accepts a pending friend request from the player with this DB id. Like
            // UI_Friend_Add, it sends without any local check.
            NetMsg.C2SAcceptAddFriendData sendData = new NetMsg.C2SAcceptAddFriendData();
            sendData.m_ndesDBID = nDBID;
            _SendData(sendData, (int)MsgType.C2S_ACCEPT_ADD_FRIEND);
        }
    }
}
