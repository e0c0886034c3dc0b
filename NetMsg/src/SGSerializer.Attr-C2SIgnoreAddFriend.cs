/*
 * Gives SGSerializer, a protobuf-net TypeModel, one Write and one Read for each message class from
 * Attr through C2SIgnoreAddFriendData; ClientSendData in NetPlayer serializes its replies through
 * this class. Each Write first requires the object to be exactly its class, then writes every
 * field as a header plus a value in field-number order, and ends by appending any unknown fields
 * kept from an earlier read. Each Read loops over field headers until none are left, creates the
 * object on the first field when none was given, stores known fields and keeps unknown ones. If
 * the message had no fields, Read creates an empty object at the end, so it does not return null.
 * Nested and repeated fields call back into these methods.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class SGSerializer : TypeModel
{
	/// <summary>
	/// Both ints are written even when zero, as varints: type under field 1 and value under field
	/// 2. With type 3 and value 5 the bytes are 08 03 10 05, each header being the field number
	/// times 8 plus wire type 0.
	/// </summary>
	private static void Write(global::NetMsg.Attr obj, ProtoWriter writer)
	{
		// The exact-type check turns away subclasses, whose extra members would otherwise be
		// dropped without notice; ThrowUnexpectedSubtype raises the error instead.
		if(obj.GetType() != typeof(global::NetMsg.Attr))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.Attr), obj.GetType());
		}
		int type = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// As a varint, WriteInt32 spends one byte on 0 to 127 and two bytes on 128 to 16383; a
		// negative number is sign-extended and takes ten bytes.
		ProtoWriter.WriteInt32(type, writer);
		int value = obj.value;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value, writer);
		// Any unknown fields the object kept from an earlier read are written after the known
		// ones, so a message passed through unchanged keeps them.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// When obj is passed in, incoming fields overwrite its values, so the read merges into it, and
	/// a field repeated on the wire keeps its last value. From the bytes 08 03 10 05 a new Attr
	/// ends with type 3 and value 5.
	/// </summary>
	private static global::NetMsg.Attr Read(global::NetMsg.Attr obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message, or at the end of the current
		// sub-item, and that ends the loop.
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.Attr instance = new global::NetMsg.Attr();
				// NoteObject registers the new instance with the reader as soon as it exists,
				// before any field is stored into it.
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.type = reader.ReadInt32();
					break;
				case 2:
					obj.value = reader.ReadInt32();
					break;
				default:
					// Unknown field numbers are not thrown away; they are kept on obj as extension
					// data, which the matching Write appends again.
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// obj is still null here only when the message had no fields at all, such as zero bytes,
		// and an empty Attr is returned rather than null.
		if(obj == null)
		{
			global::NetMsg.Attr instance = new global::NetMsg.Attr();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// m_ndesDBID is the only field and is written under number 1 even when it is 0, so this
	/// message is never empty on the wire: 0 gives 08 00.
	/// </summary>
	private static void Write(global::NetMsg.C2SAcceptAddFriendData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SAcceptAddFriendData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SAcceptAddFriendData), obj.GetType());
		}
		int m_ndesDBID = obj.m_ndesDBID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(m_ndesDBID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Any field number other than 1 goes to extension data; an empty body yields an instance whose
	/// m_ndesDBID is left at its initial value.
	/// </summary>
	private static global::NetMsg.C2SAcceptAddFriendData Read(global::NetMsg.C2SAcceptAddFriendData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SAcceptAddFriendData instance = new global::NetMsg.C2SAcceptAddFriendData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.m_ndesDBID = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SAcceptAddFriendData instance = new global::NetMsg.C2SAcceptAddFriendData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// srcDBID goes under field 1 as a varint; 150 needs two bytes, so the message is 08 96 01.
	/// </summary>
	private static void Write(global::NetMsg.C2SAcceptFriendGiftData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SAcceptFriendGiftData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SAcceptFriendGiftData), obj.GetType());
		}
		int srcDBID = obj.srcDBID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(srcDBID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// A field 1 that appears twice overwrites srcDBID, so the last value on the wire wins.
	/// </summary>
	private static global::NetMsg.C2SAcceptFriendGiftData Read(global::NetMsg.C2SAcceptFriendGiftData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SAcceptFriendGiftData instance = new global::NetMsg.C2SAcceptFriendGiftData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.srcDBID = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SAcceptFriendGiftData instance = new global::NetMsg.C2SAcceptFriendGiftData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Uses the same one-field layout as C2SAcceptAddFriendData, but the member is m_desDBID and
	/// the class is separate.
	/// </summary>
	private static void Write(global::NetMsg.C2SAddFriendData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SAddFriendData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SAddFriendData), obj.GetType());
		}
		int m_desDBID = obj.m_desDBID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(m_desDBID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SAddFriendData Read(global::NetMsg.C2SAddFriendData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SAddFriendData instance = new global::NetMsg.C2SAddFriendData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.m_desDBID = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SAddFriendData instance = new global::NetMsg.C2SAddFriendData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// player_id alone goes under field 1; a negative id would take the ten-byte varint form.
	/// </summary>
	private static void Write(global::NetMsg.C2SApplyAttackData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SApplyAttackData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SApplyAttackData), obj.GetType());
		}
		int player_id = obj.player_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(player_id, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// ReadInt32 turns the varint back into the signed value, so ids written by the Write above,
	/// negative ones included, come back unchanged.
	/// </summary>
	private static global::NetMsg.C2SApplyAttackData Read(global::NetMsg.C2SApplyAttackData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SApplyAttackData instance = new global::NetMsg.C2SApplyAttackData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.player_id = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SApplyAttackData instance = new global::NetMsg.C2SApplyAttackData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// The class has no fields of its own, so only kept extension data can be written, and without
	/// any the body is zero bytes long.
	/// </summary>
	private static void Write(global::NetMsg.C2SApplyConsumeGambleData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SApplyConsumeGambleData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SApplyConsumeGambleData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field number lands in default, so all content becomes extension data; with zero bytes
	/// the loop never runs and the instance is made after it.
	/// </summary>
	private static global::NetMsg.C2SApplyConsumeGambleData Read(global::NetMsg.C2SApplyConsumeGambleData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SApplyConsumeGambleData instance = new global::NetMsg.C2SApplyConsumeGambleData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SApplyConsumeGambleData instance = new global::NetMsg.C2SApplyConsumeGambleData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Another request with no fields: the body is empty unless extension data was kept, and the
	/// message type number beside it is what tells requests like this apart.
	/// </summary>
	private static void Write(global::NetMsg.C2SApplyLevelPresentData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SApplyLevelPresentData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SApplyLevelPresentData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// For a class with no fields, the instance created after the loop is the usual result, because
	/// an empty body reads no headers.
	/// </summary>
	private static global::NetMsg.C2SApplyLevelPresentData Read(global::NetMsg.C2SApplyLevelPresentData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SApplyLevelPresentData instance = new global::NetMsg.C2SApplyLevelPresentData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SApplyLevelPresentData instance = new global::NetMsg.C2SApplyLevelPresentData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	private static void Write(global::NetMsg.C2SApplyLoginPresentData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SApplyLoginPresentData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SApplyLoginPresentData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SApplyLoginPresentData Read(global::NetMsg.C2SApplyLoginPresentData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SApplyLoginPresentData instance = new global::NetMsg.C2SApplyLoginPresentData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SApplyLoginPresentData instance = new global::NetMsg.C2SApplyLoginPresentData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	private static void Write(global::NetMsg.C2SApplyPowerPresentData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SApplyPowerPresentData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SApplyPowerPresentData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SApplyPowerPresentData Read(global::NetMsg.C2SApplyPowerPresentData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SApplyPowerPresentData instance = new global::NetMsg.C2SApplyPowerPresentData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SApplyPowerPresentData instance = new global::NetMsg.C2SApplyPowerPresentData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// quest_id goes under field 1; a quest id of 1 encodes as 08 01.
	/// </summary>
	private static void Write(global::NetMsg.C2SApplyQuestData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SApplyQuestData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SApplyQuestData), obj.GetType());
		}
		int quest_id = obj.quest_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(quest_id, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SApplyQuestData Read(global::NetMsg.C2SApplyQuestData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SApplyQuestData instance = new global::NetMsg.C2SApplyQuestData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.quest_id = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SApplyQuestData instance = new global::NetMsg.C2SApplyQuestData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Each product is written as its own field-1 entry rather than as one packed block: header 0A,
	/// then a length prefix, then the product's own fields. result follows under field 2 after all
	/// products.
	/// </summary>
	private static void Write(global::NetMsg.C2SAttackResultData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SAttackResultData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SAttackResultData), obj.GetType());
		}
		global::System.Collections.Generic.List<global::NetMsg.C2SAttackResultData.Product> products = obj.products;
		// A null products list writes no entries, which on the wire looks the same as an empty
		// list.
		if(products != null)
		{
			foreach(global::NetMsg.C2SAttackResultData.Product item in products)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem opens a length-delimited region for the nested Product, and
				// EndSubItem, given the same token, closes it and settles its length prefix.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		bool result = obj.result;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// The bool is a varint: true gives 10 01 and false gives 10 00.
		ProtoWriter.WriteBoolean(result, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each header is handled on its own, so fields may arrive in any order; products entries that
	/// come before or after result are all collected.
	/// </summary>
	private static global::NetMsg.C2SAttackResultData Read(global::NetMsg.C2SAttackResultData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SAttackResultData instance = new global::NetMsg.C2SAttackResultData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
				{
					// The sub-item limits the reader to one product's bytes, so the inner Read's
					// header loop stops at that product's end rather than at the end of the
					// message.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the inner Read create a new Product for each entry; an
					// empty product still comes back as an instance, so the list gains one item
					// per entry on the wire.
					global::NetMsg.C2SAttackResultData.Product item = Read((global::NetMsg.C2SAttackResultData.Product)null, reader);
					ProtoReader.EndSubItem(token, reader);
					// products must already hold a list when the object is created. Entries are
					// appended to what it holds, so reading into an existing object adds to its
					// products.
					obj.products.Add(item);
					break;
				}
				case 2:
					obj.result = reader.ReadBoolean();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SAttackResultData instance = new global::NetMsg.C2SAttackResultData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// num goes under field 1 and type under field 2; num 2 with type 1 gives 08 02 10 01 inside
	/// the sub-item.
	/// </summary>
	private static void Write(global::NetMsg.C2SAttackResultData.Product obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SAttackResultData.Product))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SAttackResultData.Product), obj.GetType());
		}
		int num = obj.num;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		int type = obj.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads only up to the end of the sub-item its caller opened, and unknown numbers inside that
	/// range stay with this product as its extension data.
	/// </summary>
	private static global::NetMsg.C2SAttackResultData.Product Read(global::NetMsg.C2SAttackResultData.Product obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SAttackResultData.Product instance = new global::NetMsg.C2SAttackResultData.Product();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.num = reader.ReadInt32();
					break;
				case 2:
					obj.type = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SAttackResultData.Product instance = new global::NetMsg.C2SAttackResultData.Product();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// pos goes under field 1 and result under field 2, both plain ints that ClientMsgProc passes
	/// to ApplyBossChallenge; pos 1 with result 0 gives 08 01 10 00.
	/// </summary>
	private static void Write(global::NetMsg.C2SBossCLGApplyData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SBossCLGApplyData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SBossCLGApplyData), obj.GetType());
		}
		int pos = obj.pos;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(pos, writer);
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// A missing field keeps its previous value, so a body that carries only pos leaves result as
	/// it was on an existing object, or at its initial value on a new one.
	/// </summary>
	private static global::NetMsg.C2SBossCLGApplyData Read(global::NetMsg.C2SBossCLGApplyData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SBossCLGApplyData instance = new global::NetMsg.C2SBossCLGApplyData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.pos = reader.ReadInt32();
					break;
				case 2:
					obj.result = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SBossCLGApplyData instance = new global::NetMsg.C2SBossCLGApplyData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// pos alone goes under field 1, and ClientMsgProc passes it to EnterBossChallenge.
	/// </summary>
	private static void Write(global::NetMsg.C2SBossCLGEnterData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SBossCLGEnterData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SBossCLGEnterData), obj.GetType());
		}
		int pos = obj.pos;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(pos, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SBossCLGEnterData Read(global::NetMsg.C2SBossCLGEnterData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SBossCLGEnterData instance = new global::NetMsg.C2SBossCLGEnterData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.pos = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SBossCLGEnterData instance = new global::NetMsg.C2SBossCLGEnterData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// No fields: the body of a boss query is empty, and ClientMsgProc calls QueryBossChallenge
	/// without reading it.
	/// </summary>
	private static void Write(global::NetMsg.C2SBossCLGQueryData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SBossCLGQueryData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SBossCLGQueryData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SBossCLGQueryData Read(global::NetMsg.C2SBossCLGQueryData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SBossCLGQueryData instance = new global::NetMsg.C2SBossCLGQueryData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SBossCLGQueryData instance = new global::NetMsg.C2SBossCLGQueryData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// ret goes under field 1 as a varint, written even when it is 0.
	/// </summary>
	private static void Write(global::NetMsg.C2SBossCLGRefreshData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SBossCLGRefreshData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SBossCLGRefreshData), obj.GetType());
		}
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SBossCLGRefreshData Read(global::NetMsg.C2SBossCLGRefreshData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SBossCLGRefreshData instance = new global::NetMsg.C2SBossCLGRefreshData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.ret = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SBossCLGRefreshData instance = new global::NetMsg.C2SBossCLGRefreshData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// nCount goes under field 1 and nID under field 2, so the count comes first on the wire; 3 of
	/// item 7 gives 08 03 10 07.
	/// </summary>
	private static void Write(global::NetMsg.C2SBuyShopItemData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SBuyShopItemData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SBuyShopItemData), obj.GetType());
		}
		int nCount = obj.nCount;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nCount, writer);
		int nID = obj.nID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Either field may be missing, and it then keeps its prior value, which on a new object is its
	/// initial one.
	/// </summary>
	private static global::NetMsg.C2SBuyShopItemData Read(global::NetMsg.C2SBuyShopItemData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SBuyShopItemData instance = new global::NetMsg.C2SBuyShopItemData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.nCount = reader.ReadInt32();
					break;
				case 2:
					obj.nID = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SBuyShopItemData instance = new global::NetMsg.C2SBuyShopItemData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// iconid goes under field 1 as a varint.
	/// </summary>
	private static void Write(global::NetMsg.C2SChoosePlayerIconData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SChoosePlayerIconData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SChoosePlayerIconData), obj.GetType());
		}
		int iconid = obj.iconid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(iconid, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SChoosePlayerIconData Read(global::NetMsg.C2SChoosePlayerIconData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SChoosePlayerIconData instance = new global::NetMsg.C2SChoosePlayerIconData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.iconid = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SChoosePlayerIconData instance = new global::NetMsg.C2SChoosePlayerIconData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// No fields, so the body is zero bytes unless extension data was kept.
	/// </summary>
	private static void Write(global::NetMsg.C2SClearCacheData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SClearCacheData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SClearCacheData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SClearCacheData Read(global::NetMsg.C2SClearCacheData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SClearCacheData instance = new global::NetMsg.C2SClearCacheData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SClearCacheData instance = new global::NetMsg.C2SClearCacheData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// card_id (field 1) and channel (field 2) are always written; name (field 3) only when it is
	/// not null, as header 1A, a length and the UTF-8 bytes. An empty string is still written, as
	/// 1A 00.
	/// </summary>
	private static void Write(global::NetMsg.C2SCreatePlayerData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SCreatePlayerData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SCreatePlayerData), obj.GetType());
		}
		int card_id = obj.card_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(card_id, writer);
		int channel = obj.channel;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(channel, writer);
		string name = obj.name;
		// This null check is what keeps a missing name off the wire, so Read then leaves name as
		// the new object had it.
		if(name != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields are matched by number, not by position, so a sender that puts name first still fills
	/// all three members.
	/// </summary>
	private static global::NetMsg.C2SCreatePlayerData Read(global::NetMsg.C2SCreatePlayerData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SCreatePlayerData instance = new global::NetMsg.C2SCreatePlayerData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.card_id = reader.ReadInt32();
					break;
				case 2:
					obj.channel = reader.ReadInt32();
					break;
				case 3:
					// ReadString decodes the length-prefixed UTF-8 bytes; an entry of length 0
					// gives an empty string, not null.
					obj.name = reader.ReadString();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SCreatePlayerData instance = new global::NetMsg.C2SCreatePlayerData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// m_desDBID goes under field 1, the same member name and layout as C2SAddFriendData.
	/// </summary>
	private static void Write(global::NetMsg.C2SDeleteFriendData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SDeleteFriendData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SDeleteFriendData), obj.GetType());
		}
		int m_desDBID = obj.m_desDBID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(m_desDBID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SDeleteFriendData Read(global::NetMsg.C2SDeleteFriendData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SDeleteFriendData instance = new global::NetMsg.C2SDeleteFriendData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.m_desDBID = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SDeleteFriendData instance = new global::NetMsg.C2SDeleteFriendData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// ret goes under field 1 as a varint.
	/// </summary>
	private static void Write(global::NetMsg.C2SDeletePlayerData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SDeletePlayerData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SDeletePlayerData), obj.GetType());
		}
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SDeletePlayerData Read(global::NetMsg.C2SDeletePlayerData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SDeletePlayerData instance = new global::NetMsg.C2SDeletePlayerData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.ret = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SDeletePlayerData instance = new global::NetMsg.C2SDeletePlayerData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// form_id goes under field 1, and ClientMsgProc hands it to ClientEnableForm.
	/// </summary>
	private static void Write(global::NetMsg.C2SEnableFormData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SEnableFormData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SEnableFormData), obj.GetType());
		}
		int form_id = obj.form_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(form_id, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SEnableFormData Read(global::NetMsg.C2SEnableFormData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SEnableFormData instance = new global::NetMsg.C2SEnableFormData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.form_id = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SEnableFormData instance = new global::NetMsg.C2SEnableFormData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// exflag goes under field 1 and time under field 2, both as varints; a time of 90 fits in one
	/// byte and gives 10 5A.
	/// </summary>
	private static void Write(global::NetMsg.C2SEndQuestData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SEndQuestData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SEndQuestData), obj.GetType());
		}
		int exflag = obj.exflag;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(exflag, writer);
		int time = obj.time;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(time, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SEndQuestData Read(global::NetMsg.C2SEndQuestData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SEndQuestData instance = new global::NetMsg.C2SEndQuestData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.exflag = reader.ReadInt32();
					break;
				case 2:
					obj.time = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SEndQuestData instance = new global::NetMsg.C2SEndQuestData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// ret goes under field 1 as a varint.
	/// </summary>
	private static void Write(global::NetMsg.C2SExchangeMoneyData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SExchangeMoneyData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SExchangeMoneyData), obj.GetType());
		}
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SExchangeMoneyData Read(global::NetMsg.C2SExchangeMoneyData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SExchangeMoneyData instance = new global::NetMsg.C2SExchangeMoneyData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.ret = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SExchangeMoneyData instance = new global::NetMsg.C2SExchangeMoneyData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	private static void Write(global::NetMsg.C2SExitData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SExitData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SExitData), obj.GetType());
		}
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SExitData Read(global::NetMsg.C2SExitData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SExitData instance = new global::NetMsg.C2SExitData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.ret = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SExitData instance = new global::NetMsg.C2SExitData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// ret goes under field 1 as a varint.
	/// </summary>
	private static void Write(global::NetMsg.C2SFeedPetData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SFeedPetData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SFeedPetData), obj.GetType());
		}
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SFeedPetData Read(global::NetMsg.C2SFeedPetData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SFeedPetData instance = new global::NetMsg.C2SFeedPetData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.ret = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SFeedPetData instance = new global::NetMsg.C2SFeedPetData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// instance_id goes under field 1; the building that ClientInitBuildingData gives instance id 0
	/// is still written as 08 00.
	/// </summary>
	private static void Write(global::NetMsg.C2SGainProductData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SGainProductData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SGainProductData), obj.GetType());
		}
		int instance_id = obj.instance_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance_id, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SGainProductData Read(global::NetMsg.C2SGainProductData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SGainProductData instance = new global::NetMsg.C2SGainProductData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.instance_id = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SGainProductData instance = new global::NetMsg.C2SGainProductData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// gamble_type goes under field 1, and ClientMsgProc passes it to CardGamble.
	/// </summary>
	private static void Write(global::NetMsg.C2SGambleData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SGambleData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SGambleData), obj.GetType());
		}
		int gamble_type = obj.gamble_type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gamble_type, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SGambleData Read(global::NetMsg.C2SGambleData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SGambleData instance = new global::NetMsg.C2SGambleData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.gamble_type = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SGambleData instance = new global::NetMsg.C2SGambleData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// No fields, so the body is empty unless extension data was kept.
	/// </summary>
	private static void Write(global::NetMsg.C2SGetVipDaliyRewardData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SGetVipDaliyRewardData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SGetVipDaliyRewardData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SGetVipDaliyRewardData Read(global::NetMsg.C2SGetVipDaliyRewardData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SGetVipDaliyRewardData instance = new global::NetMsg.C2SGetVipDaliyRewardData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SGetVipDaliyRewardData instance = new global::NetMsg.C2SGetVipDaliyRewardData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Each string in param becomes its own field-1 entry, in list order: header 0A, then the
	/// length and the bytes. A null or empty list writes nothing, and the two read back the same.
	/// </summary>
	private static void Write(global::NetMsg.C2SGMCmdData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SGMCmdData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SGMCmdData), obj.GetType());
		}
		global::System.Collections.Generic.List<string> param = obj.param;
		if(param != null)
		{
			foreach(string item in param)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(item, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SGMCmdData Read(global::NetMsg.C2SGMCmdData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SGMCmdData instance = new global::NetMsg.C2SGMCmdData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					// Each entry is appended to param in wire order, so param must already hold a
					// list, and reading into an existing object adds to its strings.
					obj.param.Add(reader.ReadString());
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SGMCmdData instance = new global::NetMsg.C2SGMCmdData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// No fields: the body is zero bytes when no extension data was kept.
	/// </summary>
	private static void Write(global::NetMsg.C2SHeartBeatData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SHeartBeatData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SHeartBeatData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.C2SHeartBeatData Read(global::NetMsg.C2SHeartBeatData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SHeartBeatData instance = new global::NetMsg.C2SHeartBeatData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SHeartBeatData instance = new global::NetMsg.C2SHeartBeatData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Same shape as C2SAcceptAddFriendData, with m_ndesDBID under field 1.
	/// </summary>
	private static void Write(global::NetMsg.C2SIgnoreAddFriendData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SIgnoreAddFriendData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SIgnoreAddFriendData), obj.GetType());
		}
		int m_ndesDBID = obj.m_ndesDBID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(m_ndesDBID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// As with the other Read methods, an empty body still returns an instance, created after the
	/// loop.
	/// </summary>
	private static global::NetMsg.C2SIgnoreAddFriendData Read(global::NetMsg.C2SIgnoreAddFriendData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SIgnoreAddFriendData instance = new global::NetMsg.C2SIgnoreAddFriendData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			switch(field)
			{
				case 1:
					obj.m_ndesDBID = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SIgnoreAddFriendData instance = new global::NetMsg.C2SIgnoreAddFriendData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
}
