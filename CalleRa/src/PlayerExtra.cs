/*
 * Tracks extra per-player values: monthly-card reward state, daily reward flags and the cumulative
 * use of four resources. Each consumption setter calls ReCalcGambleCount, which rebuilds
 * GambleTotal and the four NextReq values from the latest totals. These stay 0 until one of those
 * setters or ReCalcGambleCount runs.
 */
using DataSource;


namespace CalleRa
{	
	// 额外玩家数据
	public class PlayerExtra
	{
		// 领取过月卡奖励的有效等级
		public int RewardQueryLevel { get { return m_nRewardQueryLevel; } set { m_nRewardQueryLevel = value; } }

		// 月卡残余天数
		public int RewardQueryDays { get { return m_nRewardQueryDays; } set { m_nRewardQueryDays = value; } }

		// 本日登录奖励
		public bool LoginRewardValid { get { return m_bLoginRewardValid; } set { m_bLoginRewardValid = value; } }
		
		// 本日体力恢复
		public bool PowerRewardValid { get { return m_bPowerRewardValid; } set { m_bPowerRewardValid = value; } }

		// 累积金币消耗
		public int MoneyConsume
		{ 
			get { return m_nMoneyConsume; } 
			set { m_nMoneyConsume = value; ReCalcGambleCount(); }
		}

		// 累积钻石消耗
		public int RmbConsume
		{ 
			get { return m_nRmbConsume; } 
			set { m_nRmbConsume = value; ReCalcGambleCount(); }
		}

		// 累积体力消耗
		public int StamineConsume
		{ 
			get { return m_nStamineConsume; } 
			set { m_nStamineConsume = value; ReCalcGambleCount(); }
		}
	
		// 累积精力消耗
		public int EnergyConsume
		{ 
			get { return m_nEnergyConsume; } 
			set { m_nEnergyConsume = value; ReCalcGambleCount(); }
		}
		
		// 下次消耗金币数量
		public int NextMoneyReq { get { return m_nNextMoneyReq; } }

		// 下次消耗钻石数量
		public int NextRmbReq { get { return m_nNextRmbReq; } }

		// 下次消耗体力数量
		public int NextStamineReq { get { return m_nNextStamineReq; } }

		// 下次消耗精力数量
		public int NextEnergyReq { get { return m_nNextEnergyReq; } }

		// 当前可参与转盘次数
		public int GambleCount { get { return m_nGambleCount; } set { m_nGambleCount = value; } }
		
		// 当前转盘次数
		public int GambleTotal { get { return m_nGambleTotal; } set { m_nGambleTotal = value; } }
		
		/// <summary>
		/// 重算转盘换取次数
		/// </summary>
		public void ReCalcGambleCount()
		{
			// Reset first because the total is rebuilt as a sum over all four resources, each with
			// its own base cost and step from DataDefine; GambleCount is not touched here.
			m_nGambleTotal = 0;
			// 重算金币可兑换次数
			m_nGambleTotal += _RecalcGambleTotal(m_nMoneyConsume, DataDefine.CONSUME_GAMBLE_MONEY_BASE, DataDefine.CONSUME_GAMBLE_MONEY_ADD, ref m_nNextMoneyReq);	
			// 重算钻石可兑换次数
			m_nGambleTotal += _RecalcGambleTotal(m_nRmbConsume, DataDefine.CONSUME_GAMBLE_RMB_BASE, DataDefine.CONSUME_GAMBLE_RMB_ADD, ref m_nNextRmbReq);	
			// 重算体力可兑换次数
			m_nGambleTotal += _RecalcGambleTotal(m_nStamineConsume, DataDefine.CONSUME_GAMBLE_STAMINE_BASE, DataDefine.CONSUME_GAMBLE_STAMINE_ADD, ref m_nNextStamineReq);	
			// 重算精力可兑换次数
			m_nGambleTotal += _RecalcGambleTotal(m_nEnergyConsume, DataDefine.CONSUME_GAMBLE_ENERGY_BASE, DataDefine.CONSUME_GAMBLE_ENERGY_ADD, ref m_nNextEnergyReq);	
		}

		/// <summary>
		/// Each spin costs more than the last: spin k (from 0) costs (int)(nValue1 * (1 + fValue2 *
		/// k)). With nValue1 = 100 and fValue2 = 0.5, the costs run 100, 150, 200, so 260 spent
		/// earns 2 spins and leaves 10 short of the next.
		/// </summary>
		private int _RecalcGambleTotal(int nBase, int nValue1, float fValue2,ref int nNext)
		{
			int nCount = 0;
			// Subtracts successive spin costs until the remainder goes negative, so the loop runs
			// once past the last affordable spin, which is why the result is nCount - 1. Meeting a
			// cost exactly still counts: with costs of 100 and then 150, spending 100 gives 1 spin
			// with 150 needed for the next.
			while (nBase >= 0)
			{
				nBase -= (int)(nValue1 * (1.0f + fValue2 * nCount));
				++nCount;
			}

			// After the loop nBase holds minus the overshoot, which is what must still be spent to
			// earn the next spin. With 260 spent against costs of 100, 150 and 200, it ends at
			// -190, so nNext is 190 and the result is 2; with nothing spent, nNext is the first
			// cost.
			nNext = -nBase;
			return nCount - 1;
		}

		// 本页参数
		private int m_nRewardQueryLevel = 0;
		private int m_nRewardQueryDays = 0;
		private bool m_bLoginRewardValid = false;
		private bool m_bPowerRewardValid = false;
		private int m_nMoneyConsume = 0;
		private int m_nRmbConsume = 0;
		private int m_nStamineConsume = 0;
		private int m_nEnergyConsume = 0;
		private int m_nNextMoneyReq = 0;
		private int m_nNextRmbReq = 0;
		private int m_nNextStamineReq = 0;
		private int m_nNextEnergyReq = 0;
		private int m_nGambleCount = 0;
		private int m_nGambleTotal = 0;
	}
}
