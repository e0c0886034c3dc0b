/*
 * Serializes and deserializes several server-to-client message types with protobuf-net's
 * ProtoWriter and ProtoReader, through static Write and Read overloads in the partial SGSerializer
 * model. Each message Write rejects subclasses, emits the type's fields in ascending field-number
 * order, and ends by re-emitting any stored unknown fields. Each message Read loops over field
 * headers until the reader reports none left, creates its target object lazily on first need, and
 * stores unrecognised field numbers as extension data. Nested card lists are written as
 * length-delimited submessages and read back by calling the matching Card overload between
 * StartSubItem and EndSubItem, so those calls must stay paired. Enum values are mapped member by
 * member to the integers 0, 1 and 2, and any other value throws.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class SGSerializer : TypeModel
{
    /// <summary>
    /// Emits S2CMailSyncData as fields 1 to 15. The int32 and int64 fields are written
    /// unconditionally, so a zero still costs a header byte and one value byte, while the three
    /// strings are skipped when null. For example, nType0 = 0 produces tag byte 32 (field 4,
    /// varint) followed by 0.
    /// </summary>
    private static void Write(NetMsg.S2CMailSyncData a, ProtoWriter b)
    {
        // Only the exact type is accepted. A subclass instance could carry members this method
        // does not write, so ThrowUnexpectedSubtype rejects it before any byte is produced.
        if (a.GetType() != typeof(NetMsg.S2CMailSyncData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NetMsg.S2CMailSyncData), a.GetType());
        }
        // The mail ID is the only 64-bit field in this message. Under protobuf varint rules it
        // takes one to ten bytes depending on its magnitude, and Read pairs it with ReadInt64.
        long n64MailID = a.n64MailID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(n64MailID, b);
        // nDesDBID goes out as field 2. For a value of 300 this is tag 16 followed by the varint
        // bytes 172 and 2.
        int nDesDBID = a.nDesDBID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(nDesDBID, b);
        string strContent = a.strContent;
        // A null string writes nothing, so the reader cannot tell null from an absent field. An
        // empty string, by contrast, is written as field 3 with a length of 0.
        if (strContent != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(strContent, b);
        }
        // The five type/value pairs go out interleaved by field number: nType0 at 4, nValue0 at 5,
        // and so on up to nType4 at 12 and nValue4 at 13. Read maps the same numbers back, so
        // renumbering one side alone would shift values into the wrong members.
        int nType = a.nType0;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(nType, b);
        // WriteInt32 uses a plain varint, not zigzag. A negative value such as -1 is therefore
        // sign-extended and takes ten bytes on the wire.
        int nValue = a.nValue0;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(nValue, b);
        int nType2 = a.nType1;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt32(nType2, b);
        int nValue2 = a.nValue1;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteInt32(nValue2, b);
        int nType3 = a.nType2;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
        ProtoWriter.WriteInt32(nType3, b);
        int nValue3 = a.nValue2;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
        ProtoWriter.WriteInt32(nValue3, b);
        int nType4 = a.nType3;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
        ProtoWriter.WriteInt32(nType4, b);
        int nValue4 = a.nValue3;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
        ProtoWriter.WriteInt32(nValue4, b);
        int nType5 = a.nType4;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
        ProtoWriter.WriteInt32(nType5, b);
        int nValue5 = a.nValue4;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
        ProtoWriter.WriteInt32(nValue5, b);
        string strTitle = a.strTitle;
        // Title and time follow the same null-skip rule as strContent on fields 14 and 15. Their
        // tags, (14<<3)|2 = 114 and (15<<3)|2 = 122, still fit in one byte because both are below
        // 128.
        if (strTitle != null)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, b);
            ProtoWriter.WriteString(strTitle, b);
        }
        string strTime = a.strTime;
        if (strTime != null)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, b);
            ProtoWriter.WriteString(strTime, b);
        }
        // Fields that Read stored under unrecognised numbers are appended last. This lets them
        // survive a read-then-write round trip of the same object.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fills a, or a new object when a is null, from the reader. A caller that passes an existing
    /// instance keeps the values of any fields absent from the input, and only the fields present
    /// on the wire are overwritten.
    /// </summary>
    private static NetMsg.S2CMailSyncData Read(NetMsg.S2CMailSyncData a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
        // the loop. Fields may arrive in any order, and a repeated field simply overwrites: two
        // field-4 entries carrying 3 and then 7 leave nType0 at 7.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // The nested inequality tests act as a switch on the field number. Field 1 reads
            // n64MailID, 2 reads nDesDBID, 3 reads strContent, 4 to 13 read the type/value pairs
            // in the order Write uses, 14 reads strTitle and 15 reads strTime. Any other number
            // reaches the innermost branch.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    if (num != 11)
                                                    {
                                                        if (num != 12)
                                                        {
                                                            if (num != 13)
                                                            {
                                                                if (num != 14)
                                                                {
                                                                    if (num != 15)
                                                                    {
                                                                        // An unknown field number still needs a target
                                                                        // object, because AppendExtensionData keeps the raw
                                                                        // field on it for later re-emission instead of
                                                                        // skipping it.
                                                                        if (a == null)
                                                                        {
                                                                            // NoteObject registers the newly created instance
                                                                            // with the reader right after construction, before
                                                                            // any member is assigned. Every lazy-creation block
                                                                            // in this file keeps that order.
                                                                            NetMsg.S2CMailSyncData s2CMailSyncData = new NetMsg.S2CMailSyncData();
                                                                            ProtoReader.NoteObject(s2CMailSyncData, b);
                                                                            a = s2CMailSyncData;
                                                                        }
                                                                        b.AppendExtensionData(a);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (a == null)
                                                                        {
                                                                            NetMsg.S2CMailSyncData s2CMailSyncData = new NetMsg.S2CMailSyncData();
                                                                            ProtoReader.NoteObject(s2CMailSyncData, b);
                                                                            a = s2CMailSyncData;
                                                                        }
                                                                        NetMsg.S2CMailSyncData mailSyncData = a;
                                                                        // strTime is assigned only when ReadString yields
                                                                        // non-null, so a reused object's previous value is
                                                                        // never replaced by null.
                                                                        string text = b.ReadString();
                                                                        bool flag = text != null;
                                                                        if (flag)
                                                                        {
                                                                            mailSyncData.strTime = text;
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (a == null)
                                                                    {
                                                                        NetMsg.S2CMailSyncData s2CMailSyncData2 = new NetMsg.S2CMailSyncData();
                                                                        ProtoReader.NoteObject(s2CMailSyncData2, b);
                                                                        a = s2CMailSyncData2;
                                                                    }
                                                                    NetMsg.S2CMailSyncData mailSyncData2 = a;
                                                                    // The same non-null guard applies to strTitle on
                                                                    // field 14.
                                                                    string text2 = b.ReadString();
                                                                    bool flag2 = text2 != null;
                                                                    if (flag2)
                                                                    {
                                                                        mailSyncData2.strTitle = text2;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (a == null)
                                                                {
                                                                    NetMsg.S2CMailSyncData s2CMailSyncData3 = new NetMsg.S2CMailSyncData();
                                                                    ProtoReader.NoteObject(s2CMailSyncData3, b);
                                                                    a = s2CMailSyncData3;
                                                                }
                                                                a.nValue4 = b.ReadInt32();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (a == null)
                                                            {
                                                                NetMsg.S2CMailSyncData s2CMailSyncData4 = new NetMsg.S2CMailSyncData();
                                                                ProtoReader.NoteObject(s2CMailSyncData4, b);
                                                                a = s2CMailSyncData4;
                                                            }
                                                            a.nType4 = b.ReadInt32();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (a == null)
                                                        {
                                                            NetMsg.S2CMailSyncData s2CMailSyncData5 = new NetMsg.S2CMailSyncData();
                                                            ProtoReader.NoteObject(s2CMailSyncData5, b);
                                                            a = s2CMailSyncData5;
                                                        }
                                                        a.nValue3 = b.ReadInt32();
                                                    }
                                                }
                                                else
                                                {
                                                    if (a == null)
                                                    {
                                                        NetMsg.S2CMailSyncData s2CMailSyncData6 = new NetMsg.S2CMailSyncData();
                                                        ProtoReader.NoteObject(s2CMailSyncData6, b);
                                                        a = s2CMailSyncData6;
                                                    }
                                                    a.nType3 = b.ReadInt32();
                                                }
                                            }
                                            else
                                            {
                                                if (a == null)
                                                {
                                                    NetMsg.S2CMailSyncData s2CMailSyncData7 = new NetMsg.S2CMailSyncData();
                                                    ProtoReader.NoteObject(s2CMailSyncData7, b);
                                                    a = s2CMailSyncData7;
                                                }
                                                a.nValue2 = b.ReadInt32();
                                            }
                                        }
                                        else
                                        {
                                            if (a == null)
                                            {
                                                NetMsg.S2CMailSyncData s2CMailSyncData8 = new NetMsg.S2CMailSyncData();
                                                ProtoReader.NoteObject(s2CMailSyncData8, b);
                                                a = s2CMailSyncData8;
                                            }
                                            a.nType2 = b.ReadInt32();
                                        }
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            NetMsg.S2CMailSyncData s2CMailSyncData9 = new NetMsg.S2CMailSyncData();
                                            ProtoReader.NoteObject(s2CMailSyncData9, b);
                                            a = s2CMailSyncData9;
                                        }
                                        a.nValue1 = b.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        NetMsg.S2CMailSyncData s2CMailSyncData10 = new NetMsg.S2CMailSyncData();
                                        ProtoReader.NoteObject(s2CMailSyncData10, b);
                                        a = s2CMailSyncData10;
                                    }
                                    a.nType1 = b.ReadInt32();
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    NetMsg.S2CMailSyncData s2CMailSyncData11 = new NetMsg.S2CMailSyncData();
                                    ProtoReader.NoteObject(s2CMailSyncData11, b);
                                    a = s2CMailSyncData11;
                                }
                                a.nValue0 = b.ReadInt32();
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                NetMsg.S2CMailSyncData s2CMailSyncData12 = new NetMsg.S2CMailSyncData();
                                ProtoReader.NoteObject(s2CMailSyncData12, b);
                                a = s2CMailSyncData12;
                            }
                            a.nType0 = b.ReadInt32();
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            NetMsg.S2CMailSyncData s2CMailSyncData13 = new NetMsg.S2CMailSyncData();
                            ProtoReader.NoteObject(s2CMailSyncData13, b);
                            a = s2CMailSyncData13;
                        }
                        NetMsg.S2CMailSyncData s2CMailSyncData12 = a;
                        string text3 = b.ReadString();
                        bool flag3 = text3 != null;
                        if (flag3)
                        {
                            s2CMailSyncData12.strContent = text3;
                        }
                    }
                }
                else
                {
                    if (a == null)
                    {
                        NetMsg.S2CMailSyncData s2CMailSyncData14 = new NetMsg.S2CMailSyncData();
                        ProtoReader.NoteObject(s2CMailSyncData14, b);
                        a = s2CMailSyncData14;
                    }
                    // Each int field is read with ReadInt32, matching the varint form Write emits.
                    // The 64-bit mail ID on field 1 is the only field read with ReadInt64.
                    a.nDesDBID = b.ReadInt32();
                }
            }
            else
            {
                if (a == null)
                {
                    NetMsg.S2CMailSyncData s2CMailSyncData15 = new NetMsg.S2CMailSyncData();
                    ProtoReader.NoteObject(s2CMailSyncData15, b);
                    a = s2CMailSyncData15;
                }
                a.n64MailID = b.ReadInt64();
            }
        }
        // With empty input the loop body never runs, so when the caller passed null the default
        // object is created and registered here. The returned value is therefore never null.
        bool flag4 = a == null;
        if (flag4)
        {
            NetMsg.S2CMailSyncData s2CMailSyncData16 = new NetMsg.S2CMailSyncData();
            ProtoReader.NoteObject(s2CMailSyncData16, b);
            a = s2CMailSyncData16;
        }
        return a;
    }

    /// <summary>
    /// Writes the single iconid as field 1, even when it is zero, then any stored unknown fields.
    /// For example, iconid 5 becomes the bytes 8 and 5.
    /// </summary>
    private static void Write(NetMsg.S2CModifyPlayerIconData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(NetMsg.S2CModifyPlayerIconData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NetMsg.S2CModifyPlayerIconData), a.GetType());
        }
        int iconid = a.iconid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(iconid, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Uses the same lazy-create pattern with one known field: field 1 sets iconid, every other
    /// number is kept as extension data, and an empty payload yields a default instance.
    /// </summary>
    private static NetMsg.S2CModifyPlayerIconData Read(NetMsg.S2CModifyPlayerIconData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    NetMsg.S2CModifyPlayerIconData s2CModifyPlayerIconData = new NetMsg.S2CModifyPlayerIconData();
                    ProtoReader.NoteObject(s2CModifyPlayerIconData, b);
                    a = s2CModifyPlayerIconData;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    NetMsg.S2CModifyPlayerIconData s2CModifyPlayerIconData = new NetMsg.S2CModifyPlayerIconData();
                    ProtoReader.NoteObject(s2CModifyPlayerIconData, b);
                    a = s2CModifyPlayerIconData;
                }
                a.iconid = b.ReadInt32();
            }
        }
        bool flag = a == null;
        if (flag)
        {
            NetMsg.S2CModifyPlayerIconData s2CModifyPlayerIconData2 = new NetMsg.S2CModifyPlayerIconData();
            ProtoReader.NoteObject(s2CModifyPlayerIconData2, b);
            a = s2CModifyPlayerIconData2;
        }
        return a;
    }

    /// <summary>
    /// Writes ret as field 1, then each card_instid entry as its own field-2 varint. The list is
    /// not packed, so [4, 9] becomes tag 16, 4, tag 16, 9.
    /// </summary>
    private static void Write(NetMsg.S2CMultiGambleRtnData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(NetMsg.S2CMultiGambleRtnData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NetMsg.S2CMultiGambleRtnData), a.GetType());
        }
        // The switch maps named members to fixed wire integers instead of casting. An out-of-range
        // enum value, such as one cast from 5, reaches the default branch, and ThrowEnumException
        // ends serialization with an exception.
        NetMsg.S2CMultiGambleRtnData.RET ret = a.ret;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        switch (ret)
        {
            case NetMsg.S2CMultiGambleRtnData.RET.SUCCESS:
                ProtoWriter.WriteInt32(0, b);
                break;
            case NetMsg.S2CMultiGambleRtnData.RET.NOGOLD:
                ProtoWriter.WriteInt32(1, b);
                break;
            case NetMsg.S2CMultiGambleRtnData.RET.NODIAMOND:
                ProtoWriter.WriteInt32(2, b);
                break;
            default:
                ProtoWriter.ThrowEnumException(b, ret);
                break;
        }
        List<int> card_instid = a.card_instid;
        // A null list and an empty list both add no bytes, so a reader cannot tell them apart.
        bool flag = card_instid != null;
        if (flag)
        {
            List<int> list = card_instid;
            for (int i = 0; i < list.Count; i++)
            {
                int num = list[i];
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static NetMsg.S2CMultiGambleRtnData Read(NetMsg.S2CMultiGambleRtnData a, ProtoReader b)
    {
        // ret is held in a local and copied into the object only after a successful decode. An
        // unknown wire value therefore throws before anything is assigned.
        NetMsg.S2CMultiGambleRtnData.RET ret = default(NetMsg.S2CMultiGambleRtnData.RET);
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        NetMsg.S2CMultiGambleRtnData s2CMultiGambleRtnData = new NetMsg.S2CMultiGambleRtnData();
                        ProtoReader.NoteObject(s2CMultiGambleRtnData, b);
                        a = s2CMultiGambleRtnData;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        NetMsg.S2CMultiGambleRtnData s2CMultiGambleRtnData = new NetMsg.S2CMultiGambleRtnData();
                        ProtoReader.NoteObject(s2CMultiGambleRtnData, b);
                        a = s2CMultiGambleRtnData;
                    }
                    List<int> list = a.card_instid;
                    bool flag = list == null;
                    if (flag)
                    {
                        list = new List<int>();
                    }
                    // Both repeated encodings are accepted. A varint wire type means one value per
                    // field entry, as Write produces; a length-delimited (String) wire type means
                    // a packed block of varints under a single header.
                    bool flag2 = b.WireType != WireType.String;
                    if (flag2)
                    {
                        // In the unpacked form, TryReadFieldHeader consumes the next header only
                        // when it carries the same field number, so a run of field-2 entries is
                        // read in one pass. A header for any other field is left for the outer
                        // loop's ReadFieldHeader.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            list.Add(b.ReadInt32());
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // In the packed form, StartSubItem limits reading to the block's length
                        // prefix, and HasSubValue stays true while bytes remain in it. EndSubItem
                        // must follow to return the reader to the enclosing message.
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b))
                        {
                            list.Add(b.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, b);
                    }
                }
            }
            else
            {
                if (a == null)
                {
                    NetMsg.S2CMultiGambleRtnData s2CMultiGambleRtnData = new NetMsg.S2CMultiGambleRtnData();
                    ProtoReader.NoteObject(s2CMultiGambleRtnData, b);
                    a = s2CMultiGambleRtnData;
                }
                NetMsg.S2CMultiGambleRtnData multiGambleRtnData = a;
                // Wire integers 0, 1 and 2 decode to SUCCESS, NOGOLD and NODIAMOND, so 1 yields
                // NOGOLD. Any other number throws through ThrowEnumException.
                num2 = b.ReadInt32();
                switch (num2)
                {
                    case 0:
                        ret = NetMsg.S2CMultiGambleRtnData.RET.SUCCESS;
                        break;
                    case 1:
                        ret = NetMsg.S2CMultiGambleRtnData.RET.NOGOLD;
                        break;
                    case 2:
                        ret = NetMsg.S2CMultiGambleRtnData.RET.NODIAMOND;
                        break;
                    default:
                        b.ThrowEnumException(typeof(NetMsg.S2CMultiGambleRtnData.RET), num2);
                        break;
                }
                multiGambleRtnData.ret = ret;
            }
        }
        // An input with no fields still yields a fresh, registered instance with every member left
        // at its constructor default.
        bool flag3 = a == null;
        if (flag3)
        {
            NetMsg.S2CMultiGambleRtnData s2CMultiGambleRtnData = new NetMsg.S2CMultiGambleRtnData();
            ProtoReader.NoteObject(s2CMultiGambleRtnData, b);
            a = s2CMultiGambleRtnData;
        }
        return a;
    }

    /// <summary>
    /// Serializes the enum on its own as field 1, using the same 0/1/2 mapping as the containing
    /// message and throwing on any other member.
    /// </summary>
    private static void Write(NetMsg.S2CMultiGambleRtnData.RET a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        switch (a)
        {
            case NetMsg.S2CMultiGambleRtnData.RET.SUCCESS:
                ProtoWriter.WriteInt32(0, b);
                break;
            case NetMsg.S2CMultiGambleRtnData.RET.NOGOLD:
                ProtoWriter.WriteInt32(1, b);
                break;
            case NetMsg.S2CMultiGambleRtnData.RET.NODIAMOND:
                ProtoWriter.WriteInt32(2, b);
                break;
            default:
                ProtoWriter.ThrowEnumException(b, a);
                break;
        }
    }

    /// <summary>
    /// Reads one int32 from the reader's current position and converts it with the same table. The
    /// returned value depends only on that integer, not on the argument a.
    /// </summary>
    private static NetMsg.S2CMultiGambleRtnData.RET Read(NetMsg.S2CMultiGambleRtnData.RET a, ProtoReader b)
    {
        NetMsg.S2CMultiGambleRtnData.RET result = default(NetMsg.S2CMultiGambleRtnData.RET);
        int num = b.ReadInt32();
        switch (num)
        {
            case 0:
                result = NetMsg.S2CMultiGambleRtnData.RET.SUCCESS;
                break;
            case 1:
                result = NetMsg.S2CMultiGambleRtnData.RET.NOGOLD;
                break;
            case 2:
                result = NetMsg.S2CMultiGambleRtnData.RET.NODIAMOND;
                break;
            default:
                b.ThrowEnumException(typeof(NetMsg.S2CMultiGambleRtnData.RET), num);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes gold as field 1, then each card as a length-delimited field-2 submessage.
    /// StartSubItem and EndSubItem frame the bytes produced by the Card overload with their length
    /// prefix, so the three calls must run in this order for each card.
    /// </summary>
    private static void Write(NetMsg.S2CPetHuntReturnData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(NetMsg.S2CPetHuntReturnData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NetMsg.S2CPetHuntReturnData), a.GetType());
        }
        int gold = a.gold;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(gold, b);
        List<NetMsg.S2CPetHuntReturnData.Card> cards = a.cards;
        bool flag = cards != null;
        if (flag)
        {
            List<NetMsg.S2CPetHuntReturnData.Card> list = cards;
            for (int i = 0; i < list.Count; i++)
            {
                NetMsg.S2CPetHuntReturnData.Card card = list[i];
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(card, b);
                // The Card overload repeats the exact-type check for each element, so a subclass
                // card stops the whole message partway through.
                SGSerializer.Write(card, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads gold from field 1 and a run of cards from field 2, and keeps any other field number as
    /// extension data.
    /// </summary>
    private static NetMsg.S2CPetHuntReturnData Read(NetMsg.S2CPetHuntReturnData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        NetMsg.S2CPetHuntReturnData s2CPetHuntReturnData = new NetMsg.S2CPetHuntReturnData();
                        ProtoReader.NoteObject(s2CPetHuntReturnData, b);
                        a = s2CPetHuntReturnData;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        NetMsg.S2CPetHuntReturnData s2CPetHuntReturnData = new NetMsg.S2CPetHuntReturnData();
                        ProtoReader.NoteObject(s2CPetHuntReturnData, b);
                        a = s2CPetHuntReturnData;
                    }
                    List<NetMsg.S2CPetHuntReturnData.Card> list = a.cards;
                    bool flag = list == null;
                    if (flag)
                    {
                        list = new List<NetMsg.S2CPetHuntReturnData.Card>();
                    }
                    // Cards are messages, so only the length-delimited form is expected here and
                    // there is no packed branch. TryReadFieldHeader keeps the do-loop going only
                    // while the next header is again this field number.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        List<NetMsg.S2CPetHuntReturnData.Card> list2 = list;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Passing null makes the Card Read create each instance itself, so no card
                        // object is shared between list entries. The surrounding StartSubItem and
                        // EndSubItem confine that call to one card's bytes.
                        NetMsg.S2CPetHuntReturnData.Card item = SGSerializer.Read((NetMsg.S2CPetHuntReturnData.Card)null, b);
                        ProtoReader.EndSubItem(token, b);
                        List<NetMsg.S2CPetHuntReturnData.Card> list3 = list2;
                        list3.Add(item);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (a == null)
                {
                    NetMsg.S2CPetHuntReturnData s2CPetHuntReturnData = new NetMsg.S2CPetHuntReturnData();
                    ProtoReader.NoteObject(s2CPetHuntReturnData, b);
                    a = s2CPetHuntReturnData;
                }
                a.gold = b.ReadInt32();
            }
        }
        // Reached with a still null only when the payload had no fields; the method then returns a
        // fresh default instance.
        bool flag2 = a == null;
        if (flag2)
        {
            NetMsg.S2CPetHuntReturnData s2CPetHuntReturnData = new NetMsg.S2CPetHuntReturnData();
            ProtoReader.NoteObject(s2CPetHuntReturnData, b);
            a = s2CPetHuntReturnData;
        }
        return a;
    }

    /// <summary>
    /// Writes card_id, grade and level as fields 1 to 3, each unconditionally and including zeros,
    /// then any stored unknown fields.
    /// </summary>
    private static void Write(NetMsg.S2CPetHuntReturnData.Card a, ProtoWriter b)
    {
        if (a.GetType() != typeof(NetMsg.S2CPetHuntReturnData.Card))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NetMsg.S2CPetHuntReturnData.Card), a.GetType());
        }
        int card_id = a.card_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(card_id, b);
        int grade = a.grade;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(grade, b);
        int level = a.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(level, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Rebuilds one card within the sub-item bounds set by the caller. ReadFieldHeader returns 0 at
    /// the end of that sub-item, not at the end of the whole message, so the loop stops at the
    /// card's boundary.
    /// </summary>
    private static NetMsg.S2CPetHuntReturnData.Card Read(NetMsg.S2CPetHuntReturnData.Card a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (a == null)
                        {
                            NetMsg.S2CPetHuntReturnData.Card card = new NetMsg.S2CPetHuntReturnData.Card();
                            ProtoReader.NoteObject(card, b);
                            a = card;
                        }
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            NetMsg.S2CPetHuntReturnData.Card card = new NetMsg.S2CPetHuntReturnData.Card();
                            ProtoReader.NoteObject(card, b);
                            a = card;
                        }
                        a.level = b.ReadInt32();
                    }
                }
                else
                {
                    if (a == null)
                    {
                        NetMsg.S2CPetHuntReturnData.Card card = new NetMsg.S2CPetHuntReturnData.Card();
                        ProtoReader.NoteObject(card, b);
                        a = card;
                    }
                    a.grade = b.ReadInt32();
                }
            }
            else
            {
                if (a == null)
                {
                    NetMsg.S2CPetHuntReturnData.Card card = new NetMsg.S2CPetHuntReturnData.Card();
                    ProtoReader.NoteObject(card, b);
                    a = card;
                }
                a.card_id = b.ReadInt32();
            }
        }
        bool flag = a == null;
        if (flag)
        {
            NetMsg.S2CPetHuntReturnData.Card card = new NetMsg.S2CPetHuntReturnData.Card();
            ProtoReader.NoteObject(card, b);
            a = card;
        }
        return a;
    }

    /// <summary>
    /// Uses the same layout as the pet hunt writer, with gold at field 1 and cards as
    /// length-delimited field-2 submessages, but calls the treasure Card overload for each element.
    /// </summary>
    private static void Write(NetMsg.S2CPetTreasureData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(NetMsg.S2CPetTreasureData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NetMsg.S2CPetTreasureData), a.GetType());
        }
        int gold = a.gold;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(gold, b);
        List<NetMsg.S2CPetTreasureData.Card> cards = a.cards;
        bool flag = cards != null;
        if (flag)
        {
            List<NetMsg.S2CPetTreasureData.Card> list = cards;
            for (int i = 0; i < list.Count; i++)
            {
                NetMsg.S2CPetTreasureData.Card card = list[i];
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(card, b);
                SGSerializer.Write(card, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Mirrors the pet hunt Read, dispatching field 1 to gold and field 2 to a run of treasure
    /// cards. Other numbers are kept as extension data.
    /// </summary>
    private static NetMsg.S2CPetTreasureData Read(NetMsg.S2CPetTreasureData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        NetMsg.S2CPetTreasureData s2CPetTreasureData = new NetMsg.S2CPetTreasureData();
                        ProtoReader.NoteObject(s2CPetTreasureData, b);
                        a = s2CPetTreasureData;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        NetMsg.S2CPetTreasureData s2CPetTreasureData = new NetMsg.S2CPetTreasureData();
                        ProtoReader.NoteObject(s2CPetTreasureData, b);
                        a = s2CPetTreasureData;
                    }
                    List<NetMsg.S2CPetTreasureData.Card> list = a.cards;
                    bool flag = list == null;
                    if (flag)
                    {
                        list = new List<NetMsg.S2CPetTreasureData.Card>();
                    }
                    // As in the hunt reader, the do-loop reads consecutive field-2 entries, each
                    // into a fresh card created by passing null.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        List<NetMsg.S2CPetTreasureData.Card> list2 = list;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        NetMsg.S2CPetTreasureData.Card item = SGSerializer.Read((NetMsg.S2CPetTreasureData.Card)null, b);
                        ProtoReader.EndSubItem(token, b);
                        List<NetMsg.S2CPetTreasureData.Card> list3 = list2;
                        list3.Add(item);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (a == null)
                {
                    NetMsg.S2CPetTreasureData s2CPetTreasureData = new NetMsg.S2CPetTreasureData();
                    ProtoReader.NoteObject(s2CPetTreasureData, b);
                    a = s2CPetTreasureData;
                }
                a.gold = b.ReadInt32();
            }
        }
        bool flag2 = a == null;
        if (flag2)
        {
            NetMsg.S2CPetTreasureData s2CPetTreasureData = new NetMsg.S2CPetTreasureData();
            ProtoReader.NoteObject(s2CPetTreasureData, b);
            a = s2CPetTreasureData;
        }
        return a;
    }

    /// <summary>
    /// This card type writes only card_id and grade on fields 1 and 2, one field fewer than the
    /// hunt card, and then any stored unknown fields.
    /// </summary>
    private static void Write(NetMsg.S2CPetTreasureData.Card a, ProtoWriter b)
    {
        if (a.GetType() != typeof(NetMsg.S2CPetTreasureData.Card))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NetMsg.S2CPetTreasureData.Card), a.GetType());
        }
        int card_id = a.card_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(card_id, b);
        int grade = a.grade;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(grade, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fields 1 and 2 set card_id and grade. Any other number, including a field 3 laid out as in
    /// the hunt card, is kept as extension data on the card instead of being dropped.
    /// </summary>
    private static NetMsg.S2CPetTreasureData.Card Read(NetMsg.S2CPetTreasureData.Card a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        NetMsg.S2CPetTreasureData.Card card = new NetMsg.S2CPetTreasureData.Card();
                        ProtoReader.NoteObject(card, b);
                        a = card;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        NetMsg.S2CPetTreasureData.Card card = new NetMsg.S2CPetTreasureData.Card();
                        ProtoReader.NoteObject(card, b);
                        a = card;
                    }
                    a.grade = b.ReadInt32();
                }
            }
            else
            {
                if (a == null)
                {
                    NetMsg.S2CPetTreasureData.Card card = new NetMsg.S2CPetTreasureData.Card();
                    ProtoReader.NoteObject(card, b);
                    a = card;
                }
                a.card_id = b.ReadInt32();
            }
        }
        bool flag = a == null;
        if (flag)
        {
            NetMsg.S2CPetTreasureData.Card card = new NetMsg.S2CPetTreasureData.Card();
            ProtoReader.NoteObject(card, b);
            a = card;
        }
        return a;
    }

    /// <summary>
    /// Unlike the mail and card writers, this one skips happiness and last_play when they are zero.
    /// A reply with ret RET_OK, happiness 0 and last_play 0 therefore encodes as just the bytes 8
    /// and 0, plus any extension data.
    /// </summary>
    private static void Write(NetMsg.S2CPlayWithPetReturnData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(NetMsg.S2CPlayWithPetReturnData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NetMsg.S2CPlayWithPetReturnData), a.GetType());
        }
        NetMsg.S2CPlayWithPetReturnData.RET ret = a.ret;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // ret is always written, RET_OK included, even though its wire value is 0.
        switch (ret)
        {
            // RET_OK, RET_COOLDOWN and PetHappinessMax map to 0, 1 and 2, the same numbering
            // scheme the gamble result uses.
            case NetMsg.S2CPlayWithPetReturnData.RET.RET_OK:
                ProtoWriter.WriteInt32(0, b);
                break;
            case NetMsg.S2CPlayWithPetReturnData.RET.RET_COOLDOWN:
                ProtoWriter.WriteInt32(1, b);
                break;
            case NetMsg.S2CPlayWithPetReturnData.RET.PetHappinessMax:
                ProtoWriter.WriteInt32(2, b);
                break;
            // Any value outside the three named members throws instead of being written as a raw
            // integer.
            default:
                ProtoWriter.ThrowEnumException(b, ret);
                break;
        }
        int happiness = a.happiness;
        // A zero happiness writes no field 2, so a reader sees the field as absent and keeps
        // whatever value its object already holds.
        bool flag = happiness != 0;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(happiness, b);
        }
        long last_play = a.last_play;
        // last_play is a 64-bit varint on field 3 and is skipped when it is 0L. A nonzero value
        // such as 300 becomes tag 24 followed by the bytes 172 and 2.
        bool flag2 = last_play != 0L;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt64(last_play, b);
        }
        // Stored unknown fields come last, after the three known fields, as in every other message
        // writer here.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
