/*
 * Declares protobuf-net contracts for the remaining client requests, shared records such as Card,
 * CardInfo, Reward and MsgHeaderData, and a run of server-to-client replies and notifications.
 * Reply classes reuse the shared records inside repeated fields, so a change to Card or Reward
 * changes the layout of every message that lists them. Most scalar fields are required varints;
 * the exceptions are Card.pos, encoded ZigZag, MsgHeaderData, whose three fields are fixed
 * four-byte values, and the optional Reward grade and level and the reply gold, which are omitted
 * when they equal their defaults. Several replies carry a nested RET enum whose wire values are
 * fixed by ProtoEnum attributes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace NetMsg
{
    /// <summary>
    /// Requests an upgrade by building instance id; the single required int travels under tag 1, so
    /// id 0 is still written as 08 00.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SUpgradeBuildingData")]
    public class C2SUpgradeBuildingData : IExtensible
    {
        private int _instance_id;
        [ProtoMember(1, IsRequired = true, Name=@"instance_id", DataFormat = DataFormat.TwosComplement)]
        public int instance_id
        {
            get { return _instance_id; }
            set { _instance_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines a required card_id at tag 1 with a repeated paylist of ints at tag 2, so one
    /// request names the card and any number of further ints.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SUpgradeCardData")]
    public class C2SUpgradeCardData : IExtensible
    {
        private int _card_id;
        [ProtoMember(1, IsRequired = true, Name=@"card_id", DataFormat = DataFormat.TwosComplement)]
        public int card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }
        /// <summary>
        /// Repeated int without IsPacked, so every element gets its own tag-2 key: paylist 5, 7, 9
        /// encodes as 10 05 10 07 10 09, six bytes. An empty list writes nothing; as a read-only
        /// list it is filled with Add, and decoding into an existing instance appends.
        /// </summary>
        private readonly List<int> _paylist = new List<int>();
        [ProtoMember(2, Name=@"paylist", DataFormat = DataFormat.TwosComplement)]
        public List<int> paylist
        {
            get { return _paylist; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// C2SUpgradeDefenceData and C2SUpgradeFormData each carry one required int under tag 1 and
    /// encode identically for equal values.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SUpgradeDefenceData")]
    public class C2SUpgradeDefenceData : IExtensible
    {
        private int _defence_id;
        [ProtoMember(1, IsRequired = true, Name=@"defence_id", DataFormat = DataFormat.TwosComplement)]
        public int defence_id
        {
            get { return _defence_id; }
            set { _defence_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SUpgradeFormData")]
    public class C2SUpgradeFormData : IExtensible
    {
        private int _form_id;
        [ProtoMember(1, IsRequired = true, Name=@"form_id", DataFormat = DataFormat.TwosComplement)]
        public int form_id
        {
            get { return _form_id; }
            set { _form_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Card record listed in S2CLoadCardData.cards. All eight fields are required and tags 1 to 8
    /// each fit in one key byte, so every Card is at least 16 bytes before its length prefix, even
    /// when all values are zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Card")]
    public class Card : IExtensible
    {
        /// <summary>
        /// instance_id and card_id are separate fields at tags 1 and 2, unlike CardInfo, where
        /// card_id is tag 1.
        /// </summary>
        private int _instance_id;
        [ProtoMember(1, IsRequired = true, Name=@"instance_id", DataFormat = DataFormat.TwosComplement)]
        public int instance_id
        {
            get { return _instance_id; }
            set { _instance_id = value; }
        }
        private int _card_id;
        [ProtoMember(2, IsRequired = true, Name=@"card_id", DataFormat = DataFormat.TwosComplement)]
        public int card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }
        private int _level;
        [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// level2 is a distinct required field under tag 4 and is not derived from level in this
        /// class.
        /// </summary>
        private int _level2;
        [ProtoMember(4, IsRequired = true, Name=@"level2", DataFormat = DataFormat.TwosComplement)]
        public int level2
        {
            get { return _level2; }
            set { _level2 = value; }
        }
        private int _grade;
        [ProtoMember(5, IsRequired = true, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private int _pos;
        /// <summary>
        /// The only ZigZag field in these contracts: -1 encodes as 1, 1 as 2 and -2 as 3, so small
        /// negatives take one byte instead of ten. The peer must read tag 6 as sint32; a plain
        /// int32 reader would see -1 as 1.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name=@"pos", DataFormat = DataFormat.ZigZag)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        /// <summary>
        /// exp at tag 7 is a TwosComplement varint, so unlike pos a negative exp costs ten bytes.
        /// </summary>
        private int _exp;
        [ProtoMember(7, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// bind is written as a varint 0 or 1; being required, false is still sent.
        /// </summary>
        private bool _bind;
        [ProtoMember(8, IsRequired = true, Name=@"bind", DataFormat = DataFormat.Default)]
        public bool bind
        {
            get { return _bind; }
            set { _bind = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Shorter card record used in S2CLoadCurrentQuestReturnData.cards. Its tags differ from Card
    /// (card_id 1, grade 2, level 3 here versus 2, 5 and 3 in Card), so bytes written for one type
    /// cannot be read as the other.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CardInfo")]
    public class CardInfo : IExtensible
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

    /// <summary>
    /// FixedSize turns each field into a four-byte little-endian fixed32 with a one-byte key, so
    /// with all three fields required a header is always 15 bytes whatever its values, unless
    /// extension data is attached.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MsgHeaderData")]
    public class MsgHeaderData : IExtensible
    {
        private int _msg_type;
        /// <summary>
        /// msg_type 1 and msg_type 100000 both take four bytes here, where a varint would take one
        /// and three.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"msg_type", DataFormat = DataFormat.FixedSize)]
        public int msg_type
        {
            get { return _msg_type; }
            set { _msg_type = value; }
        }
        /// <summary>
        /// msg_size uses the same fixed four bytes; this class only carries the value and neither
        /// computes it nor checks it against anything.
        /// </summary>
        private int _msg_size;
        [ProtoMember(2, IsRequired = true, Name=@"msg_size", DataFormat = DataFormat.FixedSize)]
        public int msg_size
        {
            get { return _msg_size; }
            set { _msg_size = value; }
        }
        /// <summary>
        /// msg_stamp is also fixed32, so a negative value stays four bytes rather than the ten a
        /// TwosComplement varint would use.
        /// </summary>
        private int _msg_stamp;
        [ProtoMember(3, IsRequired = true, Name=@"msg_stamp", DataFormat = DataFormat.FixedSize)]
        public int msg_stamp
        {
            get { return _msg_stamp; }
            set { _msg_stamp = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reward list entry: kind and num are required, while grade and level are optional and only
    /// sent when they differ from -1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Reward")]
    public class Reward : IExtensible
    {
        /// <summary>
        /// Because kind and num are required, every Reward carries at least these two fields, four
        /// bytes when both are below 128.
        /// </summary>
        private int _kind;
        [ProtoMember(1, IsRequired = true, Name=@"kind", DataFormat = DataFormat.TwosComplement)]
        public int kind
        {
            get { return _kind; }
            set { _kind = value; }
        }
        private int _num;
        [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// The -1 initializer and DefaultValue(-1) must agree: protobuf-net skips the field when it
        /// equals -1, and a reader that sees no tag 3 keeps -1 from the initializer. Grade 0 is
        /// written as 18 00; grade -1 writes nothing. If only one of the two changed, an unsent
        /// field would decode to a different value than the sender held.
        /// </summary>
        private int _grade = -1;
        [ProtoMember(3, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(-1)]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        /// <summary>
        /// Same rule as grade under tag 4: level -1 is omitted, and level 2 is written as 20 02.
        /// </summary>
        private int _level = -1;
        [ProtoMember(4, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(-1)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns one city id as a required varint under tag 1, the same shape as the id-only
    /// requests.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CAbandonCityReturnData")]
    public class S2CAbandonCityReturnData : IExtensible
    {
        private int _CityID;
        [ProtoMember(1, IsRequired = true, Name=@"CityID", DataFormat = DataFormat.TwosComplement)]
        public int CityID
        {
            get { return _CityID; }
            set { _CityID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Notification carrying a name string followed by three required ints; tags 1 to 4 follow
    /// declaration order.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CAcceptAddFriendNotifyData")]
    public class S2CAcceptAddFriendNotifyData : IExtensible
    {
        private string _m_strName;
        [ProtoMember(1, IsRequired = true, Name=@"m_strName", DataFormat = DataFormat.Default)]
        public string m_strName
        {
            get { return _m_strName; }
            set { _m_strName = value; }
        }
        private int _m_nDBID;
        [ProtoMember(2, IsRequired = true, Name=@"m_nDBID", DataFormat = DataFormat.TwosComplement)]
        public int m_nDBID
        {
            get { return _m_nDBID; }
            set { _m_nDBID = value; }
        }
        private int _m_nLevel;
        [ProtoMember(3, IsRequired = true, Name=@"m_nLevel", DataFormat = DataFormat.TwosComplement)]
        public int m_nLevel
        {
            get { return _m_nLevel; }
            set { _m_nLevel = value; }
        }
        private int _m_nIconID;
        [ProtoMember(4, IsRequired = true, Name=@"m_nIconID", DataFormat = DataFormat.TwosComplement)]
        public int m_nIconID
        {
            get { return _m_nIconID; }
            set { _m_nIconID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with an error code first and the friend's details after it; the code is a plain int,
    /// so its values are not checked against any enum here.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CAcceptAddFriendReturnData")]
    public class S2CAcceptAddFriendReturnData : IExtensible
    {
        /// <summary>
        /// Sent at tag 1; the friend fields after it are required too, so they are written whatever
        /// the code's value.
        /// </summary>
        private int _m_nErrorCode;
        [ProtoMember(1, IsRequired = true, Name=@"m_nErrorCode", DataFormat = DataFormat.TwosComplement)]
        public int m_nErrorCode
        {
            get { return _m_nErrorCode; }
            set { _m_nErrorCode = value; }
        }
        private string _friendName;
        [ProtoMember(2, IsRequired = true, Name=@"friendName", DataFormat = DataFormat.Default)]
        public string friendName
        {
            get { return _friendName; }
            set { _friendName = value; }
        }
        private int _dbid;
        [ProtoMember(3, IsRequired = true, Name=@"dbid", DataFormat = DataFormat.TwosComplement)]
        public int dbid
        {
            get { return _dbid; }
            set { _dbid = value; }
        }
        private int _level;
        [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// m_nIconID is tag 5 in this class but tag 4 in S2CAcceptAddFriendNotifyData and tag 6 in
        /// S2CLoadFriendReturnData, so these messages cannot be mapped onto each other by tag.
        /// </summary>
        private int _m_nIconID;
        [ProtoMember(5, IsRequired = true, Name=@"m_nIconID", DataFormat = DataFormat.TwosComplement)]
        public int m_nIconID
        {
            get { return _m_nIconID; }
            set { _m_nIconID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All three fields are required, so a recvcount of 0 is still present on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CAcceptFriendGiftReturnData")]
    public class S2CAcceptFriendGiftReturnData : IExtensible
    {
        private int _errorcode;
        [ProtoMember(1, IsRequired = true, Name=@"errorcode", DataFormat = DataFormat.TwosComplement)]
        public int errorcode
        {
            get { return _errorcode; }
            set { _errorcode = value; }
        }
        private int _srcDBID;
        [ProtoMember(2, IsRequired = true, Name=@"srcDBID", DataFormat = DataFormat.TwosComplement)]
        public int srcDBID
        {
            get { return _srcDBID; }
            set { _srcDBID = value; }
        }
        private int _recvcount;
        [ProtoMember(3, IsRequired = true, Name=@"recvcount", DataFormat = DataFormat.TwosComplement)]
        public int recvcount
        {
            get { return _recvcount; }
            set { _recvcount = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Quest reply: a RET outcome, the quest id, a repeated list of Sample records and a form
    /// instance id, written in tag order 1 to 4.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CApplyQuestReturnData")]
    public class S2CApplyQuestReturnData : IExtensible
    {
        /// <summary>
        /// The enum is written as the varint of its numeric value, so the ProtoEnum values below,
        /// not the member names, are what the peer reads.
        /// </summary>
        private S2CApplyQuestReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CApplyQuestReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private int _questid;
        [ProtoMember(2, IsRequired = true, Name=@"questid", DataFormat = DataFormat.TwosComplement)]
        public int questid
        {
            get { return _questid; }
            set { _questid = value; }
        }
        /// <summary>
        /// Read-only list of Sample records under tag 3; an empty list writes nothing, while
        /// form_instance at tag 4 is still written because it is required.
        /// </summary>
        private readonly List<Sample> _samples = new List<Sample>();
        [ProtoMember(3, Name=@"samples", DataFormat = DataFormat.Default)]
        public List<Sample> samples
        {
            get { return _samples; }
        }
        private int _form_instance;
        [ProtoMember(4, IsRequired = true, Name=@"form_instance", DataFormat = DataFormat.TwosComplement)]
        public int form_instance
        {
            get { return _form_instance; }
            set { _form_instance = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Wire values 0 to 5; renumbering a member or its Value changes what the peer decodes even
        /// when the names stay the same.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"Success", Value = 0)]
            Success = 0,
            [ProtoEnum(Name = @"SameQuest", Value = 1)]
            SameQuest = 1,
            [ProtoEnum(Name = @"MaxNum", Value = 2)]
            MaxNum = 2,
            [ProtoEnum(Name = @"NoPlace", Value = 3)]
            NoPlace = 3,
            [ProtoEnum(Name = @"Failed", Value = 4)]
            Failed = 4,
            [ProtoEnum(Name = @"NoHero", Value = 5)]
            NoHero = 5
        }
    }

    /// <summary>
    /// Result is a plain int under tag 2, so outcome codes are not constrained by an enum in this
    /// class.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CAttackCityReturnData")]
    public class S2CAttackCityReturnData : IExtensible
    {
        private int _CityID;
        [ProtoMember(1, IsRequired = true, Name=@"CityID", DataFormat = DataFormat.TwosComplement)]
        public int CityID
        {
            get { return _CityID; }
            set { _CityID = value; }
        }
        private int _Result;
        [ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with a repeated list of Product records plus a required exp, which is written even
    /// when the list is empty.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CAttackResultReturnData")]
    public class S2CAttackResultReturnData : IExtensible
    {
        /// <summary>
        /// Each Product is its own length-delimited record under tag 1; with no setter, the list is
        /// filled with Add and appended to on decode.
        /// </summary>
        private readonly List<S2CAttackResultReturnData.Product> _products = new List<S2CAttackResultReturnData.Product>();
        [ProtoMember(1, Name=@"products", DataFormat = DataFormat.Default)]
        public List<S2CAttackResultReturnData.Product> products
        {
            get { return _products; }
        }
        private int _exp;
        [ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Product pairs a type int with a num int; with type 2 and num 50 its record body is 08 02
        /// 10 32.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Product")]
        public class Product : IExtensible
        {
            private int _type;
            [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }
            private int _num;
            [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
            public int num
            {
                get { return _num; }
                set { _num = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Tags here run DBID then strName, the reverse of the name-then-id order in
    /// S2CAcceptAddFriendNotifyData.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CBeDeleteFriendNotifyData")]
    public class S2CBeDeleteFriendNotifyData : IExtensible
    {
        private int _DBID;
        [ProtoMember(1, IsRequired = true, Name=@"DBID", DataFormat = DataFormat.TwosComplement)]
        public int DBID
        {
            get { return _DBID; }
            set { _DBID = value; }
        }
        private string _strName;
        [ProtoMember(2, IsRequired = true, Name=@"strName", DataFormat = DataFormat.Default)]
        public string strName
        {
            get { return _strName; }
            set { _strName = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ret is a plain required int rather than a RET enum, so any value decodes without a mapping
    /// check.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CBossCLGEnterRtnData")]
    public class S2CBossCLGEnterRtnData : IExtensible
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
    /// Result reply: a required ret, an unpacked repeated list of card ids, and required money and
    /// exp after it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CBossCLGResultData")]
    public class S2CBossCLGResultData : IExtensible
    {
        private int _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        /// <summary>
        /// Unpacked: each id gets its own tag-2 key, so ids 7 and 300 encode as 10 07 10 AC 02.
        /// </summary>
        private readonly List<int> _card_ids = new List<int>();
        [ProtoMember(2, Name=@"card_ids", DataFormat = DataFormat.TwosComplement)]
        public List<int> card_ids
        {
            get { return _card_ids; }
        }
        private int _money;
        /// <summary>
        /// money and exp come after the list at tags 3 and 4 and are written even when zero.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"money", DataFormat = DataFormat.TwosComplement)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        private int _exp;
        [ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ret is always written, while gold is optional and only appears when non-zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CGetVipDailyRewardReturnData")]
    public class S2CGetVipDailyRewardReturnData : IExtensible
    {
        /// <summary>
        /// Required, so Succ (0) is still written as 08 00 rather than left implicit.
        /// </summary>
        private S2CGetVipDailyRewardReturnData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CGetVipDailyRewardReturnData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        /// <summary>
        /// No IsRequired and no DefaultValue, so protobuf-net treats 0 as the default and omits it;
        /// a reply with gold 0 and one with no gold field decode the same. Any non-zero amount,
        /// negative included, is written.
        /// </summary>
        private int _gold;
        [ProtoMember(2, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Succ is 0 and Failed is 1 on the wire; a failed reply with gold 0 carries only the ret
        /// field, 08 01.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"Succ", Value = 0)]
            Succ = 0,
            [ProtoEnum(Name = @"Failed", Value = 1)]
            Failed = 1
        }
    }

    [Serializable, ProtoContract(Name=@"S2CLevelUpRewardData")]
    public class S2CLevelUpRewardData : IExtensible
    {
        /// <summary>
        /// Repeated Reward records under tag 1; an unsent grade or level in any entry decodes back
        /// to -1 through that entry's initializer.
        /// </summary>
        private readonly List<Reward> _rewards = new List<Reward>();
        [ProtoMember(1, Name=@"rewards", DataFormat = DataFormat.Default)]
        public List<Reward> rewards
        {
            get { return _rewards; }
        }
        /// <summary>
        /// level is tag 2, and protobuf-net writes in tag order, so it follows all the Reward
        /// records on the wire.
        /// </summary>
        private int _level;
        [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Lists buildings as nested Building records; an empty list leaves the body empty.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadBuildingData")]
    public class S2CLoadBuildingData : IExtensible
    {
        private readonly List<S2CLoadBuildingData.Building> _buildings = new List<S2CLoadBuildingData.Building>();
        [ProtoMember(1, Name=@"buildings", DataFormat = DataFormat.Default)]
        public List<S2CLoadBuildingData.Building> buildings
        {
            get { return _buildings; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Building has five required fields; pos here is a plain TwosComplement varint, unlike
        /// Card.pos, which is ZigZag.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Building")]
        public class Building : IExtensible
        {
            private int _instance_id;
            [ProtoMember(1, IsRequired = true, Name=@"instance_id", DataFormat = DataFormat.TwosComplement)]
            public int instance_id
            {
                get { return _instance_id; }
                set { _instance_id = value; }
            }
            /// <summary>
            /// instance_id and building_id are separate required ints at tags 1 and 2, the same
            /// split as Card's instance_id and card_id.
            /// </summary>
            private int _building_id;
            [ProtoMember(2, IsRequired = true, Name=@"building_id", DataFormat = DataFormat.TwosComplement)]
            public int building_id
            {
                get { return _building_id; }
                set { _building_id = value; }
            }
            private int _product_num;
            [ProtoMember(3, IsRequired = true, Name=@"product_num", DataFormat = DataFormat.TwosComplement)]
            public int product_num
            {
                get { return _product_num; }
                set { _product_num = value; }
            }
            private int _pos;
            [ProtoMember(4, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
            public int pos
            {
                get { return _pos; }
                set { _pos = value; }
            }
            /// <summary>
            /// last_update is a 64-bit varint: values up to 127 take one byte, each further seven
            /// bits add one, and negatives take ten.
            /// </summary>
            private long _last_update;
            [ProtoMember(5, IsRequired = true, Name=@"last_update", DataFormat = DataFormat.TwosComplement)]
            public long last_update
            {
                get { return _last_update; }
                set { _last_update = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Card load reply: a RET status at tag 1 followed by repeated Card records at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadCardData")]
    public class S2CLoadCardData : IExtensible
    {
        private S2CLoadCardData.RET _ret;
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public S2CLoadCardData.RET ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        /// <summary>
        /// Cards are written in list order, each as a length-delimited Card record; with no cards
        /// the body is just two bytes, 08 and the status.
        /// </summary>
        private readonly List<Card> _cards = new List<Card>();
        [ProtoMember(2, Name=@"cards", DataFormat = DataFormat.Default)]
        public List<Card> cards
        {
            get { return _cards; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Six statuses with wire values 0 to 5; BEGIN and WORKING are ordinary members here and
        /// are encoded the same way as Succ.
        /// </summary>
        [ProtoContract(Name = @"RET")]
        public enum RET
        {
            [ProtoEnum(Name = @"Succ", Value = 0)]
            Succ = 0,
            [ProtoEnum(Name = @"HasNone", Value = 1)]
            HasNone = 1,
            [ProtoEnum(Name = @"NoCharacter", Value = 2)]
            NoCharacter = 2,
            [ProtoEnum(Name = @"Other", Value = 3)]
            Other = 3,
            [ProtoEnum(Name = @"BEGIN", Value = 4)]
            BEGIN = 4,
            [ProtoEnum(Name = @"WORKING", Value = 5)]
            WORKING = 5
        }
    }

    /// <summary>
    /// Current quest reply: two required ints, then repeated Sample records at tag 3 and repeated
    /// CardInfo records at tag 4.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadCurrentQuestReturnData")]
    public class S2CLoadCurrentQuestReturnData : IExtensible
    {
        private int _questid;
        [ProtoMember(1, IsRequired = true, Name=@"questid", DataFormat = DataFormat.TwosComplement)]
        public int questid
        {
            get { return _questid; }
            set { _questid = value; }
        }
        private int _formid;
        [ProtoMember(2, IsRequired = true, Name=@"formid", DataFormat = DataFormat.TwosComplement)]
        public int formid
        {
            get { return _formid; }
            set { _formid = value; }
        }
        private readonly List<Sample> _samples = new List<Sample>();
        [ProtoMember(3, Name=@"samples", DataFormat = DataFormat.Default)]
        public List<Sample> samples
        {
            get { return _samples; }
        }
        /// <summary>
        /// Holds CardInfo, not Card, so entries carry only card_id, grade and level and use
        /// CardInfo's tag numbers.
        /// </summary>
        private readonly List<CardInfo> _cards = new List<CardInfo>();
        [ProtoMember(4, Name=@"cards", DataFormat = DataFormat.Default)]
        public List<CardInfo> cards
        {
            get { return _cards; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Server reply listing defences, shaped like the C2SPutDefenceData request but with its own
    /// nested Defence type.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadDefenceData")]
    public class S2CLoadDefenceData : IExtensible
    {
        private readonly List<S2CLoadDefenceData.Defence> _defences = new List<S2CLoadDefenceData.Defence>();
        [ProtoMember(1, Name=@"defences", DataFormat = DataFormat.Default)]
        public List<S2CLoadDefenceData.Defence> defences
        {
            get { return _defences; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [Serializable, ProtoContract(Name=@"Defence")]
        public class Defence : IExtensible
        {
            /// <summary>
            /// Same tags as C2SPutDefenceData.Defence, so bytes from one decode as the other, but
            /// the CLR types differ and objects must be copied by property.
            /// </summary>
            private int _defence_id;
            [ProtoMember(1, IsRequired = true, Name=@"defence_id", DataFormat = DataFormat.TwosComplement)]
            public int defence_id
            {
                get { return _defence_id; }
                set { _defence_id = value; }
            }
            private int _pos;
            [ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
            public int pos
            {
                get { return _pos; }
                set { _pos = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Two required ints then two required bools; false is still written as 00 for tags 3 and 4, so
    /// the body is never shorter than eight bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadExtraInfoData")]
    public class S2CLoadExtraInfoData : IExtensible
    {
        private int _rewardlevel;
        [ProtoMember(1, IsRequired = true, Name=@"rewardlevel", DataFormat = DataFormat.TwosComplement)]
        public int rewardlevel
        {
            get { return _rewardlevel; }
            set { _rewardlevel = value; }
        }
        private int _rewarddays;
        [ProtoMember(2, IsRequired = true, Name=@"rewarddays", DataFormat = DataFormat.TwosComplement)]
        public int rewarddays
        {
            get { return _rewarddays; }
            set { _rewarddays = value; }
        }
        private bool _loginrewardvalid;
        [ProtoMember(3, IsRequired = true, Name=@"loginrewardvalid", DataFormat = DataFormat.Default)]
        public bool loginrewardvalid
        {
            get { return _loginrewardvalid; }
            set { _loginrewardvalid = value; }
        }
        private bool _powerrewardvalid;
        [ProtoMember(4, IsRequired = true, Name=@"powerrewardvalid", DataFormat = DataFormat.Default)]
        public bool powerrewardvalid
        {
            get { return _powerrewardvalid; }
            set { _powerrewardvalid = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Lists forms as nested Form records, each with an id and an enable flag.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadFormData")]
    public class S2CLoadFormData : IExtensible
    {
        private readonly List<S2CLoadFormData.Form> _forms = new List<S2CLoadFormData.Form>();
        [ProtoMember(1, Name=@"forms", DataFormat = DataFormat.Default)]
        public List<S2CLoadFormData.Form> forms
        {
            get { return _forms; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [Serializable, ProtoContract(Name=@"Form")]
        public class Form : IExtensible
        {
            private int _form_id;
            [ProtoMember(1, IsRequired = true, Name=@"form_id", DataFormat = DataFormat.TwosComplement)]
            public int form_id
            {
                get { return _form_id; }
                set { _form_id = value; }
            }
            /// <summary>
            /// enable is a required bool, written as 10 00 when false and 10 01 when true.
            /// </summary>
            private bool _enable;
            [ProtoMember(2, IsRequired = true, Name=@"enable", DataFormat = DataFormat.Default)]
            public bool enable
            {
                get { return _enable; }
                set { _enable = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Two required counts under tags 1 and 2; zeros are still written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadFriendGiftCountReturnData")]
    public class S2CLoadFriendGiftCountReturnData : IExtensible
    {
        private int _sendCount;
        [ProtoMember(1, IsRequired = true, Name=@"sendCount", DataFormat = DataFormat.TwosComplement)]
        public int sendCount
        {
            get { return _sendCount; }
            set { _sendCount = value; }
        }
        private int _recvCount;
        [ProtoMember(2, IsRequired = true, Name=@"recvCount", DataFormat = DataFormat.TwosComplement)]
        public int recvCount
        {
            get { return _recvCount; }
            set { _recvCount = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One friend gift entry with maxCount and curIndex ahead of the name and ids; every field is
    /// required, so each reply carries all six.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadFriendGiftReturnData")]
    public class S2CLoadFriendGiftReturnData : IExtensible
    {
        private int _maxCount;
        [ProtoMember(1, IsRequired = true, Name=@"maxCount", DataFormat = DataFormat.TwosComplement)]
        public int maxCount
        {
            get { return _maxCount; }
            set { _maxCount = value; }
        }
        /// <summary>
        /// curIndex sits at tag 2 in both this class and S2CLoadFriendReturnData, while tag 1 is
        /// maxCount here and totalCount there.
        /// </summary>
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
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same six-field pattern as S2CLoadFriendGiftReturnData, with matching wire types at each tag,
    /// but tag 4 is the icon id there and dbid here, so the two decode each other's bytes without
    /// error yet into the wrong fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadFriendReturnData")]
    public class S2CLoadFriendReturnData : IExtensible
    {
        private int _totalCount;
        [ProtoMember(1, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _curIndex;
        [ProtoMember(2, IsRequired = true, Name=@"curIndex", DataFormat = DataFormat.TwosComplement)]
        public int curIndex
        {
            get { return _curIndex; }
            set { _curIndex = value; }
        }
        private string _friendName;
        [ProtoMember(3, IsRequired = true, Name=@"friendName", DataFormat = DataFormat.Default)]
        public string friendName
        {
            get { return _friendName; }
            set { _friendName = value; }
        }
        private int _dbid;
        [ProtoMember(4, IsRequired = true, Name=@"dbid", DataFormat = DataFormat.TwosComplement)]
        public int dbid
        {
            get { return _dbid; }
            set { _dbid = value; }
        }
        private int _level;
        [ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _m_nIconID;
        [ProtoMember(6, IsRequired = true, Name=@"m_nIconID", DataFormat = DataFormat.TwosComplement)]
        public int m_nIconID
        {
            get { return _m_nIconID; }
            set { _m_nIconID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pet state reply: three required ints followed by two required 64-bit fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadPetData")]
    public class S2CLoadPetData : IExtensible
    {
        private int _level;
        [ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _happiness;
        [ProtoMember(2, IsRequired = true, Name=@"happiness", DataFormat = DataFormat.TwosComplement)]
        public int happiness
        {
            get { return _happiness; }
            set { _happiness = value; }
        }
        private int _exp;
        [ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// last_play and last_hunt are int64 varints under tags 4 and 5; being required, a 0 is
        /// still sent.
        /// </summary>
        private long _last_play;
        [ProtoMember(4, IsRequired = true, Name=@"last_play", DataFormat = DataFormat.TwosComplement)]
        public long last_play
        {
            get { return _last_play; }
            set { _last_play = value; }
        }
        private long _last_hunt;
        [ProtoMember(5, IsRequired = true, Name=@"last_hunt", DataFormat = DataFormat.TwosComplement)]
        public long last_hunt
        {
            get { return _last_hunt; }
            set { _last_hunt = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
