/*
 * Holds the state of one placed building (instance ID, building ID, product count, position and
 * last update time) and links it to static building data that DataSource.CDataMngr looks up by
 * building ID. The lookup runs in the full constructor and again whenever BuildingID is set. The
 * raw data field is not serialized, so after deserialization or the parameterless constructor
 * RawData stays unset until BuildingID is assigned.
 */
using System;
using DataSource;
using UnityEngine;

namespace CalleRa
{
    [Serializable]
    public class BuildingData
    {
        int m_nInstanceID;

        //建筑ID
        int m_nBuildingID;

        //产品数量
        int m_nProductNum;

        //位置
        int m_nPos;

        //上次数据更新时间
        DateTime m_timeLastUpdate;

        [NonSerialized]
        DataSource.BuildingData m_rawData;

        public BuildingData()
        {

        }

        public BuildingData(int nInstanceID,int nBuildingID,int nProductNum,int nPos,DateTime time)
        {
            m_nInstanceID = nInstanceID;
            m_nBuildingID = nBuildingID;
            m_nProductNum = nProductNum;
            m_nPos = nPos;
            m_timeLastUpdate = time;
            m_rawData = DataSource.CDataMngr.GetBuildingData(m_nBuildingID);
        }

        public int InstanceID
        {
            get
            {
                return m_nInstanceID ;
            }
            set
            {
                m_nInstanceID = value;
            }
        }

        public int BuildingID
        {
            get
            {
                return m_nBuildingID;
            }
            set
            {
                m_nBuildingID = value;
                // Repeats the lookup so RawData matches the new ID rather than the old one.
                m_rawData = DataSource.CDataMngr.GetBuildingData(m_nBuildingID);
            }
        }

        public int ProductNum
        {
            get
            {
                return m_nProductNum;
            }
            set
            {
                m_nProductNum = value;
            }
        }

        public int Pos
        {
            get
            {
                return m_nPos;
            }
            set
            {
                m_nPos = value;
            }
        }

        public DateTime LastUpdate
        {
            get { return m_timeLastUpdate; }
            set { m_timeLastUpdate = value;}
        }

        public DataSource.BuildingData RawData
        {
            get { return m_rawData; }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the same RawData reference
        /// while the int and DateTime fields are copied by value.
        /// </summary>
        public BuildingData Clone()
        {
            return MemberwiseClone() as BuildingData;
        }
    }
}
