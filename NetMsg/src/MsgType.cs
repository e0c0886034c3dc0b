/*
 * Numbers each message type as one protobuf-net enum, so what goes on the wire is the integer in a
 * member's Value, and the reader maps that integer back to the same member. Each attribute's Value
 * equals its C# constant, each Name repeats the identifier, and no two members share a number.
 * Values sit in blocks of related names with unused numbers between blocks. Below 10000 are the
 * blocks up to C2S_TERRITORYWAR_QUERYPOWER, then PLAYER_MSG_END at 10000, then eight members from
 * 10001 to 10008. Every program that exchanges these values must be built from identical
 * numbering, or a received number resolves to a different member or to none.
 */
namespace NetMsg
{
	
	/// <summary>
	/// msg type enumeration
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MsgType")]
	public enum MsgType
	{
			
		/// <summary>
		/// Zero is default(MsgType), so an unassigned MsgType field, or a zero read back, comes out
		/// as INVALID_TYPE. No other member uses 0, so a real message type can never be mistaken
		/// for an unset one; keep this member at 0.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"INVALID_TYPE", Value=0)]
		INVALID_TYPE = 0,
			
		/// <summary>
		/// Protobuf writes an enum as its integer, so only the number matters on the wire. Renaming
		/// S2C_LOAD_PLAYER changes source and schema names but not the bytes sent. Changing its 1
		/// to another number makes any peer still using 1 read a different member, or none.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_PLAYER", Value=1)]
		S2C_LOAD_PLAYER = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SYNC_PLAYER", Value=2)]
		S2C_SYNC_PLAYER = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LEVEL_UP_REWARD", Value=3)]
		S2C_LEVEL_UP_REWARD = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_SET_GUIDE", Value=4)]
		C2S_SET_GUIDE = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SYNC_SERVER_RESET", Value=5)]
		S2C_SYNC_SERVER_RESET = 5,
			
		/// <summary>
		/// There are gaps, such as 9, 27-30 and 32-49, and the numbers in those gaps are not used
		/// by any member here.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_HEART_BEAT", Value=6)]
		C2S_HEART_BEAT = 6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_TIME_OUT", Value=7)]
		S2C_TIME_OUT = 7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_GAME_RETURN", Value=8)]
		S2C_LOAD_GAME_RETURN = 8,
			
		/// <summary>
		/// A number in a gap still converts: (MsgType)9 compiles and runs, gives a value with no
		/// name, makes Enum.IsDefined(typeof(MsgType), 9) return false, and turns ToString into
		/// "9". Check any value taken from outside before switching on it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_CARD", Value=10)]
		S2C_LOAD_CARD = 10,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_ADD_CARD", Value=11)]
		S2C_ADD_CARD = 11,
			
		/// <summary>
		/// Add a member only at an unused number. Reusing one, for example a second member at 12,
		/// compiles, but the two names then become the same value, and ToString on 12 could return
		/// either name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_DELETE_CARD", Value=12)]
		S2C_DELETE_CARD = 12,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_UPGRADE_CARD", Value=13)]
		C2S_UPGRADE_CARD = 13,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_UPGRADE_CARD_RETURN", Value=14)]
		S2C_UPGRADE_CARD_RETURN = 14,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_GAMBLE_CARD", Value=15)]
		C2S_GAMBLE_CARD = 15,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_GAMBLE_CARD_RETURN", Value=16)]
		S2C_GAMBLE_CARD_RETURN = 16,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_PUT_CARD", Value=17)]
		C2S_PUT_CARD = 17,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_PUT_CARD_RETURN", Value=18)]
		S2C_PUT_CARD_RETURN = 18,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_GAMBLEAGAIN_RETURN", Value=19)]
		S2C_GAMBLEAGAIN_RETURN = 19,
			
		/// <summary>
		/// Members 20 to 26 extend the unbroken run that starts at 10. That makes 10 to 26
		/// seventeen consecutive values, so there is no free number inside it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SYNC_QUEST", Value=20)]
		S2C_SYNC_QUEST = 20,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_APPLY_QUEST", Value=21)]
		C2S_APPLY_QUEST = 21,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_APPLY_QUEST_RETURN", Value=22)]
		S2C_APPLY_QUEST_RETURN = 22,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_END_QUEST", Value=23)]
		C2S_END_QUEST = 23,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_BASE_QUEST_REWARD", Value=24)]
		S2C_BASE_QUEST_REWARD = 24,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_CURRENT_QUEST", Value=25)]
		S2C_LOAD_CURRENT_QUEST = 25,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_SWEEP_QUEST", Value=26)]
		C2S_SWEEP_QUEST = 26,
			
