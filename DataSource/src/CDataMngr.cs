/*
 * Serves as the single static lookup point for the game data tables. Each table object is built by
 * a field initializer, and C# runs those in textual order before the static constructor body, so
 * every table exists by the time the constructor calls LoadData on it with its resource name.
 * After that, each getter forwards to one table and returns its result unchanged, including the
 * null that RoleTable and DefenceTable give for an unknown key. One StringTable holds four files
 * told apart by StringTableType, and two separate NameTable instances hold the first and the
 * second names.
 */
using System.Collections.Generic;

namespace DataSource
{
    /// <summary>
    /// Holds one instance of every table and hands each lookup on to it. The static constructor
    /// loads all the tables on the first call, because NetPlayer's static instance asks for role
    /// and VIP rows before anything else runs.
    /// </summary>
    public static class CDataMngr
    {
        private static Config m_config = new Config();
        private static StringTable m_stringTable = new StringTable();
        private static CardTable m_cardTable = new CardTable();
        private static QuestTable m_questTable = new QuestTable();
        private static RoleTable m_roleTable = new RoleTable();
        private static SampleTable m_sampleTable = new SampleTable();
        private static SampleExtraTable m_sampleExtraTable = new SampleExtraTable();
        private static SampleShellTable m_sampleShellTable = new SampleShellTable();
        private static BuildingTable m_buildingTable = new BuildingTable();
        private static PetTable m_petTable = new PetTable();
        private static FormTable m_formTable = new FormTable();
        private static DefenceTable m_defenceTable = new DefenceTable();
        private static PresentTable m_presentTable = new PresentTable();
        private static ShopTable m_shopTable = new ShopTable();
        private static VipTable m_vipTable = new VipTable();
        private static GambleTable m_gambleTable = new GambleTable();
        private static GravatarTable m_gravatarTable = new GravatarTable();
        private static NameTable m_firstNameTable = new NameTable();
        private static NameTable m_secondNameTable = new NameTable();
        private static NpcTable m_npcTable = new NpcTable();
        private static SkillTable m_skillTable = new SkillTable();
        private static StatusTable m_statusTable = new StatusTable();
        private static TalentTable m_talentTable = new TalentTable();
        private static CardEnhanceTable m_cardEnhanceTable = new CardEnhanceTable();
        /// <summary>
        /// Created with no fixed seed, so the sequence of draws differs from run to run.
        /// </summary>
        private static System.Random m_rand = new System.Random();

        /// <summary>
        /// The bool that LoadData returns is not checked here; for RoleTable and DefenceTable a
        /// missing resource returns false with nothing added, so their later lookups give null. An
        /// exception from any load, such as malformed XML, escapes the static constructor, and
        /// every later use of CDataMngr then throws TypeInitializationException.
        /// </summary>
        static CDataMngr()
        {
            m_config.LoadData("config");
            // The same StringTable instance receives all four string files, each tagged with its
            // StringTableType, and ToRes then queries that single table.
            m_stringTable.LoadData("string_card", StringTableType.STT_CARD);
            m_stringTable.LoadData("string_scene", StringTableType.STT_SCENE);
            m_stringTable.LoadData("string_icon", StringTableType.STT_ICON);
            m_stringTable.LoadData("string_ui", StringTableType.STT_UI);
            m_cardTable.LoadData("card");
            m_questTable.LoadData("quest");
            m_roleTable.LoadData("role");
            m_sampleTable.LoadData("sample");
            m_sampleExtraTable.LoadData("sample_extra");
            m_sampleShellTable.LoadData("sample_shell");
            m_buildingTable.LoadData("building");
            m_petTable.LoadData("pet");
            m_formTable.LoadData("form");
            m_defenceTable.LoadData("defence");
            m_presentTable.LoadData("present");
            m_shopTable.LoadData("shop");
            m_vipTable.LoadData("vip");
            m_gambleTable.LoadData("gamble");
            m_gravatarTable.LoadData("gravatar");
            // Two instances of the one NameTable class, each loaded from its own file, back
            // GetFirstName and GetSecondName separately.
            m_firstNameTable.LoadData("first_name");
            m_secondNameTable.LoadData("second_name");
            m_npcTable.LoadData("npc");
            m_skillTable.LoadData("skill");
            m_statusTable.LoadData("status");
            m_talentTable.LoadData("talent");
            m_cardEnhanceTable.LoadData("card_enhance");
        }

