using System;
using System.Collections.Generic;
using System.Linq;
using CalleRa;
using Xunit;

namespace Tests
{
    // The rules the offline jobs rest on. In the NetPlayer collection: NetDummy takes its card ids
    // from NetPlayer, SortList reports to it, and the server clock is shared.
    [Collection("NetPlayer")]
    public class CalleRaRulesTests
    {
        static CardInst Card(int instance, int cardId, int level = 1, int grade = 1) =>
            new CardInst(instance, cardId, level, grade, 0, 0, false);

        [Fact]
        public void CardInst_ScalesBaseAttributesByGradeAndLevel_AddsValidTalentsUnscaled()
        {
            // 384 is cavalry: grade step 0.2 and, at grade 3, level step 0.07 for attack and defence
            CardInst role = Card(1, 384, 11, 3);
            role.EnumValidTalent(new List<int>(), new List<int> { 384 });
            role.RecalcAttr();
            Assert.Empty(role.ValidTalent);
            Assert.Equal((238u, 95u), (role.ATK_MIN, role.DEF_MIN));   // 100 and 40, x (1 + 2*0.2) x (1 + 10*0.07)
            Assert.Equal(0.06f, role.CRT);   // rates have a grade step of 0.1 and no level step

            // talent_shu needs 194 and 384: a role card finds them in its group or among the team's role cards
            role.EnumValidTalent(new List<int> { 194 }, new List<int> { 384 });
            role.RecalcAttr();
            Assert.Equal("talent_shu", role.ValidTalent.Single().m_strIndex);
            Assert.Equal(95u + 15u, role.DEF_MIN);

            // a sub card looks only at its group: talent_blade needs 384 beside it
            CardInst blade = Card(2, 1000);
            blade.EnumValidTalent(new List<int> { 384 }, new List<int> { 1000 });
            Assert.Empty(blade.ValidTalent);
            blade.EnumValidTalent(new List<int>(), new List<int> { 384, 1000 });
            blade.RecalcAttr();
            Assert.Equal(0.03f, blade.CRT);
        }

        [Fact]
        public void CardTeam_PlacesCardsInTheirTypeSlot_MovesReplacesAndScoresGroups()
        {
            var team = new CardTeam();
            team.init();
            CardInst r384 = Card(1, 384), r194 = Card(2, 194), blade = Card(3, 1000);
            team.SetCard(0, r384);
            team.SetCard(0, blade);
            team.SetCard(1, r194);
            CardGroup g0 = team.GetCardGroup(0), g1 = team.GetCardGroup(1);
            Assert.Equal(new[] { r384, blade, null, null }, g0.GetCardList());
            Assert.Equal((0, 0, 1), (r384.EquipPos, blade.EquipPos, r194.EquipPos));
            // talents count across the team: 194 beside 384 in the team, 384 beside the blade in group 0
            Assert.Equal((1, 1), (r384.ValidTalent.Count, blade.ValidTalent.Count));
            Assert.Equal(120u, g0.ATK_MIN);   // 100 + 20
            // rank x (1 + (level+1)*0.1) x (1 + grade*0.2) x (1 + talents*0.05): 151 + 45
            Assert.Equal(196, g0.GetTotalScore());

            // a card moves out of its old group and pushes out the card of its type at the new one
            team.SetCard(1, r384);
            Assert.Null(g0.GetRoleCard());
            Assert.Same(r384, g1.GetRoleCard());
            Assert.Equal((1, -1), (r384.EquipPos, r194.EquipPos));
            Assert.Empty(blade.ValidTalent);
            Assert.Equal(0, g0.GetTotalScore());   // no role card, no score
        }

