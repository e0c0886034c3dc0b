/*
 * Maps each MsgType value to a fixed integer code and writes it into a protobuf stream as field 1,
 * encoded as a varint. The only method here is a private static member of SGSerializer, a
 * protobuf-net TypeModel, so only code inside that class can call it. The caller passes the enum
 * value and the ProtoWriter for the message being written. Each call writes one field header, then
 * either exactly one value or an exception when the enum value has no entry. The codes sit in
 * numbered runs with unused ranges between them, and a separate run begins at 10000.
 */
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
    /// 9 and 27, belong to no member. A reader that meets one of those numbers has nothing in
    /// this table to map it back to.
    /// </summary>
    private static void Write(MsgType a, ProtoWriter b)
    {
        // The header is written before the switch, so it goes out for every input, including
        // values that end at the exception below. Under the protobuf encoding the tag is the field
        // number shifted left three bits, ORed with the wire type, so field 1 with the varint type
        // gives the tag byte 0x08 (1 << 3 | 0 = 8).
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // Every matched case writes one code and returns at once, so no case falls through and the
        // header is followed by exactly one value. Control leaves the switch only when no case
        // label equals the value, and that path leads to the exception at the end.
        switch (a)
        {
            // INVALID_TYPE is written as 0, and the value is always emitted because the header precedes
            // it. A reader therefore sees an explicit zero rather than a field that was left out.
            case MsgType.INVALID_TYPE:
                ProtoWriter.WriteInt32(0, b);
                return;
            case MsgType.S2C_LOAD_PLAYER:
                // Codes 1 to 8 are consecutive. A varint holds values 0 through 127 in one byte,
                // so S2C_LOAD_PLAYER goes out as the two bytes 0x08 0x01: the tag, then the value
                // 1.
                ProtoWriter.WriteInt32(1, b);
                return;
            case MsgType.S2C_SYNC_PLAYER:
                ProtoWriter.WriteInt32(2, b);
                return;
            case MsgType.S2C_LEVEL_UP_REWARD:
                ProtoWriter.WriteInt32(3, b);
                return;
            case MsgType.C2S_SET_GUIDE:
                ProtoWriter.WriteInt32(4, b);
                return;
            case MsgType.S2C_SYNC_SERVER_RESET:
                ProtoWriter.WriteInt32(5, b);
                return;
            case MsgType.C2S_HEART_BEAT:
                ProtoWriter.WriteInt32(6, b);
                return;
            case MsgType.S2C_TIME_OUT:
                ProtoWriter.WriteInt32(7, b);
                return;
            case MsgType.S2C_LOAD_GAME_RETURN:
                ProtoWriter.WriteInt32(8, b);
                return;
            case MsgType.S2C_LOAD_CARD:
                // After the unused 9, codes 10 to 26 run without a break. For S2C_LOAD_CARD the
                // bytes are 0x08 0x0A, since 10 is 0x0A and fits in one varint byte.
                ProtoWriter.WriteInt32(10, b);
                return;
            case MsgType.S2C_ADD_CARD:
                ProtoWriter.WriteInt32(11, b);
                return;
            case MsgType.S2C_DELETE_CARD:
                ProtoWriter.WriteInt32(12, b);
                return;
            case MsgType.C2S_UPGRADE_CARD:
                ProtoWriter.WriteInt32(13, b);
                return;
            case MsgType.S2C_UPGRADE_CARD_RETURN:
                ProtoWriter.WriteInt32(14, b);
                return;
            case MsgType.C2S_GAMBLE_CARD:
                ProtoWriter.WriteInt32(15, b);
                return;
            case MsgType.S2C_GAMBLE_CARD_RETURN:
                ProtoWriter.WriteInt32(16, b);
                return;
            case MsgType.C2S_PUT_CARD:
                ProtoWriter.WriteInt32(17, b);
                return;
            case MsgType.S2C_PUT_CARD_RETURN:
                ProtoWriter.WriteInt32(18, b);
                return;
            case MsgType.S2C_GAMBLEAGAIN_RETURN:
                ProtoWriter.WriteInt32(19, b);
                return;
            case MsgType.S2C_SYNC_QUEST:
                ProtoWriter.WriteInt32(20, b);
                return;
            case MsgType.C2S_APPLY_QUEST:
                ProtoWriter.WriteInt32(21, b);
                return;
            case MsgType.S2C_APPLY_QUEST_RETURN:
                ProtoWriter.WriteInt32(22, b);
                return;
            case MsgType.C2S_END_QUEST:
                ProtoWriter.WriteInt32(23, b);
                return;
            case MsgType.S2C_BASE_QUEST_REWARD:
                ProtoWriter.WriteInt32(24, b);
                return;
            case MsgType.S2C_LOAD_CURRENT_QUEST:
                ProtoWriter.WriteInt32(25, b);
                return;
            case MsgType.C2S_SWEEP_QUEST:
                ProtoWriter.WriteInt32(26, b);
                return;
            case MsgType.S2C_SYNC_DAILY_ACTIVITIES:
                // 31 stands alone. Nothing uses 27 through 30 or 32 through 49, so
                // S2C_SYNC_DAILY_ACTIVITIES has the only code between 26 and 50.
                ProtoWriter.WriteInt32(31, b);
                return;
            case MsgType.S2C_LOAD_BUILDING:
                // From here the codes come in runs: 50–54, then 60–67, 70–72, and a run of
                // nineteen codes from 75 to 93.
                ProtoWriter.WriteInt32(50, b);
                return;
            case MsgType.S2C_SYNC_PRODUCT:
                ProtoWriter.WriteInt32(51, b);
                return;
            case MsgType.C2S_UPGRADE_BUILDING:
                ProtoWriter.WriteInt32(52, b);
                return;
            case MsgType.S2C_UPGRADE_BUILDING_RETURN:
                ProtoWriter.WriteInt32(53, b);
                return;
            case MsgType.C2S_GAIN_PRODUCT:
                ProtoWriter.WriteInt32(54, b);
                return;
            case MsgType.S2C_LOAD_PET:
                // Pet codes 60–67 are consecutive, so no unused number lies inside this run. The
                // nearest unused numbers are 55–59 below it and 68–69 above it.
                ProtoWriter.WriteInt32(60, b);
                return;
            case MsgType.C2S_FEED_PET:
                ProtoWriter.WriteInt32(61, b);
                return;
            case MsgType.S2C_FEED_PET_RETURN:
                ProtoWriter.WriteInt32(62, b);
                return;
            case MsgType.C2S_PLAY_WITH_PET:
                ProtoWriter.WriteInt32(63, b);
                return;
            case MsgType.S2C_PLAY_WITH_PET_RETURN:
                ProtoWriter.WriteInt32(64, b);
                return;
            case MsgType.C2S_PET_HUNT:
                ProtoWriter.WriteInt32(65, b);
                return;
            case MsgType.S2C_PET_HUNT_RETURN:
                ProtoWriter.WriteInt32(66, b);
                return;
            case MsgType.S2C_PET_TREASURE:
                ProtoWriter.WriteInt32(67, b);
                return;
            case MsgType.S2C_SYNC_GOLD_TREE:
                ProtoWriter.WriteInt32(70, b);
                return;
            case MsgType.C2S_SHAKE_GOLD_TREE:
                ProtoWriter.WriteInt32(71, b);
                return;
            case MsgType.S2C_SHAKE_GOLD_TREE_RETURN:
                ProtoWriter.WriteInt32(72, b);
                return;
            case MsgType.S2C_LOAD_FORM:
                ProtoWriter.WriteInt32(75, b);
                return;
            case MsgType.C2S_UPGRADE_FORM:
                ProtoWriter.WriteInt32(76, b);
                return;
            case MsgType.S2C_UPGRADE_FORM_RETURN:
                ProtoWriter.WriteInt32(77, b);
                return;
            case MsgType.C2S_ENABLE_FORM:
                ProtoWriter.WriteInt32(78, b);
                return;
            case MsgType.S2C_ENABLE_FORM_RETURN:
                ProtoWriter.WriteInt32(79, b);
                return;
            case MsgType.S2C_LOAD_DEFENCE:
                // Codes 80–93 continue the run that began at 75 with S2C_LOAD_FORM. That run ends
                // with S2C_DEFENCE_RECORD at 93, since 94 is unused.
                ProtoWriter.WriteInt32(80, b);
                return;
            case MsgType.C2S_UPGRADE_DEFENCE:
                ProtoWriter.WriteInt32(81, b);
                return;
            case MsgType.S2C_UPGRADE_DEFENCE_RETURN:
                ProtoWriter.WriteInt32(82, b);
                return;
            case MsgType.C2S_PUT_DEFENCE:
                ProtoWriter.WriteInt32(83, b);
                return;
            case MsgType.S2C_PUT_DEFENCE_RETURN:
                ProtoWriter.WriteInt32(84, b);
                return;
            case MsgType.C2S_SEARCH_CITY:
                ProtoWriter.WriteInt32(85, b);
                return;
            case MsgType.S2C_SEARCH_CITY_RETURN:
                ProtoWriter.WriteInt32(86, b);
                return;
            case MsgType.C2S_PREVIEW_CITY:
                ProtoWriter.WriteInt32(87, b);
                return;
            case MsgType.S2C_PREVIEW_CITY_RETURN:
                ProtoWriter.WriteInt32(88, b);
                return;
            case MsgType.C2S_APPLY_ATTACK:
                ProtoWriter.WriteInt32(89, b);
                return;
            case MsgType.S2C_APPLY_ATTACK_RETURN:
                ProtoWriter.WriteInt32(90, b);
                return;
            case MsgType.C2S_ATTACK_RESULT:
                ProtoWriter.WriteInt32(91, b);
                return;
            case MsgType.S2C_ATTACK_RESULT_RETURN:
                ProtoWriter.WriteInt32(92, b);
                return;
            case MsgType.S2C_DEFENCE_RECORD:
                ProtoWriter.WriteInt32(93, b);
                return;
            case MsgType.C2S_BOSS_CLG_QUERY:
                // Codes 94 to 100 are unused. The next runs are 101–107 and then 111–114. Each of
                // these still fits in a single varint byte because it is below 128.
                ProtoWriter.WriteInt32(101, b);
                return;
            case MsgType.C2S_BOSS_CLG_REFRESH:
                ProtoWriter.WriteInt32(102, b);
                return;
            case MsgType.S2C_BOSS_CLG_SYNC:
                ProtoWriter.WriteInt32(103, b);
                return;
            case MsgType.C2S_BOSS_CLG_APPLY:
                ProtoWriter.WriteInt32(104, b);
                return;
            case MsgType.S2C_BOSS_CLG_RESULT:
                ProtoWriter.WriteInt32(105, b);
                return;
            case MsgType.C2S_BOSS_CLG_ENTER:
                ProtoWriter.WriteInt32(106, b);
                return;
            case MsgType.S2C_BOSS_CLG_ENTER_RTN:
                ProtoWriter.WriteInt32(107, b);
                return;
            case MsgType.C2S_PVP_SINGLE_QUERY_ENEMY:
                ProtoWriter.WriteInt32(111, b);
                return;
            case MsgType.C2S_PVP_SINGLE_FIGHT:
                ProtoWriter.WriteInt32(112, b);
                return;
            case MsgType.S2C_PVP_SINGLE_SYNC_ENEMY:
                ProtoWriter.WriteInt32(113, b);
                return;
            case MsgType.S2C_PVP_SINGLE_SYNC_RESULT:
                ProtoWriter.WriteInt32(114, b);
                return;
            case MsgType.S2C_MAIL_SYNC_TO_CLIENT:
                // The run 120–124 holds the largest codes in this table that encode as one varint
                // byte. Every code after it is 131 or higher and takes at least two bytes.
                ProtoWriter.WriteInt32(120, b);
                return;
            case MsgType.C2S_MAIL_FETCH:
                ProtoWriter.WriteInt32(121, b);
                return;
            case MsgType.S2C_MAIL_FETCH_RETURN:
                ProtoWriter.WriteInt32(122, b);
                return;
            case MsgType.C2S_MAIL_DELETE:
                ProtoWriter.WriteInt32(123, b);
                return;
            case MsgType.S2C_MAIL_DELETE_RETURN:
                ProtoWriter.WriteInt32(124, b);
                return;
            case MsgType.C2S_APPLY_LEVEL_PRESENT:
                // 131 is above 127, so its varint needs two bytes. The low seven bits come first
                // with the continuation bit set: 131 − 128 = 3, giving 0x83. The remaining 1
                // follows as 0x01, so the whole field is 0x08 0x83 0x01.
                ProtoWriter.WriteInt32(131, b);
                return;
            case MsgType.S2C_APPLY_LEVEL_PRESENT_RTN:
                ProtoWriter.WriteInt32(132, b);
                return;
            case MsgType.C2S_APPLY_LOGIN_PRESENT:
                ProtoWriter.WriteInt32(133, b);
                return;
            case MsgType.S2C_APPLY_LOGIN_PRESENT_RTN:
                ProtoWriter.WriteInt32(134, b);
                return;
            case MsgType.C2S_APPLY_CONSUME_GAMBLE:
                ProtoWriter.WriteInt32(135, b);
                return;
            case MsgType.S2C_APPLY_CONSUME_GAMBLE_RTN:
                ProtoWriter.WriteInt32(136, b);
                return;
            case MsgType.S2C_LOAD_EXTRA_INFO:
                ProtoWriter.WriteInt32(137, b);
                return;
            case MsgType.S2C_LOAD_PLAYER_STATISTIC:
                ProtoWriter.WriteInt32(138, b);
                return;
            case MsgType.C2S_BUY_SHOP_ITEM:
                // Shop codes 150–153 follow the unused range 139–149. Friend codes then take
                // 160–171, 175–177 and 180–187, leaving 172–174 and 178–179 unused.
                ProtoWriter.WriteInt32(150, b);
                return;
            case MsgType.S2C_SYNC_SHOP_BEGIN:
                ProtoWriter.WriteInt32(151, b);
                return;
            case MsgType.S2C_SYNC_SHOP_DATA:
                ProtoWriter.WriteInt32(152, b);
                return;
            case MsgType.S2C_BUY_SHOP_ITEM_RETURN:
                ProtoWriter.WriteInt32(153, b);
                return;
            case MsgType.C2S_ADD_FRIEND:
                ProtoWriter.WriteInt32(160, b);
                return;
            case MsgType.S2C_ADD_FRIEND_RETURN:
                ProtoWriter.WriteInt32(161, b);
                return;
            case MsgType.S2C_ADD_FRIEND_NOTIFY:
                ProtoWriter.WriteInt32(162, b);
                return;
            case MsgType.C2S_ACCEPT_ADD_FRIEND:
                ProtoWriter.WriteInt32(163, b);
                return;
            case MsgType.C2S_IGNORE_ADD_FRIEND:
                ProtoWriter.WriteInt32(164, b);
                return;
            case MsgType.S2C_ACCEPT_ADD_FRIEND_RETURN:
                ProtoWriter.WriteInt32(165, b);
                return;
            case MsgType.S2C_ACCEPT_ADD_FRIEND_NOTIFY:
                ProtoWriter.WriteInt32(166, b);
                return;
            case MsgType.C2S_LOAD_FRIEND:
                ProtoWriter.WriteInt32(167, b);
                return;
            case MsgType.S2C_LOAD_FRIEND_RETURN:
                ProtoWriter.WriteInt32(168, b);
                return;
            case MsgType.C2S_DELETE_FRIEND:
                ProtoWriter.WriteInt32(169, b);
                return;
            case MsgType.S2C_DELETE_FRIEND_RETURN:
                ProtoWriter.WriteInt32(170, b);
                return;
            case MsgType.S2C_BE_DELETE_FRIEND_NOTIFY:
                ProtoWriter.WriteInt32(171, b);
                return;
            case MsgType.C2S_RANDOM_FIND_FRIEND:
                ProtoWriter.WriteInt32(175, b);
                return;
            case MsgType.C2S_NAME_FIND_FRIEND:
                ProtoWriter.WriteInt32(176, b);
                return;
            case MsgType.S2C_FIND_FRIEND_RETURN:
                ProtoWriter.WriteInt32(177, b);
                return;
            case MsgType.C2S_LOAD_PLAYER_HEROINFO:
                ProtoWriter.WriteInt32(180, b);
                return;
            case MsgType.S2C_LOAD_PLAYER_HEROINFO_RETURN:
                ProtoWriter.WriteInt32(181, b);
                return;
            case MsgType.C2S_SEND_FRIEND_GIFT:
                ProtoWriter.WriteInt32(182, b);
                return;
            case MsgType.S2C_SEND_FRIEND_GIFT_RETURN:
                ProtoWriter.WriteInt32(183, b);
                return;
            case MsgType.C2S_ACCEPT_FRIEND_GIFT:
                ProtoWriter.WriteInt32(184, b);
                return;
            case MsgType.S2C_ACCEPT_FRIEND_GIFT_RETURN:
                ProtoWriter.WriteInt32(185, b);
                return;
            case MsgType.S2C_LOAD_FRIEND_GIFT_COUNT_RETURN:
                ProtoWriter.WriteInt32(186, b);
                return;
            case MsgType.S2C_LOAD_FRIEND_GIFT_RETURN:
                ProtoWriter.WriteInt32(187, b);
                return;
            case MsgType.C2S_QUERY_LEADER_BOARD:
                // After 187 the table jumps to 201–204 and then to 301, so no member has a code in
                // 188–200 or 205–300.
                ProtoWriter.WriteInt32(201, b);
                return;
            case MsgType.S2C_QUERY_LEADER_BOARD_RTN:
                ProtoWriter.WriteInt32(202, b);
                return;
            case MsgType.C2S_APPLY_POWER_PRESENT:
                ProtoWriter.WriteInt32(203, b);
                return;
            case MsgType.S2C_APPLY_POWER_PRESENT_RTN:
                ProtoWriter.WriteInt32(204, b);
                return;
            case MsgType.C2S_SELL_CARD:
                // Codes 301 through 318 form one unbroken run of eighteen codes, all two-byte
                // varints.
                ProtoWriter.WriteInt32(301, b);
                return;
            case MsgType.S2C_SELL_CARD_RTN:
                ProtoWriter.WriteInt32(302, b);
                return;
            case MsgType.C2S_MULTI_GAMBLE:
                ProtoWriter.WriteInt32(303, b);
                return;
            case MsgType.S2C_MULTI_GAMBLE_RTN:
                ProtoWriter.WriteInt32(304, b);
                return;
            case MsgType.C2S_GM_CMD:
                ProtoWriter.WriteInt32(305, b);
                return;
            case MsgType.C2S_CHOOSE_ICON:
                ProtoWriter.WriteInt32(306, b);
                return;
            case MsgType.S2C_MODIFY_ICON_RTN:
                ProtoWriter.WriteInt32(307, b);
                return;
            case MsgType.S2C_UPDATE_VIP:
                ProtoWriter.WriteInt32(308, b);
                return;
            case MsgType.S2C_BROADCAST_BULLETIN:
                ProtoWriter.WriteInt32(309, b);
                return;
            case MsgType.S2C_BROADCAST_QUICKMSG:
                ProtoWriter.WriteInt32(310, b);
                return;
            case MsgType.C2S_GET_VIP_DALIY_REWARD:
                ProtoWriter.WriteInt32(311, b);
                return;
            case MsgType.S2C_GET_VIP_DAILY_REWARD_RETURN:
                ProtoWriter.WriteInt32(312, b);
                return;
            case MsgType.C2S_PAY:
                ProtoWriter.WriteInt32(313, b);
                return;
            case MsgType.S2C_SYNC_SERVERTIME:
                ProtoWriter.WriteInt32(314, b);
                return;
            case MsgType.C2S_EXCHANGE_MONEY:
                ProtoWriter.WriteInt32(315, b);
                return;
            case MsgType.S2C_EXCHANGE_MONEY_RTN:
                ProtoWriter.WriteInt32(316, b);
                return;
            case MsgType.C2S_STUDY:
                ProtoWriter.WriteInt32(317, b);
                return;
            case MsgType.S2C_STUDY_RETURN:
                ProtoWriter.WriteInt32(318, b);
                return;
            case MsgType.S2C_TERRITORYWAR_CITYINFO:
                // 330–334 hold the S2C territory-war members and 340–344 the C2S ones. 319–329 and
                // 335–339 are unused.
                ProtoWriter.WriteInt32(330, b);
                return;
            case MsgType.S2C_TERRITORYWAR_ABANDON_RETURN:
                ProtoWriter.WriteInt32(331, b);
                return;
            case MsgType.S2C_TERRITORYWAR_HARVEST_RETURN:
                ProtoWriter.WriteInt32(332, b);
                return;
            case MsgType.S2C_TERRITORYWAR_ATTACK_CITY_RETURN:
                ProtoWriter.WriteInt32(333, b);
                return;
            case MsgType.S2C_TERRITORYWAR_ERRORCODE:
                ProtoWriter.WriteInt32(334, b);
                return;
            case MsgType.C2S_TERRITORYWAR_CHALLENGE:
                ProtoWriter.WriteInt32(340, b);
                return;
            case MsgType.C2S_TERRITORYWAR_BUILDINGOP:
                ProtoWriter.WriteInt32(341, b);
                return;
            case MsgType.C2S_TERRITORYWAR_ABANDON:
                ProtoWriter.WriteInt32(342, b);
                return;
            case MsgType.C2S_TERRITORYWAR_GETDATA:
                ProtoWriter.WriteInt32(343, b);
                return;
            case MsgType.C2S_TERRITORYWAR_QUERYPOWER:
                ProtoWriter.WriteInt32(344, b);
                return;
            case MsgType.PLAYER_MSG_END:
                // PLAYER_MSG_END is written as 10000, a large jump from 344. 10000 is 0x2710: its
                // low seven bits are 16, sent with the continuation bit as 0x90, and the remaining
                // 78 follows as 0x4E. The field therefore takes three bytes in total: 0x08 0x90
                // 0x4E.
                ProtoWriter.WriteInt32(10000, b);
                return;
            case MsgType.C2S_LOGIN:
                // Codes 10001 to 10008 follow 10000 with no gaps. All of them encode as two-byte
                // varints, since they are below 16384.
                ProtoWriter.WriteInt32(10001, b);
                return;
            case MsgType.S2C_LOGIN_RETURN:
                ProtoWriter.WriteInt32(10002, b);
                return;
            case MsgType.C2S_CREATE_PLAYER:
                ProtoWriter.WriteInt32(10003, b);
                return;
            case MsgType.S2C_CREATE_PLAYER_RETURN:
                ProtoWriter.WriteInt32(10004, b);
                return;
            case MsgType.C2S_DELETE_PLAYER:
                ProtoWriter.WriteInt32(10005, b);
                return;
            case MsgType.C2S_RESUME:
                ProtoWriter.WriteInt32(10006, b);
                return;
            case MsgType.C2S_EXIT:
                ProtoWriter.WriteInt32(10007, b);
                return;
            case MsgType.S2C_RELOGIN_RETURN:
                // S2C_RELOGIN_RETURN at 10008 is the highest code in the table, and no member has
                // any code above it.
                ProtoWriter.WriteInt32(10008, b);
                return;
        }
        // Reached only when the value matches none of the cases above, for example an integer cast
        // to MsgType that is not one of the listed members. protobuf-net raises an exception here
        // instead of writing any code. By this point the field header from the start of the method
        // is already in the writer.
        ProtoWriter.ThrowEnumException(b, a);
    }
}
