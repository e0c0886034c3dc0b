public sealed partial class SGSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a pet-play reply field by field. Field 1 is the RET code, field 2 is happiness
    /// (int32) and field 3 is last_play (int64). Any other field number is kept as extension data.
    /// When the caller passes null, the object is created on the first field seen, or at the end if
    /// no field is seen.
    /// </summary>
    private static global::NetMsg.S2CPlayWithPetReturnData Read(global::NetMsg.S2CPlayWithPetReturnData value, global::ProtoBuf.ProtoReader source)
    {
        // The decoded enum is staged in this local and copied to value.ret only after the wire
        // number has been matched, so a rejected number never reaches the object.
        global::NetMsg.S2CPlayWithPetReturnData.RET _ret = default(global::NetMsg.S2CPlayWithPetReturnData.RET);
        int num;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the message or
        // sub-item, which ends the loop. Fields may arrive in any order, and a repeated field
        // overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // Each case creates the instance on demand and registers it with the reader
                    // through NoteObject before any field is stored on it. The same two-step guard
                    // is repeated in every branch and after the loop.
                    if (value == null) { value = new global::NetMsg.S2CPlayWithPetReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    int enumValue = source.ReadInt32();
                    // Maps the wire number to the enum explicitly instead of casting it. For
                    // example, a wire value of 2 becomes PetHappinessMax, while 3 or a negative
                    // value falls to the default branch.
                    switch (enumValue)
                    {
                        case 0: // RET_OK
                        {
                            _ret = global::NetMsg.S2CPlayWithPetReturnData.RET.RET_OK;
                            break;
                        }
                        case 1: // RET_COOLDOWN
                        {
                            _ret = global::NetMsg.S2CPlayWithPetReturnData.RET.RET_COOLDOWN;
                            break;
                        }
                        case 2: // PetHappinessMax
                        {
                            _ret = global::NetMsg.S2CPlayWithPetReturnData.RET.PetHappinessMax;
                            break;
                        }
                        default:
                        {
                            // An unknown wire number is handed to the reader's ThrowEnumException
                            // with the enum type and the raw value, so the error names both.
                            source.ThrowEnumException(typeof(global::NetMsg.S2CPlayWithPetReturnData.RET), enumValue);
                            break;
                        }
                    }
                    // Stored after the inner switch. Reaching this line means the number matched
                    // one of the three known members.
                    value.ret = _ret;
                    break;
                }
                case 2:
                {
                    if (value == null) { value = new global::NetMsg.S2CPlayWithPetReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.happiness = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (value == null) { value = new global::NetMsg.S2CPlayWithPetReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // last_play is the only 64-bit field in this message and is read with
                    // ReadInt64. The 32-bit readers used elsewhere would not fit its range.
                    value.last_play = source.ReadInt64();
                    break;
                }
                default:
                {
                    if (value == null) { value = new global::NetMsg.S2CPlayWithPetReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Unknown field numbers are not skipped. They are appended to the object's
                    // extension data, and the Write methods re-emit that data through
                    // ProtoWriter.AppendExtensionData.
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // An empty payload never enters the loop. A fresh default instance is still created,
        // registered and returned, so the result is never null.
        if (value == null) { value = new global::NetMsg.S2CPlayWithPetReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a bare pet-play RET as field 1 with a varint body. Each member is turned into its
    /// fixed wire number (RET_OK to 0, RET_COOLDOWN to 1, PetHappinessMax to 2), and any other enum
    /// value is rejected through ThrowEnumException.
    /// </summary>
    private static void Write(global::NetMsg.S2CPlayWithPetReturnData.RET value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case global::NetMsg.S2CPlayWithPetReturnData.RET.RET_OK:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            }
            case global::NetMsg.S2CPlayWithPetReturnData.RET.RET_COOLDOWN:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            }
            case global::NetMsg.S2CPlayWithPetReturnData.RET.PetHappinessMax:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            }
            default:
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
            }
        }
    }
    /// <summary>
    /// Counterpart of the enum Write above. It reads one varint and maps 0, 1 and 2 back to the
    /// three members. The incoming value argument is not used.
    /// </summary>
    private static global::NetMsg.S2CPlayWithPetReturnData.RET Read(global::NetMsg.S2CPlayWithPetReturnData.RET value, global::ProtoBuf.ProtoReader source)
    {
        int enumValue = source.ReadInt32();
        switch (enumValue)
        {
            case 0: return global::NetMsg.S2CPlayWithPetReturnData.RET.RET_OK;
            case 1: return global::NetMsg.S2CPlayWithPetReturnData.RET.RET_COOLDOWN;
            case 2: return global::NetMsg.S2CPlayWithPetReturnData.RET.PetHappinessMax;
            // The return after ThrowEnumException only satisfies the compiler's need for a value
            // on every path.
            default: source.ThrowEnumException(typeof(global::NetMsg.S2CPlayWithPetReturnData.RET), enumValue); return default(global::NetMsg.S2CPlayWithPetReturnData.RET);
        }
    }
    /// <summary>
    /// Encodes a city preview as a sequence of Defence entries, each written as field 1. No count
    /// is written; the reader rebuilds the list from how many field-1 entries it meets.
    /// </summary>
    private static void Write(global::NetMsg.S2CPreviewCityReturnData value, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check rejects derived classes. A subclass instance passed here raises
        // ThrowUnexpectedSubtype instead of being written as the base type.
        if (value.GetType() != typeof(global::NetMsg.S2CPreviewCityReturnData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CPreviewCityReturnData), value.GetType());
        global::System.Collections.Generic.List<global::NetMsg.S2CPreviewCityReturnData.Defence> defences = value.defences;
        // A null defences list writes no field-1 entries at all. An empty list gives the same
        // bytes.
        if (defences != null)
        {
            global::System.Collections.Generic.List<global::NetMsg.S2CPreviewCityReturnData.Defence>.Enumerator en = defences.GetEnumerator();
            while (en.MoveNext())
            {
                // Each entry is length-delimited (WireType.String). StartSubItem and EndSubItem
                // bracket the nested Write so the writer can emit the entry's length before its
                // bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken envelope = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, dest);
                Write(en.Current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(envelope, dest);
            }
        }
        // Extension data captured when the object was read is written after the known fields, so
        // unknown fields survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes a city preview. Consecutive field-1 entries are read as nested Defence messages, and
    /// every other field goes to extension data.
    /// </summary>
    private static global::NetMsg.S2CPreviewCityReturnData Read(global::NetMsg.S2CPreviewCityReturnData value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null) { value = new global::NetMsg.S2CPreviewCityReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::NetMsg.S2CPreviewCityReturnData.Defence> defences = value.defences;
                    if (defences == null) defences = new global::System.Collections.Generic.List<global::NetMsg.S2CPreviewCityReturnData.Defence>();
                    // Remembers the current field number so that TryReadFieldHeader keeps
                    // consuming entries only while the next header has the same number. A
                    // different header ends the inner loop and returns control to the outer
                    // switch.
                    int _num = source.FieldNumber;
                    // Reads at least one entry, because the header for the first one has already
                    // been consumed. It then continues through every directly following field-1
                    // header.
                    do
                    {
                        global::System.Collections.Generic.List<global::NetMsg.S2CPreviewCityReturnData.Defence> _val = defences;
                        // StartSubItem limits the reader to the entry's declared length. The
                        // nested Read therefore sees its own end-of-message as a 0 header, and
                        // EndSubItem moves past the entry.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read create and return a brand-new Defence
                        // for each entry.
                        global::NetMsg.S2CPreviewCityReturnData.Defence _item = Read((global::NetMsg.S2CPreviewCityReturnData.Defence) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        _val.Add(_item);
                    }
                    while (source.TryReadFieldHeader(_num));
                    break;
                }
                default:
                {
                    if (value == null) { value = new global::NetMsg.S2CPreviewCityReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if (value == null) { value = new global::NetMsg.S2CPreviewCityReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes one defence: pos as field 1 and defence_id as field 2, both as varints. Both are
    /// written even when zero, unlike the card fields of S2CPutCardReturnData.
    /// </summary>
    private static void Write(global::NetMsg.S2CPreviewCityReturnData.Defence value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::NetMsg.S2CPreviewCityReturnData.Defence)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CPreviewCityReturnData.Defence), value.GetType());
        int v1 = value.pos;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(v1, dest);
        int v2 = value.defence_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(v2, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes one defence. For example, the fields 1=5 and 2=12 give pos 5 and defence_id 12. A
    /// missing field keeps whatever the new instance was constructed with.
    /// </summary>
    private static global::NetMsg.S2CPreviewCityReturnData.Defence Read(global::NetMsg.S2CPreviewCityReturnData.Defence value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null) { value = new global::NetMsg.S2CPreviewCityReturnData.Defence(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.pos = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (value == null) { value = new global::NetMsg.S2CPreviewCityReturnData.Defence(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.defence_id = source.ReadInt32();
                    break;
                }
                default:
                {
                    if (value == null) { value = new global::NetMsg.S2CPreviewCityReturnData.Defence(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if (value == null) { value = new global::NetMsg.S2CPreviewCityReturnData.Defence(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a card placement reply. ret is always written as field 1. card_instid and card_pos go
    /// out as fields 2 and 3 only when they are nonzero.
    /// </summary>
    private static void Write(global::NetMsg.S2CPutCardReturnData value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::NetMsg.S2CPutCardReturnData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CPutCardReturnData), value.GetType());
        global::NetMsg.S2CPutCardReturnData.RET field = value.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The five RET members are written as 0 to 4 in the order of the cases below. Any other
        // value reaches ThrowEnumException before a number is written.
        switch (field)
        {
            case global::NetMsg.S2CPutCardReturnData.RET.RET_OK:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            }
            case global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_NO_ENOUGH_TOKEN:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            }
            case global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_FULL:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            }
            case global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_OTHER:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            }
            case global::NetMsg.S2CPutCardReturnData.RET.FAIL:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            }
            default:
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, field);
                break;
            }
        }
        int num;
        // Zero is left off the wire. A card_instid of 0 produces no field 2, and a reader then
        // keeps the default of a freshly built object.
        if ((num = value.card_instid) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int num2;
        // Same zero-skip rule as card_instid. A card_pos of 7 writes a field-3 header followed by
        // 7, while 0 writes nothing.
        if ((num2 = value.card_pos) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a card placement reply. Field 1 must be one of the five known RET numbers; 2 is
    /// card_instid and 3 is card_pos.
    /// </summary>
    private static global::NetMsg.S2CPutCardReturnData Read(global::NetMsg.S2CPutCardReturnData value, global::ProtoBuf.ProtoReader source)
    {
        // Holds the matched RET until it is copied to value.ret. It stays default unless field 1
        // appears.
        global::NetMsg.S2CPutCardReturnData.RET _ret = default(global::NetMsg.S2CPutCardReturnData.RET);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null) { value = new global::NetMsg.S2CPutCardReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    int enumValue = source.ReadInt32();
                    // For example, a wire value of 1 becomes RET_ERROR_NO_ENOUGH_TOKEN and 4
                    // becomes FAIL. Values of 5 or more, or negative values, land in default.
                    switch (enumValue)
                    {
                        case 0: // RET_OK
                        {
                            _ret = global::NetMsg.S2CPutCardReturnData.RET.RET_OK;
                            break;
                        }
                        case 1: // RET_ERROR_NO_ENOUGH_TOKEN
                        {
                            _ret = global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_NO_ENOUGH_TOKEN;
                            break;
                        }
                        case 2: // RET_ERROR_FULL
                        {
                            _ret = global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_FULL;
                            break;
                        }
                        case 3: // RET_ERROR_OTHER
                        {
                            _ret = global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_OTHER;
                            break;
                        }
                        case 4: // FAIL
                        {
                            _ret = global::NetMsg.S2CPutCardReturnData.RET.FAIL;
                            break;
                        }
                        default:
                        {
                            source.ThrowEnumException(typeof(global::NetMsg.S2CPutCardReturnData.RET), enumValue);
                            break;
                        }
                    }
                    // Stored only once the inner switch has accepted the number.
                    value.ret = _ret;
                    break;
                }
                case 2:
                {
                    if (value == null) { value = new global::NetMsg.S2CPutCardReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.card_instid = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (value == null) { value = new global::NetMsg.S2CPutCardReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.card_pos = source.ReadInt32();
                    break;
                }
                default:
                {
                    if (value == null) { value = new global::NetMsg.S2CPutCardReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // Guarantees a non-null result even when the payload is empty, for example when every
        // field was zero and so skipped by Write.
        if (value == null) { value = new global::NetMsg.S2CPutCardReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a bare card-placement RET under field 1, using the same 0 to 4 numbering as the
    /// message Write above. An unlisted value is passed to ThrowEnumException.
    /// </summary>
    private static void Write(global::NetMsg.S2CPutCardReturnData.RET value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case global::NetMsg.S2CPutCardReturnData.RET.RET_OK:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            }
            case global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_NO_ENOUGH_TOKEN:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            }
            case global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_FULL:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            }
            case global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_OTHER:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            }
            case global::NetMsg.S2CPutCardReturnData.RET.FAIL:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            }
            default:
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
            }
        }
    }
    /// <summary>
    /// Reads a lone card-placement RET varint. The value parameter is ignored, and only 0 to 4 are
    /// accepted.
    /// </summary>
    private static global::NetMsg.S2CPutCardReturnData.RET Read(global::NetMsg.S2CPutCardReturnData.RET value, global::ProtoBuf.ProtoReader source)
    {
        int enumValue = source.ReadInt32();
        switch (enumValue)
        {
            case 0: return global::NetMsg.S2CPutCardReturnData.RET.RET_OK;
            case 1: return global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_NO_ENOUGH_TOKEN;
            case 2: return global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_FULL;
            case 3: return global::NetMsg.S2CPutCardReturnData.RET.RET_ERROR_OTHER;
            case 4: return global::NetMsg.S2CPutCardReturnData.RET.FAIL;
            default: source.ThrowEnumException(typeof(global::NetMsg.S2CPutCardReturnData.RET), enumValue); return default(global::NetMsg.S2CPutCardReturnData.RET);
        }
    }
    /// <summary>
    /// Writes a defence placement reply whose only known field is ret. RET_OK is written as 0 and
    /// RET_ERROR_POSID as 1, followed by any extension data.
    /// </summary>
    private static void Write(global::NetMsg.S2CPutDefenceReturnData value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::NetMsg.S2CPutDefenceReturnData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CPutDefenceReturnData), value.GetType());
        global::NetMsg.S2CPutDefenceReturnData.RET field = value.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (field)
        {
            case global::NetMsg.S2CPutDefenceReturnData.RET.RET_OK:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            }
            case global::NetMsg.S2CPutDefenceReturnData.RET.RET_ERROR_POSID:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            }
            default:
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, field);
                break;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes a defence placement reply. Field 1 must be 0 or 1, and any other field number is
    /// kept as extension data.
    /// </summary>
    private static global::NetMsg.S2CPutDefenceReturnData Read(global::NetMsg.S2CPutDefenceReturnData value, global::ProtoBuf.ProtoReader source)
    {
        global::NetMsg.S2CPutDefenceReturnData.RET _ret = default(global::NetMsg.S2CPutDefenceReturnData.RET);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null) { value = new global::NetMsg.S2CPutDefenceReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Only two wire numbers are valid here, so a value of 2 already falls to the
                    // default branch.
                    int enumValue = source.ReadInt32();
                    switch (enumValue)
                    {
                        case 0: // RET_OK
                        {
                            _ret = global::NetMsg.S2CPutDefenceReturnData.RET.RET_OK;
                            break;
                        }
                        case 1: // RET_ERROR_POSID
                        {
                            _ret = global::NetMsg.S2CPutDefenceReturnData.RET.RET_ERROR_POSID;
                            break;
                        }
                        default:
                        {
                            source.ThrowEnumException(typeof(global::NetMsg.S2CPutDefenceReturnData.RET), enumValue);
                            break;
                        }
                    }
                    value.ret = _ret;
                    break;
                }
                default:
                {
                    if (value == null) { value = new global::NetMsg.S2CPutDefenceReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if (value == null) { value = new global::NetMsg.S2CPutDefenceReturnData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a bare defence-placement RET under field 1. It accepts only RET_OK (0) and
    /// RET_ERROR_POSID (1).
    /// </summary>
    private static void Write(global::NetMsg.S2CPutDefenceReturnData.RET value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case global::NetMsg.S2CPutDefenceReturnData.RET.RET_OK:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            }
            case global::NetMsg.S2CPutDefenceReturnData.RET.RET_ERROR_POSID:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            }
            default:
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
            }
        }
    }
    /// <summary>
    /// Reads a lone defence-placement RET varint, mapping 0 and 1 and rejecting everything else.
    /// </summary>
    private static global::NetMsg.S2CPutDefenceReturnData.RET Read(global::NetMsg.S2CPutDefenceReturnData.RET value, global::ProtoBuf.ProtoReader source)
    {
        int enumValue = source.ReadInt32();
        switch (enumValue)
        {
            case 0: return global::NetMsg.S2CPutDefenceReturnData.RET.RET_OK;
            case 1: return global::NetMsg.S2CPutDefenceReturnData.RET.RET_ERROR_POSID;
            default: source.ThrowEnumException(typeof(global::NetMsg.S2CPutDefenceReturnData.RET), enumValue); return default(global::NetMsg.S2CPutDefenceReturnData.RET);
        }
    }
    /// <summary>
    /// Encodes an enemy sync message. count goes first as field 1 and is always written. It is
    /// taken as stored and is not computed from enemyGroup here. Each enemy is then written as a
    /// length-delimited field-2 entry.
    /// </summary>
    private static void Write(global::NetMsg.S2CPVPSingleSyncEnemyData value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::NetMsg.S2CPVPSingleSyncEnemyData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CPVPSingleSyncEnemyData), value.GetType());
        int num = value.count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        global::System.Collections.Generic.List<global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy> enemyGroup = value.enemyGroup;
        // When enemyGroup is null, only count and the extension data are written.
        if (enemyGroup != null)
        {
            global::System.Collections.Generic.List<global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy>.Enumerator en = enemyGroup.GetEnumerator();
            while (en.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken envelope = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, dest);
                Write(en.Current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(envelope, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes an enemy sync message. Field 1 sets count, and runs of field 2 are read as nested
    /// Enemy messages. count and the number of entries read are kept independently.
    /// </summary>
    private static global::NetMsg.S2CPVPSingleSyncEnemyData Read(global::NetMsg.S2CPVPSingleSyncEnemyData value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncEnemyData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.count = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncEnemyData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy> enemyGroup = value.enemyGroup;
                    if (enemyGroup == null) enemyGroup = new global::System.Collections.Generic.List<global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy>();
                    // The enemy run continues while the following headers carry this same field
                    // number, 2. Any other field ends the run.
                    int _num = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy> _val = enemyGroup;
                        // Each enemy body is bounded by its length prefix, so the nested Read
                        // stops at the entry's end instead of reading into the parent's fields.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed so every entry gets its own new Enemy object from the
                        // nested Read.
                        global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy _item = Read((global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        _val.Add(_item);
                    }
                    while (source.TryReadFieldHeader(_num));
                    break;
                }
                default:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncEnemyData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncEnemyData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes one enemy. name is field 1 and is skipped when null. level, score and iconid follow
    /// as fields 2 to 4 and are always written, including zeros.
    /// </summary>
    private static void Write(global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy), value.GetType());
        string v1 = value.name;
        if (v1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(v1, dest);
        }
        int v2 = value.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(v2, dest);
        int v3 = value.score;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(v3, dest);
        int v4 = value.iconid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(v4, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes one enemy. Fields 1 to 4 map to name, level, score and iconid. A field that is
    /// absent keeps the new instance's initial value.
    /// </summary>
    private static global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy Read(global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    string text = source.ReadString();
                    // name is assigned only when ReadString returned a non-null string. Otherwise
                    // the field keeps its current value.
                    if (text != null)
                    {
                        value.name = text;
                    }
                    break;
                }
                case 2:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.level = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.score = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.iconid = source.ReadInt32();
                    break;
                }
                default:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncEnemyData.Enemy(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Encodes a PvP result. ret, level, score and reward are always written as fields 1, 3, 4 and
    /// 6. name (field 2) is skipped when null, and each card id becomes its own field-5 entry.
    /// </summary>
    private static void Write(global::NetMsg.S2CPVPSingleSyncResultData value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::NetMsg.S2CPVPSingleSyncResultData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CPVPSingleSyncResultData), value.GetType());
        // Unlike the other replies, ret here is a plain int. It is written as a raw varint with no
        // enum mapping or range check.
        int v1 = value.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(v1, dest);
        string v2 = value.name;
        if (v2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(v2, dest);
        }
        int v3 = value.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(v3, dest);
        int v4 = value.score;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(v4, dest);
        global::System.Collections.Generic.List<int> cards_id = value.cards_id;
        if (cards_id != null)
        {
            // Cards are written unpacked, with one varint header per id. For example, ids 10 and
            // 20 give two field-5 entries, and a null or empty list gives none.
            global::System.Collections.Generic.List<int>.Enumerator en = cards_id.GetEnumerator();
            while (en.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(en.Current, dest);
            }
        }
        // reward is written after the card ids, so on the wire field 6 follows the run of field 5.
        int v5 = value.reward;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(v5, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a PvP result: ret, name, level, score, the card ids of field 5 and reward.
    /// </summary>
    private static global::NetMsg.S2CPVPSingleSyncResultData Read(global::NetMsg.S2CPVPSingleSyncResultData value, global::ProtoBuf.ProtoReader source)
    {
        // Fields may appear in any order, and an unknown number falls to extension data. Because
        // ret is an int, field 1 accepts any value without a check.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncResultData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Any int32 is accepted for ret; no value is rejected here.
                    value.ret = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncResultData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // A null from ReadString leaves name unchanged.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        value.name = text;
                    }
                    break;
                }
                case 3:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncResultData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.level = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncResultData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.score = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncResultData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<int> cards_id = value.cards_id;
                    if (cards_id == null) cards_id = new global::System.Collections.Generic.List<int>();
                    // Write sends one header per id, but a packed block (WireType.String) is
                    // accepted too.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // Unpacked form: reads the current id, then keeps reading while the next
                        // header is field 5 again. Ids 10 and 20 sent as two entries are added in
                        // that order.
                        int _num = source.FieldNumber;
                        do
                        {
                            cards_id.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(_num));
                    }
                    else
                    {
                        // Packed form: the whole run is one length-delimited block. StartSubItem
                        // bounds reading to that block, and EndSubItem moves past it.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue reports whether another varint remains inside the block. The
                        // loop adds ids until the block's length is used up, so an empty block
                        // adds none.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            cards_id.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    break;
                }
                case 6:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncResultData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // reward is read as int32. If field 6 appears more than once, the last
                    // occurrence wins.
                    value.reward = source.ReadInt32();
                    break;
                }
                default:
                {
                    if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncResultData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // A result with no fields on the wire still comes back as a new, registered, non-null
        // instance.
        if (value == null) { value = new global::NetMsg.S2CPVPSingleSyncResultData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
}
