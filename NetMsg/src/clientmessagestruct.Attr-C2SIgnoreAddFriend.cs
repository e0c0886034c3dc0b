/*
 * Defines the protobuf-net message contracts the client serializes to send to the server, with
 * each class being one message body whose ProtoMember tag numbers fix the wire layout. Every class
 * implements IExtensible and keeps a private extension field, so fields this contract does not
 * know are kept when a message is read and then written again. Every scalar member is marked
 * IsRequired, so protobuf-net writes it even when it holds zero or false. The two list members are
 * repeated fields and write nothing when empty. Several classes declare no members at all and
 * always serialize to zero bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace NetMsg
{
    /// <summary>
    /// Attr is a pair of ints under tags 1 and 2. The Name strings are schema labels only; the tag
    /// numbers are what go on the wire. Renumbering a member breaks compatibility with the peer,
    /// but renaming the property does not.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Attr")]
    public class Attr : IExtensible
    {
        /// <summary>
        /// The backing field sits behind a plain get/set with no checks. protobuf-net reads and
        /// writes through the public property, so any int value is accepted.
        /// </summary>
        private int _type;
        /// <summary>
        /// TwosComplement encodes the int as a plain varint. A small non-negative value such as 5
        /// takes one byte, but a negative value is sign-extended to 64 bits and takes ten bytes.
        /// Because of IsRequired, a value of 0 is still written rather than skipped.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _value;
        [ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// Holds unknown fields captured during deserialization. It stays null until protobuf-net
        /// asks for it with createIfMissing true, so a message built in code and never read from
        /// the wire carries no extension data.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through
        /// IExtensible. Extensible.GetExtensionObject returns the existing object, creates one when
        /// createIfMissing is true, or returns null when none exists and creation is not requested.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required int under tag 1. The property is spelled m_ndesDBID, while C2SAddFriendData and
    /// C2SDeleteFriendData use m_desDBID. Only the tag reaches the wire, so the spelling does not
    /// change the encoding.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SAcceptAddFriendData")]
    public class C2SAcceptAddFriendData : IExtensible
    {
        private int _m_ndesDBID;
        [ProtoMember(1, IsRequired = true, Name=@"m_ndesDBID", DataFormat = DataFormat.TwosComplement)]
        public int m_ndesDBID
        {
            get { return _m_ndesDBID; }
            set { _m_ndesDBID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SAcceptFriendGiftData")]
    public class C2SAcceptFriendGiftData : IExtensible
    {
        private int _srcDBID;
        [ProtoMember(1, IsRequired = true, Name=@"srcDBID", DataFormat = DataFormat.TwosComplement)]
        public int srcDBID
        {
            get { return _srcDBID; }
            set { _srcDBID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SAddFriendData")]
    public class C2SAddFriendData : IExtensible
    {
        private int _m_desDBID;
        [ProtoMember(1, IsRequired = true, Name=@"m_desDBID", DataFormat = DataFormat.TwosComplement)]
        public int m_desDBID
        {
            get { return _m_desDBID; }
            set { _m_desDBID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SApplyAttackData")]
    public class C2SApplyAttackData : IExtensible
    {
        private int _player_id;
        [ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A contract with no members. It serializes to zero bytes, and deserializing any payload into
    /// it yields a default instance, with any unknown fields kept in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SApplyConsumeGambleData")]
    public class C2SApplyConsumeGambleData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SApplyLevelPresentData")]
    public class C2SApplyLevelPresentData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SApplyLoginPresentData")]
    public class C2SApplyLoginPresentData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SApplyPowerPresentData")]
    public class C2SApplyPowerPresentData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SApplyQuestData")]
    public class C2SApplyQuestData : IExtensible
    {
        private int _quest_id;
        [ProtoMember(1, IsRequired = true, Name=@"quest_id", DataFormat = DataFormat.TwosComplement)]
        public int quest_id
        {
            get { return _quest_id; }
            set { _quest_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a repeated list of nested Product entries plus a required bool. The list has no
    /// setter, so callers add to products instead of replacing it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SAttackResultData")]
    public class C2SAttackResultData : IExtensible
    {
        /// <summary>
        /// The list is created once and held in a readonly field. protobuf-net fills it during
        /// deserialization by adding to this existing instance, which is why the property needs no
        /// setter.
        /// </summary>
        private readonly List<Product> _products = new List<Product>();
        /// <summary>
        /// With no IsRequired, this repeated field writes one tag-1 entry per Product, each as a
        /// length-delimited submessage, in list order. An empty list writes nothing.
        /// </summary>
        [ProtoMember(1, Name=@"products", DataFormat = DataFormat.Default)]
        public List<Product> products
        {
            get { return _products; }
        }
        private bool _result;
        /// <summary>
        /// A bool encodes as varint 0 or 1. IsRequired forces false to be written too, so field 2
        /// is present in the payload either way.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = DataFormat.Default)]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Nested contract for one entry of products. Nesting only affects the C# name; on the wire
        /// it is an ordinary submessage whose tags 1 and 2 are independent of the outer message's
        /// tags.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Product")]
        public class Product : IExtensible
        {
            /// <summary>
            /// Here tag 1 is num, whereas in Attr tag 1 is type. The two contracts are not
            /// interchangeable even though both hold two ints.
            /// </summary>
            private int _num;
            [ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
            public int num
            {
                get { return _num; }
                set { _num = value; }
            }
            private int _type;
            [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Both ints are required and always written, so a receiver cannot tell an unset result from an
    /// explicit 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SBossCLGApplyData")]
    public class C2SBossCLGApplyData : IExtensible
    {
        private int _pos;
        [ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private int _result;
        [ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SBossCLGEnterData")]
    public class C2SBossCLGEnterData : IExtensible
    {
        private int _pos;
        [ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SBossCLGQueryData")]
    public class C2SBossCLGQueryData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// nCount is tag 1 and nID is tag 2. The peer's schema must use exactly this numbering, or the
    /// count and id would be swapped on decode.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SBuyShopItemData")]
    public class C2SBuyShopItemData : IExtensible
    {
        private int _nCount;
        [ProtoMember(1, IsRequired = true, Name=@"nCount", DataFormat = DataFormat.TwosComplement)]
        public int nCount
        {
            get { return _nCount; }
            set { _nCount = value; }
        }
        private int _nID;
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

    [Serializable, ProtoContract(Name=@"C2SChoosePlayerIconData")]
    public class C2SChoosePlayerIconData : IExtensible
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

    [Serializable, ProtoContract(Name=@"C2SClearCacheData")]
    public class C2SClearCacheData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The only message here with a string member. It writes two varints under tags 1 and 2, then
    /// the name under tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SCreatePlayerData")]
    public class C2SCreatePlayerData : IExtensible
    {
        private int _card_id;
        [ProtoMember(1, IsRequired = true, Name=@"card_id", DataFormat = DataFormat.TwosComplement)]
        public int card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }
        private int _channel;
        [ProtoMember(2, IsRequired = true, Name=@"channel", DataFormat = DataFormat.TwosComplement)]
        public int channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        /// <summary>
        /// DataFormat.Default for a string means UTF-8 bytes with a length prefix. For example,
        /// "abc" takes one tag byte, one length byte and three data bytes, five in all.
        /// </summary>
        private string _name;
        [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SDeleteFriendData")]
    public class C2SDeleteFriendData : IExtensible
    {
        private int _m_desDBID;
        [ProtoMember(1, IsRequired = true, Name=@"m_desDBID", DataFormat = DataFormat.TwosComplement)]
        public int m_desDBID
        {
            get { return _m_desDBID; }
            set { _m_desDBID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SEnableFormData")]
    public class C2SEnableFormData : IExtensible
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
    /// Both fields are required ints, so an instance created without setting them sends exflag 0
    /// and time 0 explicitly.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SEndQuestData")]
    public class C2SEndQuestData : IExtensible
    {
        private int _exflag;
        [ProtoMember(1, IsRequired = true, Name=@"exflag", DataFormat = DataFormat.TwosComplement)]
        public int exflag
        {
            get { return _exflag; }
            set { _exflag = value; }
        }
        private int _time;
        [ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required int under tag 1. It has the same layout as C2SExitData, so the bytes alone do
    /// not show which of the two was sent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SExchangeMoneyData")]
    public class C2SExchangeMoneyData : IExtensible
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

    [Serializable, ProtoContract(Name=@"C2SExitData")]
    public class C2SExitData : IExtensible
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

    [Serializable, ProtoContract(Name=@"C2SGainProductData")]
    public class C2SGainProductData : IExtensible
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

    [Serializable, ProtoContract(Name=@"C2SGetVipDaliyRewardData")]
    public class C2SGetVipDaliyRewardData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds only a list of strings. Being repeated, each entry becomes its own tag-1 field, in
    /// list order.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SGMCmdData")]
    public class C2SGMCmdData : IExtensible
    {
        /// <summary>
        /// Like products, this list is created once and exposed read-only, and deserialization
        /// appends strings to it. An empty list serializes to zero bytes, the same as a message
        /// with no members.
        /// </summary>
        private readonly List<string> _param = new List<string>();
        [ProtoMember(1, Name=@"param", DataFormat = DataFormat.Default)]
        public List<string> param
        {
            get { return _param; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no members, so its encoded payload is always zero bytes, whatever instance is sent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SHeartBeatData")]
    public class C2SHeartBeatData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses the same single-int layout and m_ndesDBID spelling as C2SAcceptAddFriendData. The two
    /// classes encode identically, so a payload from one deserializes into the other without error.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SIgnoreAddFriendData")]
    public class C2SIgnoreAddFriendData : IExtensible
    {
        private int _m_ndesDBID;
        [ProtoMember(1, IsRequired = true, Name=@"m_ndesDBID", DataFormat = DataFormat.TwosComplement)]
        public int m_ndesDBID
        {
            get { return _m_ndesDBID; }
            set { _m_ndesDBID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
