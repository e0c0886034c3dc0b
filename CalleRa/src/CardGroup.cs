/*
 * Keeps one formation position's cards, one slot per card type, with slot 0 treated as the role
 * card. The underscore methods place and remove cards and keep each card's EquipPos in step.
 * RecalcAttr sums the cards' own attribute arrays into attrGroup, which the stat properties read.
 * The stat properties only reflect the last sum, so the owning team must refresh talents and call
 * RecalcAttr after any change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataSource;

namespace CalleRa
{
	public	class CardGroup
	{
		/// <summary>
		/// The constructor fills this with nulls so each card type below CDT_END has an index to
		/// assign into.
		/// </summary>
		private List<CardInst> m_list = new List<CardInst>((int)CardDataType.CDT_END);
		/// <summary>
		/// Per-attribute totals over the group's cards, current only as of the last RecalcAttr.
		/// </summary>
		float[] attrGroup = new float[(int)AttrbuteType.ABT_END];
		private int m_nPos = 0;

		public CardGroup(int npos)
		{
			m_nPos = npos;
			for (int i = 0; i < (int)CardDataType.CDT_END; i++)
			{
				m_list.Add(null);
			}
		}

		public bool _SetCard(CardInst ca)
		{
			if ((int)ca.Data.m_nType >= m_list.Count)
				return false;

			// A card of the same type already here is overwritten without its EquipPos being
			// reset, which is why CardTeam removes it first.
			m_list[(int)ca.Data.m_nType] = ca;
			ca.EquipPos = m_nPos;
			return true;
		}

		/// <summary>
		/// 从卡片阵营中移除目标位置的卡片
		/// </summary>
		public CardInst _RemoveCard(CardDataType type)
		{
			if ((int)type >= m_list.Count)
				return null;

			CardInst ca = m_list[(int)type];
			if (ca != null)
			{
				// The card is leaving the group, so its position is cleared and its attributes and
				// talents are reset before the slot is emptied.
				ca.EquipPos = -1;
				ca.RecalcAttr();
				ca.ClearTalent();
				m_list[(int)type] = null;
			}
			return ca;
		}

		/// <summary>
		/// 从队伍中移除指定卡牌
		/// </summary>
		public bool _RemoveCard(CardInst ca)
		{
			int Type = (int)ca.Data.m_nType;
			if (Type < (int)CardDataType.CDT_END && m_list[Type] != null)
			{
				// The match is by InstanceID, so a different card of the same type is left in
				// place and false is returned.
				if (ca.InstanceID == m_list[Type].InstanceID)
				{
					ca.EquipPos = -1;
					ca.RecalcAttr();
					ca.ClearTalent();
					m_list[Type] = null;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 根据当前派系的卡牌重算属性
		/// </summary>
		public void RecalcAttr()
		{
			int i = 0;
			for (; i < (int)AttrbuteType.ABT_END; i++)
			{
				attrGroup[i] = 0;
			}

			i = 0;
			for (; i < m_list.Count; i++)
			{
				if (m_list[i] != null)
				{
					CardInst ca = m_list[i];
					for (int j = 0; j < (int)AttrbuteType.ABT_END; j++)
					{
						// This is a plain sum, so percentage attributes add up too: two cards with
						// 0.1 each give 0.2.
						attrGroup[j] += ca.AttrGroup[j];
					}
				}
			}
		}

		public void EnumValidTalent(List<int> teamlist)
		{
			List<int> curlist = new List<int>();
			int i = 0;
			for (; i < m_list.Count; i++)
			{
				if (m_list[i] != null)
				{
					CardInst ca = m_list[i];
					// Collects the IDs of this group's cards so each card can check its talents
					// against both its own group and the team list.
					curlist.Add((int)ca.Data.m_uID);
				}
			}

			i = 0;
			for (; i < m_list.Count; i++)
			{
				if (m_list[i] != null)
				{
					CardInst ca = m_list[i];
					ca.EnumValidTalent(teamlist, curlist);
					// Talents can change a card's attributes, so each card is recalculated after
					// its talents are rebuilt and before the group sums them.
					ca.RecalcAttr();
				}
			}
		}

		public List<CardInst> GetCardList()
		{
			return m_list;
		}

		public CardInst GetRoleCard()
		{
			// Slot 0 holds the role card, and it can be null even though the list is never empty
			// after construction.
			if (m_list.Count > 0)
			{
				return m_list[0];
			}
			return null;
		}

		public int GetMilitaryType()
		{
			CardInst ca = GetRoleCard();
			if (null == ca)
				return 100000;
			return (int)ca.Data.m_nLogicType;
		}

		public int GetRoleCardID()
		{
			CardInst ca = GetRoleCard();
			if (null == ca)
				return 100000;
			return ca.CardID;
		}

		/// <summary>
		/// 当前卡牌派系的总得分
		/// </summary>
		public int GetTotalScore()
		{
			int nScore = 0;
			// A group without a role card scores zero, even if its other slots hold cards.
			if (m_list[0] != null)
			{
				for (int i = 0; i < m_list.Count; i++)
				{
					if (m_list[i] != null)
					{
						CardInst ca = m_list[i];
						// Each card adds rank times four factors, truncated per card: rank 10 with
						// factors 1.2, 1, 1 and 1 adds 12.
						nScore += (int)((float)ca.Data.m_nRank *
										(1f + (ca.Level + DataDefine.CARD_SCORE_LEVEL_PARAM1) * DataDefine.CARD_SCORE_LEVEL_PARAM2) *
										(1f + ca.Grade * DataDefine.CARD_SCORE_GRADE_PARAM) *
										(1f + ca.Level2 * DataDefine.CARD_SCORE_LEVEL2_PARAM) *
										(1f + ca.ValidTalent.Count * DataDefine.CARD_SCORE_TALENT_PARAM));
					}
				}
			}

			return nScore;
		}

		public uint ATK_MIN
		{
			get
			{
				float fValue = attrGroup[(int)AttrbuteType.ATK_MIN_ABS];
				// The absolute value is scaled by the percentage bonus, so 100 with 0.2 gives 120;
				// the cast to uint drops any fraction.
				fValue *= (1 + attrGroup[(int)AttrbuteType.ATK_MIN_PER]);
				return (uint)fValue;
			}
		}

		public uint ATK_MAX
		{
			get
			{
				float fValue = attrGroup[(int)AttrbuteType.ATK_MAX_ABS];
				fValue *= (1 + attrGroup[(int)AttrbuteType.ATK_MAX_PER]);
				return (uint)fValue;
			}
		}

		public uint DEF_MIN
		{
			get
			{
				float fValue = attrGroup[(int)AttrbuteType.DEF_MIN_ABS];
				fValue *= (1 + attrGroup[(int)AttrbuteType.DEF_MIN_PER]);
				return (uint)fValue;
			}
		}

		public uint DEF_MAX
		{
			get
			{
				float fValue = attrGroup[(int)AttrbuteType.DEF_MAX_ABS];
				fValue *= (1 + attrGroup[(int)AttrbuteType.DEF_MAX_PER]);
				return (uint)fValue;
			}
		}

		public uint HP_MAX
		{
			get
			{
				float fValue = attrGroup[(int)AttrbuteType.HP_MAX_ABS];
				fValue *= (1 + attrGroup[(int)AttrbuteType.HP_MAX_PER]);
				return (uint)fValue;
			}
		}

		public float CRT
		{
			// Rate attributes are rounded to four decimals, so 0.123456 reads as 0.1235.
			get { return (float)Math.Round((double)attrGroup[(int)AttrbuteType.CRT_ABS], 4); }
		}

		public float ANTI_CRT
		{
			get { return (float)Math.Round((double)attrGroup[(int)AttrbuteType.ANTI_CRT_ABS], 4); }
		}

		public float HIT_RATE
		{
			get { return (float)Math.Round((double)attrGroup[(int)AttrbuteType.HIT_RATE_ABS], 4); }
		}

		public float DOG_RATE
		{
			get { return (float)Math.Round((double)attrGroup[(int)AttrbuteType.DOG_RATE_ABS], 4); }
		}

		public uint DMG_ADD_ABS
		{
			// The value is truncated, not rounded.
			get { return (uint)attrGroup[(int)AttrbuteType.DMG_ADD_ABS]; }
		}

		public float DMG_ADD_PER
		{
			get { return (float)Math.Round((double)attrGroup[(int)AttrbuteType.DMG_ADD_PER], 4); }
		}

		public float HP_LEECH_RATE
		{
			get { return (float)Math.Round((double)attrGroup[(int)AttrbuteType.HP_LEECH_RATE], 4); }
		}

		public float HP_LEECH_VALUE
		{
			get { return (float)Math.Round((double)attrGroup[(int)AttrbuteType.HP_LEECH_VALUE], 4); }
		}

		public float BLOCK_RATE
		{
			get { return (float)Math.Round((double)attrGroup[(int)AttrbuteType.BLOCK_RATE], 4); }
		}

		public float BLOCK_VALUE
		{
			get { return (float)Math.Round((double)attrGroup[(int)AttrbuteType.BLOCK_VALUE], 4); }
		}

		public float STATUS_DEF_RATE
		{
			get { return (float)Math.Round((double)attrGroup[(int)AttrbuteType.STATUS_DEF_RATE], 4); }
		}

		public uint DMG_REDUCE_ABS
		{
			get { return (uint)attrGroup[(int)AttrbuteType.DMG_REDUCE_ABS]; }
		}

		public float DMG_REDUCE_PER
		{
			get { return (float)Math.Round((double)attrGroup[(int)AttrbuteType.DMG_REDUCE_PER], 4); }
		}
	}
}
