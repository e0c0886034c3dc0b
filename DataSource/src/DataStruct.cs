/*
 * Declares the shared enums that game data and the tables use as keys, categories and codes.
 * BuildingTable parses PRODUCT_TYPE and MILITARY_TYPE names straight from XML text.
 * CardEnhanceTable parses AttrbuteType and sizes its lists by MILITARY_TYPE.MT_COUNT. Renaming a
 * member therefore changes which XML text is accepted, and adding one changes the counts. Several
 * enums end with a sentinel member one past their last real value.
 */
using UnityEngine;

namespace DataSource
{
    #region GameData

    /// <summary>
    /// AD_SIZE is 7, one past AD_EXCHANGE_MONEY, so the activity values run from 1 to 6 above
    /// AD_INVALID.
    /// </summary>
    public enum ActivityDefine
    {
        AD_INVALID = 0,
        AD_BOSSCLGCOUNT = 1,
        AD_ATTACK_DEFENCE = 2,
        AD_GOLD_TREE = 3,
        AD_VIP_DALIY_GOLD = 4,
        AD_FREE_GAMBLE = 5,
        AD_EXCHANGE_MONEY = 6,
        AD_SIZE = 7
    }

    public enum GambleType
    {
        GT_GOLD = 1,
        GT_RUNE = 2,
    }

    public enum OptionTipType
    {
        OTT_NONE = 0,
        OTT_BUY_ENERGY = 1,
        OTT_BUY_RUNE = 2,
        OTT_CHECK_CARD = 3,
    }

    // 布兵敌友
    public enum AlignmentType
    {
        AMT_NONE = 0,
        AMT_WEI = 1,
        AMT_SHU = 2,
        AMT_WU = 3,
        AMT_QUNXIONG = 4,
        /// <summary>
        /// AMT_END takes the value 5, one past AMT_QUNXIONG.
        /// </summary>
        AMT_END	
    }

	// 兵种类型
	public enum MILITARY_TYPE
	{
		/// <summary>
		/// MT_NULL is -1 so that the counted members start at 0; BuildingTable maps an empty
		/// buffType to it.
		/// </summary>
		MT_NULL = -1,
		MT_PIKEMAN = 0,
		MT_CAVALRY,
		MT_WIZARD,
		MT_ARCHER,

        // 科技属性
        MT_WEAPON,
        MT_ARMOR,
        MT_CHARM,
        
        /// <summary>
        /// MT_COUNT evaluates to 7 and counts MT_PIKEMAN through MT_CHARM, but not MT_NULL.
        /// CardEnhanceTable requires every grade and level list to hold exactly this many values,
        /// so adding a member here makes existing rows of seven values fail that check.
        /// </summary>
        MT_COUNT
	}

    // 资源类型
    public enum PRODUCT_TYPE
    {
        /// <summary>
        /// BuildingTable keys its level index by this type, parsed from the productType text by
        /// member name.
        /// </summary>
        PT_WOOD = 0,
        PT_MINE,
        PT_MEAT,
        PT_PIKEMAN,
        PT_CAVALRY,
        PT_WIZARD,
        PT_ARCHER,
        PET_EXP
    }

    //任务难度
    public enum QuestDifficulty
    { 
        QD_NORMAL = 0, //普通
        QD_HARD = 1    //困难
    }

    //任务奖励类型
    public enum QuestRewardType
    { 
        QRT_CARD = 0,
        QRT_SAMPLE,
        QRT_EXP,
        QRT_GOLD,
        QRT_RMB,
        QRT_STAMINE,
        QRT_ENERGY,
        QRT_PRODUCE_1,
        QRT_PRODUCE_2,
        QRT_PRODUCE_3,
        QRT_PRODUCE_4,
        QRT_PRODUCE_5,
        QRT_PRODUCE_6,
        QRT_PRODUCE_7,
        QRT_PVP_SCORE,
        QRT_AVATER_ICON,
        QRT_GAMBLE,
        QRT_STAMINE_2,
        QRT_ENERGY_2
    }

    //武将品质
    public enum SampleType
    {
        SAT_NULL=0,    //BAN
        SAT_COPPER,     //铜
        SAT_SLIVER,    //银
        SAT_GOLD       //金
    }

    //属性索引
    [System.Serializable]
    public enum AttrbuteType
    {
        /// <summary>
        /// CardEnhanceTable keys rows by these values and accepts either a member name or its
        /// number in the attr text, as long as the value is defined here.
        /// </summary>
        ATK_MIN_ABS = 0,
        ATK_MIN_PER,
        ATK_MAX_ABS,
        ATK_MAX_PER,
        DEF_MIN_ABS,
        DEF_MIN_PER,
        DEF_MAX_ABS,
        DEF_MAX_PER,
        HP_MAX_ABS,
        HP_MAX_PER,
        CRT_ABS,
        ANTI_CRT_ABS,
        HIT_RATE_ABS,    // 命中
        DOG_RATE_ABS,    // 闪避
        DMG_ADD_ABS,     // 伤害
        DMG_ADD_PER,     // 伤害增幅
        STATUS_DEF_RATE, // 状态抗性
        HP_LEECH_RATE, // 吸血概率
        HP_LEECH_VALUE, // 吸血数值
        BLOCK_RATE, // 格挡概率
        BLOCK_VALUE, // 格挡数值
        DMG_REDUCE_ABS, // 伤害减免
        DMG_REDUCE_PER, // 伤害减免百分比
        /// <summary>
        /// ABT_END is 23, one past DMG_REDUCE_PER at 22.
        /// </summary>
        ABT_END
    }

