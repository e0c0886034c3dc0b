/*
 * Tests of the offline game through the shared NetPlayer instance. Each test first deletes the
 * save folder and sets the online flag in PlayerPrefs to 0. It then initializes, logs in and
 * creates a player. Requests go through Run, which clears the recorded replies, makes the call and
 * then calls Update, which hands the answers to the recorded callback. Shift moves the server
 * clock so that timed production, cooldowns and daily counts advance without waiting; Dispose
 * moves it back and unhooks the callback, because the same NetPlayer serves every test in the
 * collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalleRa;
using DataSource;
using NetMsg;
using Xunit;
using static NetMsg.MsgType;
using CardData = CalleRa.CardData;
using FormData = CalleRa.FormData;
using BuildRet = NetMsg.S2CUpgradeBuildingReturnData.RET;
using CardRet = NetMsg.S2CUpgradeCardReturnData.RET;
using FeedRet = NetMsg.S2CFeedPetReturnData.RET;
using GambleRet = NetMsg.S2CGambleReturnData.RET;
using LoginRet = NetMsg.S2CLoginReturnData.RET;
using PlayRet = NetMsg.S2CPlayWithPetReturnData.RET;
using FormRet = NetMsg.S2CUpgradeFormReturnData.RET;
using ShakeRet = NetMsg.S2CShakeGoldTreeReturnData.RET;

namespace Tests
{
    // The offline game end to end: requests through NetPlayer's public calls, answers through the
    // callback that Update calls. Every test starts from no save and creates its own player.
    [Collection("NetPlayer")]
    public class NetPlayerOfflineTests : IDisposable
    {
        /// <summary>
        /// GetInstance returns one shared object, so any state a test leaves behind is seen by the
        /// next one.
        /// </summary>
        readonly NetPlayer p = NetPlayer.GetInstance();
        /// <summary>
        /// Each reply's MsgType as an int, with its data list as the callback received it.
        /// </summary>
        readonly List<(int type, ArrayList data)> replies = new List<(int, ArrayList)>();
        /// <summary>
        /// Kept so Dispose removes the same delegate that was added.
        /// </summary>
        readonly NetPlayer.MsgCallback record;
        /// <summary>
        /// The sum of every Shift in this test, undone in Dispose.
        /// </summary>
        TimeSpan shifted = TimeSpan.Zero;

        public NetPlayerOfflineTests()
        {
            // The save lives under the test binary's folder. It is deleted so no player from an
            // earlier test remains.
            string save = Path.Combine(AppContext.BaseDirectory, "save");
            if (Directory.Exists(save))
                Directory.Delete(save, true);
            // Set before Init, so the tests run against the offline path.
            UnityEngine.PlayerPrefs.SetInt("MMconfig.online", 0);
            p.Init();
            record = (type, data) => replies.Add((type, data));
            // Added before Login, so the constructor's own replies are recorded too.
            p.AddCallBack(record);
            // With no save, login answers CREATE_NEW_PLAYER; the next Update delivers that answer.
            p.Login(false);
            p.Update();
            // Creates the player "Tester" with icon 384. The following Update delivers the create
            // reply and a second login reply.
            p.CreatePlayer("Tester", 384);
            p.Update();
        }

        public void Dispose()
        {
            p.RemoveCallBack(record);
            // Reverses the total shift, so the server clock ends where it started.
            if (shifted != TimeSpan.Zero)
                Shift(-shifted);
        }

        // Moves the server clock on, as waiting would.
        void Shift(TimeSpan by)
        {
            // The new time goes through the Java-UTC conversion before SetServerTime takes it.
            Kit.SetServerTime(Kit.NetTimeToJavaTimeUTC(Kit.ServerTime() + by));
            shifted += by;
        }

        void Run(Action request)
        {
            // Cleared first, so Reply and Assert.Empty only see this request's answers.
            replies.Clear();
            request();
            // Answers reach the callback only inside Update.
            p.Update();
        }

        static object[] Row(params object[] items) => items;

        /// <summary>
        /// The last reply of that type. Last throws if the request produced none.
        /// </summary>
        object[] Reply(MsgType type) => replies.Last(r => r.type == (int)type).data.Cast<object>().ToArray();

        T Message<T>(MsgType type) => (T)Reply(type)[0];

        /// <summary>
        /// The instance id of the first held card with that card id.
        /// </summary>
        int Id(int cardId) => p.CardsMap.Values.First(c => c.CardID == cardId).InstanceID;

        [Fact]
        public void CreateExitAndLoginAgain_FindsTheSavedPlayer()
        {
            // The three replies recorded by the constructor: login, create, then login again.
            Assert.Equal(new[] { S2C_LOGIN_RETURN, S2C_CREATE_PLAYER_RETURN, S2C_LOGIN_RETURN },
                replies.Select(r => (MsgType)r.type));
            Assert.Equal(LoginRet.CREATE_NEW_PLAYER, replies[0].data[0]);
            Assert.Equal(S2CCreatePlayerReturnData.RET.CREATE_SUCCESS, replies[1].data[0]);
            Assert.Equal(LoginRet.SUC, replies[2].data[0]);
            CardData start = p.CardsMap.Values.Single();
            // The starting card is 384 at level 0 and grade 4, in team position 0.
            Assert.Equal((384, 0, 4, 0), (start.CardID, start.Level, start.Grade, start.EquipPos));

            Run(() => p.ShakeGoldTree());   // a change after the create's own save
            // Exit and Fini drop what is in memory, so the login below must read the save.
            p.Exit();
            p.Fini();
            Run(() => p.Login(false));

            Assert.Equal(LoginRet.SUC, Reply(S2C_LOGIN_RETURN)[0]);
            PlayerData player = p.PlayerInfo;
            // Money 11100 is the 10000 start plus one shake of 100 x 1 + 1000.
            Assert.Equal(("Tester", 384, 1, 11100), (player.Name, player.IconID, player.Level, player.Money));
            Assert.Equal(20, player.BagTotalSize);   // the role row is looked up again
            CardData card = p.CardsMap[start.InstanceID];
            // The raw card's m_uID equals the card id 384.
            Assert.Equal((384, 0, 384u), (card.CardID, card.EquipPos, card.RawData.m_uID));
            // The shake's daily count of 1 comes back from the save.
            Assert.Equal(1, p.ActivityInfo.GetActivityData((int)ActivityDefine.AD_GOLD_TREE).m_nActivityCount);
            Assert.Equal(7, p.BuildingMap.Values.Count(b => b.RawData != null));
            Assert.Equal(new[] { 101, 201, 301 }, p.FormMap.Values.Where(f => f.RawData != null).Select(f => f.FormID));
            Assert.Equal(60, p.Pet.RawData.m_nCD);

            // After DeletePlayer, login asks for creation again.
            p.DeletePlayer();
            Run(() => p.Login(false));
            Assert.Equal(LoginRet.CREATE_NEW_PLAYER, Reply(S2C_LOGIN_RETURN)[0]);
        }

        [Fact]
        public void UpgradeCard_LevelsWithCardsOfItsTypeToTheLimit_ThenLevel2WithCopies()
        {
            p.OnResetToHighEQUIP();   // twenty level-50 grade-5 cards; 14, 24, 34, 64 and 194 are role cards
            int target = Id(194);
            var mates = new List<int> { Id(14), Id(24), Id(34) };
            Run(() => p.UpgradeCard(target, new List<int> { Id(1002) }));   // not a role card: refused unanswered
            Assert.Empty(replies);
            Run(() => p.UpgradeCard(target, new List<int> { target }));   // the card itself: refused
            Assert.Empty(replies);

            // 3 x 2520 exp: 2550 + 2600 take it to level 52 with 2410 left; 100 gold a card
            Run(() => p.UpgradeCard(target, mates));
            // The row is result, card, exp, level and Level2.
            Assert.Equal(Row(CardRet.RET_succ, target, 2410, 52, 0), Reply(S2C_UPGRADE_CARD_RETURN));
            // 10000 minus 100 for each of the three cards.
            Assert.Equal(9700, p.PlayerInfo.Money);
            // The deleted instance ids come in the order they were offered.
            Assert.Equal(mates.Cast<object>(), Reply(S2C_DELETE_CARD));
            Assert.DoesNotContain(mates, p.CardsMap.ContainsKey);

            // every rune draw is a role card; fed one by one up to the level limit, where exp drops to 0
            for (int i = 0; i < 200 && p.CardsMap[target].Level < 60; i++)
            {
                // Refills whenever the rune falls below one rune draw's cost.
                if (p.PlayerInfo.Rune < DataDefine.CARD_GAMBLE_COST_2)
                    p.ShowMeTheMoney();
                Run(() => p.GambleCard(2));
                // Element 1 of the gamble reply is the drawn card's instance id.
                int drawn = (int)Reply(S2C_GAMBLE_CARD_RETURN)[1];
                Run(() => p.UpgradeCard(target, new List<int> { drawn }));
            }
            // The loop stops at level 60, where exp reads 0.
            Assert.Equal(Row(CardRet.RET_succ, target, 0, 60, 0), Reply(S2C_UPGRADE_CARD_RETURN));

            // Level2 takes copies of the same card: 2^level2 of them, 1000 gold a step
            Func<List<int>> copies = () =>
                p.CardsMap.Values.Where(c => c.CardID == 194 && c.InstanceID != target).Select(c => c.InstanceID).ToList();
            // Gold draws go on until at least three more copies of card 194 are held. Money is
            // kept above two Level2 steps plus a draw. The loop is capped at 200 tries.
            for (int i = 0; i < 200 && copies().Count < 3; i++)
            {
                if (p.PlayerInfo.Money < 2 * DataDefine.CARD_UPGRADE_REQ_MONEY_2 + DataDefine.CARD_GAMBLE_COST_1)
                    p.ShowMeTheMoney();
                Run(() => p.GambleCard(1));
            }
            List<int> copy = copies();
            // Taken after the draws, so only the Level2 costs show in the final money check.
            int money = p.PlayerInfo.Money;
            Run(() => p.UpgradeCard(target, new List<int> { Id(64) }));   // a role card, but not a copy: refused
            Assert.Empty(replies);
            Run(() => p.UpgradeCard(target, new List<int> { target }));   // the card itself: refused
            Assert.Empty(replies);
            // One copy is the 2^0 needed to go from Level2 0 to 1.
            Run(() => p.UpgradeCard(target, copy.Take(1).ToList()));
            Assert.Equal(Row(CardRet.RET_succ, target, 0, 60, 1), Reply(S2C_UPGRADE_CARD_RETURN));
            // Level2 1 to 2 needs 2^1 = 2 copies. One is refused with CARD_GENERAL_NO_ENOUGH and
            // the card stays at 1.
            Run(() => p.UpgradeCard(target, copy.Skip(1).Take(1).ToList()));
            Assert.Equal(Row(CardRet.CARD_GENERAL_NO_ENOUGH, target, 0, 60, 1), Reply(S2C_UPGRADE_CARD_RETURN));
            Run(() => p.UpgradeCard(target, copy.Skip(1).ToList()));
            Assert.Equal(2, p.CardsMap[target].Level2);
            // Only the two successful steps cost money; the refused one cost nothing.
            Assert.Equal(money - 2 * DataDefine.CARD_UPGRADE_REQ_MONEY_2, p.PlayerInfo.Money);
            Assert.DoesNotContain(copy, p.CardsMap.ContainsKey);

            // Level2 is set straight to the maximum; the refusal's row reports it as 5.
            p.CardsMap[target].Level2 = DataDefine.CARD_UPGRADE_MAX_LEVEL2;
            Run(() => p.UpgradeCard(target, new List<int>()));
            Assert.Equal(Row(CardRet.RET_failed_limit_level, target, 0, 60, 5), Reply(S2C_UPGRADE_CARD_RETURN));
        }

        [Fact]
        public void GambleCard_GoldRuneAndTheDailyFreeDraw()
        {
            // A gold draw costs 1000, synced as a -1000 change to CAT_MONEY.
            Run(() => p.GambleCard(1));
            int drawn = (int)Reply(S2C_GAMBLE_CARD_RETURN)[1];
            Assert.Equal(GambleRet.CARD_OK, Reply(S2C_GAMBLE_CARD_RETURN)[0]);
            Assert.Equal(Row((int)CharAttrType.CAT_MONEY, -1000), Reply(S2C_SYNC_PLAYER));
            Assert.Equal(9000, p.PlayerInfo.Money);
            // Gold draws come from this pool, and the card starts off the team at -1.
            Assert.Contains(p.CardsMap[drawn].CardID, new[] { 194, 423, 704, 1000, 2001 });
            Assert.Equal(-1, p.CardsMap[drawn].EquipPos);

            // the first rune draw of the day is free, later ones cost 30 rune
            Assert.True(p.IsFreeGambleEnable());
            // The free draw leaves the rune at 100 and uses up the day's free draw.
            Run(() => p.GambleCard(2));
            Assert.Equal(100, p.PlayerInfo.Rune);
            Assert.False(p.IsFreeGambleEnable());
            for (int i = 0; i < 3; i++)
                Run(() => p.GambleCard(2));
            drawn = (int)Reply(S2C_GAMBLE_CARD_RETURN)[1];
            Assert.Contains(p.CardsMap[drawn].CardID, new[] { 384, 394, 404, 14, 24, 34 });
            // Three paid draws at 30 each: 100 - 90 = 10.
            Assert.Equal(10, p.PlayerInfo.Rune);
            // The starting card, one gold draw and four rune draws make 6.
            Assert.Equal(6, p.CardsMap.Count);

            Run(() => p.GambleCard(2));
            // 10 rune is below the 30 cost: refused with drawn id 0, and nothing changes.
            Assert.Equal(Row(GambleRet.CARD_GENERAL_NO_ENOUGH, 0), Reply(S2C_GAMBLE_CARD_RETURN));
            Assert.Equal((10, 6), (p.PlayerInfo.Rune, p.CardsMap.Count));
        }

        [Fact]
        public void PutAndSellCard()
        {
            int start = p.CardsMap.Keys.Single();
            // SyncPutCard sets the position directly, without going through the offline server's
            // checks.
            p.SyncPutCard(new Dictionary<int, int> { { start, -1 } });   // off the team
            Assert.Equal(-1, p.CardsMap[start].EquipPos);

            // the offline server's PutCard opens position 1 at level 3 and refuses positions past the team
            p.PutCard(start, 1);
            // Both calls are refused while the player is at level 1, so the card stays at -1.
            p.PutCard(start, DataDefine.MAX_TEAM_SIZE);
            Assert.Equal(-1, p.CardsMap[start].EquipPos);
            // Two level-ups take the player from level 1 to 3, which opens position 1.
            p.OnLevelUp();
            p.OnLevelUp();
            p.PutCard(start, 1);
            Assert.Equal(1, p.CardsMap[start].EquipPos);

            Run(() => p.SellCard(start));
            // The sale pays 200 gold, synced as a +200 change.
            Assert.Equal(Row((int)CharAttrType.CAT_MONEY, 200), Reply(S2C_SYNC_PLAYER));
            Assert.Equal(Row(start), Reply(S2C_DELETE_CARD));
            Assert.Contains(replies, r => r.type == (int)S2C_SELL_CARD_RTN);
            Assert.Equal(10200, p.PlayerInfo.Money);
            Assert.Empty(p.CardsMap);
            // Selling the same id again returns 1 at once, with the card already gone.
            Assert.Equal(1, p.SellCard(start));
        }

        [Fact]
        public void BossChallenge_FromBossReqLevel_PaysItsReward()
        {
            Run(() => p.QueryBossCLG());
            // Below BOSS_REQ_LEVEL the query answers -1.
            Assert.Equal(Row(-1), Reply(S2C_BOSS_CLG_SYNC));
            for (int i = 1; i < DataDefine.BOSS_REQ_LEVEL; i++)
                p.OnLevelUp();

            Run(() => p.QueryBossCLG());
            Assert.Equal(Row(0), Reply(S2C_BOSS_CLG_SYNC));
            // The challenge level shown is 20, and its three bosses are drawn from 384, 394 and
            // 404.
            Assert.Equal((7, 20), (p.BossClgInfo.Flag, p.BossClgInfo.Level));
            Assert.All(new[] { 1, 2, 3 }, n => Assert.Contains(p.BossClgInfo.GetBossID(n), new[] { 384, 394, 404 }));
            Run(() => p.EnterBossClg(1));
            Assert.Equal(Row(0), Reply(S2C_BOSS_CLG_ENTER_RTN));

            int grade = p.BossClgInfo.GetBossGrade(1), money = p.PlayerInfo.Money;
            long exp = p.PlayerInfo.Exp;
            Run(() => p.ApplyBossCLG(1, 1));
            var result = Message<S2CBossCLGResultData>(S2C_BOSS_CLG_RESULT);
            // For example, grade 4 pays 20 x (4 x 18 + 36) = 2160 gold and 20 x (4 x 3 + 6) = 360
            // exp.
            Assert.Equal((0, 20 * (grade * 18 + 36), 20 * (grade * 3 + 6)), (result.ret, result.money, result.exp));
            Assert.Equal((money + result.money, exp + result.exp), (p.PlayerInfo.Money, p.PlayerInfo.Exp));
            // The reward is one card, off the team.
            Assert.Equal(-1, p.CardsMap[result.card_ids.Single()].EquipPos);   // the boss's sample: one card
            // Flag drops from 7 to 6 as boss 1 becomes invalid.
            Assert.Equal((6, false), (p.BossClgInfo.Flag, p.BossClgInfo.IsBossValid(1)));
            var count = new KeyValuePair<int, int>((int)ActivityDefine.AD_BOSSCLGCOUNT, 1);
            // The daily boss count goes to 1.
            Assert.Equal(Row(count), Reply(S2C_SYNC_DAILY_ACTIVITIES));

            Run(() => p.ApplyBossCLG(1, 1));
            // The same boss again is answered -4.
            Assert.Equal(-4, Message<S2CBossCLGResultData>(S2C_BOSS_CLG_RESULT).ret);
        }

        [Fact]
        public void BossChallengeWin_PastTheExpLimit_LevelsUpAndPaysTheNewLevelsReward()
        {
            // Brings the player from level 1 to BOSS_REQ_LEVEL.
            for (int i = 1; i < DataDefine.BOSS_REQ_LEVEL; i++)
                p.OnLevelUp();
            // level 20 holds 40000 exp; the reward is the new level's row: 2100 gold at level 21
            p.PlayerInfo.Exp = 39999;
            int money = p.PlayerInfo.Money;
            Run(() => p.QueryBossCLG());
            Run(() => p.ApplyBossCLG(1, 1));
            var result = Message<S2CBossCLGResultData>(S2C_BOSS_CLG_RESULT);
            // 39999 + exp - 40000 leaves exp - 1 at level 21.
            Assert.Equal((21, result.exp - 1L), (p.PlayerInfo.Level, p.PlayerInfo.Exp));
            // Money gains both the boss's gold and level 21's 2100.
            Assert.Equal(money + result.money + 2100, p.PlayerInfo.Money);
            Assert.Equal(Row((int)QuestRewardType.QRT_GOLD, 2100, -1), Reply(S2C_LEVEL_UP_REWARD));   // no grade: -1
            // The level-up reward is also kept on NetPlayer for later reading.
            NetPlayer.LevelRewardCache cached = p.GetLastLevelupReward;
            Assert.Equal((21, (int)QuestRewardType.QRT_GOLD, 2100),
                (cached.m_nLevel, cached.m_RewardList.Single().kind, cached.m_RewardList.Single().num));
        }

        [Fact]
        public void SinglePVP_QueryEnemiesByScore_FightForPVPMoney()
        {
            var dummies = NetDummyMngr.GetDummyList();
            // The median dummy score, so there are enough dummies on both sides to pick enemies
            // from.
            int score = dummies.Values.Select(d => d.m_totalScore).OrderBy(s => s).ElementAt(dummies.Count / 2);
            Run(() => p.QuerySinglePVPEnemy(score));
            // The sync reply carries the number of enemies found.
            Assert.Equal(Row(DataDefine.PVP_SINGLE_ENEMY_NUM), Reply(S2C_PVP_SINGLE_SYNC_ENEMY));
            Assert.Equal(DataDefine.PVP_SINGLE_ENEMY_NUM, p.EnemyList.Select(e => e.name).Distinct().Count());
            // Each enemy's score and level match the dummy of the same name.
            Assert.All(p.EnemyList, e =>
                Assert.Equal((e.score, e.level), (dummies[e.name].m_totalScore, dummies[e.name].m_playerData.Level)));

            // win chance 1.7 - foe/score: sure at twice the foe's score, reward (1+100)*0.7*0.5+65, and
            // none at half of it; a fight costs 2 stamina, one with an unknown name nothing
            NetDummy foe = dummies[p.EnemyList[0].name];
            // One fight through Run, returning its result message.
            Func<string, int, S2CPVPSingleSyncResultData> fight = (name, s) =>
            {
                Run(() => p.DoSinglePVPBattle(name, s));
                return Message<S2CPVPSingleSyncResultData>(S2C_PVP_SINGLE_SYNC_RESULT);
            };
            var won = fight(foe.m_playerData.Name, foe.m_totalScore * 2);
            // The result reports the foe's own score. Stamina goes from 10 to 8, and PVP money to
            // 100.
            Assert.Equal((1, 100, foe.m_totalScore), (won.ret, won.reward, won.score));
            Assert.Equal((8, 100), (p.PlayerInfo.Stamine, p.PlayerInfo.PVPMoney));
            var lost = fight(foe.m_playerData.Name, foe.m_totalScore / 2);
            // A loss still costs 2 stamina and pays nothing.
            Assert.Equal((0, 0, 6, 100), (lost.ret, lost.reward, p.PlayerInfo.Stamine, p.PlayerInfo.PVPMoney));
            Assert.Equal(1, fight(foe.m_playerData.Name, foe.m_totalScore * 2).ret);
            Assert.Equal(-1, fight("nobody", score).ret);
            // Three fights at 2 stamina each: 10 - 6 = 4. Two wins pay 200.
            Assert.Equal((4, 200), (p.PlayerInfo.Stamine, p.PlayerInfo.PVPMoney));
        }

        [Fact]
        public void Buildings_GainProductsAndUpgradeWithThem()
        {
            Run(() => p.UpgradeBuilding(0));   // wood yard 100: 100 wood and 50 mine, nothing stored yet
            Assert.Equal(Row(BuildRet.PRODUCT_NOT_ENOUGH), Reply(S2C_UPGRADE_BUILDING_RETURN));
            Shift(TimeSpan.FromHours(2));
            // Two hours at 5 a minute would give 600.
            Assert.Equal(500, p.GetProductNum(PRODUCT_TYPE.PT_WOOD));   // auto-store: 120 x 5, kept to the store's 500

            // a manual building credits at most one period: 3600 s / 60 s x 5
            Run(() => p.GainProduct(3));
            // Even after two hours only 60 minutes count: 60 x 5 = 300 pikemen.
            Assert.Equal(Row(true, PRODUCT_TYPE.PT_PIKEMAN, 300), Reply(S2C_SYNC_PRODUCT));
            Assert.Equal(300, p.GetProductNum(PRODUCT_TYPE.PT_PIKEMAN));
            Run(() => p.GainProduct(0));   // auto-store buildings are not collected
            Assert.Empty(replies);

            // the upgrade takes 100 wood and 50 mine from the auto-store yards' 500 each
            Run(() => p.UpgradeBuilding(0));
            // The reply carries the new level, 1, and the id moves from 100 to 101.
            Assert.Equal(Row(BuildRet.RET_succ, 1), Reply(S2C_UPGRADE_BUILDING_RETURN));
            Assert.Equal(101, p.BuildingMap[0].BuildingID);
            // 500 - 100 wood and 500 - 50 mine.
            Assert.Equal((400, 450), (p.GetProductNum(PRODUCT_TYPE.PT_WOOD), p.GetProductNum(PRODUCT_TYPE.PT_MINE)));
            Run(() => p.UpgradeBuilding(0));
            // The next step is beyond the building's limit.
            Assert.Equal(Row(BuildRet.LEVEL_LIMIT), Reply(S2C_UPGRADE_BUILDING_RETURN));
        }

        [Fact]
        public void Pet_FeedPlayAndHunt()
        {
            Run(() => p.FeedPet());
            // Nothing to feed before any time has passed.
            Assert.Equal(Row(FeedRet.PetNoProductEnough), Reply(S2C_FEED_PET_RETURN));
            // pet food comes from building 300: 5 a minute; level 1 -> 2 costs 100 exp, 2 -> 3 costs 300
            Shift(TimeSpan.FromMinutes(30));
            Run(() => p.FeedPet());
            Assert.Equal(Row(FeedRet.PetOK), Reply(S2C_FEED_PET_RETURN));
            // The PET_EXP store is emptied by the feed.
            Assert.Equal((2, 50, 0), (p.Pet.Level, p.Pet.Exp, p.GetProductNum(PRODUCT_TYPE.PET_EXP)));
            Shift(TimeSpan.FromHours(2));
            Run(() => p.FeedPet());
            Assert.Equal((3, 0), (p.Pet.Level, p.Pet.Exp));   // the top level: exp left over is dropped
            Run(() => p.FeedPet());
            // At the top level, feeding is refused.
            Assert.Equal(Row(FeedRet.PetUpgradeMax), Reply(S2C_FEED_PET_RETURN));

            for (int i = 0; i < 5; i++)
                Run(() => p.PlayWithPet());
            // Five plays raise happiness to 100; a sixth is refused.
            Assert.Equal(Row(PlayRet.RET_OK), Reply(S2C_PLAY_WITH_PET_RETURN));
            Assert.Equal(100, p.Pet.Happiness);
            // LastPlay is stamped with the server time, within 5 s.
            Assert.Equal(Kit.ServerTime(), p.Pet.LastPlay, TimeSpan.FromSeconds(5));
            Run(() => p.PlayWithPet());
            Assert.Equal(Row(PlayRet.PetHappinessMax), Reply(S2C_PLAY_WITH_PET_RETURN));

            // a day later: 36 rolls, one per 40-minute cooldown; with happiness fading over 20 hours a
            // roll wins 0.45 down to 0.25, so no catch at all has odds near 2e-6
            DateTime lastHunt = p.Pet.LastHunt;
            int money = p.PlayerInfo.Money, cards = p.CardsMap.Count;
            Shift(TimeSpan.FromDays(1));
            Run(() => p.PetHunt());
            var hunts = replies.Where(r => r.type == (int)S2C_PET_HUNT_RETURN)
                .Select(r => (S2CPetHuntReturnData)r.data[0]).ToList();
            Assert.NotEmpty(hunts);
            // 36 rolls x 40 minutes = 1440 minutes, exactly the day shifted.
            Assert.Equal(lastHunt.AddMinutes(36 * 40), p.Pet.LastHunt);
            Assert.All(hunts, h => Assert.InRange(h.gold, 1, 300));
            // Each catch's cards are added to the held cards.
            Assert.Equal(cards + hunts.Sum(h => h.cards.Count), p.CardsMap.Count);
            // every catch's gold is credited
            Assert.Equal(money + hunts.Sum(h => h.gold), p.PlayerInfo.Money);
        }

        [Fact]
        public void GoldTree_ThreeShakesADay()
        {
            // 100 x level + 1000 gold a shake
            for (int i = 1; i <= DataDefine.GOLD_TREE_MAX_COUNT; i++)
            {
                // At level 1 every shake pays 1100, and the daily count rises by one.
                Run(() => p.ShakeGoldTree());
                Assert.Equal(Row(ShakeRet.SHAKE_SUCCESS, 1100), Reply(S2C_SHAKE_GOLD_TREE_RETURN));
                var count = new KeyValuePair<int, int>((int)ActivityDefine.AD_GOLD_TREE, i);
                Assert.Equal(Row(count), Reply(S2C_SYNC_DAILY_ACTIVITIES));
            }
            // 10000 + 3 x 1100 = 13300.
            Assert.Equal(10000 + 3 * 1100, p.PlayerInfo.Money);
            Run(() => p.ShakeGoldTree());
            // A fourth shake pays 0 and leaves money unchanged.
            Assert.Equal(Row(ShakeRet.SHAKE_FAILED, 0), Reply(S2C_SHAKE_GOLD_TREE_RETURN));
            Assert.Equal(13300, p.PlayerInfo.Money);

            Shift(TimeSpan.FromDays(1));
            // After a day the count starts again, so the first shake counts 1.
            Run(() => p.ShakeGoldTree());
            Assert.Equal(ShakeRet.SHAKE_SUCCESS, Reply(S2C_SHAKE_GOLD_TREE_RETURN)[0]);
            Assert.Equal(1, p.ActivityInfo.GetActivityData((int)ActivityDefine.AD_GOLD_TREE).m_nActivityCount);
        }

        [Fact]
        public void Forms_EnableOneAtATime_UpgradeForGoldAndRune()
        {
            Run(() => p.EnableForm(201));
            // Enabling 101 turns off 201, so only one form is enabled.
            Run(() => p.EnableForm(101));
            Assert.Equal(101, ((FormData)Reply(S2C_ENABLE_FORM_RETURN)[0]).FormID);
            Assert.Equal(new[] { 101 }, p.FormMap.Values.Where(f => f.IsEnable).Select(f => f.FormID));

            Run(() => p.UpgradeForm(101));
            var upgraded = Reply(S2C_UPGRADE_FORM_RETURN);
            // The upgrade replaces 101 with 102 in FormMap and keeps it enabled.
            Assert.Equal(FormRet.SUCCESS, upgraded[0]);
            Assert.Equal((102, true), (((FormData)upgraded[1]).FormID, ((FormData)upgraded[1]).IsEnable));
            Assert.Equal(new[] { 102, 201, 301 }, p.FormMap.Keys.OrderBy(k => k));
            // It costs 1000 gold and 10 rune: 10000 to 9000 and 100 to 90.
            Assert.Equal((9000, 90), (p.PlayerInfo.Money, p.PlayerInfo.Rune));
            Run(() => p.UpgradeForm(102));
            // 102 is the last level.
            Assert.Equal(Row(FormRet.LEVEL_LIMIT), Reply(S2C_UPGRADE_FORM_RETURN));

            Run(() => p.EnableForm(102));   // enabling the enabled form turns it off
            Assert.Null(p.GetEnabledForm());
        }

        [Fact]
        public void GMCommands_ChangeAndSaveAtOnce()
        {
            // each command saves its part and loads it back: what is read here came from the save
            p.ShowMeTheMoney();
            // ShowMeTheMoney adds 10000 gold and 1000 rune.
            Assert.Equal((20000, 1100), (p.PlayerInfo.Money, p.PlayerInfo.Rune));
            p.OnLevelUp();
            // One level-up gives level 2, 11 stamina and 51 energy.
            Assert.Equal((2, 11, 51), (p.PlayerInfo.Level, p.PlayerInfo.Stamine, p.PlayerInfo.Energy));
            p.ResetCardData();
            CardData card = p.CardsMap.Values.Single();
            // ResetCardData leaves one card, 423 at grade 4, off the team.
            Assert.Equal((423, 0, 4, -1), (card.CardID, card.Level, card.Grade, card.EquipPos));
            p.OnUnlockQuest();
            var ids = new List<int>();
            CDataMngr.GetQuestIDs(ids);
            // Every quest id in the data is unlocked, each at grade 1.
            Assert.Equal(ids.OrderBy(i => i), p.QuestsMap.Keys);
            Assert.All(p.QuestsMap.Values, q => Assert.Equal(1, q.Grade));
        }
    }
}
