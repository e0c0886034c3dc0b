/*
 * Declares data classes that protobuf-net turns into and out of tagged binary messages; none of
 * them holds logic beyond property access. Each class keeps its values in private backing fields
 * behind properties marked with ProtoMember, and the tag number on each attribute, not the
 * property name, decides where the value sits on the wire, so tags must stay stable between sender
 * and receiver. Every class implements IExtensible with its own extensionObject, which keeps
 * fields whose tags the class does not map. S2CBaseQuestRewardData is the only class that refers
 * to other types, through its Reward list and nested QuestResult enum.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace NetMsg
{
    /// <summary>
    /// Both members are required, so protobuf-net writes form_id even when it is 0 and enable even
    /// when it is false; the payload always carries tag 1 and tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CEnableFormReturnData")]
    public class S2CEnableFormReturnData : IExtensible
    {
        private int _form_id;
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 5 takes one byte, 300 takes two, and
        /// any negative value takes ten bytes because it is sign-extended to 64 bits.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"form_id", DataFormat = DataFormat.TwosComplement)]
        public int form_id
        {
            get { return _form_id; }
            set { _form_id = value; }
        }
        private bool _enable;
        [ProtoMember(2, IsRequired = true, Name=@"enable", DataFormat = DataFormat.Default)]
        public bool enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
        /// <summary>
        /// Starts null and is created only when protobuf-net asks with createIfMissing set to true,
        /// so a message with no unknown tags allocates nothing here.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference. The
        /// field is passed by ref so that Extensible.GetExtensionObject can store the object it
        /// creates back into this instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"S2CBaseQuestRewardData")]
    public class S2CBaseQuestRewardData : IExtensible
    {
        private int _questid;
        [ProtoMember(1, IsRequired = true, Name=@"questid", DataFormat = DataFormat.TwosComplement)]
        public int questid
        {
            get { return _questid; }
            set { _questid = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds each decoded Reward to this
        /// existing instance. Merging a second message into the same object appends to the list
        /// instead of replacing it.
        /// </summary>
        private readonly List<Reward> _rewards = new List<Reward>();
        /// <summary>
        /// The member is repeated and not required, so an empty list writes nothing. A message
        /// without tag 2 decodes to an empty list, never null.
        /// </summary>
        [ProtoMember(2, Name=@"rewards", DataFormat = DataFormat.Default)]
        public List<Reward> rewards
        {
            get { return _rewards; }
        }
	
        private readonly List<int> _cardinsts = new List<int>();
        /// <summary>
        /// IsPacked is not set, so each card value is written as its own key and varint; three
        /// entries give three key-value pairs under tag 3.
        /// </summary>
        [ProtoMember(3, Name=@"cardinsts", DataFormat = DataFormat.TwosComplement)]
        public List<int> cardinsts
        {
            get { return _cardinsts; }
        }
	
        /// <summary>
        /// A new instance holds 0 here, which is none of the three declared QuestResult values, so
        /// senders assign result before serializing. Because the member is required, it is written
        /// on every send.
        /// </summary>
        private S2CBaseQuestRewardData.QuestResult _result;
        [ProtoMember(4, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public S2CBaseQuestRewardData.QuestResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          
        /// <summary>
        /// Each ProtoEnum Value fixes the wire number for its member. Renaming a member leaves the
        /// bytes unchanged, but changing a Value makes old and new peers disagree on the meaning.
        /// </summary>
        [ProtoContract(Name = @"QuestResult")]
        public enum QuestResult
        {
            [ProtoEnum(Name = @"QR_SUCCESS", Value = 1)]
            QR_SUCCESS = 1,
            [ProtoEnum(Name = @"QR_FAILED", Value = 2)]
            QR_FAILED = 2,
            [ProtoEnum(Name = @"CEASEFIRE", Value = 3)]
            CEASEFIRE = 3
        }
  
    }

    /// <summary>
    /// One required int at tag 1, written even when it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2STerritoryQueryPowerData")]
    public class C2STerritoryQueryPowerData : IExtensible
    {
        private int _Territory_id;
        [ProtoMember(1, IsRequired = true, Name=@"Territory_id", DataFormat = DataFormat.TwosComplement)]
        public int Territory_id
        {
            get { return _Territory_id; }
            set { _Territory_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as C2STerritoryQueryPowerData: one required varint at tag 1. The bytes do not
    /// name the type, so the receiver must already know which class to decode into.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SSweepQuestData")]
    public class C2SSweepQuestData : IExtensible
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
    /// One required int at tag 1; any meaning of particular gamble_type values is decided by code
    /// outside this class.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2SGambleData")]
    public class C2SGambleData : IExtensible
    {
        private int _gamble_type;
        [ProtoMember(1, IsRequired = true, Name=@"gamble_type", DataFormat = DataFormat.TwosComplement)]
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
    /// Five required ints at tags 1 to 5. Even an all-zero instance is written in full: each field
    /// takes a one-byte key plus a one-byte zero, giving ten bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2CLoadPlayerStatisticData")]
    public class S2CLoadPlayerStatisticData : IExtensible
    {
        private int _moneycount;
        [ProtoMember(1, IsRequired = true, Name=@"moneycount", DataFormat = DataFormat.TwosComplement)]
        public int moneycount
        {
            get { return _moneycount; }
            set { _moneycount = value; }
        }
        private int _rmbcount;
        [ProtoMember(2, IsRequired = true, Name=@"rmbcount", DataFormat = DataFormat.TwosComplement)]
        public int rmbcount
        {
            get { return _rmbcount; }
            set { _rmbcount = value; }
        }
        private int _staminecount;
        [ProtoMember(3, IsRequired = true, Name=@"staminecount", DataFormat = DataFormat.TwosComplement)]
        public int staminecount
        {
            get { return _staminecount; }
            set { _staminecount = value; }
        }
        private int _energycount;
        [ProtoMember(4, IsRequired = true, Name=@"energycount", DataFormat = DataFormat.TwosComplement)]
        public int energycount
        {
            get { return _energycount; }
            set { _energycount = value; }
        }
        private int _gambleused;
        [ProtoMember(5, IsRequired = true, Name=@"gambleused", DataFormat = DataFormat.TwosComplement)]
        public int gambleused
        {
            get { return _gambleused; }
            set { _gambleused = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Five required ints at tags 1 to 5. NextTime and RewardValue are carried as raw ints; this
    /// class applies no unit or range to them.
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CHarvestReturnData")]
    public class S2CHarvestReturnData : IExtensible
    {
        private int _CityID;
        [ProtoMember(1, IsRequired = true, Name = @"CityID", DataFormat = DataFormat.TwosComplement)]
        public int CityID
        {
            get { return _CityID; }
            set { _CityID = value; }
        }
        private int _BuildingIndex;
        [ProtoMember(2, IsRequired = true, Name = @"BuildingIndex", DataFormat = DataFormat.TwosComplement)]
        public int BuildingIndex
        {
            get { return _BuildingIndex; }
            set { _BuildingIndex = value; }
        }
        private int _NextTime;
        [ProtoMember(3, IsRequired = true, Name = @"NextTime", DataFormat = DataFormat.TwosComplement)]
        public int NextTime
        {
            get { return _NextTime; }
            set { _NextTime = value; }
        }
        private int _RewardType;
        [ProtoMember(4, IsRequired = true, Name = @"RewardType", DataFormat = DataFormat.TwosComplement)]
        public int RewardType
        {
            get { return _RewardType; }
            set { _RewardType = value; }
        }
        private int _RewardValue;
        [ProtoMember(5, IsRequired = true, Name = @"RewardValue", DataFormat = DataFormat.TwosComplement)]
        public int RewardValue
        {
            get { return _RewardValue; }
            set { _RewardValue = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Eleven required members at tags 1 to 11. Every tag is below 16, so each field key fits in a
    /// single byte.
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CCityInfoData")]
    public class S2CCityInfoData : IExtensible
    {
        private int _CityID;
        [ProtoMember(1, IsRequired = true, Name = @"CityID", DataFormat = DataFormat.TwosComplement)]
        public int CityID
        {
            get { return _CityID; }
            set { _CityID = value; }
        }
        private int _CityOwnerDBID;
        [ProtoMember(2, IsRequired = true, Name = @"CityOwnerDBID", DataFormat = DataFormat.TwosComplement)]
        public int CityOwnerDBID
        {
            get { return _CityOwnerDBID; }
            set { _CityOwnerDBID = value; }
        }
        private string _CityOwnerName;
        /// <summary>
        /// Encoded as a length-prefixed UTF-8 string under tag 3. Its byte length, not its
        /// character count, sets the size: a three-character ASCII name takes one key byte, one
        /// length byte and three data bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"CityOwnerName", DataFormat = DataFormat.Default)]
        public string CityOwnerName
        {
            get { return _CityOwnerName; }
            set { _CityOwnerName = value; }
        }
        private int _CityPower;
        [ProtoMember(4, IsRequired = true, Name = @"CityPower", DataFormat = DataFormat.TwosComplement)]
        public int CityPower
        {
            get { return _CityPower; }
            set { _CityPower = value; }
        }
        private int _CityOccupiedTime;
        [ProtoMember(5, IsRequired = true, Name = @"CityOccupiedTime", DataFormat = DataFormat.TwosComplement)]
        public int CityOccupiedTime
        {
            get { return _CityOccupiedTime; }
            set { _CityOccupiedTime = value; }
        }
        /// <summary>
        /// BuidingTime0 to BuidingTime5 are six separate fields at tags 6 to 11 instead of one
        /// repeated list, so each slot has a fixed position. Another slot would need an unused tag
        /// of 12 or higher.
        /// </summary>
        private int _BuidingTime0;
        [ProtoMember(6, IsRequired = true, Name = @"BuidingTime0", DataFormat = DataFormat.TwosComplement)]
        public int BuidingTime0
        {
            get { return _BuidingTime0; }
            set { _BuidingTime0 = value; }
        }
        private int _BuidingTime1;
        [ProtoMember(7, IsRequired = true, Name = @"BuidingTime1", DataFormat = DataFormat.TwosComplement)]
        public int BuidingTime1
        {
            get { return _BuidingTime1; }
            set { _BuidingTime1 = value; }
        }
        private int _BuidingTime2;
        [ProtoMember(8, IsRequired = true, Name = @"BuidingTime2", DataFormat = DataFormat.TwosComplement)]
        public int BuidingTime2
        {
            get { return _BuidingTime2; }
            set { _BuidingTime2 = value; }
        }
        private int _BuidingTime3;
        [ProtoMember(9, IsRequired = true, Name = @"BuidingTime3", DataFormat = DataFormat.TwosComplement)]
        public int BuidingTime3
        {
            get { return _BuidingTime3; }
            set { _BuidingTime3 = value; }
        }
        private int _BuidingTime4;
        [ProtoMember(10, IsRequired = true, Name = @"BuidingTime4", DataFormat = DataFormat.TwosComplement)]
        public int BuidingTime4
        {
            get { return _BuidingTime4; }
            set { _BuidingTime4 = value; }
        }
        private int _BuidingTime5;
        [ProtoMember(11, IsRequired = true, Name = @"BuidingTime5", DataFormat = DataFormat.TwosComplement)]
        public int BuidingTime5
        {
            get { return _BuidingTime5; }
            set { _BuidingTime5 = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only a required int ret at tag 1. C2SDeletePlayerData and C2SBossCLGRefreshData have
    /// the same layout, so equal values produce identical bytes, and only the type chosen by the
    /// receiver tells them apart.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SFeedPetData")]
    public class C2SFeedPetData : IExtensible
    {
        private int _ret;
        [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.TwosComplement)]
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
    /// Same wire shape as C2SFeedPetData: one required varint ret at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SDeletePlayerData")]
    public class C2SDeletePlayerData : IExtensible
    {
        private int _ret;
        [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.TwosComplement)]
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
    /// Same wire shape as C2SFeedPetData: one required varint ret at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2SBossCLGRefreshData")]
    public class C2SBossCLGRefreshData : IExtensible
    {
        private int _ret;
        [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.TwosComplement)]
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
    /// Three required fields, mixing two varint ints with one fixed-width float at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2CSyncShopData")]
    public class S2CSyncShopData : IExtensible
    {
        private int _nID;
        [ProtoMember(1, IsRequired = true, Name = @"nID", DataFormat = DataFormat.TwosComplement)]
        public int nID
        {
            get { return _nID; }
            set { _nID = value; }
        }
        private float _nPrice_Param;
        /// <summary>
        /// FixedSize writes the float as four raw bytes under a fixed32 key. 0f, 1.5f and 1000f
        /// each take five bytes, and 0f is still written because the member is required.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"nPrice_Param", DataFormat = DataFormat.FixedSize)]
        public float nPrice_Param
        {
            get { return _nPrice_Param; }
            set { _nPrice_Param = value; }
        }
        private int _nOP_Param;
        [ProtoMember(3, IsRequired = true, Name = @"nOP_Param", DataFormat = DataFormat.TwosComplement)]
        public int nOP_Param
        {
            get { return _nOP_Param; }
            set { _nOP_Param = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