    //技能攻击类型
    public enum SkillEffectType
    { 
        F_ATK_ABS = 0,
        F_ATK_PER,
        F_DMG_ABS,
        F_DMG_PER,
        F_CRT_ABS,
        F_HIT_ABS,
        F_CURE_ABS,
        F_CURE_PER,
        F_PURE_DMG_PER,
        F_END
    }

    //卡片数据类型
    public enum CardDataType
    { 
        CDT_ROLE = 0,
        CDT_WEAPON,
        CDT_ARMOR,
        CDT_CHARM,
        CDT_END
    }

    //角色属性类型
    public enum CharAttrType
    {
        CAT_LEVEL = 0,
        CAT_EXP,
        CAT_BAGSIZE,
        CAT_STAMINE,
        CAT_ENERGY,
        CAT_MONEY,
        CAT_RMB,
        CAT_PVPMONEY,
        /// <summary>
        /// CAT_SIZE is 8, one past CAT_PVPMONEY.
        /// </summary>
        CAT_SIZE
    }

    public enum StatusType
    { 
        ST_BUFF = 0,
        ST_DEBUFF
    }

    public enum StatusFlagType
    { 
        SFT_NO_MOVEMENT = 1,
        SFT_NO_SKILL = 2,
        SFT_NO_ACTION = 3,
        SFT_END = 4
    }

    public enum ConnectionError
    {
        INIT_INITIAL_FAILED = -1000,		//初始化socket失败
        INIT_FAILED			= -1001,		//初始化socket失败
        RECONNECT_FAILED	= -1002,		//重新连接socket失败

        NETWORK_INVALID_INIT	= -779977,	//网络成功启动后，返回该值
        NETWORK_INVALID_ADDRESS	= -778877,	//初始化网络地址无效

        SEND_NULL_EXCEPTION					= -1101,
        SEND_OUT_RANGE_EXCEPTION			= -1102,
        SEND_OBJECT_DISPOSE_EXCEPTION		= -1103,
        SEND_OTHER_EXCEPTION				= -1104,

        RECV_NULL_EXCEPTION					= -1201,
        RECV_OUT_RANGE_EXCEPTION			= -1202,
        RECV_OBJECT_DISPOSE_EXCEPTION		= -1203,
        RECV_SECURITY_EXCEPTION				= -1204,
        RECV_OTHER_EXCEPTION				= -1205,

        /// <summary>
        /// Send socket codes span -10000 down to -19999, so BEGIN is the larger number; a code c
        /// falls in this span when -19999 &lt;= c &lt;= -10000.
        /// </summary>
        SEND_SOCKET_EXCEPTION_BEGIN			= -10000,
        SEND_SOCKET_EXCEPTION_END			= -19999,

        /// <summary>
        /// Receive socket codes span -20000 down to -29999 in the same way, with BEGIN again the
        /// larger number.
        /// </summary>
        RECV_SOCKET_EXCEPTION_BEGIN			= -20000,
        RECV_SOCKET_EXCEPTION_END			= -29999
    }

    public enum ShopDBOPType : int
    {
        SDBOP_CHANGEPRICE = 1,
        SDBOP_DISABLE = 2
    }

    public enum ShopMoneyType : int
    {
        SMN_GOLD = 0,
        SMN_RMB = 1,
        SMN_PVP_MEDAL = 2
    }

    //赠送礼品方式
	public enum PresentRequireType
	{
		PRT_ONCE_LEVEL = 0,		//1次性物品,玩家等级
		PRT_ONCE_USERDEFINE = 1,	//1次性物品,自定义
		PRT_DAILY_LOGIN = 2,	//每日自动赠送（登录）
		PRT_DAILY_VIP = 3,	    //每日自动赠送（Vip）
		PRT_DAILY_LADDER	= 4,   //每日自动赠送（天梯）
		/// <summary>
		/// This member sits at 999, apart from the 0 to 4 run of the other members.
		/// </summary>
		PRT_SERVER_PRESENT = 999       //服务器下发礼品
	};

    public enum FRIENDS_ERROR_CODE
    {
        FRIEND_SUCESS = 0,
        FRIEND_SEND_LIMIT,
        FRIEND_RECEIVE_LIMIT
    }

    public enum VIP_ERROR_CODE
    {
        VIP_SUCESS = 0,
        VIP_ERROR
    }

    public enum EXCHANGE_ERROR_CODE
    {
        EXCHG_SUCESS = 0,
        EXCHG_ERROR_INVALID_REQ,
        EXCHG_ERROR_TIMES,
        EXCHG_ERROR_RUNE
    }

    public enum PRODUCT_ERROR_CODE
    {
        /// <summary>
        /// Compared with the shortfall that UseProduct returns, so it must stay 0.
        /// </summary>
        PRODUCT_SUCCESS = 0
    }

    public enum StringTableType
    {

        STT_CARD = 0,
        STT_SCENE,
        STT_ICON,
        STT_UI,

        /// <summary>
        /// STT_COUNT is 4, the number of string table types before it.
        /// </summary>
        STT_COUNT
    }
    #endregion
}