		/// <summary>
		/// 31 is the only member between 26 and 50, which leaves it alone between two unused
		/// ranges.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SYNC_DAILY_ACTIVITIES", Value=31)]
		S2C_SYNC_DAILY_ACTIVITIES = 31,
			
		/// <summary>
		/// Values 50 to 54 hold the BUILDING and PRODUCT members. 55 to 59 are unused, and the next
		/// member starts at 60.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_BUILDING", Value=50)]
		S2C_LOAD_BUILDING = 50,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SYNC_PRODUCT", Value=51)]
		S2C_SYNC_PRODUCT = 51,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_UPGRADE_BUILDING", Value=52)]
		C2S_UPGRADE_BUILDING = 52,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_UPGRADE_BUILDING_RETURN", Value=53)]
		S2C_UPGRADE_BUILDING_RETURN = 53,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_GAIN_PRODUCT", Value=54)]
		C2S_GAIN_PRODUCT = 54,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_PET", Value=60)]
		S2C_LOAD_PET = 60,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_FEED_PET", Value=61)]
		C2S_FEED_PET = 61,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_FEED_PET_RETURN", Value=62)]
		S2C_FEED_PET_RETURN = 62,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_PLAY_WITH_PET", Value=63)]
		C2S_PLAY_WITH_PET = 63,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_PLAY_WITH_PET_RETURN", Value=64)]
		S2C_PLAY_WITH_PET_RETURN = 64,
			
		/// <summary>
		/// Source order differs from numeric order here: S2C_PET_TREASURE is 67 but is declared
		/// before C2S_PET_HUNT at 65 and S2C_PET_HUNT_RETURN at 66. Every member has an explicit
		/// value, so this order changes nothing on the wire, and Enum.GetValues still returns 64,
		/// 65, 66, 67 in ascending order.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_PET_TREASURE", Value=67)]
		S2C_PET_TREASURE = 67,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_PET_HUNT", Value=65)]
		C2S_PET_HUNT = 65,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_PET_HUNT_RETURN", Value=66)]
		S2C_PET_HUNT_RETURN = 66,
			
		/// <summary>
		/// 68 and 69 are unused. The GOLD_TREE members take 70 to 72, and 73 and 74 stay unused
		/// before the FORM members at 75.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SYNC_GOLD_TREE", Value=70)]
		S2C_SYNC_GOLD_TREE = 70,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_SHAKE_GOLD_TREE", Value=71)]
		C2S_SHAKE_GOLD_TREE = 71,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SHAKE_GOLD_TREE_RETURN", Value=72)]
		S2C_SHAKE_GOLD_TREE_RETURN = 72,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_FORM", Value=75)]
		S2C_LOAD_FORM = 75,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_UPGRADE_FORM", Value=76)]
		C2S_UPGRADE_FORM = 76,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_UPGRADE_FORM_RETURN", Value=77)]
		S2C_UPGRADE_FORM_RETURN = 77,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_ENABLE_FORM", Value=78)]
		C2S_ENABLE_FORM = 78,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_ENABLE_FORM_RETURN", Value=79)]
		S2C_ENABLE_FORM_RETURN = 79,
			
		/// <summary>
		/// 80 to 93 is an unbroken run of fourteen numbers that directly follows FORM's 75 to 79,
		/// so 75 through 93 has no free value. A member added near here would need something from
		/// 94 to 100, all of which are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_DEFENCE", Value=80)]
		S2C_LOAD_DEFENCE = 80,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_UPGRADE_DEFENCE", Value=81)]
		C2S_UPGRADE_DEFENCE = 81,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_UPGRADE_DEFENCE_RETURN", Value=82)]
		S2C_UPGRADE_DEFENCE_RETURN = 82,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_PUT_DEFENCE", Value=83)]
		C2S_PUT_DEFENCE = 83,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_PUT_DEFENCE_RETURN", Value=84)]
		S2C_PUT_DEFENCE_RETURN = 84,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_SEARCH_CITY", Value=85)]
		C2S_SEARCH_CITY = 85,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SEARCH_CITY_RETURN", Value=86)]
		S2C_SEARCH_CITY_RETURN = 86,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_PREVIEW_CITY", Value=87)]
		C2S_PREVIEW_CITY = 87,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_PREVIEW_CITY_RETURN", Value=88)]
		S2C_PREVIEW_CITY_RETURN = 88,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_APPLY_ATTACK", Value=89)]
		C2S_APPLY_ATTACK = 89,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_APPLY_ATTACK_RETURN", Value=90)]
		S2C_APPLY_ATTACK_RETURN = 90,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_ATTACK_RESULT", Value=91)]
		C2S_ATTACK_RESULT = 91,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_ATTACK_RESULT_RETURN", Value=92)]
		S2C_ATTACK_RESULT_RETURN = 92,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_DEFENCE_RECORD", Value=93)]
		S2C_DEFENCE_RECORD = 93,
			
