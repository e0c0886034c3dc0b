/*
 * Gathers rows, each pairing one player's name, icon, DB ID, level and power score with one card's
 * ID, level, grade and equip position, kept in the order they are added.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CalleRa
{
    public class PlayerHeroInfo
    {
        public class Infodata
        {
            public string m_strPlayerName;
            public int m_nIconID;
            public int m_nDBID;
            public int m_nPlayerLevel;
            public int m_nPlayerPowerScore;
            public int m_nCardID;
            public int m_nCardLevel;
            public int m_nCardGrade;
            public int m_nEquipPos;
            public Infodata(string strPlayerName, int nIconID, int nDBID, int nPlayerLevel, int nPlayerPowerScore, int nCardID, int nCardLevel, int nCardGrade, int nEquipPos)
            {
                m_strPlayerName = strPlayerName;
                m_nIconID = nIconID;
                m_nDBID = nDBID;
                m_nPlayerLevel = nPlayerLevel;
                m_nPlayerPowerScore = nPlayerPowerScore;
                m_nCardID = nCardID;
                m_nCardLevel = nCardLevel;
                m_nCardGrade = nCardGrade;
                m_nEquipPos = nEquipPos;
            }
        }

        List<Infodata> m_list = new List<Infodata>();

        /// <summary>
        /// Rows are never removed or checked for duplicates, so adding the same data twice keeps
        /// both rows.
        /// </summary>
        public void AddInfo(string strPlayerName, int nIconID, int nDBID, int nPlayerLevel, int nPlayerPowerScore, int nCardID, int nCardLevel, int nCardGrade, int nEquipPos)
        {
            Infodata info = new Infodata(strPlayerName, nIconID, nDBID, nPlayerLevel, nPlayerPowerScore, nCardID, nCardLevel, nCardGrade, nEquipPos);
            m_list.Add(info);
        }

        /// <summary>
        /// Returns the live list, so callers see later AddInfo calls and can change its contents.
        /// </summary>
        public List<Infodata> GetList()
        {
            return m_list;
        }
    }
}
