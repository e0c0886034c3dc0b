/*
 * Declares protobuf-net data contracts for reply and notice message bodies, each class mapping its
 * properties to fixed protobuf field numbers, with nested classes for list elements and nested
 * enums for result codes. A serializer fills an instance through the setters, or by adding to the
 * getter-only lists, and the caller then reads the values back; no type holds logic beyond
 * property access and the extension hook. Each type implements IExtensible, so protobuf-net keeps
 * any field it cannot map in a lazily created extension object and writes it back out on
 * reserialization. No state is shared between types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace NetMsg
{
    [Serializable, ProtoContract(Name=@"S2CAddCardData")]
    public class S2CAddCardData : IExtensible
    {
        /// <summary>
        /// Created once and exposed without a setter, so protobuf-net deserializes by adding
        /// elements to this same list; reading into an instance that already holds cards appends
        /// rather than replaces. An empty list puts nothing on the wire.
        /// </summary>
        private readonly List<Card> _cards = new List<Card>();
        /// <summary>
        /// Field 1 with wire type 2 gives the tag byte 0x0A, and each Card is written as its own
        /// tag, length and body, so three cards produce three such records.
        /// </summary>
        [ProtoMember(1, Name=@"cards", DataFormat = DataFormat.Default)]
        public List<Card> cards
        {
            get { return _cards; }
        }
        /// <summary>
        /// Stays null until the extension hook is called with createIfMissing true; afterwards it
        /// holds fields read from the wire that this class declares no member for.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Delegates to protobuf-net's Extensible helper, which creates the store through the ref
        /// parameter on demand and otherwise returns the current value, possibly null. The explicit
        /// implementation keeps the hook off the class's public surface.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CAddFriendNotifyData")]
    public class S2CAddFriendNotifyData : IExtensible
    {
        private int _m_nIconID;
        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it is 0, so a zero icon id
        /// still reaches the peer as the two bytes 0x08 0x00 instead of being omitted.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"m_nIconID", DataFormat = DataFormat.TwosComplement)]
        public int m_nIconID
        {
            get { return _m_nIconID; }
            set { _m_nIconID = value; }
        }
        private int _m_nLevel;
        /// <summary>
        /// TwosComplement sends the int as a plain varint: 300 costs two bytes, 0xAC 0x02, but any
        /// negative value is sign-extended and costs ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"m_nLevel", DataFormat = DataFormat.TwosComplement)]
        public int m_nLevel
        {
            get { return _m_nLevel; }
            set { _m_nLevel = value; }
        }
        private int _m_scrDBID;
        /// <summary>
        /// The tag number, not the property name, identifies the field on the wire; field 3 as a
        /// varint is tag byte 0x18, and changing the number breaks agreement with the peer.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"m_scrDBID", DataFormat = DataFormat.TwosComplement)]
        public int m_scrDBID
        {
            get { return _m_scrDBID; }
            set { _m_scrDBID = value; }
        }
        private string _m_srcName;
        /// <summary>
        /// Strings go out as length-prefixed UTF-8; field 4 with wire type 2 is tag 0x22, so "abc"
        /// is encoded as 0x22 0x03 followed by its three bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"m_srcName", DataFormat = DataFormat.Default)]
        public string m_srcName
        {
            get { return _m_srcName; }
            set { _m_srcName = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CAddFriendReturnData")]
    public class S2CAddFriendReturnData : IExtensible
    {
        private int _m_nErrorCode;
        /// <summary>
        /// A bare int rather than an enum, so every value the peer sends is accepted as is and its
        /// meaning is left to whoever reads it.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"m_nErrorCode", DataFormat = DataFormat.TwosComplement)]
        public int m_nErrorCode
        {
            get { return _m_nErrorCode; }
            set { _m_nErrorCode = value; }
        }
        private int _m_ndesDBID;
        [ProtoMember(2, IsRequired = true, Name=@"m_ndesDBID", DataFormat = DataFormat.TwosComplement)]
        public int m_ndesDBID
        {
            get { return _m_ndesDBID; }
            set { _m_ndesDBID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CApplyAttackReturnData")]
    public class S2CApplyAttackReturnData : IExtensible
    {
        /// <summary>
        /// Elements are instances of the nested Defence type, and the list follows the same
        /// append-on-read rule as every other getter-only list here.
        /// </summary>
        private readonly List<S2CApplyAttackReturnData.Defence> _defences = new List<S2CApplyAttackReturnData.Defence>();
        [ProtoMember(1, Name=@"defences", DataFormat = DataFormat.Default)]
        public List<S2CApplyAttackReturnData.Defence> defences
        {
            get { return _defences; }
        }
        private int _form_instance;
        [ProtoMember(2, IsRequired = true, Name=@"form_instance", DataFormat = DataFormat.TwosComplement)]
        public int form_instance
        {
            get { return _form_instance; }
            set { _form_instance = value; }
        }
        private S2CApplyAttackReturnData.RET _ret;
        /// <summary>
        /// The enum travels as the varint of its underlying value; since the field is required,
        /// RET_OK goes out as 0x18 0x00 rather than being left out.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CApplyAttackReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Declares no members of its own, so every field of a Defence element read from the wire
        /// lands in its extension object and is written back unchanged when the element is
        /// reserialized.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Defence")]
        public class Defence : IExtensible
        {
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// ProtoEnum's Value must match the number the other side uses, because that number, not
        /// the name, is what goes on the wire.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"RET_OK", Value = 0)]
            RET_OK = 0
        }
    }

    [Serializable, ProtoContract(Name=@"S2CApplyConsumeGambleRtnData")]
    public class S2CApplyConsumeGambleRtnData : IExtensible
    {
        private int _card_instid;
        [ProtoMember(1, IsRequired = true, Name=@"card_instid", DataFormat = DataFormat.TwosComplement)]
        public int card_instid
        {
            get { return _card_instid; }
            set { _card_instid = value; }
        }
        private int _ret;
        /// <summary>
        /// Here ret is a plain int rather than a nested RET enum, so no named codes constrain what
        /// it carries.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private int _type;
        [ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _value;
        [ProtoMember(4, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
        public int value
        {
            get { return _value; }
            // The setter's implicit parameter is also called value and shadows the property name,
            // so this line stores the incoming argument into the backing field rather than reading
            // the property.
            set { _value = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CApplyLevelPresentRtnData")]
    public class S2CApplyLevelPresentRtnData : IExtensible
    {
        private int _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private int _targetlevel;
        /// <summary>
        /// Field 2 as a varint is tag byte 0x10; a targetlevel of 10 serializes as 0x10 0x0A.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"targetlevel", DataFormat = DataFormat.TwosComplement)]
        public int targetlevel
        {
            get { return _targetlevel; }
            set { _targetlevel = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CApplyLoginPresentRtnData")]
    public class S2CApplyLoginPresentRtnData : IExtensible
    {
        private int _ret;
        /// <summary>
        /// With a single required field, an instance whose ret is 0 serializes to exactly two
        /// bytes, 0x08 0x00.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CApplyPowerPresentRtnData")]
    public class S2CApplyPowerPresentRtnData : IExtensible
    {
        private int _ret;
        /// <summary>
        /// A negative ret here costs eleven bytes: the tag byte 0x08 plus a ten-byte sign-extended
        /// varint.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CBroadcastBulletinData")]
    public class S2CBroadcastBulletinData : IExtensible
    {
        /// <summary>
        /// Holds nested BulletinCell elements; as a getter-only list it is filled by adding, so the
        /// same instance should not be reused for a second read without clearing it.
        /// </summary>
        private readonly List<S2CBroadcastBulletinData.BulletinCell> _group = new List<S2CBroadcastBulletinData.BulletinCell>();
        [ProtoMember(1, Name=@"group", DataFormat = DataFormat.Default)]
        public List<S2CBroadcastBulletinData.BulletinCell> group
        {
            get { return _group; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Has no declared members, so a cell carries its content only through the extension
        /// object, which protobuf-net fills on read and replays on write.
        /// </summary>
        [Serializable, ProtoContract(Name=@"BulletinCell")]
        public class BulletinCell : IExtensible
        {
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    [Serializable, ProtoContract(Name=@"S2CBroadcastQuickMsgData")]
    public class S2CBroadcastQuickMsgData : IExtensible
    {
        private string _text;
        /// <summary>
        /// Field 1 with wire type 2 is tag 0x0A, so a five-byte UTF-8 text goes out as 0x0A 0x05
        /// and then those bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"text", DataFormat = DataFormat.Default)]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CBuyShopItemReturnData")]
    public class S2CBuyShopItemReturnData : IExtensible
    {
        private int _nErrorCode;
        /// <summary>
        /// Required error code at field 1; a zero is sent as 0x08 0x00, so the receiver sees it
        /// even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"nErrorCode", DataFormat = DataFormat.TwosComplement)]
        public int nErrorCode
        {
            get { return _nErrorCode; }
            set { _nErrorCode = value; }
        }
        private int _nID;
        /// <summary>
        /// Field 2 varint, tag 0x10; like the error code it is a plain int with no named values.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"nID", DataFormat = DataFormat.TwosComplement)]
        public int nID
        {
            get { return _nID; }
            set { _nID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CCreateCardReturnData")]
    public class S2CCreateCardReturnData : IExtensible
    {
        /// <summary>
        /// The outer message declares no field using the nested Card, so an instance of it carries
        /// data only through its extension object.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// A separate type from the Card named in S2CAddCardData's list, since this nested class is
        /// found by the short name Card only inside its enclosing class.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Card")]
        public class Card : IExtensible
        {
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    [Serializable, ProtoContract(Name=@"S2CCreatePlayerReturnData")]
    public class S2CCreatePlayerReturnData : IExtensible
    {
        private S2CCreatePlayerReturnData.RET _ret;
        /// <summary>
        /// Required enum field 1; CREATE_SUCCESS, value 0, goes out as 0x08 0x00.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CCreatePlayerReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"CREATE_SUCCESS", Value = 0)]
            CREATE_SUCCESS = 0
        }
    }

    [Serializable, ProtoContract(Name=@"S2CDefenceRecordData")]
    public class S2CDefenceRecordData : IExtensible
    {
        /// <summary>
        /// Getter-only list of nested Record elements, each written as its own length-delimited
        /// field 1 record with tag 0x0A.
        /// </summary>
        private readonly List<S2CDefenceRecordData.Record> _records = new List<S2CDefenceRecordData.Record>();
        [ProtoMember(1, Name=@"records", DataFormat = DataFormat.Default)]
        public List<S2CDefenceRecordData.Record> records
        {
            get { return _records; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [Serializable, ProtoContract(Name=@"Record")]
        public class Record : IExtensible
        {
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    [Serializable, ProtoContract(Name=@"S2CDeleteCardData")]
    public class S2CDeleteCardData : IExtensible
    {
        private readonly List<int> _cards = new List<int>();
        /// <summary>
        /// Without IsPacked each int gets its own tag, so ids 5 and 7 go out as 0x08 0x05 0x08
        /// 0x07; an empty list writes nothing.
        /// </summary>
        [ProtoMember(1, Name=@"cards", DataFormat = DataFormat.TwosComplement)]
        public List<int> cards
        {
            get { return _cards; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CExchangeMoneyRtnData")]
    public class S2CExchangeMoneyRtnData : IExtensible
    {
        private int _ret;
        /// <summary>
        /// Plain int result at field 1, encoded the same way as the other single-field result
        /// messages here.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CFeedPetReturnData")]
    public class S2CFeedPetReturnData : IExtensible
    {
        private int _exp;
        [ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _level;
        [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private S2CFeedPetReturnData.RET _ret;
        /// <summary>
        /// Field 3 varint uses tag 0x18, so PetUpgradeMax, value 2, is sent as 0x18 0x02.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CFeedPetReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            /// <summary>
            /// Only these three values have names; the integers listed in ProtoEnum are the ones
            /// exchanged with the peer.
            /// </summary>
            [ProtoEnum(Name = @"PetOK", Value = 0)]
            PetOK = 0,
            [ProtoEnum(Name = @"PetNoProductEnough", Value = 1)]
            PetNoProductEnough = 1,
            [ProtoEnum(Name = @"PetUpgradeMax", Value = 2)]
            PetUpgradeMax = 2
        }
    }

    [Serializable, ProtoContract(Name=@"S2CFindFriendReturnData")]
    public class S2CFindFriendReturnData : IExtensible
    {
        private int _curIndex;
        /// <summary>
        /// All six members of this message are required, so each is written on every serialization,
        /// zero values included.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"curIndex", DataFormat = DataFormat.TwosComplement)]
        public int curIndex
        {
            get { return _curIndex; }
            set { _curIndex = value; }
        }
        private int _dbid;
        [ProtoMember(2, IsRequired = true, Name=@"dbid", DataFormat = DataFormat.TwosComplement)]
        public int dbid
        {
            get { return _dbid; }
            set { _dbid = value; }
        }
        private string _friendName;
        [ProtoMember(3, IsRequired = true, Name=@"friendName", DataFormat = DataFormat.Default)]
        public string friendName
        {
            get { return _friendName; }
            set { _friendName = value; }
        }
        private int _iconID;
        [ProtoMember(4, IsRequired = true, Name=@"iconID", DataFormat = DataFormat.TwosComplement)]
        public int iconID
        {
            get { return _iconID; }
            set { _iconID = value; }
        }
        private int _level;
        [ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Field 6 varint is tag 0x30; a total of 150 encodes as 0x30 0x96 0x01, since 150 exceeds
        /// the seven bits one varint byte holds.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CGambleReturnData")]
    public class S2CGambleReturnData : IExtensible
    {
        private int _card_instid;
        [ProtoMember(1, IsRequired = true, Name=@"card_instid", DataFormat = DataFormat.TwosComplement)]
        public int card_instid
        {
            get { return _card_instid; }
            set { _card_instid = value; }
        }
        private S2CGambleReturnData.RET _ret;
        /// <summary>
        /// Enum result at field 2, tag 0x10; CARD_WRONG_ITEM, value 2, travels as 0x10 0x02.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CGambleReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"CARD_OK", Value = 0)]
            CARD_OK = 0,
            [ProtoEnum(Name = @"CARD_GENERAL_NO_ENOUGH", Value = 1)]
            CARD_GENERAL_NO_ENOUGH = 1,
            [ProtoEnum(Name = @"CARD_WRONG_ITEM", Value = 2)]
            CARD_WRONG_ITEM = 2
        }
    }

    [Serializable, ProtoContract(Name=@"S2CQueryLeaderBoardRtnData")]
    public class S2CQueryLeaderBoardRtnData : IExtensible
    {
        /// <summary>
        /// Getter-only list of nested LeaderElement entries at field 1, each written as its own
        /// length-delimited record.
        /// </summary>
        private readonly List<S2CQueryLeaderBoardRtnData.LeaderElement> _element = new List<S2CQueryLeaderBoardRtnData.LeaderElement>();
        [ProtoMember(1, Name=@"element", DataFormat = DataFormat.Default)]
        public List<S2CQueryLeaderBoardRtnData.LeaderElement> element
        {
            get { return _element; }
        }
        private int _ownerrank;
        /// <summary>
        /// Required field 2, tag 0x10, so a rank of 0 is still sent as 0x10 0x00.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"ownerrank", DataFormat = DataFormat.TwosComplement)]
        public int ownerrank
        {
            get { return _ownerrank; }
            set { _ownerrank = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Seven required members, each written on every serialization; strings use wire type 2, so
        /// name at field 5 has tag 0x2A.
        /// </summary>
        [Serializable, ProtoContract(Name=@"LeaderElement")]
        public class LeaderElement : IExtensible
        {
            private int _dbid;
            [ProtoMember(1, IsRequired = true, Name=@"dbid", DataFormat = DataFormat.TwosComplement)]
            public int dbid
            {
                get { return _dbid; }
                set { _dbid = value; }
            }
            private int _iconid;
            [ProtoMember(2, IsRequired = true, Name=@"iconid", DataFormat = DataFormat.TwosComplement)]
            public int iconid
            {
                get { return _iconid; }
                set { _iconid = value; }
            }
            private int _id;
            [ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
            private int _level;
            [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }
            private string _name;
            [ProtoMember(5, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private int _value1;
            /// <summary>
            /// Field 6 varint, tag 0x30; value1 and value2 are plain ints whose meaning is not
            /// fixed by this class.
            /// </summary>
            [ProtoMember(6, IsRequired = true, Name=@"value1", DataFormat = DataFormat.TwosComplement)]
            public int value1
            {
                get { return _value1; }
                set { _value1 = value; }
            }
            private int _value2;
            /// <summary>
            /// Field 7 varint gives tag 0x38, the highest tag in this element.
            /// </summary>
            [ProtoMember(7, IsRequired = true, Name=@"value2", DataFormat = DataFormat.TwosComplement)]
            public int value2
            {
                get { return _value2; }
                set { _value2 = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    [Serializable, ProtoContract(Name=@"S2CReLoginReturnData")]
    public class S2CReLoginReturnData : IExtensible
    {
        /// <summary>
        /// With nothing declared, a fresh instance serializes to zero bytes, and anything received
        /// for this message is held only here.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CSearchCityReturnData")]
    public class S2CSearchCityReturnData : IExtensible
    {
        /// <summary>
        /// Getter-only list of nested Player elements; reading into a used instance adds to the
        /// players already present.
        /// </summary>
        private readonly List<S2CSearchCityReturnData.Player> _players = new List<S2CSearchCityReturnData.Player>();
        [ProtoMember(1, Name=@"players", DataFormat = DataFormat.Default)]
        public List<S2CSearchCityReturnData.Player> players
        {
            get { return _players; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [Serializable, ProtoContract(Name=@"Player")]
        public class Player : IExtensible
        {
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    [Serializable, ProtoContract(Name=@"S2CSellCardRtnData")]
    public class S2CSellCardRtnData : IExtensible
    {
        private int _ret;
        /// <summary>
        /// Plain int result at field 1, tag 0x08, written even when 0 because the field is
        /// required.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CSendFriendGiftReturnData")]
    public class S2CSendFriendGiftReturnData : IExtensible
    {
        private int _errorcode;
        [ProtoMember(1, IsRequired = true, Name=@"errorcode", DataFormat = DataFormat.TwosComplement)]
        public int errorcode
        {
            get { return _errorcode; }
            set { _errorcode = value; }
        }
        private int _sendCount;
        /// <summary>
        /// Field 2 varint, tag 0x10; sendCount 3 goes out as 0x10 0x03.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"sendCount", DataFormat = DataFormat.TwosComplement)]
        public int sendCount
        {
            get { return _sendCount; }
            set { _sendCount = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CSendTerritoryWarErrorCodeData")]
    public class S2CSendTerritoryWarErrorCodeData : IExtensible
    {
        /// <summary>
        /// The message declares no fields, so all its wire content is kept in this extension object
        /// and written back on reserialization.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
