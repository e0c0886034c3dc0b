/*
 * Converts nine server-to-client message types to and from the protobuf wire format, using
 * hand-written Write and Read methods on a protobuf-net TypeModel. Each Write method checks the
 * exact runtime type. It then emits every known field as a header plus a value in ascending
 * field-number order, and ends by re-emitting any unknown fields kept from an earlier read. Each
 * Read method loops over field headers until the reader reports no more. It creates its target
 * lazily, assigns recognized fields and stores unrecognized ones as extension data. The two
 * list-bearing messages call the element Write or Read once per entry inside a length-prefixed
 * sub-item, so the element methods run only between a StartSubItem and its EndSubItem.
 */
using NetMsg;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class SGSerializer : TypeModel
{
    /// <summary>
    /// Writes the defence list as repeated field 1. A null list writes nothing, and so does an
    /// empty list, so on the wire the two cases look the same: no field 1 entries at all.
    /// </summary>
    private static void Write(S2CLoadDefenceData msg, ProtoWriter writer)
    {
        // The exact-type comparison also rejects subclasses. This writer only knows the members
        // declared on S2CLoadDefenceData, and extra members of a subclass would otherwise be
        // dropped without notice.
        if (msg.GetType() != typeof(S2CLoadDefenceData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadDefenceData), msg.GetType());
        }
        List<S2CLoadDefenceData.Defence> defences = msg.defences;
        if (defences != null)
        {
            // Iterating with List's own enumerator means that if the list is changed while it is
            // being written, MoveNext throws InvalidOperationException.
            using (List<S2CLoadDefenceData.Defence>.Enumerator enumerator = defences.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    S2CLoadDefenceData.Defence defence = enumerator.Current;
                    // Every element gets its own header, so entries are not packed. With
                    // defence_id 5 and pos 2 an element encodes as 0x0A 0x04 0x08 0x05 0x10 0x02.
                    // Here 0x0A is field 1 shifted left three bits plus wire type 2, and 0x04 is
                    // the body length.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem opens a length-prefixed region whose length becomes known only
                    // after the nested Write finishes. The returned token must go to the matching
                    // EndSubItem, or the writer's nesting gets out of step.
                    SubItemToken token = ProtoWriter.StartSubItem(defence, writer);
                    Write(defence, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Unknown fields captured when this object was read are written after the known ones. Data
        // the message has no members for therefore survives being read and written again.
        ProtoWriter.AppendExtensionData(msg, writer);
    }

    /// <summary>
    /// Both fields are written unconditionally, so a zero still costs a one-byte header and a
    /// one-byte value. A negative Int32 under Variant encoding is sign-extended to 64 bits and
    /// takes ten bytes.
    /// </summary>
    private static void Write(S2CLoadDefenceData.Defence msg, ProtoWriter writer)
    {
        if (msg.GetType() != typeof(S2CLoadDefenceData.Defence))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadDefenceData.Defence), msg.GetType());
        }
        int defence_id = msg.defence_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(defence_id, writer);
        int pos = msg.pos;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pos, writer);
        ProtoWriter.AppendExtensionData(msg, writer);
    }

    /// <summary>
    /// Writes four scalar fields with no null checks. Booleans go out as varints 0 or 1; for
    /// example, loginrewardvalid true under field 3 becomes 0x18 0x01, and powerrewardvalid false
    /// under field 4 becomes 0x20 0x00.
    /// </summary>
    private static void Write(S2CLoadExtraInfoData msg, ProtoWriter writer)
    {
        if (msg.GetType() != typeof(S2CLoadExtraInfoData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadExtraInfoData), msg.GetType());
        }
        int rewardlevel = msg.rewardlevel;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardlevel, writer);
        int rewarddays = msg.rewarddays;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewarddays, writer);
        bool loginrewardvalid = msg.loginrewardvalid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(loginrewardvalid, writer);
        bool powerrewardvalid = msg.powerrewardvalid;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(powerrewardvalid, writer);
        ProtoWriter.AppendExtensionData(msg, writer);
    }

    /// <summary>
    /// Follows the same shape as the defence list writer, with Form elements under field 1. The
    /// list order is the order on the wire, and a null or empty list emits nothing.
    /// </summary>
    private static void Write(S2CLoadFormData msg, ProtoWriter writer)
    {
        if (msg.GetType() != typeof(S2CLoadFormData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadFormData), msg.GetType());
        }
        List<S2CLoadFormData.Form> forms = msg.forms;
        if (forms != null)
        {
            using (List<S2CLoadFormData.Form>.Enumerator enumerator = forms.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    S2CLoadFormData.Form form = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(form, writer);
                    Write(form, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(msg, writer);
    }

    /// <summary>
    /// form_id goes under header 0x08 and enable under 0x10. A form with id 3 that is enabled
    /// encodes as 0x08 0x03 0x10 0x01 inside its sub-item.
    /// </summary>
    private static void Write(S2CLoadFormData.Form msg, ProtoWriter writer)
    {
        if (msg.GetType() != typeof(S2CLoadFormData.Form))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadFormData.Form), msg.GetType());
        }
        int form_id = msg.form_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(form_id, writer);
        bool enable = msg.enable;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(enable, writer);
        ProtoWriter.AppendExtensionData(msg, writer);
    }

    /// <summary>
    /// Two Int32 counts are written as plain varints under fields 1 and 2, even when they are zero.
    /// For example, sendCount 2 and recvCount 0 encode as 0x08 0x02 0x10 0x00.
    /// </summary>
    private static void Write(S2CLoadFriendGiftCountReturnData msg, ProtoWriter writer)
    {
        if (msg.GetType() != typeof(S2CLoadFriendGiftCountReturnData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadFriendGiftCountReturnData), msg.GetType());
        }
        int sendCount = msg.sendCount;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sendCount, writer);
        int recvCount = msg.recvCount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(recvCount, writer);
        ProtoWriter.AppendExtensionData(msg, writer);
    }

    /// <summary>
    /// Mixes always-written Int32 fields with one optional string. Field numbers stay ascending,
    /// with the string at 3 between curIndex at 2 and nIconid at 4.
    /// </summary>
    private static void Write(S2CLoadFriendGiftReturnData msg, ProtoWriter writer)
    {
        if (msg.GetType() != typeof(S2CLoadFriendGiftReturnData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadFriendGiftReturnData), msg.GetType());
        }
        int maxCount = msg.maxCount;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(maxCount, writer);
        int curIndex = msg.curIndex;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(curIndex, writer);
        string strName = msg.strName;
        // A null name is left out entirely. An empty string is still written as header 0x1A plus a
        // zero length, so null and empty differ on the wire.
        if (strName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(strName, writer);
        }
        int nIconid = msg.nIconid;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nIconid, writer);
        int nDBID = msg.nDBID;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nDBID, writer);
        int nLevel = msg.nLevel;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nLevel, writer);
        ProtoWriter.AppendExtensionData(msg, writer);
    }

    /// <summary>
    /// Follows the same layout as the gift writer: three Int32 fields around a nullable string at
    /// field 3, then dbid, level and m_nIconID at fields 4 to 6.
    /// </summary>
    private static void Write(S2CLoadFriendReturnData msg, ProtoWriter writer)
    {
        if (msg.GetType() != typeof(S2CLoadFriendReturnData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadFriendReturnData), msg.GetType());
        }
        int totalCount = msg.totalCount;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(totalCount, writer);
        int curIndex = msg.curIndex;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(curIndex, writer);
        string friendName = msg.friendName;
        // Only the string field is guarded. Null skips both header and value, while any non-null
        // value, including an empty one, is length-prefixed UTF-8.
        if (friendName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(friendName, writer);
        }
        int dbid = msg.dbid;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(dbid, writer);
        int level = msg.level;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        int m_nIconID = msg.m_nIconID;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(m_nIconID, writer);
        ProtoWriter.AppendExtensionData(msg, writer);
    }

    /// <summary>
    /// Pet state mixes three Int32 fields with two Int64 fields at 4 and 5, all as varints. Field
    /// 4's header is 0x20 and field 5's is 0x28, and a last_play of 300 takes two bytes, 0xAC 0x02.
    /// </summary>
    private static void Write(S2CLoadPetData msg, ProtoWriter writer)
    {
        if (msg.GetType() != typeof(S2CLoadPetData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2CLoadPetData), msg.GetType());
        }
        int level = msg.level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        int happiness = msg.happiness;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(happiness, writer);
        int exp = msg.exp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(exp, writer);
        // WriteInt64 keeps the full 64-bit range. Reading these fields with ReadInt32 instead
        // would not hold values beyond the Int32 range.
        long last_play = msg.last_play;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(last_play, writer);
        long last_hunt = msg.last_hunt;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt64(last_hunt, writer);
        ProtoWriter.AppendExtensionData(msg, writer);
    }

    /// <summary>
    /// The caller may pass an existing instance to merge into, or null. With null, an object is
    /// created at the first field, or after the loop if there were none, so even empty input
    /// returns a non-null message.
    /// </summary>
    private static S2CLoadDefenceData Read(S2CLoadDefenceData instance, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the current sub-item or stream. That ends the
        // loop, so this method reads exactly one message's worth of fields.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The same create-and-note block is repeated in every branch because any
                    // field, known or unknown, may be the first one met.
                    if (instance == null)
                    {
                        instance = new S2CLoadDefenceData();
                        // NoteObject registers the newly created object with the reader as soon as
                        // it exists, before any of its fields are filled in.
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // When the instance already holds a list, decoded entries are appended after
                    // its existing ones rather than replacing them.
                    List<S2CLoadDefenceData.Defence> defences = instance.defences;
                    if (defences == null)
                    {
                        defences = new List<S2CLoadDefenceData.Defence>();
                    }
                    // The current field number is saved so that TryReadFieldHeader can consume a
                    // run of consecutive field 1 entries in this inner loop. If another field
                    // comes between them, control returns to the outer loop, and a later field 1
                    // enters here again and keeps appending.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<S2CLoadDefenceData.Defence> list = defences;
                        // StartSubItem reads the length prefix and limits the nested Read to that
                        // many bytes. EndSubItem restores the outer limit, so the two calls must
                        // stay paired around every element.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the element reader build a fresh Defence for each
                        // entry, so list items never share an object.
                        S2CLoadDefenceData.Defence item = Read((S2CLoadDefenceData.Defence)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
            }
            // Any field number other than 1 falls through here. AppendExtensionData stores its raw
            // bytes on the instance so that the matching Write can emit them again.
            if (instance == null)
            {
                instance = new S2CLoadDefenceData();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        // This path is reached when the input held no fields at all; the result then carries only
        // default values.
        if (instance == null)
        {
            instance = new S2CLoadDefenceData();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Fields may arrive in any order, and a repeated scalar overwrites the earlier value. The
    /// sequence field 1 = 5, field 2 = 2, field 1 = 7 ends with defence_id 7 and pos 2.
    /// </summary>
    private static S2CLoadDefenceData.Defence Read(S2CLoadDefenceData.Defence instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new S2CLoadDefenceData.Defence();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // ReadInt32 decodes the varint written by WriteInt32. A ten-byte sign-extended
                    // value comes back as the original negative number.
                    instance.defence_id = reader.ReadInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        instance = new S2CLoadDefenceData.Defence();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.pos = reader.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new S2CLoadDefenceData.Defence();
                ProtoReader.NoteObject(instance, reader);
            }
            // Unknown fields inside a list element are kept on that element, not on the enclosing
            // S2CLoadDefenceData.
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new S2CLoadDefenceData.Defence();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Fields absent from the input keep whatever the instance already had: defaults for a new
    /// object, or earlier values when an existing one is passed in.
    /// </summary>
    private static S2CLoadExtraInfoData Read(S2CLoadExtraInfoData instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new S2CLoadExtraInfoData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.rewardlevel = reader.ReadInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        instance = new S2CLoadExtraInfoData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.rewarddays = reader.ReadInt32();
                    continue;

                case 3:
                    if (instance == null)
                    {
                        instance = new S2CLoadExtraInfoData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The two flags are read with ReadBoolean to match the WriteBoolean calls on
                    // the writing side.
                    instance.loginrewardvalid = reader.ReadBoolean();
                    continue;

                case 4:
                    if (instance == null)
                    {
                        instance = new S2CLoadExtraInfoData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.powerrewardvalid = reader.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new S2CLoadExtraInfoData();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new S2CLoadExtraInfoData();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Reads the form list the same way as the defence list. Runs of field 1 are consumed in the
    /// inner loop, each element is decoded inside its own sub-item, and the results are appended in
    /// wire order.
    /// </summary>
    private static S2CLoadFormData Read(S2CLoadFormData instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new S2CLoadFormData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<S2CLoadFormData.Form> forms = instance.forms;
                    if (forms == null)
                    {
                        forms = new List<S2CLoadFormData.Form>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<S2CLoadFormData.Form> list = forms;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // A fresh Form is built per element. Its reader stops at the sub-item
                        // boundary, so fields of the next element are never merged into the
                        // current one.
                        S2CLoadFormData.Form item = Read((S2CLoadFormData.Form)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
            }
            if (instance == null)
            {
                instance = new S2CLoadFormData();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new S2CLoadFormData();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Reads form_id as Int32 and enable as Boolean. Every other field number becomes extension
    /// data on the Form itself.
    /// </summary>
    private static S2CLoadFormData.Form Read(S2CLoadFormData.Form instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new S2CLoadFormData.Form();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.form_id = reader.ReadInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        instance = new S2CLoadFormData.Form();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.enable = reader.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                instance = new S2CLoadFormData.Form();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new S2CLoadFormData.Form();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Reads two counters. When a field number repeats, the last value wins, and a missing field
    /// leaves the target's current value unchanged.
    /// </summary>
    private static S2CLoadFriendGiftCountReturnData Read(S2CLoadFriendGiftCountReturnData instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendGiftCountReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.sendCount = reader.ReadInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendGiftCountReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.recvCount = reader.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new S2CLoadFriendGiftCountReturnData();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new S2CLoadFriendGiftCountReturnData();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Six fields map one to one onto the numbers used by the gift writer. Only field 3 is a
    /// string; the rest are Int32 varints.
    /// </summary>
    private static S2CLoadFriendGiftReturnData Read(S2CLoadFriendGiftReturnData instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendGiftReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.maxCount = reader.ReadInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendGiftReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.curIndex = reader.ReadInt32();
                    continue;

                case 3:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendGiftReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The null check keeps any existing strName when ReadString gives null. A
                    // zero-length field gives an empty string, which is assigned.
                    string strName = reader.ReadString();
                    if (strName != null)
                    {
                        instance.strName = strName;
                    }
                    continue;

                case 4:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendGiftReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.nIconid = reader.ReadInt32();
                    continue;

                case 5:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendGiftReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.nDBID = reader.ReadInt32();
                    continue;

                case 6:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendGiftReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.nLevel = reader.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new S2CLoadFriendGiftReturnData();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new S2CLoadFriendGiftReturnData();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Mirrors the friend writer's numbering: totalCount, curIndex, friendName, dbid, level and
    /// m_nIconID are fields 1 to 6.
    /// </summary>
    private static S2CLoadFriendReturnData Read(S2CLoadFriendReturnData instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.totalCount = reader.ReadInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.curIndex = reader.ReadInt32();
                    continue;

                case 3:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // As in the gift reader, only a non-null result replaces friendName, so a
                    // merge into an existing instance never clears the name.
                    string friendName = reader.ReadString();
                    if (friendName != null)
                    {
                        instance.friendName = friendName;
                    }
                    continue;

                case 4:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.dbid = reader.ReadInt32();
                    continue;

                case 5:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.level = reader.ReadInt32();
                    continue;

                case 6:
                    if (instance == null)
                    {
                        instance = new S2CLoadFriendReturnData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.m_nIconID = reader.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new S2CLoadFriendReturnData();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new S2CLoadFriendReturnData();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// The two long fields are read with ReadInt64, matching WriteInt64 on the writing side, so
    /// values above Int32 range come back whole.
    /// </summary>
    private static S2CLoadPetData Read(S2CLoadPetData instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new S2CLoadPetData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.level = reader.ReadInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        instance = new S2CLoadPetData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.happiness = reader.ReadInt32();
                    continue;

                case 3:
                    if (instance == null)
                    {
                        instance = new S2CLoadPetData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.exp = reader.ReadInt32();
                    continue;

                case 4:
                    if (instance == null)
                    {
                        instance = new S2CLoadPetData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.last_play = reader.ReadInt64();
                    continue;

                case 5:
                    if (instance == null)
                    {
                        instance = new S2CLoadPetData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.last_hunt = reader.ReadInt64();
                    continue;
            }
            if (instance == null)
            {
                instance = new S2CLoadPetData();
                ProtoReader.NoteObject(instance, reader);
            }
            // Pet fields numbered 6 and above are not lost. They are held as extension data and
            // emitted again after field 5 by the pet Write method.
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new S2CLoadPetData();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
}