        public static Config GetConfig()
        {
            // Returns the shared Config object itself, so a change made through it is seen by
            // every later caller.
            return m_config;
        }

        public static string ToRes(string strIndex)
        {
            return m_stringTable.ToString(strIndex);
        }

        public static CardData GetCardDataByID(uint id)
        {
            return m_cardTable.GetByID(id);
        }

        public static QuestData GetQuestData(uint uQuestID)
        {
            return m_questTable.GetQuestData(uQuestID);
        }

        public static QuestData GetPreQuestData(uint uQuestID)
        {
            return m_questTable.GetPreQuestData(uQuestID);
        }

        public static void GetQuestIDs(List<int> listQuestID)
        {
            m_questTable.QueryIDs(listQuestID);
        }

        /// <summary>
        /// A constant such as 1 converts to uint at the call, so callers like ClientInitPlayerData
        /// reach RoleTable with the key type it stores.
        /// </summary>
        public static RoleData GetRoleDatabyLevel(uint level)
        {
            return m_roleTable.GetByLevel(level);
        }

        public static SampleData GetSampleData(int id)
        {
            return m_sampleTable.GetByID(id);
        }

        public static SampleExtraData GetSampleExtraData(int id)
        {
            return m_sampleExtraTable.GetByID(id);
        }

        public static SampleShellData GetSampleShellData(int id)
        {
            return m_sampleShellTable.GetByID(id);
        }

        /// <summary>
        /// The one Random that the sample draws share.
        /// </summary>
        public static System.Random GetManagedRand()
        {
            // Returned by reference, so every caller's draw advances one shared sequence, and the
            // values any caller gets depend on how many draws came before it.
            return m_rand;
        }

        public static BuildingData GetBuildingData(int id)
        {
            return m_buildingTable.GetByID(id);
        }

        /// <summary>
        /// The current row is passed whole, and the building table works out the next level from
        /// it.
        /// </summary>
        public static BuildingData GetNextBuildingLevel(BuildingData curBuild)
        {
            return m_buildingTable.GetNextLevel(curBuild);
        }

        /// <summary>
        /// The level is passed as the pet table's id, so pet rows are looked up by level number.
        /// </summary>
        public static PetData GetPetData(int level)
        {
            return m_petTable.GetByID(level);
        }

        public static FormData GetFormData(int id)
        {
            return m_formTable.GetByID(id);
        }

        public static FormData GetNextLevelForm(FormData curForm)
        {
            return m_formTable.GetNextLevel(curForm);
        }

        public static DefenceData GetDefenceData(int id)
        {
            return m_defenceTable.GetByID(id);
        }

        public static PresentData GetNextLevelPresent(int nLevel)
        {
            return m_presentTable.GetNextLevelPresent(nLevel);
        }

        public static PresentData GetLoginPresent(int nDay)
        {
            return m_presentTable.GetLoginPresent(nDay);
        }

        public static ShopData GetShopData(int nID)
        {
            return m_shopTable.GetByID(nID);
        }

        /// <summary>
        /// "Vid" is the callers' spelling of Vip.
        /// </summary>
        public static VipData GetVidData(int nLevel)
        {
            return m_vipTable.GetByLevel(nLevel);
        }

        public static string GetFirstName()
        {
            return m_firstNameTable.GetString();
        }

        public static string GetSecondName()
        {
            return m_secondNameTable.GetString();
        }

        public static NpcData GetNpcDataByIndex(string strIndex)
        {
            return m_npcTable.GetByIndex(strIndex);
        }

        public static TalentData GetTalentDataByIndex(string strIndex)
        {
            return m_talentTable.GetByIndex(strIndex);
        }

        public static CardEnhanceData GetCardEnhanceData(AttrbuteType type)
        {
            return m_cardEnhanceTable.GetData(type);
        }
    }
}
