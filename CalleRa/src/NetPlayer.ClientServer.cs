/*
 * Answers client requests inside the game process itself. ClientMsgProc reads the message type,
 * casts the request to the class for that type and calls the matching handler. Replies go back
 * through ClientSendData, which serializes them with SGSerializer into a MsgData placed on
 * m_queueClientMsg. The Init methods build a new character's state in the shared NetPlayer fields
 * and replace whatever those fields held before. Each Save and Load pair writes or reads one of
 * those fields as its own BinaryFormatter file under DataPath, and each load swaps in the whole
 * stored object before any per-kind touch-ups run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using DataSource;
using NetMsg;
using UnityEngine;

namespace CalleRa
{
    /// <summary>
    /// The offline server side: requests are answered locally and the saves are kept in files.
    /// </summary>
    public partial class NetPlayer
    {
        /// <summary>
        /// The save folder; ClientDeletePlayer removes it whole.
        /// </summary>
        private string DataPath
        {
            // The trailing separator lets ClientSaveFile and ClientLoadFile join a bare file name
            // by plain string concatenation; without it the name would be glued onto "save". For
            // example, with a base directory of /game/ and a file named p, the path is
            // /game/save/p on systems that use '/'.
            get { return Path.Combine(AppContext.BaseDirectory, "save") + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// Queues a reply for Update, serialized as the server would send it.
        /// </summary>
        private void ClientSendData(object msg, int msgType)
        {
            // The type number travels beside the bytes because a protobuf body does not name its
            // own class, so the reader needs nMsgType to know what to rebuild.
            MsgData msgData = new MsgData();
            msgData.nMsgType = msgType;
            using (MemoryStream ms = new MemoryStream())
            {
                SGSerializer s = new SGSerializer();
                s.Serialize(ms, msg);
                // ToArray copies only the bytes written, not the stream's spare capacity, so data
                // is exactly one message long and stays valid after the using block disposes the
                // stream.
                msgData.data = ms.ToArray();
            }
            // The reply is only enqueued here, and a Queue hands items out first in, first out, so
            // several replies produced by one request keep the order they were queued in.
            m_queueClientMsg.Enqueue(msgData);
        }

        /// <summary>
        /// Hands each request that has a local handler to it; the others get no answer offline.
        /// </summary>
        private void ClientMsgProc(object msg, int msgType)
        {
            // Each case casts msg to the class that belongs to its msgType, so the caller must
            // pass a matching pair; a mismatched pair throws InvalidCastException before any
            // handler runs.
            switch (msgType)
            {
                case (int)MsgType.C2S_LOGIN:
                    ClientLogin(((C2SLoginData)msg).uid);
                    break;
                case (int)MsgType.C2S_CREATE_PLAYER:
                    // Only name and card_id go on to ClientCreatePlayer; the channel field that
                    // C2SCreatePlayerData also carries is not passed along.
                    C2SCreatePlayerData create = (C2SCreatePlayerData)msg;
                    ClientCreatePlayer(create.name, create.card_id);
                    break;
                case (int)MsgType.C2S_DELETE_PLAYER:
                    ClientDeletePlayer();
                    break;
                case (int)MsgType.C2S_EXIT:
                    // Exit has no handler of its own; the request is turned into a save of the
                    // current state through ClientSaveData.
                    ClientSaveData();
                    break;
                case (int)MsgType.C2S_UPGRADE_CARD:
                    C2SUpgradeCardData upgrade = (C2SUpgradeCardData)msg;
                    ClientUpgradeCard(upgrade.card_id, upgrade.paylist);
                    break;
                case (int)MsgType.C2S_GAMBLE_CARD:
                    CardGamble(((C2SGambleData)msg).gamble_type);
                    break;
                case (int)MsgType.C2S_PUT_CARD:
                    // Each position pair gets its own PutCard call in list order, so a later entry
                    // for the same card instance is applied after an earlier one, and an empty
                    // pos_group changes nothing.
                    foreach (C2SPutCardData.CardPos pos in ((C2SPutCardData)msg).pos_group)
                        PutCard(pos.card_instid, pos.card_pos);
                    break;
                case (int)MsgType.C2S_SELL_CARD:
                    ClientSellCard(((C2SSellCardData)msg).cardinstID);
                    break;
                case (int)MsgType.C2S_BOSS_CLG_QUERY:
                    QueryBossChallenge();
                    break;
                case (int)MsgType.C2S_BOSS_CLG_REFRESH:
                    RefreshBossChallenge();
                    break;
                case (int)MsgType.C2S_BOSS_CLG_ENTER:
                    EnterBossChallenge(((C2SBossCLGEnterData)msg).pos);
                    break;
                case (int)MsgType.C2S_BOSS_CLG_APPLY:
                    C2SBossCLGApplyData apply = (C2SBossCLGApplyData)msg;
                    ApplyBossChallenge(apply.pos, apply.result);
                    break;
                case (int)MsgType.C2S_PVP_SINGLE_QUERY_ENEMY:
                    GenerateSinglePVPEnemy(((C2SPVPSingleQueryEnemyData)msg).score);
                    break;
                case (int)MsgType.C2S_PVP_SINGLE_FIGHT:
                    C2SPVPSingleFightData fight = (C2SPVPSingleFightData)msg;
                    DoSinglePVPFight(fight.name, fight.score);
                    break;
                case (int)MsgType.C2S_UPGRADE_BUILDING:
                    ClientUpgradeBuilding(((C2SUpgradeBuildingData)msg).instance_id);
                    break;
                case (int)MsgType.C2S_GAIN_PRODUCT:
                    ClientGainProduct(((C2SGainProductData)msg).instance_id);
                    break;
                case (int)MsgType.C2S_PET_HUNT:
                    ClientPetHunt();
                    break;
                case (int)MsgType.C2S_FEED_PET:
                    ClientFeedPet();
                    break;
                case (int)MsgType.C2S_PLAY_WITH_PET:
                    ClientPlayWithPet();
                    break;
                case (int)MsgType.C2S_SHAKE_GOLD_TREE:
                    ClientShakeGoldTree();
                    break;
                case (int)MsgType.C2S_SET_GUIDE:
                    ClientSetGuide(((C2SSetGuideData)msg).guide);
                    break;
                case (int)MsgType.C2S_ENABLE_FORM:
                    ClientEnableForm(((C2SEnableFormData)msg).form_id);
                    break;
                case (int)MsgType.C2S_UPGRADE_FORM:
                    ClientUpgradeForm(((C2SUpgradeFormData)msg).form_id);
                    break;
            }
        }

        #region init

        private void ClientInitPlayerData(string strName, int nCardID)
        {
            // The level-1 row supplies the starting stamina and energy caps. RoleTable.GetByLevel
            // returns null when the table has no level-1 row, and the reads below would then throw
            // NullReferenceException, so that row must exist.
            RoleData data = CDataMngr.GetRoleDatabyLevel(1);
            m_PlayerData = new PlayerData();
            m_PlayerData.Name = strName;
            m_PlayerData.IconID = nCardID;
            m_PlayerData.Level = 1;
            m_PlayerData.Exp = 0;
            m_PlayerData.BagSize = 0;
            // Stamina and energy start full, at the level-1 limits; the uint limits are cast to
            // int in the default unchecked context, so a table value above int.MaxValue would come
            // out negative.
            m_PlayerData.Stamine = (int)(data.m_nStaminaLimit);
            m_PlayerData.Energy = (int)(data.m_nEnergyLimit);
            m_PlayerData.Money = 10000;
            m_PlayerData.Rune = 100;
            // new bool[1] gives a one-element BitArray whose single bit is false, so a new player
            // starts with Guide holding just that cleared bit.
            m_PlayerData.Guide = new BitArray(new bool[1]);
        }

        /// <summary>
        /// The starting card is equipped, because quests need an equipped role card.
        /// </summary>
        private void ClientInitCardData(int nCardID)
        {
            // The card dictionary is replaced, not cleared, so cards from any earlier character
            // are dropped; the other Init methods replace their fields the same way.
            m_dictCards = new Dictionary<int, CardData>();
            int nCardInstance = ClientNextCardInstance();
            // The instance number serves both as the dictionary key and as CardData's first
            // argument, so the two stay equal for the starting card.
            m_dictCards.Add(nCardInstance, new CardData(nCardInstance, nCardID, 0, 0, 4, 0, false, 0));
        }

        private void ClientInitBossClgData()
        {
            m_BossClgData = new BossClgData();
            InitBossClgData(false);
        }

        private void ClientInitActivityParamsData()
        {
            m_DailyActivity = new DailyActivity();
            m_DailyActivity.Init();
        }

        /// <summary>
        /// Seven buildings with fixed categories and positions. Array index n is used both as the
        /// dictionary key and as the building instance ID.
        /// </summary>
        private void ClientInitBuildingData()
        {
            m_dictBuilding = new Dictionary<int, BuildingData>();
            // The two arrays are read in parallel by index: n = 0 gives building 100 at position 1
            // under key 0, and n = 1 gives building 200 at position 0 under key 1. The positions
            // 1, 0, 2, 4, 6, 5, 3 use each of 0 to 6 exactly once.
            int[] nBuildingID = new int[] {100, 200, 300, 400, 500, 600, 700};
            int[] nPos = new int[] {1, 0, 2, 4, 6, 5, 3};
            // A bound above 7 would index past both arrays. Kit.ServerTime is called once per
            // building, so each building gets its own timestamp call.
            for (int n = 0; n < 7; n++)
                m_dictBuilding.Add(n, new BuildingData(n, nBuildingID[n], 0, nPos[n], Kit.ServerTime()));
        }

        private void ClientInitPetData()
        {
            m_petData = new PetData(1, 0, 0, Kit.ServerTime(), Kit.ServerTime());
        }

        private void ClientInitGoldTreeData()
        {
            m_goldTree = new GoldTree(0, Kit.ServerTime());
        }

        private void ClientInitFormData()
        {
            m_dictForm = new Dictionary<int, FormData>();
            // Forms 101, 201 and 301 are keyed by their own ids and all start with the false flag.
            foreach (int nFormID in new int[] {101, 201, 301})
                m_dictForm.Add(nFormID, new FormData(nFormID, false));
        }

        private void ClientInitDefenceData()
        {
            m_dictDefence = new Dictionary<int, DefenceData>();
            int nPos = 0;
            // nPos++ hands out positions in array order, so defence 101 gets position 0 and
            // defence 201 gets position 1.
            foreach (int nDefenceID in new int[] {101, 201})
                m_dictDefence.Add(nDefenceID, new DefenceData(nDefenceID, nPos++));
        }

        #endregion

        #region save and load

        private void ClientSaveFile(string strFile, object data)
        {
            // File.Create makes the file or truncates an existing one, so each save replaces the
            // previous file whole; it throws DirectoryNotFoundException when the save folder does
            // not exist yet.
            using (FileStream fs = File.Create(DataPath + strFile))
            {
                // BinaryFormatter writes the whole object graph reachable from data, so every type
                // in that graph must be marked serializable or Serialize throws
                // SerializationException.
                new BinaryFormatter().Serialize(fs, data);
            }
        }

        private object ClientLoadFile(string strFile)
        {
            // File.OpenRead throws FileNotFoundException when the file is absent, so each load
            // depends on a matching save having run first.
            using (FileStream fs = File.OpenRead(DataPath + strFile))
            {
                // Returning from inside the using block still disposes the stream after
                // Deserialize finishes. Callers cast the result back to the type they saved, and a
                // different type throws InvalidCastException.
                return new BinaryFormatter().Deserialize(fs);
            }
        }

        /// <summary>
        /// Each save pairs one file-name field with one member, and the matching load must cast to
        /// the same type; quest data, for example, is saved and loaded as SortedList&lt;int,
        /// QuestData&gt;.
        /// </summary>
        private void ClientSavePlayerData() { ClientSaveFile(dataPlayer, m_PlayerData); }
        private void ClientSaveCardData() { ClientSaveFile(dataCard, m_dictCards); }
        private void ClientSaveQuestData() { ClientSaveFile(dataQuest, m_dictQuests); }
        private void ClientSaveCurrentQuestData() { ClientSaveFile(dataCurQuest, m_CurQuestInfo); }
        private void ClientSaveBossClgData() { ClientSaveFile(dataBossClg, m_BossClgData); }
        private void ClientSaveActivityParamsData() { ClientSaveFile(dataActivityParams, m_DailyActivity); }
        private void ClientSaveBuildingData() { ClientSaveFile(dataBuilding, m_dictBuilding); }
        private void ClientSavePetData() { ClientSaveFile(dataPet, m_petData); }
        private void ClientSaveGoldTreeData() { ClientSaveFile(dataGoldTree, m_goldTree); }
        private void ClientSaveFormData() { ClientSaveFile(dataForm, m_dictForm); }
        private void ClientSaveDefenceData() { ClientSaveFile(dataDefence, m_dictDefence); }

        /// <summary>
        /// Table rows are not saved; assigning the ids again looks them up.
        /// </summary>
        private void ClientLoadPlayerData()
        {
            m_PlayerData = (PlayerData)ClientLoadFile(dataPlayer);
            m_PlayerData.Level = m_PlayerData.Level;
            m_PlayerData.VIPLV = m_PlayerData.VIPLV;
        }

        private void ClientLoadCardData()
        {
            m_dictCards = (Dictionary<int, CardData>)ClientLoadFile(dataCard);
            // The same self-assignment as in ClientLoadPlayerData, run once for every loaded card.
            foreach (CardData card in m_dictCards.Values)
                card.CardID = card.CardID;
        }

        private void ClientLoadQuestData()
        {
            // Quest, boss challenge, activity and gold tree data are used exactly as loaded, with
            // no self-assignment afterwards.
            m_dictQuests = (SortedList<int, QuestData>)ClientLoadFile(dataQuest);
        }

        private void ClientLoadCurrentQuestData()
        {
            m_CurQuestInfo = (CurrentQuest)ClientLoadFile(dataCurQuest);
            // The loaded FormID is passed to SetCurrentForm, so the current form follows the saved
            // quest info; this call has to come after m_CurQuestInfo is assigned.
            SetCurrentForm(m_CurQuestInfo.FormID);
        }

        private void ClientLoadBossClgData()
        {
            m_BossClgData = (BossClgData)ClientLoadFile(dataBossClg);
        }

        private void ClientLoadActivityParamsData()
        {
            m_DailyActivity = (DailyActivity)ClientLoadFile(dataActivityParams);
        }

        private void ClientLoadBuildingData()
        {
            m_dictBuilding = (Dictionary<int, BuildingData>)ClientLoadFile(dataBuilding);
            // Buildings, the pet, forms and defences get the same kind of self-assignment after
            // loading, each on its id or level.
            foreach (BuildingData building in m_dictBuilding.Values)
                building.BuildingID = building.BuildingID;
        }

        private void ClientLoadPetData()
        {
            m_petData = (PetData)ClientLoadFile(dataPet);
            m_petData.Level = m_petData.Level;
        }

        private void ClientLoadGoldTreeData()
        {
            m_goldTree = (GoldTree)ClientLoadFile(dataGoldTree);
        }

        private void ClientLoadFormData()
        {
            m_dictForm = (Dictionary<int, FormData>)ClientLoadFile(dataForm);
            foreach (FormData form in m_dictForm.Values)
                form.FormID = form.FormID;
        }

        private void ClientLoadDefenceData()
        {
            m_dictDefence = (Dictionary<int, DefenceData>)ClientLoadFile(dataDefence);
            foreach (DefenceData defence in m_dictDefence.Values)
                defence.DefenceID = defence.DefenceID;
        }

        #endregion
    }
}