        [Fact]
        public void CardTeam_SortList_OrdersGroupsByMilitaryTypeThenRoleCard()
        {
            // NetPlayer not logged in: SortList's SyncPutCard sends nothing
            UnityEngine.PlayerPrefs.SetInt("MMconfig.online", 0);
            NetPlayer.GetInstance().Init();
            var team = new CardTeam();
            team.init();
            CardInst blade = Card(6, 1000);
            team.SetCard(0, Card(1, 384));   // cavalry
            team.SetCard(0, blade);
            team.SetCard(1, Card(2, 423));   // pikeman
            team.SetCard(2, Card(3, 194));   // pikeman
            team.SetCard(4, Card(5, 394));   // wizard
            team.SortList();
            List<CardGroup> groups = Enumerable.Range(0, 5).Select(team.GetCardGroup).ToList();
            Assert.Equal(new[] { 194, 423, 384, 394, 100000 }, groups.Select(g => g.GetRoleCardID()));   // the empty one last
            Assert.Equal(new[] { 0, 1, 2, 3 }, groups.Take(4).Select(g => g.GetRoleCard().EquipPos));
            Assert.Equal(2, blade.EquipPos);
        }

        [Fact]
        public void NetDummyMngr_GenerateEnemy_WidensTheScoreWindowUntilEnough_AtMostFivePasses()
        {
            var dummies = NetDummyMngr.GetDummyList();
            var kept = new Dictionary<string, NetDummy>(dummies);
            try
            {
                dummies.Clear();
                foreach (int score in new[] { 800, 1000, 1100, 1300, 2500 })
                    dummies.Add("d" + score, new NetDummy("d" + score, 1, 1) { m_totalScore = score });
                var names = new List<string>();
                NetDummyMngr.GenerateEnemy(1000, names, 2);   // (800, 1200), both ends left out
                Assert.Equal(new[] { "d1000", "d1100" }, names.OrderBy(n => n));
                NetDummyMngr.GenerateEnemy(1000, names, 3);   // (640, 1440) on the second pass
                Assert.Equal(new[] { "d1000", "d1100", "d1300", "d800" }, names.OrderBy(n => n));
                NetDummyMngr.GenerateEnemy(1000, names, 5);   // the fifth and last pass: (327, 2487)
                Assert.Equal(4, names.Count);
            }
            finally
            {
                dummies.Clear();
                foreach (var pair in kept)
                    dummies.Add(pair.Key, pair.Value);
            }
        }

        [Fact]
        public void Kit_ConvertsJavaMillisecondsAndNetTime_AndOffsetsTheServerClock()
        {
            var t = new DateTime(2013, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            Assert.Equal(1356998400000L, Kit.NetTimeToJavaTimeUTC(t.AddTicks(9999)));   // under a millisecond: dropped
            Assert.Equal(1356998400000L, Kit.NetTickToJavaTimeUTC(t.Ticks));
            Assert.Equal(t.AddMilliseconds(1), Kit.JavaTimeToNetTimeUTC(1356998400001L));
            Assert.Equal(DateTimeKind.Utc, Kit.JavaTimeToNetTimeUTC(0).Kind);
            Assert.Equal(t.Ticks, Kit.JaveTimeToNetTicksUTC(1356998400000L));
            long unixNow = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            Assert.InRange(Kit.GetCurrentUnixTime(), unixNow - 1, unixNow + 1);

            DateTime before = Kit.ServerTime();
            Kit.SetServerTime(Kit.NetTimeToJavaTimeUTC(before.AddHours(1)));
            try
            {
                Assert.InRange(Kit.ServerTime() - before, TimeSpan.FromMinutes(59.9), TimeSpan.FromMinutes(60.1));
            }
            finally
            {
                Kit.SetServerTime(Kit.NetTimeToJavaTimeUTC(Kit.ServerTime().AddHours(-1)));
            }
        }

        [Fact]
        public void Kit_Md5SumInLowerHex_EncryptDecryptRoundTrip()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Kit.Md5Sum("abc"));   // byte 0x01 keeps its 0
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", Kit.Md5Sum(""));
            const string plain = "name=Tester;money=10000";
            string cipher = Kit.Encrypt(plain);
            Assert.Matches("^([0-9a-f]{16})+$", cipher);   // whole 8-byte DES blocks
            Assert.Equal(cipher, Kit.Encrypt(plain));
            Assert.Equal(plain, Kit.Decrypt(cipher));
        }
    }
}
