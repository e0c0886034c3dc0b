/*
 * Loads game configuration from XML text assets under Unity's Resources and defines the plain data
 * records that these tables and the rest of the game use. StringTable and QuestTable both inherit
 * from TableBase, parse one XML document per LoadData call, and put their entries in the inherited
 * m_Data map; load flags make a repeated call return early. StringTable maps text keys to display
 * strings. QuestTable turns each quest node into a QuestData, then indexes it by chapter and by
 * difficulty so callers can list a chapter's quests and step to the previous or next quest. The
 * remaining classes hold fields and defaults only, apart from CardEnhanceData's constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using UnityEngine;

namespace DataSource
{
    //string table
    public class StringTable : TableBase
    {
        
        /// <summary>
        /// One loaded flag per StringTableType, indexed by the enum's integer value, so each string
        /// file is read at most once while the files still share the single m_Data map.
        /// </summary>
        private bool[] m_arrIsLoaded = new bool[(int)StringTableType.STT_COUNT];
        /// <summary>
        /// Starts every string type as not loaded, so the first LoadData call for each type reads
        /// its file.
        /// </summary>
        public StringTable()
        {
            for (int nIndex = 0; nIndex < m_arrIsLoaded.Length; ++nIndex)
            {
                m_arrIsLoaded[nIndex] = false;
            }
        }

        /// <summary>
        /// Reads one string file into m_Data and returns true, or returns false when the asset
        /// cannot be found. Calling it again for a type that already loaded returns true without
        /// touching m_Data, even if strFileName differs from the first call.
        /// </summary>
        public bool LoadData(string strFileName, StringTableType fileType)
        {
            if (m_arrIsLoaded[(int)fileType])
            {
                return true;
            }

            // Resources.Load takes a path relative to a Resources folder, without the file
            // extension, and yields null when no such asset exists.
            TextAsset dateFile = (TextAsset)Resources.Load(strFileName, typeof(TextAsset));
            if (null == dateFile)
            {
                // The flag is left unset on this path, so a later call for the same type tries the
                // load again.
                return false;
            }

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the document does not fetch external DTDs or entities while
            // parsing.
            xmlDoc.XmlResolver = null;
            // Malformed XML makes LoadXml throw. Nothing here catches it, so the exception reaches
            // the caller and the type stays marked as not loaded.
            xmlDoc.LoadXml(dateFile.text);
            // Only string elements that sit directly under a StringInfo root are read; other
            // elements in the file are ignored.
            XmlNodeList nodeList = xmlDoc.SelectNodes("StringInfo/string");
            foreach (XmlNode node in nodeList)
            {
                if (null != node)
                {
                    string strStrKey = "";
                    // An entry is skipped whole when either its index child or its text child
                    // cannot be converted, so no key is ever stored without a value.
                    if (!CovertXmlNodeToString(node["index"], ref strStrKey))
                    {
                        continue;
                    }

                    string strStrValue = "";
                    if (!CovertXmlNodeToString(node["text"], ref strStrValue))
                    {
                        continue;
                    }

                    // Every string type writes into the same m_Data. A key that is already
                    // present, from this file or from an earlier type, lands in the
                    // ArgumentException branch, so the first loaded text wins and the new one is
                    // only logged.
                    try
                    {
                        m_Data.Add(strStrKey, strStrValue);
                    }
                    catch (System.ArgumentException)
                    {
                        // Index 重复
                        Debug.LogWarning("StringInfo Error Index reduplicate: " + strStrKey + "(" + fileType.ToString() + ")");
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            // Set once the loop finishes, even when some entries were skipped or logged as
            // repeats.
            m_arrIsLoaded[(int)fileType] = true;

            return true;
        }

        /// <summary>
        /// Overloads object.ToString with a key parameter rather than overriding it. The value is
        /// read with an as cast, so anything stored that is not a string also comes back as null.
        /// </summary>
        public string ToString(string strIndex)
        {
            if (m_Data.ContainsKey(strIndex))
            {
                return m_Data[strIndex] as string;
            }

            // An unknown key gives an empty string instead of null, so callers can show the result
            // directly.
            return "";
        }
    } // StringTable


    //////////////////////////////////////////////////////////////////////////
    // quest table
    public class QuestTable : TableBase
    {
        /// <summary>
        /// Keys are boxed uint chapter ids. A Hashtable compares keys with Equals, so a lookup with
        /// a boxed int of the same number would not match. GetCampArrList and GetChapInfo take a
        /// uint for this reason.
        /// </summary>
        private Hashtable m_hashChapQuestIdx = new Hashtable();  // 第几章的所有关卡ID
        private Hashtable m_hashChapQuestInfo = new Hashtable(); // 章的名称和描述

        // 排序后的任务
        SortedList<uint, QuestData> m_sortedListNormal = new SortedList<uint, QuestData>();// 普通难度
        /// <summary>
        /// Both sorted lists are keyed by SortedIndexOfQuest. The pair gives a chapter-then-camp
        /// order per difficulty, and GetPreQuestData and GetNextQuestData walk that order.
        /// </summary>
        SortedList<uint, QuestData> m_sortedListHard = new SortedList<uint, QuestData>();// 困难难度

        /// <summary>
        /// Quest ids of one chapter, split by difficulty and kept in the order they appear in the
        /// file.
        /// </summary>
        class QuestGroup
        {
            public List<uint> m_listIDNormal = new List<uint>();
            public List<uint> m_listIDHard = new List<uint>();
        }

        /// <summary>
        /// Builds every QuestData from the quest file and fills m_Data, the chapter maps and the
        /// sorted lists in one pass. The single m_bLoaded flag means any later call returns true at
        /// once, whatever file name it is given.
        /// </summary>
        public bool LoadData(string strFileName)
        {
            if (m_bLoaded)
            {
                return true;
            }

            TextAsset dateFile = Resources.Load(strFileName, typeof(TextAsset)) as TextAsset;
            if (null == dateFile)
            {
                return false;
            }

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(dateFile.text);
            // Each quest element directly under the QuestInfo root becomes one QuestData.
            XmlNodeList nodeList = xmlDoc.SelectNodes("QuestInfo/quest");
            foreach (XmlNode node in nodeList)
            {
                if (null != node)
                {
                    QuestData pQuestData = new QuestData();
                    uint nQuestID = 0;
                    // id, chapId and campId are the only required fields: a quest that fails any
                    // of them is logged and dropped. The other fields below ignore the helpers'
                    // results and keep whatever the helpers leave in them.
                    if (!CovertXmlNodeToUInt32(node["id"], ref nQuestID, 0))
                    {
                        Debug.LogWarning("Failed to load questId.");
                        continue;
                    }

                    pQuestData.m_uId = nQuestID;
                    uint nChapID = 0;
                    if (!CovertXmlNodeToUInt32(node["chapId"], ref nChapID, 0))
                    {
                        Debug.LogWarning("Failed to load chapId.");
                        continue;
                    }
                    pQuestData.m_uChapId = nChapID;
                    CovertXmlNodeToString(node["chapNameIdx"], ref pQuestData.m_strChapNameIdx);
                    CovertXmlNodeToString(node["chapDescIdx"], ref pQuestData.m_strChapDescIdx);
                    uint nCampID = 0;
                    if (!CovertXmlNodeToUInt32(node["campId"], ref nCampID, 0))
                    {
                        Debug.LogWarning("Failed to load campId.");
                        continue;
                    }
                    pQuestData.m_uCampId = nCampID;
                    CovertXmlNodeToString(node["campNameIdx"], ref pQuestData.m_strCampNameIdx);
                    CovertXmlNodeToString(node["campDescIdx"], ref pQuestData.m_strCampDescIdx);
                    CovertXmlNodeToString(node["sceneId"], ref pQuestData.m_strSceneId);
                    CovertXmlNodeToString(node["sceneNameIdx"], ref pQuestData.m_strSceneNameIdx);
                    CovertXmlNodeToUInt32(node["playerLevel"], ref pQuestData.m_uPlayerLevel, 0);
                    CovertXmlNodeToUInt32(node["consumEnergy"], ref pQuestData.m_uConsumEnergy, 0);

                    // reward and reward2 are stored as hashtables keyed by reward type, while
                    // exreward goes into a list, so repeated reward types and their file order
                    // survive only in m_listRewardEx.
                    ConvertEnumDataSetGroupToHashTable<QuestRewardType>(node["reward"], pQuestData.m_hashReward);
                    ConvertEnumDataSetGroupToHashTable<QuestRewardType>(node["reward2"], pQuestData.m_hashReward2);
                    ConvertEnumDataSetGroupToKeyList<QuestRewardType>(node["exreward"], pQuestData.m_listRewardEx);

                    ConvertDataSetGroupToHashTable(node["sampleIdx"], pQuestData.m_hashSample);
                    ConvertDataSetGroupToHashTable(node["sampleIdx2"], pQuestData.m_hashSample2);

                    CovertXmlNodeToUInt32(node["baseTime"], ref pQuestData.m_uBaseTime, 0);
                    CovertXmlNodeToFloat(node["ratioTime"], ref pQuestData.m_fRatioTime, 0f);

                    CovertXmlNodeToFloat(node["positionX"], ref pQuestData.m_fPositionX, 0f);
                    CovertXmlNodeToFloat(node["positionY"], ref pQuestData.m_fPositionY, 0f);
                    CovertXmlNodeToString(node["nextQuestTip"], ref pQuestData.m_strNextQuestTip);
                    CovertXmlNodeToString(node["questIcon"], ref pQuestData.m_strQuestIcon);
                    uint unDifficulty = 0;
                    CovertXmlNodeToUInt32(node["difficulty"], ref unDifficulty, 0);
                    // A difficulty number that is not a defined QuestDifficulty is ignored, so the
                    // quest keeps the QD_NORMAL default from QuestData. For example, if 7 is not
                    // defined, that quest is treated as normal.
                    if (Enum.IsDefined(typeof(QuestDifficulty), (QuestDifficulty)unDifficulty))
                        pQuestData.m_uDifficulty = (QuestDifficulty)unDifficulty;

                    
                    // A repeated id keeps the first quest and stays out of the chapter lists.
                    if (m_Data.ContainsKey(nQuestID))
                    {
                        Debug.LogWarning("QuestInfo Error id reduplicate: " + nQuestID);
                        continue;
                    }

                    // Builds the chapter group on the first quest of a chapter and appends to it
                    // afterwards. A quest whose difficulty is neither QD_NORMAL nor QD_HARD is
                    // still counted as part of the chapter, but it appears in neither id list.
                    if (!m_hashChapQuestIdx.ContainsKey(nChapID))
                    {
                        QuestGroup tempGroup = new QuestGroup();
                        if (pQuestData.m_uDifficulty == QuestDifficulty.QD_NORMAL)
                            tempGroup.m_listIDNormal.Add(nQuestID);
                        else if (pQuestData.m_uDifficulty == QuestDifficulty.QD_HARD)
                            tempGroup.m_listIDHard.Add(nQuestID);
                        m_hashChapQuestIdx.Add(nChapID, tempGroup);
                    }
                    else
                    {
                        QuestGroup tempGroup = m_hashChapQuestIdx[nChapID] as QuestGroup;
                        if (pQuestData.m_uDifficulty == QuestDifficulty.QD_NORMAL)
                            tempGroup.m_listIDNormal.Add(nQuestID);
                        else if (pQuestData.m_uDifficulty == QuestDifficulty.QD_HARD)
                            tempGroup.m_listIDHard.Add(nQuestID);
                    }

                    // Chapter name and description come from the first quest read for that
                    // chapter. Element 0 is the name index and element 1 the description index;
                    // later quests cannot change them.
                    if (!m_hashChapQuestInfo.ContainsKey(nChapID))
                    {
                        ArrayList arrInfo = new ArrayList();
                        arrInfo.Add(pQuestData.m_strChapNameIdx);
                        arrInfo.Add(pQuestData.m_strChapDescIdx);
                        m_hashChapQuestInfo.Add(nChapID, arrInfo);
                    }

                    // Only quests that reach m_Data go on to the sorted lists below. There, any
                    // difficulty other than QD_NORMAL goes to the hard list, while the chapter
                    // groups above take QD_HARD only.
                    try
                    {
                        m_Data.Add(nQuestID, pQuestData);
                    }
                    catch (System.ArgumentException)
                    {
                        // Index 重复
                        Debug.LogWarning("QuestInfo Error id reduplicate: " + nQuestID);
                        continue;
                    }
                    catch (System.Exception)
                    {
                        continue;
                    }

                    // 关卡类型排序
                    if (pQuestData.m_uDifficulty == QuestDifficulty.QD_NORMAL)
                        m_sortedListNormal.TryAdd(SortedIndexOfQuest(pQuestData), pQuestData);
                    else
                        m_sortedListHard.TryAdd(SortedIndexOfQuest(pQuestData), pQuestData);
                }
            }

            // Set after the whole file is processed, so a failed asset load or an exception from
            // LoadXml leaves the table loadable again.
            m_bLoaded = true;
            return true;
        }

        /// <summary>
        /// Parses a grouped field into ordered enum and count pairs and appends them to targetTable
        /// without clearing it. Entries that are empty, that have fewer than two parts, or that
        /// fail to parse are skipped one by one, so one bad entry does not stop the rest.
        /// </summary>
        protected void ConvertEnumDataSetGroupToKeyList<T>(System.Xml.XmlNode node, List<KeyValuePair<T, int>> targetTable)
        {
            if (null == node)
            {
                return;
            }

            // SplitDataSetGroup breaks the inner text into entries, and ConvertDataSetByString
            // then breaks each entry into its parts; parts after the second are ignored.
            string[] arrStr = SplitDataSetGroup(node.InnerText);
            for (int nIndex = 0; nIndex < arrStr.Length; ++nIndex)
            {
                if (arrStr[nIndex].Length <= 0)
                {
                    continue;
                }

                List<string> listString = new List<string>();
                ConvertDataSetByString(arrStr[nIndex], listString);
                if (listString.Count < 2)
                {
                    continue;
                }

                try
                {
                    // Enum.Parse accepts either a member name or a number string, so entries can
                    // name the enum member or give its value.
                    T type = (T)Enum.Parse(typeof(T), listString[0]);
                    // Enum.Parse also accepts numbers that match no member, and this check drops
                    // them. For example, "99,5" is skipped unless 99 is a defined value of T.
                    if (System.Enum.IsDefined(typeof(T), type))
                        targetTable.Add(new KeyValuePair<T, int>(type, int.Parse(listString[1])));
                }
                catch (System.Exception exc)
                {
                    // A bad enum name or a non-integer count raises an exception here, which is
                    // logged before the loop moves to the next entry.
                    Debug.LogWarning("ConvertEnumDataSetGroupToHashTable Error" + exc.Message);
                    continue;
                }
            }
        }

        /// <summary>
        /// Looks the quest up in m_Data and casts it with as, so the result is null when the stored
        /// value is not a QuestData. GetPreQuestData and GetNextQuestData treat null as no quest.
        /// </summary>
        public QuestData GetQuestData(uint uQuestID)
        {
            return m_Data[uQuestID] as QuestData;
        }

        /// <summary>
        /// Returns a fresh ArrayList of the chapter ids. It follows Hashtable enumeration order,
        /// not numeric order, so callers that need chapters in order must sort it.
        /// </summary>
        public ArrayList GetChapArrList()
        {
            return new ArrayList(m_hashChapQuestIdx.Keys);
        }

        /// <summary>
        /// Returns the live id list held by the chapter group, not a copy, so changes a caller
        /// makes show up in later calls. It gives null for an unknown chapter or for a difficulty
        /// other than QD_NORMAL and QD_HARD.
        /// </summary>
        public List<uint> GetCampArrList(uint uChapterId,QuestDifficulty difficulty)
        {
            if (!m_hashChapQuestIdx.ContainsKey(uChapterId))
                return null;

            QuestGroup tempGroup = m_hashChapQuestIdx[uChapterId] as QuestGroup;
            if (difficulty == QuestDifficulty.QD_NORMAL)
                return tempGroup.m_listIDNormal;
            else if (difficulty == QuestDifficulty.QD_HARD)
                return tempGroup.m_listIDHard;

            return null;
        }

        /// <summary>
        /// The Hashtable indexer yields null for an unknown chapter, and that null passes through
        /// the as cast.
        /// </summary>
        public ArrayList GetChapInfo(uint uChapterId)
        {
            return m_hashChapQuestInfo[uChapterId] as ArrayList;
        }

        private uint SortedIndexOfQuest(QuestData quest)
        {
            // Sort key puts chapter first and camp second, e.g. chapter 3 camp 12 gives 3012. It
            // stays in order only while camp ids are below 1000; two quests of the same difficulty
            // with the same chapter and camp share one key, which the first of them keeps.
            return (quest.m_uChapId * 1000 + quest.m_uCampId);
        }

        /// <summary>
        /// Finds the quest just before this one in the chapter-then-camp order of its difficulty,
        /// crossing chapter boundaries. With normal keys 1001, 1002 and 2001, the quest at 2001
        /// sits at index 2, so index 1 gives the quest at 1002. The first key gives null.
        /// </summary>
        public QuestData GetPreQuestData(uint uQuestID)
        {
            QuestData quest = GetQuestData(uQuestID);
            if (quest == null)
                return null;

            if (quest.m_uDifficulty == QuestDifficulty.QD_NORMAL)
            {
                // The key is always present, because each quest in m_Data had its key offered to
                // this list during LoadData. When a second quest shares a key, the lookup lands on
                // the quest that kept it.
                int nPreIndex = m_sortedListNormal.IndexOfKey(SortedIndexOfQuest(quest)) - 1;
                if (nPreIndex < 0)
                {
                    return null;
                }
                return m_sortedListNormal[m_sortedListNormal.Keys[nPreIndex]];
            }
            else
            {
                int nPreIndex = m_sortedListHard.IndexOfKey(SortedIndexOfQuest(quest)) - 1;
                if (nPreIndex < 0)
                {
                    return null;
                }
                return m_sortedListHard[m_sortedListHard.Keys[nPreIndex]];
            }
                
        }

        /// <summary>
        /// Mirrors GetPreQuestData in the other direction. With keys 1001, 1002 and 2001, the quest
        /// at 1002 gives the quest at 2001, while 2001 gives index 3, which equals Count, so the
        /// result is null.
        /// </summary>
        public QuestData GetNextQuestData(uint uQuestID)
        {
            QuestData quest = GetQuestData(uQuestID);
            if (quest == null)
                return null;

            if (quest.m_uDifficulty == QuestDifficulty.QD_NORMAL)
            {
                int nNextIndex = m_sortedListNormal.IndexOfKey(SortedIndexOfQuest(quest)) + 1;
                if (nNextIndex >= m_sortedListNormal.Count)
                {
                    return null;
                }
                return m_sortedListNormal[m_sortedListNormal.Keys[nNextIndex]];
            }
            else
            {
                int nNextIndex = m_sortedListHard.IndexOfKey(SortedIndexOfQuest(quest)) + 1;
                if (nNextIndex >= m_sortedListHard.Count)
                {
                    return null;
                }
                return m_sortedListHard[m_sortedListHard.Keys[nNextIndex]];
            }
        }

        /// <summary>
        /// Appends every quest id in m_Data to listQuestID without clearing the list first. The
        /// order follows m_Data's enumeration, not id order.
        /// </summary>
        public void QueryIDs(List<int> listQuestID)
        {
            foreach (DictionaryEntry item in m_Data)
            {
                // Ids are converted through their text form, so an id above int.MaxValue makes
                // int.Parse throw OverflowException.
                listQuestID.Add(int.Parse( item.Key.ToString() ));
            }
        }
    }

    // role table
    // 主角的基础数据表，因为是单例不存在ID，只有角色每升一级的成长数组
    //////////////////////////////////////////////////////////////////////////
    public class RoleData
    {
        public uint m_nLevel = 0;                       //! 角色的当前等级
        public ulong m_nExpLimit = 0;                   //! 角色的当前等级对应的经验池上限
        public uint m_nBagSize = 0;                     //! 副本背包的容量
        public uint m_nTeamLimit = 0;
        public uint m_nStaminaLimit = 0;                //! 体力值上限
        public uint m_nEnergyLimit = 0;                 //! 行动力上限
        /// <summary>
        /// Reward entries for this level, in a loosely typed Hashtable whose key and value types
        /// are not fixed here.
        /// </summary>
        public System.Collections.Hashtable m_hashReward = new System.Collections.Hashtable();
    }


    //////////////////////////////////////////////////////////////////////////
    //card table
    //////////////////////////////////////////////////////////////////////////
    public class CardData
    {
        public uint m_uID = 0;                          //! 卡牌数据ID
        public string m_strNameIdx = string.Empty;      //! 卡牌的名称StringTable索引
        public string m_strIconIdx = string.Empty;      //! 卡牌的图标StringTable索引
        public string m_strImageIdx = string.Empty;      //! 卡牌的大图StringTable索引
        public string m_strTextIdx = string.Empty;      //! 卡牌的描述StringTable索引
        public string m_strNpcIdx = string.Empty;       //! 卡牌的NPC资源StringTable索引
        /// <summary>
        /// Defaults to AMT_NONE until the card data sets a value.
        /// </summary>
        public AlignmentType m_nAlignment = AlignmentType.AMT_NONE;     //! 卡牌的原画分类(from 1 to max) 对应VIF字段
        public CardDataType m_nType = CardDataType.CDT_ROLE;            //! 卡牌的类型
        public uint m_nPrice = 0;                       //! 卡牌的购买价格(金币)
        public MILITARY_TYPE m_nLogicType = MILITARY_TYPE.MT_PIKEMAN;               //! 卡牌的物种ID
        public uint m_nBaseGrade = 0;                   //! 卡牌的初始等阶
        public uint m_nBaseExp = 0;                     //! 卡牌的初始经验
        public uint m_nLevelLimit = 0;                  //! 卡牌的级别上限(角色等级的百分比)
        public List<string> m_arrlTalent = new List<string>();     //! 卡牌的天赋列表触发表索引列表
        /// <summary>
        /// Card attribute values in an untyped Hashtable, so readers must cast keys and values
        /// themselves.
        /// </summary>
        public System.Collections.Hashtable m_hashAttr = new System.Collections.Hashtable();
        public uint m_nGroupID = 0;              // 人员组ID
        public uint m_nRank = 0;                 // 稀有度
        public uint m_nLogicType2 = 0;          // 野蛮人用 银色 和 金色 皮肤
        public bool m_bEnumAble = true;
    }


    //////////////////////////////////////////////////////////////////////////
    //卡牌加强数据
    //////////////////////////////////////////////////////////////////////////
    public class CardEnhanceData
    {
        public AttrbuteType m_nAttrType = AttrbuteType.ATK_MIN_ABS; //! 属性操作类型
        public List<float> m_listGradeInc = new List<float>();    //! 纵向增幅表
        public List<List<float>> m_listLevelInc = new List<List<float>>();    //! 横向增幅表

        /// <summary>
        /// Creates one empty list per grade up to DataDefine.CARD_GRADE_MAX, so m_listLevelInc can
        /// be indexed by any grade from 0 to CARD_GRADE_MAX - 1 without a null check. The inner
        /// lists start empty.
        /// </summary>
        public CardEnhanceData()
        {
            for (int i = 0; i < DataDefine.CARD_GRADE_MAX; i++)
            {
                m_listLevelInc.Add(new List<float>());
            }
        }
    }


    //npc table
    //////////////////////////////////////////////////////////////////////////
    //npc传入角色表
    //////////////////////////////////////////////////////////////////////////
    [System.Serializable]
    public class NpcData
    {
        public string m_strIndex = string.Empty;        //! npc数据ID
        public string m_strNameIdx = string.Empty;      //! npc的名称StringTable索引
        public string m_strAvaterIdx = string.Empty;    //! npc的显示头像
        /// <summary>
        /// Starts at DataDefine.SAMPLE_Y_BLANK, the same default SampleData.m_nID uses, until a
        /// sample pool is assigned.
        /// </summary>
        public int m_nSampleId = DataDefine.SAMPLE_Y_BLANK;                //! npc卡牌模型绑定抽卡池ID
        public int m_nType = 0;                         //! npc类型
        public int m_nLevel = 1;                        //! npc等级
        public float m_fHeight = 0;                       //! npc高度
        public float m_fSpeed = 0;                        //! npc运动速度m/s
        public float m_fViewDist = 0;                     //! npc的视觉距离
        public List<string> m_arrlSkill = new List<string>();         //! npc拥有的技能列表索引列表
        public System.Collections.Hashtable m_hashAttr = new System.Collections.Hashtable();
        /// <summary>
        /// A second attribute table next to m_hashAttr, filled and read independently of it.
        /// </summary>
        public System.Collections.Hashtable m_hashAttr_Easy = new System.Collections.Hashtable();
    }


    //talent table
    //////////////////////////////////////////////////////////////////////////
    //卡牌的天赋表
    //////////////////////////////////////////////////////////////////////////
    public class TalentData
    {
        public string m_strIndex = string.Empty;        //! talent数据ID
        public string m_strNameIdx = string.Empty;      //! talent的名称
        public string m_strTextIdx = string.Empty;      //! talent的描述
        public List<int> m_arrlRequire = new List<int>();     //! talent的触发条件，积分
        public System.Collections.Hashtable m_hashEffect = new System.Collections.Hashtable();
        public string m_strTraitIdx = string.Empty;     // N卡 天赋图标
    }


    //////////////////////////////////////////////////////////////////////////
    //skill table
    //////////////////////////////////////////////////////////////////////////
    [System.Serializable]
    public class SkillData
    {
        public string m_strIndex = string.Empty;        //! skill数据ID
        public string m_strMethodIdx = string.Empty;    //! skill效果方法索引
        public string m_strNameIdx = string.Empty;      //! skill提示文本的索引
        public string m_strTextIdx = string.Empty;      //! skill提示文本的索引
        public uint m_uType = 0;                        //! skill的类型
        public uint m_uDistMin = 0;                     //! skill的最小距离
        public uint m_uDistMax = 0;                     //! skill的最大距离
        public uint m_uTargetType = 0;                  //! skill的目标类型
        public uint m_uTargetCount = 0;                 //! skill的目标数量
        public System.Collections.Hashtable m_hashEffect = new System.Collections.Hashtable();
        /// <summary>
        /// Each StatusInitData pairs a status id with its own time, rate and cast type, so one
        /// skill can apply several statuses.
        /// </summary>
        public List<StatusInitData> m_listStatus = new List<StatusInitData>();   //! skill携带的状态列表
    }

    public class StatusInitData
    {
        public string m_strStatusIndex = string.Empty;  //! 状态数据ID
        /// <summary>
        /// Defaults to 1 rather than 0, while the rate below defaults to 0.
        /// </summary>
        public float m_fTime = 1;
        public float m_fRate = 0;
        public int m_nCastType = 0;
    }


    public class StatusSkillData
    {
        public string m_strSkillIndex = string.Empty;  //! 技能数据ID
        /// <summary>
        /// Both the interval and the effect count default to 1.
        /// </summary>
        public float m_fInterval = 1;
        public int m_nEffectCount = 1;
    }

    //////////////////////////////////////////////////////////////////////////
    //status table
    //////////////////////////////////////////////////////////////////////////
    public class StatusData
    {
        public string m_strIndex = string.Empty;        //! status数据ID
        public StatusType m_nType = StatusType.ST_BUFF; //! status类型
        public int m_nGroupID = 0;                      //! status分组ID
        public int m_nPower = 0;                        //! status效果强度
        public string m_strEffect = string.Empty;       //! status效果描述
        public System.Collections.Hashtable m_hashEffect = new System.Collections.Hashtable();
        /// <summary>
        /// Each StatusSkillData carries its own skill id, interval and effect count.
        /// </summary>
        public List<StatusSkillData> m_listSkill = new List<StatusSkillData>();  //! status图标控制
        public System.Collections.Hashtable m_hashFlag = new System.Collections.Hashtable();
        public bool m_bRemoveByHurt = false;
    }


    //////////////////////////////////////////////////////////////////////////
    //关卡任务数据结构
    //////////////////////////////////////////////////////////////////////////
    public class QuestData
    {
        /// <summary>
        /// Set by QuestTable.LoadData from the required id field. It also serves as the quest's key
        /// in m_Data.
        /// </summary>
        public uint m_uId;                                        // 关卡Id
        public uint m_uChapId = 0;                                    // 章ID
        public string m_strChapNameIdx = string.Empty;              // 章名称索引
        public string m_strChapDescIdx = string.Empty;              // 章描述索引
        public uint m_uCampId = 0;                                    // 营ID
        public string m_strCampNameIdx = string.Empty;              // 营名称索引
        public string m_strCampDescIdx = string.Empty;              // 营描述索引
        public string m_strSceneId = string.Empty;                  // 场景Id
        public string m_strSceneNameIdx = string.Empty;             // 场景名称索引
        public uint m_uPlayerLevel = 0;                               // 玩家等级
        public uint m_uConsumEnergy = 0;                              // 消耗行动力
        public System.Collections.Hashtable m_hashReward = new System.Collections.Hashtable();  // 可选奖励组 key(奖励类型)，value(数量)
        public System.Collections.Hashtable m_hashReward2 = new System.Collections.Hashtable();  // 奖励组2 key(奖励类型)，value(数量)
        /// <summary>
        /// Filled by ConvertEnumDataSetGroupToKeyList, so it keeps repeated reward types and the
        /// file order, unlike the two reward hashtables above.
        /// </summary>
        public List<KeyValuePair<QuestRewardType, int>> m_listRewardEx = new List<KeyValuePair<QuestRewardType, int>>();	// 附加奖励 每一种奖励填1-100的概率
        public System.Collections.Hashtable m_hashSample = new System.Collections.Hashtable();  // 卡牌掉落组 key(抽卡池Id)，value(抽卡次数)
        public System.Collections.Hashtable m_hashSample2 = new System.Collections.Hashtable();  // 卡牌掉落组 key(抽卡池Id)，value(抽卡次数)
        public uint m_uBaseTime = 0;                                  // 基础随机时间
        public float m_fRatioTime = 0;                                // 随机时间倍率
        public float m_fPositionX = 0;                                // 在地图上的X百分比
        public float m_fPositionY = 0;                                // 在地图上的Y百分比
        public string m_strNextQuestTip = "";                       // 下一关卡的名字 声望/地精徽章掉落时弹出
        public string m_strQuestIcon = "";                          // 任务图标的名字 枚举筛选关卡时显示
        /// <summary>
        /// Also the value kept when the file gives a difficulty number that QuestDifficulty does
        /// not define. It decides which chapter list and which sorted list the quest joins.
        /// </summary>
        public QuestDifficulty m_uDifficulty = QuestDifficulty.QD_NORMAL;  // 副本难度
    }

    //////////////////////////////////////////////////////////////////////////
    //抽卡池表格数据结构
    //////////////////////////////////////////////////////////////////////////
    public class SampleCell
    {
        public int m_nID = 0;           //! 对应角色表ID
        public int m_nWeight = 0;       //! 权值
        public int m_nExtraID = 0;      //! 扩展池ID
        public int m_nLevel = 0;        //! 携带等级
    }

    public class SampleParseData
    {
        public List<int> m_listSure = new List<int>();        //! 确定元素列表
        public List<KeyValuePair<int, int>> m_listWeight = new List<KeyValuePair<int, int>>();      //! 不定概率元素列表
        /// <summary>
        /// Keyed by card id, so each card can have only one fixed rate.
        /// </summary>
        public Dictionary<int, int> m_dictRate = new Dictionary<int, int>();       //! 固定概率元素表 key cardId, value rate
        public Dictionary<int, int> m_dictLevel = new Dictionary<int, int>();      //! 不定概率元素等级映射表（自动排除固定概率元素）
        public int m_nTotalWeight = 0;  //! 不定概率元素的权值总计
    }

    public class SampleData
    {
        public int m_nID = DataDefine.SAMPLE_Y_BLANK;
        public int m_nShellID = 0;      //! 壳子ID
        /// <summary>
        /// Created with the record, so code can fill it directly without a null check.
        /// </summary>
        public SampleParseData m_parseDate = new SampleParseData();     //! 解析用的数据结构
    }

    public class SampleShellData
    {
        public int m_nShellID = 0;      //! 壳子ID
        public string m_strNameIdx = string.Empty;
        public string m_strTextIdx = string.Empty;
        public string m_strIconIdx = string.Empty;
    }

    public class SampleExtraData
    {
        public int m_nExtraID = 0;      //! 扩展ID
        public List<float> m_listStarRate = new List<float>();    //! 星级概率列表
    }

    //////////////////////////////////////////////////////////////////////////
    //抽卡结果
    //////////////////////////////////////////////////////////////////////////
    [System.Serializable]
    public class SampleItemResult
    {
        public int m_nCardID = 0;       //! 抽到的卡牌ID
        public int m_nGrade = 0;        //! 卡牌的等级
        public int m_nLevel = 0;        //! 卡牌的等阶
    }

    [System.Serializable]
    public class SampleResult
    {
        public int m_nSampleID = 0;     //! 抽卡池
        public List<SampleItemResult> m_listItem = new List<SampleItemResult>();   //! 结果卡牌列表
    }

    // building
    //////////////////////////////////////////////////////////////////////////
    // 地图内的战略性建筑
    public class BuildingData
    {
        public int m_nID;
        public int m_nLevel;
        /// <summary>
        /// Defaults to false, with a stored amount of zero in m_nStoreNum.
        /// </summary>
        public bool m_IsAutoStore = false;
        public PRODUCT_TYPE m_productType;
        public int m_nProductNum;
        public int m_nTime = 0;
        public int m_nPeriod;
        public int m_nStoreNum = 0;
        public string m_strName;
        public string m_strImg;
        public string m_strIcon;
        public MILITARY_TYPE m_nBuffType;
        public string m_strTitle;
        public System.Collections.Hashtable m_hashUpgradeConsume = new System.Collections.Hashtable();
        public System.Collections.Hashtable m_hashAttr = new System.Collections.Hashtable();
    }

    // pet
    // 宠物屋
    public class PetData
    {
        public int m_nLevel;
        public int m_nCD;
        public float m_fRate;
        public int m_nGold;
        public int m_nSampleID;
        public int m_nUpgradeConsume;
    }


    // present
    // 礼包表
    public class PresentData
    {
        public int m_nID = 0;
        public PresentRequireType m_nType = PresentRequireType.PRT_ONCE_LEVEL;
        public int m_nRequire = 0;
        public string m_IconIndex = string.Empty;
        public string m_NameIndex = string.Empty;
        public string m_TextIndex = string.Empty;
        public System.Collections.Hashtable m_Reward = new System.Collections.Hashtable();
    }

    // form
    // 情报 
    public class FormData
    {
        public int m_nID;
        public int m_nType;
        public int m_nLevel;
        public int m_nConsumeMoney;
        public int m_nConsumeRmb;
        public string m_strName;
        public string m_strDetail;
        public string m_strImg;     // 背景图
        public string m_strIcon;    // 顶部图
        public string m_strBuff;    // buff图，已经移到策划配置表，避免错误配置
        public System.Collections.Hashtable m_hashAttr = new System.Collections.Hashtable();
        public System.Collections.Hashtable m_hashUseConsume = new System.Collections.Hashtable();
    }


    // shop
    // 商店
    public class ShopData
    {
        public int m_nID = 0;
        public ShopMoneyType m_nMoneyType = ShopMoneyType.SMN_GOLD;                  // 0-金币 1-元宝 2-地精徽章 3-声望 4-联盟币
        public int m_nPrice = 0;
        public int m_nOrder = 0;
        public string m_IconIndex = string.Empty;
        public string m_NameIndex = string.Empty;
        public string m_TextIndex = string.Empty;
        public System.Collections.Hashtable m_Reward = new System.Collections.Hashtable();
        /// <summary>
        /// Only this field and m_nPrice, m_nOrder and m_nID have explicit defaults; the state
        /// starts at 0.
        /// </summary>
        public int m_nState = 0; // 0-未解锁 1-已解锁未购买 2-已购买
    }

    // defence
    // 宇宙射线
    public class DefenceData
    {
        public int m_nID;
        public int m_nType;
        public int m_nLevel;
        public string m_strNpcID;
        public string m_strName;
        public string m_strDetail;
        public string m_strNextEffect;
        public string m_strImg;     // 背景图
        public string m_strIcon;    // 顶部图
        public int m_nLevelLimit;
        public int m_nConsumeMoney;
        public float m_fSuccessRatio;
    }

    // Gravatar
    public class GravatarData
    {
        public int m_nID = 0;
        public string m_strIcon = string.Empty;
    }

    // Gamble
    // 挖宝
    public class GambleData
    {
        public int m_nID = 0;
        public QuestRewardType m_nType = QuestRewardType.QRT_CARD;        //  0:卡牌 1:金币 2:地精 3:声望 4:体力 5:行动力 6原石 7:联盟币 8福神符
        public int m_nValue1 = 0; // 物品ID
        public int m_nValue2 = 0; // 物品数量前两个字段
        public int m_nWeight = 0;    // 权值
        public string m_strIcon = string.Empty; //物品图标
        
        /// <summary>
        /// Kept on each entry next to its own m_nWeight.
        /// </summary>
        public int m_nCurTotalWeight = 0; // 当前宝箱组中 所有物品的权重之和
    }

    // vip
    // 角色成长表
    public class VipData
    {
        public int m_nLevel;
        public int m_nRMB;
        public int m_nBagSize;
        public int m_nDailyMoney;
        public bool m_IsEnablePos5;
        public float m_fGambleDiscount;
        public float m_fStamineDiscount;
        public float m_fEnergyDiscount;
        public string m_strReward;
        public System.Collections.Hashtable m_hashActivityCount = new System.Collections.Hashtable();
    }

    // boss challenge
    // Boss挑战奖励预览
    public class BossCLGReward
    {
        public int m_nMoney = 0;
        public int m_nExp = 0;
        public string m_strSampleInfo = string.Empty;  // 掉落抽卡池壳子的描述
    }
}
