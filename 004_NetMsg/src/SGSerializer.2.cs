using NetMsg;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class SGSerializer : TypeModel
{
    /// <summary>
    /// Writes one message kind as field 1 of the current message, using the fixed wire code from
    /// the table below. The wire code comes from this table, not from the enum member's own value,
    /// so reordering or renumbering MsgType leaves the bytes unchanged. Changing a number here does
    /// change them, and both client and server must then agree on the new number. Each known member
    /// maps to exactly one code, and no two members share a code. The gaps between codes, such as
    /// 5, 8, 9 and 19, belong to no member. A reader that meets one of those numbers has nothing in
    /// this table to map it back to.
    /// </summary>
    private static void Write(MsgType a, ProtoWriter b)
    {
        // The header goes out before the switch. That way every case writes only the value, and
        // the header is never repeated in each branch. As a result, when the value is unknown, the
        // header has already been written by the time the exception below is thrown. The writer is
        // then left holding a field header with no value after it, so a caller that catches the
        // error should throw away the partial output rather than send it.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // When a member is added to MsgType, it also needs a case here. Without one, writing that
        // kind ends in the exception below rather than in a silent default.
        switch (a)
        {
            // Player is written as 0, and the value is always emitted because the header precedes
            // it. A reader therefore sees an explicit zero rather than a field that was left out.
            case MsgType.Player:
                ProtoWriter.WriteInt32(0, b);
                return;
            case MsgType.ObjectStationary:
                ProtoWriter.WriteInt32(1, b);
                return;
            case MsgType.ObjectDynamic:
                ProtoWriter.WriteInt32(2, b);
                return;
            case MsgType.ObjectCar:
                ProtoWriter.WriteInt32(3, b);
                return;
            case MsgType.ObjectVez:
                ProtoWriter.WriteInt32(4, b);
                return;
            case MsgType.Zone:
                ProtoWriter.WriteInt32(6, b);
                return;
            case MsgType.Block:
                ProtoWriter.WriteInt32(7, b);
                return;
            case MsgType.Effect:
                ProtoWriter.WriteInt32(10, b);
                return;
            case MsgType.Move:
                ProtoWriter.WriteInt32(11, b);
                return;
            case MsgType.Aoe:
                ProtoWriter.WriteInt32(12, b);
                return;
            case MsgType.AiMove:
                ProtoWriter.WriteInt32(13, b);
                return;
            case MsgType.StateChange:
                ProtoWriter.WriteInt32(14, b);
                return;
            case MsgType.HpChange:
                ProtoWriter.WriteInt32(15, b);
                return;
            case MsgType.Mp:
                ProtoWriter.WriteInt32(16, b);
                return;
            case MsgType.Exp:
                ProtoWriter.WriteInt32(17, b);
                return;
            case MsgType.Attack:
                ProtoWriter.WriteInt32(18, b);
                return;
            case MsgType.Output:
                ProtoWriter.WriteInt32(20, b);
                return;
            case MsgType.Input:
                ProtoWriter.WriteInt32(21, b);
                return;
            case MsgType.Dead:
                ProtoWriter.WriteInt32(22, b);
                return;
            case MsgType.DropItem:
                ProtoWriter.WriteInt32(23, b);
                return;
            case MsgType.EquipItem:
                ProtoWriter.WriteInt32(24, b);
                return;
            case MsgType.EquipList:
                ProtoWriter.WriteInt32(25, b);
                return;
            case MsgType.EquipExt:
                ProtoWriter.WriteInt32(26, b);
                return;
            case MsgType.PlayerProperty:
                ProtoWriter.WriteInt32(31, b);
                return;
            case MsgType.StatusInfo:
                ProtoWriter.WriteInt32(50, b);
                return;
            case MsgType.RuleAbilityInfo:
                ProtoWriter.WriteInt32(51, b);
                return;
            case MsgType.CarStatus:
                ProtoWriter.WriteInt32(52, b);
                return;
            case MsgType.GhostPoints:
                ProtoWriter.WriteInt32(53, b);
                return;
            case MsgType.PlayerLevelInfo:
                ProtoWriter.WriteInt32(54, b);
                return;
            case MsgType.DeadPen:
                ProtoWriter.WriteInt32(60, b);
                return;
            case MsgType.AddPackage:
                ProtoWriter.WriteInt32(61, b);
                return;
            case MsgType.Respawn:
                ProtoWriter.WriteInt32(62, b);
                return;
            case MsgType.GetTargetInfo:
                ProtoWriter.WriteInt32(63, b);
                return;
            case MsgType.GetTargetInfoFin:
                ProtoWriter.WriteInt32(64, b);
                return;
            case MsgType.Revive:
                ProtoWriter.WriteInt32(65, b);
                return;
            case MsgType.Relocation:
                ProtoWriter.WriteInt32(66, b);
                return;
            case MsgType.SearchPlayerFin:
                ProtoWriter.WriteInt32(70, b);
                return;
            case MsgType.RequestQuestId:
                ProtoWriter.WriteInt32(71, b);
                return;
            case MsgType.VezEcuInfo:
                ProtoWriter.WriteInt32(72, b);
                return;
            case MsgType.InvestInfo:
                ProtoWriter.WriteInt32(75, b);
                return;
            case MsgType.CastEcuFin:
                ProtoWriter.WriteInt32(76, b);
                return;
            case MsgType.GetObjectResist:
                ProtoWriter.WriteInt32(77, b);
                return;
            case MsgType.GetObjectInfo:
                ProtoWriter.WriteInt32(78, b);
                return;
            case MsgType.GetObjectInfoFin:
                ProtoWriter.WriteInt32(79, b);
                return;
            case MsgType.RestHouseInfo:
                ProtoWriter.WriteInt32(80, b);
                return;
            case MsgType.CarHorsepowerInfo:
                ProtoWriter.WriteInt32(81, b);
                return;
            case MsgType.EnterVehicle:
                ProtoWriter.WriteInt32(82, b);
                return;
            case MsgType.ReqVehicleList:
                ProtoWriter.WriteInt32(83, b);
                return;
            case MsgType.RecallVehicle:
                ProtoWriter.WriteInt32(84, b);
                return;
            case MsgType.RestHouseOwnerInfoSet:
                ProtoWriter.WriteInt32(85, b);
                return;
            case MsgType.AskJoinTeam:
                ProtoWriter.WriteInt32(86, b);
                return;
            case MsgType.InviteJoinTeam:
                ProtoWriter.WriteInt32(87, b);
                return;
            case MsgType.TeamInfo:
                ProtoWriter.WriteInt32(88, b);
                return;
            case MsgType.TeamMemberInfo:
                ProtoWriter.WriteInt32(89, b);
                return;
            case MsgType.TeamMemberStateInfo:
                ProtoWriter.WriteInt32(90, b);
                return;
            case MsgType.TeamMemberStatusInfo:
                ProtoWriter.WriteInt32(91, b);
                return;
            case MsgType.TeamApply:
                ProtoWriter.WriteInt32(92, b);
                return;
            case MsgType.InviteGuildMember:
                ProtoWriter.WriteInt32(93, b);
                return;
            case MsgType.MoveItem:
                ProtoWriter.WriteInt32(101, b);
                return;
            case MsgType.UseItem:
                ProtoWriter.WriteInt32(102, b);
                return;
            case MsgType.SetItemSlotIndex:
                ProtoWriter.WriteInt32(103, b);
                return;
            case MsgType.UseInvestItem:
                ProtoWriter.WriteInt32(104, b);
                return;
            case MsgType.ClearItemCooldown:
                ProtoWriter.WriteInt32(105, b);
                return;
            case MsgType.SplitItem:
                ProtoWriter.WriteInt32(106, b);
                return;
            case MsgType.MergeItem:
                ProtoWriter.WriteInt32(107, b);
                return;
            case MsgType.ItemInfo:
                ProtoWriter.WriteInt32(111, b);
                return;
            case MsgType.ItemList:
                ProtoWriter.WriteInt32(112, b);
                return;
            case MsgType.ItemCoolDown:
                ProtoWriter.WriteInt32(113, b);
                return;
            case MsgType.SwapItemBarSlot:
                ProtoWriter.WriteInt32(114, b);
                return;
            case MsgType.Buff:
                ProtoWriter.WriteInt32(120, b);
                return;
            case MsgType.Cancel:
                ProtoWriter.WriteInt32(121, b);
                return;
            case MsgType.AddBuff:
                ProtoWriter.WriteInt32(122, b);
                return;
            case MsgType.RemoveBuff:
                ProtoWriter.WriteInt32(123, b);
                return;
            case MsgType.StopBuffList:
                ProtoWriter.WriteInt32(124, b);
                return;
            case MsgType.Skill:
                ProtoWriter.WriteInt32(131, b);
                return;
            case MsgType.SkillStart:
                ProtoWriter.WriteInt32(132, b);
                return;
            case MsgType.SkillStart2:
                ProtoWriter.WriteInt32(133, b);
                return;
            case MsgType.SkillAttack:
                ProtoWriter.WriteInt32(134, b);
                return;
            case MsgType.SkillPoint:
                ProtoWriter.WriteInt32(135, b);
                return;
            case MsgType.SkillReset:
                ProtoWriter.WriteInt32(136, b);
                return;
            case MsgType.UseSkill:
                ProtoWriter.WriteInt32(137, b);
                return;
            case MsgType.SkillUpgrade:
                ProtoWriter.WriteInt32(138, b);
                return;
            case MsgType.Chat:
                ProtoWriter.WriteInt32(150, b);
                return;
            case MsgType.ChatAll:
                ProtoWriter.WriteInt32(151, b);
                return;
            case MsgType.ChatSquadAll:
                ProtoWriter.WriteInt32(152, b);
                return;
            case MsgType.ChatSayAround:
                ProtoWriter.WriteInt32(153, b);
                return;
            case MsgType.ChatPrivate:
                ProtoWriter.WriteInt32(160, b);
                return;
            case MsgType.ChatTeam:
                ProtoWriter.WriteInt32(161, b);
                return;
            case MsgType.ChatGuild:
                ProtoWriter.WriteInt32(162, b);
                return;
            case MsgType.ChatTelegramGuild:
                ProtoWriter.WriteInt32(163, b);
                return;
            case MsgType.ChatPartyMatching:
                ProtoWriter.WriteInt32(164, b);
                return;
            case MsgType.ChatInfo:
                ProtoWriter.WriteInt32(165, b);
                return;
            case MsgType.ChatSystemMessage:
                ProtoWriter.WriteInt32(166, b);
                return;
            case MsgType.ChatProtect:
                ProtoWriter.WriteInt32(167, b);
                return;
            case MsgType.ChatCheck:
                ProtoWriter.WriteInt32(168, b);
                return;
            case MsgType.ChatGM:
                ProtoWriter.WriteInt32(169, b);
                return;
            case MsgType.ChatMemo:
                ProtoWriter.WriteInt32(170, b);
                return;
            case MsgType.ChatWarning:
                ProtoWriter.WriteInt32(171, b);
                return;
            case MsgType.ChatGMLog:
                ProtoWriter.WriteInt32(175, b);
                return;
            case MsgType.NoticeBoard:
                ProtoWriter.WriteInt32(176, b);
                return;
            case MsgType.NoticeBoardWrite:
                ProtoWriter.WriteInt32(177, b);
                return;
            case MsgType.ChatFail:
                ProtoWriter.WriteInt32(180, b);
                return;
            case MsgType.ChatFailNo:
                ProtoWriter.WriteInt32(181, b);
                return;
            case MsgType.ChatMailList:
                ProtoWriter.WriteInt32(182, b);
                return;
            case MsgType.ChatMailHardList:
                ProtoWriter.WriteInt32(183, b);
                return;
            case MsgType.ChatMailSkip:
                ProtoWriter.WriteInt32(184, b);
                return;
            case MsgType.ChatMailUnSkip:
                ProtoWriter.WriteInt32(185, b);
                return;
            case MsgType.ChatMailAgent:
                ProtoWriter.WriteInt32(186, b);
                return;
            case MsgType.ChatMailAgentLog:
                ProtoWriter.WriteInt32(187, b);
                return;
            case MsgType.NpcTrade:
                ProtoWriter.WriteInt32(201, b);
                return;
            case MsgType.NpcTradeItemList:
                ProtoWriter.WriteInt32(202, b);
                return;
            case MsgType.TradeItem:
                ProtoWriter.WriteInt32(203, b);
                return;
            case MsgType.PersonalShopTitle:
                ProtoWriter.WriteInt32(204, b);
                return;
            // The shop codes jump from 204 to 301 here. New personal or guild shop kinds fit in
            // the unused numbers after 318, before the auction codes begin at 330.
            case MsgType.PersonalShopOpen:
                ProtoWriter.WriteInt32(301, b);
                return;
            case MsgType.PersonalShopClose:
                ProtoWriter.WriteInt32(302, b);
                return;
            case MsgType.PersonalShopSPS:
                ProtoWriter.WriteInt32(303, b);
                return;
            case MsgType.PersonalShopItemList:
                ProtoWriter.WriteInt32(304, b);
                return;
            case MsgType.PersonalShopItemInfo:
                ProtoWriter.WriteInt32(305, b);
                return;
            case MsgType.PersonalShopPriceChange:
                ProtoWriter.WriteInt32(306, b);
                return;
            case MsgType.PersonalShopProcess:
                ProtoWriter.WriteInt32(307, b);
                return;
            case MsgType.GuildShopProcess:
                ProtoWriter.WriteInt32(308, b);
                return;
            case MsgType.PersonalShopSalesLog:
                ProtoWriter.WriteInt32(309, b);
                return;
            case MsgType.PersonalShopPurchaseLog:
                ProtoWriter.WriteInt32(310, b);
                return;
            case MsgType.PersonalShopSalesItemLog:
                ProtoWriter.WriteInt32(311, b);
                return;
            case MsgType.PersonalShopPurchaseItemLog:
                ProtoWriter.WriteInt32(312, b);
                return;
            case MsgType.PersonalShopSalesDetailLog:
                ProtoWriter.WriteInt32(313, b);
                return;
            case MsgType.PersonalShopPurchaseDetailLog:
                ProtoWriter.WriteInt32(314, b);
                return;
            case MsgType.NotifySetting:
                ProtoWriter.WriteInt32(315, b);
                return;
            case MsgType.GuildShopTitleInfo:
                ProtoWriter.WriteInt32(316, b);
                return;
            case MsgType.GuildShopReportInfo:
                ProtoWriter.WriteInt32(317, b);
                return;
            case MsgType.GuildShopItemInfo:
                ProtoWriter.WriteInt32(318, b);
                return;
            case MsgType.AuctionClassRegist:
                ProtoWriter.WriteInt32(330, b);
                return;
            case MsgType.AuctionRegistItem:
                ProtoWriter.WriteInt32(331, b);
                return;
            case MsgType.AuctionRemoveItem:
                ProtoWriter.WriteInt32(332, b);
                return;
            case MsgType.AuctionBidPrice:
                ProtoWriter.WriteInt32(333, b);
                return;
            case MsgType.AuctionItemInfo:
                ProtoWriter.WriteInt32(334, b);
                return;
            case MsgType.AuctionList:
                ProtoWriter.WriteInt32(340, b);
                return;
            case MsgType.AuctionSearch:
                ProtoWriter.WriteInt32(341, b);
                return;
            case MsgType.AuctionResult:
                ProtoWriter.WriteInt32(342, b);
                return;
            case MsgType.AuctionWindow:
                ProtoWriter.WriteInt32(343, b);
                return;
            case MsgType.AuctionAlarm:
                ProtoWriter.WriteInt32(344, b);
                return;
            // Codes from 10000 up form a separate block, set well apart from the game-play codes
            // below 400. That gap leaves room to add game-play codes without running into this
            // block.
            case MsgType.User:
                ProtoWriter.WriteInt32(10000, b);
                return;
            case MsgType.Login:
                ProtoWriter.WriteInt32(10001, b);
                return;
            case MsgType.Logout:
                ProtoWriter.WriteInt32(10002, b);
                return;
            case MsgType.Squad:
                ProtoWriter.WriteInt32(10003, b);
                return;
            case MsgType.Zoning:
                ProtoWriter.WriteInt32(10004, b);
                return;
            case MsgType.GsStatus:
                ProtoWriter.WriteInt32(10005, b);
                return;
            case MsgType.PlayerPos:
                ProtoWriter.WriteInt32(10006, b);
                return;
            case MsgType.TotalPlayer:
                ProtoWriter.WriteInt32(10007, b);
                return;
            case MsgType.TestMsg:
                ProtoWriter.WriteInt32(10008, b);
                return;
        }
        // Reached only when no case above matched, because every case returns right after writing
        // its value. This happens for a MsgType value with no entry in the table, which includes
        // integers cast to the enum that name no member. The error is raised instead of writing a
        // guessed or default code, so an unmapped kind never reaches the wire as some other
        // message.
        ProtoWriter.ThrowEnumException(b, a);
    }
}
