/*
 * Represents one owned card: its instance and table ids, level, breakthrough level, grade,
 * experience, bind flag and equip slot, plus the matching table row cached in m_rawData. The
 * eight-argument constructor and the CardID setter are the only places that fill that cache,
 * through CDataMngr.GetCardDataByID. The parameterless constructor leaves RawData null until
 * CardID is assigned. Clone gives a shallow copy, so the copy shares the same table row.
 */
using System;
using UnityEngine;
using DataSource;

namespace CalleRa
{
    [Serializable]
    public class CardData
    {
        int m_nInstanceID;          //实例ID
        int m_nCardID;              //卡片配表ID
        int m_nLevel = 1;           //等级
        int m_nLevel2 = 0;          //突破等级
        int m_nGrade = 1;           //阶级
        int m_nExp;                 //经验
        bool m_bBind;               //绑定
        /// <summary>
        /// Defaults to -1 when the parameterless constructor is used.
        /// </summary>
        int m_nEquipPos = -1;       //装备位置

        /// <summary>
        /// Excluded from serialization, so after deserialization RawData stays null until CardID is
        /// set again.
        /// </summary>
        [NonSerialized]
        DataSource.CardData m_rawData;  //配表原始数据


        public CardData ()
        {
        }

        public CardData (int nInstanceID, int nCardID, int nLevel, int nLevel2, int nGrade, int nExp, bool bBind, int nEquipPos)
        {
            m_nInstanceID = nInstanceID;
            m_nCardID = nCardID;
            m_nLevel = nLevel;
            m_nLevel2 = nLevel2;
            m_nGrade = nGrade;
            m_nExp = nExp;
            m_bBind = bBind;
            m_nEquipPos = nEquipPos;
            // The int id is cast to uint, so a negative id wraps to a large value before the
            // lookup.
            m_rawData = CDataMngr.GetCardDataByID((uint)nCardID);
        }

        public int InstanceID
        {
            get { return m_nInstanceID; }
            set { m_nInstanceID = value; }
        }

        public int CardID
        {
            get { return m_nCardID; }
            set 
            { 
                m_nCardID = value;
                // Changing the id refreshes the cache, so RawData never points at the row of an
                // earlier id.
                m_rawData = CDataMngr.GetCardDataByID((uint)m_nCardID);
            }
        }

        public int Level
        {
            get { return m_nLevel; }
            set { m_nLevel = value; }
        }

        public int Level2
        {
            get { return m_nLevel2; }
            set { m_nLevel2 = value; }
        }

        public int Grade
        {
            get { return m_nGrade; }
            set { m_nGrade = value; }
        }

        public int Exp
        {
            get { return m_nExp; }
            set { m_nExp = value; }
        }

        public bool Isbind
        {
            get { return m_bBind; }
            set { m_bBind = value; }
        }

        public int EquipPos
        {
            get { return m_nEquipPos; }
            set { m_nEquipPos = value; }
        }

        public DataSource.CardData RawData
        {
            get { return m_rawData; }
        }

        public CardData Clone()
        {
            // The fields are value types apart from m_rawData, whose reference is copied; the cast
            // cannot fail because MemberwiseClone keeps the runtime type.
            return MemberwiseClone() as CardData;
        }

        /// <summary>
        /// 获取装备等级要求的卡牌等级
        /// </summary>
        public int GetEquipLevelLimit ()
        {
            // Each level above PARAM1 adds PARAM2 to the base PARAM3; for example, level PARAM1+3
            // gives 3*PARAM2+PARAM3, and level PARAM1 or lower gives just PARAM3.
            if (m_nLevel > DataDefine.EQUIP_LEVEL_REQ_PARAM1)
                return (m_nLevel - DataDefine.EQUIP_LEVEL_REQ_PARAM1) * DataDefine.EQUIP_LEVEL_REQ_PARAM2 + DataDefine.EQUIP_LEVEL_REQ_PARAM3;
            else
                return DataDefine.EQUIP_LEVEL_REQ_PARAM3;
        }
    }
}