		/// <summary>
		/// The BOSS_CLG members take 101 to 107, and 108 to 110 are unused before 111.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_BOSS_CLG_QUERY", Value=101)]
		C2S_BOSS_CLG_QUERY = 101,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_BOSS_CLG_REFRESH", Value=102)]
		C2S_BOSS_CLG_REFRESH = 102,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_BOSS_CLG_SYNC", Value=103)]
		S2C_BOSS_CLG_SYNC = 103,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_BOSS_CLG_APPLY", Value=104)]
		C2S_BOSS_CLG_APPLY = 104,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_BOSS_CLG_RESULT", Value=105)]
		S2C_BOSS_CLG_RESULT = 105,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_BOSS_CLG_ENTER", Value=106)]
		C2S_BOSS_CLG_ENTER = 106,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_BOSS_CLG_ENTER_RTN", Value=107)]
		S2C_BOSS_CLG_ENTER_RTN = 107,
			
		/// <summary>
		/// The PVP_SINGLE members take 111 to 114, and 115 to 119 are unused before the MAIL
		/// members at 120.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_PVP_SINGLE_QUERY_ENEMY", Value=111)]
		C2S_PVP_SINGLE_QUERY_ENEMY = 111,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_PVP_SINGLE_FIGHT", Value=112)]
		C2S_PVP_SINGLE_FIGHT = 112,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_PVP_SINGLE_SYNC_ENEMY", Value=113)]
		S2C_PVP_SINGLE_SYNC_ENEMY = 113,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_PVP_SINGLE_SYNC_RESULT", Value=114)]
		S2C_PVP_SINGLE_SYNC_RESULT = 114,
			
		/// <summary>
		/// MAIL uses 120 to 124, and 125 to 130 are unused before 131.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_MAIL_SYNC_TO_CLIENT", Value=120)]
		S2C_MAIL_SYNC_TO_CLIENT = 120,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_MAIL_FETCH", Value=121)]
		C2S_MAIL_FETCH = 121,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_MAIL_FETCH_RETURN", Value=122)]
		S2C_MAIL_FETCH_RETURN = 122,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_MAIL_DELETE", Value=123)]
		C2S_MAIL_DELETE = 123,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_MAIL_DELETE_RETURN", Value=124)]
		S2C_MAIL_DELETE_RETURN = 124,
			
		/// <summary>
		/// 131 to 138 is unbroken. The two LOAD members at 137 and 138 close it, and 139 to 149 are
		/// unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_APPLY_LEVEL_PRESENT", Value=131)]
		C2S_APPLY_LEVEL_PRESENT = 131,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_APPLY_LEVEL_PRESENT_RTN", Value=132)]
		S2C_APPLY_LEVEL_PRESENT_RTN = 132,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_APPLY_LOGIN_PRESENT", Value=133)]
		C2S_APPLY_LOGIN_PRESENT = 133,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_APPLY_LOGIN_PRESENT_RTN", Value=134)]
		S2C_APPLY_LOGIN_PRESENT_RTN = 134,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_APPLY_CONSUME_GAMBLE", Value=135)]
		C2S_APPLY_CONSUME_GAMBLE = 135,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_APPLY_CONSUME_GAMBLE_RTN", Value=136)]
		S2C_APPLY_CONSUME_GAMBLE_RTN = 136,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_EXTRA_INFO", Value=137)]
		S2C_LOAD_EXTRA_INFO = 137,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_PLAYER_STATISTIC", Value=138)]
		S2C_LOAD_PLAYER_STATISTIC = 138,
			
		/// <summary>
		/// The SHOP members use 150 to 153, and 154 to 159 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_BUY_SHOP_ITEM", Value=150)]
		C2S_BUY_SHOP_ITEM = 150,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SYNC_SHOP_BEGIN", Value=151)]
		S2C_SYNC_SHOP_BEGIN = 151,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SYNC_SHOP_DATA", Value=152)]
		S2C_SYNC_SHOP_DATA = 152,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_BUY_SHOP_ITEM_RETURN", Value=153)]
		S2C_BUY_SHOP_ITEM_RETURN = 153,
			
