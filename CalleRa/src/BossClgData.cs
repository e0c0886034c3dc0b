/*
 * Holds one boss-challenge round: a row of boss slots, each pairing a card ID with a grade, plus
 * the challenge level, a bit-flag word marking which slots are still valid, and a timestamp.
 * Callers address slots by 1-based number. Numbers out of range get a fallback value or are
 * ignored instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace CalleRa
{
	[Serializable]
	public class BossClgData
	{
		/// <summary>
		/// Key is the boss card ID and Value its grade. The constructor fills the list with empty
		/// pairs so each slot index exists before SetBoss assigns into it.
		/// </summary>
		private	List<KeyValuePair<int, int>>	m_listbossIndex = new List<KeyValuePair<int, int>>();
		private	Int32	m_level			= 0;
		/// <summary>
		/// Bit n-1 set means boss slot n is still valid.
		/// </summary>
		private	Int32	m_status		= 0;
		private	DateTime	m_time		= DateTime.Now;

		public	BossClgData()
		{
			for (int i = 0; i < DataSource.DataDefine.BOSS_CHALLENGE_BOSS_COUNT; ++i)
				m_listbossIndex.Add(new KeyValuePair<Int32, Int32>());
		}

		/// <summary>
		/// 外部接口,Boss挑战的层数
		/// </summary>
		public	Int32 Level { get { return m_level; } set { m_level = value; } }
		public	DateTime LastTime { get { return m_time; } }
		public Int32 Flag { get { return m_status; } set { m_status = value; } }
		public	Int32 GetBossID(Int32 nNo)
		{
			if (nNo > DataSource.DataDefine.BOSS_CHALLENGE_BOSS_COUNT || nNo <= 0)
				return 1;
			return m_listbossIndex[nNo - 1].Key;
		}
		public	string GetBossIndex(Int32 nNo)
		{
			string result = "";
			if (nNo > DataSource.DataDefine.BOSS_CHALLENGE_BOSS_COUNT || nNo <= 0)
				return result;

			DataSource.CardData pData = DataSource.CDataMngr.GetCardDataByID((uint)m_listbossIndex[nNo - 1].Key);
			if (pData != null)
				result = pData.m_strNpcIdx + DataSource.DataDefine.BOSS_CHALLENGE_IDX_ADDITION + m_listbossIndex[nNo - 1].Value.ToString() + "_" + m_level;
			return result;
		}
		public	Int32 GetBossGrade(Int32 nNo)
		{
			if (nNo > DataSource.DataDefine.BOSS_CHALLENGE_BOSS_COUNT || nNo <= 0)
				return 1;
			return m_listbossIndex[nNo - 1].Value;
		}
		public	void SetBoss(Int32 nNo, Int32 id, Int32 nGrade)
		{
			if (nNo > DataSource.DataDefine.BOSS_CHALLENGE_BOSS_COUNT || nNo <= 0)
				return;

			m_listbossIndex[nNo - 1] = new KeyValuePair<Int32, Int32>(id, nGrade);
		}

		public	bool IsBossValid(Int32 nNo)
		{
			if (nNo < 1)
				return false;
			Int32 bitValue = (m_status >> (nNo - 1)) & 1;
			return bitValue > 0;
		}

		public	void SetBossInValid(Int32 nNo)
		{
			if (nNo < 1)
				return;
			m_status &= ~(1 << (nNo - 1));
		}

		public void	InitBossStatus()
		{
			// 7 sets bits 0 to 2, so IsBossValid reports slots 1, 2 and 3 as valid; the timestamp
			// restarts here as well.
			m_status = 7;
			m_time = DateTime.Now;
		}

		public	void SetDateTime(long ticks)
		{
			m_time = new DateTime(ticks);
		}
	}

}
