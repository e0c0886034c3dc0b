/*
 * Converts several server-to-client network messages to and from protocol buffer wire format, as
 * part of the SGSerializer type model built on protobuf-net. Each message has a Write overload
 * that emits its fields in field-number order and a Read overload that loops over incoming field
 * headers in whatever order they arrive. Nested list items are written and read through the
 * element type's own Write and Read overloads, each wrapped in a length-delimited sub-item.
 * Unrecognised fields are kept as extension data on read and emitted again on write, so they
 * survive a round trip. Enum fields only accept their declared members in either direction; any
 * other value raises an enum exception.
 */
using NetMsg;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class SGSerializer : TypeModel
{
	/// <summary>
	/// Serializes a daily reward reply. Field 1 (ret) is always written, and field 2 (gold) only
	/// when it is non-zero.
	/// </summary>
	private static void Write(NetMsg.S2CGetVipDailyRewardReturnData __pbn__obj, ProtoWriter __pbn__writer)
	{
		// The type check rejects subclasses, so only the exact type is serialized. A null object
		// throws NullReferenceException at GetType before anything is written.
		if(((object)__pbn__obj).GetType() != typeof(NetMsg.S2CGetVipDailyRewardReturnData)) ThrowUnexpectedSubtype(typeof(NetMsg.S2CGetVipDailyRewardReturnData), ((object)__pbn__obj).GetType());
		NetMsg.S2CGetVipDailyRewardReturnData.RET ret = __pbn__obj.ret;
		// The header goes out before the switch, so ret is emitted even when it holds the enum's
		// default value; the reader therefore always sees field 1 for this message.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, __pbn__writer);
		switch(ret)
		{
			case NetMsg.S2CGetVipDailyRewardReturnData.RET.Succ:
				ProtoWriter.WriteInt32((int)NetMsg.S2CGetVipDailyRewardReturnData.RET.Succ, __pbn__writer);
				break;
			case NetMsg.S2CGetVipDailyRewardReturnData.RET.Failed:
				ProtoWriter.WriteInt32((int)NetMsg.S2CGetVipDailyRewardReturnData.RET.Failed, __pbn__writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(__pbn__writer, ret);
				break;
		}
		int gold = __pbn__obj.gold;
		// Zero is left out of the stream and Read never assigns it, so a receiver's gold keeps
		// whatever the constructor set. For example, gold = 150 is written as header byte 0x10
		// (field 2, varint) followed by 0x96 0x01.
		if(gold != default(int))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(gold, __pbn__writer);
		}
		// Re-emits any unknown fields that Read stored through AppendExtensionData, after the
		// known fields.
		ProtoWriter.AppendExtensionData(__pbn__obj, __pbn__writer);
	}
	/// <summary>
	/// Deserializes a daily reward reply. The caller may pass an existing instance to merge into,
	/// or null to have one created on the first field.
	/// </summary>
	private static NetMsg.S2CGetVipDailyRewardReturnData Read(NetMsg.S2CGetVipDailyRewardReturnData __pbn__obj, ProtoReader __pbn__reader)
	{
		// Holds the mapped enum between occurrences. If field 1 appears more than once, the last
		// occurrence is what ends up on the object.
		NetMsg.S2CGetVipDailyRewardReturnData.RET ret = default(NetMsg.S2CGetVipDailyRewardReturnData.RET);
		int field;
		// ReadFieldHeader returns zero at the end of the message or the current sub-item, which
		// ends the loop.
		while((field = __pbn__reader.ReadFieldHeader()) > 0)
		switch(field)
		{
			case 1:
				// The object is created lazily and registered with the reader through NoteObject
				// before any field is assigned. This creation step is repeated in every case
				// because any field may arrive first.
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CGetVipDailyRewardReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				int retValue = __pbn__reader.ReadInt32();
				switch(retValue)
				{
					case (int)NetMsg.S2CGetVipDailyRewardReturnData.RET.Succ:
						ret = NetMsg.S2CGetVipDailyRewardReturnData.RET.Succ;
						break;
					case (int)NetMsg.S2CGetVipDailyRewardReturnData.RET.Failed:
						ret = NetMsg.S2CGetVipDailyRewardReturnData.RET.Failed;
						break;
					default:
						// A number outside the two declared members is handed to
						// ThrowEnumException rather than being cast blindly to the enum.
						__pbn__reader.ThrowEnumException(typeof(NetMsg.S2CGetVipDailyRewardReturnData.RET), retValue);
						break;
				}
				__pbn__obj.ret = ret;
				continue;
			case 2:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CGetVipDailyRewardReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.gold = __pbn__reader.ReadInt32();
				continue;
			default:
				// Fields with unexpected numbers are stored on the object as extension data rather
				// than skipped, so the matching Write can re-emit them.
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CGetVipDailyRewardReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__reader.AppendExtensionData(__pbn__obj);
				continue;
		}
		// A message with no fields at all still yields a fresh instance, never null.
		if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CGetVipDailyRewardReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
		return __pbn__obj;
	}
	/// <summary>
	/// Writes a bare RET value under field number 1 with the same member check as the message
	/// writer.
	/// </summary>
	private static void Write(NetMsg.S2CGetVipDailyRewardReturnData.RET value, ProtoWriter __pbn__writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, __pbn__writer);
		switch(value)
		{
			case NetMsg.S2CGetVipDailyRewardReturnData.RET.Succ:
				ProtoWriter.WriteInt32((int)NetMsg.S2CGetVipDailyRewardReturnData.RET.Succ, __pbn__writer);
				break;
			case NetMsg.S2CGetVipDailyRewardReturnData.RET.Failed:
				ProtoWriter.WriteInt32((int)NetMsg.S2CGetVipDailyRewardReturnData.RET.Failed, __pbn__writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(__pbn__writer, value);
				break;
		}
	}
	/// <summary>
	/// Reads only the int32 body with no field header, so the reader must already be positioned
	/// past the header. The result depends only on the stream, not on the value argument.
	/// </summary>
	private static NetMsg.S2CGetVipDailyRewardReturnData.RET Read(NetMsg.S2CGetVipDailyRewardReturnData.RET value, ProtoReader __pbn__reader)
	{
		NetMsg.S2CGetVipDailyRewardReturnData.RET val = default(NetMsg.S2CGetVipDailyRewardReturnData.RET);
		int retValue = __pbn__reader.ReadInt32();
		switch(retValue)
		{
			case (int)NetMsg.S2CGetVipDailyRewardReturnData.RET.Succ:
				val = NetMsg.S2CGetVipDailyRewardReturnData.RET.Succ;
				break;
			case (int)NetMsg.S2CGetVipDailyRewardReturnData.RET.Failed:
				val = NetMsg.S2CGetVipDailyRewardReturnData.RET.Failed;
				break;
			default:
				__pbn__reader.ThrowEnumException(typeof(NetMsg.S2CGetVipDailyRewardReturnData.RET), retValue);
				break;
		}
		return val;
	}
	/// <summary>
	/// Serializes a harvest reply. All five int fields are written every time, including zeros,
	/// unlike gold in the daily reward writer.
	/// </summary>
	private static void Write(NetMsg.S2CHarvestReturnData __pbn__obj, ProtoWriter __pbn__writer)
	{
		if(((object)__pbn__obj).GetType() != typeof(NetMsg.S2CHarvestReturnData)) ThrowUnexpectedSubtype(typeof(NetMsg.S2CHarvestReturnData), ((object)__pbn__obj).GetType());
		int cityID = __pbn__obj.CityID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, __pbn__writer);
		// For example, CityID = 3 becomes bytes 0x08 0x03. A negative int32 is written as a
		// 10-byte varint, because it is sign-extended to 64 bits.
		ProtoWriter.WriteInt32(cityID, __pbn__writer);
		int buildingIndex = __pbn__obj.BuildingIndex;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, __pbn__writer);
		ProtoWriter.WriteInt32(buildingIndex, __pbn__writer);
		int nextTime = __pbn__obj.NextTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, __pbn__writer);
		ProtoWriter.WriteInt32(nextTime, __pbn__writer);
		int rewardType = __pbn__obj.RewardType;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, __pbn__writer);
		ProtoWriter.WriteInt32(rewardType, __pbn__writer);
		int rewardValue = __pbn__obj.RewardValue;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, __pbn__writer);
		ProtoWriter.WriteInt32(rewardValue, __pbn__writer);
		ProtoWriter.AppendExtensionData(__pbn__obj, __pbn__writer);
	}
	/// <summary>
	/// Fields may arrive in any order. A field that is missing from the stream leaves the
	/// corresponding property at its constructor value.
	/// </summary>
	private static NetMsg.S2CHarvestReturnData Read(NetMsg.S2CHarvestReturnData __pbn__obj, ProtoReader __pbn__reader)
	{
		int field;
		while((field = __pbn__reader.ReadFieldHeader()) > 0)
		switch(field)
		{
			case 1:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CHarvestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.CityID = __pbn__reader.ReadInt32();
				continue;
			case 2:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CHarvestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.BuildingIndex = __pbn__reader.ReadInt32();
				continue;
			case 3:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CHarvestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.NextTime = __pbn__reader.ReadInt32();
				continue;
			case 4:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CHarvestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.RewardType = __pbn__reader.ReadInt32();
				continue;
			case 5:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CHarvestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.RewardValue = __pbn__reader.ReadInt32();
				continue;
			default:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CHarvestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__reader.AppendExtensionData(__pbn__obj);
				continue;
		}
		if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CHarvestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
		return __pbn__obj;
	}
	/// <summary>
	/// Serializes a level-up reward message: the rewards list under field 1, then level under field
	/// 2.
	/// </summary>
	private static void Write(NetMsg.S2CLevelUpRewardData __pbn__obj, ProtoWriter __pbn__writer)
	{
		if(((object)__pbn__obj).GetType() != typeof(NetMsg.S2CLevelUpRewardData)) ThrowUnexpectedSubtype(typeof(NetMsg.S2CLevelUpRewardData), ((object)__pbn__obj).GetType());
		List<NetMsg.Reward> rewards = __pbn__obj.rewards;
		// A null list writes nothing for field 1, so after a round trip the reader cannot tell a
		// null list from an empty one.
		if(rewards != null)
		{
			List<NetMsg.Reward>.Enumerator rs = rewards.GetEnumerator();
			while(rs.MoveNext())
			{
				// Every element gets its own field-1 header with length-delimited wire type, not a
				// packed block. Two rewards therefore produce two records, each starting with byte
				// 0x0A.
				ProtoWriter.WriteFieldHeader(1, WireType.String, __pbn__writer);
				// StartSubItem opens a length-prefixed region and EndSubItem closes it with the
				// element's byte length. The Write call between them must write only that one
				// element.
				SubItemToken token = ProtoWriter.StartSubItem(rs.Current, __pbn__writer);
				Write(rs.Current, __pbn__writer);
				ProtoWriter.EndSubItem(token, __pbn__writer);
			}
		}
		int level = __pbn__obj.level;
		// level is written even when it is zero, after all reward entries.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, __pbn__writer);
		ProtoWriter.WriteInt32(level, __pbn__writer);
		ProtoWriter.AppendExtensionData(__pbn__obj, __pbn__writer);
	}
	private static NetMsg.S2CLevelUpRewardData Read(NetMsg.S2CLevelUpRewardData __pbn__obj, ProtoReader __pbn__reader)
	{
		int field;
		while((field = __pbn__reader.ReadFieldHeader()) > 0)
		switch(field)
		{
			// Handles one run of repeated reward entries. When the object already holds a list,
			// new items are added after its existing entries rather than replacing them.
			case 1:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLevelUpRewardData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				List<NetMsg.Reward> value = __pbn__obj.rewards;
				if(value == null) value = new List<NetMsg.Reward>();
				// Records the current field number so that the loop below keeps consuming entries
				// only while the following headers carry the same number.
				int fieldNumber = __pbn__reader.FieldNumber;
				do
				{
					List<NetMsg.Reward> list = value;
					// The token limits the nested Read to this element's length, so its own header
					// loop stops at the element's end instead of running into the parent's fields.
					SubItemToken token = ProtoReader.StartSubItem(__pbn__reader);
					// Passing null makes the element reader build a new Reward for each entry.
					NetMsg.Reward item = Read((NetMsg.Reward)null, __pbn__reader);
					ProtoReader.EndSubItem(token, __pbn__reader);
					list.Add(item);
				}	while(__pbn__reader.TryReadFieldHeader(fieldNumber));
				continue;
			case 2:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLevelUpRewardData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.level = __pbn__reader.ReadInt32();
				continue;
			default:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLevelUpRewardData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__reader.AppendExtensionData(__pbn__obj);
				continue;
		}
		if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLevelUpRewardData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
		return __pbn__obj;
	}
	/// <summary>
	/// Serializes the building list. Each entry is written as a length-delimited field-1 sub-item
	/// through the Building writer.
	/// </summary>
	private static void Write(NetMsg.S2CLoadBuildingData __pbn__obj, ProtoWriter __pbn__writer)
	{
		if(((object)__pbn__obj).GetType() != typeof(NetMsg.S2CLoadBuildingData)) ThrowUnexpectedSubtype(typeof(NetMsg.S2CLoadBuildingData), ((object)__pbn__obj).GetType());
		List<NetMsg.S2CLoadBuildingData.Building> buildings = __pbn__obj.buildings;
		if(buildings != null)
		{
			List<NetMsg.S2CLoadBuildingData.Building>.Enumerator bs = buildings.GetEnumerator();
			while(bs.MoveNext())
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, __pbn__writer);
				SubItemToken token = ProtoWriter.StartSubItem(bs.Current, __pbn__writer);
				Write(bs.Current, __pbn__writer);
				ProtoWriter.EndSubItem(token, __pbn__writer);
			}
		}
		ProtoWriter.AppendExtensionData(__pbn__obj, __pbn__writer);
	}
	/// <summary>
	/// Reads any run of field-1 entries as buildings. Every other field number goes to extension
	/// data.
	/// </summary>
	private static NetMsg.S2CLoadBuildingData Read(NetMsg.S2CLoadBuildingData __pbn__obj, ProtoReader __pbn__reader)
	{
		int field;
		while((field = __pbn__reader.ReadFieldHeader()) > 0)
		switch(field)
		{
			case 1:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadBuildingData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				List<NetMsg.S2CLoadBuildingData.Building> value = __pbn__obj.buildings;
				if(value == null) value = new List<NetMsg.S2CLoadBuildingData.Building>();
				int fieldNumber = __pbn__reader.FieldNumber;
				do
				{
					List<NetMsg.S2CLoadBuildingData.Building> list = value;
					SubItemToken token = ProtoReader.StartSubItem(__pbn__reader);
					// Each nested read stops at the sub-item boundary set by the token, so
					// consecutive buildings cannot spill into each other.
					NetMsg.S2CLoadBuildingData.Building item = Read((NetMsg.S2CLoadBuildingData.Building)null, __pbn__reader);
					ProtoReader.EndSubItem(token, __pbn__reader);
					list.Add(item);
				}	while(__pbn__reader.TryReadFieldHeader(fieldNumber));
				continue;
			default:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadBuildingData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__reader.AppendExtensionData(__pbn__obj);
				continue;
		}
		if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadBuildingData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
		return __pbn__obj;
	}
	/// <summary>
	/// Serializes one building. All five fields are written unconditionally, in field-number order.
	/// </summary>
	private static void Write(NetMsg.S2CLoadBuildingData.Building __pbn__obj, ProtoWriter __pbn__writer)
	{
		if(((object)__pbn__obj).GetType() != typeof(NetMsg.S2CLoadBuildingData.Building)) ThrowUnexpectedSubtype(typeof(NetMsg.S2CLoadBuildingData.Building), ((object)__pbn__obj).GetType());
		int instance_id = __pbn__obj.instance_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, __pbn__writer);
		ProtoWriter.WriteInt32(instance_id, __pbn__writer);
		int building_id = __pbn__obj.building_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, __pbn__writer);
		ProtoWriter.WriteInt32(building_id, __pbn__writer);
		int product_num = __pbn__obj.product_num;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, __pbn__writer);
		ProtoWriter.WriteInt32(product_num, __pbn__writer);
		int pos = __pbn__obj.pos;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, __pbn__writer);
		ProtoWriter.WriteInt32(pos, __pbn__writer);
		long last_update = __pbn__obj.last_update;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, __pbn__writer);
		// last_update is the only 64-bit field here. It is written with WriteInt64 and read back
		// with ReadInt64, so both sides must keep the same width.
		ProtoWriter.WriteInt64(last_update, __pbn__writer);
		ProtoWriter.AppendExtensionData(__pbn__obj, __pbn__writer);
	}
	/// <summary>
	/// Reads one building. When called from the list reader it runs inside a sub-item, so the loop
	/// ends at that building's length.
	/// </summary>
	private static NetMsg.S2CLoadBuildingData.Building Read(NetMsg.S2CLoadBuildingData.Building __pbn__obj, ProtoReader __pbn__reader)
	{
		int field;
		while((field = __pbn__reader.ReadFieldHeader()) > 0)
		switch(field)
		{
			case 1:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadBuildingData.Building(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.instance_id = __pbn__reader.ReadInt32();
				continue;
			case 2:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadBuildingData.Building(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.building_id = __pbn__reader.ReadInt32();
				continue;
			case 3:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadBuildingData.Building(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.product_num = __pbn__reader.ReadInt32();
				continue;
			case 4:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadBuildingData.Building(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.pos = __pbn__reader.ReadInt32();
				continue;
			case 5:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadBuildingData.Building(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.last_update = __pbn__reader.ReadInt64();
				continue;
			default:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadBuildingData.Building(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__reader.AppendExtensionData(__pbn__obj);
				continue;
		}
		if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadBuildingData.Building(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
		return __pbn__obj;
	}
	/// <summary>
	/// Serializes a card load reply: a status under field 1, always written, then the cards under
	/// field 2.
	/// </summary>
	private static void Write(NetMsg.S2CLoadCardData __pbn__obj, ProtoWriter __pbn__writer)
	{
		if(((object)__pbn__obj).GetType() != typeof(NetMsg.S2CLoadCardData)) ThrowUnexpectedSubtype(typeof(NetMsg.S2CLoadCardData), ((object)__pbn__obj).GetType());
		// ret accepts six members. Any other value throws on write, and any other number throws
		// on read.
		NetMsg.S2CLoadCardData.RET ret = __pbn__obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, __pbn__writer);
		switch(ret)
		{
			case NetMsg.S2CLoadCardData.RET.Succ:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.Succ, __pbn__writer);
				break;
			case NetMsg.S2CLoadCardData.RET.HasNone:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.HasNone, __pbn__writer);
				break;
			case NetMsg.S2CLoadCardData.RET.NoCharacter:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.NoCharacter, __pbn__writer);
				break;
			case NetMsg.S2CLoadCardData.RET.Other:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.Other, __pbn__writer);
				break;
			case NetMsg.S2CLoadCardData.RET.BEGIN:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.BEGIN, __pbn__writer);
				break;
			case NetMsg.S2CLoadCardData.RET.WORKING:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.WORKING, __pbn__writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(__pbn__writer, ret);
				break;
		}
		// A null card list writes no field-2 entries. Each card is emitted through the Card writer
		// inside its own length-delimited sub-item.
		List<NetMsg.Card> cards = __pbn__obj.cards;
		if(cards != null)
		{
			List<NetMsg.Card>.Enumerator cs = cards.GetEnumerator();
			while(cs.MoveNext())
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, __pbn__writer);
				SubItemToken token = ProtoWriter.StartSubItem(cs.Current, __pbn__writer);
				Write(cs.Current, __pbn__writer);
				ProtoWriter.EndSubItem(token, __pbn__writer);
			}
		}
		ProtoWriter.AppendExtensionData(__pbn__obj, __pbn__writer);
	}
	/// <summary>
	/// Reads a card load reply. The status and the repeated cards may arrive in either order.
	/// </summary>
	private static NetMsg.S2CLoadCardData Read(NetMsg.S2CLoadCardData __pbn__obj, ProtoReader __pbn__reader)
	{
		NetMsg.S2CLoadCardData.RET ret = default(NetMsg.S2CLoadCardData.RET);
		int field;
		while((field = __pbn__reader.ReadFieldHeader()) > 0)
		switch(field)
		{
			case 1:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadCardData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				int retValue = __pbn__reader.ReadInt32();
				// Each incoming number is mapped back to the member with the same value.
				// Reordering or renumbering the enum changes what existing streams decode to.
				switch(retValue)
				{
					case (int)NetMsg.S2CLoadCardData.RET.Succ:
						ret = NetMsg.S2CLoadCardData.RET.Succ;
						break;
					case (int)NetMsg.S2CLoadCardData.RET.HasNone:
						ret = NetMsg.S2CLoadCardData.RET.HasNone;
						break;
					case (int)NetMsg.S2CLoadCardData.RET.NoCharacter:
						ret = NetMsg.S2CLoadCardData.RET.NoCharacter;
						break;
					case (int)NetMsg.S2CLoadCardData.RET.Other:
						ret = NetMsg.S2CLoadCardData.RET.Other;
						break;
					case (int)NetMsg.S2CLoadCardData.RET.BEGIN:
						ret = NetMsg.S2CLoadCardData.RET.BEGIN;
						break;
					case (int)NetMsg.S2CLoadCardData.RET.WORKING:
						ret = NetMsg.S2CLoadCardData.RET.WORKING;
						break;
					default:
						__pbn__reader.ThrowEnumException(typeof(NetMsg.S2CLoadCardData.RET), retValue);
						break;
				}
				__pbn__obj.ret = ret;
				continue;
			case 2:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadCardData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				// Card entries are added to the object's existing list when it has one;
				// consecutive field-2 entries are consumed in one pass by the loop below.
				List<NetMsg.Card> value = __pbn__obj.cards;
				if(value == null) value = new List<NetMsg.Card>();
				int fieldNumber = __pbn__reader.FieldNumber;
				do
				{
					List<NetMsg.Card> list = value;
					SubItemToken token = ProtoReader.StartSubItem(__pbn__reader);
					NetMsg.Card item = Read((NetMsg.Card)null, __pbn__reader);
					ProtoReader.EndSubItem(token, __pbn__reader);
					list.Add(item);
				}	while(__pbn__reader.TryReadFieldHeader(fieldNumber));
				continue;
			default:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadCardData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__reader.AppendExtensionData(__pbn__obj);
				continue;
		}
		if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadCardData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
		return __pbn__obj;
	}
	/// <summary>
	/// Writes a bare card status under field number 1, with the same six-member check as the
	/// message writer.
	/// </summary>
	private static void Write(NetMsg.S2CLoadCardData.RET value, ProtoWriter __pbn__writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, __pbn__writer);
		switch(value)
		{
			case NetMsg.S2CLoadCardData.RET.Succ:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.Succ, __pbn__writer);
				break;
			case NetMsg.S2CLoadCardData.RET.HasNone:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.HasNone, __pbn__writer);
				break;
			case NetMsg.S2CLoadCardData.RET.NoCharacter:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.NoCharacter, __pbn__writer);
				break;
			case NetMsg.S2CLoadCardData.RET.Other:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.Other, __pbn__writer);
				break;
			case NetMsg.S2CLoadCardData.RET.BEGIN:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.BEGIN, __pbn__writer);
				break;
			case NetMsg.S2CLoadCardData.RET.WORKING:
				ProtoWriter.WriteInt32((int)NetMsg.S2CLoadCardData.RET.WORKING, __pbn__writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(__pbn__writer, value);
				break;
		}
	}
	/// <summary>
	/// Reads a bare card status from an int32 with no header in front of it. The returned value
	/// depends only on the stream.
	/// </summary>
	private static NetMsg.S2CLoadCardData.RET Read(NetMsg.S2CLoadCardData.RET value, ProtoReader __pbn__reader)
	{
		NetMsg.S2CLoadCardData.RET val = default(NetMsg.S2CLoadCardData.RET);
		int retValue = __pbn__reader.ReadInt32();
		switch(retValue)
		{
			case (int)NetMsg.S2CLoadCardData.RET.Succ:
				val = NetMsg.S2CLoadCardData.RET.Succ;
				break;
			case (int)NetMsg.S2CLoadCardData.RET.HasNone:
				val = NetMsg.S2CLoadCardData.RET.HasNone;
				break;
			case (int)NetMsg.S2CLoadCardData.RET.NoCharacter:
				val = NetMsg.S2CLoadCardData.RET.NoCharacter;
				break;
			case (int)NetMsg.S2CLoadCardData.RET.Other:
				val = NetMsg.S2CLoadCardData.RET.Other;
				break;
			case (int)NetMsg.S2CLoadCardData.RET.BEGIN:
				val = NetMsg.S2CLoadCardData.RET.BEGIN;
				break;
			case (int)NetMsg.S2CLoadCardData.RET.WORKING:
				val = NetMsg.S2CLoadCardData.RET.WORKING;
				break;
			default:
				__pbn__reader.ThrowEnumException(typeof(NetMsg.S2CLoadCardData.RET), retValue);
				break;
		}
		return val;
	}
	/// <summary>
	/// Serializes the current-quest reply. questid and formid are always written, then the samples
	/// under field 3 and the card infos under field 4.
	/// </summary>
	private static void Write(NetMsg.S2CLoadCurrentQuestReturnData __pbn__obj, ProtoWriter __pbn__writer)
	{
		if(((object)__pbn__obj).GetType() != typeof(NetMsg.S2CLoadCurrentQuestReturnData)) ThrowUnexpectedSubtype(typeof(NetMsg.S2CLoadCurrentQuestReturnData), ((object)__pbn__obj).GetType());
		int questid = __pbn__obj.questid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, __pbn__writer);
		ProtoWriter.WriteInt32(questid, __pbn__writer);
		int formid = __pbn__obj.formid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, __pbn__writer);
		ProtoWriter.WriteInt32(formid, __pbn__writer);
		List<NetMsg.Sample> samples = __pbn__obj.samples;
		// One token variable serves both list loops. That works because every sub-item is closed
		// before the next one opens.
		SubItemToken token;
		if(samples != null)
		{
			List<NetMsg.Sample>.Enumerator ss = samples.GetEnumerator();
			while(ss.MoveNext())
			{
				// Field 3 is length-delimited, so each sample entry starts with header byte 0x1A.
				ProtoWriter.WriteFieldHeader(3, WireType.String, __pbn__writer);
				token = ProtoWriter.StartSubItem(ss.Current, __pbn__writer);
				Write(ss.Current, __pbn__writer);
				ProtoWriter.EndSubItem(token, __pbn__writer);
			}
		}
		List<NetMsg.CardInfo> cards = __pbn__obj.cards;
		if(cards != null)
		{
			List<NetMsg.CardInfo>.Enumerator cis = cards.GetEnumerator();
			while(cis.MoveNext())
			{
				// Each card info entry starts with header byte 0x22 (field 4, length-delimited)
				// and is written through the CardInfo writer.
				ProtoWriter.WriteFieldHeader(4, WireType.String, __pbn__writer);
				token = ProtoWriter.StartSubItem(cis.Current, __pbn__writer);
				Write(cis.Current, __pbn__writer);
				ProtoWriter.EndSubItem(token, __pbn__writer);
			}
		}
		ProtoWriter.AppendExtensionData(__pbn__obj, __pbn__writer);
	}
	/// <summary>
	/// Reads the current-quest reply. questid and formid are plain varints, while samples and cards
	/// are runs of length-delimited entries.
	/// </summary>
	private static NetMsg.S2CLoadCurrentQuestReturnData Read(NetMsg.S2CLoadCurrentQuestReturnData __pbn__obj, ProtoReader __pbn__reader)
	{
		int field;
		while((field = __pbn__reader.ReadFieldHeader()) > 0)
		switch(field)
		{
			case 1:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadCurrentQuestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.questid = __pbn__reader.ReadInt32();
				continue;
			case 2:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadCurrentQuestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__obj.formid = __pbn__reader.ReadInt32();
				continue;
			case 3:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadCurrentQuestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				List<NetMsg.Sample> value = __pbn__obj.samples;
				if(value == null) value = new List<NetMsg.Sample>();
				// fieldNumber and token are declared in this case but remain in scope for case 4,
				// because all switch sections share one block. Case 4 compiles only while these
				// declarations stay here.
				int fieldNumber = __pbn__reader.FieldNumber;
				SubItemToken token;
				do
				{
					List<NetMsg.Sample> list = value;
					token = ProtoReader.StartSubItem(__pbn__reader);
					NetMsg.Sample item = Read((NetMsg.Sample)null, __pbn__reader);
					ProtoReader.EndSubItem(token, __pbn__reader);
					list.Add(item);
				}	while(__pbn__reader.TryReadFieldHeader(fieldNumber));
				continue;
			case 4:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadCurrentQuestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				List<NetMsg.CardInfo> cardInfos = __pbn__obj.cards;
				if(cardInfos == null) cardInfos = new List<NetMsg.CardInfo>();
				// Case 4 overwrites the shared fieldNumber with its own number before looping, so
				// its value from case 3 is never carried over.
				fieldNumber = __pbn__reader.FieldNumber;
				do
				{
					List<NetMsg.CardInfo> list = cardInfos;
					token = ProtoReader.StartSubItem(__pbn__reader);
					NetMsg.CardInfo item = Read((NetMsg.CardInfo)null, __pbn__reader);
					ProtoReader.EndSubItem(token, __pbn__reader);
					list.Add(item);
				}	while(__pbn__reader.TryReadFieldHeader(fieldNumber));
				continue;
			default:
				if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadCurrentQuestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
				__pbn__reader.AppendExtensionData(__pbn__obj);
				continue;
		}
		// An empty stream still returns a new instance, registered with the reader like the lazily
		// created ones.
		if(__pbn__obj == null) { __pbn__obj = new NetMsg.S2CLoadCurrentQuestReturnData(); ProtoReader.NoteObject(__pbn__obj, __pbn__reader); }
		return __pbn__obj;
	}
}