		/// <summary>
		/// 160 to 171 is an unbroken run of twelve FRIEND members. 172 to 174 are unused, and the
		/// run resumes at 175.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_ADD_FRIEND", Value=160)]
		C2S_ADD_FRIEND = 160,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_ADD_FRIEND_RETURN", Value=161)]
		S2C_ADD_FRIEND_RETURN = 161,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_ADD_FRIEND_NOTIFY", Value=162)]
		S2C_ADD_FRIEND_NOTIFY = 162,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_ACCEPT_ADD_FRIEND", Value=163)]
		C2S_ACCEPT_ADD_FRIEND = 163,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_IGNORE_ADD_FRIEND", Value=164)]
		C2S_IGNORE_ADD_FRIEND = 164,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_ACCEPT_ADD_FRIEND_RETURN", Value=165)]
		S2C_ACCEPT_ADD_FRIEND_RETURN = 165,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_ACCEPT_ADD_FRIEND_NOTIFY", Value=166)]
		S2C_ACCEPT_ADD_FRIEND_NOTIFY = 166,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_LOAD_FRIEND", Value=167)]
		C2S_LOAD_FRIEND = 167,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_FRIEND_RETURN", Value=168)]
		S2C_LOAD_FRIEND_RETURN = 168,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_DELETE_FRIEND", Value=169)]
		C2S_DELETE_FRIEND = 169,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_DELETE_FRIEND_RETURN", Value=170)]
		S2C_DELETE_FRIEND_RETURN = 170,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_BE_DELETE_FRIEND_NOTIFY", Value=171)]
		S2C_BE_DELETE_FRIEND_NOTIFY = 171,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_RANDOM_FIND_FRIEND", Value=175)]
		C2S_RANDOM_FIND_FRIEND = 175,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_NAME_FIND_FRIEND", Value=176)]
		C2S_NAME_FIND_FRIEND = 176,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_FIND_FRIEND_RETURN", Value=177)]
		S2C_FIND_FRIEND_RETURN = 177,
			
		/// <summary>
		/// 178 and 179 are unused. 180 to 187 is unbroken, and 188 to 200 are unused after it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_LOAD_PLAYER_HEROINFO", Value=180)]
		C2S_LOAD_PLAYER_HEROINFO = 180,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_PLAYER_HEROINFO_RETURN", Value=181)]
		S2C_LOAD_PLAYER_HEROINFO_RETURN = 181,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_SEND_FRIEND_GIFT", Value=182)]
		C2S_SEND_FRIEND_GIFT = 182,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SEND_FRIEND_GIFT_RETURN", Value=183)]
		S2C_SEND_FRIEND_GIFT_RETURN = 183,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_ACCEPT_FRIEND_GIFT", Value=184)]
		C2S_ACCEPT_FRIEND_GIFT = 184,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_ACCEPT_FRIEND_GIFT_RETURN", Value=185)]
		S2C_ACCEPT_FRIEND_GIFT_RETURN = 185,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_FRIEND_GIFT_COUNT_RETURN", Value=186)]
		S2C_LOAD_FRIEND_GIFT_COUNT_RETURN = 186,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOAD_FRIEND_GIFT_RETURN", Value=187)]
		S2C_LOAD_FRIEND_GIFT_RETURN = 187,
			
		/// <summary>
		/// 201 to 204 is the only block between 200 and 300.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_QUERY_LEADER_BOARD", Value=201)]
		C2S_QUERY_LEADER_BOARD = 201,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_QUERY_LEADER_BOARD_RTN", Value=202)]
		S2C_QUERY_LEADER_BOARD_RTN = 202,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_APPLY_POWER_PRESENT", Value=203)]
		C2S_APPLY_POWER_PRESENT = 203,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_APPLY_POWER_PRESENT_RTN", Value=204)]
		S2C_APPLY_POWER_PRESENT_RTN = 204,
			
		/// <summary>
		/// The jump from 204 to 301 leaves 205 to 300 unused. This is the widest gap below 10000
		/// apart from 345 to 9999.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_SELL_CARD", Value=301)]
		C2S_SELL_CARD = 301,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SELL_CARD_RTN", Value=302)]
		S2C_SELL_CARD_RTN = 302,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_MULTI_GAMBLE", Value=303)]
		C2S_MULTI_GAMBLE = 303,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_MULTI_GAMBLE_RTN", Value=304)]
		S2C_MULTI_GAMBLE_RTN = 304,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_GM_CMD", Value=305)]
		C2S_GM_CMD = 305,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_CHOOSE_ICON", Value=306)]
		C2S_CHOOSE_ICON = 306,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_MODIFY_ICON_RTN", Value=307)]
		S2C_MODIFY_ICON_RTN = 307,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_UPDATE_VIP", Value=308)]
		S2C_UPDATE_VIP = 308,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_BROADCAST_BULLETIN", Value=309)]
		S2C_BROADCAST_BULLETIN = 309,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_BROADCAST_QUICKMSG", Value=310)]
		S2C_BROADCAST_QUICKMSG = 310,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_GET_VIP_DALIY_REWARD", Value=311)]
		C2S_GET_VIP_DALIY_REWARD = 311,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_GET_VIP_DAILY_REWARD_RETURN", Value=312)]
		S2C_GET_VIP_DAILY_REWARD_RETURN = 312,
			
