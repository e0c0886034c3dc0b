/*
 * Declares the protobuf-net contracts for a batch of client-to-server requests, each class mapping
 * one message onto wire fields by the tag numbers in its ProtoMember attributes. A sender fills
 * the properties, or adds to the read-only lists, and passes the object to the protobuf-net
 * serializer, which writes every IsRequired field even when it holds zero. Nested classes such as
 * CardPos and Defence describe the elements of repeated fields. Each class keeps an extension
 * store, so fields read from the wire that match no member are held rather than dropped and are
 * written back on re-encoding.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace NetMsg
{
    /// <summary>
    /// Has no members besides the extension store, so serializing it writes zero bytes when no
    /// extension data is attached, and its content alone cannot tell it apart from the other
    /// field-less requests.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SLoadFriendData")]
    public class C2SLoadFriendData : IExtensible
    {
        /// <summary>
        /// Null until Extensible.GetExtensionObject creates it; it keeps wire fields that match no
        /// member of this class so they survive a decode and re-encode.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Implemented explicitly so the hook stays off the class's public members; with
        /// createIfMissing false it returns the current store, possibly null, and with true it
        /// creates one on first use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Single required field; with DBID 5 the encoded body is the two bytes 08 05.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SLoadPlayerHeroInfoData")]
    public class C2SLoadPlayerHeroInfoData : IExtensible
    {
        private int _DBID;
        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it is 0, so a zero id still
        /// appears on the wire; under TwosComplement a negative id is sign-extended and takes ten
        /// bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"DBID", DataFormat = DataFormat.TwosComplement)]
        public int DBID
        {
            get { return _DBID; }
            set { _DBID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one string, written under tag 1 as a length prefix followed by its UTF-8 bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SLoginData")]
    public class C2SLoginData : IExtensible
    {
        private string _uid;
        [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.Default)]
        public string uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mail requests identify the mail by a 64-bit id rather than the int ids used by most other
    /// contracts here.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SMailDeleteData")]
    public class C2SMailDeleteData : IExtensible
    {
        private long _n64MailID;
        /// <summary>
        /// Encoded as an int64 varint: 300 takes two bytes (AC 02), and any negative value takes
        /// ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"n64MailID", DataFormat = DataFormat.TwosComplement)]
        public long n64MailID
        {
            get { return _n64MailID; }
            set { _n64MailID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as C2SMailDeleteData, one long under tag 1, so both produce identical bytes for
    /// the same id and the bytes alone do not tell them apart.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SMailFetchData")]
    public class C2SMailFetchData : IExtensible
    {
        private long _n64MailID;
        [ProtoMember(1, IsRequired = true, Name=@"n64MailID", DataFormat = DataFormat.TwosComplement)]
        public long n64MailID
        {
            get { return _n64MailID; }
            set { _n64MailID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fields go out in tag order: gamble_count 10 with gamble_type 2 serializes to the four bytes
    /// 08 0A 10 02.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SMultiGambleData")]
    public class C2SMultiGambleData : IExtensible
    {
        private int _gamble_count;
        /// <summary>
        /// Both fields are required, so a count of 0 is still sent rather than left for the reader
        /// to default.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"gamble_count", DataFormat = DataFormat.TwosComplement)]
        public int gamble_count
        {
            get { return _gamble_count; }
            set { _gamble_count = value; }
        }
        private int _gamble_type;
        [ProtoMember(2, IsRequired = true, Name=@"gamble_type", DataFormat = DataFormat.TwosComplement)]
        public int gamble_type
        {
            get { return _gamble_type; }
            set { _gamble_type = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sends a name string as the only field; being required, an empty string is still written, as
    /// key 0A followed by length 00.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SNameFindFriendData")]
    public class C2SNameFindFriendData : IExtensible
    {
        private string _strName;
        [ProtoMember(1, IsRequired = true, Name=@"strName", DataFormat = DataFormat.Default)]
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
    /// One required int under tag 1; the value is passed through unchanged, with no range check in
    /// this class.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SPayData")]
    public class C2SPayData : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// C2SPetHuntData and C2SPlayWithPetData both declare no fields, so their encoded bodies are
    /// empty and identical.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SPetHuntData")]
    public class C2SPetHuntData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SPlayWithPetData")]
    public class C2SPlayWithPetData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// player_id is a required varint under tag 1, so the body is at least two bytes even for id 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SPreviewCityData")]
    public class C2SPreviewCityData : IExtensible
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
    /// Request whose whole payload is a repeated list of CardPos records; an empty list encodes to
    /// an empty body.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SPutCardData")]
    public class C2SPutCardData : IExtensible
    {
        /// <summary>
        /// Created once, read-only and without a setter: callers fill it with Add, and protobuf-net
        /// appends decoded entries, so merging into an instance that already holds entries adds to
        /// them instead of replacing them. Each entry is written as its own length-delimited record
        /// under tag 1, in list order.
        /// </summary>
        private readonly List<C2SPutCardData.CardPos> _pos_group = new List<C2SPutCardData.CardPos>();
        [ProtoMember(1, Name=@"pos_group", DataFormat = DataFormat.Default)]
        public List<C2SPutCardData.CardPos> pos_group
        {
            get { return _pos_group; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Element of pos_group pairing a card instance id with a position; both fields are
        /// required, so an entry with values 3 and 1 encodes as 08 03 10 01 inside its
        /// length-prefixed record.
        /// </summary>
        [Serializable, ProtoContract(Name=@"CardPos")]
        public class CardPos : IExtensible
        {
            private int _card_instid;
            [ProtoMember(1, IsRequired = true, Name=@"card_instid", DataFormat = DataFormat.TwosComplement)]
            public int card_instid
            {
                get { return _card_instid; }
                set { _card_instid = value; }
            }
            private int _card_pos;
            [ProtoMember(2, IsRequired = true, Name=@"card_pos", DataFormat = DataFormat.TwosComplement)]
            public int card_pos
            {
                get { return _card_pos; }
                set { _card_pos = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Same pattern as C2SPutCardData: the whole request is a repeated list of nested Defence
    /// records under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SPutDefenceData")]
    public class C2SPutDefenceData : IExtensible
    {
        private readonly List<C2SPutDefenceData.Defence> _defences = new List<C2SPutDefenceData.Defence>();
        [ProtoMember(1, Name=@"defences", DataFormat = DataFormat.Default)]
        public List<C2SPutDefenceData.Defence> defences
        {
            get { return _defences; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// A separate CLR type from S2CLoadDefenceData.Defence even though both share the contract
        /// name and tags, so values cannot be assigned across and must be copied property by
        /// property.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Defence")]
        public class Defence : IExtensible
        {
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
    /// Mixes a length-delimited string at tag 1 with a varint at tag 2; changing either tag breaks
    /// decoding on the peer.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SPVPSingleFightData")]
    public class C2SPVPSingleFightData : IExtensible
    {
        private string _name;
        [ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _score;
        [ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only the score travels here, as a required varint; unlike in C2SPVPSingleFightData it sits
    /// at tag 1, not tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SPVPSingleQueryEnemyData")]
    public class C2SPVPSingleQueryEnemyData : IExtensible
    {
        private int _score;
        [ProtoMember(1, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// type is a plain int, not an enum, so any value serializes without a mapping check.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SQueryLeaderBoardData")]
    public class C2SQueryLeaderBoardData : IExtensible
    {
        private int _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same one-int layout as C2SLoadPlayerHeroInfoData, so the two encode identically for the same
    /// value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SRandomFindFriendData")]
    public class C2SRandomFindFriendData : IExtensible
    {
        private int _nDBID;
        [ProtoMember(1, IsRequired = true, Name=@"nDBID", DataFormat = DataFormat.TwosComplement)]
        public int nDBID
        {
            get { return _nDBID; }
            set { _nDBID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field-less request: only extension data, if any, is written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SResumeData")]
    public class C2SResumeData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SSearchCityData")]
    public class C2SSearchCityData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// cardinstID here and desDBID in the next class are both single required ints under tag 1 and
    /// share one wire layout.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SSellCardData")]
    public class C2SSellCardData : IExtensible
    {
        private int _cardinstID;
        [ProtoMember(1, IsRequired = true, Name=@"cardinstID", DataFormat = DataFormat.TwosComplement)]
        public int cardinstID
        {
            get { return _cardinstID; }
            set { _cardinstID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SSendFriendGiftData")]
    public class C2SSendFriendGiftData : IExtensible
    {
        private int _desDBID;
        [ProtoMember(1, IsRequired = true, Name=@"desDBID", DataFormat = DataFormat.TwosComplement)]
        public int desDBID
        {
            get { return _desDBID; }
            set { _desDBID = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Payload is one opaque byte array under tag 1, written as a length prefix followed by the raw
    /// bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SSetGuideData")]
    public class C2SSetGuideData : IExtensible
    {
        /// <summary>
        /// The setter stores the array reference as given, so bytes changed after assignment but
        /// before serialization are what get sent.
        /// </summary>
        private byte[] _guide;
        [ProtoMember(1, IsRequired = true, Name=@"guide", DataFormat = DataFormat.Default)]
        public byte[] guide
        {
            get { return _guide; }
            set { _guide = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2SShakeGoldTreeData")]
    public class C2SShakeGoldTreeData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// option is a required int with no range enforced here; any value including negatives is sent,
    /// negatives at ten bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SStudyData")]
    public class C2SStudyData : IExtensible
    {
        private int _option;
        [ProtoMember(1, IsRequired = true, Name=@"option", DataFormat = DataFormat.TwosComplement)]
        public int option
        {
            get { return _option; }
            set { _option = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This and the next three Territory requests declare no fields, so all four encode to the same
    /// empty body.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2STerritoryAbandonData")]
    public class C2STerritoryAbandonData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2STerritoryBuildingOpData")]
    public class C2STerritoryBuildingOpData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2STerritoryChallengeData")]
    public class C2STerritoryChallengeData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"C2STerritoryGetData")]
    public class C2STerritoryGetData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
