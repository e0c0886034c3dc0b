/*
 * Decodes and encodes protobuf wire data for the SGSerializer type model: it maps message-type
 * codes to the MsgType enum, and it holds a Write/Read pair for Reward and for four reply or
 * notify payloads. Each Write first rejects any subclass of its exact type. It then writes fields
 * in rising field-number order as varint integers or length-prefixed strings, and ends by
 * re-emitting stored extension data. Each Read loops over field headers until the reader reports
 * no more, creating the object on the first field or filling a caller-supplied one in place.
 * Unknown fields are kept as extension data, and an empty message still yields a new object. A
 * type's Write and Read must agree on every field number and wire type, or values land in the
 * wrong members.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class SGSerializer : TypeModel
{
	/// <summary>
	/// Turns one wire integer into a MsgType and returns it; the incoming value is replaced by
	/// whichever case matches, so its starting content only matters if no case matches.
	/// </summary>
	private static global::NetMsg.MsgType Read(global::NetMsg.MsgType value, global::ProtoBuf.ProtoReader source)
	{
		// The code is read as a varint int32, so negative numbers can arrive too and fall to the
		// final default. For example, 185 misses the first switch and the 70–72 group, then
		// matches in the third switch as S2C_ACCEPT_FRIEND_GIFT_RETURN.
		int num = source.ReadInt32();
		// Codes are sparse (9, 27 and others are absent). Any code with no case here ends in
		// ThrowEnumException rather than an unnamed enum value, so a new message type must be
		// added here before it can be received.
		switch (num)
		{
		case 0:
			// Zero is also the default value of an int on the wire side, so an unset type field
			// decodes to INVALID_TYPE rather than failing.
			value = global::NetMsg.MsgType.INVALID_TYPE;
			break;
		case 1:
			value = global::NetMsg.MsgType.S2C_LOAD_PLAYER;
			break;
		case 2:
			value = global::NetMsg.MsgType.S2C_SYNC_PLAYER;
			break;
		case 3:
			value = global::NetMsg.MsgType.S2C_LEVEL_UP_REWARD;
			break;
		case 4:
			value = global::NetMsg.MsgType.C2S_SET_GUIDE;
			break;
		case 5:
			value = global::NetMsg.MsgType.S2C_SYNC_SERVER_RESET;
			break;
		case 6:
			value = global::NetMsg.MsgType.C2S_HEART_BEAT;
			break;
		case 7:
			value = global::NetMsg.MsgType.S2C_TIME_OUT;
			break;
		case 8:
			value = global::NetMsg.MsgType.S2C_LOAD_GAME_RETURN;
			break;
		case 10:
			value = global::NetMsg.MsgType.S2C_LOAD_CARD;
			break;
		case 11:
			value = global::NetMsg.MsgType.S2C_ADD_CARD;
			break;
		case 12:
			value = global::NetMsg.MsgType.S2C_DELETE_CARD;
			break;
		case 13:
			value = global::NetMsg.MsgType.C2S_UPGRADE_CARD;
			break;
		case 14:
			value = global::NetMsg.MsgType.S2C_UPGRADE_CARD_RETURN;
			break;
		case 15:
			value = global::NetMsg.MsgType.C2S_GAMBLE_CARD;
			break;
		case 16:
			value = global::NetMsg.MsgType.S2C_GAMBLE_CARD_RETURN;
			break;
		case 17:
			value = global::NetMsg.MsgType.C2S_PUT_CARD;
			break;
		case 18:
			value = global::NetMsg.MsgType.S2C_PUT_CARD_RETURN;
			break;
		case 19:
			value = global::NetMsg.MsgType.S2C_GAMBLEAGAIN_RETURN;
			break;
		case 20:
			value = global::NetMsg.MsgType.S2C_SYNC_QUEST;
			break;
		case 21:
			value = global::NetMsg.MsgType.C2S_APPLY_QUEST;
			break;
		case 22:
			value = global::NetMsg.MsgType.S2C_APPLY_QUEST_RETURN;
			break;
		case 23:
			value = global::NetMsg.MsgType.C2S_END_QUEST;
			break;
		case 24:
			value = global::NetMsg.MsgType.S2C_BASE_QUEST_REWARD;
			break;
		case 25:
			value = global::NetMsg.MsgType.S2C_LOAD_CURRENT_QUEST;
			break;
		case 26:
			value = global::NetMsg.MsgType.C2S_SWEEP_QUEST;
			break;
		case 31:
			value = global::NetMsg.MsgType.S2C_SYNC_DAILY_ACTIVITIES;
			break;
		case 50:
			value = global::NetMsg.MsgType.S2C_LOAD_BUILDING;
			break;
		case 51:
			value = global::NetMsg.MsgType.S2C_SYNC_PRODUCT;
			break;
		case 52:
			value = global::NetMsg.MsgType.C2S_UPGRADE_BUILDING;
			break;
		case 53:
			value = global::NetMsg.MsgType.S2C_UPGRADE_BUILDING_RETURN;
			break;
		case 54:
			value = global::NetMsg.MsgType.C2S_GAIN_PRODUCT;
			break;
		case 60:
			value = global::NetMsg.MsgType.S2C_LOAD_PET;
			break;
		case 61:
			value = global::NetMsg.MsgType.C2S_FEED_PET;
			break;
		case 62:
			value = global::NetMsg.MsgType.S2C_FEED_PET_RETURN;
			break;
		case 63:
			value = global::NetMsg.MsgType.C2S_PLAY_WITH_PET;
			break;
		case 64:
			value = global::NetMsg.MsgType.S2C_PLAY_WITH_PET_RETURN;
			break;
		case 65:
			value = global::NetMsg.MsgType.C2S_PET_HUNT;
			break;
		case 66:
			value = global::NetMsg.MsgType.S2C_PET_HUNT_RETURN;
			break;
		case 67:
			value = global::NetMsg.MsgType.S2C_PET_TREASURE;
			break;
		default:
			// The nested switches split the codes into groups: 0–67, then 70–72, then 75–344, then
			// 10000–10008. A code that misses one group falls into the next default, so 68, 69, 73
			// and 74 pass through every level to the throw.
			switch (num)
			{
			case 70:
				value = global::NetMsg.MsgType.S2C_SYNC_GOLD_TREE;
				break;
			case 71:
				value = global::NetMsg.MsgType.C2S_SHAKE_GOLD_TREE;
				break;
			case 72:
				value = global::NetMsg.MsgType.S2C_SHAKE_GOLD_TREE_RETURN;
				break;
			default:
				// This group covers 75 to 344 with gaps such as 94–100, 108–110, 115–119, 125–130
				// and 319–329; a code in a gap reaches the innermost default.
				switch (num)
				{
				case 75:
					value = global::NetMsg.MsgType.S2C_LOAD_FORM;
					break;
				case 76:
					value = global::NetMsg.MsgType.C2S_UPGRADE_FORM;
					break;
				case 77:
					value = global::NetMsg.MsgType.S2C_UPGRADE_FORM_RETURN;
					break;
				case 78:
					value = global::NetMsg.MsgType.C2S_ENABLE_FORM;
					break;
				case 79:
					value = global::NetMsg.MsgType.S2C_ENABLE_FORM_RETURN;
					break;
				case 80:
					value = global::NetMsg.MsgType.S2C_LOAD_DEFENCE;
					break;
				case 81:
					value = global::NetMsg.MsgType.C2S_UPGRADE_DEFENCE;
					break;
				case 82:
					value = global::NetMsg.MsgType.S2C_UPGRADE_DEFENCE_RETURN;
					break;
				case 83:
					value = global::NetMsg.MsgType.C2S_PUT_DEFENCE;
					break;
				case 84:
					value = global::NetMsg.MsgType.S2C_PUT_DEFENCE_RETURN;
					break;
				case 85:
					value = global::NetMsg.MsgType.C2S_SEARCH_CITY;
					break;
				case 86:
					value = global::NetMsg.MsgType.S2C_SEARCH_CITY_RETURN;
					break;
				case 87:
					value = global::NetMsg.MsgType.C2S_PREVIEW_CITY;
					break;
				case 88:
					value = global::NetMsg.MsgType.S2C_PREVIEW_CITY_RETURN;
					break;
				case 89:
					value = global::NetMsg.MsgType.C2S_APPLY_ATTACK;
					break;
				case 90:
					value = global::NetMsg.MsgType.S2C_APPLY_ATTACK_RETURN;
					break;
				case 91:
					value = global::NetMsg.MsgType.C2S_ATTACK_RESULT;
					break;
				case 92:
					value = global::NetMsg.MsgType.S2C_ATTACK_RESULT_RETURN;
					break;
				case 93:
					value = global::NetMsg.MsgType.S2C_DEFENCE_RECORD;
					break;
				case 101:
					value = global::NetMsg.MsgType.C2S_BOSS_CLG_QUERY;
					break;
				case 102:
					value = global::NetMsg.MsgType.C2S_BOSS_CLG_REFRESH;
					break;
				case 103:
					value = global::NetMsg.MsgType.S2C_BOSS_CLG_SYNC;
					break;
				case 104:
					value = global::NetMsg.MsgType.C2S_BOSS_CLG_APPLY;
					break;
				case 105:
					value = global::NetMsg.MsgType.S2C_BOSS_CLG_RESULT;
					break;
				case 106:
					value = global::NetMsg.MsgType.C2S_BOSS_CLG_ENTER;
					break;
				case 107:
					value = global::NetMsg.MsgType.S2C_BOSS_CLG_ENTER_RTN;
					break;
				case 111:
					value = global::NetMsg.MsgType.C2S_PVP_SINGLE_QUERY_ENEMY;
					break;
				case 112:
					value = global::NetMsg.MsgType.C2S_PVP_SINGLE_FIGHT;
					break;
				case 113:
					value = global::NetMsg.MsgType.S2C_PVP_SINGLE_SYNC_ENEMY;
					break;
				case 114:
					value = global::NetMsg.MsgType.S2C_PVP_SINGLE_SYNC_RESULT;
					break;
				case 120:
					value = global::NetMsg.MsgType.S2C_MAIL_SYNC_TO_CLIENT;
					break;
				case 121:
					value = global::NetMsg.MsgType.C2S_MAIL_FETCH;
					break;
				case 122:
					value = global::NetMsg.MsgType.S2C_MAIL_FETCH_RETURN;
					break;
				case 123:
					value = global::NetMsg.MsgType.C2S_MAIL_DELETE;
					break;
				case 124:
					value = global::NetMsg.MsgType.S2C_MAIL_DELETE_RETURN;
					break;
				case 131:
					value = global::NetMsg.MsgType.C2S_APPLY_LEVEL_PRESENT;
					break;
				case 132:
					value = global::NetMsg.MsgType.S2C_APPLY_LEVEL_PRESENT_RTN;
					break;
				case 133:
					value = global::NetMsg.MsgType.C2S_APPLY_LOGIN_PRESENT;
					break;
				case 134:
					value = global::NetMsg.MsgType.S2C_APPLY_LOGIN_PRESENT_RTN;
					break;
				case 135:
					value = global::NetMsg.MsgType.C2S_APPLY_CONSUME_GAMBLE;
					break;
				case 136:
					value = global::NetMsg.MsgType.S2C_APPLY_CONSUME_GAMBLE_RTN;
					break;
				case 137:
					value = global::NetMsg.MsgType.S2C_LOAD_EXTRA_INFO;
					break;
				case 138:
					value = global::NetMsg.MsgType.S2C_LOAD_PLAYER_STATISTIC;
					break;
				case 150:
					value = global::NetMsg.MsgType.C2S_BUY_SHOP_ITEM;
					break;
				case 151:
					value = global::NetMsg.MsgType.S2C_SYNC_SHOP_BEGIN;
					break;
				case 152:
					value = global::NetMsg.MsgType.S2C_SYNC_SHOP_DATA;
					break;
				case 153:
					value = global::NetMsg.MsgType.S2C_BUY_SHOP_ITEM_RETURN;
					break;
				case 160:
					value = global::NetMsg.MsgType.C2S_ADD_FRIEND;
					break;
				case 161:
					value = global::NetMsg.MsgType.S2C_ADD_FRIEND_RETURN;
					break;
				case 162:
					value = global::NetMsg.MsgType.S2C_ADD_FRIEND_NOTIFY;
					break;
				case 163:
					value = global::NetMsg.MsgType.C2S_ACCEPT_ADD_FRIEND;
					break;
				case 164:
					value = global::NetMsg.MsgType.C2S_IGNORE_ADD_FRIEND;
					break;
				case 165:
					value = global::NetMsg.MsgType.S2C_ACCEPT_ADD_FRIEND_RETURN;
					break;
				case 166:
					value = global::NetMsg.MsgType.S2C_ACCEPT_ADD_FRIEND_NOTIFY;
					break;
				case 167:
					value = global::NetMsg.MsgType.C2S_LOAD_FRIEND;
					break;
				case 168:
					value = global::NetMsg.MsgType.S2C_LOAD_FRIEND_RETURN;
					break;
				case 169:
					value = global::NetMsg.MsgType.C2S_DELETE_FRIEND;
					break;
				case 170:
					value = global::NetMsg.MsgType.S2C_DELETE_FRIEND_RETURN;
					break;
				case 171:
					value = global::NetMsg.MsgType.S2C_BE_DELETE_FRIEND_NOTIFY;
					break;
				case 175:
					value = global::NetMsg.MsgType.C2S_RANDOM_FIND_FRIEND;
					break;
				case 176:
					value = global::NetMsg.MsgType.C2S_NAME_FIND_FRIEND;
					break;
				case 177:
					value = global::NetMsg.MsgType.S2C_FIND_FRIEND_RETURN;
					break;
				case 180:
					value = global::NetMsg.MsgType.C2S_LOAD_PLAYER_HEROINFO;
					break;
				case 181:
					value = global::NetMsg.MsgType.S2C_LOAD_PLAYER_HEROINFO_RETURN;
					break;
				case 182:
					value = global::NetMsg.MsgType.C2S_SEND_FRIEND_GIFT;
					break;
				case 183:
					value = global::NetMsg.MsgType.S2C_SEND_FRIEND_GIFT_RETURN;
					break;
				case 184:
					value = global::NetMsg.MsgType.C2S_ACCEPT_FRIEND_GIFT;
					break;
				case 185:
					value = global::NetMsg.MsgType.S2C_ACCEPT_FRIEND_GIFT_RETURN;
					break;
				case 186:
					value = global::NetMsg.MsgType.S2C_LOAD_FRIEND_GIFT_COUNT_RETURN;
					break;
				case 187:
					value = global::NetMsg.MsgType.S2C_LOAD_FRIEND_GIFT_RETURN;
					break;
				case 201:
					value = global::NetMsg.MsgType.C2S_QUERY_LEADER_BOARD;
					break;
				case 202:
					value = global::NetMsg.MsgType.S2C_QUERY_LEADER_BOARD_RTN;
					break;
				case 203:
					value = global::NetMsg.MsgType.C2S_APPLY_POWER_PRESENT;
					break;
				case 204:
					value = global::NetMsg.MsgType.S2C_APPLY_POWER_PRESENT_RTN;
					break;
				case 301:
					value = global::NetMsg.MsgType.C2S_SELL_CARD;
					break;
				case 302:
					value = global::NetMsg.MsgType.S2C_SELL_CARD_RTN;
					break;
				case 303:
					value = global::NetMsg.MsgType.C2S_MULTI_GAMBLE;
					break;
				case 304:
					value = global::NetMsg.MsgType.S2C_MULTI_GAMBLE_RTN;
					break;
				case 305:
					value = global::NetMsg.MsgType.C2S_GM_CMD;
					break;
				case 306:
					value = global::NetMsg.MsgType.C2S_CHOOSE_ICON;
					break;
				case 307:
					value = global::NetMsg.MsgType.S2C_MODIFY_ICON_RTN;
					break;
				case 308:
					value = global::NetMsg.MsgType.S2C_UPDATE_VIP;
					break;
				case 309:
					value = global::NetMsg.MsgType.S2C_BROADCAST_BULLETIN;
					break;
				case 310:
					value = global::NetMsg.MsgType.S2C_BROADCAST_QUICKMSG;
					break;
				case 311:
					value = global::NetMsg.MsgType.C2S_GET_VIP_DALIY_REWARD;
					break;
				case 312:
					value = global::NetMsg.MsgType.S2C_GET_VIP_DAILY_REWARD_RETURN;
					break;
				case 313:
					value = global::NetMsg.MsgType.C2S_PAY;
					break;
				case 314:
					value = global::NetMsg.MsgType.S2C_SYNC_SERVERTIME;
					break;
				case 315:
					value = global::NetMsg.MsgType.C2S_EXCHANGE_MONEY;
					break;
				case 316:
					value = global::NetMsg.MsgType.S2C_EXCHANGE_MONEY_RTN;
					break;
				case 317:
					value = global::NetMsg.MsgType.C2S_STUDY;
					break;
				case 318:
					value = global::NetMsg.MsgType.S2C_STUDY_RETURN;
					break;
				case 330:
					value = global::NetMsg.MsgType.S2C_TERRITORYWAR_CITYINFO;
					break;
				case 331:
					value = global::NetMsg.MsgType.S2C_TERRITORYWAR_ABANDON_RETURN;
					break;
				case 332:
					value = global::NetMsg.MsgType.S2C_TERRITORYWAR_HARVEST_RETURN;
					break;
				case 333:
					value = global::NetMsg.MsgType.S2C_TERRITORYWAR_ATTACK_CITY_RETURN;
					break;
				case 334:
					value = global::NetMsg.MsgType.S2C_TERRITORYWAR_ERRORCODE;
					break;
				case 340:
					value = global::NetMsg.MsgType.C2S_TERRITORYWAR_CHALLENGE;
					break;
				case 341:
					value = global::NetMsg.MsgType.C2S_TERRITORYWAR_BUILDINGOP;
					break;
				case 342:
					value = global::NetMsg.MsgType.C2S_TERRITORYWAR_ABANDON;
					break;
				case 343:
					value = global::NetMsg.MsgType.C2S_TERRITORYWAR_GETDATA;
					break;
				case 344:
					value = global::NetMsg.MsgType.C2S_TERRITORYWAR_QUERYPOWER;
					break;
				default:
					switch (num)
					{
					// A separate block starting at 10000 holds login and session codes; 10000
					// itself maps to PLAYER_MSG_END, which lies between the game codes below and
					// these.
					case 10000:
						value = global::NetMsg.MsgType.PLAYER_MSG_END;
						break;
					case 10001:
						value = global::NetMsg.MsgType.C2S_LOGIN;
						break;
					case 10002:
						value = global::NetMsg.MsgType.S2C_LOGIN_RETURN;
						break;
					case 10003:
						value = global::NetMsg.MsgType.C2S_CREATE_PLAYER;
						break;
					case 10004:
						value = global::NetMsg.MsgType.S2C_CREATE_PLAYER_RETURN;
						break;
					case 10005:
						value = global::NetMsg.MsgType.C2S_DELETE_PLAYER;
						break;
					case 10006:
						value = global::NetMsg.MsgType.C2S_RESUME;
						break;
					case 10007:
						value = global::NetMsg.MsgType.C2S_EXIT;
						break;
					case 10008:
						value = global::NetMsg.MsgType.S2C_RELOGIN_RETURN;
						break;
					default:
						// Every code not matched at any level ends here; protobuf-net's
						// ThrowEnumException raises an error naming the enum type and the bad
						// number instead of producing an undefined enum value.
						source.ThrowEnumException(typeof(global::NetMsg.MsgType), num);
						break;
					}
					break;
				}
				break;
			}
			break;
		}
		// Reached only after a matched case has assigned value, which holds the enum for the code
		// read above.
		return value;
	}

	/// <summary>
	/// Serializes a Reward. kind and num are written every time, even when zero. grade and level
	/// use -1 as an "absent" marker and are left off the wire in that case.
	/// </summary>
	private static void Write(global::NetMsg.Reward instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only an exact Reward is accepted, because only Reward's own fields are known here; a
		// derived instance would lose its extra data, so it is rejected before any bytes are
		// written.
		if (instance.GetType() != typeof(global::NetMsg.Reward))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.Reward), instance.GetType());
		}
		global::System.Int32 num = instance.kind;
		// The header packs field number and wire type as (field << 3) | type, so field 1 as a
		// varint becomes tag byte 8. A kind of 3 is then sent as the two bytes 8, 3.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		global::System.Int32 num2 = instance.num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		global::System.Int32 value = instance.grade;
		// A grade of -1 writes nothing. On Read, field 3 is then absent and grade keeps whatever a
		// new Reward holds, or the caller's old value when merging into an existing object. A
		// grade of 5 goes out as tag 24 followed by 5.
		if (value != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
		}
		global::System.Int32 value2 = instance.level;
		if (value2 != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
		}
		// Re-emits fields that Read stored because it did not recognise them, so a decode and
		// encode round trip keeps data from senders with newer field numbers.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Builds or fills a Reward. If instance is null, the object is created lazily on the first
	/// field; otherwise fields are written into the given object and members absent from the wire
	/// keep their current values.
	/// </summary>
	private static global::NetMsg.Reward Read(global::NetMsg.Reward instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 or less at the end of this message's bytes, which ends the
		// loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// Every branch repeats this lazy creation, so the object appears the moment any
				// field, known or not, is seen. NoteObject registers it with the reader for
				// protobuf-net's object tracking.
				if (instance == null)
				{
					instance = new global::NetMsg.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// If field 1 appears more than once, each read overwrites the last, so the final
				// occurrence wins.
				instance.kind = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new global::NetMsg.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.num = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					instance = new global::NetMsg.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.grade = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					instance = new global::NetMsg.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.level = source.ReadInt32();
				break;
			// Any unrecognised field number, such as 7, is consumed and stored on the instance
			// through AppendExtensionData rather than dropped; the Write above sends it back out.
			default:
				if (instance == null)
				{
					instance = new global::NetMsg.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		// A message with zero fields and a null instance still returns a fresh Reward, so callers
		// never receive null from this method.
		if (instance == null)
		{
			instance = new global::NetMsg.Reward();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes the abandon-city reply. Its single field, CityID, is always written as field 1,
	/// even when it is zero.
	/// </summary>
	private static void Write(global::NetMsg.S2CAbandonCityReturnData instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::NetMsg.S2CAbandonCityReturnData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CAbandonCityReturnData), instance.GetType());
		}
		global::System.Int32 num = instance.CityID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::NetMsg.S2CAbandonCityReturnData Read(global::NetMsg.S2CAbandonCityReturnData instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// With only one known field, a plain if replaces the switch used elsewhere; every
			// other field number goes to extension data.
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAbandonCityReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.CityID = source.ReadInt32();
			}
			else
			{
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAbandonCityReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
		}
		// An empty message still produces a new object here, with CityID at its initial value.
		if (instance == null)
		{
			instance = new global::NetMsg.S2CAbandonCityReturnData();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes the accept-friend notification: the name goes in field 1, then three integers in
	/// fields 2–4. Only the name can be left out.
	/// </summary>
	private static void Write(global::NetMsg.S2CAcceptAddFriendNotifyData instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::NetMsg.S2CAcceptAddFriendNotifyData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CAcceptAddFriendNotifyData), instance.GetType());
		}
		global::System.String m_strName = instance.m_strName;
		// A null name is skipped entirely. The reader then leaves m_strName untouched, so null and
		// "not sent" look the same to the receiver.
		if (m_strName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(m_strName, dest);
		}
		global::System.Int32 num = instance.m_nDBID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		global::System.Int32 num2 = instance.m_nLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		global::System.Int32 num3 = instance.m_nIconID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes the notification, with the same lazy creation and extension-data handling as the
	/// other readers; fields absent from the message keep the object's existing values.
	/// </summary>
	private static global::NetMsg.S2CAcceptAddFriendNotifyData Read(global::NetMsg.S2CAcceptAddFriendNotifyData instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptAddFriendNotifyData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// The string is read into a local first and assigned only when not null, so a null
				// result from the reader cannot overwrite a name already present on a merged
				// instance.
				global::System.String @string = source.ReadString();
				if (@string != null)
				{
					instance.m_strName = @string;
				}
				break;
			}
			case 2:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptAddFriendNotifyData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.m_nDBID = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptAddFriendNotifyData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.m_nLevel = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptAddFriendNotifyData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.m_nIconID = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptAddFriendNotifyData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			instance = new global::NetMsg.S2CAcceptAddFriendNotifyData();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes the accept-friend reply. The layout differs from the notification: the error code
	/// is field 1, the name moves to field 2, then the id, level and icon follow in fields 3–5.
	/// Bytes of one type therefore cannot be decoded as the other.
	/// </summary>
	private static void Write(global::NetMsg.S2CAcceptAddFriendReturnData instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::NetMsg.S2CAcceptAddFriendReturnData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CAcceptAddFriendReturnData), instance.GetType());
		}
		global::System.Int32 m_nErrorCode = instance.m_nErrorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(m_nErrorCode, dest);
		global::System.String friendName = instance.friendName;
		// As with the notification, a null friendName omits field 2, and only the integers are
		// always present.
		if (friendName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(friendName, dest);
		}
		global::System.Int32 num = instance.dbid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		global::System.Int32 num2 = instance.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		global::System.Int32 num3 = instance.m_nIconID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes the accept-friend reply. The field numbers here must match the Write above: swapping
	/// 3 and 4, for example, would silently exchange dbid and level.
	/// </summary>
	private static global::NetMsg.S2CAcceptAddFriendReturnData Read(global::NetMsg.S2CAcceptAddFriendReturnData instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptAddFriendReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.m_nErrorCode = source.ReadInt32();
				break;
			case 2:
			{
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptAddFriendReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// The null check keeps an existing friendName when the reader yields null,
				// matching how the writer omits null names.
				global::System.String @string = source.ReadString();
				if (@string != null)
				{
					instance.friendName = @string;
				}
				break;
			}
			case 3:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptAddFriendReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.dbid = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptAddFriendReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.level = source.ReadInt32();
				break;
			case 5:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptAddFriendReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.m_nIconID = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptAddFriendReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			instance = new global::NetMsg.S2CAcceptAddFriendReturnData();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes the accept-gift reply as three always-present varints: errorcode, srcDBID and
	/// recvcount in fields 1–3. Zero values are still written.
	/// </summary>
	private static void Write(global::NetMsg.S2CAcceptFriendGiftReturnData instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::NetMsg.S2CAcceptFriendGiftReturnData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CAcceptFriendGiftReturnData), instance.GetType());
		}
		global::System.Int32 num = instance.errorcode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		global::System.Int32 num2 = instance.srcDBID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		global::System.Int32 num3 = instance.recvcount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes the accept-gift reply. Each known field overwrites its member as it arrives; a field
	/// number above 3 is kept as extension data for a later Write.
	/// </summary>
	private static global::NetMsg.S2CAcceptFriendGiftReturnData Read(global::NetMsg.S2CAcceptFriendGiftReturnData instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptFriendGiftReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.errorcode = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptFriendGiftReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.srcDBID = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptFriendGiftReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.recvcount = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new global::NetMsg.S2CAcceptFriendGiftReturnData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		// As in every reader here, zero fields with a null instance still give a new object, so an
		// empty reply decodes to default values rather than null.
		if (instance == null)
		{
			instance = new global::NetMsg.S2CAcceptFriendGiftReturnData();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
