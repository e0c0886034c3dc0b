/*
 * Encodes and decodes three protobuf message classes and the two result enums nested in them, with
 * a Write and a Read method for each type, using protobuf-net's ProtoWriter and ProtoReader. Each
 * message Write checks the exact runtime type, emits fields 1, 2 and 3 in order as varint int32
 * values, and then re-emits any extension data saved by an earlier read. Each message Read loops
 * over field headers until the reader reports none are left, and it creates the target instance on
 * the first field if the caller passed null. Enum values go through explicit switch tables in both
 * directions, so a number outside the listed members throws instead of being stored. GetKeyImpl
 * maps a runtime Type to an integer key through the knownTypes table.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS0612, CS0618, CS1591
public sealed partial class SGSerializer : TypeModel
{
    /// <summary>
    /// Serializes one upgrade-defence result: ret is written unconditionally, the two ids only when
    /// they differ from -1, and preserved unknown fields are written last.
    /// </summary>
    private static void Write(global::NetMsg.S2CUpgradeDefenceReturnData obj, ProtoWriter dest)
    {
        // Only the exact class is accepted, because this method writes just the three declared
        // fields; a derived instance would lose its extra state, so ThrowUnexpectedSubtype raises
        // before any byte is written.
        if((object)obj.GetType() != (object)typeof(global::NetMsg.S2CUpgradeDefenceReturnData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CUpgradeDefenceReturnData), obj.GetType());
        // ret is written even when it is SUCCESS, so the receiver always sees field 1; with wire
        // type Variant the header encodes as (1 << 3) | 0 = 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(obj.ret)
        {
            case global::NetMsg.S2CUpgradeDefenceReturnData.RET.SUCCESS: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SUCCESS, dest); break;
            case global::NetMsg.S2CUpgradeDefenceReturnData.RET.ALREADY_UPGRADE: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.ALREADY_UPGRADE, dest); break;
            case global::NetMsg.S2CUpgradeDefenceReturnData.RET.FORM: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.FORM, dest); break;
            case global::NetMsg.S2CUpgradeDefenceReturnData.RET.SYSTEM: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SYSTEM, dest); break;
            case global::NetMsg.S2CUpgradeDefenceReturnData.RET.SCIENCE: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SCIENCE, dest); break;
            // Any enum value not among the five listed cases, such as a number cast into RET,
            // raises through the writer rather than emitting an unknown code.
            default: ProtoWriter.ThrowEnumException(dest, obj.ret); break;
        }
        int field;
        // -1 acts as the "absent" marker: defence_id 5 emits 0x10 0x05, while -1 emits nothing,
        // and a reader then leaves its own defence_id at whatever the instance already held.
        if((field = obj.defence_id) != -1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(field, dest);
        }
        // Same -1 rule for field 3; new_defence_id 7 would emit 0x18 0x07.
        if((field = obj.new_defence_id) != -1)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(field, dest);
        }
        // Fields that an earlier Read could not map, kept through AppendExtensionData, are written
        // after the known ones so that a read-then-write round trip does not drop them.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges fields from the reader into obj, or into a new instance when obj is null, and returns
    /// that instance; fields missing from the stream keep their current values.
    /// </summary>
    private static global::NetMsg.S2CUpgradeDefenceReturnData Read(global::NetMsg.S2CUpgradeDefenceReturnData obj, ProtoReader source)
    {
        int val; 
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; each case
        // consumes exactly one field's payload before continuing.
        while((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    // The instance is created only once a field arrives, and it is registered with
                    // the reader through NoteObject right after construction, before any of its
                    // fields are set.
                    if((object)obj == null)
                    {
                        obj = new global::NetMsg.S2CUpgradeDefenceReturnData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // The raw number is translated through an explicit table instead of a cast, so
                    // only the five declared RET members can ever be stored in obj.ret.
                    switch(val = source.ReadInt32())
                    {
                        case (int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SUCCESS: obj.ret = (global::NetMsg.S2CUpgradeDefenceReturnData.RET)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SUCCESS; break;
                        case (int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.ALREADY_UPGRADE: obj.ret = (global::NetMsg.S2CUpgradeDefenceReturnData.RET)global::NetMsg.S2CUpgradeDefenceReturnData.RET.ALREADY_UPGRADE; break;
                        case (int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.FORM: obj.ret = (global::NetMsg.S2CUpgradeDefenceReturnData.RET)global::NetMsg.S2CUpgradeDefenceReturnData.RET.FORM; break;
                        case (int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SYSTEM: obj.ret = (global::NetMsg.S2CUpgradeDefenceReturnData.RET)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SYSTEM; break;
                        case (int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SCIENCE: obj.ret = (global::NetMsg.S2CUpgradeDefenceReturnData.RET)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SCIENCE; break;
                        // An unlisted number such as a result code added on the sending side
                        // throws here, and obj.ret is not changed.
                        default: source.ThrowEnumException(typeof(global::NetMsg.S2CUpgradeDefenceReturnData.RET), val); break;
                    }
                    continue;
                case 2:
                    if((object)obj == null)
                    {
                        obj = new global::NetMsg.S2CUpgradeDefenceReturnData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.defence_id = source.ReadInt32();
                    continue;
                case 3:
                    if((object)obj == null)
                    {
                        obj = new global::NetMsg.S2CUpgradeDefenceReturnData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.new_defence_id = source.ReadInt32();
                    continue;
                // Field numbers other than 1 to 3 are kept as extension data instead of being
                // skipped, and Write re-emits them later.
                default:
                    if((object)obj == null)
                    {
                        obj = new global::NetMsg.S2CUpgradeDefenceReturnData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
            }
        // Empty input still yields a non-null, registered instance, so callers never receive null
        // from this method.
        if((object)obj == null)
        {
            obj = new global::NetMsg.S2CUpgradeDefenceReturnData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a RET value on its own as field 1, using the same whitelist as the message writer, so
    /// invalid values throw here as well.
    /// </summary>
    private static void Write(global::NetMsg.S2CUpgradeDefenceReturnData.RET obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(obj)
        {
            case global::NetMsg.S2CUpgradeDefenceReturnData.RET.SUCCESS: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SUCCESS, dest); break;
            case global::NetMsg.S2CUpgradeDefenceReturnData.RET.ALREADY_UPGRADE: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.ALREADY_UPGRADE, dest); break;
            case global::NetMsg.S2CUpgradeDefenceReturnData.RET.FORM: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.FORM, dest); break;
            case global::NetMsg.S2CUpgradeDefenceReturnData.RET.SYSTEM: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SYSTEM, dest); break;
            case global::NetMsg.S2CUpgradeDefenceReturnData.RET.SCIENCE: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SCIENCE, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Reads one int32 with no header of its own and returns the matching member; the result
    /// depends only on the number read.
    /// </summary>
    private static global::NetMsg.S2CUpgradeDefenceReturnData.RET Read(global::NetMsg.S2CUpgradeDefenceReturnData.RET obj, ProtoReader source)
    {
        int val;
        switch(val = source.ReadInt32())
        {
            case (int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SUCCESS: return (global::NetMsg.S2CUpgradeDefenceReturnData.RET)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SUCCESS; 
            case (int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.ALREADY_UPGRADE: return (global::NetMsg.S2CUpgradeDefenceReturnData.RET)global::NetMsg.S2CUpgradeDefenceReturnData.RET.ALREADY_UPGRADE; 
            case (int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.FORM: return (global::NetMsg.S2CUpgradeDefenceReturnData.RET)global::NetMsg.S2CUpgradeDefenceReturnData.RET.FORM; 
            case (int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SYSTEM: return (global::NetMsg.S2CUpgradeDefenceReturnData.RET)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SYSTEM; 
            case (int)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SCIENCE: return (global::NetMsg.S2CUpgradeDefenceReturnData.RET)global::NetMsg.S2CUpgradeDefenceReturnData.RET.SCIENCE; 
            // ThrowEnumException is expected to raise, and the default return after it only
            // satisfies C#'s rule that every path returns a value.
            default: source.ThrowEnumException(typeof(global::NetMsg.S2CUpgradeDefenceReturnData.RET), val); return (global::NetMsg.S2CUpgradeDefenceReturnData.RET)default(global::NetMsg.S2CUpgradeDefenceReturnData.RET);
        }
    }
    /// <summary>
    /// Serializes one upgrade-form result in the same layout as the defence result, with seven
    /// allowed RET codes and -1 as the skip marker for both ids.
    /// </summary>
    private static void Write(global::NetMsg.S2CUpgradeFormReturnData obj, ProtoWriter dest)
    {
        // The exact-type check rejects derived instances before anything is written.
        if((object)obj.GetType() != (object)typeof(global::NetMsg.S2CUpgradeFormReturnData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CUpgradeFormReturnData), obj.GetType());
        // ret is always written first as field 1, even for SUCCESS.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(obj.ret)
        {
            case global::NetMsg.S2CUpgradeFormReturnData.RET.SUCCESS: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.SUCCESS, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.ALREADY_UPGRADE: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.ALREADY_UPGRADE, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.SCIENCE: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.SCIENCE, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.FORM: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.FORM, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.LEVEL_LIMIT: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.LEVEL_LIMIT, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.MONEY_NOT_ENOUGH: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.MONEY_NOT_ENOUGH, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.RUNE_NOT_ENOUGH: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.RUNE_NOT_ENOUGH, dest); break;
            // Codes outside the seven listed members raise instead of being written.
            default: ProtoWriter.ThrowEnumException(dest, obj.ret); break;
        }
        int field;
        // form_id -1 writes nothing; form_id 12 writes header 0x10 followed by 0x0C.
        if((field = obj.form_id) != -1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(field, dest);
        }
        // new_form_id follows the same -1 rule as field 3.
        if((field = obj.new_form_id) != -1)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(field, dest);
        }
        // Unknown fields saved during reading go out after the known ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges into obj or into a lazily created instance, the same way as the defence reader.
    /// </summary>
    private static global::NetMsg.S2CUpgradeFormReturnData Read(global::NetMsg.S2CUpgradeFormReturnData obj, ProtoReader source)
    {
        int val; 
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if((object)obj == null)
                    {
                        obj = new global::NetMsg.S2CUpgradeFormReturnData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // The seven-entry table is in a different order from the defence enum; members
                    // are matched by their own numeric values, not by position.
                    switch(val = source.ReadInt32())
                    {
                        case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.SUCCESS: obj.ret = (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.SUCCESS; break;
                        case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.ALREADY_UPGRADE: obj.ret = (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.ALREADY_UPGRADE; break;
                        case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.SCIENCE: obj.ret = (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.SCIENCE; break;
                        case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.FORM: obj.ret = (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.FORM; break;
                        case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.LEVEL_LIMIT: obj.ret = (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.LEVEL_LIMIT; break;
                        case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.MONEY_NOT_ENOUGH: obj.ret = (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.MONEY_NOT_ENOUGH; break;
                        case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.RUNE_NOT_ENOUGH: obj.ret = (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.RUNE_NOT_ENOUGH; break;
                        // Unlisted numbers throw and leave obj.ret unchanged.
                        default: source.ThrowEnumException(typeof(global::NetMsg.S2CUpgradeFormReturnData.RET), val); break;
                    }
                    continue;
                case 2:
                    if((object)obj == null)
                    {
                        obj = new global::NetMsg.S2CUpgradeFormReturnData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.form_id = source.ReadInt32();
                    continue;
                case 3:
                    if((object)obj == null)
                    {
                        obj = new global::NetMsg.S2CUpgradeFormReturnData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.new_form_id = source.ReadInt32();
                    continue;
                // Unknown field numbers are kept for later re-emission rather than dropped.
                default:
                    if((object)obj == null)
                    {
                        obj = new global::NetMsg.S2CUpgradeFormReturnData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
            }
        // A message with no fields still returns a new, registered instance.
        if((object)obj == null)
        {
            obj = new global::NetMsg.S2CUpgradeFormReturnData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Standalone writer for the form RET as field 1, with the same whitelist and throw on unknown
    /// values.
    /// </summary>
    private static void Write(global::NetMsg.S2CUpgradeFormReturnData.RET obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(obj)
        {
            case global::NetMsg.S2CUpgradeFormReturnData.RET.SUCCESS: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.SUCCESS, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.ALREADY_UPGRADE: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.ALREADY_UPGRADE, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.SCIENCE: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.SCIENCE, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.FORM: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.FORM, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.LEVEL_LIMIT: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.LEVEL_LIMIT, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.MONEY_NOT_ENOUGH: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.MONEY_NOT_ENOUGH, dest); break;
            case global::NetMsg.S2CUpgradeFormReturnData.RET.RUNE_NOT_ENOUGH: ProtoWriter.WriteInt32((int)global::NetMsg.S2CUpgradeFormReturnData.RET.RUNE_NOT_ENOUGH, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Standalone reader that maps one int32 to a form RET member, or throws.
    /// </summary>
    private static global::NetMsg.S2CUpgradeFormReturnData.RET Read(global::NetMsg.S2CUpgradeFormReturnData.RET obj, ProtoReader source)
    {
        int val;
        switch(val = source.ReadInt32())
        {
            case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.SUCCESS: return (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.SUCCESS; 
            case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.ALREADY_UPGRADE: return (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.ALREADY_UPGRADE; 
            case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.SCIENCE: return (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.SCIENCE; 
            case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.FORM: return (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.FORM; 
            case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.LEVEL_LIMIT: return (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.LEVEL_LIMIT; 
            case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.MONEY_NOT_ENOUGH: return (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.MONEY_NOT_ENOUGH; 
            case (int)global::NetMsg.S2CUpgradeFormReturnData.RET.RUNE_NOT_ENOUGH: return (global::NetMsg.S2CUpgradeFormReturnData.RET)global::NetMsg.S2CUpgradeFormReturnData.RET.RUNE_NOT_ENOUGH; 
            // The default return only completes the path after the throwing call.
            default: source.ThrowEnumException(typeof(global::NetMsg.S2CUpgradeFormReturnData.RET), val); return (global::NetMsg.S2CUpgradeFormReturnData.RET)default(global::NetMsg.S2CUpgradeFormReturnData.RET);
        }
    }
    /// <summary>
    /// Serializes a sample with no skip marker: both fields are always written, zero included, so
    /// sample_id 0 and count 3 encode as 0x08 0x00 0x10 0x03.
    /// </summary>
    private static void Write(global::NetMsg.Sample obj, ProtoWriter dest)
    {
        // The exact-type check keeps derived classes from being written with only these two
        // fields.
        if((object)obj.GetType() != (object)typeof(global::NetMsg.Sample)) TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.Sample), obj.GetType());
        int num = obj.sample_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.count;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // Unknown fields captured during an earlier Read follow the two known ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills sample_id and count from fields 1 and 2; a field absent from the stream keeps the
    /// instance's current value.
    /// </summary>
    private static global::NetMsg.Sample Read(global::NetMsg.Sample obj, ProtoReader source)
    {
        int num;
        // The loop runs until ReadFieldHeader reports the end of the message with 0.
        while((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if((object)obj == null)
                    {
                        obj = new global::NetMsg.Sample();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.sample_id = source.ReadInt32();
                    continue;
                case 2:
                    if((object)obj == null)
                    {
                        obj = new global::NetMsg.Sample();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.count = source.ReadInt32();
                    continue;
                // Unrecognized field numbers become extension data instead of being skipped.
                default:
                    if((object)obj == null)
                    {
                        obj = new global::NetMsg.Sample();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
            }
        // Empty input still returns a fresh, registered Sample.
        if((object)obj == null)
        {
            obj = new global::NetMsg.Sample();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Looks up the runtime Type in knownTypes and returns its stored key, or -1 when the type is
    /// not in the table.
    /// </summary>
    protected override int GetKeyImpl(Type key) => knownTypes.TryGetValue(key, out var val) ? val : -1;
}
#pragma warning restore CS0612, CS0618, CS1591
