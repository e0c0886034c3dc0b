/*
 * Converts a set of server-to-client message types to and from the protocol buffers wire format,
 * with one Write and one Read method per type on a shared TypeModel subclass. Every Write method
 * first rejects subclasses, then emits the known fields in ascending field-number order, and
 * finally appends any unknown fields that an earlier Read kept. Every Read method loops over field
 * headers until the reader reports the end of the current message or sub-item. It creates the
 * target object on the first field it sees, or at the end if there were none, so the result is
 * never null. Nested messages and lists route through the matching overloads, wrapped in
 * StartSubItem and EndSubItem tokens that bracket each length-prefixed item. Enum-valued fields
 * are checked against the declared members in both directions, and any other numeric value throws
 * instead of being stored.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class SGSerializer : TypeModel
{
	/// <summary>
	/// Writes the card list as a run of length-delimited entries under field 1, one entry per card.
	/// The caller must pass a non-null obj, because the subtype check calls GetType on it before
	/// anything is written.
	/// </summary>
	private static void Write(global::NetMsg.S2CAddCardData obj, ProtoWriter writer)
	{
		// The type must match exactly. A subclass instance is rejected through
		// ThrowUnexpectedSubtype, because this method would write only the base type's fields and
		// silently drop the rest.
		if(obj.GetType() != typeof(global::NetMsg.S2CAddCardData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CAddCardData), obj.GetType());
		}
		global::System.Collections.Generic.List<global::NetMsg.Card> cards = obj.cards;
		// A null list writes nothing, and so does an empty list. On the wire the two cases look
		// the same, so a reader gets back whatever list the fresh object starts with in both
		// cases.
		if(cards != null)
		{
			// The explicit enumerator with try/finally is the expanded form of a foreach over a
			// List<T>. The finally block disposes the enumerator even when a nested write throws.
			global::System.Collections.Generic.List<global::NetMsg.Card>.Enumerator enumerator = cards.GetEnumerator();
			try
			{
				while(enumerator.MoveNext())
				{
					global::NetMsg.Card item = enumerator.Current;
					// Each card repeats the header for field 1 with the length-delimited wire
					// type. The header byte is (1 << 3) | 2 = 0x0A, so three cards produce three
					// separate 0x0A-prefixed blocks rather than one packed block.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// StartSubItem reserves room for the length prefix and returns a token.
					// EndSubItem uses that token to fill in the byte count once the nested card
					// has been written. The two calls must stay paired and in this order for every
					// item.
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					// Overload resolution on the static type Card selects the Card writer in this
					// class, so the nested fields are written inside the sub-item opened just
					// above.
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// Unknown fields that an earlier Read stored on obj are written back after the known
		// fields. This lets a message pass through this code unchanged even when it carries fields
		// this model does not declare.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads an S2CAddCardData from the current message or sub-item. If obj is non-null, the fields
	/// read are merged into it. If obj is null, a new instance is created only when needed.
	/// </summary>
	private static global::NetMsg.S2CAddCardData Read(global::NetMsg.S2CAddCardData obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns the field number of the next header, or zero at the end of the
		// enclosing sub-item or stream, which ends the loop.
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					// The object is built lazily on the first field, and this guard is repeated in
					// every case. A caller that passed an existing instance therefore keeps that
					// same instance.
					if(obj == null)
					{
						obj = new global::NetMsg.S2CAddCardData();
						// NoteObject registers the new instance with the reader straight after
						// construction and before any of its fields are read. The reader's object
						// tracking then sees it in the order it was created.
						ProtoReader.NoteObject(obj, reader);
					}
					// New cards are added to the list that obj already holds; the list is not
					// replaced. Cards already present in a passed-in object are kept, and the read
					// ones follow them in wire order.
					global::System.Collections.Generic.List<global::NetMsg.Card> list = obj.cards;
					// The field number is captured so that the do/while can keep taking further
					// headers only while they carry this same field number.
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the Card reader build a fresh instance for each
						// entry, so list items never share an object.
						global::NetMsg.Card item = Read((global::NetMsg.Card)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
					break;
				// Any field number without its own case is kept as extension data on obj rather
				// than skipped. The matching Write then re-emits it through AppendExtensionData.
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CAddCardData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// An empty sub-item, with no headers at all, still yields a new registered instance, so
		// callers never get null back.
		if(obj == null)
		{
			obj = new global::NetMsg.S2CAddCardData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the four notify fields in field order 1 to 4. The three ints are always written, even
	/// when zero: a zero icon id still costs the bytes 08 00.
	/// </summary>
	private static void Write(global::NetMsg.S2CAddFriendNotifyData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CAddFriendNotifyData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CAddFriendNotifyData), obj.GetType());
		}
		int m_nIconID = obj.m_nIconID;
		// Header byte for field 1 with the varint wire type is (1 << 3) | 0 = 0x08. A value of 300
		// then follows as the two varint bytes AC 02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// WriteInt32 writes a negative value as a ten-byte varint. This follows the protocol
		// buffers rule for int32, so -1 costs ten bytes after the header.
		ProtoWriter.WriteInt32(m_nIconID, writer);
		int m_nLevel = obj.m_nLevel;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(m_nLevel, writer);
		int m_scrDBID = obj.m_scrDBID;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(m_scrDBID, writer);
		string m_srcName = obj.m_srcName;
		// A null name is left out entirely, with no header and no length. When read back, the
		// field is then left at whatever the new or passed-in object already holds.
		if(m_srcName != null)
		{
			// Field 4 uses the length-delimited wire type: header byte (4 << 3) | 2 = 0x22, then
			// the UTF-8 byte length, then the bytes. For example, "ab" becomes 22 02 61 62.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(m_srcName, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the notify fields in any order they arrive. If a field number repeats, the last value
	/// wins because each case assigns directly. For example, field 2 read as 3 and then as 5 leaves
	/// m_nLevel at 5.
	/// </summary>
	private static global::NetMsg.S2CAddFriendNotifyData Read(global::NetMsg.S2CAddFriendNotifyData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CAddFriendNotifyData();
						ProtoReader.NoteObject(obj, reader);
					}
					// ReadInt32 decodes the varint for the header just read. Calling it is only
					// valid directly after ReadFieldHeader has positioned the reader on this
					// field.
					obj.m_nIconID = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CAddFriendNotifyData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.m_nLevel = reader.ReadInt32();
					break;
				case 3:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CAddFriendNotifyData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.m_scrDBID = reader.ReadInt32();
					break;
				case 4:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CAddFriendNotifyData();
						ProtoReader.NoteObject(obj, reader);
					}
					// ReadString reads the length prefix and then that many UTF-8 bytes. A
					// zero-length entry yields an empty string, not null.
					obj.m_srcName = reader.ReadString();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CAddFriendNotifyData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CAddFriendNotifyData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the error code as field 1 and the second id as field 2, both as varints that are
	/// written even when zero, followed by any kept extension data.
	/// </summary>
	private static void Write(global::NetMsg.S2CAddFriendReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CAddFriendReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CAddFriendReturnData), obj.GetType());
		}
		int m_nErrorCode = obj.m_nErrorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(m_nErrorCode, writer);
		int m_ndesDBID = obj.m_ndesDBID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(m_ndesDBID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fills the two int fields by field number. Absent fields keep the values that a passed-in or
	/// newly constructed object already had.
	/// </summary>
	private static global::NetMsg.S2CAddFriendReturnData Read(global::NetMsg.S2CAddFriendReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CAddFriendReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.m_nErrorCode = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CAddFriendReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.m_ndesDBID = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CAddFriendReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CAddFriendReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the defence list under field 1, form_instance under field 2 and the result enum under
	/// field 3, in that order. Write throws if ret holds any value other than the single declared
	/// member handled below.
	/// </summary>
	private static void Write(global::NetMsg.S2CApplyAttackReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CApplyAttackReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CApplyAttackReturnData), obj.GetType());
		}
		global::System.Collections.Generic.List<global::NetMsg.S2CApplyAttackReturnData.Defence> defences = obj.defences;
		if(defences != null)
		{
			global::System.Collections.Generic.List<global::NetMsg.S2CApplyAttackReturnData.Defence>.Enumerator enumerator = defences.GetEnumerator();
			try
			{
				while(enumerator.MoveNext())
				{
					global::NetMsg.S2CApplyAttackReturnData.Defence item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// form_instance is written unconditionally, so its header 0x10 appears even when the value
		// is zero.
		int form_instance = obj.form_instance;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(form_instance, writer);
		global::NetMsg.S2CApplyAttackReturnData.RET ret = obj.ret;
		// The header for field 3 is written before the value is checked. If the enum check below
		// throws, the writer has already emitted this header.
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		// Only RET_OK is listed, so any other numeric value stored in ret, for example one
		// produced by a cast, goes to the default branch.
		switch(ret)
		{
			case global::NetMsg.S2CApplyAttackReturnData.RET.RET_OK:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyAttackReturnData.RET.RET_OK, writer);
				break;
			default:
				// ThrowEnumException raises an exception for a value with no case here, which
				// stops serialization instead of writing a number the reader would reject.
				ProtoWriter.ThrowEnumException(writer, ret);
				break;
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads defences, form_instance and ret. The enum number is mapped back through the same
	/// single-member table that the writer uses.
	/// </summary>
	private static global::NetMsg.S2CApplyAttackReturnData Read(global::NetMsg.S2CApplyAttackReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyAttackReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					// Each decoded Defence is added to the existing defences list, in the same way
					// as the card list above.
					global::System.Collections.Generic.List<global::NetMsg.S2CApplyAttackReturnData.Defence> list = obj.defences;
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::NetMsg.S2CApplyAttackReturnData.Defence item = Read((global::NetMsg.S2CApplyAttackReturnData.Defence)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyAttackReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.form_instance = reader.ReadInt32();
					break;
				case 3:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyAttackReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					// The raw varint is read first and then matched. Only the number that RET_OK
					// stands for is accepted, and the field is assigned only on that match.
					int retValue = reader.ReadInt32();
					switch(retValue)
					{
						case (int)global::NetMsg.S2CApplyAttackReturnData.RET.RET_OK:
							obj.ret = global::NetMsg.S2CApplyAttackReturnData.RET.RET_OK;
							break;
						default:
							// An unlisted number throws through the reader instead of being cast
							// into the enum, so an unexpected result code fails the whole read.
							reader.ThrowEnumException(typeof(global::NetMsg.S2CApplyAttackReturnData.RET), retValue);
							break;
					}
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyAttackReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CApplyAttackReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes a lone RET value as field 1. The same single-member check applies, so any value other
	/// than RET_OK throws after the header has been written.
	/// </summary>
	private static void Write(global::NetMsg.S2CApplyAttackReturnData.RET value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch(value)
		{
			case global::NetMsg.S2CApplyAttackReturnData.RET.RET_OK:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyAttackReturnData.RET.RET_OK, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}

	/// <summary>
	/// Reads a lone RET value without reading a header first, so the reader must already be
	/// positioned on the value's field. The value parameter plays no part in the result.
	/// </summary>
	private static global::NetMsg.S2CApplyAttackReturnData.RET Read(global::NetMsg.S2CApplyAttackReturnData.RET value, ProtoReader reader)
	{
		// val starts at the enum default. It is returned only after the switch has replaced it
		// with RET_OK, because the default branch throws.
		global::NetMsg.S2CApplyAttackReturnData.RET val = default(global::NetMsg.S2CApplyAttackReturnData.RET);
		int retValue = reader.ReadInt32();
		switch(retValue)
		{
			case (int)global::NetMsg.S2CApplyAttackReturnData.RET.RET_OK:
				val = global::NetMsg.S2CApplyAttackReturnData.RET.RET_OK;
				break;
			default:
				reader.ThrowEnumException(typeof(global::NetMsg.S2CApplyAttackReturnData.RET), retValue);
				break;
		}
		return val;
	}

	/// <summary>
	/// Defence declares no fields in this model, so writing it emits only the extension data it
	/// carries.
	/// </summary>
	private static void Write(global::NetMsg.S2CApplyAttackReturnData.Defence obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CApplyAttackReturnData.Defence))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CApplyAttackReturnData.Defence), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With no declared fields, every header goes straight to extension data, so no switch is
	/// needed. The object is created on the first header, or at the end when the sub-item is empty.
	/// </summary>
	private static global::NetMsg.S2CApplyAttackReturnData.Defence Read(global::NetMsg.S2CApplyAttackReturnData.Defence obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				obj = new global::NetMsg.S2CApplyAttackReturnData.Defence();
				ProtoReader.NoteObject(obj, reader);
			}
			// AppendExtensionData consumes the current field's value and stores it on obj. The
			// loop can then move on to the next header.
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CApplyAttackReturnData.Defence();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes card_instid, ret, type and value as fields 1 to 4, all as plain int varints, with no
	/// enum checking on ret.
	/// </summary>
	private static void Write(global::NetMsg.S2CApplyConsumeGambleRtnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CApplyConsumeGambleRtnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CApplyConsumeGambleRtnData), obj.GetType());
		}
		int card_instid = obj.card_instid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(card_instid, writer);
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		// The locals are named typeValue and val because they hold obj.type and obj.value. Field
		// numbers 3 and 4 are fixed by the header calls, not by the names.
		int typeValue = obj.type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(typeValue, writer);
		int val = obj.value;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(val, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the four int fields by number. Any number other than 1 to 4 is kept as extension data.
	/// </summary>
	private static global::NetMsg.S2CApplyConsumeGambleRtnData Read(global::NetMsg.S2CApplyConsumeGambleRtnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyConsumeGambleRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.card_instid = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyConsumeGambleRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.ret = reader.ReadInt32();
					break;
				case 3:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyConsumeGambleRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.type = reader.ReadInt32();
					break;
				case 4:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyConsumeGambleRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.value = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyConsumeGambleRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CApplyConsumeGambleRtnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes ret as field 1 and targetlevel as field 2, both always present on the wire.
	/// </summary>
	private static void Write(global::NetMsg.S2CApplyLevelPresentRtnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CApplyLevelPresentRtnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CApplyLevelPresentRtnData), obj.GetType());
		}
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		int targetlevel = obj.targetlevel;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetlevel, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads ret and targetlevel. A message carrying only one of them leaves the other at its
	/// existing value.
	/// </summary>
	private static global::NetMsg.S2CApplyLevelPresentRtnData Read(global::NetMsg.S2CApplyLevelPresentRtnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyLevelPresentRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.ret = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyLevelPresentRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.targetlevel = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyLevelPresentRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CApplyLevelPresentRtnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes a single int result as field 1, costing two bytes when it is between 0 and 127, for
	/// example 08 05 for 5.
	/// </summary>
	private static void Write(global::NetMsg.S2CApplyLoginPresentRtnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CApplyLoginPresentRtnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CApplyLoginPresentRtnData), obj.GetType());
		}
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the single result field. Every other field number becomes extension data.
	/// </summary>
	private static global::NetMsg.S2CApplyLoginPresentRtnData Read(global::NetMsg.S2CApplyLoginPresentRtnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyLoginPresentRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.ret = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyLoginPresentRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CApplyLoginPresentRtnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Same one-field layout as the login present result: ret under field 1 as a varint.
	/// </summary>
	private static void Write(global::NetMsg.S2CApplyPowerPresentRtnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CApplyPowerPresentRtnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CApplyPowerPresentRtnData), obj.GetType());
		}
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads ret from field 1. A repeated field 1 overwrites the earlier value.
	/// </summary>
	private static global::NetMsg.S2CApplyPowerPresentRtnData Read(global::NetMsg.S2CApplyPowerPresentRtnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyPowerPresentRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.ret = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CApplyPowerPresentRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CApplyPowerPresentRtnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the bulletin cells under field 1, each as its own length-delimited sub-item. The
	/// source list is named group on the object.
	/// </summary>
	private static void Write(global::NetMsg.S2CBroadcastBulletinData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CBroadcastBulletinData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CBroadcastBulletinData), obj.GetType());
		}
		global::System.Collections.Generic.List<global::NetMsg.S2CBroadcastBulletinData.BulletinCell> groupList = obj.group;
		if(groupList != null)
		{
			global::System.Collections.Generic.List<global::NetMsg.S2CBroadcastBulletinData.BulletinCell>.Enumerator enumerator = groupList.GetEnumerator();
			try
			{
				while(enumerator.MoveNext())
				{
					global::NetMsg.S2CBroadcastBulletinData.BulletinCell item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads bulletin cells into obj.group, appending each consecutive run of field 1 entries.
	/// </summary>
	private static global::NetMsg.S2CBroadcastBulletinData Read(global::NetMsg.S2CBroadcastBulletinData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CBroadcastBulletinData();
						ProtoReader.NoteObject(obj, reader);
					}
					global::System.Collections.Generic.List<global::NetMsg.S2CBroadcastBulletinData.BulletinCell> list = obj.group;
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// A null argument makes the BulletinCell reader create a new cell for
						// every entry.
						global::NetMsg.S2CBroadcastBulletinData.BulletinCell item = Read((global::NetMsg.S2CBroadcastBulletinData.BulletinCell)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CBroadcastBulletinData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CBroadcastBulletinData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// BulletinCell has no declared fields here, so only its extension data reaches the wire.
	/// </summary>
	private static void Write(global::NetMsg.S2CBroadcastBulletinData.BulletinCell obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CBroadcastBulletinData.BulletinCell))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CBroadcastBulletinData.BulletinCell), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every header of a cell is stored as extension data. An empty cell sub-item still produces
	/// one cell object, so the list count matches the number of entries.
	/// </summary>
	private static global::NetMsg.S2CBroadcastBulletinData.BulletinCell Read(global::NetMsg.S2CBroadcastBulletinData.BulletinCell obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				obj = new global::NetMsg.S2CBroadcastBulletinData.BulletinCell();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CBroadcastBulletinData.BulletinCell();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the broadcast text as field 1 only when it is not null. An empty string is still
	/// written, as 0A 00.
	/// </summary>
	private static void Write(global::NetMsg.S2CBroadcastQuickMsgData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CBroadcastQuickMsgData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CBroadcastQuickMsgData), obj.GetType());
		}
		string text = obj.text;
		if(text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the text from field 1. When the field is absent, text keeps the value the object was
	/// constructed with.
	/// </summary>
	private static global::NetMsg.S2CBroadcastQuickMsgData Read(global::NetMsg.S2CBroadcastQuickMsgData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CBroadcastQuickMsgData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.text = reader.ReadString();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CBroadcastQuickMsgData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CBroadcastQuickMsgData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes nErrorCode and nID as fields 1 and 2, both unconditionally.
	/// </summary>
	private static void Write(global::NetMsg.S2CBuyShopItemReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CBuyShopItemReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CBuyShopItemReturnData), obj.GetType());
		}
		int nErrorCode = obj.nErrorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nErrorCode, writer);
		int nID = obj.nID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the two ints by field number. Unknown fields are kept so they can be written back.
	/// </summary>
	private static global::NetMsg.S2CBuyShopItemReturnData Read(global::NetMsg.S2CBuyShopItemReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CBuyShopItemReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.nErrorCode = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CBuyShopItemReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.nID = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CBuyShopItemReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CBuyShopItemReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes eleven city fields in order 1 to 11. Ten of them are ints that are always written.
	/// Only the owner name under field 3 can be left out, which happens when it is null.
	/// </summary>
	private static void Write(global::NetMsg.S2CCityInfoData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CCityInfoData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CCityInfoData), obj.GetType());
		}
		int CityID = obj.CityID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(CityID, writer);
		int CityOwnerDBID = obj.CityOwnerDBID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(CityOwnerDBID, writer);
		string CityOwnerName = obj.CityOwnerName;
		// A null owner name is skipped. The other ten fields are still written, so a message with
		// every value zero or null is still 20 bytes long: ten one-byte headers plus ten zero
		// bytes.
		if(CityOwnerName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(CityOwnerName, writer);
		}
		int CityPower = obj.CityPower;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(CityPower, writer);
		int CityOccupiedTime = obj.CityOccupiedTime;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(CityOccupiedTime, writer);
		int BuidingTime0 = obj.BuidingTime0;
		// The six building time fields take numbers 6 to 11 in suffix order. BuidingTime5 uses
		// header (11 << 3) | 0 = 0x58.
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(BuidingTime0, writer);
		int BuidingTime1 = obj.BuidingTime1;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(BuidingTime1, writer);
		int BuidingTime2 = obj.BuidingTime2;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(BuidingTime2, writer);
		int BuidingTime3 = obj.BuidingTime3;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(BuidingTime3, writer);
		int BuidingTime4 = obj.BuidingTime4;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(BuidingTime4, writer);
		int BuidingTime5 = obj.BuidingTime5;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(BuidingTime5, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads up to eleven city fields in any order. Each case assigns one member, and the last
	/// occurrence of a repeated field wins.
	/// </summary>
	private static global::NetMsg.S2CCityInfoData Read(global::NetMsg.S2CCityInfoData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.CityID = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.CityOwnerDBID = reader.ReadInt32();
					break;
				case 3:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					// The owner name is the only length-delimited field in this message.
					obj.CityOwnerName = reader.ReadString();
					break;
				case 4:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.CityPower = reader.ReadInt32();
					break;
				case 5:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.CityOccupiedTime = reader.ReadInt32();
					break;
				case 6:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.BuidingTime0 = reader.ReadInt32();
					break;
				case 7:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.BuidingTime1 = reader.ReadInt32();
					break;
				case 8:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.BuidingTime2 = reader.ReadInt32();
					break;
				case 9:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.BuidingTime3 = reader.ReadInt32();
					break;
				case 10:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.BuidingTime4 = reader.ReadInt32();
					break;
				case 11:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.BuidingTime5 = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCityInfoData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CCityInfoData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// S2CCreateCardReturnData declares no fields in this model, so it round-trips only its
	/// extension data.
	/// </summary>
	private static void Write(global::NetMsg.S2CCreateCardReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CCreateCardReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CCreateCardReturnData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field of the message is kept as extension data. An empty message still returns a new
	/// instance.
	/// </summary>
	private static global::NetMsg.S2CCreateCardReturnData Read(global::NetMsg.S2CCreateCardReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				obj = new global::NetMsg.S2CCreateCardReturnData();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CCreateCardReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// The nested Card type likewise has no declared fields, so only extension data is written.
	/// </summary>
	private static void Write(global::NetMsg.S2CCreateCardReturnData.Card obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CCreateCardReturnData.Card))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CCreateCardReturnData.Card), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Stores each header of the nested card as extension data and creates the card on first use or
	/// at the end.
	/// </summary>
	private static global::NetMsg.S2CCreateCardReturnData.Card Read(global::NetMsg.S2CCreateCardReturnData.Card obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				obj = new global::NetMsg.S2CCreateCardReturnData.Card();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CCreateCardReturnData.Card();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes only the ret enum under field 1. CREATE_SUCCESS is the only member accepted, and any
	/// other value throws after the header has been emitted.
	/// </summary>
	private static void Write(global::NetMsg.S2CCreatePlayerReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CCreatePlayerReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CCreatePlayerReturnData), obj.GetType());
		}
		global::NetMsg.S2CCreatePlayerReturnData.RET ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch(ret)
		{
			case global::NetMsg.S2CCreatePlayerReturnData.RET.CREATE_SUCCESS:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CCreatePlayerReturnData.RET.CREATE_SUCCESS, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, ret);
				break;
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the result enum from field 1 and maps it through the one-member table.
	/// </summary>
	private static global::NetMsg.S2CCreatePlayerReturnData Read(global::NetMsg.S2CCreatePlayerReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCreatePlayerReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					// The number is accepted only if it equals CREATE_SUCCESS. Any other number
					// throws, so a failure code sent as an undeclared number cannot be read into
					// ret.
					int retValue = reader.ReadInt32();
					switch(retValue)
					{
						case (int)global::NetMsg.S2CCreatePlayerReturnData.RET.CREATE_SUCCESS:
							obj.ret = global::NetMsg.S2CCreatePlayerReturnData.RET.CREATE_SUCCESS;
							break;
						default:
							reader.ThrowEnumException(typeof(global::NetMsg.S2CCreatePlayerReturnData.RET), retValue);
							break;
					}
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CCreatePlayerReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CCreatePlayerReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes a lone creation result as field 1, with the same one-member check and throw as the
	/// message writer.
	/// </summary>
	private static void Write(global::NetMsg.S2CCreatePlayerReturnData.RET value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch(value)
		{
			case global::NetMsg.S2CCreatePlayerReturnData.RET.CREATE_SUCCESS:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CCreatePlayerReturnData.RET.CREATE_SUCCESS, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}

	/// <summary>
	/// Reads a lone creation result, with the reader already positioned on the value. The default
	/// start value is replaced on the only accepted path.
	/// </summary>
	private static global::NetMsg.S2CCreatePlayerReturnData.RET Read(global::NetMsg.S2CCreatePlayerReturnData.RET value, ProtoReader reader)
	{
		global::NetMsg.S2CCreatePlayerReturnData.RET val = default(global::NetMsg.S2CCreatePlayerReturnData.RET);
		int retValue = reader.ReadInt32();
		switch(retValue)
		{
			case (int)global::NetMsg.S2CCreatePlayerReturnData.RET.CREATE_SUCCESS:
				val = global::NetMsg.S2CCreatePlayerReturnData.RET.CREATE_SUCCESS;
				break;
			default:
				reader.ThrowEnumException(typeof(global::NetMsg.S2CCreatePlayerReturnData.RET), retValue);
				break;
		}
		return val;
	}

	/// <summary>
	/// Writes the defence records as repeated length-delimited entries under field 1. A null or
	/// empty list writes nothing.
	/// </summary>
	private static void Write(global::NetMsg.S2CDefenceRecordData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CDefenceRecordData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CDefenceRecordData), obj.GetType());
		}
		global::System.Collections.Generic.List<global::NetMsg.S2CDefenceRecordData.Record> records = obj.records;
		if(records != null)
		{
			global::System.Collections.Generic.List<global::NetMsg.S2CDefenceRecordData.Record>.Enumerator enumerator = records.GetEnumerator();
			try
			{
				while(enumerator.MoveNext())
				{
					global::NetMsg.S2CDefenceRecordData.Record item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads record entries into the existing records list. Consecutive entries are taken in one
	/// inner loop, and split runs are appended later through the outer loop.
	/// </summary>
	private static global::NetMsg.S2CDefenceRecordData Read(global::NetMsg.S2CDefenceRecordData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CDefenceRecordData();
						ProtoReader.NoteObject(obj, reader);
					}
					global::System.Collections.Generic.List<global::NetMsg.S2CDefenceRecordData.Record> list = obj.records;
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each record is read by the Record overload with null, so each one is a
						// new instance.
						global::NetMsg.S2CDefenceRecordData.Record item = Read((global::NetMsg.S2CDefenceRecordData.Record)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CDefenceRecordData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CDefenceRecordData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Record has no declared fields, so only its extension data is written inside its sub-item.
	/// </summary>
	private static void Write(global::NetMsg.S2CDefenceRecordData.Record obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CDefenceRecordData.Record))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CDefenceRecordData.Record), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// All fields of a record are stored as extension data. An empty record sub-item still gives
	/// one object.
	/// </summary>
	private static global::NetMsg.S2CDefenceRecordData.Record Read(global::NetMsg.S2CDefenceRecordData.Record obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				obj = new global::NetMsg.S2CDefenceRecordData.Record();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CDefenceRecordData.Record();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes card ids as repeated field 1 varints, one header per id. This is the unpacked form,
	/// not a single packed block.
	/// </summary>
	private static void Write(global::NetMsg.S2CDeleteCardData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CDeleteCardData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CDeleteCardData), obj.GetType());
		}
		global::System.Collections.Generic.List<int> cards = obj.cards;
		if(cards != null)
		{
			global::System.Collections.Generic.List<int>.Enumerator enumerator = cards.GetEnumerator();
			while(enumerator.MoveNext())
			{
				int item = enumerator.Current;
				// For ids [5, 7], the bytes are 08 05 08 07: header 0x08 before each value.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads card ids in either the unpacked or the packed encoding, appending them to the existing
	/// cards list.
	/// </summary>
	private static global::NetMsg.S2CDeleteCardData Read(global::NetMsg.S2CDeleteCardData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CDeleteCardData();
						ProtoReader.NoteObject(obj, reader);
					}
					global::System.Collections.Generic.List<int> list = obj.cards;
					// The wire type of the current header picks the encoding. Varint means one id
					// per header. Length-delimited means a packed block holding many ids.
					if(reader.WireType != WireType.String)
					{
						// Unpacked ids are read one per header. TryReadFieldHeader keeps going
						// while the next header is also field 1, so 08 05 08 07 adds 5 and then 7.
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt32());
						}
						while(reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed ids sit inside one length-prefixed block. For example, 0A 02 05
						// 07 opens a two-byte sub-item holding the ids 5 and 7.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// HasSubValue reports whether bytes remain in the packed block. Each pass
						// reads one varint until the two bytes are used up, and EndSubItem then
						// checks that the block was consumed.
						while(ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CDeleteCardData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CDeleteCardData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes form_id as field 1 and the enable flag as field 2. The flag is a varint 0 or 1, so
	/// true becomes 10 01.
	/// </summary>
	private static void Write(global::NetMsg.S2CEnableFormReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CEnableFormReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CEnableFormReturnData), obj.GetType());
		}
		int form_id = obj.form_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(form_id, writer);
		bool enable = obj.enable;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(enable, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads form_id and the enable flag. ReadBoolean turns the field 2 varint into a bool.
	/// </summary>
	private static global::NetMsg.S2CEnableFormReturnData Read(global::NetMsg.S2CEnableFormReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CEnableFormReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.form_id = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CEnableFormReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.enable = reader.ReadBoolean();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CEnableFormReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CEnableFormReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the single int result as field 1, followed by any kept extension data.
	/// </summary>
	private static void Write(global::NetMsg.S2CExchangeMoneyRtnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CExchangeMoneyRtnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CExchangeMoneyRtnData), obj.GetType());
		}
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the result from field 1 and keeps every other field as extension data.
	/// </summary>
	private static global::NetMsg.S2CExchangeMoneyRtnData Read(global::NetMsg.S2CExchangeMoneyRtnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CExchangeMoneyRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.ret = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CExchangeMoneyRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CExchangeMoneyRtnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes exp, level and the ret enum as fields 1 to 3. The enum must be one of its three
	/// listed members or the write throws.
	/// </summary>
	private static void Write(global::NetMsg.S2CFeedPetReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CFeedPetReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CFeedPetReturnData), obj.GetType());
		}
		int exp = obj.exp;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(exp, writer);
		int level = obj.level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		global::NetMsg.S2CFeedPetReturnData.RET ret = obj.ret;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		// Each listed member is written as its own numeric value. The switch serves only to reject
		// values that are not declared.
		switch(ret)
		{
			case global::NetMsg.S2CFeedPetReturnData.RET.PetOK:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CFeedPetReturnData.RET.PetOK, writer);
				break;
			case global::NetMsg.S2CFeedPetReturnData.RET.PetNoProductEnough:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CFeedPetReturnData.RET.PetNoProductEnough, writer);
				break;
			case global::NetMsg.S2CFeedPetReturnData.RET.PetUpgradeMax:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CFeedPetReturnData.RET.PetUpgradeMax, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, ret);
				break;
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::NetMsg.S2CFeedPetReturnData Read(global::NetMsg.S2CFeedPetReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CFeedPetReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.exp = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CFeedPetReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.level = reader.ReadInt32();
					break;
				case 3:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CFeedPetReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					// The varint is matched against PetOK, PetNoProductEnough and PetUpgradeMax.
					// Anything else throws, leaving ret unset for that field.
					int retValue = reader.ReadInt32();
					switch(retValue)
					{
						case (int)global::NetMsg.S2CFeedPetReturnData.RET.PetOK:
							obj.ret = global::NetMsg.S2CFeedPetReturnData.RET.PetOK;
							break;
						case (int)global::NetMsg.S2CFeedPetReturnData.RET.PetNoProductEnough:
							obj.ret = global::NetMsg.S2CFeedPetReturnData.RET.PetNoProductEnough;
							break;
						case (int)global::NetMsg.S2CFeedPetReturnData.RET.PetUpgradeMax:
							obj.ret = global::NetMsg.S2CFeedPetReturnData.RET.PetUpgradeMax;
							break;
						default:
							reader.ThrowEnumException(typeof(global::NetMsg.S2CFeedPetReturnData.RET), retValue);
							break;
					}
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CFeedPetReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CFeedPetReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes a lone pet result under field 1, with the same three-member check.
	/// </summary>
	private static void Write(global::NetMsg.S2CFeedPetReturnData.RET value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch(value)
		{
			case global::NetMsg.S2CFeedPetReturnData.RET.PetOK:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CFeedPetReturnData.RET.PetOK, writer);
				break;
			case global::NetMsg.S2CFeedPetReturnData.RET.PetNoProductEnough:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CFeedPetReturnData.RET.PetNoProductEnough, writer);
				break;
			case global::NetMsg.S2CFeedPetReturnData.RET.PetUpgradeMax:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CFeedPetReturnData.RET.PetUpgradeMax, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}

	/// <summary>
	/// Reads a lone pet result from a reader already on the value, and returns one of the three
	/// listed members or throws.
	/// </summary>
	private static global::NetMsg.S2CFeedPetReturnData.RET Read(global::NetMsg.S2CFeedPetReturnData.RET value, ProtoReader reader)
	{
		global::NetMsg.S2CFeedPetReturnData.RET val = default(global::NetMsg.S2CFeedPetReturnData.RET);
		int retValue = reader.ReadInt32();
		switch(retValue)
		{
			case (int)global::NetMsg.S2CFeedPetReturnData.RET.PetOK:
				val = global::NetMsg.S2CFeedPetReturnData.RET.PetOK;
				break;
			case (int)global::NetMsg.S2CFeedPetReturnData.RET.PetNoProductEnough:
				val = global::NetMsg.S2CFeedPetReturnData.RET.PetNoProductEnough;
				break;
			case (int)global::NetMsg.S2CFeedPetReturnData.RET.PetUpgradeMax:
				val = global::NetMsg.S2CFeedPetReturnData.RET.PetUpgradeMax;
				break;
			default:
				reader.ThrowEnumException(typeof(global::NetMsg.S2CFeedPetReturnData.RET), retValue);
				break;
		}
		return val;
	}

	/// <summary>
	/// Writes six friend-search fields in order 1 to 6. The friend name under field 3 is the only
	/// one left out when null.
	/// </summary>
	private static void Write(global::NetMsg.S2CFindFriendReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CFindFriendReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CFindFriendReturnData), obj.GetType());
		}
		int curIndex = obj.curIndex;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(curIndex, writer);
		int dbid = obj.dbid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dbid, writer);
		string friendName = obj.friendName;
		if(friendName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(friendName, writer);
		}
		int iconID = obj.iconID;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(iconID, writer);
		int level = obj.level;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		int totalCount = obj.totalCount;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(totalCount, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the search result fields by number. curIndex and totalCount are plain ints with no
	/// range check against each other.
	/// </summary>
	private static global::NetMsg.S2CFindFriendReturnData Read(global::NetMsg.S2CFindFriendReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CFindFriendReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.curIndex = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CFindFriendReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.dbid = reader.ReadInt32();
					break;
				case 3:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CFindFriendReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.friendName = reader.ReadString();
					break;
				case 4:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CFindFriendReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.iconID = reader.ReadInt32();
					break;
				case 5:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CFindFriendReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.level = reader.ReadInt32();
					break;
				case 6:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CFindFriendReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.totalCount = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CFindFriendReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CFindFriendReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes card_instid as field 1 and the ret enum as field 2. The enum is limited to its three
	/// listed members.
	/// </summary>
	private static void Write(global::NetMsg.S2CGambleReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CGambleReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CGambleReturnData), obj.GetType());
		}
		int card_instid = obj.card_instid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(card_instid, writer);
		global::NetMsg.S2CGambleReturnData.RET ret = obj.ret;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		switch(ret)
		{
			case global::NetMsg.S2CGambleReturnData.RET.CARD_OK:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CGambleReturnData.RET.CARD_OK, writer);
				break;
			case global::NetMsg.S2CGambleReturnData.RET.CARD_GENERAL_NO_ENOUGH:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CGambleReturnData.RET.CARD_GENERAL_NO_ENOUGH, writer);
				break;
			case global::NetMsg.S2CGambleReturnData.RET.CARD_WRONG_ITEM:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CGambleReturnData.RET.CARD_WRONG_ITEM, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, ret);
				break;
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the card id and the result enum. An undeclared result number throws instead of being
	/// stored.
	/// </summary>
	private static global::NetMsg.S2CGambleReturnData Read(global::NetMsg.S2CGambleReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CGambleReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.card_instid = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CGambleReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					// The number read is mapped to CARD_OK, CARD_GENERAL_NO_ENOUGH or
					// CARD_WRONG_ITEM by exact match.
					int retValue = reader.ReadInt32();
					switch(retValue)
					{
						case (int)global::NetMsg.S2CGambleReturnData.RET.CARD_OK:
							obj.ret = global::NetMsg.S2CGambleReturnData.RET.CARD_OK;
							break;
						case (int)global::NetMsg.S2CGambleReturnData.RET.CARD_GENERAL_NO_ENOUGH:
							obj.ret = global::NetMsg.S2CGambleReturnData.RET.CARD_GENERAL_NO_ENOUGH;
							break;
						case (int)global::NetMsg.S2CGambleReturnData.RET.CARD_WRONG_ITEM:
							obj.ret = global::NetMsg.S2CGambleReturnData.RET.CARD_WRONG_ITEM;
							break;
						default:
							reader.ThrowEnumException(typeof(global::NetMsg.S2CGambleReturnData.RET), retValue);
							break;
					}
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CGambleReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CGambleReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes a lone gamble result under field 1, with the same three-member check as the message
	/// writer.
	/// </summary>
	private static void Write(global::NetMsg.S2CGambleReturnData.RET value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch(value)
		{
			case global::NetMsg.S2CGambleReturnData.RET.CARD_OK:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CGambleReturnData.RET.CARD_OK, writer);
				break;
			case global::NetMsg.S2CGambleReturnData.RET.CARD_GENERAL_NO_ENOUGH:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CGambleReturnData.RET.CARD_GENERAL_NO_ENOUGH, writer);
				break;
			case global::NetMsg.S2CGambleReturnData.RET.CARD_WRONG_ITEM:
				ProtoWriter.WriteInt32((int)global::NetMsg.S2CGambleReturnData.RET.CARD_WRONG_ITEM, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}

	/// <summary>
	/// Reads a lone gamble result, with the reader already on the value.
	/// </summary>
	private static global::NetMsg.S2CGambleReturnData.RET Read(global::NetMsg.S2CGambleReturnData.RET value, ProtoReader reader)
	{
		global::NetMsg.S2CGambleReturnData.RET val = default(global::NetMsg.S2CGambleReturnData.RET);
		int retValue = reader.ReadInt32();
		switch(retValue)
		{
			case (int)global::NetMsg.S2CGambleReturnData.RET.CARD_OK:
				val = global::NetMsg.S2CGambleReturnData.RET.CARD_OK;
				break;
			case (int)global::NetMsg.S2CGambleReturnData.RET.CARD_GENERAL_NO_ENOUGH:
				val = global::NetMsg.S2CGambleReturnData.RET.CARD_GENERAL_NO_ENOUGH;
				break;
			case (int)global::NetMsg.S2CGambleReturnData.RET.CARD_WRONG_ITEM:
				val = global::NetMsg.S2CGambleReturnData.RET.CARD_WRONG_ITEM;
				break;
			default:
				reader.ThrowEnumException(typeof(global::NetMsg.S2CGambleReturnData.RET), retValue);
				break;
		}
		return val;
	}

	/// <summary>
	/// Writes the leaderboard entries under field 1 and then ownerrank under field 2. The list
	/// always comes first on the wire, whatever order the fields have in the class.
	/// </summary>
	private static void Write(global::NetMsg.S2CQueryLeaderBoardRtnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CQueryLeaderBoardRtnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CQueryLeaderBoardRtnData), obj.GetType());
		}
		global::System.Collections.Generic.List<global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement> element = obj.element;
		if(element != null)
		{
			global::System.Collections.Generic.List<global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement>.Enumerator enumerator = element.GetEnumerator();
			try
			{
				while(enumerator.MoveNext())
				{
					global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// ownerrank is written even when the entry list is null or empty, so a message with no
		// entries still carries the rank.
		int ownerrank = obj.ownerrank;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ownerrank, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads leaderboard entries and the owner's rank. Entries arrive either before or after field
	/// 2, and all of them are appended to the same element list.
	/// </summary>
	private static global::NetMsg.S2CQueryLeaderBoardRtnData Read(global::NetMsg.S2CQueryLeaderBoardRtnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CQueryLeaderBoardRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					// Entries are appended to the existing element list, so calling Read again on
					// the same object adds to its earlier entries.
					global::System.Collections.Generic.List<global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement> list = obj.element;
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement item = Read((global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CQueryLeaderBoardRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.ownerrank = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CQueryLeaderBoardRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CQueryLeaderBoardRtnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes seven fields of one leaderboard entry. name under field 5 is the only one that can be
	/// left out, when it is null. value1 and value2 are fields 6 and 7.
	/// </summary>
	private static void Write(global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement), obj.GetType());
		}
		int dbid = obj.dbid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dbid, writer);
		int iconid = obj.iconid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(iconid, writer);
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int level = obj.level;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		// A null name skips header 0x2A and its length, and the entry's other six fields are still
		// written.
		string name = obj.name;
		if(name != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		int value1 = obj.value1;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value1, writer);
		int value2 = obj.value2;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value2, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads one leaderboard entry inside its sub-item. The loop stops when the sub-item's length
	/// runs out, not at the end of the stream.
	/// </summary>
	private static global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement Read(global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.dbid = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.iconid = reader.ReadInt32();
					break;
				case 3:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.id = reader.ReadInt32();
					break;
				case 4:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.level = reader.ReadInt32();
					break;
				case 5:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.name = reader.ReadString();
					break;
				case 6:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.value1 = reader.ReadInt32();
					break;
				case 7:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.value2 = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CQueryLeaderBoardRtnData.LeaderElement();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// S2CReLoginReturnData declares no fields in this model, so only its extension data is
	/// written.
	/// </summary>
	private static void Write(global::NetMsg.S2CReLoginReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CReLoginReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CReLoginReturnData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// All headers are kept as extension data, and an empty message still returns an instance.
	/// </summary>
	private static global::NetMsg.S2CReLoginReturnData Read(global::NetMsg.S2CReLoginReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				obj = new global::NetMsg.S2CReLoginReturnData();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CReLoginReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the player entries under field 1, each as a length-delimited sub-item written by the
	/// Player overload.
	/// </summary>
	private static void Write(global::NetMsg.S2CSearchCityReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CSearchCityReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSearchCityReturnData), obj.GetType());
		}
		global::System.Collections.Generic.List<global::NetMsg.S2CSearchCityReturnData.Player> players = obj.players;
		if(players != null)
		{
			global::System.Collections.Generic.List<global::NetMsg.S2CSearchCityReturnData.Player>.Enumerator enumerator = players.GetEnumerator();
			try
			{
				while(enumerator.MoveNext())
				{
					global::NetMsg.S2CSearchCityReturnData.Player item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads player entries into the existing players list, one new Player per entry.
	/// </summary>
	private static global::NetMsg.S2CSearchCityReturnData Read(global::NetMsg.S2CSearchCityReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CSearchCityReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					global::System.Collections.Generic.List<global::NetMsg.S2CSearchCityReturnData.Player> list = obj.players;
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::NetMsg.S2CSearchCityReturnData.Player item = Read((global::NetMsg.S2CSearchCityReturnData.Player)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CSearchCityReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CSearchCityReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Player has no declared fields, so only its extension data goes inside the sub-item.
	/// </summary>
	private static void Write(global::NetMsg.S2CSearchCityReturnData.Player obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CSearchCityReturnData.Player))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSearchCityReturnData.Player), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Stores every header of a player as extension data. An empty player entry still adds one
	/// object to the list.
	/// </summary>
	private static global::NetMsg.S2CSearchCityReturnData.Player Read(global::NetMsg.S2CSearchCityReturnData.Player obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				obj = new global::NetMsg.S2CSearchCityReturnData.Player();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CSearchCityReturnData.Player();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the sell result as field 1, unconditionally.
	/// </summary>
	private static void Write(global::NetMsg.S2CSellCardRtnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CSellCardRtnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSellCardRtnData), obj.GetType());
		}
		int ret = obj.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ret, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the sell result from field 1 and keeps other fields as extension data.
	/// </summary>
	private static global::NetMsg.S2CSellCardRtnData Read(global::NetMsg.S2CSellCardRtnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CSellCardRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.ret = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CSellCardRtnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CSellCardRtnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes errorcode as field 1 and sendCount as field 2, both always present.
	/// </summary>
	private static void Write(global::NetMsg.S2CSendFriendGiftReturnData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CSendFriendGiftReturnData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSendFriendGiftReturnData), obj.GetType());
		}
		int errorcode = obj.errorcode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorcode, writer);
		int sendCount = obj.sendCount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sendCount, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads errorcode and sendCount by field number. The last occurrence of each field wins.
	/// </summary>
	private static global::NetMsg.S2CSendFriendGiftReturnData Read(global::NetMsg.S2CSendFriendGiftReturnData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CSendFriendGiftReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.errorcode = reader.ReadInt32();
					break;
				case 2:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CSendFriendGiftReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.sendCount = reader.ReadInt32();
					break;
				default:
					if(obj == null)
					{
						obj = new global::NetMsg.S2CSendFriendGiftReturnData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CSendFriendGiftReturnData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// S2CSendTerritoryWarErrorCodeData declares no fields in this model, so writing it emits only
	/// its extension data.
	/// </summary>
	private static void Write(global::NetMsg.S2CSendTerritoryWarErrorCodeData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.S2CSendTerritoryWarErrorCodeData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSendTerritoryWarErrorCodeData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every header is kept as extension data, so nothing in this type reads a field by number.
	/// </summary>
	private static global::NetMsg.S2CSendTerritoryWarErrorCodeData Read(global::NetMsg.S2CSendTerritoryWarErrorCodeData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				obj = new global::NetMsg.S2CSendTerritoryWarErrorCodeData();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new global::NetMsg.S2CSendTerritoryWarErrorCodeData();
			ProtoReader.NoteObject(obj, reader);
		}
		// The result is always a registered, non-null instance, even when the message was empty.
		return obj;
	}
}
