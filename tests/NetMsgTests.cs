/*
 * Checks the NetMsg assembly's SGSerializer against protobuf-net's RuntimeTypeModel. Every
 * [ProtoContract] type is filled with values other than its defaults. Both models must write
 * identical bytes, and what SGSerializer reads back must write those bytes again. Further tests
 * pin unique MsgType values, the 15-byte header, unknown fields surviving a round trip, and
 * refusal of undeclared enum values.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using NetMsg;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

public class NetMsgTests
{
    /// <summary>
    /// Takes any TypeModel, so one helper writes with both SGSerializer and the runtime model.
    /// </summary>
    static byte[] Bytes(TypeModel model, object obj)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            model.Serialize(ms, obj);
            return ms.ToArray();
        }
    }

    static object Read(TypeModel model, byte[] data, Type type)
    {
        using (MemoryStream ms = new MemoryStream(data))
            return model.Deserialize(ms, null, type);
    }

    // Every member set to a value other than its default; nested messages filled the same way.
    static object Fill(Type type, int seed)
    {
        // Values depend on seed, so two members of one message rarely share a value. For example,
        // seed 3 and tag 2 give 5 for an int and "s5" for a string.
        if (type == typeof(int)) return seed;
        // Past 2^32, so a long field needs more bytes than any int would.
        if (type == typeof(long)) return 10000000000L + seed;
        if (type == typeof(bool)) return true;
        if (type == typeof(float)) return seed + 0.5f;
        if (type == typeof(string)) return "s" + seed;
        if (type == typeof(byte[])) return new byte[] { 1, (byte)seed };
        // Enum.GetValues sorts by the underlying value read as unsigned, so this takes the largest
        // value.
        if (type.IsEnum) return Enum.GetValues(type).Cast<object>().Last();
        // Message types need a parameterless constructor here.
        object obj = Activator.CreateInstance(type);
        foreach (PropertyInfo p in type.GetProperties())
        {
            ProtoMemberAttribute member = p.GetCustomAttribute<ProtoMemberAttribute>();
            // Properties without ProtoMember are left as the constructor set them.
            if (member == null)
                continue;
            // A generic property is taken as a list the new instance already holds. Two elements
            // are added, seeded one apart, so repeated fields carry more than one item. Every
            // other member is set from a recursive Fill.
            if (p.PropertyType.IsGenericType)
            {
                IList list = (IList)p.GetValue(obj);
                Type item = p.PropertyType.GetGenericArguments()[0];
                list.Add(Fill(item, seed + member.Tag));
                list.Add(Fill(item, seed + member.Tag + 1));
            }
            else
                p.SetValue(obj, Fill(p.PropertyType, seed + member.Tag));
        }
        return obj;
    }

    [Fact]
    public void EveryRegisteredTypeWritesTheBytesOfTheRuntimeModelAndReadsThemBack()
    {
        // Collects every type in the MsgType assembly that carries ProtoContract, enums included.
        Type[] types = typeof(MsgType).Assembly.GetTypes().Where(t => t.GetCustomAttribute<ProtoContractAttribute>() != null).ToArray();
        SGSerializer model = new SGSerializer();
        RuntimeTypeModel runtime = RuntimeTypeModel.Create();
        // The count is pinned, so adding or removing a contract type fails here until 195 is
        // updated.
        Assert.Equal(195, types.Length);
        foreach (Type type in types)
        {
            Assert.True(model.IsDefined(type), type.FullName);
            object obj = Fill(type, 3);
            // A fresh RuntimeTypeModel builds its layout from the attributes by reflection; its
            // bytes are the reference.
            byte[] expected = Bytes(runtime, obj);
            Assert.True(expected.SequenceEqual(Bytes(model, obj)), type.FullName);
            // Enums are only checked for writing; the read-back below covers message types.
            if (type.IsEnum)
                continue;
            object back = Read(model, expected, type);
            // The read-back object is compared by rewriting it with the runtime model, not by
            // object equality.
            Assert.True(expected.SequenceEqual(Bytes(runtime, back)), type.FullName);
        }
    }

    [Fact]
    public void EachMsgTypeHasItsOwnWireNumberAndReadsBackAsItself()
    {
        Array values = Enum.GetValues(typeof(MsgType));
        // No two MsgType names share an underlying value.
        Assert.Equal(values.Length, values.Cast<int>().Distinct().Count());
        foreach (MsgType type in values)
            Assert.Equal(type, Read(new SGSerializer(), Bytes(new SGSerializer(), type), typeof(MsgType)));
    }

    [Fact]
    public void HeaderIsFifteenBytes()
    {
        MsgHeaderData header = new MsgHeaderData();
        header.msg_type = (int)MsgType.C2S_LOGIN;
        header.msg_size = 0;
        // Size 0 and stamp -1 must still give exactly the 15 bytes that Wire.Read takes from a
        // socket.
        header.msg_stamp = -1;
        byte[] data = Bytes(new SGSerializer(), header);
        Assert.Equal(15, data.Length);
        MsgHeaderData back = (MsgHeaderData)Read(new SGSerializer(), data, typeof(MsgHeaderData));
        Assert.Equal((int)MsgType.C2S_LOGIN, back.msg_type);
        Assert.Equal(-1, back.msg_stamp);
    }

    [Fact]
    public void UnknownFieldIsKeptThroughReadAndWrite()
    {
        C2SUpgradeCardData msg = new C2SUpgradeCardData();
        msg.card_id = 7;
        // field 20 as a varint (tag 0xA0 0x01) holding 5
        byte[] data = Bytes(new SGSerializer(), msg).Concat(new byte[] { 0xA0, 0x01, 0x05 }).ToArray();
        object back = Read(new SGSerializer(), data, typeof(C2SUpgradeCardData));
        // The rewritten bytes include the three appended bytes, so the unknown field survived the
        // read.
        Assert.Equal(data, Bytes(new SGSerializer(), back));
    }

    [Fact]
    public void EnumValueOutsideItsSwitchIsRefused()
    {
        S2CLoginReturnData msg = new S2CLoginReturnData();
        // 99 is cast in without being a declared RET value.
        msg.ret = (S2CLoginReturnData.RET)99;
        // Writing the value throws, and so does reading the same value from the hand-built bytes
        // below.
        Assert.ThrowsAny<ProtoException>(() => Bytes(new SGSerializer(), msg));
        // field 1 = 99
        Assert.ThrowsAny<ProtoException>(() => Read(new SGSerializer(), new byte[] { 0x08, 99 }, typeof(S2CLoginReturnData)));
    }
}
