/*
 * Holds one pet's level, happiness, experience and last play and hunt times, and keeps the table
 * row that CDataMngr returns for the current level. The row is fetched again whenever a level is
 * assigned, whether through the five-argument constructor or the Level setter. It is marked
 * NonSerialized, so after deserialization or the parameterless constructor RawData stays null
 * until Level is set. CurHappiness derives the live value from the stored one and the server
 * clock.
 */
using System;
using DataSource;

namespace CalleRa
{
	[Serializable]
	public class PetData
	{
		
		#region interface
		/// <summary>
		/// Leaves m_rawData null; assign Level before reading RawData.
		/// </summary>
		public PetData () 
		{
		}
		public PetData (int nLevel, int nHappiness, int exp, DateTime play, DateTime hunt) 
		{
			m_nLevel = nLevel;
			m_nHappiness = nHappiness;
			m_nExp = exp;
			m_timeLastPlay = play;
			m_timeLastHunt = hunt;
            m_rawData = CDataMngr.GetPetData(m_nLevel);
		}
		public int Level 
		{ 
			get { return m_nLevel;} 
			set 
			{
				m_nLevel = value;

                m_rawData = CDataMngr.GetPetData(m_nLevel);
			}
		}
		
		public int Happiness
		{ 
			get { return m_nHappiness;} 
			set {m_nHappiness = value;}
		}
		public int Exp
		{ 
			get { return m_nExp;} 
			set {m_nExp = value;}
		}

		public DateTime LastPlay { get { return m_timeLastPlay;} set {m_timeLastPlay = value;}}
		public DateTime LastHunt { get { return m_timeLastHunt;} set {m_timeLastHunt = value;}}

        public int CurHappiness
        {
            get
            {
                TimeSpan sp = Kit.ServerTime() - m_timeLastPlay;

                // The cast applies to TotalHours before the multiply, so partial hours are
                // dropped: 100 stored happiness and 2.9 hours since the last play gives 100 - 2 *
                // PET_HAPPINESS_HOUR, clamped at 0 below.
                int hap = m_nHappiness - (int)sp.TotalHours * DataSource.DataDefine.PET_HAPPINESS_HOUR;
                if (hap < 0) 
                    hap = 0;

                return hap;
            }
        }

        public DataSource.PetData RawData { get { return m_rawData; } }

        /// <summary>
        /// A shallow copy: the clone refers to the same raw table row, while the numbers and
        /// DateTime values are held separately.
        /// </summary>
        public PetData Clone()
        {
            return base.MemberwiseClone() as PetData;
        }

		#endregion
		
		#region member
		
		int m_nLevel;
        int m_nHappiness;
        int m_nExp;
		
		DateTime m_timeLastPlay;
		DateTime m_timeLastHunt;

        [NonSerialized]
        DataSource.PetData m_rawData;
		
		#endregion

    }
}
