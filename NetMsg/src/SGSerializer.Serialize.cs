#if ENABLE_IL2CPP
using Unity.IL2CPP.CompilerServices;
#endif

#pragma warning disable 0612, 612
#pragma warning disable IDE1006

public sealed partial class SGSerializer : ProtoBuf.Meta.TypeModel
{
    protected override void Serialize(int key, object obj, ProtoBuf.ProtoWriter dest)
    {
        switch (key)
        {
            case 0:
                Write((NetMsg.Attr)obj, dest);
                break;
            case 1:
                Write((NetMsg.C2SAcceptAddFriendData)obj, dest);
                break;
            case 2:
                Write((NetMsg.C2SAcceptFriendGiftData)obj, dest);
                break;
            case 3:
                Write((NetMsg.C2SAddFriendData)obj, dest);
                break;
            case 4:
                Write((NetMsg.C2SApplyAttackData)obj, dest);
                break;
            case 5:
                Write((NetMsg.C2SApplyConsumeGambleData)obj, dest);
                break;
            case 6:
                Write((NetMsg.C2SApplyLevelPresentData)obj, dest);
                break;
            case 7:
                Write((NetMsg.C2SApplyLoginPresentData)obj, dest);
                break;
            case 8:
                Write((NetMsg.C2SApplyPowerPresentData)obj, dest);
                break;
            case 9:
                Write((NetMsg.C2SApplyQuestData)obj, dest);
                break;
            case 10:
                Write((NetMsg.C2SAttackResultData)obj, dest);
                break;
            case 11:
                Write((NetMsg.C2SAttackResultData.Product)obj, dest);
                break;
            case 12:
                Write((NetMsg.C2SBossCLGApplyData)obj, dest);
                break;
            case 13:
                Write((NetMsg.C2SBossCLGEnterData)obj, dest);
                break;
            case 14:
                Write((NetMsg.C2SBossCLGQueryData)obj, dest);
                break;
            case 15:
                Write((NetMsg.C2SBossCLGRefreshData)obj, dest);
                break;
            case 16:
                Write((NetMsg.C2SBuyShopItemData)obj, dest);
                break;
            case 17:
                Write((NetMsg.C2SChoosePlayerIconData)obj, dest);
                break;
            case 18:
                Write((NetMsg.C2SClearCacheData)obj, dest);
                break;
            case 19:
                Write((NetMsg.C2SCreatePlayerData)obj, dest);
                break;
            case 20:
                Write((NetMsg.C2SDeleteFriendData)obj, dest);
                break;
            case 21:
                Write((NetMsg.C2SDeletePlayerData)obj, dest);
                break;
            case 22:
                Write((NetMsg.C2SEnableFormData)obj, dest);
                break;
            case 23:
                Write((NetMsg.C2SEndQuestData)obj, dest);
                break;
            case 24:
                Write((NetMsg.C2SExchangeMoneyData)obj, dest);
                break;
            case 25:
                Write((NetMsg.C2SExitData)obj, dest);
                break;
            case 26:
                Write((NetMsg.C2SFeedPetData)obj, dest);
                break;
            case 27:
                Write((NetMsg.C2SGainProductData)obj, dest);
                break;
            case 28:
                Write((NetMsg.C2SGambleData)obj, dest);
                break;
            case 29:
                Write((NetMsg.C2SGetVipDaliyRewardData)obj, dest);
                break;
            case 30:
                Write((NetMsg.C2SGMCmdData)obj, dest);
                break;
            case 31:
                Write((NetMsg.C2SHeartBeatData)obj, dest);
                break;
            case 32:
                Write((NetMsg.C2SIgnoreAddFriendData)obj, dest);
                break;
            case 33:
                Write((NetMsg.C2SLoadFriendData)obj, dest);
                break;
            case 34:
                Write((NetMsg.C2SLoadPlayerHeroInfoData)obj, dest);
                break;
            case 35:
                Write((NetMsg.C2SLoginData)obj, dest);
                break;
            case 36:
                Write((NetMsg.C2SMailDeleteData)obj, dest);
                break;
            case 37:
                Write((NetMsg.C2SMailFetchData)obj, dest);
                break;
            case 38:
                Write((NetMsg.C2SMultiGambleData)obj, dest);
                break;
            case 39:
                Write((NetMsg.C2SNameFindFriendData)obj, dest);
                break;
            case 40:
                Write((NetMsg.C2SPayData)obj, dest);
                break;
            case 41:
                Write((NetMsg.C2SPetHuntData)obj, dest);
                break;
            case 42:
                Write((NetMsg.C2SPlayWithPetData)obj, dest);
                break;
            case 43:
                Write((NetMsg.C2SPreviewCityData)obj, dest);
                break;
            case 44:
                Write((NetMsg.C2SPutCardData)obj, dest);
                break;
            case 45:
                Write((NetMsg.C2SPutCardData.CardPos)obj, dest);
                break;
            case 46:
                Write((NetMsg.C2SPutDefenceData)obj, dest);
                break;
            case 47:
                Write((NetMsg.C2SPutDefenceData.Defence)obj, dest);
                break;
            case 48:
                Write((NetMsg.C2SPVPSingleFightData)obj, dest);
                break;
            case 49:
                Write((NetMsg.C2SPVPSingleQueryEnemyData)obj, dest);
                break;
            case 50:
                Write((NetMsg.C2SQueryLeaderBoardData)obj, dest);
                break;
            case 51:
                Write((NetMsg.C2SRandomFindFriendData)obj, dest);
                break;
            case 52:
                Write((NetMsg.C2SResumeData)obj, dest);
                break;
            case 53:
                Write((NetMsg.C2SSearchCityData)obj, dest);
                break;
            case 54:
                Write((NetMsg.C2SSellCardData)obj, dest);
                break;
            case 55:
                Write((NetMsg.C2SSendFriendGiftData)obj, dest);
                break;
            case 56:
                Write((NetMsg.C2SSetGuideData)obj, dest);
                break;
            case 57:
                Write((NetMsg.C2SShakeGoldTreeData)obj, dest);
                break;
            case 58:
                Write((NetMsg.C2SStudyData)obj, dest);
                break;
            case 59:
                Write((NetMsg.C2SSweepQuestData)obj, dest);
                break;
            case 60:
                Write((NetMsg.C2STerritoryAbandonData)obj, dest);
                break;
            case 61:
                Write((NetMsg.C2STerritoryBuildingOpData)obj, dest);
                break;
            case 62:
                Write((NetMsg.C2STerritoryChallengeData)obj, dest);
                break;
            case 63:
                Write((NetMsg.C2STerritoryGetData)obj, dest);
                break;
            case 64:
                Write((NetMsg.C2STerritoryQueryPowerData)obj, dest);
                break;
            case 65:
                Write((NetMsg.C2SUpgradeBuildingData)obj, dest);
                break;
            case 66:
                Write((NetMsg.C2SUpgradeCardData)obj, dest);
                break;
            case 67:
                Write((NetMsg.C2SUpgradeDefenceData)obj, dest);
                break;
            case 68:
                Write((NetMsg.C2SUpgradeFormData)obj, dest);
                break;
            case 69:
                Write((NetMsg.Card)obj, dest);
                break;
            case 70:
                Write((NetMsg.CardInfo)obj, dest);
                break;
            case 71:
                Write((NetMsg.MsgHeaderData)obj, dest);
                break;
            case 72:
                Write((NetMsg.MsgType)obj, dest);
                break;
            case 73:
                Write((NetMsg.Reward)obj, dest);
                break;
            case 74:
                Write((NetMsg.S2CAbandonCityReturnData)obj, dest);
                break;
            case 75:
                Write((NetMsg.S2CAcceptAddFriendNotifyData)obj, dest);
                break;
            case 76:
                Write((NetMsg.S2CAcceptAddFriendReturnData)obj, dest);
                break;
            case 77:
                Write((NetMsg.S2CAcceptFriendGiftReturnData)obj, dest);
                break;
            case 78:
                Write((NetMsg.S2CAddCardData)obj, dest);
                break;
            case 79:
                Write((NetMsg.S2CAddFriendNotifyData)obj, dest);
                break;
            case 80:
                Write((NetMsg.S2CAddFriendReturnData)obj, dest);
                break;
            case 81:
                Write((NetMsg.S2CApplyAttackReturnData)obj, dest);
                break;
            case 82:
                Write((NetMsg.S2CApplyAttackReturnData.Defence)obj, dest);
                break;
            case 83:
                Write((NetMsg.S2CApplyAttackReturnData.RET)obj, dest);
                break;
            case 84:
                Write((NetMsg.S2CApplyConsumeGambleRtnData)obj, dest);
                break;
            case 85:
                Write((NetMsg.S2CApplyLevelPresentRtnData)obj, dest);
                break;
            case 86:
                Write((NetMsg.S2CApplyLoginPresentRtnData)obj, dest);
                break;
            case 87:
                Write((NetMsg.S2CApplyPowerPresentRtnData)obj, dest);
                break;
            case 88:
                Write((NetMsg.S2CApplyQuestReturnData)obj, dest);
                break;
            case 89:
                Write((NetMsg.S2CApplyQuestReturnData.RET)obj, dest);
                break;
            case 90:
                Write((NetMsg.S2CAttackCityReturnData)obj, dest);
                break;
            case 91:
                Write((NetMsg.S2CAttackResultReturnData)obj, dest);
                break;
            case 92:
                Write((NetMsg.S2CAttackResultReturnData.Product)obj, dest);
                break;
            case 93:
                Write((NetMsg.S2CBaseQuestRewardData)obj, dest);
                break;
            case 94:
                Write((NetMsg.S2CBaseQuestRewardData.QuestResult)obj, dest);
                break;
            case 95:
                Write((NetMsg.S2CBeDeleteFriendNotifyData)obj, dest);
                break;
            case 96:
                Write((NetMsg.S2CBossCLGEnterRtnData)obj, dest);
                break;
            case 97:
                Write((NetMsg.S2CBossCLGResultData)obj, dest);
                break;
            case 98:
                Write((NetMsg.S2CBroadcastBulletinData)obj, dest);
                break;
            case 99:
                Write((NetMsg.S2CBroadcastBulletinData.BulletinCell)obj, dest);
                break;
            case 100:
                Write((NetMsg.S2CBroadcastQuickMsgData)obj, dest);
                break;
            case 101:
                Write((NetMsg.S2CBuyShopItemReturnData)obj, dest);
                break;
            case 102:
                Write((NetMsg.S2CCityInfoData)obj, dest);
                break;
            case 103:
                Write((NetMsg.S2CCreateCardReturnData)obj, dest);
                break;
            case 104:
                Write((NetMsg.S2CCreateCardReturnData.Card)obj, dest);
                break;
            case 105:
                Write((NetMsg.S2CCreatePlayerReturnData)obj, dest);
                break;
            case 106:
                Write((NetMsg.S2CCreatePlayerReturnData.RET)obj, dest);
                break;
            case 107:
                Write((NetMsg.S2CDefenceRecordData)obj, dest);
                break;
            case 108:
                Write((NetMsg.S2CDefenceRecordData.Record)obj, dest);
                break;
            case 109:
                Write((NetMsg.S2CDeleteCardData)obj, dest);
                break;
            case 110:
                Write((NetMsg.S2CEnableFormReturnData)obj, dest);
                break;
            case 111:
                Write((NetMsg.S2CExchangeMoneyRtnData)obj, dest);
                break;
            case 112:
                Write((NetMsg.S2CFeedPetReturnData)obj, dest);
                break;
            case 113:
                Write((NetMsg.S2CFeedPetReturnData.RET)obj, dest);
                break;
            case 114:
                Write((NetMsg.S2CFindFriendReturnData)obj, dest);
                break;
            case 115:
                Write((NetMsg.S2CGambleReturnData)obj, dest);
                break;
            case 116:
                Write((NetMsg.S2CGambleReturnData.RET)obj, dest);
                break;
            case 117:
                Write((NetMsg.S2CGetVipDailyRewardReturnData)obj, dest);
                break;
            case 118:
                Write((NetMsg.S2CGetVipDailyRewardReturnData.RET)obj, dest);
                break;
            case 119:
                Write((NetMsg.S2CHarvestReturnData)obj, dest);
                break;
            case 120:
                Write((NetMsg.S2CLevelUpRewardData)obj, dest);
                break;
            case 121:
                Write((NetMsg.S2CLoadBuildingData)obj, dest);
                break;
            case 122:
                Write((NetMsg.S2CLoadBuildingData.Building)obj, dest);
                break;
            case 123:
                Write((NetMsg.S2CLoadCardData)obj, dest);
                break;
            case 124:
                Write((NetMsg.S2CLoadCardData.RET)obj, dest);
                break;
            case 125:
                Write((NetMsg.S2CLoadCurrentQuestReturnData)obj, dest);
                break;
            case 126:
                Write((NetMsg.S2CLoadDefenceData)obj, dest);
                break;
            case 127:
                Write((NetMsg.S2CLoadDefenceData.Defence)obj, dest);
                break;
            case 128:
                Write((NetMsg.S2CLoadExtraInfoData)obj, dest);
                break;
            case 129:
                Write((NetMsg.S2CLoadFormData)obj, dest);
                break;
            case 130:
                Write((NetMsg.S2CLoadFormData.Form)obj, dest);
                break;
            case 131:
                Write((NetMsg.S2CLoadFriendGiftCountReturnData)obj, dest);
                break;
            case 132:
                Write((NetMsg.S2CLoadFriendGiftReturnData)obj, dest);
                break;
            case 133:
                Write((NetMsg.S2CLoadFriendReturnData)obj, dest);
                break;
            case 134:
                Write((NetMsg.S2CLoadPetData)obj, dest);
                break;
            case 135:
                Write((NetMsg.S2CLoadPlayerData)obj, dest);
                break;
            case 136:
                Write((NetMsg.S2CLoadPlayerHeroInfoReturnData)obj, dest);
                break;
            case 137:
                Write((NetMsg.S2CLoadPlayerStatisticData)obj, dest);
                break;
            case 138:
                Write((NetMsg.S2CLoginReturnData)obj, dest);
                break;
            case 139:
                Write((NetMsg.S2CLoginReturnData.RET)obj, dest);
                break;
            case 140:
                Write((NetMsg.S2CMailDeleteReturnData)obj, dest);
                break;
            case 141:
                Write((NetMsg.S2CMailFetchReturnData)obj, dest);
                break;
            case 142:
                Write((NetMsg.S2CMailSyncData)obj, dest);
                break;
            case 143:
                Write((NetMsg.S2CModifyPlayerIconData)obj, dest);
                break;
            case 144:
                Write((NetMsg.S2CMultiGambleRtnData)obj, dest);
                break;
            case 145:
                Write((NetMsg.S2CMultiGambleRtnData.RET)obj, dest);
                break;
            case 146:
                Write((NetMsg.S2CPetHuntReturnData)obj, dest);
                break;
            case 147:
                Write((NetMsg.S2CPetHuntReturnData.Card)obj, dest);
                break;
            case 148:
                Write((NetMsg.S2CPetTreasureData)obj, dest);
                break;
            case 149:
                Write((NetMsg.S2CPetTreasureData.Card)obj, dest);
                break;
            case 150:
                Write((NetMsg.S2CPlayWithPetReturnData)obj, dest);
                break;
            case 151:
                Write((NetMsg.S2CPlayWithPetReturnData.RET)obj, dest);
                break;
            case 152:
                Write((NetMsg.S2CPreviewCityReturnData)obj, dest);
                break;
            case 153:
                Write((NetMsg.S2CPreviewCityReturnData.Defence)obj, dest);
                break;
            case 154:
                Write((NetMsg.S2CPutCardReturnData)obj, dest);
                break;
            case 155:
                Write((NetMsg.S2CPutCardReturnData.RET)obj, dest);
                break;
            case 156:
                Write((NetMsg.S2CPutDefenceReturnData)obj, dest);
                break;
            case 157:
                Write((NetMsg.S2CPutDefenceReturnData.RET)obj, dest);
                break;
            case 158:
                Write((NetMsg.S2CPVPSingleSyncEnemyData)obj, dest);
                break;
            case 159:
                Write((NetMsg.S2CPVPSingleSyncEnemyData.Enemy)obj, dest);
                break;
            case 160:
                Write((NetMsg.S2CPVPSingleSyncResultData)obj, dest);
                break;
            case 161:
                Write((NetMsg.S2CQueryLeaderBoardRtnData)obj, dest);
                break;
            case 162:
                Write((NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement)obj, dest);
                break;
            case 163:
                Write((NetMsg.S2CReLoginReturnData)obj, dest);
                break;
            case 164:
                Write((NetMsg.S2CSearchCityReturnData)obj, dest);
                break;
            case 165:
                Write((NetMsg.S2CSearchCityReturnData.Player)obj, dest);
                break;
            case 166:
                Write((NetMsg.S2CSellCardRtnData)obj, dest);
                break;
            case 167:
                Write((NetMsg.S2CSendFriendGiftReturnData)obj, dest);
                break;
            case 168:
                Write((NetMsg.S2CSendTerritoryWarErrorCodeData)obj, dest);
                break;
            case 169:
                Write((NetMsg.S2CShakeGoldTreeReturnData)obj, dest);
                break;
            case 170:
                Write((NetMsg.S2CShakeGoldTreeReturnData.RET)obj, dest);
                break;
            case 171:
                Write((NetMsg.S2CStudyReturnData)obj, dest);
                break;
            case 172:
                Write((NetMsg.S2CStudyReturnData.RET)obj, dest);
                break;
            case 173:
                Write((NetMsg.S2CSyncCLGBossData)obj, dest);
                break;
            case 174:
                Write((NetMsg.S2CSyncDailyActivitiesData)obj, dest);
                break;
            case 175:
                Write((NetMsg.S2CSyncDailyActivitiesData.Activity)obj, dest);
                break;
            case 176:
                Write((NetMsg.S2CSyncGoldTreeData)obj, dest);
                break;
            case 177:
                Write((NetMsg.S2CSyncPlayerData)obj, dest);
                break;
            case 178:
                Write((NetMsg.S2CSyncProductData)obj, dest);
                break;
            case 179:
                Write((NetMsg.S2CSyncQuestData)obj, dest);
                break;
            case 180:
                Write((NetMsg.S2CSyncQuestData.Quest)obj, dest);
                break;
            case 181:
                Write((NetMsg.S2CSyncServerTimeData)obj, dest);
                break;
            case 182:
                Write((NetMsg.S2CSyncShopBeginData)obj, dest);
                break;
            case 183:
                Write((NetMsg.S2CSyncShopData)obj, dest);
                break;
            case 184:
                Write((NetMsg.S2CTimeOutData)obj, dest);
                break;
            case 185:
                Write((NetMsg.S2CUpdateVipData)obj, dest);
                break;
            case 186:
                Write((NetMsg.S2CUpgradeBuildingReturnData)obj, dest);
                break;
            case 187:
                Write((NetMsg.S2CUpgradeBuildingReturnData.RET)obj, dest);
                break;
            case 188:
                Write((NetMsg.S2CUpgradeCardReturnData)obj, dest);
                break;
            case 189:
                Write((NetMsg.S2CUpgradeCardReturnData.RET)obj, dest);
                break;
            case 190:
                Write((NetMsg.S2CUpgradeDefenceReturnData)obj, dest);
                break;
            case 191:
                Write((NetMsg.S2CUpgradeDefenceReturnData.RET)obj, dest);
                break;
            case 192:
                Write((NetMsg.S2CUpgradeFormReturnData)obj, dest);
                break;
            case 193:
                Write((NetMsg.S2CUpgradeFormReturnData.RET)obj, dest);
                break;
            case 194:
                Write((NetMsg.Sample)obj, dest);
                break;
            default:
                break;
        }
    }
}
