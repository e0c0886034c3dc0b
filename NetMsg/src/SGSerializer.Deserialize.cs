/*
 * Reads protobuf-net messages for the NetMsg types by turning a numeric type key into a call to
 * the strongly typed Read overload for that type. The model calls Deserialize with the key of the
 * type being read, the existing object or null, and the ProtoReader positioned on that type's
 * data. The switch casts the object to the key's type, passes it and the reader to Read, and
 * returns Read's result as object. Keys run without gaps from 0 to 194, and any other key yields
 * null. For the keys routed to the static Read... helpers, a null object is replaced by the type's
 * default value instead of being cast.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using NetMsg;

public sealed partial class SGSerializer : TypeModel
{
    /// <summary>
    /// The key alone decides the target type, and value is cast to it before the call. A non-null
    /// value of another type therefore makes the cast throw InvalidCastException instead of
    /// returning null. Renumbering a case changes which type every message sent with that key is
    /// read as.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // Every case returns directly, so no case falls through to the next. C# matches on the
        // key's value, so the order in which the cases are written has no effect on which one
        // runs.
        switch(key)
        {
            // Although written first, default only matches keys with no case below, such as
            // negative numbers or 195 and up. Its break leads to the final return null.
            default: break;
            // Casting null succeeds for a reference type or a nullable type and passes null on to
            // Read. For a non-nullable value type it throws NullReferenceException, and the
            // helpers below avoid that cast when value is null.
            case 0: return Read((NetMsg.Attr)value, source);
            case 1: return Read((NetMsg.C2SAcceptAddFriendData)value, source);
            case 2: return Read((NetMsg.C2SAcceptFriendGiftData)value, source);
            case 3: return Read((NetMsg.C2SAddFriendData)value, source);
            case 4: return Read((NetMsg.C2SApplyAttackData)value, source);
            case 5: return Read((NetMsg.C2SApplyConsumeGambleData)value, source);
            case 6: return Read((NetMsg.C2SApplyLevelPresentData)value, source);
            case 7: return Read((NetMsg.C2SApplyLoginPresentData)value, source);
            case 8: return Read((NetMsg.C2SApplyPowerPresentData)value, source);
            case 9: return Read((NetMsg.C2SApplyQuestData)value, source);
            case 10: return Read((NetMsg.C2SAttackResultData)value, source);
            // Nested types have keys of their own, placed right after their enclosing type's key
            // (10, then 11 here). A nested message is therefore read through its own case, not
            // through the case of the type that contains it.
            case 11: return Read((NetMsg.C2SAttackResultData.Product)value, source);
            case 12: return Read((NetMsg.C2SBossCLGApplyData)value, source);
            case 13: return Read((NetMsg.C2SBossCLGEnterData)value, source);
            case 14: return Read((NetMsg.C2SBossCLGQueryData)value, source);
            case 15: return Read((NetMsg.C2SBossCLGRefreshData)value, source);
            case 16: return Read((NetMsg.C2SBuyShopItemData)value, source);
            case 17: return Read((NetMsg.C2SChoosePlayerIconData)value, source);
            case 18: return Read((NetMsg.C2SClearCacheData)value, source);
            case 19: return Read((NetMsg.C2SCreatePlayerData)value, source);
            case 20: return Read((NetMsg.C2SDeleteFriendData)value, source);
            case 21: return Read((NetMsg.C2SDeletePlayerData)value, source);
            case 22: return Read((NetMsg.C2SEnableFormData)value, source);
            case 23: return Read((NetMsg.C2SEndQuestData)value, source);
            case 24: return Read((NetMsg.C2SExchangeMoneyData)value, source);
            case 25: return Read((NetMsg.C2SExitData)value, source);
            case 26: return Read((NetMsg.C2SFeedPetData)value, source);
            case 27: return Read((NetMsg.C2SGainProductData)value, source);
            case 28: return Read((NetMsg.C2SGambleData)value, source);
            case 29: return Read((NetMsg.C2SGetVipDaliyRewardData)value, source);
            case 30: return Read((NetMsg.C2SGMCmdData)value, source);
            case 31: return Read((NetMsg.C2SHeartBeatData)value, source);
            case 32: return Read((NetMsg.C2SIgnoreAddFriendData)value, source);
            case 33: return Read((NetMsg.C2SLoadFriendData)value, source);
            case 34: return Read((NetMsg.C2SLoadPlayerHeroInfoData)value, source);
            case 35: return Read((NetMsg.C2SLoginData)value, source);
            case 36: return Read((NetMsg.C2SMailDeleteData)value, source);
            case 37: return Read((NetMsg.C2SMailFetchData)value, source);
            case 38: return Read((NetMsg.C2SMultiGambleData)value, source);
            case 39: return Read((NetMsg.C2SNameFindFriendData)value, source);
            case 40: return Read((NetMsg.C2SPayData)value, source);
            case 41: return Read((NetMsg.C2SPetHuntData)value, source);
            case 42: return Read((NetMsg.C2SPlayWithPetData)value, source);
            case 43: return Read((NetMsg.C2SPreviewCityData)value, source);
            case 44: return Read((NetMsg.C2SPutCardData)value, source);
            case 45: return Read((NetMsg.C2SPutCardData.CardPos)value, source);
            case 46: return Read((NetMsg.C2SPutDefenceData)value, source);
            case 47: return Read((NetMsg.C2SPutDefenceData.Defence)value, source);
            case 48: return Read((NetMsg.C2SPVPSingleFightData)value, source);
            case 49: return Read((NetMsg.C2SPVPSingleQueryEnemyData)value, source);
            case 50: return Read((NetMsg.C2SQueryLeaderBoardData)value, source);
            case 51: return Read((NetMsg.C2SRandomFindFriendData)value, source);
            case 52: return Read((NetMsg.C2SResumeData)value, source);
            case 53: return Read((NetMsg.C2SSearchCityData)value, source);
            case 54: return Read((NetMsg.C2SSellCardData)value, source);
            case 55: return Read((NetMsg.C2SSendFriendGiftData)value, source);
            case 56: return Read((NetMsg.C2SSetGuideData)value, source);
            case 57: return Read((NetMsg.C2SShakeGoldTreeData)value, source);
            case 58: return Read((NetMsg.C2SStudyData)value, source);
            // MsgType goes through ReadMsgType rather than a direct cast, so a null value becomes
            // default(MsgType) instead of reaching the cast.
            case 59: return Read((NetMsg.C2SSweepQuestData)value, source);
            case 60: return Read((NetMsg.C2STerritoryAbandonData)value, source);
            case 61: return Read((NetMsg.C2STerritoryBuildingOpData)value, source);
            case 62: return Read((NetMsg.C2STerritoryChallengeData)value, source);
            case 63: return Read((NetMsg.C2STerritoryGetData)value, source);
            case 64: return Read((NetMsg.C2STerritoryQueryPowerData)value, source);
            case 65: return Read((NetMsg.C2SUpgradeBuildingData)value, source);
            case 66: return Read((NetMsg.C2SUpgradeCardData)value, source);
            case 67: return Read((NetMsg.C2SUpgradeDefenceData)value, source);
            case 68: return Read((NetMsg.C2SUpgradeFormData)value, source);
            case 69: return Read((NetMsg.Card)value, source);
            // Each RET type nested in a reply goes through its own helper. Its key follows the
            // keys of its enclosing type and that type's other nested types:
            // S2CApplyAttackReturnData is 81, its Defence is 82 and its RET is 83.
            case 70: return Read((NetMsg.CardInfo)value, source);
            case 71: return Read((NetMsg.MsgHeaderData)value, source);
            case 72: return ReadMsgType(value, source);
            case 73: return Read((NetMsg.Reward)value, source);
            case 74: return Read((NetMsg.S2CAbandonCityReturnData)value, source);
            case 75: return Read((NetMsg.S2CAcceptAddFriendNotifyData)value, source);
            case 76: return Read((NetMsg.S2CAcceptAddFriendReturnData)value, source);
            case 77: return Read((NetMsg.S2CAcceptFriendGiftReturnData)value, source);
            case 78: return Read((NetMsg.S2CAddCardData)value, source);
            case 79: return Read((NetMsg.S2CAddFriendNotifyData)value, source);
            case 80: return Read((NetMsg.S2CAddFriendReturnData)value, source);
            // QuestResult is nested in S2CBaseQuestRewardData at key 93 and gets the same null
            // handling as the RET types, though it has a different name.
            case 81: return Read((NetMsg.S2CApplyAttackReturnData)value, source);
            case 82: return Read((NetMsg.S2CApplyAttackReturnData.Defence)value, source);
            case 83: return ReadApplyAttackRet(value, source);
            case 84: return Read((NetMsg.S2CApplyConsumeGambleRtnData)value, source);
            case 85: return Read((NetMsg.S2CApplyLevelPresentRtnData)value, source);
            case 86: return Read((NetMsg.S2CApplyLoginPresentRtnData)value, source);
            case 87: return Read((NetMsg.S2CApplyPowerPresentRtnData)value, source);
            case 88: return Read((NetMsg.S2CApplyQuestReturnData)value, source);
            case 89: return ReadApplyQuestRet(value, source);
            case 90: return Read((NetMsg.S2CAttackCityReturnData)value, source);
            case 91: return Read((NetMsg.S2CAttackResultReturnData)value, source);
            case 92: return Read((NetMsg.S2CAttackResultReturnData.Product)value, source);
            case 93: return Read((NetMsg.S2CBaseQuestRewardData)value, source);
            case 94: return ReadQuestResult(value, source);
            case 95: return Read((NetMsg.S2CBeDeleteFriendNotifyData)value, source);
            case 96: return Read((NetMsg.S2CBossCLGEnterRtnData)value, source);
            case 97: return Read((NetMsg.S2CBossCLGResultData)value, source);
            case 98: return Read((NetMsg.S2CBroadcastBulletinData)value, source);
            case 99: return Read((NetMsg.S2CBroadcastBulletinData.BulletinCell)value, source);
            case 100: return Read((NetMsg.S2CBroadcastQuickMsgData)value, source);
            case 101: return Read((NetMsg.S2CBuyShopItemReturnData)value, source);
            case 102: return Read((NetMsg.S2CCityInfoData)value, source);
            case 103: return Read((NetMsg.S2CCreateCardReturnData)value, source);
            case 104: return Read((NetMsg.S2CCreateCardReturnData.Card)value, source);
            case 105: return Read((NetMsg.S2CCreatePlayerReturnData)value, source);
            case 106: return ReadCreatePlayerRet(value, source);
            case 107: return Read((NetMsg.S2CDefenceRecordData)value, source);
            case 108: return Read((NetMsg.S2CDefenceRecordData.Record)value, source);
            case 109: return Read((NetMsg.S2CDeleteCardData)value, source);
            case 110: return Read((NetMsg.S2CEnableFormReturnData)value, source);
            case 111: return Read((NetMsg.S2CExchangeMoneyRtnData)value, source);
            case 112: return Read((NetMsg.S2CFeedPetReturnData)value, source);
            case 113: return ReadFeedPetRet(value, source);
            case 114: return Read((NetMsg.S2CFindFriendReturnData)value, source);
            case 115: return Read((NetMsg.S2CGambleReturnData)value, source);
            case 116: return ReadGambleRet(value, source);
            case 117: return Read((NetMsg.S2CGetVipDailyRewardReturnData)value, source);
            case 118: return ReadVipDailyRewardRet(value, source);
            case 119: return Read((NetMsg.S2CHarvestReturnData)value, source);
            case 120: return Read((NetMsg.S2CLevelUpRewardData)value, source);
            case 121: return Read((NetMsg.S2CLoadBuildingData)value, source);
            case 122: return Read((NetMsg.S2CLoadBuildingData.Building)value, source);
            case 123: return Read((NetMsg.S2CLoadCardData)value, source);
            case 124: return ReadLoadCardRet(value, source);
            case 125: return Read((NetMsg.S2CLoadCurrentQuestReturnData)value, source);
            case 126: return Read((NetMsg.S2CLoadDefenceData)value, source);
            case 127: return Read((NetMsg.S2CLoadDefenceData.Defence)value, source);
            case 128: return Read((NetMsg.S2CLoadExtraInfoData)value, source);
            case 129: return Read((NetMsg.S2CLoadFormData)value, source);
            case 130: return Read((NetMsg.S2CLoadFormData.Form)value, source);
            case 131: return Read((NetMsg.S2CLoadFriendGiftCountReturnData)value, source);
            case 132: return Read((NetMsg.S2CLoadFriendGiftReturnData)value, source);
            case 133: return Read((NetMsg.S2CLoadFriendReturnData)value, source);
            case 134: return Read((NetMsg.S2CLoadPetData)value, source);
            case 135: return Read((NetMsg.S2CLoadPlayerData)value, source);
            case 136: return Read((NetMsg.S2CLoadPlayerHeroInfoReturnData)value, source);
            case 137: return Read((NetMsg.S2CLoadPlayerStatisticData)value, source);
            case 138: return Read((NetMsg.S2CLoginReturnData)value, source);
            case 139: return ReadLoginRet(value, source);
            case 140: return Read((NetMsg.S2CMailDeleteReturnData)value, source);
            case 141: return Read((NetMsg.S2CMailFetchReturnData)value, source);
            case 142: return Read((NetMsg.S2CMailSyncData)value, source);
            case 143: return Read((NetMsg.S2CModifyPlayerIconData)value, source);
            case 144: return Read((NetMsg.S2CMultiGambleRtnData)value, source);
            case 145: return ReadMultiGambleRet(value, source);
            case 146: return Read((NetMsg.S2CPetHuntReturnData)value, source);
            case 147: return Read((NetMsg.S2CPetHuntReturnData.Card)value, source);
            case 148: return Read((NetMsg.S2CPetTreasureData)value, source);
            case 149: return Read((NetMsg.S2CPetTreasureData.Card)value, source);
            case 150: return Read((NetMsg.S2CPlayWithPetReturnData)value, source);
            case 151: return ReadPlayWithPetRet(value, source);
            case 152: return Read((NetMsg.S2CPreviewCityReturnData)value, source);
            case 153: return Read((NetMsg.S2CPreviewCityReturnData.Defence)value, source);
            case 154: return Read((NetMsg.S2CPutCardReturnData)value, source);
            case 155: return ReadPutCardRet(value, source);
            case 156: return Read((NetMsg.S2CPutDefenceReturnData)value, source);
            case 157: return ReadPutDefenceRet(value, source);
            case 158: return Read((NetMsg.S2CPVPSingleSyncEnemyData)value, source);
            case 159: return Read((NetMsg.S2CPVPSingleSyncEnemyData.Enemy)value, source);
            case 160: return Read((NetMsg.S2CPVPSingleSyncResultData)value, source);
            case 161: return Read((NetMsg.S2CQueryLeaderBoardRtnData)value, source);
            case 162: return Read((NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement)value, source);
            case 163: return Read((NetMsg.S2CReLoginReturnData)value, source);
            case 164: return Read((NetMsg.S2CSearchCityReturnData)value, source);
            case 165: return Read((NetMsg.S2CSearchCityReturnData.Player)value, source);
            case 166: return Read((NetMsg.S2CSellCardRtnData)value, source);
            case 167: return Read((NetMsg.S2CSendFriendGiftReturnData)value, source);
            case 168: return Read((NetMsg.S2CSendTerritoryWarErrorCodeData)value, source);
            case 169: return Read((NetMsg.S2CShakeGoldTreeReturnData)value, source);
            case 170: return ReadShakeGoldTreeRet(value, source);
            case 171: return Read((NetMsg.S2CStudyReturnData)value, source);
            case 172: return ReadStudyRet(value, source);
            case 173: return Read((NetMsg.S2CSyncCLGBossData)value, source);
            case 174: return Read((NetMsg.S2CSyncDailyActivitiesData)value, source);
            case 175: return Read((NetMsg.S2CSyncDailyActivitiesData.Activity)value, source);
            case 176: return Read((NetMsg.S2CSyncGoldTreeData)value, source);
            case 177: return Read((NetMsg.S2CSyncPlayerData)value, source);
            case 178: return Read((NetMsg.S2CSyncProductData)value, source);
            case 179: return Read((NetMsg.S2CSyncQuestData)value, source);
            case 180: return Read((NetMsg.S2CSyncQuestData.Quest)value, source);
            case 181: return Read((NetMsg.S2CSyncServerTimeData)value, source);
            case 182: return Read((NetMsg.S2CSyncShopBeginData)value, source);
            case 183: return Read((NetMsg.S2CSyncShopData)value, source);
            case 184: return Read((NetMsg.S2CTimeOutData)value, source);
            case 185: return Read((NetMsg.S2CUpdateVipData)value, source);
            case 186: return Read((NetMsg.S2CUpgradeBuildingReturnData)value, source);
            case 187: return ReadUpgradeBuildingRet(value, source);
            case 188: return Read((NetMsg.S2CUpgradeCardReturnData)value, source);
            case 189: return ReadUpgradeCardRet(value, source);
            case 190: return Read((NetMsg.S2CUpgradeDefenceReturnData)value, source);
            case 191: return ReadUpgradeDefenceRet(value, source);
            case 192: return Read((NetMsg.S2CUpgradeFormReturnData)value, source);
            case 193: return ReadUpgradeFormRet(value, source);
            // Sample has the highest key. A type added after it needs a new case here with the
            // next number, or its key lands in default and reads as null.
            case 194: return Read((NetMsg.Sample)value, source);
        }
        // A key with no case produces null, not an exception, so the caller gets no object for
        // that type and nothing is read from source here.
        return null;
    }

    /// <summary>
    /// Serves key 72. A non-null value is cast to MsgType and read into. A null value is swapped
    /// for default(MsgType), so Read always gets a MsgType argument and the cast never sees null.
    /// </summary>
    internal static object ReadMsgType(object value, ProtoReader source)
    {
        // Testing for null first keeps the cast below from running on null. For a non-nullable
        // value type, that cast would throw NullReferenceException.
        if (value != null)
        {
            return Read((NetMsg.MsgType)value, source);
        }
        // default(T) is the zero value for a value type (for an enum, the value 0 whether or not a
        // member has that number) and null for a reference type. It is the starting value Read
        // works from when the caller supplied none.
        return Read(default(NetMsg.MsgType), source);
    }

    /// <summary>
    /// Serves key 83 with the same null-to-default pattern. Both branches pass an argument of the
    /// same static type, so overload resolution at compile time picks the same Read overload in
    /// either case.
    /// </summary>
    internal static object ReadApplyAttackRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CApplyAttackReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CApplyAttackReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 89 for S2CApplyQuestReturnData.RET. Like every helper here it is static and keeps
    /// no state, so its result depends only on value and on what source yields.
    /// </summary>
    internal static object ReadApplyQuestRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CApplyQuestReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CApplyQuestReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 94. A null value gives Read default(S2CBaseQuestRewardData.QuestResult) as its
    /// input; otherwise Read receives the cast value.
    /// </summary>
    internal static object ReadQuestResult(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CBaseQuestRewardData.QuestResult)value, source);
        }
        return Read(default(NetMsg.S2CBaseQuestRewardData.QuestResult), source);
    }

    /// <summary>
    /// Serves key 106, the RET nested in S2CCreatePlayerReturnData at key 105. A null value is
    /// replaced by the default before Read runs.
    /// </summary>
    internal static object ReadCreatePlayerRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CCreatePlayerReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CCreatePlayerReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 113, one past S2CFeedPetReturnData at 112. The null check comes before the cast
    /// for the same reason as in ReadMsgType.
    /// </summary>
    internal static object ReadFeedPetRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CFeedPetReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CFeedPetReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 116, one past S2CGambleReturnData at 115. The multi-gamble reply has its own RET
    /// type and helper, at key 145.
    /// </summary>
    internal static object ReadGambleRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CGambleReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CGambleReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 118, one past S2CGetVipDailyRewardReturnData at 117. A null value becomes the
    /// default before reading.
    /// </summary>
    internal static object ReadVipDailyRewardRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CGetVipDailyRewardReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CGetVipDailyRewardReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 124, one past S2CLoadCardData at 123. The same null-to-default handling applies
    /// before Read is called.
    /// </summary>
    internal static object ReadLoadCardRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CLoadCardData.RET)value, source);
        }
        return Read(default(NetMsg.S2CLoadCardData.RET), source);
    }

    /// <summary>
    /// Serves key 139, one past S2CLoginReturnData at 138. Only the RET member type is routed here;
    /// the reply message itself is cast directly in its own case.
    /// </summary>
    internal static object ReadLoginRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CLoginReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CLoginReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 145, one past S2CMultiGambleRtnData at 144, and is kept apart from ReadGambleRet
    /// because the two RET types are distinct.
    /// </summary>
    internal static object ReadMultiGambleRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CMultiGambleRtnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CMultiGambleRtnData.RET), source);
    }

    /// <summary>
    /// Serves key 151, one past S2CPlayWithPetReturnData at 150. A null value is passed to Read as
    /// the default instead.
    /// </summary>
    internal static object ReadPlayWithPetRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CPlayWithPetReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CPlayWithPetReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 155, one past S2CPutCardReturnData at 154. The result is returned as object, the
    /// same as in Deserialize's direct cases.
    /// </summary>
    internal static object ReadPutCardRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CPutCardReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CPutCardReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 157, one past S2CPutDefenceReturnData at 156. That reply's RET has the next key
    /// after the reply itself.
    /// </summary>
    internal static object ReadPutDefenceRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CPutDefenceReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CPutDefenceReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 170, one past S2CShakeGoldTreeReturnData at 169. The null check keeps the cast
    /// away from null values.
    /// </summary>
    internal static object ReadShakeGoldTreeRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CShakeGoldTreeReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CShakeGoldTreeReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 172, one past S2CStudyReturnData at 171. A null value gives Read the default as
    /// its input.
    /// </summary>
    internal static object ReadStudyRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CStudyReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CStudyReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 187, one past S2CUpgradeBuildingReturnData at 186. It is the first of four
    /// upgrade RET helpers, whose keys are 187, 189, 191 and 193.
    /// </summary>
    internal static object ReadUpgradeBuildingRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CUpgradeBuildingReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CUpgradeBuildingReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 189, one past S2CUpgradeCardReturnData at 188. It applies the same
    /// null-to-default step as the other helpers.
    /// </summary>
    internal static object ReadUpgradeCardRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CUpgradeCardReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CUpgradeCardReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 191, one past S2CUpgradeDefenceReturnData at 190. Each RET type has its own
    /// helper because the cast and default(T) need the exact type.
    /// </summary>
    internal static object ReadUpgradeDefenceRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CUpgradeDefenceReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CUpgradeDefenceReturnData.RET), source);
    }

    /// <summary>
    /// Serves key 193, one past S2CUpgradeFormReturnData at 192. It is the highest key handled by a
    /// helper; only Sample at 194 comes after it.
    /// </summary>
    internal static object ReadUpgradeFormRet(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((NetMsg.S2CUpgradeFormReturnData.RET)value, source);
        }
        return Read(default(NetMsg.S2CUpgradeFormReturnData.RET), source);
    }
}
