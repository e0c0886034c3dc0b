/*
 * Declares protobuf-net message contracts. Each class keeps one private field per member behind a
 * property, and the property's ProtoMember number, not its name, identifies the value on the wire.
 * A serializer reads these attributes. On reading, it assigns scalars through the setters and
 * appends repeated items into the getter-only lists. Every class also implements IExtensible, so
 * tags it does not declare are kept in a per-instance extension object and written back when the
 * object is serialized again. Several classes nest their own RET enum or item class, and the same
 * enum label can carry different numbers in different classes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace NetMsg
{
    /// <summary>
    /// A player snapshot with eleven tagged members: ten required scalars or blobs, plus one
    /// repeated list of Attr entries at tag 9. The Name on ProtoContract matches the class name and
    /// only affects schema output. The wire carries no type name, so the reader must already know
    /// to decode this class.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadPlayerData")]
    public class S2CLoadPlayerData : IExtensible
    {
        /// <summary>
        /// Tag 1 uses DataFormat.Default, which for a string means a length-prefixed UTF-8 payload.
        /// </summary>
        private string _name;
        /// <summary>
        /// IsRequired makes protobuf-net write the member even when it holds its default value. The
        /// peer therefore receives an explicit tag instead of having to infer a value from an
        /// absent one.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private long _stamine_time;
        /// <summary>
        /// TwosComplement encodes the long as a plain varint. Small non-negative values take one or
        /// two bytes, while any negative value takes ten. For example, 300 is written as two bytes
        /// but -1 as ten.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"stamine_time", DataFormat = DataFormat.TwosComplement)]
        public long stamine_time
        {
            get { return _stamine_time; }
            set { _stamine_time = value; }
        }
        private long _energy_time;
        [ProtoMember(3, IsRequired = true, Name=@"energy_time", DataFormat = DataFormat.TwosComplement)]
        public long energy_time
        {
            get { return _energy_time; }
            set { _energy_time = value; }
        }
        /// <summary>
        /// A byte array is sent as a single length-delimited blob, and this class applies no
        /// interpretation to its contents.
        /// </summary>
        private byte[] _guide;
        [ProtoMember(4, IsRequired = true, Name=@"guide", DataFormat = DataFormat.Default)]
        public byte[] guide
        {
            get { return _guide; }
            set { _guide = value; }
        }
        /// <summary>
        /// Member numbers are local to each contract. S2CModifyPlayerIconData sends its iconid at
        /// tag 1, while here iconid is tag 5. Code copying between the two must go by property, not
        /// by tag.
        /// </summary>
        private int _iconid;
        [ProtoMember(5, IsRequired = true, Name=@"iconid", DataFormat = DataFormat.TwosComplement)]
        public int iconid
        {
            get { return _iconid; }
            set { _iconid = value; }
        }
        /// <summary>
        /// viplv and vip_exp travel here as tags 6 and 7. S2CUpdateVipData carries a similarly
        /// named pair, vip_level and vip_exp, at tags 1 and 2.
        /// </summary>
        private int _viplv;
        [ProtoMember(6, IsRequired = true, Name=@"viplv", DataFormat = DataFormat.TwosComplement)]
        public int viplv
        {
            get { return _viplv; }
            set { _viplv = value; }
        }
        private int _vip_exp;
        [ProtoMember(7, IsRequired = true, Name=@"vip_exp", DataFormat = DataFormat.TwosComplement)]
        public int vip_exp
        {
            get { return _vip_exp; }
            set { _vip_exp = value; }
        }
        private int _stamp;
        [ProtoMember(8, IsRequired = true, Name=@"stamp", DataFormat = DataFormat.TwosComplement)]
        public int stamp
        {
            get { return _stamp; }
            set { _stamp = value; }
        }
        /// <summary>
        /// The list is created once and exposed without a setter. Deserialization adds each
        /// incoming tag-9 item to this same instance, so an absent tag yields an empty list rather
        /// than null. Merging into an object that already holds items appends to them.
        /// </summary>
        private readonly List<Attr> _attr = new List<Attr>();
        /// <summary>
        /// Without IsRequired, a repeated member with no items writes nothing at all.
        /// </summary>
        [ProtoMember(9, Name=@"attr", DataFormat = DataFormat.Default)]
        public List<Attr> attr
        {
            get { return _attr; }
        }
        private long _study_time;
        [ProtoMember(10, IsRequired = true, Name=@"study_time", DataFormat = DataFormat.TwosComplement)]
        public long study_time
        {
            get { return _study_time; }
            set { _study_time = value; }
        }
        /// <summary>
        /// FixedSize sends the float as a fixed four-byte value, so its wire length does not depend
        /// on the number. For example, 1.5 and 0 each take four bytes plus the tag byte, and 0 is
        /// still written because the member is required.
        /// </summary>
        private float _study_speed;
        [ProtoMember(11, IsRequired = true, Name=@"study_speed", DataFormat = DataFormat.FixedSize)]
        public float study_speed
        {
            get { return _study_speed; }
            set { _study_speed = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare. It stays null until the serializer
        /// first asks for it with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// This is an explicit IExtensible implementation. Extensible.GetExtensionObject creates
        /// the store through the ref argument when createIfMissing is true; otherwise it returns
        /// the current store, which may still be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A flat record of eleven required members: one string and ten ints. There are no lists or
    /// nested types, so every instance writes the same eleven tags.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadPlayerHeroInfoReturnData")]
    public class S2CLoadPlayerHeroInfoReturnData : IExtensible
    {
        /// <summary>
        /// Being required, a zero maxCount is still written as tag 1 with value 0. That costs two
        /// bytes: one for the tag and one for the varint.
        /// </summary>
        private int _maxCount;
        [ProtoMember(1, IsRequired = true, Name=@"maxCount", DataFormat = DataFormat.TwosComplement)]
        public int maxCount
        {
            get { return _maxCount; }
            set { _maxCount = value; }
        }
        private int _curIndex;
        [ProtoMember(2, IsRequired = true, Name=@"curIndex", DataFormat = DataFormat.TwosComplement)]
        public int curIndex
        {
            get { return _curIndex; }
            set { _curIndex = value; }
        }
        private string _strName;
        [ProtoMember(3, IsRequired = true, Name=@"strName", DataFormat = DataFormat.Default)]
        public string strName
        {
            get { return _strName; }
            set { _strName = value; }
        }
        private int _nIconid;
        [ProtoMember(4, IsRequired = true, Name=@"nIconid", DataFormat = DataFormat.TwosComplement)]
        public int nIconid
        {
            get { return _nIconid; }
            set { _nIconid = value; }
        }
        /// <summary>
        /// nDBID is an int, not a long, so it cannot hold values above 2,147,483,647. By contrast,
        /// the mail messages use a long for n64MailID.
        /// </summary>
        private int _nDBID;
        [ProtoMember(5, IsRequired = true, Name=@"nDBID", DataFormat = DataFormat.TwosComplement)]
        public int nDBID
        {
            get { return _nDBID; }
            set { _nDBID = value; }
        }
        private int _nLevel;
        [ProtoMember(6, IsRequired = true, Name=@"nLevel", DataFormat = DataFormat.TwosComplement)]
        public int nLevel
        {
            get { return _nLevel; }
            set { _nLevel = value; }
        }
        private int _nPowerscore;
        [ProtoMember(7, IsRequired = true, Name=@"nPowerscore", DataFormat = DataFormat.TwosComplement)]
        public int nPowerscore
        {
            get { return _nPowerscore; }
            set { _nPowerscore = value; }
        }
        /// <summary>
        /// The four nCard_ members occupy tags 8 through 11 in declaration order. The peer decodes
        /// by these numbers, so a new member needs a new unused tag rather than a renumbering of
        /// the existing ones.
        /// </summary>
        private int _nCard_id;
        [ProtoMember(8, IsRequired = true, Name=@"nCard_id", DataFormat = DataFormat.TwosComplement)]
        public int nCard_id
        {
            get { return _nCard_id; }
            set { _nCard_id = value; }
        }
        private int _nCard_level;
        [ProtoMember(9, IsRequired = true, Name=@"nCard_level", DataFormat = DataFormat.TwosComplement)]
        public int nCard_level
        {
            get { return _nCard_level; }
            set { _nCard_level = value; }
        }
        private int _nCard_grade;
        [ProtoMember(10, IsRequired = true, Name=@"nCard_grade", DataFormat = DataFormat.TwosComplement)]
        public int nCard_grade
        {
            get { return _nCard_grade; }
            set { _nCard_grade = value; }
        }
        private int _nCard_pos;
        [ProtoMember(11, IsRequired = true, Name=@"nCard_pos", DataFormat = DataFormat.TwosComplement)]
        public int nCard_pos
        {
            get { return _nCard_pos; }
            set { _nCard_pos = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a single required status, sent as the integer value of the nested RET.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoginReturnData")]
    public class S2CLoginReturnData : IExtensible
    {
        /// <summary>
        /// A new instance starts at ERR because that member is 0. A sender that never assigns ret
        /// therefore reports ERR, and because the member is required, that 0 is written explicitly.
        /// </summary>
        private S2CLoginReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CLoginReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// This RET is scoped to this class, and other classes declare their own RET with unrelated
        /// numbering. ProtoEnum Value fixes the wire number, so reordering the members does not
        /// change the encoding as long as these values stay the same.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"ERR", Value = 0)]
            ERR = 0,
            [ProtoEnum(Name = @"SUC", Value = 1)]
            SUC = 1,
            [ProtoEnum(Name = @"CREATE_NEW_PLAYER", Value = 2)]
            CREATE_NEW_PLAYER = 2
        }
    }

    /// <summary>
    /// Pairs a 64-bit mail id with a plain int error code rather than an enum, so any integer read
    /// from the wire is stored unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CMailDeleteReturnData")]
    public class S2CMailDeleteReturnData : IExtensible
    {
        /// <summary>
        /// A long keeps the full 64-bit range. The fetch and sync mail messages each declare their
        /// own n64MailID at the same tag 1.
        /// </summary>
        private long _n64MailID;
        [ProtoMember(1, IsRequired = true, Name=@"n64MailID", DataFormat = DataFormat.TwosComplement)]
        public long n64MailID
        {
            get { return _n64MailID; }
            set { _n64MailID = value; }
        }
        private int _nErrorCode;
        [ProtoMember(2, IsRequired = true, Name=@"nErrorCode", DataFormat = DataFormat.TwosComplement)]
        public int nErrorCode
        {
            get { return _nErrorCode; }
            set { _nErrorCode = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as S2CMailDeleteReturnData: a long at tag 1 and an int at tag 2, in identical
    /// formats. Bytes written for one decode cleanly as the other, so only the class chosen at read
    /// time tells them apart.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CMailFetchReturnData")]
    public class S2CMailFetchReturnData : IExtensible
    {
        private long _n64MailID;
        [ProtoMember(1, IsRequired = true, Name=@"n64MailID", DataFormat = DataFormat.TwosComplement)]
        public long n64MailID
        {
            get { return _n64MailID; }
            set { _n64MailID = value; }
        }
        private int _nRetCode;
        [ProtoMember(2, IsRequired = true, Name=@"nRetCode", DataFormat = DataFormat.TwosComplement)]
        public int nRetCode
        {
            get { return _nRetCode; }
            set { _nRetCode = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mail data with fifteen required members: n64MailID, nDesDBID, three strings, and five
    /// nTypeN/nValueN pairs. The pairs are interleaved so that pair k sits at tags 4+2k and 5+2k;
    /// for example, pair 4 uses tags 12 and 13.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CMailSyncData")]
    public class S2CMailSyncData : IExtensible
    {
        private long _n64MailID;
        [ProtoMember(1, IsRequired = true, Name=@"n64MailID", DataFormat = DataFormat.TwosComplement)]
        public long n64MailID
        {
            get { return _n64MailID; }
            set { _n64MailID = value; }
        }
        private int _nDesDBID;
        [ProtoMember(2, IsRequired = true, Name=@"nDesDBID", DataFormat = DataFormat.TwosComplement)]
        public int nDesDBID
        {
            get { return _nDesDBID; }
            set { _nDesDBID = value; }
        }
        private string _strContent;
        [ProtoMember(3, IsRequired = true, Name=@"strContent", DataFormat = DataFormat.Default)]
        public string strContent
        {
            get { return _strContent; }
            set { _strContent = value; }
        }
        /// <summary>
        /// The pairs are fixed members, not a list. Every instance carries exactly five type/value
        /// slots, and because each is required, all ten ints are written even when they are zero.
        /// </summary>
        private int _nType0;
        [ProtoMember(4, IsRequired = true, Name=@"nType0", DataFormat = DataFormat.TwosComplement)]
        public int nType0
        {
            get { return _nType0; }
            set { _nType0 = value; }
        }
        private int _nValue0;
        [ProtoMember(5, IsRequired = true, Name=@"nValue0", DataFormat = DataFormat.TwosComplement)]
        public int nValue0
        {
            get { return _nValue0; }
            set { _nValue0 = value; }
        }
        private int _nType1;
        [ProtoMember(6, IsRequired = true, Name=@"nType1", DataFormat = DataFormat.TwosComplement)]
        public int nType1
        {
            get { return _nType1; }
            set { _nType1 = value; }
        }
        private int _nValue1;
        [ProtoMember(7, IsRequired = true, Name=@"nValue1", DataFormat = DataFormat.TwosComplement)]
        public int nValue1
        {
            get { return _nValue1; }
            set { _nValue1 = value; }
        }
        private int _nType2;
        [ProtoMember(8, IsRequired = true, Name=@"nType2", DataFormat = DataFormat.TwosComplement)]
        public int nType2
        {
            get { return _nType2; }
            set { _nType2 = value; }
        }
        private int _nValue2;
        [ProtoMember(9, IsRequired = true, Name=@"nValue2", DataFormat = DataFormat.TwosComplement)]
        public int nValue2
        {
            get { return _nValue2; }
            set { _nValue2 = value; }
        }
        private int _nType3;
        [ProtoMember(10, IsRequired = true, Name=@"nType3", DataFormat = DataFormat.TwosComplement)]
        public int nType3
        {
            get { return _nType3; }
            set { _nType3 = value; }
        }
        private int _nValue3;
        [ProtoMember(11, IsRequired = true, Name=@"nValue3", DataFormat = DataFormat.TwosComplement)]
        public int nValue3
        {
            get { return _nValue3; }
            set { _nValue3 = value; }
        }
        private int _nType4;
        [ProtoMember(12, IsRequired = true, Name=@"nType4", DataFormat = DataFormat.TwosComplement)]
        public int nType4
        {
            get { return _nType4; }
            set { _nType4 = value; }
        }
        private int _nValue4;
        [ProtoMember(13, IsRequired = true, Name=@"nValue4", DataFormat = DataFormat.TwosComplement)]
        public int nValue4
        {
            get { return _nValue4; }
            set { _nValue4 = value; }
        }
        /// <summary>
        /// strTitle and strTime follow the pairs at tags 14 and 15. strTime is a plain string, so
        /// no time parsing or validation happens in this class.
        /// </summary>
        private string _strTitle;
        [ProtoMember(14, IsRequired = true, Name=@"strTitle", DataFormat = DataFormat.Default)]
        public string strTitle
        {
            get { return _strTitle; }
            set { _strTitle = value; }
        }
        private string _strTime;
        [ProtoMember(15, IsRequired = true, Name=@"strTime", DataFormat = DataFormat.Default)]
        public string strTime
        {
            get { return _strTime; }
            set { _strTime = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required iconid at tag 1, so a value of 0 is still written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CModifyPlayerIconData")]
    public class S2CModifyPlayerIconData : IExtensible
    {
        private int _iconid;
        [ProtoMember(1, IsRequired = true, Name=@"iconid", DataFormat = DataFormat.TwosComplement)]
        public int iconid
        {
            get { return _iconid; }
            set { _iconid = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A status plus a list of ints. No IsPacked setting is given, so each element of card_instid
    /// is written with its own tag 2 instead of being packed into one block.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CMultiGambleRtnData")]
    public class S2CMultiGambleRtnData : IExtensible
    {
        /// <summary>
        /// SUCCESS is 0 in this RET, so a newly built instance reports SUCCESS until ret is
        /// assigned something else.
        /// </summary>
        private S2CMultiGambleRtnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CMultiGambleRtnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        /// <summary>
        /// For example, the ids 5, 6 and 7 are sent as three separate tag-2 varints of two bytes
        /// each. An empty list sends nothing, and the receiver sees an empty, non-null list.
        /// </summary>
        private readonly List<int> _card_instid = new List<int>();
        [ProtoMember(2, Name=@"card_instid", DataFormat = DataFormat.TwosComplement)]
        public List<int> card_instid
        {
            get { return _card_instid; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// NOGOLD and NODIAMOND are distinct numbers (1 and 2), so a check for failure must compare
        /// against SUCCESS rather than against a single error value.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"SUCCESS", Value = 0)]
            SUCCESS = 0,
            [ProtoEnum(Name = @"NOGOLD", Value = 1)]
            NOGOLD = 1,
            [ProtoEnum(Name = @"NODIAMOND", Value = 2)]
            NODIAMOND = 2
        }
    }

    /// <summary>
    /// gold plus a list of nested Card entries, each written as a length-delimited sub-message
    /// under tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CPetHuntReturnData")]
    public class S2CPetHuntReturnData : IExtensible
    {
        private int _gold;
        [ProtoMember(1, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// The list is owned by the instance and has no setter, so callers fill it with Add.
        /// Replacing the whole list is not possible.
        /// </summary>
        private readonly List<S2CPetHuntReturnData.Card> _cards = new List<S2CPetHuntReturnData.Card>();
        [ProtoMember(2, Name=@"cards", DataFormat = DataFormat.Default)]
        public List<S2CPetHuntReturnData.Card> cards
        {
            get { return _cards; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// This Card has card_id, grade and level at tags 1 to 3. S2CPetTreasureData declares its
        /// own Card without level. The two are separate types despite sharing the contract name
        /// Card.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Card")]
        public class Card : IExtensible
        {
            private int _card_id;
            [ProtoMember(1, IsRequired = true, Name=@"card_id", DataFormat = DataFormat.TwosComplement)]
            public int card_id
            {
                get { return _card_id; }
                set { _card_id = value; }
            }
            private int _grade;
            [ProtoMember(2, IsRequired = true, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
            public int grade
            {
                get { return _grade; }
                set { _grade = value; }
            }
            private int _level;
            [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Same outer layout as S2CPetHuntReturnData, with gold at tag 1 and cards at tag 2, but its
    /// items are this class's own two-member Card.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CPetTreasureData")]
    public class S2CPetTreasureData : IExtensible
    {
        private int _gold;
        [ProtoMember(1, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private readonly List<S2CPetTreasureData.Card> _cards = new List<S2CPetTreasureData.Card>();
        [ProtoMember(2, Name=@"cards", DataFormat = DataFormat.Default)]
        public List<S2CPetTreasureData.Card> cards
        {
            get { return _cards; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// If bytes from a PetHunt card were read as this type, the level at tag 3 would be kept in
        /// the extension object rather than in a property, because this Card declares only tags 1
        /// and 2.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Card")]
        public class Card : IExtensible
        {
            private int _card_id;
            [ProtoMember(1, IsRequired = true, Name=@"card_id", DataFormat = DataFormat.TwosComplement)]
            public int card_id
            {
                get { return _card_id; }
                set { _card_id = value; }
            }
            private int _grade;
            [ProtoMember(2, IsRequired = true, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
            public int grade
            {
                get { return _grade; }
                set { _grade = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Only ret is required. happiness and last_play are optional and, with no DefaultValue given,
    /// are omitted when they are 0. A reader therefore cannot tell a sent 0 from a missing field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CPlayWithPetReturnData")]
    public class S2CPlayWithPetReturnData : IExtensible
    {
        private S2CPlayWithPetReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CPlayWithPetReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private int _happiness;
        [ProtoMember(2, Name=@"happiness", DataFormat = DataFormat.TwosComplement)]
        public int happiness
        {
            get { return _happiness; }
            set { _happiness = value; }
        }
        /// <summary>
        /// last_play is a long varint. A negative value would cost ten bytes, while zero costs
        /// nothing because it is not written.
        /// </summary>
        private long _last_play;
        [ProtoMember(3, Name=@"last_play", DataFormat = DataFormat.TwosComplement)]
        public long last_play
        {
            get { return _last_play; }
            set { _last_play = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// RET_OK is 0, so an unassigned ret reads as RET_OK. The other two members are the only
        /// non-zero statuses this message defines.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"RET_OK", Value = 0)]
            RET_OK = 0,
            [ProtoEnum(Name = @"RET_COOLDOWN", Value = 1)]
            RET_COOLDOWN = 1,
            [ProtoEnum(Name = @"PetHappinessMax", Value = 2)]
            PetHappinessMax = 2
        }
    }

    /// <summary>
    /// Consists only of a list of Defence entries. With no defences and no extension data, the
    /// message encodes to an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CPreviewCityReturnData")]
    public class S2CPreviewCityReturnData : IExtensible
    {
        private readonly List<S2CPreviewCityReturnData.Defence> _defences = new List<S2CPreviewCityReturnData.Defence>();
        [ProtoMember(1, Name=@"defences", DataFormat = DataFormat.Default)]
        public List<S2CPreviewCityReturnData.Defence> defences
        {
            get { return _defences; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// pos and defence_id are both required, so each entry is written in full. For example, pos
        /// 3 and defence_id 100 take four bytes (two tag bytes and two one-byte varints) inside the
        /// entry's length prefix.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Defence")]
        public class Defence : IExtensible
        {
            private int _pos;
            [ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
            public int pos
            {
                get { return _pos; }
                set { _pos = value; }
            }
            private int _defence_id;
            [ProtoMember(2, IsRequired = true, Name=@"defence_id", DataFormat = DataFormat.TwosComplement)]
            public int defence_id
            {
                get { return _defence_id; }
                set { _defence_id = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// ret is required, while card_instid and card_pos are optional. When those two hold 0 they are
    /// omitted, so a card_pos of 0 and an absent card_pos decode the same way.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CPutCardReturnData")]
    public class S2CPutCardReturnData : IExtensible
    {
        private S2CPutCardReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CPutCardReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private int _card_instid;
        [ProtoMember(2, Name=@"card_instid", DataFormat = DataFormat.TwosComplement)]
        public int card_instid
        {
            get { return _card_instid; }
            set { _card_instid = value; }
        }
        private int _card_pos;
        [ProtoMember(3, Name=@"card_pos", DataFormat = DataFormat.TwosComplement)]
        public int card_pos
        {
            get { return _card_pos; }
            set { _card_pos = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Five statuses with explicit numbers, FAIL being 4. Adding a status means choosing an
        /// unused number, because existing values are fixed on the wire.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"RET_OK", Value = 0)]
            RET_OK = 0,
            [ProtoEnum(Name = @"RET_ERROR_NO_ENOUGH_TOKEN", Value = 1)]
            RET_ERROR_NO_ENOUGH_TOKEN = 1,
            [ProtoEnum(Name = @"RET_ERROR_FULL", Value = 2)]
            RET_ERROR_FULL = 2,
            [ProtoEnum(Name = @"RET_ERROR_OTHER", Value = 3)]
            RET_ERROR_OTHER = 3,
            [ProtoEnum(Name = @"FAIL", Value = 4)]
            FAIL = 4
        }
    }

    /// <summary>
    /// Status only. Its RET has two members, and 0 (RET_OK) is what an unassigned instance carries.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CPutDefenceReturnData")]
    public class S2CPutDefenceReturnData : IExtensible
    {
        private S2CPutDefenceReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CPutDefenceReturnData.RET ret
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
            [ProtoEnum(Name = @"RET_OK", Value = 0)]
            RET_OK = 0,
            [ProtoEnum(Name = @"RET_ERROR_POSID", Value = 1)]
            RET_ERROR_POSID = 1
        }
    }

    /// <summary>
    /// count and enemyGroup are set independently. Nothing in this class keeps count equal to
    /// enemyGroup.Count, so readers should decide which of the two they rely on.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CPVPSingleSyncEnemyData")]
    public class S2CPVPSingleSyncEnemyData : IExtensible
    {
        private int _count;
        [ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private readonly List<S2CPVPSingleSyncEnemyData.Enemy> _enemyGroup = new List<S2CPVPSingleSyncEnemyData.Enemy>();
        [ProtoMember(2, Name=@"enemyGroup", DataFormat = DataFormat.Default)]
        public List<S2CPVPSingleSyncEnemyData.Enemy> enemyGroup
        {
            get { return _enemyGroup; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Four required members per entry: name, level, score and iconid. Every entry therefore
        /// carries all four tags, even when a number is zero.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Enemy")]
        public class Enemy : IExtensible
        {
            private string _name;
            [ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private int _level;
            [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }
            private int _score;
            [ProtoMember(3, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
            public int score
            {
                get { return _score; }
                set { _score = value; }
            }
            private int _iconid;
            [ProtoMember(4, IsRequired = true, Name=@"iconid", DataFormat = DataFormat.TwosComplement)]
            public int iconid
            {
                get { return _iconid; }
                set { _iconid = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// ret here is a plain int, not an enum, so any integer passes through unmapped. The repeated
    /// cards_id at tag 5 sits between the required score and reward.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CPVPSingleSyncResultData")]
    public class S2CPVPSingleSyncResultData : IExtensible
    {
        private int _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private string _name;
        [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _level;
        [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _score;
        [ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        /// <summary>
        /// The repeated ints are written one tag 5 per element and arrive appended to this list. An
        /// empty list is sent as no bytes.
        /// </summary>
        private readonly List<int> _cards_id = new List<int>();
        [ProtoMember(5, Name=@"cards_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> cards_id
        {
            get { return _cards_id; }
        }
        private int _reward;
        [ProtoMember(6, IsRequired = true, Name=@"reward", DataFormat = DataFormat.TwosComplement)]
        public int reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Status plus a required gold amount. gold is written even when 0, whatever ret holds.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CShakeGoldTreeReturnData")]
    public class S2CShakeGoldTreeReturnData : IExtensible
    {
        private S2CShakeGoldTreeReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CShakeGoldTreeReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private int _gold;
        [ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            /// <summary>
            /// SHAKE_SUCCESS is 0, so a new instance reports success until ret is set to
            /// SHAKE_FAILED.
            /// </summary>
            [ProtoEnum(Name = @"SHAKE_SUCCESS", Value = 0)]
            SHAKE_SUCCESS = 0,
            [ProtoEnum(Name = @"SHAKE_FAILED", Value = 1)]
            SHAKE_FAILED = 1
        }
    }

    /// <summary>
    /// Carries study_time and study_speed in the same formats as S2CLoadPlayerData (a long varint
    /// and a fixed four-byte float), but at tags 2 and 3 instead of 10 and 11.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CStudyReturnData")]
    public class S2CStudyReturnData : IExtensible
    {
        private S2CStudyReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CStudyReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private long _study_time;
        [ProtoMember(2, IsRequired = true, Name=@"study_time", DataFormat = DataFormat.TwosComplement)]
        public long study_time
        {
            get { return _study_time; }
            set { _study_time = value; }
        }
        private float _study_speed;
        [ProtoMember(3, IsRequired = true, Name=@"study_speed", DataFormat = DataFormat.FixedSize)]
        public float study_speed
        {
            get { return _study_speed; }
            set { _study_speed = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Three outcomes numbered 0 to 2. STUDY_SUCCESS, being 0, is also what an unassigned ret
        /// holds.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"STUDY_SUCCESS", Value = 0)]
            STUDY_SUCCESS = 0,
            [ProtoEnum(Name = @"STUDY_FAILED", Value = 1)]
            STUDY_FAILED = 1,
            [ProtoEnum(Name = @"STUDY_FINISHED_ALREADY", Value = 2)]
            STUDY_FINISHED_ALREADY = 2
        }
    }

    /// <summary>
    /// The three boss_cardid members and the three boss_grade members are numbered in two runs,
    /// tags 2 to 4 and then 5 to 7, rather than per slot. Slot n therefore has its id at tag 1+n
    /// and its grade at tag 4+n; slot 2, for example, uses tags 3 and 6.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CSyncCLGBossData")]
    public class S2CSyncCLGBossData : IExtensible
    {
        private int _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private int _boss_cardid1;
        [ProtoMember(2, IsRequired = true, Name=@"boss_cardid1", DataFormat = DataFormat.TwosComplement)]
        public int boss_cardid1
        {
            get { return _boss_cardid1; }
            set { _boss_cardid1 = value; }
        }
        private int _boss_cardid2;
        [ProtoMember(3, IsRequired = true, Name=@"boss_cardid2", DataFormat = DataFormat.TwosComplement)]
        public int boss_cardid2
        {
            get { return _boss_cardid2; }
            set { _boss_cardid2 = value; }
        }
        private int _boss_cardid3;
        [ProtoMember(4, IsRequired = true, Name=@"boss_cardid3", DataFormat = DataFormat.TwosComplement)]
        public int boss_cardid3
        {
            get { return _boss_cardid3; }
            set { _boss_cardid3 = value; }
        }
        private int _boss_grade1;
        [ProtoMember(5, IsRequired = true, Name=@"boss_grade1", DataFormat = DataFormat.TwosComplement)]
        public int boss_grade1
        {
            get { return _boss_grade1; }
            set { _boss_grade1 = value; }
        }
        private int _boss_grade2;
        [ProtoMember(6, IsRequired = true, Name=@"boss_grade2", DataFormat = DataFormat.TwosComplement)]
        public int boss_grade2
        {
            get { return _boss_grade2; }
            set { _boss_grade2 = value; }
        }
        private int _boss_grade3;
        [ProtoMember(7, IsRequired = true, Name=@"boss_grade3", DataFormat = DataFormat.TwosComplement)]
        public int boss_grade3
        {
            get { return _boss_grade3; }
            set { _boss_grade3 = value; }
        }
        private int _boss_level;
        [ProtoMember(8, IsRequired = true, Name=@"boss_level", DataFormat = DataFormat.TwosComplement)]
        public int boss_level
        {
            get { return _boss_level; }
            set { _boss_level = value; }
        }
        /// <summary>
        /// validflag is an int, so any integer is carried unchanged, not only 0 or 1.
        /// </summary>
        private int _validflag;
        [ProtoMember(9, IsRequired = true, Name=@"validflag", DataFormat = DataFormat.TwosComplement)]
        public int validflag
        {
            get { return _validflag; }
            set { _validflag = value; }
        }
        /// <summary>
        /// time is a required long varint, written even when 0. No unit or epoch is applied in this
        /// class.
        /// </summary>
        private long _time;
        [ProtoMember(10, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        public long time
        {
            get { return _time; }
            set { _time = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only a list of Activity entries, each a length-delimited sub-message at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CSyncDailyActivitiesData")]
    public class S2CSyncDailyActivitiesData : IExtensible
    {
        private readonly List<S2CSyncDailyActivitiesData.Activity> _activities = new List<S2CSyncDailyActivitiesData.Activity>();
        [ProtoMember(1, Name=@"activities", DataFormat = DataFormat.Default)]
        public List<S2CSyncDailyActivitiesData.Activity> activities
        {
            get { return _activities; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Each entry carries nActivityID_id, nCount and updateTime, all required. updateTime is a
        /// long, so it keeps 64-bit values that the int members could not.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Activity")]
        public class Activity : IExtensible
        {
            private int _nActivityID_id;
            [ProtoMember(1, IsRequired = true, Name=@"nActivityID_id", DataFormat = DataFormat.TwosComplement)]
            public int nActivityID_id
            {
                get { return _nActivityID_id; }
                set { _nActivityID_id = value; }
            }
            private int _nCount;
            [ProtoMember(2, IsRequired = true, Name=@"nCount", DataFormat = DataFormat.TwosComplement)]
            public int nCount
            {
                get { return _nCount; }
                set { _nCount = value; }
            }
            private long _updateTime;
            [ProtoMember(3, IsRequired = true, Name=@"updateTime", DataFormat = DataFormat.TwosComplement)]
            public long updateTime
            {
                get { return _updateTime; }
                set { _updateTime = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Two required members: an int count at tag 1 and a long last_update at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CSyncGoldTreeData")]
    public class S2CSyncGoldTreeData : IExtensible
    {
        private int _count;
        [ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private long _last_update;
        [ProtoMember(2, IsRequired = true, Name=@"last_update", DataFormat = DataFormat.TwosComplement)]
        public long last_update
        {
            get { return _last_update; }
            set { _last_update = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Here the Attr list comes first at tag 1, whereas S2CLoadPlayerData puts its Attr list at tag
    /// 9. staminetime and energytime are also spelled without the underscores used in that message,
    /// so mapping between the two must go by property.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CSyncPlayerData")]
    public class S2CSyncPlayerData : IExtensible
    {
        private readonly List<Attr> _attr = new List<Attr>();
        [ProtoMember(1, Name=@"attr", DataFormat = DataFormat.Default)]
        public List<Attr> attr
        {
            get { return _attr; }
        }
        private long _staminetime;
        [ProtoMember(2, IsRequired = true, Name=@"staminetime", DataFormat = DataFormat.TwosComplement)]
        public long staminetime
        {
            get { return _staminetime; }
            set { _staminetime = value; }
        }
        private long _energytime;
        [ProtoMember(3, IsRequired = true, Name=@"energytime", DataFormat = DataFormat.TwosComplement)]
        public long energytime
        {
            get { return _energytime; }
            set { _energytime = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required members: instance_id and product_num as ints, and last_update as a long.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CSyncProductData")]
    public class S2CSyncProductData : IExtensible
    {
        private int _instance_id;
        [ProtoMember(1, IsRequired = true, Name=@"instance_id", DataFormat = DataFormat.TwosComplement)]
        public int instance_id
        {
            get { return _instance_id; }
            set { _instance_id = value; }
        }
        private int _product_num;
        [ProtoMember(2, IsRequired = true, Name=@"product_num", DataFormat = DataFormat.TwosComplement)]
        public int product_num
        {
            get { return _product_num; }
            set { _product_num = value; }
        }
        private long _last_update;
        [ProtoMember(3, IsRequired = true, Name=@"last_update", DataFormat = DataFormat.TwosComplement)]
        public long last_update
        {
            get { return _last_update; }
            set { _last_update = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only a list of Quest entries. With no quests, nothing is written for tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CSyncQuestData")]
    public class S2CSyncQuestData : IExtensible
    {
        private readonly List<S2CSyncQuestData.Quest> _quests = new List<S2CSyncQuestData.Quest>();
        [ProtoMember(1, Name=@"quests", DataFormat = DataFormat.Default)]
        public List<S2CSyncQuestData.Quest> quests
        {
            get { return _quests; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// quest_id and grade are both required, so every entry writes both tags, even when a value
        /// is 0.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Quest")]
        public class Quest : IExtensible
        {
            private int _quest_id;
            [ProtoMember(1, IsRequired = true, Name=@"quest_id", DataFormat = DataFormat.TwosComplement)]
            public int quest_id
            {
                get { return _quest_id; }
                set { _quest_id = value; }
            }
            private int _grade;
            [ProtoMember(2, IsRequired = true, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
            public int grade
            {
                get { return _grade; }
                set { _grade = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// count here is a long, unlike the int count members elsewhere in this namespace, so it holds
    /// the full 64-bit range.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CSyncServerTimeData")]
    public class S2CSyncServerTimeData : IExtensible
    {
        private long _count;
        [ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
        public long count
        {
            get { return _count; }
            set { _count = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required int nCount at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CSyncShopBeginData")]
    public class S2CSyncShopBeginData : IExtensible
    {
        private int _nCount;
        [ProtoMember(1, IsRequired = true, Name=@"nCount", DataFormat = DataFormat.TwosComplement)]
        public int nCount
        {
            get { return _nCount; }
            set { _nCount = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ret is a plain int at tag 1 with no enum, so callers compare it against raw numbers.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CTimeOutData")]
    public class S2CTimeOutData : IExtensible
    {
        private int _ret;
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

    /// <summary>
    /// vip_level and vip_exp are both required ints at tags 1 and 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CUpdateVipData")]
    public class S2CUpdateVipData : IExtensible
    {
        private int _vip_level;
        [ProtoMember(1, IsRequired = true, Name=@"vip_level", DataFormat = DataFormat.TwosComplement)]
        public int vip_level
        {
            get { return _vip_level; }
            set { _vip_level = value; }
        }
        private int _vip_exp;
        [ProtoMember(2, IsRequired = true, Name=@"vip_exp", DataFormat = DataFormat.TwosComplement)]
        public int vip_exp
        {
            get { return _vip_exp; }
            set { _vip_exp = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ret is required, while instance_id and new_building_id are optional and omitted when 0. A
    /// reader sees 0 for both whenever the sender left them unset.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CUpgradeBuildingReturnData")]
    public class S2CUpgradeBuildingReturnData : IExtensible
    {
        private S2CUpgradeBuildingReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CUpgradeBuildingReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private int _instance_id;
        [ProtoMember(2, Name=@"instance_id", DataFormat = DataFormat.TwosComplement)]
        public int instance_id
        {
            get { return _instance_id; }
            set { _instance_id = value; }
        }
        private int _new_building_id;
        [ProtoMember(3, Name=@"new_building_id", DataFormat = DataFormat.TwosComplement)]
        public int new_building_id
        {
            get { return _new_building_id; }
            set { _new_building_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// The member names mix cases (RET_succ, LEVEL_LIMIT), and ProtoEnum Name repeats each one
        /// as written. Only the numbers 0 to 4 travel on the wire.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"RET_succ", Value = 0)]
            RET_succ = 0,
            [ProtoEnum(Name = @"RET_failed_nodata", Value = 1)]
            RET_failed_nodata = 1,
            [ProtoEnum(Name = @"RET_failed_ready", Value = 2)]
            RET_failed_ready = 2,
            [ProtoEnum(Name = @"LEVEL_LIMIT", Value = 3)]
            LEVEL_LIMIT = 3,
            [ProtoEnum(Name = @"PRODUCT_NOT_ENOUGH", Value = 4)]
            PRODUCT_NOT_ENOUGH = 4
        }
    }

    /// <summary>
    /// ret and card_id are required. exp, level and level2 are optional and use -1 instead of 0 as
    /// their "not set" value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CUpgradeCardReturnData")]
    public class S2CUpgradeCardReturnData : IExtensible
    {
        private S2CUpgradeCardReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CUpgradeCardReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private int _card_id;
        [ProtoMember(2, IsRequired = true, Name=@"card_id", DataFormat = DataFormat.TwosComplement)]
        public int card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }
        /// <summary>
        /// The initializer and DefaultValue(-1) work as a pair. A value of -1 is skipped when
        /// writing, and a reader that finds no tag 3 keeps the -1 from the initializer. For
        /// example, exp 250 is sent, while exp -1 sends nothing and still reads back as -1.
        /// Dropping the initializer alone would make an absent exp read as 0.
        /// </summary>
        private int _exp = -1;
        /// <summary>
        /// DefaultValue tells protobuf-net which value to omit. It must stay equal to the field
        /// initializer, or a round-trip changes the value.
        /// </summary>
        [ProtoMember(3, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(-1)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _level = -1;
        [ProtoMember(4, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(-1)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// level2 follows the same -1 rule at tag 5. Any non-negative level2 is written, while -1
        /// costs no bytes.
        /// </summary>
        private int _level2 = -1;
        [ProtoMember(5, Name=@"level2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(-1)]
        public int level2
        {
            get { return _level2; }
            set { _level2 = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Seven outcomes from 0 to 6. Only RET_succ is 0, so an unassigned ret reads as success.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"RET_succ", Value = 0)]
            RET_succ = 0,
            [ProtoEnum(Name = @"RET_failed_no_exist_card", Value = 1)]
            RET_failed_no_exist_card = 1,
            [ProtoEnum(Name = @"RET_failed_no_exp_card", Value = 2)]
            RET_failed_no_exp_card = 2,
            [ProtoEnum(Name = @"RET_failed_can_not_upgrade", Value = 3)]
            RET_failed_can_not_upgrade = 3,
            [ProtoEnum(Name = @"RET_failed_limit_level", Value = 4)]
            RET_failed_limit_level = 4,
            [ProtoEnum(Name = @"CARD_NO_MONEY", Value = 5)]
            CARD_NO_MONEY = 5,
            [ProtoEnum(Name = @"CARD_GENERAL_NO_ENOUGH", Value = 6)]
            CARD_GENERAL_NO_ENOUGH = 6
        }
    }

    /// <summary>
    /// defence_id and new_defence_id use -1 as their omitted default, exactly like the optional
    /// members of S2CUpgradeCardReturnData. An unset value therefore round-trips as -1, not 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CUpgradeDefenceReturnData")]
    public class S2CUpgradeDefenceReturnData : IExtensible
    {
        private S2CUpgradeDefenceReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CUpgradeDefenceReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private int _defence_id = -1;
        [ProtoMember(2, Name=@"defence_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(-1)]
        public int defence_id
        {
            get { return _defence_id; }
            set { _defence_id = value; }
        }
        private int _new_defence_id = -1;
        [ProtoMember(3, Name=@"new_defence_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(-1)]
        public int new_defence_id
        {
            get { return _new_defence_id; }
            set { _new_defence_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// In this RET, FORM is 2 and SCIENCE is 4. S2CUpgradeFormReturnData.RET uses SCIENCE 2 and
        /// FORM 3, so statuses with the same label cannot be compared by number across the two
        /// classes.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"SUCCESS", Value = 0)]
            SUCCESS = 0,
            [ProtoEnum(Name = @"ALREADY_UPGRADE", Value = 1)]
            ALREADY_UPGRADE = 1,
            [ProtoEnum(Name = @"FORM", Value = 2)]
            FORM = 2,
            [ProtoEnum(Name = @"SYSTEM", Value = 3)]
            SYSTEM = 3,
            [ProtoEnum(Name = @"SCIENCE", Value = 4)]
            SCIENCE = 4
        }
    }

    /// <summary>
    /// Same layout as S2CUpgradeDefenceReturnData: a required ret and two optional ints defaulting
    /// to -1. Only the enum numbering differs.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CUpgradeFormReturnData")]
    public class S2CUpgradeFormReturnData : IExtensible
    {
        private S2CUpgradeFormReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CUpgradeFormReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        /// <summary>
        /// form_id starts at -1, and DefaultValue(-1) keeps -1 off the wire. A reader that gets no
        /// tag 2 therefore sees -1.
        /// </summary>
        private int _form_id = -1;
        [ProtoMember(2, Name=@"form_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(-1)]
        public int form_id
        {
            get { return _form_id; }
            set { _form_id = value; }
        }
        private int _new_form_id = -1;
        [ProtoMember(3, Name=@"new_form_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(-1)]
        public int new_form_id
        {
            get { return _new_form_id; }
            set { _new_form_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Seven statuses, 0 to 6. SUCCESS, being 0, is the value of an unassigned ret.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"SUCCESS", Value = 0)]
            SUCCESS = 0,
            [ProtoEnum(Name = @"ALREADY_UPGRADE", Value = 1)]
            ALREADY_UPGRADE = 1,
            [ProtoEnum(Name = @"SCIENCE", Value = 2)]
            SCIENCE = 2,
            [ProtoEnum(Name = @"FORM", Value = 3)]
            FORM = 3,
            [ProtoEnum(Name = @"LEVEL_LIMIT", Value = 4)]
            LEVEL_LIMIT = 4,
            [ProtoEnum(Name = @"MONEY_NOT_ENOUGH", Value = 5)]
            MONEY_NOT_ENOUGH = 5,
            [ProtoEnum(Name = @"RUNE_NOT_ENOUGH", Value = 6)]
            RUNE_NOT_ENOUGH = 6
        }
    }

    /// <summary>
    /// Holds sample_id and count, both required ints. None of the other contracts in this namespace
    /// holds a Sample member.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Sample")]
    public class Sample : IExtensible
    {
        private int _sample_id;
        [ProtoMember(1, IsRequired = true, Name=@"sample_id", DataFormat = DataFormat.TwosComplement)]
        public int sample_id
        {
            get { return _sample_id; }
            set { _sample_id = value; }
        }
        private int _count;
        [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
