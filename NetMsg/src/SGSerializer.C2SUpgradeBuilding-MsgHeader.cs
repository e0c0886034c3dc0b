/*
 * Serializes and deserializes seven message types with protobuf-net: C2SUpgradeBuildingData,
 * C2SUpgradeCardData, C2SUpgradeDefenceData, C2SUpgradeFormData, Card, CardInfo and MsgHeaderData.
 * Each Write first rejects subtypes, then writes every known field in field-number order with a
 * fixed wire type, and finally appends any extension data held by the object. Each Read loops over
 * field headers until the reader reports the end of the message, dispatching on the field number.
 * It creates the instance lazily on the first field, or uses the object passed in, and registers
 * it with the reader through NoteObject before storing anything. Unknown field numbers are kept as
 * extension data, so a later Write sends them back out.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class SGSerializer : TypeModel
{
	/// <summary>
	/// Writes field 1 as a plain varint. The exact-type check comes first because only the fields
	/// declared here are written, so any extra state on a derived type would be dropped without
	/// notice.
	/// </summary>
	private static void Write(global::NetMsg.C2SUpgradeBuildingData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SUpgradeBuildingData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SUpgradeBuildingData), obj.GetType());
		}
		int instanceId = obj.instance_id;
		// The field is written even when it is zero, so a default value still costs a header byte
		// plus one value byte. For example, 300 becomes header 0x08 followed by varint bytes 0xAC
		// 0x02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instanceId, writer);
		// Extension data is appended after the known fields, so fields the reader did not
		// recognise survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// If obj is non-null, the fields read are merged into it; otherwise a new instance is built. A
	/// repeated field 1 overwrites the earlier value, so the last one wins.
	/// </summary>
	private static global::NetMsg.C2SUpgradeBuildingData Read(global::NetMsg.C2SUpgradeBuildingData obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 once the message or enclosing sub-item is exhausted, which
		// ends the loop.
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				// Every branch creates the instance before touching it, so the first field of any
				// number triggers creation and registration exactly once.
				if(obj == null)
				{
					global::NetMsg.C2SUpgradeBuildingData instance = new global::NetMsg.C2SUpgradeBuildingData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// Unknown field numbers are stored as raw extension data rather than skipped,
				// keeping them for AppendExtensionData on write.
				reader.AppendExtensionData((IExtensible)obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SUpgradeBuildingData instance = new global::NetMsg.C2SUpgradeBuildingData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.instance_id = reader.ReadInt32();
			}
		}
		// Input with no fields still yields a fresh instance holding default values, so Read never
		// returns null.
		if(obj == null)
		{
			global::NetMsg.C2SUpgradeBuildingData instance = new global::NetMsg.C2SUpgradeBuildingData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Writes card_id as field 1, then each paylist element as field 2.
	/// </summary>
	private static void Write(global::NetMsg.C2SUpgradeCardData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SUpgradeCardData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SUpgradeCardData), obj.GetType());
		}
		int cardId = obj.card_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(cardId, writer);
		global::System.Collections.Generic.List<int> paylist = obj.paylist;
		// A null list and an empty list both produce no field-2 output, so a reader cannot tell
		// them apart.
		if(paylist == null)
		{
		}
		else
		{
			global::System.Collections.Generic.List<int>.Enumerator enumerator = paylist.GetEnumerator();
			while(enumerator.MoveNext())
			{
				int item = enumerator.Current;
				// Elements are written unpacked, each with its own header. For example, [5, 7]
				// becomes 0x10 0x05 0x10 0x07.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// Accepts card_id in field 1 and paylist elements in field 2, sending any other field number
	/// to extension data.
	/// </summary>
	private static global::NetMsg.C2SUpgradeCardData Read(global::NetMsg.C2SUpgradeCardData obj, ProtoReader reader)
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
						global::NetMsg.C2SUpgradeCardData instance = new global::NetMsg.C2SUpgradeCardData();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData((IExtensible)obj);
				}
				else
				{
					if(obj == null)
					{
						global::NetMsg.C2SUpgradeCardData instance = new global::NetMsg.C2SUpgradeCardData();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					// If obj.paylist is null, a new local list is created, and the elements read
					// below are added to that list.
					global::System.Collections.Generic.List<int> paylist = obj.paylist;
					if(paylist == null)
					{
						paylist = new global::System.Collections.Generic.List<int>();
					}
					// Both repeated encodings are accepted. A length-delimited wire type (String)
					// means a packed block; anything else is a single unpacked element.
					if(reader.WireType != WireType.String)
					{
						// TryReadFieldHeader consumes the next header only when it carries the
						// same field number, so a consecutive run of unpacked elements is read
						// here in one pass. Elements that arrive later, after other fields, come
						// back in through the outer loop.
						int fieldNumber = reader.FieldNumber;
						do
						{
							paylist.Add(reader.ReadInt32());
						}while(reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// In a packed block all varints share one length prefix. HasSubValue keeps
						// returning true until that length is used up, and EndSubItem closes the
						// block before the outer loop resumes.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while(ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							paylist.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
				}
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SUpgradeCardData instance = new global::NetMsg.C2SUpgradeCardData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.card_id = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SUpgradeCardData instance = new global::NetMsg.C2SUpgradeCardData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Same shape as the building message: one varint field 1 (defence_id), then extension data.
	/// </summary>
	private static void Write(global::NetMsg.C2SUpgradeDefenceData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SUpgradeDefenceData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SUpgradeDefenceData), obj.GetType());
		}
		int defenceId = obj.defence_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(defenceId, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// Reads defence_id from field 1. It follows the same lazy-creation, last-value-wins and
	/// unknown-field rules as the other Read methods here.
	/// </summary>
	private static global::NetMsg.C2SUpgradeDefenceData Read(global::NetMsg.C2SUpgradeDefenceData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SUpgradeDefenceData instance = new global::NetMsg.C2SUpgradeDefenceData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData((IExtensible)obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SUpgradeDefenceData instance = new global::NetMsg.C2SUpgradeDefenceData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.defence_id = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SUpgradeDefenceData instance = new global::NetMsg.C2SUpgradeDefenceData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Writes form_id as varint field 1, then extension data.
	/// </summary>
	private static void Write(global::NetMsg.C2SUpgradeFormData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.C2SUpgradeFormData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.C2SUpgradeFormData), obj.GetType());
		}
		int formId = obj.form_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(formId, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// Reads form_id from field 1; the merge and empty-input behaviour match the other Read
	/// methods.
	/// </summary>
	private static global::NetMsg.C2SUpgradeFormData Read(global::NetMsg.C2SUpgradeFormData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(obj == null)
				{
					global::NetMsg.C2SUpgradeFormData instance = new global::NetMsg.C2SUpgradeFormData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData((IExtensible)obj);
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.C2SUpgradeFormData instance = new global::NetMsg.C2SUpgradeFormData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.form_id = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.C2SUpgradeFormData instance = new global::NetMsg.C2SUpgradeFormData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Writes all eight fields unconditionally in the order 1 to 8. Only pos uses zigzag encoding,
	/// and bind is the only non-integer field.
	/// </summary>
	private static void Write(global::NetMsg.Card obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.Card))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.Card), obj.GetType());
		}
		int instanceId = obj.instance_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instanceId, writer);
		int cardId = obj.card_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(cardId, writer);
		int level = obj.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		int level2 = obj.level2;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level2, writer);
		int grade = obj.grade;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(grade, writer);
		int pos = obj.pos;
		// SignedVariant zigzag-encodes pos, so small negatives stay short. For example, -1 maps to
		// 1 and takes a single byte, while a plain varint -1 takes ten bytes.
		ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(pos, writer);
		int exp = obj.exp;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(exp, writer);
		bool bind = obj.bind;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		// A boolean is written as a varint 0 or 1.
		ProtoWriter.WriteBoolean(bind, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// Dispatches through nested field-number tests for fields 1 to 8. The field numbers and wire
	/// types must match Write, or values land in the wrong members.
	/// </summary>
	private static global::NetMsg.Card Read(global::NetMsg.Card obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(field != 2)
				{
					if(field != 3)
					{
						if(field != 4)
						{
							if(field != 5)
							{
								if(field != 6)
								{
									if(field != 7)
									{
										if(field != 8)
										{
											if(obj == null)
											{
												global::NetMsg.Card instance = new global::NetMsg.Card();
												ProtoReader.NoteObject(instance, reader);
												obj = instance;
											}
											reader.AppendExtensionData((IExtensible)obj);
										}
										else
										{
											if(obj == null)
											{
												global::NetMsg.Card instance = new global::NetMsg.Card();
												ProtoReader.NoteObject(instance, reader);
												obj = instance;
											}
											obj.bind = reader.ReadBoolean();
										}
									}
									else
									{
										if(obj == null)
										{
											global::NetMsg.Card instance = new global::NetMsg.Card();
											ProtoReader.NoteObject(instance, reader);
											obj = instance;
										}
										obj.exp = reader.ReadInt32();
									}
								}
								else
								{
									if(obj == null)
									{
										global::NetMsg.Card instance = new global::NetMsg.Card();
										ProtoReader.NoteObject(instance, reader);
										obj = instance;
									}
									// The hint must come before ReadInt32 so the value is
									// zigzag-decoded. Without it, a stored -1, which is on the
									// wire as 1, would be read back as 1.
									reader.Hint(WireType.SignedVariant);
									obj.pos = reader.ReadInt32();
								}
							}
							else
							{
								if(obj == null)
								{
									global::NetMsg.Card instance = new global::NetMsg.Card();
									ProtoReader.NoteObject(instance, reader);
									obj = instance;
								}
								obj.grade = reader.ReadInt32();
							}
						}
						else
						{
							if(obj == null)
							{
								global::NetMsg.Card instance = new global::NetMsg.Card();
								ProtoReader.NoteObject(instance, reader);
								obj = instance;
							}
							obj.level2 = reader.ReadInt32();
						}
					}
					else
					{
						if(obj == null)
						{
							global::NetMsg.Card instance = new global::NetMsg.Card();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						obj.level = reader.ReadInt32();
					}
				}
				else
				{
					if(obj == null)
					{
						global::NetMsg.Card instance = new global::NetMsg.Card();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					obj.card_id = reader.ReadInt32();
				}
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.Card instance = new global::NetMsg.Card();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.instance_id = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.Card instance = new global::NetMsg.Card();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Uses its own numbering: card_id is field 1 and grade is field 2 here, while Card puts them
	/// at 2 and 5. Level is field 3 in both, so the two types are not wire-compatible.
	/// </summary>
	private static void Write(global::NetMsg.CardInfo obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.CardInfo))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.CardInfo), obj.GetType());
		}
		int cardId = obj.card_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(cardId, writer);
		int grade = obj.grade;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(grade, writer);
		int level = obj.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// Reads card_id, grade and level from fields 1 to 3; other fields go to extension data.
	/// </summary>
	private static global::NetMsg.CardInfo Read(global::NetMsg.CardInfo obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(field != 2)
				{
					if(field != 3)
					{
						if(obj == null)
						{
							global::NetMsg.CardInfo instance = new global::NetMsg.CardInfo();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData((IExtensible)obj);
					}
					else
					{
						if(obj == null)
						{
							global::NetMsg.CardInfo instance = new global::NetMsg.CardInfo();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						obj.level = reader.ReadInt32();
					}
				}
				else
				{
					if(obj == null)
					{
						global::NetMsg.CardInfo instance = new global::NetMsg.CardInfo();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					obj.grade = reader.ReadInt32();
				}
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.CardInfo instance = new global::NetMsg.CardInfo();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.card_id = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			global::NetMsg.CardInfo instance = new global::NetMsg.CardInfo();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// All three fields use Fixed32, so each value takes exactly four bytes whatever its size.
	/// Without extension data the encoded header is therefore always 15 bytes: three one-byte
	/// headers plus 12 value bytes.
	/// </summary>
	private static void Write(global::NetMsg.MsgHeaderData obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::NetMsg.MsgHeaderData))
		{
			ThrowUnexpectedSubtype(typeof(global::NetMsg.MsgHeaderData), obj.GetType());
		}
		int msgType = obj.msg_type;
		// Field 1 with wire type Fixed32 gives header byte 0x0D. Field 2 gives 0x15 and field 3
		// gives 0x1D.
		ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
		ProtoWriter.WriteInt32(msgType, writer);
		int msgSize = obj.msg_size;
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
		ProtoWriter.WriteInt32(msgSize, writer);
		int msgStamp = obj.msg_stamp;
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
		ProtoWriter.WriteInt32(msgStamp, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// ReadInt32 follows the wire type carried by each header, so these fixed 4-byte fields are
	/// decoded as fixed width.
	/// </summary>
	private static global::NetMsg.MsgHeaderData Read(global::NetMsg.MsgHeaderData obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			if(field != 1)
			{
				if(field != 2)
				{
					if(field != 3)
					{
						if(obj == null)
						{
							global::NetMsg.MsgHeaderData instance = new global::NetMsg.MsgHeaderData();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData((IExtensible)obj);
					}
					else
					{
						if(obj == null)
						{
							global::NetMsg.MsgHeaderData instance = new global::NetMsg.MsgHeaderData();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						obj.msg_stamp = reader.ReadInt32();
					}
				}
				else
				{
					if(obj == null)
					{
						global::NetMsg.MsgHeaderData instance = new global::NetMsg.MsgHeaderData();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					obj.msg_size = reader.ReadInt32();
				}
			}
			else
			{
				if(obj == null)
				{
					global::NetMsg.MsgHeaderData instance = new global::NetMsg.MsgHeaderData();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.msg_type = reader.ReadInt32();
			}
		}
		// An empty header message yields an instance whose msg_type, msg_size and msg_stamp are
		// all zero.
		if(obj == null)
		{
			global::NetMsg.MsgHeaderData instance = new global::NetMsg.MsgHeaderData();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
}
