/*
 * Holds the fixed numbers shared by the card, gamble, consume, team, boss, gold tree, pet and PVP
 * code, grouped by feature under the existing headings. The const fields are copied into each
 * calling assembly when it is compiled, so a changed value reaches other assemblies only after
 * they are rebuilt. The two arrays are static readonly, which fixes the array reference but not
 * its elements, so their contents can still be changed at run time.
 */
namespace DataSource
{
    // 游戏常量
    public static class DataDefine
    {
        // 抽卡池
        /// <summary>
        /// Ids below this are cards and ids above it are nested samples; the value itself is
        /// neither.
        /// </summary>
        public const int SAMPLE_Y_BLANK = 10000;
        public const int SAMPLE_MAX_DEPTH = 5;          // 抽卡池嵌套的最大层数

        // 角色
        public const int ROLE_LEVEL_MAX = 50;           // 角色表的最高等级

        // 卡牌
        public const int CARD_GRADE_MAX = 5;
        /// <summary>
        /// The five entries cover grades 1 to CARD_GRADE_MAX: grade 1 reads index 0 (1.0) and grade
        /// 5 reads index 4 (5.0). A grade of 0, or one above 5, falls outside the array.
        /// </summary>
        public static readonly float[] CARD_EXP_PARAM = new float[] { 1.0f, 1.5f, 2.0f, 3.0f, 5.0f };  // 按品阶(grade-1)的基础经验倍率
        public const int CARD_BASE_TEMPLATE_ID = 1;     // 找不到卡牌数据时使用的模板卡
        public const int ATTR_LEVEL_MODIFY = -1;        // 1级卡牌不加等级增幅
        public const float CARD_UPGRADE_EXP_PARAM_1 = 100.0f;
        public const float CARD_UPGRADE_EXP_PARAM_2 = 2.0f;
        public const float CARD_UPGRADE_EXP_PARAM_3 = 0.2f;
        public const int CARD_UPGRADE_REQ_MONEY_1 = 100;    // 升级 每张材料卡的费用
        public const int CARD_UPGRADE_REQ_MONEY_2 = 1000;   // 突破 固定费用
        public const int CARD_UPGRADE_LEVEL_REQ = 50;
        public const int CARD_UPGRADE_MAX_LEVEL2 = 5;
        public const float CARD_SCORE_LEVEL_PARAM1 = 1.0f;
        public const float CARD_SCORE_LEVEL_PARAM2 = 0.1f;
        public const float CARD_SCORE_GRADE_PARAM = 0.2f;
        public const float CARD_SCORE_LEVEL2_PARAM = 0.1f;
        public const float CARD_SCORE_TALENT_PARAM = 0.05f;

        // 抽卡
        public const int CARD_GAMBLE_COST_1 = 1000;     // 金币单抽
        public const int CARD_GAMBLE_COST_2 = 30;       // 元宝单抽
        public const float CARD_GAMBLE_COST_Multi_Mod = 0.9f;   // 十连抽折扣
        /// <summary>
        /// Both gamble pools, 10001 and 10002, lie above SAMPLE_Y_BLANK, so under that rule they
        /// name samples rather than cards.
        /// </summary>
        public const int CARD_GAMBLE_SAMPLE_ID_1 = 10001;
        public const int CARD_GAMBLE_SAMPLE_ID_2 = 10002;

        // 消费转盘 第k次(从0起)需要 BASE*(1+ADD*k)
        public const int CONSUME_GAMBLE_MONEY_BASE = 10000;
        /// <summary>
        /// Tracing the formula for money: k = 0 needs 10000, k = 1 needs 10000 × 1.5 = 15000, and k
        /// = 2 needs 20000. The RMB, stamina and energy rows start at 100 and grow as 100, 150,
        /// 200.
        /// </summary>
        public const float CONSUME_GAMBLE_MONEY_ADD = 0.5f;
        public const int CONSUME_GAMBLE_RMB_BASE = 100;
        public const float CONSUME_GAMBLE_RMB_ADD = 0.5f;
        public const int CONSUME_GAMBLE_STAMINE_BASE = 100;
        public const float CONSUME_GAMBLE_STAMINE_ADD = 0.5f;
        public const int CONSUME_GAMBLE_ENERGY_BASE = 100;
        public const float CONSUME_GAMBLE_ENERGY_ADD = 0.5f;

        // 上阵
        public const int EQUIP_LEVEL_REQ_PARAM1 = 15;
        public const int EQUIP_LEVEL_REQ_PARAM2 = 1;
        public const int EQUIP_LEVEL_REQ_PARAM3 = 1;
        public const int MAX_TEAM_SIZE = 5;
        /// <summary>
        /// The five entries line up with MAX_TEAM_SIZE, one per team position: the fourth position
        /// (index 3) opens at level 10 and the last at level 15.
        /// </summary>
        public static readonly int[] EQUIP_POS_LEVEL = new int[] { 1, 3, 5, 10, 15 };   // 每个上阵位置开放的角色等级

        // Boss挑战
        public const int BOSS_REQ_LEVEL = 20;
        public const int BOSS_CHALLENGE_BOSS_COUNT = 3;
        /// <summary>
        /// Following that pattern, an npc index "abc" with grade 2 on layer 1 becomes
        /// "abc_boss_2_1".
        /// </summary>
        public const string BOSS_CHALLENGE_IDX_ADDITION = "_boss_";    // npc索引: 卡牌npcindex + 本串 + 品阶 + "_" + 层数
        public const int BOSS_CHALLENGE_LIMIT = 3;
        public const int BOSS_CHALLENGE_REF_CONSUME = 10;
        public const int BOSS_CHALLENGE_20_NORMAL = 10201;
        public const int BOSS_CHALLENGE_20_SUPER = 10202;
        public const int BOSS_CHALLENGE_30_NORMAL = 10203;
        public const int BOSS_CHALLENGE_30_SUPER = 10204;
        public const int BOSS_CHALLENGE_40_NORMAL = 10205;
        public const int BOSS_CHALLENGE_40_SUPER = 10206;
        public const int BOSS_CHALLENGE_50_NORMAL = 10207;
        public const int BOSS_CHALLENGE_50_SUPER = 10208;

        // 好运青花
        public const int EXCHANGE_MONEY_BASE_LIMIT = 3;
        public const int EXCHANGE_MONEY_BASE_CONSUME = 10;

        // 摇钱树
        public const int GOLD_TREE_MAX_COUNT = 3;
        public const int GOLD_TREE_NUM_PARAM1 = 100;
        public const int GOLD_TREE_NUM_PARAM2 = 1000;

        // 宠物
        public const int PET_HAPPINESS_HOUR = 5;
        public const int PET_HAPPINESS_MAX = 100;
        public const int PET_HAPPINESS_PER = 20;
        public const int PET_HAPPINESS_MIN = 0;
        public const float PET_HAPPINESS_DEGREE = 20.0f;
        public const float PET_HUNT_RATIO_DEGREE = 0.05f;

        // 单人PVP
        public const int PVP_SINGLE_ENEMY_NUM = 6;
        public const int PVP_STAMINE_CONSUME = 2;
    }
}
