/*
 * Builds a fixed lookup table that gives every protocol message type in the NetMsg namespace a
 * small integer key, including the types nested inside messages. The table is a single static
 * dictionary that the static constructor fills once. The runtime fills it before the class is
 * first used, and every instance of this TypeModel subclass shares it. Keys run from 0 to 194 with
 * no gaps. They are assigned in the order the Add calls appear, which follows sorted type names,
 * with each nested type placed directly after its enclosing type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using NetMsg;

public sealed partial class SGSerializer : TypeModel {
    /// <summary>
    /// Maps an exact Type to its integer key. The field is readonly, so the reference cannot change
    /// after the static constructor, but the dictionary itself is still mutable. Lookups match only
    /// the exact Type object. A derived or unlisted type is not found: TryGetValue returns false
    /// for it, and the indexer throws KeyNotFoundException.
    /// </summary>
    private static readonly Dictionary<Type, int> knownTypes;

    /// <summary>
    /// Runs once per application domain, before the first access to a static member or the first
    /// instance creation. If any Add below throws, for example because a type is listed twice, the
    /// runtime wraps the error in TypeInitializationException. The class then stays unusable for
    /// the rest of the process.
    /// </summary>
    static SGSerializer() {
        // The initial capacity of 195 matches the number of Add calls below (keys 0 through 194),
        // so the dictionary never has to grow while it is filled. When a type is appended, raise
        // this number with it and give the new type key 195. If the number is not raised, the
        // table still works but resizes once.
        knownTypes = new Dictionary<Type, int>(195);
        // Keys are positional: each entry takes the next integer after the one above it, starting
        // with Attr at 0. If a type is inserted in the middle and everything after it is
        // renumbered, every later key changes, so any stored key would then name a different type.
        // Appending at the end keeps existing keys stable.
        knownTypes.Add(typeof(NetMsg.Attr), 0);
        knownTypes.Add(typeof(NetMsg.C2SAcceptAddFriendData), 1);
        knownTypes.Add(typeof(NetMsg.C2SAcceptFriendGiftData), 2);
        knownTypes.Add(typeof(NetMsg.C2SAddFriendData), 3);
        knownTypes.Add(typeof(NetMsg.C2SApplyAttackData), 4);
        knownTypes.Add(typeof(NetMsg.C2SApplyConsumeGambleData), 5);
        knownTypes.Add(typeof(NetMsg.C2SApplyLevelPresentData), 6);
        knownTypes.Add(typeof(NetMsg.C2SApplyLoginPresentData), 7);
        knownTypes.Add(typeof(NetMsg.C2SApplyPowerPresentData), 8);
        knownTypes.Add(typeof(NetMsg.C2SApplyQuestData), 9);
        knownTypes.Add(typeof(NetMsg.C2SAttackResultData), 10);
        // A nested type gets its own key directly after its enclosing type. Here
        // C2SAttackResultData is 10 and its Product is 11, so a lookup on the outer type never
        // returns the nested type's key.
        knownTypes.Add(typeof(NetMsg.C2SAttackResultData.Product), 11);
        knownTypes.Add(typeof(NetMsg.C2SBossCLGApplyData), 12);
        knownTypes.Add(typeof(NetMsg.C2SBossCLGEnterData), 13);
        knownTypes.Add(typeof(NetMsg.C2SBossCLGQueryData), 14);
        knownTypes.Add(typeof(NetMsg.C2SBossCLGRefreshData), 15);
        knownTypes.Add(typeof(NetMsg.C2SBuyShopItemData), 16);
        knownTypes.Add(typeof(NetMsg.C2SChoosePlayerIconData), 17);
        knownTypes.Add(typeof(NetMsg.C2SClearCacheData), 18);
        knownTypes.Add(typeof(NetMsg.C2SCreatePlayerData), 19);
        knownTypes.Add(typeof(NetMsg.C2SDeleteFriendData), 20);
        knownTypes.Add(typeof(NetMsg.C2SDeletePlayerData), 21);
        knownTypes.Add(typeof(NetMsg.C2SEnableFormData), 22);
        knownTypes.Add(typeof(NetMsg.C2SEndQuestData), 23);
        knownTypes.Add(typeof(NetMsg.C2SExchangeMoneyData), 24);
        knownTypes.Add(typeof(NetMsg.C2SExitData), 25);
        knownTypes.Add(typeof(NetMsg.C2SFeedPetData), 26);
        knownTypes.Add(typeof(NetMsg.C2SGainProductData), 27);
        knownTypes.Add(typeof(NetMsg.C2SGambleData), 28);
        knownTypes.Add(typeof(NetMsg.C2SGetVipDaliyRewardData), 29);
        knownTypes.Add(typeof(NetMsg.C2SGMCmdData), 30);
        knownTypes.Add(typeof(NetMsg.C2SHeartBeatData), 31);
        knownTypes.Add(typeof(NetMsg.C2SIgnoreAddFriendData), 32);
        knownTypes.Add(typeof(NetMsg.C2SLoadFriendData), 33);
        knownTypes.Add(typeof(NetMsg.C2SLoadPlayerHeroInfoData), 34);
        knownTypes.Add(typeof(NetMsg.C2SLoginData), 35);
        knownTypes.Add(typeof(NetMsg.C2SMailDeleteData), 36);
        knownTypes.Add(typeof(NetMsg.C2SMailFetchData), 37);
        knownTypes.Add(typeof(NetMsg.C2SMultiGambleData), 38);
        knownTypes.Add(typeof(NetMsg.C2SNameFindFriendData), 39);
        knownTypes.Add(typeof(NetMsg.C2SPayData), 40);
        knownTypes.Add(typeof(NetMsg.C2SPetHuntData), 41);
        knownTypes.Add(typeof(NetMsg.C2SPlayWithPetData), 42);
        knownTypes.Add(typeof(NetMsg.C2SPreviewCityData), 43);
        knownTypes.Add(typeof(NetMsg.C2SPutCardData), 44);
        knownTypes.Add(typeof(NetMsg.C2SPutCardData.CardPos), 45);
        knownTypes.Add(typeof(NetMsg.C2SPutDefenceData), 46);
        knownTypes.Add(typeof(NetMsg.C2SPutDefenceData.Defence), 47);
        knownTypes.Add(typeof(NetMsg.C2SPVPSingleFightData), 48);
        knownTypes.Add(typeof(NetMsg.C2SPVPSingleQueryEnemyData), 49);
        knownTypes.Add(typeof(NetMsg.C2SQueryLeaderBoardData), 50);
        knownTypes.Add(typeof(NetMsg.C2SRandomFindFriendData), 51);
        knownTypes.Add(typeof(NetMsg.C2SResumeData), 52);
        knownTypes.Add(typeof(NetMsg.C2SSearchCityData), 53);
        knownTypes.Add(typeof(NetMsg.C2SSellCardData), 54);
        knownTypes.Add(typeof(NetMsg.C2SSendFriendGiftData), 55);
        knownTypes.Add(typeof(NetMsg.C2SSetGuideData), 56);
        knownTypes.Add(typeof(NetMsg.C2SShakeGoldTreeData), 57);
        // Types without a C2S or S2C prefix are not grouped together; they fall into plain
        // alphabetical order. Card through Reward therefore fill keys 69 to 73, between the last
        // C2S type at 68 and the first S2C type at 74.
        knownTypes.Add(typeof(NetMsg.C2SStudyData), 58);
        knownTypes.Add(typeof(NetMsg.C2SSweepQuestData), 59);
        knownTypes.Add(typeof(NetMsg.C2STerritoryAbandonData), 60);
        knownTypes.Add(typeof(NetMsg.C2STerritoryBuildingOpData), 61);
        knownTypes.Add(typeof(NetMsg.C2STerritoryChallengeData), 62);
        knownTypes.Add(typeof(NetMsg.C2STerritoryGetData), 63);
        knownTypes.Add(typeof(NetMsg.C2STerritoryQueryPowerData), 64);
        knownTypes.Add(typeof(NetMsg.C2SUpgradeBuildingData), 65);
        knownTypes.Add(typeof(NetMsg.C2SUpgradeCardData), 66);
        knownTypes.Add(typeof(NetMsg.C2SUpgradeDefenceData), 67);
        knownTypes.Add(typeof(NetMsg.C2SUpgradeFormData), 68);
        // Several nested types share the short name Defence, both here and in C2SPutDefenceData
        // and S2CLoadDefenceData. They are still distinct Type objects, so each has its own key
        // (82, 47 and 127), and no Add repeats a type.
        knownTypes.Add(typeof(NetMsg.Card), 69);
        knownTypes.Add(typeof(NetMsg.CardInfo), 70);
        knownTypes.Add(typeof(NetMsg.MsgHeaderData), 71);
        knownTypes.Add(typeof(NetMsg.MsgType), 72);
        knownTypes.Add(typeof(NetMsg.Reward), 73);
        knownTypes.Add(typeof(NetMsg.S2CAbandonCityReturnData), 74);
        knownTypes.Add(typeof(NetMsg.S2CAcceptAddFriendNotifyData), 75);
        // Each RET is a separate nested type belonging to one enclosing message, so there is one
        // key per message. This one is 89, directly after its parent S2CApplyQuestReturnData at
        // 88.
        knownTypes.Add(typeof(NetMsg.S2CAcceptAddFriendReturnData), 76);
        knownTypes.Add(typeof(NetMsg.S2CAcceptFriendGiftReturnData), 77);
        knownTypes.Add(typeof(NetMsg.S2CAddCardData), 78);
        knownTypes.Add(typeof(NetMsg.S2CAddFriendNotifyData), 79);
        knownTypes.Add(typeof(NetMsg.S2CAddFriendReturnData), 80);
        knownTypes.Add(typeof(NetMsg.S2CApplyAttackReturnData), 81);
        knownTypes.Add(typeof(NetMsg.S2CApplyAttackReturnData.Defence), 82);
        knownTypes.Add(typeof(NetMsg.S2CApplyAttackReturnData.RET), 83);
        knownTypes.Add(typeof(NetMsg.S2CApplyConsumeGambleRtnData), 84);
        knownTypes.Add(typeof(NetMsg.S2CApplyLevelPresentRtnData), 85);
        knownTypes.Add(typeof(NetMsg.S2CApplyLoginPresentRtnData), 86);
        knownTypes.Add(typeof(NetMsg.S2CApplyPowerPresentRtnData), 87);
        knownTypes.Add(typeof(NetMsg.S2CApplyQuestReturnData), 88);
        knownTypes.Add(typeof(NetMsg.S2CApplyQuestReturnData.RET), 89);
        knownTypes.Add(typeof(NetMsg.S2CAttackCityReturnData), 90);
        // This nested Card and the top-level NetMsg.Card at 69 are different types despite the
        // shared name. The key depends on which Type is passed: the top-level type gets 69, and
        // this one gets 104.
        knownTypes.Add(typeof(NetMsg.S2CAttackResultReturnData), 91);
        knownTypes.Add(typeof(NetMsg.S2CAttackResultReturnData.Product), 92);
        knownTypes.Add(typeof(NetMsg.S2CBaseQuestRewardData), 93);
        knownTypes.Add(typeof(NetMsg.S2CBaseQuestRewardData.QuestResult), 94);
        knownTypes.Add(typeof(NetMsg.S2CBeDeleteFriendNotifyData), 95);
        knownTypes.Add(typeof(NetMsg.S2CBossCLGEnterRtnData), 96);
        knownTypes.Add(typeof(NetMsg.S2CBossCLGResultData), 97);
        knownTypes.Add(typeof(NetMsg.S2CBroadcastBulletinData), 98);
        knownTypes.Add(typeof(NetMsg.S2CBroadcastBulletinData.BulletinCell), 99);
        knownTypes.Add(typeof(NetMsg.S2CBroadcastQuickMsgData), 100);
        knownTypes.Add(typeof(NetMsg.S2CBuyShopItemReturnData), 101);
        knownTypes.Add(typeof(NetMsg.S2CCityInfoData), 102);
        knownTypes.Add(typeof(NetMsg.S2CCreateCardReturnData), 103);
        knownTypes.Add(typeof(NetMsg.S2CCreateCardReturnData.Card), 104);
        knownTypes.Add(typeof(NetMsg.S2CCreatePlayerReturnData), 105);
        knownTypes.Add(typeof(NetMsg.S2CCreatePlayerReturnData.RET), 106);
        knownTypes.Add(typeof(NetMsg.S2CDefenceRecordData), 107);
        knownTypes.Add(typeof(NetMsg.S2CDefenceRecordData.Record), 108);
        knownTypes.Add(typeof(NetMsg.S2CDeleteCardData), 109);
        knownTypes.Add(typeof(NetMsg.S2CEnableFormReturnData), 110);
        knownTypes.Add(typeof(NetMsg.S2CExchangeMoneyRtnData), 111);
        knownTypes.Add(typeof(NetMsg.S2CFeedPetReturnData), 112);
        knownTypes.Add(typeof(NetMsg.S2CFeedPetReturnData.RET), 113);
        knownTypes.Add(typeof(NetMsg.S2CFindFriendReturnData), 114);
        knownTypes.Add(typeof(NetMsg.S2CGambleReturnData), 115);
        knownTypes.Add(typeof(NetMsg.S2CGambleReturnData.RET), 116);
        knownTypes.Add(typeof(NetMsg.S2CGetVipDailyRewardReturnData), 117);
        knownTypes.Add(typeof(NetMsg.S2CGetVipDailyRewardReturnData.RET), 118);
        knownTypes.Add(typeof(NetMsg.S2CHarvestReturnData), 119);
        knownTypes.Add(typeof(NetMsg.S2CLevelUpRewardData), 120);
        knownTypes.Add(typeof(NetMsg.S2CLoadBuildingData), 121);
        knownTypes.Add(typeof(NetMsg.S2CLoadBuildingData.Building), 122);
        knownTypes.Add(typeof(NetMsg.S2CLoadCardData), 123);
        knownTypes.Add(typeof(NetMsg.S2CLoadCardData.RET), 124);
        knownTypes.Add(typeof(NetMsg.S2CLoadCurrentQuestReturnData), 125);
        knownTypes.Add(typeof(NetMsg.S2CLoadDefenceData), 126);
        knownTypes.Add(typeof(NetMsg.S2CLoadDefenceData.Defence), 127);
        knownTypes.Add(typeof(NetMsg.S2CLoadExtraInfoData), 128);
        knownTypes.Add(typeof(NetMsg.S2CLoadFormData), 129);
        knownTypes.Add(typeof(NetMsg.S2CLoadFormData.Form), 130);
        knownTypes.Add(typeof(NetMsg.S2CLoadFriendGiftCountReturnData), 131);
        knownTypes.Add(typeof(NetMsg.S2CLoadFriendGiftReturnData), 132);
        knownTypes.Add(typeof(NetMsg.S2CLoadFriendReturnData), 133);
        // The nested Card types under S2CPetHuntReturnData and S2CPetTreasureData are separate
        // types with separate keys, 147 and 149, each one step after its parent (146 and 148).
        knownTypes.Add(typeof(NetMsg.S2CLoadPetData), 134);
        knownTypes.Add(typeof(NetMsg.S2CLoadPlayerData), 135);
        knownTypes.Add(typeof(NetMsg.S2CLoadPlayerHeroInfoReturnData), 136);
        knownTypes.Add(typeof(NetMsg.S2CLoadPlayerStatisticData), 137);
        knownTypes.Add(typeof(NetMsg.S2CLoginReturnData), 138);
        knownTypes.Add(typeof(NetMsg.S2CLoginReturnData.RET), 139);
        knownTypes.Add(typeof(NetMsg.S2CMailDeleteReturnData), 140);
        knownTypes.Add(typeof(NetMsg.S2CMailFetchReturnData), 141);
        knownTypes.Add(typeof(NetMsg.S2CMailSyncData), 142);
        knownTypes.Add(typeof(NetMsg.S2CModifyPlayerIconData), 143);
        knownTypes.Add(typeof(NetMsg.S2CMultiGambleRtnData), 144);
        knownTypes.Add(typeof(NetMsg.S2CMultiGambleRtnData.RET), 145);
        knownTypes.Add(typeof(NetMsg.S2CPetHuntReturnData), 146);
        knownTypes.Add(typeof(NetMsg.S2CPetHuntReturnData.Card), 147);
        knownTypes.Add(typeof(NetMsg.S2CPetTreasureData), 148);
        knownTypes.Add(typeof(NetMsg.S2CPetTreasureData.Card), 149);
        knownTypes.Add(typeof(NetMsg.S2CPlayWithPetReturnData), 150);
        knownTypes.Add(typeof(NetMsg.S2CPlayWithPetReturnData.RET), 151);
        knownTypes.Add(typeof(NetMsg.S2CPreviewCityReturnData), 152);
        knownTypes.Add(typeof(NetMsg.S2CPreviewCityReturnData.Defence), 153);
        knownTypes.Add(typeof(NetMsg.S2CPutCardReturnData), 154);
        knownTypes.Add(typeof(NetMsg.S2CPutCardReturnData.RET), 155);
        knownTypes.Add(typeof(NetMsg.S2CPutDefenceReturnData), 156);
        knownTypes.Add(typeof(NetMsg.S2CPutDefenceReturnData.RET), 157);
        knownTypes.Add(typeof(NetMsg.S2CPVPSingleSyncEnemyData), 158);
        knownTypes.Add(typeof(NetMsg.S2CPVPSingleSyncEnemyData.Enemy), 159);
        knownTypes.Add(typeof(NetMsg.S2CPVPSingleSyncResultData), 160);
        knownTypes.Add(typeof(NetMsg.S2CQueryLeaderBoardRtnData), 161);
        knownTypes.Add(typeof(NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement), 162);
        knownTypes.Add(typeof(NetMsg.S2CReLoginReturnData), 163);
        knownTypes.Add(typeof(NetMsg.S2CSearchCityReturnData), 164);
        knownTypes.Add(typeof(NetMsg.S2CSearchCityReturnData.Player), 165);
        knownTypes.Add(typeof(NetMsg.S2CSellCardRtnData), 166);
        knownTypes.Add(typeof(NetMsg.S2CSendFriendGiftReturnData), 167);
        knownTypes.Add(typeof(NetMsg.S2CSendTerritoryWarErrorCodeData), 168);
        knownTypes.Add(typeof(NetMsg.S2CShakeGoldTreeReturnData), 169);
        knownTypes.Add(typeof(NetMsg.S2CShakeGoldTreeReturnData.RET), 170);
        knownTypes.Add(typeof(NetMsg.S2CStudyReturnData), 171);
        knownTypes.Add(typeof(NetMsg.S2CStudyReturnData.RET), 172);
        // Each return message and its nested RET keep the parent-then-child pattern through to the
        // end of the table. For example, S2CUpgradeBuildingReturnData is 186 and its RET is 187.
        knownTypes.Add(typeof(NetMsg.S2CSyncCLGBossData), 173);
        knownTypes.Add(typeof(NetMsg.S2CSyncDailyActivitiesData), 174);
        knownTypes.Add(typeof(NetMsg.S2CSyncDailyActivitiesData.Activity), 175);
        knownTypes.Add(typeof(NetMsg.S2CSyncGoldTreeData), 176);
        knownTypes.Add(typeof(NetMsg.S2CSyncPlayerData), 177);
        knownTypes.Add(typeof(NetMsg.S2CSyncProductData), 178);
        knownTypes.Add(typeof(NetMsg.S2CSyncQuestData), 179);
        knownTypes.Add(typeof(NetMsg.S2CSyncQuestData.Quest), 180);
        knownTypes.Add(typeof(NetMsg.S2CSyncServerTimeData), 181);
        knownTypes.Add(typeof(NetMsg.S2CSyncShopBeginData), 182);
        knownTypes.Add(typeof(NetMsg.S2CSyncShopData), 183);
        knownTypes.Add(typeof(NetMsg.S2CTimeOutData), 184);
        knownTypes.Add(typeof(NetMsg.S2CUpdateVipData), 185);
        knownTypes.Add(typeof(NetMsg.S2CUpgradeBuildingReturnData), 186);
        knownTypes.Add(typeof(NetMsg.S2CUpgradeBuildingReturnData.RET), 187);
        knownTypes.Add(typeof(NetMsg.S2CUpgradeCardReturnData), 188);
        knownTypes.Add(typeof(NetMsg.S2CUpgradeCardReturnData.RET), 189);
        knownTypes.Add(typeof(NetMsg.S2CUpgradeDefenceReturnData), 190);
        knownTypes.Add(typeof(NetMsg.S2CUpgradeDefenceReturnData.RET), 191);
        knownTypes.Add(typeof(NetMsg.S2CUpgradeFormReturnData), 192);
        knownTypes.Add(typeof(NetMsg.S2CUpgradeFormReturnData.RET), 193);
        // Sample closes the table at 194, one less than the capacity passed above. The last key
        // plus one equals the entry count only while the keys remain gapless and start at zero, as
        // they do here.
        knownTypes.Add(typeof(NetMsg.Sample), 194);
    }
}
