/*
 * Converts a set of NetMsg message types to and from the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader. Each type has a static Write overload and a Read overload. Write
 * emits the fields in field-number order, then appends any stored extension data. Read loops over
 * field headers until the reader reports the end, and creates the object only when it first needs
 * one. Container messages call the overloads for their nested quests and result enums. The switch
 * statements pin each enum member to a wire number, so both ends of the connection must keep the
 * same numbers.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class SGSerializer : TypeModel {
	/// <summary>
	/// Writes each quest as a repeated field 1, and wraps every quest in its own length-delimited
	/// sub-item. Only the exact type is accepted: an instance of a derived type reaches
	/// ThrowUnexpectedSubtype before any bytes are written.
	/// </summary>
	private static void Write(global::NetMsg.S2CSyncQuestData obj, ProtoWriter writer)
	{
		if (ReferenceEquals(((object)obj).GetType(), typeof(global::NetMsg.S2CSyncQuestData)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSyncQuestData), ((object)obj).GetType());
		}
		global::System.Collections.Generic.List<global::NetMsg.S2CSyncQuestData.Quest> quests = obj.quests;
		// A null list and an empty list both write nothing for field 1, so a reader of the bytes
		// cannot tell them apart.
		if (quests == null)
		{
		}
		else
		{
			global::System.Collections.Generic.List<global::NetMsg.S2CSyncQuestData.Quest>.Enumerator enumerator = quests.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::NetMsg.S2CSyncQuestData.Quest current = enumerator.Current;
					// Field 1 with wire type String gives the tag byte 10, that is (1 << 3) | 2.
					// After it comes the length prefix, which StartSubItem reserves and EndSubItem
					// fills in once the quest's bytes are known.
					ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					// Overload resolution picks the Quest writer below, which writes quest_id and
					// grade inside this sub-item.
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				// The finally block disposes the enumerator even when a nested write throws
				// partway through the list.
				enumerator.Dispose();
			}
		}
		// Re-emits the unknown fields that a previous Read stored on the object, so fields this
		// code does not recognise survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Reads until ReadFieldHeader returns 0, which happens at the end of the current sub-item or
	/// of the stream. The obj argument may be an existing instance to merge into. When obj is null,
	/// an instance is created on the first field, or after the loop if no field arrived, so the
	/// method never returns null.
	/// </summary>
	private static global::NetMsg.S2CSyncQuestData Read(global::NetMsg.S2CSyncQuestData obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncQuestData();
					ProtoReader.NoteObject(obj, reader);
				}
				// When obj already holds a quest list, new entries are added after the ones it
				// contains rather than replacing them.
				global::System.Collections.Generic.List<global::NetMsg.S2CSyncQuestData.Quest> list = obj.quests;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::NetMsg.S2CSyncQuestData.Quest>();
				}
				// Keeps the current field number so the do-while can read back-to-back quest
				// entries without returning to the outer loop. TryReadFieldHeader consumes the
				// next header only when it carries this same number.
				int field = reader.FieldNumber;
				do
				{
					// StartSubItem reads the length prefix and limits the reader to it. The nested
					// Read therefore sees the end of one quest as field number 0 and stops there,
					// and EndSubItem restores the outer limit.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read build a fresh Quest for every entry.
					global::NetMsg.S2CSyncQuestData.Quest item = Read((global::NetMsg.S2CSyncQuestData.Quest)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			if (obj == null)
			{
				obj = new global::NetMsg.S2CSyncQuestData();
				ProtoReader.NoteObject(obj, reader);
			}
			// Any other field number is kept as extension data on the object instead of being
			// dropped, and Write appends it back later.
			reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
		}
		// A message with no fields at all still produces a new, empty instance here.
		if (obj == null)
		{
			obj = new global::NetMsg.S2CSyncQuestData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes quest_id and grade as varint fields 1 and 2 without checking for defaults, so zeros
	/// are written too. For example, quest_id 7 and grade 2 give the bytes 8, 7, 16, 2, because tag
	/// 8 is (1 &lt;&lt; 3) | 0 and tag 16 is (2 &lt;&lt; 3) | 0.
	/// </summary>
	private static void Write(global::NetMsg.S2CSyncQuestData.Quest obj, ProtoWriter writer)
	{
		if (ReferenceEquals(((object)obj).GetType(), typeof(global::NetMsg.S2CSyncQuestData.Quest)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSyncQuestData.Quest), ((object)obj).GetType());
		}
		int quest_id = obj.quest_id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(quest_id, writer);
		int grade = obj.grade;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(grade, writer);
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Each known field overwrites its member, so if a field number repeats in the input, the last
	/// value wins. Fields missing from the input leave whatever value the constructor set.
	/// </summary>
	private static global::NetMsg.S2CSyncQuestData.Quest Read(global::NetMsg.S2CSyncQuestData.Quest obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncQuestData.Quest();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.quest_id = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncQuestData.Quest();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.grade = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncQuestData.Quest();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::NetMsg.S2CSyncQuestData.Quest();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes count as a 64-bit varint in field 1 every time, even when it is zero. A count of 300
	/// becomes tag 8 followed by the two varint bytes 172 and 2.
	/// </summary>
	private static void Write(global::NetMsg.S2CSyncServerTimeData obj, ProtoWriter writer)
	{
		if (ReferenceEquals(((object)obj).GetType(), typeof(global::NetMsg.S2CSyncServerTimeData)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSyncServerTimeData), ((object)obj).GetType());
		}
		long count = obj.count;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt64(count, writer);
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Field 1 is read with ReadInt64 to match the 64-bit write. Any other field goes to extension
	/// data, and input with no fields yields a new instance.
	/// </summary>
	private static global::NetMsg.S2CSyncServerTimeData Read(global::NetMsg.S2CSyncServerTimeData obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncServerTimeData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.count = reader.ReadInt64();
			}
			else
			{
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncServerTimeData();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
		}
		if (obj == null)
		{
			obj = new global::NetMsg.S2CSyncServerTimeData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes nCount as varint field 1 without a zero check, followed by any stored extension data.
	/// </summary>
	private static void Write(global::NetMsg.S2CSyncShopBeginData obj, ProtoWriter writer)
	{
		if (ReferenceEquals(((object)obj).GetType(), typeof(global::NetMsg.S2CSyncShopBeginData)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSyncShopBeginData), ((object)obj).GetType());
		}
		int nCount = obj.nCount;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(nCount, writer);
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Same shape as the other readers: field 1 fills nCount, unknown fields are kept as extension
	/// data, and the object is created on demand.
	/// </summary>
	private static global::NetMsg.S2CSyncShopBeginData Read(global::NetMsg.S2CSyncShopBeginData obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncShopBeginData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.nCount = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncShopBeginData();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
		}
		if (obj == null)
		{
			obj = new global::NetMsg.S2CSyncShopBeginData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// nID and nOP_Param are varints with tags 8 and 24. nPrice_Param is a float written as
	/// Fixed32: tag 21, that is (2 &lt;&lt; 3) | 5, followed by four little-endian bytes. All three
	/// fields are written even when they are zero.
	/// </summary>
	private static void Write(global::NetMsg.S2CSyncShopData obj, ProtoWriter writer)
	{
		if (ReferenceEquals(((object)obj).GetType(), typeof(global::NetMsg.S2CSyncShopData)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSyncShopData), ((object)obj).GetType());
		}
		int nID = obj.nID;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(nID, writer);
		float nPrice_Param = obj.nPrice_Param;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(nPrice_Param, writer);
		int nOP_Param = obj.nOP_Param;
		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(nOP_Param, writer);
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Field 2 must be read with ReadSingle to match the Fixed32 write. If the wire type changes on
	/// one side only, the four bytes would be decoded as a varint, and every field after it would
	/// be misread.
	/// </summary>
	private static global::NetMsg.S2CSyncShopData Read(global::NetMsg.S2CSyncShopData obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncShopData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.nID = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncShopData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.nPrice_Param = reader.ReadSingle();
				break;
			case 3:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncShopData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.nOP_Param = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CSyncShopData();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::NetMsg.S2CSyncShopData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes ret as varint field 1 unconditionally, then appends any stored extension data.
	/// </summary>
	private static void Write(global::NetMsg.S2CTimeOutData obj, ProtoWriter writer)
	{
		if (ReferenceEquals(((object)obj).GetType(), typeof(global::NetMsg.S2CTimeOutData)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CTimeOutData), ((object)obj).GetType());
		}
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Field 1 fills ret, unknown fields go to extension data, and input with no fields still
	/// returns a new instance.
	/// </summary>
	private static global::NetMsg.S2CTimeOutData Read(global::NetMsg.S2CTimeOutData obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					obj = new global::NetMsg.S2CTimeOutData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.ret = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					obj = new global::NetMsg.S2CTimeOutData();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
		}
		if (obj == null)
		{
			obj = new global::NetMsg.S2CTimeOutData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes vip_level and vip_exp as varint fields 1 and 2 without a zero check, so both are on
	/// the wire every time.
	/// </summary>
	private static void Write(global::NetMsg.S2CUpdateVipData obj, ProtoWriter writer)
	{
		if (ReferenceEquals(((object)obj).GetType(), typeof(global::NetMsg.S2CUpdateVipData)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CUpdateVipData), ((object)obj).GetType());
		}
		int vip_level = obj.vip_level;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(vip_level, writer);
		int vip_exp = obj.vip_exp;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(vip_exp, writer);
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Each of fields 1 and 2 overwrites its member. Other field numbers are stored as extension
	/// data, and the object is created on the first field or at the end.
	/// </summary>
	private static global::NetMsg.S2CUpdateVipData Read(global::NetMsg.S2CUpdateVipData obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpdateVipData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.vip_level = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpdateVipData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.vip_exp = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpdateVipData();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::NetMsg.S2CUpdateVipData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// ret is always written as field 1. instance_id and new_building_id are written only when they
	/// are non-zero, so a zero never reaches the wire, and a reader sees such a field only through
	/// the member's constructor value.
	/// </summary>
	private static void Write(global::NetMsg.S2CUpgradeBuildingReturnData obj, ProtoWriter writer)
	{
		if (ReferenceEquals(((object)obj).GetType(), typeof(global::NetMsg.S2CUpgradeBuildingReturnData)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CUpgradeBuildingReturnData), ((object)obj).GetType());
		}
		global::NetMsg.S2CUpgradeBuildingReturnData.RET ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// Writes the wire number chosen in this switch, not the enum's underlying value. The bytes
		// therefore depend only on this table and the matching one in Read, which must be changed
		// together. A value outside the five listed members reaches ThrowEnumException.
		switch (ret)
		{
		case global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_succ:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_failed_nodata:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_failed_ready:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::NetMsg.S2CUpgradeBuildingReturnData.RET.LEVEL_LIMIT:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::NetMsg.S2CUpgradeBuildingReturnData.RET.PRODUCT_NOT_ENOUGH:
			ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, ret);
			break;
		}
		int instance_id = obj.instance_id;
		// For example, instance_id 0 writes nothing, while instance_id 5 writes tag 16 followed by
		// 5.
		if (instance_id != 0)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(instance_id, writer);
		}
		int new_building_id = obj.new_building_id;
		if (new_building_id != 0)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(new_building_id, writer);
		}
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// rET is declared once, outside the field loop. A repeated field 1 reassigns it, so ret ends
	/// up holding the last code read.
	/// </summary>
	private static global::NetMsg.S2CUpgradeBuildingReturnData Read(global::NetMsg.S2CUpgradeBuildingReturnData obj, ProtoReader reader)
	{
		global::NetMsg.S2CUpgradeBuildingReturnData.RET rET = default(global::NetMsg.S2CUpgradeBuildingReturnData.RET);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpgradeBuildingReturnData();
					ProtoReader.NoteObject(obj, reader);
				}
				global::NetMsg.S2CUpgradeBuildingReturnData s2CUpgradeBuildingReturnData = obj;
				int num2 = reader.ReadInt32();
				switch (num2)
				{
				case 0:
					rET = global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_succ;
					break;
				case 1:
					rET = global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_failed_nodata;
					break;
				case 2:
					rET = global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_failed_ready;
					break;
				case 3:
					rET = global::NetMsg.S2CUpgradeBuildingReturnData.RET.LEVEL_LIMIT;
					break;
				case 4:
					rET = global::NetMsg.S2CUpgradeBuildingReturnData.RET.PRODUCT_NOT_ENOUGH;
					break;
				default:
					// The reader's ThrowEnumException stops the read at an unknown code before ret
					// is assigned.
					reader.ThrowEnumException(typeof(global::NetMsg.S2CUpgradeBuildingReturnData.RET), num2);
					break;
				}
				// The mapped code is stored through the local alias of obj, which is created or
				// reused above.
				s2CUpgradeBuildingReturnData.ret = rET;
				break;
			}
			case 2:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpgradeBuildingReturnData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.instance_id = reader.ReadInt32();
				break;
			case 3:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpgradeBuildingReturnData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.new_building_id = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpgradeBuildingReturnData();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::NetMsg.S2CUpgradeBuildingReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes an RET value on its own as field 1, using the same name-to-number table as the
	/// message writer above. A value outside that table throws instead of writing a number.
	/// </summary>
	private static void Write(global::NetMsg.S2CUpgradeBuildingReturnData.RET obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		switch (obj)
		{
		case global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_succ:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_failed_nodata:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_failed_ready:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::NetMsg.S2CUpgradeBuildingReturnData.RET.LEVEL_LIMIT:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::NetMsg.S2CUpgradeBuildingReturnData.RET.PRODUCT_NOT_ENOUGH:
			ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		}
	}

	/// <summary>
	/// Reads a bare int32 without consuming a field header, so the caller must already have read
	/// the header. Each known code returns at once, and any other value reaches ThrowEnumException.
	/// </summary>
	private static global::NetMsg.S2CUpgradeBuildingReturnData.RET Read(global::NetMsg.S2CUpgradeBuildingReturnData.RET obj, ProtoReader reader)
	{
		global::NetMsg.S2CUpgradeBuildingReturnData.RET result = default(global::NetMsg.S2CUpgradeBuildingReturnData.RET);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_succ;
			return result;
		case 1:
			result = global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_failed_nodata;
			return result;
		case 2:
			result = global::NetMsg.S2CUpgradeBuildingReturnData.RET.RET_failed_ready;
			return result;
		case 3:
			result = global::NetMsg.S2CUpgradeBuildingReturnData.RET.LEVEL_LIMIT;
			return result;
		case 4:
			result = global::NetMsg.S2CUpgradeBuildingReturnData.RET.PRODUCT_NOT_ENOUGH;
			return result;
		}
		reader.ThrowEnumException(typeof(global::NetMsg.S2CUpgradeBuildingReturnData.RET), num);
		return result;
	}

	/// <summary>
	/// ret and card_id are always written. exp, level and level2 treat -1 as "absent" and are left
	/// off the wire when they hold it, so 0 is written but -1 is not. The result-code table here
	/// maps seven members to the numbers 0 through 6.
	/// </summary>
	private static void Write(global::NetMsg.S2CUpgradeCardReturnData obj, ProtoWriter writer)
	{
		if (ReferenceEquals(((object)obj).GetType(), typeof(global::NetMsg.S2CUpgradeCardReturnData)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CUpgradeCardReturnData), ((object)obj).GetType());
		}
		global::NetMsg.S2CUpgradeCardReturnData.RET ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		switch (ret)
		{
		case global::NetMsg.S2CUpgradeCardReturnData.RET.RET_succ:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_no_exist_card:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_no_exp_card:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_can_not_upgrade:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_limit_level:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.CARD_NO_MONEY:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.CARD_GENERAL_NO_ENOUGH:
			ProtoWriter.WriteInt32(6, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, ret);
			break;
		}
		int card_id = obj.card_id;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(card_id, writer);
		int exp = obj.exp;
		// For example, exp 120 writes tag 24 followed by the varint 120, while exp -1 writes
		// nothing for field 3.
		if (exp != -1)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(exp, writer);
		}
		int level = obj.level;
		if (level != -1)
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		int level2 = obj.level2;
		if (level2 != -1)
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(level2, writer);
		}
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Fields 3 to 5 are assigned only when they are present. When Write skipped a -1, the member
	/// here keeps the constructor's value, so a round trip restores -1 only if the constructor
	/// assigns -1.
	/// </summary>
	private static global::NetMsg.S2CUpgradeCardReturnData Read(global::NetMsg.S2CUpgradeCardReturnData obj, ProtoReader reader)
	{
		global::NetMsg.S2CUpgradeCardReturnData.RET rET = default(global::NetMsg.S2CUpgradeCardReturnData.RET);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpgradeCardReturnData();
					ProtoReader.NoteObject(obj, reader);
				}
				global::NetMsg.S2CUpgradeCardReturnData s2CUpgradeCardReturnData = obj;
				int num2 = reader.ReadInt32();
				// Codes outside 0 to 6 throw, so an unknown result code rejects the whole message
				// rather than being stored.
				switch (num2)
				{
				case 0:
					rET = global::NetMsg.S2CUpgradeCardReturnData.RET.RET_succ;
					break;
				case 1:
					rET = global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_no_exist_card;
					break;
				case 2:
					rET = global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_no_exp_card;
					break;
				case 3:
					rET = global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_can_not_upgrade;
					break;
				case 4:
					rET = global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_limit_level;
					break;
				case 5:
					rET = global::NetMsg.S2CUpgradeCardReturnData.RET.CARD_NO_MONEY;
					break;
				case 6:
					rET = global::NetMsg.S2CUpgradeCardReturnData.RET.CARD_GENERAL_NO_ENOUGH;
					break;
				default:
					reader.ThrowEnumException(typeof(global::NetMsg.S2CUpgradeCardReturnData.RET), num2);
					break;
				}
				s2CUpgradeCardReturnData.ret = rET;
				break;
			}
			case 2:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpgradeCardReturnData();
					ProtoReader.NoteObject(obj, reader);
				}
				// card_id is always on the wire from Write, so this branch runs for every message
				// that Write produced.
				obj.card_id = reader.ReadInt32();
				break;
			case 3:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpgradeCardReturnData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.exp = reader.ReadInt32();
				break;
			case 4:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpgradeCardReturnData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.level = reader.ReadInt32();
				break;
			case 5:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpgradeCardReturnData();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.level2 = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					obj = new global::NetMsg.S2CUpgradeCardReturnData();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::NetMsg.S2CUpgradeCardReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes a card RET value on its own as field 1, with the same seven-entry table as the card
	/// message writer. Any other value throws.
	/// </summary>
	private static void Write(global::NetMsg.S2CUpgradeCardReturnData.RET obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		switch (obj)
		{
		case global::NetMsg.S2CUpgradeCardReturnData.RET.RET_succ:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_no_exist_card:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_no_exp_card:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_can_not_upgrade:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_limit_level:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.CARD_NO_MONEY:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case global::NetMsg.S2CUpgradeCardReturnData.RET.CARD_GENERAL_NO_ENOUGH:
			ProtoWriter.WriteInt32(6, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		}
	}

	/// <summary>
	/// Reads a bare int32 and maps codes 0 through 6 with the same table as the card message
	/// reader. The caller must already have consumed the field header.
	/// </summary>
	private static global::NetMsg.S2CUpgradeCardReturnData.RET Read(global::NetMsg.S2CUpgradeCardReturnData.RET obj, ProtoReader reader)
	{
		global::NetMsg.S2CUpgradeCardReturnData.RET result = default(global::NetMsg.S2CUpgradeCardReturnData.RET);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = global::NetMsg.S2CUpgradeCardReturnData.RET.RET_succ;
			return result;
		case 1:
			result = global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_no_exist_card;
			return result;
		case 2:
			result = global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_no_exp_card;
			return result;
		case 3:
			result = global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_can_not_upgrade;
			return result;
		case 4:
			result = global::NetMsg.S2CUpgradeCardReturnData.RET.RET_failed_limit_level;
			return result;
		case 5:
			result = global::NetMsg.S2CUpgradeCardReturnData.RET.CARD_NO_MONEY;
			return result;
		case 6:
			result = global::NetMsg.S2CUpgradeCardReturnData.RET.CARD_GENERAL_NO_ENOUGH;
			return result;
		}
		reader.ThrowEnumException(typeof(global::NetMsg.S2CUpgradeCardReturnData.RET), num);
		return result;
	}
}
