/*
 * Builds computer-controlled opponents. NetDummy creates a player record, a team and a fixed card
 * set at a given level and grade, then totals the team's score. NetDummyMngr is a singleton that
 * keeps dummies under unique names and finds those whose score falls in a widening window around a
 * target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetMsg;
using DataSource;
using System.Runtime.Serialization.Formatters.Binary;


namespace CalleRa
{
	public	class	NetDummy
	{
		public	PlayerData m_playerData = new PlayerData();
		public	Dictionary<int, CardInst> m_dictCards = new Dictionary<int, CardInst>();
		public	int m_totalScore = 0;
		public CardTeam m_team = new CardTeam();

		public	NetDummy(string name, int nLevel, int nGrade)
		{
			m_playerData.Name = name;
			m_playerData.Level = nLevel;
			m_totalScore = 0;

			m_team.init();

			GenerateCard(nLevel, nGrade);
			int[] iconIds = new int[] { 384, 194, 394, 404, 594 };
			// The icon cycles with the level: level 7 gives index 2, which is icon 394.
			m_playerData.IconID = iconIds[nLevel % iconIds.Length];
			for (int i = 0; i < DataDefine.MAX_TEAM_SIZE; ++i)
			{
				CardGroup group = m_team.GetCardGroup(i);
				if (group != null)
					m_totalScore += group.GetTotalScore();
			}
		}

		public void	GenerateCard(int nLevel, int nGrade)
		{
			int[]	RandCard	= {384, 194, 394, 404, 594, 1000, 1001, 1002, 1003, 1004, 2008, 2001, 2002, 2003, 2004, 3001, 3001, 3001, 3001, 3001};
			int		nPos		= 0;
			foreach (var CardID in RandCard)
			{
				CardInst	newCard	= new CardInst(NetPlayer.GetInstance().ClientNextCardInstance(), CardID, nLevel, nGrade, 0, 0, false);
				m_dictCards.Add(newCard.InstanceID, newCard);
				m_team.SetCard(nPos, newCard);
				nPos++;
				// Positions cycle from 0 to 4, so the 20 cards land four to a position. A later
				// card of the same type at the same position displaces the earlier one from the
				// team, though the earlier one stays in m_dictCards.
				if (nPos > 4)
					nPos = 0;
			}
		}
	}

	public	class	NetDummyMngr
	{
		private	NetDummyMngr() { }
		private static	NetDummyMngr m_instance = new NetDummyMngr();
		public static NetDummyMngr GetInstance() { return m_instance; }

		public static Dictionary<string, NetDummy> GetDummyList() { return m_instance.m_dictDummy; }
		public static bool GeneratePlayer(int nLevel, int nGrade)
		{
			string szRandomName = GeneratePlayerName();
			// Random names are drawn again until one is unused, because each name is a dictionary
			// key.
			while (m_instance.m_dictDummy.ContainsKey(szRandomName))
				szRandomName = GeneratePlayerName();
			NetDummy newDummy = new NetDummy(szRandomName, nLevel, nGrade);
			m_instance.m_dictDummy.Add(szRandomName, newDummy);
			return true;
		}

		private Dictionary<string, NetDummy> m_dictDummy = new Dictionary<string,NetDummy>();

		public static void GenerateEnemy(int nScores, List<string> listName, int minCount = 6)
		{
			int nLowScore = nScores;
			int nUpScore = nScores;
			int nCount = 0;
			do
			{
				// The window widens by 20% on each pass: a target of 1000 gives 800 to 1200, then
				// 640 to 1440, for at most five passes. The bounds are exclusive, and listName
				// holds only the last pass's matches.
				nLowScore = (int)(nLowScore * 0.8f);
				nUpScore = (int)(nUpScore * 1.2f);

				listName.Clear();
				foreach (var item in m_instance.m_dictDummy)
				{
					if (item.Value.m_totalScore > nLowScore && item.Value.m_totalScore < nUpScore)
					{
						listName.Add(item.Key);
					}
				}
				nCount++;
			}
			while(listName.Count < minCount && nCount < 5);
		}

		public	static NetDummy GetNetDummyByName(string name)
		{
			if (m_instance.m_dictDummy.ContainsKey(name))
				return m_instance.m_dictDummy[name];
			return null;
		}

		public static string GeneratePlayerName() { return CDataMngr.GetFirstName() + CDataMngr.GetSecondName(); }
	}
}
