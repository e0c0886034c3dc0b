/*
 * Runs the server side of login, player creation and deletion locally, replying through
 * ClientSendData with the same message types a server would send. Login loads saved data or asks
 * for a new player, depending on whether the player file exists under DataPath. Creation
 * initialises every data block, saves at once, then reports success. Both paths end by generating
 * a pool of dummy opponents. InitBossClgData rolls a new boss challenge for the player's level
 * tier and can fill a sync message with the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using DataSource;
using NetMsg;
using ProtoBuf;
using UnityEngine;
using Time = UnityEngine.Time;

namespace CalleRa
{
    /// <summary>
    /// 单机游戏中运行服务器端逻辑的客户端用户对象，模拟一个真正的网络客户端，管理着各种业务数据
    /// </summary>
    public partial class NetPlayer
    {
        /// <summary>
        /// 连接错误发生的回调
        /// </summary>
        /// <param name="nErrorcode">错误码</param>
        /// <param name="strMessage">错误信息</param>
        public delegate void ConnectionErrCallback(int nErrorcode, string strMessage);

        public delegate void HardwareErrCallback(int nErrorcode, string strMessage);

        /// <summary>
        /// 消息处理代理
        /// </summary>
        /// <param name="type">消息标识</param>
        /// <param name="args">传入的参数，包涵消息字节码</param>
        public delegate void MsgCallback(int type, ArrayList args);

        public class SNetException
        {
            public int m_nErrorCode = 0;
            public string m_strMessage = "";
        }

        public class LevelRewardCache
        {
            public int m_nLevel = 0;
            public List<Reward> m_RewardList = new List<Reward>();
        }

        private void ClientInitData(string strName, int nCardID)
        {
            Debug.Log("ClientInitData");

            ClientInitPlayerData(strName, nCardID);

            ClientInitCardData(nCardID);

            ClientInitBossClgData();

            ClientInitActivityParamsData();

            ClientInitBuildingData();

            ClientInitPetData();


            ClientInitGoldTreeData();

            ClientInitFormData();

            ClientInitDefenceData();

            // Saved at once, so that the next login finds the new player.
            ClientSaveData();

            // The outer loop runs once and creates 99 dummies at levels 1 to 99, each with a
            // random grade from 1 to 5, since Random.Range excludes the upper int bound.
            for (int i = 0; i < 1; i++)
            {
                for (int j = 1; j < 100; j++)
                {
                    NetDummyMngr.GeneratePlayer(j, UnityEngine.Random.Range(1, 6));
                }
            }
        }

        private void ClientLoadData()
        {
            Debug.Log("ClientLoadData");

            ClientLoadPlayerData();

            ClientLoadCardData();

            ClientLoadQuestData();

            ClientLoadBossClgData();

            ClientLoadActivityParamsData();

            ClientLoadBuildingData();

            ClientLoadPetData();


            ClientLoadGoldTreeData();

            ClientLoadFormData();

            ClientLoadDefenceData();

            ClientLoadCurrentQuestData();

            // Dummies are built after loading in the same way as for a new player.
            for (int i = 0; i < 1; i++)
            {
                for (int j = 1; j < 100; j++)
                {
                    NetDummyMngr.GeneratePlayer(j, UnityEngine.Random.Range(1, 6));
                }
            }
        }

        private void ClientSaveData()
        {
            // A player with no name has not been created yet, so nothing is written.
            if (m_PlayerData.Name == "")
                return;

            Debug.Log("ClientSaveData");
            // Makes sure DataPath exists before the block saves run.
            if (!Directory.Exists(DataPath)) {
                Directory.CreateDirectory(DataPath);
            }

            ClientSavePlayerData();

            ClientSaveCardData();

            ClientSaveQuestData();

            ClientSaveBossClgData();

            ClientSaveActivityParamsData();

            ClientSaveBuildingData();

            ClientSavePetData();

            ClientSaveGoldTreeData();

            ClientSaveFormData();

            ClientSaveDefenceData();

            ClientSaveCurrentQuestData();
        }

        private void InitBossClgData(bool bGreat, S2CSyncCLGBossData msg = null)
        {
            // Below BOSS_REQ_LEVEL nothing changes and msg is left unfilled.
            if (m_PlayerData.Level < DataDefine.BOSS_REQ_LEVEL)
                return;

            // The level is rounded down to a tier, so 37 gives 30.
            int nBOss = m_PlayerData.Level - m_PlayerData.Level%10;
            int nSample = DataDefine.BOSS_CHALLENGE_20_NORMAL;
            if (nBOss == DataDefine.BOSS_REQ_LEVEL)
            {
                nSample = DataDefine.BOSS_CHALLENGE_20_NORMAL;
                if (bGreat)
                    nSample = DataDefine.BOSS_CHALLENGE_20_SUPER;
            }
            else if (nBOss == 30)
            {
                nSample = DataDefine.BOSS_CHALLENGE_30_NORMAL;
                if (bGreat)
                    nSample = DataDefine.BOSS_CHALLENGE_30_SUPER;
            }
            else if (nBOss == 40)
            {
                nBOss = 40;
                nSample = DataDefine.BOSS_CHALLENGE_40_NORMAL;
                if (bGreat)
                    nSample = DataDefine.BOSS_CHALLENGE_40_SUPER;
            }
            else
            {
                // Any tier other than the required level, 30 or 40 falls through to the 50 tier,
                // so level 63 is treated and stored as 50.
                nBOss = 50;
                nSample = DataDefine.BOSS_CHALLENGE_50_NORMAL;
                if (bGreat)
                    nSample = DataDefine.BOSS_CHALLENGE_50_SUPER;
            }

            List<SampleItemResult> results = new List<SampleItemResult>();
            for (int i = 1; i <= DataDefine.BOSS_CHALLENGE_BOSS_COUNT; i++)
                SampleAdapter.MakeSample(nSample, results);
            if (results.Count < DataDefine.BOSS_CHALLENGE_BOSS_COUNT)
            {
                Debug.LogWarning("InitBossClgData inValid Result Sample = " + nSample + " Result = " + results.Count);
                return;
            }

            // Resets the valid flags and the timestamp before the new bosses are stored.
            m_BossClgData.InitBossStatus();
            m_BossClgData.Level = nBOss;
            for (int i = 0; i < DataDefine.BOSS_CHALLENGE_BOSS_COUNT; i++)
                m_BossClgData.SetBoss(i + 1, results[i].m_nCardID, results[i].m_nGrade);
            if (msg != null)
            {
                msg.ret = 0;
                // The message carries only the first three slots.
                msg.boss_cardid1 = m_BossClgData.GetBossID(1);
                msg.boss_cardid2 = m_BossClgData.GetBossID(2);
                msg.boss_cardid3 = m_BossClgData.GetBossID(3);
                msg.boss_grade1 = m_BossClgData.GetBossGrade(1);
                msg.boss_grade2 = m_BossClgData.GetBossGrade(2);
                msg.boss_grade3 = m_BossClgData.GetBossGrade(3);
                msg.boss_level = m_BossClgData.Level;
                msg.validflag = m_BossClgData.Flag;
                msg.time = Kit.NetTimeToJavaTimeUTC(m_BossClgData.LastTime);
            }
        }

        private void ClientLogin(string strUID)
        {
            var msg = new S2CLoginReturnData();
            // The player file decides the reply: if present, data is loaded and login succeeds; if
            // absent, the client is asked to create a player.
            if (File.Exists(DataPath + dataPlayer))
            {
                ClientLoadData();
                msg.ret = S2CLoginReturnData.RET.SUC;
                ClientSendData(msg, (int)MsgType.S2C_LOGIN_RETURN);
            }
            else
            {
                msg.ret = S2CLoginReturnData.RET.CREATE_NEW_PLAYER;
                ClientSendData(msg, (int)MsgType.S2C_LOGIN_RETURN);
            }
        }

        private void ClientCreatePlayer(string strName, int nCardID)
        {
            var resp = new S2CCreatePlayerReturnData();
            // The creation reply goes out before the data is initialised, and a login success
            // follows once init and save are done.
            resp.ret = S2CCreatePlayerReturnData.RET.CREATE_SUCCESS;
            ClientSendData(resp, (int)MsgType.S2C_CREATE_PLAYER_RETURN);

            ClientInitData(strName, nCardID);
            var msg = new S2CLoginReturnData();
            msg.ret = S2CLoginReturnData.RET.SUC;
            ClientSendData(msg, (int)MsgType.S2C_LOGIN_RETURN);
        }

        private void ClientDeletePlayer()
        {
            // Removes the whole save folder, including the player file that ClientLogin checks.
            Directory.Delete(DataPath, true);
        }
    } //end NetPlayer
} //end namespace
