/*
 * Encodes and decodes client-to-server message types from the NetMsg namespace to and from the
 * protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader. Each type has a Write
 * and Read overload pair. Write checks the exact runtime type, emits the known fields by number,
 * then re-emits any unknown fields kept from earlier reads. Read loops over field headers until
 * none remain, assigns known fields, stores the rest as extension data, and creates the instance
 * lazily so an empty payload still yields a default object. The two list-bearing messages call
 * their nested item overloads inside length-delimited sub-items, with each start token paired to
 * its end token around the nested call.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class SGSerializer : TypeModel
{
	/// <summary>
	/// C2SLoadFriendData has no known fields, so its output is only the unknown fields that a Read
	/// stored in extension data. An instance with no stored extension data writes zero bytes.
	/// </summary>
	private static void Write(global::NetMsg.C2SLoadFriendData obj, ProtoWriter writer)
	{
		// GetType is called on obj, so obj must be non-null. An instance of a derived class goes
		// to ThrowUnexpectedSubtype rather than being written with only the fields this overload
		// knows.
		if(obj.GetType() != typeof(global::NetMsg.C2SLoadFriendData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SLoadFriendData), obj.GetType());
		}
		// Appending extension data last carries fields this type doesn't know, such as a field 5
		// from a newer schema, through a Read-then-Write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges into obj when the caller passes one; otherwise the instance is created at the first
	/// header. Every header is unknown to this type, so each one is routed to extension data.
	/// </summary>
	private static global::NetMsg.C2SLoadFriendData Read(global::NetMsg.C2SLoadFriendData obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
		// the loop. A zero-length payload ends it before the first pass.
		while((field = reader.ReadFieldHeader()) > 0)
		{
			// Creation waits until a field actually arrives, so a caller-supplied obj is reused
			// and never replaced.
			if(obj == null)
			{
				global::NetMsg.C2SLoadFriendData instance = new global::NetMsg.C2SLoadFriendData();
				// The new instance is registered with the reader before any field is applied to
				// it.
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			// Consumes the field's payload and keeps it on obj, so the matching Write can re-emit
			// it unchanged.
			reader.AppendExtensionData(obj);
		}
		// Covers the empty-payload case, so the caller never gets null back even when no header
		// was read.
		if(obj == null)
		{
			global::NetMsg.C2SLoadFriendData instance = new global::NetMsg.C2SLoadFriendData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// DBID is written even when it is 0. DBID = 300 encodes as 08 AC 02, DBID = 0 as 08 00, and a
	/// negative value takes a ten-byte varint because int32 varints are sign-extended to 64 bits.
	/// </summary>
	private static void Write(global::NetMsg.C2SLoadPlayerHeroInfoData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SLoadPlayerHeroInfoData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SLoadPlayerHeroInfoData), obj.GetType());
		}
		int dbid = obj.DBID;
		// The tag byte is (field << 3) | wire type, here (1 << 3) | 0 = 0x08, which Read sees as
		// field 1.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dbid, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets DBID, and any other field number is kept as extension data. If field 1 appears
	/// twice, the later value overwrites the earlier, so the last value on the wire wins.
	/// </summary>
	private static global::NetMsg.C2SLoadPlayerHeroInfoData Read(global::NetMsg.C2SLoadPlayerHeroInfoData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			// Any header other than 1 takes this branch, so unknown fields are preserved rather
			// than dropped.
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SLoadPlayerHeroInfoData instance = new global::NetMsg.C2SLoadPlayerHeroInfoData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SLoadPlayerHeroInfoData instance = new global::NetMsg.C2SLoadPlayerHeroInfoData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// ReadInt32 decodes the varint that WriteInt32 produced, including the ten-byte
				// form of a negative DBID.
				obj.DBID = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SLoadPlayerHeroInfoData instance = new global::NetMsg.C2SLoadPlayerHeroInfoData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// uid is skipped when null, so null and absent read back the same way. An empty string is
	/// still written, as 0A 00.
	/// </summary>
	private static void Write(global::NetMsg.C2SLoginData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SLoginData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SLoginData), obj.GetType());
		}
		string uid = obj.uid;
		if(uid != null)
		{
			// The String wire type is length-delimited: header 0x0A, then the UTF-8 byte length,
			// then the bytes. For example, "ab" becomes 0A 02 61 62.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(uid, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 is read as a UTF-8 string into uid, and other fields go to extension data. A later
	/// field-1 entry replaces an earlier one.
	/// </summary>
	private static global::NetMsg.C2SLoginData Read(global::NetMsg.C2SLoginData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SLoginData instance = new global::NetMsg.C2SLoginData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SLoginData instance = new global::NetMsg.C2SLoginData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// ReadString consumes the length prefix and the bytes together, which leaves the
				// reader at the next header.
				string uid = reader.ReadString();
				// On null, the check keeps any uid already set on a caller-supplied obj.
				if(uid != null)
				{
					obj.uid = uid;
				}
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SLoginData instance = new global::NetMsg.C2SLoginData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// n64MailID is always written as a 64-bit varint after the 08 header. Values 0 to 127 take one
	/// byte, 128 takes two (80 01), and a negative id takes ten.
	/// </summary>
	private static void Write(global::NetMsg.C2SMailDeleteData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SMailDeleteData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SMailDeleteData), obj.GetType());
		}
		long n64MailID = obj.n64MailID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(n64MailID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 fills n64MailID, and every other field number is stored as extension data on the
	/// lazily created instance.
	/// </summary>
	private static global::NetMsg.C2SMailDeleteData Read(global::NetMsg.C2SMailDeleteData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SMailDeleteData instance = new global::NetMsg.C2SMailDeleteData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SMailDeleteData instance = new global::NetMsg.C2SMailDeleteData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// ReadInt64 matches the WriteInt64 used by Write, so the full 64-bit range
				// survives the round trip.
				obj.n64MailID = reader.ReadInt64();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SMailDeleteData instance = new global::NetMsg.C2SMailDeleteData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Same wire layout as C2SMailDeleteData: one int64 at field 1. The bytes alone can't tell the
	/// two apart, so the caller must pick the Read overload to match the message.
	/// </summary>
	private static void Write(global::NetMsg.C2SMailFetchData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SMailFetchData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SMailFetchData), obj.GetType());
		}
		long n64MailID = obj.n64MailID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(n64MailID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the mail-delete reader. The last field-1 value wins, and unknown fields are kept for
	/// re-emission.
	/// </summary>
	private static global::NetMsg.C2SMailFetchData Read(global::NetMsg.C2SMailFetchData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SMailFetchData instance = new global::NetMsg.C2SMailFetchData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SMailFetchData instance = new global::NetMsg.C2SMailFetchData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.n64MailID = reader.ReadInt64();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SMailFetchData instance = new global::NetMsg.C2SMailFetchData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Both fields are always written, in field-number order. With gamble_count = 10 and
	/// gamble_type = 2 the output is 08 0A 10 02, followed by any extension data.
	/// </summary>
	private static void Write(global::NetMsg.C2SMultiGambleData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SMultiGambleData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SMultiGambleData), obj.GetType());
		}
		int gamble_count = obj.gamble_count;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gamble_count, writer);
		int gamble_type = obj.gamble_type;
		// Field 2 with the varint wire type gives the tag (2 << 3) | 0 = 0x10.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gamble_type, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields may arrive in any order. 10 02 08 0A reads the same as 08 0A 10 02, and a missing
	/// field keeps whatever value the instance already has.
	/// </summary>
	private static global::NetMsg.C2SMultiGambleData Read(global::NetMsg.C2SMultiGambleData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				// Inside the field != 1 branch, this second test splits field 2 from truly unknown
				// fields such as 3 or 7.
				if(field != 2)
				{
					if(obj == null)
					{
						global::NetMsg.C2SMultiGambleData instance = new global::NetMsg.C2SMultiGambleData();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if(obj == null)
					{
						global::NetMsg.C2SMultiGambleData instance = new global::NetMsg.C2SMultiGambleData();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					// A field-2 header assigns gamble_type; anything else was routed to extension
					// data above.
					obj.gamble_type = reader.ReadInt32();
				}
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SMultiGambleData instance = new global::NetMsg.C2SMultiGambleData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// A field-1 header assigns gamble_count.
				obj.gamble_count = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SMultiGambleData instance = new global::NetMsg.C2SMultiGambleData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// strName follows the same null rule as uid in the login message. Null writes nothing, and ""
	/// writes 0A 00.
	/// </summary>
	private static void Write(global::NetMsg.C2SNameFindFriendData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SNameFindFriendData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SNameFindFriendData), obj.GetType());
		}
		string strName = obj.strName;
		if(strName != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(strName, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 becomes strName, and other numbers are kept as extension data. Repeated field-1
	/// entries leave the last one in place.
	/// </summary>
	private static global::NetMsg.C2SNameFindFriendData Read(global::NetMsg.C2SNameFindFriendData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SNameFindFriendData instance = new global::NetMsg.C2SNameFindFriendData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SNameFindFriendData instance = new global::NetMsg.C2SNameFindFriendData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				string strName = reader.ReadString();
				// On null, the check keeps a caller-supplied strName instead of clearing it.
				if(strName != null)
				{
					obj.strName = strName;
				}
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SNameFindFriendData instance = new global::NetMsg.C2SNameFindFriendData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// id is always written at field 1. For example, id = 1 gives 08 01 and id = 0 gives 08 00, so
	/// a zero id is still present on the wire.
	/// </summary>
	private static void Write(global::NetMsg.C2SPayData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SPayData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SPayData), obj.GetType());
		}
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 fills id through ReadInt32, and other headers are preserved in extension data.
	/// </summary>
	private static global::NetMsg.C2SPayData Read(global::NetMsg.C2SPayData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SPayData instance = new global::NetMsg.C2SPayData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SPayData instance = new global::NetMsg.C2SPayData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.id = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SPayData instance = new global::NetMsg.C2SPayData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// C2SPetHuntData has no known fields. Only stored extension data reaches the writer.
	/// </summary>
	private static void Write(global::NetMsg.C2SPetHuntData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SPetHuntData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SPetHuntData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each header is unknown here, so the loop just moves every field into extension data, and an
	/// empty payload returns a new default instance.
	/// </summary>
	private static global::NetMsg.C2SPetHuntData Read(global::NetMsg.C2SPetHuntData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SPetHuntData instance = new global::NetMsg.C2SPetHuntData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			global::NetMsg.C2SPetHuntData instance = new global::NetMsg.C2SPetHuntData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Like the other field-less messages, the output is only re-emitted extension data, and an
	/// instance with none writes zero bytes.
	/// </summary>
	private static void Write(global::NetMsg.C2SPlayWithPetData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SPlayWithPetData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SPlayWithPetData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads nothing into named members. Every field goes to extension data, and the trailing check
	/// guarantees a non-null result.
	/// </summary>
	private static global::NetMsg.C2SPlayWithPetData Read(global::NetMsg.C2SPlayWithPetData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SPlayWithPetData instance = new global::NetMsg.C2SPlayWithPetData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			global::NetMsg.C2SPlayWithPetData instance = new global::NetMsg.C2SPlayWithPetData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// player_id is always written at field 1 as a varint. For example, player_id = 1000 encodes as
	/// 08 E8 07.
	/// </summary>
	private static void Write(global::NetMsg.C2SPreviewCityData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SPreviewCityData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SPreviewCityData), obj.GetType());
		}
		int player_id = obj.player_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(player_id, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets player_id and other fields are kept. Passing an existing obj merges into it
	/// instead of allocating.
	/// </summary>
	private static global::NetMsg.C2SPreviewCityData Read(global::NetMsg.C2SPreviewCityData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SPreviewCityData instance = new global::NetMsg.C2SPreviewCityData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SPreviewCityData instance = new global::NetMsg.C2SPreviewCityData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.player_id = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SPreviewCityData instance = new global::NetMsg.C2SPreviewCityData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Each CardPos is written as its own field-1 entry rather than as one packed block. A null
	/// list and an empty list both produce no field-1 bytes.
	/// </summary>
	private static void Write(global::NetMsg.C2SPutCardData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SPutCardData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SPutCardData), obj.GetType());
		}
		global::System.Collections.Generic.List<global::NetMsg.C2SPutCardData.CardPos> pos_group = obj.pos_group;
		if(pos_group == null)
		{
		}
		else
		{
			// The enumerator is disposed in finally, so it is released even if a nested Write
			// throws partway through the list.
			global::System.Collections.Generic.List<global::NetMsg.C2SPutCardData.CardPos>.Enumerator enumerator = pos_group.GetEnumerator();
			try
			{
				while(enumerator.MoveNext())
				{
					global::NetMsg.C2SPutCardData.CardPos item = enumerator.Current;
					// Nested messages use the length-delimited wire type, so each entry starts
					// with header 0x0A followed by a length.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// StartSubItem opens the length-prefixed region that EndSubItem closes once
					// the nested fields are written. Each token must be ended before the next
					// entry is started.
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					// Dispatches to the CardPos overload below, which writes card_instid and
					// card_pos inside this sub-item.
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
	/// Each field-1 entry is parsed as a CardPos sub-item and added to pos_group, and other fields
	/// are kept as extension data.
	/// </summary>
	private static global::NetMsg.C2SPutCardData Read(global::NetMsg.C2SPutCardData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SPutCardData instance = new global::NetMsg.C2SPutCardData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SPutCardData instance = new global::NetMsg.C2SPutCardData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// The list comes from obj.pos_group, so entries are appended after any items a
				// caller-supplied obj already holds.
				global::System.Collections.Generic.List<global::NetMsg.C2SPutCardData.CardPos> pos_group = obj.pos_group;
				if(pos_group == null)
				{
					pos_group = new global::System.Collections.Generic.List<global::NetMsg.C2SPutCardData.CardPos>();
				}
				// The field number is remembered so the do-while keeps consuming adjacent entries
				// with the same number. TryReadFieldHeader advances only when the next header
				// matches; otherwise the outer loop handles that header.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// StartSubItem bounds the nested Read to the entry's declared length, so the
					// nested ReadFieldHeader returns 0 at the entry's end instead of running into
					// the parent's next field.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read create a fresh CardPos for every entry.
					// Three field-1 entries yield three separate items.
					global::NetMsg.C2SPutCardData.CardPos item = Read((global::NetMsg.C2SPutCardData.CardPos)null, reader);
					ProtoReader.EndSubItem(token, reader);
					// Items are added in wire order. If another field interrupts the run, the
					// outer loop later returns to this branch and appends the rest.
					pos_group.Add(item);
				}while(reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SPutCardData instance = new global::NetMsg.C2SPutCardData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Both fields are always written. With card_instid = 5 and card_pos = 3 the body is 08 05 10
	/// 03, which the parent wraps as 0A 04 08 05 10 03.
	/// </summary>
	private static void Write(global::NetMsg.C2SPutCardData.CardPos obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SPutCardData.CardPos))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SPutCardData.CardPos), obj.GetType());
		}
		int card_instid = obj.card_instid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(card_instid, writer);
		int card_pos = obj.card_pos;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(card_pos, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Called per sub-item with obj null, so the lazy creation below produces one new CardPos per
	/// entry. The loop stops at the sub-item's end, not the parent's.
	/// </summary>
	private static global::NetMsg.C2SPutCardData.CardPos Read(global::NetMsg.C2SPutCardData.CardPos obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				// Splits field 2 (card_pos) from unknown fields, which are kept as extension data
				// on this CardPos.
				if(field != 2)
				{
					if(obj == null)
					{
						global::NetMsg.C2SPutCardData.CardPos instance = new global::NetMsg.C2SPutCardData.CardPos();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if(obj == null)
					{
						global::NetMsg.C2SPutCardData.CardPos instance = new global::NetMsg.C2SPutCardData.CardPos();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					// A field-2 header assigns card_pos.
					obj.card_pos = reader.ReadInt32();
				}
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SPutCardData.CardPos instance = new global::NetMsg.C2SPutCardData.CardPos();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// A field-1 header assigns card_instid.
				obj.card_instid = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SPutCardData.CardPos instance = new global::NetMsg.C2SPutCardData.CardPos();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Same layout as the card list: each Defence becomes a separate field-1 length-delimited
	/// entry, and a null list writes nothing for it.
	/// </summary>
	private static void Write(global::NetMsg.C2SPutDefenceData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SPutDefenceData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SPutDefenceData), obj.GetType());
		}
		global::System.Collections.Generic.List<global::NetMsg.C2SPutDefenceData.Defence> defences = obj.defences;
		if(defences == null)
		{
		}
		else
		{
			// The enumerator is released in finally even if a nested Write fails midway.
			global::System.Collections.Generic.List<global::NetMsg.C2SPutDefenceData.Defence>.Enumerator enumerator = defences.GetEnumerator();
			try
			{
				while(enumerator.MoveNext())
				{
					global::NetMsg.C2SPutDefenceData.Defence item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// The start token is ended once the Defence body is written, which lets the
					// writer emit the entry's length.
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
	/// Field-1 entries are decoded as Defence sub-items and added to defences, and other fields go
	/// to extension data.
	/// </summary>
	private static global::NetMsg.C2SPutDefenceData Read(global::NetMsg.C2SPutDefenceData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SPutDefenceData instance = new global::NetMsg.C2SPutDefenceData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SPutDefenceData instance = new global::NetMsg.C2SPutDefenceData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// Entries are appended to the list read from obj.defences, after any items a
				// caller-supplied obj already holds.
				global::System.Collections.Generic.List<global::NetMsg.C2SPutDefenceData.Defence> defences = obj.defences;
				if(defences == null)
				{
					defences = new global::System.Collections.Generic.List<global::NetMsg.C2SPutDefenceData.Defence>();
				}
				// Adjacent field-1 entries are consumed in one run. The first header of a
				// different number stops the do-while and returns control to the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// A null argument gives each entry its own new Defence instance.
					global::NetMsg.C2SPutDefenceData.Defence item = Read((global::NetMsg.C2SPutDefenceData.Defence)null, reader);
					ProtoReader.EndSubItem(token, reader);
					defences.Add(item);
				}while(reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SPutDefenceData instance = new global::NetMsg.C2SPutDefenceData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// defence_id goes to field 1 and pos to field 2, both always written. With defence_id = 12 and
	/// pos = 0 the body is 08 0C 10 00.
	/// </summary>
	private static void Write(global::NetMsg.C2SPutDefenceData.Defence obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SPutDefenceData.Defence))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SPutDefenceData.Defence), obj.GetType());
		}
		int defence_id = obj.defence_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(defence_id, writer);
		int pos = obj.pos;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(pos, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Runs inside a sub-item bound set by the parent, so ReadFieldHeader reports 0 at the entry's
	/// end.
	/// </summary>
	private static global::NetMsg.C2SPutDefenceData.Defence Read(global::NetMsg.C2SPutDefenceData.Defence obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(field != 2)
				{
					if(obj == null)
					{
						global::NetMsg.C2SPutDefenceData.Defence instance = new global::NetMsg.C2SPutDefenceData.Defence();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if(obj == null)
					{
						global::NetMsg.C2SPutDefenceData.Defence instance = new global::NetMsg.C2SPutDefenceData.Defence();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					// A field-2 header assigns pos.
					obj.pos = reader.ReadInt32();
				}
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SPutDefenceData.Defence instance = new global::NetMsg.C2SPutDefenceData.Defence();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// A field-1 header assigns defence_id.
				obj.defence_id = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SPutDefenceData.Defence instance = new global::NetMsg.C2SPutDefenceData.Defence();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Mixes the two rules used in this file: name is skipped when null, while score is always
	/// written. With name "x" and score 7 the output is 0A 01 78 10 07.
	/// </summary>
	private static void Write(global::NetMsg.C2SPVPSingleFightData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SPVPSingleFightData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SPVPSingleFightData), obj.GetType());
		}
		string name = obj.name;
		if(name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		int score = obj.score;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(score, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 is read as a string into name and field 2 as a varint into score. Other fields are
	/// kept, and either known field may be absent.
	/// </summary>
	private static global::NetMsg.C2SPVPSingleFightData Read(global::NetMsg.C2SPVPSingleFightData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(field != 2)
				{
					if(obj == null)
					{
						global::NetMsg.C2SPVPSingleFightData instance = new global::NetMsg.C2SPVPSingleFightData();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if(obj == null)
					{
						global::NetMsg.C2SPVPSingleFightData instance = new global::NetMsg.C2SPVPSingleFightData();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					obj.score = reader.ReadInt32();
				}
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SPVPSingleFightData instance = new global::NetMsg.C2SPVPSingleFightData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				string name = reader.ReadString();
				// On null, the check leaves any name already on a caller-supplied obj untouched.
				if(name != null)
				{
					obj.name = name;
				}
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SPVPSingleFightData instance = new global::NetMsg.C2SPVPSingleFightData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// score is always written at field 1. Here score = 7 encodes as 08 07, unlike the fight
	/// message, where score is field 2.
	/// </summary>
	private static void Write(global::NetMsg.C2SPVPSingleQueryEnemyData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SPVPSingleQueryEnemyData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SPVPSingleQueryEnemyData), obj.GetType());
		}
		int score = obj.score;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(score, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets score and other fields go to extension data. A repeated field 1 leaves the last
	/// value.
	/// </summary>
	private static global::NetMsg.C2SPVPSingleQueryEnemyData Read(global::NetMsg.C2SPVPSingleQueryEnemyData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SPVPSingleQueryEnemyData instance = new global::NetMsg.C2SPVPSingleQueryEnemyData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SPVPSingleQueryEnemyData instance = new global::NetMsg.C2SPVPSingleQueryEnemyData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.score = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SPVPSingleQueryEnemyData instance = new global::NetMsg.C2SPVPSingleQueryEnemyData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// type is always written at field 1 as a varint, so a zero type still appears as 08 00.
	/// </summary>
	private static void Write(global::NetMsg.C2SQueryLeaderBoardData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SQueryLeaderBoardData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SQueryLeaderBoardData), obj.GetType());
		}
		int type = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 fills type, and unknown fields are preserved for re-emission by Write.
	/// </summary>
	private static global::NetMsg.C2SQueryLeaderBoardData Read(global::NetMsg.C2SQueryLeaderBoardData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SQueryLeaderBoardData instance = new global::NetMsg.C2SQueryLeaderBoardData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SQueryLeaderBoardData instance = new global::NetMsg.C2SQueryLeaderBoardData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.type = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SQueryLeaderBoardData instance = new global::NetMsg.C2SQueryLeaderBoardData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// nDBID is always written at field 1. A negative value costs ten bytes because the int32
	/// varint is sign-extended.
	/// </summary>
	private static void Write(global::NetMsg.C2SRandomFindFriendData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SRandomFindFriendData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SRandomFindFriendData), obj.GetType());
		}
		int nDBID = obj.nDBID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nDBID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets nDBID and other fields are kept, merging into obj when the caller supplies one.
	/// </summary>
	private static global::NetMsg.C2SRandomFindFriendData Read(global::NetMsg.C2SRandomFindFriendData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SRandomFindFriendData instance = new global::NetMsg.C2SRandomFindFriendData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SRandomFindFriendData instance = new global::NetMsg.C2SRandomFindFriendData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.nDBID = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SRandomFindFriendData instance = new global::NetMsg.C2SRandomFindFriendData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// C2SResumeData has no known fields, so output is only stored extension data.
	/// </summary>
	private static void Write(global::NetMsg.C2SResumeData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SResumeData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SResumeData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every header goes to extension data. An empty payload returns a new default instance rather
	/// than null.
	/// </summary>
	private static global::NetMsg.C2SResumeData Read(global::NetMsg.C2SResumeData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SResumeData instance = new global::NetMsg.C2SResumeData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			global::NetMsg.C2SResumeData instance = new global::NetMsg.C2SResumeData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// No known fields: the writer re-emits only stored extension data.
	/// </summary>
	private static void Write(global::NetMsg.C2SSearchCityData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SSearchCityData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SSearchCityData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each field is stored as extension data. The trailing check covers a payload with no headers
	/// at all.
	/// </summary>
	private static global::NetMsg.C2SSearchCityData Read(global::NetMsg.C2SSearchCityData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SSearchCityData instance = new global::NetMsg.C2SSearchCityData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			global::NetMsg.C2SSearchCityData instance = new global::NetMsg.C2SSearchCityData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// cardinstID is always written at field 1. For example, cardinstID = 2 gives 08 02.
	/// </summary>
	private static void Write(global::NetMsg.C2SSellCardData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SSellCardData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SSellCardData), obj.GetType());
		}
		int cardinstID = obj.cardinstID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(cardinstID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets cardinstID, and other field numbers are preserved as extension data.
	/// </summary>
	private static global::NetMsg.C2SSellCardData Read(global::NetMsg.C2SSellCardData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SSellCardData instance = new global::NetMsg.C2SSellCardData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SSellCardData instance = new global::NetMsg.C2SSellCardData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.cardinstID = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SSellCardData instance = new global::NetMsg.C2SSellCardData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// desDBID is always written at field 1 as a varint, so 0 is sent explicitly as 08 00.
	/// </summary>
	private static void Write(global::NetMsg.C2SSendFriendGiftData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SSendFriendGiftData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SSendFriendGiftData), obj.GetType());
		}
		int desDBID = obj.desDBID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(desDBID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 fills desDBID, and other fields are kept on the instance for a later Write.
	/// </summary>
	private static global::NetMsg.C2SSendFriendGiftData Read(global::NetMsg.C2SSendFriendGiftData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SSendFriendGiftData instance = new global::NetMsg.C2SSendFriendGiftData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SSendFriendGiftData instance = new global::NetMsg.C2SSendFriendGiftData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.desDBID = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SSendFriendGiftData instance = new global::NetMsg.C2SSendFriendGiftData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// guide is written length-delimited when non-null. A 3-byte array gives 0A 03 followed by the
	/// three bytes, and an empty array still writes 0A 00.
	/// </summary>
	private static void Write(global::NetMsg.C2SSetGuideData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SSetGuideData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SSetGuideData), obj.GetType());
		}
		byte[] guide = obj.guide;
		if(guide != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteBytes(guide, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 bytes go into guide, and other fields are kept as extension data.
	/// </summary>
	private static global::NetMsg.C2SSetGuideData Read(global::NetMsg.C2SSetGuideData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SSetGuideData instance = new global::NetMsg.C2SSetGuideData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SSetGuideData instance = new global::NetMsg.C2SSetGuideData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// AppendBytes adds the new bytes after the existing guide rather than replacing
				// it. Two field-1 entries of 3 and 2 bytes therefore yield a 5-byte guide, and a
				// caller-supplied obj keeps its old bytes at the front.
				byte[] bytes = ProtoReader.AppendBytes(obj.guide, reader);
				// On null, the check keeps the current guide.
				if(bytes != null)
				{
					obj.guide = bytes;
				}
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SSetGuideData instance = new global::NetMsg.C2SSetGuideData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// No known fields: only stored extension data is written.
	/// </summary>
	private static void Write(global::NetMsg.C2SShakeGoldTreeData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SShakeGoldTreeData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SShakeGoldTreeData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every header is stored as extension data, and the result is never null.
	/// </summary>
	private static global::NetMsg.C2SShakeGoldTreeData Read(global::NetMsg.C2SShakeGoldTreeData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2SShakeGoldTreeData instance = new global::NetMsg.C2SShakeGoldTreeData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			global::NetMsg.C2SShakeGoldTreeData instance = new global::NetMsg.C2SShakeGoldTreeData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// option is always written at field 1. For example, option = 1 gives 08 01.
	/// </summary>
	private static void Write(global::NetMsg.C2SStudyData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SStudyData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SStudyData), obj.GetType());
		}
		int option = obj.option;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(option, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets option and unknown fields are kept. A repeated field 1 leaves the last value.
	/// </summary>
	private static global::NetMsg.C2SStudyData Read(global::NetMsg.C2SStudyData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SStudyData instance = new global::NetMsg.C2SStudyData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SStudyData instance = new global::NetMsg.C2SStudyData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.option = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SStudyData instance = new global::NetMsg.C2SStudyData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// quest_id is always written at field 1 as a varint. For example, quest_id = 128 gives 08 80
	/// 01.
	/// </summary>
	private static void Write(global::NetMsg.C2SSweepQuestData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SSweepQuestData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SSweepQuestData), obj.GetType());
		}
		int quest_id = obj.quest_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(quest_id, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 fills quest_id, and other fields go to extension data on the lazily created
	/// instance.
	/// </summary>
	private static global::NetMsg.C2SSweepQuestData Read(global::NetMsg.C2SSweepQuestData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SSweepQuestData instance = new global::NetMsg.C2SSweepQuestData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SSweepQuestData instance = new global::NetMsg.C2SSweepQuestData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.quest_id = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SSweepQuestData instance = new global::NetMsg.C2SSweepQuestData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// No known fields: output is only re-emitted extension data.
	/// </summary>
	private static void Write(global::NetMsg.C2STerritoryAbandonData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2STerritoryAbandonData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2STerritoryAbandonData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each header becomes extension data, and an empty payload returns a default instance.
	/// </summary>
	private static global::NetMsg.C2STerritoryAbandonData Read(global::NetMsg.C2STerritoryAbandonData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2STerritoryAbandonData instance = new global::NetMsg.C2STerritoryAbandonData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			global::NetMsg.C2STerritoryAbandonData instance = new global::NetMsg.C2STerritoryAbandonData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Same field-less pattern: only stored extension data reaches the writer.
	/// </summary>
	private static void Write(global::NetMsg.C2STerritoryBuildingOpData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2STerritoryBuildingOpData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2STerritoryBuildingOpData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// All fields are unknown to this type and are stored as extension data. An empty payload still
	/// returns an object.
	/// </summary>
	private static global::NetMsg.C2STerritoryBuildingOpData Read(global::NetMsg.C2STerritoryBuildingOpData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2STerritoryBuildingOpData instance = new global::NetMsg.C2STerritoryBuildingOpData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			global::NetMsg.C2STerritoryBuildingOpData instance = new global::NetMsg.C2STerritoryBuildingOpData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Writes only stored extension data, since the type has no known fields.
	/// </summary>
	private static void Write(global::NetMsg.C2STerritoryChallengeData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2STerritoryChallengeData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2STerritoryChallengeData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every header is kept as extension data, and an empty payload returns a default instance.
	/// </summary>
	private static global::NetMsg.C2STerritoryChallengeData Read(global::NetMsg.C2STerritoryChallengeData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2STerritoryChallengeData instance = new global::NetMsg.C2STerritoryChallengeData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			global::NetMsg.C2STerritoryChallengeData instance = new global::NetMsg.C2STerritoryChallengeData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// No known fields: only stored extension data is written.
	/// </summary>
	private static void Write(global::NetMsg.C2STerritoryGetData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2STerritoryGetData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2STerritoryGetData), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// All headers go to extension data, and the result is never null.
	/// </summary>
	private static global::NetMsg.C2STerritoryGetData Read(global::NetMsg.C2STerritoryGetData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				global::NetMsg.C2STerritoryGetData instance = new global::NetMsg.C2STerritoryGetData();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			global::NetMsg.C2STerritoryGetData instance = new global::NetMsg.C2STerritoryGetData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Territory_id is always written at field 1. For example, Territory_id = 3 gives 08 03,
	/// followed by any extension data.
	/// </summary>
	private static void Write(global::NetMsg.C2STerritoryQueryPowerData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2STerritoryQueryPowerData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2STerritoryQueryPowerData), obj.GetType());
		}
		int territory_id = obj.Territory_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(territory_id, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets Territory_id and other field numbers are preserved. Passing an existing obj
	/// merges into it.
	/// </summary>
	private static global::NetMsg.C2STerritoryQueryPowerData Read(global::NetMsg.C2STerritoryQueryPowerData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2STerritoryQueryPowerData instance = new global::NetMsg.C2STerritoryQueryPowerData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2STerritoryQueryPowerData instance = new global::NetMsg.C2STerritoryQueryPowerData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.Territory_id = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2STerritoryQueryPowerData instance = new global::NetMsg.C2STerritoryQueryPowerData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
}
