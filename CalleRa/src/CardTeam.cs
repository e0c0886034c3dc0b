/*
 * Keeps the player's formation as a list of CardGroup positions, moves cards between them, and
 * records each card's new position in a cache keyed by instance ID. Every placement or removal
 * ends in RecalcAttr, which rebuilds talents from the role cards of all groups before each group
 * sums its attributes again. SortList sends the cache to NetPlayer and clears it. init must run
 * before any other method, because the group list starts empty.
 */
using System.Collections.Generic;
using DataSource;

namespace CalleRa
{
	/// <summary>
	/// 卡牌阵营
	/// </summary>
	public class CardTeam
	{
		public void init()
	    {
            for (int i = 0; i < DataDefine.MAX_TEAM_SIZE; i++)
            {
				CardGroup group = new CardGroup(i);
				m_Teamlist.Add(group);
            }
	    }

		/// <summary>
		/// 设置派系对应位置的卡片
		/// </summary>
		public bool UISetCard(int nPos, CardInst ca, ref int nRemoveID)
		{
			if (nPos >= m_Teamlist.Count)
				return false;

			// A card already placed elsewhere is first taken out of its old group, so it never
			// sits in two positions.
			if (ca.EquipPos < DataDefine.MAX_TEAM_SIZE && ca.EquipPos >= 0)
			{
				CardGroup old = m_Teamlist[ca.EquipPos];
				old._RemoveCard(ca.Data.m_nType);
			}

			CardGroup group = m_Teamlist[nPos];
			// Any card of the same type already in the target slot is displaced, and its ID is
			// reported so the caller can mark it as unplaced.
			CardInst removeCa = group._RemoveCard(ca.Data.m_nType);
			if (removeCa != null)
				nRemoveID = removeCa.InstanceID;
			group._SetCard(ca);

			RecalcAttr();
			return true;
		}

		/// <summary>
		/// 设置阵法对应位置的卡牌
		/// </summary>
		public bool SetCard(int nPos, CardInst ca)
		{
			if (nPos >= m_Teamlist.Count)
				return false;

			if (ca.EquipPos < DataDefine.MAX_TEAM_SIZE && ca.EquipPos >= 0)
			{
				CardGroup old = m_Teamlist[ca.EquipPos];
				old._RemoveCard(ca.Data.m_nType);
			}

			CardGroup group = m_Teamlist[nPos];
			group._RemoveCard(ca.Data.m_nType);
			group._SetCard(ca);

			RecalcAttr();
			return true;
		}

		public CardInst RemoveCard(int nPos, CardDataType type)
		{
			if (nPos >= m_Teamlist.Count)
				return null;

			CardGroup group = m_Teamlist[nPos];
			CardInst ca = group._RemoveCard(type);
			RecalcAttr();
			return ca;
		}

		public void RemoveCard(CardInst ca)
		{
			for(int i = 0; i < m_Teamlist.Count; i++)
			{
				CardGroup group = m_Teamlist[i];
				if (group._RemoveCard(ca))
				{
					RecalcAttr();
					return;
				}
			}
		}

		public bool UISetTeamCard(int nPos, CardInst ca)
		{
			if (ca == null)
				return false;

			int removeID = -1;

			bool ret = UISetCard(nPos, ca, ref removeID);
			if (ret)
			{
				if (ca != null)
					CacheCard(ca.InstanceID, nPos);
				// A position of -1 in the cache means the card is no longer in the team.
				if (removeID != -1)
					CacheCard(removeID, -1);
			}
			return ret;
		}

		public void UIRemoveTeamCard(CardInst ca)
		{
			if (ca != null)
			{
				RemoveCard(ca);
				CacheCard(ca.InstanceID, -1);
			}
		}

		public void UIRemoveTeamCard(int nPos, CardDataType type)
		{
			CardInst ca = RemoveCard(nPos, type);
			if (ca != null)
				CacheCard(ca.InstanceID, -1);
		}

		public CardGroup GetCardGroup(int nPos)
		{
			if (nPos >= m_Teamlist.Count)
				return null;

			return m_Teamlist[nPos];
		}

		/// <summary>
		/// 重刷派系里所有有效的技能
		/// 有效技能：涉及该派系中数量最多的系别/所有表达这个数量的位置里，同类型的卡片（如果不相同则都属于无效技能）
		/// </summary>
		public void RecalcAttr()
		{
			// Role card IDs from every position feed each group's talent check, so a change in one
			// group can alter talents in another; that is why the whole team is recalculated.
			List<int> NpcList = new List<int>();

			int i = 0;
			for (; i < m_Teamlist.Count; i++)
			{
				CardGroup group = m_Teamlist[i];
				CardInst ca = group.GetRoleCard();
				if (ca != null)
					NpcList.Add((int)ca.Data.m_uID);
			}

			i = 0;
			for (; i < m_Teamlist.Count; i++)
			{
				CardGroup group = m_Teamlist[i];
				group.EnumValidTalent(NpcList);
				group.RecalcAttr();
			}
		}

		/// <summary>
		/// 对阵法卡片进行排序
		/// </summary>
		public class CardGroupComparer : IComparer<CardGroup>
		{
			public int Compare(CardGroup cx, CardGroup cy)
			{
				if (cx.GetMilitaryType() == cy.GetMilitaryType())
				{
					// Ties on type are broken by role card ID, and both orders come from
					// subtracting the two values.
					return cx.GetRoleCardID() - cy.GetRoleCardID();
				}
				else
				{
					return cx.GetMilitaryType() - cy.GetMilitaryType();
				}
			}
		}

		public void SortList()
		{
			// Sorting moves groups to new indices, so each card's EquipPos and cached position are
			// rewritten to match before the sync.
			m_Teamlist.Sort(new CardGroupComparer());
			for (int i = 0; i < m_Teamlist.Count; i++)
			{
				CardGroup group = m_Teamlist[i];
				List<CardInst> cardlist = group.GetCardList();
				for (int j = 0; j < cardlist.Count; j++)
				{
					CardInst ci = cardlist[j];
					if (ci != null)
					{
						ci.EquipPos = i;
						CacheCard(ci.InstanceID, i);
					}
				}
			}

			SyncCardPosCache();
		}

		/// <summary>
		/// 将UI上操作导致的卡牌位置更改集合一起打包发送到服务器
		/// </summary>
		private void SyncCardPosCache()
		{
			if (m_cardPutCache.Count > 0)
			{
				// All queued moves go out as one batch, and the cache is cleared whether or not
				// anything was sent.
				NetPlayer.GetInstance().SyncPutCard(m_cardPutCache);
			}
			m_cardPutCache.Clear();
		}

		private void CacheCard(int cardid, int pos)
		{
			// Only the latest position per card is kept, so a card moved twice before a sync sends
			// just its final position.
			if (m_cardPutCache.ContainsKey(cardid))
				m_cardPutCache[cardid] = pos;
			else
				m_cardPutCache.Add(cardid, pos);
		}

		private List<CardGroup> m_Teamlist = new List<CardGroup>(DataDefine.MAX_TEAM_SIZE); //卡牌阵营，分别阵营，最大上阵卡牌数量为（MAX_TEAM_SIZE*4），客户端和服务器端按位置，不按CardDataType区分，玩家卡牌背包就按1维数组处理即可。
		//存储由UI操作导致卡牌位置变化的记录，打包发送到服务器（这样可以通过集合来做客户端状态恢复）
		private Dictionary<int, int> m_cardPutCache = new Dictionary<int, int>();
	}
}
