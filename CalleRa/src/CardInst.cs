/*
 * Models one owned card, combining its card template data with per-instance level, grade,
 * experience and bind state to produce combat attributes. EnumValidTalent fills the valid-talent
 * list from the team and group ids it is given. RecalcAttr then rebuilds the attribute array:
 * template values are scaled by grade and level, and talent effects are added unscaled. The ATK,
 * DEF, HP and rate properties read that array, so call EnumValidTalent and then RecalcAttr after
 * construction or UpdateCard. Later reads see stale values until RecalcAttr runs again. The exp
 * and money conversions read the level, grade and template fields directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DataSource;

namespace CalleRa
{
    public class CardInst
    {
        public CardInst(int instanceid, int cardid, int level, int grade, int exp, int level2, bool isbind) 
        {
            m_InstanceID = instanceid;
            m_CardID     = cardid;
            m_nLevel     = level;
            m_nLevel2    = level2;
            m_nGrade     = grade;
            m_nExp       = exp;
            m_bBind      = isbind;
            
            // The template is looked up by card id. If it is missing, the base template id is
            // tried instead. If both lookups fail, m_data stays null and only errors are logged.
            m_data = CDataMngr.GetCardDataByID((uint)m_CardID);
            if(null == m_data)
            {
                Debug.LogError("Can't find the card data id = " + m_CardID);
                
                // 获得基础模板
                m_data = CDataMngr.GetCardDataByID((uint)DataDefine.CARD_BASE_TEMPLATE_ID);
                if(null == m_data)
                    Debug.LogError("Can't find the base card template data");
            }
        }

        /// <summary>
        /// 重计算实例属性
        /// </summary>        
        public void RecalcAttr()
        {
            // 重置
            for(int i = 0; i < (int)AttrbuteType.ABT_END; ++i)
            {
                // Every slot is zeroed first, so attributes absent from both the template and the
                // talents end at 0 rather than keeping values from an earlier call.
                m_attrGroup[i] = 0;
            }

            // Template values are stored as objects and parsed from their string form with the
            // invariant culture, so "1.5" reads the same under any system locale.
            foreach(DictionaryEntry entry in m_data.m_hashAttr)
            {
                int id = (int)entry.Key;
                // Keys at or past ABT_END are skipped because m_attrGroup has exactly ABT_END
                // slots.
                if(id < (int)AttrbuteType.ABT_END)
                {
                    m_attrGroup[id] += float.Parse(entry.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    // Only template attributes are scaled by grade and level. The talent bonuses
                    // added below are raw, so a talent giving +50 adds exactly 50 at any level.
                    m_attrGroup[id] = this._GetModifyAttr((AttrbuteType)id, m_attrGroup[id]);
                }
            }
            
            // This reads whatever the last EnumValidTalent call left in the list. If ClearTalent
            // ran more recently, no talent bonus is applied.
            for(int i = 0; i < listValidTalent.Count; ++i)
            {
                foreach(DictionaryEntry entry in listValidTalent[i].m_hashEffect)
                {
                    int id = (int)entry.Key;
                    if(id < (int)AttrbuteType.ABT_END)
                    {
                        m_attrGroup[id] += float.Parse(entry.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);                        
                    }
                }
            }
        }
        
        /// <summary>
        /// 取得实例ID
        /// </summary>
        public int InstanceID
        {
            get { return m_InstanceID; }
        }
        
        /// <summary>
        /// 获取卡牌ID
        /// </summary>
        public int CardID
        {
            get { return m_CardID; }
        }
        
        /// <summary>
        /// 获取武将等级
        /// </summary>
        public int Level
        {
            get { return m_nLevel; }
        }
        
        /// <summary>
        /// 获取武将超级等级
        /// </summary>
        public int Level2
        {
            get { return m_nLevel2; }
        }
        
        /// <summary>
        /// 获取卡牌品阶（品质）
        /// </summary>
        public int Grade
        {
            get { return m_nGrade; }
        }
        
        /// <summary>
        /// 获取卡牌经验
        /// </summary>
        public int Exp
        {
            get { return m_nExp; }
        }
        
        public bool Isbind
        {
            get { return m_bBind; }
        }
        
        /// <summary>
        /// 获取上阵位置
        /// </summary>
        public int EquipPos
        {
            get { return m_nEquipPos; }
            set { m_nEquipPos = value; }
        }
        
        public uint ATK_MIN
        {
            get 
            {
                float ret = m_attrGroup[(int)AttrbuteType.ATK_MIN_ABS];
                // The flat value is scaled by one plus the percentage slot. For example, 200 flat
                // with 0.25 gives 250. The uint cast truncates, so 250.9 becomes 250. The other
                // min/max/HP properties follow the same rule.
                ret *= (1.0f + m_attrGroup[(int)AttrbuteType.ATK_MIN_PER]);
                return (uint)ret;
            }
        }

        public uint ATK_MAX
        {
            get
            {
                float ret = m_attrGroup[(int)AttrbuteType.ATK_MAX_ABS];
                ret *= (1.0f + m_attrGroup[(int)AttrbuteType.ATK_MAX_PER]);
                return (uint)ret;
            }
        }

        public uint DEF_MIN
        {
            get
            {
                float ret = m_attrGroup[(int)AttrbuteType.DEF_MIN_ABS];
                ret *= (1.0f + m_attrGroup[(int)AttrbuteType.DEF_MIN_PER]);
                return (uint)ret;
            }
        }

        public uint DEF_MAX
        {
            get
            {
                float ret = m_attrGroup[(int)AttrbuteType.DEF_MAX_ABS];
                ret *= (1.0f + m_attrGroup[(int)AttrbuteType.DEF_MAX_PER]);
                return (uint)ret;
            }
        }

        public uint HP_MAX
        {
            get
            {
                float ret = m_attrGroup[(int)AttrbuteType.HP_MAX_ABS];
                ret *= (1.0f + m_attrGroup[(int)AttrbuteType.HP_MAX_PER]);
                return (uint)ret;
            }
        }

        public float CRT
        {
            // Rate-style attributes are rounded to four decimal places. For example, 0.123456
            // becomes 0.1235.
            get { return (float)System.Math.Round((double)(m_attrGroup[(int)AttrbuteType.CRT_ABS]), 4); }
        }

        public float ANTI_CRT
        {
            get { return (float)System.Math.Round((double)(m_attrGroup[(int)AttrbuteType.ANTI_CRT_ABS]), 4); }
        }

        public float HIT_RATE
        {
            get { return (float)System.Math.Round((double)(m_attrGroup[(int)AttrbuteType.HIT_RATE_ABS]), 4); }
        }

        public float DOG_RATE
        {
            get { return (float)System.Math.Round((double)(m_attrGroup[(int)AttrbuteType.DOG_RATE_ABS]), 4); }
        }

        public uint DMG_ADD_ABS
        {
            // The cast truncates toward zero without rounding.
            get { return (uint)m_attrGroup[(int)AttrbuteType.DMG_ADD_ABS]; }
        }

        public float DMG_ADD_PER
        {
            get { return (float)System.Math.Round((double)(m_attrGroup[(int)AttrbuteType.DMG_ADD_PER]), 4); }
        }

        public float HP_LEECH_RATE
        {
            get { return (float)System.Math.Round((double)(m_attrGroup[(int)AttrbuteType.HP_LEECH_RATE]), 4); }
        }

        public float HP_LEECH_VALUE
        {
            get { return (float)System.Math.Round((double)(m_attrGroup[(int)AttrbuteType.HP_LEECH_VALUE]), 4); }
        }

        public float BLOCK_RATE
        {
            get { return (float)System.Math.Round((double)(m_attrGroup[(int)AttrbuteType.BLOCK_RATE]), 4); }
        }

        public float BLOCK_VALUE
        {
            get { return (float)System.Math.Round((double)(m_attrGroup[(int)AttrbuteType.BLOCK_VALUE]), 4); }
        }
        public float STATUS_DEF_RATE
        {
            get { return (float)System.Math.Round((double)(m_attrGroup[(int)AttrbuteType.STATUS_DEF_RATE]), 4); }
        }
        public uint DMG_REDUCE_ABS
        {
            get { return (uint)m_attrGroup[(int)AttrbuteType.DMG_REDUCE_ABS]; }
        }

        public float DMG_REDUCE_PER
        {
            get { return (float)System.Math.Round((double)(m_attrGroup[(int)AttrbuteType.DMG_REDUCE_PER]), 4); }
        }

        /// <summary>
        /// 获得CardData
        /// </summary>
        public DataSource.CardData Data
        {
            get { return m_data; }
        }

        /// <summary>
        /// 获得AttrGroup中的值
        /// </summary>
        public float[] AttrGroup
        {
            // This returns the live array, so writes through it change this card's attributes
            // until the next RecalcAttr.
            get { return m_attrGroup; }
        }
        
        /// <summary>
        /// 获得有效天赋表
        /// </summary>
        public List<TalentData> ValidTalent
        {
            // This returns the live list that RecalcAttr and IsTalentValid read.
            get { return listValidTalent; }
        }
        
        /// <summary>
        /// 更新武将数据
        /// </summary>
        /// <param name='level'>
        /// Level.
        /// </param>
        /// <param name='grade'>
        /// Grade.
        /// </param>
        /// <param name='exp'>
        /// Exp.
        /// </param>
        public void UpdateCard(int level, int grade, int exp, int level2, bool isbind)
        {
            // Only stored fields change here. Attributes keep their old values until RecalcAttr
            // runs.
            m_nLevel = level;
            m_nLevel2 = level2;
            m_nGrade = grade;
            m_nExp = exp;
            m_bBind = isbind;
        }
        
        /// <summary>
        /// 清理天赋表
        /// </summary>
        public void ClearTalent()
        {
            listValidTalent.Clear();
        }
        
        /// <summary>
        /// 枚举一个武将的有效天赋
        /// </summary>
        /// <param name='listTeam'>
        /// team
        /// </param>
        /// <param name='listGroup'>
        /// group
        /// </param>
        public void EnumValidTalent(List<int> listTeam, List<int> listGroup)
        {
            // The list is emptied first, so the result reflects only the team and group ids passed
            // in this call.
            ClearTalent();
            // 主将
            if(m_data.m_nType == CardDataType.CDT_ROLE)
            {
                for(int i = 0; i < m_data.m_arrlTalent.Count; ++i)
                {
                    TalentData talent = CDataMngr.GetTalentDataByIndex(m_data.m_arrlTalent[i]);
                    if(null == talent)
                        continue;

                    // 判断阵营和小队是否足够
                    int nMatch = 0;
                    for(int j = 0; j < talent.m_arrlRequire.Count; ++j)
                    {
                        int nRequire = talent.m_arrlRequire[j];

                        // 判断小队
                        if(listGroup.Contains(nRequire))
                            nMatch++;

                        // 判断阵营
                        else if(listTeam.Contains(nRequire))
                            nMatch++;
                    }

                    // A talent counts only when every requirement matched. A talent with no
                    // requirements always qualifies because 0 equals 0. Talent indices that
                    // resolve to no data are skipped silently.
                    if(nMatch == talent.m_arrlRequire.Count)
                        listValidTalent.Add(talent);
                }
            }
            // 副将
            else
            {
                for(int i = 0; i < m_data.m_arrlTalent.Count; ++i)
                {
                    TalentData talent = CDataMngr.GetTalentDataByIndex(m_data.m_arrlTalent[i]);
                    if(null == talent)
                        continue;

                    // 判断小队是否足够
                    int nMatch = 0;
                    for(int j = 0; j < talent.m_arrlRequire.Count; ++j)
                    {
                        int nRequire = talent.m_arrlRequire[j];
                        if(listGroup.Contains(nRequire))
                            nMatch++;
                    }

                    if(nMatch == talent.m_arrlRequire.Count)
                        listValidTalent.Add(talent);
                }
            }
        }

        private int m_InstanceID = 0;
        private int m_CardID     = 0;
        private int m_nLevel     = 0;
        private int m_nLevel2     = 0;	// 超级等级
        private int m_nGrade     = 1;
        private int m_nExp       = 0;
        private bool m_bBind     = false;
        /// <summary>
        /// -1 means the card is not deployed. Any value above -1 marks its deployment slot.
        /// </summary>
        private int m_nEquipPos  = -1;  // 大于-1上阵
        

        private DataSource.CardData m_data  = null;
        /// <summary>
        /// There is one slot per AttrbuteType value below ABT_END, indexed by the enum's integer
        /// value.
        /// </summary>
        private float[] m_attrGroup = new float[(int)AttrbuteType.ABT_END];
        private List<TalentData> listValidTalent = new List<TalentData>();

        /// <summary>
        /// 根据设定的属性值重计算修改过后的值
        /// </summary>
        public float _GetModifyAttr(AttrbuteType attrType, float fBase)
        {
            // The card's logic type selects the column in the enhancement tables.
            MILITARY_TYPE mtype   = m_data.m_nLogicType;

            // 根据品级计算
            int grade       = m_nGrade;	// 主将和副将算法一致

            // 根据等级计算
            int level       = m_nLevel;

            // 品级参数获取
            float gradeInc  = 0.0f;

            // 等级变化参数获取
            float levelInc  = 0.0f;

            // 取得品级增加参数
            gradeInc = this._QueryGradeParam(attrType, mtype);

            // 取得等级增加参数
            levelInc = this._QueryLevelParam(attrType, mtype, grade);

            // 主将和副将的计算公式一致
            fBase += fBase * (float)(grade-1) * gradeInc;

            // 计算武将属性
            float fAttr   = fBase + fBase*(level + DataDefine.ATTR_LEVEL_MODIFY)*levelInc;

            // 返回
            return fAttr;
        }

        /// <summary>
        /// 查询品级增加参数
        /// </summary>
        /// <param name="attrType">属性类型</param>
        /// <param name="mtype">卡牌逻辑类型</param>
        public float _QueryGradeParam(AttrbuteType attrType, MILITARY_TYPE mtype)
        {
            // 取得数据
            CardEnhanceData data = CDataMngr.GetCardEnhanceData(attrType);
            if(null == data)
                return 0.0f;

            try
            {
                return data.m_listGradeInc[(int)mtype];
            }
            catch(System.Exception)
            {   
                Debug.LogWarning("Invalid grade param attrtype : " + attrType + " military type : " + mtype);
                return 0.0f;
            }
        }

        /// <summary>
        /// 查询等级增加参数
        /// </summary>
        /// <returns>
        /// The grade param.
        /// </returns>
        /// <param name='attrType'>
        /// Attribute类型
        /// </param>
        /// <param name='mtype'>
        /// 军团类型.
        /// </param>
        /// <param name='grade'>
        /// 品级
        /// </param>
        public float _QueryLevelParam(AttrbuteType attrType, MILITARY_TYPE mtype, int grade)
        {
            // 如果超过基础品级则返回0
            if(grade > DataDefine.CARD_GRADE_MAX)
                return 0.0f;
            
            // 如果小于1则返回0
            if(grade <= 0)
                return 0.0f;

            CardEnhanceData data = CDataMngr.GetCardEnhanceData(attrType);
            if(null == data)
                return 0.0f;
            
            try
            {
                // The table is indexed by grade row (grade 1 is row 0), then by logic-type column.
                // A missing row or column throws, which is caught below and turns into 0.
                return data.m_listLevelInc[grade - 1][(int)mtype];
            }
            catch(System.Exception)
            {
                Debug.LogWarning("Invalid level param attrtype : " + attrType + " militarytype : " + mtype + " grade " + grade);
                return 0.0f;
            }
        }
        
        /// <summary>
        /// 判定是否为有效天赋
        /// </summary>
        /// <returns>
        /// 如果有效返回true
        /// </returns>
        public bool IsTalentValid(TalentData data)
        {
            // 枚举所有天赋
            for(int i = 0; i < listValidTalent.Count; ++i)
            {
                TalentData temp = listValidTalent[i];
                // Talents are matched by their index string, not by reference, so an equal
                // TalentData from another lookup still counts.
                if(temp.m_strIndex == data.m_strIndex)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// 卡牌转化为经验
        /// </summary>
        public int ConvertToExp()
        {
            // The first term grows as level*(level+1), scaled by max(1 -
            // level*2/CARD_UPGRADE_EXP_PARAM_1, CARD_UPGRADE_EXP_PARAM_3), then by PARAM_2, and is
            // truncated to int. At level 0 this term is 0.
            int exp = (int)(m_nLevel*(m_nLevel + 1)*System.Math.Max((1.0f - (m_nLevel*2)/DataDefine.CARD_UPGRADE_EXP_PARAM_1), DataDefine.CARD_UPGRADE_EXP_PARAM_3)*DataDefine.CARD_UPGRADE_EXP_PARAM_2);
            // The template's base exp is added, scaled by a per-grade factor. The grade must be at
            // least 1 because CARD_EXP_PARAM is indexed by grade-1.
            return (int)((float)exp + m_data.m_nBaseExp*DataDefine.CARD_EXP_PARAM[m_nGrade - 1]);
        }
        
        /// <summary>
        /// 卡牌转化为金钱
        /// </summary>
        public int PriceOfConvert(int count)
        {
            // Below the template's level limit, the cost scales with count. At or above the limit,
            // a flat amount is charged whatever the count.
            if(m_nLevel < m_data.m_nLevelLimit)
            {
                return DataDefine.CARD_UPGRADE_REQ_MONEY_1 * count;
            }
            return DataDefine.CARD_UPGRADE_REQ_MONEY_2;
        }
        
        /// <summary>
        /// 向上突破需要的卡牌
        /// </summary>
        public int NumToUpgradeLevel2()
        {
            // The cost doubles with each level2 step: level2 0 needs 1 card, and level2 3 needs 8.
            return (int)System.Math.Pow(2, m_nLevel2);
        }

    }

}
