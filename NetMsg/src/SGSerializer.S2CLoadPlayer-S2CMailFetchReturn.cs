/*
 * Converts six server-to-client message types, and the login result enum, to and from protobuf
 * wire format with protobuf-net's ProtoWriter and ProtoReader, using one static Write and one Read
 * per type inside the SGSerializer model. Each message Write rejects derived types, emits its
 * fields in ascending field-number order, and ends by replaying any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader reports none are left and
 * dispatches on the field number. It creates and registers the target object the first time one is
 * needed, and it stores fields it does not recognise as extension data so a later Write can emit
 * them again. The player data message nests a repeated Attr list, which is written and read
 * through the Attr overloads between StartSubItem and EndSubItem calls that must pair up through
 * their token.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using System.Collections.Generic;
using NetMsg;
public sealed partial class SGSerializer : TypeModel
{
	private static void Write(S2CLoadPlayerData obj, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived instance throws before any byte of it is
		// written.
		if (obj.GetType() != typeof(S2CLoadPlayerData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadPlayerData), obj.GetType());
		}
		// The reference fields name, guide and attr are omitted when null, but every numeric field
		// is written even when it is zero, so a zero value still appears on the wire.
		string name = obj.name;
		if (name != null)
		{
			// The header byte is (1 << 3) | 2 = 0x0A, meaning field 1 with the length-delimited
			// wire type; the string's length and bytes follow it.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		long stamine_time = obj.stamine_time;
		// Int64 values go out as varints, so a negative time such as -1 takes ten bytes because
		// the sign bits are kept.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(stamine_time, dest);
		long energy_time = obj.energy_time;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(energy_time, dest);
		byte[] guide = obj.guide;
		if (guide != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteBytes(guide, dest);
		}
		int iconid = obj.iconid;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(iconid, dest);
		int viplv = obj.viplv;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(viplv, dest);
		int vip_exp = obj.vip_exp;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt32(vip_exp, dest);
		int stamp = obj.stamp;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(stamp, dest);
		List<Attr> attr = obj.attr;
		if (attr != null)
		{
			// Each Attr gets its own field-9 header, (9 << 3) | 2 = 0x4A, so three items produce
			// three headers rather than one packed block; an empty list writes nothing.
			for (int i = 0; i < attr.Count; i++)
			{
				Attr item = attr[i];
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				// StartSubItem opens a length-prefixed nested message and returns the token that
				// EndSubItem needs to close it. The Attr overload writes in between, and the three
				// calls must stay in this order.
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				SGSerializer.Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		long study_time = obj.study_time;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
		ProtoWriter.WriteInt64(study_time, dest);
		float study_speed = obj.study_speed;
		// Fixed32 stores the float as four raw bytes under header (11 << 3) | 5 = 93.
		ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(study_speed, dest);
		// Replays the fields that were kept as extension data when this object was read, so
		// unknown fields survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Merges into obj when it is given. When obj is null, the instance is created at the first field,
	/// or at the end if the input holds no fields, so the result is never null. A scalar field met
	/// twice keeps the last value.
	/// </summary>
	private static S2CLoadPlayerData Read(S2CLoadPlayerData obj, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
		// the loop. Field numbers 1 through 11 are tested by the nested ifs, and the innermost
		// branch handles every other number.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											if (fieldNumber != 9)
											{
												if (fieldNumber != 10)
												{
													if (fieldNumber != 11)
													{
														// An unrecognised field number is stored on obj as
														// extension data instead of being skipped, so Write
														// can emit it again.
														if (obj == null)
														{
															obj = new S2CLoadPlayerData();
															// The new instance is registered with the reader
															// before any field is stored. Every branch repeats
															// this lazily, so obj stays null until a field is
															// actually seen.
															ProtoReader.NoteObject(obj, source);
														}
														source.AppendExtensionData(obj);
													}
													else
													{
														if (obj == null)
														{
															obj = new S2CLoadPlayerData();
															ProtoReader.NoteObject(obj, source);
														}
														// Field 11 is read as a four-byte float to match the
														// Fixed32 wire type used by Write.
														obj.study_speed = source.ReadSingle();
													}
												}
												else
												{
													if (obj == null)
													{
														obj = new S2CLoadPlayerData();
														ProtoReader.NoteObject(obj, source);
													}
													obj.study_time = source.ReadInt64();
												}
											}
											else
											{
												if (obj == null)
												{
													obj = new S2CLoadPlayerData();
													ProtoReader.NoteObject(obj, source);
												}
												List<Attr> list = obj.attr;
												if (list == null)
												{
													list = new List<Attr>();
												}
												// groupFieldNumber holds 9, so the loop below
												// consumes a run of adjacent field-9 entries in one
												// pass. TryReadFieldHeader moves on only when the
												// next header carries that same number; otherwise
												// the outer loop handles the next header.
												int groupFieldNumber = source.FieldNumber;
												do
												{
													SubItemToken token = ProtoReader.StartSubItem(source);
													// Passing null makes the Attr overload build a new
													// item for each entry. For example, two adjacent
													// field-9 entries add two separate Attr objects to
													// list.
													Attr item = SGSerializer.Read((Attr)null, source);
													ProtoReader.EndSubItem(token, source);
													list.Add(item);
												} while (source.TryReadFieldHeader(groupFieldNumber));
											}
										}
										else
										{
											if (obj == null)
											{
												obj = new S2CLoadPlayerData();
												ProtoReader.NoteObject(obj, source);
											}
											obj.stamp = source.ReadInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new S2CLoadPlayerData();
											ProtoReader.NoteObject(obj, source);
										}
										obj.vip_exp = source.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new S2CLoadPlayerData();
										ProtoReader.NoteObject(obj, source);
									}
									obj.viplv = source.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new S2CLoadPlayerData();
									ProtoReader.NoteObject(obj, source);
								}
								obj.iconid = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new S2CLoadPlayerData();
								ProtoReader.NoteObject(obj, source);
							}
							// The current guide array is handed to AppendBytes along with the
							// reader, and the returned array replaces obj.guide only when it is
							// non-null.
							byte[] guide = ProtoReader.AppendBytes(obj.guide, source);
							if (guide != null)
							{
								obj.guide = guide;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new S2CLoadPlayerData();
							ProtoReader.NoteObject(obj, source);
						}
						obj.energy_time = source.ReadInt64();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new S2CLoadPlayerData();
						ProtoReader.NoteObject(obj, source);
					}
					obj.stamine_time = source.ReadInt64();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new S2CLoadPlayerData();
					ProtoReader.NoteObject(obj, source);
				}
				// A null result leaves any name already on obj in place.
				string name = source.ReadString();
				if (name != null)
				{
					obj.name = name;
				}
			}
		}
		// An input with no fields reaches this point with obj still null, so an instance with
		// default values is created and registered, and the method never returns null.
		if (obj == null)
		{
			obj = new S2CLoadPlayerData();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes eleven fields in numeric order. strName is the only one that can be omitted, and only
	/// when it is null; the ten int fields are always written.
	/// </summary>
	private static void Write(S2CLoadPlayerHeroInfoReturnData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(S2CLoadPlayerHeroInfoReturnData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadPlayerHeroInfoReturnData), obj.GetType());
		}
		int maxCount = obj.maxCount;
		// A zero maxCount still costs two bytes: the header 0x08 and the varint 0x00.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(maxCount, dest);
		int curIndex = obj.curIndex;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(curIndex, dest);
		string strName = obj.strName;
		if (strName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(strName, dest);
		}
		int nIconid = obj.nIconid;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nIconid, dest);
		int nDBID = obj.nDBID;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nDBID, dest);
		int nLevel = obj.nLevel;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nLevel, dest);
		int nPowerscore = obj.nPowerscore;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nPowerscore, dest);
		int nCard_id = obj.nCard_id;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nCard_id, dest);
		int nCard_level = obj.nCard_level;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nCard_level, dest);
		int nCard_grade = obj.nCard_grade;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nCard_grade, dest);
		int nCard_pos = obj.nCard_pos;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nCard_pos, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Uses the same lazy-create pattern as the player data reader, but this message has no
	/// repeated field, so each known number overwrites its member and a duplicate keeps the last
	/// value read.
	/// </summary>
	private static S2CLoadPlayerHeroInfoReturnData Read(S2CLoadPlayerHeroInfoReturnData obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											if (fieldNumber != 9)
											{
												if (fieldNumber != 10)
												{
													if (fieldNumber != 11)
													{
														if (obj == null)
														{
															obj = new S2CLoadPlayerHeroInfoReturnData();
															ProtoReader.NoteObject(obj, source);
														}
														source.AppendExtensionData(obj);
													}
													else
													{
														if (obj == null)
														{
															obj = new S2CLoadPlayerHeroInfoReturnData();
															ProtoReader.NoteObject(obj, source);
														}
														obj.nCard_pos = source.ReadInt32();
													}
												}
												else
												{
													if (obj == null)
													{
														obj = new S2CLoadPlayerHeroInfoReturnData();
														ProtoReader.NoteObject(obj, source);
													}
													obj.nCard_grade = source.ReadInt32();
												}
											}
											else
											{
												if (obj == null)
												{
													obj = new S2CLoadPlayerHeroInfoReturnData();
													ProtoReader.NoteObject(obj, source);
												}
												obj.nCard_level = source.ReadInt32();
											}
										}
										else
										{
											if (obj == null)
											{
												obj = new S2CLoadPlayerHeroInfoReturnData();
												ProtoReader.NoteObject(obj, source);
											}
											obj.nCard_id = source.ReadInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new S2CLoadPlayerHeroInfoReturnData();
											ProtoReader.NoteObject(obj, source);
										}
										obj.nPowerscore = source.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new S2CLoadPlayerHeroInfoReturnData();
										ProtoReader.NoteObject(obj, source);
									}
									obj.nLevel = source.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new S2CLoadPlayerHeroInfoReturnData();
									ProtoReader.NoteObject(obj, source);
								}
								obj.nDBID = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new S2CLoadPlayerHeroInfoReturnData();
								ProtoReader.NoteObject(obj, source);
							}
							obj.nIconid = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new S2CLoadPlayerHeroInfoReturnData();
							ProtoReader.NoteObject(obj, source);
						}
						// A null string leaves an existing strName untouched.
						string strName = source.ReadString();
						if (strName != null)
						{
							obj.strName = strName;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new S2CLoadPlayerHeroInfoReturnData();
						ProtoReader.NoteObject(obj, source);
					}
					obj.curIndex = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new S2CLoadPlayerHeroInfoReturnData();
					ProtoReader.NoteObject(obj, source);
				}
				obj.maxCount = source.ReadInt32();
			}
		}
		// With zero fields read, a default instance is still returned rather than null.
		if (obj == null)
		{
			obj = new S2CLoadPlayerHeroInfoReturnData();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Five int counters are written as fields 1 to 5 with no null checks, since none of them is a
	/// reference type.
	/// </summary>
	private static void Write(S2CLoadPlayerStatisticData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(S2CLoadPlayerStatisticData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadPlayerStatisticData), obj.GetType());
		}
		int moneycount = obj.moneycount;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(moneycount, dest);
		int rmbcount = obj.rmbcount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rmbcount, dest);
		int staminecount = obj.staminecount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(staminecount, dest);
		int energycount = obj.energycount;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(energycount, dest);
		int gambleused = obj.gambleused;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(gambleused, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Field numbers above 5 go to extension data; for example, an incoming field 6 is kept on obj
	/// rather than lost.
	/// </summary>
	private static S2CLoadPlayerStatisticData Read(S2CLoadPlayerStatisticData obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (obj == null)
								{
									obj = new S2CLoadPlayerStatisticData();
									ProtoReader.NoteObject(obj, source);
								}
								source.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									obj = new S2CLoadPlayerStatisticData();
									ProtoReader.NoteObject(obj, source);
								}
								obj.gambleused = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new S2CLoadPlayerStatisticData();
								ProtoReader.NoteObject(obj, source);
							}
							obj.energycount = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new S2CLoadPlayerStatisticData();
							ProtoReader.NoteObject(obj, source);
						}
						obj.staminecount = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new S2CLoadPlayerStatisticData();
						ProtoReader.NoteObject(obj, source);
					}
					obj.rmbcount = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new S2CLoadPlayerStatisticData();
					ProtoReader.NoteObject(obj, source);
				}
				obj.moneycount = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			obj = new S2CLoadPlayerStatisticData();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// RET is written under field 1 as ERR→0, SUC→1 and CREATE_NEW_PLAYER→2. Any other value, such
	/// as one cast from an int, throws instead of sending an unknown code.
	/// </summary>
	private static void Write(S2CLoginReturnData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(S2CLoginReturnData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoginReturnData), obj.GetType());
		}
		// The header is written before the value is checked, so an invalid RET throws after the
		// header is already in dest.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		S2CLoginReturnData.RET ret = obj.ret;
		if (ret == S2CLoginReturnData.RET.ERR)
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		else if (ret == S2CLoginReturnData.RET.SUC)
		{
			ProtoWriter.WriteInt32(1, dest);
		}
		else if (ret == S2CLoginReturnData.RET.CREATE_NEW_PLAYER)
		{
			ProtoWriter.WriteInt32(2, dest);
		}
		else
		{
			ProtoWriter.ThrowEnumException(dest, ret);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static S2CLoginReturnData Read(S2CLoginReturnData obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new S2CLoginReturnData();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					obj = new S2CLoginReturnData();
					ProtoReader.NoteObject(obj, source);
				}
				S2CLoginReturnData.RET ret;
				int value = source.ReadInt32();
				// 0, 1 and 2 are the only accepted values. Anything else throws rather than
				// mapping to a default.
				switch (value)
				{
				case 0:
					ret = S2CLoginReturnData.RET.ERR;
					break;
				case 1:
					ret = S2CLoginReturnData.RET.SUC;
					break;
				case 2:
					ret = S2CLoginReturnData.RET.CREATE_NEW_PLAYER;
					break;
				default:
					source.ThrowEnumException(typeof(S2CLoginReturnData.RET), value);
					// This assignment only gives ret a value on every path of the switch; the
					// preceding call throws for any value other than 0, 1 or 2.
					ret = S2CLoginReturnData.RET.ERR;
					break;
				}
				obj.ret = ret;
			}
		}
		if (obj == null)
		{
			obj = new S2CLoginReturnData();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes a field-1 header followed by the number, using the same 0/1/2 mapping as the message
	/// writer, so a standalone RET encodes like the ret member of S2CLoginReturnData without its
	/// extension data.
	/// </summary>
	private static void Write(S2CLoginReturnData.RET value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == S2CLoginReturnData.RET.ERR)
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		else if (value == S2CLoginReturnData.RET.SUC)
		{
			ProtoWriter.WriteInt32(1, dest);
		}
		else if (value == S2CLoginReturnData.RET.CREATE_NEW_PLAYER)
		{
			ProtoWriter.WriteInt32(2, dest);
		}
		else
		{
			ProtoWriter.ThrowEnumException(dest, value);
		}
	}

	/// <summary>
	/// Reads a bare varint with no field header. The incoming value is ignored.
	/// </summary>
	private static S2CLoginReturnData.RET Read(S2CLoginReturnData.RET value, ProtoReader source)
	{
		S2CLoginReturnData.RET result;
		int enumValue = source.ReadInt32();
		switch (enumValue)
		{
		case 0:
			result = S2CLoginReturnData.RET.ERR;
			break;
		case 1:
			result = S2CLoginReturnData.RET.SUC;
			break;
		case 2:
			result = S2CLoginReturnData.RET.CREATE_NEW_PLAYER;
			break;
		default:
			source.ThrowEnumException(typeof(S2CLoginReturnData.RET), enumValue);
			// Like the message reader, this assignment only completes result on this path; the
			// call before it throws for any unmapped number.
			result = S2CLoginReturnData.RET.ERR;
			break;
		}
		return result;
	}

	/// <summary>
	/// n64MailID goes out as a 64-bit varint under field 1 and nErrorCode as a 32-bit varint under
	/// field 2; both are written even when zero.
	/// </summary>
	private static void Write(S2CMailDeleteReturnData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(S2CMailDeleteReturnData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2CMailDeleteReturnData), obj.GetType());
		}
		long n64MailID = obj.n64MailID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(n64MailID, dest);
		int nErrorCode = obj.nErrorCode;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nErrorCode, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static S2CMailDeleteReturnData Read(S2CMailDeleteReturnData obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new S2CMailDeleteReturnData();
						ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new S2CMailDeleteReturnData();
						ProtoReader.NoteObject(obj, source);
					}
					obj.nErrorCode = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new S2CMailDeleteReturnData();
					ProtoReader.NoteObject(obj, source);
				}
				// Field 1 is decoded with ReadInt64 to match the writer; an id such as 3000000000
				// is above int.MaxValue and would not fit a 32-bit read.
				obj.n64MailID = source.ReadInt64();
			}
		}
		if (obj == null)
		{
			obj = new S2CMailDeleteReturnData();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Uses the same two-field layout as the delete reply, except that field 2 carries nRetCode.
	/// </summary>
	private static void Write(S2CMailFetchReturnData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(S2CMailFetchReturnData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2CMailFetchReturnData), obj.GetType());
		}
		long n64MailID = obj.n64MailID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(n64MailID, dest);
		int nRetCode = obj.nRetCode;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nRetCode, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Mirrors the delete reply reader: fields 1 and 2 overwrite their members, any other number
	/// becomes extension data, and an empty input yields a default instance.
	/// </summary>
	private static S2CMailFetchReturnData Read(S2CMailFetchReturnData obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new S2CMailFetchReturnData();
						ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new S2CMailFetchReturnData();
						ProtoReader.NoteObject(obj, source);
					}
					// A repeated field 2 overwrites the previous value, so the last nRetCode on
					// the wire wins.
					obj.nRetCode = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new S2CMailFetchReturnData();
					ProtoReader.NoteObject(obj, source);
				}
				obj.n64MailID = source.ReadInt64();
			}
		}
		if (obj == null)
		{
			obj = new S2CMailFetchReturnData();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
