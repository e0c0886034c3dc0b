/*
 * Keeps a player's profile: level and experience, currencies clamped at zero, stamina and energy
 * capped by the role table row for the level, tutorial guide flags, and bonuses read from the VIP
 * table row. The two table rows are looked up through CDataMngr in the constructor and again by
 * the Level and VIPLV setters. Both are NonSerialized, so after deserialization Level and VIPLV
 * must be reassigned before Stamine, Energy or BagTotalSize touch m_Data. The VIP getters fall
 * back to defaults when no VIP row is loaded.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Text;
using DataSource;


namespace CalleRa
{
	[System.Serializable]
	public class PlayerData
	{
        DateTime m_timeStamine;
        DateTime m_timeEnergy;
        int m_nStamp = 0;

		#region interface
		/// <summary>
		/// Field initializers run first, so the lookups use level 1 and VIP level 0; both
		/// timestamps use local time.
		/// </summary>
		public PlayerData() 
		{
			m_Data = CDataMngr.GetRoleDatabyLevel((uint)m_nLevel) ;
            m_vipData = CDataMngr.GetVidData(m_nVipLv);

            m_timeStamine = DateTime.Now;
            m_timeEnergy = DateTime.Now;
		}

		public string Name { get { return m_strName; } set {m_strName = value;}}
		public int Level { 
			get { return m_nLevel;} 
			set {
				m_nLevel = value;
				m_Data = CDataMngr.GetRoleDatabyLevel((uint)m_nLevel);
			}
		}
        
        public long Exp
        {
            get { return m_nExp; }
            set
            {
                // Negative or zero experience is stored as 0.
                if (value > 0) m_nExp = value;
                else m_nExp = 0;
            }

        }

        public int BagSize
		{ 
			get { return m_nBagSize;} 
			set 
			{
				if (value > 0)
					m_nBagSize = value;
				else
					m_nBagSize = 0;
			}
		}
		public int Stamine
		{ 
			get { return m_nStamine;} 
			set 
			{
                // An increase is capped at the role limit, but if the current value is already
                // above the limit, any increase is ignored. For example, with a limit of 100,
                // going from 90 to 130 stores 100, while at 120 a set to 125 keeps 120 and a set
                // to 110 stores 110. A decrease only clamps at 0.
                if (value > m_nStamine)
                {
                    //increase
                    if (m_nStamine > (int)m_Data.m_nStaminaLimit)
                        return;

                    if (value > (int)m_Data.m_nStaminaLimit)
                        m_nStamine = (int)m_Data.m_nStaminaLimit;
                    else if (value > 0)
                        m_nStamine = value;
                    else
                        m_nStamine = 0;
                }
                else
                {
                    //reduce
                    if (value > 0)
                        m_nStamine = value;
                    else
                        m_nStamine = 0;
                }
			}
		}
        
		/// <summary>
		/// Write-only path that ignores the role limit; it can push stamina above the cap that the
		/// Stamine setter then refuses to raise further.
		/// </summary>
		public int StamineNoLimit
        {
            set
            {
                if (value > 0)
                    m_nStamine = value;
                else
                    m_nStamine = 0;
            }
        }

		public int Energy
		{ 
			get { return m_nEnergy;} 
			set 
			{
                // Same rules as Stamine, applied against m_nEnergyLimit.
                if (value > m_nEnergy)
                {
                    //increase
                    if (m_nEnergy > (int)m_Data.m_nEnergyLimit)
                        return;

                    if (value > (int)m_Data.m_nEnergyLimit)
                        m_nEnergy = (int)m_Data.m_nEnergyLimit;
                    else if (value > 0)
                        m_nEnergy = value;
                    else
                        m_nEnergy = 0;
                }
                else
                {
                    //reduce
                    if (value > 0)
                        m_nEnergy = value;
                    else
                        m_nEnergy = 0;
                }
			}
		}

		/// <summary>
		/// Bypasses m_nEnergyLimit and clamps only at 0.
		/// </summary>
		public int EnergyNoLimit
		{ 
			set 
			{
                if (value > 0)
                    m_nEnergy = value;
                else
                    m_nEnergy = 0;
			}
		}


		public int Money
		{ 
			get { return m_nMoney;} 
			set 
			{
				// Money, Rune and PVPMoney all clamp non-positive values to 0.
				if (value > 0) 
					m_nMoney = value;
				else
					m_nMoney = 0;
			}
		}
        public int Rune
		{ 
			get { return m_nRune;} 
			set 
			{
				if (value > 0)
					m_nRune = value;
				else
					m_nRune = 0;
			}
		}
        public int PVPMoney
		{
			get { return m_nPVPMoney;} 
			set 
			{
				if (value > 0)
					m_nPVPMoney = value;
				else
					m_nPVPMoney = 0;
			}
		}

        /// <summary>
        /// Starts with a single unset flag and grows on demand in SetGuideFlag.
        /// </summary>
        System.Collections.BitArray m_guide = new System.Collections.BitArray( 1, false );
        public System.Collections.BitArray Guide
        {
            get { return m_guide; }
            set { m_guide = value; }
        }

        public void SetGuideFlag(int index)
        {
            System.Collections.BitArray arr = m_guide;

            // To grow the array, its bits are copied into a bool array of length index + 1 and a
            // new BitArray is built from it. For example, with length 1 and index 5, six entries
            // are created, bit 0 is kept and bit 5 is then set.
            if (index >= m_guide.Length)
            {
                bool[] bits = new bool[index + 1];

                //clear all
                for (int i = 0; i < bits.Length; i++)
                {
                    bits[i] = false;
                }

                m_guide.CopyTo(bits, 0);

                arr = new System.Collections.BitArray(bits);
            }

            arr.Set(index, true);

            // When no growth was needed, arr is the same object, so the flag is set in place.
            m_guide = arr;
        }
        public bool GetGuideFlag(int index)
        {
            // An index outside the stored range reads as unset instead of throwing.
            if (index < 0 || index >= m_guide.Length)
            {
                return false;
            }

            return m_guide[index];
        }

		public DateTime StamineTime { get { return m_timeStamine;} set {m_timeStamine = value;}}
        public DateTime EnergyTime { get { return m_timeEnergy; } set { m_timeEnergy = value; } }

        public int Stamp { get { return m_nStamp; } set { m_nStamp = value; } }

        public int IconID { get { return m_nIconID; } set { m_nIconID = value; } }
        public int VIPLV { get { return m_nVipLv; } set { m_nVipLv = value;  
            m_vipData = CDataMngr.GetVidData(m_nVipLv);
        } }
        public int VipExp { get { return m_nVipExp; } set { m_nVipExp = value; } }

        public RoleData RawData { get { return m_Data; } }

        public VipData VipData { get { return m_vipData; } }

        /// <summary>
        /// A shallow copy: the clone shares the Guide BitArray and both table rows. Setting a guide
        /// flag inside the current length changes both objects, while growing the array gives only
        /// the caller its own copy.
        /// </summary>
        public PlayerData Clone()
        {
            return base.MemberwiseClone() as PlayerData;
        }

        public int BagTotalSize
        {
            get
            {
                // Sums the player's own slots, the base from the role row and the VIP bonus, for
                // example 10 + 20 + 5 = 35.
                return m_nBagSize + (int)m_Data.m_nBagSize + VipBagSize;
            }
        }

        public DateTime? StudyTime
        {
            get { return m_timeStudy; }
            set { m_timeStudy = value; }
        }

        public float StudySpeed
        {
            get { return m_fStudySpeed; }
            set { m_fStudySpeed = value; }
        }

        #region vip extra

        /// <summary>
        /// With no VIP row, counts fall back to 0, the flag to false and the three discount values
        /// to 1.
        /// </summary>
        public int VipBagSize
        {
            get { return m_vipData == null ? 0 : m_vipData.m_nBagSize; }
        }

        public int VipDailyMoney
        {
            get { return m_vipData == null ? 0 : m_vipData.m_nDailyMoney; }
        }

        public bool VipPos5
        {
            get { return m_vipData == null ? false : m_vipData.m_IsEnablePos5; }
        }

        public float VipGambleDiscount
        {
            get { return m_vipData == null ? 1 : m_vipData.m_fGambleDiscount; }
        }

        public float VipStamineDiscount
        {
            get { return m_vipData == null ? 1 : m_vipData.m_fStamineDiscount; }
        }

        public float VipEnergyDiscount
        {
            get { return m_vipData == null ? 1 : m_vipData.m_fEnergyDiscount; }
        }

        public int VipActivityCount(ActivityDefine type)
        {
            // Returns 0 when no VIP row is loaded or the row has no entry for this activity.
            if (m_vipData != null && m_vipData.m_hashActivityCount.ContainsKey(type))
            {
                return Convert.ToInt32(m_vipData.m_hashActivityCount[type]);
            }

            return 0;
        }

        #endregion

        #endregion

        #region member



        int m_nLevel = 1;
        long m_nExp = 0;
        int m_nBagSize = 0;
        int m_nStamine = 0;
        int m_nEnergy = 0;
        int m_nMoney = 0;
        int m_nRune = 0;
        int m_nPVPMoney = 0;
        int m_nIconID = 0;
        int m_nVipLv = 0;
        int m_nVipExp = 0;

        string m_strName = "";

        /// <summary>
        /// Both rows are derived from the level fields and are left out of serialization.
        /// </summary>
        [NonSerialized]
        RoleData m_Data;
        [NonSerialized]
        DataSource.VipData m_vipData;

        #endregion

        #region time

        /// <summary>
        /// Null means no study time has been recorded.
        /// </summary>
        System.Nullable<DateTime> m_timeStudy = null;
        float m_fStudySpeed;

        #endregion
    }
}
