/*
 * Checks the lookups CDataMngr serves from the shipped Resources files, and loads a few tables
 * directly where CDataMngr has no lookup. Most tests walk the data for consistency: cards, quest
 * links, role levels, building upgrades, pets, forms, defences and boss drops must all resolve to
 * one another. One test writes two small XML files of its own to check how repeated rows load.
 * Another switches the current culture to check how numbers are parsed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DataSource;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The lookups of DataSource through CDataMngr on the shipped Resources files.
    /// </summary>
    public class DataSourceTableTests
    {
        // Every card id that CalleRa names: the reset card, the dummy players' cards and the two GM presets.
        static readonly uint[] s_cardIds = { 14, 24, 34, 64, 194, 384, 394, 404, 423, 474, 484, 594, 704,
            1000, 1001, 1002, 1003, 1004, 1006, 1010, 1012, 1014, 1017, 1018, 1043,
            2000, 2001, 2002, 2003, 2004, 2007, 2008, 2009, 2010, 2012, 3001 };

        [Fact]
        public void ConfigIsOfflineOnTheLocalHost()
        {
            Config config = CDataMngr.GetConfig();
            Assert.False(config.Online);
            Assert.Equal("127.0.0.1", config.IP);
            Assert.Equal(9527, config.Port);
        }

        [Fact]
        public void ToResReadsAllFourStringFiles()
        {
            // Each key prefix is found in a different one of the four string files; an unknown
            // index gives the empty string rather than null.
            Assert.Equal("吴·新兵队长", CDataMngr.ToRes("card_name_423"));  // STT_CARD
            Assert.Equal("第一章 黄巾之乱", CDataMngr.ToRes("chap_name_1")); // STT_SCENE
            Assert.Equal("icon_shell_1", CDataMngr.ToRes("shell_icon_1"));  // STT_ICON
            Assert.Equal("兽栏", CDataMngr.ToRes("bld_name_300"));          // STT_UI
            Assert.Equal("", CDataMngr.ToRes("no_such_index"));
        }

        [Fact]
        public void NamesGiveEnoughDistinctDummyNames()
        {
            // NetDummyMngr draws first + second names until it has 99 distinct ones.
            HashSet<string> names = new HashSet<string>();
            // Three hundred draws must give more than 200 distinct pairs, which leaves ample room
            // for 99 distinct names.
            for (int i = 0; i < 300; i++)
                names.Add(CDataMngr.GetFirstName() + CDataMngr.GetSecondName());
            Assert.True(names.Count > 200);
        }

        [Fact]
        public void CardsHaveEveryIdTheGameNamesTypedByRange()
        {
            foreach (uint id in s_cardIds)
            {
                CardData card = CDataMngr.GetCardDataByID(id);
                Assert.NotNull(card);
                // The type follows from the id range: below 1000 it is a role card, otherwise it
                // is id / 1000. So 1017 is type 1, 2004 type 2 and 3001 type 3.
                CardDataType type = id < 1000 ? CardDataType.CDT_ROLE : (CardDataType)(id / 1000);
                Assert.Equal(type, card.m_nType);
                Assert.True(card.m_bEnumAble);
                Assert.True(card.m_nRank > 0);
                if (type == CardDataType.CDT_ROLE)
                    Assert.Equal("npc_" + id, card.m_strNpcIdx);
                // Every talent index a card lists must resolve in the talent table.
                foreach (string talent in card.m_arrlTalent)
                    Assert.NotNull(CDataMngr.GetTalentDataByIndex(talent));
            }

            // The base template exists but is not enumerable, and an id outside the data, such as
            // 999, gives null.
            CardData template = CDataMngr.GetCardDataByID((uint)DataDefine.CARD_BASE_TEMPLATE_ID);
            Assert.False(template.m_bEnumAble);
            Assert.Null(CDataMngr.GetCardDataByID(999));

            // GetIDGroup lists enumerable cards only: the grade-1 role is the template.
            CardTable table = new CardTable();
            table.LoadData("card");
            List<int> group = new List<int>();
            table.GetIDGroup(group, 1, CardDataType.CDT_ROLE);
            Assert.Empty(group);
            // The order of the group is not fixed, so it is sorted before the compare.
            table.GetIDGroup(group, 3, CardDataType.CDT_ROLE);
            Assert.Equal(new[] { 14, 24, 34, 64 }, group.OrderBy(id => id));
        }

        [Fact]
        public void CardEnhanceCoversEveryCardAttribute()
        {
            foreach (uint id in s_cardIds)
            {
                // For each attribute that any named card carries, the enhance row needs one grade
                // step per military type, and one step per type in each level list. BLOCK_RATE has
                // no row at all.
                foreach (AttrbuteType attr in CDataMngr.GetCardDataByID(id).m_hashAttr.Keys)
                {
                    CardEnhanceData data = CDataMngr.GetCardEnhanceData(attr);
                    Assert.NotNull(data);
                    Assert.Equal((int)MILITARY_TYPE.MT_COUNT, data.m_listGradeInc.Count);
                    Assert.All(data.m_listLevelInc, list => Assert.Equal((int)MILITARY_TYPE.MT_COUNT, list.Count));
                }
            }
            Assert.Null(CDataMngr.GetCardEnhanceData(AttrbuteType.BLOCK_RATE));
        }

        [Fact]
        public void QuestsFormTwoChaptersLinkedPerDifficulty()
        {
            // The normal quests 1 to 5 form one chain that crosses from chapter 1 into chapter 2,
            // while the hard quests start their own chain at 6.
            Assert.Null(CDataMngr.GetPreQuestData(1));
            Assert.Equal(1u, CDataMngr.GetPreQuestData(2).m_uId);
            Assert.Equal(3u, CDataMngr.GetPreQuestData(4).m_uId); // across chapters
            Assert.Null(CDataMngr.GetPreQuestData(6));             // the first hard quest
            Assert.Equal(7u, CDataMngr.GetPreQuestData(8).m_uId);
            Assert.Equal(QuestDifficulty.QD_HARD, CDataMngr.GetQuestData(8).m_uDifficulty);

            List<int> ids = new List<int>();
            CDataMngr.GetQuestIDs(ids);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, ids.OrderBy(i => i));

            QuestTable table = new QuestTable();
            table.LoadData("quest");
            // Both chapters load. Chapter 1 lists quests 1 to 3 on normal and 6 and 7 on hard. The
            // next link from 4 leads to 5, and chapter info begins with the chapter's text index.
            Assert.Equal(2, table.GetChapArrList().Count);
            Assert.Equal(new uint[] { 1, 2, 3 }, table.GetCampArrList(1, QuestDifficulty.QD_NORMAL));
            Assert.Equal(new uint[] { 6, 7 }, table.GetCampArrList(1, QuestDifficulty.QD_HARD));
            Assert.Equal(5u, table.GetNextQuestData(4).m_uId);
            Assert.Equal("chap_name_2", table.GetChapInfo(2)[0]);
        }

        [Fact]
        public void RolesRunFromLevelOneToTheMaxWithRewards()
        {
            // Every level from 1 to the maximum must exist with positive limits, and the
            // experience limit must rise strictly from level to level; one level past the maximum
            // gives null.
            for (uint level = 1; level <= DataDefine.ROLE_LEVEL_MAX; level++)
            {
                RoleData role = CDataMngr.GetRoleDatabyLevel(level);
                Assert.Equal(level, role.m_nLevel);
                Assert.True(role.m_nExpLimit > 0 && role.m_nStaminaLimit > 0 && role.m_nEnergyLimit > 0 && role.m_nBagSize > 0);
                if (level > 1)
                    Assert.True(role.m_nExpLimit > CDataMngr.GetRoleDatabyLevel(level - 1).m_nExpLimit);
            }
            Assert.Null(CDataMngr.GetRoleDatabyLevel((uint)DataDefine.ROLE_LEVEL_MAX + 1));

            // Reward values are kept as strings, so the sample id is parsed before it is looked
            // up.
            Hashtable reward = CDataMngr.GetRoleDatabyLevel(5).m_hashReward;
            Assert.Equal("500", reward[QuestRewardType.QRT_GOLD]);
            Assert.NotNull(CDataMngr.GetSampleData(int.Parse((string)reward[QuestRewardType.QRT_SAMPLE])));
        }

        [Fact]
        public void BuildingsOfEachCategoryStartAtLevelOneAndUpgrade()
        {
            int nPetExp = 0;
            // Seven categories sit at ids 100 to 700. Each first row is level 1 and upgrades once,
            // to level 2 of the same product type, and stops there. Exactly one category produces
            // pet experience.
            foreach (int id in new[] { 100, 200, 300, 400, 500, 600, 700 })
            {
                BuildingData building = CDataMngr.GetBuildingData(id);
                Assert.Equal(1, building.m_nLevel);
                Assert.True(building.m_nTime > 0);
                Assert.NotEmpty(building.m_hashUpgradeConsume);
                BuildingData next = CDataMngr.GetNextBuildingLevel(building);
                Assert.Equal(2, next.m_nLevel);
                Assert.Equal(building.m_productType, next.m_productType);
                Assert.Null(CDataMngr.GetNextBuildingLevel(next));
                if (building.m_productType == PRODUCT_TYPE.PET_EXP)
                    nPetExp++;
            }
            Assert.Equal(1, nPetExp);
            // Building 100 stores automatically and buffs no military type, while 700 buffs
            // archers.
            Assert.True(CDataMngr.GetBuildingData(100).m_IsAutoStore);
            Assert.Equal(MILITARY_TYPE.MT_NULL, CDataMngr.GetBuildingData(100).m_nBuffType);
            Assert.Equal(MILITARY_TYPE.MT_ARCHER, CDataMngr.GetBuildingData(700).m_nBuffType);
        }

        [Fact]
        public void PetsFormsAndDefencesHaveTheirLevels()
        {
            // Pet levels 1 to 3 each name an existing sample; level 4 lies past the data.
            for (int level = 1; level <= 3; level++)
                Assert.NotNull(CDataMngr.GetSampleData(CDataMngr.GetPetData(level).m_nSampleID));
            Assert.Null(CDataMngr.GetPetData(4));

            // Form 101 upgrades to 102, the last level; its use cost is stored as a string keyed
            // by product type.
            FormData form = CDataMngr.GetFormData(101);
            Assert.Equal(102, CDataMngr.GetNextLevelForm(form).m_nID);
            Assert.Null(CDataMngr.GetNextLevelForm(CDataMngr.GetFormData(102)));
            Assert.Equal("10", form.m_hashUseConsume[PRODUCT_TYPE.PT_PIKEMAN]);

            // Defence 201 must name an existing npc; id 1 is not a defence.
            DefenceData defence = CDataMngr.GetDefenceData(201);
            Assert.Equal(2, defence.m_nType);
            Assert.Equal(0.8f, defence.m_fSuccessRatio);
            Assert.NotNull(CDataMngr.GetNpcDataByIndex(defence.m_strNpcID));
            Assert.Null(CDataMngr.GetDefenceData(1));
        }

        [Fact]
        public void PresentsShopAndVipLookUp()
        {
            // From present level 1 the next one requires 5, from 6 it requires 10, and after 31
            // there is none; login day 0 has no present.
            Assert.Equal(5, CDataMngr.GetNextLevelPresent(1).m_nRequire);
            Assert.Equal(10, CDataMngr.GetNextLevelPresent(6).m_nRequire);
            Assert.Null(CDataMngr.GetNextLevelPresent(31));
            Assert.Equal("1000", CDataMngr.GetLoginPresent(2).m_Reward[QuestRewardType.QRT_GOLD]);
            Assert.Null(CDataMngr.GetLoginPresent(0));

            ShopData shop = CDataMngr.GetShopData(3);
            Assert.Equal(ShopMoneyType.SMN_PVP_MEDAL, shop.m_nMoneyType);
            Assert.Equal(1, shop.m_nState);

            // VIP 0 has no activity counts, and VIP 2 gives a count of 2 for boss challenges,
            // again stored as a string.
            Assert.Empty(CDataMngr.GetVidData(0).m_hashActivityCount);
            Assert.Equal("2", CDataMngr.GetVidData(2).m_hashActivityCount[ActivityDefine.AD_BOSSCLGCOUNT]);
        }

        [Fact]
        public void BossSamplesGiveCardsWhoseNpcIndexesExist()
        {
            // Each row holds a level band followed by its normal and super sample ids; the inner
            // loop reads columns 1 and 2.
            int[,] bands = { { 20, DataDefine.BOSS_CHALLENGE_20_NORMAL, DataDefine.BOSS_CHALLENGE_20_SUPER },
                             { 30, DataDefine.BOSS_CHALLENGE_30_NORMAL, DataDefine.BOSS_CHALLENGE_30_SUPER },
                             { 40, DataDefine.BOSS_CHALLENGE_40_NORMAL, DataDefine.BOSS_CHALLENGE_40_SUPER },
                             { 50, DataDefine.BOSS_CHALLENGE_50_NORMAL, DataDefine.BOSS_CHALLENGE_50_SUPER } };
            for (int b = 0; b < 4; b++)
            {
                for (int s = 1; s <= 2; s++)
                {
                    SampleParseData parse = CDataMngr.GetSampleData(bands[b, s]).m_parseDate;
                    foreach (KeyValuePair<int, int> item in parse.m_listWeight)
                    {
                        // As BossClgData.GetBossIndex builds it, for every grade the extra rates can give.
                        int nGrades = CDataMngr.GetSampleExtraData(parse.m_dictRate[item.Key]).m_listStarRate.Count;
                        for (int grade = 1; grade <= nGrades; grade++)
                        {
                            // The boss npc index joins the card's npc index, the boss addition,
                            // the grade and the band level. So every combination of card, grade
                            // and band needs its own npc.
                            string index = CDataMngr.GetCardDataByID((uint)item.Key).m_strNpcIdx
                                + DataDefine.BOSS_CHALLENGE_IDX_ADDITION + grade + "_" + bands[b, 0];
                            NpcData npc = CDataMngr.GetNpcDataByIndex(index);
                            Assert.NotNull(npc);
                            SampleData drop = CDataMngr.GetSampleData(npc.m_nSampleId);
                            // The npc's drop sample must have a shell whose text index resolves to
                            // a non-empty string.
                            Assert.NotEqual("", CDataMngr.ToRes(CDataMngr.GetSampleShellData(drop.m_nShellID).m_strTextIdx));
                        }
                    }
                }
            }
        }

        [Fact]
        public void TablesWithoutAManagerLookupLoadTheirFiles()
        {
            // Tables that CDataMngr does not serve are loaded by file name. Gamble entry 3 is a
            // card reward whose first value is a card id.
            GambleTable gamble = new GambleTable();
            Assert.True(gamble.LoadData("gamble"));
            Assert.Equal(QuestRewardType.QRT_CARD, gamble.GetById(3).m_nType);
            Assert.NotNull(CDataMngr.GetCardDataByID((uint)gamble.GetById(3).m_nValue1));

            GravatarTable gravatar = new GravatarTable();
            gravatar.LoadData("gravatar");
            Assert.Equal("head_384", gravatar.GetIconByIndex(384));

            SkillTable skills = new SkillTable();
            skills.LoadData("skill");
            StatusTable status = new StatusTable();
            status.LoadData("status");
            // Follows one boss's skills to the statuses they apply, and on to the skills those
            // statuses cast; each of these must resolve.
            foreach (string skill in CDataMngr.GetNpcDataByIndex("npc_384_boss_1_20").m_arrlSkill)
                foreach (StatusInitData init in skills.GetByIndex(skill).m_listStatus)
                    foreach (StatusSkillData sub in status.GetByIndex(init.m_strStatusIndex).m_listSkill)
                        Assert.NotNull(skills.GetByIndex(sub.m_strSkillIndex));
            Assert.True(status.GetByIndex("status_stun").m_hashFlag.ContainsKey(StatusFlagType.SFT_NO_ACTION));
        }

        [Fact]
        public void RepeatedRowsKeepTheFirstAndTheLoadGoesOn()
        {
            // The test files go into the same Resources folder below the program's folder that the
            // shipped tables are read from.
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources");
            // Two buildings with no product type at level 1.
            File.WriteAllText(Path.Combine(dir, "building_twice.xml"), "<Root><building><id>1</id><level>1</level></building>"
                + "<building><id>2</id><level>1</level></building><building><id>3</id><level>2</level></building></Root>");
            BuildingTable buildings = new BuildingTable();
            // Buildings 1 and 2 share the empty product type at level 1. The load still succeeds,
            // 2 stays reachable by id, and its next level is found as 3.
            Assert.True(buildings.LoadData("building_twice"));
            Assert.Equal(3, buildings.GetNextLevel(buildings.GetByID(2)).m_nID);

            // Quests 1 and 2 share chapter and camp.
            string quest = "<quest><id>{0}</id><chapId>1</chapId><campId>{1}</campId></quest>";
            File.WriteAllText(Path.Combine(dir, "quest_twice.xml"), "<QuestInfo>" + string.Format(quest, 1, 1)
                + string.Format(quest, 2, 1) + string.Format(quest, 3, 2) + "</QuestInfo>");
            QuestTable quests = new QuestTable();
            Assert.True(quests.LoadData("quest_twice"));
            // Quest 2 repeats camp 1. All three ids are still listed for chapter 1, but the chain
            // keeps the first, so quest 3 follows 1 rather than 2.
            Assert.Equal(new uint[] { 1, 2, 3 }, quests.GetCampArrList(1, QuestDifficulty.QD_NORMAL));
            Assert.Equal(1u, quests.GetPreQuestData(3).m_uId);
        }

        [Fact]
        public void DecimalPointsReadTheSameOnADeviceThatWritesADecimalComma()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // German formatting writes a decimal comma, so the skill, defence and enhance loaders
            // must read the files' decimal points whatever the current culture is. The finally
            // block restores the culture for the other tests.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                SkillTable skills = new SkillTable();
                skills.LoadData("skill");
                Assert.Equal(0.3f, skills.GetByIndex("skill_smash").m_listStatus[0].m_fRate);
                DefenceTable defences = new DefenceTable();
                defences.LoadData("defence");
                Assert.Equal(0.8f, defences.GetByID(201).m_fSuccessRatio);
                CardEnhanceTable enhance = new CardEnhanceTable();
                enhance.LoadData("card_enhance");
                Assert.Equal(0.2f, enhance.GetData(AttrbuteType.ATK_MIN_ABS).m_listGradeInc[0]);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