		/// <summary>
		/// 301 to 318 is unbroken, eighteen consecutive values, the longest run in the enum.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_PAY", Value=313)]
		C2S_PAY = 313,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_SYNC_SERVERTIME", Value=314)]
		S2C_SYNC_SERVERTIME = 314,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_EXCHANGE_MONEY", Value=315)]
		C2S_EXCHANGE_MONEY = 315,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_EXCHANGE_MONEY_RTN", Value=316)]
		S2C_EXCHANGE_MONEY_RTN = 316,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_STUDY", Value=317)]
		C2S_STUDY = 317,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_STUDY_RETURN", Value=318)]
		S2C_STUDY_RETURN = 318,
			
		/// <summary>
		/// 319 to 329 are unused. The TERRITORYWAR members split into 330 to 334 and 340 to 344,
		/// with 335 to 339 unused between them.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_TERRITORYWAR_CITYINFO", Value=330)]
		S2C_TERRITORYWAR_CITYINFO = 330,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_TERRITORYWAR_ABANDON_RETURN", Value=331)]
		S2C_TERRITORYWAR_ABANDON_RETURN = 331,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_TERRITORYWAR_HARVEST_RETURN", Value=332)]
		S2C_TERRITORYWAR_HARVEST_RETURN = 332,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_TERRITORYWAR_ATTACK_CITY_RETURN", Value=333)]
		S2C_TERRITORYWAR_ATTACK_CITY_RETURN = 333,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_TERRITORYWAR_ERRORCODE", Value=334)]
		S2C_TERRITORYWAR_ERRORCODE = 334,
			
		/// <summary>
		/// C2S_TERRITORYWAR_QUERYPOWER at 344 is the highest value below PLAYER_MSG_END, so 345 to
		/// 9999 are all free.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_TERRITORYWAR_CHALLENGE", Value=340)]
		C2S_TERRITORYWAR_CHALLENGE = 340,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_TERRITORYWAR_BUILDINGOP", Value=341)]
		C2S_TERRITORYWAR_BUILDINGOP = 341,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_TERRITORYWAR_ABANDON", Value=342)]
		C2S_TERRITORYWAR_ABANDON = 342,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_TERRITORYWAR_GETDATA", Value=343)]
		C2S_TERRITORYWAR_GETDATA = 343,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_TERRITORYWAR_QUERYPOWER", Value=344)]
		C2S_TERRITORYWAR_QUERYPOWER = 344,
			
		/// <summary>
		/// Every member declared above has a value below 10000, and every member declared below has
		/// a value from 10001 to 10008. A single comparison against PLAYER_MSG_END therefore
		/// separates the two groups: 344 tests below it and 10001 above it. A new member must be
		/// placed on the correct side, or that comparison will put it in the other group.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PLAYER_MSG_END", Value=10000)]
		PLAYER_MSG_END = 10000,
			
		/// <summary>
		/// The members from 10001 to 10008 are consecutive with no gaps, eight in all.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_LOGIN", Value=10001)]
		C2S_LOGIN = 10001,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_LOGIN_RETURN", Value=10002)]
		S2C_LOGIN_RETURN = 10002,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_CREATE_PLAYER", Value=10003)]
		C2S_CREATE_PLAYER = 10003,
			
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_CREATE_PLAYER_RETURN", Value=10004)]
		S2C_CREATE_PLAYER_RETURN = 10004,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_DELETE_PLAYER", Value=10005)]
		C2S_DELETE_PLAYER = 10005,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_RESUME", Value=10006)]
		C2S_RESUME = 10006,
			
		[global::ProtoBuf.ProtoEnum(Name=@"C2S_EXIT", Value=10007)]
		C2S_EXIT = 10007,
			
		/// <summary>
		/// S2C_RELOGIN_RETURN at 10008 is the highest value in the enum and ends the member list
		/// without a trailing comma. Adding a member after it requires that comma, and the new
		/// member needs its own ProtoEnum attribute with a Value equal to its constant.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"S2C_RELOGIN_RETURN", Value=10008)]
		S2C_RELOGIN_RETURN = 10008
	}
	
}
