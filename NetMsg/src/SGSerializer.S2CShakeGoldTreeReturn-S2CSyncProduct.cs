public sealed partial class SGSerializer : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes ret as field 1 and gold as field 2, both on every call; the RET numbers are the ones
	/// the reader below maps back.
	/// </summary>
	private static void Write(global::NetMsg.S2CShakeGoldTreeReturnData obj, global::ProtoBuf.ProtoWriter dest) {
		// The exact-type check rejects any subclass instance, because this writer knows only the
		// declared members of this message type and would silently drop fields added by a derived
		// type.
		if (obj.GetType() != typeof(global::NetMsg.S2CShakeGoldTreeReturnData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CShakeGoldTreeReturnData),obj.GetType());
		global::NetMsg.S2CShakeGoldTreeReturnData.RET ret = obj.ret;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// The enum is not written as its CLR value but through this explicit mapping, so the wire
		// numbers stay fixed even if the enum members are reordered; for example SHAKE_FAILED
		// always goes out as 1, giving the bytes 0x08 0x01 for the header and the value.
		switch (ret) {
	case global::NetMsg.S2CShakeGoldTreeReturnData.RET.SHAKE_SUCCESS: {
		global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
		break; }
	case global::NetMsg.S2CShakeGoldTreeReturnData.RET.SHAKE_FAILED: {
		global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
		break; }
	// Any enum value outside the two named members, such as one cast from an arbitrary integer,
	// reaches ThrowEnumException, and the field header has already gone to the stream by then.
	default: {
		global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret);
		break; }
		}
		// The gold value goes out even when it is zero, so a reader always sees field 2.
		// WriteInt32 encodes a negative amount such as -1 as a ten-byte varint.
		int gold = obj.gold;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(gold, dest);
		// Unknown fields that the matching reader kept through AppendExtensionData are written
		// back here, so a message read and written again keeps fields this model does not know.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads field headers until ReadFieldHeader returns zero at the end of the message or
	/// sub-item. Each known field overwrites its member, so if field 2 arrives twice, the last
	/// value wins.
	/// </summary>
	private static global::NetMsg.S2CShakeGoldTreeReturnData Read(global::NetMsg.S2CShakeGoldTreeReturnData obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) {
		switch (fieldNumber) {
	case 1: {
		// The instance is created lazily on the first field and registered with the reader through
		// NoteObject before any member is set; a caller passing an existing obj gets that instance
		// updated in place instead.
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CShakeGoldTreeReturnData(), source);
		global::NetMsg.S2CShakeGoldTreeReturnData.RET ret = default(global::NetMsg.S2CShakeGoldTreeReturnData.RET);
		int val = source.ReadInt32();
		// This switch maps the wire number back through the same table the writer uses: 0 becomes
		// SHAKE_SUCCESS and 1 becomes SHAKE_FAILED. Any other number, say 7, throws, so the
		// default assigned above is never stored for an unknown value.
		switch (val) {
		case 0: ret = global::NetMsg.S2CShakeGoldTreeReturnData.RET.SHAKE_SUCCESS; break;
		case 1: ret = global::NetMsg.S2CShakeGoldTreeReturnData.RET.SHAKE_FAILED; break;
		default: source.ThrowEnumException(typeof(global::NetMsg.S2CShakeGoldTreeReturnData.RET), val); break;
		}
		obj.ret = ret;
		continue; }
	case 2: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CShakeGoldTreeReturnData(), source);
		obj.gold = source.ReadInt32();
		continue; }
	// Fields with numbers other than 1 and 2 are not skipped and lost; they are stored as
	// extension data on the object, and the writer emits them again.
	default: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CShakeGoldTreeReturnData(), source);
		source.AppendExtensionData(obj);
		continue; }
		}
	}
	// An empty payload never enters the loop, so this line still returns a fresh instance with
	// default members instead of null.
	if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CShakeGoldTreeReturnData(), source);
	return obj;
	}

	/// <summary>
	/// Standalone writer for the enum, using field 1 and the same 0 and 1 numbers as the message
	/// writer above. The two switches must change together, or the bytes of the two paths would
	/// differ.
	/// </summary>
	private static void Write(global::NetMsg.S2CShakeGoldTreeReturnData.RET obj, global::ProtoBuf.ProtoWriter dest) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (obj) {
	case global::NetMsg.S2CShakeGoldTreeReturnData.RET.SHAKE_SUCCESS: {
		global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
		break; }
	case global::NetMsg.S2CShakeGoldTreeReturnData.RET.SHAKE_FAILED: {
		global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
		break; }
	default: {
		global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
		break; }
		}
	}

	/// <summary>
	/// The obj argument is not used. The method reads exactly one Int32 with no field header, so
	/// the caller must already have consumed the header. The result is a new value decoded through
	/// the 0/1 table.
	/// </summary>
	private static global::NetMsg.S2CShakeGoldTreeReturnData.RET Read(global::NetMsg.S2CShakeGoldTreeReturnData.RET obj, global::ProtoBuf.ProtoReader source) {
		global::NetMsg.S2CShakeGoldTreeReturnData.RET result = default(global::NetMsg.S2CShakeGoldTreeReturnData.RET);
		var val = source.ReadInt32();
		switch (val) {
		case 0: result = global::NetMsg.S2CShakeGoldTreeReturnData.RET.SHAKE_SUCCESS; break;
		case 1: result = global::NetMsg.S2CShakeGoldTreeReturnData.RET.SHAKE_FAILED; break;
		default: source.ThrowEnumException(typeof(global::NetMsg.S2CShakeGoldTreeReturnData.RET), val); break;
		}
		return result;
	}

	/// <summary>
	/// Same layout and subtype check as the gold-tree reply, with a three-member result enum
	/// followed by a time and a speed value.
	/// </summary>
	private static void Write(global::NetMsg.S2CStudyReturnData obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::NetMsg.S2CStudyReturnData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CStudyReturnData),obj.GetType());
		global::NetMsg.S2CStudyReturnData.RET ret = obj.ret;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// STUDY_FINISHED_ALREADY takes wire number 2. This must match the case 2 branches in both
		// study readers below, or a reply would decode as another member or throw.
		switch (ret) {
	case global::NetMsg.S2CStudyReturnData.RET.STUDY_SUCCESS: {
		global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
		break; }
	case global::NetMsg.S2CStudyReturnData.RET.STUDY_FAILED: {
		global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
		break; }
	case global::NetMsg.S2CStudyReturnData.RET.STUDY_FINISHED_ALREADY: {
		global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
		break; }
	default: {
		global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret);
		break; }
		}
		// study_time is written with WriteInt64 as a plain varint, so a value above the Int32
		// range is carried without truncation; the reader uses ReadInt64 to match.
		long study_time = obj.study_time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(study_time, dest);
		// The float uses the Fixed32 wire type, so the tag byte is (3 << 3) | 5 = 0x1D, followed
		// by exactly four bytes. WriteSingle and ReadSingle depend on this wire type, so it cannot
		// change on one side only.
		float study_speed = obj.study_speed;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
		global::ProtoBuf.ProtoWriter.WriteSingle(study_speed, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static global::NetMsg.S2CStudyReturnData Read(global::NetMsg.S2CStudyReturnData obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
	// The loop dispatches on field number only. The wire type of each field is checked by the
	// typed ReadInt32, ReadInt64 or ReadSingle calls inside the cases.
	while ((fieldNumber = source.ReadFieldHeader()) > 0) {
		switch (fieldNumber) {
	case 1: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CStudyReturnData(), source);
		global::NetMsg.S2CStudyReturnData.RET ret = default(global::NetMsg.S2CStudyReturnData.RET);
		int val = source.ReadInt32();
		switch (val) {
		case 0: ret = global::NetMsg.S2CStudyReturnData.RET.STUDY_SUCCESS; break;
		case 1: ret = global::NetMsg.S2CStudyReturnData.RET.STUDY_FAILED; break;
		case 2: ret = global::NetMsg.S2CStudyReturnData.RET.STUDY_FINISHED_ALREADY; break;
		default: source.ThrowEnumException(typeof(global::NetMsg.S2CStudyReturnData.RET), val); break;
		}
		obj.ret = ret;
		continue; }
	case 2: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CStudyReturnData(), source);
		obj.study_time = source.ReadInt64();
		continue; }
	// ReadSingle consumes the four fixed bytes of field 3; a speed of 1.5 written above reads back
	// as exactly 1.5, because the float is copied bit for bit.
	case 3: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CStudyReturnData(), source);
		obj.study_speed = source.ReadSingle();
		continue; }
	default: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CStudyReturnData(), source);
		source.AppendExtensionData(obj);
		continue; }
		}
	}
	// As in the other readers, a message with no fields still produces a default instance, here
	// with ret at its default, zero time and zero speed.
	if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CStudyReturnData(), source);
	return obj;
	}

	/// <summary>
	/// Standalone enum writer with the same 0, 1 and 2 numbering as the message writer, emitted
	/// under field 1.
	/// </summary>
	private static void Write(global::NetMsg.S2CStudyReturnData.RET obj, global::ProtoBuf.ProtoWriter dest) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (obj) {
	case global::NetMsg.S2CStudyReturnData.RET.STUDY_SUCCESS: {
		global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
		break; }
	case global::NetMsg.S2CStudyReturnData.RET.STUDY_FAILED: {
		global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
		break; }
	case global::NetMsg.S2CStudyReturnData.RET.STUDY_FINISHED_ALREADY: {
		global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
		break; }
	default: {
		global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
		break; }
		}
	}

	/// <summary>
	/// Header-less enum read: the obj argument is ignored, one Int32 is consumed, and values other
	/// than 0, 1 and 2 throw instead of returning the default.
	/// </summary>
	private static global::NetMsg.S2CStudyReturnData.RET Read(global::NetMsg.S2CStudyReturnData.RET obj, global::ProtoBuf.ProtoReader source) {
		global::NetMsg.S2CStudyReturnData.RET result = default(global::NetMsg.S2CStudyReturnData.RET);
		var val = source.ReadInt32();
		switch (val) {
		case 0: result = global::NetMsg.S2CStudyReturnData.RET.STUDY_SUCCESS; break;
		case 1: result = global::NetMsg.S2CStudyReturnData.RET.STUDY_FAILED; break;
		case 2: result = global::NetMsg.S2CStudyReturnData.RET.STUDY_FINISHED_ALREADY; break;
		default: source.ThrowEnumException(typeof(global::NetMsg.S2CStudyReturnData.RET), val); break;
		}
		return result;
	}

	/// <summary>
	/// All ten members are written on every call, including zeros, in field order 1 to 10; ret here
	/// is a plain int, so no value check is made on it as it is on the enum replies.
	/// </summary>
	private static void Write(global::NetMsg.S2CSyncCLGBossData obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::NetMsg.S2CSyncCLGBossData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSyncCLGBossData),obj.GetType());
		int ret = obj.ret;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(ret, dest);
		int boss_cardid1 = obj.boss_cardid1;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(boss_cardid1, dest);
		int boss_cardid2 = obj.boss_cardid2;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(boss_cardid2, dest);
		int boss_cardid3 = obj.boss_cardid3;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(boss_cardid3, dest);
		int boss_grade1 = obj.boss_grade1;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(boss_grade1, dest);
		int boss_grade2 = obj.boss_grade2;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(boss_grade2, dest);
		int boss_grade3 = obj.boss_grade3;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(boss_grade3, dest);
		int boss_level = obj.boss_level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(boss_level, dest);
		// validflag goes out as an ordinary Int32 varint; this serializer gives it no special
		// meaning beyond field 9.
		int validflag = obj.validflag;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(validflag, dest);
		// Field 10 is the only 64-bit member of this message; its tag byte is (10 << 3) | 0 =
		// 0x50, which still fits in one byte because it is below 128.
		long time = obj.time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(time, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Each of the ten cases assigns one member from the wire, so a message carrying only some
	/// fields leaves the rest at their constructor defaults instead of failing.
	/// </summary>
	private static global::NetMsg.S2CSyncCLGBossData Read(global::NetMsg.S2CSyncCLGBossData obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) {
		switch (fieldNumber) {
	case 1: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
		obj.ret = source.ReadInt32();
		continue; }
	case 2: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
		obj.boss_cardid1 = source.ReadInt32();
		continue; }
	case 3: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
		obj.boss_cardid2 = source.ReadInt32();
		continue; }
	case 4: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
		obj.boss_cardid3 = source.ReadInt32();
		continue; }
	case 5: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
		obj.boss_grade1 = source.ReadInt32();
		continue; }
	case 6: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
		obj.boss_grade2 = source.ReadInt32();
		continue; }
	case 7: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
		obj.boss_grade3 = source.ReadInt32();
		continue; }
	case 8: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
		obj.boss_level = source.ReadInt32();
		continue; }
	case 9: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
		obj.validflag = source.ReadInt32();
		continue; }
	// time is read with ReadInt64 to match WriteInt64 above. Reading it as Int32 would fail or
	// truncate once the value exceeds the 32-bit range.
	case 10: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
		obj.time = source.ReadInt64();
		continue; }
	default: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
		source.AppendExtensionData(obj);
		continue; }
		}
	}
	if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncCLGBossData(), source);
	return obj;
	}

	private static void Write(global::NetMsg.S2CSyncDailyActivitiesData obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::NetMsg.S2CSyncDailyActivitiesData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSyncDailyActivitiesData),obj.GetType());
		// A null list writes nothing for field 1, and so does an empty list; the reader cannot
		// tell the two apart.
		global::System.Collections.Generic.List<global::NetMsg.S2CSyncDailyActivitiesData.Activity> activities = obj.activities;
		if (activities != null) {
			foreach (var item in activities) {
				// Each element is a separate length-prefixed entry under field 1 (tag byte 0x0A).
				// With three activities, the header, sub-item and nested write repeat three times
				// in list order.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				// The token from StartSubItem must be passed back to EndSubItem after the nested
				// Write, so the writer can close this element's length-delimited block before the
				// next one starts.
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				// The overload for Activity is picked at compile time from the element type. It
				// writes that element's own fields 1 to 3 inside the block.
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static global::NetMsg.S2CSyncDailyActivitiesData Read(global::NetMsg.S2CSyncDailyActivitiesData obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) {
		switch (fieldNumber) {
	case 1: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncDailyActivitiesData(), source);
		global::System.Collections.Generic.List<global::NetMsg.S2CSyncDailyActivitiesData.Activity> activities = obj.activities;
		if (activities == null) activities = new global::System.Collections.Generic.List<global::NetMsg.S2CSyncDailyActivitiesData.Activity>();
		// The current field number is remembered so that the do-while below keeps reading as long
		// as the next header repeats it. Consecutive field-1 entries are consumed in one pass of
		// the outer switch.
		int groupFieldNumber = source.FieldNumber;
		do {
			var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
			// Passing null makes the element reader build a fresh Activity for every entry, rather
			// than reusing one instance across iterations.
			global::NetMsg.S2CSyncDailyActivitiesData.Activity val = Read((global::NetMsg.S2CSyncDailyActivitiesData.Activity)null, source);
			// EndSubItem checks that the nested reader stopped exactly at the end of the element's
			// length prefix, then returns the reader to the outer message.
			global::ProtoBuf.ProtoReader.EndSubItem(token, source);
			activities.Add(val);
		} while (source.TryReadFieldHeader(groupFieldNumber));
		continue; }
	default: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncDailyActivitiesData(), source);
		source.AppendExtensionData(obj);
		continue; }
		}
	}
	if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncDailyActivitiesData(), source);
	return obj;
	}

	/// <summary>
	/// Writes the three Activity members in field order; the element's length prefix is handled by
	/// the caller's sub-item calls, not here.
	/// </summary>
	private static void Write(global::NetMsg.S2CSyncDailyActivitiesData.Activity obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::NetMsg.S2CSyncDailyActivitiesData.Activity)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSyncDailyActivitiesData.Activity),obj.GetType());
		int nActivityID_id = obj.nActivityID_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(nActivityID_id, dest);
		int nCount = obj.nCount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(nCount, dest);
		// updateTime is a 64-bit varint like the other time-like members in this serializer, so
		// readers must use ReadInt64 for field 3.
		long updateTime = obj.updateTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(updateTime, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// The reader stops when ReadFieldHeader returns zero, which inside a sub-item means the
	/// element's length is used up. That way a single element's fields do not run into the next
	/// element.
	/// </summary>
	private static global::NetMsg.S2CSyncDailyActivitiesData.Activity Read(global::NetMsg.S2CSyncDailyActivitiesData.Activity obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) {
		switch (fieldNumber) {
	case 1: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncDailyActivitiesData.Activity(), source);
		obj.nActivityID_id = source.ReadInt32();
		continue; }
	case 2: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncDailyActivitiesData.Activity(), source);
		obj.nCount = source.ReadInt32();
		continue; }
	case 3: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncDailyActivitiesData.Activity(), source);
		obj.updateTime = source.ReadInt64();
		continue; }
	default: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncDailyActivitiesData.Activity(), source);
		source.AppendExtensionData(obj);
		continue; }
		}
	}
	if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncDailyActivitiesData.Activity(), source);
	return obj;
	}

	/// <summary>
	/// Two members, count as Int32 and last_update as Int64, both written on every call even when
	/// they are zero.
	/// </summary>
	private static void Write(global::NetMsg.S2CSyncGoldTreeData obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::NetMsg.S2CSyncGoldTreeData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSyncGoldTreeData),obj.GetType());
		int count = obj.count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(count, dest);
		long last_update = obj.last_update;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(last_update, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Fields missing from the wire leave count and last_update at their constructor defaults;
	/// repeated fields overwrite earlier values.
	/// </summary>
	private static global::NetMsg.S2CSyncGoldTreeData Read(global::NetMsg.S2CSyncGoldTreeData obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) {
		switch (fieldNumber) {
	case 1: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncGoldTreeData(), source);
		obj.count = source.ReadInt32();
		continue; }
	case 2: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncGoldTreeData(), source);
		obj.last_update = source.ReadInt64();
		continue; }
	default: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncGoldTreeData(), source);
		source.AppendExtensionData(obj);
		continue; }
		}
	}
	if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncGoldTreeData(), source);
	return obj;
	}

	/// <summary>
	/// The attr list is written in the same repeated, length-delimited form as the activities list,
	/// through the overload of Write for Attr; the two time members follow as 64-bit varints.
	/// </summary>
	private static void Write(global::NetMsg.S2CSyncPlayerData obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::NetMsg.S2CSyncPlayerData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSyncPlayerData),obj.GetType());
		global::System.Collections.Generic.List<global::NetMsg.Attr> attr = obj.attr;
		if (attr != null) {
			// A null attr list emits no field 1 entries, while the two time fields are always
			// written afterwards.
			foreach (var item in attr) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		long staminetime = obj.staminetime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(staminetime, dest);
		long energytime = obj.energytime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(energytime, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static global::NetMsg.S2CSyncPlayerData Read(global::NetMsg.S2CSyncPlayerData obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) {
		switch (fieldNumber) {
	case 1: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncPlayerData(), source);
		// As with activities, each run of consecutive field-1 headers is read in one do-while
		// pass. Each Attr comes from a fresh element read inside its own sub-item bounds.
		global::System.Collections.Generic.List<global::NetMsg.Attr> attr = obj.attr;
		if (attr == null) attr = new global::System.Collections.Generic.List<global::NetMsg.Attr>();
		int groupFieldNumber = source.FieldNumber;
		do {
			var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
			global::NetMsg.Attr val = Read((global::NetMsg.Attr)null, source);
			global::ProtoBuf.ProtoReader.EndSubItem(token, source);
			attr.Add(val);
		} while (source.TryReadFieldHeader(groupFieldNumber));
		continue; }
	// staminetime and energytime use ReadInt64 to match the WriteInt64 calls in the writer; the
	// field numbers 2 and 3 must stay paired with the same members there.
	case 2: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncPlayerData(), source);
		obj.staminetime = source.ReadInt64();
		continue; }
	case 3: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncPlayerData(), source);
		obj.energytime = source.ReadInt64();
		continue; }
	default: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncPlayerData(), source);
		source.AppendExtensionData(obj);
		continue; }
		}
	}
	if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncPlayerData(), source);
	return obj;
	}

	/// <summary>
	/// Three scalar members go out in field order, two Int32 values followed by an Int64, then any
	/// extension data the object carries.
	/// </summary>
	private static void Write(global::NetMsg.S2CSyncProductData obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::NetMsg.S2CSyncProductData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CSyncProductData),obj.GetType());
		int instance_id = obj.instance_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(instance_id, dest);
		int product_num = obj.product_num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(product_num, dest);
		long last_update = obj.last_update;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(last_update, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Same lazy-create pattern as the other message readers: the first field of any kind creates
	/// the instance, and unknown numbers are kept as extension data instead of being dropped.
	/// </summary>
	private static global::NetMsg.S2CSyncProductData Read(global::NetMsg.S2CSyncProductData obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) {
		switch (fieldNumber) {
	case 1: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncProductData(), source);
		obj.instance_id = source.ReadInt32();
		continue; }
	case 2: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncProductData(), source);
		obj.product_num = source.ReadInt32();
		continue; }
	case 3: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncProductData(), source);
		obj.last_update = source.ReadInt64();
		continue; }
	default: {
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncProductData(), source);
		source.AppendExtensionData(obj);
		continue; }
		}
	}
	// An empty product message yields an instance with instance_id, product_num and last_update
	// all zero, not null.
	if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::NetMsg.S2CSyncProductData(), source);
	return obj;
	}
}
